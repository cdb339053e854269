/*
 * Handles the view-mode and editing behaviour of the membership registration form. A grid key
 * handler deletes rows and, on Ctrl+N, opens a new-master dialog and then reloads the form data to
 * refresh the village lookups. ViewMode locks every editor and grid and sets IsDelete, which
 * switches that key handler off. GetRenames and GetTransalateText relabel layout groups, tabs and
 * grids from tables 3 and 8 of dsMilkData, so that data set must already be loaded. The Edit
 * button checks rights, then scroll-adjustment and membership-assignment conditions, and otherwise
 * relies on CheckView to confirm the voucher number, series and branch before calling EditMode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TestWebApi;

using Entities;
using BRAROLIO;

namespace BRAROLIO
{
    public partial class FrmMemberShipRegistration : DevExpress.XtraEditors.XtraForm
    {
        #region 11/06/2013

        /// <summary>
        /// Grid keyboard shortcuts work only while the form is editable. Shift+Delete removes the
        /// selected rows. Ctrl+N on a column whose Tag is set creates a new master entry and
        /// reloads the lookups.
        /// </summary>
        private void GridMSR_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // ViewMode sets IsDelete to true, so in view mode every key passes through to the
            // grid's default handling.
            if (IsDelete == false)
            {
                GridView view = (sender as GridControl).FocusedView as GridView;

                // KeyData includes the modifier keys, so only the exact Shift+Delete combination
                // matches; Ctrl+Shift+Delete does not.
                if (e.KeyData == (Keys.Shift | Keys.Delete))
                {
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }
                if (e.KeyData == (Keys.Control | Keys.N))
                {
                    
                    // The column Tag holds the key passed to FrmNewMaster; columns with no Tag, or
                    // an empty one, ignore Ctrl+N.
                    if ((view.FocusedColumn.Tag != null) && (!string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString())))
                    {
                        gridMSR.ProcessGridKey -= new KeyEventHandler(GridMSR_ProcessGridKey);

                        newMst = new FrmNewMaster((view.FocusedColumn.Tag.ToString()));
                        newMst.ShowDialog();
                        // A fresh header is built to request the form-load data again, with an
                        // empty series, VNumber fixed at 101, and an empty branch when the branch
                        // lookup holds null or DBNull.
                        objGeneralHeaderEntity = new GeneralHeaderEntity();
                        objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
                        objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                        objGeneralHeaderEntity.TransType = TransType;
                        objGeneralHeaderEntity.VSeries = "";
                        objGeneralHeaderEntity.VNumber = 101;
                        objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                        // Only the date part is sent, in month-day-year order with dashes.
                        objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy"); ;
                        objGeneralHeaderEntity.Branch = lueBranch.EditValue == System.DBNull.Value || lueBranch.EditValue == null ? "" : Convert.ToString(lueBranch.EditValue);
                        objGeneralHeaderEntity.PostAccount = "";
                        JObject o1 = new JObject();
                        // The header is serialized to a string first, so "Header" carries a JSON
                        // string value, not a nested object.
                        o1.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                        // dsMilkData is replaced as a whole, so later readers such as GetRenames
                        // and GetTransalateText see this newly loaded set.
                        dsMilkData = new DataSet();
                        dsMilkData = objjMilkCC.GetFormLoadMemberShipRegistration(o1);
                        // Table 11 refills the repVillageName repository, so an entry just created
                        // in the dialog appears in the column's dropdown.
                        objTC.loadMasterRepositoryItemLookUpEdit(dsMilkData.Tables[11], 1010, repVillageName, TransType);
                        // The open editor holds its own data source, so when the VN column's
                        // lookup editor is active it is reloaded as well.
                        if ((view.FocusedColumn.FieldName == "VN") && (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit))
                        {
                            // The current VN cell value is used, with "-1" when the cell is null
                            // or DBNull; the cast expects the cell to hold a string.
                            string Collectionid = (string)((view.GetFocusedRowCellValue("VN") == null) || view.GetFocusedRowCellValue("VN") == System.DBNull.Value ? "-1" : view.GetFocusedRowCellValue("VN"));
                            // An editor with no value is reloaded with "-1" instead of the cell's
                            // collection id.
                            if ((view.ActiveEditor as DevExpress.XtraEditors.LookUpEdit).EditValue != null)
                            {
                                objTC.loadMasterLookUpEdits(dsMilkData.Tables[11],1010 , view.ActiveEditor as DevExpress.XtraEditors.LookUpEdit, TransType, Collectionid);
                            }
                            else
                            {
                                objTC.loadMasterLookUpEdits(dsMilkData.Tables[11], 1010, view.ActiveEditor as DevExpress.XtraEditors.LookUpEdit, TransType, "-1");
                            }
                            objTC.HideMasterLookUpEditColumns(view.ActiveEditor as DevExpress.XtraEditors.LookUpEdit);
                        }
                        e.Handled = true;
                        gridMSR.ProcessGridKey += new KeyEventHandler(GridMSR_ProcessGridKey);
                        
                            
                        }

                }


                
            }
        }

        //Get User Define Decimal Rounding value.
        public void GetUserSetDecimalRoundOffValue(DevExpress.XtraEditors.TextEdit text)
        {
            text.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            text.Properties.DisplayFormat.FormatString = "N" + 0;
            text.Properties.NullText = "0";
            text.Properties.EditFormat.FormatType = FormatType.Numeric;
            text.Properties.Mask.EditMask = "N" + 0;
            text.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // The numeric mask also acts as the display format, so the N0 mask governs display as
            // well as editing.
            text.Properties.Mask.UseMaskAsDisplayFormat = true;
        }

        /// <summary>
        /// Puts the whole form into read-only view: it disables the editors and buttons, locks both
        /// grids against editing, adding and deleting, and switches the toolbar to view buttons.
        /// </summary>
        private void ViewMode()
        {
            peRationNumber.Enabled = false;
            pePanNo.Enabled = false;
            peVoterID.Enabled = false;
            peAadharNo.Enabled = false;
            btnAadharNo.Enabled = false;
            btnRationNumber.Enabled = false;
            btnVoterId.Enabled = false;
            btnPanNo.Enabled = false;
            deDate.Enabled = false;
            dePurchasedDate.Enabled = false;
            lueBranch.Enabled = false;
            lueCustomerType.Enabled = false;
            txtCustomerCode.Enabled = false;
            txtMemberShip.Enabled = false;
            txtSal.Enabled = false;
            txtName.Enabled = false;
            lueDirector.Enabled = false;
            lueCategory.Enabled = false;
            txtNoOfShares.Enabled = false;
            txtValue.Enabled = false;
            txtTotalShareValue.Enabled = false;
            txtEntranceFee.Enabled = false;
            txtAmount1.Enabled = false;
            txtAmount2.Enabled = false;
            txtRemarks.Enabled = false;
            txtMemberShip.Enabled = false;
            lupGiCustomerCode.Enabled = false;
            txtSal1.Enabled = false;
            txtRelationName.Enabled = false;
            txtAddress1.Enabled = false;
            txtAddress2.Enabled = false;
            txtAddress3.Enabled = false;
            lueCity.Enabled = false;
            lueTaluk.Enabled = false;
            txtPIN.Enabled = false;
            lueDistrict.Enabled = false;
            lueState.Enabled = false;
            lueCountry.Enabled = false;
            txtContactPerson.Enabled = false;
            txtTelephone.Enabled = false;
            txtMobile1.Enabled = false;
            txtMobile2.Enabled = false;
            txtEmail.Enabled = false;
            txtAge.Enabled = false;
            deDOB.Enabled = false;
            lueGender.Enabled = false;
            lueCaste.Enabled = false;
            lueSubCaste.Enabled = false;
            lueReligion.Enabled = false;
            txtAadharNo.Enabled = false;
            txtPANNo.Enabled = false;
            txtAge.Enabled = false;
            txtDividentBalance.Enabled = false;
            lueFarmerType.Enabled = false;
            lueCitizenType.Enabled = false;
            txtNomineeName.Enabled = false;
            txtAge1.Enabled = false;
            deDateOfBirth.Enabled = false;
            txtSal2.Enabled = false;
            txtRelation.Enabled = false;
            txtOthers1.Enabled = false;
            txtOthers2.Enabled = false;
            txtCustomer.Enabled = false;
            txtRName.Enabled = false;
            txtAdd1.Enabled = false;
            txtAdd2.Enabled = false;
            txtAdd3.Enabled = false;
            txtNName.Enabled = false;
            txtRltn.Enabled = false;
            txtO1.Enabled = false;
            txtO2.Enabled = false;
            txtCtPerson.Enabled = false;
            txtVoterID.Enabled = false;
            // These two controls are made read-only rather than disabled.
            Customer.ReadOnly = true;
            Signature.ReadOnly = true;
            txtOldMemberNo.Enabled = false;
            // Setting IsDelete disables GridMSR_ProcessGridKey's shortcuts while the form is in
            // view mode.
            IsDelete = true;
            LUEVSeries.Enabled = false;
            IsUpdate = true;
            memoEdit2.Enabled = false;

            txtCity.Enabled = false;
            txtTaluk.Enabled = false;
            txtDistrict.Enabled = false;
            txtCountry.Enabled = false;
            txtState.Enabled = false;
            txtGender.Enabled = false;
            txtFarmerType.Enabled = false;
            txtCaste.Enabled = false;
            txtSubCaste.Enabled = false;
            txtReligion.Enabled = false;
            txPin.Enabled = false;
            txtTelPhone.Enabled = false;
            txtM1.Enabled = false;
            txtM2.Enabled = false;
            txtmail.Enabled = false;
            dateDOB.Enabled = false;
            deDOBirth.Enabled = false;
            txAge.Enabled = false;
            txAge1.Enabled = false;
            txPanNo.Enabled = false;
            txAdharno.Enabled = false;
            memoEdit1.Enabled = false;


            txtTotal.Enabled = false;


            txtRationNumber.Enabled = false;
            txtLRationNumber.Enabled = false;
            chkseniorcitizen.Enabled = false;
            // The "V" argument sets the toolbar buttons to their view state.
            objTC.ViewEditButton2(txtVNumber, brSave, brClear, brPrint, brConfig, brHelp, brRefresh, brSms, brEdit, "V");

            // The scroll-details bar item is shown only when either of the two
            // FrmMainForm.lstFCDEnt entries has Status true; brEdit_Click checks the same pair.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == 130023).Status)
            {
                ShowScrolDetails.Visibility = BarItemVisibility.Always;
            }
            else
            {
                ShowScrolDetails.Visibility = BarItemVisibility.Never;
            }


            // Read-only alone does not stop row insertion or deletion through the grid's built-in
            // options, so those are switched off explicitly for both grids.
            gviewMSR.OptionsBehavior.ReadOnly = true;
            gviewMSR.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gviewMSR.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gdvBankDetails.OptionsBehavior.ReadOnly = true;
            gdvBankDetails.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gdvBankDetails.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;

            xtraTabControl1.Cursor = Cursors.Hand;


        }

        /// <summary>
        /// Applies user-defined captions from dsMilkData.Tables[3] to each layout group, the tab
        /// control and both grids, each looked up under its own key. When no rename rows exist,
        /// nothing changes.
        /// </summary>
        private void GetRenames()
        {

            lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
            lstComponentRenameEntity = objTC.GetComponentRename(dsMilkData.Tables[3]);
            if (lstComponentRenameEntity.Count > 0)
            {
                objTC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
                objTC.GetUserDeineName(Sharelstl, "ShareDetails", lstComponentRenameEntity);
                objTC.GetUserDeineName(lstAddressL, "AddressDetails", lstComponentRenameEntity);
                // PersonalLstL is a method call, so its result is obtained at this point rather
                // than read from a field.
                objTC.GetUserDeineName(PersonalLstL(), "PersonalDetails", lstComponentRenameEntity);
                objTC.GetUserDeineName(lstNomineeL, "NomineeDetails", lstComponentRenameEntity);
                objTC.GetUserDeineName(xtraTabControl1, "xtraTabControl1", lstComponentRenameEntity);
                objTC.GetUserDeineName(gviewMSR, "Property Details", lstComponentRenameEntity);
                objTC.GetUserDeineName(gdvBankDetails, "Bank Details", lstComponentRenameEntity);
            }

        }

        /// <summary>
        /// Works like GetRenames, but takes translated texts from dsMilkData.Tables[8] and applies
        /// them under the same set of keys.
        /// </summary>
        public void GetTransalateText()
        {

            List<TranslateTextDetailsEntity> lstTranslateTextEntity = objTC.getTranslateTextDetails(dsMilkData.Tables[8]);
            if (lstTranslateTextEntity.Count > 0)
            {
                objTC.GetTranslateText(lstl, "GI", lstTranslateTextEntity);
                objTC.GetTranslateText(Sharelstl, "ShareDetails", lstTranslateTextEntity);
                objTC.GetTranslateText(lstAddressL, "AddressDetails", lstTranslateTextEntity);
                objTC.GetTranslateText(PersonalLstL(), "PersonalDetails", lstTranslateTextEntity);
                objTC.GetTranslateText(lstNomineeL, "NomineeDetails", lstTranslateTextEntity);
                objTC.GetTranslateText(xtraTabControl1, "xtraTabControl1", lstTranslateTextEntity);
                objTC.GetTranslateText(gviewMSR, "Property Details", lstTranslateTextEntity);
                objTC.GetTranslateText(gdvBankDetails, "Bank Details", lstTranslateTextEntity);
            }
        }
        #region------------ButtonClickEvents---------------------------
        /// <summary>
        /// Edit requires edit rights for TransType. It then passes through the scroll and
        /// membership checks before CheckView decides whether EditMode runs.
        /// </summary>
        private void brEdit_Click(object sender, EventArgs e)
        {
            // ConditionalEdit is reset on every click, so it ends up true only when the user
            // confirms one of the override prompts below.
            ConditionalEdit = false;
            bool returnHere =  objTC.GetEditStatusForms(TransType);
            if(returnHere==false)
            {
                XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // When either feature entry is on, the scroll-adjustment check runs before the
                // membership check.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == 130023).Status)
                {
                    // Only a positive ScrollNumber with adjusted scroll rows for TransId triggers
                    // this prompt. The method returns whatever the answer, so the membership check
                    // and CheckView are skipped.
                    if (ScrollNumber > 0)
                    {
                        if (objTC.RetriveScrollAdjuseted(TransId).Count > 0)
                        {
                            if (XtraMessageBox.Show("Scroll Already Adjusted,Do You Want To Edit the Data  ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                ConditionalEdit = true;
                                EditMode();
                                check = false;
                            }
                            
                            return;
                        }
                        
                    }

                    // A false result from checkMemberAlreadyAssigned leads to the "already
                    // assigned" prompt.
                    if (objjMilkCC.checkMemberAlreadyAssigned(txtMemberShip.Text) == false)
                    {
                        if (XtraMessageBox.Show("Membership Already Assigned, Do You Want To Edit the Data  ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            ConditionalEdit = true; ;
                            EditMode();
                            check = false;
                        }
                        
                        // After this prompt, answered either way, the method returns; a confirmed
                        // edit therefore enters EditMode without CheckView.
                        return;
                    }


                }
                else
                {
                    if (objjMilkCC.checkMemberAlreadyAssigned(txtMemberShip.Text) == false)
                    {
                        if (XtraMessageBox.Show("Membership Already Assigned, Do You Want To Edit the Data  ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            ConditionalEdit = true;
                            EditMode();
                            check = false;
                        }
                        
                        return;
                    }
                }

                // Only the plain path, with no prompt triggered, verifies the voucher number,
                // series and branch before editing.
                if (CheckView() == true)
                {
                    EditMode();
                    check = false;
                }


            }
            
            
        }

        

        /// <summary>
        /// Returns true only when the voucher number and series are filled in, the record exists
        /// and its branch is assigned to the user. On each failure it shows a message, and after a
        /// failed lookup it clears the number and focuses it for re-entry.
        /// </summary>
        private bool CheckView()
        {

            // The trimmed comparison also rejects a voucher number made only of spaces, which
            // IsNullOrEmpty lets through.
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.ToString().Trim().ToString() == string.Empty)
            {
                tbtnSave.Enabled = true;
                // The prompt names the field by lblVN's current caption, so it follows any rename
                // applied by GetRenames.
                XtraMessageBox.Show("Please Enter '" + lblVN.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
            {

                // The number text is converted to an integer for the lookup, so it must be numeric
                // here.
                bool ds = objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text.ToString());
                if (ds == false)
                {
                    XtraMessageBox.Show("Record Not Found", TransType);
                    txtVNumber.Text = "";
                    txtVNumber.Focus();
                }

                if (ds == true)
                {
                    // The branch check runs only after the record is found, and its result becomes
                    // the method's result.
                    bool assign = objTC.VerifyBranchDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text.ToString());

                    if (assign == false)
                    {
                        XtraMessageBox.Show("Branch not Assigned to this User ", TransType);
                        txtVNumber.Text = "";
                        txtVNumber.Focus();

                    }
                    
                    return assign;
                }
                else
                {
                    return ds;
                }
            }
        }
        #endregion ---------------ButtonClickEvents
        #endregion
    }
}
