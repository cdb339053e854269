namespace BRAROLIO
{
    partial class FrmDepreciation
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
            this.lblAssetCateory = new DevExpress.XtraEditors.LabelControl();
            this.lueAssetCateory = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDepreciationPercentage = new DevExpress.XtraEditors.LabelControl();
            this.txtDepreciationPercentage = new DevExpress.XtraEditors.TextEdit();
            this.btnCalculate = new DevExpress.XtraEditors.SimpleButton();
            this.gridDepreciation = new DevExpress.XtraGrid.GridControl();
            this.gviewDepreciation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colgviewDepreciationAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repAsset = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colgviewDepreciationSNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewDepreciationPD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewDepreciationLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewDepreciationValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewDepreciationDP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewDepreciationRO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewDepreciationND = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewDepreciationRowId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridDepreciation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewDepreciation)).BeginInit();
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
            // lblAssetCateory
            // 
            this.lblAssetCateory.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssetCateory.Text = "Category";
            this.lblAssetCateory.Location = new System.Drawing.Point(15, 45);
            this.lblAssetCateory.Name = "lblAssetCateory";
            this.lblAssetCateory.Size = new System.Drawing.Size(60, 16);
            this.lblAssetCateory.TabIndex = 9;
            // 
            // lueAssetCateory
            // 
            this.lueAssetCateory.Location = new System.Drawing.Point(80, 42);
            this.lueAssetCateory.Name = "lueAssetCateory";
            this.lueAssetCateory.Size = new System.Drawing.Size(230, 20);
            this.lueAssetCateory.TabIndex = 10;
            // 
            // lblDepreciationPercentage
            // 
            this.lblDepreciationPercentage.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDepreciationPercentage.Text = "Depreciation %";
            this.lblDepreciationPercentage.Location = new System.Drawing.Point(325, 45);
            this.lblDepreciationPercentage.Name = "lblDepreciationPercentage";
            this.lblDepreciationPercentage.Size = new System.Drawing.Size(100, 16);
            this.lblDepreciationPercentage.TabIndex = 11;
            // 
            // txtDepreciationPercentage
            // 
            this.txtDepreciationPercentage.Location = new System.Drawing.Point(430, 42);
            this.txtDepreciationPercentage.Name = "txtDepreciationPercentage";
            this.txtDepreciationPercentage.Size = new System.Drawing.Size(80, 20);
            this.txtDepreciationPercentage.TabIndex = 12;
            // 
            // btnCalculate
            // 
            this.btnCalculate.Text = "C&alculate";
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            this.btnCalculate.Location = new System.Drawing.Point(525, 40);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(90, 25);
            this.btnCalculate.TabIndex = 13;
            // 
            // gridDepreciation
            // 
            this.gridDepreciation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDepreciation.MainView = this.gviewDepreciation;
            this.gridDepreciation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewDepreciation});
            this.gridDepreciation.Name = "gridDepreciation";
            this.gridDepreciation.Location = new System.Drawing.Point(15, 75);
            this.gridDepreciation.Size = new System.Drawing.Size(775, 350);
            this.gridDepreciation.TabIndex = 14;
            // 
            // gviewDepreciation
            // 
            // 
            // colgviewDepreciationAN
            // 
            this.colgviewDepreciationAN.Caption = "Asset";
            this.colgviewDepreciationAN.FieldName = "AN";
            this.colgviewDepreciationAN.Name = "colgviewDepreciationAN";
            this.colgviewDepreciationAN.ColumnEdit = this.repAsset;
            this.colgviewDepreciationAN.OptionsColumn.AllowEdit = false;
            this.colgviewDepreciationAN.Visible = true;
            this.colgviewDepreciationAN.VisibleIndex = 0;
            // 
            // colgviewDepreciationSNo
            // 
            this.colgviewDepreciationSNo.Caption = "Serial No";
            this.colgviewDepreciationSNo.FieldName = "SNo";
            this.colgviewDepreciationSNo.Name = "colgviewDepreciationSNo";
            this.colgviewDepreciationSNo.OptionsColumn.AllowEdit = false;
            this.colgviewDepreciationSNo.Visible = true;
            this.colgviewDepreciationSNo.VisibleIndex = 1;
            // 
            // colgviewDepreciationPD
            // 
            this.colgviewDepreciationPD.Caption = "Purchase Date";
            this.colgviewDepreciationPD.FieldName = "PD";
            this.colgviewDepreciationPD.Name = "colgviewDepreciationPD";
            this.colgviewDepreciationPD.OptionsColumn.AllowEdit = false;
            this.colgviewDepreciationPD.Visible = true;
            this.colgviewDepreciationPD.VisibleIndex = 2;
            // 
            // colgviewDepreciationLD
            // 
            this.colgviewDepreciationLD.Caption = "Last Depreciation";
            this.colgviewDepreciationLD.FieldName = "LD";
            this.colgviewDepreciationLD.Name = "colgviewDepreciationLD";
            this.colgviewDepreciationLD.OptionsColumn.AllowEdit = false;
            this.colgviewDepreciationLD.Visible = true;
            this.colgviewDepreciationLD.VisibleIndex = 3;
            // 
            // colgviewDepreciationValue
            // 
            this.colgviewDepreciationValue.Caption = "Value";
            this.colgviewDepreciationValue.FieldName = "Value";
            this.colgviewDepreciationValue.Name = "colgviewDepreciationValue";
            this.colgviewDepreciationValue.OptionsColumn.AllowEdit = false;
            this.colgviewDepreciationValue.Visible = true;
            this.colgviewDepreciationValue.VisibleIndex = 4;
            // 
            // colgviewDepreciationDP
            // 
            this.colgviewDepreciationDP.Caption = "Depreciation";
            this.colgviewDepreciationDP.FieldName = "DP";
            this.colgviewDepreciationDP.Name = "colgviewDepreciationDP";
            this.colgviewDepreciationDP.OptionsColumn.AllowEdit = false;
            this.colgviewDepreciationDP.Visible = true;
            this.colgviewDepreciationDP.VisibleIndex = 5;
            // 
            // colgviewDepreciationRO
            // 
            this.colgviewDepreciationRO.Caption = "Round off";
            this.colgviewDepreciationRO.FieldName = "RO";
            this.colgviewDepreciationRO.Name = "colgviewDepreciationRO";
            this.colgviewDepreciationRO.OptionsColumn.AllowEdit = false;
            this.colgviewDepreciationRO.Visible = true;
            this.colgviewDepreciationRO.VisibleIndex = 6;
            // 
            // colgviewDepreciationND
            // 
            this.colgviewDepreciationND.Caption = "Net Depreciation";
            this.colgviewDepreciationND.FieldName = "ND";
            this.colgviewDepreciationND.Name = "colgviewDepreciationND";
            this.colgviewDepreciationND.OptionsColumn.AllowEdit = false;
            this.colgviewDepreciationND.Visible = true;
            this.colgviewDepreciationND.VisibleIndex = 7;
            // 
            // colgviewDepreciationRowId
            // 
            this.colgviewDepreciationRowId.Caption = "";
            this.colgviewDepreciationRowId.FieldName = "RowId";
            this.colgviewDepreciationRowId.Name = "colgviewDepreciationRowId";
            this.colgviewDepreciationRowId.Visible = false;
            this.gviewDepreciation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colgviewDepreciationAN,
            this.colgviewDepreciationSNo,
            this.colgviewDepreciationPD,
            this.colgviewDepreciationLD,
            this.colgviewDepreciationValue,
            this.colgviewDepreciationDP,
            this.colgviewDepreciationRO,
            this.colgviewDepreciationND,
            this.colgviewDepreciationRowId});
            this.gviewDepreciation.GridControl = this.gridDepreciation;
            this.gviewDepreciation.Name = "gviewDepreciation";
            this.gviewDepreciation.OptionsView.ShowGroupPanel = false;
            // 
            // btnSave
            // 
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Location = new System.Drawing.Point(15, 440);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 15;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // btnClear
            // 
            this.btnClear.Text = "&Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.Location = new System.Drawing.Point(105, 440);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 25);
            this.btnClear.TabIndex = 16;
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // btnDelete
            // 
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Location = new System.Drawing.Point(195, 440);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 25);
            this.btnDelete.TabIndex = 17;
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // FrmDepreciation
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
            this.Controls.Add(this.lblAssetCateory);
            this.Controls.Add(this.lueAssetCateory);
            this.Controls.Add(this.lblDepreciationPercentage);
            this.Controls.Add(this.txtDepreciationPercentage);
            this.Controls.Add(this.btnCalculate);
            this.Controls.Add(this.gridDepreciation);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDelete);
            this.Name = "FrmDepreciation";
            this.Text = "Depreciation";
            this.Load += new System.EventHandler(this.FrmDepreciation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridDepreciation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewDepreciation)).EndInit();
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
        private DevExpress.XtraEditors.LabelControl lblAssetCateory;
        private DevExpress.XtraEditors.LookUpEdit lueAssetCateory;
        private DevExpress.XtraEditors.LabelControl lblDepreciationPercentage;
        private DevExpress.XtraEditors.TextEdit txtDepreciationPercentage;
        private DevExpress.XtraEditors.SimpleButton btnCalculate;
        private DevExpress.XtraGrid.GridControl gridDepreciation;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewDepreciation;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewDepreciationAN;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repAsset;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewDepreciationSNo;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewDepreciationPD;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewDepreciationLD;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewDepreciationValue;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewDepreciationDP;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewDepreciationRO;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewDepreciationND;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewDepreciationRowId;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
    }
}
