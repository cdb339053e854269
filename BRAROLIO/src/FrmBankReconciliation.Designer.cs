namespace BRAROLIO
{
    partial class FrmBankReconciliation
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
            this.lblBankAccount = new DevExpress.XtraEditors.LabelControl();
            this.lueBankAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFromDate = new DevExpress.XtraEditors.LabelControl();
            this.deFromDate = new DevExpress.XtraEditors.DateEdit();
            this.lblToDate = new DevExpress.XtraEditors.LabelControl();
            this.deToDate = new DevExpress.XtraEditors.DateEdit();
            this.btnShow = new DevExpress.XtraEditors.SimpleButton();
            this.gridBankReconciliation = new DevExpress.XtraGrid.GridControl();
            this.gviewBankReconciliation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colgviewBankReconciliationTD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewBankReconciliationTN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewBankReconciliationAC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repAccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colgviewBankReconciliationCNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewBankReconciliationIS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewBankReconciliationRC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewBankReconciliationCL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCleared = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colgviewBankReconciliationBD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBounce = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colgviewBankReconciliationDT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repClearDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colgviewBankReconciliationAcct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewBankReconciliationCST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewBankReconciliationACNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewBankReconciliationPA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewBankReconciliationCA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewBankReconciliationCAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewBankReconciliationBCA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewBankReconciliationBCAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewBankReconciliationRowId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewBankReconciliationTRowId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgviewBankReconciliationTTransId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridBankReconciliation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewBankReconciliation)).BeginInit();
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
            // lblBankAccount
            // 
            this.lblBankAccount.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBankAccount.Text = "Bank";
            this.lblBankAccount.Location = new System.Drawing.Point(15, 45);
            this.lblBankAccount.Name = "lblBankAccount";
            this.lblBankAccount.Size = new System.Drawing.Size(60, 16);
            this.lblBankAccount.TabIndex = 9;
            // 
            // lueBankAccount
            // 
            this.lueBankAccount.Location = new System.Drawing.Point(80, 42);
            this.lueBankAccount.Name = "lueBankAccount";
            this.lueBankAccount.Size = new System.Drawing.Size(230, 20);
            this.lueBankAccount.TabIndex = 10;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromDate.Text = "From";
            this.lblFromDate.Location = new System.Drawing.Point(325, 45);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(40, 16);
            this.lblFromDate.TabIndex = 11;
            // 
            // deFromDate
            // 
            this.deFromDate.EditValue = null;
            this.deFromDate.Location = new System.Drawing.Point(370, 42);
            this.deFromDate.Name = "deFromDate";
            this.deFromDate.Size = new System.Drawing.Size(110, 20);
            this.deFromDate.TabIndex = 12;
            // 
            // lblToDate
            // 
            this.lblToDate.Appearance.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToDate.Text = "To";
            this.lblToDate.Location = new System.Drawing.Point(495, 45);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(30, 16);
            this.lblToDate.TabIndex = 13;
            // 
            // deToDate
            // 
            this.deToDate.EditValue = null;
            this.deToDate.Location = new System.Drawing.Point(530, 42);
            this.deToDate.Name = "deToDate";
            this.deToDate.Size = new System.Drawing.Size(110, 20);
            this.deToDate.TabIndex = 14;
            // 
            // btnShow
            // 
            this.btnShow.Text = "S&how";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.btnShow.Location = new System.Drawing.Point(655, 40);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 25);
            this.btnShow.TabIndex = 15;
            // 
            // gridBankReconciliation
            // 
            this.gridBankReconciliation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridBankReconciliation.MainView = this.gviewBankReconciliation;
            this.gridBankReconciliation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewBankReconciliation});
            this.gridBankReconciliation.Name = "gridBankReconciliation";
            this.gridBankReconciliation.Location = new System.Drawing.Point(15, 75);
            this.gridBankReconciliation.Size = new System.Drawing.Size(775, 350);
            this.gridBankReconciliation.TabIndex = 16;
            // 
            // gviewBankReconciliation
            // 
            // 
            // colgviewBankReconciliationTD
            // 
            this.colgviewBankReconciliationTD.Caption = "Date";
            this.colgviewBankReconciliationTD.FieldName = "TD";
            this.colgviewBankReconciliationTD.Name = "colgviewBankReconciliationTD";
            this.colgviewBankReconciliationTD.OptionsColumn.AllowEdit = false;
            this.colgviewBankReconciliationTD.Visible = true;
            this.colgviewBankReconciliationTD.VisibleIndex = 0;
            // 
            // colgviewBankReconciliationTN
            // 
            this.colgviewBankReconciliationTN.Caption = "Voucher";
            this.colgviewBankReconciliationTN.FieldName = "TN";
            this.colgviewBankReconciliationTN.Name = "colgviewBankReconciliationTN";
            this.colgviewBankReconciliationTN.OptionsColumn.AllowEdit = false;
            this.colgviewBankReconciliationTN.Visible = true;
            this.colgviewBankReconciliationTN.VisibleIndex = 1;
            // 
            // colgviewBankReconciliationAC
            // 
            this.colgviewBankReconciliationAC.Caption = "Account";
            this.colgviewBankReconciliationAC.FieldName = "AC";
            this.colgviewBankReconciliationAC.Name = "colgviewBankReconciliationAC";
            this.colgviewBankReconciliationAC.ColumnEdit = this.repAccount;
            this.colgviewBankReconciliationAC.OptionsColumn.AllowEdit = false;
            this.colgviewBankReconciliationAC.Visible = true;
            this.colgviewBankReconciliationAC.VisibleIndex = 2;
            // 
            // colgviewBankReconciliationCNo
            // 
            this.colgviewBankReconciliationCNo.Caption = "Instrument No";
            this.colgviewBankReconciliationCNo.FieldName = "CNo";
            this.colgviewBankReconciliationCNo.Name = "colgviewBankReconciliationCNo";
            this.colgviewBankReconciliationCNo.OptionsColumn.AllowEdit = false;
            this.colgviewBankReconciliationCNo.Visible = true;
            this.colgviewBankReconciliationCNo.VisibleIndex = 3;
            // 
            // colgviewBankReconciliationIS
            // 
            this.colgviewBankReconciliationIS.Caption = "Issued";
            this.colgviewBankReconciliationIS.FieldName = "IS";
            this.colgviewBankReconciliationIS.Name = "colgviewBankReconciliationIS";
            this.colgviewBankReconciliationIS.OptionsColumn.AllowEdit = false;
            this.colgviewBankReconciliationIS.Visible = true;
            this.colgviewBankReconciliationIS.VisibleIndex = 4;
            // 
            // colgviewBankReconciliationRC
            // 
            this.colgviewBankReconciliationRC.Caption = "Received";
            this.colgviewBankReconciliationRC.FieldName = "RC";
            this.colgviewBankReconciliationRC.Name = "colgviewBankReconciliationRC";
            this.colgviewBankReconciliationRC.OptionsColumn.AllowEdit = false;
            this.colgviewBankReconciliationRC.Visible = true;
            this.colgviewBankReconciliationRC.VisibleIndex = 5;
            // 
            // colgviewBankReconciliationCL
            // 
            this.colgviewBankReconciliationCL.Caption = "Cleared";
            this.colgviewBankReconciliationCL.FieldName = "CL";
            this.colgviewBankReconciliationCL.Name = "colgviewBankReconciliationCL";
            this.colgviewBankReconciliationCL.ColumnEdit = this.repCleared;
            this.colgviewBankReconciliationCL.Visible = true;
            this.colgviewBankReconciliationCL.VisibleIndex = 6;
            // 
            // colgviewBankReconciliationBD
            // 
            this.colgviewBankReconciliationBD.Caption = "Bounced";
            this.colgviewBankReconciliationBD.FieldName = "BD";
            this.colgviewBankReconciliationBD.Name = "colgviewBankReconciliationBD";
            this.colgviewBankReconciliationBD.ColumnEdit = this.repBounce;
            this.colgviewBankReconciliationBD.Visible = true;
            this.colgviewBankReconciliationBD.VisibleIndex = 7;
            // 
            // colgviewBankReconciliationDT
            // 
            this.colgviewBankReconciliationDT.Caption = "Clearing Date";
            this.colgviewBankReconciliationDT.FieldName = "DT";
            this.colgviewBankReconciliationDT.Name = "colgviewBankReconciliationDT";
            this.colgviewBankReconciliationDT.ColumnEdit = this.repClearDate;
            this.colgviewBankReconciliationDT.Visible = true;
            this.colgviewBankReconciliationDT.VisibleIndex = 8;
            // 
            // colgviewBankReconciliationAcct
            // 
            this.colgviewBankReconciliationAcct.Caption = "";
            this.colgviewBankReconciliationAcct.FieldName = "Acct";
            this.colgviewBankReconciliationAcct.Name = "colgviewBankReconciliationAcct";
            this.colgviewBankReconciliationAcct.Visible = false;
            // 
            // colgviewBankReconciliationCST
            // 
            this.colgviewBankReconciliationCST.Caption = "";
            this.colgviewBankReconciliationCST.FieldName = "CST";
            this.colgviewBankReconciliationCST.Name = "colgviewBankReconciliationCST";
            this.colgviewBankReconciliationCST.Visible = false;
            // 
            // colgviewBankReconciliationACNo
            // 
            this.colgviewBankReconciliationACNo.Caption = "";
            this.colgviewBankReconciliationACNo.FieldName = "ACNo";
            this.colgviewBankReconciliationACNo.Name = "colgviewBankReconciliationACNo";
            this.colgviewBankReconciliationACNo.Visible = false;
            // 
            // colgviewBankReconciliationPA
            // 
            this.colgviewBankReconciliationPA.Caption = "";
            this.colgviewBankReconciliationPA.FieldName = "PA";
            this.colgviewBankReconciliationPA.Name = "colgviewBankReconciliationPA";
            this.colgviewBankReconciliationPA.Visible = false;
            // 
            // colgviewBankReconciliationCA
            // 
            this.colgviewBankReconciliationCA.Caption = "";
            this.colgviewBankReconciliationCA.FieldName = "CA";
            this.colgviewBankReconciliationCA.Name = "colgviewBankReconciliationCA";
            this.colgviewBankReconciliationCA.Visible = false;
            // 
            // colgviewBankReconciliationCAmt
            // 
            this.colgviewBankReconciliationCAmt.Caption = "";
            this.colgviewBankReconciliationCAmt.FieldName = "CAmt";
            this.colgviewBankReconciliationCAmt.Name = "colgviewBankReconciliationCAmt";
            this.colgviewBankReconciliationCAmt.Visible = false;
            // 
            // colgviewBankReconciliationBCA
            // 
            this.colgviewBankReconciliationBCA.Caption = "";
            this.colgviewBankReconciliationBCA.FieldName = "BCA";
            this.colgviewBankReconciliationBCA.Name = "colgviewBankReconciliationBCA";
            this.colgviewBankReconciliationBCA.Visible = false;
            // 
            // colgviewBankReconciliationBCAmt
            // 
            this.colgviewBankReconciliationBCAmt.Caption = "";
            this.colgviewBankReconciliationBCAmt.FieldName = "BCAmt";
            this.colgviewBankReconciliationBCAmt.Name = "colgviewBankReconciliationBCAmt";
            this.colgviewBankReconciliationBCAmt.Visible = false;
            // 
            // colgviewBankReconciliationRowId
            // 
            this.colgviewBankReconciliationRowId.Caption = "";
            this.colgviewBankReconciliationRowId.FieldName = "RowId";
            this.colgviewBankReconciliationRowId.Name = "colgviewBankReconciliationRowId";
            this.colgviewBankReconciliationRowId.Visible = false;
            // 
            // colgviewBankReconciliationTRowId
            // 
            this.colgviewBankReconciliationTRowId.Caption = "";
            this.colgviewBankReconciliationTRowId.FieldName = "TRowId";
            this.colgviewBankReconciliationTRowId.Name = "colgviewBankReconciliationTRowId";
            this.colgviewBankReconciliationTRowId.Visible = false;
            // 
            // colgviewBankReconciliationTTransId
            // 
            this.colgviewBankReconciliationTTransId.Caption = "";
            this.colgviewBankReconciliationTTransId.FieldName = "TTransId";
            this.colgviewBankReconciliationTTransId.Name = "colgviewBankReconciliationTTransId";
            this.colgviewBankReconciliationTTransId.Visible = false;
            this.gviewBankReconciliation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colgviewBankReconciliationTD,
            this.colgviewBankReconciliationTN,
            this.colgviewBankReconciliationAC,
            this.colgviewBankReconciliationCNo,
            this.colgviewBankReconciliationIS,
            this.colgviewBankReconciliationRC,
            this.colgviewBankReconciliationCL,
            this.colgviewBankReconciliationBD,
            this.colgviewBankReconciliationDT,
            this.colgviewBankReconciliationAcct,
            this.colgviewBankReconciliationCST,
            this.colgviewBankReconciliationACNo,
            this.colgviewBankReconciliationPA,
            this.colgviewBankReconciliationCA,
            this.colgviewBankReconciliationCAmt,
            this.colgviewBankReconciliationBCA,
            this.colgviewBankReconciliationBCAmt,
            this.colgviewBankReconciliationRowId,
            this.colgviewBankReconciliationTRowId,
            this.colgviewBankReconciliationTTransId});
            this.gviewBankReconciliation.GridControl = this.gridBankReconciliation;
            this.gviewBankReconciliation.Name = "gviewBankReconciliation";
            this.gviewBankReconciliation.OptionsView.ShowGroupPanel = false;
            // 
            // btnSave
            // 
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Location = new System.Drawing.Point(15, 440);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 17;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // btnClear
            // 
            this.btnClear.Text = "&Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.Location = new System.Drawing.Point(105, 440);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 25);
            this.btnClear.TabIndex = 18;
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // btnDelete
            // 
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Location = new System.Drawing.Point(195, 440);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 25);
            this.btnDelete.TabIndex = 19;
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // FrmBankReconciliation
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
            this.Controls.Add(this.lblBankAccount);
            this.Controls.Add(this.lueBankAccount);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.deFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.deToDate);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.gridBankReconciliation);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDelete);
            this.Name = "FrmBankReconciliation";
            this.Text = "Bank Reconciliation";
            this.Load += new System.EventHandler(this.FrmBankReconciliation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridBankReconciliation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewBankReconciliation)).EndInit();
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
        private DevExpress.XtraEditors.LabelControl lblBankAccount;
        private DevExpress.XtraEditors.LookUpEdit lueBankAccount;
        private DevExpress.XtraEditors.LabelControl lblFromDate;
        private DevExpress.XtraEditors.DateEdit deFromDate;
        private DevExpress.XtraEditors.LabelControl lblToDate;
        private DevExpress.XtraEditors.DateEdit deToDate;
        private DevExpress.XtraEditors.SimpleButton btnShow;
        private DevExpress.XtraGrid.GridControl gridBankReconciliation;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewBankReconciliation;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewBankReconciliationTD;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewBankReconciliationTN;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewBankReconciliationAC;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewBankReconciliationCNo;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewBankReconciliationIS;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewBankReconciliationRC;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewBankReconciliationCL;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCleared;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewBankReconciliationBD;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repBounce;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewBankReconciliationDT;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repClearDate;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewBankReconciliationAcct;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewBankReconciliationCST;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewBankReconciliationACNo;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewBankReconciliationPA;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewBankReconciliationCA;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewBankReconciliationCAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewBankReconciliationBCA;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewBankReconciliationBCAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewBankReconciliationRowId;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewBankReconciliationTRowId;
        private DevExpress.XtraGrid.Columns.GridColumn colgviewBankReconciliationTTransId;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
    }
}
