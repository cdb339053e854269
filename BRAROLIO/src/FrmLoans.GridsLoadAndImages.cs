/*
 * Builds the loan form's tab grids, handles its events and reads and writes its picture files.
 * FrmLoans_Load calls CreateLoanGrids first, which uses CreateTabGrid and LoanGridColumn to give
 * each grid a view and a DataTable. A voucher is opened through txtVNumber_Leave, which runs
 * CheckView and then GetViewData. While GetViewData fills the controls it sets the shared check
 * flag, so the handlers that test check neither mark the form changed nor recompute the
 * instalments. ViewMode then locks the form and btnEdit_ItemClick unlocks it after its checks.
 * Pictures are stored as "Code.jpg" in per-kind folders and read back under the same names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BRAROLIO
{
    public partial class FrmLoans : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Account value of the last account cell right-clicked in the receipts or transfers grid.
        /// HitAccountValue keeps the old value when a click does not land on such a cell.
        /// </summary>
        string ContextMemuClickedValue = string.Empty;

        #region Grids
        /// <summary>
        /// Builds a grid docked in the tab page, with one column per field (field, caption, editor)
        /// and a DataTable of the same fields behind it. "ID", "SDate" and "MDate" are dates,
        /// "Imag" and "pic" images.
        /// </summary>
        private DevExpress.XtraGrid.GridControl CreateTabGrid(XtraTabPage page, string name, out GridView view, params GridColumn[] columns)
        {
            // The grid, its view and the DataTable behind it all take the same name.
            DevExpress.XtraGrid.GridControl grid = new DevExpress.XtraGrid.GridControl();
            grid.Name = name;
            grid.Dock = DockStyle.Fill;
            view = new GridView();
            view.Name = name;
            grid.MainView = view;
            // New rows are typed in a row at the bottom. With sorting off, the row index that
            // other methods walk with DataRowCount follows the table's order.
            view.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ColumnAutoWidth = false;
            view.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            view.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            view.OptionsCustomization.AllowSort = false;
            view.Appearance.HeaderPanel.Font = new Font("Palatino Linotype", 11F);
            view.Columns.AddRange(columns);
            // Columns other than the named date and image fields get no DataType and so hold
            // strings. That is why the instalment code converts cell values with Convert.ToDecimal
            // before doing arithmetic.
            DataTable table = new DataTable(name);
            foreach (GridColumn column in columns)
            {
                DataColumn dtc = new DataColumn(column.FieldName);
                if (column.FieldName == "ID" || column.FieldName == "SDate" || column.FieldName == "MDate")
                    dtc.DataType = typeof(DateTime);
                else if (column.FieldName == "Imag" || column.FieldName == "pic")
                    dtc.DataType = typeof(Image);
                table.Columns.Add(dtc);
            }
            // This first binding can be replaced later, as btnHireDetails_Click does with the
            // form's own hire tables.
            grid.DataSource = table;
            page.Controls.Add(grid);
            view.BestFitColumns();
            return grid;
        }

        /// <summary>
        /// Name and Caption both take the caption, so names need not be unique: the Installments
        /// grid gets two columns named "Date". A null editor leaves the grid's default editor in
        /// place, and only hidden columns get a ToolTip.
        /// </summary>
        private GridColumn LoanGridColumn(string fieldName, string caption, RepositoryItem edit, bool visible = true)
        {
            GridColumn column = new GridColumn();
            column.FieldName = fieldName;
            column.Name = caption;
            column.Caption = caption;
            column.Visible = visible;
            if (!visible)
                column.ToolTip = "1";
            if (edit != null)
                column.ColumnEdit = edit;
            return column;
        }

        private void CreateLoanGrids()
        {
            // Both picture editors store an Image object, which matches the Image-typed "Imag" and
            // "pic" columns that CreateTabGrid makes, and they stretch it to fill the cell.
            RepositoryItemPictureEdit repImag = new RepositoryItemPictureEdit();
            repImag.PictureStoreMode = PictureStoreMode.Image;
            repImag.SizeMode = PictureSizeMode.Stretch;
            repImag.NullText = "Double Click To Load Image";
            RepositoryItemPictureEdit reppic = new RepositoryItemPictureEdit();
            reppic.PictureStoreMode = PictureStoreMode.Image;
            reppic.SizeMode = PictureSizeMode.Stretch;
            reppic.NullText = "Double ClickTo Load Image";

            // interest, emiAmount and Demand are kept in fields as well as added to the grid, so
            // other code can reach these columns directly. Demand is created hidden.
            interest = LoanGridColumn("Int", "Interest", null);
            emiAmount = LoanGridColumn("EMI", "EMI Amount", null);
            Demand = LoanGridColumn("DM", "Demand", null, false);
            // The hidden "ID" column is typed DateTime, while the visible "IID" column, also
            // captioned "Date", holds strings. "OP", "P", "Int", "EMI" and "CP" are the cells the
            // round-off handlers rewrite, and CallDemand fills "DM".
            gridInstallments = CreateTabGrid(tbInstallments, "Installments", out gviewInstallments,
                LoanGridColumn("INo", "No", null), LoanGridColumn("ID", "Date", null, false), LoanGridColumn("IID", "Date", null),
                LoanGridColumn("OP", "Opening Principle", null), LoanGridColumn("P", "Principle", null), interest, emiAmount,
                LoanGridColumn("CP", "Closing Principle", null), Demand);
            // The footer row sits under the instalment rows.
            gviewInstallments.OptionsView.ShowFooter = true;

            // "SDate" and "MDate" become DateTime columns. LoanAmoutValidation sums "AAmount".
            gridDepositDetails = CreateTabGrid(tbDepositDetails, "DepositDetails", out gviewDepositDetails,
                LoanGridColumn("DNo", "Deposit No", repDepositNo), LoanGridColumn("DType", "Deposit Type", repDepositType),
                LoanGridColumn("DAmt", "Deposit Amount", null), LoanGridColumn("ROI", "ROI", null), LoanGridColumn("MAmt", "Maturity Amount", null),
                LoanGridColumn("SDate", "Start Date", null), LoanGridColumn("MDate", "Maturity Date", null),
                LoanGridColumn("AAAmount", "Already Adjusted Amount", null), LoanGridColumn("AAmount", "Adjusted Amount", null));

            gridMortigageDetails = CreateTabGrid(tbMortigageDetails, "Mortigage Details", out gviewMortigageDetails,
                LoanGridColumn("PropertyName", "Property Name", repPropertyName), LoanGridColumn("DSP", "Description", null));

            // RowId is kept in the table but never shown.
            gridcharges = CreateTabGrid(tbCharges, "Charges", out gviewcharges,
                LoanGridColumn("account", "Account", repaccount), LoanGridColumn("charges", "Charges", repcharges),
                LoanGridColumn("deduction", "Deductions", repdeductions), LoanGridColumn("RowId", "RowID", null, false));

            // The hidden "P" and "FN" columns get the folder and file name of each row's picture
            // from LoadGridImages. SaveGridImage takes them back as its Path and FileName.
            griddocument = CreateTabGrid(tbDocuments, "Documents", out gviewdocument,
                LoanGridColumn("document", "Document Name*", repdocuments), LoanGridColumn("des", "Description", null),
                LoanGridColumn("Imag", "Image", repImag), LoanGridColumn("P", "Path", null, false), LoanGridColumn("FN", "File Name", null, false));
            // Rows grow to the height of their pictures.
            gviewdocument.OptionsView.RowAutoHeight = true;

            gridgurantors = CreateTabGrid(tbGurantors, "Gurantors", out gviewgurantors,
                LoanGridColumn("Mno", "Member No", repmemberno), LoanGridColumn("Mname", "Member Name*", repmembername),
                LoanGridColumn("desc", "Description", null), LoanGridColumn("pic", "Images", reppic),
                LoanGridColumn("P", "Path", null, false), LoanGridColumn("FN", "File Name", null, false));
            gviewgurantors.OptionsView.RowAutoHeight = true;
            // Member Name cells in the grid cannot be typed into.
            repmembername.ReadOnly = true;
            // One handler serves both picture columns; the sender is the in-cell PictureEdit.
            repImag.DoubleClick += new EventHandler(GridPicture_DoubleClick);
            reppic.DoubleClick += new EventHandler(GridPicture_DoubleClick);
        }

        private void GridPicture_DoubleClick(object sender, EventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;
            // A read-only editor ignores the double-click. Otherwise LoadImage lets the user pick
            // a file for the cell.
            if (pe != null && !pe.ReadOnly)
            {
                pe.LoadImage();
            }
        }
        #endregion

        #region Form Events
        private void FrmLoans_Load(object sender, EventArgs e)
        {
            PnlMemberNo.Controls.Add(lueMemberNo);
            lueMemberNo.Dock = DockStyle.Fill;
            lueMemberNo.TabIndex = 0;
            lueMemberNo.Properties.Appearance.Font = new Font("Palatino Linotype", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // The grids are built before anything else, because the later steps and the handlers
            // work on gviewInstallments and the other views these two calls create.
            CreateLoanGrids();
            CreateLoanDrawalGrid();
            // The hire tables get their columns once per form. btnHireDetails_Click rebinds to
            // these same tables every time it opens.
            dtHireDetails.Columns.Add("Account");
            dtHireDetails.Columns.Add("Amount", typeof(decimal));
            dtPaidHireDetails.Columns.Add("Account");
            dtPaidHireDetails.Columns.Add("Amount", typeof(decimal));
            dtPaidHireDetails.Columns.Add("Date", typeof(DateTime));

            // RefreshInfo sends the member as the header's customer; none is chosen yet.
            lueMemberName.EditValue = string.Empty;
            RefreshInfo();
            objTC.LoadPrintFormatDetails(dsLoadData.Tables[1], tbtnPrint, barManager1, bar1);
            objTC.IntType(lueIntType, "1", "-1");
            objTC.HideIdColumns(lueIntType);
            txtEMI.Enabled = false;
            // The order of lstC decides which control FrmLoans_Shown focuses first.
            lstl = GIlistLables();
            lstC = GIlistControls();
            Clear();
            // The member-number handlers are attached only after the setup above, so the setup's
            // own value changes never reach them.
            lueMemberNo.Leave += new EventHandler(txtMemberNo_Leave);
            lueMemberNo.EditValueChanged += new EventHandler(txtMemberNo_TextChanged);
            IsDateChange = false;
            IsEdit = false;
            // Opened for an existing account: its voucher is shown as if its number were typed.
            if (IsGetAccountNoData)
            {
                string VS = "";
                int VN = 0;
                // VS and VN are filled by reference with the account's voucher series and number.
                objTC.GetAccountNoVseriesAndVnumber(AccountNo, ref VS, ref VN);
                VSeries = VS;
                txtVSeries.Text = VS;
                LUEVSeries.Text = VS;
                txtVNumber.Text = VN.ToString();
                // The leave handler is called directly, so the voucher goes through CheckView and
                // GetViewData exactly as a typed number would.
                txtVNumber_Leave(txtVNumber, e);
                // With edit, delete and clear turned off, the opened account can only be viewed.
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                tbtnClear.Enabled = false;
            }
        }

        private void FrmLoans_Shown(object sender, EventArgs e)
        {
            // Focuses the first control in lstC that is both enabled and visible. If none
            // qualifies, focus stays where the form put it.
            foreach (Control ctrl in lstC)
            {
                if (ctrl.Enabled && ctrl.Visible)
                {
                    ctrl.Focus();
                    break;
                }
            }
        }

        private void FrmLoans_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form whatever is being edited at the time.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void txtMemberNo_Leave(object sender, EventArgs e)
        {
            // Runs only when a member number is set, no record is being loaded (check false) and
            // isMEdit is true.
            if (!string.IsNullOrEmpty(Convert.ToString(lueMemberNo.EditValue)) && !check && isMEdit)
            {
                string CustomerId = objTC.GetMemberShipDetails(Convert.ToString(lueMemberNo.EditValue), deDate.DateTime.Date);
                // An empty result and "-1" are both treated as no member. The name takes the key
                // whose display text matches that of "-1", and focus returns to the number so it
                // can be corrected.
                if (!string.IsNullOrEmpty(CustomerId) && CustomerId != "-1")
                {
                    lueMemberName.EditValue = Convert.ToInt32(CustomerId);
                }
                else
                {
                    lueMemberName.EditValue = lueMemberName.Properties.GetKeyValueByDisplayText(lueMemberName.Properties.GetDisplayText("-1"));
                    lueMemberNo.Focus();
                }
                // Clearing isMEdit makes the lookup run once per edit, not on every leave.
                isMEdit = false;
            }
        }

        private void LUEVSeries_EditValueChanged(object sender, EventArgs e)
        {
            txtVSeries.Text = LUEVSeries.Text;
            VSeries = txtVSeries.Text;
            // lblMVno shows the highest number GetMaxNumberDetails returns for this TransType and
            // the newly chosen series.
            lblMVno.Text = objCMC.GetMaxNumberDetails(TransType, VSeries).ToString();
        }

        private void pedForward_Click(object sender, EventArgs e)
        {
            int number = 0;
            // The next number is computed only while a record is loaded. Otherwise number stays 0
            // and the "last Record" message appears.
            if (IsUpdate && !string.IsNullOrEmpty(txtVNumber.Text))
            {
                number = Convert.ToInt32(txtVNumber.Text) + 1;
            }
            // Example: with voucher 7 shown and a maximum of 9, voucher 8 is loaded through
            // txtVNumber_Leave. With voucher 9 shown, 10 is past the maximum, so the message is
            // shown instead.
            if (number > 0 && number <= objCMC.GetMaxNumberDetails(TransType, VSeries))
            {
                txtVNumber.Text = number.ToString("0");
                txtVNumber_Leave(txtVNumber, e);
            }
            else
            {
                XtraMessageBox.Show("This is last Record");
            }
        }

        private void btnGIDetails_Click(object sender, EventArgs e)
        {
            // The panel is brought to the front before it is shown, so it is drawn above the
            // controls that share its area.
            this.gbDetails.BringToFront();
            this.gbDetails.Visible = true;
        }

        private void btnDetailsClose_Click(object sender, EventArgs e)
        {
            this.gbDetails.SendToBack();
            this.gbDetails.Visible = false;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            FrmMemberShipRegistration frm = new FrmMemberShipRegistration(true);
            frm.ShowDialog();
            // Lists are refreshed only when the registration dialog reports Status true. A
            // cancelled registration leaves them as they were.
            if (frm.Status)
            {
                RefreshInfo();
            }
        }

        private void btnHireDetails_Click(object sender, EventArgs e)
        {
            // The supplier's hire row and the hire already paid, edited in place.
            XtraForm frm = new XtraForm();
            frm.Text = btnHireDetails.ToolTip;
            frm.Size = new Size(600, 400);
            GridView gvHire, gvPaidHire;
            XtraTabControl tc = new XtraTabControl();
            tc.Dock = DockStyle.Fill;
            XtraTabPage tpHire = new XtraTabPage(), tpPaid = new XtraTabPage();
            tpHire.Text = "Hire";
            tpPaid.Text = "Paid Hire";
            tc.TabPages.Add(tpHire);
            tc.TabPages.Add(tpPaid);
            // CreateTabGrid builds throwaway tables here, but the DataSource is then switched to
            // the form-level dtHireDetails and dtPaidHireDetails. Edits therefore stay in those
            // tables after the dialog closes and appear again the next time it opens.
            DevExpress.XtraGrid.GridControl gcHire = CreateTabGrid(tpHire, "Hire", out gvHire,
                LoanGridColumn("Account", "Account", repPaccount), LoanGridColumn("Amount", "Amount", null));
            DevExpress.XtraGrid.GridControl gcPaid = CreateTabGrid(tpPaid, "PaidHire", out gvPaidHire,
                LoanGridColumn("Account", "Account", repPaccount), LoanGridColumn("Amount", "Amount", null), LoanGridColumn("Date", "Date", null));
            // In those tables Amount is decimal and Date is DateTime.
            gcHire.DataSource = dtHireDetails;
            gcPaid.DataSource = dtPaidHireDetails;
            frm.Controls.Add(tc);
            frm.ShowDialog();
        }

        private void tbtnConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The menu's own links do the work; a click on the menu only opens them.
        }

        private void brSMS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The SMS type form is opened for this form's TransType.
            FrmCreateSMSType objFrmCreateSMSType = new FrmCreateSMSType(TransType, true);
            objFrmCreateSMSType.ShowDialog();
        }

        private void brAllLoanImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmImportAllLoans frm = new FrmImportAllLoans();
            frm.ShowDialog();
        }

        private void xtraScrollableControl1_Click(object sender, EventArgs e)
        {
            // A click on empty space moves focus to the scroll area, so the editor that had focus
            // gets its Leave event and its leave handler runs.
            xtraScrollableControl1.Focus();
        }

        private void Customer_DoubleClick(object sender, EventArgs e)
        {
            // LoadImage opens a file picker. The location it records is what SaveImageFile later
            // copies under the member's code.
            if (!Customer.ReadOnly)
            {
                Customer.LoadImage();
            }
        }

        private void Signature_DoubleClick(object sender, EventArgs e)
        {
            if (!Signature.ReadOnly)
            {
                Signature.LoadImage();
            }
        }

        private void peIImg1_DoubleClick(object sender, EventArgs e)
        {
            if (!peIImg1.ReadOnly)
            {
                peIImg1.LoadImage();
            }
        }

        private void peIImg2_DoubleClick(object sender, EventArgs e)
        {
            if (!peIImg2.ReadOnly)
            {
                peIImg2.LoadImage();
            }
        }

        private void peIImg2_EditValueChanged(object sender, EventArgs e)
        {
            // This handler marks the form changed even while check is set, unlike the guarded
            // handlers below.
            isValueChanged = true;
        }

        private void gViewReceipts_MouseUp(object sender, MouseEventArgs e)
        {
            // Receipts carry the account in either "AccNo" or "Acc".
            ContextMemuClickedValue = HitAccountValue(sender as GridView, e, "AccNo", "Acc");
        }

        private void gvTransfers_MouseUp(object sender, MouseEventArgs e)
        {
            // Transfers have a single account field, so "ANO" is passed as both names.
            ContextMemuClickedValue = HitAccountValue(sender as GridView, e, "ANO", "ANO");
        }

        private string HitAccountValue(GridView view, MouseEventArgs e, string field1, string field2)
        {
            // Only a right click can change the value. Example: a right click on an "ANO" cell
            // holding a given account returns that account. A left click, or a right click on an
            // amount cell, returns the current ContextMemuClickedValue unchanged.
            if (e.Button == MouseButtons.Right && view != null)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.Location);
                if (info != null && info.Column != null && (info.Column.FieldName == field1 || info.Column.FieldName == field2))
                {
                    // The cell is read from the row under the pointer, and Convert.ToString turns
                    // a null cell into an empty string.
                    return Convert.ToString(view.GetRowCellValue(info.RowInfo.RowHandle, info.Column));
                }
            }
            return ContextMemuClickedValue;
        }

        private void gvOtherDetails_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            // Only "Account" cells use repAccount while being edited; every other column keeps its
            // own editor.
            if (e.Column.FieldName == "Account")
            {
                e.RepositoryItem = repAccount;
            }
        }

        private void gvOtherDetails_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Edits made while check is set, as during loading, do not mark the form changed.
            if (!check)
            {
                isValueChanged = true;
            }
        }
        #endregion

        #region Leave / value changed
        private void txtVNumber_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtVNumber.Text))
            {
                // check holds CheckView's result. When it is true, GetViewData runs and sets check
                // back to false at its end.
                check = CheckView();
                if (check)
                {
                    CheckTab = false;
                    if (GetViewData())
                    {
                        // After a successful load, save is turned off, edit is turned on and
                        // ViewMode locks the fields.
                        this.tbtnSave.Enabled = false;
                        this.btnEdit.Enabled = true;
                        ViewMode();
                        // The edit item may have no links, so focus is moved only when a link
                        // exists.
                        if (this.btnEdit.Links.Count > 0)
                        {
                            this.btnEdit.Links[0].Focus();
                        }
                    }
                }
            }
        }

        private void txtTenure_Leave(object sender, EventArgs e)
        {
            // TenureChange makes this run once per change of the tenure.
            if (!check && TenureChange)
            {
                // The order matters: instalments are rebuilt first, then the end date, then the
                // demand. CallDemand copies each row's EMI, so it must come after the rows are
                // rebuilt.
                CalDeatilInstallmentDetails();
                GetLoanEndDate();
                CallDemand();
                TenureChange = false;
            }
        }

        private void txtAccountNo_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                isValueChanged = true;
            }
        }

        private void lueBranch_EditValueChanged(object sender, EventArgs e)
        {
            // When CheckMasterCombo returns false, nothing below runs.
            if (!objTC.CheckMasterCombo((LookUpEdit)sender))
                return;
            // The series table comes with the form's load data.
            if (!check && dsLoadData.Tables.Count > 29)
            {
                // Branch "-1" keeps the current VSeries and writes it back to txtVSeries. Any
                // other branch looks up a series for that branch, the form date (as "MM-dd-yyyy"),
                // the logged-in role, the user and the TransType, and falls back to "LS" when
                // nothing comes back. Either way LUEVSeries ends up showing VSeries.
                if (Convert.ToString(lueBranch.EditValue) == "-1")
                {
                    txtVSeries.Text = VSeries;
                }
                else
                {
                    string Series = objCMC.RetriveVoucherSeriesDetailsByTableDate(dsLoadData.Tables[29], deDate.DateTime.Date.ToString("MM-dd-yyyy"), Convert.ToString(lueBranch.EditValue), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                    VSeries = string.IsNullOrEmpty(Series) ? "LS" : Series;
                }
                LUEVSeries.Text = VSeries;
            }
        }

        private void lueLoanType_Leave(object sender, EventArgs e)
        {
            // IsLEdit limits the loan-type details and end-date update to once per edit of the
            // loan type.
            if (!check && IsLEdit)
            {
                LoanLeaveDetails();
                GetLoanEndDate();
                IsLEdit = false;
            }
        }

        private void txtRemarks_Leave(object sender, EventArgs e)
        {
            // Leaving the remarks sends focus on to the loan detail tabs.
            tcOpeningDetails.Focus();
        }

        private void lueEMIType_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                // A change of EMI type recomputes at once rather than on leave, in the same order
                // as the tenure handler.
                CalDeatilInstallmentDetails();
                GetLoanEndDate();
                CallDemand();
            }
        }

        private void deEMIDAte_Leave(object sender, EventArgs e)
        {
            if (!check && IsEMDa)
            {
                // After a change of EMI date, only the instalments and the demand are recomputed;
                // the loan end date is left as it is.
                CalDeatilInstallmentDetails();
                CallDemand();
                IsEMDa = false;
            }
        }

        private void txtRoundOffPrinciple_EditValueChanged(object sender, EventArgs e)
        {
            // Both round-off boxes share editChange, so leaving either box applies the pending
            // edit once and then clears the flag.
            editChange = true;
        }

        private void txtRoundOffPrinciple_Leave(object sender, EventArgs e)
        {
            if (editChange)
            {
                // EMI is principal plus interest. Example: with a loan of 10000, principal 1000
                // and interest 100, the EMI is 1100.00. Row 0 then gets OP 10000, P 1000 and CP
                // 9000, and row 1 gets OP 9000 and CP 8000.
                txtRoundOffEMI.Text = (Convert.ToDecimal(txtRoundOffPrinciple.Text) + Convert.ToDecimal(txtRoundOffIntrest.Text)).ToString("0.00");
                for (int i = 0; i < gviewInstallments.DataRowCount; i++)
                {
                    // Row 0 opens with the loan amount and every later row with the CP of the row
                    // above. The loop must therefore run top to bottom, so each CP is written
                    // before the next row reads it.
                    gviewInstallments.SetRowCellValue(i, "OP", i == 0 ? Convert.ToDecimal(txtLoanAmount.Text) : Convert.ToDecimal(gviewInstallments.GetRowCellValue(i - 1, "CP")));
                    gviewInstallments.SetRowCellValue(i, "P", Convert.ToDecimal(txtRoundOffPrinciple.Text));
                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(txtRoundOffEMI.Text));
                    // CP is computed from the OP just written to the same row.
                    gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(txtRoundOffPrinciple.Text));
                }
                editChange = false;
            }
            // Demand is refreshed on every leave, whether or not anything changed.
            CallDemand();
        }

        private void txtRoundOffIntrest_EditValueChanged(object sender, EventArgs e)
        {
            editChange = true;
        }

        private void txtRoundOffIntrest_Leave(object sender, EventArgs e)
        {
            if (editChange)
            {
                // The EMI uses both boxes, so the principal box must also hold a number for this
                // conversion to succeed.
                txtRoundOffEMI.Text = (Convert.ToDecimal(txtRoundOffPrinciple.Text) + Convert.ToDecimal(txtRoundOffIntrest.Text)).ToString("0.00");
                for (int i = 0; i < gviewInstallments.DataRowCount; i++)
                {
                    // Only the Int and EMI cells change; OP, P and CP keep their values.
                    gviewInstallments.SetRowCellValue(i, "Int", Convert.ToDecimal(txtRoundOffIntrest.Text));
                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(txtRoundOffEMI.Text));
                }
                editChange = false;
            }
            CallDemand();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Removes every loan tab; the loan type then adds back the tabs it uses.
        /// </summary>
        private void ClearLoanTabsData()
        {
            // Tabs are removed one at a time until none are left. An already empty tab control is
            // left as it is.
            while (tcOpeningDetails.TabPages.Count > 0)
            {
                tcOpeningDetails.TabPages.RemoveAt(0);
            }
        }

        /// <summary>
        /// Demand of each instalment is the amount that falls due with it, its EMI.
        /// </summary>
        private void CallDemand()
        {
            for (int i = 0; i < gviewInstallments.DataRowCount; i++)
            {
                object emi = gviewInstallments.GetRowCellValue(i, "EMI");
                // Example: an EMI of 1100 gives a DM of 1100. A null, DBNull or empty EMI gives 0
                // instead of failing in Convert.ToDecimal.
                gviewInstallments.SetRowCellValue(i, "DM", emi == null || emi == DBNull.Value || Convert.ToString(emi) == string.Empty ? 0 : Convert.ToDecimal(emi));
            }
        }

        /// <summary>
        /// A one-time loan falls due once, at the end of its tenure in months.
        /// </summary>
        private void CallEditDueDate()
        {
            int tenure = 0;
            // Tenure text that cannot be parsed leaves tenure at 0, so the due date equals the
            // loan date.
            int.TryParse(txtTenure.Text, out tenure);
            // AddMonths keeps the day when it can and otherwise moves to the last day: day 31 plus
            // one month into a 30-day month gives day 30.
            deEMIDAte.DateTime = deLoanDate.DateTime.Date.AddMonths(tenure);
        }

        /// <summary>
        /// A deposit loan may not exceed the amounts adjusted against its deposits.
        /// </summary>
        private void LoanAmoutValidation()
        {
            decimal eligible = 0, loan = 0;
            for (int i = 0; i < gviewDepositDetails.DataRowCount; i++)
            {
                object amt = gviewDepositDetails.GetRowCellValue(i, "AAmount");
                // Blank or null adjusted amounts are skipped instead of counted.
                if (amt != null && amt != DBNull.Value && Convert.ToString(amt) != string.Empty)
                    eligible += Convert.ToDecimal(amt);
            }
            // A loan amount that cannot be parsed counts as 0 and so never exceeds the eligible
            // amount.
            decimal.TryParse(txtLoanAmount.Text, out loan);
            // Example: adjusted amounts of 3000 and 2000 make 5000 eligible. A loan of 6000 brings
            // up the message, resets the amount to 0.00 and returns focus to it; a loan of 5000
            // passes.
            if (loan > eligible)
            {
                XtraMessageBox.Show("Loan Amount should not exceed Eligible Amount " + eligible.ToString("0.00"), lblLoanAmount.Text);
                txtLoanAmount.Text = "0.00";
                txtLoanAmount.Focus();
            }
        }

        private bool CheckView()
        {
            // An empty number or series turns save back on, warns the user and stops before any
            // lookup.
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.Trim() == string.Empty)
            {
                tbtnSave.Enabled = true;
                XtraMessageBox.Show("Please Enter '" + lblVN.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // A voucher that does not exist clears the number and returns focus to it.
            bool res = objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text.ToString());
            if (res == false)
            {
                XtraMessageBox.Show("Record Not Found", this.TransType);
                txtVNumber.Text = ""; txtVNumber.Focus();
                return false;
            }
            // A voucher from a branch the user is not assigned to is also cleared. resBr is
            // returned in every case that reaches this check.
            bool resBr = objTC.VerifyBranchDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text.ToString());
            if (resBr == false)
            {
                XtraMessageBox.Show("Branch not Assigned to this User ", this.TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
            }
            return resBr;
        }

        /// <summary>
        /// Loads the saved loan of the voucher shown, part by part, by its TransId.
        /// </summary>
        private bool GetViewData()
        {
            try
            {
                // TransId is looked up from the number and series. If no general-info row has that
                // TransId, the method returns false without touching check.
                TransId = objTC.GetTransId(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text);
                C10001_GeneralInfoDetailsEntity gi = objTC.GetAllGeneralInfoDetails().Find(p => p.TransId == TransId);
                if (gi == null)
                {
                    return false;
                }
                // check stays true until the end or the catch, so every handler that tests it
                // stays quiet while the controls are filled.
                check = true;
                IsUpdate = true;
                deDate.EditValue = gi.Date;
                // Each lookup is set to the key whose display text matches the display text of the
                // stored value.
                lueBranch.EditValue = lueBranch.Properties.GetKeyValueByDisplayText(lueBranch.Properties.GetDisplayText(gi.Branch));
                lueMemberName.EditValue = lueMemberName.Properties.GetKeyValueByDisplayText(lueMemberName.Properties.GetDisplayText(gi.AccountId));
                lueExecutive.EditValue = lueExecutive.Properties.GetKeyValueByDisplayText(lueExecutive.Properties.GetDisplayText(gi.Executive));
                txtRemarks.Text = gi.Remarks;
                objTC.RetriveLoanGeneralDetail(TransId, deLoanDate, lueLoanType, lueMemberNo, txtAccountNo, lueEMIType, txtLoanAmount, txtTenure,
                    lueIntType, lueIntRate, txtEMI, deEMIDAte, txtRoundOffEMI, lueDirector, txtDownPayment, txtIRR);
                // NodeId is read from txtAccountNo.Tag once the account controls have been filled.
                // Convert.ToInt32 turns a null Tag into 0.
                NodeId = Convert.ToInt32(txtAccountNo.Tag);
                LoanLeaveDetails();
                objTC.RetriveLoanOpeningDetail(TransId, txtOpeningBalance, txtPendingInstallments, txtPrinciplePending, txtIntPendings, deLICD, dePenalLastIntCalDate);
                objTC.RetriveLoanEMIDetails(TransId, txtRoundOffPrinciple, txtRoundOffIntrest);
                objTC.RetriveBoardDetails(TransId, deMeetingDate, txtDetails);
                objTC.RetriveOrnamentsSummaryDetail(TransId, txtGrossWeight, txtNetWeight, txtRatePerGram, txtApprisedValue, txtLoanSanction, txtApprisalCharges, txtInsuranceCharges);
                objTC.RetriveLoanDepositDetail(TransId, gridDepositDetails, gviewDepositDetails);
                objTC.RetriveOrnamentsDetail(TransId, gridOrnamentDetails, gviewOrnamentDetails);
                objTC.RetriveMortigageDetail(TransId, gridMortigageDetails, gviewMortigageDetails);
                objTC.RetriveChargesDetail(TransId, gridcharges, gviewcharges);
                objTC.RetriveGurantorsDetail(TransId, gridgurantors, gviewgurantors);
                objTC.RetriveDocumentsDetail(TransId, griddocument, gviewdocument);
                objTC.RetriveInsuranceDetail(TransId, gridInsuranceDetails, gvInsuranceDetails);
                objTC.RetriveLoanOtherDetails(TransId, gridOtherDetails, gvOtherDetails);
                objTC.RetriveLoanOtherLoanDetails(TransId, GCOtherLoanDetails, GVOtherLoanDetails);
                objTC.RetriveLoansPaidDetails(TransId, GCPaidDetails, GVPaidDetails);
                objTC.RetriveLoanAdditionalAccounts(TransId, GCAdditionalAccounts, GVAdditionalAccounts);
                objTC.RetriveAccountPaymentDetails(TransId, gViewReceipts);
                // The instalments are recomputed after all detail grids are loaded, followed by
                // the end date and the demand, in the same order as the leave handlers.
                CalDeatilInstallmentDetailsEditmode();
                GetLoanEndDate();
                CallDemand();
                // Pictures are read back from where SaveInfoNew put them.
                if (FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.CustomerPhotoInAccount).Status)
                {
                    // With the photo feature on, the pictures come from files named by the member
                    // code; without it, RetriveImagesDetails fills them for the selected member.
                    PhotoandSinaturegetfilename();
                }
                else
                {
                    objTC.RetriveImagesDetails(Convert.ToString(lueMemberName.EditValue), Customer, Signature);
                }
                if (FrmMainForm.lstFCDEnt.Find(p => p.FeatureId == Feature.GuarantorsDocPhotosInAccount).Status)
                {
                    // The guarantor and document pictures are read as this code followed by the
                    // row number.
                    string code = objTC.GetNameByID(Convert.ToString(NodeId), "1312");
                    LoadGridImages(gviewgurantors, "pic", objTC.GetGuarantorsImagePath(), code);
                    LoadGridImages(gviewdocument, "Imag", objTC.GetDocumentPath(), code);
                }
                check = false;
                return true;
            }
            catch (Exception)
            {
                // Any failure during the load resets check and returns false, so txtVNumber_Leave
                // does not lock the form.
                check = false;
                return false;
            }
        }

        private void ViewMode()
        {
            IsDelete = true;
            IsUpdate = true;
            txtVNumber.Enabled = false;
            txtRemarks.Enabled = false;
            deDate.Enabled = false;
            deLoanDate.Enabled = false;
            lueBranch.Enabled = false;
            lueLoanType.Enabled = false;
            lueMemberNo.Enabled = false;
            lueMemberName.Enabled = false;
            lueEMIType.Enabled = false;
            txtLoanAmount.Enabled = false;
            txtTenure.Enabled = false;
            lueIntType.Enabled = false;
            lueIntRate.Enabled = false;
            lueExecutive.Enabled = false;
            lueDirector.Enabled = false;
            luePurpose.Enabled = false;
            lueGIAccountNo.Enabled = false;
            LUEVSeries.Enabled = false;
            // Scroll details are shown when either feature is on.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status == true || FrmMainForm.lstFCDEnt.Find(p => p.Id == 130023).Status == true)
            {
                ShowScrollDetails.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            // Only these six views become read-only. The other grids are not changed here.
            foreach (GridView view in new GridView[] { gviewInstallments, gviewgurantors, gviewdocument, gviewcharges, gviewDepositDetails, gviewMortigageDetails })
            {
                view.OptionsBehavior.ReadOnly = true;
                view.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
                view.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            }
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btnSMS, btnEdit, "V");
        }

        private void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The checks run in order: edit rights, date lock, pending adjustments and then
            // CheckView. The first one that fails ends the click.
            if (!objUC.GetEditStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (!objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType))
            {
                return;
            }
            // A loan that CheckAgstPendings rejects cannot be edited.
            if (!CheckAgstPendings(TransId))
            {
                XtraMessageBox.Show("Already Adjusted,Can't Edit ", lblCaption.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // CheckView runs again, so the voucher must still exist and belong to one of the
            // user's branches.
            if (CheckView())
            {
                IsUpdate = true;
                check = false;
                IsDelete = false;
                // These controls are the ones ViewMode disabled, minus txtVNumber and LUEVSeries.
                // LUEVSeries follows its feature flag instead.
                foreach (Control c in new Control[] { deDate, deLoanDate, lueBranch, txtRemarks, lueLoanType, lueMemberNo, lueMemberName, lueEMIType,
                    txtLoanAmount, txtTenure, lueIntType, lueIntRate, lueExecutive, lueDirector, luePurpose, lueGIAccountNo })
                {
                    c.Enabled = true;
                }
                foreach (GridView view in new GridView[] { gviewInstallments, gviewgurantors, gviewdocument, gviewcharges, gviewDepositDetails, gviewMortigageDetails })
                {
                    view.OptionsBehavior.ReadOnly = false;
                    view.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
                    view.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
                }
                objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btnSMS, btnEdit, "E");
                LUEVSeries.Enabled = FrmMainForm.lstFCDEnt.Find(p => p.Id == 100030).Status;
            }
        }
        #endregion

        #region Images
        /// <summary>
        /// Copies a picture loaded from a file into the target folder as "Code.jpg".
        /// </summary>
        private void SaveImageFile(PictureEdit pe, string targetPath, string Code)
        {
            // When IsUpdate is set, nothing is written.
            if (IsUpdate)
                return;
            try
            {
                // Only a picture loaded from a file is copied. A picture without a loaded location
                // is skipped, and any error is swallowed.
                if (pe.Image != null && !string.IsNullOrEmpty(pe.GetLoadedImageLocation()))
                {
                    if (!System.IO.Directory.Exists(targetPath))
                    {
                        System.IO.Directory.CreateDirectory(targetPath);
                    }
                    // The copy overwrites an existing "Code.jpg" in the folder.
                    System.IO.File.Copy(pe.GetLoadedImageLocation(), System.IO.Path.Combine(targetPath, Code + ".jpg"), true);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each wrapper picks its own folder field. The three vehicle pictures share one folder, so
        /// callers must pass different codes.
        /// </summary>
        public void Photosavefile1(string Code)
        {
            SaveImageFile(Customer, targetPhotoPath, Code);
        }

        public void Signaturesavefile1(string Code)
        {
            SaveImageFile(Signature, targetSignaturePath, Code);
        }

        public void OrnamentSaveFile1(string Code)
        {
            SaveImageFile(peOrnamentImage, targetOrnamentPath, Code);
        }

        public void VehicleSaveFile1(string Code)
        {
            SaveImageFile(peVImg1, targetVehiclePath, Code);
        }

        public void VehicleSaveFile2(string Code)
        {
            SaveImageFile(peVImg2, targetVehiclePath, Code);
        }

        public void VehicleSaveFile3(string Code)
        {
            SaveImageFile(peVImg3, targetVehiclePath, Code);
        }

        public void InsurencesSaveFile1(string Code)
        {
            SaveImageFile(peIImg1, targetInsurencePath, Code);
        }

        public void InsurencesSaveFile2(string Code)
        {
            SaveImageFile(peIImg2, targetInsurencePath, Code);
        }

        /// <summary>
        /// Writes a grid row's picture as "Code.jpg" in the target folder: the file it was loaded
        /// from (Path, FileName) is copied, else the picture itself is saved.
        /// </summary>
        private void SaveGridImage(string targetPath, string Code, Bitmap pic, string Path, string FileName)
        {
            // A row with neither a picture nor a path writes nothing.
            if (pic == null && string.IsNullOrEmpty(Path))
                return;
            if (!System.IO.Directory.Exists(targetPath))
            {
                System.IO.Directory.CreateDirectory(targetPath);
            }
            string destination = System.IO.Path.Combine(targetPath, Code + ".jpg");
            string source = string.IsNullOrEmpty(Path) ? "" : System.IO.Path.Combine(Path, FileName);
            if (source != "" && System.IO.File.Exists(source))
            {
                // A row whose picture was read from its own destination is left as it is.
                if (source != destination)
                    System.IO.File.Copy(source, destination, true);
            }
            else if (pic != null)
            {
                // With no source file to copy, the picture held in the cell is written as JPEG
                // under the same name.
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
        /// Shows the member's photo and signature from their files; a missing file leaves the
        /// picture empty.
        /// </summary>
        public void PhotoandSinaturegetfilename()
        {
            try
            {
                // Both pictures are cleared first, so a member without files does not show the
                // previous member's pictures.
                Customer.Image = null;
                Signature.Image = null;
                string code = objTC.GetNameByID(Convert.ToString(lueMemberNo.EditValue), "1312");
                targetPhotoPath = objTC.GetCustomerPhotoPath();
                // A missing photo file throws here, before the signature line runs, so the
                // signature stays empty as well.
                Customer.Image = Image.FromFile(System.IO.Path.Combine(targetPhotoPath, code + ".jpg"));
                targetSignaturePath = objTC.GetCustomerSignaturePath();
                Signature.Image = Image.FromFile(System.IO.Path.Combine(targetSignaturePath, code + ".jpg"));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads back a loan application's guarantor and document pictures, which the application
        /// saves under its TransType "230048" followed by the 1-based row number.
        /// </summary>
        public void GuarantorGetFileNames()
        {
            targetGuarantorPath = objTC.GetGuarantorsImagePath();
            LoadGridImages(gviewgurantors, "pic", targetGuarantorPath, "230048");
        }

        public void DocumentsGetFileNames()
        {
            targetDocumentsPath = objTC.GetDocumentPath();
            LoadGridImages(gviewdocument, "Imag", targetDocumentsPath, "230048");
        }

        private void LoadGridImages(GridView view, string field, string path, string code)
        {
            for (int i = 0; i < view.DataRowCount; i++)
            {
                // Rows are numbered from 1, so the third row (i = 2) reads the code followed by
                // "3.jpg".
                string file = System.IO.Path.Combine(path, code + (i + 1).ToString() + ".jpg");
                // A row with no such file keeps its current cells.
                if (System.IO.File.Exists(file))
                {
                    view.SetRowCellValue(i, field, Image.FromFile(file));
                    // The folder and file name are stored in the hidden "P" and "FN" cells, so
                    // SaveGridImage can find the file again as its source.
                    view.SetRowCellValue(i, "P", path);
                    view.SetRowCellValue(i, "FN", System.IO.Path.GetFileName(file));
                }
            }
        }
        #endregion
    }
}
