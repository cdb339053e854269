/*
 * Builds the membership registration form from one server load, then builds the land-details grid
 * in code. The constructor turns login state into a header, sends it as JSON, and keeps the
 * returned DataSet in dsMilkData. It fills lookup editors from fixed table indexes of that DataSet
 * and shows or hides fields and tabs by Status entries in FrmMainForm.lstFCDEnt and by the
 * sub-module. CreateGridPropertyDetails then sets up the columns and wires the grid handlers.
 * Those handlers require a village on each row, give new rows a GUID, reload the village lookup
 * when its editor opens and number the rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Linq;
using Entities;
using BRAROLIO;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace BRAROLIO
{
    public partial class FrmMemberShipRegistration : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Status is only stored in _Indirect; everything else here is driven by login values and
        /// the loaded DataSet. dsMilkData must be filled before any lookup loading or grid
        /// creation, since those read its tables by index.
        /// </summary>
        public FrmMemberShipRegistration(bool Status)
        {
            // Must run first, because the lines below read and change designer-created controls
            // such as lueBranch.
            InitializeComponent();
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = "";
            objGeneralHeaderEntity.VNumber = 101;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;

            // Holds today's date as zero-padded month-day-year text with hyphens, not a DateTime.
            objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");

            // lueBranch is only loaded further down in this constructor, so this reads whatever
            // value it holds beforehand; null or DBNull becomes an empty string.
            objGeneralHeaderEntity.Branch = lueBranch.EditValue == DBNull.Value || lueBranch.EditValue == null ? "" : Convert.ToString(lueBranch.EditValue);
            objGeneralHeaderEntity.PostAccount = "";


            // The header is serialized to a JSON string and stored under "Header" as a string
            // value, not as a nested object.
            JObject CommanParameters = new JObject();
            CommanParameters.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            dsMilkData = new DataSet();
            // Every lookup below, and the village lookup in the property grid, reads a table of
            // this DataSet by a fixed index, so the server's table order must match these indexes.
            dsMilkData = objjMilkCC.GetFormLoadMemberShipRegistration(CommanParameters);
            CreateGridBankDetails();

            _Indirect = Status;
            // Draft, mail and preview are never shown on this form.
            brDraft.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            brMail.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            brPreview.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            // Each call pairs a table index with a numeric code and a target lookup; an index and
            // its code must change together. Table 11 with code 1010 also feeds the village
            // lookups in the land grid.
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[9], 1002, lueBranch, TransType);
            objTC.HideMasterLookUpEditColumns(lueBranch);
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[10], 1303, lueDirector, TransType);
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[15], 1301, lueCategory, TransType);
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[11], 1010, lueCity, TransType);
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[14], 1012, lueTaluk, TransType);
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[13], 1009, lueDistrict, TransType);
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[12], 1008, lueState, TransType);
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[20], 1011, lueCountry, TransType);
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[17], 1306, lueCaste, TransType);
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[21], 1307, lueSubCaste, TransType);
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[18], 1308, lueReligion, TransType);
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[16], 1305, lueFarmerType, TransType);
            objTC.loadMasterLookUpEdits(dsMilkData.Tables[19], 1313, lueCitizenType, TransType);

            // Find returns null when no entry has this Id, so lstFCDEnt must contain Ids 130001
            // and 100011 or reading Status throws. When 130001 is false, the category label gets "
            // *" appended.
            if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 130001).Status)
            {
                lblCategory.Text = lblCategory.Text + " *";
            }

            // Status of entry 100011 decides whether the block of customer, address, contact,
            // personal and nominee editors is shown or hidden.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status)
            {
                labelControl26.Visible = true;
                lblCustomer.Visible = true;
                txtCustomer.Visible = true;
                lblCname.Visible = true;
                lblRemark.Visible = true;
                txtRName.Visible = true;
                txtAdd1.Visible = true;
                txtAdd2.Visible = true;
                txtAdd3.Visible = true;
                txPin.Visible = true;
                txtCity.Visible = true;
                txtTaluk.Visible = true;
                txtDistrict.Visible = true;
                txtState.Visible = true;
                txtCountry.Visible = true;
                txtCtPerson.Visible = true;
                txtM1.Visible = true;
                txtM2.Visible = true;
                txtmail.Visible = true;
                txtTelPhone.Visible = true;
                dateDOB.Visible = true;
                txAge.Visible = true;
                txtCaste.Visible = true;
                txtSubCaste.Visible = true;
                txtReligion.Visible = true;
                txPanNo.Visible = true;
                txAdharno.Visible = true;
                txtGender.Visible = true;
                txtFarmerType.Visible = true;
                txtNName.Visible = true;
                deDOBirth.Visible = true;
                txAge1.Visible = true;
                txtRltn.Visible = true;
                txtO1.Visible = true;
                txtO2.Visible = true;
                memoEdit1.Visible = true;
                memoEdit2.Visible = true;
                // The sub-caste lookup, its label and txtSubCaste end up hidden in both branches,
                // which overrides the txtSubCaste.Visible = true set a few lines above.
                lueSubCaste.Visible = false;
                lblSubCaste.Visible = false;
                txtSubCaste.Visible = false;
            }
            else
            {
                labelControl26.Visible = false;
                lblCustomer.Visible = false;
                txtCustomer.Visible = false;
                lblCname.Visible = false;
                lblRemark.Visible = false;
                txtRName.Visible = false;
                txtAdd1.Visible = false;
                txtAdd2.Visible = false;
                txtAdd3.Visible = false;
                txPin.Visible = false;
                txtCity.Visible = false;
                txtTaluk.Visible = false;
                txtDistrict.Visible = false;
                txtState.Visible = false;
                txtCountry.Visible = false;
                txtCtPerson.Visible = false;
                txtM1.Visible = false;
                txtM2.Visible = false;
                txtmail.Visible = false;
                txtTelPhone.Visible = false;
                dateDOB.Visible = false;
                txAge.Visible = false;
                txtCaste.Visible = false;
                txtSubCaste.Visible = false;
                txtReligion.Visible = false;
                txPanNo.Visible = false;
                txAdharno.Visible = false;
                txtGender.Visible = false;
                txtFarmerType.Visible = false;
                txtNName.Visible = false;
                deDOBirth.Visible = false;
                txAge1.Visible = false;
                txtRltn.Visible = false;
                txtO1.Visible = false;
                txtO2.Visible = false;
                memoEdit1.Visible = false;
                memoEdit2.Visible = false;
                lueSubCaste.Visible = false;
                lblSubCaste.Visible = false;
                txtSubCaste.Visible = false;
                // Only this branch also disables the sub-caste label.
                lblSubCaste.Enabled = false;
            }

            // Sub-module 104 never shows the purchased date.
            if (FrmLogin.SubModuleId == 104)
            {
                lblPurchasedDate.Visible = false;
                dePurchasedDate.Visible = false;
            }

            // Under sub-module 104 with entry 130001 true, the bank, share, nominee and property
            // tabs are removed. The Contains checks skip tabs that are already gone. The land grid
            // is still added to tbPropertyDetails afterwards, even when that tab has been removed.
            if (FrmLogin.SubModuleId == 104)
            {
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130001).Status)
                {
                    if (xtraTabControl1.TabPages.Contains(xtpBankDetails))
                    {
                        xtraTabControl1.TabPages.Remove(xtpBankDetails);
                    }
                    if (xtraTabControl1.TabPages.Contains(tbShareDetails))
                    {
                        xtraTabControl1.TabPages.Remove(tbShareDetails);
                    }
                    if (xtraTabControl1.TabPages.Contains(tabNomineeDetails))
                    {
                        xtraTabControl1.TabPages.Remove(tabNomineeDetails);
                    }
                    if (xtraTabControl1.TabPages.Contains(tbPropertyDetails))
                    {
                        xtraTabControl1.TabPages.Remove(tbPropertyDetails);
                    }
                }
            }

            lueGender.EditValue = lueGender.Properties.GetKeyValueByDisplayText("SELECT");
            txtTotalShareValue.Enabled = false;
            txtValue.Enabled = true;
            txtAge1.Enabled = true;
            dateDOB.Enabled = false;
            txAge.Enabled = false;
            txAge1.Enabled = false;
            deDOBirth.Enabled = false;
            objTC.LoadCustomrtTypes(lueCustomerType);
            objTC.LoadGender(lueGender);
            // Each date editor takes the user's date format.
            objTC.GetUserDateFormat(deDate);
            objTC.GetUserDateFormat(deDOB);
            objTC.GetUserDateFormat(deDateOfBirth);
            objTC.GetUserDateFormat(dePurchasedDate);

            objTC.LoadRelation(txtSal1);
            objTC.LoadRelation(txtSal2);
            objTC.LoadRelationName(txtRelation);
            // Each amount editor is passed through GetUserSetDecimalRoundOffValue.
            GetUserSetDecimalRoundOffValue(txtValue);
            GetUserSetDecimalRoundOffValue(txtTotalShareValue);
            GetUserSetDecimalRoundOffValue(txtEntranceFee);
            GetUserSetDecimalRoundOffValue(txtAmount1);
            GetUserSetDecimalRoundOffValue(txtAmount2);
            GetUserSetDecimalRoundOffValue(txtDividentBalance);
            labelControl29.Visible = false;

            // Built last because it reads dsMilkData.Tables[11], which only exists after the load
            // above.
            CreateGridPropertyDetails();
        }

        /// <summary>
        /// Creates a new grid control and view and configures the column objects already held as
        /// fields. It adds them to objCol and attaches the view's handlers. It is called once, from
        /// the constructor; objCol keeps its items, so a second call would append the same columns
        /// again.
        /// </summary>
        private void CreateGridPropertyDetails()
        {
            this.gridMSR = new DevExpress.XtraGrid.GridControl();
            this.gridMSR.Name = "Land Details";
            this.gridMSR.Dock = System.Windows.Forms.DockStyle.Fill;

            // FieldName is the binding key that the handlers below match on. Hobli (O1) and
            // Hecters (O3) are hidden, while Patta No (O2) is shown.
            Others1.Caption = "Hobli";
            Others1.Name = "Hobli";
            Others1.FieldName = "O1";
            Others1.Visible = false;
            Others1.ColumnEdit = repOthers1;
            Others1.Width = 120;
            Others1.ToolTip = "1";

            VillageName.Caption = "Village Name";
            VillageName.Name = "Village Name";
            VillageName.FieldName = "VN";
            VillageName.Visible = true;
            VillageName.ColumnEdit = repVillageName;
            VillageName.Tag = "110010";
            repVillageName.Tag = "110010";
            VillageName.Width = 200;


            // SurveyNo, O1, O2, O3, NoOfAcers, PBNO and the four direction fields are the columns
            // whose editor opening commits the row in GviewMSR_ShowingEditor.
            SurveyNo.Caption = "Survey No";
            SurveyNo.Name = "Survey No";
            SurveyNo.FieldName = "SurveyNo";
            SurveyNo.ColumnEdit = repSurveyNo;
            SurveyNo.Visible = true;
            SurveyNo.Width = 150;


            Others2.Caption = "Patta No";
            Others2.Name = "Patta No";
            Others2.FieldName = "O2";
            Others2.Visible = true;
            Others2.ColumnEdit = repOthers2;
            Others2.Width = 130;
            Others2.ToolTip = "1";


            NoOfAcers.Caption = "No Of Acres";
            NoOfAcers.Name = "No Of Acres";
            NoOfAcers.FieldName = "NoOfAcers";
            NoOfAcers.Visible = true;
            NoOfAcers.ColumnEdit = repNoOfAcers;
            NoOfAcers.Width = 150;


            Others3.Caption = "Hecters";
            Others3.Name = "Hecters";
            Others3.FieldName = "O3";
            Others3.Visible = false;
            Others3.ColumnEdit = repOthers3;
            Others3.Width = 130;
            Others3.ToolTip = "1";

            PassbooknoCol.Caption = "Pass BookNo";
            PassbooknoCol.Name = "Pass BookNo";
            PassbooknoCol.FieldName = "PBNO";
            PassbooknoCol.Visible = true;
            PassbooknoCol.ColumnEdit = repPassbooknoCol;
            PassbooknoCol.Width = 150;

            EastCol.Caption = "East";
            EastCol.Name = "East";
            EastCol.FieldName = "E";
            EastCol.Visible = true;
            EastCol.ColumnEdit = repEastCol;
            EastCol.Width = 120;

            WestCol.Caption = "West";
            WestCol.Name = "West";
            WestCol.FieldName = "W";
            WestCol.Visible = true;
            WestCol.ColumnEdit = repWestCol;
            WestCol.Width = 120;

            NorthCol.Caption = "North";
            NorthCol.Name = "North";
            NorthCol.FieldName = "N";
            NorthCol.Visible = true;
            NorthCol.ColumnEdit = repNorthCol;
            NorthCol.Width = 120;

            SouthCol.Caption = "South";
            SouthCol.Name = "South";
            SouthCol.FieldName = "S";
            SouthCol.Visible = true;
            SouthCol.ColumnEdit = repSouthCol;
            SouthCol.Width = 120;

            // Hidden column that holds the GUID string set by GviewOB_InitNewRow for each new row.
            rowidcol.Caption = "RowID";
            rowidcol.FieldName = "RowId";
            rowidcol.Visible = false;

            // AddRange later takes the columns in this list order, so North comes before East here
            // even though it is configured after West. Column moving is disabled below, so users
            // cannot reorder them.
            objCol.Add(Others1);
            objCol.Add(VillageName);
            objCol.Add(SurveyNo);
            objCol.Add(Others2);
            objCol.Add(NoOfAcers);
            objCol.Add(Others3);
            objCol.Add(PassbooknoCol);
            objCol.Add(NorthCol);
            objCol.Add(EastCol);
            objCol.Add(WestCol);
            objCol.Add(SouthCol);
            objCol.Add(rowidcol);

            // The grid fills the property tab.
            this.tbPropertyDetails.Controls.Add(this.gridMSR);

            gviewMSR = new DevExpress.XtraGrid.Views.Grid.GridView();
            gviewMSR.Name = "Property Details";
            this.gridMSR.MainView = this.gviewMSR;
            gviewMSR.OptionsView.ShowFooter = true;
            // Edited rows are not moved to their new position immediately.
            gviewMSR.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gviewMSR.OptionsFilter.AllowFilterEditor = false;
            // Users add land rows through the new-item row at the bottom. Its negative row handle
            // is left unnumbered by the indicator handler.
            gviewMSR.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gviewMSR.OptionsView.ShowGroupPanel = false;
            gviewMSR.OptionsView.ColumnAutoWidth = false;
            gviewMSR.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewMSR.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gviewMSR.OptionsCustomization.AllowColumnMoving = false;

            // Tahoma fonts are set here, but objTC.SetGridFont is called last with Palatino
            // Linotype 11.
            gviewMSR.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10);
            gviewMSR.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10);

            gviewMSR.Columns.AddRange(objCol.ToArray());
            gridMSR.ProcessGridKey += GridMSR_ProcessGridKey;
            gviewMSR.InitNewRow += new InitNewRowEventHandler(GviewOB_InitNewRow);
            gviewMSR.CustomDrawRowIndicator += GviewMSR_CustomDrawRowIndicator;
            gviewMSR.ShownEditor += new EventHandler(this.GviewOB_ShownEditor);

            this.gviewMSR.IndicatorWidth = 40;
            // This works with the InvalidRowException handler: a row without a village fails
            // validation and the column error is shown. NoAction suppresses the grid's default
            // error message for that failure.
            this.gviewMSR.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(gviewMSR_ValidateRow);
            this.gviewMSR.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(GviewMSR_InvalidRowException);
            gviewMSR.ShowingEditor += GviewMSR_ShowingEditor;
            // The village editor uses the same table and code as lueCity. The ShownEditor handler
            // reloads it for each active editor.
            objTC.loadMasterRepositoryItemLookUpEdit(dsMilkData.Tables[11], 1010, repVillageName, TransType);
            gviewMSR.BestFitColumns();
            objTC.SetGridFont(gviewMSR, new Font("Palatino Linotype", 11));
        }

        /// <summary>
        /// A village is treated as missing when the cell is DBNull, null (Convert.ToString gives
        /// ""), empty or "-1". For example, a new row with no village selected gives "" and is
        /// rejected. "-1" is also the default value that GviewOB_ShownEditor passes when the cell
        /// is empty.
        /// </summary>
        private void gviewMSR_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {

            GridView view = sender as GridView;
            GridColumn colVillage = view.Columns["VN"];
            string village = view.GetRowCellValue(e.RowHandle, colVillage) is System.DBNull ? string.Empty : Convert.ToString(view.GetRowCellValue(e.RowHandle, colVillage));
            if (String.IsNullOrEmpty(village) || village.Equals("-1"))
            {
                view.SetColumnError(colVillage, "Please Select Village Name");
                e.Valid = false;
                return;
            }
            // Reached only for a valid row, and it clears the errors on every column, not only the
            // village column.
            view.ClearColumnErrors();

        }

        private void GviewMSR_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // Keeps the invalid row in place with its column error and shows no message box.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }


        /// <summary>
        /// Acts only when the focused column is VN and the active editor is a LookUpEdit. The cell
        /// value is cast to string, so VN cells must hold strings, DBNull or null. An empty cell
        /// becomes "-1". That value is passed when the editor already has an EditValue; otherwise
        /// "-1" is passed. The lookup columns are hidden again after each reload.
        /// </summary>
        private void GviewOB_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.FocusedColumn.FieldName == "VN" && view.ActiveEditor is LookUpEdit)
            {
                string GuarantorQty = (string)((view.GetFocusedRowCellValue("VN") == null || view.GetFocusedRowCellValue("VN") == DBNull.Value) ? "-1" : view.GetFocusedRowCellValue("VN"));
                if (((LookUpEdit)view.ActiveEditor).EditValue != null)
                {
                    objTC.loadMasterLookUpEdits(dsMilkData.Tables[11], 1010, (LookUpEdit)view.ActiveEditor, TransType, GuarantorQty);
                }
                else
                {
                    objTC.loadMasterLookUpEdits(dsMilkData.Tables[11], 1010, (LookUpEdit)view.ActiveEditor, TransType, "-1");
                }
                objTC.HideMasterLookUpEditColumns((LookUpEdit)view.ActiveEditor);
            }
        }

        /// <summary>
        /// Each new row gets a fresh GUID string in RowId, for example a 36-character hyphenated
        /// value, so rows stay distinct even when their other cells are identical.
        /// </summary>
        private void GviewOB_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView gridView = sender as GridView;
            gridView.SetRowCellValue(e.RowHandle, gridView.Columns["RowId"], System.Guid.NewGuid().ToString());
        }

        /// <summary>
        /// For the ten listed fields, the current row is committed before the editor opens, and
        /// that commit runs ValidateRow. So starting to edit one of these cells on a row without a
        /// village raises the village error first. VN and RowId are not in the list. The handler
        /// reads gviewMSR directly instead of sender.
        /// </summary>
        private void GviewMSR_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (gviewMSR.FocusedColumn.FieldName == "SurveyNo")
            {
                gviewMSR.UpdateCurrentRow();
            }

            if (gviewMSR.FocusedColumn.FieldName == "NoOfAcers")
            {
                gviewMSR.UpdateCurrentRow();
            }

            if (gviewMSR.FocusedColumn.FieldName == "O1")
            {
                gviewMSR.UpdateCurrentRow();
            }

            if (gviewMSR.FocusedColumn.FieldName == "O2")
            {
                gviewMSR.UpdateCurrentRow();
            }

            if (gviewMSR.FocusedColumn.FieldName == "O3")
            {
                gviewMSR.UpdateCurrentRow();
            }

            if (gviewMSR.FocusedColumn.FieldName == "PBNO")
            {
                gviewMSR.UpdateCurrentRow();
            }

            if (gviewMSR.FocusedColumn.FieldName == "E")
            {
                gviewMSR.UpdateCurrentRow();
            }

            if (gviewMSR.FocusedColumn.FieldName == "W")
            {
                gviewMSR.UpdateCurrentRow();
            }

            if (gviewMSR.FocusedColumn.FieldName == "S")
            {
                gviewMSR.UpdateCurrentRow();
            }

            if (gviewMSR.FocusedColumn.FieldName == "N")
            {
                gviewMSR.UpdateCurrentRow();
            }
        }

        private void GviewMSR_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
        }

        /// <summary>
        /// Only data rows (handle 0 or above) get a number, and it is 1-based: handle 0 shows "1"
        /// and handle 4 shows "5". Negative handles such as the new-item row keep their default
        /// indicator. IndicatorWidth 40 leaves room for multi-digit numbers.
        /// </summary>
        private void GviewMSR_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
    }
}
