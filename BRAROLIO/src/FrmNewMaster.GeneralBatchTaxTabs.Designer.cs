namespace BRAROLIO
{
    partial class FrmNewMaster
    {
        private void InitializeComponentPart2()
        {
            // 
            // lblMasterType
            // 
            this.lblMasterType.Name = "lblMasterType";
            this.lblMasterType.Text = "Master Type";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Controls.Add(this.tcMaster);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tcMaster
            // 
            this.tcMaster.TabPages.Add(this.tpGeneral);
            this.tcMaster.TabPages.Add(this.xtpBatchCreation);
            this.tcMaster.TabPages.Add(this.tpOtherInfo);
            this.tcMaster.TabPages.Add(this.tpAssginTaxes);
            this.tcMaster.TabPages.Add(this.tpHSNType);
            this.tcMaster.TabPages.Add(this.tbPostAccounts);
            this.tcMaster.Location = new System.Drawing.Point(10, 10);
            this.tcMaster.Name = "tcMaster";
            this.tcMaster.Size = new System.Drawing.Size(300, 200);
            this.tcMaster.TabIndex = 1000;
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.txtDescription);
            this.tpGeneral.Controls.Add(this.txtCode);
            this.tpGeneral.Controls.Add(this.txtShortName);
            this.tpGeneral.Controls.Add(this.lblDescription);
            this.tpGeneral.Controls.Add(this.lblCode);
            this.tpGeneral.Controls.Add(this.lblShortName);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Size = new System.Drawing.Size(1000, 400);
            this.tpGeneral.Text = "General";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(125, 10);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(200, 20);
            this.txtDescription.TabIndex = 1001;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(455, 10);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(200, 20);
            this.txtCode.TabIndex = 1002;
            this.txtCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCode_KeyPress);
            // 
            // txtShortName
            // 
            this.txtShortName.Location = new System.Drawing.Point(785, 10);
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new System.Drawing.Size(200, 20);
            this.txtShortName.TabIndex = 1003;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(10, 13);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(110, 17);
            this.lblDescription.TabIndex = 1004;
            this.lblDescription.Text = "Description";
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(340, 13);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(110, 17);
            this.lblCode.TabIndex = 1005;
            this.lblCode.Text = "Code";
            // 
            // lblShortName
            // 
            this.lblShortName.Location = new System.Drawing.Point(670, 13);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Size = new System.Drawing.Size(110, 17);
            this.lblShortName.TabIndex = 1006;
            this.lblShortName.Text = "Short Name";
            // 
            // xtpBatchCreation
            // 
            this.xtpBatchCreation.Controls.Add(this.txtBatchDescription);
            this.xtpBatchCreation.Controls.Add(this.txtBatchShortName);
            this.xtpBatchCreation.Controls.Add(this.labelControl2);
            this.xtpBatchCreation.Controls.Add(this.labelControl3);
            this.xtpBatchCreation.Controls.Add(this.lblBatchManufacturingDate);
            this.xtpBatchCreation.Controls.Add(this.deBatchManufacturingDate);
            this.xtpBatchCreation.Controls.Add(this.lblBatchExpiryDate);
            this.xtpBatchCreation.Controls.Add(this.deBatchExpiryDate);
            this.xtpBatchCreation.Controls.Add(this.lblBatchManufacturer);
            this.xtpBatchCreation.Controls.Add(this.lueBatchManufacturer);
            this.xtpBatchCreation.Controls.Add(this.lblBatchMRPDate);
            this.xtpBatchCreation.Controls.Add(this.deBatchMRPDate);
            this.xtpBatchCreation.Controls.Add(this.txtBatchMRP);
            this.xtpBatchCreation.Controls.Add(this.lblBatchMRP);
            this.xtpBatchCreation.Controls.Add(this.lueBatchUOM);
            this.xtpBatchCreation.Controls.Add(this.lblBatchUOM);
            this.xtpBatchCreation.Controls.Add(this.lblProductBatchName);
            this.xtpBatchCreation.Controls.Add(this.txtProductBatchName);
            this.xtpBatchCreation.Name = "xtpBatchCreation";
            this.xtpBatchCreation.Size = new System.Drawing.Size(1000, 400);
            this.xtpBatchCreation.Text = "Batch Creation";
            // 
            // txtBatchDescription
            // 
            this.txtBatchDescription.Location = new System.Drawing.Point(10, 10);
            this.txtBatchDescription.Name = "txtBatchDescription";
            this.txtBatchDescription.Size = new System.Drawing.Size(315, 20);
            this.txtBatchDescription.TabIndex = 1007;
            // 
            // txtBatchShortName
            // 
            this.txtBatchShortName.Location = new System.Drawing.Point(340, 10);
            this.txtBatchShortName.Name = "txtBatchShortName";
            this.txtBatchShortName.Size = new System.Drawing.Size(315, 20);
            this.txtBatchShortName.TabIndex = 1008;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 97);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(110, 17);
            this.labelControl2.TabIndex = 1009;
            this.labelControl2.Text = "Label Control2";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(340, 97);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(110, 17);
            this.labelControl3.TabIndex = 1010;
            this.labelControl3.Text = "Label Control3";
            // 
            // lblBatchManufacturingDate
            // 
            this.lblBatchManufacturingDate.Location = new System.Drawing.Point(670, 13);
            this.lblBatchManufacturingDate.Name = "lblBatchManufacturingDate";
            this.lblBatchManufacturingDate.Size = new System.Drawing.Size(110, 17);
            this.lblBatchManufacturingDate.TabIndex = 1011;
            this.lblBatchManufacturingDate.Text = "Batch Manufacturing Date";
            // 
            // deBatchManufacturingDate
            // 
            this.deBatchManufacturingDate.Location = new System.Drawing.Point(785, 10);
            this.deBatchManufacturingDate.Name = "deBatchManufacturingDate";
            this.deBatchManufacturingDate.Size = new System.Drawing.Size(200, 20);
            this.deBatchManufacturingDate.TabIndex = 1012;
            // 
            // lblBatchExpiryDate
            // 
            this.lblBatchExpiryDate.Location = new System.Drawing.Point(10, 41);
            this.lblBatchExpiryDate.Name = "lblBatchExpiryDate";
            this.lblBatchExpiryDate.Size = new System.Drawing.Size(110, 17);
            this.lblBatchExpiryDate.TabIndex = 1013;
            this.lblBatchExpiryDate.Text = "Batch Expiry Date";
            // 
            // deBatchExpiryDate
            // 
            this.deBatchExpiryDate.Location = new System.Drawing.Point(125, 38);
            this.deBatchExpiryDate.Name = "deBatchExpiryDate";
            this.deBatchExpiryDate.Size = new System.Drawing.Size(200, 20);
            this.deBatchExpiryDate.TabIndex = 1014;
            // 
            // lblBatchManufacturer
            // 
            this.lblBatchManufacturer.Location = new System.Drawing.Point(340, 41);
            this.lblBatchManufacturer.Name = "lblBatchManufacturer";
            this.lblBatchManufacturer.Size = new System.Drawing.Size(110, 17);
            this.lblBatchManufacturer.TabIndex = 1015;
            this.lblBatchManufacturer.Text = "Batch Manufacturer";
            // 
            // lueBatchManufacturer
            // 
            this.lueBatchManufacturer.Location = new System.Drawing.Point(455, 38);
            this.lueBatchManufacturer.Name = "lueBatchManufacturer";
            this.lueBatchManufacturer.Size = new System.Drawing.Size(200, 20);
            this.lueBatchManufacturer.TabIndex = 1016;
            // 
            // lblBatchMRPDate
            // 
            this.lblBatchMRPDate.Location = new System.Drawing.Point(670, 41);
            this.lblBatchMRPDate.Name = "lblBatchMRPDate";
            this.lblBatchMRPDate.Size = new System.Drawing.Size(110, 17);
            this.lblBatchMRPDate.TabIndex = 1017;
            this.lblBatchMRPDate.Text = "Batch MRPDate";
            // 
            // deBatchMRPDate
            // 
            this.deBatchMRPDate.Location = new System.Drawing.Point(785, 38);
            this.deBatchMRPDate.Name = "deBatchMRPDate";
            this.deBatchMRPDate.Size = new System.Drawing.Size(200, 20);
            this.deBatchMRPDate.TabIndex = 1018;
            // 
            // txtBatchMRP
            // 
            this.txtBatchMRP.Location = new System.Drawing.Point(125, 66);
            this.txtBatchMRP.Name = "txtBatchMRP";
            this.txtBatchMRP.Size = new System.Drawing.Size(200, 20);
            this.txtBatchMRP.TabIndex = 1019;
            // 
            // lblBatchMRP
            // 
            this.lblBatchMRP.Location = new System.Drawing.Point(10, 69);
            this.lblBatchMRP.Name = "lblBatchMRP";
            this.lblBatchMRP.Size = new System.Drawing.Size(110, 17);
            this.lblBatchMRP.TabIndex = 1020;
            this.lblBatchMRP.Text = "Batch MRP";
            // 
            // lueBatchUOM
            // 
            this.lueBatchUOM.Location = new System.Drawing.Point(455, 66);
            this.lueBatchUOM.Name = "lueBatchUOM";
            this.lueBatchUOM.Size = new System.Drawing.Size(200, 20);
            this.lueBatchUOM.TabIndex = 1021;
            // 
            // lblBatchUOM
            // 
            this.lblBatchUOM.Location = new System.Drawing.Point(340, 69);
            this.lblBatchUOM.Name = "lblBatchUOM";
            this.lblBatchUOM.Size = new System.Drawing.Size(110, 17);
            this.lblBatchUOM.TabIndex = 1022;
            this.lblBatchUOM.Text = "Batch UOM";
            // 
            // lblProductBatchName
            // 
            this.lblProductBatchName.Location = new System.Drawing.Point(670, 69);
            this.lblProductBatchName.Name = "lblProductBatchName";
            this.lblProductBatchName.Size = new System.Drawing.Size(110, 17);
            this.lblProductBatchName.TabIndex = 1023;
            this.lblProductBatchName.Text = "Product Batch Name";
            // 
            // txtProductBatchName
            // 
            this.txtProductBatchName.Location = new System.Drawing.Point(785, 66);
            this.txtProductBatchName.Name = "txtProductBatchName";
            this.txtProductBatchName.Size = new System.Drawing.Size(200, 20);
            this.txtProductBatchName.TabIndex = 1024;
            // 
            // tpOtherInfo
            // 
            this.tpOtherInfo.Controls.Add(this.txtOtherInfo10);
            this.tpOtherInfo.Controls.Add(this.txtOtherInfo9);
            this.tpOtherInfo.Controls.Add(this.txtOtherInfo8);
            this.tpOtherInfo.Controls.Add(this.txtOtherInfo7);
            this.tpOtherInfo.Controls.Add(this.txtOtherInfo6);
            this.tpOtherInfo.Controls.Add(this.txtOtherInfo5);
            this.tpOtherInfo.Controls.Add(this.txtOtherInfo4);
            this.tpOtherInfo.Controls.Add(this.txtOtherInfo3);
            this.tpOtherInfo.Controls.Add(this.txtOtherInfo2);
            this.tpOtherInfo.Controls.Add(this.txtOtherInfo1);
            this.tpOtherInfo.Controls.Add(this.lblOtherInfo10);
            this.tpOtherInfo.Controls.Add(this.lblOtherInfo9);
            this.tpOtherInfo.Controls.Add(this.lblOtherInfo8);
            this.tpOtherInfo.Controls.Add(this.lblOtherInfo7);
            this.tpOtherInfo.Controls.Add(this.lblOtherInfo6);
            this.tpOtherInfo.Controls.Add(this.lblOtherInfo5);
            this.tpOtherInfo.Controls.Add(this.lblOtherInfo4);
            this.tpOtherInfo.Controls.Add(this.lblOtherInfo3);
            this.tpOtherInfo.Controls.Add(this.lblOtherInfo2);
            this.tpOtherInfo.Controls.Add(this.lblOtherInfo1);
            this.tpOtherInfo.Name = "tpOtherInfo";
            this.tpOtherInfo.Size = new System.Drawing.Size(1000, 400);
            this.tpOtherInfo.Text = "Other Info";
            // 
            // txtOtherInfo10
            // 
            this.txtOtherInfo10.Location = new System.Drawing.Point(125, 10);
            this.txtOtherInfo10.Name = "txtOtherInfo10";
            this.txtOtherInfo10.Size = new System.Drawing.Size(200, 20);
            this.txtOtherInfo10.TabIndex = 1025;
            // 
            // txtOtherInfo9
            // 
            this.txtOtherInfo9.Location = new System.Drawing.Point(455, 10);
            this.txtOtherInfo9.Name = "txtOtherInfo9";
            this.txtOtherInfo9.Size = new System.Drawing.Size(200, 20);
            this.txtOtherInfo9.TabIndex = 1026;
            // 
            // txtOtherInfo8
            // 
            this.txtOtherInfo8.Location = new System.Drawing.Point(785, 10);
            this.txtOtherInfo8.Name = "txtOtherInfo8";
            this.txtOtherInfo8.Size = new System.Drawing.Size(200, 20);
            this.txtOtherInfo8.TabIndex = 1027;
            // 
            // txtOtherInfo7
            // 
            this.txtOtherInfo7.Location = new System.Drawing.Point(125, 38);
            this.txtOtherInfo7.Name = "txtOtherInfo7";
            this.txtOtherInfo7.Size = new System.Drawing.Size(200, 20);
            this.txtOtherInfo7.TabIndex = 1028;
            // 
            // txtOtherInfo6
            // 
            this.txtOtherInfo6.Location = new System.Drawing.Point(455, 38);
            this.txtOtherInfo6.Name = "txtOtherInfo6";
            this.txtOtherInfo6.Size = new System.Drawing.Size(200, 20);
            this.txtOtherInfo6.TabIndex = 1029;
            // 
            // txtOtherInfo5
            // 
            this.txtOtherInfo5.Location = new System.Drawing.Point(785, 38);
            this.txtOtherInfo5.Name = "txtOtherInfo5";
            this.txtOtherInfo5.Size = new System.Drawing.Size(200, 20);
            this.txtOtherInfo5.TabIndex = 1030;
            // 
            // txtOtherInfo4
            // 
            this.txtOtherInfo4.Location = new System.Drawing.Point(125, 66);
            this.txtOtherInfo4.Name = "txtOtherInfo4";
            this.txtOtherInfo4.Size = new System.Drawing.Size(200, 20);
            this.txtOtherInfo4.TabIndex = 1031;
            // 
            // txtOtherInfo3
            // 
            this.txtOtherInfo3.Location = new System.Drawing.Point(455, 66);
            this.txtOtherInfo3.Name = "txtOtherInfo3";
            this.txtOtherInfo3.Size = new System.Drawing.Size(200, 20);
            this.txtOtherInfo3.TabIndex = 1032;
            // 
            // txtOtherInfo2
            // 
            this.txtOtherInfo2.Location = new System.Drawing.Point(785, 66);
            this.txtOtherInfo2.Name = "txtOtherInfo2";
            this.txtOtherInfo2.Size = new System.Drawing.Size(200, 20);
            this.txtOtherInfo2.TabIndex = 1033;
            // 
            // txtOtherInfo1
            // 
            this.txtOtherInfo1.Location = new System.Drawing.Point(125, 94);
            this.txtOtherInfo1.Name = "txtOtherInfo1";
            this.txtOtherInfo1.Size = new System.Drawing.Size(200, 20);
            this.txtOtherInfo1.TabIndex = 1034;
            // 
            // lblOtherInfo10
            // 
            this.lblOtherInfo10.Location = new System.Drawing.Point(10, 13);
            this.lblOtherInfo10.Name = "lblOtherInfo10";
            this.lblOtherInfo10.Size = new System.Drawing.Size(110, 17);
            this.lblOtherInfo10.TabIndex = 1035;
            this.lblOtherInfo10.Text = "Other Info10";
            // 
            // lblOtherInfo9
            // 
            this.lblOtherInfo9.Location = new System.Drawing.Point(340, 13);
            this.lblOtherInfo9.Name = "lblOtherInfo9";
            this.lblOtherInfo9.Size = new System.Drawing.Size(110, 17);
            this.lblOtherInfo9.TabIndex = 1036;
            this.lblOtherInfo9.Text = "Other Info9";
            // 
            // lblOtherInfo8
            // 
            this.lblOtherInfo8.Location = new System.Drawing.Point(670, 13);
            this.lblOtherInfo8.Name = "lblOtherInfo8";
            this.lblOtherInfo8.Size = new System.Drawing.Size(110, 17);
            this.lblOtherInfo8.TabIndex = 1037;
            this.lblOtherInfo8.Text = "Other Info8";
            // 
            // lblOtherInfo7
            // 
            this.lblOtherInfo7.Location = new System.Drawing.Point(10, 41);
            this.lblOtherInfo7.Name = "lblOtherInfo7";
            this.lblOtherInfo7.Size = new System.Drawing.Size(110, 17);
            this.lblOtherInfo7.TabIndex = 1038;
            this.lblOtherInfo7.Text = "Other Info7";
            // 
            // lblOtherInfo6
            // 
            this.lblOtherInfo6.Location = new System.Drawing.Point(340, 41);
            this.lblOtherInfo6.Name = "lblOtherInfo6";
            this.lblOtherInfo6.Size = new System.Drawing.Size(110, 17);
            this.lblOtherInfo6.TabIndex = 1039;
            this.lblOtherInfo6.Text = "Other Info6";
            // 
            // lblOtherInfo5
            // 
            this.lblOtherInfo5.Location = new System.Drawing.Point(670, 41);
            this.lblOtherInfo5.Name = "lblOtherInfo5";
            this.lblOtherInfo5.Size = new System.Drawing.Size(110, 17);
            this.lblOtherInfo5.TabIndex = 1040;
            this.lblOtherInfo5.Text = "Other Info5";
            // 
            // lblOtherInfo4
            // 
            this.lblOtherInfo4.Location = new System.Drawing.Point(10, 69);
            this.lblOtherInfo4.Name = "lblOtherInfo4";
            this.lblOtherInfo4.Size = new System.Drawing.Size(110, 17);
            this.lblOtherInfo4.TabIndex = 1041;
            this.lblOtherInfo4.Text = "Other Info4";
            // 
            // lblOtherInfo3
            // 
            this.lblOtherInfo3.Location = new System.Drawing.Point(340, 69);
            this.lblOtherInfo3.Name = "lblOtherInfo3";
            this.lblOtherInfo3.Size = new System.Drawing.Size(110, 17);
            this.lblOtherInfo3.TabIndex = 1042;
            this.lblOtherInfo3.Text = "Other Info3";
            // 
            // lblOtherInfo2
            // 
            this.lblOtherInfo2.Location = new System.Drawing.Point(670, 69);
            this.lblOtherInfo2.Name = "lblOtherInfo2";
            this.lblOtherInfo2.Size = new System.Drawing.Size(110, 17);
            this.lblOtherInfo2.TabIndex = 1043;
            this.lblOtherInfo2.Text = "Other Info2";
            // 
            // lblOtherInfo1
            // 
            this.lblOtherInfo1.Location = new System.Drawing.Point(10, 97);
            this.lblOtherInfo1.Name = "lblOtherInfo1";
            this.lblOtherInfo1.Size = new System.Drawing.Size(110, 17);
            this.lblOtherInfo1.TabIndex = 1044;
            this.lblOtherInfo1.Text = "Other Info1";
            // 
            // tpAssginTaxes
            // 
            this.tpAssginTaxes.Controls.Add(this.gcAssginTaxes);
            this.tpAssginTaxes.Name = "tpAssginTaxes";
            this.tpAssginTaxes.Size = new System.Drawing.Size(1000, 400);
            this.tpAssginTaxes.Text = "Assgin Taxes";
            // 
            // gcAssginTaxes
            // 
            this.gcAssginTaxes.Location = new System.Drawing.Point(10, 10);
            this.gcAssginTaxes.MainView = this.gvAssginTaxes;
            this.gcAssginTaxes.Name = "gcAssginTaxes";
            this.gcAssginTaxes.Size = new System.Drawing.Size(300, 200);
            this.gcAssginTaxes.TabIndex = 1045;
            this.gcAssginTaxes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAssginTaxes});
            this.gcAssginTaxes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gcAssginTaxes_MouseUp);
            // 
            // gvAssginTaxes
            // 
            this.gvAssginTaxes.GridControl = this.gcAssginTaxes;
            this.gvAssginTaxes.Name = "gvAssginTaxes";
            this.gvAssginTaxes.OptionsView.ShowGroupPanel = false;
            this.gvAssginTaxes.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvAssignTaxes_CustomDrawRowIndicator);
            this.gvAssginTaxes.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gcAssginTaxes_PopupMenuShowing);
            // 
            // gridView4
            // 
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // tpHSNType
            // 
            this.tpHSNType.Controls.Add(this.gridType);
            this.tpHSNType.Name = "tpHSNType";
            this.tpHSNType.Size = new System.Drawing.Size(1000, 400);
            this.tpHSNType.Text = "HSNType";
            // 
            // gridType
            // 
            this.gridType.Location = new System.Drawing.Point(10, 10);
            this.gridType.Name = "gridType";
            this.gridType.Size = new System.Drawing.Size(300, 200);
            this.gridType.TabIndex = 1046;
            // 
            // gviewType
            // 
            this.gviewType.Name = "gviewType";
            this.gviewType.OptionsView.ShowGroupPanel = false;
            // 
            // tbPostAccounts
            // 
            this.tbPostAccounts.Controls.Add(this.lueCessOA);
            this.tbPostAccounts.Controls.Add(this.lueCessInA);
            this.tbPostAccounts.Controls.Add(this.lueIGSTOA);
            this.tbPostAccounts.Controls.Add(this.lueIGSTInAccount);
            this.tbPostAccounts.Controls.Add(this.lueCOA);
            this.tbPostAccounts.Name = "tbPostAccounts";
            this.tbPostAccounts.Size = new System.Drawing.Size(1000, 400);
            this.tbPostAccounts.Text = "Tb Post Accounts";
            // 
            // lueCessOA
            // 
            this.lueCessOA.Location = new System.Drawing.Point(10, 10);
            this.lueCessOA.Name = "lueCessOA";
            this.lueCessOA.Size = new System.Drawing.Size(315, 20);
            this.lueCessOA.TabIndex = 1047;
            this.lueCessOA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCessOA_KeyDown);
            // 
            // lueCessInA
            // 
            this.lueCessInA.Location = new System.Drawing.Point(340, 10);
            this.lueCessInA.Name = "lueCessInA";
            this.lueCessInA.Size = new System.Drawing.Size(315, 20);
            this.lueCessInA.TabIndex = 1048;
            this.lueCessInA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCessInA_KeyDown);
            // 
            // lueIGSTOA
            // 
            this.lueIGSTOA.Location = new System.Drawing.Point(670, 10);
            this.lueIGSTOA.Name = "lueIGSTOA";
            this.lueIGSTOA.Size = new System.Drawing.Size(315, 20);
            this.lueIGSTOA.TabIndex = 1049;
            this.lueIGSTOA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueIGSTOA_KeyDown);
            // 
            // lueIGSTInAccount
            // 
            this.lueIGSTInAccount.Location = new System.Drawing.Point(10, 38);
            this.lueIGSTInAccount.Name = "lueIGSTInAccount";
            this.lueIGSTInAccount.Size = new System.Drawing.Size(315, 20);
            this.lueIGSTInAccount.TabIndex = 1050;
            this.lueIGSTInAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueIGSTInAccount_KeyDown);
            // 
            // lueCOA
            // 
            this.lueCOA.Location = new System.Drawing.Point(340, 38);
            this.lueCOA.Name = "lueCOA";
            this.lueCOA.Size = new System.Drawing.Size(315, 20);
            this.lueCOA.TabIndex = 1051;
            // 
            // lblTelephone
            // 
            this.lblTelephone.Name = "lblTelephone";
            this.lblTelephone.Text = "Telephone";
            // 
            // lueCountry
            // 
            this.lueCountry.Name = "lueCountry";
            // 
            // lblAddress3
            // 
            this.lblAddress3.Name = "lblAddress3";
            this.lblAddress3.Text = "Address3";
            // 
            // lblMobile1
            // 
            this.lblMobile1.Name = "lblMobile1";
            this.lblMobile1.Text = "Mobile1";
            // 
            // lblContactPerson
            // 
            this.lblContactPerson.Name = "lblContactPerson";
            this.lblContactPerson.Text = "Contact Person";
            // 
            // lblEmail
            // 
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Text = "Email";
            // 
            // lblRelationName
            // 
            this.lblRelationName.Name = "lblRelationName";
            this.lblRelationName.Text = "Relation Name";
            // 
            // lblAddress2
            // 
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Text = "Address2";
            // 
            // txtEmail
            // 
            this.txtEmail.Name = "txtEmail";
            // 
            // txtTelephone
            // 
            this.txtTelephone.Name = "txtTelephone";
            // 
            // lblAddress1
            // 
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Text = "Address1";
            // 
            // txtMobile1
            // 
            this.txtMobile1.Name = "txtMobile1";
            // 
            // tbPrices
            // 
            this.tbPrices.Controls.Add(this.tableSales);
            this.tbPrices.Name = "tbPrices";
            this.tbPrices.Size = new System.Drawing.Size(1000, 400);
            this.tbPrices.Text = "Tb Prices";
            // 
            // tableSales
            // 
            this.tableSales.Controls.Add(this.gridPurchasePrice);
            this.tableSales.Controls.Add(this.gridsalesprice);
            this.tableSales.Location = new System.Drawing.Point(10, 10);
            this.tableSales.Name = "tableSales";
            this.tableSales.Size = new System.Drawing.Size(315, 20);
            this.tableSales.TabIndex = 1052;
            // 
            // gridPurchasePrice
            // 
            this.gridPurchasePrice.Location = new System.Drawing.Point(10, 10);
            this.gridPurchasePrice.Name = "gridPurchasePrice";
            this.gridPurchasePrice.Size = new System.Drawing.Size(300, 200);
            this.gridPurchasePrice.TabIndex = 1053;
            // 
            // gridViewPurchaseprice
            // 
            this.gridViewPurchaseprice.Name = "gridViewPurchaseprice";
            this.gridViewPurchaseprice.OptionsView.ShowGroupPanel = false;
            // 
            // gridsalesprice
            // 
            this.gridsalesprice.Location = new System.Drawing.Point(10, 10);
            this.gridsalesprice.Name = "gridsalesprice";
            this.gridsalesprice.Size = new System.Drawing.Size(300, 200);
            this.gridsalesprice.TabIndex = 1054;
            // 
            // gridViewSalesPrice
            // 
            this.gridViewSalesPrice.Name = "gridViewSalesPrice";
            this.gridViewSalesPrice.OptionsView.ShowGroupPanel = false;
            // 
            // tpaccountRegInfo
            // 
            this.tpaccountRegInfo.Controls.Add(this.lblRegistrationType);
            this.tpaccountRegInfo.Controls.Add(this.luestatecode);
            this.tpaccountRegInfo.Controls.Add(this.lueRegistrationType);
            this.tpaccountRegInfo.Controls.Add(this.txtexplosivelicense);
            this.tpaccountRegInfo.Controls.Add(this.lblExplosiveLiseNo);
            this.tpaccountRegInfo.Controls.Add(this.txtcrolicense);
            this.tpaccountRegInfo.Controls.Add(this.lblCRoLicenseno);
            this.tpaccountRegInfo.Controls.Add(this.txtmunicipallicense);
            this.tpaccountRegInfo.Controls.Add(this.lblMunicipallicenseno);
            this.tpaccountRegInfo.Controls.Add(this.txttradelicenseno);
            this.tpaccountRegInfo.Controls.Add(this.lblTrade);
            this.tpaccountRegInfo.Controls.Add(this.txtadharNo);
            this.tpaccountRegInfo.Controls.Add(this.lblaadhar);
            this.tpaccountRegInfo.Controls.Add(this.lbluno);
            this.tpaccountRegInfo.Controls.Add(this.lblPan);
            this.tpaccountRegInfo.Controls.Add(this.txttanNo);
            this.tpaccountRegInfo.Controls.Add(this.txtpan);
            this.tpaccountRegInfo.Controls.Add(this.txtother3);
            this.tpaccountRegInfo.Controls.Add(this.txtother2);
            this.tpaccountRegInfo.Controls.Add(this.txtother1);
            this.tpaccountRegInfo.Controls.Add(this.txtGSt);
            this.tpaccountRegInfo.Controls.Add(this.lblROthers3);
            this.tpaccountRegInfo.Controls.Add(this.lblROthers2);
            this.tpaccountRegInfo.Controls.Add(this.lblStateCodes);
            this.tpaccountRegInfo.Controls.Add(this.lblGst);
            this.tpaccountRegInfo.Controls.Add(this.lblROthers1);
            this.tpaccountRegInfo.Name = "tpaccountRegInfo";
            this.tpaccountRegInfo.Size = new System.Drawing.Size(1000, 400);
            this.tpaccountRegInfo.Text = "Tpaccount Reg Info";
            // 
            // lblRegistrationType
            // 
            this.lblRegistrationType.Location = new System.Drawing.Point(340, 13);
            this.lblRegistrationType.Name = "lblRegistrationType";
            this.lblRegistrationType.Size = new System.Drawing.Size(110, 17);
            this.lblRegistrationType.TabIndex = 1055;
            this.lblRegistrationType.Text = "Registration Type";
            // 
            // luestatecode
            // 
            this.luestatecode.Location = new System.Drawing.Point(10, 10);
            this.luestatecode.Name = "luestatecode";
            this.luestatecode.Size = new System.Drawing.Size(315, 20);
            this.luestatecode.TabIndex = 1056;
            // 
            // lueRegistrationType
            // 
            this.lueRegistrationType.Location = new System.Drawing.Point(455, 10);
            this.lueRegistrationType.Name = "lueRegistrationType";
            this.lueRegistrationType.Size = new System.Drawing.Size(200, 20);
            this.lueRegistrationType.TabIndex = 1057;
            // 
            // txtexplosivelicense
            // 
            this.txtexplosivelicense.Location = new System.Drawing.Point(670, 10);
            this.txtexplosivelicense.Name = "txtexplosivelicense";
            this.txtexplosivelicense.Size = new System.Drawing.Size(315, 20);
            this.txtexplosivelicense.TabIndex = 1058;
            // 
            // lblExplosiveLiseNo
            // 
            this.lblExplosiveLiseNo.Location = new System.Drawing.Point(340, 125);
            this.lblExplosiveLiseNo.Name = "lblExplosiveLiseNo";
            this.lblExplosiveLiseNo.Size = new System.Drawing.Size(110, 17);
            this.lblExplosiveLiseNo.TabIndex = 1059;
            this.lblExplosiveLiseNo.Text = "Explosive Lise No";
            // 
            // txtcrolicense
            // 
            this.txtcrolicense.Location = new System.Drawing.Point(10, 38);
            this.txtcrolicense.Name = "txtcrolicense";
            this.txtcrolicense.Size = new System.Drawing.Size(315, 20);
            this.txtcrolicense.TabIndex = 1060;
            // 
            // lblCRoLicenseno
            // 
            this.lblCRoLicenseno.Location = new System.Drawing.Point(670, 125);
            this.lblCRoLicenseno.Name = "lblCRoLicenseno";
            this.lblCRoLicenseno.Size = new System.Drawing.Size(110, 17);
            this.lblCRoLicenseno.TabIndex = 1061;
            this.lblCRoLicenseno.Text = "CRo Licenseno";
            // 
            // txtmunicipallicense
            // 
            this.txtmunicipallicense.Location = new System.Drawing.Point(340, 38);
            this.txtmunicipallicense.Name = "txtmunicipallicense";
            this.txtmunicipallicense.Size = new System.Drawing.Size(315, 20);
            this.txtmunicipallicense.TabIndex = 1062;
            // 
            // lblMunicipallicenseno
            // 
            this.lblMunicipallicenseno.Location = new System.Drawing.Point(10, 153);
            this.lblMunicipallicenseno.Name = "lblMunicipallicenseno";
            this.lblMunicipallicenseno.Size = new System.Drawing.Size(110, 17);
            this.lblMunicipallicenseno.TabIndex = 1063;
            this.lblMunicipallicenseno.Text = "Municipallicenseno";
            // 
            // txttradelicenseno
            // 
            this.txttradelicenseno.Location = new System.Drawing.Point(670, 38);
            this.txttradelicenseno.Name = "txttradelicenseno";
            this.txttradelicenseno.Size = new System.Drawing.Size(315, 20);
            this.txttradelicenseno.TabIndex = 1064;
            // 
            // lblTrade
            // 
            this.lblTrade.Location = new System.Drawing.Point(340, 153);
            this.lblTrade.Name = "lblTrade";
            this.lblTrade.Size = new System.Drawing.Size(110, 17);
            this.lblTrade.TabIndex = 1065;
            this.lblTrade.Text = "Trade";
            // 
            // txtadharNo
            // 
            this.txtadharNo.Location = new System.Drawing.Point(10, 66);
            this.txtadharNo.Name = "txtadharNo";
            this.txtadharNo.Size = new System.Drawing.Size(315, 20);
            this.txtadharNo.TabIndex = 1066;
            // 
            // lblaadhar
            // 
            this.lblaadhar.Location = new System.Drawing.Point(670, 153);
            this.lblaadhar.Name = "lblaadhar";
            this.lblaadhar.Size = new System.Drawing.Size(110, 17);
            this.lblaadhar.TabIndex = 1067;
            this.lblaadhar.Text = "Lblaadhar";
            // 
            // lbluno
            // 
            this.lbluno.Location = new System.Drawing.Point(10, 181);
            this.lbluno.Name = "lbluno";
            this.lbluno.Size = new System.Drawing.Size(110, 17);
            this.lbluno.TabIndex = 1068;
            this.lbluno.Text = "Lbluno";
            // 
            // lblPan
            // 
            this.lblPan.Location = new System.Drawing.Point(340, 181);
            this.lblPan.Name = "lblPan";
            this.lblPan.Size = new System.Drawing.Size(110, 17);
            this.lblPan.TabIndex = 1069;
            this.lblPan.Text = "Pan";
            // 
            // txttanNo
            // 
            this.txttanNo.Location = new System.Drawing.Point(340, 66);
            this.txttanNo.Name = "txttanNo";
            this.txttanNo.Size = new System.Drawing.Size(315, 20);
            this.txttanNo.TabIndex = 1070;
            // 
            // txtpan
            // 
            this.txtpan.Location = new System.Drawing.Point(670, 66);
            this.txtpan.Name = "txtpan";
            this.txtpan.Size = new System.Drawing.Size(315, 20);
            this.txtpan.TabIndex = 1071;
            // 
            // txtother3
            // 
            this.txtother3.Location = new System.Drawing.Point(10, 94);
            this.txtother3.Name = "txtother3";
            this.txtother3.Size = new System.Drawing.Size(315, 20);
            this.txtother3.TabIndex = 1072;
            // 
            // txtother2
            // 
            this.txtother2.Location = new System.Drawing.Point(340, 94);
            this.txtother2.Name = "txtother2";
            this.txtother2.Size = new System.Drawing.Size(315, 20);
            this.txtother2.TabIndex = 1073;
            // 
            // txtother1
            // 
            this.txtother1.Location = new System.Drawing.Point(670, 94);
            this.txtother1.Name = "txtother1";
            this.txtother1.Size = new System.Drawing.Size(315, 20);
            this.txtother1.TabIndex = 1074;
            // 
            // txtGSt
            // 
            this.txtGSt.Location = new System.Drawing.Point(125, 122);
            this.txtGSt.Name = "txtGSt";
            this.txtGSt.Size = new System.Drawing.Size(200, 20);
            this.txtGSt.TabIndex = 1075;
            // 
            // lblROthers3
            // 
            this.lblROthers3.Location = new System.Drawing.Point(670, 181);
            this.lblROthers3.Name = "lblROthers3";
            this.lblROthers3.Size = new System.Drawing.Size(110, 17);
            this.lblROthers3.TabIndex = 1076;
            this.lblROthers3.Text = "ROthers3";
            // 
            // lblROthers2
            // 
            this.lblROthers2.Location = new System.Drawing.Point(10, 209);
            this.lblROthers2.Name = "lblROthers2";
            this.lblROthers2.Size = new System.Drawing.Size(110, 17);
            this.lblROthers2.TabIndex = 1077;
            this.lblROthers2.Text = "ROthers2";
            // 
            // lblStateCodes
            // 
            this.lblStateCodes.Location = new System.Drawing.Point(340, 209);
            this.lblStateCodes.Name = "lblStateCodes";
            this.lblStateCodes.Size = new System.Drawing.Size(110, 17);
            this.lblStateCodes.TabIndex = 1078;
            this.lblStateCodes.Text = "State Codes";
            // 
            // lblGst
            // 
            this.lblGst.Location = new System.Drawing.Point(10, 125);
            this.lblGst.Name = "lblGst";
            this.lblGst.Size = new System.Drawing.Size(110, 17);
            this.lblGst.TabIndex = 1079;
            this.lblGst.Text = "Gst";
            // 
            // lblROthers1
            // 
            this.lblROthers1.Location = new System.Drawing.Point(670, 209);
            this.lblROthers1.Name = "lblROthers1";
            this.lblROthers1.Size = new System.Drawing.Size(110, 17);
            this.lblROthers1.TabIndex = 1080;
            this.lblROthers1.Text = "ROthers1";
            // 
            // tbLimit
            // 
            this.tbLimit.Controls.Add(this.txtot2);
            this.tbLimit.Controls.Add(this.txtot1);
            this.tbLimit.Controls.Add(this.labelControl20);
            this.tbLimit.Controls.Add(this.labelControl21);
            this.tbLimit.Controls.Add(this.txtCreditPeriod);
            this.tbLimit.Controls.Add(this.lblCreditPeriod);
            this.tbLimit.Controls.Add(this.txtCreditLimit);
            this.tbLimit.Controls.Add(this.labelControl12);
            this.tbLimit.Name = "tbLimit";
            this.tbLimit.Size = new System.Drawing.Size(1000, 400);
            this.tbLimit.Text = "Tb Limit";
            // 
            // txtot2
            // 
            this.txtot2.Location = new System.Drawing.Point(10, 10);
            this.txtot2.Name = "txtot2";
            this.txtot2.Size = new System.Drawing.Size(315, 20);
            this.txtot2.TabIndex = 1081;
            // 
            // txtot1
            // 
            this.txtot1.Location = new System.Drawing.Point(340, 10);
            this.txtot1.Name = "txtot1";
            this.txtot1.Size = new System.Drawing.Size(315, 20);
            this.txtot1.TabIndex = 1082;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(340, 41);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(110, 17);
            this.labelControl20.TabIndex = 1083;
            this.labelControl20.Text = "Label Control20";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(670, 41);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(110, 17);
            this.labelControl21.TabIndex = 1084;
            this.labelControl21.Text = "Label Control21";
            // 
            // txtCreditPeriod
            // 
            this.txtCreditPeriod.Location = new System.Drawing.Point(785, 10);
            this.txtCreditPeriod.Name = "txtCreditPeriod";
            this.txtCreditPeriod.Size = new System.Drawing.Size(200, 20);
            this.txtCreditPeriod.TabIndex = 1085;
            // 
            // lblCreditPeriod
            // 
            this.lblCreditPeriod.Location = new System.Drawing.Point(670, 13);
            this.lblCreditPeriod.Name = "lblCreditPeriod";
            this.lblCreditPeriod.Size = new System.Drawing.Size(110, 17);
            this.lblCreditPeriod.TabIndex = 1086;
            this.lblCreditPeriod.Text = "Credit Period";
            // 
            // txtCreditLimit
            // 
            this.txtCreditLimit.Location = new System.Drawing.Point(10, 38);
            this.txtCreditLimit.Name = "txtCreditLimit";
            this.txtCreditLimit.Size = new System.Drawing.Size(315, 20);
            this.txtCreditLimit.TabIndex = 1087;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(10, 69);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(110, 17);
            this.labelControl12.TabIndex = 1088;
            this.labelControl12.Text = "Label Control12";
            // 
            // tbBankDetails
            // 
            this.tbBankDetails.Controls.Add(this.GridBankDetails);
            this.tbBankDetails.Name = "tbBankDetails";
            this.tbBankDetails.Size = new System.Drawing.Size(1000, 400);
            this.tbBankDetails.Text = "Tb Bank Details";
            // 
            // GridBankDetails
            // 
            this.GridBankDetails.Location = new System.Drawing.Point(10, 10);
            this.GridBankDetails.Name = "GridBankDetails";
            this.GridBankDetails.Size = new System.Drawing.Size(300, 200);
            this.GridBankDetails.TabIndex = 1089;
            // 
            // gdvBankDetails
            // 
            this.gdvBankDetails.Name = "gdvBankDetails";
            this.gdvBankDetails.OptionsView.ShowGroupPanel = false;
            // 
            // gridView22
            // 
            this.gridView22.Name = "gridView22";
            this.gridView22.OptionsView.ShowGroupPanel = false;
            // 
            // gridView23
            // 
            this.gridView23.Name = "gridView23";
            this.gridView23.OptionsView.ShowGroupPanel = false;
            // 
            // tbNidhi
            // 
            this.tbNidhi.Controls.Add(this.lblNInterestAccount);
            this.tbNidhi.Controls.Add(this.lueNInterestAccount);
            this.tbNidhi.Controls.Add(this.txtNInterestRate);
            this.tbNidhi.Controls.Add(this.lblNInterestRate);
            this.tbNidhi.Controls.Add(this.chkMC);
            this.tbNidhi.Controls.Add(this.lblPostAccount3);
            this.tbNidhi.Controls.Add(this.luePostAccount3);
            this.tbNidhi.Name = "tbNidhi";
            this.tbNidhi.Size = new System.Drawing.Size(1000, 400);
            this.tbNidhi.Text = "Tb Nidhi";
            // 
            // lblNInterestAccount
            // 
            this.lblNInterestAccount.Location = new System.Drawing.Point(10, 13);
            this.lblNInterestAccount.Name = "lblNInterestAccount";
            this.lblNInterestAccount.Size = new System.Drawing.Size(110, 17);
            this.lblNInterestAccount.TabIndex = 1090;
            this.lblNInterestAccount.Text = "NInterest Account";
            // 
            // lueNInterestAccount
            // 
            this.lueNInterestAccount.Location = new System.Drawing.Point(125, 10);
            this.lueNInterestAccount.Name = "lueNInterestAccount";
            this.lueNInterestAccount.Size = new System.Drawing.Size(200, 20);
            this.lueNInterestAccount.TabIndex = 1091;
            // 
            // txtNInterestRate
            // 
            this.txtNInterestRate.Location = new System.Drawing.Point(455, 10);
            this.txtNInterestRate.Name = "txtNInterestRate";
            this.txtNInterestRate.Size = new System.Drawing.Size(200, 20);
            this.txtNInterestRate.TabIndex = 1092;
            // 
            // lblNInterestRate
            // 
            this.lblNInterestRate.Location = new System.Drawing.Point(340, 13);
            this.lblNInterestRate.Name = "lblNInterestRate";
            this.lblNInterestRate.Size = new System.Drawing.Size(110, 17);
            this.lblNInterestRate.TabIndex = 1093;
            this.lblNInterestRate.Text = "NInterest Rate";
            // 
            // chkMC
            // 
            this.chkMC.Location = new System.Drawing.Point(670, 10);
            this.chkMC.Name = "chkMC";
            this.chkMC.Properties.Caption = "MC";
            this.chkMC.Size = new System.Drawing.Size(315, 20);
            this.chkMC.TabIndex = 1094;
            // 
            // lblPostAccount3
            // 
            this.lblPostAccount3.Location = new System.Drawing.Point(10, 41);
            this.lblPostAccount3.Name = "lblPostAccount3";
            this.lblPostAccount3.Size = new System.Drawing.Size(110, 17);
            this.lblPostAccount3.TabIndex = 1095;
            this.lblPostAccount3.Text = "Post Account3";
            // 
            // luePostAccount3
            // 
            this.luePostAccount3.Location = new System.Drawing.Point(125, 38);
            this.luePostAccount3.Name = "luePostAccount3";
            this.luePostAccount3.Size = new System.Drawing.Size(200, 20);
            this.luePostAccount3.TabIndex = 1096;
        }
    }
}
