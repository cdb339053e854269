/*
 * Shows the licensed modules in a grid with a Status check box for each, plus a sub-module picker,
 * and saves the choice. Each constructor builds the grid columns and an empty DataTable, fills the
 * sub-module lookup, then adds one row per module returned for the licence's module detail ids.
 * The Load event then runs RetriveModuleNameSequence on the same grid, after the constructor has
 * filled it. Save writes the module rows and, if a sub-module is picked, a sub-module record
 * inside one TransactionScope. After a successful save it may reload the shared feature
 * configuration list on FrmMainForm.
 */
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Transactions;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmModuleRights : DevExpress.XtraEditors.XtraForm
    {
        #region variable Decleration
        /// <summary>
        /// Backing table for gcType; RetrieveGridDetails creates it, and the constructors read it
        /// back from gcType.DataSource to add rows.
        /// </summary>
        DataTable dt;
        bool IsUpdate;
        /// <summary>
        /// Columns added to gvType; RetrieveGridDetails names one DataTable column after each
        /// FieldName, so grid and table stay matched.
        /// </summary>
        List<DevExpress.XtraGrid.Columns.GridColumn> objCol = new List<DevExpress.XtraGrid.Columns.GridColumn>();
        List<Entities.ModuleDetailEntity> lstMDEnt;
        TransactionController objTC = new TransactionController();
        PrintDetailsController objPD = new PrintDetailsController();
        FeatureController objFC = new FeatureController();
        MastersController objMC = new MastersController();
        UsersController objUC = new UsersController();
        ReportController objRC = new ReportController();
        TestWebApi.Controllers.UserController objucc = new TestWebApi.Controllers.UserController();
        /// <summary>
        /// Read-only text editor for the Module Name column; creteGrid sets ReadOnly.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repModuleNamecol
            = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        /// <summary>
        /// Stay empty unless the two-argument constructor sets them; Save only calls
        /// CreateUpdateModuleBaseValues when CompanyId is non-empty.
        /// </summary>
        string DBName = string.Empty;
        string CompanyId = string.Empty;
        LicenceKeyController olkey = new LicenceKeyController();
        #endregion
        #region Constructor

        /// <summary>
        /// Runs the same steps as the two-argument constructor, but leaves DBName and CompanyId
        /// empty.
        /// </summary>
        public FrmModuleRights()
        {
            InitializeComponent();
            // Must run before rows are added, because it creates the DataTable and binds it to
            // gcType.
            creteGrid();
            LoadSubModules(lueSubModule);
            // Runs after LoadSubModules because it needs the bound list to create the Id column it
            // hides.
            HideIdColumns(lueSubModule);
            #region Licence
            System.Collections.ArrayList lstValues = olkey.VerifyRights();
            List<int> moduledetailId = new List<int>();

            // Each licence value becomes an int id, e.g. {"5","7"} gives [5,7]; Convert.ToInt32
            // throws on a value that is not numeric.
            for (int i = 0; i < lstValues.Count; i++)
            {
                moduledetailId.Add(Convert.ToInt32(lstValues[i]));
             
            }
            // Starts as an empty list so that, when GetModuleDetail returns null, the grid simply
            // gets no rows.
            List<Entities.ModuleDetailEntity> lstMDEnt = new List<Entities.ModuleDetailEntity>();
            var task = objucc.GetModuleDetail(moduledetailId);
            if (task!=null)
            {
                
                lstMDEnt = task.ToList();
            }
            #endregion
            dt = (DataTable)gcType.DataSource;

            // Empty rows are added first; the next loop fills them by row handle, so row i holds
            // module i in list order.
            for (int i = 0; i < lstMDEnt.Count; i++)
            {
                dt.Rows.Add(dt.NewRow());
            }

            gcType.DataSource = dt;

            for (int i = 0; i < lstMDEnt.Count; i++)
            {
                gvType.SetRowCellValue(i, "MId", lstMDEnt[i].ModuleId);
                gvType.SetRowCellValue(i, "MN", lstMDEnt[i].ModuleName);
                gvType.SetRowCellValue(i, "S", false);
            }

            // The sub-module label and lookup stay hidden from the designer unless module id 103
            // is among the licensed modules.
            if (lstMDEnt.Find(p => p.ModuleId == 103) != null)
            {
                lblSubModule.Visible = true;
                lueSubModule.Visible = true;
            }

            // Called last, once LoadSubModules has bound the lookup's list.
            objTC.RetriveModuleSubModuleDetail(lueSubModule);
        }
        /// <summary>
        /// Same sequence as the parameterless constructor; DBName and CompanyId are stored first so
        /// Save can use them.
        /// </summary>
        public FrmModuleRights(string _DBName,string _CompanyId)
        {
            InitializeComponent();
            DBName = _DBName;
            CompanyId = _CompanyId;
            creteGrid();
            LoadSubModules(lueSubModule);
            HideIdColumns(lueSubModule);

            #region Licence
            System.Collections.ArrayList lstValues = olkey.VerifyRights();
            List<int> moduledetailId = new List<int>();

            for (int i = 0; i < lstValues.Count; i++)
            {
                moduledetailId.Add(Convert.ToInt32(lstValues[i]));
            }
            List<Entities.ModuleDetailEntity> lstMDEnt = new List<Entities.ModuleDetailEntity>();
            var task = objucc.GetModuleDetail(moduledetailId);
            if (task != null)
            {

                lstMDEnt = task.ToList();
            }
            #endregion

            dt = (DataTable)gcType.DataSource;

            for (int i = 0; i < lstMDEnt.Count; i++)
            {
                dt.Rows.Add(dt.NewRow());
            }

            gcType.DataSource = dt;

            for (int i = 0; i < lstMDEnt.Count; i++)
            {
                gvType.SetRowCellValue(i, "MId", lstMDEnt[i].ModuleId);
                gvType.SetRowCellValue(i, "MN", lstMDEnt[i].ModuleName);
                gvType.SetRowCellValue(i, "S", false);
            }

            if (lstMDEnt.Find(p => p.ModuleId == 103) != null)
            {
                lblSubModule.Visible = true;
                lueSubModule.Visible = true;
            }

            objTC.RetriveModuleSubModuleDetail(lueSubModule);
        }
        #endregion

        #region Functions
        /// <summary>
        /// Builds three columns, Module Id (MId), Module Name (MN, read-only) and Status (S, check
        /// box), then calls RetrieveGridDetails to bind a matching table before sizing the columns.
        /// </summary>
        private void creteGrid()
        {
            DevExpress.XtraGrid.Columns.GridColumn gcMainType = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gcMainTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkColumn = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            DevExpress.XtraGrid.Columns.GridColumn gcChkColumn = new DevExpress.XtraGrid.Columns.GridColumn();

            gcMainType.Caption = "Module Id*";
            gcMainType.FieldName = "MId";

            gcMainTypeName.Caption = "Module Name*";
            gcMainTypeName.FieldName = "MN";
            gcMainTypeName.ColumnEdit = repModuleNamecol;
            repModuleNamecol.ReadOnly = true;
            gcMainTypeName.Visible = true;

            gcChkColumn.Caption = "Status";
            gcChkColumn.FieldName = "S";
            gcChkColumn.ColumnEdit = chkColumn;
            chkColumn.Name = "S";
            gcChkColumn.Visible = true;

            objCol = new List<DevExpress.XtraGrid.Columns.GridColumn>();
            
            objCol.Add(gcMainType);
            objCol.Add(gcMainTypeName);
            objCol.Add(gcChkColumn);
            gvType.Columns.AddRange(objCol.ToArray());
            // Binds the table before BestFitColumns, so the columns are sized against a bound
            // source.
            RetrieveGridDetails();
            gvType.BestFitColumns();
            gvType.IndicatorWidth = 35;
        }

        /// <summary>
        /// Creates one DataColumn per grid column with the same name. Only S is typed Boolean so
        /// the check editor can bind; the others keep the DataColumn default type, string.
        /// </summary>
        private void RetrieveGridDetails()
        {
            dt = new DataTable("gcType");
            for (int i = 0; i < objCol.Count; i++)
            {
                DataColumn dc = new DataColumn();
                dc.ColumnName = objCol[i].FieldName;
                if (objCol[i].FieldName == "S")
                {
                    dc.DataType = typeof(System.Boolean);
                }
                dt.Columns.Add(dc);
            }
            gcType.DataSource = dt;
        }
        #endregion
        #region Events
        private void windowsUIButtonPanel1_ButtonClick(object sender, ButtonEventArgs e)
        {
            // The Tag is the last text argument given to each WindowsUIButton in the designer
            // ("Save" or "Close"); any other tag does nothing.
            string strButtonTag = ((DevExpress.XtraBars.Docking2010.WindowsUIButton)e.Button).Tag.ToString();
            switch (strButtonTag)
            {
                case "Save":
                    if (XtraMessageBox.Show("Do you want to Save?", this.Text,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The wait form is closed on every path inside the scope: success, failure
                        // and exception.
                        SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
                        bool result = false;
                        using (TransactionScope objScope = new TransactionScope())
                        {
                            try
                            {
                                bool retvalue = false;
                                // When a sector is chosen, both inserts must succeed before the
                                // transaction is completed.
                                retvalue = objTC.InsertModuleNameDetails(gvType, IsUpdate);
                                if (lueSubModule.EditValue != null)
                                {
                                    // The sub-module insert runs before retvalue is read by &&, so
                                    // it is attempted even when the module insert returned false;
                                    // both must be true to continue.
                                    retvalue = objTC.InsertModuleSubModuleDetail(Convert.ToInt32(lueSubModule.EditValue),
                                        IsUpdate) && retvalue;
                                }
                                // Only sub-module value 101 also triggers
                                // CreateUpdateModuleBaseValues for this database and company. Its
                                // result does not affect retvalue.
                                if (DBName != null && CompanyId != string.Empty && lueSubModule.EditValue != null)
                                {
                                    if(Convert.ToInt32(lueSubModule.EditValue)==101)
                                    { 
                                         objucc.CreateUpdateModuleBaseValues(DBName, CompanyId);
                                    }
                                   
                                }
                                // Complete is called only when both inserts succeed. Disposing the
                                // scope without Complete rolls back any work enlisted in the
                                // ambient transaction.
                                if (retvalue == true)
                                {
                                    objScope.Complete();
                                    objScope.Dispose();
                                    SplashScreenManager.CloseForm(false);
                                    XtraMessageBox.Show("Data Saved");
                                    // The form is closed inside the scope. The code after the
                                    // using block still runs, because result is set next.
                                    this.Close();
                                    result = true;
                                }
                                else
                                {
                                    objScope.Dispose();
                                    SplashScreenManager.CloseForm(false);
                                    result = false;
                                    XtraMessageBox.Show("Data not Saved");
                                }
                            }
                            catch (Exception ex)
                            {
                                objScope.Dispose();
                                SplashScreenManager.CloseForm(false);
                                XtraMessageBox.Show(ex.Message);
                                result = false;
                            }
                        }
                        // Runs only after a committed save, when a sub-module value is set.
                        if (result == true)
                        {
                            if (lueSubModule.EditValue != DBNull.Value)
                            {
                                if (lueSubModule.EditValue != null)
                                {
                                    if (Convert.ToString(lueSubModule.EditValue) == "101")
                                    {
                                        // For sub-module 101 this fetch's DataSet is not kept.
                                        objTC.GetFeatureConfigarationDetails("103");
                                    }

                                    try
                                    {
                                        // Rebuilds the shared FrmMainForm.lstFCDEnt from the first
                                        // table of the "102" configuration. Any error here is
                                        // ignored, so the save still counts as done.
                                        DataSet dsFeatureConfigarationDetails = objTC.GetFeatureConfigarationDetails("102");

                                        FrmMainForm.lstFCDEnt = new List<Entities.FeatureConfigarationDetailEntity>();
                                        FrmMainForm.lstFCDEnt = objFC.GetCAllFeatureConfigarationDetailDetai(dsFeatureConfigarationDetails.Tables[0]);
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                    break;
                // Closes only after the user confirms; unsaved grid edits are discarded.
                case "Close":
                    if (XtraMessageBox.Show("Do you want to close?", this.Text,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.Close();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs after the constructor, so it works on the grid that already holds the licensed
        /// module rows.
        /// </summary>
        private void FrmModuleRights_Load(object sender, EventArgs e)
        {
            objTC.RetriveModuleNameSequence(gcType, gvType);
        }
        #endregion

        /// <summary>
        /// Binds a fixed list of seven sub-modules to the lookup, showing Name and storing Id as a
        /// string. "Select" has Id "-1". GetKeyValueByDisplayText("Select") therefore starts the
        /// editor at "-1", not null.
        /// </summary>
        public void LoadSubModules(DevExpress.XtraEditors.LookUpEdit cmb)
        {
            List<Entities.MaterInfoEntity> lstMaterInfoEntity = new List<Entities.MaterInfoEntity>();
            Entities.MaterInfoEntity objMaterInfoEntity = new Entities.MaterInfoEntity();
            Entities.MaterInfoEntity objMaterInfoEntity1 = new Entities.MaterInfoEntity();
            Entities.MaterInfoEntity objMaterInfoEntity2 = new Entities.MaterInfoEntity();
            Entities.MaterInfoEntity objMaterInfoEntity3 = new Entities.MaterInfoEntity();
            Entities.MaterInfoEntity objMaterInfoEntity4 = new Entities.MaterInfoEntity();
            Entities.MaterInfoEntity objMaterInfoEntity5 = new Entities.MaterInfoEntity();
            Entities.MaterInfoEntity objMaterInfoEntity6 = new Entities.MaterInfoEntity();

            objMaterInfoEntity.Id = "-1";
            objMaterInfoEntity.Name = "Select";
            objMaterInfoEntity1.Id = "101";
            objMaterInfoEntity1.Name = "PACS";
            objMaterInfoEntity2.Id = "102";
            objMaterInfoEntity2.Name = "MACS";
            objMaterInfoEntity3.Id = "103";
            objMaterInfoEntity3.Name = "Milk";
            objMaterInfoEntity4.Id = "104";
            objMaterInfoEntity4.Name = "Auto Finance";
            objMaterInfoEntity5.Id = "105";
            objMaterInfoEntity5.Name = "Asset";
            objMaterInfoEntity6.Id = "106";
            objMaterInfoEntity6.Name = "School";

            lstMaterInfoEntity.Add(objMaterInfoEntity);
            lstMaterInfoEntity.Add(objMaterInfoEntity1);
            lstMaterInfoEntity.Add(objMaterInfoEntity2);
            lstMaterInfoEntity.Add(objMaterInfoEntity3);
            lstMaterInfoEntity.Add(objMaterInfoEntity4);
            lstMaterInfoEntity.Add(objMaterInfoEntity5);
            lstMaterInfoEntity.Add(objMaterInfoEntity6);

            cmb.Properties.DataSource = lstMaterInfoEntity;
            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.PopulateColumns();
            // ForceInitialize applies the new data source and columns now, so the key lookup on
            // the next line can find "Select".
            cmb.Properties.ForceInitialize();
            cmb.EditValue = cmb.Properties.GetKeyValueByDisplayText("Select");
        }
        /// <summary>
        /// Regenerates the columns from the bound list, then hides Id so only Name shows in the
        /// drop-down. Columns["Id"] exists only if a list with an Id property is already bound.
        /// </summary>
        public void HideIdColumns(DevExpress.XtraEditors.LookUpEdit lookUpEdit)
        {
            lookUpEdit.Properties.PopulateColumns();
            lookUpEdit.Properties.ForceInitialize();
            lookUpEdit.Properties.Columns["Id"].Visible = false;
        }
    }
}
