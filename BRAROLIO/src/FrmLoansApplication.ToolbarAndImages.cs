using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Entities;

namespace BRAROLIO
{
    public partial class FrmLoansApplication : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Hidden RowId column of the charges grid. It is created with the form, not inside
        /// CreateGridChargesDetails like the grid itself.
        /// </summary>
        GridColumn chargesrowid = new GridColumn();

        #region General Info
        /// <summary>
        /// Returns the captions of the General Info fields, 17 entries. GIlistControls returns the
        /// matching inputs in the same order, so keep both lists aligned when adding or removing a
        /// field.
        /// </summary>
        public List<LabelControl> GIlistLables()
        {
            return new List<LabelControl> {
                        lblDate,
                        lblLoanDate,
                        lblBranch,
                        lblLoanType,
                        lblMemberNo,
                        lblMemberName,
                        lblDirector,
                        lblLoanAmount,
                        lblTenure,
                        lblIntRate,
                        lblIntType,
                        lblEMIType,
                        lblEMI,
                        lblEmidate,
                        lblPurpose,
                        lblExecutive,
                        lblRemarks
                    };
        }

        /// <summary>
        /// Returns the General Info inputs in the same order as GIlistLables, 17 entries. For the
        /// member number the entry is the panel PnlMemberNo, not the lueMemberNo lookup.
        /// </summary>
        public List<Control> GIlistControls()
        {
            return new List<Control> {
                        deDate,
                        deLoanDate,
                        lueBranch,
                        lueLoanType,
                        PnlMemberNo,
                        lueMemberName,
                        lueDirector,
                        txtLoanAmount,
                        txtTenure,
                        lueIntRate,
                        lueIntType,
                        lueEMIType,
                        txtEMI,
                        deEMIDAte,
                        luePurpose,
                        lueExecutive,
                        txtRemarks
                    };
        }

        /// <summary>
        /// Applies user-defined captions from table 3 of dsLoadData to the tab control, the General
        /// Info labels and the four grids. Each target is keyed by a fixed name ("GI",
        /// "Installments", "Charges", "Guarantors", "Documents"). When the rename list is empty
        /// nothing is touched and the current captions stay.
        /// </summary>
        private void GetRenames()
        {
            lstComponentRenameEntity = objFC.GetComponentRename(dsLoadData.Tables[3]);
            if (lstComponentRenameEntity.Count > 0)
            {
                objFC.GetUserDeineName(tcOpeningDetails, "tcOpeningDetails", lstComponentRenameEntity);
                objFC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
                objFC.GetUserDeineName(gviewInstallments, "Installments", lstComponentRenameEntity);
                objFC.GetUserDeineName(gviewcharges, "Charges", lstComponentRenameEntity);
                objFC.GetUserDeineName(gviewgurantors, "Guarantors", lstComponentRenameEntity);
                objFC.GetUserDeineName(gviewdocument, "Documents", lstComponentRenameEntity);
            }
        }

        /// <summary>
        /// Applies translated text from table 8 of dsLoadData using the same targets and keys as
        /// GetRenames. The one difference is that the tab control is keyed by its runtime Name
        /// rather than a literal. Nothing changes when the translation list is empty.
        /// </summary>
        private void GetTransalateText()
        {
            List<TranslateTextDetailsEntity> lstTranslateText = objUC.getTranslateTextDetails(dsLoadData.Tables[8]);
            if (lstTranslateText.Count > 0)
            {
                objFC.GetTranslateText(tcOpeningDetails, tcOpeningDetails.Name, lstTranslateText);
                objFC.GetTranslateText(lstl, "GI", lstTranslateText);
                objFC.GetTranslateText(gviewInstallments, "Installments", lstTranslateText);
                objFC.GetTranslateText(gviewcharges, "Charges", lstTranslateText);
                objFC.GetTranslateText(gviewgurantors, "Guarantors", lstTranslateText);
                objFC.GetTranslateText(gviewdocument, "Documents", lstTranslateText);
            }
        }
        #endregion

