namespace BRAROLIO
{
    partial class FrmFeatureConfiguration
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCostcenter = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbProfitCenter = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbProjects = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbDepartment = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cmbDivisions = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCurrency = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cmbBranches = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cmbLanguages = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cmbDateFormat = new DevExpress.XtraEditors.LookUpEdit();
            this.chkSetDateFormat = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cmbAmount = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.cmbQty = new DevExpress.XtraEditors.LookUpEdit();
            this.chkSetDecimals = new DevExpress.XtraEditors.CheckEdit();
            this.chkCustomerCode = new DevExpress.XtraEditors.CheckEdit();
            this.chkAdjustExcesstoInterest = new DevExpress.XtraEditors.CheckEdit();
            this.chkCustomerFromLedgerTable = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lueILocation = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.lueIBin = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.lueAccountNoFormat = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.lueMemberNoFormat = new DevExpress.XtraEditors.LookUpEdit();
            this.fctabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtpFinance = new DevExpress.XtraTab.XtraTabPage();
            this.xtpInventory = new DevExpress.XtraTab.XtraTabPage();
            this.xtpSocieties = new DevExpress.XtraTab.XtraTabPage();
            this.tpNidhi = new DevExpress.XtraTab.XtraTabPage();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 13);
            this.labelControl1.Text = "Costcenter";
            // 
            // cmbCostcenter
            // 
            this.cmbCostcenter.Location = new System.Drawing.Point(130, 12);
            this.cmbCostcenter.Name = "cmbCostcenter";
            this.cmbCostcenter.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(342, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(110, 13);
            this.labelControl2.Text = "Profit Center";
            // 
            // cmbProfitCenter
            // 
            this.cmbProfitCenter.Location = new System.Drawing.Point(460, 12);
            this.cmbProfitCenter.Name = "cmbProfitCenter";
            this.cmbProfitCenter.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(672, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(110, 13);
            this.labelControl3.Text = "Projects";
            // 
            // cmbProjects
            // 
            this.cmbProjects.Location = new System.Drawing.Point(790, 12);
            this.cmbProjects.Name = "cmbProjects";
            this.cmbProjects.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 45);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(110, 13);
            this.labelControl4.Text = "Department";
            // 
            // cmbDepartment
            // 
            this.cmbDepartment.Location = new System.Drawing.Point(130, 42);
            this.cmbDepartment.Name = "cmbDepartment";
            this.cmbDepartment.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(342, 45);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(110, 13);
            this.labelControl5.Text = "Divisions";
            // 
            // cmbDivisions
            // 
            this.cmbDivisions.Location = new System.Drawing.Point(460, 42);
            this.cmbDivisions.Name = "cmbDivisions";
            this.cmbDivisions.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(672, 45);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(110, 13);
            this.labelControl6.Text = "Currency";
            // 
            // cmbCurrency
            // 
            this.cmbCurrency.Location = new System.Drawing.Point(790, 42);
            this.cmbCurrency.Name = "cmbCurrency";
            this.cmbCurrency.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 75);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(110, 13);
            this.labelControl7.Text = "Branches";
            // 
            // cmbBranches
            // 
            this.cmbBranches.Location = new System.Drawing.Point(130, 72);
            this.cmbBranches.Name = "cmbBranches";
            this.cmbBranches.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(342, 75);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(110, 13);
            this.labelControl8.Text = "Languages";
            // 
            // cmbLanguages
            // 
            this.cmbLanguages.Location = new System.Drawing.Point(460, 72);
            this.cmbLanguages.Name = "cmbLanguages";
            this.cmbLanguages.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(672, 75);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(110, 13);
            this.labelControl9.Text = "Date Format";
            // 
            // cmbDateFormat
            // 
            this.cmbDateFormat.Location = new System.Drawing.Point(790, 72);
            this.cmbDateFormat.Name = "cmbDateFormat";
            this.cmbDateFormat.Size = new System.Drawing.Size(200, 20);
            // 
            // chkSetDateFormat
            // 
            this.chkSetDateFormat.Location = new System.Drawing.Point(12, 102);
            this.chkSetDateFormat.Name = "chkSetDateFormat";
            this.chkSetDateFormat.Text = "Set Date Format";
            this.chkSetDateFormat.Size = new System.Drawing.Size(318, 20);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(342, 105);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(110, 13);
            this.labelControl10.Text = "Amount";
            // 
            // cmbAmount
            // 
            this.cmbAmount.Location = new System.Drawing.Point(460, 102);
            this.cmbAmount.Name = "cmbAmount";
            this.cmbAmount.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(672, 105);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(110, 13);
            this.labelControl11.Text = "Qty";
            // 
            // cmbQty
            // 
            this.cmbQty.Location = new System.Drawing.Point(790, 102);
            this.cmbQty.Name = "cmbQty";
            this.cmbQty.Size = new System.Drawing.Size(200, 20);
            // 
            // chkSetDecimals
            // 
            this.chkSetDecimals.Location = new System.Drawing.Point(12, 132);
            this.chkSetDecimals.Name = "chkSetDecimals";
            this.chkSetDecimals.Text = "Set Decimals";
            this.chkSetDecimals.Size = new System.Drawing.Size(318, 20);
            // 
            // chkCustomerCode
            // 
            this.chkCustomerCode.Location = new System.Drawing.Point(342, 132);
            this.chkCustomerCode.Name = "chkCustomerCode";
            this.chkCustomerCode.Text = "Customer Code";
            this.chkCustomerCode.Size = new System.Drawing.Size(318, 20);
            // 
            // chkAdjustExcesstoInterest
            // 
            this.chkAdjustExcesstoInterest.Location = new System.Drawing.Point(672, 132);
            this.chkAdjustExcesstoInterest.Name = "chkAdjustExcesstoInterest";
            this.chkAdjustExcesstoInterest.Text = "Adjust Excessto Interest";
            this.chkAdjustExcesstoInterest.Size = new System.Drawing.Size(318, 20);
            // 
            // chkCustomerFromLedgerTable
            // 
            this.chkCustomerFromLedgerTable.Location = new System.Drawing.Point(12, 162);
            this.chkCustomerFromLedgerTable.Name = "chkCustomerFromLedgerTable";
            this.chkCustomerFromLedgerTable.Text = "Customer From Ledger Table";
            this.chkCustomerFromLedgerTable.Size = new System.Drawing.Size(318, 20);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(342, 165);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(110, 13);
            this.labelControl12.Text = "ILocation";
            // 
            // lueILocation
            // 
            this.lueILocation.Location = new System.Drawing.Point(460, 162);
            this.lueILocation.Name = "lueILocation";
            this.lueILocation.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(672, 165);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(110, 13);
            this.labelControl13.Text = "IBin";
            // 
            // lueIBin
            // 
            this.lueIBin.Location = new System.Drawing.Point(790, 162);
            this.lueIBin.Name = "lueIBin";
            this.lueIBin.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(12, 195);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(110, 13);
            this.labelControl14.Text = "Account No Format";
            // 
            // lueAccountNoFormat
            // 
            this.lueAccountNoFormat.Location = new System.Drawing.Point(130, 192);
            this.lueAccountNoFormat.Name = "lueAccountNoFormat";
            this.lueAccountNoFormat.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(342, 195);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(110, 13);
            this.labelControl15.Text = "Member No Format";
            // 
            // lueMemberNoFormat
            // 
            this.lueMemberNoFormat.Location = new System.Drawing.Point(460, 192);
            this.lueMemberNoFormat.Name = "lueMemberNoFormat";
            this.lueMemberNoFormat.Size = new System.Drawing.Size(200, 20);
            // 
            // fctabControl
            // 
            this.fctabControl.Location = new System.Drawing.Point(12, 222);
            this.fctabControl.Name = "fctabControl";
            this.fctabControl.SelectedTabPage = this.xtpFinance;
            this.fctabControl.Size = new System.Drawing.Size(980, 290);
            this.fctabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpFinance,
            this.xtpInventory,
            this.xtpSocieties,
            this.tpNidhi});
            // 
            // xtpFinance
            // 
            this.xtpFinance.Name = "xtpFinance";
            this.xtpFinance.Size = new System.Drawing.Size(974, 260);
            this.xtpFinance.Text = "Finance";
            // 
            // xtpInventory
            // 
            this.xtpInventory.Name = "xtpInventory";
            this.xtpInventory.Size = new System.Drawing.Size(974, 260);
            this.xtpInventory.Text = "Inventory";
            // 
            // xtpSocieties
            // 
            this.xtpSocieties.Name = "xtpSocieties";
            this.xtpSocieties.Size = new System.Drawing.Size(974, 260);
            this.xtpSocieties.Text = "Societies";
            // 
            // tpNidhi
            // 
            this.tpNidhi.Name = "tpNidhi";
            this.tpNidhi.Size = new System.Drawing.Size(974, 260);
            this.tpNidhi.Text = "Nidhi";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.cmbCostcenter);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.cmbProfitCenter);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.cmbProjects);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Controls.Add(this.cmbDepartment);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Controls.Add(this.cmbDivisions);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.cmbCurrency);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Controls.Add(this.cmbBranches);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.cmbLanguages);
            this.panel1.Controls.Add(this.labelControl9);
            this.panel1.Controls.Add(this.cmbDateFormat);
            this.panel1.Controls.Add(this.chkSetDateFormat);
            this.panel1.Controls.Add(this.labelControl10);
            this.panel1.Controls.Add(this.cmbAmount);
            this.panel1.Controls.Add(this.labelControl11);
            this.panel1.Controls.Add(this.cmbQty);
            this.panel1.Controls.Add(this.chkSetDecimals);
            this.panel1.Controls.Add(this.chkCustomerCode);
            this.panel1.Controls.Add(this.chkAdjustExcesstoInterest);
            this.panel1.Controls.Add(this.chkCustomerFromLedgerTable);
            this.panel1.Controls.Add(this.labelControl12);
            this.panel1.Controls.Add(this.lueILocation);
            this.panel1.Controls.Add(this.labelControl13);
            this.panel1.Controls.Add(this.lueIBin);
            this.panel1.Controls.Add(this.labelControl14);
            this.panel1.Controls.Add(this.lueAccountNoFormat);
            this.panel1.Controls.Add(this.labelControl15);
            this.panel1.Controls.Add(this.lueMemberNoFormat);
            this.panel1.Controls.Add(this.fctabControl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            // 
            // FrmFeatureConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 562);
            this.Controls.Add(this.panel1);
            this.Name = "FrmFeatureConfiguration";
            this.Text = "Feature Configuration";
            this.Load += new System.EventHandler(this.FrmFeatureConfiguration_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
    }
}
