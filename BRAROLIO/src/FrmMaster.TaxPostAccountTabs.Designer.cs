using System.Windows.Forms;

namespace BRAROLIO
{
    partial class FrmMaster
    {
        private void InitializeComponentPart3()
        {
            this.txtOtherInfo2.Size = new System.Drawing.Size(337, 22);
            this.txtOtherInfo2.TabIndex = 12;
            // 
            // txtOtherInfo1
            // 
            this.txtOtherInfo1.Location = new System.Drawing.Point(139, 34);
            this.txtOtherInfo1.Name = "txtOtherInfo1";
            this.txtOtherInfo1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtOtherInfo1.Properties.Appearance.Options.UseFont = true;
            this.txtOtherInfo1.Size = new System.Drawing.Size(337, 22);
            this.txtOtherInfo1.TabIndex = 11;
            // 
            // lblOtherInfo10
            // 
            this.lblOtherInfo10.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblOtherInfo10.Appearance.Options.UseFont = true;
            this.lblOtherInfo10.Location = new System.Drawing.Point(41, 254);
            this.lblOtherInfo10.Name = "lblOtherInfo10";
            this.lblOtherInfo10.Size = new System.Drawing.Size(72, 16);
            this.lblOtherInfo10.TabIndex = 10;
            this.lblOtherInfo10.Text = "Other Info10";
            // 
            // lblOtherInfo9
            // 
            this.lblOtherInfo9.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblOtherInfo9.Appearance.Options.UseFont = true;
            this.lblOtherInfo9.Location = new System.Drawing.Point(41, 230);
            this.lblOtherInfo9.Name = "lblOtherInfo9";
            this.lblOtherInfo9.Size = new System.Drawing.Size(65, 16);
            this.lblOtherInfo9.TabIndex = 9;
            this.lblOtherInfo9.Text = "Other Info9";
            // 
            // lblOtherInfo8
            // 
            this.lblOtherInfo8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblOtherInfo8.Appearance.Options.UseFont = true;
            this.lblOtherInfo8.Location = new System.Drawing.Point(41, 205);
            this.lblOtherInfo8.Name = "lblOtherInfo8";
            this.lblOtherInfo8.Size = new System.Drawing.Size(65, 16);
            this.lblOtherInfo8.TabIndex = 8;
            this.lblOtherInfo8.Text = "Other Info8";
            // 
            // lblOtherInfo7
            // 
            this.lblOtherInfo7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblOtherInfo7.Appearance.Options.UseFont = true;
            this.lblOtherInfo7.Location = new System.Drawing.Point(41, 180);
            this.lblOtherInfo7.Name = "lblOtherInfo7";
            this.lblOtherInfo7.Size = new System.Drawing.Size(65, 16);
            this.lblOtherInfo7.TabIndex = 7;
            this.lblOtherInfo7.Text = "Other Info7";
            // 
            // lblOtherInfo6
            // 
            this.lblOtherInfo6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblOtherInfo6.Appearance.Options.UseFont = true;
            this.lblOtherInfo6.Location = new System.Drawing.Point(41, 157);
            this.lblOtherInfo6.Name = "lblOtherInfo6";
            this.lblOtherInfo6.Size = new System.Drawing.Size(65, 16);
            this.lblOtherInfo6.TabIndex = 6;
            this.lblOtherInfo6.Text = "Other Info6";
            // 
            // lblOtherInfo5
            // 
            this.lblOtherInfo5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblOtherInfo5.Appearance.Options.UseFont = true;
            this.lblOtherInfo5.Location = new System.Drawing.Point(41, 133);
            this.lblOtherInfo5.Name = "lblOtherInfo5";
            this.lblOtherInfo5.Size = new System.Drawing.Size(65, 16);
            this.lblOtherInfo5.TabIndex = 5;
            this.lblOtherInfo5.Text = "Other Info5";
            // 
            // lblOtherInfo4
            // 
            this.lblOtherInfo4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblOtherInfo4.Appearance.Options.UseFont = true;
            this.lblOtherInfo4.Location = new System.Drawing.Point(41, 109);
            this.lblOtherInfo4.Name = "lblOtherInfo4";
            this.lblOtherInfo4.Size = new System.Drawing.Size(65, 16);
            this.lblOtherInfo4.TabIndex = 4;
            this.lblOtherInfo4.Text = "Other Info4";
            // 
            // lblOtherInfo3
            // 
            this.lblOtherInfo3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblOtherInfo3.Appearance.Options.UseFont = true;
            this.lblOtherInfo3.Location = new System.Drawing.Point(41, 85);
            this.lblOtherInfo3.Name = "lblOtherInfo3";
            this.lblOtherInfo3.Size = new System.Drawing.Size(65, 16);
            this.lblOtherInfo3.TabIndex = 3;
            this.lblOtherInfo3.Text = "Other Info3";
            // 
            // lblOtherInfo2
            // 
            this.lblOtherInfo2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblOtherInfo2.Appearance.Options.UseFont = true;
            this.lblOtherInfo2.Location = new System.Drawing.Point(41, 61);
            this.lblOtherInfo2.Name = "lblOtherInfo2";
            this.lblOtherInfo2.Size = new System.Drawing.Size(65, 16);
            this.lblOtherInfo2.TabIndex = 2;
            this.lblOtherInfo2.Text = "Other Info2";
            // 
            // lblOtherInfo1
            // 
            this.lblOtherInfo1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblOtherInfo1.Appearance.Options.UseFont = true;
            this.lblOtherInfo1.Location = new System.Drawing.Point(41, 37);
            this.lblOtherInfo1.Name = "lblOtherInfo1";
            this.lblOtherInfo1.Size = new System.Drawing.Size(65, 16);
            this.lblOtherInfo1.TabIndex = 1;
            this.lblOtherInfo1.Text = "Other Info1";
            // 
            // tpAssginTaxes
            // 
            this.tpAssginTaxes.AccessibleRole = System.Windows.Forms.AccessibleRole.OutlineButton;
            this.tpAssginTaxes.Controls.Add(this.gcAssginTaxes);
            this.tpAssginTaxes.Name = "tpAssginTaxes";
            this.tpAssginTaxes.Size = new System.Drawing.Size(829, 652);
            this.tpAssginTaxes.Tag = "Assgin Taxes";
            this.tpAssginTaxes.Text = "Assign Taxes";
            // 
            // gcAssginTaxes
            // 
            this.gcAssginTaxes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAssginTaxes.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gcAssginTaxes.Location = new System.Drawing.Point(0, 0);
            this.gcAssginTaxes.MainView = this.gvAssginTaxes;
            this.gcAssginTaxes.Name = "gcAssginTaxes";
            this.gcAssginTaxes.Size = new System.Drawing.Size(829, 652);
            this.gcAssginTaxes.TabIndex = 0;
            this.gcAssginTaxes.Tag = "gcAssginTaxes";
            this.gcAssginTaxes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gvAssginTaxes,
                this.gridView9,
                this.gridView18,
                this.gridView20});
            // 
            // gvAssginTaxes
            // 
            this.gvAssginTaxes.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gvAssginTaxes.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvAssginTaxes.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gvAssginTaxes.Appearance.Row.Options.UseFont = true;
            this.gvAssginTaxes.GridControl = this.gcAssginTaxes;
            this.gvAssginTaxes.Name = "gvAssginTaxes";
            this.gvAssginTaxes.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvAssginTaxes.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvAssginTaxes.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gvAssginTaxes.OptionsCustomization.AllowColumnMoving = false;
            this.gvAssginTaxes.OptionsFilter.AllowFilterEditor = false;
            this.gvAssginTaxes.OptionsView.ColumnAutoWidth = false;
            this.gvAssginTaxes.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvAssginTaxes.OptionsView.ShowGroupPanel = false;
            // 
            // gridView9
            // 
            this.gridView9.GridControl = this.gcAssginTaxes;
            this.gridView9.Name = "gridView9";
            // 
            // gridView18
            // 
            this.gridView18.GridControl = this.gcAssginTaxes;
            this.gridView18.Name = "gridView18";
            // 
            // gridView20
            // 
            this.gridView20.GridControl = this.gcAssginTaxes;
            this.gridView20.Name = "gridView20";
            // 
            // tpHSNType
            // 
            this.tpHSNType.Controls.Add(this.gridType);
            this.tpHSNType.Name = "tpHSNType";
            this.tpHSNType.Size = new System.Drawing.Size(829, 652);
            this.tpHSNType.Tag = "HSN Type";
            this.tpHSNType.Text = "Type";
            // 
            // gridType
            // 
            this.gridType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridType.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gridType.Location = new System.Drawing.Point(0, 0);
            this.gridType.MainView = this.gviewType;
            this.gridType.Name = "gridType";
            this.gridType.Size = new System.Drawing.Size(829, 652);
            this.gridType.TabIndex = 0;
            this.gridType.Tag = "gridType";
            this.gridType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gviewType,
                this.gridView8,
                this.gridView17});
            // 
            // gviewType
            // 
            this.gviewType.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gviewType.Appearance.HeaderPanel.Options.UseFont = true;
            this.gviewType.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gviewType.Appearance.Row.Options.UseFont = true;
            this.gviewType.GridControl = this.gridType;
            this.gviewType.Name = "gviewType";
            this.gviewType.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gviewType.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gviewType.OptionsCustomization.AllowColumnMoving = false;
            this.gviewType.OptionsFilter.AllowFilterEditor = false;
            this.gviewType.OptionsView.ColumnAutoWidth = false;
            this.gviewType.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gviewType.OptionsView.ShowFooter = true;
            this.gviewType.OptionsView.ShowGroupPanel = false;
            // 
            // gridView8
            // 
            this.gridView8.GridControl = this.gridType;
            this.gridView8.Name = "gridView8";
            // 
            // gridView17
            // 
            this.gridView17.GridControl = this.gridType;
            this.gridView17.Name = "gridView17";
            // 
            // tbPostAccounts
            // 
            this.tbPostAccounts.Controls.Add(this.lueCessOA);
            this.tbPostAccounts.Controls.Add(this.lueCessInA);
            this.tbPostAccounts.Controls.Add(this.lueIGSTOA);
            this.tbPostAccounts.Controls.Add(this.lueIGSTInAccount);
            this.tbPostAccounts.Controls.Add(this.lueCOA);
            this.tbPostAccounts.Controls.Add(this.lueCIA);
            this.tbPostAccounts.Controls.Add(this.lueSOA);
            this.tbPostAccounts.Controls.Add(this.lueSIA);
            this.tbPostAccounts.Controls.Add(this.lueVOA);
            this.tbPostAccounts.Controls.Add(this.lueVIA);
            this.tbPostAccounts.Controls.Add(this.lblcessOut);
            this.tbPostAccounts.Controls.Add(this.lblCessIn);
            this.tbPostAccounts.Controls.Add(this.lblIGSTO);
            this.tbPostAccounts.Controls.Add(this.lblIGSTOut);
            this.tbPostAccounts.Controls.Add(this.lblIGSTIN);
            this.tbPostAccounts.Controls.Add(this.lblCGSTOut);
            this.tbPostAccounts.Controls.Add(this.lblCGSTIn);
            this.tbPostAccounts.Controls.Add(this.lblSGSTOUT);
            this.tbPostAccounts.Controls.Add(this.lblSGST);
            this.tbPostAccounts.Controls.Add(this.lblVOA);
            this.tbPostAccounts.Controls.Add(this.lblVACCT);
            this.tbPostAccounts.Name = "tbPostAccounts";
            this.tbPostAccounts.Size = new System.Drawing.Size(829, 652);
            this.tbPostAccounts.Tag = "100001";
            this.tbPostAccounts.Text = "Post Accounts";
            // 
            // lueCessOA
            // 
            this.lueCessOA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueCessOA.Location = new System.Drawing.Point(169, 254);
            this.lueCessOA.Name = "lueCessOA";
            this.lueCessOA.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lueCessOA.Properties.Appearance.Options.UseFont = true;
            this.lueCessOA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueCessOA.Properties.NullText = "Select";
            this.lueCessOA.Size = new System.Drawing.Size(337, 22);
            this.lueCessOA.TabIndex = 31;
            this.lueCessOA.Tag = "100001";
            this.lueCessOA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCessOA_KeyDown);
            // 
            // lueCessInA
            // 
            this.lueCessInA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueCessInA.Location = new System.Drawing.Point(169, 227);
            this.lueCessInA.Name = "lueCessInA";
            this.lueCessInA.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lueCessInA.Properties.Appearance.Options.UseFont = true;
            this.lueCessInA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueCessInA.Properties.NullText = "Select";
            this.lueCessInA.Size = new System.Drawing.Size(337, 22);
            this.lueCessInA.TabIndex = 30;
            this.lueCessInA.Tag = "100001";
            this.lueCessInA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCessInA_KeyDown);
            // 
            // lueIGSTOA
            // 
            this.lueIGSTOA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueIGSTOA.Location = new System.Drawing.Point(169, 201);
            this.lueIGSTOA.Name = "lueIGSTOA";
            this.lueIGSTOA.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lueIGSTOA.Properties.Appearance.Options.UseFont = true;
            this.lueIGSTOA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueIGSTOA.Properties.NullText = "Select";
            this.lueIGSTOA.Size = new System.Drawing.Size(337, 22);
            this.lueIGSTOA.TabIndex = 29;
            this.lueIGSTOA.Tag = "100001";
            this.lueIGSTOA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueIGSTOA_KeyDown);
            // 
            // lueIGSTInAccount
            // 
            this.lueIGSTInAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueIGSTInAccount.Location = new System.Drawing.Point(169, 175);
            this.lueIGSTInAccount.Name = "lueIGSTInAccount";
            this.lueIGSTInAccount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lueIGSTInAccount.Properties.Appearance.Options.UseFont = true;
            this.lueIGSTInAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueIGSTInAccount.Properties.NullText = "Select";
            this.lueIGSTInAccount.Size = new System.Drawing.Size(337, 22);
            this.lueIGSTInAccount.TabIndex = 28;
            this.lueIGSTInAccount.Tag = "100001";
            this.lueIGSTInAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueIGSTInAccount_KeyDown);
            // 
            // lueCOA
            // 
            this.lueCOA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueCOA.Location = new System.Drawing.Point(169, 147);
            this.lueCOA.Name = "lueCOA";
            this.lueCOA.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lueCOA.Properties.Appearance.Options.UseFont = true;
            this.lueCOA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueCOA.Properties.NullText = "Select";
            this.lueCOA.Size = new System.Drawing.Size(337, 22);
            this.lueCOA.TabIndex = 27;
            this.lueCOA.Tag = "100001";
            this.lueCOA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCOA_KeyDown);
            // 
            // lueCIA
            // 
            this.lueCIA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueCIA.Location = new System.Drawing.Point(169, 119);
            this.lueCIA.Name = "lueCIA";
            this.lueCIA.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lueCIA.Properties.Appearance.Options.UseFont = true;
            this.lueCIA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueCIA.Properties.NullText = "Select";
            this.lueCIA.Size = new System.Drawing.Size(337, 22);
            this.lueCIA.TabIndex = 26;
            this.lueCIA.Tag = "100001";
            this.lueCIA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCIA_KeyDown);
            // 
            // lueSOA
            // 
            this.lueSOA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueSOA.Location = new System.Drawing.Point(169, 92);
            this.lueSOA.Name = "lueSOA";
            this.lueSOA.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lueSOA.Properties.Appearance.Options.UseFont = true;
            this.lueSOA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueSOA.Properties.NullText = "Select";
            this.lueSOA.Size = new System.Drawing.Size(337, 22);
            this.lueSOA.TabIndex = 25;
            this.lueSOA.Tag = "100001";
            this.lueSOA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueSOA_KeyDown);
            // 
            // lueSIA
            // 
            this.lueSIA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueSIA.Location = new System.Drawing.Point(169, 67);
            this.lueSIA.Name = "lueSIA";
            this.lueSIA.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lueSIA.Properties.Appearance.Options.UseFont = true;
            this.lueSIA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueSIA.Properties.NullText = "Select";
            this.lueSIA.Size = new System.Drawing.Size(337, 22);
            this.lueSIA.TabIndex = 24;
            this.lueSIA.Tag = "100001";
            this.lueSIA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueSIA_KeyDown);
            // 
            // lueVOA
            // 
            this.lueVOA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueVOA.Location = new System.Drawing.Point(169, 42);
            this.lueVOA.Name = "lueVOA";
            this.lueVOA.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lueVOA.Properties.Appearance.Options.UseFont = true;
            this.lueVOA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueVOA.Properties.NullText = "Select";
            this.lueVOA.Size = new System.Drawing.Size(337, 22);
            this.lueVOA.TabIndex = 23;
            this.lueVOA.Tag = "100001";
            this.lueVOA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueVOA_KeyDown);
            // 
            // lueVIA
            // 
            this.lueVIA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueVIA.Location = new System.Drawing.Point(169, 15);
            this.lueVIA.Name = "lueVIA";
            this.lueVIA.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lueVIA.Properties.Appearance.Options.UseFont = true;
            this.lueVIA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueVIA.Properties.NullText = "Select";
            this.lueVIA.Size = new System.Drawing.Size(337, 22);
            this.lueVIA.TabIndex = 22;
            this.lueVIA.Tag = "100001";
            this.lueVIA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueVIA_KeyDown);
            // 
            // lblcessOut
            // 
            this.lblcessOut.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblcessOut.Appearance.Options.UseFont = true;
            this.lblcessOut.Location = new System.Drawing.Point(49, 257);
            this.lblcessOut.Name = "lblcessOut";
            this.lblcessOut.Size = new System.Drawing.Size(100, 16);
            this.lblcessOut.TabIndex = 19;
            this.lblcessOut.Text = "Cess Out Account";
            // 
            // lblCessIn
            // 
            this.lblCessIn.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblCessIn.Appearance.Options.UseFont = true;
            this.lblCessIn.Location = new System.Drawing.Point(49, 230);
            this.lblCessIn.Name = "lblCessIn";
            this.lblCessIn.Size = new System.Drawing.Size(91, 16);
            this.lblCessIn.TabIndex = 17;
            this.lblCessIn.Text = "Cess In Account";
            // 
            // lblIGSTO
            // 
            this.lblIGSTO.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblIGSTO.Appearance.Options.UseFont = true;
            this.lblIGSTO.Location = new System.Drawing.Point(49, 204);
            this.lblIGSTO.Name = "lblIGSTO";
            this.lblIGSTO.Size = new System.Drawing.Size(101, 16);
            this.lblIGSTO.TabIndex = 15;
            this.lblIGSTO.Text = "IGST Out Account";
            // 
            // lblIGSTOut
            // 
            this.lblIGSTOut.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblIGSTOut.Appearance.Options.UseFont = true;
            this.lblIGSTOut.Location = new System.Drawing.Point(54, 341);
            this.lblIGSTOut.Name = "lblIGSTOut";
            this.lblIGSTOut.Size = new System.Drawing.Size(0, 16);
            this.lblIGSTOut.TabIndex = 14;
            // 
            // lblIGSTIN
            // 
            this.lblIGSTIN.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblIGSTIN.Appearance.Options.UseFont = true;
            this.lblIGSTIN.Location = new System.Drawing.Point(49, 178);
            this.lblIGSTIN.Name = "lblIGSTIN";
            this.lblIGSTIN.Size = new System.Drawing.Size(92, 16);
            this.lblIGSTIN.TabIndex = 12;
            this.lblIGSTIN.Text = "IGST In Account";
            // 
            // lblCGSTOut
            // 
            this.lblCGSTOut.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblCGSTOut.Appearance.Options.UseFont = true;
            this.lblCGSTOut.Location = new System.Drawing.Point(49, 150);
            this.lblCGSTOut.Name = "lblCGSTOut";
            this.lblCGSTOut.Size = new System.Drawing.Size(101, 16);
            this.lblCGSTOut.TabIndex = 10;
            this.lblCGSTOut.Text = "CGSt Out Account";
            // 
            // lblCGSTIn
            // 
            this.lblCGSTIn.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblCGSTIn.Appearance.Options.UseFont = true;
            this.lblCGSTIn.Location = new System.Drawing.Point(49, 122);
            this.lblCGSTIn.Name = "lblCGSTIn";
            this.lblCGSTIn.Size = new System.Drawing.Size(96, 16);
            this.lblCGSTIn.TabIndex = 8;
            this.lblCGSTIn.Text = "CGST In Account";
            // 
            // lblSGSTOUT
            // 
            this.lblSGSTOUT.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblSGSTOUT.Appearance.Options.UseFont = true;
            this.lblSGSTOUT.Location = new System.Drawing.Point(49, 95);
            this.lblSGSTOUT.Name = "lblSGSTOUT";
            this.lblSGSTOUT.Size = new System.Drawing.Size(105, 16);
            this.lblSGSTOUT.TabIndex = 6;
            this.lblSGSTOUT.Text = "SGST Out Account";
            // 
            // lblSGST
            // 
            this.lblSGST.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblSGST.Appearance.Options.UseFont = true;
            this.lblSGST.Location = new System.Drawing.Point(49, 70);
            this.lblSGST.Name = "lblSGST";
            this.lblSGST.Size = new System.Drawing.Size(96, 16);
            this.lblSGST.TabIndex = 4;
            this.lblSGST.Text = "SGST In Account";
            // 
            // lblVOA
            // 
            this.lblVOA.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblVOA.Appearance.Options.UseFont = true;
            this.lblVOA.Location = new System.Drawing.Point(49, 45);
            this.lblVOA.Name = "lblVOA";
            this.lblVOA.Size = new System.Drawing.Size(92, 16);
            this.lblVOA.TabIndex = 2;
            this.lblVOA.Text = "Vat Out Account";
            // 
            // lblVACCT
            // 
            this.lblVACCT.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblVACCT.Appearance.Options.UseFont = true;
            this.lblVACCT.Location = new System.Drawing.Point(49, 18);
            this.lblVACCT.Name = "lblVACCT";
            this.lblVACCT.Size = new System.Drawing.Size(83, 16);
            this.lblVACCT.TabIndex = 0;
            this.lblVACCT.Text = "Vat In Account";
            // 
            // tbMemberDetails
            // 
            this.tbMemberDetails.Controls.Add(this.txtMemNo);
            this.tbMemberDetails.Controls.Add(this.lblMemNo);
            this.tbMemberDetails.Controls.Add(this.txtMemberSer);
            this.tbMemberDetails.Controls.Add(this.lblmemberSeries);
            this.tbMemberDetails.Name = "tbMemberDetails";
            this.tbMemberDetails.Size = new System.Drawing.Size(829, 652);
            this.tbMemberDetails.Tag = "Member Details";
            this.tbMemberDetails.Text = "Member Details";
            // 
            // txtMemNo
            // 
            this.txtMemNo.Location = new System.Drawing.Point(149, 65);
            this.txtMemNo.Name = "txtMemNo";
            this.txtMemNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtMemNo.Properties.Appearance.Options.UseFont = true;
            this.txtMemNo.Size = new System.Drawing.Size(337, 22);
            this.txtMemNo.TabIndex = 7;
            // 
            // lblMemNo
            // 
            this.lblMemNo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblMemNo.Appearance.Options.UseFont = true;
            this.lblMemNo.Location = new System.Drawing.Point(53, 67);
            this.lblMemNo.Name = "lblMemNo";
            this.lblMemNo.Size = new System.Drawing.Size(70, 16);
            this.lblMemNo.TabIndex = 6;
            this.lblMemNo.Text = "Member No.";
            // 
            // txtMemberSer
            // 
            this.txtMemberSer.Location = new System.Drawing.Point(149, 40);
            this.txtMemberSer.Name = "txtMemberSer";
            this.txtMemberSer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtMemberSer.Properties.Appearance.Options.UseFont = true;
            this.txtMemberSer.Size = new System.Drawing.Size(337, 22);
            this.txtMemberSer.TabIndex = 5;
            // 
            // lblmemberSeries
            // 
            this.lblmemberSeries.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblmemberSeries.Appearance.Options.UseFont = true;
            this.lblmemberSeries.Location = new System.Drawing.Point(53, 42);
            this.lblmemberSeries.Name = "lblmemberSeries";
            this.lblmemberSeries.Size = new System.Drawing.Size(87, 16);
            this.lblmemberSeries.TabIndex = 1;
            this.lblmemberSeries.Text = "Member Series";
            // 
            // tbCategory
            // 
            this.tbCategory.Controls.Add(this.gdCategory);
            this.tbCategory.Name = "tbCategory";
            this.tbCategory.Size = new System.Drawing.Size(829, 652);
            this.tbCategory.Tag = "Category";
            this.tbCategory.Text = "Category Account Details";
            // 
            // gdCategory
            // 
            this.gdCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdCategory.Location = new System.Drawing.Point(0, 0);
            this.gdCategory.MainView = this.gvcategory;
            this.gdCategory.Name = "gdCategory";
            this.gdCategory.Size = new System.Drawing.Size(829, 652);
            this.gdCategory.TabIndex = 0;
            this.gdCategory.Tag = "gdCategory";
            this.gdCategory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvcategory,
            this.gridView7,
            this.gridView16});
            // 
            // gvcategory
            // 
            this.gvcategory.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gvcategory.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvcategory.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gvcategory.Appearance.Row.Options.UseFont = true;
            this.gvcategory.GridControl = this.gdCategory;
            this.gvcategory.Name = "gvcategory";
            this.gvcategory.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvcategory.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvcategory.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gvcategory.OptionsCustomization.AllowColumnMoving = false;
            this.gvcategory.OptionsFilter.AllowFilterEditor = false;
            this.gvcategory.OptionsView.ColumnAutoWidth = false;
            this.gvcategory.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvcategory.OptionsView.ShowFooter = true;
            this.gvcategory.OptionsView.ShowGroupPanel = false;
            // 
            // gridView7
            // 
            this.gridView7.GridControl = this.gdCategory;
            this.gridView7.Name = "gridView7";
            // 
            // gridView16
            // 
            this.gridView16.GridControl = this.gdCategory;
            this.gridView16.Name = "gridView16";
            // 
            // tpSocietyType
            // 
            this.tpSocietyType.Controls.Add(this.xtcAccountTypedetails);
            this.tpSocietyType.Controls.Add(this.chkLoan);
            this.tpSocietyType.Controls.Add(this.lueDepositType);
            this.tpSocietyType.Controls.Add(this.lblDeposit);
            this.tpSocietyType.Controls.Add(this.chkDeposit);
            this.tpSocietyType.Controls.Add(this.lueLoanType);
            this.tpSocietyType.Controls.Add(this.lblLoan);
            this.tpSocietyType.Name = "tpSocietyType";
            this.tpSocietyType.Size = new System.Drawing.Size(829, 652);
            this.tpSocietyType.Tag = "Society Type";
            this.tpSocietyType.Text = "Type";
            // 
            // xtcAccountTypedetails
            // 
            this.xtcAccountTypedetails.AppearancePage.Header.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.xtcAccountTypedetails.AppearancePage.Header.Options.UseFont = true;
            this.xtcAccountTypedetails.Location = new System.Drawing.Point(3, 42);
            this.xtcAccountTypedetails.Name = "xtcAccountTypedetails";
            this.xtcAccountTypedetails.SelectedTabPage = this.xtpDetails;
            this.xtcAccountTypedetails.Size = new System.Drawing.Size(731, 638);
            this.xtcAccountTypedetails.TabIndex = 0;
            this.xtcAccountTypedetails.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpDetails,
            this.xtpInterestRateDetails,
            this.xtpDoubleDeposit,
            this.xtpTypeSeriesDetails});
            // 
            // xtpDetails
            // 
            this.xtpDetails.AllowTouchScroll = true;
            this.xtpDetails.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.xtpDetails.Appearance.Header.Options.UseFont = true;
            this.xtpDetails.AutoScroll = true;
            this.xtpDetails.Controls.Add(this.lblPreClosingIntRate);
            this.xtpDetails.Controls.Add(this.txtPreClosingIntRate);
            this.xtpDetails.Controls.Add(this.lblPreClosingAccount);
            this.xtpDetails.Controls.Add(this.luePreClosingAccount);
            this.xtpDetails.Controls.Add(this.lblSubsidyPercentage2);
            this.xtpDetails.Controls.Add(this.txtSubsidyPercentage2);
            this.xtpDetails.Controls.Add(this.lblSubsidyAccount2);
            this.xtpDetails.Controls.Add(this.lueSubsidyAccount2);
            this.xtpDetails.Controls.Add(this.lblSubsidyPercentage1);
            this.xtpDetails.Controls.Add(this.txtSubsidyPercentage1);
            this.xtpDetails.Controls.Add(this.lblSubsidyAccount1);
            this.xtpDetails.Controls.Add(this.lblPostInterestSeperatly);
            this.xtpDetails.Controls.Add(this.chkPostInterestSeperatly);
            this.xtpDetails.Controls.Add(this.lueSubsidyAccount1);
            this.xtpDetails.Controls.Add(this.lblInterestpayableAccount);
            this.xtpDetails.Controls.Add(this.lueInterestpayableAccount);
            this.xtpDetails.Controls.Add(this.luePeriod);
            this.xtpDetails.Controls.Add(this.txtAddIntRate);
            this.xtpDetails.Controls.Add(this.lblTAddIntRate);
            this.xtpDetails.Controls.Add(this.lblTDays);
            this.xtpDetails.Controls.Add(this.txtTdays);
            this.xtpDetails.Controls.Add(this.chkCalculateAfterMaturity);
            this.xtpDetails.Controls.Add(this.lueEMIType);
            this.xtpDetails.Controls.Add(this.lueIntRate);
            this.xtpDetails.Controls.Add(this.lblIntRate);
            this.xtpDetails.Controls.Add(this.lblAddIntCalType);
            this.xtpDetails.Controls.Add(this.lblIntType);
            this.xtpDetails.Controls.Add(this.lueAddIntCalType);
            this.xtpDetails.Controls.Add(this.lueIntType);
            this.xtpDetails.Controls.Add(this.lblEMIType);
            this.xtpDetails.Controls.Add(this.lblPerc3);
            this.xtpDetails.Controls.Add(this.lblIsCumulative);
            this.xtpDetails.Controls.Add(this.lblPeriod);
            this.xtpDetails.Controls.Add(this.lblPerc2);
            this.xtpDetails.Controls.Add(this.txtP3);
            this.xtpDetails.Controls.Add(this.lblSubType);
            this.xtpDetails.Controls.Add(this.lblInterestpayAcc);
            this.xtpDetails.Controls.Add(this.txtP2);
            this.xtpDetails.Controls.Add(this.lblInterestAccount);
            this.xtpDetails.Controls.Add(this.txtP1);
            this.xtpDetails.Controls.Add(this.lblSeniorCitizen);
            this.xtpDetails.Controls.Add(this.lblPerc1);
            this.xtpDetails.Controls.Add(this.txtseniorCitizen);
            this.xtpDetails.Controls.Add(this.lueCalculations);
            this.xtpDetails.Controls.Add(this.lblPostAccount);
            this.xtpDetails.Controls.Add(this.lblCalculations);
            this.xtpDetails.Controls.Add(this.lueSubType);
            this.xtpDetails.Controls.Add(this.lueINTEPAYACT);
            this.xtpDetails.Controls.Add(this.luepostAccount);
            this.xtpDetails.Controls.Add(this.lueINTACC);
            this.xtpDetails.FireScrollEventOnMouseWheel = true;
            this.xtpDetails.InvertTouchScroll = true;
            this.xtpDetails.Name = "xtpDetails";
            this.xtpDetails.Size = new System.Drawing.Size(725, 601);
            this.xtpDetails.Text = "Details";
            // 
            // lblPreClosingIntRate
            // 
            this.lblPreClosingIntRate.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblPreClosingIntRate.Appearance.Options.UseFont = true;
            this.lblPreClosingIntRate.Location = new System.Drawing.Point(364, 34);
            this.lblPreClosingIntRate.Name = "lblPreClosingIntRate";
            this.lblPreClosingIntRate.Size = new System.Drawing.Size(113, 16);
            this.lblPreClosingIntRate.TabIndex = 93;
            this.lblPreClosingIntRate.Text = "Pre Closing Int Rate";
            // 
            // txtPreClosingIntRate
            // 
            this.txtPreClosingIntRate.Location = new System.Drawing.Point(512, 32);
            this.txtPreClosingIntRate.Name = "txtPreClosingIntRate";
            this.txtPreClosingIntRate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtPreClosingIntRate.Properties.Appearance.Options.UseFont = true;
            this.txtPreClosingIntRate.Size = new System.Drawing.Size(112, 22);
            this.txtPreClosingIntRate.TabIndex = 91;
            // 
            // lblPreClosingAccount
            // 
            this.lblPreClosingAccount.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblPreClosingAccount.Appearance.Options.UseFont = true;
            this.lblPreClosingAccount.Location = new System.Drawing.Point(364, 12);
            this.lblPreClosingAccount.Name = "lblPreClosingAccount";
            this.lblPreClosingAccount.Size = new System.Drawing.Size(113, 16);
            this.lblPreClosingAccount.TabIndex = 92;
            this.lblPreClosingAccount.Text = "Pre Closing Account";
            this.lblPreClosingAccount.Visible = false;
            // 
            // luePreClosingAccount
            // 
            this.luePreClosingAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.luePreClosingAccount.Location = new System.Drawing.Point(512, 8);
            this.luePreClosingAccount.Name = "luePreClosingAccount";
            this.luePreClosingAccount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.luePreClosingAccount.Properties.Appearance.Options.UseFont = true;
            this.luePreClosingAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.luePreClosingAccount.Properties.NullText = "Select";
            this.luePreClosingAccount.Size = new System.Drawing.Size(112, 22);
            this.luePreClosingAccount.TabIndex = 90;
            this.luePreClosingAccount.Tag = "100001";
            this.luePreClosingAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueINTEPAYACT_KeyDown);
            // 
            // lblSubsidyPercentage2
            // 
            this.lblSubsidyPercentage2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblSubsidyPercentage2.Appearance.Options.UseFont = true;
            this.lblSubsidyPercentage2.Location = new System.Drawing.Point(21, 546);
            this.lblSubsidyPercentage2.Name = "lblSubsidyPercentage2";
            this.lblSubsidyPercentage2.Size = new System.Drawing.Size(119, 16);
            this.lblSubsidyPercentage2.TabIndex = 89;
            this.lblSubsidyPercentage2.Text = "Subsidy Percentage3";
            // 
            // txtSubsidyPercentage2
            // 
            this.txtSubsidyPercentage2.Location = new System.Drawing.Point(169, 544);
            this.txtSubsidyPercentage2.Name = "txtSubsidyPercentage2";
            this.txtSubsidyPercentage2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtSubsidyPercentage2.Properties.Appearance.Options.UseFont = true;
            this.txtSubsidyPercentage2.Size = new System.Drawing.Size(174, 22);
            this.txtSubsidyPercentage2.TabIndex = 22;
            // 
            // lblSubsidyAccount2
            // 
            this.lblSubsidyAccount2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblSubsidyAccount2.Appearance.Options.UseFont = true;
            this.lblSubsidyAccount2.Location = new System.Drawing.Point(21, 524);
            this.lblSubsidyAccount2.Name = "lblSubsidyAccount2";
            this.lblSubsidyAccount2.Size = new System.Drawing.Size(100, 16);
            this.lblSubsidyAccount2.TabIndex = 87;
            this.lblSubsidyAccount2.Text = "Subsidy Account3";
        }
    }
}
