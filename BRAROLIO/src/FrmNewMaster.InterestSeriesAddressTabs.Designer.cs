namespace BRAROLIO
{
    using DevExpress.XtraEditors;

    public partial class FrmNewMaster : DevExpress.XtraEditors.XtraForm
    {
        #region Auto Generated Code

        #region [Main Methods]

        private void InitializeComponentPart4()
        {
            this.lblPeriod.TabIndex = 2;
            this.lblPeriod.Text = "Period";
            //
            // lblPerc2
            //
            this.lblPerc2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPerc2.Appearance.Options.UseFont = true;
            this.lblPerc2.Location = new System.Drawing.Point(390, 16);
            this.lblPerc2.Name = "lblPerc2";
            this.lblPerc2.Size = new System.Drawing.Size(71, 16);
            this.lblPerc2.TabIndex = 24;
            this.lblPerc2.Text = "Percentage2";
            //
            // txtP3
            //
            this.txtP3.Location = new System.Drawing.Point(524, 37);
            this.txtP3.Name = "txtP3";
            this.txtP3.Properties.Appearance.Font =
                            new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP3.Properties.Appearance.Options.UseFont = true;
            this.txtP3.Size = new System.Drawing.Size(241, 22);
            this.txtP3.TabIndex = 14;
            this.txtP3.Leave += new System.EventHandler(this.txtP1_Leave);
            //
            // lblInterestpayAcc
            //
            this.lblInterestpayAcc.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterestpayAcc.Appearance.Options.UseFont = true;
            this.lblInterestpayAcc.Location = new System.Drawing.Point(10, 256);
            this.lblInterestpayAcc.Name = "lblInterestpayAcc";
            this.lblInterestpayAcc.Size = new System.Drawing.Size(112, 16);
            this.lblInterestpayAcc.TabIndex = 6;
            this.lblInterestpayAcc.Text = "Int Payable Account";
            //
            // txtP2
            //
            this.txtP2.Location = new System.Drawing.Point(524, 13);
            this.txtP2.Name = "txtP2";
            this.txtP2.Properties.Appearance.Font =
                            new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP2.Properties.Appearance.Options.UseFont = true;
            this.txtP2.Size = new System.Drawing.Size(241, 22);
            this.txtP2.TabIndex = 13;
            this.txtP2.Leave += new System.EventHandler(this.txtP1_Leave);
            //
            // lblInterestAccount
            //
            this.lblInterestAccount.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterestAccount.Appearance.Options.UseFont = true;
            this.lblInterestAccount.Location = new System.Drawing.Point(10, 206);
            this.lblInterestAccount.Name = "lblInterestAccount";
            this.lblInterestAccount.Size = new System.Drawing.Size(97, 16);
            this.lblInterestAccount.TabIndex = 8;
            this.lblInterestAccount.Text = "Interest  Account";
            //
            // txtP1
            //
            this.txtP1.Location = new System.Drawing.Point(527, 141);
            this.txtP1.Name = "txtP1";
            this.txtP1.Properties.Appearance.Font =
                            new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP1.Properties.Appearance.Options.UseFont = true;
            this.txtP1.Size = new System.Drawing.Size(227, 22);
            this.txtP1.TabIndex = 18;
            this.txtP1.Leave += new System.EventHandler(this.txtP1_Leave);
            //
            // lblSeniorCitizen
            //
            this.lblSeniorCitizen.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSeniorCitizen.Appearance.Options.UseFont = true;
            this.lblSeniorCitizen.Location = new System.Drawing.Point(10, 280);
            this.lblSeniorCitizen.Name = "lblSeniorCitizen";
            this.lblSeniorCitizen.Size = new System.Drawing.Size(79, 16);
            this.lblSeniorCitizen.TabIndex = 10;
            this.lblSeniorCitizen.Text = "Senior Citizen";
            //
            // lblPerc1
            //
            this.lblPerc1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPerc1.Appearance.Options.UseFont = true;
            this.lblPerc1.Location = new System.Drawing.Point(382, 143);
            this.lblPerc1.Name = "lblPerc1";
            this.lblPerc1.Size = new System.Drawing.Size(71, 16);
            this.lblPerc1.TabIndex = 20;
            this.lblPerc1.Text = "Percentage1";
            //
            // txtseniorCitizen
            //
            this.txtseniorCitizen.Location = new System.Drawing.Point(129, 277);
            this.txtseniorCitizen.Name = "txtseniorCitizen";
            this.txtseniorCitizen.Properties.Appearance.Font =
                            new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtseniorCitizen.Properties.Appearance.Options.UseFont = true;
            this.txtseniorCitizen.Size = new System.Drawing.Size(227, 22);
            this.txtseniorCitizen.TabIndex = 11;
            //
            // lueCalculations
            //
            this.lueCalculations.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueCalculations.Location = new System.Drawing.Point(129, 176);
            this.lueCalculations.Name = "lueCalculations";
            this.lueCalculations.Properties.Appearance.Font =
                            new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueCalculations.Properties.Appearance.Options.UseFont = true;
            this.lueCalculations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lueCalculations.Properties.NullText = "Select";
            this.lueCalculations.Size = new System.Drawing.Size(227, 22);
            this.lueCalculations.TabIndex = 7;
            this.lueCalculations.EditValueChanged += new System.EventHandler(this.lueCalculations_EditValueChanged);
            //
            // lblPostAccount
            //
            this.lblPostAccount.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPostAccount.Appearance.Options.UseFont = true;
            this.lblPostAccount.Location = new System.Drawing.Point(10, 303);
            this.lblPostAccount.Name = "lblPostAccount";
            this.lblPostAccount.Size = new System.Drawing.Size(73, 16);
            this.lblPostAccount.TabIndex = 12;
            this.lblPostAccount.Text = "Post Account";
            //
            // lblCalculations
            //
            this.lblCalculations.Appearance.Font =
                                        new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalculations.Appearance.Options.UseFont = true;
            this.lblCalculations.Location = new System.Drawing.Point(10, 174);
            this.lblCalculations.Name = "lblCalculations";
            this.lblCalculations.Size = new System.Drawing.Size(68, 16);
            this.lblCalculations.TabIndex = 18;
            this.lblCalculations.Text = "Calculations";
            //
            // luePeriod
            //
            this.luePeriod.Cursor = System.Windows.Forms.Cursors.Hand;
            this.luePeriod.Location = new System.Drawing.Point(129, 77);
            this.luePeriod.Name = "luePeriod";
            this.luePeriod.Properties.Appearance.Font =
                                        new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.luePeriod.Properties.Appearance.Options.UseFont = true;
            this.luePeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.luePeriod.Properties.NullText = "Select";
            this.luePeriod.Size = new System.Drawing.Size(227, 22);
            this.luePeriod.TabIndex = 3;
            this.luePeriod.Tag = "100001";
            this.luePeriod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueINTEPAYACT_KeyDown);
            //
            // lueINTEPAYACT
            //
            this.lueINTEPAYACT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueINTEPAYACT.Location = new System.Drawing.Point(129, 253);
            this.lueINTEPAYACT.Name = "lueINTEPAYACT";
            this.lueINTEPAYACT.Properties.Appearance.Font =
                                        new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueINTEPAYACT.Properties.Appearance.Options.UseFont = true;
            this.lueINTEPAYACT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lueINTEPAYACT.Properties.NullText = "Select";
            this.lueINTEPAYACT.Size = new System.Drawing.Size(227, 22);
            this.lueINTEPAYACT.TabIndex = 10;
            this.lueINTEPAYACT.Tag = "100001";
            this.lueINTEPAYACT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueINTEPAYACT_KeyDown);
            //
            // luepostAccount
            //
            this.luepostAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.luepostAccount.Location = new System.Drawing.Point(129, 301);
            this.luepostAccount.Name = "luepostAccount";
            this.luepostAccount.Properties.Appearance.Font =
                                        new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.luepostAccount.Properties.Appearance.Options.UseFont = true;
            this.luepostAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.luepostAccount.Properties.NullText = "Select";
            this.luepostAccount.Size = new System.Drawing.Size(227, 22);
            this.luepostAccount.TabIndex = 12;
            this.luepostAccount.Tag = "100001";
            this.luepostAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.luepostAccount_KeyDown);
            //
            // lueINTACC
            //
            this.lueINTACC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueINTACC.Location = new System.Drawing.Point(129, 203);
            this.lueINTACC.Name = "lueINTACC";
            this.lueINTACC.Properties.Appearance.Font =
                                        new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueINTACC.Properties.Appearance.Options.UseFont = true;
            this.lueINTACC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lueINTACC.Properties.NullText = "Select";
            this.lueINTACC.Size = new System.Drawing.Size(227, 22);
            this.lueINTACC.TabIndex = 8;
            this.lueINTACC.Tag = "100001";
            this.lueINTACC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueINTACC_KeyDown);
            //
            // xtpInterestRateDetails
            //
            this.xtpInterestRateDetails.Controls.Add(this.gridInteretDetails);
            this.xtpInterestRateDetails.Name = "xtpInterestRateDetails";
            this.xtpInterestRateDetails.Size = new System.Drawing.Size(785, 335);
            this.xtpInterestRateDetails.Text = "Interest Rate Details";
            //
            // gridInteretDetails
            //
            this.gridInteretDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInteretDetails.Location = new System.Drawing.Point(0, 0);
            this.gridInteretDetails.MainView = this.gridViewInterestDetails;
            this.gridInteretDetails.Name = "gridInteretDetails";
            this.gridInteretDetails.Size = new System.Drawing.Size(785, 335);
            this.gridInteretDetails.TabIndex = 0;
            this.gridInteretDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                    this.gridViewInterestDetails,
                                    this.gridView6,
                                    this.gridView15});
            //
            // gridViewInterestDetails
            //
            this.gridViewInterestDetails.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewInterestDetails.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewInterestDetails.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewInterestDetails.Appearance.Row.Options.UseFont = true;
            this.gridViewInterestDetails.GridControl = this.gridInteretDetails;
            this.gridViewInterestDetails.Name = "gridViewInterestDetails";
            this.gridViewInterestDetails.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewInterestDetails.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewInterestDetails.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gridViewInterestDetails.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewInterestDetails.OptionsFilter.AllowFilterEditor = false;
            this.gridViewInterestDetails.OptionsView.ColumnAutoWidth = false;
            this.gridViewInterestDetails.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridViewInterestDetails.OptionsView.ShowFooter = true;
            this.gridViewInterestDetails.OptionsView.ShowGroupPanel = false;
            //
            // gridView6
            //
            this.gridView6.GridControl = this.gridInteretDetails;
            this.gridView6.Name = "gridView6";
            //
            // gridView15
            //
            this.gridView15.GridControl = this.gridInteretDetails;
            this.gridView15.Name = "gridView15";
            //
            // xtpDoubleDeposit
            //
            this.xtpDoubleDeposit.Controls.Add(this.GCDoubleDeposit);
            this.xtpDoubleDeposit.Name = "xtpDoubleDeposit";
            this.xtpDoubleDeposit.Size = new System.Drawing.Size(785, 335);
            this.xtpDoubleDeposit.Tag = "GCDoubleDeposit";
            this.xtpDoubleDeposit.Text = "Double Deposit Details";
            //
            // GCDoubleDeposit
            //
            this.GCDoubleDeposit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCDoubleDeposit.Location = new System.Drawing.Point(0, 0);
            this.GCDoubleDeposit.MainView = this.GvDoubleDeposit;
            this.GCDoubleDeposit.Name = "GCDoubleDeposit";
            this.GCDoubleDeposit.Size = new System.Drawing.Size(785, 335);
            this.GCDoubleDeposit.TabIndex = 0;
            this.GCDoubleDeposit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.GvDoubleDeposit });
            //
            // GvDoubleDeposit
            //
            this.GvDoubleDeposit.GridControl = this.GCDoubleDeposit;
            this.GvDoubleDeposit.Name = "GvDoubleDeposit";
            this.GvDoubleDeposit.OptionsCustomization.AllowColumnMoving = false;
            this.GvDoubleDeposit.OptionsFilter.AllowFilterEditor = false;
            this.GvDoubleDeposit.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.GvDoubleDeposit.OptionsView.ShowGroupPanel = false;
            //
            // xtpAccountSeries
            //
            this.xtpAccountSeries.Controls.Add(this.groupControl1);
            this.xtpAccountSeries.Name = "xtpAccountSeries";
            this.xtpAccountSeries.Size = new System.Drawing.Size(785, 335);
            this.xtpAccountSeries.Text = "Series Details";
            //
            // groupControl1
            //
            this.groupControl1.Controls.Add(this.lueATBranch);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.deATWEF);
            this.groupControl1.Controls.Add(this.txtATNo);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtATSeries);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(785, 335);
            this.groupControl1.TabIndex = 3;
            //
            // lueATBranch
            //
            this.lueATBranch.Location = new System.Drawing.Point(126, 34);
            this.lueATBranch.Name = "lueATBranch";
            this.lueATBranch.Properties.Appearance.Font =
                                        new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueATBranch.Properties.Appearance.Options.UseFont = true;
            this.lueATBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lueATBranch.Properties.NullText = "Select";
            this.lueATBranch.Size = new System.Drawing.Size(223, 22);
            this.lueATBranch.TabIndex = 0;
            this.lueATBranch.Tag = "110008";
            //
            // labelControl7
            //
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(64, 37);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(47, 16);
            this.labelControl7.TabIndex = 157;
            this.labelControl7.Text = "Branch*";
            //
            // labelControl1
            //
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(64, 109);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 16);
            this.labelControl1.TabIndex = 155;
            this.labelControl1.Text = "WEF*";
            //
            // deATWEF
            //
            this.deATWEF.EditValue = null;
            this.deATWEF.Location = new System.Drawing.Point(126, 106);
            this.deATWEF.Name = "deATWEF";
            this.deATWEF.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deATWEF.Properties.Appearance.Font =
                                        new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deATWEF.Properties.Appearance.Options.UseFont = true;
            this.deATWEF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.deATWEF.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.deATWEF.Size = new System.Drawing.Size(223, 22);
            this.deATWEF.TabIndex = 3;
            //
            // txtATNo
            //
            this.txtATNo.Location = new System.Drawing.Point(126, 82);
            this.txtATNo.Name = "txtATNo";
            this.txtATNo.Properties.Appearance.Font =
                                        new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtATNo.Properties.Appearance.Options.UseFont = true;
            this.txtATNo.Size = new System.Drawing.Size(222, 22);
            this.txtATNo.TabIndex = 2;
            this.txtATNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVNumber_KeyPress);
            //
            // labelControl5
            //
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(64, 84);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(23, 16);
            this.labelControl5.TabIndex = 143;
            this.labelControl5.Text = "No*";
            //
            // txtATSeries
            //
            this.txtATSeries.Location = new System.Drawing.Point(126, 58);
            this.txtATSeries.Name = "txtATSeries";
            this.txtATSeries.Properties.Appearance.Font =
                                        new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtATSeries.Properties.Appearance.Options.UseFont = true;
            this.txtATSeries.Size = new System.Drawing.Size(222, 22);
            this.txtATSeries.TabIndex = 1;
            this.txtATSeries.EditValueChanged += new System.EventHandler(this.txtATSeries_EditValueChanged);
            this.txtATSeries.Leave += new System.EventHandler(this.txtATSeries_Leave);
            //
            // labelControl6
            //
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(64, 62);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(44, 16);
            this.labelControl6.TabIndex = 141;
            this.labelControl6.Text = "Series*";
            //
            // chkLoan
            //
            this.chkLoan.Location = new System.Drawing.Point(13, 5);
            this.chkLoan.Name = "chkLoan";
            this.chkLoan.Properties.Caption = "";
            this.chkLoan.Size = new System.Drawing.Size(15, 19);
            this.chkLoan.TabIndex = 14;
            this.chkLoan.CheckedChanged += new System.EventHandler(this.chkLoan_CheckStateChanged);
            //
            // lueDepositType
            //
            this.lueDepositType.Location = new System.Drawing.Point(125, 5);
            this.lueDepositType.Name = "lueDepositType";
            this.lueDepositType.Properties.Appearance.Font =
                                        new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueDepositType.Properties.Appearance.Options.UseFont = true;
            this.lueDepositType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lueDepositType.Properties.NullText = "Select";
            this.lueDepositType.Size = new System.Drawing.Size(269, 22);
            this.lueDepositType.TabIndex = 13;
            this.lueDepositType.EditValueChanged += new System.EventHandler(this.lueDepositTypeNew_EditValueChanged);
            //
            // lblDeposit
            //
            this.lblDeposit.Appearance.Font =
                                        new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeposit.Appearance.Options.UseFont = true;
            this.lblDeposit.Location = new System.Drawing.Point(74, 7);
            this.lblDeposit.Name = "lblDeposit";
            this.lblDeposit.Size = new System.Drawing.Size(42, 16);
            this.lblDeposit.TabIndex = 12;
            this.lblDeposit.Text = "Deposit";
            //
            // chkDeposit
            //
            this.chkDeposit.Location = new System.Drawing.Point(519, 9);
            this.chkDeposit.Name = "chkDeposit";
            this.chkDeposit.Properties.Caption = "";
            this.chkDeposit.Size = new System.Drawing.Size(15, 19);
            this.chkDeposit.TabIndex = 11;
            this.chkDeposit.CheckedChanged += new System.EventHandler(this.chkDeposit_CheckedChanged);
            //
            // lueLoanType
            //
            this.lueLoanType.Location = new System.Drawing.Point(125, 5);
            this.lueLoanType.Name = "lueLoanType";
            this.lueLoanType.Properties.Appearance.Font =
                                        new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueLoanType.Properties.Appearance.Options.UseFont = true;
            this.lueLoanType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lueLoanType.Properties.NullText = "Select";
            this.lueLoanType.Size = new System.Drawing.Size(281, 22);
            this.lueLoanType.TabIndex = 10;
            this.lueLoanType.EditValueChanged += new System.EventHandler(this.lueLoanTypeNew_EditValueChanged);
            //
            // lblLoan
            //
            this.lblLoan.Appearance.Font =
                                        new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoan.Appearance.Options.UseFont = true;
            this.lblLoan.Location = new System.Drawing.Point(78, 7);
            this.lblLoan.Name = "lblLoan";
            this.lblLoan.Size = new System.Drawing.Size(27, 16);
            this.lblLoan.TabIndex = 9;
            this.lblLoan.Text = "Loan";
            //
            // tbAlternate
            //
            this.tbAlternate.Controls.Add(this.gridAlternate);
            this.tbAlternate.Name = "tbAlternate";
            this.tbAlternate.Size = new System.Drawing.Size(911, 245);
            this.tbAlternate.Text = "Alternate UOM Details";
            //
            // gridAlternate
            //
            this.gridAlternate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAlternate.Location = new System.Drawing.Point(0, 0);
            this.gridAlternate.MainView = this.gridViewAlternate;
            this.gridAlternate.Name = "gridAlternate";
            this.gridAlternate.Size = new System.Drawing.Size(911, 245);
            this.gridAlternate.TabIndex = 2;
            this.gridAlternate.ViewCollection.AddRange(
                new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewAlternate });
            //
            // gridViewAlternate
            //
            this.gridViewAlternate.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewAlternate.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewAlternate.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewAlternate.Appearance.Row.Options.UseFont = true;
            this.gridViewAlternate.GridControl = this.gridAlternate;
            this.gridViewAlternate.Name = "gridViewAlternate";
            this.gridViewAlternate.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewAlternate.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewAlternate.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gridViewAlternate.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewAlternate.OptionsFilter.AllowFilterEditor = false;
            this.gridViewAlternate.OptionsView.ColumnAutoWidth = false;
            this.gridViewAlternate.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridViewAlternate.OptionsView.ShowFooter = true;
            this.gridViewAlternate.OptionsView.ShowGroupPanel = false;
            //
            // tbMasterMRP
            //
            this.tbMasterMRP.Controls.Add(this.gridMasterMRP);
            this.tbMasterMRP.Name = "tbMasterMRP";
            this.tbMasterMRP.Size = new System.Drawing.Size(911, 245);
            this.tbMasterMRP.Text = "Master MRP Details";
            //
            // gridMasterMRP
            //
            this.gridMasterMRP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMasterMRP.Location = new System.Drawing.Point(0, 0);
            this.gridMasterMRP.MainView = this.gridViewMasterMRP;
            this.gridMasterMRP.Name = "gridMasterMRP";
            this.gridMasterMRP.Size = new System.Drawing.Size(911, 245);
            this.gridMasterMRP.TabIndex = 2;
            this.gridMasterMRP.ViewCollection.AddRange(
                new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewMasterMRP });
            //
            // gridViewMasterMRP
            //
            this.gridViewMasterMRP.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewMasterMRP.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewMasterMRP.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewMasterMRP.Appearance.Row.Options.UseFont = true;
            this.gridViewMasterMRP.GridControl = this.gridMasterMRP;
            this.gridViewMasterMRP.Name = "gridViewMasterMRP";
            this.gridViewMasterMRP.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewMasterMRP.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewMasterMRP.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gridViewMasterMRP.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewMasterMRP.OptionsFilter.AllowFilterEditor = false;
            this.gridViewMasterMRP.OptionsView.ColumnAutoWidth = false;
            this.gridViewMasterMRP.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridViewMasterMRP.OptionsView.ShowFooter = true;
            this.gridViewMasterMRP.OptionsView.ShowGroupPanel = false;
            //
            // tbExchangeRate
            //
            this.tbExchangeRate.Controls.Add(this.gridControlExchange);
            this.tbExchangeRate.Name = "tbExchangeRate";
            this.tbExchangeRate.Size = new System.Drawing.Size(911, 245);
            this.tbExchangeRate.Text = "ExchangeRate";
            //
            // gridControlExchange
            //
            this.gridControlExchange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlExchange.Location = new System.Drawing.Point(0, 0);
            this.gridControlExchange.MainView = this.gridViewExchange;
            this.gridControlExchange.Name = "gridControlExchange";
            this.gridControlExchange.Size = new System.Drawing.Size(911, 245);
            this.gridControlExchange.TabIndex = 5;
            this.gridControlExchange.ViewCollection.AddRange(
                new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewExchange });
            //
            // gridViewExchange
            //
            this.gridViewExchange.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewExchange.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewExchange.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewExchange.Appearance.Row.Options.UseFont = true;
            this.gridViewExchange.GridControl = this.gridControlExchange;
            this.gridViewExchange.Name = "gridViewExchange";
            this.gridViewExchange.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewExchange.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewExchange.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gridViewExchange.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewExchange.OptionsFilter.AllowFilterEditor = false;
            this.gridViewExchange.OptionsView.ColumnAutoWidth = false;
            this.gridViewExchange.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridViewExchange.OptionsView.ShowFooter = true;
            this.gridViewExchange.OptionsView.ShowGroupPanel = false;
            //
            // tbAddressInfo
            //
            this.tbAddressInfo.Controls.Add(this.lueTaluk);
            this.tbAddressInfo.Controls.Add(this.lblTaluk);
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
            this.tbAddressInfo.Size = new System.Drawing.Size(911, 245);
            this.tbAddressInfo.Text = "Address Info";
            //
            // pnlRelationName
            //
            this.pnlRelationName.Controls.Add(this.txtSalutation);
            this.pnlRelationName.Controls.Add(this.txtRelationName);
            this.pnlRelationName.Location = new System.Drawing.Point(123, 8);
            this.pnlRelationName.Name = "pnlRelationName";
            this.pnlRelationName.Size = new System.Drawing.Size(197, 28);
            this.pnlRelationName.TabIndex = 0;
            //
            // txtSalutation
            //
            this.txtSalutation.Location = new System.Drawing.Point(0, 1);
            this.txtSalutation.Name = "txtSalutation";
            this.txtSalutation.Properties.Appearance.Font =
                                        new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSalutation.Properties.Appearance.Options.UseFont = true;
            this.txtSalutation.Size = new System.Drawing.Size(50, 26);
            this.txtSalutation.TabIndex = 0;
            //
            // txtRelationName
            //
            this.txtRelationName.Location = new System.Drawing.Point(47, 1);
            this.txtRelationName.Name = "txtRelationName";
            this.txtRelationName.Properties.Appearance.Font =
                                        new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRelationName.Properties.Appearance.Options.UseFont = true;
            this.txtRelationName.Size = new System.Drawing.Size(150, 26);
            this.txtRelationName.TabIndex = 1;
            //
            // txtContactPerson
            //
            this.txtContactPerson.Location = new System.Drawing.Point(453, 68);
            this.txtContactPerson.Name = "txtContactPerson";
            this.txtContactPerson.Properties.Appearance.Font =
                                        new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContactPerson.Properties.Appearance.Options.UseFont = true;
            this.txtContactPerson.Size = new System.Drawing.Size(197, 26);
            this.txtContactPerson.TabIndex = 10;
            //
            // txtPIN
            //
            this.txtPIN.Location = new System.Drawing.Point(123, 184);
            this.txtPIN.Name = "txtPIN";
            this.txtPIN.Properties.Appearance.Font =
                                        new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPIN.Properties.Appearance.Options.UseFont = true;
            this.txtPIN.Properties.MaxLength = 6;
            this.txtPIN.Size = new System.Drawing.Size(197, 26);
            this.txtPIN.TabIndex = 6;
            //
            // txtAdd1
            //
            this.txtAdd1.Location = new System.Drawing.Point(123, 38);
            this.txtAdd1.Name = "txtAdd1";
            this.txtAdd1.Properties.Appearance.Font =
                                        new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdd1.Properties.Appearance.Options.UseFont = true;
            this.txtAdd1.Size = new System.Drawing.Size(197, 26);
            this.txtAdd1.TabIndex = 1;
            //
            // txtAdd2
            //
            this.txtAdd2.Location = new System.Drawing.Point(123, 67);
            this.txtAdd2.Name = "txtAdd2";
            this.txtAdd2.Properties.Appearance.Font =
                                        new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdd2.Properties.Appearance.Options.UseFont = true;
            this.txtAdd2.Size = new System.Drawing.Size(197, 26);
            this.txtAdd2.TabIndex = 2;
            //
            // txtAdd3
            //
            this.txtAdd3.Location = new System.Drawing.Point(123, 95);
            this.txtAdd3.Name = "txtAdd3";
            this.txtAdd3.Properties.Appearance.Font =
                                        new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdd3.Properties.Appearance.Options.UseFont = true;
            this.txtAdd3.Size = new System.Drawing.Size(197, 26);
            this.txtAdd3.TabIndex = 3;
            //
            // lblMobile2
            //
            this.lblMobile2.Appearance.Font =
                                        new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMobile2.Appearance.Options.UseFont = true;
            this.lblMobile2.Location = new System.Drawing.Point(347, 162);
            this.lblMobile2.Name = "lblMobile2";
            this.lblMobile2.Size = new System.Drawing.Size(55, 20);
            this.lblMobile2.TabIndex = 125;
            this.lblMobile2.Text = "Mobile2";
            //
            // txtMobile2
            //
            this.txtMobile2.Location = new System.Drawing.Point(453, 152);
            this.txtMobile2.Name = "txtMobile2";
            this.txtMobile2.Properties.Appearance.Font =
                                        new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobile2.Properties.Appearance.Options.UseFont = true;
            this.txtMobile2.Properties.MaxLength = 11;
            this.txtMobile2.Size = new System.Drawing.Size(197, 26);
            this.txtMobile2.TabIndex = 13;
            //
            // lueCity
            //
            this.lueCity.Location = new System.Drawing.Point(123, 125);
            this.lueCity.Name = "lueCity";
            this.lueCity.Properties.Appearance.Font =
                                        new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueCity.Properties.Appearance.Options.UseFont = true;
            this.lueCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lueCity.Properties.NullText = "Select";
            this.lueCity.Size = new System.Drawing.Size(197, 26);
            this.lueCity.TabIndex = 4;
            this.lueCity.Tag = "110010";
            this.lueCity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCity_KeyDown);
            //
            // lblCountry
            //
            this.lblCountry.Appearance.Font =
                                        new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountry.Appearance.Options.UseFont = true;
            this.lblCountry.Location = new System.Drawing.Point(347, 45);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(56, 20);
            this.lblCountry.TabIndex = 117;
            this.lblCountry.Text = "Country";
            //
            // lblPIN
            //
            this.lblPIN.Appearance.Font =
                                        new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPIN.Appearance.Options.UseFont = true;
            this.lblPIN.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPIN.Location = new System.Drawing.Point(14, 192);
            this.lblPIN.Name = "lblPIN";
            this.lblPIN.Size = new System.Drawing.Size(43, 16);
            this.lblPIN.TabIndex = 118;
            this.lblPIN.Text = "PIN";
            //
            // lblCity
            //
            this.lblCity.Appearance.Font =
                                        new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCity.Appearance.Options.UseFont = true;
            this.lblCity.Location = new System.Drawing.Point(14, 132);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(28, 20);
            this.lblCity.TabIndex = 116;
            this.lblCity.Text = "City";
            //
            // lblDistrict
            //
            this.lblDistrict.Appearance.Font =
                                        new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDistrict.Appearance.Options.UseFont = true;
            this.lblDistrict.Location = new System.Drawing.Point(14, 219);
            this.lblDistrict.Name = "lblDistrict";
            this.lblDistrict.Size = new System.Drawing.Size(49, 20);
            this.lblDistrict.TabIndex = 119;
            this.lblDistrict.Text = "District";
            //
            // lblState
            //
            this.lblState.Appearance.Font =
                                        new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblState.Appearance.Options.UseFont = true;
            this.lblState.Location = new System.Drawing.Point(347, 17);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(33, 20);
            this.lblState.TabIndex = 120;
            this.lblState.Text = "State";
            //
            // lueDistrict
            //
            this.lueDistrict.Location = new System.Drawing.Point(123, 212);
            this.lueDistrict.Name = "lueDistrict";
            this.lueDistrict.Properties.Appearance.Font =
                                        new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueDistrict.Properties.Appearance.Options.UseFont = true;
            this.lueDistrict.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lueDistrict.Properties.NullText = "Select";
            this.lueDistrict.Size = new System.Drawing.Size(197, 26);
            this.lueDistrict.TabIndex = 7;
            this.lueDistrict.Tag = "110009";
            this.lueDistrict.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueDistrict_KeyDown);
            //
            // lueState
            //
            this.lueState.Location = new System.Drawing.Point(453, 13);
            this.lueState.Name = "lueState";
            this.lueState.Properties.Appearance.Font =
                                        new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueState.Properties.Appearance.Options.UseFont = true;
            this.lueState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lueState.Properties.NullText = "Select";
            this.lueState.Size = new System.Drawing.Size(197, 26);
            this.lueState.TabIndex = 8;
            this.lueState.Tag = "110008";
        }

        #endregion

        #endregion
    }
}
