/*
 * Computes period-by-period interest on a customer's ledger balance and fills autocomplete lists
 * for customer and address text boxes. It also moves interest-calculation rows between a grid's
 * DataTable and stored entities. Finally, it builds, saves, loads and deletes SMS message settings
 * for transactions and reports, plus an SMS API configuration. Storage calls go through objTC,
 * except one delete, which resolves a service from ConnectionController; the SQL text is assembled
 * here, with SqlEscape applied to text values. Save methods that take IsUpdate delete the matching
 * stored rows before inserting, so an update replaces the earlier set rather than adding to it.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TestWebApi;
using Entities;
using System.Collections;
using System.Net.Http;
using Newtonsoft.Json;
namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// Doubles every single quote, so a value like ab'c becomes ab''c and stays one string
        /// literal when placed between quotes in the SQL below. A null value becomes an empty
        /// string, so a null filter compares against '' instead of raising.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        /// <summary>
        /// Returns one row per balance period from LastIntCalDate to DtDate. Each row holds the
        /// balance in force, the period's start and end dates, its length in days, the rate and the
        /// simple interest for it. Balances are credits minus debits, so a positive figure means
        /// the account is in credit.
        /// </summary>
        public DataTable CalInterestForMilkCollected(string AccountNo, string Customer, DateTime LastIntCalDate, DateTime DtDate, decimal IntRate)
        {
            DataTable dt = new DataTable();
            // Rows are filled by column position further down (0 Amount through 5 Interest), so
            // the order of these columns must stay as declared.
            dt.Columns.Add("Amount", typeof(decimal));
            dt.Columns.Add("FromDate", typeof(DateTime));
            dt.Columns.Add("ToDate", typeof(DateTime));
            dt.Columns.Add("NoOfDays", typeof(decimal));
            dt.Columns.Add("IR", typeof(decimal));
            dt.Columns.Add("Interest", typeof(decimal));
           
            int days = 0; decimal Interest = 0;
            Interest = 0;
            StringBuilder strQry = new StringBuilder();
            // First branch: a single opening row dated LastIntCalDate that carries the net of
            // every entry before that date, ranked 0 so it comes ahead of the daily rows. As an
            // aggregate without GROUP BY it yields a row even when there are no earlier entries,
            // with Balance NULL.
            strQry.AppendLine(" select '" + LastIntCalDate.ToString("MM-dd-yyyy") + "' Date,0 Debit,0 Credit,sum(l.Credit-l.Debit)Balance ,0 as Rnk into #tt from [13001_AccountLedgerDetails] l  ");
            strQry.AppendLine(" where l.Date < '" + LastIntCalDate.ToString("MM-dd-yyyy") + "'  and l.Account = '" + SqlEscape(Customer) + "'   ");
            strQry.AppendLine(" and l.AccountNo='" + SqlEscape(AccountNo) + "' ");
            strQry.AppendLine(" union all  ");
            // Second branch: one row per ledger date in the inclusive range, holding that day's
            // net movement as Balance, ranked 1, 2, ... in date order.
            strQry.AppendLine(" select l.Date, sum(l.Debit)Debit, sum(l.Credit)Credit, sum(l.Credit - l.Debit)Balance, ROW_NUMBER() over(order by l.date) Rnk  ");
            strQry.AppendLine(" from[13001_AccountLedgerDetails] l where l.Date between '" + LastIntCalDate.ToString("MM-dd-yyyy") + "' and '" + DtDate.ToString("MM-dd-yyyy") + "'   ");
            strQry.AppendLine(" and l.Account = '" + SqlEscape(Customer) + "'  ");
            strQry.AppendLine("  and l.AccountNo='" + SqlEscape(AccountNo) + "' ");
            strQry.AppendLine(" group by l.Date  ");


            // The running SUM over rank turns daily movements into each date's closing balance.
            // For example, opening 1000, then +500 and -200 gives 1000, 1500, 1300. SUM skips
            // NULL, and ISNULL turns an opening row with no earlier entries into 0.
            strQry.AppendLine(" select Date, Debit, Credit, isnull(SUM(balance) OVER(ORDER BY rnk),0)[Balance] from #tt  ");
            // Dropping #tt inside the same batch lets a later run on the same session create it
            // again with SELECT INTO.
            strQry.AppendLine(" drop table #tt  ");
            DataTable dtSource = objTC.GetDataTableUsingQry(strQry.ToString());
            if (dtSource.Rows.Count > 0)
            {
                // Each row's period runs from its own date to the next row's date, and the last
                // row's period runs to DtDate. With rows on the 1st and 5th and DtDate the 10th,
                // the periods are 4 and 5 days. The loop takes the rows in the order they are
                // returned as date order.
                for (int i = 0; i < dtSource.Rows.Count; i++)
                {
                    days = 0;
                    if (i == dtSource.Rows.Count - 1)
                    {
                        // If there are ledger entries on DtDate itself, the last row falls on
                        // DtDate and gets 0 days, hence no interest.
                        days = (DtDate.Date.Subtract(Convert.ToDateTime(dtSource.Rows[i]["Date"]))).Days;
                    }
                    else
                    {
                        // When entries exist on LastIntCalDate, the opening row and that day's row
                        // share a date. The opening row then gets 0 days, and the day's row
                        // carries the combined balance forward.
                        days =(Convert.ToDateTime(dtSource.Rows[i + 1]["Date"]).Subtract(Convert.ToDateTime(dtSource.Rows[i]["Date"]))).Days;
                    }
                    // Simple interest with IntRate read as a yearly percentage over a 365-day
                    // year. For example, 10000 × 10 days × 7.3 / 36500 = 20. A debit balance gives
                    // negative interest, and nothing is rounded here.
                    Interest =(Convert.ToDecimal(dtSource.Rows[i]["Balance"])) * (days) *IntRate / 36500;


                    DataRow dtRow = dt.NewRow();
                    dtRow[0] = Convert.ToDecimal(dtSource.Rows[i]["Balance"]);
                    dtRow[1] = Convert.ToDateTime(dtSource.Rows[i]["Date"]);
                    if (i==dtSource.Rows.Count-1)
                    {
                        // The last period ends on DtDate without its time part, matching the day
                        // count computed above.
                        dtRow[2] =  DtDate.Date;
                    }
                    else
                    { dtRow[2] =  Convert.ToDateTime(dtSource.Rows[i + 1]["Date"] ); }
                    // The whole-day count is stored in a decimal column.
                    dtRow[3] = days;
                    dtRow[4] = IntRate;
                    dtRow[5] = Interest;
                    dt.Rows.Add(dtRow);
                }
            }



            return dt;
        }
        /// <summary>
        /// Fills the text box's suggestions with the distinct Name values of MasterDetails rows of
        /// the given MasterType whose nodeType is 0, sorted by name.
        /// </summary>
        public void LoadCustomerAutoFill(DevExpress.XtraEditors.TextEdit txtCutomer,string MasterType, int len)
        {
            // SuggestAppend both drops down the list and completes text inline; CustomSource makes
            // the box use only the collection assigned at the end.
            txtCutomer.MaskBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            txtCutomer.MaskBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            var CusNames = new System.Windows.Forms.AutoCompleteStringCollection();
            StringBuilder strCust = new StringBuilder();
            strCust.AppendLine("select distinct Name from MasterDetails where masterType = '" + SqlEscape(MasterType) + "' and nodeType = 0 order by Name ");
            DataTable dtCust = objTC.GetDataTableUsingQry(strCust.ToString());
            if (dtCust.Rows.Count > 0)
            {
                for (int i = 0; i < dtCust.Rows.Count; i++)
                {
                    CusNames.Add(dtCust.Rows[i][0].ToString());
                }
            }
            // A fresh collection is assigned on each call, so calling again with another
            // MasterType replaces the suggestions instead of adding to them.
            txtCutomer.MaskBox.AutoCompleteCustomSource = CusNames;
        }
        /// <summary>
        /// Offers distinct Address1 values of MasterDetails rows of the given MasterType, joined to
        /// the address details where NodeID equals masterName.
        /// </summary>
        public void LoadAddress1AutoFill(DevExpress.XtraEditors.TextEdit txtCutomer, string MasterType, int len)
        {
            txtCutomer.MaskBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            txtCutomer.MaskBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            var CusNames = new System.Windows.Forms.AutoCompleteStringCollection();
            StringBuilder strCust = new StringBuilder();
            // Address1<>'' drops empty addresses; NULL addresses drop too, since a comparison with
            // NULL is never true.
            strCust.AppendLine("select distinct Address1 from MasterDetails md inner join [10001_AddressInfoDetails] ad on md.NodeID=ad.masterName  where md.masterType='" + SqlEscape(MasterType) + "' and nodeType=0 and   Address1<>'' order by Address1 ");
            DataTable dtCust = objTC.GetDataTableUsingQry(strCust.ToString());
            if (dtCust.Rows.Count > 0)
            {
                for (int i = 0; i < dtCust.Rows.Count; i++)
                {
                    CusNames.Add(dtCust.Rows[i][0].ToString());
                }
            }
            txtCutomer.MaskBox.AutoCompleteCustomSource = CusNames;
        }
        /// <summary>
        /// Same as the Address1 list, drawing on Address2 instead.
        /// </summary>
        public void LoadAddress2AutoFill(DevExpress.XtraEditors.TextEdit txtCutomer, string MasterType, int len)
        {
            txtCutomer.MaskBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            txtCutomer.MaskBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            var CusNames = new System.Windows.Forms.AutoCompleteStringCollection();
            StringBuilder strCust = new StringBuilder();
            strCust.AppendLine("select distinct Address2 from MasterDetails md inner join [10001_AddressInfoDetails] ad on md.NodeID=ad.masterName  where md.masterType='" + SqlEscape(MasterType) + "' and nodeType=0 and   Address2<>'' order by Address2 ");
            DataTable dtCust = objTC.GetDataTableUsingQry(strCust.ToString());
            if (dtCust.Rows.Count > 0)
            {
                for (int i = 0; i < dtCust.Rows.Count; i++)
                {
                    CusNames.Add(dtCust.Rows[i][0].ToString());
                }
            }
            txtCutomer.MaskBox.AutoCompleteCustomSource = CusNames;
        }
        /// <summary>
        /// Same as the Address1 list, drawing on Address3 instead.
        /// </summary>
        public void LoadAddress3AutoFill(DevExpress.XtraEditors.TextEdit txtCutomer, string MasterType, int len)
        {
            txtCutomer.MaskBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            txtCutomer.MaskBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            var CusNames = new System.Windows.Forms.AutoCompleteStringCollection();
            StringBuilder strCust = new StringBuilder();
            strCust.AppendLine("select distinct Address3 from MasterDetails md inner join [10001_AddressInfoDetails] ad on md.NodeID=ad.masterName  where md.masterType='" + SqlEscape(MasterType) + "' and nodeType=0 and   Address3<>'' order by Address3 ");
            DataTable dtCust = objTC.GetDataTableUsingQry(strCust.ToString());
            if (dtCust.Rows.Count > 0)
            {
                for (int i = 0; i < dtCust.Rows.Count; i++)
                {
                    CusNames.Add(dtCust.Rows[i][0].ToString());
                }
            }
            txtCutomer.MaskBox.AutoCompleteCustomSource = CusNames;
        }
        /// <summary>
        /// Saves every row of the grid's bound DataTable as an interest-calculation entity under
        /// TransId, all stamped with the same IntCalDate. Returns true once the insert call
        /// returns.
        /// </summary>
        public bool InsertInterestCalucaltionDetails(string TransId, DateTime IntCalDate, DevExpress.XtraGrid.GridControl gridIC, bool IsUpdate)
        {
            // On update, the stored rows for TransId are removed first, so the insert below
            // replaces the earlier set instead of adding to it.
            if (IsUpdate)
            {
                objTC.DeletInterestCalculationDetails(TransId);
            }
            List<C14001_InterestCalculationDetailsEntity> icd = new List<C14001_InterestCalculationDetailsEntity>();

            // The grid must be bound to a DataTable, since any other DataSource makes this cast
            // throw. Rows are read from the table itself, not from the view.
            DataTable dt = (DataTable)gridIC.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {  C14001_InterestCalculationDetailsEntity objICD = new C14001_InterestCalculationDetailsEntity();
                   objICD.TransId = TransId;
                    // DBNull.ToString() is an empty string, so a missing account number or
                    // customer is stored as empty text.
                    objICD.AccountNo = string.IsNullOrEmpty(dt.Rows[i]["AccNo"].ToString()) ? string.Empty : dt.Rows[i]["AccNo"].ToString();
                    objICD.Customer = string.IsNullOrEmpty(dt.Rows[i]["Cust"].ToString()) ? string.Empty : dt.Rows[i]["Cust"].ToString();
                    // OB, Inst, NetAmt and LICD are converted without a DBNull check, so these
                    // cells must be filled; Convert throws InvalidCastException on DBNull.
                    objICD.OpeningBalance =  Convert.ToDecimal(dt.Rows[i]["OB"]);
                    // Only Amt is checked for both DBNull and null, and it falls back to 0.
                    objICD.Balance = dt.Rows[i]["Amt"] == DBNull.Value || dt.Rows[i]["Amt"] == null ? (decimal)0 : Convert.ToDecimal(dt.Rows[i]["Amt"]);
                    objICD.Interest =  Convert.ToDecimal(dt.Rows[i]["Inst"]);
                    objICD.NetInterest = Convert.ToDecimal(dt.Rows[i]["NetAmt"]);
                    // The round-off amount is kept as text, and an empty cell becomes an empty
                    // string.
                    objICD.RoundOffAmount = Convert.ToString(dt.Rows[i]["RAmt"]);
                    objICD.LastIntCalDate = Convert.ToDateTime(dt.Rows[i]["LICD"]);
                    // The twelve amount columns A1–A12 and twelve interest columns I1–I12 each
                    // fall back to 0 when the cell is DBNull.
                    objICD.Amount1 = dt.Rows[i]["A1"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["A1"]);
                    objICD.Amount2 = dt.Rows[i]["A2"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["A2"]);
                    objICD.Amount3 = dt.Rows[i]["A3"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["A3"]);
                    objICD.Amount4 = dt.Rows[i]["A4"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["A4"]);
                    objICD.Amount5 = dt.Rows[i]["A5"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["A5"]);
                    objICD.Amount6 = dt.Rows[i]["A6"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["A6"]);
                    objICD.Amount7 = dt.Rows[i]["A7"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["A7"]);
                    objICD.Amount8 = dt.Rows[i]["A8"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["A8"]);
                    objICD.Amount9 = dt.Rows[i]["A9"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["A9"]);
                    objICD.Amount10 = dt.Rows[i]["A10"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["A10"]);
                    objICD.Amount11 = dt.Rows[i]["A11"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["A11"]);
                    objICD.Amount12 = dt.Rows[i]["A12"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["A12"]);
                    objICD.Interest1 = dt.Rows[i]["I1"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["I1"]);
                    objICD.Interest2 = dt.Rows[i]["I2"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["I2"]);
                    objICD.Interest3 =  dt.Rows[i]["I3"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["I3"]);
                    objICD.Interest4 =  dt.Rows[i]["I4"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["I4"]);
                    objICD.Interest5 =  dt.Rows[i]["I5"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["I5"]);
                    objICD.Interest6 =  dt.Rows[i]["I6"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["I6"]);
                    objICD.Interest7 =  dt.Rows[i]["I7"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["I7"]);
                    objICD.Interest8 =  dt.Rows[i]["I8"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["I8"]);
                    objICD.Interest9 =  dt.Rows[i]["I9"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["I9"]);
                    objICD.Interest10 = dt.Rows[i]["I10"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["I10"]);
                    objICD.Interest11 = dt.Rows[i]["I11"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["I11"]);
                    objICD.Interest12 = dt.Rows[i]["I12"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["I12"]);
                    objICD.IntCalDate = IntCalDate;
                    // A new GUID is generated on every save, so rows saved again on update get new
                    // RowIds rather than the ones loaded into the grid.
                    objICD.RowId = Guid.NewGuid().ToString();
                    icd.Add(objICD);
            }
           // All rows go to storage in a single insert call after the loop.
           objTC.InsertInterestCalculationDetails(icd);
           return true;

        }
        /// <summary>
        /// Removes the stored interest-calculation rows for the transaction and returns objTC's
        /// result unchanged.
        /// </summary>
        public bool DeleteInterstCalculation(string Transid)
        {
            return objTC.DeletInterestCalculationDetails(Transid);
        }
        /// <summary>
        /// Rebuilds the grid's bound DataTable from the entities stored for transId. It clears the
        /// table, adds one blank row per entity, rebinds, then fills each cell through the view.
        /// Returns true in every case.
        /// </summary>
        public bool RetriveInterestCalucaltion(string transId, DevExpress.XtraGrid.GridControl gridDeposit, DevExpress.XtraGrid.Views.Grid.GridView gviewDeposit, DevExpress.XtraEditors.DateEdit deDate)
        {
            List<C14001_InterestCalculationDetailsEntity> icd = new List<C14001_InterestCalculationDetailsEntity>();
            IEnumerable<C14001_InterestCalculationDetailsEntity> GetICD = objTC.GetingInterestCalculationDetails(transId);
            // A null result is treated as no rows.
            if (GetICD != null)
            {
                icd = GetICD.ToList();
            }
            DataTable dt = (DataTable)gridDeposit.DataSource;
            if (dt.Rows.Count > 0)
            {
                // The rows are cleared even when nothing is found, so loading a transId with no
                // stored rows leaves the grid empty.
                dt.Rows.Clear();
            }
            if (icd.Count > 0)
            {
                for (int i = 0; i < icd.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }
                // Rebinding makes the view pick up the new blank rows before cells are set by row
                // handle.
                gridDeposit.DataSource = dt;
                // SetRowCellValue takes a view row handle. Using i assumes handle i is the i-th
                // table row, which holds while the view has no sorting, grouping or filtering
                // applied.
                for (int i = 0; i < icd.Count; i++)
                {
                    gviewDeposit.SetRowCellValue(i, "AccNo", icd[i].AccountNo);
                    gviewDeposit.SetRowCellValue(i, "Cust", icd[i].Customer);
                    gviewDeposit.SetRowCellValue(i, "OB", icd[i].OpeningBalance);
                    gviewDeposit.SetRowCellValue(i, "Amt", icd[i].Balance);
                    gviewDeposit.SetRowCellValue(i, "Inst", icd[i].Interest);
                    gviewDeposit.SetRowCellValue(i, "LICD", icd[i].LastIntCalDate);
                    gviewDeposit.SetRowCellValue(i, "RAmt", icd[i].RoundOffAmount);
                    gviewDeposit.SetRowCellValue(i, "NetAmt", icd[i].NetInterest);
                    // The stored RowId is put back into the grid, though a later save through
                    // InsertInterestCalucaltionDetails assigns fresh ones.
                    gviewDeposit.SetRowCellValue(i, "RowId", icd[i].RowId);
                    gviewDeposit.SetRowCellValue(i, "A1", icd[i].Amount1);
                    gviewDeposit.SetRowCellValue(i, "A2", icd[i].Amount2);
                    gviewDeposit.SetRowCellValue(i, "A3", icd[i].Amount3);
                    gviewDeposit.SetRowCellValue(i, "A4", icd[i].Amount4);
                    gviewDeposit.SetRowCellValue(i, "A5", icd[i].Amount5);
                    gviewDeposit.SetRowCellValue(i, "A6", icd[i].Amount6);
                    gviewDeposit.SetRowCellValue(i, "A7", icd[i].Amount7);
                    gviewDeposit.SetRowCellValue(i, "A8", icd[i].Amount8);
                    gviewDeposit.SetRowCellValue(i, "A9", icd[i].Amount9);
                    gviewDeposit.SetRowCellValue(i, "A10", icd[i].Amount10);
                    gviewDeposit.SetRowCellValue(i, "A11", icd[i].Amount11);
                    gviewDeposit.SetRowCellValue(i, "A12", icd[i].Amount12);
                    gviewDeposit.SetRowCellValue(i, "I1", icd[i].Interest1);
                    gviewDeposit.SetRowCellValue(i, "I2", icd[i].Interest2);
                    gviewDeposit.SetRowCellValue(i, "I3", icd[i].Interest3);
                    gviewDeposit.SetRowCellValue(i, "I4", icd[i].Interest4);
                    gviewDeposit.SetRowCellValue(i, "I5", icd[i].Interest5);
                    gviewDeposit.SetRowCellValue(i, "I6", icd[i].Interest6);
                    gviewDeposit.SetRowCellValue(i, "I7", icd[i].Interest7);
                    gviewDeposit.SetRowCellValue(i, "I8", icd[i].Interest8);
                    gviewDeposit.SetRowCellValue(i, "I9", icd[i].Interest9);
                    gviewDeposit.SetRowCellValue(i, "I10", icd[i].Interest10);
                    gviewDeposit.SetRowCellValue(i, "I11", icd[i].Interest11);
                    gviewDeposit.SetRowCellValue(i, "I12", icd[i].Interest12);
                   
                    
                }
              
            }
            return true;
        }

        /// <summary>
        /// Persists one SMS setting for a transaction and message type, replacing the stored one
        /// for that pair when IsUpdate is set. Returns true once the insert call returns.
        /// </summary>
        public bool InsertSmsTransactionDetail(string Companyid, string Transaction, string Phone1, string Message1, string Phone2, string Message2, string MessageType, string isPhone1, string isphone2, string setLanguage, bool IsUpdate)
        {
            if (IsUpdate)
            { objTC.DeleteSMSTransactionMessagesDetails(Transaction, MessageType); }
            C10001_SMSTransactionDetailsEntity objSmsTransDtl = new C10001_SMSTransactionDetailsEntity();

            objSmsTransDtl.CompanyId = Companyid;
            objSmsTransDtl.Transaction = Transaction;
            objSmsTransDtl.Phone1 = Convert.ToString(Phone1);
            objSmsTransDtl.Message1 = Convert.ToString(Message1);
            objSmsTransDtl.Phone2 = Convert.ToString(Phone2);
            objSmsTransDtl.Message2 = Convert.ToString(Message2);
            // Convert.ToBoolean accepts "True" or "False" in any letter case and treats null as
            // false; it throws FormatException on any other text, so the flags must arrive in that
            // form.
            objSmsTransDtl.IsDPhone1 = Convert.ToBoolean(isPhone1);
            objSmsTransDtl.IsDPhone2 = Convert.ToBoolean(isphone2);
            objSmsTransDtl.MessageType = Convert.ToString(MessageType);
            objSmsTransDtl.SetLanguage = Convert.ToBoolean(setLanguage);
            objTC.InsertSMSTransactionDetails(objSmsTransDtl);
            return true;
        }
        /// <summary>
        /// This overload only builds and returns the entity without touching storage, leaving the
        /// caller to decide when to save it.
        /// </summary>
        public C10001_SMSTransactionDetailsEntity InsertSmsTransactionDetail(string Companyid, string Transaction, string Phone1, string Message1, string Phone2, string Message2, string MessageType, string isPhone1, string isphone2, string setLanguage)
        {
            C10001_SMSTransactionDetailsEntity objSmsTransDtl = new C10001_SMSTransactionDetailsEntity();

            objSmsTransDtl.CompanyId = Companyid;
            objSmsTransDtl.Transaction = Transaction;
            objSmsTransDtl.Phone1 = Convert.ToString(Phone1);
            objSmsTransDtl.Message1 = Convert.ToString(Message1);
            objSmsTransDtl.Phone2 = Convert.ToString(Phone2);
            objSmsTransDtl.Message2 = Convert.ToString(Message2);
            objSmsTransDtl.IsDPhone1 = Convert.ToBoolean(isPhone1);
            objSmsTransDtl.IsDPhone2 = Convert.ToBoolean(isphone2);
            objSmsTransDtl.MessageType = Convert.ToString(MessageType);
            objSmsTransDtl.SetLanguage = Convert.ToBoolean(setLanguage);
          
            return objSmsTransDtl;
        }
        /// <summary>
        /// The parameterless delete runs before the insert, so saving again replaces the
        /// configuration that the delete clears with the single APIInfo string.
        /// </summary>
        public bool InsertSMSAPIConfiguration(string APIInfo)
        {
            objTC.DeleteSMSAPIConfigurationDetails();
            C10001_SMSAPIConfigurationEntity SMSAPIConfiguration = new C10001_SMSAPIConfigurationEntity();
            SMSAPIConfiguration.API = APIInfo;
            objTC.InsertSMSAPIConfigurationDetails(SMSAPIConfiguration);
            return true;
        }
        /// <summary>
        /// Same pattern for report messages: three message, phone and master-type sets plus three
        /// phone flags. On IsUpdate the entry for Report, ReportType and MessageType is deleted
        /// before the insert.
        /// </summary>
        public bool InsertSmsReportDetails(string Companyid, string Report, string ReportType, string Message, string PhoneNo, string MasterType, string MessageType, string Message1, string PhoneNo1, string Mastertype1, string Message2, string PhoneNo2, string Mastertype2, string IdPhone1, string idPhone2, string idphone3,string setLanguage, bool IsUpdate)
        {
            if (IsUpdate)
            { objTC.DeleteSMSReportsMessagesDetails(Report, ReportType, MessageType); }
            C10001_SMSReportsDetailsEntity objSmsReportsDtl = new C10001_SMSReportsDetailsEntity();
            objSmsReportsDtl.CompanyID = Companyid;
            objSmsReportsDtl.Report = Report;
            objSmsReportsDtl.ReportType = ReportType;
            objSmsReportsDtl.Message = Convert.ToString(Message);
            objSmsReportsDtl.PhoneNo = Convert.ToString(PhoneNo);
            objSmsReportsDtl.MasterType = Convert.ToString(MasterType);
            objSmsReportsDtl.MessageType = Convert.ToString(MessageType);
            objSmsReportsDtl.Message1 = Convert.ToString(Message1);
            objSmsReportsDtl.PhoneNo1 = Convert.ToString(PhoneNo1);
            objSmsReportsDtl.MasterType1 = Convert.ToString(Mastertype1);
            objSmsReportsDtl.Message2 = Convert.ToString(Message2);
            objSmsReportsDtl.PhoneNo2 = Convert.ToString(PhoneNo2);
            objSmsReportsDtl.MasterType2 = Convert.ToString(Mastertype2);
            // The three phone flags and the language flag follow the same string rule: "True" or
            // "False" in any case, or null for false.
            objSmsReportsDtl.IsDPhone1 = Convert.ToBoolean(IdPhone1);
            objSmsReportsDtl.IsDPhone2 = Convert.ToBoolean(idPhone2);
            objSmsReportsDtl.IsDPhone3 = Convert.ToBoolean(idphone3);
            objSmsReportsDtl.SetLanguage = Convert.ToBoolean(setLanguage);
            objTC.InsertSMSReportsDetails(objSmsReportsDtl);
            return true;

        }
        /// <summary>
        /// Builds the report entity without saving it, mirroring the transaction overload.
        /// </summary>
        public C10001_SMSReportsDetailsEntity InsertSmsReportDetails(string Companyid, string Report, string ReportType, string Message, string PhoneNo, string MasterType, string MessageType, string Message1, string PhoneNo1, string Mastertype1, string Message2, string PhoneNo2, string Mastertype2, string IdPhone1, string idPhone2, string idphone3, string setLanguage)
        {
            C10001_SMSReportsDetailsEntity objSmsReportsDtl = new C10001_SMSReportsDetailsEntity();
            objSmsReportsDtl.CompanyID = Companyid;
            objSmsReportsDtl.Report = Report;
            objSmsReportsDtl.ReportType = ReportType;
            objSmsReportsDtl.Message = Convert.ToString(Message);
            objSmsReportsDtl.PhoneNo = Convert.ToString(PhoneNo);
            objSmsReportsDtl.MasterType = Convert.ToString(MasterType);
            objSmsReportsDtl.MessageType = Convert.ToString(MessageType);
            objSmsReportsDtl.Message1 = Convert.ToString(Message1);
            objSmsReportsDtl.PhoneNo1 = Convert.ToString(PhoneNo1);
            objSmsReportsDtl.MasterType1 = Convert.ToString(Mastertype1);
            objSmsReportsDtl.Message2 = Convert.ToString(Message2);
            objSmsReportsDtl.PhoneNo2 = Convert.ToString(PhoneNo2);
            objSmsReportsDtl.MasterType2 = Convert.ToString(Mastertype2);
            objSmsReportsDtl.IsDPhone1 = Convert.ToBoolean(IdPhone1);
            objSmsReportsDtl.IsDPhone2 = Convert.ToBoolean(idPhone2);
            objSmsReportsDtl.IsDPhone3 = Convert.ToBoolean(idphone3);
            objSmsReportsDtl.SetLanguage = Convert.ToBoolean(setLanguage);

            return objSmsReportsDtl;
        }
        /// <summary>
        /// Deletes by Transaction alone, unlike DeleteSmsTransactionMessageDetails, which also
        /// narrows by MessageType.
        /// </summary>
        public void DeleteSmsTransactionDetails(string Transaction)
        {
            objTC.DeleteSMSTransactionDetails(Transaction);
        }
        public bool DeleteSmsTransactionMessageDetails(string Transaction, string MessageType)
        {
            return objTC.DeleteSMSTransactionMessagesDetails(Transaction, MessageType);
        }
        /// <summary>
        /// Unlike the other deletes here, this one resolves the SMS report service through
        /// ConnectionController rather than calling objTC.
        /// </summary>
        public void DeleteSmsReportDetails(string Report)
        {
            ConnectionController.Get<Services.C10001_SMSReportsDetailsServices>().DeleteSMSReportsDetails(Report);
        }
        public bool DeleteSmsReportMessageDetails(string Report, string ReportType, string MessageType)
        {
            return objTC.DeleteSMSReportsMessagesDetails(Report, ReportType, MessageType);
        }
        /// <summary>
        /// Loads the stored message settings for the report, report type and message type into the
        /// given editors. Returns true whether or not anything was found.
        /// </summary>
        public bool RetriveSMSReportDetails(string Report, string ReportType, string MessageType, DevExpress.XtraEditors.MemoEdit Message, DevExpress.XtraEditors.TextEdit Phoneno, DevExpress.XtraEditors.TextEdit txtMessageType, DevExpress.XtraEditors.MemoEdit Message1, DevExpress.XtraEditors.TextEdit Phoneno1, DevExpress.XtraEditors.LookUpEdit MasterType1, DevExpress.XtraEditors.MemoEdit Message2, DevExpress.XtraEditors.TextEdit Phoneno2, DevExpress.XtraEditors.LookUpEdit MasterType2, DevExpress.XtraEditors.CheckEdit isphone, DevExpress.XtraEditors.CheckEdit isphone1, DevExpress.XtraEditors.CheckEdit isphone2, DevExpress.XtraEditors.CheckEdit setlanguage)
        {
            List<C10001_SMSReportsDetailsEntity> objSmsReportsDtlDetail = new List<C10001_SMSReportsDetailsEntity>();
            IEnumerable<C10001_SMSReportsDetailsEntity> getSmsReportsDtlDetail = objTC.GetingSMSReportsMessageDetails(Report, ReportType, MessageType);
            // Only a null result is skipped. An empty sequence reaches the [0] index and throws
            // ArgumentOutOfRangeException, and a null text field throws on ToString. Only the
            // first record is used.
            if (getSmsReportsDtlDetail != null)
            {
                objSmsReportsDtlDetail = getSmsReportsDtlDetail.ToList();
                Report = objSmsReportsDtlDetail[0].Report;
                Message.Text = objSmsReportsDtlDetail[0].Message.ToString();
                Phoneno.Text = objSmsReportsDtlDetail[0].PhoneNo.ToString();
                txtMessageType.Text = objSmsReportsDtlDetail[0].MessageType.ToString();
                Message1.Text = objSmsReportsDtlDetail[0].Message1.ToString();
                Phoneno1.Text = objSmsReportsDtlDetail[0].PhoneNo1.ToString();
                // GetDisplayText turns the stored value into the lookup's display text, and
                // GetKeyValueByDisplayText maps that text back. EditValue is thereby set to the
                // key the lookup itself holds for that text.
                MasterType1.EditValue = MasterType1.Properties.GetKeyValueByDisplayText(MasterType1.Properties.GetDisplayText(objSmsReportsDtlDetail[0].MasterType1));
                Message2.Text = objSmsReportsDtlDetail[0].Message2.ToString();
                Phoneno2.Text = objSmsReportsDtlDetail[0].PhoneNo2.ToString();
                MasterType2.EditValue = MasterType2.Properties.GetKeyValueByDisplayText(MasterType2.Properties.GetDisplayText(objSmsReportsDtlDetail[0].MasterType2));
                isphone.Checked = Convert.ToBoolean(objSmsReportsDtlDetail[0].IsDPhone1);
                isphone1.Checked =Convert.ToBoolean( objSmsReportsDtlDetail[0].IsDPhone2);
                isphone2.Checked = Convert.ToBoolean(objSmsReportsDtlDetail[0].IsDPhone3);
                setlanguage.Checked = Convert.ToBoolean(objSmsReportsDtlDetail[0].SetLanguage);
                
            }
            return true;
        }
        /// <summary>
        /// Returns the first stored API configuration, or a new empty entity when there is none, so
        /// callers never receive null.
        /// </summary>
        public C10001_SMSAPIConfigurationEntity RetriveSMSAPIConfiguration()
        {
            C10001_SMSAPIConfigurationEntity objSmsAPIconfigDetail = new C10001_SMSAPIConfigurationEntity();
            List<C10001_SMSAPIConfigurationEntity> lstSmsAPIConfigurations = new List<C10001_SMSAPIConfigurationEntity>();
            IEnumerable<C10001_SMSAPIConfigurationEntity> Details = objTC.GetAllSMSAPIConfigurationDetails();
            if (Details != null)
            {
                lstSmsAPIConfigurations = Details.ToList();
            }
            if (lstSmsAPIConfigurations.Count > 0)
            {
                objSmsAPIconfigDetail = lstSmsAPIConfigurations[0];
            }
            return objSmsAPIconfigDetail;

        }
    }
}
