using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRAROLIO
{
    /// <summary>
    /// The column sets that several transaction grids share, and the right-click on a master
    /// lookup that creates a new master.
    /// </summary>
    public class GridController
    {
        // The tax table of a row (the fields TransactionController reads back into
        // C10001_TaxTableEntity); kept hidden.
        public List<GridColumn> CreateTaxTableGrid()
        {
            List<GridColumn> objCol = new List<GridColumn>();
            string[,] cols = { { "SA", "SGST Account" }, { "CA", "CGST Account" }, { "IA", "IGST Account" }, { "SR", "SGST Rate" }, { "CR", "CGST Rate" }, { "IR", "IGST Rate" },
                { "SAmt", "SGST Amount" }, { "CAmt", "CGST Amount" }, { "IAmt", "IGST Amount" }, { "VATAC", "VAT Account" }, { "VATR", "VAT Rate" }, { "VATAMT", "VAT Amount" },
                { "CEA", "Cess Account" }, { "CER", "Cess Rate" }, { "CEAMT", "Cess Amount" } };
            for (int i = 0; i < cols.GetLength(0); i++)
                objCol.Add(CreateColumn(cols[i, 0], cols[i, 1], false));
            return objCol;
        }

        // Comment1 shows; the other four comments are kept hidden.
        public List<GridColumn> CreateCommentsGrid()
        {
            List<GridColumn> objCol = new List<GridColumn>();
            for (int i = 1; i <= 5; i++)
                objCol.Add(CreateColumn("C" + i, "Comment" + i, i == 1));
            return objCol;
        }

        // Division, department, project, profit center and cost center, each shown where its
        // feature is on and picked from its masters.
        public List<GridColumn> CreateSegmentsGrid()
        {
            List<GridColumn> objCol = new List<GridColumn>();
            objCol.Add(CreateSegmentColumn("DI", "Division", (int)Masters.Division, 100021));
            objCol.Add(CreateSegmentColumn("Dept", "Department", (int)Masters.Department, 100022));
            objCol.Add(CreateSegmentColumn("P", "Project", (int)Masters.Project, 100023));
            objCol.Add(CreateSegmentColumn("PC", "Profit Center", (int)Masters.ProfitCenter, 100024));
            objCol.Add(CreateSegmentColumn("CC", "Cost Center", (int)Masters.CostCenter, 100025));
            return objCol;
        }

        GridColumn CreateSegmentColumn(string FieldName, string Caption, int MasterType, int FeatureId)
        {
            RepositoryItemLookUpEdit repMaster = new RepositoryItemLookUpEdit();
            new TransactionController().loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, MasterType, repMaster, "");
            GridColumn col = CreateColumn(FieldName, Caption, FrmMainForm.lstFCDEnt.Find(p => p.Id == FeatureId).Status);
            col.ColumnEdit = repMaster;
            return col;
        }

        GridColumn CreateColumn(string FieldName, string Caption, bool Visible)
        {
            GridColumn col = new GridColumn();
            col.FieldName = FieldName;
            col.Name = FieldName;
            col.Caption = Caption;
            col.Visible = Visible;
            if (!Visible)
                col.ToolTip = "1";
            return col;
        }

        // A right-click offers to create a master of the lookup's type (its Tag); the master list and
        // the lookup are then loaded again.
        public void objLUE_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            LookUpEdit objLUE = (LookUpEdit)sender;
            ContextMenuStrip cmCreateMasters = new ContextMenuStrip();
            cmCreateMasters.Items.Add("Create Master", null, (s, args) =>
            {
                new FrmNewMaster(Convert.ToString(objLUE.Tag)).ShowDialog();
                FrmMainForm.lstMDEnt = new MastersController().GetMasterDetails();
                int MasterType;
                if (int.TryParse(Convert.ToString(objLUE.Tag), out MasterType))
                    new TransactionController().loadMasterLookUpEdits(FrmMainForm.lstMDEnt, MasterType, objLUE, "", Convert.ToString(objLUE.EditValue));
            });
            cmCreateMasters.Show(objLUE, e.Location);
        }
    }
}
