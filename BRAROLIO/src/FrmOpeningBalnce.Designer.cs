namespace BRAROLIO
{
    partial class FrmOpeningBalnce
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
            this.lblControlAc = new DevExpress.XtraEditors.LabelControl();
            this.lueControlAc = new DevExpress.XtraEditors.LookUpEdit();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.gridOB = new DevExpress.XtraGrid.GridControl();
            this.gviewOB = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colgviewOBAcct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repAccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colgviewOBAccountId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCustomer = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colgviewOBBIllNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewOBDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewOBCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewOBV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewOBRowId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridOB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewOB)).BeginInit();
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
            // lblControlAc
            // 
            this.lblControlAc.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControlAc.Text = "Control A/c";
            this.lblControlAc.Location = new System.Drawing.Point(15, 45);
            this.lblControlAc.Name = "lblControlAc";
            this.lblControlAc.Size = new System.Drawing.Size(60, 16);
            this.lblControlAc.TabIndex = 9;
            // 
            // lueControlAc
            // 
            this.lueControlAc.Location = new System.Drawing.Point(80, 42);
            this.lueControlAc.Name = "lueControlAc";
            this.lueControlAc.Size = new System.Drawing.Size(230, 20);
            this.lueControlAc.TabIndex = 10;
            // 
            // lblRemarks
            // 
            this.lblRemarks.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemarks.Text = "Remarks";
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
            // gridOB
            // 
            this.gridOB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridOB.MainView = this.gviewOB;
            this.gridOB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewOB});
            this.gridOB.Name = "gridOB";
            this.gridOB.Location = new System.Drawing.Point(15, 95);
            this.gridOB.Size = new System.Drawing.Size(775, 330);
            this.gridOB.TabIndex = 13;
            // 
            // gviewOB
            // 
            // 
            // colgviewOBAcct
            // 
            this.colgviewOBAcct.Caption = "Account";
            this.colgviewOBAcct.FieldName = "Acct";
            this.colgviewOBAcct.Name = "colgviewOBAcct";
            this.colgviewOBAcct.ColumnEdit = this.repAccount;
            this.colgviewOBAcct.Visible = true;
            this.colgviewOBAcct.VisibleIndex = 0;
            // 
            // colgviewOBAccountId
            // 
            this.colgviewOBAccountId.Caption = "Member";
            this.colgviewOBAccountId.FieldName = "AccountId";
            this.colgviewOBAccountId.Name = "colgviewOBAccountId";
            this.colgviewOBAccountId.ColumnEdit = this.repCustomer;
            this.colgviewOBAccountId.Visible = true;
            this.colgviewOBAccountId.VisibleIndex = 1;
            // 
            // colgviewOBBIllNo
            // 
            this.colgviewOBBIllNo.Caption = "Account No";
            this.colgviewOBBIllNo.FieldName = "BIllNo";
            this.colgviewOBBIllNo.Name = "colgviewOBBIllNo";
            this.colgviewOBBIllNo.Visible = true;
            this.colgviewOBBIllNo.VisibleIndex = 2;
            // 
            // colgviewOBDebit
            // 
            this.colgviewOBDebit.Caption = "Debit";
            this.colgviewOBDebit.FieldName = "Debit";
            this.colgviewOBDebit.Name = "colgviewOBDebit";
            this.colgviewOBDebit.Visible = true;
            this.colgviewOBDebit.VisibleIndex = 3;
            // 
            // colgviewOBCredit
            // 
            this.colgviewOBCredit.Caption = "Credit";
            this.colgviewOBCredit.FieldName = "Credit";
            this.colgviewOBCredit.Name = "colgviewOBCredit";
            this.colgviewOBCredit.Visible = true;
            this.colgviewOBCredit.VisibleIndex = 4;
            // 
            // colgviewOBV
            // 
            this.colgviewOBV.Caption = "Narration";
            this.colgviewOBV.FieldName = "V";
            this.colgviewOBV.Name = "colgviewOBV";
            this.colgviewOBV.Visible = true;
            this.colgviewOBV.VisibleIndex = 5;
            // 
            // colgviewOBRowId
            // 
            this.colgviewOBRowId.Caption = "";
            this.colgviewOBRowId.FieldName = "RowId";
            this.colgviewOBRowId.Name = "colgviewOBRowId";
            this.colgviewOBRowId.Visible = false;
            this.gviewOB.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colgviewOBAcct,
            this.colgviewOBAccountId,
            this.colgviewOBBIllNo,
            this.colgviewOBDebit,
            this.colgviewOBCredit,
            this.colgviewOBV,
            this.colgviewOBRowId});
            this.gviewOB.GridControl = this.gridOB;
            this.gviewOB.Name = "gviewOB";
            this.gviewOB.OptionsView.ShowGroupPanel = false;
            this.gviewOB.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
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
            // FrmOpeningBalnce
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
            this.Controls.Add(this.lblControlAc);
            this.Controls.Add(this.lueControlAc);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.gridOB);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDelete);
            this.Name = "FrmOpeningBalnce";
            this.Text = "Opening Balance";
            this.Load += new System.EventHandler(this.FrmOpeningBalnce_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridOB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewOB)).EndInit();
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
        private DevExpress.XtraEditors.LabelControl lblControlAc;
        private DevExpress.XtraEditors.LookUpEdit lueControlAc;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        private DevExpress.XtraGrid.GridControl gridOB;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewOB;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewOBAcct;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewOBAccountId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewOBBIllNo;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewOBDebit;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewOBCredit;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewOBV;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewOBRowId;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
    }
}
