/*
 * Builds and configures a DevExpress interest-calculation form from one DataSet that is fetched
 * when the form is constructed. The constructor packs the login user, role, company, sub-module
 * and today's date into a JSON header. It sends that header to the transaction controller, then
 * builds the grid columns. The Load handler reads other tables of the same DataSet by position to
 * set up print and SMS buttons, hidden, read-only and required components, and fixed column sizes.
 * Grid handlers commit the current row before certain editors open, fill new rows with zeros,
 * right-align money columns, and handle the Delete and Ctrl+N keys. dsMilkData must be filled
 * before both the grid builder and the Load handler index into it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Entity;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using System.Linq;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Repository;
using Entities;
using DevExpress.XtraBars;
using System.Data.Entity.Core.EntityClient;
using Newtonsoft.Json;
using System.Net.Http;
using System.Transactions;

namespace BRAROLIO
{
    public partial class FrmNInterestCalculation : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Columns for gvIntCal, collected so that they can be added in one AddRange call; the
        /// order in which they are added sets the grid's initial column order.
        /// </summary>
        List<GridColumn> objCol = new List<GridColumn>();
        /// <summary>
        /// TransType is sent in the load header and passed to every controller call that filters
        /// settings by transaction. VSeries stays empty in the code shown and is passed to
        /// GetMaxNumberDetails.
        /// </summary>
        string TransType = "240002", VSeries = string.Empty;
        /// <summary>
        /// While IsDelete is true, GridIntCal_ProcessGridKey ignores Delete and Ctrl+N.
        /// IsRoundoffChange is cleared again at the end of the Load handler.
        /// </summary>
        bool IsDelete = false, IsRoundoffChange = false;
        TransactionController objTC = new TransactionController();
        PrintDetailsController objPD = new PrintDetailsController();
        /// <summary>
        /// Replaced with a new FrmNewMaster each time Ctrl+N opens a master dialog from the grid.
        /// </summary>
        FrmNewMaster newMst = new FrmNewMaster();
        /// <summary>
        /// Filled once in the constructor and then read by table index. Table 0 feeds the SMS
        /// buttons, 1 the print buttons, 2 the date-permission check, 4 the hide settings, 5
        /// read-only, 6 required, 7 fixed column sizes, and 10 the customer lookup.
        /// </summary>
        System.Data.DataSet dsMilkData = new System.Data.DataSet();
        /// <summary>
        /// Gets a single "Translate Text" item in the Load handler.
        /// </summary>
        ContextMenu HideTabContMenu = new ContextMenu();
        /// <summary>
        /// lstl, lstC and tabLst are filled in the Load handler before any of the hide, read-only
        /// or required steps that consume them.
        /// </summary>
        List<LabelControl> lstl = new List<LabelControl>();
        List<Control> lstC = new List<Control>();
        List<DevExpress.XtraTab.XtraTabPage> tabLst = new List<DevExpress.XtraTab.XtraTabPage>();
        /// <summary>
        /// Per-component settings read from DataSet tables 4, 5 and 6 in the Load handler; each is
        /// applied only when the list is non-empty.
        /// </summary>
        List<ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
        List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly = new List<ComponentReadOnlyStatusDetailsEntity>();
        List<ComponentRequiredFieldStatusDetailsEntity> lstRequired = new List<ComponentRequiredFieldStatusDetailsEntity>();

        public FrmNInterestCalculation()
        {
            InitializeComponent();
            // Some general header fields carry other values here. Action holds the role id,
            // VNumber holds the sub-module id, and UpdateCommment holds today's date formatted as
            // MM-dd-yyyy, month first.
            GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = "";
            objGeneralHeaderEntity.VNumber = FrmLogin.SubModuleId;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");
            Newtonsoft.Json.Linq.JObject json = new Newtonsoft.Json.Linq.JObject();
            // The header object is serialized to a JSON string and stored under "Header" as a
            // string value, so it is nested as escaped text rather than as a JSON object.
            json.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            dsMilkData = objTC.GetFormLoadMilkInterestCalculation(json);
            // Must run after the DataSet is loaded because the grid builder reads
            // dsMilkData.Tables[10] for the customer lookup.
            CreateGridIntCalculations();
        }

        private void CreateGridIntCalculations()
        {
            // Starts a fresh column list, so the list handed to AddRange holds only the columns
            // added below.
            objCol = new List<GridColumn>();
            accno.Caption = "Account No*";
            accno.Name = "Account No*";
            accno.FieldName = "AccNo";
            accno.Visible = true;
            accno.ColumnEdit = repaccno;
            accno.Width = 130;

            customer.Caption = "Customer*";
            customer.Name = "Customer*";
            customer.FieldName = "Cust";
            customer.Visible = true;
            customer.ColumnEdit = repcustomer;
            customer.Width = 220;

            amount.Caption = "Amount";
            amount.Name = "Amount";
            amount.FieldName = "Amt";
            amount.Visible = true;
            amount.ColumnEdit = repamount;
            // Visible is set to true and then to false; the later assignment wins, so the Amount
            // column starts hidden.
            amount.Visible = false;
            amount.Width = 130;

            I1.Caption = "I1";
            I1.Name = "I1";
            I1.FieldName = "I1";
            I1.Visible = true;
            I1.ColumnEdit = repI1;
            I1.OptionsColumn.AllowEdit = false;
            repI1.ReadOnly = true;
            I1.OptionsColumn.ReadOnly = true;

            I2.Caption = "I2";
            I2.Name = "I2";
            I2.FieldName = "I2";
            I2.Visible = false;
            I2.ColumnEdit = repI2;

            I3.Caption = "I3";
            I3.Name = "I3";
            I3.FieldName = "I3";
            I3.Visible = false;
            I3.ColumnEdit = repI3;

            I4.Caption = "I4";
            I4.FieldName = "I4";
            I4.Visible = false;
            I4.ColumnEdit = repI4;

            I5.Caption = "I5";
            I5.Name = "I5";
            I5.FieldName = "I5";
            I5.ColumnEdit = repI5;
            I5.Visible = false;

            I6.Caption = "I6";
            I6.Name = "I6";
            I6.FieldName = "I6";
            I6.ColumnEdit = repI6;
            I6.Visible = false;

            I7.Caption = "I7";
            I7.Name = "I7";
            I7.FieldName = "I7";
            I7.ColumnEdit = repI7;
            I7.Visible = false;

            I8.Caption = "I8";
            I8.Name = "I8";
            I8.FieldName = "I8";
            I8.ColumnEdit = repI8;
            I8.Visible = false;

            I9.Caption = "I9";
            I9.Name = "I9";
            I9.FieldName = "I9";
            I9.ColumnEdit = repI9;
            I9.Visible = false;

            I10.Caption = "I10";
            I10.Name = "I10";
            I10.FieldName = "I10";
            I10.ColumnEdit = repI10;
            I10.Visible = false;

            I11.Caption = "I11";
            I11.Name = "I11";
            I11.FieldName = "I11";
            I11.ColumnEdit = repI11;
            I11.Visible = false;

            I12.Caption = "I12";
            I12.Name = "I12";
            I12.FieldName = "I12";
            I12.ColumnEdit = repI12;
            I12.Visible = false;

            // A1 is the only A column shown at first; A2 to A12 start hidden.
            A1.Caption = "A1";
            A1.Name = "A1";
            A1.FieldName = "A1";
            A1.Visible = true;
            A1.ColumnEdit = repA1;

            A2.Caption = "A2";
            A2.Name = "A2";
            A2.FieldName = "A2";
            A2.Visible = false;
            A2.ColumnEdit = repA2;

            A3.Caption = "A3";
            A3.Name = "A3";
            A3.FieldName = "A3";
            A3.Visible = false;
            A3.ColumnEdit = repA3;

            A4.Caption = "A4";
            A4.Name = "A4";
            A4.FieldName = "A4";
            A4.Visible = false;
            // A4 is given repI4 as its editor, the same repository item that the I4 column uses.
            A4.ColumnEdit = repI4;

            A5.Caption = "A5";
            A5.Name = "A5";
            A5.FieldName = "A5";
            A5.ColumnEdit = repA5;
            A5.Visible = false;

            A6.Caption = "A6";
            A6.Name = "A6";
            A6.FieldName = "A6";
            A6.ColumnEdit = repA6;
            A6.Visible = false;

            A7.Caption = "A7";
            A7.Name = "A7";
            A7.FieldName = "A7";
            A7.ColumnEdit = repA7;
            A7.Visible = false;

            A8.Caption = "A8";
            A8.Name = "A8";
            A8.FieldName = "A8";
            A8.ColumnEdit = repA8;
            A8.Visible = false;

            A9.Caption = "A9";
            A9.Name = "A9";
            A9.FieldName = "A9";
            A9.ColumnEdit = repA9;
            A9.Visible = false;

            A10.Caption = "A10";
            A10.Name = "A10";
            A10.FieldName = "A10";
            A10.ColumnEdit = repA10;
            A10.Visible = false;

            A11.Caption = "A11";
            A11.Name = "A11";
            A11.FieldName = "A11";
            A11.ColumnEdit = repA11;
            A11.Visible = false;

            A12.Caption = "A12";
            A12.Name = "A12";
            A12.FieldName = "A12";
            A12.ColumnEdit = repA12;
            A12.Visible = false;

            // Interest binds to the field "Inst", not "Interest". GvIntCal_InitNewRow and the
            // alignment handler refer to it by that field name.
            Interest.Caption = "Interest";
            Interest.Name = "Interest";
            Interest.FieldName = "Inst";
            Interest.Visible = true;
            Interest.ColumnEdit = repInterest;

            LastIntCalDate.Caption = "Last Int Cal Date";
            LastIntCalDate.Name = "Last Int Cal Date";
            LastIntCalDate.FieldName = "LICD";
            LastIntCalDate.Visible = false;
            LastIntCalDate.ColumnEdit = repLastIntCalDate;

            LastIntCalDateCal.Caption = "Last Int Cal Date";
            LastIntCalDateCal.Name = "Last Int Cal Date";
            LastIntCalDateCal.FieldName = "LICDC";
            LastIntCalDateCal.Visible = true;

            RoundOffAmount.Caption = "Round Off Amount";
            RoundOffAmount.Name = "Round Off Amount";
            RoundOffAmount.FieldName = "RAmt";
            RoundOffAmount.Visible = true;
            RoundOffAmount.ColumnEdit = repRoundOffAmount;
            // Round-off values cannot be typed into the grid because the editor itself is
            // read-only.
            repRoundOffAmount.ReadOnly = true;

            NetAmount.Caption = "Net Amount";
            NetAmount.Name = "Net Amount";
            NetAmount.FieldName = "NetAmt";
            NetAmount.Visible = true;
            NetAmount.ColumnEdit = repNetAmount;
            NetAmount.Width = 130;

            openingBalance.Caption = "Opening Balance";
            openingBalance.Name = "Opening Balance";
            openingBalance.FieldName = "OB";
            openingBalance.Visible = true;
            openingBalance.ColumnEdit = repopeningBalance;

            // Assigns I2 to I12 and A1 to A12 the same caption, field, visibility and editor
            // values they were given above, so the final column state is unchanged.
            I2.Caption = "I2";
            I2.FieldName = "I2";
            I2.Visible = false;
            I2.ColumnEdit = repI2;

            I3.Caption = "I3";
            I3.FieldName = "I3";
            I3.Visible = false;
            I3.ColumnEdit = repI3;

            I4.Caption = "I4";
            I4.FieldName = "I4";
            I4.Visible = false;
            I4.ColumnEdit = repI4;

            I5.Caption = "I5";
            I5.FieldName = "I5";
            I5.ColumnEdit = repI5;
            I5.Visible = false;

            I6.Caption = "I6";
            I6.FieldName = "I6";
            I6.ColumnEdit = repI6;
            I6.Visible = false;

            I7.Caption = "I7";
            I7.FieldName = "I7";
            I7.ColumnEdit = repI7;
            I7.Visible = false;

            I8.Caption = "I8";
            I8.FieldName = "I8";
            I8.ColumnEdit = repI8;
            I8.Visible = false;

            I9.Caption = "I9";
            I9.FieldName = "I9";
            I9.ColumnEdit = repI9;
            I9.Visible = false;

            I10.Caption = "I10";
            I10.FieldName = "I10";
            I10.ColumnEdit = repI10;
            I10.Visible = false;

            I11.Caption = "I11";
            I11.FieldName = "I11";
            I11.ColumnEdit = repI11;
            I11.Visible = false;

            I12.Caption = "I12";
            I12.FieldName = "I12";
            I12.ColumnEdit = repI12;
            I12.Visible = false;

            A1.Caption = "A1";
            A1.FieldName = "A1";
            A1.Visible = true;
            A1.ColumnEdit = repA1;

            A2.Caption = "A2";
            A2.FieldName = "A2";
            A2.Visible = false;
            A2.ColumnEdit = repA2;

            A3.Caption = "A3";
            A3.FieldName = "A3";
            A3.Visible = false;
            A3.ColumnEdit = repA3;

            A4.Caption = "A4";
            A4.FieldName = "A4";
            A4.Visible = false;
            A4.ColumnEdit = repI4;

            A5.Caption = "A5";
            A5.FieldName = "A5";
            A5.ColumnEdit = repA5;
            A5.Visible = false;

            A6.Caption = "A6";
            A6.FieldName = "A6";
            A6.ColumnEdit = repA6;
            A6.Visible = false;

            A7.Caption = "A7";
            A7.FieldName = "A7";
            A7.ColumnEdit = repA7;
            A7.Visible = false;

            A8.Caption = "A8";
            A8.FieldName = "A8";
            A8.ColumnEdit = repA8;
            A8.Visible = false;

            A9.Caption = "A9";
            A9.FieldName = "A9";
            A9.ColumnEdit = repA9;
            A9.Visible = false;

            A10.Caption = "A10";
            A10.FieldName = "A10";
            A10.ColumnEdit = repA10;
            A10.Visible = false;

            A11.Caption = "A11";
            A11.FieldName = "A11";
            A11.ColumnEdit = repA11;
            A11.Visible = false;

            A12.Caption = "A12";
            A12.FieldName = "A12";
            A12.ColumnEdit = repA12;
            A12.Visible = false;

            // Hidden column that carries each row's RowId in the bound data.
            rowidcol.Caption = "RowID";
            rowidcol.FieldName = "RowId";
            rowidcol.Visible = false;

            // I2 to I12 also get AllowEdit false, as I1 did earlier, so their editors never open.
            // The A columns below only get ReadOnly, so their editors can open but values cannot
            // be changed.
            I2.OptionsColumn.AllowEdit = false;
            I3.OptionsColumn.AllowEdit = false;
            I4.OptionsColumn.AllowEdit = false;
            I5.OptionsColumn.AllowEdit = false;
            I6.OptionsColumn.AllowEdit = false;
            I7.OptionsColumn.AllowEdit = false;
            I8.OptionsColumn.AllowEdit = false;
            I9.OptionsColumn.AllowEdit = false;
            I10.OptionsColumn.AllowEdit = false;
            I11.OptionsColumn.AllowEdit = false;
            I12.OptionsColumn.AllowEdit = false;

            repI1.ReadOnly = true;            
            I1.OptionsColumn.ReadOnly = true;

            repI2.ReadOnly = true;            
            I2.OptionsColumn.ReadOnly = true;

            repI3.ReadOnly = true;            
            I3.OptionsColumn.ReadOnly = true;

            repI4.ReadOnly = true;            
            I4.OptionsColumn.ReadOnly = true;

            repI5.ReadOnly = true;            
            I5.OptionsColumn.ReadOnly = true;

            repI6.ReadOnly = true;            
            I6.OptionsColumn.ReadOnly = true;

            repI7.ReadOnly = true;            
            I7.OptionsColumn.ReadOnly = true;

            repI8.ReadOnly = true;            
            I8.OptionsColumn.ReadOnly = true;

            repI9.ReadOnly = true;            
            I9.OptionsColumn.ReadOnly = true;

            repI10.ReadOnly = true;            
            I10.OptionsColumn.ReadOnly = true;

            repI11.ReadOnly = true;            
            I11.OptionsColumn.ReadOnly = true;

            repI12.ReadOnly = true;            
            I12.OptionsColumn.ReadOnly = true;

            repA1.ReadOnly = true;            
            A1.OptionsColumn.ReadOnly = true;

            repA2.ReadOnly = true;            
            A2.OptionsColumn.ReadOnly = true;

            repA3.ReadOnly = true;            
            A3.OptionsColumn.ReadOnly = true;

            repA4.ReadOnly = true;            
            A4.OptionsColumn.ReadOnly = true;

            repA5.ReadOnly = true;            
            A5.OptionsColumn.ReadOnly = true;

            repA6.ReadOnly = true;            
            A6.OptionsColumn.ReadOnly = true;

            repA7.ReadOnly = true;            
            A7.OptionsColumn.ReadOnly = true;

            repA8.ReadOnly = true;            
            A8.OptionsColumn.ReadOnly = true;

            repA9.ReadOnly = true;            
            A9.OptionsColumn.ReadOnly = true;

            repA10.ReadOnly = true;            
            A10.OptionsColumn.ReadOnly = true;

            repA11.ReadOnly = true;
            A11.OptionsColumn.ReadOnly = true;

            repA12.ReadOnly = true;
            A12.OptionsColumn.ReadOnly = true;

            objCol.Add(accno);
            objCol.Add(customer);
            objCol.Add(openingBalance);
            objCol.Add(A1);
            objCol.Add(I1);
            objCol.Add(A2);
            objCol.Add(I2);
            objCol.Add(A3);
            objCol.Add(I3);
            objCol.Add(A4);
            objCol.Add(I4);
            objCol.Add(A5);
            objCol.Add(I5);
            objCol.Add(A6);
            objCol.Add(I6);
            objCol.Add(A7);
            objCol.Add(I7);
            objCol.Add(A8);
            objCol.Add(I8);
            objCol.Add(A9);
            objCol.Add(I9);
            objCol.Add(A10);
            objCol.Add(I10);
            objCol.Add(A11);
            objCol.Add(I11);
            objCol.Add(A12);
            objCol.Add(I12);
            objCol.Add(amount);
            objCol.Add(LastIntCalDate);
            objCol.Add(Interest);
            objCol.Add(RoundOffAmount);
            objCol.Add(NetAmount);
            objCol.Add(rowidcol);

            gridIntCal.Visible = true;
            // Places the grid inside the tbIntCal tab page.
            tbIntCal.Controls.Add(gridIntCal);

            // Columns are added only after all of their properties are set, and in objCol order.
            gvIntCal.Columns.AddRange(objCol.ToArray());

            gvIntCal.OptionsView.ShowFooter = true;
            gvIntCal.OptionsView.ColumnAutoWidth = false;
            gvIntCal.OptionsBehavior.ReadOnly = false;
            // Shows a new-item row at the bottom and allows adding and deleting rows. Deletion is
            // driven by the Delete key in GridIntCal_ProcessGridKey.
            gvIntCal.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gvIntCal.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gvIntCal.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gvIntCal.Appearance.HeaderPanel.Font = new Font("Palatino Linotype", 10);
            gvIntCal.Appearance.Row.Font = new Font("Palatino Linotype", 10);
            // The handlers are attached here, so each call to this method adds another
            // subscription.
            gridIntCal.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(GridIntCal_ProcessGridKey);
            gvIntCal.ShowingEditor += GvIntCal_ShowingEditor;
            gvIntCal.InitNewRow += GvIntCal_InitNewRow;
            gvIntCal.RowCellDefaultAlignment += GvIntCal_RowCellDefaultAlignment;

            // Fills the customer lookup editor repcustomer from DataSet table 10, passing the
            // fixed code 1302 and the transaction type.
            objTC.loadMasterRepositoryItemLookUpEdit(dsMilkData.Tables[10], 1302, repcustomer, TransType);
            RetriveIntCalGridColumns();
            // Best-fit runs after RetriveIntCalGridColumns so that widths fit whatever column
            // state that call leaves.
            gvIntCal.BestFitColumns();
            objTC.SetGridFont(gvIntCal, new Font("Palatino Linotype", 11, FontStyle.Regular));
        }

        private void GvIntCal_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (gvIntCal.FocusedColumn.FieldName == "AccNo")
            {
                this.gvIntCal.UpdateCurrentRow();
            }
            if (gvIntCal.FocusedColumn.FieldName == "Cust")
            {
                this.gvIntCal.UpdateCurrentRow();
            }
            if (gvIntCal.FocusedColumn.FieldName == "Amt")
            {
                this.gvIntCal.UpdateCurrentRow();
            }
            if (gvIntCal.FocusedColumn.FieldName == "NetAmt")
            {
                this.gvIntCal.UpdateCurrentRow();
            }
            if (gvIntCal.FocusedColumn.FieldName == "RAmt")
            {
                this.gvIntCal.UpdateCurrentRow();
            }
            if (gvIntCal.FocusedColumn.FieldName == "LICD")
            {
                this.gvIntCal.UpdateCurrentRow();
            }
            if (gvIntCal.FocusedColumn.FieldName == "Inst")
            {
                this.gvIntCal.UpdateCurrentRow();
            }
            if (gvIntCal.FocusedColumn.FieldName == "OB")
            {
                this.gvIntCal.UpdateCurrentRow();
            }
        }

        /// <summary>
        /// Seeds every new row with decimal zeros in the five money fields, so that footer
        /// summaries and later arithmetic see 0 instead of an empty cell. Cust starts as the string
        /// "-1" rather than null.
        /// </summary>
        private void GvIntCal_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            ColumnView view = sender as ColumnView;
            // Columns are looked up by field name, so renaming a FieldName in
            // CreateGridIntCalculations requires changing these strings too.
            view.SetRowCellValue(e.RowHandle, view.Columns["Amt"], 0.00m);
            view.SetRowCellValue(e.RowHandle, view.Columns["Inst"], 0.00m);
            view.SetRowCellValue(e.RowHandle, view.Columns["RAmt"], 0.00m);
            view.SetRowCellValue(e.RowHandle, view.Columns["NetAmt"], 0.00m);
            view.SetRowCellValue(e.RowHandle, view.Columns["OB"], 0.00m);
            view.SetRowCellValue(e.RowHandle, view.Columns["Cust"], "-1");
        }

        private void GvIntCal_RowCellDefaultAlignment(object sender, RowCellAlignmentEventArgs e)
        {
            if (e.Column.FieldName == "Amt" || e.Column.FieldName == "Inst" || e.Column.FieldName == "RAmt" || e.Column.FieldName == "NetAmt" || e.Column.FieldName == "OB")
            {
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }
        
        /// <summary>
        /// Keys are matched exactly against KeyData, so Ctrl+Shift+N or Shift+Delete do not trigger
        /// either branch.
        /// </summary>
        private void GridIntCal_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (!IsDelete)
            {
                var grid = sender as GridControl;
                var view = grid.FocusedView as GridView;

                if (e.KeyData == Keys.Delete)
                {
                    // Removes every selected row without asking for confirmation. Setting Handled
                    // stops the grid from processing the key any further.
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }
                // Acts only on a focused column whose Tag is non-empty. The Tag text is passed to
                // FrmNewMaster to choose which master form to open.
                if (e.KeyData == (Keys.Control | Keys.N) && view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                {
                    // The handler is detached while the modal dialog is open and attached again
                    // once ShowDialog returns, so it cannot run again for the same grid during
                    // that time.
                    gridIntCal.ProcessGridKey -= new System.Windows.Forms.KeyEventHandler(GridIntCal_ProcessGridKey);
                    newMst = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                    newMst.ShowDialog();
                    e.Handled = true;
                    gridIntCal.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(GridIntCal_ProcessGridKey);
                }
            }
        }
        
        private void FrmNInterestCalculation_Load(object sender, EventArgs e)
        {
            // Builds the print-format buttons from table 1. Each button's click is routed to
            // btnprintItems_ItemClick, which uses the item's Tag as the print format.
            objTC.LoadPrintFormatDetails(dsMilkData.Tables[1], btnprint, barManager1, bar1);
            foreach (BarButtonItemLink bl in btnprint.ItemLinks)
            {
                bl.Item.ItemClick += new ItemClickEventHandler(btnprintItems_ItemClick);
            }

            // Builds the SMS buttons from table 0 and wires them the same way as the print
            // buttons.
            objTC.LoadSMSTransaction(dsMilkData.Tables[0], brmSMS, barManager1, bar1);

            foreach (BarButtonItemLink bl in brmSMS.ItemLinks)
            {
                bl.Item.ItemClick += new ItemClickEventHandler(brmSMSItems_ItemClick);
            }
            UserAssignNumberEntity userAssignNumberEntity;
            // Applies the user's date format before giving the date editor focus. That focus is
            // replaced by the loop at the end of this method if any listed control qualifies.
            objTC.GetUserDateFormat(deDate);
            deDate.Focus();
            // The label, control and tab lists must exist before the hide, read-only, required and
            // layout steps below, which all take them as input.
            lstl = GIlistLables();
            lstC = GIlistControls();
            tabLst = GetTabPagesControl();
            objTC.HideIdColumns(lueRoundOffType);
            // Shows the next voucher number for this transaction type and the empty series.
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            GetRenames();
            userAssignNumberEntity = objTC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            // Translation runs only when the user has an assignment record and SetLanguage is
            // true. A null record skips it.
            if (userAssignNumberEntity != null)
            {
                if (userAssignNumberEntity.SetLanguage)
                {
                    GetTransalateText();
                }
            }
            LoadFrom();

            gridIntCal.MouseUp += new MouseEventHandler(GridIntCal_MouseUp);
            gvIntCal.PopupMenuShowing += new PopupMenuShowingEventHandler(GvIntCal_PopupMenuShowing);

            lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
            lstTransactionHideColumnsEntity = objTC.GetColumnsHide(dsMilkData.Tables[4]);

            // Hide settings are applied only when table 4 yields rows. The tab-hide call is made
            // twice with the same arguments, and general-information labels are hidden both from
            // lstl and from the list that HideGIlistLables returns.
            if (lstTransactionHideColumnsEntity.Count > 0)
            {
                objTC.LoadTransactionHideTabColumns(xtraTabControl1, TransType, lstTransactionHideColumnsEntity);
                objTC.LoadTransactionHideTabColumns(xtraTabControl1, TransType, lstTransactionHideColumnsEntity);
                objTC.LoadTransactionHideGridColumns(xtraTabControl1, TransType, lstTransactionHideColumnsEntity);
                
                objTC.LoadTransactionHideGIColumns(lstl, TransType, "GI", lstTransactionHideColumnsEntity);
                objTC.LoadTransactionHideGIColumns(HideGIlistLables(), TransType, "GI", lstTransactionHideColumnsEntity);
            }

            // Lays out the general-information labels and controls after the hide step has run,
            // passing 4 as the last argument.
            objTC.GIGenerateControls(lstl, lstC, 4);
            objTC.LoadGirdFixColumnSizesData(dsMilkData.Tables[7], gvIntCal, gridIntCal.Name);
            HideTabContMenu.MenuItems.Add("Translate Text", new EventHandler(RightClikForTabsTranlateText));
            objTC.HideMasterLookUpEditColumns(lueBranch);
            objTC.HideMasterLookUpEditColumns(lueVillage);
            objTC.HideMasterLookUpEditColumns(lueType);
           
            // The date editor is editable only when table 2 grants this role date permission;
            // otherwise the date cannot be changed.
            if (objTC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId, dsMilkData.Tables[2]))
            {
                deDate.Enabled = true;
            }
            else
            {
                deDate.Enabled = false;
            }
            // Cleared after all loading steps, so any change made while loading does not leave the
            // flag set.
            IsRoundoffChange = false;

            // Read-only settings from table 5 go to both the general-information controls and the
            // tab grids, but only when there are any.
            lstReadOnly = objTC.GetColumnsReadOnly(dsMilkData.Tables[5]);
            if (lstReadOnly.Count > 0)
            {
                objTC.LoadTransactionReadOnlyGIColumns(lstl, lstC, TransType, "GI", lstReadOnly);
                objTC.LoadTransactionReadOnlyGridColumns(xtraTabControl1,TransType,lstReadOnly);
            }
            // Required-field settings from table 6 are applied the same way. Both calls use the
            // GI-columns method, the second with the tab control.
            lstRequired = objTC.GetColumnsIsRequired(dsMilkData.Tables[6]);
            if (lstRequired.Count > 0)
            {
                objTC.LoadTransactionRequiredFieldsGIColumns(lstl, lstC, TransType, "GI", lstRequired);
                objTC.LoadTransactionRequiredFieldsGIColumns(xtraTabControl1,TransType,lstRequired);
            }
            // Focuses the first control in lstC order that is both enabled and visible. If none
            // qualifies, focus stays where the earlier steps left it.
            foreach (Control control in lstC)
            {
                if (control.Enabled == true && control.Visible == true)
                {
                    control.Focus();
                    break;
                }
            }
        }
        
        /// <summary>
        /// Copies the tab pages into a new list in their display order.
        /// </summary>
        private List<DevExpress.XtraTab.XtraTabPage> GetTabPagesControl()
        {
            List<DevExpress.XtraTab.XtraTabPage> tabs = new List<DevExpress.XtraTab.XtraTabPage>();
            
            foreach (DevExpress.XtraTab.XtraTabPage tabPage in xtraTabControl1.TabPages)
            {
                tabs.Add(tabPage);
            }
            return tabs;
        }
        
        private void btnprintItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints using the transaction type, the clicked item's Tag, and the current voucher
            // series and number text boxes.
            objPD.GetPrintDetails(TransType, e.Item.Tag.ToString(), txtVSeries.Text, txtVNumber.Text);
        }
    }
}
