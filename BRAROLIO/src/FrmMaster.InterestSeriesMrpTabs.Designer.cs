namespace BRAROLIO
{
    partial class FrmMaster
    {
        private void InitializeComponentPart4()
        {
            // 
            // lueSubsidyAccount2
            // 
            this.lueSubsidyAccount2.Name = "lueSubsidyAccount2";
            // 
            // lblSubsidyPercentage1
            // 
            this.lblSubsidyPercentage1.Name = "lblSubsidyPercentage1";
            this.lblSubsidyPercentage1.Text = "Subsidy Percentage1";
            // 
            // txtSubsidyPercentage1
            // 
            this.txtSubsidyPercentage1.Name = "txtSubsidyPercentage1";
            // 
            // lblSubsidyAccount1
            // 
            this.lblSubsidyAccount1.Name = "lblSubsidyAccount1";
            this.lblSubsidyAccount1.Text = "Subsidy Account1";
            // 
            // lblPostInterestSeperatly
            // 
            this.lblPostInterestSeperatly.Name = "lblPostInterestSeperatly";
            this.lblPostInterestSeperatly.Text = "Post Interest Seperatly";
            // 
            // chkPostInterestSeperatly
            // 
            this.chkPostInterestSeperatly.Name = "chkPostInterestSeperatly";
            this.chkPostInterestSeperatly.Properties.Caption = "Post Interest Seperatly";
            // 
            // lueSubsidyAccount1
            // 
            this.lueSubsidyAccount1.Name = "lueSubsidyAccount1";
            // 
            // lblInterestpayableAccount
            // 
            this.lblInterestpayableAccount.Name = "lblInterestpayableAccount";
            this.lblInterestpayableAccount.Text = "Interestpayable Account";
            // 
            // lueInterestpayableAccount
            // 
            this.lueInterestpayableAccount.Name = "lueInterestpayableAccount";
            // 
            // luePeriod
            // 
            this.luePeriod.Name = "luePeriod";
            // 
            // txtAddIntRate
            // 
            this.txtAddIntRate.Name = "txtAddIntRate";
            // 
            // lblTAddIntRate
            // 
            this.lblTAddIntRate.Name = "lblTAddIntRate";
            this.lblTAddIntRate.Text = "TAdd Int Rate";
            // 
            // lblTDays
            // 
            this.lblTDays.Name = "lblTDays";
            this.lblTDays.Text = "TDays";
            // 
            // txtTdays
            // 
            this.txtTdays.Name = "txtTdays";
            // 
            // chkCalculateAfterMaturity
            // 
            this.chkCalculateAfterMaturity.Name = "chkCalculateAfterMaturity";
            this.chkCalculateAfterMaturity.Properties.Caption = "Calculate After Maturity";
            // 
            // lueEMIType
            // 
            this.lueEMIType.Name = "lueEMIType";
            // 
            // lueIntRate
            // 
            this.lueIntRate.Name = "lueIntRate";
            // 
            // lblIntRate
            // 
            this.lblIntRate.Name = "lblIntRate";
            this.lblIntRate.Text = "Int Rate";
            // 
            // lblAddIntCalType
            // 
            this.lblAddIntCalType.Name = "lblAddIntCalType";
            this.lblAddIntCalType.Text = "Add Int Cal Type";
            // 
            // lblIntType
            // 
            this.lblIntType.Name = "lblIntType";
            this.lblIntType.Text = "Int Type";
            // 
            // lueAddIntCalType
            // 
            this.lueAddIntCalType.Name = "lueAddIntCalType";
            this.lueAddIntCalType.DragOver += new System.Windows.Forms.DragEventHandler(this.lueAddIntCalType_DragOver);
            // 
            // lueIntType
            // 
            this.lueIntType.Name = "lueIntType";
            // 
            // lblEMIType
            // 
            this.lblEMIType.Name = "lblEMIType";
            this.lblEMIType.Text = "EMIType";
            // 
            // lblPerc3
            // 
            this.lblPerc3.Name = "lblPerc3";
            this.lblPerc3.Text = "Perc3";
            // 
            // lblIsCumulative
            // 
            this.lblIsCumulative.Name = "lblIsCumulative";
            this.lblIsCumulative.Text = "Is Cumulative";
            // 
            // lblPeriod
            // 
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Text = "Period";
            // 
            // lblPerc2
            // 
            this.lblPerc2.Name = "lblPerc2";
            this.lblPerc2.Text = "Perc2";
            // 
            // txtP3
            // 
            this.txtP3.Name = "txtP3";
            this.txtP3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtP3_KeyPress);
            // 
            // lblSubType
            // 
            this.lblSubType.Name = "lblSubType";
            this.lblSubType.Text = "Sub Type";
            // 
            // lblInterestpayAcc
            // 
            this.lblInterestpayAcc.Name = "lblInterestpayAcc";
            this.lblInterestpayAcc.Text = "Interestpay Acc";
            // 
            // txtP2
            // 
            this.txtP2.Name = "txtP2";
            this.txtP2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtP2_KeyPress);
            // 
            // lblInterestAccount
            // 
            this.lblInterestAccount.Name = "lblInterestAccount";
            this.lblInterestAccount.Text = "Interest Account";
            // 
            // txtP1
            // 
            this.txtP1.Name = "txtP1";
            this.txtP1.Leave += new System.EventHandler(this.txtP1_Leave);
            this.txtP1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtP1_KeyPress);
            // 
            // lblSeniorCitizen
            // 
            this.lblSeniorCitizen.Name = "lblSeniorCitizen";
            this.lblSeniorCitizen.Text = "Senior Citizen";
            // 
            // lblPerc1
            // 
            this.lblPerc1.Name = "lblPerc1";
            this.lblPerc1.Text = "Perc1";
            // 
            // txtseniorCitizen
            // 
            this.txtseniorCitizen.Name = "txtseniorCitizen";
            // 
            // lueCalculations
            // 
            this.lueCalculations.Name = "lueCalculations";
            // 
            // lblPostAccount
            // 
            this.lblPostAccount.Name = "lblPostAccount";
            this.lblPostAccount.Text = "Post Account";
            // 
            // lblCalculations
            // 
            this.lblCalculations.Name = "lblCalculations";
            this.lblCalculations.Text = "Calculations";
            // 
            // lueSubType
            // 
            this.lueSubType.Name = "lueSubType";
            // 
            // lueINTEPAYACT
            // 
            this.lueINTEPAYACT.Name = "lueINTEPAYACT";
            // 
            // luepostAccount
            // 
            this.luepostAccount.Name = "luepostAccount";
            this.luepostAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.luepostAccount_KeyDown);
            // 
            // lueINTACC
            // 
            this.lueINTACC.Name = "lueINTACC";
            this.lueINTACC.EditValueChanged += new System.EventHandler(this.lueINTACC_EditValueChanged);
            this.lueINTACC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueINTACC_KeyDown);
            // 
            // xtpInterestRateDetails
            // 
            this.xtpInterestRateDetails.Controls.Add(this.gridInteretDetails);
            this.xtpInterestRateDetails.Name = "xtpInterestRateDetails";
            this.xtpInterestRateDetails.Text = "Interest Rate Details";
            // 
            // gridInteretDetails
            // 
            this.gridInteretDetails.Location = new System.Drawing.Point(10, 10);
            this.gridInteretDetails.Name = "gridInteretDetails";
            this.gridInteretDetails.Size = new System.Drawing.Size(300, 200);
            this.gridInteretDetails.TabIndex = 1000;
            // 
            // gridViewInterestDetails
            // 
            this.gridViewInterestDetails.Name = "gridViewInterestDetails";
            this.gridViewInterestDetails.OptionsView.ShowGroupPanel = false;
            // 
            // gridView6
            // 
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // gridView15
            // 
            this.gridView15.Name = "gridView15";
            this.gridView15.OptionsView.ShowGroupPanel = false;
            // 
            // xtpDoubleDeposit
            // 
            this.xtpDoubleDeposit.Controls.Add(this.GCDoubleDeposit);
            this.xtpDoubleDeposit.Name = "xtpDoubleDeposit";
            this.xtpDoubleDeposit.Text = "Double Deposit";
            // 
            // GCDoubleDeposit
            // 
            this.GCDoubleDeposit.Location = new System.Drawing.Point(10, 10);
            this.GCDoubleDeposit.Name = "GCDoubleDeposit";
            this.GCDoubleDeposit.Size = new System.Drawing.Size(300, 200);
            this.GCDoubleDeposit.TabIndex = 1001;
            // 
            // GvDoubleDeposit
            // 
            this.GvDoubleDeposit.Name = "GvDoubleDeposit";
            this.GvDoubleDeposit.OptionsView.ShowGroupPanel = false;
            // 
            // xtpTypeSeriesDetails
            // 
            this.xtpTypeSeriesDetails.Controls.Add(this.groupControl1);
            this.xtpTypeSeriesDetails.Name = "xtpTypeSeriesDetails";
            this.xtpTypeSeriesDetails.Text = "Type Series Details";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.GCAccountTypeVSeries);
            this.groupControl1.Location = new System.Drawing.Point(10, 10);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(315, 20);
            this.groupControl1.TabIndex = 1002;
            this.groupControl1.Text = "Group Control1";
            // 
            // GCAccountTypeVSeries
            // 
            this.GCAccountTypeVSeries.Location = new System.Drawing.Point(10, 10);
            this.GCAccountTypeVSeries.Name = "GCAccountTypeVSeries";
            this.GCAccountTypeVSeries.Size = new System.Drawing.Size(300, 200);
            this.GCAccountTypeVSeries.TabIndex = 1003;
            // 
            // GVAccountTypeVSeries
            // 
            this.GVAccountTypeVSeries.Name = "GVAccountTypeVSeries";
            this.GVAccountTypeVSeries.OptionsView.ShowGroupPanel = false;
            // 
            // chkLoan
            // 
            this.chkLoan.Name = "chkLoan";
            this.chkLoan.Properties.Caption = "Loan";
            // 
            // lueDepositType
            // 
            this.lueDepositType.Name = "lueDepositType";
            // 
            // lblDeposit
            // 
            this.lblDeposit.Name = "lblDeposit";
            this.lblDeposit.Text = "Deposit";
            // 
            // chkDeposit
            // 
            this.chkDeposit.Name = "chkDeposit";
            this.chkDeposit.Properties.Caption = "Deposit";
            // 
            // lueLoanType
            // 
            this.lueLoanType.Name = "lueLoanType";
            this.lueLoanType.EditValueChanged += new System.EventHandler(this.lueLoanTypeNew_EditValueChanged);
            // 
            // lblLoan
            // 
            this.lblLoan.Name = "lblLoan";
            this.lblLoan.Text = "Loan";
            // 
            // tbMasterMRP
            // 
            this.tbMasterMRP.Controls.Add(this.gridMasterMRP);
            this.tbMasterMRP.Name = "tbMasterMRP";
            this.tbMasterMRP.Text = "Tb Master MRP";
            // 
            // gridMasterMRP
            // 
            this.gridMasterMRP.Location = new System.Drawing.Point(10, 10);
            this.gridMasterMRP.Name = "gridMasterMRP";
            this.gridMasterMRP.Size = new System.Drawing.Size(300, 200);
            this.gridMasterMRP.TabIndex = 1004;
            // 
            // gridViewMasterMRP
            // 
            this.gridViewMasterMRP.Name = "gridViewMasterMRP";
            this.gridViewMasterMRP.OptionsView.ShowGroupPanel = false;
            // 
            // gridView5
            // 
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // gridView14
            // 
            this.gridView14.Name = "gridView14";
            this.gridView14.OptionsView.ShowGroupPanel = false;
            // 
            // tbAlternate
            // 
            this.tbAlternate.Controls.Add(this.gridAlternate);
            this.tbAlternate.Name = "tbAlternate";
            this.tbAlternate.Text = "Tb Alternate";
            // 
            // gridAlternate
            // 
            this.gridAlternate.Location = new System.Drawing.Point(10, 10);
            this.gridAlternate.Name = "gridAlternate";
            this.gridAlternate.Size = new System.Drawing.Size(300, 200);
            this.gridAlternate.TabIndex = 1005;
            // 
            // lblSubCaste
            // 
            this.lblSubCaste.Name = "lblSubCaste";
            this.lblSubCaste.Text = "Sub Caste";
            // 
            // lblDOB
            // 
            this.lblDOB.Name = "lblDOB";
            this.lblDOB.Text = "DOB";
            // 
            // deDOB
            // 
            this.deDOB.Name = "deDOB";
            // 
            // lblReligion
            // 
            this.lblReligion.Name = "lblReligion";
            this.lblReligion.Text = "Religion";
            // 
            // lblFarmerType
            // 
            this.lblFarmerType.Name = "lblFarmerType";
            this.lblFarmerType.Text = "Farmer Type";
            // 
            // lblGender
            // 
            this.lblGender.Name = "lblGender";
            this.lblGender.Text = "Gender";
            // 
            // lblAge
            // 
            this.lblAge.Name = "lblAge";
            this.lblAge.Text = "Age";
            // 
            // lueCaste
            // 
            this.lueCaste.Name = "lueCaste";
            // 
            // txtAge
            // 
            this.txtAge.Name = "txtAge";
            // 
            // lblCaste
            // 
            this.lblCaste.Name = "lblCaste";
            this.lblCaste.Text = "Caste";
            // 
            // lueFarmerType
            // 
            this.lueFarmerType.Name = "lueFarmerType";
            // 
            // lueGender
            // 
            this.lueGender.Name = "lueGender";
            // 
            // tbPropertyDetails
            // 
            this.tbPropertyDetails.Name = "tbPropertyDetails";
            this.tbPropertyDetails.Text = "Tb Property Details";
            // 
            // gridPropertyDetails
            // 
            this.gridPropertyDetails.Name = "gridPropertyDetails";
            // 
            // gviewPropertyDetails
            // 
            this.gviewPropertyDetails.Name = "gviewPropertyDetails";
            this.gviewPropertyDetails.OptionsView.ShowGroupPanel = false;
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.Signature);
            this.tbGeneral.Controls.Add(this.Customer);
            this.tbGeneral.Controls.Add(this.lbldes);
            this.tbGeneral.Controls.Add(this.lblsname);
            this.tbGeneral.Controls.Add(this.lblMName);
            this.tbGeneral.Controls.Add(this.txMemberName);
            this.tbGeneral.Controls.Add(this.txtMemberName);
            this.tbGeneral.Controls.Add(this.lblMemberName);
            this.tbGeneral.Controls.Add(this.txDesc);
            this.tbGeneral.Controls.Add(this.txSName);
            this.tbGeneral.Controls.Add(this.chkSenior);
            this.tbGeneral.Controls.Add(this.lblSenior);
            this.tbGeneral.Controls.Add(this.txtDesc);
            this.tbGeneral.Controls.Add(this.txtMemberShipNo);
            this.tbGeneral.Controls.Add(this.txtSName);
            this.tbGeneral.Controls.Add(this.lblDesc);
            this.tbGeneral.Controls.Add(this.lblMemberShipNo);
            this.tbGeneral.Controls.Add(this.lblshort);
            this.tbGeneral.Name = "tbGeneral";
            this.tbGeneral.Text = "Tb General";
            // 
            // Signature
            // 
            this.Signature.Location = new System.Drawing.Point(10, 10);
            this.Signature.Name = "Signature";
            this.Signature.Size = new System.Drawing.Size(315, 20);
            this.Signature.TabIndex = 1006;
            // 
            // Customer
            // 
            this.Customer.Location = new System.Drawing.Point(340, 10);
            this.Customer.Name = "Customer";
            this.Customer.Size = new System.Drawing.Size(315, 20);
            this.Customer.TabIndex = 1007;
            // 
            // lbldes
            // 
            this.lbldes.Location = new System.Drawing.Point(340, 97);
            this.lbldes.Name = "lbldes";
            this.lbldes.Size = new System.Drawing.Size(110, 17);
            this.lbldes.TabIndex = 1008;
            this.lbldes.Text = "Lbldes";
            // 
            // lblsname
            // 
            this.lblsname.Location = new System.Drawing.Point(670, 97);
            this.lblsname.Name = "lblsname";
            this.lblsname.Size = new System.Drawing.Size(110, 17);
            this.lblsname.TabIndex = 1009;
            this.lblsname.Text = "Lblsname";
            // 
            // lblMName
            // 
            this.lblMName.Location = new System.Drawing.Point(10, 125);
            this.lblMName.Name = "lblMName";
            this.lblMName.Size = new System.Drawing.Size(110, 17);
            this.lblMName.TabIndex = 1010;
            this.lblMName.Text = "MName";
            // 
            // txMemberName
            // 
            this.txMemberName.Location = new System.Drawing.Point(670, 10);
            this.txMemberName.Name = "txMemberName";
            this.txMemberName.Size = new System.Drawing.Size(315, 20);
            this.txMemberName.TabIndex = 1011;
            // 
            // txtMemberName
            // 
            this.txtMemberName.Location = new System.Drawing.Point(125, 38);
            this.txtMemberName.Name = "txtMemberName";
            this.txtMemberName.Size = new System.Drawing.Size(200, 20);
            this.txtMemberName.TabIndex = 1012;
            // 
            // lblMemberName
            // 
            this.lblMemberName.Location = new System.Drawing.Point(10, 41);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(110, 17);
            this.lblMemberName.TabIndex = 1013;
            this.lblMemberName.Text = "Member Name";
            // 
            // txDesc
            // 
            this.txDesc.Location = new System.Drawing.Point(340, 38);
            this.txDesc.Name = "txDesc";
            this.txDesc.Size = new System.Drawing.Size(315, 20);
            this.txDesc.TabIndex = 1014;
            // 
            // txSName
            // 
            this.txSName.Location = new System.Drawing.Point(670, 38);
            this.txSName.Name = "txSName";
            this.txSName.Size = new System.Drawing.Size(315, 20);
            this.txSName.TabIndex = 1015;
            // 
            // chkSenior
            // 
            this.chkSenior.Location = new System.Drawing.Point(125, 66);
            this.chkSenior.Name = "chkSenior";
            this.chkSenior.Properties.Caption = "Senior";
            this.chkSenior.Size = new System.Drawing.Size(200, 20);
            this.chkSenior.TabIndex = 1016;
            // 
            // lblSenior
            // 
            this.lblSenior.Location = new System.Drawing.Point(10, 69);
            this.lblSenior.Name = "lblSenior";
            this.lblSenior.Size = new System.Drawing.Size(110, 17);
            this.lblSenior.TabIndex = 1017;
            this.lblSenior.Text = "Senior";
            // 
            // txtDesc
            // 
            this.txtDesc.Location = new System.Drawing.Point(455, 66);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(200, 20);
            this.txtDesc.TabIndex = 1018;
            // 
            // txtMemberShipNo
            // 
            this.txtMemberShipNo.Location = new System.Drawing.Point(785, 66);
            this.txtMemberShipNo.Name = "txtMemberShipNo";
            this.txtMemberShipNo.Size = new System.Drawing.Size(200, 20);
            this.txtMemberShipNo.TabIndex = 1019;
            // 
            // txtSName
            // 
            this.txtSName.Location = new System.Drawing.Point(10, 94);
            this.txtSName.Name = "txtSName";
            this.txtSName.Size = new System.Drawing.Size(315, 20);
            this.txtSName.TabIndex = 1020;
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(340, 69);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(110, 17);
            this.lblDesc.TabIndex = 1021;
            this.lblDesc.Text = "Desc";
            // 
            // lblMemberShipNo
            // 
            this.lblMemberShipNo.Location = new System.Drawing.Point(670, 69);
            this.lblMemberShipNo.Name = "lblMemberShipNo";
            this.lblMemberShipNo.Size = new System.Drawing.Size(110, 17);
            this.lblMemberShipNo.TabIndex = 1022;
            this.lblMemberShipNo.Text = "Member Ship No";
            // 
            // lblshort
            // 
            this.lblshort.Location = new System.Drawing.Point(340, 125);
            this.lblshort.Name = "lblshort";
            this.lblshort.Size = new System.Drawing.Size(110, 17);
            this.lblshort.TabIndex = 1023;
            this.lblshort.Text = "Lblshort";
            // 
            // tbBankDetails
            // 
            this.tbBankDetails.Controls.Add(this.txIfsc);
            this.tbBankDetails.Controls.Add(this.lbBranch);
            this.tbBankDetails.Controls.Add(this.txBranch);
            this.tbBankDetails.Controls.Add(this.txtANo);
            this.tbBankDetails.Controls.Add(this.lbBank);
            this.tbBankDetails.Controls.Add(this.txBank);
            this.tbBankDetails.Controls.Add(this.txtBranch);
            this.tbBankDetails.Controls.Add(this.txtifscCode);
            this.tbBankDetails.Controls.Add(this.lblIFSC);
            this.tbBankDetails.Controls.Add(this.lblBranch);
            this.tbBankDetails.Controls.Add(this.txtAccNo);
            this.tbBankDetails.Controls.Add(this.lblAccountNo);
            this.tbBankDetails.Controls.Add(this.txtBankName);
            this.tbBankDetails.Controls.Add(this.lblBankName);
            this.tbBankDetails.Name = "tbBankDetails";
            this.tbBankDetails.Text = "Tb Bank Details";
            // 
            // txIfsc
            // 
            this.txIfsc.Location = new System.Drawing.Point(10, 10);
            this.txIfsc.Name = "txIfsc";
            this.txIfsc.Size = new System.Drawing.Size(315, 20);
            this.txIfsc.TabIndex = 1024;
            // 
            // lbBranch
            // 
            this.lbBranch.Location = new System.Drawing.Point(340, 41);
            this.lbBranch.Name = "lbBranch";
            this.lbBranch.Size = new System.Drawing.Size(110, 17);
            this.lbBranch.TabIndex = 1025;
            this.lbBranch.Text = "Branch";
            // 
            // txBranch
            // 
            this.txBranch.Location = new System.Drawing.Point(340, 10);
            this.txBranch.Name = "txBranch";
            this.txBranch.Size = new System.Drawing.Size(315, 20);
            this.txBranch.TabIndex = 1026;
            // 
            // txtANo
            // 
            this.txtANo.Location = new System.Drawing.Point(670, 10);
            this.txtANo.Name = "txtANo";
            this.txtANo.Size = new System.Drawing.Size(315, 20);
            this.txtANo.TabIndex = 1027;
            // 
            // lbBank
            // 
            this.lbBank.Location = new System.Drawing.Point(670, 69);
            this.lbBank.Name = "lbBank";
            this.lbBank.Size = new System.Drawing.Size(110, 17);
            this.lbBank.TabIndex = 1028;
            this.lbBank.Text = "Bank";
            // 
            // txBank
            // 
            this.txBank.Location = new System.Drawing.Point(10, 38);
            this.txBank.Name = "txBank";
            this.txBank.Size = new System.Drawing.Size(315, 20);
            this.txBank.TabIndex = 1029;
            // 
            // txtBranch
            // 
            this.txtBranch.Location = new System.Drawing.Point(455, 38);
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.Size = new System.Drawing.Size(200, 20);
            this.txtBranch.TabIndex = 1030;
            // 
            // txtifscCode
            // 
            this.txtifscCode.Location = new System.Drawing.Point(670, 38);
            this.txtifscCode.Name = "txtifscCode";
            this.txtifscCode.Size = new System.Drawing.Size(315, 20);
            this.txtifscCode.TabIndex = 1031;
            // 
            // lblIFSC
            // 
            this.lblIFSC.Location = new System.Drawing.Point(10, 97);
            this.lblIFSC.Name = "lblIFSC";
            this.lblIFSC.Size = new System.Drawing.Size(110, 17);
            this.lblIFSC.TabIndex = 1032;
            this.lblIFSC.Text = "IFSC";
            // 
            // lblBranch
            // 
            this.lblBranch.Location = new System.Drawing.Point(340, 97);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(110, 17);
            this.lblBranch.TabIndex = 1033;
            this.lblBranch.Text = "Branch";
            // 
            // txtAccNo
            // 
            this.txtAccNo.Location = new System.Drawing.Point(10, 66);
            this.txtAccNo.Name = "txtAccNo";
            this.txtAccNo.Size = new System.Drawing.Size(315, 20);
            this.txtAccNo.TabIndex = 1034;
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.Location = new System.Drawing.Point(670, 97);
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.Size = new System.Drawing.Size(110, 17);
            this.lblAccountNo.TabIndex = 1035;
            this.lblAccountNo.Text = "Account No";
            // 
            // txtBankName
            // 
            this.txtBankName.Location = new System.Drawing.Point(455, 66);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(200, 20);
            this.txtBankName.TabIndex = 1036;
            // 
            // lblBankName
            // 
            this.lblBankName.Location = new System.Drawing.Point(340, 69);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(110, 17);
            this.lblBankName.TabIndex = 1037;
            this.lblBankName.Text = "Bank Name";
            // 
            // tbDivisions
            // 
            this.tbDivisions.Controls.Add(this.lblNInterestAccount);
            this.tbDivisions.Controls.Add(this.lueNInterestAccount);
            this.tbDivisions.Controls.Add(this.txtNInterestRate);
            this.tbDivisions.Controls.Add(this.chkMC);
            this.tbDivisions.Controls.Add(this.lblNInterestRate);
            this.tbDivisions.Controls.Add(this.lblPostAccount3);
            this.tbDivisions.Controls.Add(this.luePostAccount3);
            this.tbDivisions.Controls.Add(this.lblPostAccount2);
            this.tbDivisions.Controls.Add(this.luePostAccount2);
            this.tbDivisions.Controls.Add(this.lblPostAccount1);
            this.tbDivisions.Controls.Add(this.luePostAccount1);
            this.tbDivisions.Controls.Add(this.txtAmount3);
            this.tbDivisions.Controls.Add(this.lblAmount3);
            this.tbDivisions.Controls.Add(this.txtAmount2);
            this.tbDivisions.Controls.Add(this.lblAmount2);
            this.tbDivisions.Controls.Add(this.txtAmount1);
            this.tbDivisions.Controls.Add(this.lblAmount1);
            this.tbDivisions.Name = "tbDivisions";
            this.tbDivisions.Text = "Tb Divisions";
            // 
            // lblNInterestAccount
            // 
            this.lblNInterestAccount.Location = new System.Drawing.Point(10, 13);
            this.lblNInterestAccount.Name = "lblNInterestAccount";
            this.lblNInterestAccount.Size = new System.Drawing.Size(110, 17);
            this.lblNInterestAccount.TabIndex = 1038;
            this.lblNInterestAccount.Text = "NInterest Account";
            // 
            // lueNInterestAccount
            // 
            this.lueNInterestAccount.Location = new System.Drawing.Point(125, 10);
            this.lueNInterestAccount.Name = "lueNInterestAccount";
            this.lueNInterestAccount.Size = new System.Drawing.Size(200, 20);
            this.lueNInterestAccount.TabIndex = 1039;
            // 
            // txtNInterestRate
            // 
            this.txtNInterestRate.Location = new System.Drawing.Point(455, 10);
            this.txtNInterestRate.Name = "txtNInterestRate";
            this.txtNInterestRate.Size = new System.Drawing.Size(200, 20);
            this.txtNInterestRate.TabIndex = 1040;
            // 
            // chkMC
            // 
            this.chkMC.Location = new System.Drawing.Point(670, 10);
            this.chkMC.Name = "chkMC";
            this.chkMC.Properties.Caption = "MC";
            this.chkMC.Size = new System.Drawing.Size(315, 20);
            this.chkMC.TabIndex = 1041;
            // 
            // lblNInterestRate
            // 
            this.lblNInterestRate.Location = new System.Drawing.Point(340, 13);
            this.lblNInterestRate.Name = "lblNInterestRate";
            this.lblNInterestRate.Size = new System.Drawing.Size(110, 17);
            this.lblNInterestRate.TabIndex = 1042;
            this.lblNInterestRate.Text = "NInterest Rate";
            // 
            // lblPostAccount3
            // 
            this.lblPostAccount3.Location = new System.Drawing.Point(10, 41);
            this.lblPostAccount3.Name = "lblPostAccount3";
            this.lblPostAccount3.Size = new System.Drawing.Size(110, 17);
            this.lblPostAccount3.TabIndex = 1043;
            this.lblPostAccount3.Text = "Post Account3";
            // 
            // luePostAccount3
            // 
            this.luePostAccount3.Location = new System.Drawing.Point(125, 38);
            this.luePostAccount3.Name = "luePostAccount3";
            this.luePostAccount3.Size = new System.Drawing.Size(200, 20);
            this.luePostAccount3.TabIndex = 1044;
            // 
            // lblPostAccount2
            // 
            this.lblPostAccount2.Location = new System.Drawing.Point(340, 41);
            this.lblPostAccount2.Name = "lblPostAccount2";
            this.lblPostAccount2.Size = new System.Drawing.Size(110, 17);
            this.lblPostAccount2.TabIndex = 1045;
            this.lblPostAccount2.Text = "Post Account2";
            // 
            // luePostAccount2
            // 
            this.luePostAccount2.Location = new System.Drawing.Point(455, 38);
            this.luePostAccount2.Name = "luePostAccount2";
            this.luePostAccount2.Size = new System.Drawing.Size(200, 20);
            this.luePostAccount2.TabIndex = 1046;
            // 
            // lblPostAccount1
            // 
            this.lblPostAccount1.Location = new System.Drawing.Point(670, 41);
            this.lblPostAccount1.Name = "lblPostAccount1";
            this.lblPostAccount1.Size = new System.Drawing.Size(110, 17);
            this.lblPostAccount1.TabIndex = 1047;
            this.lblPostAccount1.Text = "Post Account1";
            // 
            // luePostAccount1
            // 
            this.luePostAccount1.Location = new System.Drawing.Point(785, 38);
            this.luePostAccount1.Name = "luePostAccount1";
            this.luePostAccount1.Size = new System.Drawing.Size(200, 20);
            this.luePostAccount1.TabIndex = 1048;
            // 
            // txtAmount3
            // 
            this.txtAmount3.Location = new System.Drawing.Point(125, 66);
            this.txtAmount3.Name = "txtAmount3";
            this.txtAmount3.Size = new System.Drawing.Size(200, 20);
            this.txtAmount3.TabIndex = 1049;
            // 
            // lblAmount3
            // 
            this.lblAmount3.Location = new System.Drawing.Point(10, 69);
            this.lblAmount3.Name = "lblAmount3";
            this.lblAmount3.Size = new System.Drawing.Size(110, 17);
            this.lblAmount3.TabIndex = 1050;
            this.lblAmount3.Text = "Amount3";
            // 
            // txtAmount2
            // 
            this.txtAmount2.Location = new System.Drawing.Point(455, 66);
            this.txtAmount2.Name = "txtAmount2";
            this.txtAmount2.Size = new System.Drawing.Size(200, 20);
            this.txtAmount2.TabIndex = 1051;
            // 
            // lblAmount2
            // 
            this.lblAmount2.Location = new System.Drawing.Point(340, 69);
            this.lblAmount2.Name = "lblAmount2";
            this.lblAmount2.Size = new System.Drawing.Size(110, 17);
            this.lblAmount2.TabIndex = 1052;
            this.lblAmount2.Text = "Amount2";
            // 
            // txtAmount1
            // 
            this.txtAmount1.Location = new System.Drawing.Point(785, 66);
            this.txtAmount1.Name = "txtAmount1";
            this.txtAmount1.Size = new System.Drawing.Size(200, 20);
            this.txtAmount1.TabIndex = 1053;
            // 
            // lblAmount1
            // 
            this.lblAmount1.Location = new System.Drawing.Point(670, 69);
            this.lblAmount1.Name = "lblAmount1";
            this.lblAmount1.Size = new System.Drawing.Size(110, 17);
            this.lblAmount1.TabIndex = 1054;
            this.lblAmount1.Text = "Amount1";
            // 
            // tpRegistrationinf
            // 
            this.tpRegistrationinf.Name = "tpRegistrationinf";
            this.tpRegistrationinf.Text = "Registrationinf";
            // 
            // lblRegistrationType
            // 
            this.lblRegistrationType.Name = "lblRegistrationType";
            this.lblRegistrationType.Text = "Registration Type";
            // 
            // lueRegistrationType
            // 
            this.lueRegistrationType.Name = "lueRegistrationType";
            // 
            // txtexplosivelicense
            // 
            this.txtexplosivelicense.Name = "txtexplosivelicense";
            // 
            // txtcrolicense
            // 
            this.txtcrolicense.Name = "txtcrolicense";
            // 
            // txtmunicipallicense
            // 
            this.txtmunicipallicense.Name = "txtmunicipallicense";
            // 
            // txttradelicenseno
            // 
            this.txttradelicenseno.Name = "txttradelicenseno";
            // 
            // labelControl16
            // 
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Text = "Label Control16";
            // 
            // labelControl15
            // 
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Text = "Label Control15";
            // 
            // labelControl14
            // 
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Text = "Label Control14";
            // 
            // lblTrade
            // 
            this.lblTrade.Name = "lblTrade";
            this.lblTrade.Text = "Trade";
            // 
            // txtadharNo
            // 
            this.txtadharNo.Name = "txtadharNo";
            // 
            // lblaadhar
            // 
            this.lblaadhar.Name = "lblaadhar";
            this.lblaadhar.Text = "Lblaadhar";
            // 
            // txteditother3
            // 
            this.txteditother3.Name = "txteditother3";
            // 
            // txteditother2
            // 
            this.txteditother2.Name = "txteditother2";
            // 
            // txteditother1
            // 
            this.txteditother1.Name = "txteditother1";
            // 
            // txtGstNo
            // 
            this.txtGstNo.Name = "txtGstNo";
            // 
            // labelControl1
            // 
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Label Control1";
            // 
            // labelControl5
            // 
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Label Control5";
            // 
            // labelControl6
            // 
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Label Control6";
            // 
            // labelControl7
            // 
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "Label Control7";
            // 
            // labelControl8
            // 
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "Label Control8";
            // 
            // labelControl10
            // 
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "Label Control10";
            // 
            // labelControl11
            // 
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Text = "Label Control11";
            // 
            // lblpannumber
            // 
            this.lblpannumber.Name = "lblpannumber";
            this.lblpannumber.Text = "Lblpannumber";
            // 
            // labelControl13
            // 
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Text = "Label Control13";
            // 
            // txtTanNo
            // 
            this.txtTanNo.Name = "txtTanNo";
            // 
            // txteditother5
            // 
            this.txteditother5.Name = "txteditother5";
            // 
            // txteditother4
            // 
            this.txteditother4.Name = "txteditother4";
            // 
            // txtpancardnumber
            // 
            this.txtpancardnumber.Name = "txtpancardnumber";
            // 
            // lueGstStateCode
            // 
            this.lueGstStateCode.Name = "lueGstStateCode";
            // 
            // tbLimit
            // 
            this.tbLimit.Name = "tbLimit";
            this.tbLimit.Text = "Tb Limit";
            // 
            // txtlimitother2
            // 
            this.txtlimitother2.Name = "txtlimitother2";
            // 
            // txtlimitother1
            // 
            this.txtlimitother1.Name = "txtlimitother1";
            // 
            // txtcredPeriod
            // 
            this.txtcredPeriod.Name = "txtcredPeriod";
            // 
            // txtcredLimit
            // 
            this.txtcredLimit.Name = "txtcredLimit";
            // 
            // labelControl20
            // 
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Text = "Label Control20";
            // 
            // labelControl21
            // 
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Text = "Label Control21";
            // 
            // lblCreditPeriod
            // 
            this.lblCreditPeriod.Name = "lblCreditPeriod";
            this.lblCreditPeriod.Text = "Credit Period";
            // 
            // labelControl12
            // 
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Text = "Label Control12";
            // 
            // tbBankAccountDet
            // 
            this.tbBankAccountDet.Name = "tbBankAccountDet";
            this.tbBankAccountDet.Text = "Tb Bank Account Det";
            // 
            // GridBankDetails
            // 
            this.GridBankDetails.Name = "GridBankDetails";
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
            // tbNomineeDetails
            // 
            this.tbNomineeDetails.Name = "tbNomineeDetails";
            this.tbNomineeDetails.Text = "Tb Nominee Details";
            // 
            // pnlRlName
            // 
            this.pnlRlName.Name = "pnlRlName";
            // 
            // txtNamineeName
            // 
            this.txtNamineeName.Name = "txtNamineeName";
            // 
            // txtNomineeName
            // 
            this.txtNomineeName.Name = "txtNomineeName";
            // 
            // txtSal2
            // 
            this.txtSal2.Name = "txtSal2";
            // 
            // txtRelation
            // 
            this.txtRelation.Name = "txtRelation";
            // 
            // lblAge1
            // 
            this.lblAge1.Name = "lblAge1";
            this.lblAge1.Text = "Age1";
            // 
            // txtAge1
            // 
            this.txtAge1.Name = "txtAge1";
            // 
            // txtOthers1
            // 
            this.txtOthers1.Name = "txtOthers1";
            // 
            // txtOthers2
            // 
            this.txtOthers2.Name = "txtOthers2";
            // 
            // lblOthers2
            // 
            this.lblOthers2.Name = "lblOthers2";
            this.lblOthers2.Text = "Others2";
            // 
            // lblOthers1
            // 
            this.lblOthers1.Name = "lblOthers1";
            this.lblOthers1.Text = "Others1";
            // 
            // lblRelation
            // 
            this.lblRelation.Name = "lblRelation";
            this.lblRelation.Text = "Relation";
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Text = "Date Of Birth";
            // 
            // lblNomineeName
            // 
            this.lblNomineeName.Name = "lblNomineeName";
            this.lblNomineeName.Text = "Nominee Name";
            // 
            // deDateOfBirth
            // 
            this.deDateOfBirth.Name = "deDateOfBirth";
            // 
            // xtpMilkOpeningDetails
            // 
            this.xtpMilkOpeningDetails.Name = "xtpMilkOpeningDetails";
            this.xtpMilkOpeningDetails.Text = "Milk Opening Details";
            // 
            // lblOpeningDate
            // 
            this.lblOpeningDate.Name = "lblOpeningDate";
            this.lblOpeningDate.Text = "Opening Date";
            // 
            // deOpeningDate
            // 
            this.deOpeningDate.Name = "deOpeningDate";
            // 
            // txtMilkLiters
            // 
            this.txtMilkLiters.Name = "txtMilkLiters";
            // 
            // lblMilkLiters
            // 
            this.lblMilkLiters.Name = "lblMilkLiters";
            this.lblMilkLiters.Text = "Milk Liters";
            // 
            // xtpBranchPostAccounts
            // 
            this.xtpBranchPostAccounts.Name = "xtpBranchPostAccounts";
            this.xtpBranchPostAccounts.Text = "Branch Post Accounts";
            // 
            // lblAccountsPayable
            // 
            this.lblAccountsPayable.Name = "lblAccountsPayable";
            this.lblAccountsPayable.Text = "Accounts Payable";
        }
    }
}
