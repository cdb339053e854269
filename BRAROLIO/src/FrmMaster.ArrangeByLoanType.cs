/*
 * Rebuilds two parallel lists on the form for the loan type picked in lueLoanType: lstTypeL holds
 * labels and lstTypeC holds the input controls that go with them. ArrangeControlByType also sets
 * those controls' keyboard tab order. It reads the lookup's value as text, empties both lists and
 * refills them with the same 25 fields in one of three orders. Each control then gets a TabIndex
 * equal to its position in lstTypeC. The value "1", the value "9" and any unlisted value share one
 * order; "2" moves the period field down behind the calculation field; "6", "7" and "8" move the
 * first percentage field up behind the interest-pay account field.
 */
namespace BRAROLIO
{
    using DevExpress.XtraEditors;
    using System.Windows.Forms;

    public partial class FrmMaster : XtraForm
    {
        /// <summary>
        /// Replaces the whole content of lstTypeL and lstTypeC on every call and renumbers TabIndex
        /// 0 to 24 on the same 25 controls, so calling it twice in a row with the same loan type
        /// leaves the form exactly as one call would. Nothing is returned; the result lives only in
        /// the two lists and the TabIndex values, which every branch sets for all 25 controls, so
        /// no control keeps a number from an earlier loan type.
        /// </summary>
        public void ArrangeControlByType()
        {
            // The empty catch below swallows any exception from this body. An exception before the
            // switch leaves the lists and tab order as the previous call left them. An exception
            // raised partway through a case leaves the lists partly refilled.
            try
            {
                // The switch compares the text of EditValue, so a stored number 6 and a stored
                // string "6" both select the same case. If EditValue is null, ToString throws
                // before any case runs, and the empty catch hides it. Values "3", "4", "5" or
                // anything else fall to default, which builds the same order as case "1".
                switch (lueLoanType.EditValue.ToString())
                {
                    // Case "1" is the base order that cases "9" and default repeat exactly. The
                    // period field sits at index 3, and the first percentage field
                    // (lblPerc1/txtP1) sits last in its group at index 18.
                    case "1":

                        // Both lists are emptied before refilling. Without this, each call would
                        // append another 25 entries, and index i would no longer pair a label with
                        // its control.
                        if (lstTypeL.Count > 0)
                        {
                            lstTypeL.Clear();
                        }
                        if (lstTypeC.Count > 0)
                        {
                            lstTypeC.Clear();
                        }
                        // Labels are added in the exact order their controls are added to lstTypeC
                        // below. Position i in lstTypeL therefore holds the label matching the
                        // control at position i in lstTypeC. For example, lblSubType at index 0
                        // pairs with lueSubType at index 0. Any insertion here needs a matching
                        // insertion in the control list at the same spot.
                        this.lstTypeL.Add(this.lblSubType);//tab1-fd,2-dd,6-rd  ok
                        this.lstTypeL.Add(this.lblIsCumulative);//tab2--fd   ok
                        this.lstTypeL.Add(lblPostInterestSeperatly);//tab3--fd   ok
                        this.lstTypeL.Add(this.lblPeriod);//tab4--fd  ok
                        this.lstTypeL.Add(this.lblEMIType);//tab5--FD ok
                        this.lstTypeL.Add(this.lblIntRate);//tab6--fd,dd  ok
                        this.lstTypeL.Add(this.lblIntType);//FD--6,RD--5  ok
                        this.lstTypeL.Add(this.lblCalculations);//FD--7,RD--6 ok
                        this.lstTypeL.Add(this.lblInterestAccount);//FD--8 , rd--7 ok
                        this.lstTypeL.Add(this.lblInterestpayAcc);//FD--9,RD--8  ok
                        this.lstTypeL.Add(this.lblInterestpayableAccount);//FD--10,RD--9  ok
                        this.lstTypeL.Add(lblSeniorCitizen);//ok
                        lstTypeL.Add(lblPostAccount);//ok

                        // These six labels fill indexes 13 to 18. Here lblPerc1 comes after the
                        // additional-interest fields rather than before them, unlike cases "6",
                        // "7" and "8".
                        lstTypeL.Add(this.lblPerc2);             //12
                        lstTypeL.Add(this.lblPerc3);
                        lstTypeL.Add(this.lblAddIntCalType);
                        lstTypeL.Add(this.lblTDays);
                        lstTypeL.Add(this.lblTAddIntRate);
                        lstTypeL.Add(this.lblPerc1);

                        // The subsidy and pre-closing labels take indexes 19 to 24 in every
                        // branch. Only the first 19 positions differ between loan types.
                        lstTypeL.Add(this.lblSubsidyAccount1);       // 1
                        lstTypeL.Add(this.lblSubsidyPercentage1);
                        lstTypeL.Add(this.lblSubsidyAccount2);

                        lstTypeL.Add(this.lblSubsidyPercentage2);
                        lstTypeL.Add(this.lblPreClosingAccount);
                        lstTypeL.Add(this.lblPreClosingIntRate);

                        // The control list mirrors the label list entry for entry. The index a
                        // control gets here is the TabIndex it receives further down in this case:
                        // lueSubType 0 through luePreClosingAccount 23 and txtPreClosingIntRate
                        // 24.
                        this.lstTypeC.Add(this.lueSubType);//tab1-fd, ok
                        this.lstTypeC.Add(this.chkCalculateAfterMaturity);//tab2--fd  ok
                        this.lstTypeC.Add(this.chkPostInterestSeperatly);//tab3--fd  ok
                        this.lstTypeC.Add(this.luePeriod);//tab4--fd  ok
                        this.lstTypeC.Add(this.lueEMIType);//tab5--FD  ok
                        this.lstTypeC.Add(this.lueIntRate);//tab6--fd,dd  ok
                        this.lstTypeC.Add(this.lueIntType);//tab6--fd,dd
                        this.lstTypeC.Add(this.lueCalculations);//fd --7  ok
                        this.lstTypeC.Add(this.lueINTACC);//fd---8   ok
                        this.lstTypeC.Add(this.lueINTEPAYACT);//fd--9   ok
                        this.lstTypeC.Add(this.lueInterestpayableAccount);//fd--10     '--Support PLeDGE 
                        this.lstTypeC.Add(this.txtseniorCitizen);
                        lstTypeC.Add(luepostAccount);

                        // txtP2 lands at index 13 and txtP1 at index 18, matching lblPerc2 at 13
                        // and lblPerc1 at 18 in the label list.
                        lstTypeC.Add(this.txtP2); //12
                        lstTypeC.Add(this.txtP3);
                        lstTypeC.Add(this.lueAddIntCalType);
                        lstTypeC.Add(this.txtTdays);
                        lstTypeC.Add(this.txtAddIntRate);
                        lstTypeC.Add(this.txtP1);

                        // These six controls take indexes 19 to 24, the same in every branch.
                        lstTypeC.Add(this.lueSubsidyAccount1);
                        lstTypeC.Add(this.txtSubsidyPercentage1);
                        lstTypeC.Add(this.lueSubsidyAccount2);

                        lstTypeC.Add(this.txtSubsidyPercentage2);
                        lstTypeC.Add(this.luePreClosingAccount);
                        lstTypeC.Add(this.txtPreClosingIntRate);

                        // Each TabIndex equals the control's position in lstTypeC, so pressing Tab
                        // moves focus in list order among controls that share a container. Tabbing
                        // from luePeriod (3) goes to lueEMIType (4). Changing a list position
                        // without changing the number here breaks that match.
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
                        this.lueInterestpayableAccount.TabIndex = 10;
                        this.txtseniorCitizen.TabIndex = 11;
                        luepostAccount.TabIndex = 12;

                        // The six entries at indexes 13 to 18 end with txtP1 at 18, so tab moves
                        // through the additional-interest fields before reaching the first
                        // percentage field.
                        txtP2.TabIndex = 13;
                        txtP3.TabIndex = 14;
                        lueAddIntCalType.TabIndex = 15;
                        txtTdays.TabIndex = 16;
                        txtAddIntRate.TabIndex = 17;
                        txtP1.TabIndex = 18;

                        // Indexes 19 to 24 for the subsidy and pre-closing controls are identical
                        // in all six branches.
                        lueSubsidyAccount1.TabIndex = 19;
                        txtSubsidyPercentage1.TabIndex = 20;
                        lueSubsidyAccount2.TabIndex = 21;
                        txtSubsidyPercentage2.TabIndex = 22;
                        luePreClosingAccount.TabIndex = 23;
                        txtPreClosingIntRate.TabIndex = 24;

                        // Ends case "1"; lists and tab order now follow the base order.
                        break;
                    // Case "2" keeps every field of the base order but moves the period field from
                    // index 3 to index 7, after the calculation field. EMI type, interest rate,
                    // interest type and calculations each shift up one place to 3, 4, 5 and 6.
                    case "2":

                        // Same reset as every branch, so entries from the previously selected loan
                        // type are dropped before this order is built.
                        if (lstTypeL.Count > 0)
                        {
                            lstTypeL.Clear();
                        }
                        if (lstTypeC.Count > 0)
                        {
                            lstTypeC.Clear();
                        }
                        // The first three labels match the base order; lblEMIType follows directly
                        // at index 3 because lblPeriod is not added until later.
                        this.lstTypeL.Add(this.lblSubType);//tab1-fd,2-dd,6-rd ok
                        this.lstTypeL.Add(this.lblIsCumulative);//tab2--fd  ok
                        this.lstTypeL.Add(this.lblPostInterestSeperatly);//tab3--fd  ok
                        this.lstTypeL.Add(this.lblEMIType);//tab5--FD
                        this.lstTypeL.Add(this.lblIntRate);//tab6--fd,dd  ok
                        this.lstTypeL.Add(this.lblIntType);//FD--6,RD--5  ok
                        this.lstTypeL.Add(this.lblCalculations);//FD--7,RD--6 ok
                        // lblPeriod is added at index 7 here, after lblCalculations at 6, where
                        // the base order puts it at index 3.
                        this.lstTypeL.Add(this.lblPeriod);//tab4--fd ok
                        this.lstTypeL.Add(this.lblInterestAccount);//FD--8 , rd--7 ok
                        this.lstTypeL.Add(this.lblInterestpayAcc);//FD--9,RD--8  ok
                        this.lstTypeL.Add(this.lblInterestpayableAccount);//FD--10,RD--9  ok
                        lstTypeL.Add(lblSeniorCitizen);//ok
                        lstTypeL.Add(lblPostAccount);//ok

                        // From index 13 onward the labels follow the base order exactly, with
                        // lblPerc1 at 18.
                        lstTypeL.Add(this.lblPerc2);             //12
                        lstTypeL.Add(this.lblPerc3);
                        lstTypeL.Add(this.lblAddIntCalType);
                        lstTypeL.Add(this.lblTDays);
                        lstTypeL.Add(this.lblTAddIntRate);
                        lstTypeL.Add(this.lblPerc1);//ok

                        lstTypeL.Add(this.lblSubsidyAccount1);//ok       // 1
                        lstTypeL.Add(this.lblSubsidyPercentage1);//ok
                        lstTypeL.Add(this.lblSubsidyAccount2);//ok

                        lstTypeL.Add(this.lblSubsidyPercentage2);//ok
                        lstTypeL.Add(this.lblPreClosingAccount);//ok
                        lstTypeL.Add(this.lblPreClosingIntRate);//ok

                        // The control order mirrors the label order just built, so luePeriod must
                        // also sit at index 7 to stay paired with lblPeriod.
                        this.lstTypeC.Add(this.lueSubType);//tab1-fd, ok
                        this.lstTypeC.Add(this.chkCalculateAfterMaturity);//tab2--fd  ok
                        this.lstTypeC.Add(this.chkPostInterestSeperatly);//tab3--fd  ok
                        this.lstTypeC.Add(this.lueEMIType);//tab5--FD
                        this.lstTypeC.Add(this.lueIntRate);//tab6--fd,dd  ok
                        this.lstTypeC.Add(this.lueIntType);//tab6--fd,dd
                        this.lstTypeC.Add(this.lueCalculations);//fd --7  ok
                        // luePeriod at index 7 pairs with lblPeriod at index 7 in the label list
                        // and gets TabIndex 7 below.
                        this.lstTypeC.Add(this.luePeriod);//tab4--fd ok
                        this.lstTypeC.Add(this.lueINTACC);//fd---8   ok
                        this.lstTypeC.Add(this.lueINTEPAYACT);//fd--9   ok
                        this.lstTypeC.Add(this.lueInterestpayableAccount);//fd--10     '--Support PLeDGE 
                        this.lstTypeC.Add(this.txtseniorCitizen);//ok
                        lstTypeC.Add(luepostAccount);

                        // The remaining controls from index 13 follow the base order unchanged.
                        lstTypeC.Add(this.txtP2); //12
                        lstTypeC.Add(this.txtP3);
                        lstTypeC.Add(this.lueAddIntCalType);
                        lstTypeC.Add(this.txtTdays);
                        lstTypeC.Add(this.txtAddIntRate);
                        lstTypeC.Add(this.txtP1);//ok

                        lstTypeC.Add(this.lueSubsidyAccount1);//ok
                        lstTypeC.Add(this.txtSubsidyPercentage1);
                        lstTypeC.Add(this.lueSubsidyAccount2);

                        lstTypeC.Add(this.txtSubsidyPercentage2);
                        lstTypeC.Add(this.luePreClosingAccount);
                        lstTypeC.Add(this.txtPreClosingIntRate);

                        // The numbers track the new list positions: lueEMIType 3, lueIntRate 4,
                        // lueIntType 5, lueCalculations 6, luePeriod 7. Tab therefore goes from
                        // lueCalculations to luePeriod and then on to lueINTACC at 8.
                        this.lueSubType.TabIndex = 0;
                        this.chkCalculateAfterMaturity.TabIndex = 1;//ok
                        this.chkPostInterestSeperatly.TabIndex = 2;//ok
                        this.lueEMIType.TabIndex = 3;
                        this.lueIntRate.TabIndex = 4;//ok
                        this.lueIntType.TabIndex = 5;//ok
                        this.lueCalculations.TabIndex = 6;//ok
                        this.luePeriod.TabIndex = 7;
                        // From index 8 to 24 every number is the same as in case "1", because only
                        // the first eight positions were reordered.
                        this.lueINTACC.TabIndex = 8;//ok
                        this.lueINTEPAYACT.TabIndex = 9;//ok
                        this.lueInterestpayableAccount.TabIndex = 10;//ok
                        this.txtseniorCitizen.TabIndex = 11;//ok
                        luepostAccount.TabIndex = 12;

                        txtP2.TabIndex = 13;
                        txtP3.TabIndex = 14;
                        lueAddIntCalType.TabIndex = 15;
                        txtTdays.TabIndex = 16;
                        txtAddIntRate.TabIndex = 17;
                        txtP1.TabIndex = 18;//ok

                        lueSubsidyAccount1.TabIndex = 19;//ok
                        txtSubsidyPercentage1.TabIndex = 20;
                        lueSubsidyAccount2.TabIndex = 21;

                        txtSubsidyPercentage2.TabIndex = 22;
                        luePreClosingAccount.TabIndex = 23;//ok
                        txtPreClosingIntRate.TabIndex = 24;

                        break;
                    // Case "6" moves the first percentage field from index 18 to index 10, just
                    // after the interest-pay account field. The interest-payable account,
                    // senior-citizen and post-account fields each shift down one place to 11, 12
                    // and 13. Cases "7" and "8" build exactly this order.
                    case "6":

                        // Same reset as every branch; without it the lists would grow by 25 on
                        // each call.
                        if (lstTypeL.Count > 0)
                        {
                            lstTypeL.Clear();
                        }
                        if (lstTypeC.Count > 0)
                        {
                            lstTypeC.Clear();
                        }
                        // The first ten labels, indexes 0 to 9, are in the base order, with
                        // lblPeriod back at index 3.
                        this.lstTypeL.Add(this.lblSubType);//tab1-fd,2-dd,6-rd  ok
                        this.lstTypeL.Add(this.lblIsCumulative);//tab2--fd   ok
                        this.lstTypeL.Add(lblPostInterestSeperatly);//tab3--fd   ok
                        this.lstTypeL.Add(this.lblPeriod);//tab4--fd  ok
                        this.lstTypeL.Add(this.lblEMIType);//tab5--FD ok
                        this.lstTypeL.Add(this.lblIntRate);//tab6--fd,dd  ok
                        this.lstTypeL.Add(this.lblIntType);//FD--6,RD--5  ok
                        this.lstTypeL.Add(this.lblCalculations);//FD--7,RD--6 ok
                        this.lstTypeL.Add(this.lblInterestAccount);//FD--8 , rd--7 ok
                        this.lstTypeL.Add(this.lblInterestpayAcc);//FD--9,RD--8  ok... no need for rd, but for consistency, if shown, needs to be filled
                        // lblPerc1 is placed at index 10 here, between lblInterestpayAcc at 9 and
                        // lblInterestpayableAccount, which becomes 11.
                        this.lstTypeL.Add(this.lblPerc1);//ok
                        this.lstTypeL.Add(this.lblInterestpayableAccount);//FD--10,RD--9  ok
                        this.lstTypeL.Add(lblSeniorCitizen);//ok
                        lstTypeL.Add(lblPostAccount);//ok

                        // Only five labels follow in this group, indexes 14 to 18, because
                        // lblPerc1 was already added above. lblTAddIntRate closes the group at 18.
                        this.lstTypeL.Add(this.lblPerc2);
                        this.lstTypeL.Add(this.lblPerc3);
                        this.lstTypeL.Add(this.lblAddIntCalType);
                        this.lstTypeL.Add(this.lblTDays);
                        this.lstTypeL.Add(this.lblTAddIntRate);//ok

                        // Subsidy and pre-closing labels again take 19 to 24, so the total stays
                        // at 25.
                        this.lstTypeL.Add(this.lblSubsidyAccount1);//ok
                        this.lstTypeL.Add(this.lblSubsidyPercentage1);
                        this.lstTypeL.Add(this.lblSubsidyAccount2);

                        this.lstTypeL.Add(this.lblSubsidyPercentage2);//ok... no need for rd, but for consistency, if shown, needs to be filled
                        this.lstTypeL.Add(this.lblPreClosingAccount);//ok
                        this.lstTypeL.Add(this.lblPreClosingIntRate);//ok

                        // The control order mirrors this case's label order, so txtP1 must also be
                        // inserted right after lueINTEPAYACT.
                        this.lstTypeC.Add(this.lueSubType);//tab1-fd,2-dd,6-rd  ok
                        this.lstTypeC.Add(this.chkCalculateAfterMaturity);//tab2--fd   ok
                        this.lstTypeC.Add(this.chkPostInterestSeperatly);//tab3--fd  ok
                        this.lstTypeC.Add(this.luePeriod);//tab4--fd ok
                        this.lstTypeC.Add(this.lueEMIType);//tab5--FD
                        this.lstTypeC.Add(this.lueIntRate);//tab6--fd,dd  ok
                        this.lstTypeC.Add(this.lueIntType);//tab6--fd,dd
                        this.lstTypeC.Add(this.lueCalculations);//fd --7  ok
                        this.lstTypeC.Add(this.lueINTACC);//fd---8   ok
                        this.lstTypeC.Add(this.lueINTEPAYACT);//fd--9   support pledge 4 rd ok
                        // txtP1 at index 10 pairs with lblPerc1 at index 10.
                        this.lstTypeC.Add(this.txtP1);//ok
                        this.lstTypeC.Add(this.lueInterestpayableAccount);//fd--10     '--Support PLeDGE 
                        this.lstTypeC.Add(this.txtseniorCitizen);//ok
                        lstTypeC.Add(luepostAccount);

                        // Five controls take indexes 14 to 18, ending with txtAddIntRate, which
                        // pairs with lblTAddIntRate.
                        lstTypeC.Add(this.txtP2);
                        lstTypeC.Add(this.txtP3);
                        lstTypeC.Add(this.lueAddIntCalType);
                        lstTypeC.Add(this.txtTdays);
                        lstTypeC.Add(this.txtAddIntRate);//ok

                        lstTypeC.Add(this.lueSubsidyAccount1);//ok
                        lstTypeC.Add(this.txtSubsidyPercentage1);
                        lstTypeC.Add(this.lueSubsidyAccount2);

                        lstTypeC.Add(this.txtSubsidyPercentage2);
                        lstTypeC.Add(this.luePreClosingAccount);//ok
                        lstTypeC.Add(this.txtPreClosingIntRate);//ok

                        // Indexes 0 to 9 match the base order. The changes start at 10, where
                        // txtP1 takes the slot lueInterestpayableAccount has in case "1".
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
                        // txtP1 gets 10 and lueInterestpayableAccount 11. Tab goes from
                        // lueINTEPAYACT (9) to txtP1 and then to lueInterestpayableAccount; in
                        // case "1" it skips straight from 9 to 10, the interest-payable account.
                        this.txtP1.TabIndex = 10;
                        this.lueInterestpayableAccount.TabIndex = 11;
                        this.txtseniorCitizen.TabIndex = 12;
                        luepostAccount.TabIndex = 13;

                        // These five numbers, 14 to 18, are one higher than the base order's 13 to
                        // 17, because txtP1 moved ahead of them.
                        txtP2.TabIndex = 14;
                        txtP3.TabIndex = 15;
                        lueAddIntCalType.TabIndex = 16;
                        txtTdays.TabIndex = 17;
                        txtAddIntRate.TabIndex = 18;

                        // Back in step with every other branch from 19 to 24.
                        lueSubsidyAccount1.TabIndex = 19;
                        txtSubsidyPercentage1.TabIndex = 20;
                        lueSubsidyAccount2.TabIndex = 21;

                        txtSubsidyPercentage2.TabIndex = 22;
                        luePreClosingAccount.TabIndex = 23;
                        txtPreClosingIntRate.TabIndex = 24;

                        // Ends case "6".
                        break;
                    // Case "7" builds the same label order, control order and TabIndex numbers as
                    // case "6", with txtP1 at 10.
                    case "7":

                        // Same reset as every branch before the lists are refilled.
                        if (lstTypeL.Count > 0)
                        {
                            lstTypeL.Clear();
                        }
                        if (lstTypeC.Count > 0)
                        {
                            lstTypeC.Clear();
                        }
                        // Same label sequence as case "6": base order up to lblInterestpayAcc,
                        // then lblPerc1 at index 10.
                        this.lstTypeL.Add(this.lblSubType);
                        this.lstTypeL.Add(this.lblIsCumulative);
                        this.lstTypeL.Add(lblPostInterestSeperatly);
                        this.lstTypeL.Add(this.lblPeriod);
                        this.lstTypeL.Add(this.lblEMIType);
                        this.lstTypeL.Add(this.lblIntRate);
                        this.lstTypeL.Add(this.lblIntType);
                        this.lstTypeL.Add(this.lblCalculations);
                        this.lstTypeL.Add(this.lblInterestAccount);
                        this.lstTypeL.Add(this.lblInterestpayAcc);
                        this.lstTypeL.Add(this.lblPerc1);
                        this.lstTypeL.Add(this.lblInterestpayableAccount);
                        this.lstTypeL.Add(lblSeniorCitizen);
                        lstTypeL.Add(lblPostAccount);

                        // Five labels at 14 to 18 follow, since lblPerc1 is already placed.
                        this.lstTypeL.Add(this.lblPerc2);
                        this.lstTypeL.Add(this.lblPerc3);
                        this.lstTypeL.Add(this.lblAddIntCalType);
                        this.lstTypeL.Add(this.lblTDays);
                        this.lstTypeL.Add(this.lblTAddIntRate);

                        this.lstTypeL.Add(this.lblSubsidyAccount1);
                        this.lstTypeL.Add(this.lblSubsidyPercentage1);
                        this.lstTypeL.Add(this.lblSubsidyAccount2);

                        this.lstTypeL.Add(this.lblSubsidyPercentage2);
                        this.lstTypeL.Add(this.lblPreClosingAccount);
                        this.lstTypeL.Add(this.lblPreClosingIntRate);

                        // Controls mirror the labels above, with txtP1 inserted at index 10 to
                        // keep the pairs aligned.
                        this.lstTypeC.Add(this.lueSubType);//tab1-fd,2-dd,6-rd  ok
                        this.lstTypeC.Add(this.chkCalculateAfterMaturity);//tab2--fd   ok
                        this.lstTypeC.Add(this.chkPostInterestSeperatly);//tab3--fd  ok
                        this.lstTypeC.Add(this.luePeriod);//tab4--fd  ok
                        this.lstTypeC.Add(this.lueEMIType);//tab5--FD  ok
                        this.lstTypeC.Add(this.lueIntRate);//tab6--fd,dd  ok
                        this.lstTypeC.Add(this.lueIntType);//tab6--fd,dd
                        this.lstTypeC.Add(this.lueCalculations);//fd --7  ok
                        this.lstTypeC.Add(this.lueINTACC);//fd---8   ok
                        this.lstTypeC.Add(this.lueINTEPAYACT);//fd--9  
                        this.lstTypeC.Add(this.txtP1);//ok
                        this.lstTypeC.Add(this.lueInterestpayableAccount);//fd--10     '--Support PLeDGE 
                        this.lstTypeC.Add(this.txtseniorCitizen);
                        lstTypeC.Add(luepostAccount);

                        // txtP2 through txtAddIntRate take 14 to 18, matching lblPerc2 through
                        // lblTAddIntRate.
                        lstTypeC.Add(this.txtP2);
                        lstTypeC.Add(this.txtP3);
                        lstTypeC.Add(this.lueAddIntCalType);
                        lstTypeC.Add(this.txtTdays);
                        lstTypeC.Add(this.txtAddIntRate);

                        lstTypeC.Add(this.lueSubsidyAccount1);
                        lstTypeC.Add(this.txtSubsidyPercentage1);
                        lstTypeC.Add(this.lueSubsidyAccount2);

                        lstTypeC.Add(this.txtSubsidyPercentage2);
                        lstTypeC.Add(this.luePreClosingAccount);
                        lstTypeC.Add(this.txtPreClosingIntRate);

                        // Tab order equals list position, as in case "6": txtP1 10,
                        // lueInterestpayableAccount 11, txtseniorCitizen 12, luepostAccount 13.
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
                        this.txtP1.TabIndex = 10;
                        this.lueInterestpayableAccount.TabIndex = 11;
                        this.txtseniorCitizen.TabIndex = 12;
                        luepostAccount.TabIndex = 13;

                        // Shifted by one from the base order for the same reason as in case "6".
                        txtP2.TabIndex = 14;
                        txtP3.TabIndex = 15;
                        lueAddIntCalType.TabIndex = 16;
                        txtTdays.TabIndex = 17;
                        txtAddIntRate.TabIndex = 18;

                        // Subsidy and pre-closing numbering is unchanged from every other branch.
                        lueSubsidyAccount1.TabIndex = 19;
                        txtSubsidyPercentage1.TabIndex = 20;
                        lueSubsidyAccount2.TabIndex = 21;

                        txtSubsidyPercentage2.TabIndex = 22;
                        luePreClosingAccount.TabIndex = 23;
                        txtPreClosingIntRate.TabIndex = 24;

                        break;
                    // Case "8" builds the same label order, control order and TabIndex numbers as
                    // cases "6" and "7".
                    case "8":

                        // Same reset as every branch.
                        if (lstTypeL.Count > 0)
                        {
                            lstTypeL.Clear();
                        }
                        if (lstTypeC.Count > 0)
                        {
                            lstTypeC.Clear();
                        }
                        // Label order identical to case "6", with lblPerc1 inserted at index 10.
                        this.lstTypeL.Add(this.lblSubType);
                        this.lstTypeL.Add(this.lblIsCumulative);
                        this.lstTypeL.Add(lblPostInterestSeperatly);
                        this.lstTypeL.Add(this.lblPeriod);
                        this.lstTypeL.Add(this.lblEMIType);
                        this.lstTypeL.Add(this.lblIntRate);
                        this.lstTypeL.Add(this.lblIntType);
                        this.lstTypeL.Add(this.lblCalculations);
                        this.lstTypeL.Add(this.lblInterestAccount);
                        this.lstTypeL.Add(this.lblInterestpayAcc);
                        this.lstTypeL.Add(this.lblPerc1);
                        this.lstTypeL.Add(this.lblInterestpayableAccount);
                        this.lstTypeL.Add(lblSeniorCitizen);
                        lstTypeL.Add(lblPostAccount);

                        // Five labels fill 14 to 18 because lblPerc1 sits earlier.
                        this.lstTypeL.Add(this.lblPerc2);
                        this.lstTypeL.Add(this.lblPerc3);
                        this.lstTypeL.Add(this.lblAddIntCalType);
                        this.lstTypeL.Add(this.lblTDays);
                        this.lstTypeL.Add(this.lblTAddIntRate);

                        this.lstTypeL.Add(this.lblSubsidyAccount1);
                        this.lstTypeL.Add(this.lblSubsidyPercentage1);
                        this.lstTypeL.Add(this.lblSubsidyAccount2);

                        this.lstTypeL.Add(this.lblSubsidyPercentage2);
                        this.lstTypeL.Add(this.lblPreClosingAccount);
                        this.lstTypeL.Add(this.lblPreClosingIntRate);

                        // Controls follow the label order, with txtP1 at 10.
                        this.lstTypeC.Add(this.lueSubType);//tab1-fd,2-dd,6-rd  ok
                        this.lstTypeC.Add(this.chkCalculateAfterMaturity);//tab2--fd   ok
                        this.lstTypeC.Add(this.chkPostInterestSeperatly);//tab3--fd  ok
                        this.lstTypeC.Add(this.luePeriod);//tab4--fd  ok
                        this.lstTypeC.Add(this.lueEMIType);//tab5--FD  ok
                        this.lstTypeC.Add(this.lueIntRate);//tab6--fd,dd  ok
                        this.lstTypeC.Add(this.lueIntType);//tab6--fd,dd
                        this.lstTypeC.Add(this.lueCalculations);//fd --7  ok
                        this.lstTypeC.Add(this.lueINTACC);//fd---8   ok
                        this.lstTypeC.Add(this.lueINTEPAYACT);//fd--9  
                        this.lstTypeC.Add(this.txtP1);//ok
                        this.lstTypeC.Add(this.lueInterestpayableAccount);//fd--10     '--Support PLeDGE 
                        this.lstTypeC.Add(this.txtseniorCitizen);
                        lstTypeC.Add(luepostAccount);

                        // txtP2 through txtAddIntRate at 14 to 18.
                        lstTypeC.Add(this.txtP2);
                        lstTypeC.Add(this.txtP3);
                        lstTypeC.Add(this.lueAddIntCalType);
                        lstTypeC.Add(this.txtTdays);
                        lstTypeC.Add(this.txtAddIntRate);

                        lstTypeC.Add(this.lueSubsidyAccount1);
                        lstTypeC.Add(this.txtSubsidyPercentage1);
                        lstTypeC.Add(this.lueSubsidyAccount2);

                        lstTypeC.Add(this.txtSubsidyPercentage2);
                        lstTypeC.Add(this.luePreClosingAccount);
                        lstTypeC.Add(this.txtPreClosingIntRate);

                        // Numbers equal list positions, the same values as in cases "6" and "7".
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
                        this.txtP1.TabIndex = 10;
                        this.lueInterestpayableAccount.TabIndex = 11;
                        this.txtseniorCitizen.TabIndex = 12;
                        luepostAccount.TabIndex = 13;

                        // Indexes 14 to 18, one above the base order.
                        txtP2.TabIndex = 14;
                        txtP3.TabIndex = 15;
                        lueAddIntCalType.TabIndex = 16;
                        txtTdays.TabIndex = 17;
                        txtAddIntRate.TabIndex = 18;

                        // 19 to 24 as everywhere.
                        lueSubsidyAccount1.TabIndex = 19;
                        txtSubsidyPercentage1.TabIndex = 20;
                        lueSubsidyAccount2.TabIndex = 21;

                        txtSubsidyPercentage2.TabIndex = 22;
                        luePreClosingAccount.TabIndex = 23;
                        txtPreClosingIntRate.TabIndex = 24;

                        break;
                    // Case "9" builds the same order and tab numbers as case "1" and default, with
                    // the period field at 3 and the first percentage field at 18.
                    case "9":

                        // Same reset as every branch.
                        if (lstTypeL.Count > 0)
                        {
                            lstTypeL.Clear();
                        }
                        if (lstTypeC.Count > 0)
                        {
                            lstTypeC.Clear();
                        }
                        // Base label order: lblPeriod at index 3 and lblInterestpayableAccount
                        // directly after lblInterestpayAcc at 10.
                        this.lstTypeL.Add(this.lblSubType);
                        this.lstTypeL.Add(this.lblIsCumulative);
                        this.lstTypeL.Add(lblPostInterestSeperatly);
                        this.lstTypeL.Add(this.lblPeriod);
                        this.lstTypeL.Add(this.lblEMIType);
                        this.lstTypeL.Add(this.lblIntRate);
                        this.lstTypeL.Add(this.lblIntType);
                        this.lstTypeL.Add(this.lblCalculations);
                        this.lstTypeL.Add(this.lblInterestAccount);
                        this.lstTypeL.Add(this.lblInterestpayAcc);
                        this.lstTypeL.Add(this.lblInterestpayableAccount);
                        this.lstTypeL.Add(lblSeniorCitizen);
                        lstTypeL.Add(lblPostAccount);

                        // Six labels at 13 to 18, ending with lblPerc1 at 18 as in case "1".
                        this.lstTypeL.Add(this.lblPerc2);
                        this.lstTypeL.Add(this.lblPerc3);
                        this.lstTypeL.Add(this.lblAddIntCalType);
                        this.lstTypeL.Add(this.lblTDays);
                        this.lstTypeL.Add(this.lblTAddIntRate);
                        this.lstTypeL.Add(this.lblPerc1);

                        this.lstTypeL.Add(this.lblSubsidyAccount1);
                        this.lstTypeL.Add(this.lblSubsidyPercentage1);
                        this.lstTypeL.Add(this.lblSubsidyAccount2);

                        this.lstTypeL.Add(this.lblSubsidyPercentage2);
                        this.lstTypeL.Add(this.lblPreClosingAccount);
                        this.lstTypeL.Add(this.lblPreClosingIntRate);

                        // The control list mirrors this case's label order entry for entry.
                        this.lstTypeC.Add(this.lueSubType);//tab1-fd,2-dd,6-rd  ok
                        this.lstTypeC.Add(this.chkCalculateAfterMaturity);//tab2--fd   ok
                        this.lstTypeC.Add(this.chkPostInterestSeperatly);//tab3--fd  ok
                        this.lstTypeC.Add(this.luePeriod);//tab4--fd  ok
                        this.lstTypeC.Add(this.lueEMIType);//tab5--FD  ok
                        this.lstTypeC.Add(this.lueIntRate);//tab6--fd,dd  ok
                        this.lstTypeC.Add(this.lueIntType);//tab6--fd,dd
                        this.lstTypeC.Add(this.lueCalculations);//fd --7  ok
                        this.lstTypeC.Add(this.lueINTACC);//fd---8   ok
                        this.lstTypeC.Add(this.lueINTEPAYACT);//fd--9  
                        this.lstTypeC.Add(this.lueInterestpayableAccount);//fd--10     '--Support PLeDGE 
                        this.lstTypeC.Add(this.txtseniorCitizen);
                        lstTypeC.Add(luepostAccount);

                        // txtP1 closes this group at index 18, paired with lblPerc1.
                        lstTypeC.Add(this.txtP2);
                        lstTypeC.Add(this.txtP3);
                        lstTypeC.Add(this.lueAddIntCalType);
                        lstTypeC.Add(this.txtTdays);
                        lstTypeC.Add(this.txtAddIntRate);
                        lstTypeC.Add(this.txtP1);

                        lstTypeC.Add(this.lueSubsidyAccount1);
                        lstTypeC.Add(this.txtSubsidyPercentage1);
                        lstTypeC.Add(this.lueSubsidyAccount2);

                        lstTypeC.Add(this.txtSubsidyPercentage2);
                        lstTypeC.Add(this.luePreClosingAccount);
                        lstTypeC.Add(this.txtPreClosingIntRate);

                        // Same TabIndex values as case "1"; each equals the control's index in
                        // lstTypeC.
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
                        this.lueInterestpayableAccount.TabIndex = 10;
                        this.txtseniorCitizen.TabIndex = 11;
                        luepostAccount.TabIndex = 12;

                        // txtP2 13 through txtP1 18, so the first percentage field is reached last
                        // in this group.
                        txtP2.TabIndex = 13;
                        txtP3.TabIndex = 14;
                        lueAddIntCalType.TabIndex = 15;
                        txtTdays.TabIndex = 16;
                        txtAddIntRate.TabIndex = 17;
                        txtP1.TabIndex = 18;

                        // 19 to 24 as in every branch.
                        lueSubsidyAccount1.TabIndex = 19;
                        txtSubsidyPercentage1.TabIndex = 20;
                        lueSubsidyAccount2.TabIndex = 21;

                        txtSubsidyPercentage2.TabIndex = 22;
                        luePreClosingAccount.TabIndex = 23;
                        txtPreClosingIntRate.TabIndex = 24;

                        break;
                    // Default covers any value not listed above, including an empty string, and
                    // falls back to the base order of case "1".
                    default:

                        // Same reset as every branch, so an unlisted value still rebuilds both
                        // lists rather than leaving the previous type's order.
                        if (lstTypeL.Count > 0)
                        {
                            lstTypeL.Clear();
                        }
                        if (lstTypeC.Count > 0)
                        {
                            lstTypeC.Clear();
                        }
                        // Base label order, identical to cases "1" and "9".
                        this.lstTypeL.Add(this.lblSubType);//tab1-fd,2-dd,6-rd  ok
                        this.lstTypeL.Add(this.lblIsCumulative);//tab2--fd   ok
                        this.lstTypeL.Add(lblPostInterestSeperatly);//tab3--fd   ok
                        this.lstTypeL.Add(this.lblPeriod);//tab4--fd  ok
                        this.lstTypeL.Add(this.lblEMIType);//tab5--FD ok
                        this.lstTypeL.Add(this.lblIntRate);//tab6--fd,dd  ok
                        this.lstTypeL.Add(this.lblIntType);//FD--6,RD--5  ok
                        this.lstTypeL.Add(this.lblCalculations);//FD--7,RD--6 ok
                        this.lstTypeL.Add(this.lblInterestAccount);//FD--8 , rd--7 ok
                        this.lstTypeL.Add(this.lblInterestpayAcc);//FD--9,RD--8  ok
                        this.lstTypeL.Add(this.lblInterestpayableAccount);//FD--10,RD--9  ok
                        this.lstTypeL.Add(lblSeniorCitizen);//ok
                        lstTypeL.Add(lblPostAccount);//ok

                        // Six labels at 13 to 18, ending with lblPerc1.
                        lstTypeL.Add(this.lblPerc2);             //12
                        lstTypeL.Add(this.lblPerc3);
                        lstTypeL.Add(this.lblAddIntCalType);
                        lstTypeL.Add(this.lblTDays);
                        lstTypeL.Add(this.lblTAddIntRate);
                        lstTypeL.Add(this.lblPerc1);

                        lstTypeL.Add(this.lblSubsidyAccount1);       // 1
                        lstTypeL.Add(this.lblSubsidyPercentage1);
                        lstTypeL.Add(this.lblSubsidyAccount2);

                        lstTypeL.Add(this.lblSubsidyPercentage2);
                        lstTypeL.Add(this.lblPreClosingAccount);
                        lstTypeL.Add(this.lblPreClosingIntRate);

                        // Controls mirror the default label order, keeping each label and control
                        // at the same index.
                        this.lstTypeC.Add(this.lueSubType);//tab1-fd, ok
                        this.lstTypeC.Add(this.chkCalculateAfterMaturity);//tab2--fd  ok
                        this.lstTypeC.Add(this.chkPostInterestSeperatly);//tab3--fd  ok
                        this.lstTypeC.Add(this.luePeriod);//tab4--fd ok
                        this.lstTypeC.Add(this.lueEMIType);//tab5--FD
                        this.lstTypeC.Add(this.lueIntRate);//tab6--fd,dd  ok
                        this.lstTypeC.Add(this.lueIntType);//tab6--fd,dd
                        this.lstTypeC.Add(this.lueCalculations);//fd --7  ok
                        this.lstTypeC.Add(this.lueINTACC);//fd---8   ok
                        this.lstTypeC.Add(this.lueINTEPAYACT);//fd--9   ok
                        this.lstTypeC.Add(this.lueInterestpayableAccount);//fd--10     '--Support PLeDGE 
                        this.lstTypeC.Add(this.txtseniorCitizen);//ok
                        lstTypeC.Add(luepostAccount);

                        // txtP2 at 13 through txtP1 at 18.
                        lstTypeC.Add(this.txtP2); //12
                        lstTypeC.Add(this.txtP3);
                        lstTypeC.Add(this.lueAddIntCalType);
                        lstTypeC.Add(this.txtTdays);
                        lstTypeC.Add(this.txtAddIntRate);
                        lstTypeC.Add(this.txtP1);//ok

                        lstTypeC.Add(this.lueSubsidyAccount1);//ok
                        lstTypeC.Add(this.txtSubsidyPercentage1);
                        lstTypeC.Add(this.lueSubsidyAccount2);

                        lstTypeC.Add(this.txtSubsidyPercentage2);
                        lstTypeC.Add(this.luePreClosingAccount);//ok
                        lstTypeC.Add(this.txtPreClosingIntRate);

                        // Numbers equal list positions, the same as case "1". Any later change to
                        // the base order has to be made in case "1", case "9" and here to keep the
                        // three alike.
                        this.lueSubType.TabIndex = 0;
                        this.chkCalculateAfterMaturity.TabIndex = 1;//ok
                        this.chkPostInterestSeperatly.TabIndex = 2;//ok
                        this.luePeriod.TabIndex = 3;
                        this.lueEMIType.TabIndex = 4;
                        this.lueIntRate.TabIndex = 5;//ok
                        this.lueIntType.TabIndex = 6;//ok
                        this.lueCalculations.TabIndex = 7;//ok
                        this.lueINTACC.TabIndex = 8;//ok
                        this.lueINTEPAYACT.TabIndex = 9;//ok
                        this.lueInterestpayableAccount.TabIndex = 10;//ok
                        this.txtseniorCitizen.TabIndex = 11;//ok
                        luepostAccount.TabIndex = 12;

                        // Indexes 13 to 18 in base order.
                        txtP2.TabIndex = 13;
                        txtP3.TabIndex = 14;
                        lueAddIntCalType.TabIndex = 15;
                        txtTdays.TabIndex = 16;
                        txtAddIntRate.TabIndex = 17;
                        txtP1.TabIndex = 18;

                        // The final six controls take 19 to 24 in every branch, so the tab order
                        // always ends on txtPreClosingIntRate.
                        lueSubsidyAccount1.TabIndex = 19;//ok
                        txtSubsidyPercentage1.TabIndex = 20;
                        lueSubsidyAccount2.TabIndex = 21;

                        txtSubsidyPercentage2.TabIndex = 22;
                        luePreClosingAccount.TabIndex = 23;//ok
                        txtPreClosingIntRate.TabIndex = 24;

                        // Ends the default branch; control leaves the switch with both lists
                        // holding 25 entries and TabIndex 0 to 24 assigned.
                        break;

                }

            }
            catch { }
        }
    }
}
