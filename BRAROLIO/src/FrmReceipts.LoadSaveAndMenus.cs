/*
 * Drives the receipt voucher form. Loading builds the label and control lists, the print items and
 * the voucher series, then clears to a blank new voucher. A voucher number that is typed or
 * stepped to is checked by CheckView; once GetViewData succeeds, the form goes to view mode. Edit
 * unlocks the voucher, and Save gathers every section into one JSON object for
 * InsertGeneralReceiptsAndPayments. Shared flags carry state between handlers: check suppresses
 * change tracking while data loads, IsUpdate marks an opened voucher so the save becomes an
 * update, and IsEdit stops a reload while editing.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmReceipts
    {
        /// <summary>
        /// Raised by txtAmount_EditValueChanged when the user, not a load, changes the amount, and
        /// dropped by txtAmount_Leave, so the amount is reformatted and the totals recomputed once
        /// per real edit.
        /// </summary>
        private bool IsAmountChange;

        #region Form

        /// <summary>
        /// Builds parallel label and control lists whose two halves are in the same order, so the
        /// label at position n names the control at position n. Clear runs last so the form opens
        /// as a blank new voucher with its series and next number set.
        /// </summary>
        private void FrmReceipts_Load(object sender, EventArgs e)
        {
            lstl = new List<LabelControl>() { lblDate, lblBranch, lblCurrency, lblExchangeRate, lblAc, lblExecutive, lblBillref, lblPaymentmode, lblCashmode, lblCashAccount, lblAmount, lblTransferType, lblInstrumentName, lblInstrumentDate, lblInstrumentDetails, lblRemarks };
            lstC = new List<Control>() { dateEdit, lueBranch, lueCurrency, txtExchangeRate, lueAc, lueExecutive, txtBillref, luePaymentMode, lueCashMode, lueCashAccount, txtAmount, lueTransferType, txtInstrumentName, dateEdit1, txtInstrumentDetails, txtRemarks };
            OIlstl = new List<LabelControl>() { lblOI1, lblOI2, lblOI3, lblOI4, lblOI5, lblOI6, lblOI7, lblOI8, lblOI9, lblOI10 };
            OIlstC = new List<Control>() { txtEdOther1, txtEdOther2, txtEdOther3, txtEdOther4, txtEdOther5, txtEdOther6, txtEdOther7, txtEdOther8, txtEdOther9, txtEdOther10 };
            Segmentslstl = new List<LabelControl>() { lblDiv, lblDept, lblPro, lblPC, lblCC };
            SegmentslstC = new List<Control>() { LUEDiv, LUEDep, LUEProject, LUEPC, LUECC };
            tabLst = new List<DevExpress.XtraTab.XtraTabPage>();
            // Every tab page is collected for the configuration dialog that brConfig opens.
            foreach (DevExpress.XtraTab.XtraTabPage page in tcReceipts.TabPages)
                tabLst.Add(page);
            // The print menu is filled with this transaction type's formats, and each item it ends
            // up with is routed to PrintItems_ItemClick, which reads the format from the item's
            // Tag.
            objTC.LoadPrintFormatDetails(TransType, tbtnPrint, barManager1, bar1);
            foreach (BarItemLink link in tbtnPrint.ItemLinks)
                link.Item.ItemClick += new ItemClickEventHandler(PrintItems_ItemClick);
            // With more than one series available, AllowMVSeries switches the form to the series
            // lookup, and CheckView then reads the series from LUEVSeries instead of txtVSeries.
            List<string> lstVSeries = objTC.LoadVSeries(VSeries, TransType);
            if (lstVSeries.Count > 1)
            {
                AllowMVSeries = 1;
                LUEVSeries.Visible = true;
                txtVSeries.Visible = false;
                foreach (string series in lstVSeries)
                    LUEVSeries.Properties.Items.Add(series);
            }
            // The rename list is kept in a field because brConfig hands it to the configuration
            // dialog; GetUserDeineName applies it to the general-info labels under the "GI" key.
            lstComponentRenameEntity = objFC.GetComponentRename(TransType);
            objFC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
            Clear();
        }

        /// <summary>
        /// Clicking empty space moves focus to the scroll container, so the editor that had focus
        /// raises its Leave event, where this form formats the amount and loads the bills.
        /// </summary>
        private void xtraScrollableControl1_Click(object sender, EventArgs e)
        {
            xtraScrollableControl1.Focus();
        }

        /// <summary>
        /// The clicked item's Tag names the print format; the voucher printed is the one in
        /// txtVSeries and txtVNumber.
        /// </summary>
        private void PrintItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            objPD.GetPrintDetails(TransType, e.Item.Tag.ToString(), txtVSeries.Text, txtVNumber.Text);
        }

        #endregion

        #region Voucher states

        /// <summary>
        /// Checks, in this order, that a number and series are present, that the voucher exists and
        /// that its branch is assigned to the user. Each failure shows its own message, and the
        /// last two also empty the number and return focus to it. VSeries is reset here from the
        /// lookup or the text box, so later loads, edits and deletes use the series shown.
        /// </summary>
        private bool CheckView()
        {
            VSeries = AllowMVSeries == 1 ? LUEVSeries.Text : txtVSeries.Text;
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(VSeries))
            {
                XtraMessageBox.Show("Please Enter Voucher Number", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (!objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), VSeries))
            {
                XtraMessageBox.Show("Record Not Found", this.Text);
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            if (!objTC.VerifyBranchDataExistOrNot(Convert.ToInt32(txtVNumber.Text), VSeries))
            {
                XtraMessageBox.Show("Branch not Assigned to this User ", this.Text);
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Locks or unlocks the general controls, the comments, the series lookup and both bill
        /// grids. The controller receives "E" or "V" to set the other-info fields, the segments and
        /// the toolbar buttons to match.
        /// </summary>
        private void SetEditable(bool Editable)
        {
            foreach (Control ctrl in lstC)
                ctrl.Enabled = Editable;
            foreach (Control ctrl in new Control[] { txtComment1, txtComment2, txtComment3, txtComment4, txtComment5, LUEVSeries })
                ctrl.Enabled = Editable;
            foreach (GridView view in new GridView[] { gviewreceipt, GVBillsPayable })
                view.OptionsBehavior.ReadOnly = !Editable;
            string bt = Editable ? "E" : "V";
            objTC.ViewEditOtherInfo(txtEdOther1, txtEdOther2, txtEdOther3, txtEdOther4, txtEdOther5, txtEdOther6, txtEdOther7, txtEdOther8, txtEdOther9, txtEdOther10, bt);
            objTC.ViewEditSegments(LUEDiv, LUEDep, LUEProject, LUEPC, LUECC, bt, TransType);
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, brmSMS, btnEdit, bt);
        }

        /// <summary>
        /// The shown voucher becomes read-only; IsUpdate is true, so a later Edit and Save goes out
        /// as an update of this voucher.
        /// </summary>
        private void ViewMode()
        {
            SetEditable(false);
            IsUpdate = true;
        }

        /// <summary>
        /// The voucher number box is disabled so the number cannot change during an open edit, and
        /// IsEdit makes txtVNumber_Leave skip reloading the voucher.
        /// </summary>
        private void EditMode()
        {
            SetEditable(true);
            txtVNumber.Enabled = false;
            IsUpdate = true;
            IsEdit = true;
            dateEdit.Focus();
        }

        /// <summary>
        /// Returns the form to a blank new voucher. The flags and TransId are reset first, so the
        /// next save is a new voucher with a fresh TransId. The lookups go back to their "Select"
        /// entry, the currency to the company currency and the exchange rate to 1.
        /// </summary>
        private void Clear()
        {
            check = false;
            IsUpdate = false;
            IsEdit = false;
            IsClearData = false;
            IsDateChange = false;
            IsAccountEdit = false;
            ISExecutiveChange = false;
            TransId = string.Empty;
            SetEditable(true);
            // The buttons are set again with "C", replacing the "E" state that SetEditable has
            // just given them.
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, brmSMS, btnEdit, "C");
            txtVNumber.Enabled = true;
            txtVNumber.Text = string.Empty;
            lblDisplayVNO.Visible = false;
            // The date is set by the financial-year rule, and the instrument date follows it.
            objFC.FinancialYearDateValidation(dateEdit);
            dateEdit1.DateTime = dateEdit.DateTime;
            foreach (LookUpEdit lue in new LookUpEdit[] { lueAc, lueExecutive, lueCashAccount, LUEDiv, LUEDep, LUEProject, LUEPC, LUECC })
                lue.EditValue = lue.Properties.GetKeyValueByDisplayText("Select");
            lueCurrency.EditValue = lueCurrency.Properties.GetKeyValueByDisplayText(lueCurrency.Properties.GetDisplayText(FrmLogin.ComCurrency));
            txtExchangeRate.Text = "1";
            txtAmount.Text = "0.00";
            foreach (TextEdit txt in new TextEdit[] { txtBillref, txtRemarks, txtInstrumentName, txtInstrumentDetails, txtComment1, txtComment2, txtComment3, txtComment4, txtComment5,
                txtEdOther1, txtEdOther2, txtEdOther3, txtEdOther4, txtEdOther5, txtEdOther6, txtEdOther7, txtEdOther8, txtEdOther9, txtEdOther10 })
                txt.Text = string.Empty;
            // A grid is emptied only when it is bound to a DataTable; a grid with any other source
            // is left as it is.
            foreach (DevExpress.XtraGrid.GridControl grid in new DevExpress.XtraGrid.GridControl[] { gridreceipt, GCBillsPayable })
            {
                DataTable dtGrid = grid.DataSource as DataTable;
                if (dtGrid != null)
                    dtGrid.Rows.Clear();
            }
            // The branch lookup is not reset, so its handler is run directly to take the series of
            // the branch still selected; IsUpdate is already false at this point, so the handler
            // does its work.
            lueBranch_EditValueChanged(lueBranch, EventArgs.Empty);
            // The label shows the highest voucher number of the series, which pedBackward starts
            // from on a new voucher.
            lblMVno.Text = objCMC.GetMaxNumberDetails(TransType, VSeries).ToString();
            SummaryCal();
            tcReceipts.SelectedTabPage = tbReceipts;
            dateEdit.Focus();
        }

        /// <summary>
        /// Opens the typed voucher unless the box is empty or an edit is open. Only when CheckView
        /// passes and GetViewData succeeds does the form go to view mode, show the number in
        /// lblDisplayVNO and move focus to the Edit button.
        /// </summary>
        private void txtVNumber_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtVNumber.Text) || IsEdit)
                return;
            check = CheckView();
            if (check && GetViewData())
            {
                ViewMode();
                lblDisplayVNO.Visible = true;
                lblDisplayVNO.Text = txtVNumber.Text;
                if (btnEdit.Links.Count > 0)
                    btnEdit.Links[0].Focus();
            }
        }

        /// <summary>
        /// Steps back one voucher. While a voucher is shown, the step is from its number, so 5
        /// opens 4; on a new voucher it opens the latest one, the number in lblMVno, for example
        /// 12. A result of 0, from voucher 1 or from text that does not parse, gives the
        /// first-record message.
        /// </summary>
        private void pedBackward_Click(object sender, EventArgs e)
        {
            int vno;
            int.TryParse(IsUpdate ? txtVNumber.Text : lblMVno.Text, out vno);
            vno = IsUpdate ? vno - 1 : vno;
            if (vno > 0)
            {
                // IsEdit is cleared so that txtVNumber_Leave, called directly here, does not skip
                // the load.
                IsEdit = false;
                txtVNumber.Text = vno.ToString();
                txtVNumber_Leave(txtVNumber, e);
            }
            else
                XtraMessageBox.Show("This is frist Record", this.Text);
        }

        /// <summary>
        /// Steps forward only while a voucher is shown and only up to the series' highest number,
        /// so showing 7 with a maximum of 7 gives the last-record message. On a new voucher it
        /// always gives that message.
        /// </summary>
        private void pedForward_Click(object sender, EventArgs e)
        {
            int vno;
            int.TryParse(txtVNumber.Text, out vno);
            if (IsUpdate && vno + 1 <= objCMC.GetMaxNumberDetails(TransType, VSeries))
            {
                IsEdit = false;
                txtVNumber.Text = (vno + 1).ToString();
                txtVNumber_Leave(txtVNumber, e);
            }
            else
                XtraMessageBox.Show("This is Last Record", this.Text);
        }

        #endregion

        #region Save and delete

        /// <summary>
        /// Turns a lookup value into the string that is saved; null or DBNull becomes "-1", the
        /// value that SaveInfo treats as nothing chosen.
        /// </summary>
        private static string Value(object EditValue)
        {
            return EditValue == null || EditValue == DBNull.Value ? "-1" : Convert.ToString(EditValue);
        }

        /// <summary>
        /// Checks in order: the date lock for this role and type; the branch, account, cash account
        /// and a positive amount; then the user's confirmation. Any failure, or a No, returns false
        /// with nothing sent. Every section is serialized under its own key in one JObject and sent
        /// in a single InsertGeneralReceiptsAndPayments call.
        /// </summary>
        private bool SaveInfo()
        {
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return false;
            decimal Amount;
            // Text that does not parse leaves Amount at 0, which fails the check below.
            decimal.TryParse(txtAmount.Text, out Amount);
            if (Value(lueBranch.EditValue) == "-1" || Value(lueAc.EditValue) == "-1" || Value(lueCashAccount.EditValue) == "-1" || Amount <= 0)
            {
                XtraMessageBox.Show("Please Enter Branch, Account, Cash Account and Amount", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            string Comment = string.Empty;
            // An update needs a comment, and cancelling the comment dialog cancels the save. A new
            // voucher gets a fresh TransId and the number after the series' current maximum, so a
            // maximum of 41 gives 42, which the closing message shows.
            if (IsUpdate)
            {
                FrmUpdateComment frmUpdateComment = new FrmUpdateComment();
                frmUpdateComment.ShowDialog();
                if (!frmUpdateComment.Status)
                    return false;
                Comment = frmUpdateComment.Comment;
            }
            else
            {
                TransId = Guid.NewGuid().ToString();
                VNumber = objCMC.GetMaxNumberDetails(TransType, VSeries) + 1;
            }
            // The executive comes from CSlueExecutive only when the feature entry with Id 140001
            // exists and its Status is true; otherwise it comes from lueExecutive.
            string Executive = FrmMainForm.lstFCDEnt.Find(p => p.Id == 140001) != null && FrmMainForm.lstFCDEnt.Find(p => p.Id == 140001).Status ? Value(CSlueExecutive.EditValue) : Value(lueExecutive.EditValue);
            // The exchange rate defaults to 1 when the box is empty.
            LstSaveGeneralInfoDetails = objTC.InsertGeneralInfoDetail(TransId, dateEdit.DateTime.Date, Value(lueBranch.EditValue), Value(lueCurrency.EditValue), string.IsNullOrEmpty(txtExchangeRate.Text) ? 1 : Convert.ToDecimal(txtExchangeRate.Text),
                Value(lueAc.EditValue), Executive, txtBillref.Text, txtRemarks.Text, IsUpdate);
            LstSavePaymentDetails = new C10001_PaymentDetailsEntity()
            {
                TransId = TransId, AccountId = Value(lueCashAccount.EditValue), Customer = Value(lueAc.EditValue), Amount = Amount, PaymentMode = Value(luePaymentMode.EditValue),
                PaymentType = Value(lueCashMode.EditValue), TransferType = Value(lueTransferType.EditValue), InstrumentNo = txtInstrumentName.Text, InstrumentDate = dateEdit1.DateTime.Date,
                InstrumentDetails = txtInstrumentDetails.Text, RowId = Guid.NewGuid().ToString(), BodySerialNo = 0, CompanyId = FrmLogin.CompanyId
            };
            // The segment row takes the payment row's RowId, which ties the two rows together.
            LstSaveSegmentsDetails = new C10001_Segments_DetailsEntity()
            {
                TransId = TransId, Division = Value(LUEDiv.EditValue), Department = Value(LUEDep.EditValue), Project = Value(LUEProject.EditValue),
                ProfitCenter = Value(LUEPC.EditValue), CostCenter = Value(LUECC.EditValue), RowId = LstSavePaymentDetails.RowId, BodySerialNo = "0"
            };
            LstSaveCommentsDetails = objImp.InsertCommentsDetail(TransId, gridreceipt, IsUpdate);
            LstSaveOtherInfoDetails = objTC.InsertOtherInfoDetails(txtEdOther1.Text, txtEdOther2.Text, txtEdOther3.Text, txtEdOther4.Text, txtEdOther5.Text, txtEdOther6.Text, txtEdOther7.Text, txtEdOther8.Text, txtEdOther9.Text, txtEdOther10.Text, TransType);
            LstSaveOtherInfoDetails.TransId = TransId;
            // Towards-bill details come from both grids, with the payable grid under TransType
            // plus "BillsPayable", and are merged into one list; the pending-adjusted details are
            // merged the same way.
            LstSaveTowardsBillAdjustedDetails = objTC.InsertTbaDetails(TransType, gridreceipt, IsUpdate);
            LstSaveTowardsBillAdjustedDetails.AddRange(objTC.InsertTbaDetails(TransType + "BillsPayable", GCBillsPayable, IsUpdate));
            LstSaveBillPendingAdjustedDetails = objTC.InsertBillPendingAdjustedDetails(gridreceipt, IsUpdate, dateEdit.DateTime.Date);
            LstSaveBillPendingAdjustedDetails.AddRange(objTC.InsertBillPendingAdjustedDetails(GCBillsPayable, IsUpdate, dateEdit.DateTime.Date));
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            // Action "101" saves a new voucher and "103" updates one; an update carries the shown
            // voucher number, and a new voucher carries 0.
            objGeneralHeaderEntity.Action = IsUpdate ? "103" : "101";
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = VSeries;
            objGeneralHeaderEntity.VNumber = IsUpdate ? Convert.ToInt32(txtVNumber.Text) : 0;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = Comment;
            // A voucher dated today is stamped with the current time; any other date gets midnight
            // of that day, so a voucher dated the 3rd and entered on the 5th gets the 3rd at
            // 00:00.
            objGeneralHeaderEntity.InDate = dateEdit.DateTime.Date == DateTime.Now.Date ? DateTime.Now : dateEdit.DateTime.Date;
            JObject job = new JObject();
            job.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            job.Add("GeneralInfoDetails", JsonConvert.SerializeObject(LstSaveGeneralInfoDetails));
            job.Add("PaymentDetails", JsonConvert.SerializeObject(LstSavePaymentDetails));
            job.Add("SegmentsDetails", JsonConvert.SerializeObject(LstSaveSegmentsDetails));
            job.Add("CommentsDetails", JsonConvert.SerializeObject(LstSaveCommentsDetails));
            job.Add("OtherInfoDetails", JsonConvert.SerializeObject(LstSaveOtherInfoDetails));
            job.Add("TowardsBillAdjustedDetails", JsonConvert.SerializeObject(LstSaveTowardsBillAdjustedDetails));
            job.Add("BillPendingAdjustedDetails", JsonConvert.SerializeObject(LstSaveBillPendingAdjustedDetails));
            job.Add("LedgerDetails", JsonConvert.SerializeObject(LstSaveLedgerDetails));
            job.Add("AccountLedgerDetails", JsonConvert.SerializeObject(LstSaveAccountLedgerDetails));
            job.Add("BillsPendingDetails", JsonConvert.SerializeObject(LstSaveBillsPendingDetails));
            objTC.InsertGeneralReceiptsAndPayments(job);
            XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + VSeries + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString()), this.Text);
            // IsClearData is set only after the save call returns, so tbtnSave_ItemClick clears
            // the form only after a completed save.
            IsClearData = true;
            return true;
        }

        private void tbtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SaveInfo() && IsClearData)
                Clear();
        }

        /// <summary>
        /// Edit needs edit rights for this type, an unlocked date and a voucher that passes
        /// CheckView; only then does EditMode unlock the form.
        /// </summary>
        private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!objUC.GetEditStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType) && CheckView())
                EditMode();
        }

        /// <summary>
        /// Delete needs delete rights, an unlocked date and a voucher that passes CheckView. The
        /// voucher goes to DeleteInfoNew as a one-item list of TransId, series and number, and the
        /// form is cleared only when that call returns true.
        /// </summary>
        private void tbtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!objUC.GetDeleteStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType) || !CheckView())
                return;
            List<DeleteVouchers> LstTransId = new List<DeleteVouchers>();
            LstTransId.Add(new DeleteVouchers { TransId = TransId, VSeries = VSeries, VNumber = Convert.ToInt32(txtVNumber.Text) });
            if (DeleteInfoNew(LstTransId))
            {
                XtraMessageBox.Show("  Data " + VSeries + " " + txtVNumber.Text + " is  deleted", this.Text);
                Clear();
            }
        }

        private void tbtnClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            Clear();
        }

        #endregion

        #region General info

        /// <summary>
        /// The flag is raised only for user edits, not while check marks a load.
        /// </summary>
        private void txtAmount_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                IsAmountChange = true;
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
            if (!check && IsAmountChange)
            {
                IsAmountChange = false;
                decimal Amount;
                // Normalises the amount to two decimals, so "12.5" becomes "12.50" and unparsable
                // text becomes "0.00"; the totals are then recomputed.
                txtAmount.Text = decimal.TryParse(txtAmount.Text, out Amount) ? Amount.ToString("0.00") : "0.00";
                SummaryCal();
            }
        }

        private void lueAc_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                IsAccountEdit = true;
        }

        /// <summary>
        /// The party's executive and its pending bills, receivable and payable, are brought in
        /// once the account is chosen.
        /// </summary>
        private void lueAc_Leave(object sender, EventArgs e)
        {
            // Runs only after a user change of account, and the flag is dropped first so a second
            // Leave does nothing.
            if (check || !IsAccountEdit)
                return;
            IsAccountEdit = false;
            // With no account chosen, the executive and the bills are left as they are.
            if (Value(lueAc.EditValue) == "-1")
                return;
            string strExecValue = objTC.GetExcutives(Convert.ToString(lueAc.EditValue));
            // The executive found for the account is matched through its display text to set the
            // lookup's key.
            lueExecutive.EditValue = lueExecutive.Properties.GetKeyValueByDisplayText(lueExecutive.Properties.GetDisplayText(strExecValue));
            LoadPendingBills();
        }

        /// <summary>
        /// Fills the receivable grid with bills of RetriveBillType and the payable grid with bills
        /// of BillType, both for the same branch, account, executive and date, then recomputes the
        /// totals.
        /// </summary>
        private void LoadPendingBills()
        {
            objTC.GetBillPharmaPendingDetails(gridreceipt, gviewreceipt, Value(lueBranch.EditValue), Value(lueAc.EditValue), Value(lueExecutive.EditValue), dateEdit.DateTime.Date, RetriveBillType, TransId, IsUpdate);
            objTC.GetBillPharmaPendingDetails(GCBillsPayable, GVBillsPayable, Value(lueBranch.EditValue), Value(lueAc.EditValue), Value(lueExecutive.EditValue), dateEdit.DateTime.Date, BillType, TransId, IsUpdate);
            SummaryCal();
        }

        private void lueExecutive_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                ISExecutiveChange = true;
        }

        // The pending bills are those of the chosen executive.
        private void lueExecutive_Leave(object sender, EventArgs e)
        {
            // Bills reload only after a user change of executive and only when an account is
            // chosen.
            if (check || !ISExecutiveChange)
                return;
            ISExecutiveChange = false;
            if (Value(lueAc.EditValue) != "-1")
                LoadPendingBills();
        }

        /// <summary>
        /// Remarks is the last general field, so leaving it brings up the bills tab, except while a
        /// voucher is loading.
        /// </summary>
        private void txtRemarks_Leave(object sender, EventArgs e)
        {
            if (!check)
                tcReceipts.SelectedTabPage = tbReceipts;
        }

        #endregion

        #region Menu items

        private void tbtnConfig_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The menu's own links do the work; a click on the menu only opens them.
        }

        /// <summary>
        /// After the dialog closes, the renames are read again and applied to the labels, so
        /// changes show without reopening the form.
        /// </summary>
        private void brConfig_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmConfigureSettings frm = new FrmConfigureSettings(TransType, lstl, "GI", Segmentslstl, "SI", OIlstl, "OI", tabLst, "tcReceipts",
                exLst, string.Empty, exLst1, string.Empty, lstComponentRenameEntity, lstTransactionHideColumnsEntity, lstReadOnly, lstRequired);
            frm.ShowDialog();
            lstComponentRenameEntity = objFC.GetComponentRename(TransType);
            objFC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
        }

        /// <summary>
        /// After a Yes, stores the current column widths of both bill grids for this transaction
        /// type and user.
        /// </summary>
        private void brFixSizeColumns_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Do you want to FixSize ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                objFC.InsertFixAllColumnsSizes(gridreceipt, gviewreceipt, TransType, FrmLogin.LogInUserId);
                objFC.InsertFixAllColumnsSizes(GCBillsPayable, GVBillsPayable, TransType, FrmLogin.LogInUserId);
            }
        }

        /// <summary>
        /// Builds the sample query for the receipt print design, joining payment, voucher-number
        /// and general-info rows on TransId for one series and number. The query runs with the
        /// shown series and number, or with number 1 when the box does not hold a number, and both
        /// the query text and its result go to CreateReportDesign.
        /// </summary>
        private void brAddPrintFormat_ItemClick(object sender, ItemClickEventArgs e)
        {
            StringBuilder rptQrystr = new StringBuilder();
            rptQrystr.AppendLine(" select convert(nvarchar(50), g.Date,105)[Date],td.VSeries+' '+CONVERT(nvarchar(50),td.Vnumber)[VNO],dbo.GetNamebyId(g.Branch)[Branch] ");
            rptQrystr.AppendLine(" ,dbo.GetNamebyId(g.AccountId)[Account],dbo.GetNamebyId(pd.AccountId)[Cash Account],pd.Amount,pd.InstrumentNo,pd.InstrumentDate,pd.InstrumentDetails,g.BillReference,g.Remarks ");
            rptQrystr.AppendLine(" from [10001_PaymentDetails] pd inner join [10001_TransIDDetails] td on pd.TransId=td.TransId inner join [10001_GeneralInfoDetails] g on g.TransId=pd.TransId ");
            rptQrystr.AppendLine(" where td.Vseries=@VS and td.vnumber=@VN ");
            int vno;
            if (!int.TryParse(txtVNumber.Text, out vno))
                vno = 1;
            DataSet ds = new DataSet();
            ds.Tables.Add(objTC.GetDataTableUsingParams(rptQrystr.ToString(), new SqlParameter("@VS", txtVSeries.Text ?? string.Empty), new SqlParameter("@VN", vno)));
            objPD.CreateReportDesign(rptQrystr.ToString(), ds, TransType);
        }

        // The second "Add Print Format" item of the print menu adds the same design.
        private void brAddPrintFormatNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            brAddPrintFormat_ItemClick(sender, e);
        }

        /// <summary>
        /// Selects the page and gives it focus; each caller then focuses the first field of that
        /// page.
        /// </summary>
        private void ShowTab(DevExpress.XtraTab.XtraTabPage Page)
        {
            tcReceipts.SelectedTabPage = Page;
            Page.Focus();
        }

        private void brBills_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowTab(tbReceipts);
            gviewreceipt.Focus();
        }

        private void brOtherInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowTab(tbOtherInfo);
            txtEdOther1.Focus();
        }

        private void brSegments_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowTab(tbSegments);
            LUEDiv.Focus();
        }

        private void brComments_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowTab(tbComments);
            txtComment1.Focus();
        }

        private void tbtnReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The report of 10001_PaymentDetails' rows of the PaymentMode (luePaymentMode) and PaymentType (lueCashMode)
            // chosen, as ReportController passes them: 313002 (1, 1), 313003 (1, 2), 313004 (2, 1), 313005 (2, 2).
            string PaymentMode = Value(luePaymentMode.EditValue), PaymentType = Value(lueCashMode.EditValue);
            string ReportName = PaymentMode == "2" ? (PaymentType == "2" ? "313005" : "313004") : (PaymentType == "2" ? "313003" : "313002");
            // The viewer is kept in FrmMainForm's shared field and opens as a child window of the
            // main form.
            FrmMainForm.objFrmReportViewer = new FrmReportViewer(ReportName, this.Text);
            FrmMainForm.objFrmReportViewer.Text = this.Text;
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
        }

        #endregion
    }
}
