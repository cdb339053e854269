/*
 * Fills the loan-receipt grid and the deposit grid with the accounts of the chosen director, and
 * empties both grids when the fill box is unticked. The checkbox handler calls two loaders in
 * turn. Each loader builds one SQL batch, runs it through TransController.GetDataTableUsingQry and
 * passes the result to a grid filler. Each filler clears the table already bound to its grid, adds
 * one blank row per result row, then writes values cell by cell through the view with its
 * CellValueChanged handler detached. The form field dt is reused as a scratch reference to the
 * bound tables, and the check flag, while true, stops both the checkbox and village handlers.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using TestWebApi;

namespace BRAROLIO
{
    public partial class FrmMultipleLoansReceipt : DevExpress.XtraEditors.XtraForm
    {
        #region Local Methods

        /// <summary>
        /// While check is false, ticking locks the director and village lookups so the selection
        /// cannot change under loaded rows, and unticking unlocks them and empties both grids. If
        /// either loader throws, the message is shown and the box is set back to false, which
        /// raises this handler again and runs the clearing branch.
        /// </summary>
        private void chkFillData_CheckedChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                if (chkFillData.Checked)
                {
                    lueDirector.Enabled = false;
                    lueVillage.Enabled = false;
                    if (lueDirector.EditValue != null && lueDirector.EditValue != null)
                    {
                        try
                        {
                            // The loan grid loads first; if it throws, the deposit loader is not
                            // reached. Both loaders receive the director's EditValue as a string.
                            LoadAllAccountNoDetailsGrid(lueDirector.EditValue != null ? Convert.ToString(lueDirector.EditValue) : "");
                            LoadAllDepAccountNoDetailsGrid(lueDirector.EditValue != null ? Convert.ToString(lueDirector.EditValue) : "");

                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                            chkFillData.Checked = false;
                        }
                    }
                }
                else
                {
                    lueDirector.Enabled = true;
                    lueVillage.Enabled = true;
                    // Rows.Clear empties the bound table in place, so its columns and the grid
                    // binding stay as they were; the casts expect each DataSource to be a
                    // DataTable.
                    dt = (DataTable)gridMultipleLoanReceipts.DataSource;
                    if (dt.Rows.Count > 0)
                    {
                        dt.Rows.Clear();
                    }
                    dt = (DataTable)GCDeposits.DataSource;
                    if (dt.Rows.Count > 0)
                    {
                        dt.Rows.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Builds and runs one batch: active (Status 1) loan accounts whose type has Loan=1 and
        /// whose Director matches are gathered into #tt. Single quotes in the director are doubled
        /// so the value stays inside its SQL literal.
        /// </summary>
        public void LoadAllAccountNoDetailsGrid(string Director)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine(" select  a.AccountNo[Id],dbo.getnamebyid(a.AccountNo)AccountNo,dbo.GetNameById(b.AccountId) [Name],dbo.GetNameById(m.MemberShipNo)[CustomerCode],Isnull(m.CustomerCode,'')[MemberShipNo], ad.RelationName   ");
            strSql.AppendLine(" into #tt from [13001_LoanGeneralDetails] a  ");
            strSql.AppendLine("inner join [130001_MemberShipDetails] m on a.MemberNo=m.MemberShipNo");
            strSql.AppendLine(" inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId ");
            strSql.AppendLine(" left join [10001_AddressInfoDetails] ad on b.AccountId=ad.MasterName ");
            strSql.AppendLine(" inner join [13001_AccountTypeDetails] atd on atd.masterId=a.LoanType  ");
            strSql.AppendLine(" inner join [13001_AccountStatusDetails] ac on ac.Accountno=a.AccountNo and ac.[Status]=1  ");
            strSql.AppendLine(" where atd.Loan=1  and a.Director='" + (Director ?? "").Replace("'", "''") + "'  and isnull(a.Director,'-1')<>'-1'  and a.Director<>'' ");
            
            // In update mode, loans that already have a receipt line under the current TransId are
            // appended, with no director or status filter. This keeps the accounts of the receipt
            // being edited in the list.
            if (IsUpdate)
            {
                strSql.AppendLine(" union all ");
                strSql.AppendLine(" select  a.AccountNo[Id],dbo.getnamebyid(a.AccountNo)AccountNo,dbo.GetNameById(b.AccountId) [Name],dbo.GetNameById(m.MemberShipNo)[CustomerCode],Isnull(m.CustomerCode,'')[MemberShipNo], ad.RelationName   ");
                strSql.AppendLine(" from [13001_LoanGeneralDetails] a  ");
                strSql.AppendLine("inner join [130001_MemberShipDetails] m on a.MemberNo=m.MemberShipNo");
                strSql.AppendLine(" inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId ");
                strSql.AppendLine(" left join [10001_AddressInfoDetails] ad on b.AccountId=ad.MasterName ");
                strSql.AppendLine(" inner join [13001_AccountTypeDetails] atd on atd.masterId=a.LoanType  ");
                strSql.AppendLine(" inner join [13001_LoanReceiptDetails] lr on a.AccountNo=lr.AccountNo and lr.TransId='" + (TransId ?? "").Replace("'", "''") + "'  ");
                strSql.AppendLine(" where atd.Loan=1   ");
            }
            // DISTINCT merges an account that both matches the director and already sits in the
            // receipt, and also merges identical rows that the address join may repeat. Rows with
            // an empty Name are dropped.
            strSql.AppendLine(" select distinct [Id],AccountNo,[Name],CustomerCode,MemberShipNo,RelationName into #tt1 from #tt where Name<>'' ");
            strSql.AppendLine(" select * from #tt1 ");
            // Sort key: a leading letter is kept and the rest is left-padded to 9 digits, while an
            // all-digit number is padded to 10. For example, "L12" becomes "L000000012" and "345"
            // becomes "0000000345", so "L9" sorts before "L12".
            strSql.AppendLine("order by case when left(AccountNo,1) like '%[A-Za-z]%' then left(AccountNo,1) + right('0000000000'  + substring(AccountNo,2,len(AccountNo) - 1), 9) else right('0000000000' + AccountNo, 10) end ");
            strSql.AppendLine(" drop table #tt drop table #tt1 ");

            DataTable dt = new TransController().GetDataTableUsingQry(strSql.ToString());
            loadloansgrid(dt);
        }

        private void lueVillage_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void lueVillage_Leave(object sender, EventArgs e)
        {
            if (!check)
            {
                objTC.LoadDirectorbasedonvillage(lueDirector, lueVillage.EditValue != null ? Convert.ToString(lueVillage.EditValue) : "", Convert.ToString(lueDirector.EditValue));
                objTC.HideMasterLookUpEditColumns(lueDirector);
            }
        }

        /// <summary>
        /// Grid row i is filled from source row i by row handle, so the blank rows added first must
        /// match the source count and order. The wait form is closed on both the normal and the
        /// failing path.
        /// </summary>
        private void loadloansgrid(DataTable dtLoansdata)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
            try
            {
                dt = (DataTable)gridMultipleLoanReceipts.DataSource;
                if (dt.Rows.Count > 0)
                {
                    dt.Rows.Clear();
                }
                // With an empty source, the grid is only cleared and the handler is never
                // detached.
                if (dtLoansdata.Rows.Count > 0)
                {
                    for (int i = 0; i < dtLoansdata.Rows.Count; i++)
                    {
                        DataRow row = dt.NewRow();
                        dt.Rows.Add(row);
                    }
                    gridMultipleLoanReceipts.DataSource = dt;
                    for (int i = 0; i < dtLoansdata.Rows.Count; i++)
                    {
                        // The handler is detached so the values written by code do not run the
                        // user-edit logic. It is reattached after the loop, or in the catch below.
                        gvMultipleLoanReceipts.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvMultipleLoanReceipts_CellValueChanged);

                            if (dtLoansdata.Rows[i]["AccountNo"] != null && Convert.ToString(dtLoansdata.Rows[i]["AccountNo"]) != string.Empty)
                            {
                                // Maps the account's display name to the NodeID of the
                                // FrmMainForm.lstMDEnt entry with MasterType 1312. When no entry
                                // matches, AccNo is "-1".
                                string AccNo = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtLoansdata.Rows[i]["AccountNo"]) && p.MasterType == 1312) == null ? "-1" : FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtLoansdata.Rows[i]["AccountNo"]) && p.MasterType == 1312).NodeID.ToString();
                                gvMultipleLoanReceipts.SetRowCellValue(i, "AccNo", AccNo);
                            }
                            else
                            {
                                gvMultipleLoanReceipts.SetRowCellValue(i, "AccNo", "-1");
                            }

                            if (gvMultipleLoanReceipts.GetRowCellValue(i, "AccNo") != null)
                            {
                                // objTC receives the row index and the view along with the account
                                // and the date. The interest steps below read EDt, ICD, LICD, BP,
                                // IRate, LDt, EMIAmt and LAmt from row i, none of which this
                                // method writes.
                                DataTable dtLoan = objTC.GetLoantsDetailsForLoanReceipts(Convert.ToString(gvMultipleLoanReceipts.GetRowCellValue(i, "AccNo")), dateEdit.DateTime.Date, i, gvMultipleLoanReceipts);
                                if (dtLoan.Rows.Count > 0)
                                {
                                    // For loan type 9, interest runs from LICD to whichever is
                                    // earlier of EDt and ICD, and negative spans count as zero
                                    // days. The sum is BP × IRate × days, plus one when LICD and
                                    // LDt share a date, divided by 36500. For example, 10000 × 12
                                    // × 30 / 36500 = 98.63, which is stored as "99.00".
                                    if (dtLoan.Rows[0]["AccountLoanType"].ToString() == "9")
                                    {
                                        DateTime toDate = Convert.ToDateTime(gvMultipleLoanReceipts.GetRowCellValue(i, "EDt")) >= Convert.ToDateTime(gvMultipleLoanReceipts.GetRowCellValue(i, "ICD")) ? Convert.ToDateTime(gvMultipleLoanReceipts.GetRowCellValue(i, "ICD")) : Convert.ToDateTime(gvMultipleLoanReceipts.GetRowCellValue(i, "EDt"));
                                        int days = toDate.Subtract(Convert.ToDateTime(gvMultipleLoanReceipts.GetRowCellValue(i, "LICD"))).Days;
                                        decimal TempNoOfDays = Convert.ToDecimal(gvMultipleLoanReceipts.GetRowCellValue(i, "BP")) * Convert.ToDecimal(gvMultipleLoanReceipts.GetRowCellValue(i, "IRate")) * (days > 0 ? days : 0);
                                        decimal InterestAmount = (TempNoOfDays + (Convert.ToDateTime(gvMultipleLoanReceipts.GetRowCellValue(i, "LICD")).Date == Convert.ToDateTime(gvMultipleLoanReceipts.GetRowCellValue(i, "LDt")).Date ? 1 : 0)) / 36500;
                                        gvMultipleLoanReceipts.SetRowCellValue(i, "BalInst", Math.Round(Convert.ToDecimal(InterestAmount)).ToString("0.00"));
                                    }
                                    // EMI loans are computed after the type-9 block, so a type-9
                                    // loan with EMIType 1 ends up with this BalInst.
                                    if (dtLoan.Rows[0]["EMIType"].ToString() == "1")
                                    {
                                        if (dtLoan.Rows[0]["InterestType"].ToString() == "1")//REducing Loan
                                        {
                                            // For a reducing loan, the monthly interest share is
                                            // EMIAmt minus LAmt/Tenure, scaled by 12/360 to a
                                            // daily figure and multiplied by the days from LICD to
                                            // ICD. For example, (1100 − 12000/12) × 12/360 × 30 =
                                            // 100, stored as "100.00". A Tenure of zero throws
                                            // DivideByZeroException.
                                            decimal TempIntAmt = (Convert.ToDecimal(gvMultipleLoanReceipts.GetRowCellValue(i, "EMIAmt")) - (Convert.ToDecimal(gvMultipleLoanReceipts.GetRowCellValue(i, "LAmt")) / Convert.ToInt16(dtLoan.Rows[0]["Tenure"]))) * Convert.ToDecimal(12) / Convert.ToDecimal(360);
                                            decimal InterestAmount = TempIntAmt * Convert.ToDateTime(gvMultipleLoanReceipts.GetRowCellValue(i, "ICD")).Date.Subtract(Convert.ToDateTime(gvMultipleLoanReceipts.GetRowCellValue(i, "LICD"))).Days;
                                            gvMultipleLoanReceipts.SetRowCellValue(i, "BalInst", Math.Round(Convert.ToDecimal(InterestAmount)).ToString("0.00"));
                                        }
                                        else//Fixed Loan
                                        {
                                            // Same formula as the type-9 case, but the span always
                                            // ends at ICD and a negative span is not clamped to
                                            // zero.
                                            decimal TempNoOfDays = Convert.ToDecimal(gvMultipleLoanReceipts.GetRowCellValue(i, "BP")) * Convert.ToDecimal(gvMultipleLoanReceipts.GetRowCellValue(i, "IRate")) * Convert.ToDateTime(gvMultipleLoanReceipts.GetRowCellValue(i, "ICD")).Subtract(Convert.ToDateTime(gvMultipleLoanReceipts.GetRowCellValue(i, "LICD"))).Days;
                                            decimal InterestAmount = (TempNoOfDays + (Convert.ToDateTime(gvMultipleLoanReceipts.GetRowCellValue(i, "LICD")).Date == Convert.ToDateTime(gvMultipleLoanReceipts.GetRowCellValue(i, "LDt")).Date ? 1 : 0)) / 36500;
                                            gvMultipleLoanReceipts.SetRowCellValue(i, "BalInst", Math.Round(Convert.ToDecimal(InterestAmount)).ToString("0.00"));
                                        }

                                    }
                                }

                            }
                        // Every row gets a fresh GUID in RowId, including rows whose loan details
                        // came back empty.
                        gvMultipleLoanReceipts.SetRowCellValue(i, "RowId", Guid.NewGuid().ToString());
                    }
                    // Removing a handler that is not subscribed does nothing, so the removals
                    // inside the loop take away one subscription, and this single addition
                    // restores exactly one.
                    gvMultipleLoanReceipts.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvMultipleLoanReceipts_CellValueChanged);
                }
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            }
            catch
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                // Removing and then adding leaves exactly one subscription, whether the failure
                // happened before or after the loop detached the handler. The rethrow lets the
                // checkbox handler show the message and untick the box.
                gvMultipleLoanReceipts.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvMultipleLoanReceipts_CellValueChanged);
                gvMultipleLoanReceipts.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvMultipleLoanReceipts_CellValueChanged);
                throw;
            }
        }

        /// <summary>
        /// The batch first lists the Executive values of share-closing records whose BillReference
        /// is '1', and the deposit-renewal rows that have an old account number. It then returns
        /// active deposits of DepositType 3 or 4 for the director. Accounts that were renewed into
        /// new ones and members in the share-closing list are left out. Each result is the
        /// account's name with Amount 0.
        /// </summary>
        public void LoadAllDepAccountNoDetailsGrid(string Director)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine(" Select Executive as MemberNo                                   ");
            strSql.AppendLine(" Into #TempMemShareClosing						                                        ");
            strSql.AppendLine(" From [13001_ShareClosingDetails] sc 					                              ");
            strSql.AppendLine(" join [10001_TransIDDetails] t on sc.TransId=t.TransId 			                                  ");
            strSql.AppendLine(" Join [10001_GeneralInfoDetails] g on g.TransId=sc.TransId 		                                  ");
            strSql.AppendLine(" where Isnull(g.BillReference,'')='1' 					                              ");
            strSql.AppendLine(" Select *                                                                                    ");
            strSql.AppendLine(" Into   #TemDepositRenewalDetails																");
            strSql.AppendLine(" FROM   [13001_DepositRenewalDetails] 																");
            strSql.AppendLine(" where   isnull(OldAccountNo,'-1')<>'-1'															");
            strSql.AppendLine("                                                                                                ");
            strSql.AppendLine("  Select        dbo.GetNameById(ac.AccountNo)[AccountNo],0 as Amount			              	");
            strSql.AppendLine("  From         [13001_DepositNumberDetails] c   							                ");
            strSql.AppendLine("  join         [13001_DepositDetails] b on c.TransId=b.TransId and b.[Status]=1				");
            strSql.AppendLine("  join         [10001_GeneralInfoDetails]  a on a.TransId = c.TransId 						");
            strSql.AppendLine("  join         [13001_DepositGeneralDetails]  dg on dg.TransId = c.TransId 				");
            strSql.AppendLine("  join         [13001_AccountTypeDetails] at on a.AccountId = at.MasterId 					");
            strSql.AppendLine("  join         [13001_AccountStatusDetails] ac on a.TransId = ac.TransId 					");
            strSql.AppendLine("  left join    [10001_AddressInfoDetails] ad on b.MemberName=ad.MasterName					");
            strSql.AppendLine("  where        ac.Status = 1  and at.DepositType in ('3','4')									");
            strSql.AppendLine("               and ac.AccountNo not in (select OldAccountNo from #TemDepositRenewalDetails) and  b.MemberNo not in (Select * from #TempMemShareClosing) ");
            // The director is escaped the same way as in the loan query. Rows with a blank or '-1'
            // director are excluded.
            strSql.AppendLine("               and dg.Director='" + (Director ?? "").Replace("'", "''") + "' and isnull(dg.Director,' -1')<>'-1'  and dg.Director<>''	   ");
            strSql.AppendLine("  Drop table 	#TemDepositRenewalDetails	 drop table #TempMemShareClosing  														");
            DataTable dt = new TransController().GetDataTableUsingQry(strSql.ToString());
            loadDeposiGrid(dt);
        }
        /// <summary>
        /// Clears whatever table GCDeposits is bound to, then rebuilds the field dttD with one
        /// blank row per result row and binds it. With an empty result, dttD is left as it was and
        /// only the bound table is cleared.
        /// </summary>
        private void loadDeposiGrid(DataTable dtDeposit)
        {
            dt = (DataTable)GCDeposits.DataSource;
            if (dt.Rows.Count > 0)
            {
                dt.Rows.Clear();
            }
            if (dtDeposit.Rows.Count > 0)
            {
                if (dttD.Rows.Count > 0)
                {
                    dttD.Rows.Clear();
                }
                for (int i = 0; i < dtDeposit.Rows.Count; i++)
                {
                    DataRow row = dttD.NewRow();
                    dttD.Rows.Add(row);
                }
                GCDeposits.DataSource = dttD;
                GVDeposits.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GVDeposits_CellValueChanged);

                for (int i = 0; i < dtDeposit.Rows.Count; i++)
                {
                    // Rows whose AccountNo is blank stay fully empty, with no RowId, unlike loan
                    // rows.
                    if ((dtDeposit.Rows[i]["AccountNo"] == null ? "" : Convert.ToString(dtDeposit.Rows[i]["AccountNo"])).Trim().Length > 0)
                    {

                        // These TextEdit instances are never shown; objTC writes the account
                        // number, deposit type, member number and member name into their Text
                        // properties.
                        TextEdit txtDepType = new TextEdit(), txtMemNo = new TextEdit(), txtMemName = new TextEdit(), txtAccNo = new TextEdit();
                        objTC.GetDepositTypeAndMemberNo(Convert.ToString(dtDeposit.Rows[i]["AccountNo"]), txtAccNo, txtDepType, txtMemNo, txtMemName);

                        // Convert.ToInt32 throws for empty or non-numeric member text; nothing
                        // here catches it, so it reaches the checkbox handler's catch.
                        GVDeposits.SetRowCellValue(i, "MNO", Convert.ToInt32(txtMemNo.Text));
                        GVDeposits.SetRowCellValue(i, "MN", txtMemName.Text);
                        GVDeposits.SetRowCellValue(i, "AT", txtDepType.Text);
                        GVDeposits.SetRowCellValue(i, "ANO", txtAccNo.Text);
                        // Amount starts at zero for every filled row, matching the 0 the query
                        // returns.
                        GVDeposits.SetRowCellValue(i, "Amt", Convert.ToInt32(0));
                        GVDeposits.SetRowCellValue(i, "RowId", Guid.NewGuid().ToString());


                    }
                }

                GVDeposits.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GVDeposits_CellValueChanged);
            }
        }
        #endregion
    }
}
