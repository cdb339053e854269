/*
 * Rebuilds, for the loan type picked in lueLoanType, two parallel lists of form controls and the
 * keyboard focus order of those controls. ArrangeControlByType reads the selection as text and
 * picks one of three orderings: one shared by "1", "9" and any unlisted value, one for "2", and
 * one shared by "6", "7" and "8". Each branch empties lstTypeL and lstTypeC, refills lstTypeL with
 * 25 labels and lstTypeC with 25 input controls in matching order, then gives each input control a
 * TabIndex equal to its position in lstTypeC. Every branch uses the same 25 labels and 25 input
 * controls; only their order changes, and the method itself sets no visibility. Because the lists
 * are form fields, any code that walks them sees the order from the most recent call.
 */
namespace BRAROLIO
{
    using DevExpress.XtraEditors;
    using System.Windows.Forms;

    public partial class FrmNewMaster : XtraForm
    {
        /// <summary>
        /// for arranging controls to hide and to show based on the selection
        /// based on FD,DD,RD or Loan accounts
        /// </summary>
        public void ArrangeControlByType()
        {
            // Every statement runs inside this try, and the catch at the end is empty, so any
            // exception ends the method with no message. For example, if lueLoanType.EditValue is
            // null, ToString throws before either list is touched, and lstTypeL, lstTypeC and all
            // TabIndex values keep whatever the previous call set.
            try
            {
                // The selection is matched as text, so a boxed integer 6 and the string "6" both
                // become "6" and take the same branch. Only "1", "2", "6", "7", "8" and "9" have
                // their own cases; any other text, such as "3" or "10", goes to default, which
                // repeats the ordering of case "1".
                switch (lueLoanType.EditValue.ToString())
                {
                    // Case "1" uses the base ordering, also used by "9" and default: 13 general
                    // fields at positions 0 to 12, then six fields from the Perc2 label to the
                    // Perc1 label at 13 to 18, then six subsidy and pre-closing fields at 19 to
                    // 24.
                    case "1":

                        // Clearing before adding keeps each list at 25 entries; without it a
                        // second call would append another full set and leave 50. The Count check
                        // only skips Clear on a list that is already empty, where Clear would
                        // change nothing.
                        if (lstTypeL.Count > 0)
                        {
                            lstTypeL.Clear();
                        }
                        if (lstTypeC.Count > 0)
                        {
                            lstTypeC.Clear();
                        }
                        // Labels go into lstTypeL in the same order that their input controls go
                        // into lstTypeC further down, so index i in one list and index i in the
                        // other belong together; lblSubType and lueSubType both sit at index 0.
                        this.lstTypeL.Add(this.lblSubType);//tab1-fd,2-dd,6-rd  ok
                        this.lstTypeL.Add(this.lblCalculateAfterMaturity);//tab2--fd   ok
                        this.lstTypeL.Add(lblPostInterestSeperatly);//tab3--fd   ok
                        // In this ordering lblPeriod is at index 3, right after the two check-box
                        // labels; case "2" moves it back to index 7.
                        this.lstTypeL.Add(this.lblPeriod);//tab4--fd  ok
                        this.lstTypeL.Add(this.lblEMIType);//tab5--FD ok
                        this.lstTypeL.Add(this.lblIntRate);//tab6--fd,dd  ok
                        this.lstTypeL.Add(this.lblIntType);//FD--6,RD--5  ok
                        this.lstTypeL.Add(this.lblCalculations);//FD--7,RD--6 ok
                        this.lstTypeL.Add(this.lblInterestAccount);//FD--8 , rd--7 ok
                        this.lstTypeL.Add(this.lblInterestpayAcc);//FD--9,RD--8  ok
                        this.lstTypeL.Add(this.lblInterestPayableAccount);//FD--10,RD--9  ok
                        // lblSeniorCitizen at 11 and lblPostAccount at 12 close the general block,
                        // so the next label added starts at index 13.
                        this.lstTypeL.Add(lblSeniorCitizen);//ok
                        lstTypeL.Add(lblPostAccount);//ok

                        //rd tab
                        lstTypeL.Add(this.lblPerc2);             //12
                        // The block begun by lblPerc2 at 13 runs through lblPerc1 at 18; lblPerc1
                        // is last here, while cases "6", "7" and "8" move it up to 10.
                        lstTypeL.Add(this.lblPerc3);
                        lstTypeL.Add(this.lblAddIntCalType);
                        lstTypeL.Add(this.lblTDays);
                        lstTypeL.Add(this.lblTAddIntRate);
                        lstTypeL.Add(this.lblPerc1);

                        //dd tab
                        lstTypeL.Add(this.lblSubsidyAccount1);       // 1
                        // The subsidy and pre-closing labels start with lblSubsidyAccount1 at 19
                        // and end with lblPreClosingIntRate at 24; these six hold positions 19 to
                        // 24 in all seven branches.
                        lstTypeL.Add(this.lblSubsidyPercentage1);
                        lstTypeL.Add(this.lblSubsidyAccount2);

                        lstTypeL.Add(this.lblSubsidyPercentage2);
                        lstTypeL.Add(this.lblPreClosingAccount);
                        lstTypeL.Add(this.lblPreClosingIntRate);

                        //fd
                        this.lstTypeC.Add(this.lueSubType);//tab1-fd, ok
                        // lstTypeC mirrors lstTypeL entry for entry; adding, removing or moving a
                        // control here without the same change to the label list would shift every
                        // later pair out of step, so that for instance luePeriod would no longer
                        // share index 3 with lblPeriod.
                        this.lstTypeC.Add(this.chkCalculateAfterMaturity);//tab2--fd  ok
                        this.lstTypeC.Add(this.chkPostInterestSeperatly);//tab3--fd  ok
                        this.lstTypeC.Add(this.luePeriod);//tab4--fd  ok
                        this.lstTypeC.Add(this.lueEMIType);//tab5--FD  ok
                        this.lstTypeC.Add(this.lueIntRate);//tab6--fd,dd  ok
                        this.lstTypeC.Add(this.lueIntType);//tab6--fd,dd
                        this.lstTypeC.Add(this.lueCalculations);//fd --7  ok
                        this.lstTypeC.Add(this.lueINTACC);//fd---8   ok
                        this.lstTypeC.Add(this.lueINTEPAYACT);//fd--9   ok
                        this.lstTypeC.Add(this.lueInterestPayableAccount);//fd--10     '--Support PLeDGE 
                        // txtseniorCitizen at 11 and luepostAccount at 12 line up with the two
                        // labels that close the general label block.
                        this.lstTypeC.Add(this.txtseniorCitizen);
                        lstTypeC.Add(luepostAccount);

                        //rd tab
                        lstTypeC.Add(this.txtP2); //12
                        // The controls from txtP2 at 13 to txtP1 at 18 line up with the six labels
                        // from lblPerc2 to lblPerc1.
                        lstTypeC.Add(this.txtP3);
                        lstTypeC.Add(this.lueAddIntCalType);
                        lstTypeC.Add(this.txtTdays);
                        lstTypeC.Add(this.txtAddIntRate);
                        lstTypeC.Add(this.txtP1);

                        //dd tab
                        lstTypeC.Add(this.lueSubsidyAccount1);
                        // lueSubsidyAccount1 at 19 through txtPreClosingIntRate at 24 pair with
                        // the six subsidy and pre-closing labels.
                        lstTypeC.Add(this.txtSubsidyPercentage1);
                        lstTypeC.Add(this.lueSubsidyAccount2);

                        lstTypeC.Add(this.txtSubsidyPercentage2);
                        lstTypeC.Add(this.luePreClosingAccount);
                        lstTypeC.Add(this.txtPreClosingIntRate);

                        // Each TabIndex set here equals the control's index in lstTypeC, so focus
                        // moves through the fields in list order; luePeriod, added fourth, gets 3
                        // and follows chkPostInterestSeperatly at 2. WinForms compares TabIndex
                        // only among controls with the same parent, so these numbers order focus
                        // within each container.
                        this.lueSubType.TabIndex = 0;
                        this.chkCalculateAfterMaturity.TabIndex = 1;
                        this.chkPostInterestSeperatly.TabIndex = 2;
                        this.luePeriod.TabIndex = 3;
                        this.lueEMIType.TabIndex = 4;
                        this.lueIntRate.TabIndex = 5;
                        this.lueIntType.TabIndex = 6;
                        this.lueCalculations.TabIndex = 7;
                        this.lueINTACC.TabIndex = 8;
                        this.lueINTEPAYACT.TabIndex = 9;
                        this.lueInterestPayableAccount.TabIndex = 10;
                        // txtseniorCitizen and luepostAccount take 11 and 12, the same as their
                        // positions in lstTypeC.
                        this.txtseniorCitizen.TabIndex = 11;
                        luepostAccount.TabIndex = 12;

                        //rd tab
                        txtP2.TabIndex = 13;
                        // Numbering continues through the Perc block at 13 to 18, ending with
                        // txtP1, matching the list positions.
                        txtP3.TabIndex = 14;
                        lueAddIntCalType.TabIndex = 15;
                        txtTdays.TabIndex = 16;
                        txtAddIntRate.TabIndex = 17;
                        txtP1.TabIndex = 18;

                        //dd tab
                        lueSubsidyAccount1.TabIndex = 19;
                        // The six subsidy and pre-closing controls take 19 to 24, the highest tab
                        // positions here and in every other branch.
                        txtSubsidyPercentage1.TabIndex = 20;
                        lueSubsidyAccount2.TabIndex = 21;
                        txtSubsidyPercentage2.TabIndex = 22;
                        luePreClosingAccount.TabIndex = 23;
                        txtPreClosingIntRate.TabIndex = 24;

                        // Leaving the switch here, both lists hold 25 entries and the TabIndex
                        // values run 0 to 24 with no gaps or repeats.
                        break;
                    // Case "2" keeps the base ordering except for the period field, which moves
                    // from position 3 to position 7, after the calculations field.
                    case "2":

                        // As in every branch, the old entries are removed first so the new order
                        // replaces the previous one rather than extending it.
                        if (lstTypeL.Count > 0)
                        {
                            lstTypeL.Clear();
                        }
                        if (lstTypeC.Count > 0)
                        {
                            lstTypeC.Clear();
                        }
                        //dd
                        this.lstTypeL.Add(this.lblSubType);//tab1-fd,2-dd,6-rd ok
                        // Positions 0 to 2, the sub type label and the two check-box labels, are
                        // the same as in the base ordering.
                        this.lstTypeL.Add(this.lblCalculateAfterMaturity);//tab2--fd  ok
                        this.lstTypeL.Add(this.lblPostInterestSeperatly);//tab3--fd  ok
                        // With lblPeriod taken out of position 3, lblEMIType, lblIntRate,
                        // lblIntType and lblCalculations each move up one place, to 3, 4, 5 and 6.
                        this.lstTypeL.Add(this.lblEMIType);//tab5--FD
                        this.lstTypeL.Add(this.lblIntRate);//tab6--fd,dd  ok
                        this.lstTypeL.Add(this.lblIntType);//FD--6,RD--5  ok
                        this.lstTypeL.Add(this.lblCalculations);//FD--7,RD--6 ok
                        // lblPeriod lands at 7; from here on each label sits at the same index as
                        // in case "1".
                        this.lstTypeL.Add(this.lblPeriod);//tab4--fd ok
                        // lblInterestAccount at 8 is where this ordering and the base ordering
                        // meet again.
                        this.lstTypeL.Add(this.lblInterestAccount);//FD--8 , rd--7 ok
                        this.lstTypeL.Add(this.lblInterestpayAcc);//FD--9,RD--8  ok
                        this.lstTypeL.Add(this.lblInterestPayableAccount);//FD--10,RD--9  ok
                        lstTypeL.Add(lblSeniorCitizen);//ok
                        lstTypeL.Add(lblPostAccount);//ok

                        //rd tab
                        lstTypeL.Add(this.lblPerc2);             //12
                        // The Perc labels keep positions 13 to 18 with lblPerc1 last, as in case
                        // "1".
                        lstTypeL.Add(this.lblPerc3);
                        lstTypeL.Add(this.lblAddIntCalType);
                        lstTypeL.Add(this.lblTDays);
                        lstTypeL.Add(this.lblTAddIntRate);
                        lstTypeL.Add(this.lblPerc1);//ok

                        //dd tab
                        lstTypeL.Add(this.lblSubsidyAccount1);//ok       // 1
                        // The subsidy and pre-closing labels stay at 19 to 24.
                        lstTypeL.Add(this.lblSubsidyPercentage1);//ok
                        lstTypeL.Add(this.lblSubsidyAccount2);//ok

                        lstTypeL.Add(this.lblSubsidyPercentage2);//ok
                        lstTypeL.Add(this.lblPreClosingAccount);//ok
                        lstTypeL.Add(this.lblPreClosingIntRate);//ok

                        //fd
                        this.lstTypeC.Add(this.lueSubType);//tab1-fd, ok
                        // The control list follows the label list above one for one, including the
                        // move of the period field.
                        this.lstTypeC.Add(this.chkCalculateAfterMaturity);//tab2--fd  ok
                        this.lstTypeC.Add(this.chkPostInterestSeperatly);//tab3--fd  ok
                        // lueEMIType is at 3 here, one place earlier than in case "1".
                        this.lstTypeC.Add(this.lueEMIType);//tab5--FD
                        this.lstTypeC.Add(this.lueIntRate);//tab6--fd,dd  ok
                        this.lstTypeC.Add(this.lueIntType);//tab6--fd,dd
                        this.lstTypeC.Add(this.lueCalculations);//fd --7  ok
                        // luePeriod at 7 pairs with lblPeriod at 7.
                        this.lstTypeC.Add(this.luePeriod);//tab4--fd ok
                        // From lueINTACC at 8 onward the control order equals the base ordering.
                        this.lstTypeC.Add(this.lueINTACC);//fd---8   ok
                        this.lstTypeC.Add(this.lueINTEPAYACT);//fd--9   ok
                        this.lstTypeC.Add(this.lueInterestPayableAccount);//fd--10     '--Support PLeDGE 
                        this.lstTypeC.Add(this.txtseniorCitizen);//ok
                        lstTypeC.Add(luepostAccount);

                        //rd tab
                        lstTypeC.Add(this.txtP2); //12
                        // txtP2 through txtP1 fill 13 to 18 in the same order as the base
                        // ordering.
                        lstTypeC.Add(this.txtP3);
                        lstTypeC.Add(this.lueAddIntCalType);
                        lstTypeC.Add(this.txtTdays);
                        lstTypeC.Add(this.txtAddIntRate);
                        lstTypeC.Add(this.txtP1);//ok

                        //dd tab
                        lstTypeC.Add(this.lueSubsidyAccount1);//ok
                        // The last six controls match the base ordering at 19 to 24.
                        lstTypeC.Add(this.txtSubsidyPercentage1);
                        lstTypeC.Add(this.lueSubsidyAccount2);

                        lstTypeC.Add(this.txtSubsidyPercentage2);
                        lstTypeC.Add(this.luePreClosingAccount);
                        lstTypeC.Add(this.txtPreClosingIntRate);

                        // The focus order set here runs lueSubType, the two check boxes,
                        // lueEMIType, lueIntRate, lueIntType, lueCalculations and then luePeriod;
                        // only indices 3 to 7 differ from case "1".
                        this.lueSubType.TabIndex = 0;
                        this.chkCalculateAfterMaturity.TabIndex = 1;//ok
                        this.chkPostInterestSeperatly.TabIndex = 2;//ok
                        this.lueEMIType.TabIndex = 3;
                        this.lueIntRate.TabIndex = 4;//ok
                        this.lueIntType.TabIndex = 5;//ok
                        this.lueCalculations.TabIndex = 6;//ok
                        // luePeriod gets 7, matching its index in lstTypeC, so focus reaches it
                        // after lueCalculations instead of straight after the check boxes.
                        this.luePeriod.TabIndex = 7;
                        // From lueINTACC at 8 onward the numbers equal those of case "1".
                        this.lueINTACC.TabIndex = 8;//ok
                        this.lueINTEPAYACT.TabIndex = 9;//ok
                        this.lueInterestPayableAccount.TabIndex = 10;//ok
                        this.txtseniorCitizen.TabIndex = 11;//ok
                        luepostAccount.TabIndex = 12;

                        //rd tab
                        txtP2.TabIndex = 13;
                        // txtP2 to txtP1 keep 13 to 18.
                        txtP3.TabIndex = 14;
                        lueAddIntCalType.TabIndex = 15;
                        txtTdays.TabIndex = 16;
                        txtAddIntRate.TabIndex = 17;
                        txtP1.TabIndex = 18;//ok

                        //dd tab
                        lueSubsidyAccount1.TabIndex = 19;//ok
                        // The subsidy and pre-closing controls keep 19 to 24.
                        txtSubsidyPercentage1.TabIndex = 20;
                        lueSubsidyAccount2.TabIndex = 21;

                        txtSubsidyPercentage2.TabIndex = 22;
                        luePreClosingAccount.TabIndex = 23;//ok
                        txtPreClosingIntRate.TabIndex = 24;

                        // Both lists again end at 25 entries, with TabIndex in step with list
                        // position.
                        break;
                    // Case "6" moves the Perc1 field from the end of the Perc block up to position
                    // 10, between the field at 9 and the interest payable account field at 11;
                    // cases "7" and "8" repeat this ordering exactly.
                    case "6":

                        // Emptying both lists first means entries from an earlier selection cannot
                        // remain ahead of this branch's entries.
                        if (lstTypeL.Count > 0)
                        {
                            lstTypeL.Clear();
                        }
                        if (lstTypeC.Count > 0)
                        {
                            lstTypeC.Clear();
                        }
                        //rd
                        this.lstTypeL.Add(this.lblSubType);//tab1-fd,2-dd,6-rd  ok
                        // Positions 0 to 9 match the base ordering, with lblPeriod at 3.
                        this.lstTypeL.Add(this.lblCalculateAfterMaturity);//tab2--fd   ok
                        this.lstTypeL.Add(lblPostInterestSeperatly);//tab3--fd   ok
                        this.lstTypeL.Add(this.lblPeriod);//tab4--fd  ok
                        this.lstTypeL.Add(this.lblEMIType);//tab5--FD ok
                        this.lstTypeL.Add(this.lblIntRate);//tab6--fd,dd  ok
                        this.lstTypeL.Add(this.lblIntType);//FD--6,RD--5  ok
                        this.lstTypeL.Add(this.lblCalculations);//FD--7,RD--6 ok
                        this.lstTypeL.Add(this.lblInterestAccount);//FD--8 , rd--7 ok
                        this.lstTypeL.Add(this.lblInterestpayAcc);//FD--9,RD--8  ok... no need for rd, but for consistency, if shown, needs to be filled
                        // lblPerc1 is inserted at index 10, which pushes lblInterestPayableAccount
                        // to 11, lblSeniorCitizen to 12 and lblPostAccount to 13, each one later
                        // than in case "1".
                        this.lstTypeL.Add(this.lblPerc1);//ok
                        this.lstTypeL.Add(this.lblInterestPayableAccount);//FD--10,RD--9  ok
                        this.lstTypeL.Add(lblSeniorCitizen);//ok
                        lstTypeL.Add(lblPostAccount);//ok

                        //rd tab
                        this.lstTypeL.Add(this.lblPerc2);
                        // With lblPerc1 already placed, this block holds five labels, lblPerc2 at
                        // 14 through lblTAddIntRate at 18, so the next block still starts at 19.
                        this.lstTypeL.Add(this.lblPerc3);
                        this.lstTypeL.Add(this.lblAddIntCalType);
                        this.lstTypeL.Add(this.lblTDays);
                        this.lstTypeL.Add(this.lblTAddIntRate);//ok

                        //dd tab
                        this.lstTypeL.Add(this.lblSubsidyAccount1);//ok
                        // The subsidy and pre-closing labels keep 19 to 24 because the one-place
                        // shift ends inside the Perc block.
                        this.lstTypeL.Add(this.lblSubsidyPercentage1);
                        this.lstTypeL.Add(this.lblSubsidyAccount2);

                        this.lstTypeL.Add(this.lblSubsidyPercentage2);//ok... no need for rd, but for consistency, if shown, needs to be filled
                        this.lstTypeL.Add(this.lblPreClosingAccount);//ok
                        this.lstTypeL.Add(this.lblPreClosingIntRate);//ok

                        //rd
                        this.lstTypeC.Add(this.lueSubType);//tab1-fd,2-dd,6-rd  ok
                        // Controls follow the labels one for one, so txtP1 must also sit at index
                        // 10.
                        this.lstTypeC.Add(this.chkCalculateAfterMaturity);//tab2--fd   ok
                        this.lstTypeC.Add(this.chkPostInterestSeperatly);//tab3--fd  ok
                        this.lstTypeC.Add(this.luePeriod);//tab4--fd ok
                        this.lstTypeC.Add(this.lueEMIType);//tab5--FD
                        this.lstTypeC.Add(this.lueIntRate);//tab6--fd,dd  ok
                        this.lstTypeC.Add(this.lueIntType);//tab6--fd,dd
                        this.lstTypeC.Add(this.lueCalculations);//fd --7  ok
                        this.lstTypeC.Add(this.lueINTACC);//fd---8   ok
                        this.lstTypeC.Add(this.lueINTEPAYACT);//fd--9   support pledge 4 rd ok
                        // txtP1 at 10 pairs with lblPerc1 at 10.
                        this.lstTypeC.Add(this.txtP1);//ok
                        this.lstTypeC.Add(this.lueInterestPayableAccount);//fd--10     '--Support PLeDGE 
                        this.lstTypeC.Add(this.txtseniorCitizen);//ok
                        lstTypeC.Add(luepostAccount);

                        //rd tab
                        lstTypeC.Add(this.txtP2);
                        // txtP2 to txtAddIntRate fill 14 to 18, five controls to match the five
                        // labels above.
                        lstTypeC.Add(this.txtP3);
                        lstTypeC.Add(this.lueAddIntCalType);
                        lstTypeC.Add(this.txtTdays);
                        lstTypeC.Add(this.txtAddIntRate);//ok

                        //dd tab
                        lstTypeC.Add(this.lueSubsidyAccount1);//ok
                        // The subsidy and pre-closing controls are unchanged at 19 to 24.
                        lstTypeC.Add(this.txtSubsidyPercentage1);
                        lstTypeC.Add(this.lueSubsidyAccount2);

                        lstTypeC.Add(this.txtSubsidyPercentage2);
                        lstTypeC.Add(this.luePreClosingAccount);//ok
                        lstTypeC.Add(this.txtPreClosingIntRate);//ok

                        // TabIndex again tracks list position; the first ten controls keep 0 to 9
                        // as in the base ordering.
                        this.lueSubType.TabIndex = 0;
                        this.chkCalculateAfterMaturity.TabIndex = 1;
                        this.chkPostInterestSeperatly.TabIndex = 2;
                        this.luePeriod.TabIndex = 3;
                        this.lueEMIType.TabIndex = 4;
                        this.lueIntRate.TabIndex = 5;
                        this.lueIntType.TabIndex = 6;
                        this.lueCalculations.TabIndex = 7;
                        this.lueINTACC.TabIndex = 8;
                        this.lueINTEPAYACT.TabIndex = 9;
                        // txtP1 takes 10, so focus goes from lueINTEPAYACT to txtP1 and then to
                        // lueInterestPayableAccount at 11, rather than reaching txtP1 last in the
                        // Perc block as in case "1".
                        this.txtP1.TabIndex = 10;
                        this.lueInterestPayableAccount.TabIndex = 11;
                        this.txtseniorCitizen.TabIndex = 12;
                        luepostAccount.TabIndex = 13;

                        //rd tab
                        txtP2.TabIndex = 14;
                        // txtP2 to txtAddIntRate move to 14 to 18, one higher than in case "1",
                        // because txtP1 left the block.
                        txtP3.TabIndex = 15;
                        lueAddIntCalType.TabIndex = 16;
                        txtTdays.TabIndex = 17;
                        txtAddIntRate.TabIndex = 18;

                        //dd tab
                        lueSubsidyAccount1.TabIndex = 19;
                        // The last six controls keep 19 to 24.
                        txtSubsidyPercentage1.TabIndex = 20;
                        lueSubsidyAccount2.TabIndex = 21;

                        txtSubsidyPercentage2.TabIndex = 22;
                        luePreClosingAccount.TabIndex = 23;
                        txtPreClosingIntRate.TabIndex = 24;

                        // Both lists end with 25 entries, and TabIndex values 0 to 24 follow
                        // lstTypeC order.
                        break;
                    // Case "7" adds the same 50 entries in the same order and sets the same 25
                    // TabIndex values as case "6"; a change to one of these branches must be
                    // repeated in the other and in case "8" for the three to stay alike.
                    case "7":

                        // The old entries are removed before the new ones are added, keeping each
                        // list at 25.
                        if (lstTypeL.Count > 0)
                        {
                            lstTypeL.Clear();
                        }
                        if (lstTypeC.Count > 0)
                        {
                            lstTypeC.Clear();
                        }
                        //rd
                        this.lstTypeL.Add(this.lblSubType);
                        // Labels 0 to 9 follow the base ordering.
                        this.lstTypeL.Add(this.lblCalculateAfterMaturity);
                        this.lstTypeL.Add(lblPostInterestSeperatly);
                        this.lstTypeL.Add(this.lblPeriod);
                        this.lstTypeL.Add(this.lblEMIType);
                        this.lstTypeL.Add(this.lblIntRate);
                        this.lstTypeL.Add(this.lblIntType);
                        this.lstTypeL.Add(this.lblCalculations);
                        this.lstTypeL.Add(this.lblInterestAccount);
                        this.lstTypeL.Add(this.lblInterestpayAcc);
                        // lblPerc1 at 10 pushes the next three labels to 11, 12 and 13, as in case
                        // "6".
                        this.lstTypeL.Add(this.lblPerc1);
                        this.lstTypeL.Add(this.lblInterestPayableAccount);
                        this.lstTypeL.Add(lblSeniorCitizen);
                        lstTypeL.Add(lblPostAccount);

                        //rd tab
                        this.lstTypeL.Add(this.lblPerc2);
                        // The five remaining Perc labels take 14 to 18.
                        this.lstTypeL.Add(this.lblPerc3);
                        this.lstTypeL.Add(this.lblAddIntCalType);
                        this.lstTypeL.Add(this.lblTDays);
                        this.lstTypeL.Add(this.lblTAddIntRate);

                        //dd tab
                        this.lstTypeL.Add(this.lblSubsidyAccount1);
                        // The subsidy and pre-closing labels take 19 to 24.
                        this.lstTypeL.Add(this.lblSubsidyPercentage1);
                        this.lstTypeL.Add(this.lblSubsidyAccount2);

                        this.lstTypeL.Add(this.lblSubsidyPercentage2);
                        this.lstTypeL.Add(this.lblPreClosingAccount);
                        this.lstTypeL.Add(this.lblPreClosingIntRate);

                        //rd
                        this.lstTypeC.Add(this.lueSubType);//tab1-fd,2-dd,6-rd  ok
                        // The control order mirrors the label order above, index for index.
                        this.lstTypeC.Add(this.chkCalculateAfterMaturity);//tab2--fd   ok
                        this.lstTypeC.Add(this.chkPostInterestSeperatly);//tab3--fd  ok
                        this.lstTypeC.Add(this.luePeriod);//tab4--fd  ok
                        this.lstTypeC.Add(this.lueEMIType);//tab5--FD  ok
                        this.lstTypeC.Add(this.lueIntRate);//tab6--fd,dd  ok
                        this.lstTypeC.Add(this.lueIntType);//tab6--fd,dd
                        this.lstTypeC.Add(this.lueCalculations);//fd --7  ok
                        this.lstTypeC.Add(this.lueINTACC);//fd---8   ok
                        this.lstTypeC.Add(this.lueINTEPAYACT);//fd--9  
                        // txtP1 at 10, level with lblPerc1.
                        this.lstTypeC.Add(this.txtP1);//ok
                        this.lstTypeC.Add(this.lueInterestPayableAccount);//fd--10     '--Support PLeDGE 
                        this.lstTypeC.Add(this.txtseniorCitizen);
                        lstTypeC.Add(luepostAccount);

                        //rd tab
                        lstTypeC.Add(this.txtP2);
                        // Five controls at 14 to 18.
                        lstTypeC.Add(this.txtP3);
                        lstTypeC.Add(this.lueAddIntCalType);
                        lstTypeC.Add(this.txtTdays);
                        lstTypeC.Add(this.txtAddIntRate);

                        //dd tab
                        lstTypeC.Add(this.lueSubsidyAccount1);
                        // Controls 19 to 24.
                        lstTypeC.Add(this.txtSubsidyPercentage1);
                        lstTypeC.Add(this.lueSubsidyAccount2);

                        lstTypeC.Add(this.txtSubsidyPercentage2);
                        lstTypeC.Add(this.luePreClosingAccount);
                        lstTypeC.Add(this.txtPreClosingIntRate);

                        // TabIndex values equal list indices, the same numbers as in case "6".
                        this.lueSubType.TabIndex = 0;
                        this.chkCalculateAfterMaturity.TabIndex = 1;
                        this.chkPostInterestSeperatly.TabIndex = 2;
                        this.luePeriod.TabIndex = 3;
                        this.lueEMIType.TabIndex = 4;
                        this.lueIntRate.TabIndex = 5;
                        this.lueIntType.TabIndex = 6;
                        this.lueCalculations.TabIndex = 7;
                        this.lueINTACC.TabIndex = 8;
                        this.lueINTEPAYACT.TabIndex = 9;
                        // txtP1 at 10 places it between lueINTEPAYACT and
                        // lueInterestPayableAccount in focus order.
                        this.txtP1.TabIndex = 10;
                        this.lueInterestPayableAccount.TabIndex = 11;
                        this.txtseniorCitizen.TabIndex = 12;
                        luepostAccount.TabIndex = 13;

                        //rd tab
                        txtP2.TabIndex = 14;
                        // txtP2 to txtAddIntRate take 14 to 18.
                        txtP3.TabIndex = 15;
                        lueAddIntCalType.TabIndex = 16;
                        txtTdays.TabIndex = 17;
                        txtAddIntRate.TabIndex = 18;

                        //dd tab
                        lueSubsidyAccount1.TabIndex = 19;
                        // 19 to 24 are unchanged.
                        txtSubsidyPercentage1.TabIndex = 20;
                        lueSubsidyAccount2.TabIndex = 21;

                        txtSubsidyPercentage2.TabIndex = 22;
                        luePreClosingAccount.TabIndex = 23;
                        txtPreClosingIntRate.TabIndex = 24;

                        // Lists and tab order now match case "6" exactly.
                        break;
                    // Case "8" is the same ordering again as cases "6" and "7", entry for entry.
                    case "8":

                        // Emptying first stops a previous branch's 25 entries from staying in
                        // front of these.
                        if (lstTypeL.Count > 0)
                        {
                            lstTypeL.Clear();
                        }
                        if (lstTypeC.Count > 0)
                        {
                            lstTypeC.Clear();
                        }
                        //rd
                        this.lstTypeL.Add(this.lblSubType);
                        // The first ten labels follow the base ordering.
                        this.lstTypeL.Add(this.lblCalculateAfterMaturity);
                        this.lstTypeL.Add(lblPostInterestSeperatly);
                        this.lstTypeL.Add(this.lblPeriod);
                        this.lstTypeL.Add(this.lblEMIType);
                        this.lstTypeL.Add(this.lblIntRate);
                        this.lstTypeL.Add(this.lblIntType);
                        this.lstTypeL.Add(this.lblCalculations);
                        this.lstTypeL.Add(this.lblInterestAccount);
                        this.lstTypeL.Add(this.lblInterestpayAcc);
                        // lblPerc1 at 10 shifts the three labels after it by one.
                        this.lstTypeL.Add(this.lblPerc1);
                        this.lstTypeL.Add(this.lblInterestPayableAccount);
                        this.lstTypeL.Add(lblSeniorCitizen);
                        lstTypeL.Add(lblPostAccount);

                        //rd tab
                        this.lstTypeL.Add(this.lblPerc2);
                        // Five Perc labels at 14 to 18.
                        this.lstTypeL.Add(this.lblPerc3);
                        this.lstTypeL.Add(this.lblAddIntCalType);
                        this.lstTypeL.Add(this.lblTDays);
                        this.lstTypeL.Add(this.lblTAddIntRate);

                        //dd tab
                        this.lstTypeL.Add(this.lblSubsidyAccount1);
                        // Subsidy and pre-closing labels at 19 to 24.
                        this.lstTypeL.Add(this.lblSubsidyPercentage1);
                        this.lstTypeL.Add(this.lblSubsidyAccount2);

                        this.lstTypeL.Add(this.lblSubsidyPercentage2);
                        this.lstTypeL.Add(this.lblPreClosingAccount);
                        this.lstTypeL.Add(this.lblPreClosingIntRate);

                        //rd
                        this.lstTypeC.Add(this.lueSubType);//tab1-fd,2-dd,6-rd  ok
                        // Control order repeats the label order.
                        this.lstTypeC.Add(this.chkCalculateAfterMaturity);//tab2--fd   ok
                        this.lstTypeC.Add(this.chkPostInterestSeperatly);//tab3--fd  ok
                        this.lstTypeC.Add(this.luePeriod);//tab4--fd  ok
                        this.lstTypeC.Add(this.lueEMIType);//tab5--FD  ok
                        this.lstTypeC.Add(this.lueIntRate);//tab6--fd,dd  ok
                        this.lstTypeC.Add(this.lueIntType);//tab6--fd,dd
                        this.lstTypeC.Add(this.lueCalculations);//fd --7  ok
                        this.lstTypeC.Add(this.lueINTACC);//fd---8   ok
                        this.lstTypeC.Add(this.lueINTEPAYACT);//fd--9  
                        // txtP1 at 10, matching lblPerc1.
                        this.lstTypeC.Add(this.txtP1);//ok
                        this.lstTypeC.Add(this.lueInterestPayableAccount);//fd--10     '--Support PLeDGE 
                        this.lstTypeC.Add(this.txtseniorCitizen);
                        lstTypeC.Add(luepostAccount);

                        //rd tab
                        lstTypeC.Add(this.txtP2);
                        // txtP3 at 15, one of five controls from 14 to 18.
                        lstTypeC.Add(this.txtP3);
                        lstTypeC.Add(this.lueAddIntCalType);
                        lstTypeC.Add(this.txtTdays);
                        lstTypeC.Add(this.txtAddIntRate);

                        //dd tab
                        lstTypeC.Add(this.lueSubsidyAccount1);
                        // Controls 19 to 24.
                        lstTypeC.Add(this.txtSubsidyPercentage1);
                        lstTypeC.Add(this.lueSubsidyAccount2);

                        lstTypeC.Add(this.txtSubsidyPercentage2);
                        lstTypeC.Add(this.luePreClosingAccount);
                        lstTypeC.Add(this.txtPreClosingIntRate);

                        // TabIndex follows list position, as in cases "6" and "7".
                        this.lueSubType.TabIndex = 0;
                        this.chkCalculateAfterMaturity.TabIndex = 1;
                        this.chkPostInterestSeperatly.TabIndex = 2;
                        this.luePeriod.TabIndex = 3;
                        this.lueEMIType.TabIndex = 4;
                        this.lueIntRate.TabIndex = 5;
                        this.lueIntType.TabIndex = 6;
                        this.lueCalculations.TabIndex = 7;
                        this.lueINTACC.TabIndex = 8;
                        this.lueINTEPAYACT.TabIndex = 9;
                        // txtP1 at 10 sits between the two payable-account lookups in focus order.
                        this.txtP1.TabIndex = 10;
                        this.lueInterestPayableAccount.TabIndex = 11;
                        this.txtseniorCitizen.TabIndex = 12;
                        luepostAccount.TabIndex = 13;

                        //rd tab
                        txtP2.TabIndex = 14;
                        // txtP3 at 15 within the 14 to 18 range.
                        txtP3.TabIndex = 15;
                        lueAddIntCalType.TabIndex = 16;
                        txtTdays.TabIndex = 17;
                        txtAddIntRate.TabIndex = 18;

                        //dd tab
                        lueSubsidyAccount1.TabIndex = 19;
                        // The subsidy and pre-closing controls keep 19 to 24.
                        txtSubsidyPercentage1.TabIndex = 20;
                        lueSubsidyAccount2.TabIndex = 21;

                        txtSubsidyPercentage2.TabIndex = 22;
                        luePreClosingAccount.TabIndex = 23;
                        txtPreClosingIntRate.TabIndex = 24;

                        // Both lists hold 25 entries in the same order as cases "6" and "7".
                        break;
                    // Case "9" returns to the base ordering of case "1": lblPeriod at 3 and
                    // lblPerc1 last in the Perc block at 18.
                    case "9":

                        // As in every branch, both lists are emptied first.
                        if (lstTypeL.Count > 0)
                        {
                            lstTypeL.Clear();
                        }
                        if (lstTypeC.Count > 0)
                        {
                            lstTypeC.Clear();
                        }
                        //rd
                        this.lstTypeL.Add(this.lblSubType);
                        // Labels 0 to 9 match the base ordering.
                        this.lstTypeL.Add(this.lblCalculateAfterMaturity);
                        this.lstTypeL.Add(lblPostInterestSeperatly);
                        this.lstTypeL.Add(this.lblPeriod);
                        this.lstTypeL.Add(this.lblEMIType);
                        this.lstTypeL.Add(this.lblIntRate);
                        this.lstTypeL.Add(this.lblIntType);
                        this.lstTypeL.Add(this.lblCalculations);
                        this.lstTypeL.Add(this.lblInterestAccount);
                        this.lstTypeL.Add(this.lblInterestpayAcc);
                        // Without lblPerc1 in this block, lblInterestPayableAccount stays at 10,
                        // as in case "1".
                        this.lstTypeL.Add(this.lblInterestPayableAccount);
                        this.lstTypeL.Add(lblSeniorCitizen);
                        lstTypeL.Add(lblPostAccount);

                        //rd tab
                        this.lstTypeL.Add(this.lblPerc2);
                        // The Perc block again begins at 13.
                        this.lstTypeL.Add(this.lblPerc3);
                        this.lstTypeL.Add(this.lblAddIntCalType);
                        this.lstTypeL.Add(this.lblTDays);
                        this.lstTypeL.Add(this.lblTAddIntRate);
                        // lblPerc1 closes the Perc block at 18.
                        this.lstTypeL.Add(this.lblPerc1);

                        //dd tab
                        this.lstTypeL.Add(this.lblSubsidyAccount1);
                        // Subsidy and pre-closing labels at 19 to 24.
                        this.lstTypeL.Add(this.lblSubsidyPercentage1);
                        this.lstTypeL.Add(this.lblSubsidyAccount2);

                        this.lstTypeL.Add(this.lblSubsidyPercentage2);
                        this.lstTypeL.Add(this.lblPreClosingAccount);
                        this.lstTypeL.Add(this.lblPreClosingIntRate);

                        //rd
                        this.lstTypeC.Add(this.lueSubType);//tab1-fd,2-dd,6-rd  ok
                        // Control order mirrors the label order.
                        this.lstTypeC.Add(this.chkCalculateAfterMaturity);//tab2--fd   ok
                        this.lstTypeC.Add(this.chkPostInterestSeperatly);//tab3--fd  ok
                        this.lstTypeC.Add(this.luePeriod);//tab4--fd  ok
                        this.lstTypeC.Add(this.lueEMIType);//tab5--FD  ok
                        this.lstTypeC.Add(this.lueIntRate);//tab6--fd,dd  ok
                        this.lstTypeC.Add(this.lueIntType);//tab6--fd,dd
                        this.lstTypeC.Add(this.lueCalculations);//fd --7  ok
                        this.lstTypeC.Add(this.lueINTACC);//fd---8   ok
                        this.lstTypeC.Add(this.lueINTEPAYACT);//fd--9  
                        // lueInterestPayableAccount at 10, as in case "1".
                        this.lstTypeC.Add(this.lueInterestPayableAccount);//fd--10     '--Support PLeDGE 
                        this.lstTypeC.Add(this.txtseniorCitizen);
                        lstTypeC.Add(luepostAccount);

                        //rd tab
                        lstTypeC.Add(this.txtP2);
                        // txtP3 at 14 in the block from 13 to 18.
                        lstTypeC.Add(this.txtP3);
                        lstTypeC.Add(this.lueAddIntCalType);
                        lstTypeC.Add(this.txtTdays);
                        lstTypeC.Add(this.txtAddIntRate);
                        // txtP1 last at 18, level with lblPerc1.
                        lstTypeC.Add(this.txtP1);

                        //dd tab
                        lstTypeC.Add(this.lueSubsidyAccount1);
                        // Controls 19 to 24.
                        lstTypeC.Add(this.txtSubsidyPercentage1);
                        lstTypeC.Add(this.lueSubsidyAccount2);

                        lstTypeC.Add(this.txtSubsidyPercentage2);
                        lstTypeC.Add(this.luePreClosingAccount);
                        lstTypeC.Add(this.txtPreClosingIntRate);

                        // TabIndex values equal list indices and match case "1" one for one.
                        this.lueSubType.TabIndex = 0;
                        this.chkCalculateAfterMaturity.TabIndex = 1;
                        this.chkPostInterestSeperatly.TabIndex = 2;
                        this.luePeriod.TabIndex = 3;
                        this.lueEMIType.TabIndex = 4;
                        this.lueIntRate.TabIndex = 5;
                        this.lueIntType.TabIndex = 6;
                        this.lueCalculations.TabIndex = 7;
                        this.lueINTACC.TabIndex = 8;
                        this.lueINTEPAYACT.TabIndex = 9;
                        // lueInterestPayableAccount gets 10, right after lueINTEPAYACT, since
                        // txtP1 is not moved here.
                        this.lueInterestPayableAccount.TabIndex = 10;
                        this.txtseniorCitizen.TabIndex = 11;
                        luepostAccount.TabIndex = 12;

                        //rd tab
                        txtP2.TabIndex = 13;
                        // The Perc block runs 13 to 18.
                        txtP3.TabIndex = 14;
                        lueAddIntCalType.TabIndex = 15;
                        txtTdays.TabIndex = 16;
                        txtAddIntRate.TabIndex = 17;
                        // txtP1 at 18 is reached last in the Perc block.
                        txtP1.TabIndex = 18;

                        //dd tab
                        lueSubsidyAccount1.TabIndex = 19;
                        // 19 to 24 for the subsidy and pre-closing controls.
                        txtSubsidyPercentage1.TabIndex = 20;
                        lueSubsidyAccount2.TabIndex = 21;

                        txtSubsidyPercentage2.TabIndex = 22;
                        luePreClosingAccount.TabIndex = 23;
                        txtPreClosingIntRate.TabIndex = 24;

                        // Both lists end at 25 entries in the base order.
                        break;
                    // Any value without its own case, such as "3", "4", "5" or "10", lands here
                    // and gets the base ordering, so the lists are rebuilt for every selection
                    // that converts to text without an exception.
                    default:

                        // The old entries are removed before the base ordering is added.
                        if (lstTypeL.Count > 0)
                        {
                            lstTypeL.Clear();
                        }
                        if (lstTypeC.Count > 0)
                        {
                            lstTypeC.Clear();
                        }
                        // The labels are added in the base ordering, the same as case "1".
                        this.lstTypeL.Add(this.lblSubType);//tab1-fd,2-dd,6-rd  ok
                        this.lstTypeL.Add(this.lblCalculateAfterMaturity);//tab2--fd   ok
                        this.lstTypeL.Add(lblPostInterestSeperatly);//tab3--fd   ok
                        // lblPeriod at 3.
                        this.lstTypeL.Add(this.lblPeriod);//tab4--fd  ok
                        this.lstTypeL.Add(this.lblEMIType);//tab5--FD ok
                        this.lstTypeL.Add(this.lblIntRate);//tab6--fd,dd  ok
                        this.lstTypeL.Add(this.lblIntType);//FD--6,RD--5  ok
                        this.lstTypeL.Add(this.lblCalculations);//FD--7,RD--6 ok
                        this.lstTypeL.Add(this.lblInterestAccount);//FD--8 , rd--7 ok
                        this.lstTypeL.Add(this.lblInterestpayAcc);//FD--9,RD--8  ok
                        // lblInterestPayableAccount at 10.
                        this.lstTypeL.Add(this.lblInterestPayableAccount);//FD--10,RD--9  ok
                        this.lstTypeL.Add(lblSeniorCitizen);//ok
                        lstTypeL.Add(lblPostAccount);//ok

                        //rd tab
                        lstTypeL.Add(this.lblPerc2);             //12
                        // The Perc block begins at 13.
                        lstTypeL.Add(this.lblPerc3);
                        lstTypeL.Add(this.lblAddIntCalType);
                        lstTypeL.Add(this.lblTDays);
                        lstTypeL.Add(this.lblTAddIntRate);
                        // lblPerc1 at 18, last in the block.
                        lstTypeL.Add(this.lblPerc1);

                        //dd tab
                        lstTypeL.Add(this.lblSubsidyAccount1);       // 1
                        // Subsidy and pre-closing labels at 19 to 24.
                        lstTypeL.Add(this.lblSubsidyPercentage1);
                        lstTypeL.Add(this.lblSubsidyAccount2);

                        lstTypeL.Add(this.lblSubsidyPercentage2);
                        lstTypeL.Add(this.lblPreClosingAccount);
                        lstTypeL.Add(this.lblPreClosingIntRate);

                        //fd
                        this.lstTypeC.Add(this.lueSubType);//tab1-fd, ok
                        // The controls follow the labels index for index.
                        this.lstTypeC.Add(this.chkCalculateAfterMaturity);//tab2--fd  ok
                        this.lstTypeC.Add(this.chkPostInterestSeperatly);//tab3--fd  ok
                        this.lstTypeC.Add(this.luePeriod);//tab4--fd ok
                        this.lstTypeC.Add(this.lueEMIType);//tab5--FD
                        this.lstTypeC.Add(this.lueIntRate);//tab6--fd,dd  ok
                        this.lstTypeC.Add(this.lueIntType);//tab6--fd,dd
                        this.lstTypeC.Add(this.lueCalculations);//fd --7  ok
                        this.lstTypeC.Add(this.lueINTACC);//fd---8   ok
                        this.lstTypeC.Add(this.lueINTEPAYACT);//fd--9   ok
                        // lueInterestPayableAccount at 10.
                        this.lstTypeC.Add(this.lueInterestPayableAccount);//fd--10     '--Support PLeDGE 
                        this.lstTypeC.Add(this.txtseniorCitizen);//ok
                        lstTypeC.Add(luepostAccount);

                        //rd tab
                        lstTypeC.Add(this.txtP2); //12
                        // txtP3 at 14.
                        lstTypeC.Add(this.txtP3);
                        lstTypeC.Add(this.lueAddIntCalType);
                        lstTypeC.Add(this.txtTdays);
                        lstTypeC.Add(this.txtAddIntRate);
                        // txtP1 at 18, level with lblPerc1.
                        lstTypeC.Add(this.txtP1);//ok

                        //dd tab
                        lstTypeC.Add(this.lueSubsidyAccount1);//ok
                        // Controls 19 to 24.
                        lstTypeC.Add(this.txtSubsidyPercentage1);
                        lstTypeC.Add(this.lueSubsidyAccount2);

                        lstTypeC.Add(this.txtSubsidyPercentage2);
                        lstTypeC.Add(this.luePreClosingAccount);//ok
                        lstTypeC.Add(this.txtPreClosingIntRate);

                        // TabIndex follows list position, with values identical to case "1".
                        this.lueSubType.TabIndex = 0;
                        this.chkCalculateAfterMaturity.TabIndex = 1;//ok
                        this.chkPostInterestSeperatly.TabIndex = 2;//ok
                        // luePeriod gets 3, directly after the two check boxes.
                        this.luePeriod.TabIndex = 3;
                        this.lueEMIType.TabIndex = 4;
                        this.lueIntRate.TabIndex = 5;//ok
                        this.lueIntType.TabIndex = 6;//ok
                        this.lueCalculations.TabIndex = 7;//ok
                        this.lueINTACC.TabIndex = 8;//ok
                        this.lueINTEPAYACT.TabIndex = 9;//ok
                        // lueInterestPayableAccount gets 10.
                        this.lueInterestPayableAccount.TabIndex = 10;//ok
                        this.txtseniorCitizen.TabIndex = 11;//ok
                        luepostAccount.TabIndex = 12;

                        //rd tab
                        txtP2.TabIndex = 13;
                        // The Perc controls take 13 to 18.
                        txtP3.TabIndex = 14;
                        lueAddIntCalType.TabIndex = 15;
                        txtTdays.TabIndex = 16;
                        txtAddIntRate.TabIndex = 17;
                        // txtP1 is last in the Perc block at 18.
                        txtP1.TabIndex = 18;

                        //dd tab
                        lueSubsidyAccount1.TabIndex = 19;//ok
                        // The subsidy and pre-closing controls take 19 to 24.
                        txtSubsidyPercentage1.TabIndex = 20;
                        lueSubsidyAccount2.TabIndex = 21;

                        txtSubsidyPercentage2.TabIndex = 22;
                        luePreClosingAccount.TabIndex = 23;//ok
                        txtPreClosingIntRate.TabIndex = 24;

                        // After this break, as after every break above, lstTypeL and lstTypeC each
                        // hold 25 entries in matching order and TabIndex runs 0 to 24.
                        break;

                }

            }
            catch { }
        }
    }
}
