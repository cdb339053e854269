namespace BRAROLIO
{
	public partial class FrmPurchaseInvoice : DevExpress.XtraEditors.XtraForm
	{
		private void InitializeComponentPart4()
		{
			// 
			// lblAgstType
			// 
			this.lblAgstType.Size = new System.Drawing.Size(67, 20);
			this.lblAgstType.TabIndex = 41;
			this.lblAgstType.Tag = "Agst Type";
			this.lblAgstType.Text = "Agst Type";
			// 
			// txtBillRef
			// 
			this.txtBillRef.EditValue = "";
			this.txtBillRef.Location = new System.Drawing.Point(322, 110);
			this.txtBillRef.Name = "txtBillRef";
			this.txtBillRef.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBillRef.Properties.Appearance.Options.UseFont = true;
			this.txtBillRef.Size = new System.Drawing.Size(93, 26);
			this.txtBillRef.TabIndex = 10;
			// 
			// lblDate
			// 
			this.lblDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDate.Appearance.Options.UseFont = true;
			this.lblDate.Location = new System.Drawing.Point(11, 6);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(37, 20);
			this.lblDate.TabIndex = 0;
			this.lblDate.Tag = "Date*";
			this.lblDate.Text = "Date*";
			// 
			// lblBranch
			// 
			this.lblBranch.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBranch.Appearance.Options.UseFont = true;
			this.lblBranch.Location = new System.Drawing.Point(11, 64);
			this.lblBranch.Name = "lblBranch";
			this.lblBranch.Size = new System.Drawing.Size(53, 20);
			this.lblBranch.TabIndex = 1;
			this.lblBranch.Tag = "Branch*";
			this.lblBranch.Text = "Branch*";
			// 
			// lblCurrency
			// 
			this.lblCurrency.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCurrency.Appearance.Options.UseFont = true;
			this.lblCurrency.Location = new System.Drawing.Point(11, 91);
			this.lblCurrency.Name = "lblCurrency";
			this.lblCurrency.Size = new System.Drawing.Size(63, 20);
			this.lblCurrency.TabIndex = 3;
			this.lblCurrency.Tag = "Currency";
			this.lblCurrency.Text = "Currency";
			// 
			// LUETaxType
			// 
			this.LUETaxType.Location = new System.Drawing.Point(563, 30);
			this.LUETaxType.Name = "LUETaxType";
			this.LUETaxType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LUETaxType.Properties.Appearance.Options.UseFont = true;
			this.LUETaxType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.LUETaxType.Properties.NullText = "Select";
			this.LUETaxType.Size = new System.Drawing.Size(89, 26);
			this.LUETaxType.TabIndex = 13;
			this.LUETaxType.EditValueChanged += new System.EventHandler(LUETaxType_EditValueChanged);
			this.LUETaxType.Leave += new System.EventHandler(LUETaxType_Leave);
			// 
			// txtExchangeRate
			// 
			this.txtExchangeRate.EditValue = "1.00";
			this.txtExchangeRate.Location = new System.Drawing.Point(118, 141);
			this.txtExchangeRate.Name = "txtExchangeRate";
			this.txtExchangeRate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtExchangeRate.Properties.Appearance.Options.UseFont = true;
			this.txtExchangeRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtExchangeRate.Size = new System.Drawing.Size(72, 26);
			this.txtExchangeRate.TabIndex = 5;
			// 
			// lblTaxType
			// 
			this.lblTaxType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTaxType.Appearance.Options.UseFont = true;
			this.lblTaxType.Location = new System.Drawing.Point(433, 31);
			this.lblTaxType.Name = "lblTaxType";
			this.lblTaxType.Size = new System.Drawing.Size(61, 20);
			this.lblTaxType.TabIndex = 38;
			this.lblTaxType.Tag = "Tax Type";
			this.lblTaxType.Text = "Tax Type";
			// 
			// LUEBranch
			// 
			this.LUEBranch.Location = new System.Drawing.Point(118, 58);
			this.LUEBranch.Name = "LUEBranch";
			this.LUEBranch.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LUEBranch.Properties.Appearance.Options.UseFont = true;
			this.LUEBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.LUEBranch.Properties.NullText = "Select";
			this.LUEBranch.Size = new System.Drawing.Size(72, 26);
			this.LUEBranch.TabIndex = 2;
			this.LUEBranch.Tag = "110001";
			this.LUEBranch.EditValueChanged += new System.EventHandler(LUEBranch_EditValueChanged);
			this.LUEBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(LUEBranch_KeyDown);
			// 
			// LUEPurchaseAc
			// 
			this.LUEPurchaseAc.Location = new System.Drawing.Point(562, 3);
			this.LUEPurchaseAc.Name = "LUEPurchaseAc";
			this.LUEPurchaseAc.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LUEPurchaseAc.Properties.Appearance.Options.UseFont = true;
			this.LUEPurchaseAc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.LUEPurchaseAc.Properties.NullText = "Select";
			this.LUEPurchaseAc.Size = new System.Drawing.Size(93, 26);
			this.LUEPurchaseAc.TabIndex = 12;
			this.LUEPurchaseAc.Tag = "100001";
			this.LUEPurchaseAc.EditValueChanged += new System.EventHandler(LUEPurchaseAc_EditValueChanged);
			this.LUEPurchaseAc.KeyDown += new System.Windows.Forms.KeyEventHandler(LUEBranch_KeyDown);
			// 
			// dateEdit
			// 
			this.dateEdit.EditValue = null;
			this.dateEdit.Location = new System.Drawing.Point(118, 3);
			this.dateEdit.Name = "dateEdit";
			this.dateEdit.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dateEdit.Properties.Appearance.Options.UseFont = true;
			this.dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.dateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.dateEdit.Size = new System.Drawing.Size(72, 26);
			this.dateEdit.TabIndex = 0;
			this.dateEdit.EditValueChanged += new System.EventHandler(dateEdit_EditValueChanged);
			this.dateEdit.Leave += new System.EventHandler(dateEdit_Leave);
			// 
			// lblPurchaseAc
			// 
			this.lblPurchaseAc.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPurchaseAc.Appearance.Options.UseFont = true;
			this.lblPurchaseAc.Location = new System.Drawing.Point(433, 5);
			this.lblPurchaseAc.Name = "lblPurchaseAc";
			this.lblPurchaseAc.Size = new System.Drawing.Size(120, 20);
			this.lblPurchaseAc.TabIndex = 36;
			this.lblPurchaseAc.Tag = "Purchase Account";
			this.lblPurchaseAc.Text = "Purchase Account";
			// 
			// LUECurrency
			// 
			this.LUECurrency.Location = new System.Drawing.Point(118, 86);
			this.LUECurrency.Name = "LUECurrency";
			this.LUECurrency.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LUECurrency.Properties.Appearance.Options.UseFont = true;
			this.LUECurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.LUECurrency.Properties.NullText = "Select";
			this.LUECurrency.Size = new System.Drawing.Size(72, 26);
			this.LUECurrency.TabIndex = 3;
			this.LUECurrency.Tag = "110002";
			this.LUECurrency.EditValueChanged += new System.EventHandler(LUECurrency_EditValueChanged);
			this.LUECurrency.KeyDown += new System.Windows.Forms.KeyEventHandler(LUEBranch_KeyDown);
			// 
			// txtCredit
			// 
			this.txtCredit.Location = new System.Drawing.Point(562, 113);
			this.txtCredit.Name = "txtCredit";
			this.txtCredit.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCredit.Properties.Appearance.Options.UseFont = true;
			this.txtCredit.Size = new System.Drawing.Size(89, 26);
			this.txtCredit.TabIndex = 16;
			this.txtCredit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtVNumber_KeyPress);
			// 
			// lblExchangeRate
			// 
			this.lblExchangeRate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblExchangeRate.Appearance.Options.UseFont = true;
			this.lblExchangeRate.Location = new System.Drawing.Point(11, 145);
			this.lblExchangeRate.Name = "lblExchangeRate";
			this.lblExchangeRate.Size = new System.Drawing.Size(103, 20);
			this.lblExchangeRate.TabIndex = 9;
			this.lblExchangeRate.Tag = "Exchange Rate*";
			this.lblExchangeRate.Text = "Exchange Rate*";
			// 
			// lblCreditPeriod
			// 
			this.lblCreditPeriod.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCreditPeriod.Appearance.Options.UseFont = true;
			this.lblCreditPeriod.Location = new System.Drawing.Point(433, 115);
			this.lblCreditPeriod.Name = "lblCreditPeriod";
			this.lblCreditPeriod.Size = new System.Drawing.Size(89, 20);
			this.lblCreditPeriod.TabIndex = 34;
			this.lblCreditPeriod.Tag = "Credit Period";
			this.lblCreditPeriod.Text = "Credit Period";
			// 
			// lblBillref
			// 
			this.lblBillref.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBillref.Appearance.Options.UseFont = true;
			this.lblBillref.Location = new System.Drawing.Point(215, 113);
			this.lblBillref.Name = "lblBillref";
			this.lblBillref.Size = new System.Drawing.Size(47, 20);
			this.lblBillref.TabIndex = 11;
			this.lblBillref.Tag = "Bill Ref";
			this.lblBillref.Text = "Bill Ref";
			// 
			// lblExecutive
			// 
			this.lblExecutive.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblExecutive.Appearance.Options.UseFont = true;
			this.lblExecutive.Location = new System.Drawing.Point(433, 59);
			this.lblExecutive.Name = "lblExecutive";
			this.lblExecutive.Size = new System.Drawing.Size(64, 20);
			this.lblExecutive.TabIndex = 12;
			this.lblExecutive.Tag = "Executive";
			this.lblExecutive.Text = "Executive";
			// 
			// LUEExecutive
			// 
			this.LUEExecutive.Location = new System.Drawing.Point(562, 58);
			this.LUEExecutive.Name = "LUEExecutive";
			this.LUEExecutive.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LUEExecutive.Properties.Appearance.Options.UseFont = true;
			this.LUEExecutive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.LUEExecutive.Properties.NullText = "Select";
			this.LUEExecutive.Size = new System.Drawing.Size(89, 26);
			this.LUEExecutive.TabIndex = 14;
			this.LUEExecutive.Tag = "110003";
			this.LUEExecutive.KeyDown += new System.Windows.Forms.KeyEventHandler(LUEBranch_KeyDown);
			// 
			// refBillDate
			// 
			this.refBillDate.EditValue = null;
			this.refBillDate.Location = new System.Drawing.Point(322, 137);
			this.refBillDate.Name = "refBillDate";
			this.refBillDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.refBillDate.Properties.Appearance.Options.UseFont = true;
			this.refBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.refBillDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.refBillDate.Size = new System.Drawing.Size(93, 26);
			this.refBillDate.TabIndex = 11;
			// 
			// lblRemarks
			// 
			this.lblRemarks.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRemarks.Appearance.Options.UseFont = true;
			this.lblRemarks.Location = new System.Drawing.Point(686, 91);
			this.lblRemarks.Name = "lblRemarks";
			this.lblRemarks.Size = new System.Drawing.Size(59, 20);
			this.lblRemarks.TabIndex = 18;
			this.lblRemarks.Tag = "Remarks";
			this.lblRemarks.Text = "Remarks";
			// 
			// lblRefbillDate
			// 
			this.lblRefbillDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRefbillDate.Appearance.Options.UseFont = true;
			this.lblRefbillDate.Location = new System.Drawing.Point(215, 138);
			this.lblRefbillDate.Name = "lblRefbillDate";
			this.lblRefbillDate.Size = new System.Drawing.Size(82, 20);
			this.lblRefbillDate.TabIndex = 29;
			this.lblRefbillDate.Tag = "Ref Bill Date";
			this.lblRefbillDate.Text = "Ref Bill Date";
			// 
			// lblAc
			// 
			this.lblAc.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAc.Appearance.Options.UseFont = true;
			this.lblAc.Location = new System.Drawing.Point(215, 58);
			this.lblAc.Name = "lblAc";
			this.lblAc.Size = new System.Drawing.Size(62, 20);
			this.lblAc.TabIndex = 20;
			this.lblAc.Tag = "Account*";
			this.lblAc.Text = "Account*";
			// 
			// LUEAccount
			// 
			this.LUEAccount.Location = new System.Drawing.Point(322, 57);
			this.LUEAccount.Name = "LUEAccount";
			this.LUEAccount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LUEAccount.Properties.Appearance.Options.UseFont = true;
			this.LUEAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.LUEAccount.Properties.NullText = "Select";
			this.LUEAccount.Size = new System.Drawing.Size(93, 26);
			this.LUEAccount.TabIndex = 8;
			this.LUEAccount.Tag = "100001";
			this.LUEAccount.EditValueChanged += new System.EventHandler(LUEAccount_EditValueChanged);
			this.LUEAccount.Enter += new System.EventHandler(LUEAccount_Enter);
			this.LUEAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(LUEBranch_KeyDown);
			this.LUEAccount.Leave += new System.EventHandler(LUEAccount_Leave);
			// 
			// memoRemarks
			// 
			this.memoRemarks.Location = new System.Drawing.Point(800, 90);
			this.memoRemarks.Name = "memoRemarks";
			this.memoRemarks.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.memoRemarks.Properties.Appearance.Options.UseFont = true;
			this.memoRemarks.Size = new System.Drawing.Size(89, 22);
			this.memoRemarks.TabIndex = 20;
			this.memoRemarks.Leave += new System.EventHandler(memoRemarks_Leave);
			// 
			// LUELocation
			// 
			this.LUELocation.Location = new System.Drawing.Point(322, 84);
			this.LUELocation.Name = "LUELocation";
			this.LUELocation.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LUELocation.Properties.Appearance.Options.UseFont = true;
			this.LUELocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.LUELocation.Properties.NullText = "Select";
			this.LUELocation.Size = new System.Drawing.Size(93, 26);
			this.LUELocation.TabIndex = 9;
			this.LUELocation.Tag = "130001";
			this.LUELocation.EditValueChanged += new System.EventHandler(LUELocation_EditValueChanged);
			this.LUELocation.KeyDown += new System.Windows.Forms.KeyEventHandler(LUEBranch_KeyDown);
			this.LUELocation.Leave += new System.EventHandler(LUELocation_Leave);
			// 
			// lblLoc
			// 
			this.lblLoc.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLoc.Appearance.Options.UseFont = true;
			this.lblLoc.Location = new System.Drawing.Point(215, 87);
			this.lblLoc.Name = "lblLoc";
			this.lblLoc.Size = new System.Drawing.Size(57, 20);
			this.lblLoc.TabIndex = 25;
			this.lblLoc.Tag = "Location";
			this.lblLoc.Text = "Location";
			// 
			// FrmPurchaseInvoice
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1070, 638);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "FrmPurchaseInvoice";
			this.ShowIcon = false;
			this.Text = "Purchase Invoice";
			this.Load += new System.EventHandler(FrmPurchaseInvoice_Load);
			this.Shown += new System.EventHandler(FrmPurchaseInvoice_Shown);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pedForward.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pedBackward.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.tbOtherInfo.ResumeLayout(false);
			this.tbOtherInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtEdOther10.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEdOther9.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEdOther8.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEdOther7.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEdOther6.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEdOther5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEdOther4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEdOther3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEdOther2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEdOther1.Properties)).EndInit();
			this.tbSegments.ResumeLayout(false);
			this.tbSegments.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.LUECC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LUEPC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LUEProject.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LUEDep.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LUEDiv.Properties)).EndInit();
			this.tbTransportDetails.ResumeLayout(false);
			this.tbTransportDetails.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lrDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lrDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTranName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLrno.Properties)).EndInit();
			this.tlpnlSummary.ResumeLayout(false);
			this.tlpnlSummary.PerformLayout();
			this.pnlSummary.ResumeLayout(false);
			this.pnlSummary.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDeductionTax.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTtlQuantity.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTtlQuantityInSKU.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTtlFreeQty.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTtlGross.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTtlDiscount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTtlInvTax.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTtlNet.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTtlCharges.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtChargesTax.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTtlDeductions.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueRoundOffType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRoundOffAmount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotalValue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAdjustedValue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNetValue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillValue.Properties)).EndInit();
			this.xtraScrollableControl1.ResumeLayout(false);
			this.xtraScrollableControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lueSRType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueDoctorName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SlueInvoiceNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueGstType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMobileNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deAsAt.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deAsAt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LUEAgstType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillRef.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LUETaxType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExchangeRate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LUEBranch.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LUEPurchaseAc.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LUECurrency.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCredit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LUEExecutive.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.refBillDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.refBillDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LUEAccount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoRemarks.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LUELocation.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
