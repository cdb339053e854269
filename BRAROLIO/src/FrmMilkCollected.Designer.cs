namespace BRAROLIO
{
    partial class FrmMilkCollected
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Customer = new DevExpress.XtraEditors.PictureEdit();
            this.btnmail = new DevExpress.XtraBars.BarButtonItem();
            this.btndraft = new DevExpress.XtraBars.BarButtonItem();
            this.btnpreview = new DevExpress.XtraBars.BarButtonItem();
            this.GridMilkCollected = new DevExpress.XtraGrid.GridControl();
            this.gdvMilkCollected = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lueAccount3 = new DevExpress.XtraEditors.LookUpEdit();
            this.lueType = new DevExpress.XtraEditors.LookUpEdit();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.lueAccount2 = new DevExpress.XtraEditors.LookUpEdit();
            this.luebranc = new DevExpress.XtraEditors.LookUpEdit();
            this.lueAccount1 = new DevExpress.XtraEditors.LookUpEdit();
            this.lueVillage = new DevExpress.XtraEditors.LookUpEdit();
            this.lueCustomer = new DevExpress.XtraEditors.LookUpEdit();
            this.MemoRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.lbRemarks = new DevExpress.XtraEditors.LabelControl();
            this.lbDate = new DevExpress.XtraEditors.LabelControl();
            this.lbBranch = new DevExpress.XtraEditors.LabelControl();
            this.lblVillage = new DevExpress.XtraEditors.LabelControl();
            this.lblAccount1 = new DevExpress.XtraEditors.LabelControl();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.lblAccount3 = new DevExpress.XtraEditors.LabelControl();
            this.lblAccount2 = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnmail,
            this.btndraft,
            this.btnpreview});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmail),
            new DevExpress.XtraBars.LinkPersistInfo(this.btndraft),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnpreview)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // btnmail
            // 
            this.btnmail.Caption = "Btnmail";
            this.btnmail.Id = 0;
            this.btnmail.Name = "btnmail";
            // 
            // btndraft
            // 
            this.btndraft.Caption = "Btndraft";
            this.btndraft.Id = 1;
            this.btndraft.Name = "btndraft";
            // 
            // btnpreview
            // 
            this.btnpreview.Caption = "Btnpreview";
            this.btnpreview.Id = 2;
            this.btnpreview.Name = "btnpreview";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1000, 25);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 571);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 25);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 546);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1000, 25);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 546);
            // 
            // Customer
            // 
            this.Customer.Location = new System.Drawing.Point(127, 35);
            this.Customer.Name = "Customer";
            this.Customer.Size = new System.Drawing.Size(200, 60);
            this.Customer.TabIndex = 0;
            // 
            // lueAccount3
            // 
            this.lueAccount3.Location = new System.Drawing.Point(127, 101);
            this.lueAccount3.Name = "lueAccount3";
            this.lueAccount3.Size = new System.Drawing.Size(200, 20);
            this.lueAccount3.TabIndex = 1;
            // 
            // lueType
            // 
            this.lueType.Location = new System.Drawing.Point(457, 101);
            this.lueType.Name = "lueType";
            this.lueType.Size = new System.Drawing.Size(200, 20);
            this.lueType.TabIndex = 2;
            // 
            // dateEdit
            // 
            this.dateEdit.Location = new System.Drawing.Point(672, 101);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Size = new System.Drawing.Size(315, 20);
            this.dateEdit.TabIndex = 3;
            // 
            // lueAccount2
            // 
            this.lueAccount2.Location = new System.Drawing.Point(127, 129);
            this.lueAccount2.Name = "lueAccount2";
            this.lueAccount2.Size = new System.Drawing.Size(200, 20);
            this.lueAccount2.TabIndex = 4;
            // 
            // luebranc
            // 
            this.luebranc.Location = new System.Drawing.Point(342, 129);
            this.luebranc.Name = "luebranc";
            this.luebranc.Size = new System.Drawing.Size(315, 20);
            this.luebranc.TabIndex = 5;
            // 
            // lueAccount1
            // 
            this.lueAccount1.Location = new System.Drawing.Point(787, 129);
            this.lueAccount1.Name = "lueAccount1";
            this.lueAccount1.Size = new System.Drawing.Size(200, 20);
            this.lueAccount1.TabIndex = 6;
            // 
            // lueVillage
            // 
            this.lueVillage.Location = new System.Drawing.Point(127, 157);
            this.lueVillage.Name = "lueVillage";
            this.lueVillage.Size = new System.Drawing.Size(200, 20);
            this.lueVillage.TabIndex = 7;
            // 
            // lueCustomer
            // 
            this.lueCustomer.Location = new System.Drawing.Point(342, 157);
            this.lueCustomer.Name = "lueCustomer";
            this.lueCustomer.Size = new System.Drawing.Size(315, 20);
            this.lueCustomer.TabIndex = 8;
            // 
            // MemoRemarks
            // 
            this.MemoRemarks.Location = new System.Drawing.Point(672, 157);
            this.MemoRemarks.Name = "MemoRemarks";
            this.MemoRemarks.Size = new System.Drawing.Size(315, 60);
            this.MemoRemarks.TabIndex = 9;
            // 
            // lbRemarks
            // 
            this.lbRemarks.Location = new System.Drawing.Point(12, 226);
            this.lbRemarks.Name = "lbRemarks";
            this.lbRemarks.Size = new System.Drawing.Size(110, 17);
            this.lbRemarks.TabIndex = 10;
            this.lbRemarks.Text = "Remarks";
            // 
            // lbDate
            // 
            this.lbDate.Location = new System.Drawing.Point(342, 226);
            this.lbDate.Name = "lbDate";
            this.lbDate.Size = new System.Drawing.Size(110, 17);
            this.lbDate.TabIndex = 11;
            this.lbDate.Text = "Date";
            // 
            // lbBranch
            // 
            this.lbBranch.Location = new System.Drawing.Point(672, 226);
            this.lbBranch.Name = "lbBranch";
            this.lbBranch.Size = new System.Drawing.Size(110, 17);
            this.lbBranch.TabIndex = 12;
            this.lbBranch.Text = "Branch";
            // 
            // lblVillage
            // 
            this.lblVillage.Location = new System.Drawing.Point(12, 160);
            this.lblVillage.Name = "lblVillage";
            this.lblVillage.Size = new System.Drawing.Size(110, 17);
            this.lblVillage.TabIndex = 13;
            this.lblVillage.Text = "Village";
            // 
            // lblAccount1
            // 
            this.lblAccount1.Location = new System.Drawing.Point(672, 132);
            this.lblAccount1.Name = "lblAccount1";
            this.lblAccount1.Size = new System.Drawing.Size(110, 17);
            this.lblAccount1.TabIndex = 14;
            this.lblAccount1.Text = "Account1";
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(342, 104);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(110, 17);
            this.lblType.TabIndex = 15;
            this.lblType.Text = "Type";
            // 
            // lblAccount3
            // 
            this.lblAccount3.Location = new System.Drawing.Point(12, 104);
            this.lblAccount3.Name = "lblAccount3";
            this.lblAccount3.Size = new System.Drawing.Size(110, 17);
            this.lblAccount3.TabIndex = 16;
            this.lblAccount3.Text = "Account3";
            // 
            // lblAccount2
            // 
            this.lblAccount2.Location = new System.Drawing.Point(12, 132);
            this.lblAccount2.Name = "lblAccount2";
            this.lblAccount2.Size = new System.Drawing.Size(110, 17);
            this.lblAccount2.TabIndex = 17;
            this.lblAccount2.Text = "Account2";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(12, 38);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(110, 17);
            this.lblCustomer.TabIndex = 18;
            this.lblCustomer.Text = "Customer";
            // 
            // GridMilkCollected
            // 
            this.GridMilkCollected.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GridMilkCollected.Location = new System.Drawing.Point(12, 261);
            this.GridMilkCollected.MainView = this.gdvMilkCollected;
            this.GridMilkCollected.Name = "GridMilkCollected";
            this.GridMilkCollected.Size = new System.Drawing.Size(976, 292);
            this.GridMilkCollected.TabIndex = 19;
            this.GridMilkCollected.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvMilkCollected});
            // 
            // gdvMilkCollected
            // 
            this.gdvMilkCollected.GridControl = this.GridMilkCollected;
            this.gdvMilkCollected.Name = "gdvMilkCollected";
            this.gdvMilkCollected.OptionsView.ShowGroupPanel = false;
            // 
            // FrmMilkCollected
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 571);
            this.Controls.Add(this.GridMilkCollected);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.lblAccount2);
            this.Controls.Add(this.lblAccount3);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblAccount1);
            this.Controls.Add(this.lblVillage);
            this.Controls.Add(this.lbBranch);
            this.Controls.Add(this.lbDate);
            this.Controls.Add(this.lbRemarks);
            this.Controls.Add(this.MemoRemarks);
            this.Controls.Add(this.lueCustomer);
            this.Controls.Add(this.lueVillage);
            this.Controls.Add(this.lueAccount1);
            this.Controls.Add(this.luebranc);
            this.Controls.Add(this.lueAccount2);
            this.Controls.Add(this.dateEdit);
            this.Controls.Add(this.lueType);
            this.Controls.Add(this.lueAccount3);
            this.Controls.Add(this.Customer);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmMilkCollected";
            this.Text = "Milk Collected";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
