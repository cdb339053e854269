/*
 * Lets a user view and edit display names for menu items in a grid whose columns are built in
 * code. The constructor creates six columns and binds the grid to a DataTable whose column names
 * match their field names. On load, the form sends a request with action "101" through
 * UsersController, adds one row per returned menu with its id and present name, then passes the
 * second result table to a helper together with the grid. Typing in the translate column writes a
 * translation into the display column of the same row. Save sends action "102" with rows gathered
 * from the grid and reports the outcome from the first result cell.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmMenuRenameDetails : XtraForm
    {
        /// <summary>
        /// Global Declaration
        /// </summary>
        #region Global declaration

        private DataTable dt;
        /// <summary>
        /// Each FieldName below is reused as a DataTable column name and as the key in
        /// SetRowCellValue calls, so a change here must be matched in those places.
        /// </summary>
        GridColumn MenuName = new GridColumn();
        GridColumn PresentName = new GridColumn();
        GridColumn Rename = new GridColumn();
        GridColumn SetDefault = new GridColumn();
        GridColumn TranslateText = new GridColumn();
        GridColumn DisplayText = new GridColumn();

        /// <summary>
        /// The editors for menu name, present name and display text are set read-only, which leaves
        /// Rename, SetDefault and TranslateText as the only columns that take input.
        /// </summary>
        RepositoryItemLookUpEdit repMenuName = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit repPresentName = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repRename = new RepositoryItemTextEdit();
        RepositoryItemCheckEdit repSetDefault = new RepositoryItemCheckEdit();
        RepositoryItemTextEdit repTranslateText = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repDisplayText = new RepositoryItemTextEdit();

        /// <summary>
        /// objTC is used here only to apply the grid font.
        /// </summary>
        UsersController objUC = new UsersController();
        private List<GridColumn> objCol = new List<GridColumn>();
        TransactionController objTC = new TransactionController();
        /// <summary>
        /// Creating Instance for Translator class
        /// </summary>
        Translator translator = new Translator();
        #endregion
        /// <summary>
        /// Constructors
        /// </summary>
        #region Constructor
        public FrmMenuRenameDetails()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it adds columns to gvRename and sets the
            // data source of gridRename, both of which are created there.
            CreateRenameGrid();
        }
        #endregion
        /// <summary>
        /// Events
        /// </summary>
        #region  Events
        private void CreateRenameGrid()
        {
            MenuName.Caption = "MenuName";
            MenuName.FieldName = "MName";
            MenuName.ColumnEdit = repMenuName;
            MenuName.Name = "MenuName";
            MenuName.Visible = true;
            repMenuName.ReadOnly = true;

            PresentName.Caption = "PresentName";
            PresentName.FieldName = "PName";
            PresentName.ColumnEdit = repPresentName;
            PresentName.Name = "PresentName";
            PresentName.Visible = true;
            repPresentName.ReadOnly = true;

            Rename.Caption = "Rename";
            Rename.FieldName = "Rename";
            Rename.ColumnEdit = repRename;
            Rename.Name = "Rename";
            Rename.Visible = true;

            SetDefault.Caption = "SetDefault";
            SetDefault.FieldName = "SetDefault";
            SetDefault.ColumnEdit = repSetDefault;
            SetDefault.Name = "SetDefault";
            SetDefault.Visible = true;

            TranslateText.Caption = "TranslateText";
            TranslateText.FieldName = "TT";
            TranslateText.ColumnEdit = repTranslateText;
            TranslateText.Name = "TranslateText";
            // The handler runs on each change of the editor value, so the display text follows the
            // typing rather than waiting for the cell to be committed.
            repTranslateText.EditValueChanged += RepTranslate_EditValueChanged;
            TranslateText.Visible = true;

            DisplayText.Caption = "DisplayText";
            DisplayText.FieldName = "DT";
            DisplayText.ColumnEdit = repDisplayText;
            DisplayText.Name = "DT";
            DisplayText.Visible = true;
            repDisplayText.ReadOnly = true;
            repDisplayText.Appearance.Font=new Font("Tahoma", 13f, FontStyle.Regular);
            DisplayText.AppearanceCell.Font = new Font("Tahoma", 13f, FontStyle.Regular);

            objCol.Add(MenuName);
            objCol.Add(PresentName);
            objCol.Add(Rename);
            objCol.Add(SetDefault);
            objCol.Add(TranslateText);
            objCol.Add(DisplayText);

            // RetriveGridRename builds the table from objCol, not from the view, so the order of
            // this list also sets the DataTable column order.
            gvRename.Columns.AddRange(objCol.ToArray());
            gvRename.Appearance.HeaderPanel.Font = new Font("Tahoma", 10f);
            gvRename.BestFitColumns();
            gvRename.OptionsView.ColumnAutoWidth = true;
            // The data source is set after the columns exist, so the grid binds its predefined
            // columns by FieldName instead of generating new ones.
            RetriveGridRename();
            objTC.SetGridFont(gvRename, new Font("Tahoma", 11f));
        }

        private void RepTranslate_EditValueChanged(object sender, EventArgs e)
        {
            GridView gv = gridRename.FocusedView as GridView;
            string text = string.Empty;
            if(gv.Columns["TT"].FieldName.Equals("TT"))
            {
                text = ((TextEdit)sender).Text;
                // Translates the editor's current text using the DefaultValue of the lstFCDEnt
                // entry whose Id is 100011, then writes the result to the DT cell of the focused
                // row, the row being edited.
                gvRename.SetFocusedRowCellValue("DT", translator.Translate(text, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue)); 
            }
        }

        /// <summary>
        /// The table is untyped except for SetDefault: DataColumn defaults to string, while
        /// SetDefault is made bool so the check editor stores true or false.
        /// </summary>
        private void RetriveGridRename()
        {
            dt = new DataTable("gridRename");
            for (int i = 0; i < objCol.Count; i++)
            {
                DataColumn col = new DataColumn();
                col.ColumnName = objCol[i].FieldName;
                if (objCol[i].FieldName == "SetDefault")
                {
                    col.DataType=typeof(bool);
                }
                dt.Columns.Add(col);
            }
            gridRename.DataSource = dt;
        }

        private void FrmMenuRenameDetails_Load(object sender, EventArgs e)
        {
            // The lookup items are loaded before rows are filled, so MName cells that hold menu
            // ids can be shown through repMenuName.
            objUC.LoadMenuItemsGridLookUp(repMenuName);
            
   
                List<int> lstId = new List<int>();

                lstId.Add(100);
                lstId.Add(101);
                lstId.Add(102);
                lstId.Add(103);

                string lstStr = string.Empty;
                // The ids are sent as one comma-separated string in PostAccount.
                lstStr = "100,101,102,103,104";
            GeneralHeaderEntity header = new GeneralHeaderEntity();
            // Action "101" with an empty detail list acts as a read; the reply is used as two
            // tables, menus in Tables[0] and saved rename details in Tables[1].
            header.Action = "101";
            header.UserId = FrmLogin.LogInRoleId;
            header.PostAccount = lstStr;
           
                List<C10001_MenuRenameDetailsEntity> lsMenuRenameDetails = new List<C10001_MenuRenameDetailsEntity>();
                JObject objJson = new JObject();
                objJson.Add("Header", JsonConvert.SerializeObject(header));
                objJson.Add("MenuRenameDetails", JsonConvert.SerializeObject(lsMenuRenameDetails));
                DataSet ds = objUC.IorUMenuRenameDetails(objJson);
                List<MenuItemDetailEntity> lstMenu = objUC.GetMenuDetails(ds.Tables[0]);
                DataTable dt = (DataTable)gridRename.DataSource;
            // Empty rows are appended first and filled afterwards by row handle. While no sort or
            // filter is active, handle i is the i-th added row, which pairs it with lstMenu[i].
            for (int i = 0; i < lstMenu.Count;i++)
            {
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
            }
            gridRename.DataSource = dt;
            for (int i = 0; i < lstMenu.Count; i++)
            {
                // MName stores the menu id, which the lookup editor resolves, while PName stores
                // the name as returned.
                gvRename.SetRowCellValue(i, "MName", lstMenu[i].MenuId);
                gvRename.SetRowCellValue(i, "PName", lstMenu[i].MenuName);
            }
            // Runs only after the menu rows exist, so the helper receives a grid that already has
            // one row per menu.
            objUC.GetUserMenuRenameDetail(gvRename, ds.Tables[1]);
            gvRename.BestFitColumns(true);
           
            
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
           
            GeneralHeaderEntity header = new GeneralHeaderEntity();
            // Action "102" marks the request as a save, with the detail list built from the grid's
            // current rows.
            header.Action = "102";
            header.UserId = FrmLogin.LogInRoleId;
            header.PostAccount = "";
           
                List<C10001_MenuRenameDetailsEntity> lsMenuRenameDetails = new List<C10001_MenuRenameDetailsEntity>();
                lsMenuRenameDetails = objUC.InsertMenuRenameDetail(gridRename, "");
                JObject objJson = new JObject();
                objJson.Add("Header", JsonConvert.SerializeObject(header));
                objJson.Add("MenuRenameDetails", JsonConvert.SerializeObject(lsMenuRenameDetails));
                DataSet ds = objUC.IorUMenuRenameDetails(objJson);

            // The save counts as successful only when a table is returned and its first cell reads
            // "Success"; any other value shows the failure message.
            if (ds.Tables.Count > 0 && Convert.ToString(ds.Tables[0].Rows[0][0]) == "Success")
                XtraMessageBox.Show("Data Saved");
            else
                XtraMessageBox.Show("Data Not Saved");

           
        }

        #endregion
        private void btnClose_Click(object sender, EventArgs e)
        {
         
            // Closes the form without saving any edits.
            this.Close();
        }
    }
}
