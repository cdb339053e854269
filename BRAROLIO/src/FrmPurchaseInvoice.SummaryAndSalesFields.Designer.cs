using DevExpress.XtraEditors;

namespace BRAROLIO
{
    public partial class FrmPurchaseInvoice : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart3()
        {
            this.lblDeductionTax.Appearance.Options.UseFont = true;
            this.lblDeductionTax.Location = new System.Drawing.Point(263, 111);
            this.lblDeductionTax.Name = "lblDeductionTax";
            this.lblDeductionTax.Size = new System.Drawing.Size(98, 20);
            this.lblDeductionTax.TabIndex = 25;
            this.lblDeductionTax.Text = "Deduction Tax";
            // 
            // txtTtlQuantity
            // 
            this.txtTtlQuantity.EditValue = "0.00";
            this.txtTtlQuantity.Location = new System.Drawing.Point(114, 7);
            this.txtTtlQuantity.MenuManager = this.barManager1;
            this.txtTtlQuantity.Name = "txtTtlQuantity";
            this.txtTtlQuantity.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTtlQuantity.Properties.Appearance.Options.UseFont = true;
            this.txtTtlQuantity.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTtlQuantity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTtlQuantity.Properties.ReadOnly = true;
            this.txtTtlQuantity.Size = new System.Drawing.Size(131, 24);
            this.txtTtlQuantity.TabIndex = 0;
            // 
            // lblTtlQuantity
            // 
            this.lblTtlQuantity.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTtlQuantity.Appearance.Options.UseFont = true;
            this.lblTtlQuantity.Location = new System.Drawing.Point(14, 8);
            this.lblTtlQuantity.Name = "lblTtlQuantity";
            this.lblTtlQuantity.Size = new System.Drawing.Size(96, 20);
            this.lblTtlQuantity.TabIndex = 23;
            this.lblTtlQuantity.Text = "Total Quantity";
            // 
            // txtTtlQuantityInSKU
            // 
            this.txtTtlQuantityInSKU.EditValue = "0.00";
            this.txtTtlQuantityInSKU.Location = new System.Drawing.Point(114, 33);
            this.txtTtlQuantityInSKU.MenuManager = this.barManager1;
            this.txtTtlQuantityInSKU.Name = "txtTtlQuantityInSKU";
            this.txtTtlQuantityInSKU.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTtlQuantityInSKU.Properties.Appearance.Options.UseFont = true;
            this.txtTtlQuantityInSKU.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTtlQuantityInSKU.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTtlQuantityInSKU.Properties.ReadOnly = true;
            this.txtTtlQuantityInSKU.Size = new System.Drawing.Size(131, 24);
            this.txtTtlQuantityInSKU.TabIndex = 1;
            // 
            // lblTtlQuantityInSKU
            // 
            this.lblTtlQuantityInSKU.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTtlQuantityInSKU.Appearance.Options.UseFont = true;
            this.lblTtlQuantityInSKU.Location = new System.Drawing.Point(14, 34);
            this.lblTtlQuantityInSKU.Name = "lblTtlQuantityInSKU";
            this.lblTtlQuantityInSKU.Size = new System.Drawing.Size(97, 20);
            this.lblTtlQuantityInSKU.TabIndex = 21;
            this.lblTtlQuantityInSKU.Text = "Ttl Qty InSKU";
            // 
            // txtTtlFreeQty
            // 
            this.txtTtlFreeQty.EditValue = "0.00";
            this.txtTtlFreeQty.Location = new System.Drawing.Point(915, 108);
            this.txtTtlFreeQty.MenuManager = this.barManager1;
            this.txtTtlFreeQty.Name = "txtTtlFreeQty";
            this.txtTtlFreeQty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTtlFreeQty.Properties.Appearance.Options.UseFont = true;
            this.txtTtlFreeQty.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTtlFreeQty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTtlFreeQty.Properties.ReadOnly = true;
            this.txtTtlFreeQty.Size = new System.Drawing.Size(41, 22);
            this.txtTtlFreeQty.TabIndex = 20;
            this.txtTtlFreeQty.Visible = false;
            // 
            // lblTtlFreeQty
            // 
            this.lblTtlFreeQty.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTtlFreeQty.Appearance.Options.UseFont = true;
            this.lblTtlFreeQty.Location = new System.Drawing.Point(830, 108);
            this.lblTtlFreeQty.Name = "lblTtlFreeQty";
            this.lblTtlFreeQty.Size = new System.Drawing.Size(79, 20);
            this.lblTtlFreeQty.TabIndex = 19;
            this.lblTtlFreeQty.Text = "Ttl Free Qty";
            this.lblTtlFreeQty.Visible = false;
            // 
            // txtTtlGross
            // 
            this.txtTtlGross.EditValue = "0.00";
            this.txtTtlGross.Location = new System.Drawing.Point(114, 59);
            this.txtTtlGross.MenuManager = this.barManager1;
            this.txtTtlGross.Name = "txtTtlGross";
            this.txtTtlGross.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTtlGross.Properties.Appearance.Options.UseFont = true;
            this.txtTtlGross.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTtlGross.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTtlGross.Properties.ReadOnly = true;
            this.txtTtlGross.Size = new System.Drawing.Size(131, 24);
            this.txtTtlGross.TabIndex = 2;
            // 
            // lblTtlGross
            // 
            this.lblTtlGross.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTtlGross.Appearance.Options.UseFont = true;
            this.lblTtlGross.Location = new System.Drawing.Point(14, 60);
            this.lblTtlGross.Name = "lblTtlGross";
            this.lblTtlGross.Size = new System.Drawing.Size(59, 20);
            this.lblTtlGross.TabIndex = 15;
            this.lblTtlGross.Text = "Ttl Gross";
            // 
            // txtTtlDiscount
            // 
            this.txtTtlDiscount.EditValue = "0.00";
            this.txtTtlDiscount.Location = new System.Drawing.Point(114, 85);
            this.txtTtlDiscount.MenuManager = this.barManager1;
            this.txtTtlDiscount.Name = "txtTtlDiscount";
            this.txtTtlDiscount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTtlDiscount.Properties.Appearance.Options.UseFont = true;
            this.txtTtlDiscount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTtlDiscount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTtlDiscount.Properties.ReadOnly = true;
            this.txtTtlDiscount.Size = new System.Drawing.Size(131, 24);
            this.txtTtlDiscount.TabIndex = 3;
            // 
            // lblTtlDiscount
            // 
            this.lblTtlDiscount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTtlDiscount.Appearance.Options.UseFont = true;
            this.lblTtlDiscount.Location = new System.Drawing.Point(14, 86);
            this.lblTtlDiscount.Name = "lblTtlDiscount";
            this.lblTtlDiscount.Size = new System.Drawing.Size(82, 20);
            this.lblTtlDiscount.TabIndex = 13;
            this.lblTtlDiscount.Text = "Ttl Discount";
            // 
            // txtTtlInvTax
            // 
            this.txtTtlInvTax.EditValue = "0.00";
            this.txtTtlInvTax.Location = new System.Drawing.Point(114, 111);
            this.txtTtlInvTax.MenuManager = this.barManager1;
            this.txtTtlInvTax.Name = "txtTtlInvTax";
            this.txtTtlInvTax.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTtlInvTax.Properties.Appearance.Options.UseFont = true;
            this.txtTtlInvTax.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTtlInvTax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTtlInvTax.Properties.ReadOnly = true;
            this.txtTtlInvTax.Size = new System.Drawing.Size(131, 24);
            this.txtTtlInvTax.TabIndex = 4;
            // 
            // lblTtlInvTax
            // 
            this.lblTtlInvTax.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTtlInvTax.Appearance.Options.UseFont = true;
            this.lblTtlInvTax.Location = new System.Drawing.Point(14, 112);
            this.lblTtlInvTax.Name = "lblTtlInvTax";
            this.lblTtlInvTax.Size = new System.Drawing.Size(72, 20);
            this.lblTtlInvTax.TabIndex = 11;
            this.lblTtlInvTax.Text = "Ttl Inv Tax";
            // 
            // txtTtlNet
            // 
            this.txtTtlNet.EditValue = "0.00";
            this.txtTtlNet.Location = new System.Drawing.Point(364, 7);
            this.txtTtlNet.MenuManager = this.barManager1;
            this.txtTtlNet.Name = "txtTtlNet";
            this.txtTtlNet.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTtlNet.Properties.Appearance.Options.UseFont = true;
            this.txtTtlNet.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTtlNet.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTtlNet.Properties.ReadOnly = true;
            this.txtTtlNet.Size = new System.Drawing.Size(131, 24);
            this.txtTtlNet.TabIndex = 5;
            // 
            // lblTtlNet
            // 
            this.lblTtlNet.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTtlNet.Appearance.Options.UseFont = true;
            this.lblTtlNet.Location = new System.Drawing.Point(263, 8);
            this.lblTtlNet.Name = "lblTtlNet";
            this.lblTtlNet.Size = new System.Drawing.Size(46, 20);
            this.lblTtlNet.TabIndex = 9;
            this.lblTtlNet.Text = "Ttl Net";
            // 
            // txtTtlCharges
            // 
            this.txtTtlCharges.EditValue = "0.00";
            this.txtTtlCharges.Location = new System.Drawing.Point(364, 33);
            this.txtTtlCharges.MenuManager = this.barManager1;
            this.txtTtlCharges.Name = "txtTtlCharges";
            this.txtTtlCharges.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTtlCharges.Properties.Appearance.Options.UseFont = true;
            this.txtTtlCharges.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTtlCharges.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTtlCharges.Properties.ReadOnly = true;
            this.txtTtlCharges.Size = new System.Drawing.Size(131, 24);
            this.txtTtlCharges.TabIndex = 6;
            // 
            // lblTtlCharges
            // 
            this.lblTtlCharges.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTtlCharges.Appearance.Options.UseFont = true;
            this.lblTtlCharges.Location = new System.Drawing.Point(263, 34);
            this.lblTtlCharges.Name = "lblTtlCharges";
            this.lblTtlCharges.Size = new System.Drawing.Size(76, 20);
            this.lblTtlCharges.TabIndex = 7;
            this.lblTtlCharges.Text = "Ttl Charges";
            // 
            // txtChargesTax
            // 
            this.txtChargesTax.EditValue = "0.00";
            this.txtChargesTax.Location = new System.Drawing.Point(364, 59);
            this.txtChargesTax.MenuManager = this.barManager1;
            this.txtChargesTax.Name = "txtChargesTax";
            this.txtChargesTax.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChargesTax.Properties.Appearance.Options.UseFont = true;
            this.txtChargesTax.Properties.Appearance.Options.UseTextOptions = true;
            this.txtChargesTax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtChargesTax.Properties.ReadOnly = true;
            this.txtChargesTax.Size = new System.Drawing.Size(131, 24);
            this.txtChargesTax.TabIndex = 7;
            // 
            // lblChargesTax
            // 
            this.lblChargesTax.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChargesTax.Appearance.Options.UseFont = true;
            this.lblChargesTax.Location = new System.Drawing.Point(263, 60);
            this.lblChargesTax.Name = "lblChargesTax";
            this.lblChargesTax.Size = new System.Drawing.Size(62, 20);
            this.lblChargesTax.TabIndex = 5;
            this.lblChargesTax.Text = "Chrg Tax";
            // 
            // txtTtlDeductions
            // 
            this.txtTtlDeductions.EditValue = "0.00";
            this.txtTtlDeductions.Location = new System.Drawing.Point(364, 84);
            this.txtTtlDeductions.MenuManager = this.barManager1;
            this.txtTtlDeductions.Name = "txtTtlDeductions";
            this.txtTtlDeductions.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTtlDeductions.Properties.Appearance.Options.UseFont = true;
            this.txtTtlDeductions.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTtlDeductions.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTtlDeductions.Properties.ReadOnly = true;
            this.txtTtlDeductions.Size = new System.Drawing.Size(131, 24);
            this.txtTtlDeductions.TabIndex = 8;
            // 
            // lblTtlDeductions
            // 
            this.lblTtlDeductions.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTtlDeductions.Appearance.Options.UseFont = true;
            this.lblTtlDeductions.Location = new System.Drawing.Point(263, 85);
            this.lblTtlDeductions.Name = "lblTtlDeductions";
            this.lblTtlDeductions.Size = new System.Drawing.Size(98, 20);
            this.lblTtlDeductions.TabIndex = 3;
            this.lblTtlDeductions.Text = "Ttl Deductions";
            // 
            // lueRoundOffType
            // 
            this.lueRoundOffType.Location = new System.Drawing.Point(631, 31);
            this.lueRoundOffType.MenuManager = this.barManager1;
            this.lueRoundOffType.Name = "lueRoundOffType";
            this.lueRoundOffType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueRoundOffType.Properties.Appearance.Options.UseFont = true;
            this.lueRoundOffType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueRoundOffType.Properties.NullText = "Select";
            this.lueRoundOffType.Size = new System.Drawing.Size(131, 24);
            this.lueRoundOffType.TabIndex = 11;
            this.lueRoundOffType.EditValueChanged += new System.EventHandler(this.lueRoundOffType_EditValueChanged);
            // 
            // txtRoundOffAmount
            // 
            this.txtRoundOffAmount.EditValue = "0.00";
            this.txtRoundOffAmount.Location = new System.Drawing.Point(631, 57);
            this.txtRoundOffAmount.Name = "txtRoundOffAmount";
            this.txtRoundOffAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRoundOffAmount.Properties.Appearance.Options.UseFont = true;
            this.txtRoundOffAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRoundOffAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRoundOffAmount.Properties.ReadOnly = true;
            this.txtRoundOffAmount.Size = new System.Drawing.Size(131, 24);
            this.txtRoundOffAmount.TabIndex = 12;
            // 
            // txtTotalValue
            // 
            this.txtTotalValue.EditValue = "0.00";
            this.txtTotalValue.Location = new System.Drawing.Point(864, 11);
            this.txtTotalValue.Name = "txtTotalValue";
            this.txtTotalValue.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalValue.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txtTotalValue.Properties.Appearance.Options.UseFont = true;
            this.txtTotalValue.Properties.Appearance.Options.UseForeColor = true;
            this.txtTotalValue.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalValue.Properties.ReadOnly = true;
            this.txtTotalValue.Size = new System.Drawing.Size(131, 26);
            this.txtTotalValue.TabIndex = 15;
            // 
            // txtAdjustedValue
            // 
            this.txtAdjustedValue.EditValue = "0.00";
            this.txtAdjustedValue.Location = new System.Drawing.Point(631, 107);
            this.txtAdjustedValue.Name = "txtAdjustedValue";
            this.txtAdjustedValue.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdjustedValue.Properties.Appearance.Options.UseFont = true;
            this.txtAdjustedValue.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAdjustedValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAdjustedValue.Properties.ReadOnly = true;
            this.txtAdjustedValue.Size = new System.Drawing.Size(131, 24);
            this.txtAdjustedValue.TabIndex = 14;
            // 
            // lblTotalValue
            // 
            this.lblTotalValue.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalValue.Appearance.Options.UseFont = true;
            this.lblTotalValue.Location = new System.Drawing.Point(782, 14);
            this.lblTotalValue.Name = "lblTotalValue";
            this.lblTotalValue.Size = new System.Drawing.Size(75, 20);
            this.lblTotalValue.TabIndex = 0;
            this.lblTotalValue.Text = "Total Value";
            // 
            // txtNetValue
            // 
            this.txtNetValue.EditValue = "0.00";
            this.txtNetValue.Location = new System.Drawing.Point(631, 82);
            this.txtNetValue.Name = "txtNetValue";
            this.txtNetValue.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetValue.Properties.Appearance.Options.UseFont = true;
            this.txtNetValue.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNetValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtNetValue.Properties.ReadOnly = true;
            this.txtNetValue.Size = new System.Drawing.Size(131, 24);
            this.txtNetValue.TabIndex = 13;
            // 
            // txtBillValue
            // 
            this.txtBillValue.EditValue = "0.00";
            this.txtBillValue.Location = new System.Drawing.Point(631, 5);
            this.txtBillValue.MenuManager = this.barManager1;
            this.txtBillValue.Name = "txtBillValue";
            this.txtBillValue.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillValue.Properties.Appearance.Options.UseFont = true;
            this.txtBillValue.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBillValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBillValue.Properties.ReadOnly = true;
            this.txtBillValue.Size = new System.Drawing.Size(131, 24);
            this.txtBillValue.TabIndex = 10;
            // 
            // lblAdjustedValue
            // 
            this.lblAdjustedValue.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdjustedValue.Appearance.Options.UseFont = true;
            this.lblAdjustedValue.Location = new System.Drawing.Point(522, 108);
            this.lblAdjustedValue.Name = "lblAdjustedValue";
            this.lblAdjustedValue.Size = new System.Drawing.Size(102, 20);
            this.lblAdjustedValue.TabIndex = 0;
            this.lblAdjustedValue.Text = "Adjusted Value";
            // 
            // lblRoundOffAmount
            // 
            this.lblRoundOffAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoundOffAmount.Appearance.Options.UseFont = true;
            this.lblRoundOffAmount.Location = new System.Drawing.Point(522, 57);
            this.lblRoundOffAmount.Name = "lblRoundOffAmount";
            this.lblRoundOffAmount.Size = new System.Drawing.Size(105, 20);
            this.lblRoundOffAmount.TabIndex = 0;
            this.lblRoundOffAmount.Text = "Round Off Amt";
            // 
            // lblNetValue
            // 
            this.lblNetValue.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetValue.Appearance.Options.UseFont = true;
            this.lblNetValue.Location = new System.Drawing.Point(522, 84);
            this.lblNetValue.Name = "lblNetValue";
            this.lblNetValue.Size = new System.Drawing.Size(66, 20);
            this.lblNetValue.TabIndex = 0;
            this.lblNetValue.Text = "Net Value";
            // 
            // lblRoundOffType
            // 
            this.lblRoundOffType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoundOffType.Appearance.Options.UseFont = true;
            this.lblRoundOffType.Location = new System.Drawing.Point(522, 31);
            this.lblRoundOffType.Name = "lblRoundOffType";
            this.lblRoundOffType.Size = new System.Drawing.Size(100, 20);
            this.lblRoundOffType.TabIndex = 0;
            this.lblRoundOffType.Text = "RoundOffType";
            // 
            // lblBillValue
            // 
            this.lblBillValue.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillValue.Appearance.Options.UseFont = true;
            this.lblBillValue.Location = new System.Drawing.Point(522, 7);
            this.lblBillValue.Name = "lblBillValue";
            this.lblBillValue.Size = new System.Drawing.Size(63, 20);
            this.lblBillValue.TabIndex = 0;
            this.lblBillValue.Text = "Bill Value";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.lueSRType);
            this.xtraScrollableControl1.Controls.Add(this.lblSRType);
            this.xtraScrollableControl1.Controls.Add(this.lblDoctorName);
            this.xtraScrollableControl1.Controls.Add(this.lueDoctorName);
            this.xtraScrollableControl1.Controls.Add(this.SlueInvoiceNo);
            this.xtraScrollableControl1.Controls.Add(this.lueType);
            this.xtraScrollableControl1.Controls.Add(this.lblType);
            this.xtraScrollableControl1.Controls.Add(this.lueGstType);
            this.xtraScrollableControl1.Controls.Add(this.lblGSTType);
            this.xtraScrollableControl1.Controls.Add(this.txtMobileNo);
            this.xtraScrollableControl1.Controls.Add(this.lblMobileNo);
            this.xtraScrollableControl1.Controls.Add(this.txtCustomerName);
            this.xtraScrollableControl1.Controls.Add(this.lblkCustomerName);
            this.xtraScrollableControl1.Controls.Add(this.lblasat);
            this.xtraScrollableControl1.Controls.Add(this.deAsAt);
            this.xtraScrollableControl1.Controls.Add(this.lblAgstNo);
            this.xtraScrollableControl1.Controls.Add(this.LUEAgstType);
            this.xtraScrollableControl1.Controls.Add(this.lblAgstType);
            this.xtraScrollableControl1.Controls.Add(this.txtBillRef);
            this.xtraScrollableControl1.Controls.Add(this.lblDate);
            this.xtraScrollableControl1.Controls.Add(this.lblBranch);
            this.xtraScrollableControl1.Controls.Add(this.lblCurrency);
            this.xtraScrollableControl1.Controls.Add(this.LUETaxType);
            this.xtraScrollableControl1.Controls.Add(this.txtExchangeRate);
            this.xtraScrollableControl1.Controls.Add(this.lblTaxType);
            this.xtraScrollableControl1.Controls.Add(this.LUEBranch);
            this.xtraScrollableControl1.Controls.Add(this.LUEPurchaseAc);
            this.xtraScrollableControl1.Controls.Add(this.dateEdit);
            this.xtraScrollableControl1.Controls.Add(this.lblPurchaseAc);
            this.xtraScrollableControl1.Controls.Add(this.LUECurrency);
            this.xtraScrollableControl1.Controls.Add(this.txtCredit);
            this.xtraScrollableControl1.Controls.Add(this.lblExchangeRate);
            this.xtraScrollableControl1.Controls.Add(this.lblCreditPeriod);
            this.xtraScrollableControl1.Controls.Add(this.lblBillref);
            this.xtraScrollableControl1.Controls.Add(this.lblExecutive);
            this.xtraScrollableControl1.Controls.Add(this.LUEExecutive);
            this.xtraScrollableControl1.Controls.Add(this.refBillDate);
            this.xtraScrollableControl1.Controls.Add(this.lblRemarks);
            this.xtraScrollableControl1.Controls.Add(this.lblRefbillDate);
            this.xtraScrollableControl1.Controls.Add(this.lblAc);
            this.xtraScrollableControl1.Controls.Add(this.LUEAccount);
            this.xtraScrollableControl1.Controls.Add(this.memoRemarks);
            this.xtraScrollableControl1.Controls.Add(this.LUELocation);
            this.xtraScrollableControl1.Controls.Add(this.lblLoc);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(4, 46);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(1012, 144);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // lueSRType
            // 
            this.lueSRType.Location = new System.Drawing.Point(322, 2);
            this.lueSRType.Name = "lueSRType";
            this.lueSRType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueSRType.Properties.Appearance.Options.UseFont = true;
            this.lueSRType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSRType.Properties.NullText = "Select";
            this.lueSRType.Size = new System.Drawing.Size(93, 26);
            this.lueSRType.TabIndex = 6;
            this.lueSRType.Visible = false;
            this.lueSRType.EditValueChanged += new System.EventHandler(this.lueSRType_EditValueChanged);
            this.lueSRType.Leave += new System.EventHandler(this.lueSRType_Leave);
            // 
            // lblSRType
            // 
            this.lblSRType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSRType.Appearance.Options.UseFont = true;
            this.lblSRType.Location = new System.Drawing.Point(215, 7);
            this.lblSRType.Name = "lblSRType";
            this.lblSRType.Size = new System.Drawing.Size(33, 20);
            this.lblSRType.TabIndex = 57;
            this.lblSRType.Tag = "Type";
            this.lblSRType.Text = "Type";
            this.lblSRType.Visible = false;
            // 
            // lblDoctorName
            // 
            this.lblDoctorName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDoctorName.Appearance.Options.UseFont = true;
            this.lblDoctorName.Location = new System.Drawing.Point(686, 61);
            this.lblDoctorName.Name = "lblDoctorName";
            this.lblDoctorName.Size = new System.Drawing.Size(90, 20);
            this.lblDoctorName.TabIndex = 54;
            this.lblDoctorName.Tag = "Doctor Name";
            this.lblDoctorName.Text = "Doctor Name";
            this.lblDoctorName.Visible = false;
            // 
            // lueDoctorName
            // 
            this.lueDoctorName.Location = new System.Drawing.Point(801, 60);
            this.lueDoctorName.Name = "lueDoctorName";
            this.lueDoctorName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueDoctorName.Properties.Appearance.Options.UseFont = true;
            this.lueDoctorName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDoctorName.Properties.NullText = "Select";
            this.lueDoctorName.Size = new System.Drawing.Size(89, 26);
            this.lueDoctorName.TabIndex = 19;
            this.lueDoctorName.Tag = "120005";
            this.lueDoctorName.Visible = false;
            this.lueDoctorName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LUEBranch_KeyDown);
            // 
            // SlueInvoiceNo
            // 
            this.SlueInvoiceNo.Location = new System.Drawing.Point(322, 30);
            this.SlueInvoiceNo.MenuManager = this.barManager1;
            this.SlueInvoiceNo.Name = "SlueInvoiceNo";
            this.SlueInvoiceNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlueInvoiceNo.Properties.Appearance.Options.UseFont = true;
            this.SlueInvoiceNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SlueInvoiceNo.Properties.NullText = "Select";
            this.SlueInvoiceNo.Properties.View = this.searchLookUpEdit1View;
            this.SlueInvoiceNo.Size = new System.Drawing.Size(93, 26);
            this.SlueInvoiceNo.TabIndex = 7;
            this.SlueInvoiceNo.EditValueChanged += new System.EventHandler(this.txtAgstNo_EditValueChanged);
            this.SlueInvoiceNo.Leave += new System.EventHandler(this.txtAgstNo_Leave);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // lueType
            // 
            this.lueType.Location = new System.Drawing.Point(118, 113);
            this.lueType.Name = "lueType";
            this.lueType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueType.Properties.Appearance.Options.UseFont = true;
            this.lueType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueType.Properties.NullText = "Select";
            this.lueType.Size = new System.Drawing.Size(73, 26);
            this.lueType.TabIndex = 4;
            this.lueType.Visible = false;
            this.lueType.EditValueChanged += new System.EventHandler(this.lueType_EditValueChanged);
            this.lueType.Leave += new System.EventHandler(this.lueType_Leave);
            // 
            // lblType
            // 
            this.lblType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.Appearance.Options.UseFont = true;
            this.lblType.Location = new System.Drawing.Point(11, 118);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(33, 20);
            this.lblType.TabIndex = 53;
            this.lblType.Tag = "Type";
            this.lblType.Text = "Type";
            this.lblType.Visible = false;
            // 
            // lueGstType
            // 
            this.lueGstType.Location = new System.Drawing.Point(800, 114);
            this.lueGstType.Name = "lueGstType";
            this.lueGstType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueGstType.Properties.Appearance.Options.UseFont = true;
            this.lueGstType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueGstType.Properties.NullText = "Select";
            this.lueGstType.Size = new System.Drawing.Size(89, 26);
            this.lueGstType.TabIndex = 21;
            this.lueGstType.Visible = false;
            // 
            // lblGSTType
            // 
            this.lblGSTType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGSTType.Appearance.Options.UseFont = true;
            this.lblGSTType.Location = new System.Drawing.Point(686, 117);
            this.lblGSTType.Name = "lblGSTType";
            this.lblGSTType.Size = new System.Drawing.Size(66, 20);
            this.lblGSTType.TabIndex = 51;
            this.lblGSTType.Tag = "GST Type";
            this.lblGSTType.Text = "GST Type";
            this.lblGSTType.Visible = false;
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.Location = new System.Drawing.Point(800, 30);
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobileNo.Properties.Appearance.Options.UseFont = true;
            this.txtMobileNo.Size = new System.Drawing.Size(89, 26);
            this.txtMobileNo.TabIndex = 18;
            this.txtMobileNo.Visible = false;
            // 
            // lblMobileNo
            // 
            this.lblMobileNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMobileNo.Appearance.Options.UseFont = true;
            this.lblMobileNo.Location = new System.Drawing.Point(686, 33);
            this.lblMobileNo.Name = "lblMobileNo";
            this.lblMobileNo.Size = new System.Drawing.Size(71, 20);
            this.lblMobileNo.TabIndex = 49;
            this.lblMobileNo.Tag = "Mobile No";
            this.lblMobileNo.Text = "Mobile No";
            this.lblMobileNo.Visible = false;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(800, 3);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerName.Properties.Appearance.Options.UseFont = true;
            this.txtCustomerName.Size = new System.Drawing.Size(89, 26);
            this.txtCustomerName.TabIndex = 17;
            this.txtCustomerName.Visible = false;
            // 
            // lblkCustomerName
            // 
            this.lblkCustomerName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblkCustomerName.Appearance.Options.UseFont = true;
            this.lblkCustomerName.Location = new System.Drawing.Point(686, 6);
            this.lblkCustomerName.Name = "lblkCustomerName";
            this.lblkCustomerName.Size = new System.Drawing.Size(40, 20);
            this.lblkCustomerName.TabIndex = 47;
            this.lblkCustomerName.Tag = "Name";
            this.lblkCustomerName.Text = "Name";
            this.lblkCustomerName.Visible = false;
            // 
            // lblasat
            // 
            this.lblasat.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblasat.Appearance.Options.UseFont = true;
            this.lblasat.Location = new System.Drawing.Point(11, 35);
            this.lblasat.Name = "lblasat";
            this.lblasat.Size = new System.Drawing.Size(37, 20);
            this.lblasat.TabIndex = 45;
            this.lblasat.Tag = "As At";
            this.lblasat.Text = "As At";
            this.lblasat.Visible = false;
            // 
            // deAsAt
            // 
            this.deAsAt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deAsAt.EditValue = null;
            this.deAsAt.Enabled = false;
            this.deAsAt.EnterMoveNextControl = true;
            this.deAsAt.Location = new System.Drawing.Point(118, 30);
            this.deAsAt.Name = "deAsAt";
            this.deAsAt.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deAsAt.Properties.Appearance.Options.UseFont = true;
            this.deAsAt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deAsAt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deAsAt.Properties.ReadOnly = true;
            this.deAsAt.Size = new System.Drawing.Size(73, 26);
            this.deAsAt.TabIndex = 1;
            this.deAsAt.Visible = false;
            // 
            // lblAgstNo
            // 
            this.lblAgstNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAgstNo.Appearance.Options.UseFont = true;
            this.lblAgstNo.Location = new System.Drawing.Point(215, 32);
            this.lblAgstNo.Name = "lblAgstNo";
            this.lblAgstNo.Size = new System.Drawing.Size(72, 20);
            this.lblAgstNo.TabIndex = 43;
            this.lblAgstNo.Tag = "Invoice No";
            this.lblAgstNo.Text = "Invoice No";
            this.lblAgstNo.Visible = false;
            // 
            // LUEAgstType
            // 
            this.LUEAgstType.Location = new System.Drawing.Point(562, 85);
            this.LUEAgstType.Name = "LUEAgstType";
            this.LUEAgstType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LUEAgstType.Properties.Appearance.Options.UseFont = true;
            this.LUEAgstType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEAgstType.Properties.NullText = "Select";
            this.LUEAgstType.Size = new System.Drawing.Size(89, 26);
            this.LUEAgstType.TabIndex = 15;
            this.LUEAgstType.EditValueChanged += new System.EventHandler(this.LUEAgstType_EditValueChanged);
            // 
            // lblAgstType
            // 
            this.lblAgstType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAgstType.Appearance.Options.UseFont = true;
            this.lblAgstType.Location = new System.Drawing.Point(433, 87);
            this.lblAgstType.Name = "lblAgstType";
        }
    }
}
