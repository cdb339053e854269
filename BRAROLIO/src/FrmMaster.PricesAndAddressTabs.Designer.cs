namespace BRAROLIO
{
    partial class FrmMaster
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.gridViewAlternate.Appearance.Row.Options.UseFont = true;
            this.gridViewAlternate.GridControl = this.gridAlternate;
            this.gridViewAlternate.Name = "gridViewAlternate";
            this.gridViewAlternate.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewAlternate.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewAlternate.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gridViewAlternate.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewAlternate.OptionsFilter.AllowFilterEditor = false;
            this.gridViewAlternate.OptionsView.ColumnAutoWidth = false;
            this.gridViewAlternate.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridViewAlternate.OptionsView.ShowFooter = true;
            this.gridViewAlternate.OptionsView.ShowGroupPanel = false;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gridAlternate;
            this.gridView4.Name = "gridView4";
            // 
            // gridView13
            // 
            this.gridView13.GridControl = this.gridAlternate;
            this.gridView13.Name = "gridView13";
            // 
            // tbPrices
            // 
            this.tbPrices.Controls.Add(this.tableSales);
            this.tbPrices.Name = "tbPrices";
            this.tbPrices.Size = new System.Drawing.Size(829, 652);
            this.tbPrices.Tag = "Prices";
            this.tbPrices.Text = "Prices";
            // 
            // tableSales
            // 
            this.tableSales.ColumnCount = 1;
            this.tableSales.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableSales.Controls.Add(this.GPPurchasePrice, 0, 0);
            this.tableSales.Controls.Add(this.GPSalesPrice, 0, 1);
            this.tableSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableSales.Location = new System.Drawing.Point(0, 0);
            this.tableSales.Name = "tableSales";
            this.tableSales.RowCount = 2;
            this.tableSales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableSales.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableSales.Size = new System.Drawing.Size(829, 652);
            this.tableSales.TabIndex = 0;
            // 
            // GPPurchasePrice
            // 
            this.GPPurchasePrice.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GPPurchasePrice.AppearanceCaption.Options.UseFont = true;
            this.GPPurchasePrice.Controls.Add(this.gridPurchasePrice);
            this.GPPurchasePrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GPPurchasePrice.Location = new System.Drawing.Point(3, 3);
            this.GPPurchasePrice.Name = "GPPurchasePrice";
            this.GPPurchasePrice.Size = new System.Drawing.Size(823, 320);
            this.GPPurchasePrice.TabIndex = 7;
            this.GPPurchasePrice.Text = "Purchase Price";
            // 
            // gridPurchasePrice
            // 
            this.gridPurchasePrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPurchasePrice.Location = new System.Drawing.Point(2, 23);
            this.gridPurchasePrice.MainView = this.gridViewPurchaseprice;
            this.gridPurchasePrice.Name = "gridPurchasePrice";
            this.gridPurchasePrice.Size = new System.Drawing.Size(819, 295);
            this.gridPurchasePrice.TabIndex = 5;
            this.gridPurchasePrice.Tag = "gridPurchasePrice";
            this.gridPurchasePrice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPurchaseprice,
            this.gridView19});
            // 
            // gridViewPurchaseprice
            // 
            this.gridViewPurchaseprice.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewPurchaseprice.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewPurchaseprice.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewPurchaseprice.Appearance.Row.Options.UseFont = true;
            this.gridViewPurchaseprice.GridControl = this.gridPurchasePrice;
            this.gridViewPurchaseprice.Name = "gridViewPurchaseprice";
            this.gridViewPurchaseprice.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPurchaseprice.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPurchaseprice.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gridViewPurchaseprice.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewPurchaseprice.OptionsFilter.AllowFilterEditor = false;
            this.gridViewPurchaseprice.OptionsView.ColumnAutoWidth = false;
            this.gridViewPurchaseprice.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridViewPurchaseprice.OptionsView.ShowFooter = true;
            this.gridViewPurchaseprice.OptionsView.ShowGroupPanel = false;
            // 
            // gridView19
            // 
            this.gridView19.GridControl = this.gridPurchasePrice;
            this.gridView19.Name = "gridView19";
            // 
            // GPSalesPrice
            // 
            this.GPSalesPrice.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GPSalesPrice.AppearanceCaption.Options.UseFont = true;
            this.GPSalesPrice.Controls.Add(this.gridsalesprice);
            this.GPSalesPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GPSalesPrice.Location = new System.Drawing.Point(3, 329);
            this.GPSalesPrice.Name = "GPSalesPrice";
            this.GPSalesPrice.Size = new System.Drawing.Size(823, 320);
            this.GPSalesPrice.TabIndex = 8;
            this.GPSalesPrice.Text = "Sales Price";
            // 
            // gridsalesprice
            // 
            this.gridsalesprice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridsalesprice.Location = new System.Drawing.Point(2, 23);
            this.gridsalesprice.MainView = this.gridViewSalesPrice;
            this.gridsalesprice.Name = "gridsalesprice";
            this.gridsalesprice.Size = new System.Drawing.Size(819, 295);
            this.gridsalesprice.TabIndex = 6;
            this.gridsalesprice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSalesPrice});
            // 
            // gridViewSalesPrice
            // 
            this.gridViewSalesPrice.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewSalesPrice.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewSalesPrice.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewSalesPrice.Appearance.Row.Options.UseFont = true;
            this.gridViewSalesPrice.GridControl = this.gridsalesprice;
            this.gridViewSalesPrice.Name = "gridViewSalesPrice";
            this.gridViewSalesPrice.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSalesPrice.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSalesPrice.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gridViewSalesPrice.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewSalesPrice.OptionsFilter.AllowFilterEditor = false;
            this.gridViewSalesPrice.OptionsView.ColumnAutoWidth = false;
            this.gridViewSalesPrice.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridViewSalesPrice.OptionsView.ShowFooter = true;
            this.gridViewSalesPrice.OptionsView.ShowGroupPanel = false;
            // 
            // tbAddressInfo
            // 
            this.tbAddressInfo.Controls.Add(this.lblTTaluk);
            this.tbAddressInfo.Controls.Add(this.txAdd4);
            this.tbAddressInfo.Controls.Add(this.txtTaluk);
            this.tbAddressInfo.Controls.Add(this.lueTaluk);
            this.tbAddressInfo.Controls.Add(this.lblTaluk);
            this.tbAddressInfo.Controls.Add(this.labelControl28);
            this.tbAddressInfo.Controls.Add(this.labelControl19);
            this.tbAddressInfo.Controls.Add(this.labelControl18);
            this.tbAddressInfo.Controls.Add(this.labelControl17);
            this.tbAddressInfo.Controls.Add(this.lbCTPerson);
            this.tbAddressInfo.Controls.Add(this.lblCty);
            this.tbAddressInfo.Controls.Add(this.lblSt);
            this.tbAddressInfo.Controls.Add(this.lbdist);
            this.tbAddressInfo.Controls.Add(this.lblpi);
            this.tbAddressInfo.Controls.Add(this.lbAd4);
            this.tbAddressInfo.Controls.Add(this.lbCtry);
            this.tbAddressInfo.Controls.Add(this.lbAd3);
            this.tbAddressInfo.Controls.Add(this.lbAd2);
            this.tbAddressInfo.Controls.Add(this.lbAd1);
            this.tbAddressInfo.Controls.Add(this.lbRName);
            this.tbAddressInfo.Controls.Add(this.txtmail);
            this.tbAddressInfo.Controls.Add(this.txtM2);
            this.tbAddressInfo.Controls.Add(this.txtM1);
            this.tbAddressInfo.Controls.Add(this.txtTelPhone);
            this.tbAddressInfo.Controls.Add(this.textPin);
            this.tbAddressInfo.Controls.Add(this.txtCountry);
            this.tbAddressInfo.Controls.Add(this.txtState);
            this.tbAddressInfo.Controls.Add(this.txtDistrict);
            this.tbAddressInfo.Controls.Add(this.txtCity);
            this.tbAddressInfo.Controls.Add(this.txtCtPerson);
            this.tbAddressInfo.Controls.Add(this.txAdd3);
            this.tbAddressInfo.Controls.Add(this.txAdd2);
            this.tbAddressInfo.Controls.Add(this.txAdd1);
            this.tbAddressInfo.Controls.Add(this.txtRName);
            this.tbAddressInfo.Controls.Add(this.txtAdd4);
            this.tbAddressInfo.Controls.Add(this.lblAddress4);
            this.tbAddressInfo.Controls.Add(this.pnlRelationName);
            this.tbAddressInfo.Controls.Add(this.txtContactPerson);
            this.tbAddressInfo.Controls.Add(this.txtPIN);
            this.tbAddressInfo.Controls.Add(this.txtAdd1);
            this.tbAddressInfo.Controls.Add(this.txtAdd2);
            this.tbAddressInfo.Controls.Add(this.txtAdd3);
            this.tbAddressInfo.Controls.Add(this.lblMobile2);
            this.tbAddressInfo.Controls.Add(this.txtMobile2);
            this.tbAddressInfo.Controls.Add(this.lueCity);
            this.tbAddressInfo.Controls.Add(this.lblCountry);
            this.tbAddressInfo.Controls.Add(this.lblPIN);
            this.tbAddressInfo.Controls.Add(this.lblCity);
            this.tbAddressInfo.Controls.Add(this.lblDistrict);
            this.tbAddressInfo.Controls.Add(this.lblState);
            this.tbAddressInfo.Controls.Add(this.lueDistrict);
            this.tbAddressInfo.Controls.Add(this.lueState);
            this.tbAddressInfo.Controls.Add(this.lblTelephone);
            this.tbAddressInfo.Controls.Add(this.lueCountry);
            this.tbAddressInfo.Controls.Add(this.lblAddress3);
            this.tbAddressInfo.Controls.Add(this.lblMobile1);
            this.tbAddressInfo.Controls.Add(this.lblContactPerson);
            this.tbAddressInfo.Controls.Add(this.lblEmail);
            this.tbAddressInfo.Controls.Add(this.lblRelationName);
            this.tbAddressInfo.Controls.Add(this.lblAddress2);
            this.tbAddressInfo.Controls.Add(this.txtEmail);
            this.tbAddressInfo.Controls.Add(this.txtTelephone);
            this.tbAddressInfo.Controls.Add(this.lblAddress1);
            this.tbAddressInfo.Controls.Add(this.txtMobile1);
            this.tbAddressInfo.Name = "tbAddressInfo";
            this.tbAddressInfo.Size = new System.Drawing.Size(829, 652);
            this.tbAddressInfo.Tag = "Address";
            this.tbAddressInfo.Text = "Address";
            // 
            // lblTTaluk
            // 
            this.lblTTaluk.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTTaluk.Appearance.Options.UseFont = true;
            this.lblTTaluk.Location = new System.Drawing.Point(720, 145);
            this.lblTTaluk.Name = "lblTTaluk";
            this.lblTTaluk.Size = new System.Drawing.Size(0, 18);
            this.lblTTaluk.TabIndex = 133;
            // 
            // txAdd4
            // 
            this.txAdd4.Location = new System.Drawing.Point(420, 415);
            this.txAdd4.Name = "txAdd4";
            this.txAdd4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txAdd4.Properties.Appearance.Options.UseFont = true;
            this.txAdd4.Size = new System.Drawing.Size(206, 22);
            this.txAdd4.TabIndex = 8;
            this.txAdd4.Visible = false;
            this.txAdd4.EditValueChanged += new System.EventHandler(this.txAdd4_EditValueChanged);
            // 
            // txtTaluk
            // 
            this.txtTaluk.Location = new System.Drawing.Point(420, 142);
            this.txtTaluk.Name = "txtTaluk";
            this.txtTaluk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaluk.Properties.Appearance.Options.UseFont = true;
            this.txtTaluk.Size = new System.Drawing.Size(206, 22);
            this.txtTaluk.TabIndex = 12;
            this.txtTaluk.EditValueChanged += new System.EventHandler(this.txtTaluk_EditValueChanged);
            // 
            // lueTaluk
            // 
            this.lueTaluk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueTaluk.Location = new System.Drawing.Point(120, 144);
            this.lueTaluk.Name = "lueTaluk";
            this.lueTaluk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueTaluk.Properties.Appearance.Options.UseFont = true;
            this.lueTaluk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTaluk.Properties.NullText = "Select";
            this.lueTaluk.Size = new System.Drawing.Size(273, 22);
            this.lueTaluk.TabIndex = 11;
            this.lueTaluk.Tag = "110011";
            this.lueTaluk.EditValueChanged += new System.EventHandler(this.lueTaluk_EditValueChanged);
            this.lueTaluk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCity_KeyDown);
            // 
            // lblTaluk
            // 
            this.lblTaluk.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaluk.Appearance.Options.UseFont = true;
            this.lblTaluk.Location = new System.Drawing.Point(20, 145);
            this.lblTaluk.Name = "lblTaluk";
            this.lblTaluk.Size = new System.Drawing.Size(41, 16);
            this.lblTaluk.TabIndex = 132;
            this.lblTaluk.Text = "Mandal";
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl28.Appearance.Options.UseFont = true;
            this.labelControl28.Location = new System.Drawing.Point(723, 361);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(0, 18);
            this.labelControl28.TabIndex = 129;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new System.Drawing.Point(722, 331);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(0, 18);
            this.labelControl19.TabIndex = 128;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Location = new System.Drawing.Point(722, 307);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(0, 18);
            this.labelControl18.TabIndex = 127;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(722, 285);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(0, 18);
            this.labelControl17.TabIndex = 126;
            // 
            // lbCTPerson
            // 
            this.lbCTPerson.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCTPerson.Appearance.Options.UseFont = true;
            this.lbCTPerson.Location = new System.Drawing.Point(722, 266);
            this.lbCTPerson.Name = "lbCTPerson";
            this.lbCTPerson.Size = new System.Drawing.Size(0, 18);
            this.lbCTPerson.TabIndex = 125;
            // 
            // lblCty
            // 
            this.lblCty.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCty.Appearance.Options.UseFont = true;
            this.lblCty.Location = new System.Drawing.Point(722, 121);
            this.lblCty.Name = "lblCty";
            this.lblCty.Size = new System.Drawing.Size(0, 18);
            this.lblCty.TabIndex = 124;
            // 
            // lblSt
            // 
            this.lblSt.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSt.Appearance.Options.UseFont = true;
            this.lblSt.Location = new System.Drawing.Point(722, 214);
            this.lblSt.Name = "lblSt";
            this.lblSt.Size = new System.Drawing.Size(0, 18);
            this.lblSt.TabIndex = 123;
            // 
            // lbdist
            // 
            this.lbdist.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbdist.Appearance.Options.UseFont = true;
            this.lbdist.Location = new System.Drawing.Point(722, 190);
            this.lbdist.Name = "lbdist";
            this.lbdist.Size = new System.Drawing.Size(0, 18);
            this.lbdist.TabIndex = 122;
            // 
            // lblpi
            // 
            this.lblpi.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpi.Appearance.Options.UseFont = true;
            this.lblpi.Location = new System.Drawing.Point(722, 167);
            this.lblpi.Name = "lblpi";
            this.lblpi.Size = new System.Drawing.Size(0, 18);
            this.lblpi.TabIndex = 121;
            // 
            // lbAd4
            // 
            this.lbAd4.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAd4.Appearance.Options.UseFont = true;
            this.lbAd4.Location = new System.Drawing.Point(748, 414);
            this.lbAd4.Name = "lbAd4";
            this.lbAd4.Size = new System.Drawing.Size(0, 18);
            this.lbAd4.TabIndex = 120;
            // 
            // lbCtry
            // 
            this.lbCtry.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCtry.Appearance.Options.UseFont = true;
            this.lbCtry.Location = new System.Drawing.Point(722, 239);
            this.lbCtry.Name = "lbCtry";
            this.lbCtry.Size = new System.Drawing.Size(0, 18);
            this.lbCtry.TabIndex = 119;
            // 
            // lbAd3
            // 
            this.lbAd3.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAd3.Appearance.Options.UseFont = true;
            this.lbAd3.Location = new System.Drawing.Point(720, 100);
            this.lbAd3.Name = "lbAd3";
            this.lbAd3.Size = new System.Drawing.Size(0, 18);
            this.lbAd3.TabIndex = 118;
            // 
            // lbAd2
            // 
            this.lbAd2.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAd2.Appearance.Options.UseFont = true;
            this.lbAd2.Location = new System.Drawing.Point(722, 74);
            this.lbAd2.Name = "lbAd2";
            this.lbAd2.Size = new System.Drawing.Size(0, 18);
            this.lbAd2.TabIndex = 117;
            // 
            // lbAd1
            // 
            this.lbAd1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAd1.Appearance.Options.UseFont = true;
            this.lbAd1.Location = new System.Drawing.Point(722, 51);
            this.lbAd1.Name = "lbAd1";
            this.lbAd1.Size = new System.Drawing.Size(0, 18);
            this.lbAd1.TabIndex = 116;
            // 
            // lbRName
            // 
            this.lbRName.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRName.Appearance.Options.UseFont = true;
            this.lbRName.Location = new System.Drawing.Point(722, 26);
            this.lbRName.Name = "lbRName";
            this.lbRName.Size = new System.Drawing.Size(0, 18);
            this.lbRName.TabIndex = 115;
            // 
            // txtmail
            // 
            this.txtmail.Location = new System.Drawing.Point(420, 353);
            this.txtmail.Name = "txtmail";
            this.txtmail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtmail.Properties.Appearance.Options.UseFont = true;
            this.txtmail.Size = new System.Drawing.Size(206, 22);
            this.txtmail.TabIndex = 30;
            this.txtmail.EditValueChanged += new System.EventHandler(this.txtmail_EditValueChanged);
            // 
            // txtM2
            // 
            this.txtM2.Location = new System.Drawing.Point(420, 330);
            this.txtM2.Name = "txtM2";
            this.txtM2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtM2.Properties.Appearance.Options.UseFont = true;
            this.txtM2.Size = new System.Drawing.Size(206, 22);
            this.txtM2.TabIndex = 28;
            // 
            // txtM1
            // 
            this.txtM1.Location = new System.Drawing.Point(420, 307);
            this.txtM1.Name = "txtM1";
            this.txtM1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtM1.Properties.Appearance.Options.UseFont = true;
            this.txtM1.Size = new System.Drawing.Size(206, 22);
            this.txtM1.TabIndex = 26;
            // 
            // txtTelPhone
            // 
            this.txtTelPhone.Location = new System.Drawing.Point(420, 283);
            this.txtTelPhone.Name = "txtTelPhone";
            this.txtTelPhone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTelPhone.Properties.Appearance.Options.UseFont = true;
            this.txtTelPhone.Size = new System.Drawing.Size(206, 22);
            this.txtTelPhone.TabIndex = 24;
            // 
            // textPin
            // 
            this.textPin.Location = new System.Drawing.Point(420, 166);
            this.textPin.Name = "textPin";
            this.textPin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textPin.Properties.Appearance.Options.UseFont = true;
            this.textPin.Size = new System.Drawing.Size(206, 22);
            this.textPin.TabIndex = 14;
            this.textPin.EditValueChanged += new System.EventHandler(this.textPin_EditValueChanged);
            // 
            // txtCountry
            // 
            this.txtCountry.Location = new System.Drawing.Point(420, 236);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCountry.Properties.Appearance.Options.UseFont = true;
            this.txtCountry.Size = new System.Drawing.Size(206, 22);
            this.txtCountry.TabIndex = 20;
            this.txtCountry.EditValueChanged += new System.EventHandler(this.txtCountry_EditValueChanged);
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(420, 212);
            this.txtState.Name = "txtState";
            this.txtState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtState.Properties.Appearance.Options.UseFont = true;
            this.txtState.Size = new System.Drawing.Size(206, 22);
            this.txtState.TabIndex = 18;
            this.txtState.EditValueChanged += new System.EventHandler(this.txtState_EditValueChanged);
            // 
            // txtDistrict
            // 
            this.txtDistrict.Location = new System.Drawing.Point(420, 189);
            this.txtDistrict.Name = "txtDistrict";
            this.txtDistrict.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDistrict.Properties.Appearance.Options.UseFont = true;
            this.txtDistrict.Size = new System.Drawing.Size(206, 22);
            this.txtDistrict.TabIndex = 16;
            this.txtDistrict.EditValueChanged += new System.EventHandler(this.txtDistrict_EditValueChanged);
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(420, 118);
            this.txtCity.Name = "txtCity";
            this.txtCity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCity.Properties.Appearance.Options.UseFont = true;
            this.txtCity.Size = new System.Drawing.Size(206, 22);
            this.txtCity.TabIndex = 10;
            this.txtCity.EditValueChanged += new System.EventHandler(this.txtCity_EditValueChanged);
            // 
            // txtCtPerson
            // 
            this.txtCtPerson.Location = new System.Drawing.Point(420, 260);
            this.txtCtPerson.Name = "txtCtPerson";
            this.txtCtPerson.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCtPerson.Properties.Appearance.Options.UseFont = true;
            this.txtCtPerson.Size = new System.Drawing.Size(206, 22);
            this.txtCtPerson.TabIndex = 22;
            this.txtCtPerson.EditValueChanged += new System.EventHandler(this.txtCtPerson_EditValueChanged);
            // 
            // txAdd3
            // 
            this.txAdd3.Location = new System.Drawing.Point(420, 94);
            this.txAdd3.Name = "txAdd3";
            this.txAdd3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txAdd3.Properties.Appearance.Options.UseFont = true;
            this.txAdd3.Size = new System.Drawing.Size(206, 22);
            this.txAdd3.TabIndex = 6;
            this.txAdd3.EditValueChanged += new System.EventHandler(this.txAdd3_EditValueChanged);
            // 
            // txAdd2
            // 
            this.txAdd2.Location = new System.Drawing.Point(420, 71);
            this.txAdd2.Name = "txAdd2";
            this.txAdd2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txAdd2.Properties.Appearance.Options.UseFont = true;
            this.txAdd2.Size = new System.Drawing.Size(206, 22);
            this.txAdd2.TabIndex = 4;
            this.txAdd2.EditValueChanged += new System.EventHandler(this.txAdd2_EditValueChanged);
            // 
            // txAdd1
            // 
            this.txAdd1.Location = new System.Drawing.Point(420, 48);
            this.txAdd1.Name = "txAdd1";
            this.txAdd1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txAdd1.Properties.Appearance.Options.UseFont = true;
            this.txAdd1.Size = new System.Drawing.Size(206, 22);
            this.txAdd1.TabIndex = 2;
            this.txAdd1.EditValueChanged += new System.EventHandler(this.txAdd1_EditValueChanged);
            // 
            // txtRName
            // 
            this.txtRName.Location = new System.Drawing.Point(420, 25);
            this.txtRName.Name = "txtRName";
            this.txtRName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRName.Properties.Appearance.Options.UseFont = true;
            this.txtRName.Size = new System.Drawing.Size(206, 22);
            this.txtRName.TabIndex = 0;
            this.txtRName.EditValueChanged += new System.EventHandler(this.txtRName_EditValueChanged);
            // 
            // txtAdd4
            // 
            this.txtAdd4.Location = new System.Drawing.Point(120, 417);
            this.txtAdd4.Name = "txtAdd4";
            this.txtAdd4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdd4.Properties.Appearance.Options.UseFont = true;
            this.txtAdd4.Size = new System.Drawing.Size(273, 22);
            this.txtAdd4.TabIndex = 7;
            this.txtAdd4.Visible = false;
            this.txtAdd4.EditValueChanged += new System.EventHandler(this.txtAdd4_EditValueChanged);
            // 
            // lblAddress4
            // 
            this.lblAddress4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress4.Appearance.Options.UseFont = true;
            this.lblAddress4.Location = new System.Drawing.Point(20, 416);
            this.lblAddress4.Name = "lblAddress4";
            this.lblAddress4.Size = new System.Drawing.Size(53, 16);
            this.lblAddress4.TabIndex = 99;
            this.lblAddress4.Text = "Address4";
            this.lblAddress4.Visible = false;
            // 
            // pnlRelationName
            // 
            this.pnlRelationName.Controls.Add(this.txtRelationName);
            this.pnlRelationName.Controls.Add(this.txtSalutation);
            this.pnlRelationName.Location = new System.Drawing.Point(120, 25);
            this.pnlRelationName.Name = "pnlRelationName";
            this.pnlRelationName.Size = new System.Drawing.Size(273, 24);
            this.pnlRelationName.TabIndex = 0;
            // 
            // txtRelationName
            // 
            this.txtRelationName.Location = new System.Drawing.Point(49, 1);
            this.txtRelationName.Name = "txtRelationName";
            this.txtRelationName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRelationName.Properties.Appearance.Options.UseFont = true;
            this.txtRelationName.Size = new System.Drawing.Size(222, 22);
            this.txtRelationName.TabIndex = 1;
            this.txtRelationName.EditValueChanged += new System.EventHandler(this.txtRelationName_EditValueChanged);
            // 
            // txtSalutation
            // 
            this.txtSalutation.Location = new System.Drawing.Point(0, 1);
            this.txtSalutation.Name = "txtSalutation";
            this.txtSalutation.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSalutation.Properties.Appearance.Options.UseFont = true;
            this.txtSalutation.Size = new System.Drawing.Size(50, 22);
            this.txtSalutation.TabIndex = 0;
            // 
            // txtContactPerson
            // 
            this.txtContactPerson.Location = new System.Drawing.Point(120, 260);
            this.txtContactPerson.Name = "txtContactPerson";
            this.txtContactPerson.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtContactPerson.Properties.Appearance.Options.UseFont = true;
            this.txtContactPerson.Size = new System.Drawing.Size(273, 22);
            this.txtContactPerson.TabIndex = 21;
            this.txtContactPerson.EditValueChanged += new System.EventHandler(this.txtContactPerson_EditValueChanged);
            // 
            // txtPIN
            // 
            this.txtPIN.Location = new System.Drawing.Point(120, 168);
            this.txtPIN.Name = "txtPIN";
            this.txtPIN.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPIN.Properties.Appearance.Options.UseFont = true;
            this.txtPIN.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPIN.Properties.MaxLength = 6;
            this.txtPIN.Size = new System.Drawing.Size(273, 22);
            this.txtPIN.TabIndex = 13;
            this.txtPIN.EditValueChanged += new System.EventHandler(this.txtPIN_EditValueChanged);
            this.txtPIN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPIN_KeyPress);
            // 
            // txtAdd1
            // 
            this.txtAdd1.Location = new System.Drawing.Point(120, 50);
            this.txtAdd1.Name = "txtAdd1";
            this.txtAdd1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdd1.Properties.Appearance.Options.UseFont = true;
            this.txtAdd1.Size = new System.Drawing.Size(273, 22);
            this.txtAdd1.TabIndex = 1;
            this.txtAdd1.EditValueChanged += new System.EventHandler(this.txtAdd1_EditValueChanged);
            // 
            // txtAdd2
            // 
            this.txtAdd2.Location = new System.Drawing.Point(120, 73);
            this.txtAdd2.Name = "txtAdd2";
            this.txtAdd2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdd2.Properties.Appearance.Options.UseFont = true;
            this.txtAdd2.Size = new System.Drawing.Size(273, 22);
            this.txtAdd2.TabIndex = 3;
            this.txtAdd2.EditValueChanged += new System.EventHandler(this.txtAdd2_EditValueChanged);
            // 
            // txtAdd3
            // 
            this.txtAdd3.Location = new System.Drawing.Point(120, 96);
            this.txtAdd3.Name = "txtAdd3";
            this.txtAdd3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdd3.Properties.Appearance.Options.UseFont = true;
            this.txtAdd3.Size = new System.Drawing.Size(273, 22);
            this.txtAdd3.TabIndex = 5;
            this.txtAdd3.EditValueChanged += new System.EventHandler(this.txtAdd3_EditValueChanged);
            // 
            // lblMobile2
            // 
            this.lblMobile2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMobile2.Appearance.Options.UseFont = true;
            this.lblMobile2.Location = new System.Drawing.Point(20, 329);
            this.lblMobile2.Name = "lblMobile2";
            this.lblMobile2.Size = new System.Drawing.Size(44, 16);
            this.lblMobile2.TabIndex = 97;
            this.lblMobile2.Text = "Mobile2";
            // 
            // txtMobile2
            // 
            this.txtMobile2.Location = new System.Drawing.Point(120, 329);
            this.txtMobile2.Name = "txtMobile2";
            this.txtMobile2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobile2.Properties.Appearance.Options.UseFont = true;
            this.txtMobile2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMobile2.Properties.MaxLength = 10;
            this.txtMobile2.Size = new System.Drawing.Size(273, 22);
            this.txtMobile2.TabIndex = 27;
            this.txtMobile2.EditValueChanged += new System.EventHandler(this.txtMobile2_EditValueChanged);
            this.txtMobile2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPIN_KeyPress);
            // 
            // lueCity
            // 
            this.lueCity.Location = new System.Drawing.Point(120, 120);
            this.lueCity.Name = "lueCity";
            this.lueCity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueCity.Properties.Appearance.Options.UseFont = true;
            this.lueCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCity.Properties.NullText = "Select";
            this.lueCity.Size = new System.Drawing.Size(273, 22);
            this.lueCity.TabIndex = 9;
            this.lueCity.Tag = "110010";
            this.lueCity.EditValueChanged += new System.EventHandler(this.lueCity_EditValueChanged);
            this.lueCity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCity_KeyDown);
            this.lueCity.Leave += new System.EventHandler(this.lueCity_Leave);
            // 
            // lblCountry
            // 
            this.lblCountry.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountry.Appearance.Options.UseFont = true;
            this.lblCountry.Location = new System.Drawing.Point(20, 238);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(44, 16);
            this.lblCountry.TabIndex = 89;
            this.lblCountry.Text = "Country";
            // 
            // lblPIN
            // 
            this.lblPIN.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPIN.Appearance.Options.UseFont = true;
            this.lblPIN.Location = new System.Drawing.Point(20, 168);
            this.lblPIN.Name = "lblPIN";
            this.lblPIN.Size = new System.Drawing.Size(19, 16);
            this.lblPIN.TabIndex = 90;
            this.lblPIN.Text = "PIN";
            // 
            // lblCity
            // 
            this.lblCity.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCity.Appearance.Options.UseFont = true;
            this.lblCity.Location = new System.Drawing.Point(20, 121);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(21, 16);
            this.lblCity.TabIndex = 88;
            this.lblCity.Text = "City";
            // 
            // lblDistrict
            // 
            this.lblDistrict.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDistrict.Appearance.Options.UseFont = true;
            this.lblDistrict.Location = new System.Drawing.Point(20, 191);
            this.lblDistrict.Name = "lblDistrict";
            this.lblDistrict.Size = new System.Drawing.Size(39, 16);
            this.lblDistrict.TabIndex = 91;
            this.lblDistrict.Text = "District";
            // 
            // lblState
            // 
            this.lblState.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblState.Appearance.Options.UseFont = true;
            this.lblState.Location = new System.Drawing.Point(20, 214);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(30, 16);
            this.lblState.TabIndex = 92;
            this.lblState.Text = "State";
            // 
            // lueDistrict
            // 
            this.lueDistrict.Location = new System.Drawing.Point(120, 191);
            this.lueDistrict.Name = "lueDistrict";
            this.lueDistrict.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueDistrict.Properties.Appearance.Options.UseFont = true;
            this.lueDistrict.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDistrict.Properties.NullText = "Select";
            this.lueDistrict.Size = new System.Drawing.Size(273, 22);
            this.lueDistrict.TabIndex = 15;
            this.lueDistrict.Tag = "110009";
            this.lueDistrict.EditValueChanged += new System.EventHandler(this.lueDistrict_EditValueChanged);
            this.lueDistrict.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueDistrict_KeyDown);
            // 
            // lueState
            // 
            this.lueState.Location = new System.Drawing.Point(120, 214);
            this.lueState.Name = "lueState";
            this.lueState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueState.Properties.Appearance.Options.UseFont = true;
            this.lueState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueState.Properties.NullText = "Select";
            this.lueState.Size = new System.Drawing.Size(273, 22);
            this.lueState.TabIndex = 17;
            this.lueState.Tag = "110008";
            this.lueState.EditValueChanged += new System.EventHandler(this.lueState_EditValueChanged);
            this.lueState.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueState_KeyDown);
            // 
            // lblTelephone
            // 
            this.lblTelephone.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelephone.Appearance.Options.UseFont = true;
            this.lblTelephone.Location = new System.Drawing.Point(20, 283);
            this.lblTelephone.Name = "lblTelephone";
            this.lblTelephone.Size = new System.Drawing.Size(60, 16);
            this.lblTelephone.TabIndex = 93;
            this.lblTelephone.Text = "Telephone";
            // 
            // lueCountry
            // 
            this.lueCountry.Location = new System.Drawing.Point(120, 237);
        }

        #endregion
    }
}