        #region Charges grid
        /// <summary>
        /// Builds the charges grid at run time and places it on the tbCharges tab. The grid is
        /// bound to a new DataTable whose columns mirror the grid columns by FieldName. Calling it
        /// again replaces gridcharges, gviewcharges and dt with new instances.
        /// </summary>
        private void CreateGridChargesDetails()
        {
            gridcharges = new GridControl();
            gridcharges.Name = "Charges";
            gridcharges.Dock = DockStyle.Fill;
            objCol = new List<GridColumn>();

            // The account column and its repository editor get the same Tag value, and the editor
            // is named after the column's field.
            account.Caption = "Account";
            account.FieldName = "account";
            account.Visible = true;
            account.Tag = 100001;
            repaccount.Tag = 100001;
            repaccount.Name = "account";
            account.ColumnEdit = repaccount;
            account.Width = 300;

            charges.Caption = "Charges";
            charges.FieldName = "charges";
            charges.Visible = true;
            charges.ColumnEdit = repcharges;
            charges.Width = 110;

            // RowId is kept in the data table but hidden from the user, so each row can carry its
            // identifier through edits.
            chargesrowid.Caption = "RowID";
            chargesrowid.FieldName = "RowId";
            chargesrowid.Visible = false;

            objCol.Add(account);
            objCol.Add(charges);
            objCol.Add(chargesrowid);
            tbCharges.Controls.Add(gridcharges);

            gviewcharges = new GridView();
            gviewcharges.Name = "Charges";
            gridcharges.MainView = gviewcharges;
            gviewcharges.OptionsView.ShowFooter = true;
            // With ImmediateUpdateRowPosition off, an edited row stays where it is rather than
            // moving at once to its sorted position while the user is still entering charges.
            gviewcharges.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gviewcharges.OptionsFilter.AllowFilterEditor = false;
            gviewcharges.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gviewcharges.OptionsView.ShowGroupPanel = false;
            gviewcharges.OptionsView.ColumnAutoWidth = false;
            gviewcharges.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            gviewcharges.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            gviewcharges.OptionsCustomization.AllowColumnMoving = false;
            gviewcharges.Appearance.HeaderPanel.Font = new Font("Palatino Linotype", 11f);
            gviewcharges.Columns.AddRange(objCol.ToArray());
            gviewcharges.PopupMenuShowing += new PopupMenuShowingEventHandler(Gview_PopupMenuShowing);
            gviewcharges.IndicatorWidth = 25;

            // Only "charges" is typed decimal; account and RowId are strings. The Sum summary
            // needs the numeric column: rows of 100 and 25.5 show 125.50 in the footer under the
            // "{0:n2}" format.
            dt = new DataTable("Charges");
            for (int j = 0; j < objCol.Count; j++)
            {
                dt.Columns.Add(objCol[j].FieldName, objCol[j].FieldName == "charges" ? typeof(decimal) : typeof(string));
            }
            gridcharges.DataSource = dt;
            // The summary is added after the columns are in the view, because Columns["charges"]
            // looks the column up by field name.
            gviewcharges.Columns["charges"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "charges", "{0:n2}");
            gviewcharges.BestFitColumns();
        }
        #endregion

