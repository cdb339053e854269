namespace BRAROLIO
{
    partial class FrmJournal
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
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.gridJournal = new DevExpress.XtraGrid.GridControl();
            this.gviewJournal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colgviewJournalAcct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repAccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colgviewJournaldbit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewJournalcrdt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewJournalRowId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewJournalCONTACC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewJournalFANo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewJournalFC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewJournalVID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridJournal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewJournal)).BeginInit();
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
            // lblRemarks
            // 
            this.lblRemarks.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemarks.Text = "Narration";
            this.lblRemarks.Location = new System.Drawing.Point(15, 45);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(60, 16);
            this.lblRemarks.TabIndex = 9;
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(80, 42);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(710, 40);
            this.txtRemarks.TabIndex = 10;
            // 
            // gridJournal
            // 
            this.gridJournal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridJournal.MainView = this.gviewJournal;
            this.gridJournal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewJournal});
            this.gridJournal.Name = "gridJournal";
            this.gridJournal.Location = new System.Drawing.Point(15, 95);
            this.gridJournal.Size = new System.Drawing.Size(775, 330);
            this.gridJournal.TabIndex = 11;
            // 
            // gviewJournal
            // 
            // 
            // colgviewJournalAcct
            // 
            this.colgviewJournalAcct.Caption = "Account";
            this.colgviewJournalAcct.FieldName = "Acct";
            this.colgviewJournalAcct.Name = "colgviewJournalAcct";
            this.colgviewJournalAcct.ColumnEdit = this.repAccount;
            this.colgviewJournalAcct.Visible = true;
            this.colgviewJournalAcct.VisibleIndex = 0;
            // 
            // colgviewJournaldbit
            // 
            this.colgviewJournaldbit.Caption = "Debit";
            this.colgviewJournaldbit.FieldName = "dbit";
            this.colgviewJournaldbit.Name = "colgviewJournaldbit";
            this.colgviewJournaldbit.Visible = true;
            this.colgviewJournaldbit.VisibleIndex = 1;
            // 
            // colgviewJournalcrdt
            // 
            this.colgviewJournalcrdt.Caption = "Credit";
            this.colgviewJournalcrdt.FieldName = "crdt";
            this.colgviewJournalcrdt.Name = "colgviewJournalcrdt";
            this.colgviewJournalcrdt.Visible = true;
            this.colgviewJournalcrdt.VisibleIndex = 2;
            // 
            // colgviewJournalRowId
            // 
            this.colgviewJournalRowId.Caption = "";
            this.colgviewJournalRowId.FieldName = "RowId";
            this.colgviewJournalRowId.Name = "colgviewJournalRowId";
            this.colgviewJournalRowId.Visible = false;
            // 
            // colgviewJournalCONTACC
            // 
            this.colgviewJournalCONTACC.Caption = "";
            this.colgviewJournalCONTACC.FieldName = "CONTACC";
            this.colgviewJournalCONTACC.Name = "colgviewJournalCONTACC";
            this.colgviewJournalCONTACC.Visible = false;
            // 
            // colgviewJournalFANo
            // 
            this.colgviewJournalFANo.Caption = "";
            this.colgviewJournalFANo.FieldName = "FANo";
            this.colgviewJournalFANo.Name = "colgviewJournalFANo";
            this.colgviewJournalFANo.Visible = false;
            // 
            // colgviewJournalFC
            // 
            this.colgviewJournalFC.Caption = "";
            this.colgviewJournalFC.FieldName = "FC";
            this.colgviewJournalFC.Name = "colgviewJournalFC";
            this.colgviewJournalFC.Visible = false;
            // 
            // colgviewJournalVID
            // 
            this.colgviewJournalVID.Caption = "";
            this.colgviewJournalVID.FieldName = "VID";
            this.colgviewJournalVID.Name = "colgviewJournalVID";
            this.colgviewJournalVID.Visible = false;
            this.gviewJournal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colgviewJournalAcct,
            this.colgviewJournaldbit,
            this.colgviewJournalcrdt,
            this.colgviewJournalRowId,
            this.colgviewJournalCONTACC,
            this.colgviewJournalFANo,
            this.colgviewJournalFC,
            this.colgviewJournalVID});
            this.gviewJournal.GridControl = this.gridJournal;
            this.gviewJournal.Name = "gviewJournal";
            this.gviewJournal.OptionsView.ShowGroupPanel = false;
            this.gviewJournal.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            // 
            // btnSave
            // 
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Location = new System.Drawing.Point(15, 440);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 12;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // btnClear
            // 
            this.btnClear.Text = "&Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.Location = new System.Drawing.Point(105, 440);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 25);
            this.btnClear.TabIndex = 13;
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // btnDelete
            // 
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Location = new System.Drawing.Point(195, 440);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 25);
            this.btnDelete.TabIndex = 14;
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // FrmJournal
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
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.gridJournal);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDelete);
            this.Name = "FrmJournal";
            this.Text = "Journal";
            this.Load += new System.EventHandler(this.FrmJournal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridJournal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewJournal)).EndInit();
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
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        private DevExpress.XtraGrid.GridControl gridJournal;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewJournal;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewJournalAcct;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewJournaldbit;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewJournalcrdt;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewJournalRowId;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewJournalCONTACC;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewJournalFANo;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewJournalFC;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewJournalVID;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
    }
}
