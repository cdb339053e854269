/*
 * Handles keyboard shortcuts, Excel export, voucher series and date checks, account balance
 * display, cash denominations and print-format setup for the receipt form. All of these read or
 * write the shared grid gridCR/gviewCR and form fields such as TransType, VSeries and check.
 * EditValueChanged sets IsEdit, and lueCashACC_Leave reads and clears it, so the balance lookup
 * runs once per change. dateEdit_Leave reads IsDateChange and clears it only after every date
 * check passes. The F10 and F3 shortcuts open modal dialogs and copy their results into rows of
 * the grid's DataTable.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Entities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using System.Drawing;
using System.Text;
using TestWebApi;
namespace BRAROLIO
{
    public partial class FrmSReceipt : XtraForm
    {
        /// <summary>
        /// Escape closes the form, asking first when check is false; returning true consumes the
        /// key. F10 loads machine deposit details into the grid, but only for the two TransType
        /// values tested below.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                // When check is false the user must confirm, and answering No falls through to
                // base handling; when check is set the form closes at once.
                if (!check)
                {
                    if (XtraMessageBox.Show("Do you want Exit", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Close();
                        return true;
                    }
                }
                else
                {
                    Close();
                    return true;
                }
            }
            // For any other TransType, F10 goes straight to the base handler.
            if (TransType == "230008" || TransType=="230009")
            {
                if (ModifierKeys == Keys.None && keyData == Keys.F10)
                {
                    FrmMachineDetails fmd = new FrmMachineDetails("Deposit");
                    fmd.ShowDialog();
                    // Status is read after the modal dialog closes; if it is false, or the
                    // returned table has no rows, the grid is left as it was.
                    if (fmd.Status)
                    {
                        DataTable dt = fmd.DtDepositDetails;
                        if (dt.Rows.Count > 0)
                        {
                            // Existing grid rows are cleared and one empty row is added per
                            // returned deposit row, so 3 returned rows leave the grid with exactly
                            // 3 rows to fill by index.
                            DataTable DtchegClearence = (DataTable)gridCR.DataSource;
                            if (DtchegClearence.Rows.Count > 0)
                            {
                                DtchegClearence.Rows.Clear();
                            }

                            gridCR.DataSource = DtchegClearence;
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                DtchegClearence.Rows.Add(DtchegClearence.NewRow());
                            }
                            gridCR.DataSource = DtchegClearence;
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {

                                // The source column AT fills the grid column AI; the other five
                                // columns copy across under the same names.
                                gviewCR.SetRowCellValue(i, "AI", dt.Rows[i]["AT"]);
                                gviewCR.SetRowCellValue(i, "ANo", dt.Rows[i]["ANo"]);
                                gviewCR.SetRowCellValue(i, "C", dt.Rows[i]["C"]);
                                gviewCR.SetRowCellValue(i, "Amt", dt.Rows[i]["Amt"]);
                                gviewCR.SetRowCellValue(i, "RowId", dt.Rows[i]["RowId"]);
                                gviewCR.SetRowCellValue(i, "TT", dt.Rows[i]["TT"]);
                            }
                        }
                    }
                }
            }
            // Keys not consumed above, including Escape when exit is declined and F10 after it is
            // handled, still reach the base implementation.
            return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// Hides the SN, AD, Bal and Narr columns so they are left out of the exported workbook,
        /// then sets their visibility again from the Receipts entry in
        /// lstTransactionHideColumnsEntity.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveFileDialog sfdg = new SaveFileDialog();
            if (sfdg.ShowDialog() == DialogResult.OK)
            {
                gviewCR.Columns["SN"].Visible = false;
                gviewCR.Columns["AD"].Visible = false;
                gviewCR.Columns["Bal"].Visible = false;
                gviewCR.Columns["Narr"].Visible = false;
                // The .xlsx extension is appended to whatever name the save dialog returned.
                gridCR.ExportToXlsx(sfdg.FileName + ".xlsx");
                XtraMessageBox.Show("Export Excel Sucessfully");
                ComponentHideStatusDetailEntity objComponentHide = lstTransactionHideColumnsEntity.Find(p => p.BodyName == "Receipts" && p.ComponentId == "SN" && p.ComponentId == "AD" && p.ComponentId == "Bal" && p.ComponentId == "Narr");
                if (objComponentHide != null && objComponentHide.HideStatus)
                {
                    gviewCR.Columns["SN"].Visible = false;
                    gviewCR.Columns["AD"].Visible = false;
                    gviewCR.Columns["Bal"].Visible = false;
                    gviewCR.Columns["Narr"].Visible = false;
                }
                else
                {
                    gviewCR.Columns["SN"].Visible = true;
                    gviewCR.Columns["AD"].Visible = true;
                    gviewCR.Columns["Bal"].Visible = true;
                    gviewCR.Columns["Narr"].Visible = true;
                }
            }
        }

        /// <summary>
        /// Picking a series copies it to txtVSeries and VSeries and shows the value
        /// GetMaxNumberDetails returns for the current TransType and that series.
        /// </summary>
        private void LUEVSeries_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtVSeries.Text = LUEVSeries.Text;
            VSeries = txtVSeries.Text;
            lblMVno.Text = objCMC.GetMaxNumberDetails(TransType, VSeries).ToString();
        }

        /// <summary>
        /// Only marks the account as changed while check is false; the balance lookup waits until
        /// the editor loses focus.
        /// </summary>
        private void lueCashACC_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsEdit = true;
            }
        }

        /// <summary>
        /// The balance is fetched only if the account changed since the last lookup; clearing
        /// IsEdit afterwards makes a second leave without a change do nothing.
        /// </summary>
        private void lueCashACC_Leave(object sender, EventArgs e)
        {
            if (!check)
            {
                if (IsEdit)
                {
                    decimal dbalance = 0;
                    lblBalance.Text = "0.00";

                    // TransId is passed as an extra argument only when IsUpdate is set, that is,
                    // when an existing transaction is being edited.
                    if (IsUpdate == true)
                    {
                        dbalance = objTC.GetAccountBalance(Convert.ToString(lueCashACC.EditValue), dateEdit.DateTime.Date, TransId);
                    }
                    else
                    {
                        dbalance = objTC.GetAccountBalance(Convert.ToString(lueCashACC.EditValue), dateEdit.DateTime.Date);
                    }

                    // Positive balances show as Dr; zero and negative show as Cr with the sign
                    // dropped. For example, 1500 gives "1500.00 Dr", -250.5 gives "250.50 Cr", and
                    // 0 gives "0.00 Cr".
                    lblBalance.Text = dbalance > 0 ? dbalance.ToString("0.00") + " Dr" : (Math.Abs(dbalance)).ToString("0.00") + " Cr";
                    IsEdit = false;
                }
            }
        }

        /// <summary>
        /// Validates a changed voucher date against the licence expiry, the login period and the
        /// date lock, then refreshes the branch's voucher series and copies the date to dateEdit1
        /// and deLedgerDate. Nothing runs unless check is false and IsDateChange is set.
        /// </summary>
        private void dateEdit_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!check)
                {
                    if (IsDateChange)
                    {
                        // A date past expiry is clamped to the expiry date. The early return
                        // leaves IsDateChange set, so the series refresh and the date copies are
                        // skipped and every check runs again on the next leave.
                        if (dateEdit.DateTime.Date > FrmMainForm.ExpiryDate.Date)
                        {
                            dateEdit.DateTime = FrmMainForm.ExpiryDate.Date;
                            MessageBox.Show("License Expired");
                            return;
                        }
                        else
                        {
                            // The allowed range is StartDate to EndDate inclusive, so the boundary
                            // dates pass. Any date outside it shows a warning, calls
                            // FinancialYearDateValidation and puts focus back on the editor.
                            if (dateEdit.DateTime.Date >= FrmLogin.StartDate.Date)
                            {
                                if (dateEdit.DateTime.Date <= FrmLogin.EndDate.Date)
                                {
                                    // When GetDateLock returns false, the date gets the same
                                    // validation and refocus as an out-of-range date, but no
                                    // message is shown here.
                                    if (objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType) == false)
                                    {
                                        objFC.FinancialYearDateValidation(dateEdit);
                                        dateEdit.Focus();
                                        return;
                                    }

                                }
                                else
                                {
                                    XtraMessageBox.Show("Please Enter Valid Date", TransType);
                                    objFC.FinancialYearDateValidation(dateEdit);
                                    dateEdit.Focus();
                                    return;
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("Please Enter Valid Date", TransType);
                                objFC.FinancialYearDateValidation(dateEdit);
                                dateEdit.Focus();
                                return;
                            }


                        }
                        // The series is refreshed only when a branch is selected; branch -1 keeps
                        // the current VSeries.
                        if (lueBranch.EditValue != null && lueBranch.EditValue != DBNull.Value)
                        {
                            if (lueBranch.EditValue.ToString() == "-1")
                            {
                                txtVSeries.Text = VSeries;
                            }
                            else
                            {
                                string strVouherSeries = objTC.RetriveVoucherSeriesDetailsByNew(dateEdit, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                                // A non-empty series from the lookup is used and txtVSeries is
                                // locked. A null or empty result falls back to a fixed series for
                                // the four TransType values, and any other TransType leaves
                                // VSeries unchanged.
                                if (strVouherSeries != null && strVouherSeries != string.Empty)
                                {
                                    VSeries = strVouherSeries;
                                    txtVSeries.Text = VSeries;
                                    txtVSeries.Enabled = false;
                                }
                                else
                                {
                                    switch (TransType)
                                    {
                                        case "230008":
                                            VSeries = "CREC";
                                            break;
                                        case "230009":
                                            VSeries = "BREC";
                                            break;
                                        case "230010":
                                            VSeries = "CPAY";
                                            break;
                                        case "230011":
                                            VSeries = "BPAY";
                                            break;

                                    }
                                }
                            }
                            // The chosen series is written to LUEVSeries on every path through the
                            // branch lookup above.
                            LUEVSeries.Text = VSeries;
                        }

                        // The date is copied to the other date editors, and IsDateChange is
                        // cleared, only after all the checks above have passed.
                        dateEdit1.DateTime = dateEdit.DateTime;
                        IsDateChange = false;
                        deLedgerDate.DateTime = dateEdit.DateTime;
                    }
                }
            }
            catch (Exception ex)
            {
                string Message = ex.Message.ToString();
            }
        }

        /// <summary>
        /// Opens the scroll details dialog for the scroll number stored in txtSCNo.Tag. The dialog
        /// is shown only if its Status is already set once it is constructed, and any exception is
        /// ignored.
        /// </summary>
        private void brGeneratedScrollDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                FrmScrollAdjustedDetails fcs = new FrmScrollAdjustedDetails(Convert.ToString(txtSCNo.Tag), lblCaption.Text, "Scroll Generated Details");
                if (fcs.Status)
                {
                    fcs.ShowDialog();
                }
                else
                {
                    XtraMessageBox.Show("Scroll Generated In This Transaction", lblCaption.Text);
                }
            }
            catch (Exception)
            {
            }
        }

        private void brAddPrintFormat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
            DataSet ds = new DataSet();
            StringBuilder rptQrystr = new StringBuilder();
            // The first statement sums Amount per TransId into the temp table #ttt and turns the
            // total into words with NumberToWord. The second statement joins #ttt back, so every
            // payment row carries its voucher total in words as AmountInWords, and then drops
            // #ttt.
            rptQrystr.AppendLine(" select dbo.NumberToWord(sum(isnull(Amount,0)))[Amount],td.TransId into #ttt from [10001_PaymentDetails] pd   ");
            rptQrystr.AppendLine(" inner join [10001_TransIDDetails] td on pd.Transid=td.Transid inner join [10001_GeneralInfoDetails] g on g.TransId=pd.TransId  ");
            rptQrystr.AppendLine(" where  td.Vseries=@VS and td.vnumber=@VN  group by td.TransId ");
            rptQrystr.AppendLine(" select convert(nvarchar(50), g.Date,105)[Date] ,td.VSeries+' '+CONVERT(nvarchar(50),td.Vnumber)[VNO],  dbo.GetNamebyId(g.Branch)[Branch],mb.Address1");
            rptQrystr.AppendLine(" ,mb.Address2,mb.Address3 ,dbo.GetNameById(mb.City)[City],mb.PIN,mb.Mobile1,mb.Mobile2,dbo.GetNameById(mb.State)[State],dbo.GetNameById(mb.District)[District],cn.CompanyName ");
            rptQrystr.AppendLine(" ,dbo.GetNamebyId(pd.Accountid)[General AccountId],dbo.GetNamebyId(pd.Customer)[Body AccountID],isnull(pd.Amount,0)[Body Amout],dbo.GetNamebyId(dd.AccountNo)[Body AccountNo] ");
            // For paymentType 1 the InstrumentDate is null and PaymentMode is Cash; every other
            // type shows as Cheque, with the instrument date in style 105 (dd-mm-yyyy).
            rptQrystr.AppendLine(" ,dbo.GetNamebyId(dd.Customer)[Body Customer],pd.InstrumentNo,pd.InstrumentDetails,case when paymentType=1 then  null else convert(nvarchar(50),pd.InstrumentDate,105) end[InstrumentDate], ");
            rptQrystr.AppendLine(" case when paymentType=1 then 'Cash' else 'Cheque' end [PaymentMode],tt.[Amount][AmountInWords], ");
            rptQrystr.AppendLine(" cn.DisplayName[Company DisplayName],cn.ShortName[CompanyShortName],mbA.Address1[BranchAddress1],mba.Address2[BranchAddress2],mba.Address3[BranchAddress3] ");
            rptQrystr.AppendLine(" ,dbo.GetNameById(mbA.City)[BranchCity],mbA.PIN[BranchPin],mbA.Mobile1[BranchMobile1],mbA.Mobile2[BranchMobile2],dbo.GetNameById(mbA.State)[BranchState] ");
            rptQrystr.AppendLine(" ,dbo.GetNameById(mbA.District)[BranchDistrict],maCM.Address1[CompanyAddress1],maCM.Address2[CompanyAddress2],maCM.Address3[CompanyAddress3] ");
            rptQrystr.AppendLine(" ,dbo.GetNameById(maCM.City)[CompanyCity],maCM.PIN[CompanyPin],maCM.Mobile1[CompanyMobile1] ");
            rptQrystr.AppendLine(" ,maCM.Mobile2[CompanyMobile2],dbo.GetNameById(maCM.State)[CompanyState],dbo.GetNameById(maCM.District)[CompanyDistrict] ");
            rptQrystr.AppendLine(" ,dd.Narration ,Rv.Notes[Received Notes],Rv.NoOfNotes[Received NoOfNotes],Rv.Total[Received Total] ");
            rptQrystr.AppendLine(" ,RR.Notes[Returned Notes],RR.NoOfNotes[Returned NoOfNotes],RR.Total[Returned Total],g.Remarks ");
            rptQrystr.AppendLine(" from [10001_PaymentDetails] pd  inner join [10001_TransIDDetails] td on pd.Transid=td.Transid ");
            rptQrystr.AppendLine(" inner join [10001_GeneralInfoDetails] g on g.TransId=pd.TransId inner join [13001_AccountPaymentDetails] dd on dd.TransId=td.Transid and dd.RowId=pd.RowId ");
            // The address joins are left joins, so a missing customer, branch or company address
            // leaves those columns null instead of dropping the payment row.
            rptQrystr.AppendLine(" inner join companyDetails cn on cn.Companyid=pd.CompanyId left join [10001_AddressInfoDetails] mb on mb.MasterName=dd.Customer ");
            rptQrystr.AppendLine(" left join [10001_AddressInfoDetails] mbA on mbA.MasterName=g.Branch left join [10001_AddressInfoDetails] maCM on maCM.MasterName=cn.CompanyId ");
            rptQrystr.AppendLine("   inner join #ttt tt on tt.TransID=td.TransID ");
            // These are also left joins, so a payment row is returned once for each matching
            // denomination row and once with nulls when there is none.
            rptQrystr.AppendLine(" left join [13001_ReceivedDenominationDetails] RV on RV.TransId=pd.Transid left join [13001_ReturnedDenominationDetails] RR on RR.TransId=pd.Transid ");
            rptQrystr.AppendLine(" where  td.Vseries=@VS and td.vnumber=@VN  drop table #ttt ");

            StringBuilder SelectQry = new StringBuilder();
            // A voucher number that is empty, not numeric or too large for an int falls back to 1;
            // for example, an empty txtVNumber gives vno 1.
            int vno=1;
            try
            {
                vno = Convert.ToInt32(txtVNumber.Text);
            }
            catch (Exception)
            {
                vno = 1;
            }
            // Single quotes in the series are doubled because the value is placed inside a quoted
            // SQL literal, and a null Text becomes an empty series.
            string vseries = (txtVSeries.Text ?? string.Empty).Replace("'", "''");
            SelectQry.AppendLine(" select dbo.NumberToWord(sum(isnull(Amount,0)))[Amount],td.TransId into #ttt from [10001_PaymentDetails] pd   ");
            SelectQry.AppendLine(" inner join [10001_TransIDDetails] td on pd.Transid=td.Transid inner join [10001_GeneralInfoDetails] g on g.TransId=pd.TransId  ");
            SelectQry.AppendLine(" where  td.Vseries='" + vseries + "' and td.vnumber='" + vno.ToString() + "'  group by td.TransId ");
            SelectQry.AppendLine(" select convert(nvarchar(50), g.Date,105)[Date] ,td.VSeries+' '+CONVERT(nvarchar(50),td.Vnumber)[VNO],  dbo.GetNamebyId(g.Branch)[Branch],mb.Address1");
            SelectQry.AppendLine(" ,mb.Address2,mb.Address3 ,dbo.GetNameById(mb.City)[City],mb.PIN,mb.Mobile1,mb.Mobile2,dbo.GetNameById(mb.State)[State],dbo.GetNameById(mb.District)[District],cn.CompanyName ");
            SelectQry.AppendLine(" ,dbo.GetNamebyId(pd.Accountid)[General AccountId],dbo.GetNamebyId(pd.Customer)[Body AccountID],isnull(pd.Amount,0)[Body Amout],dbo.GetNamebyId(dd.AccountNo)[Body AccountNo] ");
            SelectQry.AppendLine(" ,dbo.GetNamebyId(dd.Customer)[Body Customer],pd.InstrumentNo,pd.InstrumentDetails,case when paymentType=1 then  null else convert(nvarchar(50),pd.InstrumentDate,105) end[InstrumentDate], ");
            SelectQry.AppendLine(" case when paymentType=1 then 'Cash' else 'Cheque' end [PaymentMode],tt.[Amount][AmountInWords], ");
            SelectQry.AppendLine(" cn.DisplayName[Company DisplayName],cn.ShortName[CompanyShortName],mbA.Address1[BranchAddress1],mba.Address2[BranchAddress2],mba.Address3[BranchAddress3] ");
            SelectQry.AppendLine(" ,dbo.GetNameById(mbA.City)[BranchCity],mbA.PIN[BranchPin],mbA.Mobile1[BranchMobile1],mbA.Mobile2[BranchMobile2],dbo.GetNameById(mbA.State)[BranchState] ");
            SelectQry.AppendLine(" ,dbo.GetNameById(mbA.District)[BranchDistrict],maCM.Address1[CompanyAddress1],maCM.Address2[CompanyAddress2],maCM.Address3[CompanyAddress3] ");
            SelectQry.AppendLine(" ,dbo.GetNameById(maCM.City)[CompanyCity],maCM.PIN[CompanyPin],maCM.Mobile1[CompanyMobile1] ");
            SelectQry.AppendLine(" ,maCM.Mobile2[CompanyMobile2],dbo.GetNameById(maCM.State)[CompanyState],dbo.GetNameById(maCM.District)[CompanyDistrict] ");
            SelectQry.AppendLine(" ,dd.Narration ,Rv.Notes[Received Notes],Rv.NoOfNotes[Received NoOfNotes],Rv.Total[Received Total] ");
            SelectQry.AppendLine(" ,RR.Notes[Returned Notes],RR.NoOfNotes[Returned NoOfNotes],RR.Total[Returned Total],g.Remarks ");
            SelectQry.AppendLine(" from [10001_PaymentDetails] pd  inner join [10001_TransIDDetails] td on pd.Transid=td.Transid ");
            SelectQry.AppendLine(" inner join [10001_GeneralInfoDetails] g on g.TransId=pd.TransId inner join [13001_AccountPaymentDetails] dd on dd.TransId=td.Transid and dd.RowId=pd.RowId ");
            SelectQry.AppendLine(" inner join companyDetails cn on cn.Companyid=pd.CompanyId left join [10001_AddressInfoDetails] mb on mb.MasterName=dd.Customer ");
            SelectQry.AppendLine(" left join [10001_AddressInfoDetails] mbA on mbA.MasterName=g.Branch left join [10001_AddressInfoDetails] maCM on maCM.MasterName=cn.CompanyId ");
            SelectQry.AppendLine("   inner join #ttt tt on tt.TransID=td.TransID ");
            SelectQry.AppendLine(" left join [13001_ReceivedDenominationDetails] RV on RV.TransId=pd.Transid left join [13001_ReturnedDenominationDetails] RR on RR.TransId=pd.Transid ");
            SelectQry.AppendLine(" where  td.Vseries='" + vseries + "' and td.vnumber='"+vno.ToString()+"' drop table #ttt ");
            // ds holds the rows for the current voucher. It goes to CreateReportDesign together
            // with the placeholder query text and TransType.
            ds = objTCS.GetDataSetUsingQry(SelectQry.ToString());
            objPD.CreateReportDesign(rptQrystr.ToString(), ds, TransType);
           
           
        }

        /// <summary>
        /// Opens the dialog that lists the print formats for the current TransType; exceptions are
        /// ignored.
        /// </summary>
        private void brDeletePrintFormat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                XFrmDeleteorUpdatePrintFormat Frm = new XFrmDeleteorUpdatePrintFormat(TransType);
                Frm.ShowDialog();

            }
            catch (Exception)
            { }

        }

        /// <summary>
        /// Passes the current denomination tables to the dialog and keeps the edited copies only
        /// when Status is set. The net of received totals minus returned totals is then written to
        /// Amt in the first grid row.
        /// </summary>
        private void btnDenominationDetails_Click(object sender, EventArgs e)
        {
            FrmDenominateDetails objDDDGI = new FrmDenominateDetails(dateEdit1.DateTime.Date, dtReceivedDenomination, dtReturnDenomination);
            objDDDGI.ShowDialog();
            if (objDDDGI.Status)
            {
                dtReceivedDenomination = objDDDGI.DtReceivedDenomination;
                dtReturnDenomination = objDDDGI.DtReturnDenomination;
            }
            // This recalculation also runs after a cancelled dialog, using the tables kept from
            // before.
            if (dtReceivedDenomination.Rows.Count > 0 || dtReturnDenomination.Rows.Count > 0)
            {
                decimal ReceiptValue = 0;
                decimal ReturnValue = 0;
                for (int i = 0; i < dtReceivedDenomination.Rows.Count; i++)
                {
                    ReceiptValue = ReceiptValue + Convert.ToDecimal(dtReceivedDenomination.Rows[i]["Total"]);
                }
                for (int i = 0; i < dtReturnDenomination.Rows.Count; i++)
                {
                    ReturnValue = ReturnValue + Convert.ToDecimal(dtReturnDenomination.Rows[i]["Total"]);
                }
                // Only a positive net is written. For example, 2000 received and 500 returned
                // writes 1500, while equal totals leave the grid unchanged.
                if ((ReceiptValue - ReturnValue) > 0)
                {
                    {
                        if (gviewCR.DataRowCount>0)
                        {
                            gviewCR.SetRowCellValue(0, "Amt", ReceiptValue - ReturnValue);
                        }
                        else
                        {
                            // An empty grid first gets one new row so that row 0 exists before Amt
                            // is set.
                            DataTable DtchegClearence = (DataTable)gridCR.DataSource;
                            DtchegClearence.Rows.Add(DtchegClearence.NewRow());
                            gridCR.DataSource = DtchegClearence;
                            gviewCR.SetRowCellValue(0, "Amt", ReceiptValue - ReturnValue);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// F3 opens the denomination dialog as if its button had been clicked, and exceptions from
        /// it are ignored.
        /// </summary>
        private void FrmSReceipt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.F3))
                {
                    btnDenominationDetails_Click(btnDenominationDetails, e);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Shows the photo and signature for the first grid row. Both images are cleared first. For
        /// loan or deposit account types, the file name is the membership number looked up from
        /// column C; for other types it is the GetNameByID result for the ANo value. Each name gets
        /// .jpg appended to the configured path. Any failure, such as a missing file, is swallowed;
        /// if the photo fails, the signature is not tried.
        /// </summary>
        public void PhotoandSinaturegetfilename()
        {
            try
            {
                string PhotoName, SignatureName, MembershipNo;
                PhotoName = "";
                SignatureName = "";
                MembershipNo = "";
                if (gviewCR.DataRowCount > 0)
                {
                    Customer.Image = null;
                    Signature.Image = null;
                    objC13001_AccountTypeDetailsEntitty = new C13001_AccountTypeDetailsEntitty();
                    objC13001_AccountTypeDetailsEntitty = objMC.RetriveAccountTypeDetails(Convert.ToString(gviewCR.GetRowCellValue(0, "AI")));
                    if (objC13001_AccountTypeDetailsEntitty.Loan || objC13001_AccountTypeDetailsEntitty.Deposit)
                    {

                        MembershipNo = objMC.GetMenberShipNo(Convert.ToString(gviewCR.GetRowCellValue(0, "C")));
                        PhotoName = objTC.GetCustomerPhotoPath() + MembershipNo + ".jpg";
                        Customer.Image = Image.FromFile(PhotoName);
                        SignatureName = objTC.GetCustomerSignaturePath() + MembershipNo + ".jpg";
                        Signature.Image = Image.FromFile(SignatureName);
                    }
                    else
                    {
                        MembershipNo = Convert.ToString(gviewCR.GetRowCellValue(0, "ANo"));
                        PhotoName = objTC.GetCustomerPhotoPath() + objTC.GetNameByID(MembershipNo, "1312") + ".jpg";
                        Customer.Image = Image.FromFile(PhotoName);
                        SignatureName = objTC.GetCustomerSignaturePath() + objTC.GetNameByID(MembershipNo, "1312") + ".jpg";
                        Signature.Image = Image.FromFile(SignatureName);
                    }
                }
            }
            catch (Exception)
            { }
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Rejects every key that is neither a digit nor a control key such as Backspace, so typed
        /// input in txtVNumber stays numeric.
        /// </summary>
        private void txtVNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Disposes the designer components container before base disposal; when disposing is
        /// false, only the base implementation runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