        #region Right click reports
        /// <summary>
        /// Opens the Customer Ledger report for the member the right click was made on. It does
        /// nothing when the clicked value is empty or "-1", the value used for "nothing selected".
        /// The value must parse as an integer for Convert.ToInt32.
        /// </summary>
        private void RightClikViewCustomerLedgerFromDayReport(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ContextMemuClickedValue) && ContextMemuClickedValue != "-1")
            {
                FrmMainForm.objFrmReportViewer = new FrmReportViewer("332005", "Customer Ledger Report");
                FrmMainForm.objFrmReportViewer.Text = "Customer Ledger Report";
                FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                FrmMainForm.objFrmReportViewer.Show();
                // The viewer is shown before its filters are set. Its change handler and View
                // button handler are then called directly, so the report runs with these values as
                // if the user had picked them.
                FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = objTC.GetFromDate();
                FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = objTC.GetTODate();
                FrmMainForm.objFrmReportViewer.lueMemberNo.EditValue = Convert.ToInt32(ContextMemuClickedValue);
                FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lueMemberNo, e);
                FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
            }
        }

        /// <summary>
        /// Opens the Ledger report for the clicked account under the same empty and "-1" guard,
        /// then runs it at once through the viewer's own handlers.
        /// </summary>
        private void RightClikViewLedger(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ContextMemuClickedValue) && ContextMemuClickedValue != "-1")
            {
                FrmMainForm.objFrmReportViewer = new FrmReportViewer("314001", "Ledger Report");
                FrmMainForm.objFrmReportViewer.Text = "Ledger Report";
                FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                FrmMainForm.objFrmReportViewer.Show();
                // The clicked key is turned into its display text and back into a key by the
                // viewer's first lookup. The lookup therefore gets a key it knows, or null when it
                // has no such item.
                FrmMainForm.objFrmReportViewer.lstlUE[0].EditValue = FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetKeyValueByDisplayText(FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetDisplayText(ContextMemuClickedValue));
                FrmMainForm.objFrmReportViewer.lstMainOptCheck[0].Checked = true;
                FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = objTC.GetFromDate();
                FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = objTC.GetTODate();
                FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lstlUE[0], e);
                FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
            }
        }
        #endregion

        #region Clear, save, refresh, delete
        /// <summary>
        /// Returns the form to a blank new-entry state. It resets the mode flags and default
        /// values, re-enables the inputs and all four grids, and empties their rows. It then picks
        /// the voucher series, rebuilds the tabs and General Info layout, and focuses the first
        /// usable field. Save, delete and the Clear button all end here.
        /// </summary>
        private void Clear()
        {
            // These flags steer the field event handlers; with check false, the edit handlers
            // below run their recalculations again.
            IsUpdate = false;
            IsDelete = false;
            check = false;
            ScrollNumber = 0;
            GurantorsRowIndex = 0;
            DocumentsRowIndex = 0;
            ShowScrollDetails.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // Whether the transaction date can be edited depends on the logged-in role; the other
            // date boxes stay editable.
            deDate.Enabled = objUC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId);
            deDate.EditValue = DateTime.Today;
            deLoanDate.EditValue = DateTime.Today;
            deEMIDAte.EditValue = DateTime.Today;
            deLoanEndDate.EditValue = DateTime.Today;
            txtLoanAmount.Text = "0";
            txtTenure.Text = "";
            txtEMI.Text = "0.00";
            txtIRR.Text = "0.00";
            txtRemarks.Text = "";
            // These lookups are reset to the key of their "SELECT" item, while the member and
            // account number lookups are set straight to the "-1" key.
            lueLoanType.EditValue = lueLoanType.Properties.GetKeyValueByDisplayText("SELECT");
            lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("SELECT");
            lueIntType.EditValue = lueIntType.Properties.GetKeyValueByDisplayText("SELECT");
            lueIntRate.EditValue = lueIntRate.Properties.GetKeyValueByDisplayText("SELECT");
            lueExecutive.EditValue = lueExecutive.Properties.GetKeyValueByDisplayText("SELECT");
            lueMemberName.EditValue = lueMemberName.Properties.GetKeyValueByDisplayText("SELECT");
            lueDirector.EditValue = lueDirector.Properties.GetKeyValueByDisplayText("SELECT");
            luePurpose.EditValue = luePurpose.Properties.GetKeyValueByDisplayText("SELECT");
            lueMemberNo.EditValue = "-1";
            lueGIAccountNo.EditValue = "-1";
            Customer.Image = null;
            Signature.Image = null;
            gbDetails.SendToBack();

            txtVNumber.Enabled = true;
            txtVNumber.ReadOnly = false;
            txtVNumber.Text = "";
            txtRemarks.Enabled = true;
            deLoanDate.Enabled = true;
            lueBranch.Enabled = true;
            lueLoanType.Enabled = true;
            lueMemberNo.Enabled = true;
            lueMemberName.Enabled = true;
            lueEMIType.Enabled = true;
            txtLoanAmount.Enabled = true;
            txtTenure.Enabled = true;
            lueIntType.Enabled = true;
            lueIntRate.Enabled = true;
            lueExecutive.Enabled = true;
            lueDirector.Enabled = true;
            luePurpose.Enabled = true;
            lueGIAccountNo.Enabled = true;

            // Grids may have been made read-only while an existing voucher was shown; this
            // restores editing and row add and delete on every one of them.
            foreach (GridView view in new GridView[] { gviewInstallments, gviewgurantors, gviewdocument, gviewcharges })
            {
                view.OptionsBehavior.ReadOnly = false;
                view.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
                view.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            }
            // Rows are cleared only when a grid is bound to a DataTable; a grid with any other
            // source, or none, keeps its data.
            foreach (GridControl grid in new GridControl[] { gridInstallments, gridgurantors, griddocument, gridcharges })
            {
                if (grid.DataSource is DataTable)
                    ((DataTable)grid.DataSource).Rows.Clear();
            }
            ChargesAccountIDEdit = false;
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btnSMS, btnEdit, "C");
            tbtnSave.Caption = "&Save";

            // "LAP" is the default series. It is replaced only when a branch is chosen and the
            // series lookup for that branch, date and user returns a non-empty value.
            VSeries = "LAP";
            if (lueBranch.EditValue != null && lueBranch.EditValue != DBNull.Value && lueBranch.EditValue.ToString() != "-1")
            {
                string lstr = objCMC.RetriveVoucherSeriesDetailsByTableDate(dsLoadData.Tables[23], deDate.DateTime.Date.ToString("MM-dd-yyyy"), lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                if (!string.IsNullOrEmpty(lstr))
                    VSeries = lstr;
            }
            txtVSeries.Text = VSeries;
            LUEVSeries.Text = VSeries;
            // The series box is editable when AllowMVSeries is 1 or the feature entry with Id
            // 100030 has Status set.
            LUEVSeries.Enabled = AllowMVSeries == 1 || FrmMainForm.lstFCDEnt.Find(p => p.Id == 100030).Status;
            lblMVno.Text = objCMC.GetMaxNumberDetails(TransType, VSeries).ToString();

            // The installments and customer image tabs are added after ClearLoanTabsData. tabLst
            // is read after them, so it sees these pages.
            ClearLoanTabsData();
            tcOpeningDetails.TabPages.Add(tbInstallments);
            tcOpeningDetails.TabPages.Add(xtpCutomerImage);
            tabLst = GetTabPagesControl();
            objFC.GIGenerateControlsForInventoryNew(lstl, lstC, 7);
            objFC.FinancialYearDateValidation(deDate);
            TenureChange = false;
            IsDateChange = false;
            IsEdit = false;
            LVAlueChage = false;
            isMEdit = false;
            IsLEdit = false;
            // Focus goes to the first control in lstC that is both enabled and visible. If none
            // qualifies, focus stays where it was.
            foreach (Control item in lstC)
            {
                if (item.Enabled && item.Visible)
                {
                    item.Focus();
                    break;
                }
            }
        }

        /// <summary>
        /// The form is cleared only when the save succeeds and IsClearData is set.
        /// </summary>
        private void tbtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SaveInfoNew() && IsClearData)
            {
                Clear();
            }
        }

        private void tbtnClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Reloads the form data and rebinds the lookups, keeping what is chosen in them.
        /// </summary>
        private void tbtnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each loader gets the lookup's current value as text. For the member number, a null
            // or DBNull value is passed as "-1".
            RefreshFormLoadSP();
            objTC.loadMasterAccountType(dsLoadData.Tables[20], lueLoanType, Convert.ToString(lueLoanType.EditValue));
            objTC.loadMasterLookUpEdits(dsLoadData.Tables[18], 1303, lueDirector, TransType, Convert.ToString(lueDirector.EditValue));
            objTC.loadMasterLookUpEdits(dsLoadData.Tables[13], 1004, lueExecutive, TransType, Convert.ToString(lueExecutive.EditValue));
            objTC.loadMasterLookUpEdits(dsLoadData.Tables[12], 1302, lueMemberName, TransType, Convert.ToString(lueMemberName.EditValue));
            objTC.loadMasterLookUpEdits(dsLoadData.Tables[19], 1304, lueIntRate, TransType, Convert.ToString(lueIntRate.EditValue));
            objTC.loadMasterLookUpEdits(dsLoadData.Tables[28], 1325, luePurpose, TransType, Convert.ToString(luePurpose.EditValue));
            // Table 15 feeds both the member number lookup and the grid's member number editor,
            // and table 12 feeds both member name editors, so both stay in step after a refresh.
            objTC.LoadMumberNumbersForCustom(dsLoadData.Tables[15], lueMemberNo, lueMemberNo.EditValue == null || lueMemberNo.EditValue == DBNull.Value ? "-1" : Convert.ToString(lueMemberNo.EditValue), true);
            objTC.LoadLoansSearchCombo(dsLoadData.Tables[21], lueGIAccountNo);
            objTC.LoadMumberNumbersForGrid(dsLoadData.Tables[15], repmemberno);
            objTC.loadMasterRepositoryItemLookUpEdit(dsLoadData.Tables[11], 1311, repdocuments, "Document");
            objTC.loadMasterRepositoryItemLookUpEdit(dsLoadData.Tables[12], 1302, repmembername, "Customers");
            objTC.loadMasterRepositoryItemLookUpEdit(dsLoadData.Tables[10], 1001, repaccount, "Accounts");
            // Columns are hidden after the lookups are loaded.
            objTC.HideMasterLookUpEditColumns(luePurpose);
            objTC.HideMasterLookUpEditColumns(lueLoanType);
            objTC.HideMasterLookUpEditColumns(lueDirector);
            objTC.HideMasterLookUpEditColumns(lueExecutive);
            objTC.HideMasterLookUpEditColumns(lueMemberName);
            objTC.HideMasterLookUpEditColumns(lueIntRate);
        }

        /// <summary>
        /// Deletes vouchers after a rights check and a date lock check. With no voucher number or
        /// series on screen, it asks for a range of numbers and deletes each voucher it can find
        /// that is not date locked. Otherwise it deletes the voucher on screen.
        /// </summary>
        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!objUC.GetDeleteStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                return;
            // Range mode: numbers run from VNumber to ToVNumber inclusive. If ToVNumber is below
            // VNumber no number is tried, and the message box is shown empty.
            if (string.IsNullOrEmpty(txtVNumber.Text.Trim()) || string.IsNullOrEmpty(txtVSeries.Text))
            {
                FrmDeleteVouchers ObjDeleteMultipleVouchers = new FrmDeleteVouchers(TransType, VSeries);
                ObjDeleteMultipleVouchers.ShowDialog();
                if (!ObjDeleteMultipleVouchers.Status)
                    return;
                string IdDeleted = string.Empty, IdNotFound = string.Empty, DateLocked = string.Empty;
                List<DeleteVouchers> LstTransId = new List<DeleteVouchers>();
                // Each number lands in exactly one of three lists. For a range 5 to 7 where 6 has
                // no transaction, IdDeleted becomes "5 7 " and IdNotFound becomes "6 ".
                for (int i = ObjDeleteMultipleVouchers.VNumber; i <= ObjDeleteMultipleVouchers.ToVNumber; i++)
                {
                    string Id = objTC.GetTransId(i, ObjDeleteMultipleVouchers.VSeries);
                    if (string.IsNullOrEmpty(Id))
                    {
                        IdNotFound = IdNotFound + i.ToString() + " ";
                        continue;
                    }
                    if (!objTC.CheckDateLock(Id))
                    {
                        DateLocked = DateLocked + i.ToString() + " ";
                        continue;
                    }
                    LstTransId.Add(new DeleteVouchers { TransId = Id, VSeries = ObjDeleteMultipleVouchers.VSeries, VNumber = i });
                    IdDeleted = IdDeleted + i.ToString() + " ";
                }
                // DeleteInfoNew runs before the Count test and shows its confirmations. If the
                // user declines there, the found numbers are reported as not deleted.
                string str = string.Empty;
                if (IdDeleted != string.Empty)
                    str = str + IdDeleted + (DeleteInfoNew(LstTransId) && LstTransId.Count > 0 ? " is  deleted \n " : " is Not deleted \n ");
                if (IdNotFound != string.Empty)
                    str = str + IdNotFound + " is  Records Not Found\n";
                if (DateLocked != string.Empty)
                    str = str + DateLocked + " is  Date Locked can not Delete\n";
                XtraMessageBox.Show(str, this.Text);
            }
            else
            {
                // A voucher with a scroll number whose scroll is already adjusted cannot be
                // deleted while either feature entry 130002 or 130023 has Status set.
                if ((FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == 130023).Status)
                    && ScrollNumber > 0 && objTC.RetriveScrollAdjuseted(TransId).Count > 0)
                {
                    XtraMessageBox.Show("Scroll Already Adjusted,Can't Delete ", lblCaption.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The single delete goes ahead only when CheckView returns true. Its result is
                // also stored in check, which the field handlers read.
                check = CheckView();
                if (check)
                {
                    CheckTab = false;
                    List<DeleteVouchers> LstTransId = new List<DeleteVouchers>();
                    // txtVNumber must hold an integer here, because Convert.ToInt32 parses it
                    // directly.
                    LstTransId.Add(new DeleteVouchers { TransId = TransId, VSeries = txtVSeries.Text, VNumber = Convert.ToInt32(txtVNumber.Text) });
                    if (DeleteInfoNew(LstTransId))
                        XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is  deleted", this.Text);
                    else
                        XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is not deleted", this.Text);
                    if (IsClearData)
                        Clear();
                }
            }
        }

        /// <summary>
        /// Each voucher is deleted through the application's retrieve call with action "104".
        /// </summary>
        private bool DeleteInfoNew(List<DeleteVouchers> LstTransId)
        {
            // The user must answer Yes and then confirm the comment dialog; backing out of either
            // returns false and sends nothing.
            if (XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            // IsClearData becomes true as soon as Yes is chosen, even if the comment dialog is
            // then cancelled.
            IsClearData = true;
            FrmUpdateComment ObjFrmUpdateComment = new FrmUpdateComment();
            ObjFrmUpdateComment.ShowDialog();
            if (!ObjFrmUpdateComment.Status)
                return false;
            // One request per voucher. Each builds a fresh header carrying the voucher's own
            // series and number and the current user, company and TransType.
            for (int i = 0; i < LstTransId.Count; i++)
            {
                objGeneralHeaderEntity = new GeneralHeaderEntity();
                objGeneralHeaderEntity.Action = "104";
                objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                objGeneralHeaderEntity.TransType = TransType;
                objGeneralHeaderEntity.VSeries = LstTransId[i].VSeries;
                objGeneralHeaderEntity.VNumber = LstTransId[i].VNumber;
                objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                objGeneralHeaderEntity.UpdateCommment = IsUpdate ? ObjFrmUpdateComment.Comment : "";
                // SerializeObject returns a string, so "Header" holds the header as a JSON string
                // inside the outer object, not as a nested object.
                Newtonsoft.Json.Linq.JObject job = new Newtonsoft.Json.Linq.JObject();
                job.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGeneralHeaderEntity));
                objTC.GetLoanApplicationDetails(job);
            }
            // True reports that both dialogs were confirmed and the loop finished; the results of
            // the delete calls are not read.
            return true;
        }
        #endregion

        #region Menu items
        /// <summary>
        /// Opens the field configuration for the chosen loan type, and does nothing when the loan
        /// type is unset or "-1". The empty list exLst4 serves as both the "I" and "O" label
        /// groups.
        /// </summary>
        private void brConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lueLoanType.EditValue != null && lueLoanType.EditValue != DBNull.Value && Convert.ToString(lueLoanType.EditValue) != "-1")
            {
                List<LabelControl> exLst4 = new List<LabelControl>();
                FrmConfigureSettings frm1 = new FrmConfigureSettings(Convert.ToString(lueLoanType.EditValue), lstl, "GI", exLst4, "I", exLst4, "O", tabLst, tcOpeningDetails.Name
                    , exLst, string.Empty, exLst1, string.Empty, exLst2, string.Empty, lstComponentRenameEntity, lstTransactionHideColumnsEntity, lstReadOnly, lstRequired);
                frm1.ShowDialog();
                // After the dialog closes, captions are reapplied. Translations are reapplied only
                // for a user whose assignment record exists and has SetLanguage set.
                GetRenames();
                UserAssignNumberEntity objUser = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
                if (objUser != null && objUser.SetLanguage)
                {
                    GetTransalateText();
                }
            }
        }

        /// <summary>
        /// After a Yes, stores the current column widths of all four grids, keyed by the chosen
        /// loan type and the logged-in user. Nothing happens without a loan type.
        /// </summary>
        private void brFixSizeColumns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (lueLoanType.EditValue != null && lueLoanType.EditValue != DBNull.Value && Convert.ToString(lueLoanType.EditValue) != "-1")
            {
                if (XtraMessageBox.Show("Do you want to FixSize ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    objFC.InsertFixAllColumnsSizes(gridInstallments, gviewInstallments, Convert.ToString(lueLoanType.EditValue), FrmLogin.LogInUserId);
                    objFC.InsertFixAllColumnsSizes(gridcharges, gviewcharges, Convert.ToString(lueLoanType.EditValue), FrmLogin.LogInUserId);
                    objFC.InsertFixAllColumnsSizes(griddocument, gviewdocument, Convert.ToString(lueLoanType.EditValue), FrmLogin.LogInUserId);
                    objFC.InsertFixAllColumnsSizes(gridgurantors, gviewgurantors, Convert.ToString(lueLoanType.EditValue), FrmLogin.LogInUserId);
                }
            }
        }

        private void brCustomerCreation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCustomerCreation frm = new FrmCustomerCreation();
            frm.ShowDialog();
        }

        private void ShowScrollDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Status is read right after construction, before any dialog is shown, so the
            // constructor decides whether the details window opens or the "Scroll Not Passed"
            // message appears.
            FrmScrollAdjustedDetails ObjFrmScrollAdjustedDetails = new FrmScrollAdjustedDetails(TransId, lblCaption.Text);
            if (ObjFrmScrollAdjustedDetails.Status)
            {
                ObjFrmScrollAdjustedDetails.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show("Scroll Not Passed", lblCaption.Text);
            }
        }

        private void btnAccountdetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmAccountDetails objFrmAccountDetails = new FrmAccountDetails();
            objFrmAccountDetails.ShowDialog();
        }

        /// <summary>
        /// Changes the member number of the loan account chosen in the account box, as the
        /// Loan Balances report (332007) does.
        /// </summary>
        private void brUpdateMemberNo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A null account or the "-1" key stops here with a prompt and focus on the account
            // box.
            if (lueGIAccountNo.EditValue == null || Convert.ToString(lueGIAccountNo.EditValue) == "-1")
            {
                XtraMessageBox.Show("Please Select " + lblGiAccountNo.Text, this.Text);
                lueGIAccountNo.Focus();
                return;
            }
            // The dialog gets the account's display text, not its key.
            FrmUpdateMemberShipNo frm = new FrmUpdateMemberShipNo("332007", lueGIAccountNo.Text);
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the Loan Balances report, whose rows change their member numbers on right click.
        /// </summary>
        private void brUpdateMemberNos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmMainForm.objFrmReportViewer = new FrmReportViewer("332007", "Loan Balances");
            FrmMainForm.objFrmReportViewer.Text = "Loan Balances";
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
        }

        /// <summary>
        /// Opens member registration. On success it reloads every lookup so the new member can be
        /// chosen at once.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            FrmMemberShipRegistration frm = new FrmMemberShipRegistration(true);
            frm.ShowDialog();
            if (frm.Status)
            {
                // The refresh handler is called with null event args, which works because it never
                // reads them.
                tbtnRefresh_ItemClick(tbtnRefresh, null);
            }
        }
        #endregion

        #region Field events
        /// <summary>
        /// Leaving the loan account box with a real account chosen loads that account's voucher.
        /// Series and number come from the account text, and txtVNumber_Leave then does the load. A
        /// returned number of 0 or less leaves the form unchanged; nothing runs while check is
        /// true.
        /// </summary>
        private void lueGIAccountNo_Leave(object sender, EventArgs e)
        {
            if (!check && lueGIAccountNo.EditValue != null && Convert.ToString(lueGIAccountNo.EditValue) != "-1")
            {
                string VS = "";
                int VN = 0;
                objTC.GetAccountNoVseriesAndVnumber(lueGIAccountNo.Text, ref VS, ref VN);
                if (VN > 0)
                {
                    VSeries = VS;
                    txtVSeries.Text = VS;
                    LUEVSeries.Text = VS;
                    txtVNumber.Text = VN.ToString();
                    txtVNumber_Leave(txtVNumber, e);
                }
            }
        }

        /// <summary>
        /// A new interest type recomputes installments, then the loan end date, then the demand, in
        /// the same order as the other edit handlers; skipped while check is true or the value is
        /// null or DBNull.
        /// </summary>
        private void lueIntType_EditValueChanged(object sender, EventArgs e)
        {
            if (!check && lueIntType.EditValue != null && lueIntType.EditValue != DBNull.Value)
            {
                CalDeatilInstallmentDetails();
                GetLoanEndDate();
                CallDemand();
            }
        }

        /// <summary>
        /// Recalculation runs only when LVAlueChage is true. It is then cleared, so leaving the box
        /// again without a new amount does not recompute.
        /// </summary>
        private void txtLoanAmount_Leave(object sender, EventArgs e)
        {
            if (!check && LVAlueChage)
            {
                CalDeatilInstallmentDetails();
                GetLoanEndDate();
                CallDemand();
                LVAlueChage = false;
            }
        }

        /// <summary>
        /// Marks the loan date as edited so deLoanDate_Leave does its work only after a real
        /// change.
        /// </summary>
        private void deLoanDate_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsEdit = true;
            }
        }

        /// <summary>
        /// A loan date later than the transaction date is set back; else the first EMI date
        /// becomes one period of the EMI type after the loan date less a day.
        /// </summary>
        private void deLoanDate_Leave(object sender, EventArgs e)
        {
            // IsEdit is cleared on both paths, so the next Leave without a new edit does nothing.
            if (IsEdit)
            {
                // A loan date equal to the transaction date is accepted; only a later one is
                // rejected.
                if (deDate.DateTime.Date >= deLoanDate.DateTime.Date)
                {
                    switch (Convert.ToString(lueEMIType.EditValue))
                    {
                        case "1":
                            deEMIDAte.DateTime = deLoanDate.DateTime.Date.AddDays(7).AddDays(-1);
                            break;
                        case "2":
                            // AddMonths keeps the day of month where it can and clamps it
                            // otherwise. A loan date on the 10th gives the 9th of the next month.
                            // A loan date on the 31st before a 30-day month gives the 30th, less a
                            // day the 29th.
                            deEMIDAte.DateTime = deLoanDate.DateTime.Date.AddMonths(1).AddDays(-1);
                            break;
                        case "3":
                            deEMIDAte.DateTime = deLoanDate.DateTime.Date.AddMonths(3).AddDays(-1);
                            break;
                        case "4":
                            deEMIDAte.DateTime = deLoanDate.DateTime.Date.AddMonths(6).AddDays(-1);
                            break;
                        case "5":
                            deEMIDAte.DateTime = deLoanDate.DateTime.Date.AddYears(1).AddDays(-1);
                            break;
                        case "6":
                            deEMIDAte.DateTime = deLoanDate.DateTime.Date.AddDays(15).AddDays(-1);
                            break;
                        // An EMI type outside "1" to "6", including unset, puts the EMI date on
                        // the loan date itself.
                        default:
                            deEMIDAte.DateTime = deLoanDate.DateTime.Date;
                            break;
                    }
                }
                else
                {
                    // The rejected loan date is reset to the transaction date and the method
                    // returns before any recalculation.
                    deLoanDate.DateTime = deDate.DateTime.Date;
                    XtraMessageBox.Show("Loan Date should not be greater than Transaction" + lblDate.Text, this.Text);
                    IsEdit = false;
                    deLoanDate.Focus();
                    return;
                }
                CalDeatilInstallmentDetails();
                GetLoanEndDate();
                CallDemand();
                IsEdit = false;
            }
        }

        /// <summary>
        /// Validates a changed transaction date when focus leaves the box. On success it refreshes
        /// the voucher series and, outside check mode, moves the loan date to match. The work runs
        /// only when IsDateChange is true.
        /// </summary>
        private void deDate_Leave(object sender, EventArgs e)
        {
            if (IsDateChange)
            {
                // The date must lie within the login's StartDate to EndDate, both ends inclusive.
                // Otherwise the date is reset by FinancialYearDateValidation and focus returns to
                // the box.
                if (deDate.DateTime.Date < FrmLogin.StartDate.Date || deDate.DateTime.Date > FrmLogin.EndDate.Date)
                {
                    XtraMessageBox.Show("Please Enter Valid Date", this.TransType);
                    objFC.FinancialYearDateValidation(deDate);
                    IsDateChange = false;
                    deDate.Focus();
                    return;
                }
                // The date lock is checked only while check is false; a failed check resets the
                // date the same way.
                if (!check && !objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                {
                    objFC.FinancialYearDateValidation(deDate);
                    IsDateChange = false;
                    deDate.Focus();
                    return;
                }
                // The series is looked up again because it depends on the date. An empty result
                // falls back to "LAP", matching Clear.
                if (lueBranch.EditValue != null && Convert.ToString(lueBranch.EditValue) != "-1")
                {
                    string retval = objCMC.RetriveVoucherSeriesDetailsByTableDate(dsLoadData.Tables[23], deDate.DateTime.Date.ToString("MM-dd-yyyy"), lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                    VSeries = string.IsNullOrEmpty(retval) ? "LAP" : retval;
                    LUEVSeries.Text = VSeries;
                }
                if (!check)
                {
                    // Only the loan date follows the transaction date here; the EMI date is
                    // recomputed later, in deLoanDate_Leave.
                    deLoanDate.DateTime = deDate.DateTime;
                }
                IsDateChange = false;
            }
        }
        #endregion

        #region Images
        /// <summary>
        /// Double-click opens the picture loader only when both the editor and the documents grid
        /// are editable.
        /// </summary>
        private void repositoryDocumentsItemPictureEditImmagine_DoubleClik(object sender, EventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;
            if (pe != null && !pe.ReadOnly && !gviewdocument.OptionsBehavior.ReadOnly)
            {
                pe.LoadImage();
            }
        }

        private void repositoryGuarantorItemPictureEditImmagine_DoubleClik(object sender, EventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;
            if (pe != null && !pe.ReadOnly && !gviewgurantors.OptionsBehavior.ReadOnly)
            {
                pe.LoadImage();
            }
        }

        /// <summary>
        /// A picture loaded into a row keeps the folder and file it came from in the row's "P"
        /// and "FN", which the save copies from.
        /// </summary>
        private void repositoryDocumentsItemPictureEditImmagine_ImageChanged(object sender, EventArgs e)
        {
            SetRowImageFile(sender as PictureEdit, gviewdocument, "Imag", DocumentsRowIndex);
        }

        private void repositoryItemPictureEditImmagine_ImageChanged(object sender, EventArgs e)
        {
            SetRowImageFile(sender as PictureEdit, gviewgurantors, "pic", GurantorsRowIndex);
        }

        /// <summary>
        /// Writes a picture just loaded from a file into a grid row, along with its folder in "P"
        /// and file name in "FN". A picture with no file location, such as one set in code, is
        /// ignored, as is any change while check is true.
        /// </summary>
        private void SetRowImageFile(PictureEdit pe, GridView view, string field, int rowIndex)
        {
            if (pe == null || check || string.IsNullOrEmpty(pe.GetLoadedImageLocation()))
                return;
            // Negative handles (no focused row, or the new item row) fall back to the row index
            // kept by the caller.
            int row = view.FocusedRowHandle >= 0 ? view.FocusedRowHandle : rowIndex;
            view.SetRowCellValue(row, field, pe.Image);
            view.SetRowCellValue(row, "P", System.IO.Path.GetDirectoryName(pe.GetLoadedImageLocation()));
            view.SetRowCellValue(row, "FN", System.IO.Path.GetFileName(pe.GetLoadedImageLocation()));
        }

        /// <summary>
        /// Copies a picture loaded from a file into the target folder as "Code.jpg".
        /// </summary>
        private void SaveImageFile(PictureEdit pe, string targetPath, string Code)
        {
            // Only new entries copy photo and signature files; nothing is written while IsUpdate
            // is true.
            if (IsUpdate)
                return;
            try
            {
                // Only a picture that came from a file is copied. The destination is overwritten,
                // so the last save for a Code wins.
                if (pe.Image != null && !string.IsNullOrEmpty(pe.GetLoadedImageLocation()))
                {
                    if (!System.IO.Directory.Exists(targetPath))
                    {
                        System.IO.Directory.CreateDirectory(targetPath);
                    }
                    System.IO.File.Copy(pe.GetLoadedImageLocation(), System.IO.Path.Combine(targetPath, Code + ".jpg"), true);
                }
            }
            catch (Exception)
            {
            }
        }

        public void Photosavefile1(string Code)
        {
            SaveImageFile(Customer, targetPhotoPath, Code);
        }

        public void Signaturesavefile1(string Code)
        {
            SaveImageFile(Signature, targetSignaturePath, Code);
        }

        /// <summary>
        /// Writes a grid row's picture as "Code.jpg" in the target folder: the file it was loaded
        /// from (Path, FileName) is copied, else the picture itself is saved.
        /// </summary>
        private void SaveGridImage(string targetPath, string Code, Bitmap pic, string Path, string FileName)
        {
            // A row with neither a picture nor a source folder writes nothing.
            if (pic == null && string.IsNullOrEmpty(Path))
                return;
            if (!System.IO.Directory.Exists(targetPath))
            {
                System.IO.Directory.CreateDirectory(targetPath);
            }
            string destination = System.IO.Path.Combine(targetPath, Code + ".jpg");
            string source = string.IsNullOrEmpty(Path) ? "" : System.IO.Path.Combine(Path, FileName);
            // The loaded file is preferred over re-encoding the bitmap. If the source file no
            // longer exists, the in-memory picture is written instead.
            if (source != "" && System.IO.File.Exists(source))
            {
                // A row filled by LoadGridImages can point at the destination itself; File.Copy
                // onto the same path would fail, so that copy is skipped.
                if (source != destination)
                    System.IO.File.Copy(source, destination, true);
            }
            else if (pic != null)
            {
                // The bitmap is written as JPEG, replacing any file already at the destination.
                pic.Save(destination, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
        }

        public void GuarantorSaveFile(string Code, Bitmap pic, string Path, string FileName)
        {
            SaveGridImage(targetGuarantorPath, Code, pic, Path, FileName);
        }

        public void DocumentsSaveFile(string Code, Bitmap pic, string Path, string FileName)
        {
            SaveGridImage(targetDocumentsPath, Code, pic, Path, FileName);
        }

        /// <summary>
        /// The save names guarantor and document pictures by TransType and the 1-based row number.
        /// </summary>
        public void GuarantorGetFileNames()
        {
            targetGuarantorPath = objTC.GetGuarantorsImagePath();
            LoadGridImages(gviewgurantors, "pic", targetGuarantorPath);
        }

        public void DocumentsGetFileNames()
        {
            targetDocumentsPath = objTC.GetDocumentPath();
            LoadGridImages(gviewdocument, "Imag", targetDocumentsPath);
        }

        private void LoadGridImages(GridView view, string field, string path)
        {
            for (int i = 0; i < view.DataRowCount; i++)
            {
                // Row i maps to TransType followed by i + 1 and ".jpg", so row 0 looks for
                // TransType + "1.jpg". Rows without such a file are left as they are.
                string file = System.IO.Path.Combine(path, TransType + (i + 1).ToString() + ".jpg");
                if (System.IO.File.Exists(file))
                {
                    // "P" and "FN" are set so a later save can copy from this file rather than
                    // re-encode the picture.
                    view.SetRowCellValue(i, field, Image.FromFile(file));
                    view.SetRowCellValue(i, "P", path);
                    view.SetRowCellValue(i, "FN", System.IO.Path.GetFileName(file));
                }
            }
        }
        #endregion
    }
}
