/*
 * Runs the lookups, checks and detail saves behind the loan receipt, daily finance, ledger date
 * and vehicle seizing screens. Checks and lists build SQL text with quoted values passed through
 * EscapeSqlValue, run it with objTC.GetDataTableUsingQry, and push the resulting rows into
 * DevExpress editors. Detail records go through objTC's entity methods: each Insert method given
 * IsUpdate deletes the rows for the TransId before inserting one new row, and each Retrive method
 * reads the first row back into the form. The lookup editors need their data sources loaded before
 * a Retrive or Load method runs, since stored keys are matched through those sources.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TestWebApi;
using Entities;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;


namespace BRAROLIO
{
    public partial class TransactionController
    {
        #region LoanReceipts
        /// <summary>
        /// Returns true when the account has a loan receipt (TransType 230015, account type flagged
        /// Loan) whose Vnumber is higher than that of the receipt Transid. If several rows match
        /// Transid the last one wins. If none match, Vnumber stays 0, so any receipt with a
        /// positive Vnumber gives true. Example: rows (5, A) and (7, B): Transid A gives 5, and 7
        /// &gt; 5 returns true; Transid B gives 7, and nothing is higher, so it returns false. No
        /// rows, or any exception during the query or conversion, returns false.
        /// </summary>
        public bool VerifyLRAccountNo(string AccountNo, string Transid)
        {
            try
            {
                StringBuilder sbQry = new StringBuilder();

                sbQry.AppendLine(" select tr.Vnumber,tr.Transid from [13001_LoanReceiptDetails] lr inner join [10001_GeneralInfoDetails] g on lr.TransId=g.Transid ");
                sbQry.AppendLine("inner join [10001_TransIDDetails] tr on tr.Transid=g.Transid inner join [13001_AccountTypeDetails] at on at.Masterid=lr.AccountType where tr.TransType='230015' and lr.AccountNo='" + EscapeSqlValue(AccountNo) + "' and at.Loan=1 ");

                DataTable dt = new DataTable();
                dt = objTC.GetDataTableUsingQry(sbQry.ToString());

                if (dt.Rows.Count > 0)
                {
                    int Vnumber = 0;
                    // Only the first row's Vnumber is checked for null here. A null in a later row
                    // makes Convert.ToInt32 throw, and the catch turns that into false.
                    if (dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (Transid == Convert.ToString(dt.Rows[i][1]))
                            {
                                Vnumber = Convert.ToInt32(dt.Rows[i][0]);
                            }
                        }

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (Vnumber < Convert.ToInt32(dt.Rows[i][0]))
                            {
                                return true;
                            }
                        }

                    }
                }

            }
            catch (Exception ex)
            { return false; }
            return false;
        }

        /// <summary>
        /// Looks up the account number of the loan receipt with this Transid. Returns "" when there
        /// is no row, the value is null or empty, or the query throws.
        /// </summary>
        public string GetAccountNo(string Transid)
        {
            try
            {
                StringBuilder sbQry = new StringBuilder();

                sbQry.AppendLine(" select lr.AccountNo from [13001_LoanReceiptDetails] lr inner join [10001_GeneralInfoDetails] g on lr.TransId=g.Transid ");
                sbQry.AppendLine(" inner join [10001_TransIDDetails] tr on tr.Transid=g.Transid where tr.TransType='230015' and tr.Transid='" + EscapeSqlValue(Transid) + "' ");

                DataTable dt = new DataTable();
                dt = objTC.GetDataTableUsingQry(sbQry.ToString());
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    return Convert.ToString(dt.Rows[0][0]);

                }

            }
            catch (Exception ex)
            {
                return "";

            }
            return "";
        }

        /// <summary>
        /// Finds the latest general date among the account's loan receipts. When updating, the
        /// receipt being edited is left out so its own date does not count. If deDate is earlier
        /// than that date, the method warns and moves deDate forward to it. The string it returns
        /// is "" on every path, so its effect is only on deDate. With no receipts, MAX returns one
        /// row holding NULL, and the DBNull check skips the comparison.
        /// </summary>
        public string VerifyGeneralDate(string AccountNo, DevExpress.XtraEditors.DateEdit deDate, bool isupdate, string TransId)
        {
            try
            {
                StringBuilder sbQry = new StringBuilder();
                if (isupdate)
                {
                    sbQry.AppendLine(" select Max(g.Date)[Date] from [13001_LoanReceiptDetails] lr inner join [10001_GeneralInfoDetails] g on lr.TransId=g.Transid ");
                    sbQry.AppendLine(" inner join [10001_TransIDDetails] tr on tr.Transid=g.Transid where tr.TransType='230015' and lr.AccountNo='" + EscapeSqlValue(AccountNo) + "' and lr.TransId<>'" + EscapeSqlValue(TransId) + "' ");
                }
                else
                {
                    sbQry.AppendLine(" select Max(g.Date)[Date] from [13001_LoanReceiptDetails] lr inner join [10001_GeneralInfoDetails] g on lr.TransId=g.Transid ");
                    sbQry.AppendLine(" inner join [10001_TransIDDetails] tr on tr.Transid=g.Transid where tr.TransType='230015' and lr.AccountNo='" + EscapeSqlValue(AccountNo) + "' ");
                }
                DataTable dt = new DataTable();
                dt = objTC.GetDataTableUsingQry(sbQry.ToString());

                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    // Only the editor's date part is compared, against the stored value as
                    // converted.
                    if (deDate.DateTime.Date < Convert.ToDateTime(dt.Rows[0][0]))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please enter valid Date", "Loan Receipts", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        deDate.DateTime = Convert.ToDateTime(dt.Rows[0][0]);
                    }

                }

            }
            catch (Exception ex)
            { return ""; }
            return "";
        }


        /// <summary>
        /// Uses the same ranking as VerifyLRAccountNo, but only over receipts flagged close=1 and
        /// without the Loan filter. The account-type join still drops receipts that have no
        /// matching type row. It returns true when a closed receipt on the account has a higher
        /// Vnumber than Transid's. If Transid is not itself a closed receipt, its Vnumber stays 0.
        /// Exceptions return false.
        /// </summary>
        public bool VerifyLRAccountNosCloseOrNot(string AccountNo, string Transid)
        {
            try
            {
                StringBuilder sbQry = new StringBuilder();

                sbQry.AppendLine(" select tr.Vnumber,tr.Transid from [13001_LoanReceiptDetails] lr inner join [10001_GeneralInfoDetails] g on lr.TransId=g.Transid ");
                sbQry.AppendLine("inner join [10001_TransIDDetails] tr on tr.Transid=g.Transid inner join [13001_AccountTypeDetails] at on at.Masterid=lr.AccountType where tr.TransType='230015' and lr.AccountNo='" + EscapeSqlValue(AccountNo) + "' and lr.[close]=1 ");

                DataTable dt = new DataTable();
                dt = objTC.GetDataTableUsingQry(sbQry.ToString());

                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    int Vnumber = 0;
                    if (dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (Transid == Convert.ToString(dt.Rows[i][1]))
                            {
                                Vnumber = Convert.ToInt32(dt.Rows[i][0]);
                            }
                        }

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (Vnumber < Convert.ToInt32(dt.Rows[i][0]))
                            {
                                return true;
                            }
                        }

                    }

                }

            }
            catch (Exception ex)
            { return false; }
            return false;
        }

        /// <summary>
        /// Transid is expected to be an additional loan transaction (230014). The join pairs it
        /// with every loan receipt (230015) on the same account number. The method returns false as
        /// soon as any such receipt exists, and true when none is found or the query throws.
        /// </summary>
        public bool VerifyLoanReceiptsExisitsOrNot(string Transid)
        {
            try
            {
                string sbQry = "select * from [13001_AdditionalLoanDetails] l inner join [10001_TransIDDetails] td on l.TransId=td.Transid  \n" +
  "  inner join [13001_LoanReceiptDetails] lr on lr.AccountNo=l.AccountNo inner join [10001_TransIDDetails] td1 on lr.TransId=td1.Transid \n" +
"  where td.TransType=230014  and td1.TransType=230015 and td.Transid='" + EscapeSqlValue(Transid) + "' ";
                DataTable dt = new DataTable();
                dt = objTC.GetDataTableUsingQry(sbQry.ToString());

                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    return false;

                }

            }
            catch (Exception ex)
            { return true; }
            return true;
        }
        #endregion

        #region Daily Finance Details
        /// <summary>
        /// Deleting first on update leaves a single daily finance row per TransId. A null
        /// InterestAccount is stored as "". The method returns true once the insert call returns,
        /// without checking that call's result.
        /// </summary>
        public bool InsertDailyFinanceDetail(string TransId, string InterestAccount, decimal InterestAmount, bool IsUpdate)
        {
            if (IsUpdate)
            {
                objTC.DeleteDailyFinanceDetails(TransId);
            }
            C13001_DailyFinanceDetailsEntity objC13001_DailyFinanceDetailsEntity = new C13001_DailyFinanceDetailsEntity();
            objC13001_DailyFinanceDetailsEntity.TransId = TransId;
            objC13001_DailyFinanceDetailsEntity.InterestAccount = InterestAccount == null || Convert.ToString(InterestAccount) == string.Empty ? "" : Convert.ToString(InterestAccount);
            objC13001_DailyFinanceDetailsEntity.InterestAmount = InterestAmount;
            objTC.InsertDailyFinanceDetails(objC13001_DailyFinanceDetailsEntity);


            return true;
        }

        /// <summary>
        /// Fills the editors from the first stored daily finance row for TransId. A null result
        /// from objTC becomes an empty list, which leaves both editors untouched. The returned
        /// status is always empty.
        /// </summary>
        public string RetriveDailyFinanceDetail(string TransId, DevExpress.XtraEditors.LookUpEdit lueInterestAccount, DevExpress.XtraEditors.TextEdit txtInterestAmount)
        {
            string strStatus = string.Empty;

            List<C13001_DailyFinanceDetailsEntity> objC13001_DailyFinanceDetailsEntity = new List<C13001_DailyFinanceDetailsEntity>();
            IEnumerable<C13001_DailyFinanceDetailsEntity> enumerableC13001_DailyFinanceDetailss = objTC.GettingDailyFinanceDetails(TransId);

            if (enumerableC13001_DailyFinanceDetailss != null)
            {
                objC13001_DailyFinanceDetailsEntity = enumerableC13001_DailyFinanceDetailss.ToList();
            }

            if (objC13001_DailyFinanceDetailsEntity.Count > 0)
            {
                // The stored account key is turned into its display text and then back into a key
                // through the lookup's own data source. EditValue therefore ends up as a key value
                // that the lookup holds.
                lueInterestAccount.EditValue = lueInterestAccount.Properties.GetKeyValueByDisplayText(lueInterestAccount.Properties.GetDisplayText(objC13001_DailyFinanceDetailsEntity[0].InterestAccount));
                txtInterestAmount.Text = objC13001_DailyFinanceDetailsEntity[0].InterestAmount.ToString();
            }
            return strStatus;
        }

        /// <summary>
        /// Does the same as the overload above, but reads from a DataTable the caller has already
        /// fetched, using GeneralController.DataTableToList, instead of querying by TransId.
        /// TransId is not used.
        /// </summary>
        public string RetriveDailyFinanceDetail(string TransId, DataTable dt, DevExpress.XtraEditors.LookUpEdit lueInterestAccount, DevExpress.XtraEditors.TextEdit txtInterestAmount)
        {
            string strStatus = string.Empty;

            List<C13001_DailyFinanceDetailsEntity> objC13001_DailyFinanceDetailsEntity = new List<C13001_DailyFinanceDetailsEntity>();

            objC13001_DailyFinanceDetailsEntity = GeneralController.DataTableToList<C13001_DailyFinanceDetailsEntity>(dt);


            if (objC13001_DailyFinanceDetailsEntity.Count > 0)
            {
                lueInterestAccount.EditValue = lueInterestAccount.Properties.GetKeyValueByDisplayText(lueInterestAccount.Properties.GetDisplayText(objC13001_DailyFinanceDetailsEntity[0].InterestAccount));
                txtInterestAmount.Text = objC13001_DailyFinanceDetailsEntity[0].InterestAmount.ToString();
            }
            return strStatus;
        }
        /// <summary>
        /// Passes straight through to objTC and returns its result.
        /// </summary>
        public bool DeleteDailyFinanceDetails(string TransId)
        {
            return objTC.DeleteDailyFinanceDetails(TransId);

        }
        #endregion
        #region Ledger Date Details
        /// <summary>
        /// Same delete-then-insert pattern as InsertDailyFinanceDetail. Here AccountBranch is
        /// stored as given, with no null-to-empty step, and the method returns true without
        /// checking the insert.
        /// </summary>
        public bool InsertLedgerDateDetail(string TransId, DateTime deDate, string AccountBranch, bool IsUpdate)
        {
            if (IsUpdate)
            {
                objTC.DeleteLedgerDateDetails(TransId);
            }
            C13001_LedgerDateEntity objC13001_LedgerDateEntity = new C13001_LedgerDateEntity();
            objC13001_LedgerDateEntity.TransId = TransId;
            objC13001_LedgerDateEntity.LedgerDate = deDate;
            objC13001_LedgerDateEntity.AccountBranch = AccountBranch;
            objTC.InsertLedgerDateDetails(objC13001_LedgerDateEntity);


            return true;
        }

        /// <summary>
        /// Loads the first ledger date row for TransId into the date editor, and the branch lookup
        /// through a display-text round trip. If there is no row, the editors keep their current
        /// values.
        /// </summary>
        public string RetriveLedgerDateDetail(string TransId, DevExpress.XtraEditors.DateEdit deDate, DevExpress.XtraEditors.LookUpEdit lueAccountBranch)
        {
            string strStatus = string.Empty;

            List<C13001_LedgerDateEntity> objC13001_LedgerDateEntity = new List<C13001_LedgerDateEntity>();
            IEnumerable<C13001_LedgerDateEntity> enumerableC13001_LedgerDatess = objTC.GettingLedgerDateDetails(TransId);

            if (enumerableC13001_LedgerDatess != null)
            {
                objC13001_LedgerDateEntity = enumerableC13001_LedgerDatess.ToList();
            }

            if (objC13001_LedgerDateEntity.Count > 0)
            {
                deDate.EditValue = objC13001_LedgerDateEntity[0].LedgerDate;
                lueAccountBranch.EditValue = lueAccountBranch.Properties.GetKeyValueByDisplayText(lueAccountBranch.Properties.GetDisplayText(objC13001_LedgerDateEntity[0].AccountBranch));
            }
            return strStatus;
        }

        /// <summary>
        /// Same as the overload above, but fills only the date editor.
        /// </summary>
        public string RetriveLedgerDateDetail(string TransId, DevExpress.XtraEditors.DateEdit deDate)
        {
            string strStatus = string.Empty;

            List<C13001_LedgerDateEntity> objC13001_LedgerDateEntity = new List<C13001_LedgerDateEntity>();
            IEnumerable<C13001_LedgerDateEntity> enumerableC13001_LedgerDatess = objTC.GettingLedgerDateDetails(TransId);

            if (enumerableC13001_LedgerDatess != null)
            {
                objC13001_LedgerDateEntity = enumerableC13001_LedgerDatess.ToList();
            }

            if (objC13001_LedgerDateEntity.Count > 0)
            {
                deDate.EditValue = objC13001_LedgerDateEntity[0].LedgerDate;

            }
            return strStatus;
        }

        /// <summary>
        /// Reads the ledger date from a DataTable the caller supplies rather than querying. TransId
        /// is not used, and the result is always an empty string.
        /// </summary>
        public string RetriveLedgerDateDetail(string TransId, DataTable dtt, DevExpress.XtraEditors.DateEdit deDate)
        {

            List<C13001_LedgerDateEntity> objC13001_LedgerDateEntity = new List<C13001_LedgerDateEntity>();

            objC13001_LedgerDateEntity = GeneralController.DataTableToList<C13001_LedgerDateEntity>(dtt);


            if (objC13001_LedgerDateEntity.Count > 0)
            {
                deDate.EditValue = objC13001_LedgerDateEntity[0].LedgerDate;

            }
            return string.Empty;
        }
        /// <summary>
        /// Passes straight through to objTC and returns its result.
        /// </summary>
        public bool DeleteLedgerDateDetails(string TransId)
        {
            return objTC.DeleteLedgerDateDetails(TransId);

        }
        #endregion
        #region Seizing
        //accountno
        public void LoadSeizingAccountNoDetails(CustomSearchLookUpEditEdit cmb)
        {

            // Collects distinct loan accounts (TransType 230007, account type flagged Loan) with
            // names, vehicle and first mobile number into temp table #tt. Rows with an empty Name
            // are filtered out. The address and vehicle joins are left joins, so accounts without
            // them still appear with nulls.
            StringBuilder sbQry = new StringBuilder();
            sbQry.AppendLine(" select distinct a.AccountNo[Id],dbo.getnamebyid(a.AccountNo)AccountNo,dbo.GetNameById(b.AccountId) [Name],dbo.GetNamebyId(vd.VehicleName)[Vehicle Name], ad.Mobile1[Mobile No]  ");
            sbQry.AppendLine(" into #tt from [13001_LoanGeneralDetails] a  ");
            sbQry.AppendLine(" inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId ");
            sbQry.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=a.Transid ");
            sbQry.AppendLine(" left join [10001_AddressInfoDetails] ad on b.AccountId=ad.MasterName ");
            sbQry.AppendLine(" inner join [13001_AccountTypeDetails] atd on atd.masterId=a.LoanType left join [13001_LoanVehicleDetails] vd on vd.TransId=b.TransId where td.TransType='230007' and atd.Loan=1  ");
            // The sort key pads the digits so account names order by number. A leading letter is
            // kept and the rest is padded to 9 characters, so "A12" becomes "A000000012".
            // Otherwise the whole name is padded to 10, so "345" becomes "0000000345". Names
            // longer than the pad width are cut from the left in the key.
            sbQry.AppendLine(" select * from #tt where Name<>'' order by case when left(AccountNo,1) like '%[A-Za-z]%' then left(AccountNo,1) + right('0000000000'  + substring(AccountNo,2,len(AccountNo) - 1), 9) else right('0000000000' + AccountNo, 10) end ");
            sbQry.AppendLine(" drop table #tt ");

            DataTable dt = objTC.GetDataTableUsingQry(sbQry.ToString());

            DataRow dr;

            // A placeholder row with Id "-1" and "Select" in every shown column goes at the top.
            // Setting EditValue to "-1" at the end selects this row.
            dr = dt.NewRow();
            dr["Id"] = "-1";
            dr["AccountNo"] = "Select";
            dr["Name"] = "Select";
            dr["Vehicle Name"] = "Select";
            dr["Mobile No"] = "Select";
            dt.Rows.InsertAt(dr, 0);

            cmb.Properties.DisplayMember = "AccountNo";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = dt;
            cmb.Properties.PopulateViewColumns();
            // The key column is hidden from the popup grid. A find filter of "*" searches all
            // columns.
            cmb.Properties.View.Columns["Id"].Visible = false;
            cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
            cmb.EditValue = "-1";
        }
        //accountno
        public void LoadNOCAccountNoDetails(CustomSearchLookUpEditEdit cmb)
        {

            // Builds the same account list as LoadSeizingAccountNoDetails, but the inner join to
            // the account status table keeps only accounts that have a status row with Status = 0.
            StringBuilder sbQry = new StringBuilder();
            sbQry.AppendLine(" select distinct a.AccountNo[Id],dbo.getnamebyid(a.AccountNo)AccountNo,dbo.GetNameById(b.AccountId) [Name],dbo.GetNamebyId(vd.VehicleName)[Vehicle Name], ad.Mobile1[Mobile No]  ");
            sbQry.AppendLine(" into #tt from [13001_LoanGeneralDetails] a  ");
            sbQry.AppendLine(" inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId ");
            sbQry.AppendLine(" inner join [10001_TransIDDetails] td on td.TransId=a.Transid ");
            sbQry.AppendLine(" inner join [13001_AccountStatusDetails] st on st.TransId=a.TransId ");
            sbQry.AppendLine(" left join [10001_AddressInfoDetails] ad on b.AccountId=ad.MasterName ");
            sbQry.AppendLine(" inner join [13001_AccountTypeDetails] atd on atd.masterId=a.LoanType left join [13001_LoanVehicleDetails] vd on vd.TransId=b.TransId where td.TransType='230007' and atd.Loan=1 and st.Status=0  ");
            sbQry.AppendLine(" select * from #tt where Name<>'' order by case when left(AccountNo,1) like '%[A-Za-z]%' then left(AccountNo,1) + right('0000000000'  + substring(AccountNo,2,len(AccountNo) - 1), 9) else right('0000000000' + AccountNo, 10) end ");
            sbQry.AppendLine(" drop table #tt ");

            DataTable dt = objTC.GetDataTableUsingQry(sbQry.ToString());

            DataRow dr;

            dr = dt.NewRow();
            dr["Id"] = "-1";
            dr["AccountNo"] = "Select";
            dr["Name"] = "Select";
            dr["Vehicle Name"] = "Select";
            dr["Mobile No"] = "Select";
            dt.Rows.InsertAt(dr, 0);

            cmb.Properties.DisplayMember = "AccountNo";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = dt;
            cmb.Properties.PopulateViewColumns();
            cmb.Properties.View.Columns["Id"].Visible = false;
            cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
            cmb.EditValue = "-1";
        }
        //-----load details
        public void LoadSeizingDetails(string AccountNo, DateTime dtdate, LookUpEdit lueLoanType, LookUpEdit lueCustomer, LookUpEdit lueVehiclename,
            LookUpEdit lueColour, TextEdit txtChassisNo, TextEdit txtEngineNo, TextEdit txtmodel, TextEdit txtOther)
        {

            // Reads the loan and vehicle details for the account where loanDate is on or before
            // dtdate. The date is written into the SQL as MM-dd-yyyy. There is no ORDER BY, so
            // when several rows qualify, whichever comes back first fills the editors.
            StringBuilder sbQry = new StringBuilder();
            sbQry.AppendLine(" select b.AccountId [NameID],a.LoanType,vd.VehicleName[VehicleID],vd.Colour,vd.ChassisNo,vd.EngineNo,vd.model,vd.Other ");
            sbQry.AppendLine("from [13001_LoanGeneralDetails] a  inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId  ");
            sbQry.AppendLine("inner join [10001_TransIDDetails] td on td.TransId=a.Transid left join [13001_LoanVehicleDetails] vd on vd.TransId=b.TransId ");
            sbQry.AppendLine("where td.TransType='230007' and a.Accountno='" + EscapeSqlValue(AccountNo) + "' and  a.loanDate<='" + dtdate.ToString("MM-dd-yyyy") + "' ");

            DataTable dt = objTC.GetDataTableUsingQry(sbQry.ToString());

            if (dt.Rows.Count > 0)
            {
                // Each lookup is set by a display-text round trip through its data source. A null
                // column reaches GetDisplayText as "", because Convert.ToString returns "" for
                // DBNull.
                lueLoanType.EditValue = lueLoanType.Properties.GetKeyValueByDisplayText(lueLoanType.Properties.GetDisplayText(Convert.ToString(dt.Rows[0]["LoanType"])));
                lueCustomer.EditValue = lueCustomer.Properties.GetKeyValueByDisplayText(lueCustomer.Properties.GetDisplayText(Convert.ToString(dt.Rows[0]["NameID"])));

                lueVehiclename.EditValue = lueVehiclename.Properties.GetKeyValueByDisplayText(lueVehiclename.Properties.GetDisplayText(Convert.ToString(dt.Rows[0]["VehicleID"])));
                lueColour.EditValue = lueColour.Properties.GetKeyValueByDisplayText(lueColour.Properties.GetDisplayText(Convert.ToString(dt.Rows[0]["Colour"])));
                txtChassisNo.Text = Convert.ToString(dt.Rows[0]["ChassisNo"]);
                txtEngineNo.Text = Convert.ToString(dt.Rows[0]["EngineNo"]);
                txtmodel.Text = Convert.ToString(dt.Rows[0]["model"]);
                txtOther.Text = Convert.ToString(dt.Rows[0]["Other"]);
            }
            else
            {
                // When no loan qualifies, the lookups are set to the entry whose display text is
                // "Select" and the text boxes are cleared.
                lueLoanType.EditValue = lueLoanType.Properties.GetKeyValueByDisplayText(lueLoanType.Properties.GetDisplayText("Select"));
                lueCustomer.EditValue = lueCustomer.Properties.GetKeyValueByDisplayText(lueCustomer.Properties.GetDisplayText("Select"));
                lueVehiclename.EditValue = lueVehiclename.Properties.GetKeyValueByDisplayText(lueVehiclename.Properties.GetDisplayText("Select"));
                lueColour.EditValue = lueColour.Properties.GetKeyValueByDisplayText(lueColour.Properties.GetDisplayText("Select"));
                txtChassisNo.Text = "";
                txtEngineNo.Text = "";
                txtmodel.Text = "";
                txtOther.Text = "";
            }

        }
       

        /// <summary>
        /// Sets the date editor to loanDate from the account's first loan row, using today when the
        /// column is null. When there are no rows, the editor is left unchanged.
        /// </summary>
        public void GetLoanEndDate(string AccountNo, DevExpress.XtraEditors.DateEdit dtLoandate)
        {

            StringBuilder sbQry = new StringBuilder();
            sbQry.AppendLine(" select a.loanDate from [13001_LoanGeneralDetails] a  inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId   ");
            sbQry.AppendLine("inner join [10001_TransIDDetails] td on td.TransId=a.Transid where td.TransType='230007' and a.Accountno='" + EscapeSqlValue(AccountNo) + "'  ");

            DataTable dt = objTC.GetDataTableUsingQry(sbQry.ToString());

            if (dt.Rows.Count > 0)
            {
                dtLoandate.DateTime = dt.Rows[0]["loanDate"] == DBNull.Value || dt.Rows[0]["loanDate"] == null ? DateTime.Today.Date : Convert.ToDateTime(dt.Rows[0]["loanDate"]);
            }

        }


        //save
        public bool InsertSeizedDetailsDetail(string TransId, string SeizeAmount, string RatePerDay, string VehicleValue, string SeizeAccount, DateTime SeizeDate, string Comment, string AccountNo, string LoanType, string Customer, bool IsUpdate)
        {
            // On update the existing seized row is deleted before any field is parsed. The amount
            // strings go through Convert.ToDecimal, with null or "" becoming 0. A non-numeric
            // string throws a FormatException that is not caught here, after that delete has
            // already run.
            if (IsUpdate)
            {
                objTC.DeleteSeizedDetailsDetails(TransId);
            }
            C13001_SeizedDetailsEntity objC13001_SeizedDetailsEntity = new C13001_SeizedDetailsEntity();
            objC13001_SeizedDetailsEntity.TransId = TransId;
            objC13001_SeizedDetailsEntity.SeizeAmount = SeizeAmount == null || Convert.ToString(SeizeAmount) == string.Empty ? 0 : Convert.ToDecimal(SeizeAmount);
            objC13001_SeizedDetailsEntity.RatePerDay = RatePerDay == null || Convert.ToString(RatePerDay) == string.Empty ? 0 : Convert.ToDecimal(RatePerDay);
            objC13001_SeizedDetailsEntity.VehicleValue = VehicleValue == null || Convert.ToString(VehicleValue) == string.Empty ? 0 : Convert.ToDecimal(VehicleValue);
            objC13001_SeizedDetailsEntity.SeizeAccount = SeizeAccount == null || Convert.ToString(SeizeAccount) == string.Empty ? "" : SeizeAccount;
            objC13001_SeizedDetailsEntity.SeizeDate = Convert.ToString(SeizeDate) == string.Empty ? DateTime.Now : SeizeDate;
            objC13001_SeizedDetailsEntity.Comment = Comment == null || Convert.ToString(Comment) == string.Empty ? "" : Comment;
            objC13001_SeizedDetailsEntity.AccountNo = AccountNo == null || Convert.ToString(AccountNo) == string.Empty ? "" : AccountNo;
            objC13001_SeizedDetailsEntity.Customer = Customer == null || Convert.ToString(Customer) == string.Empty ? "" : Customer;
            objC13001_SeizedDetailsEntity.LoanType = LoanType == null || Convert.ToString(LoanType) == string.Empty ? "" : LoanType;
            objTC.InsertSeizedDetailsDetails(objC13001_SeizedDetailsEntity);


            return true;
        }

        /// <summary>
        /// Fills the seizing form from the first stored seized row for TransId. If there is none,
        /// every editor keeps its value and the empty status string is still returned.
        /// </summary>
        public string RetriveSeizedDetailsDetail(string TransId, DevExpress.XtraEditors.TextEdit txtRatePerDay, DevExpress.XtraEditors.TextEdit txtSeizeAmount, DevExpress.XtraEditors.TextEdit txtVehicleValue, DevExpress.XtraEditors.MemoEdit txtComment, DevExpress.XtraEditors.DateEdit SeizeDate, DevExpress.XtraEditors.LookUpEdit lueSeizeAccount, CustomSearchLookUpEditEdit lueAccountNo, DevExpress.XtraEditors.LookUpEdit lueCustomer, DevExpress.XtraEditors.LookUpEdit lueLoanType)
        {
            string strStatus = string.Empty;

            List<C13001_SeizedDetailsEntity> objC13001_SeizedDetailsEntity = new List<C13001_SeizedDetailsEntity>();
            IEnumerable<C13001_SeizedDetailsEntity> enumerableC13001_SeizedDetailss = objTC.GettingSeizedDetailsDetails(TransId);

            if (enumerableC13001_SeizedDetailss != null)
            {
                objC13001_SeizedDetailsEntity = enumerableC13001_SeizedDetailss.ToList();
            }

            if (objC13001_SeizedDetailsEntity.Count > 0)
            {
                // The rate per day is shown with two decimals, for example 12.5 as "12.50". The
                // other amounts use the default decimal formatting.
                txtRatePerDay.Text = objC13001_SeizedDetailsEntity[0].RatePerDay.ToString("0.00");
                txtSeizeAmount.Text = objC13001_SeizedDetailsEntity[0].SeizeAmount.ToString();
                txtVehicleValue.Text = objC13001_SeizedDetailsEntity[0].VehicleValue.ToString();
                txtComment.Text = objC13001_SeizedDetailsEntity[0].Comment.ToString();
                SeizeDate.EditValue = objC13001_SeizedDetailsEntity[0].SeizeDate;

                lueSeizeAccount.EditValue = lueSeizeAccount.Properties.GetKeyValueByDisplayText(lueSeizeAccount.Properties.GetDisplayText(objC13001_SeizedDetailsEntity[0].SeizeAccount));
                // The stored account number is converted to int and assigned directly as the key.
                // An empty or non-numeric stored value makes Convert.ToInt32 throw.
                lueAccountNo.EditValue = Convert.ToInt32(objC13001_SeizedDetailsEntity[0].AccountNo);
                lueCustomer.EditValue = lueCustomer.Properties.GetKeyValueByDisplayText(lueCustomer.Properties.GetDisplayText(objC13001_SeizedDetailsEntity[0].Customer));
                lueLoanType.EditValue = lueLoanType.Properties.GetKeyValueByDisplayText(lueLoanType.Properties.GetDisplayText(objC13001_SeizedDetailsEntity[0].LoanType));

            }
            return strStatus;
        }
        /// <summary>
        /// Passes straight through to objTC and returns its result.
        /// </summary>
        public bool DeleteSeizedDetailsDetails(string TransId)
        {
            return objTC.DeleteSeizedDetailsDetails(TransId);

        }
        #endregion

        /// <summary>
        /// Doubles every single quote so the value stays inside the quoted SQL literal it is
        /// concatenated into; for example, O'Neil becomes O''Neil. Null is returned as null, and
        /// concatenation turns it into empty text, giving ''.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
