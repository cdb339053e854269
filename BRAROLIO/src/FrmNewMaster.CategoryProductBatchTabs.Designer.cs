using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmNewMaster : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart7()
        {
            // 
            // lueCaste
            // 
            this.lueCaste.Properties.Appearance.Options.UseFont = true;
            this.lueCaste.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCaste.Properties.NullText = "Select";
            this.lueCaste.Size = new System.Drawing.Size(263, 26);
            this.lueCaste.TabIndex = 109;
            this.lueCaste.Tag = "140006";

            // 
            // txtAge
            // 
            this.txtAge.Location = new System.Drawing.Point(154, 37);
            this.txtAge.Name = "txtAge";
            this.txtAge.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAge.Properties.Appearance.Options.UseFont = true;
            this.txtAge.Size = new System.Drawing.Size(263, 26);
            this.txtAge.TabIndex = 103;

            // 
            // lblCaste
            // 
            this.lblCaste.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaste.Appearance.Options.UseFont = true;
            this.lblCaste.Location = new System.Drawing.Point(16, 125);
            this.lblCaste.Name = "lblCaste";
            this.lblCaste.Size = new System.Drawing.Size(36, 20);
            this.lblCaste.TabIndex = 121;
            this.lblCaste.Text = "Caste";

            // 
            // lueFarmerType
            // 
            this.lueFarmerType.Location = new System.Drawing.Point(154, 93);
            this.lueFarmerType.Name = "lueFarmerType";
            this.lueFarmerType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueFarmerType.Properties.Appearance.Options.UseFont = true;
            this.lueFarmerType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFarmerType.Properties.NullText = "Select";
            this.lueFarmerType.Size = new System.Drawing.Size(263, 26);
            this.lueFarmerType.TabIndex = 107;
            this.lueFarmerType.Tag = "140005";

            // 
            // lueGender
            // 
            this.lueGender.Location = new System.Drawing.Point(154, 65);
            this.lueGender.Name = "lueGender";
            this.lueGender.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueGender.Properties.Appearance.Options.UseFont = true;
            this.lueGender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueGender.Properties.NullText = "Select";
            this.lueGender.Size = new System.Drawing.Size(263, 26);
            this.lueGender.TabIndex = 105;

            // 
            // xtpCatagoryDetails
            // 
            this.xtpCatagoryDetails.Controls.Add(this.lueCTBranch);
            this.xtpCatagoryDetails.Controls.Add(this.lblCTBranch);
            this.xtpCatagoryDetails.Controls.Add(this.gcMemberSeries);
            this.xtpCatagoryDetails.Controls.Add(this.gcCategoryDetails);
            this.xtpCatagoryDetails.Name = "xtpCatagoryDetails";
            this.xtpCatagoryDetails.Size = new System.Drawing.Size(911, 245);
            this.xtpCatagoryDetails.Text = "Details";

            // 
            // lueCTBranch
            // 
            this.lueCTBranch.Location = new System.Drawing.Point(224, 9);
            this.lueCTBranch.Name = "lueCTBranch";
            this.lueCTBranch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueCTBranch.Properties.Appearance.Options.UseFont = true;
            this.lueCTBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCTBranch.Properties.NullText = "Select";
            this.lueCTBranch.Size = new System.Drawing.Size(267, 22);
            this.lueCTBranch.TabIndex = 0;
            this.lueCTBranch.Tag = "110001";
            this.lueCTBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueType2_KeyDown);

            // 
            // lblCTBranch
            // 
            this.lblCTBranch.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCTBranch.Appearance.Options.UseFont = true;
            this.lblCTBranch.Location = new System.Drawing.Point(170, 12);
            this.lblCTBranch.Name = "lblCTBranch";
            this.lblCTBranch.Size = new System.Drawing.Size(47, 16);
            this.lblCTBranch.TabIndex = 140;
            this.lblCTBranch.Text = "Branch*";

            // 
            // gcMemberSeries
            // 
            this.gcMemberSeries.Controls.Add(this.lblMWEF);
            this.gcMemberSeries.Controls.Add(this.deMWEF);
            this.gcMemberSeries.Controls.Add(this.txtMNo);
            this.gcMemberSeries.Controls.Add(this.lblMNo);
            this.gcMemberSeries.Controls.Add(this.txtSeries);
            this.gcMemberSeries.Controls.Add(this.lblMSeries);
            this.gcMemberSeries.Location = new System.Drawing.Point(398, 40);
            this.gcMemberSeries.Name = "gcMemberSeries";
            this.gcMemberSeries.Size = new System.Drawing.Size(336, 265);
            this.gcMemberSeries.TabIndex = 2;
            this.gcMemberSeries.Text = "MEMBER SERIES";

            // 
            // lblMWEF
            // 
            this.lblMWEF.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMWEF.Appearance.Options.UseFont = true;
            this.lblMWEF.Location = new System.Drawing.Point(21, 76);
            this.lblMWEF.Name = "lblMWEF";
            this.lblMWEF.Size = new System.Drawing.Size(26, 16);
            this.lblMWEF.TabIndex = 155;
            this.lblMWEF.Text = "WEF";

            // 
            // deMWEF
            // 
            this.deMWEF.EditValue = null;
            this.deMWEF.Location = new System.Drawing.Point(101, 72);
            this.deMWEF.Name = "deMWEF";
            this.deMWEF.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deMWEF.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deMWEF.Properties.Appearance.Options.UseFont = true;
            this.deMWEF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deMWEF.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deMWEF.Size = new System.Drawing.Size(223, 22);
            this.deMWEF.TabIndex = 2;

            // 
            // txtMNo
            // 
            this.txtMNo.Location = new System.Drawing.Point(101, 48);
            this.txtMNo.Name = "txtMNo";
            this.txtMNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMNo.Properties.Appearance.Options.UseFont = true;
            this.txtMNo.Size = new System.Drawing.Size(222, 22);
            this.txtMNo.TabIndex = 1;
            this.txtMNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVNumber_KeyPress);

            // 
            // lblMNo
            // 
            this.lblMNo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMNo.Appearance.Options.UseFont = true;
            this.lblMNo.Location = new System.Drawing.Point(21, 52);
            this.lblMNo.Name = "lblMNo";
            this.lblMNo.Size = new System.Drawing.Size(23, 16);
            this.lblMNo.TabIndex = 143;
            this.lblMNo.Text = "No*";

            // 
            // txtSeries
            // 
            this.txtSeries.Location = new System.Drawing.Point(101, 24);
            this.txtSeries.Name = "txtSeries";
            this.txtSeries.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSeries.Properties.Appearance.Options.UseFont = true;
            this.txtSeries.Size = new System.Drawing.Size(222, 22);
            this.txtSeries.TabIndex = 0;

            // 
            // lblMSeries
            // 
            this.lblMSeries.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMSeries.Appearance.Options.UseFont = true;
            this.lblMSeries.Location = new System.Drawing.Point(21, 28);
            this.lblMSeries.Name = "lblMSeries";
            this.lblMSeries.Size = new System.Drawing.Size(44, 16);
            this.lblMSeries.TabIndex = 141;
            this.lblMSeries.Text = "Series*";

            // 
            // gcCategoryDetails
            // 
            this.gcCategoryDetails.Controls.Add(this.lueDividendAccount);
            this.gcCategoryDetails.Controls.Add(this.lblDividendAccount);
            this.gcCategoryDetails.Controls.Add(this.lblCTWEF);
            this.gcCategoryDetails.Controls.Add(this.deCTWEF);
            this.gcCategoryDetails.Controls.Add(this.lueAccount2);
            this.gcCategoryDetails.Controls.Add(this.lueEntranceAccount);
            this.gcCategoryDetails.Controls.Add(this.txtEntranceAmount);
            this.gcCategoryDetails.Controls.Add(this.txtCTAmount2);
            this.gcCategoryDetails.Controls.Add(this.lblEntranceAccount);
            this.gcCategoryDetails.Controls.Add(this.lblEntranceAmount);
            this.gcCategoryDetails.Controls.Add(this.lblAccount2);
            this.gcCategoryDetails.Controls.Add(this.lueShareAccount);
            this.gcCategoryDetails.Controls.Add(this.lueAccount1);
            this.gcCategoryDetails.Controls.Add(this.lblCTAmount2);
            this.gcCategoryDetails.Controls.Add(this.txtShareAmount);
            this.gcCategoryDetails.Controls.Add(this.lblCTAmount1);
            this.gcCategoryDetails.Controls.Add(this.lblShareAccount);
            this.gcCategoryDetails.Controls.Add(this.lblAccount1);
            this.gcCategoryDetails.Controls.Add(this.lblShareAmount);
            this.gcCategoryDetails.Controls.Add(this.txtCTAmount1);
            this.gcCategoryDetails.Location = new System.Drawing.Point(6, 39);
            this.gcCategoryDetails.Name = "gcCategoryDetails";
            this.gcCategoryDetails.Size = new System.Drawing.Size(386, 266);
            this.gcCategoryDetails.TabIndex = 1;
            this.gcCategoryDetails.Text = "CATEGORY DETAILS";

            //
            // lueDividendAccount
            //
            this.lueDividendAccount.Location = new System.Drawing.Point(129, 118);
            this.lueDividendAccount.Name = "lueDividendAccount";
            this.lueDividendAccount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueDividendAccount.Properties.Appearance.Options.UseFont = true;
            this.lueDividendAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDividendAccount.Properties.NullText = "Select";
            this.lueDividendAccount.Size = new System.Drawing.Size(222, 22);
            this.lueDividendAccount.TabIndex = 4;
            this.lueDividendAccount.Tag = "100001";
            this.lueDividendAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.luePostAccount1_KeyDown);

            //
            // lblDividendAccount
            //
            this.lblDividendAccount.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDividendAccount.Appearance.Options.UseFont = true;
            this.lblDividendAccount.Location = new System.Drawing.Point(16, 122);
            this.lblDividendAccount.Name = "lblDividendAccount";
            this.lblDividendAccount.Size = new System.Drawing.Size(97, 16);
            this.lblDividendAccount.TabIndex = 155;
            this.lblDividendAccount.Text = "Dividend Account";

            // 
            // lblCTWEF
            // 
            this.lblCTWEF.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCTWEF.Appearance.Options.UseFont = true;
            this.lblCTWEF.Location = new System.Drawing.Point(15, 147);
            this.lblCTWEF.Name = "lblCTWEF";
            this.lblCTWEF.Size = new System.Drawing.Size(26, 16);
            this.lblCTWEF.TabIndex = 153;
            this.lblCTWEF.Text = "WEF";

            // 
            // deCTWEF
            // 
            this.deCTWEF.EditValue = null;
            this.deCTWEF.Location = new System.Drawing.Point(128, 142);
            this.deCTWEF.Name = "deCTWEF";
            this.deCTWEF.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deCTWEF.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deCTWEF.Properties.Appearance.Options.UseFont = true;
            this.deCTWEF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deCTWEF.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deCTWEF.Size = new System.Drawing.Size(223, 22);
            this.deCTWEF.TabIndex = 5;

            // 
            // lueAccount2
            // 
            this.lueAccount2.Location = new System.Drawing.Point(129, 213);
            this.lueAccount2.Name = "lueAccount2";
            this.lueAccount2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueAccount2.Properties.Appearance.Options.UseFont = true;
            this.lueAccount2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAccount2.Properties.NullText = "Select";
            this.lueAccount2.Size = new System.Drawing.Size(222, 22);
            this.lueAccount2.TabIndex = 8;
            this.lueAccount2.Tag = "100001";
            this.lueAccount2.Visible = false;
            this.lueAccount2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.luePostAccount1_KeyDown);

            // 
            // lueEntranceAccount
            // 
            this.lueEntranceAccount.Location = new System.Drawing.Point(129, 70);
            this.lueEntranceAccount.Name = "lueEntranceAccount";
            this.lueEntranceAccount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueEntranceAccount.Properties.Appearance.Options.UseFont = true;
            this.lueEntranceAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEntranceAccount.Properties.NullText = "Select";
            this.lueEntranceAccount.Size = new System.Drawing.Size(222, 22);
            this.lueEntranceAccount.TabIndex = 2;
            this.lueEntranceAccount.Tag = "100001";
            this.lueEntranceAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.luePostAccount1_KeyDown);

            // 
            // txtEntranceAmount
            // 
            this.txtEntranceAmount.Location = new System.Drawing.Point(129, 94);
            this.txtEntranceAmount.Name = "txtEntranceAmount";
            this.txtEntranceAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEntranceAmount.Properties.Appearance.Options.UseFont = true;
            this.txtEntranceAmount.Size = new System.Drawing.Size(222, 22);
            this.txtEntranceAmount.TabIndex = 3;

            // 
            // txtCTAmount2
            // 
            this.txtCTAmount2.Location = new System.Drawing.Point(129, 237);
            this.txtCTAmount2.Name = "txtCTAmount2";
            this.txtCTAmount2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCTAmount2.Properties.Appearance.Options.UseFont = true;
            this.txtCTAmount2.Size = new System.Drawing.Size(222, 22);
            this.txtCTAmount2.TabIndex = 9;
            this.txtCTAmount2.Visible = false;

            // 
            // lblEntranceAccount
            // 
            this.lblEntranceAccount.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEntranceAccount.Appearance.Options.UseFont = true;
            this.lblEntranceAccount.Location = new System.Drawing.Point(16, 76);
            this.lblEntranceAccount.Name = "lblEntranceAccount";
            this.lblEntranceAccount.Size = new System.Drawing.Size(107, 16);
            this.lblEntranceAccount.TabIndex = 142;
            this.lblEntranceAccount.Text = "Entrance Account*";

            // 
            // lblEntranceAmount
            // 
            this.lblEntranceAmount.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEntranceAmount.Appearance.Options.UseFont = true;
            this.lblEntranceAmount.Location = new System.Drawing.Point(16, 99);
            this.lblEntranceAmount.Name = "lblEntranceAmount";
            this.lblEntranceAmount.Size = new System.Drawing.Size(98, 16);
            this.lblEntranceAmount.TabIndex = 143;
            this.lblEntranceAmount.Text = "Entrance Amount";

            // 
            // lblAccount2
            // 
            this.lblAccount2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccount2.Appearance.Options.UseFont = true;
            this.lblAccount2.Location = new System.Drawing.Point(16, 219);
            this.lblAccount2.Name = "lblAccount2";
            this.lblAccount2.Size = new System.Drawing.Size(52, 16);
            this.lblAccount2.TabIndex = 150;
            this.lblAccount2.Text = "Account2";
            this.lblAccount2.Visible = false;

            // 
            // lueShareAccount
            // 
            this.lueShareAccount.Location = new System.Drawing.Point(129, 22);
            this.lueShareAccount.Name = "lueShareAccount";
            this.lueShareAccount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueShareAccount.Properties.Appearance.Options.UseFont = true;
            this.lueShareAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueShareAccount.Properties.NullText = "Select";
            this.lueShareAccount.Size = new System.Drawing.Size(222, 22);
            this.lueShareAccount.TabIndex = 0;
            this.lueShareAccount.Tag = "100001";
            this.lueShareAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.luePostAccount1_KeyDown);

            // 
            // lueAccount1
            // 
            this.lueAccount1.Location = new System.Drawing.Point(129, 167);
            this.lueAccount1.Name = "lueAccount1";
            this.lueAccount1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueAccount1.Properties.Appearance.Options.UseFont = true;
            this.lueAccount1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAccount1.Properties.NullText = "Select";
            this.lueAccount1.Size = new System.Drawing.Size(222, 22);
            this.lueAccount1.TabIndex = 6;
            this.lueAccount1.Tag = "100001";
            this.lueAccount1.Visible = false;
            this.lueAccount1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.luePostAccount1_KeyDown);

            // 
            // lblCTAmount2
            // 
            this.lblCTAmount2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCTAmount2.Appearance.Options.UseFont = true;
            this.lblCTAmount2.Location = new System.Drawing.Point(16, 244);
            this.lblCTAmount2.Name = "lblCTAmount2";
            this.lblCTAmount2.Size = new System.Drawing.Size(24, 16);
            this.lblCTAmount2.TabIndex = 151;
            this.lblCTAmount2.Text = "GST";
            this.lblCTAmount2.Visible = false;

            // 
            // txtShareAmount
            // 
            this.txtShareAmount.Location = new System.Drawing.Point(129, 46);
            this.txtShareAmount.Name = "txtShareAmount";
            this.txtShareAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtShareAmount.Properties.Appearance.Options.UseFont = true;
            this.txtShareAmount.Size = new System.Drawing.Size(222, 22);
            this.txtShareAmount.TabIndex = 1;

            // 
            // lblCTAmount1
            // 
            this.lblCTAmount1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCTAmount1.Appearance.Options.UseFont = true;
            this.lblCTAmount1.Location = new System.Drawing.Point(16, 196);
            this.lblCTAmount1.Name = "lblCTAmount1";
            this.lblCTAmount1.Size = new System.Drawing.Size(51, 16);
            this.lblCTAmount1.TabIndex = 147;
            this.lblCTAmount1.Text = "Amount1";
            this.lblCTAmount1.Visible = false;

            // 
            // lblShareAccount
            // 
            this.lblShareAccount.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShareAccount.Appearance.Options.UseFont = true;
            this.lblShareAccount.Location = new System.Drawing.Point(16, 29);
            this.lblShareAccount.Name = "lblShareAccount";
            this.lblShareAccount.Size = new System.Drawing.Size(91, 16);
            this.lblShareAccount.TabIndex = 138;
            this.lblShareAccount.Text = "Share Account*";

            // 
            // lblAccount1
            // 
            this.lblAccount1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccount1.Appearance.Options.UseFont = true;
            this.lblAccount1.Location = new System.Drawing.Point(16, 169);
            this.lblAccount1.Name = "lblAccount1";
            this.lblAccount1.Size = new System.Drawing.Size(52, 16);
            this.lblAccount1.TabIndex = 146;
            this.lblAccount1.Text = "Account1";
            this.lblAccount1.Visible = false;

            // 
            // lblShareAmount
            // 
            this.lblShareAmount.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShareAmount.Appearance.Options.UseFont = true;
            this.lblShareAmount.Location = new System.Drawing.Point(16, 53);
            this.lblShareAmount.Name = "lblShareAmount";
            this.lblShareAmount.Size = new System.Drawing.Size(82, 16);
            this.lblShareAmount.TabIndex = 139;
            this.lblShareAmount.Text = "Share Amount";

            // 
            // txtCTAmount1
            // 
            this.txtCTAmount1.Location = new System.Drawing.Point(129, 189);
            this.txtCTAmount1.Name = "txtCTAmount1";
            this.txtCTAmount1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCTAmount1.Properties.Appearance.Options.UseFont = true;
            this.txtCTAmount1.Size = new System.Drawing.Size(222, 22);
            this.txtCTAmount1.TabIndex = 7;
            this.txtCTAmount1.Visible = false;

            // tbProductDetails
            // 
            this.tbProductDetails.Controls.Add(this.txtReOrder);
            this.tbProductDetails.Controls.Add(this.txtMaximum);
            this.tbProductDetails.Controls.Add(this.txtMinimum);
            this.tbProductDetails.Controls.Add(this.lblMinimum);
            this.tbProductDetails.Controls.Add(this.lblReOrder);
            this.tbProductDetails.Controls.Add(this.lblMaximum);
            this.tbProductDetails.Name = "tbProductDetails";
            this.tbProductDetails.Size = new System.Drawing.Size(911, 245);
            this.tbProductDetails.Text = "Re Order Level";
            // 
            // txtReOrder
            // 
            this.txtReOrder.Location = new System.Drawing.Point(153, 80);
            this.txtReOrder.Name = "txtReOrder";
            this.txtReOrder.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReOrder.Properties.Appearance.Options.UseFont = true;
            this.txtReOrder.Size = new System.Drawing.Size(193, 26);
            this.txtReOrder.TabIndex = 3;
            // 
            // txtMaximum
            // 
            this.txtMaximum.Location = new System.Drawing.Point(153, 50);
            this.txtMaximum.Name = "txtMaximum";
            this.txtMaximum.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaximum.Properties.Appearance.Options.UseFont = true;
            this.txtMaximum.Size = new System.Drawing.Size(193, 26);
            this.txtMaximum.TabIndex = 2;
            // 
            // txtMinimum
            // 
            this.txtMinimum.Location = new System.Drawing.Point(153, 21);
            this.txtMinimum.Name = "txtMinimum";
            this.txtMinimum.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinimum.Properties.Appearance.Options.UseFont = true;
            this.txtMinimum.Size = new System.Drawing.Size(193, 26);
            this.txtMinimum.TabIndex = 1;
            // 
            // lblMinimum
            // 
            this.lblMinimum.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinimum.Appearance.Options.UseFont = true;
            this.lblMinimum.Location = new System.Drawing.Point(29, 21);
            this.lblMinimum.Name = "lblMinimum";
            this.lblMinimum.Size = new System.Drawing.Size(108, 20);
            this.lblMinimum.TabIndex = 0;
            this.lblMinimum.Text = "Minimum Level";
            // 
            // lblReOrder
            // 
            this.lblReOrder.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReOrder.Appearance.Options.UseFont = true;
            this.lblReOrder.Location = new System.Drawing.Point(29, 81);
            this.lblReOrder.Name = "lblReOrder";
            this.lblReOrder.Size = new System.Drawing.Size(96, 20);
            this.lblReOrder.TabIndex = 2;
            this.lblReOrder.Text = "ReOrder Level";
            // 
            // lblMaximum
            // 
            this.lblMaximum.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaximum.Appearance.Options.UseFont = true;
            this.lblMaximum.Location = new System.Drawing.Point(29, 48);
            this.lblMaximum.Name = "lblMaximum";
            this.lblMaximum.Size = new System.Drawing.Size(105, 20);
            this.lblMaximum.TabIndex = 1;
            this.lblMaximum.Text = "Maximun Level";
            // 
            // xtpBranchPostAccounts
            // 
            this.xtpBranchPostAccounts.Controls.Add(this.lblAccountsPayable);
            this.xtpBranchPostAccounts.Controls.Add(this.lueAccountsPayable);
            this.xtpBranchPostAccounts.Controls.Add(this.lblAccountsReceivable);
            this.xtpBranchPostAccounts.Controls.Add(this.lueAccountsReceivable);
            this.xtpBranchPostAccounts.Name = "xtpBranchPostAccounts";
            this.xtpBranchPostAccounts.Size = new System.Drawing.Size(911, 245);
            this.xtpBranchPostAccounts.Tag = "PostAccounts";
            this.xtpBranchPostAccounts.Text = "Post Accounts";

            // 
            // lblAccountsPayable
            // 
            this.lblAccountsPayable.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountsPayable.Appearance.Options.UseFont = true;
            this.lblAccountsPayable.Location = new System.Drawing.Point(58, 64);
            this.lblAccountsPayable.Name = "lblAccountsPayable";
            this.lblAccountsPayable.Size = new System.Drawing.Size(117, 20);
            this.lblAccountsPayable.TabIndex = 179;
            this.lblAccountsPayable.Text = "Accounts Payable";

            // 
            // lueAccountsPayable
            // 
            this.lueAccountsPayable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueAccountsPayable.Location = new System.Drawing.Point(204, 62);
            this.lueAccountsPayable.Name = "lueAccountsPayable";
            this.lueAccountsPayable.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueAccountsPayable.Properties.Appearance.Options.UseFont = true;
            this.lueAccountsPayable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAccountsPayable.Properties.NullText = "Select";
            this.lueAccountsPayable.Size = new System.Drawing.Size(273, 26);
            this.lueAccountsPayable.TabIndex = 178;
            this.lueAccountsPayable.Tag = "100001";
            this.lueAccountsPayable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueAssignType_KeyDown);

            // 
            // lblAccountsReceivable
            // 
            this.lblAccountsReceivable.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountsReceivable.Appearance.Options.UseFont = true;
            this.lblAccountsReceivable.Location = new System.Drawing.Point(58, 36);
            this.lblAccountsReceivable.Name = "lblAccountsReceivable";
            this.lblAccountsReceivable.Size = new System.Drawing.Size(136, 20);
            this.lblAccountsReceivable.TabIndex = 177;
            this.lblAccountsReceivable.Text = "Accounts Receivable";

            // 
            // lueAccountsReceivable
            // 
            this.lueAccountsReceivable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueAccountsReceivable.Location = new System.Drawing.Point(204, 34);
            this.lueAccountsReceivable.Name = "lueAccountsReceivable";
            this.lueAccountsReceivable.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueAccountsReceivable.Properties.Appearance.Options.UseFont = true;
            this.lueAccountsReceivable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAccountsReceivable.Properties.NullText = "Select";
            this.lueAccountsReceivable.Size = new System.Drawing.Size(273, 26);
            this.lueAccountsReceivable.TabIndex = 176;
            this.lueAccountsReceivable.Tag = "100001";
            this.lueAccountsReceivable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueAssignType_KeyDown);

            // 
            // xtpProductAUOM
            // 
            this.xtpProductAUOM.Controls.Add(this.GCProductUOM);
            this.xtpProductAUOM.Name = "xtpProductAUOM";
            this.xtpProductAUOM.Size = new System.Drawing.Size(911, 245);
            this.xtpProductAUOM.Text = "Product AUOM";
            
            // 
            // GCProductUOM
            // 
            this.GCProductUOM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCProductUOM.Location = new System.Drawing.Point(0, 0);
            this.GCProductUOM.MainView = this.GVProductUOM;
            this.GCProductUOM.Name = "GCProductUOM";
            this.GCProductUOM.Size = new System.Drawing.Size(911, 245);
            this.GCProductUOM.TabIndex = 1;
            this.GCProductUOM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVProductUOM});
            
            // 
            // GVProductUOM
            // 
            this.GVProductUOM.GridControl = this.GCProductUOM;
            this.GVProductUOM.Name = "GVProductUOM";
            this.GVProductUOM.OptionsView.ShowGroupPanel = false;
            
            // 
            // xtpAssignExecutives
            // 
            this.xtpAssignExecutives.Controls.Add(this.lblExecutive);
            this.xtpAssignExecutives.Controls.Add(this.lueAssignExecutive);
            this.xtpAssignExecutives.Name = "xtpAssignExecutives";
            this.xtpAssignExecutives.Size = new System.Drawing.Size(911, 245);
            this.xtpAssignExecutives.Text = "Assign Executives";

            // 
            // lblExecutive
            // 
            this.lblExecutive.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExecutive.Appearance.Options.UseFont = true;
            this.lblExecutive.Location = new System.Drawing.Point(41, 27);
            this.lblExecutive.Name = "lblExecutive";
            this.lblExecutive.Size = new System.Drawing.Size(64, 20);
            this.lblExecutive.TabIndex = 179;
            this.lblExecutive.Text = "Executive";

            // 
            // lueAssignExecutive
            // 
            this.lueAssignExecutive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueAssignExecutive.Location = new System.Drawing.Point(117, 25);
            this.lueAssignExecutive.Name = "lueAssignExecutive";
            this.lueAssignExecutive.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueAssignExecutive.Properties.Appearance.Options.UseFont = true;
            this.lueAssignExecutive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAssignExecutive.Properties.NullText = "Select";
            this.lueAssignExecutive.Size = new System.Drawing.Size(304, 26);
            this.lueAssignExecutive.TabIndex = 178;
            this.lueAssignExecutive.Tag = "110003";
            this.lueAssignExecutive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueIntRate_KeyDown);

            // 
            // xtpBatchDetails
            // 
            this.xtpBatchDetails.Controls.Add(this.lblManufacturerDate);
            this.xtpBatchDetails.Controls.Add(this.deManufacturerDate);
            this.xtpBatchDetails.Controls.Add(this.lblExpiryDate);
            this.xtpBatchDetails.Controls.Add(this.deExpiryDate);
            this.xtpBatchDetails.Controls.Add(this.lblManufacturer);
            this.xtpBatchDetails.Controls.Add(this.lueManufacturer);
            this.xtpBatchDetails.Name = "xtpBatchDetails";
            this.xtpBatchDetails.Size = new System.Drawing.Size(911, 245);
            this.xtpBatchDetails.Tag = "Batch Details";
            this.xtpBatchDetails.Text = "Batch Details";

            // 
            // lblManufacturerDate
            // 
            this.lblManufacturerDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblManufacturerDate.Appearance.Options.UseFont = true;
            this.lblManufacturerDate.Location = new System.Drawing.Point(40, 60);
            this.lblManufacturerDate.Name = "lblManufacturerDate";
            this.lblManufacturerDate.Size = new System.Drawing.Size(135, 20);
            this.lblManufacturerDate.TabIndex = 188;
            this.lblManufacturerDate.Text = "Manufacturing Date";

            // 
            // deManufacturerDate
            // 
            this.deManufacturerDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deManufacturerDate.EditValue = null;
            this.deManufacturerDate.EnterMoveNextControl = true;
            this.deManufacturerDate.Location = new System.Drawing.Point(187, 58);
            this.deManufacturerDate.Name = "deManufacturerDate";
            this.deManufacturerDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deManufacturerDate.Properties.Appearance.Options.UseFont = true;
            this.deManufacturerDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deManufacturerDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deManufacturerDate.Size = new System.Drawing.Size(266, 26);
            this.deManufacturerDate.TabIndex = 184;

            // 
            // lblExpiryDate
            // 
            this.lblExpiryDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblExpiryDate.Appearance.Options.UseFont = true;
            this.lblExpiryDate.Location = new System.Drawing.Point(40, 89);
            this.lblExpiryDate.Name = "lblExpiryDate";
            this.lblExpiryDate.Size = new System.Drawing.Size(79, 20);
            this.lblExpiryDate.TabIndex = 187;
            this.lblExpiryDate.Text = "Expiry Date";

            // 
            // deExpiryDate
            // 
            this.deExpiryDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deExpiryDate.EditValue = null;
            this.deExpiryDate.EnterMoveNextControl = true;
            this.deExpiryDate.Location = new System.Drawing.Point(187, 87);
            this.deExpiryDate.Name = "deExpiryDate";
            this.deExpiryDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deExpiryDate.Properties.Appearance.Options.UseFont = true;
            this.deExpiryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deExpiryDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deExpiryDate.Size = new System.Drawing.Size(266, 26);
            this.deExpiryDate.TabIndex = 185;

            // 
            // lblManufacturer
            // 
            this.lblManufacturer.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblManufacturer.Appearance.Options.UseFont = true;
            this.lblManufacturer.Location = new System.Drawing.Point(40, 31);
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Size = new System.Drawing.Size(92, 20);
            this.lblManufacturer.TabIndex = 186;
            this.lblManufacturer.Text = "Manufacturer";

            // 
            // lueManufacturer
            // 
            this.lueManufacturer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueManufacturer.Location = new System.Drawing.Point(187, 29);
            this.lueManufacturer.Name = "lueManufacturer";
            this.lueManufacturer.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueManufacturer.Properties.Appearance.Options.UseFont = true;
            this.lueManufacturer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueManufacturer.Properties.NullText = "Select";
            this.lueManufacturer.Size = new System.Drawing.Size(266, 26);
            this.lueManufacturer.TabIndex = 183;
            this.lueManufacturer.Tag = "110012";

            // tpCustomerWisePrices
            // 
            this.tpCustomerWisePrices.Controls.Add(this.GCAdditionalAccounts);
            this.tpCustomerWisePrices.Name = "tpCustomerWisePrices";
            this.tpCustomerWisePrices.Size = new System.Drawing.Size(911, 245);
            this.tpCustomerWisePrices.Text = "Customer Wise Prices";
            
            // 
            // GCAdditionalAccounts
            // 
            this.GCAdditionalAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCAdditionalAccounts.Location = new System.Drawing.Point(0, 0);
            this.GCAdditionalAccounts.MainView = this.GVAdditionalAccounts;
            this.GCAdditionalAccounts.Name = "GCAdditionalAccounts";
            this.GCAdditionalAccounts.Size = new System.Drawing.Size(911, 245);
            this.GCAdditionalAccounts.TabIndex = 0;
            this.GCAdditionalAccounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVAdditionalAccounts});
            
            // 
            // GVAdditionalAccounts
            // 
            this.GVAdditionalAccounts.GridControl = this.GCAdditionalAccounts;
            this.GVAdditionalAccounts.Name = "GVAdditionalAccounts";

            // 
            // xtpDirectorGeneral
            // 
            this.xtpDirectorGeneral.Controls.Add(this.lblDirectorReliveDate);
            this.xtpDirectorGeneral.Controls.Add(this.lblDirectorJoinDate);
            this.xtpDirectorGeneral.Controls.Add(this.deDirectorReliveDate);
            this.xtpDirectorGeneral.Controls.Add(this.deDirectorJoinDate);
            this.xtpDirectorGeneral.Controls.Add(this.lblDirectorDesignation);
            this.xtpDirectorGeneral.Controls.Add(this.lueDirectorDesignation);
            this.xtpDirectorGeneral.Controls.Add(this.lblDirectorType);
            this.xtpDirectorGeneral.Controls.Add(this.lueDirectorType);
            this.xtpDirectorGeneral.Controls.Add(this.txtlDirectorDescription);
            this.xtpDirectorGeneral.Controls.Add(this.txtDirectorMemberNo);
            this.xtpDirectorGeneral.Controls.Add(this.txtlDirectorShortName);
            this.xtpDirectorGeneral.Controls.Add(this.lblDirectorMemberNo);
        }
    }
}
