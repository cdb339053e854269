namespace BRAROLIO
{
    partial class FrmBankWithDrawals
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
            this.lblCashAccount = new DevExpress.XtraEditors.LabelControl();
            this.lueCashAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.gridWithDrawals = new DevExpress.XtraGrid.GridControl();
            this.gviewWithDrawals = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colgviewWithDrawalsAI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBankAccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colgviewWithDrawalsINo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewWithDrawalsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChequeDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colgviewWithDrawalsAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewWithDrawalsRowId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridWithDrawals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewWithDrawals)).BeginInit();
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
            // lblCashAccount
            // 
            this.lblCashAccount.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCashAccount.Text = "Cash A/c";
            this.lblCashAccount.Location = new System.Drawing.Point(15, 45);
            this.lblCashAccount.Name = "lblCashAccount";
            this.lblCashAccount.Size = new System.Drawing.Size(60, 16);
            this.lblCashAccount.TabIndex = 9;
            // 
            // lueCashAccount
            // 
            this.lueCashAccount.Location = new System.Drawing.Point(80, 42);
            this.lueCashAccount.Name = "lueCashAccount";
            this.lueCashAccount.Size = new System.Drawing.Size(230, 20);
            this.lueCashAccount.TabIndex = 10;
            // 
            // lblRemarks
            // 
            this.lblRemarks.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemarks.Text = "Narration";
            this.lblRemarks.Location = new System.Drawing.Point(325, 45);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(60, 16);
            this.lblRemarks.TabIndex = 11;
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(390, 42);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(400, 40);
            this.txtRemarks.TabIndex = 12;
            // 
            // gridWithDrawals
            // 
            this.gridWithDrawals.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridWithDrawals.MainView = this.gviewWithDrawals;
            this.gridWithDrawals.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewWithDrawals});
            this.gridWithDrawals.Name = "gridWithDrawals";
            this.gridWithDrawals.Location = new System.Drawing.Point(15, 95);
            this.gridWithDrawals.Size = new System.Drawing.Size(775, 330);
            this.gridWithDrawals.TabIndex = 13;
            // 
            // gviewWithDrawals
            // 
            // 
            // colgviewWithDrawalsAI
            // 
            this.colgviewWithDrawalsAI.Caption = "Bank Account";
            this.colgviewWithDrawalsAI.FieldName = "AI";
            this.colgviewWithDrawalsAI.Name = "colgviewWithDrawalsAI";
            this.colgviewWithDrawalsAI.ColumnEdit = this.repBankAccount;
            this.colgviewWithDrawalsAI.Visible = true;
            this.colgviewWithDrawalsAI.VisibleIndex = 0;
            // 
            // colgviewWithDrawalsINo
            // 
            this.colgviewWithDrawalsINo.Caption = "Cheque No";
            this.colgviewWithDrawalsINo.FieldName = "INo";
            this.colgviewWithDrawalsINo.Name = "colgviewWithDrawalsINo";
            this.colgviewWithDrawalsINo.Visible = true;
            this.colgviewWithDrawalsINo.VisibleIndex = 1;
            // 
            // colgviewWithDrawalsID
            // 
            this.colgviewWithDrawalsID.Caption = "Cheque Date";
            this.colgviewWithDrawalsID.FieldName = "ID";
            this.colgviewWithDrawalsID.Name = "colgviewWithDrawalsID";
            this.colgviewWithDrawalsID.ColumnEdit = this.repChequeDate;
            this.colgviewWithDrawalsID.Visible = true;
            this.colgviewWithDrawalsID.VisibleIndex = 2;
            // 
            // colgviewWithDrawalsAmt
            // 
            this.colgviewWithDrawalsAmt.Caption = "Amount";
            this.colgviewWithDrawalsAmt.FieldName = "Amt";
            this.colgviewWithDrawalsAmt.Name = "colgviewWithDrawalsAmt";
            this.colgviewWithDrawalsAmt.Visible = true;
            this.colgviewWithDrawalsAmt.VisibleIndex = 3;
            // 
            // colgviewWithDrawalsRowId
            // 
            this.colgviewWithDrawalsRowId.Caption = "";
            this.colgviewWithDrawalsRowId.FieldName = "RowId";
            this.colgviewWithDrawalsRowId.Name = "colgviewWithDrawalsRowId";
            this.colgviewWithDrawalsRowId.Visible = false;
            this.gviewWithDrawals.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colgviewWithDrawalsAI,
            this.colgviewWithDrawalsINo,
            this.colgviewWithDrawalsID,
            this.colgviewWithDrawalsAmt,
            this.colgviewWithDrawalsRowId});
            this.gviewWithDrawals.GridControl = this.gridWithDrawals;
            this.gviewWithDrawals.Name = "gviewWithDrawals";
            this.gviewWithDrawals.OptionsView.ShowGroupPanel = false;
            this.gviewWithDrawals.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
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
            // FrmBankWithDrawals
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
            this.Controls.Add(this.lblCashAccount);
            this.Controls.Add(this.lueCashAccount);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.gridWithDrawals);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDelete);
            this.Name = "FrmBankWithDrawals";
            this.Text = "Bank WithDrawals";
            this.Load += new System.EventHandler(this.FrmBankWithDrawals_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridWithDrawals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewWithDrawals)).EndInit();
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
        private DevExpress.XtraEditors.LabelControl lblCashAccount;
        private DevExpress.XtraEditors.LookUpEdit lueCashAccount;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        private DevExpress.XtraGrid.GridControl gridWithDrawals;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewWithDrawals;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewWithDrawalsAI;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repBankAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewWithDrawalsINo;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewWithDrawalsID;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repChequeDate;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewWithDrawalsAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewWithDrawalsRowId;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
    }
}
