/*
 * Loads and saves the rows behind a transaction screen's DevExpress editors and grids:
 * member-number lookups, a loan amount, deposit-renewal figures, import-receipt links and
 * account-transfer rows. Reads go either through raw SQL run by objTC.GetDataTableUsingQry or
 * through objTC's typed Getting… calls. Some overloads take a DataTable the caller already holds
 * and convert it with GeneralController.DataTableToList. Grid loaders clear the bound DataTable,
 * add one empty row per record, rebind it, then write each cell through the view by row index.
 * Insert methods given IsUpdate first delete every stored row for the TransId, so the insert that
 * follows replaces that data rather than adding to it.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using TestWebApi;
using Entities;
using BRAROLIO;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// Fills a search lookup with each distinct membership number, shown by CustomerNo, and
        /// adds the account name and relation name. Rows are copied into the temp table #tt so they
        /// can be sorted, then the table is dropped. The sort key pads numbers so they order by
        /// value. "A12" has a letter first, so it keeps "A" and pads the rest to 9 digits:
        /// "A000000012". "345" has no letter, so it is padded to 10 digits: "0000000345". Rows with
        /// the same first letter group together, and plain numbers sort numerically.
        /// </summary>
        public void LoadMumberNumbersForGrid(RepositoryItemSearchLookUpEdit cmb)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select   distinct a.membershipno[Id],dbo.getnamebyid(a.membershipno)CustomerNo,dbo.GetNameById(b.AccountId) [Name], ad.RelationName [RelationName]    ");
            sb.AppendLine(" into #tt from [130001_membershipdetails] a  ");
            sb.AppendLine(" inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId ");
            sb.AppendLine(" left join [10001_AddressInfoDetails] ad on b.AccountId=ad.MasterName select * from #tt order by case when left(CustomerNo,1) like '%[A-Za-z]%' then left(CustomerNo,1) + right('0000000000'  + substring(CustomerNo,2,len(CustomerNo) - 1), 9) else right('0000000000' + CustomerNo, 10) end drop table #tt");

            DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());

            // The placeholder row goes in at index 0 so it is listed first. Its Id of "-1" lets
            // callers tell "nothing chosen" apart from a real membership number. RelationName is
            // left as DBNull.
            DataRow dr = dt.NewRow();
            dr["Id"] = "-1";
            dr["CustomerNo"] = "Select";
            dr["Name"] = "Select";

            dt.Rows.InsertAt(dr, 0);
            cmb.DisplayMember = "CustomerNo";
            cmb.ValueMember = "Id";
            cmb.DataSource = dt;
            cmb.PopulateViewColumns();
            // Id is only the value member, so it is hidden. A FindFilterColumns of "*" makes the
            // search box match text in every column, so names and relation names are searchable as
            // well as CustomerNo.
            cmb.View.Columns["Id"].Visible = false;
            cmb.View.OptionsFind.FindFilterColumns = "*";
            cmb.NullText = "Select";
        }

        /// <summary>
        /// Binds a table the caller already holds, working on a copy so the editor and the caller
        /// do not share rows. The table must have Id and CustomerNo columns. Unlike the query
        /// overload, no "Select" row is added here; the table is bound as it is.
        /// </summary>
        public void LoadMumberNumbersForGrid(DataTable dt, RepositoryItemSearchLookUpEdit cmb)
        {
            DataTable dt1 = dt.Copy();
            dt1.NewRow();
            cmb.DisplayMember = "CustomerNo";
            cmb.ValueMember = "Id";
            cmb.DataSource = dt1;
            cmb.PopulateViewColumns();
            cmb.View.Columns["Id"].Visible = false;
            cmb.View.OptionsFind.FindFilterColumns = "*";
            cmb.NullText = "Select";
        }

        /// <summary>
        /// Reads LoanAmount from the first loan row with this AccountNo. If no row matches, the new
        /// decimal() stays 0, so 0 means "no loan record" as well as a zero loan.
        /// </summary>
        public decimal GetLoanAmount(string AccountNo)
        {
            decimal LoanAmount = new decimal();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select  * from [13001_LoanGeneralDetails] where AccountNo='" + SqlText(AccountNo) + "' ");
            DataTable dt = objTC.GetDataTableUsingQry(sb.ToString());
            if (dt.Rows.Count > 0)
            {
                LoanAmount = Convert.ToDecimal(dt.Rows[0]["LoanAmount"]);
            }
            return LoanAmount;
        }

        /// <summary>
        /// Passes straight to objTC and returns its result.
        /// </summary>
        public bool DeleteDepositRenewalAccountDetails(string TransId)
        {
            return objTC.DeleteDepositRenewalAccountDetails(TransId);
        }

        /// <summary>
        /// Builds one deposit-renewal record from the screen's values and hands it to objTC. The
        /// Is… flags are stored next to the amounts they name. It returns true once objTC's insert
        /// call returns; the insert's own result is not read.
        /// </summary>
        public bool InsertDepositRenewalAccountDetails(string TransId, string OldAccountNo, decimal Balance, decimal CalculatedInt, decimal InterestPayable, decimal BalanceInt, decimal AdjustInt, decimal Total, decimal MaturityAmount, decimal AdditionalDaysInt, DateTime MaturityDate, DateTime LICD, bool IsBalance, bool IsTotal, bool IsMaturityAmount, bool IsMaturityDate, string IntAccount, string IntContraAccount, bool IsUpdate = false)
        {
            // On update, the old record for this TransId is removed first, so a renewal has one
            // stored record rather than one per save.
            if (IsUpdate == true)
            {
                objTC.DeleteDepositRenewalAccountDetails(TransId);
            }
            
            C13001_DepositRenewalAccountDetailsEntity objDRAD = new C13001_DepositRenewalAccountDetailsEntity();
            objDRAD.TransId = TransId;
            objDRAD.OldAccountNo = OldAccountNo;
            objDRAD.Balance = Balance;
            objDRAD.CalculatedInt = CalculatedInt;
            objDRAD.InterestPayable = InterestPayable;
            objDRAD.BalanceInt = BalanceInt;
            objDRAD.AdjustInt = AdjustInt;
            objDRAD.Total = Total;
            objDRAD.MaturityAmount = MaturityAmount;
            objDRAD.MaturityDate = MaturityDate;
            // LICD is stored in the entity's LastIntCalDate field.
            objDRAD.LastIntCalDate = LICD;
            objDRAD.IsBalance = IsBalance;
            objDRAD.IsTotal = IsTotal;
            objDRAD.IsMaturityAmount = IsMaturityAmount;
            objDRAD.IsMaturityDate = IsMaturityDate;
            objDRAD.AdditionalDaysInt = AdditionalDaysInt;
            objDRAD.IntAccount = IntAccount;
            objDRAD.IntContraAccount = IntContraAccount;
            objTC.InsertDepositRenewalAccountDetails(objDRAD);
            return true;
        }

        /// <summary>
        /// Loads the stored renewal record for TransId into the given editors, reading only the
        /// first record if several come back. If nothing is found, every editor keeps its current
        /// value, and the method returns true either way.
        /// </summary>
        public bool RetriveDepositRenewalAccountDetails(string TransId, TextEdit txtBalance, TextEdit txtCalculatedInt, TextEdit txtInterestPayable, TextEdit txtBalanceInt, TextEdit txtAdjustInt, TextEdit txtTotal, TextEdit txtMaturityAmount, TextEdit txtAdditionalDaysInt, DateEdit deMaturityDate, DateEdit deLICD, CheckEdit chkIsBalance, CheckEdit chkIsTotal, CheckEdit chkIsMaturityAmount, CheckEdit chkIsMaturityDate, LookUpEdit lueIntAccount, LookUpEdit lueIntContraAccount)
        {
            List<C13001_DepositRenewalAccountDetailsEntity> DRADEntity = new List<C13001_DepositRenewalAccountDetailsEntity>();
            IEnumerable<C13001_DepositRenewalAccountDetailsEntity> objData = objTC.GettingDepositRenewalAccountDetails(TransId);
            // A null result from objTC leaves the list empty, which is treated the same as no
            // record.
            if (objData != null)
            {
                DRADEntity = objData.ToList();
            }


            if (DRADEntity.Count > 0)
            {
                txtBalance.Text = DRADEntity[0].Balance.ToString();
                txtCalculatedInt.Text = DRADEntity[0].CalculatedInt.ToString();
                txtInterestPayable.Text = DRADEntity[0].InterestPayable.ToString();
                txtAdjustInt.Text = DRADEntity[0].AdjustInt.ToString();
                txtBalanceInt.Text = DRADEntity[0].BalanceInt.ToString();
                txtTotal.Text = DRADEntity[0].Total.ToString();
                txtMaturityAmount.Text = DRADEntity[0].MaturityAmount.ToString();
                txtAdditionalDaysInt.Text = DRADEntity[0].AdditionalDaysInt.ToString();
                deMaturityDate.DateTime = Convert.ToDateTime(DRADEntity[0].MaturityDate);
                deLICD.DateTime = Convert.ToDateTime(DRADEntity[0].LastIntCalDate);
                chkIsBalance.Checked = Convert.ToBoolean(DRADEntity[0].IsBalance);
                chkIsTotal.Checked = Convert.ToBoolean(DRADEntity[0].IsTotal);
                chkIsMaturityAmount.Checked = Convert.ToBoolean(DRADEntity[0].IsMaturityAmount);
                chkIsMaturityDate.Checked = Convert.ToBoolean(DRADEntity[0].IsMaturityDate);
                // The stored account value is turned into its display text and then back into a
                // key. The lookup ends up holding the key whose display text matches the stored
                // value, the same path used for the contra account below.
                lueIntAccount.EditValue = lueIntAccount.Properties.GetKeyValueByDisplayText(lueIntAccount.Properties.GetDisplayText(DRADEntity[0].IntAccount));
                lueIntContraAccount.EditValue = lueIntContraAccount.Properties.GetKeyValueByDisplayText(lueIntContraAccount.Properties.GetDisplayText(DRADEntity[0].IntContraAccount));
            }

            return true;
        }

        /// <summary>
        /// Does the same as the overload above from a DataTable the caller already holds. An empty
        /// table makes DRADEntity[0] throw. The catch swallows that, as it does any failure
        /// part-way through filling, so editors may be left unchanged or half filled, and true is
        /// still returned.
        /// </summary>
        public bool RetriveDepositRenewalAccountDetails(string TransId, DataTable dt, TextEdit txtBalance, TextEdit txtCalculatedInt, TextEdit txtInterestPayable, TextEdit txtBalanceInt, TextEdit txtAdjustInt, TextEdit txtTotal, TextEdit txtMaturityAmount, TextEdit txtAdditionalDaysInt, DateEdit deMaturityDate, DateEdit deLICD, CheckEdit chkIsBalance, CheckEdit chkIsTotal, CheckEdit chkIsMaturityAmount, CheckEdit chkIsMaturityDate, LookUpEdit lueIntAccount, LookUpEdit lueIntContraAccount)
        {
            try
            {
                List<C13001_DepositRenewalAccountDetailsEntity> DRADEntity = GeneralController.DataTableToList<C13001_DepositRenewalAccountDetailsEntity>(dt);
                C13001_DepositRenewalAccountDetailsEntity objData = DRADEntity[0];
                if (objData != null)
                {
                    txtBalance.Text = objData.Balance.ToString();
                    txtCalculatedInt.Text = objData.CalculatedInt.ToString();
                    txtInterestPayable.Text = objData.InterestPayable.ToString();
                    txtAdjustInt.Text = objData.AdjustInt.ToString();
                    txtBalanceInt.Text = objData.BalanceInt.ToString();
                    txtTotal.Text = objData.Total.ToString();
                    txtMaturityAmount.Text = objData.MaturityAmount.ToString();
                    txtAdditionalDaysInt.Text = objData.AdditionalDaysInt.ToString();
                    deMaturityDate.DateTime = Convert.ToDateTime(objData.MaturityDate);
                    deLICD.DateTime = Convert.ToDateTime(objData.LastIntCalDate);
                    chkIsBalance.Checked = Convert.ToBoolean(objData.IsBalance);
                    chkIsTotal.Checked = Convert.ToBoolean(objData.IsTotal);
                    chkIsMaturityAmount.Checked = Convert.ToBoolean(objData.IsMaturityAmount);
                    chkIsMaturityDate.Checked = Convert.ToBoolean(objData.IsMaturityDate);
                    lueIntAccount.EditValue = lueIntAccount.Properties.GetKeyValueByDisplayText(lueIntAccount.Properties.GetDisplayText(objData.IntAccount));
                    lueIntContraAccount.EditValue = lueIntContraAccount.Properties.GetKeyValueByDisplayText(lueIntContraAccount.Properties.GetDisplayText(objData.IntContraAccount));
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        /// <summary>
        /// Lists the import receipts for one date, branch and executive that have no
        /// adjusted-details row pointing at them. The left join with "ir.trowid is null" keeps only
        /// unlinked receipt rows. Type names a flag column that must equal 1. VNo joins the voucher
        /// series and number with a space, e.g. "BR 15". The date is written as MM-dd-yyyy, month
        /// first.
        /// </summary>
        public void GetMachineDetails(DateTime dtDate,string Branch,string Executive,string Type,GridControl gcDetails,GridView gvDetails)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select a.*,vseries+' '+cast( vnumber as varchar(10))[VNo] ");
            sb.AppendLine(" from [13001_importreceiptdetails] a   ");
            sb.AppendLine(" inner join [10001_transiddetails] t on a.transid=t.transid  ");
            sb.AppendLine(" inner join [10001_Generalinfodetails] g on a.transid=g.transid ");
            sb.AppendLine(" left join [13001_ImportReceiptAdjustedDetails] ir on ir.ttransid=a.transid and ir.trowid=a.rowid ");
            sb.AppendLine(" inner join[13001_accounttypedetails] b on a.Accounttype = b.masterid  ");
            // Type goes through SqlName, so only letters, digits, underscores and dots reach the
            // query. If Type is null or has none of these, the clause reads "where  = 1", which
            // the database rejects.
            sb.AppendLine(" where " + SqlName(Type) + " = 1 and ir.trowid is null and a.date='" + dtDate.ToString("MM-dd-yyyy") + "' and g.branch='" + SqlText(Branch) + "' and g.executive='" + SqlText(Executive) + "'  ");
            DataTable dtMD = objTC.GetDataTableUsingQry(sb.ToString());
            // The grid must already be bound to a DataTable. Clearing its rows keeps the columns,
            // so the same table is refilled in place.
            DataTable dt = (DataTable)gcDetails.DataSource;
            if(dt.Rows.Count>0)
            {
                dt.Rows.Clear();
            }
            gcDetails.DataSource = dt;
            if (dtMD.Rows.Count > 0)
            {
                // Empty rows are added first and filled through the view afterwards. This lines up
                // while view row i is table row i, that is, with no sorting or grouping on the
                // view.
                for (int i=0;i<dtMD.Rows.Count;i++)
                {
                    DataRow drNew = dt.NewRow();
                    dt.Rows.Add(drNew);
                }
                gcDetails.DataSource = dt;
                for(int i=0;i<dtMD.Rows.Count;i++)
                {
                    gvDetails.SetRowCellValue(i,"BR",dtMD.Rows[i]["VNo"]);
                    gvDetails.SetRowCellValue(i, "D",dtMD.Rows[i]["Date"]);
                    gvDetails.SetRowCellValue(i, "ANo", dtMD.Rows[i]["AccountNo"]);                    
                    gvDetails.SetRowCellValue(i, "C", dtMD.Rows[i]["Customer"]);
                    gvDetails.SetRowCellValue(i, "AT", dtMD.Rows[i]["AccountType"]);
                    gvDetails.SetRowCellValue(i, "Amt", dtMD.Rows[i]["Amount"]);
                    // RowId and TT (the receipt's TransId) identify the source receipt row.
                    // InsertImportReceiptAdjustedDetails(TransId, gvView) later saves exactly this
                    // pair for each row that has a TT.
                    gvDetails.SetRowCellValue(i, "RowId", dtMD.Rows[i]["RowId"]);
                    gvDetails.SetRowCellValue(i, "TT", dtMD.Rows[i]["TransId"]);
                }
            }
        }

        /// <summary>
        /// Stores a single link from this transaction to one receipt row, named by TTransId and
        /// TRowId. With IsUpdate set, every existing link for TransId is deleted first, not just
        /// the one being replaced.
        /// </summary>
        public bool InsertImportReceiptAdjustedDetails(string TransId, string TTransId, string TRowId, bool IsUpdate = false)
        {
            if (IsUpdate == true)
            {
                objTC.DeleteImportReceiptAdjustedDetails(TransId);
            }

            C13001_ImportReceiptAdjustedDetailsEntity objM = new C13001_ImportReceiptAdjustedDetailsEntity();
            objM.TransId = TransId;
            objM.TTransId = TTransId;
            objM.TRowId = TRowId;
            objTC.InsertImportReceiptAdjustedDetails(objM);
            return true;
        }

        /// <summary>
        /// Shows the first stored link's TTransId and TRowId, or empties both boxes when there is
        /// none. The text boxes never keep text from an earlier transaction.
        /// </summary>
        public bool RetriveImportReceiptAdjustedDetails(string TransId,TextEdit txtTTransId,TextEdit txtTRowId)
        {
            List<C13001_ImportReceiptAdjustedDetailsEntity> IRADEntity = new List<C13001_ImportReceiptAdjustedDetailsEntity>();
            IEnumerable<C13001_ImportReceiptAdjustedDetailsEntity> objData = objTC.GettingImportReceiptAdjustedDetails(TransId);
            if (objData != null)
            {
                IRADEntity = objData.ToList();
            }

            if (IRADEntity.Count > 0)
            {
                txtTTransId.Text = IRADEntity[0].TTransId.ToString();
                txtTRowId.Text = IRADEntity[0].TRowId.ToString();
            }
            else
            {
                txtTTransId.Text = "";
                txtTRowId.Text = "";
            }
            return true;
        }

        /// <summary>
        /// Saves one link per grid row whose TT cell holds a non-empty value, all in a single
        /// batched insert. Rows with a null, DBNull or empty TT are skipped, so unlinked receipts
        /// are not stored. DataRowCount counts data rows only, not the new-item row.
        /// </summary>
        public bool InsertImportReceiptAdjustedDetails(string TransId, GridView gvView, bool IsUpdate = false)
        {
            if (IsUpdate == true)
            {
                objTC.DeleteImportReceiptAdjustedDetails(TransId);
            }
            List<C13001_ImportReceiptAdjustedDetailsEntity> objIRAD = new List<C13001_ImportReceiptAdjustedDetailsEntity>();
            C13001_ImportReceiptAdjustedDetailsEntity objM = new C13001_ImportReceiptAdjustedDetailsEntity();
            for (int i = 0; i < gvView.DataRowCount; i++)
            {
                if (gvView.GetRowCellValue(i, "TT") != null && gvView.GetRowCellValue(i, "TT") != DBNull.Value && gvView.GetRowCellValue(i, "TT").ToString() != "")
                {
                    objM = new C13001_ImportReceiptAdjustedDetailsEntity();
                    objM.TransId = TransId;
                    objM.TTransId = Convert.ToString(gvView.GetRowCellValue(i, "TT"));
                    objM.TRowId = Convert.ToString(gvView.GetRowCellValue(i, "RowId"));
                    objIRAD.Add(objM);
                }
            }
            objTC.InsertImportReceiptAdjustedDetails(objIRAD);
            return true;
        }

        /// <summary>
        /// Builds the same links as the overload above, as SPC entities, but neither deletes nor
        /// inserts. The caller gets the list and decides how to save it.
        /// </summary>
        public List<SPC13001_ImportReceiptAdjustedDetailsEntity> InsertImportReceiptAdjustedDetails(string TransId, GridView gvView)
        {
            List<SPC13001_ImportReceiptAdjustedDetailsEntity> objIRAD = new List<SPC13001_ImportReceiptAdjustedDetailsEntity>();
            SPC13001_ImportReceiptAdjustedDetailsEntity objM = new SPC13001_ImportReceiptAdjustedDetailsEntity();
            for (int i = 0; i < gvView.DataRowCount; i++)
            {
                if (gvView.GetRowCellValue(i, "TT") != null && gvView.GetRowCellValue(i, "TT") != DBNull.Value && gvView.GetRowCellValue(i, "TT").ToString() != "")
                {
                    objM = new SPC13001_ImportReceiptAdjustedDetailsEntity();
                    objM.TransId = TransId;
                    objM.TTransId = Convert.ToString(gvView.GetRowCellValue(i, "TT"));
                    objM.TRowId = Convert.ToString(gvView.GetRowCellValue(i, "RowId"));
                    objIRAD.Add(objM);
                 }
            }
            return objIRAD;
        }

        /// <summary>
        /// Puts saved links back onto an already loaded grid. For each stored link, every grid row
        /// whose RowId equals the stored TRowId gets that link's TTransId in TT. The comparison is
        /// an exact string match. Grid rows with no matching link keep their TT, and a link whose
        /// row is no longer listed has no effect.
        /// </summary>
        public bool RetriveImportReceiptAdjustedDetails(string TransId, GridView gvView)
        {
            List<C13001_ImportReceiptAdjustedDetailsEntity> IRADEntity = new List<C13001_ImportReceiptAdjustedDetailsEntity>();
            IEnumerable<C13001_ImportReceiptAdjustedDetailsEntity> objData = objTC.GettingImportReceiptAdjustedDetails(TransId);
            if (objData != null)
            {
                IRADEntity = objData.ToList();
            }

            if (IRADEntity.Count > 0)
            {
                for (int j = 0; j < IRADEntity.Count; j++)
                {
                    for (int i = 0; i < gvView.DataRowCount; i++)
                    {
                        if (IRADEntity[j].TRowId == Convert.ToString(gvView.GetRowCellValue(i, "RowId")))
                        {
                            gvView.SetRowCellValue(i, "TT", IRADEntity[j].TTransId);
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Matches rows the same way as the overload above, reading the links from a DataTable
        /// instead of objTC.
        /// </summary>
        public bool RetriveImportReceiptAdjustedDetails(DataTable dtt, GridView gvView)
        {
            List<C13001_ImportReceiptAdjustedDetailsEntity> IRADEntity = new List<C13001_ImportReceiptAdjustedDetailsEntity>();
            IRADEntity = GeneralController.DataTableToList<C13001_ImportReceiptAdjustedDetailsEntity>(dtt);
            if (IRADEntity.Count > 0)
            {
                for (int j = 0; j < IRADEntity.Count; j++)
                {
                    for (int i = 0; i < gvView.DataRowCount; i++)
                    {
                        if (IRADEntity[j].TRowId == Convert.ToString(gvView.GetRowCellValue(i, "RowId")))
                        {
                            gvView.SetRowCellValue(i, "TT", IRADEntity[j].TTransId);
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Saves every row of the transfer grid's DataTable. Rows are read from the table, not the
        /// view, so view sorting and filtering do not change what is stored. BodySerialNo records
        /// each row's table index, starting at 0.
        /// </summary>
        public bool InsertAccountTransferDetails(string TransId, GridControl gridDeposit, bool IsUpdate = false)
        {
            if (IsUpdate == true)
            {
                objTC.DeleteAccountTransferDetails(TransId);
            }
            List<C13001_AccountTransferDetailsEntity> objAT = new List<C13001_AccountTransferDetailsEntity>();
            DataTable dt = (DataTable)gridDeposit.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                C13001_AccountTransferDetailsEntity obj = new C13001_AccountTransferDetailsEntity();
                obj.TransId = TransId;
                // A DBNull cell turns into an empty string through ToString, so AccountNo,
                // AccountType and Customer are never null.
                obj.AccountNo = string.IsNullOrEmpty(dt.Rows[i]["ANO"].ToString()) ? string.Empty : dt.Rows[i]["ANO"].ToString();
                obj.AccountType = string.IsNullOrEmpty(dt.Rows[i]["AT"].ToString()) ? string.Empty : dt.Rows[i]["AT"].ToString();
                obj.Customer = string.IsNullOrEmpty(dt.Rows[i]["MN"].ToString()) ? string.Empty : dt.Rows[i]["MN"].ToString();
                // Every table row is saved, blank ones too. A blank Amt (DBNull or empty text) is
                // saved as 0, so it cannot throw after the update's delete above.
                obj.Amount = string.IsNullOrEmpty(dt.Rows[i]["Amt"].ToString()) ? 0 : Convert.ToDecimal(dt.Rows[i]["Amt"]);
                // A new GUID is made on every save, so each update gives the same transfer rows
                // new RowIds.
                obj.RowId = Guid.NewGuid().ToString();
                obj.BodySerialNo = i;                
                
                objAT.Add(obj);
            }            
            objTC.InsertAccountTransferDetails(objAT);
            return true;
        }

        

        /// <summary>
        /// Builds the same transfer list as InsertAccountTransferDetails but neither deletes nor
        /// inserts, and returns the list to the caller.
        /// </summary>
        public List<C13001_AccountTransferDetailsEntity> InsertAccountTransferDetailsAS(string TransId, GridControl gridDeposit, bool IsUpdate = false)
        {            
            List<C13001_AccountTransferDetailsEntity> objAT = new List<C13001_AccountTransferDetailsEntity>();
            DataTable dt = (DataTable)gridDeposit.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                C13001_AccountTransferDetailsEntity obj = new C13001_AccountTransferDetailsEntity();
                obj.TransId = TransId;
                obj.AccountNo = string.IsNullOrEmpty(dt.Rows[i]["ANO"].ToString()) ? string.Empty : dt.Rows[i]["ANO"].ToString();
                obj.AccountType = string.IsNullOrEmpty(dt.Rows[i]["AT"].ToString()) ? string.Empty : dt.Rows[i]["AT"].ToString();
                obj.Customer = string.IsNullOrEmpty(dt.Rows[i]["MN"].ToString()) ? string.Empty : dt.Rows[i]["MN"].ToString();
                // Amt is converted directly here. A DBNull cell makes Convert.ToDecimal throw
                // InvalidCastException, and empty text throws FormatException, so no list is
                // returned.
                obj.Amount = Convert.ToDecimal(dt.Rows[i]["Amt"]);
                obj.RowId = Guid.NewGuid().ToString();
                obj.BodySerialNo = i;                

                objAT.Add(obj);
            }
            return objAT;
        }

        /// <summary>
        /// Same as InsertAccountTransferDetails except for RowId. It takes each row's RowId from
        /// the grid rather than making a new GUID, so rows loaded with an id keep it across
        /// updates. A blank RowId is saved as an empty string.
        /// </summary>
        public bool InsertAccountTransferDetailsNew(string TransId, GridControl gridDeposit, bool IsUpdate = false)
        {
            if (IsUpdate == true)
            {
                objTC.DeleteAccountTransferDetails(TransId);
            }
            List<C13001_AccountTransferDetailsEntity> objAT = new List<C13001_AccountTransferDetailsEntity>();
            DataTable dt = (DataTable)gridDeposit.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                C13001_AccountTransferDetailsEntity obj = new C13001_AccountTransferDetailsEntity();
                obj.TransId = TransId;
                obj.AccountNo = string.IsNullOrEmpty(dt.Rows[i]["ANO"].ToString()) ? string.Empty : dt.Rows[i]["ANO"].ToString();
                obj.AccountType = string.IsNullOrEmpty(dt.Rows[i]["AT"].ToString()) ? string.Empty : dt.Rows[i]["AT"].ToString();
                obj.Customer = string.IsNullOrEmpty(dt.Rows[i]["MN"].ToString()) ? string.Empty : dt.Rows[i]["MN"].ToString();
                obj.Amount = string.IsNullOrEmpty(dt.Rows[i]["Amt"].ToString()) ? 0 : Convert.ToDecimal(dt.Rows[i]["Amt"]);
                obj.RowId = string.IsNullOrEmpty(dt.Rows[i]["RowId"].ToString()) ? string.Empty : dt.Rows[i]["RowId"].ToString();
                obj.BodySerialNo = i;

                objAT.Add(obj);
            }
            objTC.InsertAccountTransferDetails(objAT);
            return true;
        }

        /// <summary>
        /// Passes straight to objTC and returns its result.
        /// </summary>
        public bool DeleteAccountTransferDetails(string TransId)
        {
            return objTC.DeleteAccountTransferDetails(TransId);
        }

        /// <summary>
        /// Replaces the transfer grid's rows with the stored rows for transId, loaded through the
        /// same empty-row-then-SetRowCellValue pattern as GetMachineDetails. With no stored rows
        /// the grid is left empty. Only ANO, MN, AT and Amt are filled; RowId is not written back
        /// to the grid.
        /// </summary>
        public bool RetrivAccountTransferDetails(string transId, GridControl gridDeposit, GridView gviewDeposit)
        {
            List<C13001_AccountTransferDetailsEntity> ATDEntity = new List<C13001_AccountTransferDetailsEntity>();
            IEnumerable<C13001_AccountTransferDetailsEntity> objData = objTC.GettingAccountTransferDetails(transId);
            if (objData != null)
            {
                ATDEntity = objData.ToList();
            }

            DataTable dt = (DataTable)gridDeposit.DataSource;
            if (dt.Rows.Count > 0)
            {
                dt.Rows.Clear();
            }
            if (ATDEntity.Count > 0)
            {               
                for (int i = 0; i < ATDEntity.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }
                gridDeposit.DataSource = dt;
                for(int i=0;i<ATDEntity.Count;i++)
                {
                    gviewDeposit.SetRowCellValue(i, "ANO", ATDEntity[i].AccountNo);
                    gviewDeposit.SetRowCellValue(i, "MN", ATDEntity[i].Customer);
                    gviewDeposit.SetRowCellValue(i, "AT", ATDEntity[i].AccountType);                    
                    gviewDeposit.SetRowCellValue(i, "Amt", ATDEntity[i].Amount);
                    
                }
            }
            return true;
        }

        /// <summary>
        /// Same loading as the overload above, reading the stored transfer rows from dtt instead of
        /// objTC.
        /// </summary>
        public bool RetrivAccountTransferDetails(string transId, DataTable dtt, GridControl gridDeposit, GridView gviewDeposit)
        {
            List<C13001_AccountTransferDetailsEntity> ATDEntity = new List<C13001_AccountTransferDetailsEntity>();
            ATDEntity = GeneralController.DataTableToList<C13001_AccountTransferDetailsEntity>(dtt);

            DataTable dt = (DataTable)gridDeposit.DataSource;
            if (dt.Rows.Count > 0)
            {
                dt.Rows.Clear();
            }
            if (ATDEntity.Count > 0)
            {
                for (int i = 0; i < ATDEntity.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }
                gridDeposit.DataSource = dt;
                for (int i = 0; i < ATDEntity.Count; i++)
                {
                    gviewDeposit.SetRowCellValue(i, "ANO", ATDEntity[i].AccountNo);
                    gviewDeposit.SetRowCellValue(i, "MN", ATDEntity[i].Customer);
                    gviewDeposit.SetRowCellValue(i, "AT", ATDEntity[i].AccountType);
                    gviewDeposit.SetRowCellValue(i, "Amt", ATDEntity[i].Amount);

                }
            }
            return true;
        }

        /// <summary>
        /// Strips a column name down to letters, digits, underscores and dots before it is pasted
        /// into SQL. "Is Cash" becomes "IsCash", "g.IsLoan" keeps its dot, and null becomes an
        /// empty string.
        /// </summary>
        private static string SqlName(string value)
        {
            return Regex.Replace(value ?? string.Empty, @"[^A-Za-z0-9_.]", string.Empty);
        }

    }
}
