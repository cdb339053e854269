namespace BRAROLIO
{
    partial class FrmCreateBOM
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblVSeries = new DevExpress.XtraEditors.LabelControl();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.lblVNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.lueProduct = new DevExpress.XtraEditors.LookUpEdit();
            this.lblUOM = new DevExpress.XtraEditors.LabelControl();
            this.lueUOM = new DevExpress.XtraEditors.LookUpEdit();
            this.gridBOM = new DevExpress.XtraGrid.GridControl();
            this.gviewBOM = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colgviewBOMPI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repProduct = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colgviewBOMUOM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repUOM = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colgviewBOMQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridBOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewBOM)).BeginInit();
            this.SuspendLayout();
            // 
            // lblVSeries
            // 
            this.lblVSeries.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVSeries.Text = "VSeries";
            this.lblVSeries.Location = new System.Drawing.Point(15, 15);
            this.lblVSeries.Name = "lblVSeries";
            this.lblVSeries.Size = new System.Drawing.Size(60, 16);
            this.lblVSeries.TabIndex = 0;
            // 
            // txtVSeries
            // 
            this.txtVSeries.Location = new System.Drawing.Point(80, 12);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Size = new System.Drawing.Size(70, 20);
            this.txtVSeries.TabIndex = 1;
            // 
            // lblVNumber
            // 
            this.lblVNumber.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVNumber.Text = "VNumber";
            this.lblVNumber.Location = new System.Drawing.Point(165, 15);
            this.lblVNumber.Name = "lblVNumber";
            this.lblVNumber.Size = new System.Drawing.Size(60, 16);
            this.lblVNumber.TabIndex = 2;
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(230, 12);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Size = new System.Drawing.Size(80, 20);
            this.txtVNumber.TabIndex = 3;
            // 
            // btnView
            // 
            this.btnView.Text = "&View";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            this.btnView.Location = new System.Drawing.Point(315, 10);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(60, 25);
            this.btnView.TabIndex = 4;
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Text = "Date";
            this.lblDate.Location = new System.Drawing.Point(395, 15);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(40, 16);
            this.lblDate.TabIndex = 5;
            // 
            // dateEdit
            // 
            this.dateEdit.EditValue = null;
            this.dateEdit.Location = new System.Drawing.Point(440, 12);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Size = new System.Drawing.Size(110, 20);
            this.dateEdit.TabIndex = 6;
            // 
            // lblBranch
            // 
            this.lblBranch.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBranch.Text = "Branch";
            this.lblBranch.Location = new System.Drawing.Point(565, 15);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(50, 16);
            this.lblBranch.TabIndex = 7;
            // 
            // lueBranch
            // 
            this.lueBranch.Location = new System.Drawing.Point(620, 12);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Size = new System.Drawing.Size(170, 20);
            this.lueBranch.TabIndex = 8;
            // 
            // lblProduct
            // 
            this.lblProduct.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduct.Text = "Product";
            this.lblProduct.Location = new System.Drawing.Point(15, 45);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(60, 16);
            this.lblProduct.TabIndex = 9;
            // 
            // lueProduct
            // 
            this.lueProduct.Location = new System.Drawing.Point(80, 42);
            this.lueProduct.Name = "lueProduct";
            this.lueProduct.Size = new System.Drawing.Size(230, 20);
            this.lueProduct.TabIndex = 10;
            // 
            // lblUOM
            // 
            this.lblUOM.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUOM.Text = "UOM";
            this.lblUOM.Location = new System.Drawing.Point(325, 45);
            this.lblUOM.Name = "lblUOM";
            this.lblUOM.Size = new System.Drawing.Size(40, 16);
            this.lblUOM.TabIndex = 11;
            // 
            // lueUOM
            // 
            this.lueUOM.Location = new System.Drawing.Point(370, 42);
            this.lueUOM.Name = "lueUOM";
            this.lueUOM.Size = new System.Drawing.Size(140, 20);
            this.lueUOM.TabIndex = 12;
            // 
            // gridBOM
            // 
            this.gridBOM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridBOM.MainView = this.gviewBOM;
            this.gridBOM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewBOM});
            this.gridBOM.Name = "gridBOM";
            this.gridBOM.Location = new System.Drawing.Point(15, 75);
            this.gridBOM.Size = new System.Drawing.Size(775, 350);
            this.gridBOM.TabIndex = 13;
            // 
            // gviewBOM
            // 
            // 
            // colgviewBOMPI
            // 
            this.colgviewBOMPI.Caption = "Component";
            this.colgviewBOMPI.FieldName = "PI";
            this.colgviewBOMPI.Name = "colgviewBOMPI";
            this.colgviewBOMPI.ColumnEdit = this.repProduct;
            this.colgviewBOMPI.Visible = true;
            this.colgviewBOMPI.VisibleIndex = 0;
            // 
            // colgviewBOMUOM
            // 
            this.colgviewBOMUOM.Caption = "UOM";
            this.colgviewBOMUOM.FieldName = "UOM";
            this.colgviewBOMUOM.Name = "colgviewBOMUOM";
            this.colgviewBOMUOM.ColumnEdit = this.repUOM;
            this.colgviewBOMUOM.Visible = true;
            this.colgviewBOMUOM.VisibleIndex = 1;
            // 
            // colgviewBOMQty
            // 
            this.colgviewBOMQty.Caption = "Quantity";
            this.colgviewBOMQty.FieldName = "Qty";
            this.colgviewBOMQty.Name = "colgviewBOMQty";
            this.colgviewBOMQty.Visible = true;
            this.colgviewBOMQty.VisibleIndex = 2;
            this.gviewBOM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colgviewBOMPI,
            this.colgviewBOMUOM,
            this.colgviewBOMQty});
            this.gviewBOM.GridControl = this.gridBOM;
            this.gviewBOM.Name = "gviewBOM";
            this.gviewBOM.OptionsView.ShowGroupPanel = false;
            this.gviewBOM.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            // 
            // btnSave
            // 
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Location = new System.Drawing.Point(15, 440);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 14;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // btnClear
            // 
            this.btnClear.Text = "&Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.Location = new System.Drawing.Point(105, 440);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 25);
            this.btnClear.TabIndex = 15;
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // btnDelete
            // 
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Location = new System.Drawing.Point(195, 440);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 25);
            this.btnDelete.TabIndex = 16;
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // FrmCreateBOM
            // 
            this.ClientSize = new System.Drawing.Size(820, 480);
            this.Controls.Add(this.lblVSeries);
            this.Controls.Add(this.txtVSeries);
            this.Controls.Add(this.lblVNumber);
            this.Controls.Add(this.txtVNumber);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dateEdit);
            this.Controls.Add(this.lblBranch);
            this.Controls.Add(this.lueBranch);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.lueProduct);
            this.Controls.Add(this.lblUOM);
            this.Controls.Add(this.lueUOM);
            this.Controls.Add(this.gridBOM);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDelete);
            this.Name = "FrmCreateBOM";
            this.Text = "Create BOM";
            this.Load += new System.EventHandler(this.FrmCreateBOM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridBOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewBOM)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblVSeries;
        private DevExpress.XtraEditors.TextEdit txtVSeries;
        private DevExpress.XtraEditors.LabelControl lblVNumber;
        private DevExpress.XtraEditors.TextEdit txtVNumber;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraEditors.LookUpEdit lueProduct;
        private DevExpress.XtraEditors.LabelControl lblUOM;
        private DevExpress.XtraEditors.LookUpEdit lueUOM;
        private DevExpress.XtraGrid.GridControl gridBOM;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewBOM;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewBOMPI;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repProduct;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewBOMUOM;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repUOM;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewBOMQty;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
    }
}
