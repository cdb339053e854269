namespace BRAROLIO
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using DevExpress.XtraTreeList;
    using System;
    using System.Collections.Generic;
    using System.Resources;
    using System.Windows.Forms;

    public partial class FrmMaster : XtraForm
    {
        private void InitializeComponentPart8()
        {
            lblAmount1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblAmount1.Appearance.Options.UseFont = true;
            lblAmount1.Location = new System.Drawing.Point(67, 52);
            lblAmount1.Name = "lblAmount1";
            lblAmount1.Size = new System.Drawing.Size(55, 16);
            lblAmount1.TabIndex = 94;
            lblAmount1.Text = "Amount 1";
            tpRegistrationinf.Controls.Add(this.lblRegistrationType);
            tpRegistrationinf.Controls.Add(this.lueRegistrationType);
            tpRegistrationinf.Controls.Add(this.txtexplosivelicense);
            tpRegistrationinf.Controls.Add(this.txtcrolicense);
            tpRegistrationinf.Controls.Add(this.txtmunicipallicense);
            tpRegistrationinf.Controls.Add(this.txttradelicenseno);
            tpRegistrationinf.Controls.Add(this.labelControl16);
            tpRegistrationinf.Controls.Add(this.labelControl15);
            tpRegistrationinf.Controls.Add(this.labelControl14);
            tpRegistrationinf.Controls.Add(this.lblTrade);
            tpRegistrationinf.Controls.Add(this.txtadharNo);
            tpRegistrationinf.Controls.Add(this.lblaadhar);
            tpRegistrationinf.Controls.Add(this.txteditother3);
            tpRegistrationinf.Controls.Add(this.txteditother2);
            tpRegistrationinf.Controls.Add(this.txteditother1);
            tpRegistrationinf.Controls.Add(this.txtGstNo);
            tpRegistrationinf.Controls.Add(this.labelControl1);
            tpRegistrationinf.Controls.Add(this.labelControl5);
            tpRegistrationinf.Controls.Add(this.labelControl6);
            tpRegistrationinf.Controls.Add(this.labelControl7);
            tpRegistrationinf.Controls.Add(this.labelControl8);
            tpRegistrationinf.Controls.Add(this.labelControl10);
            tpRegistrationinf.Controls.Add(this.labelControl11);
            tpRegistrationinf.Controls.Add(this.lblpannumber);
            tpRegistrationinf.Controls.Add(this.labelControl13);
            tpRegistrationinf.Controls.Add(this.txtTanNo);
            tpRegistrationinf.Controls.Add(this.txteditother5);
            tpRegistrationinf.Controls.Add(this.txteditother4);
            tpRegistrationinf.Controls.Add(this.txtpancardnumber);
            tpRegistrationinf.Controls.Add(this.lueGstStateCode);
            tpRegistrationinf.Name = "tpRegistrationinf";
            tpRegistrationinf.Size = new System.Drawing.Size(829, 652);
            tpRegistrationinf.Tag = "Registration Info";
            tpRegistrationinf.Text = "Registration Info";
            //
            // lblRegistrationType
            //
            lblRegistrationType.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblRegistrationType.Appearance.Options.UseFont = true;
            lblRegistrationType.Enabled = false;
            lblRegistrationType.Location = new System.Drawing.Point(41, 14);
            lblRegistrationType.Name = "lblRegistrationType";
            lblRegistrationType.Size = new System.Drawing.Size(100, 16);
            lblRegistrationType.TabIndex = 171;
            lblRegistrationType.Text = "Registration Type";
            lblRegistrationType.Visible = false;
            //
            // lueRegistrationType
            //
            lueRegistrationType.Cursor = System.Windows.Forms.Cursors.Hand;
            lueRegistrationType.Enabled = false;
            lueRegistrationType.Location = new System.Drawing.Point(171, 11);
            lueRegistrationType.Name = "lueRegistrationType";
            lueRegistrationType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lueRegistrationType.Properties.Appearance.Options.UseFont = true;
            lueRegistrationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.
                    EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            lueRegistrationType.Properties.NullText = "Select";
            lueRegistrationType.Size = new System.Drawing.Size(273, 22);
            lueRegistrationType.TabIndex = 0;
            lueRegistrationType.Visible = false;
            lueRegistrationType.Leave += new System.EventHandler(lueRegistrationType_Leave);
            //
            // txtexplosivelicense
            //
            txtexplosivelicense.Location = new System.Drawing.Point(171, 210);
            txtexplosivelicense.Name = "txtexplosivelicense";
            txtexplosivelicense.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtexplosivelicense.Properties.Appearance.Options.UseFont = true;
            txtexplosivelicense.Size = new System.Drawing.Size(273, 22);
            txtexplosivelicense.TabIndex = 8;
            //
            // txtcrolicense
            //
            txtcrolicense.Location = new System.Drawing.Point(171, 185);
            txtcrolicense.Name = "txtcrolicense";
            txtcrolicense.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtcrolicense.Properties.Appearance.Options.UseFont = true;
            txtcrolicense.Size = new System.Drawing.Size(273, 22);
            txtcrolicense.TabIndex = 7;
            //
            // txtmunicipallicense
            //
            txtmunicipallicense.Location = new System.Drawing.Point(171, 160);
            txtmunicipallicense.Name = "txtmunicipallicense";
            txtmunicipallicense.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtmunicipallicense.Properties.Appearance.Options.UseFont = true;
            txtmunicipallicense.Size = new System.Drawing.Size(273, 22);
            txtmunicipallicense.TabIndex = 6;
            //
            // txttradelicenseno
            //
            txttradelicenseno.Location = new System.Drawing.Point(171, 135);
            txttradelicenseno.Name = "txttradelicenseno";
            txttradelicenseno.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txttradelicenseno.Properties.Appearance.Options.UseFont = true;
            txttradelicenseno.Size = new System.Drawing.Size(273, 22);
            txttradelicenseno.TabIndex = 5;
            //
            // labelControl16
            //
            labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl16.Appearance.Options.UseFont = true;
            labelControl16.Location = new System.Drawing.Point(41, 212);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new System.Drawing.Size(117, 16);
            labelControl16.TabIndex = 169;
            labelControl16.Text = "Explosive License No";
            //
            // labelControl15
            //
            labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl15.Appearance.Options.UseFont = true;
            labelControl15.Location = new System.Drawing.Point(41, 188);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new System.Drawing.Size(90, 16);
            labelControl15.TabIndex = 168;
            labelControl15.Text = "CRO License No";
            //
            // labelControl14
            //
            labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl14.Appearance.Options.UseFont = true;
            labelControl14.Location = new System.Drawing.Point(41, 163);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new System.Drawing.Size(118, 16);
            labelControl14.TabIndex = 167;
            labelControl14.Text = "Municipal License No";
            //
            // lblTrade
            //
            lblTrade.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTrade.Appearance.Options.UseFont = true;
            lblTrade.Location = new System.Drawing.Point(41, 139);
            lblTrade.Name = "lblTrade";
            lblTrade.Size = new System.Drawing.Size(99, 16);
            lblTrade.TabIndex = 166;
            lblTrade.Text = "Trade License No";
            //
            // txtadharNo
            //
            txtadharNo.Location = new System.Drawing.Point(171, 111);
            txtadharNo.Name = "txtadharNo";
            txtadharNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtadharNo.Properties.Appearance.Options.UseFont = true;
            txtadharNo.Size = new System.Drawing.Size(273, 22);
            txtadharNo.TabIndex = 4;
            //
            // lblaadhar
            //
            lblaadhar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblaadhar.Appearance.Options.UseFont = true;
            lblaadhar.Location = new System.Drawing.Point(41, 114);
            lblaadhar.Name = "lblaadhar";
            lblaadhar.Size = new System.Drawing.Size(59, 16);
            lblaadhar.TabIndex = 164;
            lblaadhar.Text = "Aadhar no";
            //
            // txteditother3
            //
            txteditother3.Location = new System.Drawing.Point(171, 308);
            txteditother3.Name = "txteditother3";
            txteditother3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txteditother3.Properties.Appearance.Options.UseFont = true;
            txteditother3.Size = new System.Drawing.Size(273, 22);
            txteditother3.TabIndex = 12;
            //
            // txteditother2
            //
            txteditother2.Location = new System.Drawing.Point(171, 283);
            txteditother2.Name = "txteditother2";
            txteditother2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txteditother2.Properties.Appearance.Options.UseFont = true;
            txteditother2.Size = new System.Drawing.Size(273, 22);
            txteditother2.TabIndex = 11;
            //
            // txteditother1
            //
            txteditother1.Location = new System.Drawing.Point(171, 259);
            txteditother1.Name = "txteditother1";
            txteditother1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txteditother1.Properties.Appearance.Options.UseFont = true;
            txteditother1.Size = new System.Drawing.Size(273, 22);
            txteditother1.TabIndex = 10;
            //
            // txtGstNo
            //
            txtGstNo.Location = new System.Drawing.Point(171, 62);
            txtGstNo.Name = "txtGstNo";
            txtGstNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtGstNo.Properties.Appearance.Options.UseFont = true;
            txtGstNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtGstNo.Size = new System.Drawing.Size(273, 22);
            txtGstNo.TabIndex = 2;
            //
            // labelControl1
            //
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(41, 337);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(43, 16);
            labelControl1.TabIndex = 159;
            labelControl1.Text = "Other 4";
            labelControl1.Visible = false;
            //
            // labelControl5
            //
            labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl5.Appearance.Options.UseFont = true;
            labelControl5.Location = new System.Drawing.Point(41, 313);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(43, 16);
            labelControl5.TabIndex = 158;
            labelControl5.Text = "Other 3";
            //
            // labelControl6
            //
            labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl6.Appearance.Options.UseFont = true;
            labelControl6.Location = new System.Drawing.Point(41, 284);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(43, 16);
            labelControl6.TabIndex = 157;
            labelControl6.Text = "Other 2";
            //
            // labelControl7
            //
            labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl7.Appearance.Options.UseFont = true;
            labelControl7.Location = new System.Drawing.Point(41, 361);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(43, 16);
            labelControl7.TabIndex = 155;
            labelControl7.Text = "Other 5";
            labelControl7.Visible = false;
            //
            // labelControl8
            //
            labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl8.Appearance.Options.UseFont = true;
            labelControl8.Location = new System.Drawing.Point(41, 237);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(43, 16);
            labelControl8.TabIndex = 151;
            labelControl8.Text = "TAN No";
            //
            // labelControl10
            //
            labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl10.Appearance.Options.UseFont = true;
            labelControl10.Location = new System.Drawing.Point(41, 87);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(62, 16);
            labelControl10.TabIndex = 152;
            labelControl10.Text = "GST State ";
            //
            // labelControl11
            //
            labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl11.Appearance.Options.UseFont = true;
            labelControl11.Location = new System.Drawing.Point(41, 64);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(43, 16);
            labelControl11.TabIndex = 153;
            labelControl11.Text = "GST No";
            //
            // lblpannumber
            //
            lblpannumber.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblpannumber.Appearance.Options.UseFont = true;
            lblpannumber.Location = new System.Drawing.Point(41, 38);
            lblpannumber.Name = "lblpannumber";
            lblpannumber.Size = new System.Drawing.Size(42, 16);
            lblpannumber.TabIndex = 150;
            lblpannumber.Text = "PAN No";
            //
            // labelControl13
            //
            labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl13.Appearance.Options.UseFont = true;
            labelControl13.Location = new System.Drawing.Point(41, 258);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(43, 16);
            labelControl13.TabIndex = 154;
            labelControl13.Text = "Other 1";
            //
            // txtTanNo
            //
            txtTanNo.Location = new System.Drawing.Point(171, 234);
            txtTanNo.Name = "txtTanNo";
            txtTanNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtTanNo.Properties.Appearance.Options.UseFont = true;
            txtTanNo.Size = new System.Drawing.Size(273, 22);
            txtTanNo.TabIndex = 9;
            //
            // txteditother5
            //
            txteditother5.Location = new System.Drawing.Point(171, 356);
            txteditother5.Name = "txteditother5";
            txteditother5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txteditother5.Properties.Appearance.Options.UseFont = true;
            txteditother5.Size = new System.Drawing.Size(273, 22);
            txteditother5.TabIndex = 14;
            txteditother5.Visible = false;
            //
            // txteditother4
            //
            txteditother4.Location = new System.Drawing.Point(171, 332);
            txteditother4.Name = "txteditother4";
            txteditother4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txteditother4.Properties.Appearance.Options.UseFont = true;
            txteditother4.Size = new System.Drawing.Size(273, 22);
            txteditother4.TabIndex = 13;
            txteditother4.Visible = false;
            //
            // txtpancardnumber
            //
            txtpancardnumber.Location = new System.Drawing.Point(171, 37);
            txtpancardnumber.Name = "txtpancardnumber";
            txtpancardnumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtpancardnumber.Properties.Appearance.Options.UseFont = true;
            txtpancardnumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtpancardnumber.Size = new System.Drawing.Size(273, 22);
            txtpancardnumber.TabIndex = 1;
            //
            // lueGstStateCode
            //
            lueGstStateCode.Location = new System.Drawing.Point(171, 86);
            lueGstStateCode.Name = "lueGstStateCode";
            lueGstStateCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lueGstStateCode.Properties.Appearance.Options.UseFont = true;
            lueGstStateCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.
                    EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            lueGstStateCode.Properties.NullText = "Select";
            lueGstStateCode.Size = new System.Drawing.Size(273, 22);
            lueGstStateCode.TabIndex = 3;
            lueGstStateCode.Tag = "110008";
            lueGstStateCode.KeyDown += new System.Windows.Forms.KeyEventHandler(lueGstStateCode_KeyDown);
            tbLimit.Controls.Add(this.txtlimitother2);
            tbLimit.Controls.Add(this.txtlimitother1);
            tbLimit.Controls.Add(this.txtcredPeriod);
            tbLimit.Controls.Add(this.txtcredLimit);
            tbLimit.Controls.Add(this.labelControl20);
            tbLimit.Controls.Add(this.labelControl21);
            tbLimit.Controls.Add(this.lblCreditPeriod);
            tbLimit.Controls.Add(this.labelControl12);
            tbLimit.Name = "tbLimit";
            tbLimit.Size = new System.Drawing.Size(829, 652);
            tbLimit.Tag = "Limit";
            tbLimit.Text = "Limit";
            //
            // txtlimitother2
            //
            txtlimitother2.EditValue = "0.00";
            txtlimitother2.Location = new System.Drawing.Point(153, 112);
            txtlimitother2.Name = "txtlimitother2";
            txtlimitother2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtlimitother2.Properties.Appearance.Options.UseFont = true;
            txtlimitother2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtlimitother2.Size = new System.Drawing.Size(273, 22);
            txtlimitother2.TabIndex = 4;
            //
            // txtlimitother1
            //
            txtlimitother1.EditValue = "0.00";
            txtlimitother1.Location = new System.Drawing.Point(153, 88);
            txtlimitother1.Name = "txtlimitother1";
            txtlimitother1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtlimitother1.Properties.Appearance.Options.UseFont = true;
            txtlimitother1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtlimitother1.Size = new System.Drawing.Size(273, 22);
            txtlimitother1.TabIndex = 3;
            //
            // txtcredPeriod
            //
            txtcredPeriod.EditValue = "0.00";
            txtcredPeriod.Location = new System.Drawing.Point(153, 64);
            txtcredPeriod.Name = "txtcredPeriod";
            txtcredPeriod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtcredPeriod.Properties.Appearance.Options.UseFont = true;
            txtcredPeriod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtcredPeriod.Size = new System.Drawing.Size(273, 22);
            txtcredPeriod.TabIndex = 2;
            //
            // txtcredLimit
            //
            txtcredLimit.EditValue = "0.00";
            txtcredLimit.Location = new System.Drawing.Point(153, 40);
            txtcredLimit.Name = "txtcredLimit";
            txtcredLimit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtcredLimit.Properties.Appearance.Options.UseFont = true;
            txtcredLimit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtcredLimit.Size = new System.Drawing.Size(273, 22);
            txtcredLimit.TabIndex = 1;
            //
            // labelControl20
            //
            labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl20.Appearance.Options.UseFont = true;
            labelControl20.Location = new System.Drawing.Point(48, 120);
            labelControl20.Name = "labelControl20";
            labelControl20.Size = new System.Drawing.Size(43, 16);
            labelControl20.TabIndex = 164;
            labelControl20.Text = "Other 2";
            //
            // labelControl21
            //
            labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl21.Appearance.Options.UseFont = true;
            labelControl21.Location = new System.Drawing.Point(48, 94);
            labelControl21.Name = "labelControl21";
            labelControl21.Size = new System.Drawing.Size(43, 16);
            labelControl21.TabIndex = 163;
            labelControl21.Text = "Other 1";
            //
            // lblCreditPeriod
            //
            lblCreditPeriod.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCreditPeriod.Appearance.Options.UseFont = true;
            lblCreditPeriod.Location = new System.Drawing.Point(48, 70);
            lblCreditPeriod.Name = "lblCreditPeriod";
            lblCreditPeriod.Size = new System.Drawing.Size(74, 16);
            lblCreditPeriod.TabIndex = 103;
            lblCreditPeriod.Text = "Credit Period";
            //
            // labelControl12
            //
            labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl12.Appearance.Options.UseFont = true;
            labelControl12.Location = new System.Drawing.Point(48, 46);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(65, 16);
            labelControl12.TabIndex = 102;
            labelControl12.Text = "Credit Limit";
            labelControl12.Click += new System.EventHandler(labelControl12_Click);
            //
            // tbBankAccountDet
            //
            tbBankAccountDet.Controls.Add(this.GridBankDetails);
            tbBankAccountDet.Name = "tbBankAccountDet";
            tbBankAccountDet.Size = new System.Drawing.Size(829, 652);
            tbBankAccountDet.Tag = "Bank Details";
            tbBankAccountDet.Text = "Bank Details";
            //
            // GridBankDetails
            //
            GridBankDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            GridBankDetails.Location = new System.Drawing.Point(0, 0);
            GridBankDetails.MainView = gdvBankDetails;
            GridBankDetails.Name = "GridBankDetails";
            GridBankDetails.Size = new System.Drawing.Size(829, 652);
            GridBankDetails.TabIndex = 1;
            GridBankDetails.Tag = "gdCategory";
            GridBankDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
            {
                this.gdvBankDetails,
                this.gridView22,
                this.gridView23
            });
            //
            // gdvBankDetails
            //
            gdvBankDetails.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gdvBankDetails.Appearance.HeaderPanel.Options.UseFont = true;
            gdvBankDetails.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gdvBankDetails.Appearance.Row.Options.UseFont = true;
            gdvBankDetails.GridControl = GridBankDetails;
            gdvBankDetails.Name = "gdvBankDetails";
            gdvBankDetails.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gdvBankDetails.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gdvBankDetails.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gdvBankDetails.OptionsCustomization.AllowColumnMoving = false;
            gdvBankDetails.OptionsFilter.AllowFilterEditor = false;
            gdvBankDetails.OptionsView.ColumnAutoWidth = false;
            gdvBankDetails.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gdvBankDetails.OptionsView.ShowFooter = true;
            gdvBankDetails.OptionsView.ShowGroupPanel = false;
            //
            // gridView22
            //
            gridView22.GridControl = GridBankDetails;
            gridView22.Name = "gridView22";
            //
            // gridView23
            //
            gridView23.GridControl = GridBankDetails;
            gridView23.Name = "gridView23";
            tbNomineeDetails.Controls.Add(this.pnlRlName);
            tbNomineeDetails.Controls.Add(this.txtRelation);
            tbNomineeDetails.Controls.Add(this.lblAge1);
            tbNomineeDetails.Controls.Add(this.txtAge1);
            tbNomineeDetails.Controls.Add(this.txtOthers1);
            tbNomineeDetails.Controls.Add(this.txtOthers2);
            tbNomineeDetails.Controls.Add(this.lblOthers2);
            tbNomineeDetails.Controls.Add(this.lblOthers1);
            tbNomineeDetails.Controls.Add(this.lblRelation);
            tbNomineeDetails.Controls.Add(this.lblDateOfBirth);
            tbNomineeDetails.Controls.Add(this.lblNomineeName);
            tbNomineeDetails.Controls.Add(this.deDateOfBirth);
            tbNomineeDetails.Name = "tbNomineeDetails";
            tbNomineeDetails.Size = new System.Drawing.Size(829, 652);
            tbNomineeDetails.Text = "Nominee Details";
            //
            // pnlRlName
            //
            pnlRlName.Controls.Add(this.txtNamineeName);
            pnlRlName.Controls.Add(this.txtNomineeName);
            pnlRlName.Controls.Add(this.txtSal2);
            pnlRlName.Location = new System.Drawing.Point(125, 11);
            pnlRlName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pnlRlName.Name = "pnlRlName";
            pnlRlName.Size = new System.Drawing.Size(388, 24);
            pnlRlName.TabIndex = 65;
            //
            // txtNamineeName
            //
            txtNamineeName.Location = new System.Drawing.Point(52, 1);
            txtNamineeName.Name = "txtNamineeName";
            txtNamineeName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtNamineeName.Properties.Appearance.Options.UseFont = true;
            txtNamineeName.Size = new System.Drawing.Size(336, 22);
            txtNamineeName.TabIndex = 74;
            //
            // txtNomineeName
            //
            txtNomineeName.Location = new System.Drawing.Point(179, 48);
            txtNomineeName.Name = "txtNomineeName";
            txtNomineeName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtNomineeName.Properties.Appearance.Options.UseFont = true;
            txtNomineeName.Size = new System.Drawing.Size(335, 22);
            txtNomineeName.TabIndex = 42;
            //
            // txtSal2
            //
            txtSal2.EditValue = "Mr";
            txtSal2.Location = new System.Drawing.Point(0, 1);
            txtSal2.Name = "txtSal2";
            txtSal2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtSal2.Properties.Appearance.Options.UseFont = true;
            txtSal2.Size = new System.Drawing.Size(52, 22);
            txtSal2.TabIndex = 41;
            //
            // txtRelation
            //
            txtRelation.Location = new System.Drawing.Point(125, 60);
            txtRelation.Name = "txtRelation";
            txtRelation.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtRelation.Properties.Appearance.Options.UseFont = true;
            txtRelation.Size = new System.Drawing.Size(388, 22);
            txtRelation.TabIndex = 70;
            //
            // lblAge1
            //
            lblAge1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblAge1.Appearance.Options.UseFont = true;
            lblAge1.Location = new System.Drawing.Point(26, 171);
            lblAge1.Name = "lblAge1";
            lblAge1.Size = new System.Drawing.Size(22, 16);
            lblAge1.TabIndex = 73;
            lblAge1.Text = "Age";
            lblAge1.Visible = false;
            //
            // txtAge1
            //
            txtAge1.Location = new System.Drawing.Point(125, 169);
            txtAge1.Name = "txtAge1";
            txtAge1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtAge1.Properties.Appearance.Options.UseFont = true;
            txtAge1.Size = new System.Drawing.Size(388, 22);
            txtAge1.TabIndex = 69;
            txtAge1.Visible = false;
            //
            // txtOthers1
            //
            txtOthers1.Location = new System.Drawing.Point(125, 83);
            txtOthers1.Name = "txtOthers1";
            txtOthers1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtOthers1.Properties.Appearance.Options.UseFont = true;
            txtOthers1.Properties.MaxLength = 100;
            txtOthers1.Size = new System.Drawing.Size(388, 22);
            txtOthers1.TabIndex = 71;
            //
            // txtOthers2
            //
            txtOthers2.Location = new System.Drawing.Point(125, 106);
            txtOthers2.Name = "txtOthers2";
            txtOthers2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtOthers2.Properties.Appearance.Options.UseFont = true;
            txtOthers2.Properties.MaxLength = 100;
            txtOthers2.Size = new System.Drawing.Size(388, 22);
            txtOthers2.TabIndex = 72;
            //
            // lblOthers2
            //
            lblOthers2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblOthers2.Appearance.Options.UseFont = true;
            lblOthers2.Location = new System.Drawing.Point(26, 109);
            lblOthers2.Name = "lblOthers2";
            lblOthers2.Size = new System.Drawing.Size(45, 16);
            lblOthers2.TabIndex = 67;
            lblOthers2.Text = "Others2";
            //
            // lblOthers1
            //
            lblOthers1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblOthers1.Appearance.Options.UseFont = true;
            lblOthers1.Location = new System.Drawing.Point(26, 86);
            lblOthers1.Name = "lblOthers1";
            lblOthers1.Size = new System.Drawing.Size(45, 16);
            lblOthers1.TabIndex = 66;
            lblOthers1.Text = "Others1";
            //
            // lblRelation
            //
            lblRelation.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblRelation.Appearance.Options.UseFont = true;
            lblRelation.Location = new System.Drawing.Point(26, 62);
            lblRelation.Name = "lblRelation";
            lblRelation.Size = new System.Drawing.Size(46, 16);
            lblRelation.TabIndex = 64;
            lblRelation.Text = "Relation";
            //
            // lblDateOfBirth
            //
            lblDateOfBirth.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblDateOfBirth.Appearance.Options.UseFont = true;
            lblDateOfBirth.Location = new System.Drawing.Point(26, 41);
            lblDateOfBirth.Name = "lblDateOfBirth";
            lblDateOfBirth.Size = new System.Drawing.Size(73, 16);
            lblDateOfBirth.TabIndex = 63;
            lblDateOfBirth.Text = "Date Of Birth";
            //
            // lblNomineeName
            //
            lblNomineeName.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblNomineeName.Appearance.Options.UseFont = true;
            lblNomineeName.Location = new System.Drawing.Point(26, 14);
            lblNomineeName.Name = "lblNomineeName";
            lblNomineeName.Size = new System.Drawing.Size(87, 16);
            lblNomineeName.TabIndex = 62;
            lblNomineeName.Text = "Nominee Name";
            //
            // deDateOfBirth
            //
            deDateOfBirth.Cursor = System.Windows.Forms.Cursors.Hand;
            deDateOfBirth.EditValue = null;
            deDateOfBirth.Location = new System.Drawing.Point(125, 36);
            deDateOfBirth.Name = "deDateOfBirth";
            deDateOfBirth.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            deDateOfBirth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            deDateOfBirth.Properties.Appearance.Options.UseFont = true;
            deDateOfBirth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.
                    EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            deDateOfBirth.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
           {
                new DevExpress.XtraEditors.Controls.
                    EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
           });
            deDateOfBirth.Size = new System.Drawing.Size(388, 22);
            deDateOfBirth.TabIndex = 68;
            deDateOfBirth.EditValueChanged += new System.EventHandler(deDateOfBirth_EditValueChanged);
            deDateOfBirth.Leave += new System.EventHandler(deDateOfBirth_Leave);

            // xtpMilkOpeningDetails
            //
            xtpMilkOpeningDetails.Controls.Add(this.lblOpeningDate);
            xtpMilkOpeningDetails.Controls.Add(this.deOpeningDate);
            xtpMilkOpeningDetails.Controls.Add(this.txtMilkLiters);
            xtpMilkOpeningDetails.Controls.Add(this.lblMilkLiters);
            xtpMilkOpeningDetails.Name = "xtpMilkOpeningDetails";
            xtpMilkOpeningDetails.Size = new System.Drawing.Size(829, 652);
            xtpMilkOpeningDetails.Tag = "xtpMilkOpeningDetails";
            xtpMilkOpeningDetails.Text = "Details";
            //
            // lblOpeningDate
            //
            lblOpeningDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblOpeningDate.Appearance.Options.UseFont = true;
            lblOpeningDate.Location = new System.Drawing.Point(31, 27);
            lblOpeningDate.Name = "lblOpeningDate";
            lblOpeningDate.Size = new System.Drawing.Size(82, 20);
            lblOpeningDate.TabIndex = 99;
            lblOpeningDate.Text = "Joining Date";
            //
            // deOpeningDate
            //
            deOpeningDate.Cursor = System.Windows.Forms.Cursors.Hand;
            deOpeningDate.EditValue = null;
            deOpeningDate.EnterMoveNextControl = true;
            deOpeningDate.Location = new System.Drawing.Point(138, 24);
            deOpeningDate.Name = "deOpeningDate";
            deOpeningDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            deOpeningDate.Properties.Appearance.Options.UseFont = true;
            deOpeningDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            deOpeningDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            deOpeningDate.Size = new System.Drawing.Size(223, 26);
            deOpeningDate.TabIndex = 0;
            //
            // txtMilkLiters
            //
            txtMilkLiters.EditValue = "0.00";
            txtMilkLiters.Location = new System.Drawing.Point(138, 52);
            txtMilkLiters.Name = "txtMilkLiters";
            txtMilkLiters.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtMilkLiters.Properties.Appearance.Options.UseFont = true;
            txtMilkLiters.Properties.Appearance.Options.UseTextOptions = true;
            txtMilkLiters.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtMilkLiters.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtMilkLiters.Size = new System.Drawing.Size(223, 26);
            txtMilkLiters.TabIndex = 1;
            //
            // lblMilkLiters
            //
            lblMilkLiters.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMilkLiters.Appearance.Options.UseFont = true;
            lblMilkLiters.Location = new System.Drawing.Point(31, 56);
            lblMilkLiters.Name = "lblMilkLiters";
            lblMilkLiters.Size = new System.Drawing.Size(99, 20);
            lblMilkLiters.TabIndex = 98;
            lblMilkLiters.Text = "Opening Liters";
            //
            // xtpBranchPostAccounts
            //
            xtpBranchPostAccounts.Controls.Add(this.lblAccountsPayable);
            xtpBranchPostAccounts.Controls.Add(this.lueAccountsPayable);
            xtpBranchPostAccounts.Controls.Add(this.lblAccountsReceivable);
            xtpBranchPostAccounts.Controls.Add(this.lueAccountsReceivable);
            xtpBranchPostAccounts.Name = "xtpBranchPostAccounts";
            xtpBranchPostAccounts.Size = new System.Drawing.Size(829, 652);
            xtpBranchPostAccounts.Tag = "PostAccounts";
            xtpBranchPostAccounts.Text = "Post Accounts";
            //
            // lblAccountsPayable
            //
            lblAccountsPayable.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblAccountsPayable.Appearance.Options.UseFont = true;
            lblAccountsPayable.Location = new System.Drawing.Point(48, 51);
            lblAccountsPayable.Name = "lblAccountsPayable";
            lblAccountsPayable.Size = new System.Drawing.Size(117, 20);
            lblAccountsPayable.TabIndex = 175;
            lblAccountsPayable.Text = "Accounts Payable";
            //
            // lueAccountsPayable
            //
            lueAccountsPayable.Cursor = System.Windows.Forms.Cursors.Hand;
            lueAccountsPayable.Location = new System.Drawing.Point(194, 49);
        }

    }
}
