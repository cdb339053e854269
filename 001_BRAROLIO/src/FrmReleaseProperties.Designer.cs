namespace BRAROLIO
{
    partial class FrmReleaseProperties
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Paccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Pamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accountno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.instrumentdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.instrumentdetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.instrumentno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repPaccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repPamount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repinstrumentdate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repinstrumentdetails = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repinstrumentno = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.reprowid = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rowid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.xtpPayment = new DevExpress.XtraTab.XtraTabPage();
            this.GCReceipts = new DevExpress.XtraGrid.GridControl();
            this.gViewReceipts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tcMemderDetails = new DevExpress.XtraTab.XtraTabControl();
            this.tbProperties = new DevExpress.XtraTab.XtraTabPage();
            this.xtpOtherInfo = new DevExpress.XtraTab.XtraTabPage();
            this.lblAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.lblAmount = new DevExpress.XtraEditors.LabelControl();
            this.tcMemderDetails.SuspendLayout();
            this.xtpPayment.SuspendLayout();
            this.tbProperties.SuspendLayout();
            this.xtpOtherInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(127, 10);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(200, 20);
            this.txtAmount.TabIndex = 0;
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.Location = new System.Drawing.Point(342, 13);
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.Size = new System.Drawing.Size(110, 17);
            this.lblAccountNo.TabIndex = 1;
            this.lblAccountNo.Text = "Account No";
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(12, 13);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(110, 17);
            this.lblAmount.TabIndex = 2;
            this.lblAmount.Text = "Amount";
            // 
            // tcMemderDetails
            // 
            this.tcMemderDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tcMemderDetails.Location = new System.Drawing.Point(12, 48);
            this.tcMemderDetails.Name = "tcMemderDetails";
            this.tcMemderDetails.SelectedTabPage = this.xtpPayment;
            this.tcMemderDetails.Size = new System.Drawing.Size(976, 390);
            this.tcMemderDetails.TabIndex = 3;
            this.tcMemderDetails.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpPayment,
            this.tbProperties,
            this.xtpOtherInfo});
            // 
            // xtpPayment
            // 
            this.xtpPayment.Controls.Add(this.GCReceipts);
            this.xtpPayment.Name = "xtpPayment";
            this.xtpPayment.Size = new System.Drawing.Size(970, 362);
            this.xtpPayment.Text = "Payment";
            // 
            // tbProperties
            // 
            this.tbProperties.Name = "tbProperties";
            this.tbProperties.Size = new System.Drawing.Size(970, 362);
            this.tbProperties.Text = "Tb Properties";
            // 
            // xtpOtherInfo
            // 
            this.xtpOtherInfo.Name = "xtpOtherInfo";
            this.xtpOtherInfo.Size = new System.Drawing.Size(970, 362);
            this.xtpOtherInfo.Text = "Other Info";
            // 
            // GCReceipts
            // 
            this.GCReceipts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCReceipts.Location = new System.Drawing.Point(0, 0);
            this.GCReceipts.MainView = this.gViewReceipts;
            this.GCReceipts.Name = "GCReceipts";
            this.GCReceipts.TabIndex = 4;
            this.GCReceipts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gViewReceipts});
            // 
            // gViewReceipts
            // 
            this.gViewReceipts.GridControl = this.GCReceipts;
            this.gViewReceipts.Name = "gViewReceipts";
            this.gViewReceipts.OptionsView.ShowGroupPanel = false;
            // 
            // Paccount
            // 
            this.Paccount.Caption = "Paccount";
            this.Paccount.Name = "Paccount";
            // 
            // Pamount
            // 
            this.Pamount.Caption = "Pamount";
            this.Pamount.Name = "Pamount";
            // 
            // accountno
            // 
            this.accountno.Caption = "Accountno";
            this.accountno.Name = "accountno";
            // 
            // instrumentdate
            // 
            this.instrumentdate.Caption = "Instrumentdate";
            this.instrumentdate.Name = "instrumentdate";
            // 
            // instrumentdetails
            // 
            this.instrumentdetails.Caption = "Instrumentdetails";
            this.instrumentdetails.Name = "instrumentdetails";
            // 
            // instrumentno
            // 
            this.instrumentno.Caption = "Instrumentno";
            this.instrumentno.Name = "instrumentno";
            // 
            // rowid
            // 
            this.rowid.Caption = "Rowid";
            this.rowid.Name = "rowid";
            // 
            // FrmReleaseProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 450);
            this.Controls.Add(this.tcMemderDetails);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.lblAccountNo);
            this.Controls.Add(this.txtAmount);
            this.Name = "FrmReleaseProperties";
            this.Text = "Release Properties";
            this.xtpPayment.ResumeLayout(false);
            this.tbProperties.ResumeLayout(false);
            this.xtpOtherInfo.ResumeLayout(false);
            this.tcMemderDetails.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn Paccount;
        private DevExpress.XtraGrid.Columns.GridColumn Pamount;
        private DevExpress.XtraGrid.Columns.GridColumn accountno;
        private DevExpress.XtraGrid.Columns.GridColumn instrumentdate;
        private DevExpress.XtraGrid.Columns.GridColumn instrumentdetails;
        private DevExpress.XtraGrid.Columns.GridColumn instrumentno;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repPaccount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repPamount;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repinstrumentdate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repinstrumentdetails;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repinstrumentno;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit reprowid;
        private DevExpress.XtraGrid.Columns.GridColumn rowid;
    }
}
