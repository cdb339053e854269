/*
 * Shows, hides, relabels and locks the loan-type fields of FrmNewMaster for a loan-type code
 * passed as a string. AddLoanTypecontrol first returns a fixed set of label and editor pairs to a
 * hidden, editable default. It then picks one branch for the codes "1", "2", "6", "7", "8" or "9"
 * and shows, relabels and locks the fields that code uses. Hidden labels carry a ToolTip of "1"
 * and shown ones an empty ToolTip. For code "2" the result also depends on the current values of
 * lueCalculations and lueSubType, and each listed code takes the xtpInterestRateDetails and
 * xtpDoubleDeposit pages off xtcAccountTypedetails; any other code, or null, leaves just the
 * default.
 */
namespace BRAROLIO
{
    using DevExpress.XtraEditors;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class FrmNewMaster : XtraForm
    {
        /// <summary>
        /// Sets up the loan-type part of the form for the code in LT. Each call starts from the
        /// same reset, so the layout depends on LT and, for "2", on two current selections, not on
        /// the code shown before. The exceptions are label texts the reset leaves alone and the two
        /// tab pages, which this method removes but has no path to add back.
        /// </summary>
        public void AddLoanTypecontrol(string LT)
        {
            // The whole setup sits in a catch that discards any exception. If one assignment
            // throws, the ones after it are skipped and the caller gets no signal, so the form can
            // be left between the reset layout and the branch layout.
            try
            {
                // Reset block: hides each loan-type field pair before any branch runs, so fields
                // shown for a previous code do not carry over. Hidden labels get ToolTip "1" here,
                // the same marker the branches give hidden labels, while labels they show get an
                // empty ToolTip.
                this.lblSubType.Visible = false;
                this.lueSubType.Visible = false;
                // ToolTip "1" goes together with Visible = false on the label throughout this
                // method; keep the two in step when adding or moving a field.
                this.lblSubType.ToolTip = "1";
                // Text is restored here only for eight labels (SubType through Calculations). The
                // other labels keep whatever text the last branch gave them, so a branch that
                // shows one of those has to set its text itself.
                this.lblSubType.Text = "SubType";
                // PostInterestSeperatly and CalculateAfterMaturity are hidden here, and each
                // branch below hides them again, so this method never shows them for any code.
                this.lblPostInterestSeperatly.Visible = false;
                this.chkPostInterestSeperatly.Visible = false;
                this.lblPostInterestSeperatly.ToolTip = "1";
                this.lblPostInterestSeperatly.Text = "Post Interest Seperatly";
                this.lblCalculateAfterMaturity.Visible = false;
                this.lblCalculateAfterMaturity.ToolTip = "1";
                this.chkCalculateAfterMaturity.Visible = false;
                // The reset text for the label beside chkCalculateAfterMaturity is
                // "IsCummulative", not a text matching the control name; this method never shows
                // that label.
                this.lblCalculateAfterMaturity.Text = "IsCummulative";
                // Period is hidden by default; code "2" is the only branch that can show it, and
                // only for certain Calculations values.
                this.lblPeriod.Visible = false;
                this.luePeriod.Visible = false;
                this.lblPeriod.ToolTip = "1";
                this.lblPeriod.Text = "Period";
                // EMI type, interest rate and interest type start hidden, and the lines below also
                // make their editors enabled and writable.
                this.lblEMIType.Visible = false;
                this.lblEMIType.ToolTip = "1";
                this.lueEMIType.Visible = false;
                this.lblEMIType.Text = "EMI Type";
                // Some branches lock lueEMIType and lueIntType: code "6" makes lueEMIType
                // read-only, "7" and "8" make lueIntType read-only and disabled, and "9" makes
                // lueIntType read-only. Without this reset, a lock from one code would stay in
                // place after switching to another.
                this.lueEMIType.Enabled = true;
                this.lueEMIType.ReadOnly = false;
                this.lblIntRate.Visible = false;
                this.lblIntRate.ToolTip = "1";
                this.lueIntRate.Visible = false;
                this.lblIntRate.Text = "Int Rate";
                // lueIntRate is unlocked as well, although no branch below locks it; it is shown
                // and editable for each of the six handled codes.
                this.lueIntRate.Enabled = true;
                this.lueIntRate.ReadOnly = false;
                this.lblIntType.Visible = false;
                this.lblIntType.ToolTip = "1";
                this.lueIntType.Visible = false;
                this.lblIntType.Text = "IntType";
                this.lueIntType.Enabled = true;
                this.lueIntType.ReadOnly = false;
                // The Calculations label goes back to its plain text; codes "2", "7" and "8"
                // replace it with "Calculations*" when they show it.
                this.lblCalculations.Text = "Calculations";
                this.lblCalculations.Visible = false;
                this.lblCalculations.ToolTip = "1";
                this.lueCalculations.Visible = false;
                // The account pickers start hidden. Each of the six codes shows lueINTACC and
                // luepostAccount, while lueINTEPAYACT is shown only for "6", "7", "8" and "9".
                this.lblInterestpayAcc.Visible = false;
                this.lblInterestpayAcc.ToolTip = "1";
                this.lueINTEPAYACT.Visible = false;
                this.lblInterestAccount.Visible = false;
                this.lblInterestAccount.ToolTip = "1";
                this.lueINTACC.Visible = false;
                // The senior citizen field is hidden here, and each branch hides it again.
                this.lblSeniorCitizen.Visible = false;
                this.lblSeniorCitizen.ToolTip = "1";
                this.txtseniorCitizen.Visible = false;
                this.lblPostAccount.Visible = false;
                this.lblPostAccount.ToolTip = "1";
                this.luepostAccount.Visible = false;
                // The three percentage boxes start hidden. Only txtP1 is ever shown below, under a
                // label text chosen per code; txtP2 and txtP3 stay hidden for all codes.
                this.lblPerc1.Visible = false;
                this.lblPerc1.ToolTip = "1";
                this.txtP1.Visible = false;
                this.lblPerc2.Visible = false;
                this.lblPerc2.ToolTip = "1";
                this.txtP2.Visible = false;
                this.lblPerc3.Visible = false;
                this.lblPerc3.ToolTip = "1";
                this.txtP3.Visible = false;
                // lueAddIntCalType is shown for each of the six codes, always under "Penal
                // Interest Type", while txtTdays and txtAddIntRate stay hidden for all of them.
                this.lblAddIntCalType.Visible = false;
                this.lblAddIntCalType.ToolTip = "1";
                this.lueAddIntCalType.Visible = false;
                this.lblTDays.Visible = false;
                this.lblTDays.ToolTip = "1";
                this.txtTdays.Visible = false;
                this.lblTAddIntRate.Visible = false;
                this.lblTAddIntRate.ToolTip = "1";
                this.txtAddIntRate.Visible = false;
                // The payable account and both subsidy account and percentage pairs start hidden,
                // and no branch shows them. The subsidy inputs this method does show are
                // lueINTEPAYACT and txtP1, under relabelled text.
                this.lblInterestPayableAccount.Visible = false;
                this.lblInterestPayableAccount.ToolTip = "1";
                this.lueInterestPayableAccount.Visible = false;
                this.lblSubsidyAccount1.Visible = false;
                this.lblSubsidyAccount1.ToolTip = "1";
                this.lueSubsidyAccount1.Visible = false;
                this.lblSubsidyPercentage1.Visible = false;
                this.lblSubsidyPercentage1.ToolTip = "1";
                this.txtSubsidyPercentage1.Visible = false;
                this.lblSubsidyAccount2.Visible = false;
                this.lblSubsidyAccount2.ToolTip = "1";
                this.lueSubsidyAccount2.Visible = false;
                this.lblSubsidyPercentage2.Visible = false;
                this.lblSubsidyPercentage2.ToolTip = "1";
                this.txtSubsidyPercentage2.Visible = false;
                // Pre-closing account and rate start hidden. Only codes "1" and "7" show them;
                // "2", "6", "8" and "9" never touch them, so for those codes they keep this hidden
                // state.
                this.lblPreClosingAccount.Visible = false;
                this.lblPreClosingAccount.ToolTip = "1";
                this.luePreClosingAccount.Visible = false;
                this.lblPreClosingIntRate.Visible = false;
                this.lblPreClosingIntRate.ToolTip = "1";
                this.txtPreClosingIntRate.Visible = false;
                // The code is compared as an exact string, so " 1" or "01" matches no branch and
                // gets only the reset layout.
                string str = LT;
                // A null LT skips every branch, which leaves the reset state with both tab pages
                // untouched.
                if (str != null)
                {
                    // Branch layout: "1" is handled in the last else of this block, "2" in the
                    // else after the "2" test, "6" in the else after the "6" test, and "7", "8",
                    // "9" in the innermost if chain. Any other value falls through all of them.
                    if (str != "1")
                    {
                        if (str != "2")
                        {
                            // Codes other than "6" go on to the innermost chain; code "6" takes
                            // the else at the end of this block.
                            if (str != "6")
                            {
                                if (str == "7")
                                {
                                    // Code "7". The lines down to the period field restate the
                                    // reset's hidden state, so this code's layout does not depend
                                    // on the reset block: changing a default above will not change
                                    // it here.
                                    this.lblSubType.Visible = false;
                                    this.lueSubType.Visible = false;
                                    this.lblSubType.ToolTip = "1";
                                    this.lblPostInterestSeperatly.Visible = false;
                                    this.chkPostInterestSeperatly.Visible = false;
                                    this.lblPostInterestSeperatly.ToolTip = "1";
                                    this.lblCalculateAfterMaturity.Visible = false;
                                    this.lblCalculateAfterMaturity.ToolTip = "1";
                                    this.chkCalculateAfterMaturity.Visible = false;
                                    this.lblPeriod.Visible = false;
                                    this.luePeriod.Visible = false;
                                    this.lblPeriod.ToolTip = "1";
                                    // EMI type and interest rate are shown; the lines at the end
                                    // of this branch decide the EMI type editor's final lock
                                    // state.
                                    this.lblEMIType.Visible = true;
                                    this.lblEMIType.ToolTip = "";
                                    this.lueEMIType.Visible = true;
                                    this.lblIntRate.Visible = true;
                                    this.lblIntRate.ToolTip = "";
                                    this.lueIntRate.Visible = true;
                                    // Interest type is shown with the asterisk text, but the end
                                    // of this branch makes lueIntType read-only and disabled, so
                                    // the user sees it without being able to edit it.
                                    this.lblIntType.Text = "Int Type*";
                                    this.lblIntType.Visible = true;
                                    this.lblIntType.ToolTip = "";
                                    this.lueIntType.Visible = true;
                                    // Calculations is shown for this code, unlike codes "1", "6"
                                    // and "9".
                                    this.lblCalculations.Text = "Calculations*";
                                    this.lblCalculations.Visible = true;
                                    this.lblCalculations.ToolTip = "";
                                    this.lueCalculations.Visible = true;
                                    // lueINTEPAYACT is shown under the text "Subsidy Account1",
                                    // while the separate lueSubsidyAccount1 stays hidden.
                                    this.lblInterestpayAcc.Text = "Subsidy Account1";
                                    this.lblInterestpayAcc.Visible = true;
                                    this.lblInterestpayAcc.ToolTip = "";
                                    this.lueINTEPAYACT.Visible = true;
                                    // The interest account is shown with this asterisk text in
                                    // each of the six codes.
                                    this.lblInterestAccount.Text = "Interest  Account*";
                                    this.lblInterestAccount.Visible = true;
                                    this.lblInterestAccount.ToolTip = "";
                                    this.lueINTACC.Visible = true;
                                    this.lblSeniorCitizen.Visible = false;
                                    this.lblSeniorCitizen.ToolTip = "1";
                                    this.txtseniorCitizen.Visible = false;
                                    // luepostAccount is shown under the penal interest text here;
                                    // code "9" shows the same picker under a late penalty text.
                                    this.lblPostAccount.Text = "Penal Interest Account";
                                    this.lblPostAccount.Visible = true;
                                    this.lblPostAccount.ToolTip = "";
                                    this.luepostAccount.Visible = true;
                                    // txtP1 is shown under "Subsidy1 %", paired by label text with
                                    // lueINTEPAYACT above, while txtP2 and txtP3 stay hidden.
                                    this.lblPerc1.Text = "Subsidy1 %";
                                    this.lblPerc1.Visible = true;
                                    this.lblPerc1.ToolTip = "";
                                    this.txtP1.Visible = true;
                                    this.lblPerc2.Visible = false;
                                    this.lblPerc2.ToolTip = "1";
                                    this.txtP2.Visible = false;
                                    this.lblPerc3.Visible = false;
                                    this.lblPerc3.ToolTip = "1";
                                    this.txtP3.Visible = false;
                                    // The penal interest type picker is shown; the penal rate box
                                    // below gets its label text but stays hidden.
                                    this.lblAddIntCalType.Text = "Penal Interest Type";
                                    this.lblAddIntCalType.Visible = true;
                                    this.lblAddIntCalType.ToolTip = "";
                                    this.lueAddIntCalType.Visible = true;
                                    this.lblTDays.Visible = false;
                                    this.lblTDays.ToolTip = "1";
                                    this.txtTdays.Visible = false;
                                    // lblTAddIntRate receives its text while hidden, so it already
                                    // reads "Penal Int Percentage" if it is ever made visible.
                                    this.lblTAddIntRate.Text = "Penal Int Percentage";
                                    this.lblTAddIntRate.Visible = false;
                                    this.lblTAddIntRate.ToolTip = "1";
                                    this.txtAddIntRate.Visible = false;
                                    this.lblInterestPayableAccount.Visible = false;
                                    this.lblInterestPayableAccount.ToolTip = "1";
                                    this.lueInterestPayableAccount.Visible = false;
                                    this.lblSubsidyAccount1.Visible = false;
                                    this.lblSubsidyAccount1.ToolTip = "1";
                                    this.lueSubsidyAccount1.Visible = false;
                                    this.lblSubsidyPercentage1.Visible = false;
                                    this.lblSubsidyPercentage1.ToolTip = "1";
                                    this.txtSubsidyPercentage1.Visible = false;
                                    this.lblSubsidyAccount2.Visible = false;
                                    this.lblSubsidyAccount2.ToolTip = "1";
                                    this.lueSubsidyAccount2.Visible = false;
                                    this.lblSubsidyPercentage2.Visible = false;
                                    this.lblSubsidyPercentage2.ToolTip = "1";
                                    this.txtSubsidyPercentage2.Visible = false;
                                    // The pre-closing account and rate are shown only here and in
                                    // code "1".
                                    this.lblPreClosingAccount.Visible = true;
                                    this.lblPreClosingAccount.ToolTip = "";
                                    this.luePreClosingAccount.Visible = true;
                                    this.lblPreClosingIntRate.Visible = true;
                                    this.lblPreClosingIntRate.ToolTip = "";
                                    this.txtPreClosingIntRate.Visible = true;
                                    // Both tab pages are removed when present. The Contains test
                                    // lets this step run again on later calls after the page is
                                    // already gone.
                                    if (this.xtcAccountTypedetails.TabPages.Contains(this.xtpInterestRateDetails))
                                    {
                                        this.xtcAccountTypedetails.TabPages.Remove(this.xtpInterestRateDetails);
                                    }
                                    if (this.xtcAccountTypedetails.TabPages.Contains(this.xtpDoubleDeposit))
                                    {
                                        this.xtcAccountTypedetails.TabPages.Remove(this.xtpDoubleDeposit);
                                    }
                                    // Net lock state for this code: lueEMIType is set read-only
                                    // here and then enabled and writable at the last line, so it
                                    // ends editable, while lueIntType ends read-only and disabled.
                                    // Reordering these lines changes which setting wins.
                                    this.lueEMIType.ReadOnly = true;
                                    this.lueIntType.ReadOnly = true;
                                    this.lueIntType.Enabled = false;
                                    // The reset does not touch Enabled on labels; this method sets
                                    // it only in codes "2", "7" and "8".
                                    this.lblCalculations.Enabled = true;
                                    this.lblEMIType.Enabled = true;
                                    this.lueEMIType.Enabled = true;
                                    // This last write decides the outcome: lueEMIType stays
                                    // editable for code "7" despite the read-only set above.
                                    this.lueEMIType.ReadOnly = false;
                                }
                                else if (str == "8")
                                {
                                    // Code "8" matches code "7" field for field, except that it
                                    // does not show the pre-closing account and rate, which keep
                                    // the reset's hidden state.
                                    this.lblSubType.Visible = false;
                                    this.lueSubType.Visible = false;
                                    this.lblSubType.ToolTip = "1";
                                    this.lblPostInterestSeperatly.Visible = false;
                                    this.chkPostInterestSeperatly.Visible = false;
                                    this.lblPostInterestSeperatly.ToolTip = "1";
                                    this.lblCalculateAfterMaturity.Visible = false;
                                    this.lblCalculateAfterMaturity.ToolTip = "1";
                                    this.chkCalculateAfterMaturity.Visible = false;
                                    this.lblPeriod.Visible = false;
                                    this.luePeriod.Visible = false;
                                    this.lblPeriod.ToolTip = "1";
                                    // EMI type, interest rate and interest type are shown with the
                                    // same texts as in code "7".
                                    this.lblEMIType.Visible = true;
                                    this.lblEMIType.ToolTip = "";
                                    this.lueEMIType.Visible = true;
                                    this.lblIntRate.Visible = true;
                                    this.lblIntRate.ToolTip = "";
                                    this.lueIntRate.Visible = true;
                                    this.lblIntType.Text = "Int Type*";
                                    this.lblIntType.Visible = true;
                                    this.lblIntType.ToolTip = "";
                                    this.lueIntType.Visible = true;
                                    this.lblCalculations.Text = "Calculations*";
                                    this.lblCalculations.Visible = true;
                                    this.lblCalculations.ToolTip = "";
                                    this.lueCalculations.Visible = true;
                                    this.lblInterestpayAcc.Text = "Subsidy Account1";
                                    this.lblInterestpayAcc.Visible = true;
                                    this.lblInterestpayAcc.ToolTip = "";
                                    this.lueINTEPAYACT.Visible = true;
                                    this.lblInterestAccount.Text = "Interest  Account*";
                                    this.lblInterestAccount.Visible = true;
                                    this.lblInterestAccount.ToolTip = "";
                                    this.lueINTACC.Visible = true;
                                    this.lblSeniorCitizen.Visible = false;
                                    this.lblSeniorCitizen.ToolTip = "1";
                                    this.txtseniorCitizen.Visible = false;
                                    this.lblPostAccount.Text = "Penal Interest Account";
                                    this.lblPostAccount.Visible = true;
                                    this.lblPostAccount.ToolTip = "";
                                    this.luepostAccount.Visible = true;
                                    this.lblPerc1.Text = "Subsidy1 %";
                                    this.lblPerc1.Visible = true;
                                    this.lblPerc1.ToolTip = "";
                                    this.txtP1.Visible = true;
                                    this.lblPerc2.Visible = false;
                                    this.lblPerc2.ToolTip = "1";
                                    this.txtP2.Visible = false;
                                    this.lblPerc3.Visible = false;
                                    this.lblPerc3.ToolTip = "1";
                                    this.txtP3.Visible = false;
                                    this.lblAddIntCalType.Text = "Penal Interest Type";
                                    this.lblAddIntCalType.Visible = true;
                                    this.lblAddIntCalType.ToolTip = "";
                                    this.lueAddIntCalType.Visible = true;
                                    this.lblTDays.Visible = false;
                                    this.lblTDays.ToolTip = "1";
                                    this.txtTdays.Visible = false;
                                    this.lblTAddIntRate.Text = "Penal Int Percentage";
                                    this.lblTAddIntRate.Visible = false;
                                    this.lblTAddIntRate.ToolTip = "1";
                                    this.txtAddIntRate.Visible = false;
                                    this.lblInterestPayableAccount.Visible = false;
                                    this.lblInterestPayableAccount.ToolTip = "1";
                                    this.lueInterestPayableAccount.Visible = false;
                                    this.lblSubsidyAccount1.Visible = false;
                                    this.lblSubsidyAccount1.ToolTip = "1";
                                    this.lueSubsidyAccount1.Visible = false;
                                    this.lblSubsidyPercentage1.Visible = false;
                                    this.lblSubsidyPercentage1.ToolTip = "1";
                                    this.txtSubsidyPercentage1.Visible = false;
                                    this.lblSubsidyAccount2.Visible = false;
                                    this.lblSubsidyAccount2.ToolTip = "1";
                                    this.lueSubsidyAccount2.Visible = false;
                                    this.lblSubsidyPercentage2.Visible = false;
                                    this.lblSubsidyPercentage2.ToolTip = "1";
                                    this.txtSubsidyPercentage2.Visible = false;
                                    // The tab pages are removed the same way as in code "7".
                                    if (this.xtcAccountTypedetails.TabPages.Contains(this.xtpInterestRateDetails))
                                    {
                                        this.xtcAccountTypedetails.TabPages.Remove(this.xtpInterestRateDetails);
                                    }
                                    if (this.xtcAccountTypedetails.TabPages.Contains(this.xtpDoubleDeposit))
                                    {
                                        this.xtcAccountTypedetails.TabPages.Remove(this.xtpDoubleDeposit);
                                    }
                                    // Same net locks as code "7": interest type read-only and
                                    // disabled, and EMI type read-only only until the last line
                                    // makes it editable again.
                                    this.lueIntType.ReadOnly = true;
                                    this.lueIntType.Enabled = false;
                                    this.lueEMIType.ReadOnly = true;
                                    this.lblCalculations.Enabled = true;
                                    this.lblEMIType.Enabled = true;
                                    this.lueEMIType.Enabled = true;
                                    this.lueEMIType.ReadOnly = false;
                                }
                                else if (str == "9")
                                {
                                    // Code "9": shows roughly the same fields as codes "7" and
                                    // "8", but without Calculations or a percentage box, and with
                                    // two account pickers under different labels.
                                    this.lblSubType.Visible = false;
                                    this.lueSubType.Visible = false;
                                    this.lblSubType.ToolTip = "1";
                                    this.lblPostInterestSeperatly.Visible = false;
                                    this.chkPostInterestSeperatly.Visible = false;
                                    this.lblPostInterestSeperatly.ToolTip = "1";
                                    this.lblCalculateAfterMaturity.Visible = false;
                                    this.lblCalculateAfterMaturity.ToolTip = "1";
                                    this.chkCalculateAfterMaturity.Visible = false;
                                    this.lblPeriod.Visible = false;
                                    this.luePeriod.Visible = false;
                                    this.lblPeriod.ToolTip = "1";
                                    // EMI type, rate and interest type are shown; of these only
                                    // lueIntType is locked, at the end of the branch.
                                    this.lblEMIType.Visible = true;
                                    this.lblEMIType.ToolTip = "";
                                    this.lueEMIType.Visible = true;
                                    this.lblIntRate.Visible = true;
                                    this.lblIntRate.ToolTip = "";
                                    this.lueIntRate.Visible = true;
                                    this.lblIntType.Text = "Int Type*";
                                    this.lblIntType.Visible = true;
                                    this.lblIntType.ToolTip = "";
                                    this.lueIntType.Visible = true;
                                    // Calculations is hidden for this code, as in codes "1" and
                                    // "6".
                                    this.lblCalculations.Visible = false;
                                    this.lblCalculations.ToolTip = "1";
                                    this.lueCalculations.Visible = false;
                                    // lueINTEPAYACT is shown here under "DownPayment Account"
                                    // instead of the subsidy text used in codes "6", "7" and "8",
                                    // so the same editor carries a different label per code.
                                    this.lblInterestpayAcc.Text = "DownPayment Account";
                                    this.lblInterestpayAcc.Visible = true;
                                    this.lblInterestpayAcc.ToolTip = "";
                                    this.lueINTEPAYACT.Visible = true;
                                    this.lblInterestAccount.Text = "Interest  Account*";
                                    this.lblInterestAccount.Visible = true;
                                    this.lblInterestAccount.ToolTip = "";
                                    this.lueINTACC.Visible = true;
                                    this.lblSeniorCitizen.Visible = false;
                                    this.lblSeniorCitizen.ToolTip = "1";
                                    this.txtseniorCitizen.Visible = false;
                                    // luepostAccount is labelled as the late penalty account for
                                    // this code.
                                    this.lblPostAccount.Text = "Late Penalty Account";
                                    this.lblPostAccount.Visible = true;
                                    this.lblPostAccount.ToolTip = "";
                                    this.luepostAccount.Visible = true;
                                    // lblPerc1 gets the late penalty text, but it and txtP1 stay
                                    // hidden, so this code shows no percentage box.
                                    this.lblPerc1.Text = "Late Penalty %";
                                    this.lblPerc1.Visible = false;
                                    this.lblPerc1.ToolTip = "1";
                                    this.txtP1.Visible = false;
                                    this.lblPerc2.Visible = false;
                                    this.lblPerc2.ToolTip = "1";
                                    this.txtP2.Visible = false;
                                    this.lblPerc3.Visible = false;
                                    this.lblPerc3.ToolTip = "1";
                                    this.txtP3.Visible = false;
                                    // The penal interest type picker is shown with the same text
                                    // as in the other codes.
                                    this.lblAddIntCalType.Text = "Penal Interest Type";
                                    this.lblAddIntCalType.Visible = true;
                                    this.lblAddIntCalType.ToolTip = "";
                                    this.lueAddIntCalType.Visible = true;
                                    this.lblTDays.Visible = false;
                                    this.lblTDays.ToolTip = "1";
                                    this.txtTdays.Visible = false;
                                    this.lblTAddIntRate.Text = "Penal Int Percentage";
                                    this.lblTAddIntRate.Visible = false;
                                    this.lblTAddIntRate.ToolTip = "1";
                                    this.txtAddIntRate.Visible = false;
                                    this.lblInterestPayableAccount.Visible = false;
                                    this.lblInterestPayableAccount.ToolTip = "1";
                                    this.lueInterestPayableAccount.Visible = false;
                                    this.lblSubsidyAccount1.Visible = false;
                                    this.lblSubsidyAccount1.ToolTip = "1";
                                    this.lueSubsidyAccount1.Visible = false;
                                    this.lblSubsidyPercentage1.Visible = false;
                                    this.lblSubsidyPercentage1.ToolTip = "1";
                                    this.txtSubsidyPercentage1.Visible = false;
                                    this.lblSubsidyAccount2.Visible = false;
                                    this.lblSubsidyAccount2.ToolTip = "1";
                                    this.lueSubsidyAccount2.Visible = false;
                                    this.lblSubsidyPercentage2.Visible = false;
                                    this.lblSubsidyPercentage2.ToolTip = "1";
                                    this.txtSubsidyPercentage2.Visible = false;
                                    // The tab pages are removed as in the other codes.
                                    if (this.xtcAccountTypedetails.TabPages.Contains(this.xtpInterestRateDetails))
                                    {
                                        this.xtcAccountTypedetails.TabPages.Remove(this.xtpInterestRateDetails);
                                    }
                                    if (this.xtcAccountTypedetails.TabPages.Contains(this.xtpDoubleDeposit))
                                    {
                                        this.xtcAccountTypedetails.TabPages.Remove(this.xtpDoubleDeposit);
                                    }
                                    // Only ReadOnly is set on lueIntType, and Enabled stays true
                                    // from the reset, so the field is visible and enabled but not
                                    // editable. lueEMIType keeps the reset's writable state.
                                    this.lueIntType.ReadOnly = true;
                                }
                            }
                            else
                            {
                                // Code "6": no sub type, calculations or interest type; EMI type
                                // and rate are shown, and EMI type is locked at the end.
                                this.lblSubType.Visible = false;
                                this.lueSubType.Visible = false;
                                this.lblSubType.ToolTip = "1";
                                this.lblPostInterestSeperatly.Visible = false;
                                this.chkPostInterestSeperatly.Visible = false;
                                this.lblPostInterestSeperatly.ToolTip = "1";
                                this.lblCalculateAfterMaturity.Visible = false;
                                this.lblCalculateAfterMaturity.ToolTip = "1";
                                this.chkCalculateAfterMaturity.Visible = false;
                                this.lblPeriod.Visible = false;
                                this.luePeriod.Visible = false;
                                this.lblPeriod.ToolTip = "1";
                                // EMI type is shown but becomes read-only at the end of this
                                // branch; interest rate is shown and stays editable.
                                this.lblEMIType.Visible = true;
                                this.lblEMIType.ToolTip = "";
                                this.lueEMIType.Visible = true;
                                this.lblIntRate.Visible = true;
                                this.lblIntRate.ToolTip = "";
                                this.lueIntRate.Visible = true;
                                // Interest type is hidden for this code, unlike codes "1", "7",
                                // "8" and "9".
                                this.lblIntType.Visible = false;
                                this.lblIntType.ToolTip = "1";
                                this.lueIntType.Visible = false;
                                // This text is written again further down with the same value, so
                                // either line alone gives the same result.
                                this.lblAddIntCalType.Text = "Penal Interest Type";
                                this.lblCalculations.Visible = false;
                                this.lblCalculations.ToolTip = "1";
                                this.lueCalculations.Visible = false;
                                // lueINTEPAYACT is shown under "Subsidy Account1" and txtP1 under
                                // "Subsidy1 %", as in codes "7" and "8".
                                this.lblInterestpayAcc.Text = "Subsidy Account1";
                                this.lblInterestpayAcc.Visible = true;
                                this.lblInterestpayAcc.ToolTip = "";
                                this.lueINTEPAYACT.Visible = true;
                                this.lblInterestAccount.Text = "Interest  Account*";
                                this.lblInterestAccount.Visible = true;
                                this.lblInterestAccount.ToolTip = "";
                                this.lueINTACC.Visible = true;
                                this.lblSeniorCitizen.Visible = false;
                                this.lblSeniorCitizen.ToolTip = "1";
                                this.txtseniorCitizen.Visible = false;
                                this.lblPostAccount.Text = "Penal Interest Account";
                                this.lblPostAccount.Visible = true;
                                this.lblPostAccount.ToolTip = "";
                                this.luepostAccount.Visible = true;
                                this.lblPerc1.Text = "Subsidy1 %";
                                this.lblPerc1.Visible = true;
                                this.lblPerc1.ToolTip = "";
                                this.txtP1.Visible = true;
                                this.lblPerc2.Visible = false;
                                this.lblPerc2.ToolTip = "1";
                                this.txtP2.Visible = false;
                                this.lblPerc3.Visible = false;
                                this.lblPerc3.ToolTip = "1";
                                this.txtP3.Visible = false;
                                this.lblAddIntCalType.Text = "Penal Interest Type";
                                this.lblAddIntCalType.Visible = true;
                                this.lblAddIntCalType.ToolTip = "";
                                this.lueAddIntCalType.Visible = true;
                                this.lblTDays.Visible = false;
                                this.lblTDays.ToolTip = "1";
                                this.txtTdays.Visible = false;
                                this.lblTAddIntRate.Text = "Penal Int Percentage";
                                this.lblTAddIntRate.Visible = false;
                                this.lblTAddIntRate.ToolTip = "1";
                                this.txtAddIntRate.Visible = false;
                                // The remaining account and subsidy fields stay hidden as in the
                                // reset; the pre-closing fields are not touched and stay hidden.
                                this.lblInterestPayableAccount.Visible = false;
                                this.lblInterestPayableAccount.ToolTip = "1";
                                this.lueInterestPayableAccount.Visible = false;
                                this.lblSubsidyAccount1.Visible = false;
                                this.lblSubsidyAccount1.ToolTip = "1";
                                this.lueSubsidyAccount1.Visible = false;
                                this.lblSubsidyPercentage1.Visible = false;
                                this.lblSubsidyPercentage1.ToolTip = "1";
                                this.txtSubsidyPercentage1.Visible = false;
                                this.lblSubsidyAccount2.Visible = false;
                                this.lblSubsidyAccount2.ToolTip = "1";
                                this.lueSubsidyAccount2.Visible = false;
                                this.lblSubsidyPercentage2.Visible = false;
                                this.lblSubsidyPercentage2.ToolTip = "1";
                                this.txtSubsidyPercentage2.Visible = false;
                                // Both tab pages are removed; this is the only tab handling for
                                // this code.
                                if (this.xtcAccountTypedetails.TabPages.Contains(this.xtpInterestRateDetails))
                                {
                                    this.xtcAccountTypedetails.TabPages.Remove(this.xtpInterestRateDetails);
                                }
                                if (this.xtcAccountTypedetails.TabPages.Contains(this.xtpDoubleDeposit))
                                {
                                    this.xtcAccountTypedetails.TabPages.Remove(this.xtpDoubleDeposit);
                                }
                                // lueEMIType is locked read-only while it stays visible and
                                // enabled.
                                this.lueEMIType.ReadOnly = true;
                            }
                        }
                        else
                        {
                            // Code "2": sub type and calculations are shown, EMI type and interest
                            // type are hidden, and two fields depend on the current selections in
                            // lueCalculations and lueSubType. For the layout to follow a later
                            // change in those editors, the method has to run again with "2".
                            this.lblSubType.Visible = true;
                            this.lueSubType.Visible = true;
                            this.lblSubType.ToolTip = "";
                            this.lblPostInterestSeperatly.Visible = false;
                            this.chkPostInterestSeperatly.Visible = false;
                            this.lblPostInterestSeperatly.ToolTip = "1";
                            this.lblCalculateAfterMaturity.Visible = false;
                            this.lblCalculateAfterMaturity.ToolTip = "1";
                            this.chkCalculateAfterMaturity.Visible = false;
                            // The current Calculations value decides whether Period is shown; both
                            // DBNull and null count as no selection and lead to the hidden case.
                            if ((this.lueCalculations.EditValue != DBNull.Value) && (this.lueCalculations.EditValue != null))
                            {
                                // The value is compared through ToString, so a stored number 2 and
                                // a string "2" both match. For example, a value of 4 shows "No of
                                // Months*" and a value of 3 hides the period field.
                                if ((this.lueCalculations.EditValue.ToString() == "2") || (this.lueCalculations.EditValue.ToString() == "4"))
                                {
                                    this.lblPeriod.Text = "No of Months*";
                                    this.lblPeriod.Visible = true;
                                    this.luePeriod.Visible = true;
                                    this.lblPeriod.ToolTip = "";
                                }
                                else
                                {
                                    // Any other selected value hides the period field and restores
                                    // the label text without the asterisk.
                                    this.lblPeriod.Text = "No of Months";
                                    this.lblPeriod.Visible = false;
                                    this.luePeriod.Visible = false;
                                    this.lblPeriod.ToolTip = "1";
                                }
                            }
                            else
                            {
                                // With no selection the period field gets the same hidden state as
                                // the else above.
                                this.lblPeriod.Text = "No of Months";
                                this.lblPeriod.Visible = false;
                                this.luePeriod.Visible = false;
                                this.lblPeriod.ToolTip = "1";
                            }
                            // EMI type is hidden for this code; interest rate is shown and keeps
                            // the reset's editable state.
                            this.lblEMIType.Visible = false;
                            this.lblEMIType.ToolTip = "1";
                            this.lueEMIType.Visible = false;
                            this.lblIntRate.Visible = true;
                            this.lblIntRate.ToolTip = "";
                            this.lueIntRate.Visible = true;
                            // Interest type is hidden for this code, as for code "6".
                            this.lblIntType.Visible = false;
                            this.lblIntType.ToolTip = "1";
                            this.lueIntType.Visible = false;
                            // Calculations is shown with the asterisk text; its value drives the
                            // period field above.
                            this.lblCalculations.Visible = true;
                            this.lblCalculations.ToolTip = "";
                            this.lueCalculations.Visible = true;
                            this.lblCalculations.Text = "Calculations*";
                            // lueINTEPAYACT is hidden for this code, even though its label text is
                            // set.
                            this.lblInterestpayAcc.Text = "Subsidy Account1";
                            this.lblInterestpayAcc.Visible = false;
                            this.lblInterestpayAcc.ToolTip = "1";
                            this.lueINTEPAYACT.Visible = false;
                            this.lblInterestAccount.Text = "Interest  Account*";
                            this.lblInterestAccount.Visible = true;
                            this.lblInterestAccount.ToolTip = "";
                            this.lueINTACC.Visible = true;
                            this.lblSeniorCitizen.Visible = false;
                            this.lblSeniorCitizen.ToolTip = "1";
                            this.txtseniorCitizen.Visible = false;
                            this.lblPostAccount.Text = "Penal Interest Account";
                            this.lblPostAccount.Visible = true;
                            this.lblPostAccount.ToolTip = "";
                            this.luepostAccount.Visible = true;
                            // txtP1 starts hidden under the subsidy text, and only the check below
                            // can show it.
                            this.lblPerc1.Text = "Subsidy1 %";
                            this.lblPerc1.Visible = false;
                            this.lblPerc1.ToolTip = "1";
                            this.txtP1.Visible = false;
                            // Deposit % is shown only when lueSubType holds a value whose text is
                            // "2"; null, DBNull or any other sub type keeps txtP1 hidden. The &&
                            // chain stops before ToString is called on a null value.
                            if (((this.lueSubType.EditValue != DBNull.Value) && (this.lueSubType.EditValue != null)) && ((this.lueSubType.EditValue != null) && (this.lueSubType.EditValue.ToString() == "2")))
                            {
                                this.lblPerc1.Text = "Deposit %";
                                this.lblPerc1.ToolTip = "";
                                this.lblPerc1.Visible = true;
                                this.txtP1.Visible = true;
                            }
                            // Percentage boxes 2 and 3 and the penal rate fields stay hidden.
                            this.lblPerc2.Visible = false;
                            this.lblPerc2.ToolTip = "1";
                            this.txtP2.Visible = false;
                            this.lblPerc3.Visible = false;
                            this.lblPerc3.ToolTip = "1";
                            this.txtP3.Visible = false;
                            this.lblAddIntCalType.Text = "Penal Interest Type";
                            this.lblAddIntCalType.Visible = true;
                            this.lblAddIntCalType.ToolTip = "";
                            this.lueAddIntCalType.Visible = true;
                            this.lblTDays.Visible = false;
                            this.lblTDays.ToolTip = "1";
                            this.txtTdays.Visible = false;
                            this.lblTAddIntRate.Text = "Penal Int Percentage";
                            this.lblTAddIntRate.Visible = false;
                            this.lblTAddIntRate.ToolTip = "1";
                            this.txtAddIntRate.Visible = false;
                            this.lblInterestPayableAccount.Visible = false;
                            this.lblInterestPayableAccount.ToolTip = "1";
                            this.lueInterestPayableAccount.Visible = false;
                            this.lblSubsidyAccount1.Visible = false;
                            this.lblSubsidyAccount1.ToolTip = "1";
                            this.lueSubsidyAccount1.Visible = false;
                            this.lblSubsidyPercentage1.Visible = false;
                            this.lblSubsidyPercentage1.ToolTip = "1";
                            this.txtSubsidyPercentage1.Visible = false;
                            this.lblSubsidyAccount2.Visible = false;
                            this.lblSubsidyAccount2.ToolTip = "1";
                            this.lueSubsidyAccount2.Visible = false;
                            this.lblSubsidyPercentage2.Visible = false;
                            this.lblSubsidyPercentage2.ToolTip = "1";
                            this.txtSubsidyPercentage2.Visible = false;
                            // The tab pages are removed as in the other codes.
                            if (this.xtcAccountTypedetails.TabPages.Contains(this.xtpInterestRateDetails))
                            {
                                this.xtcAccountTypedetails.TabPages.Remove(this.xtpInterestRateDetails);
                            }
                            if (this.xtcAccountTypedetails.TabPages.Contains(this.xtpDoubleDeposit))
                            {
                                this.xtcAccountTypedetails.TabPages.Remove(this.xtpDoubleDeposit);
                            }
                            // The Calculations label is enabled. This code does not touch the lock
                            // state of lueEMIType or lueIntType, which are hidden here.
                            this.lblCalculations.Enabled = true;
                        }
                    }
                    else
                    {
                        // Code "1": sub type, EMI type, rate and interest type are shown,
                        // calculations are hidden, and the pre-closing fields are shown as in code
                        // "7". No editor is locked here, so all keep the reset's editable state.
                        this.lblSubType.Visible = true;
                        this.lueSubType.Visible = true;
                        this.lblSubType.ToolTip = "";
                        this.lblPostInterestSeperatly.Visible = false;
                        this.chkPostInterestSeperatly.Visible = false;
                        this.lblPostInterestSeperatly.ToolTip = "1";
                        this.lblCalculateAfterMaturity.Visible = false;
                        this.lblCalculateAfterMaturity.ToolTip = "1";
                        this.chkCalculateAfterMaturity.Visible = false;
                        // Period stays hidden for this code whatever Calculations holds; only code
                        // "2" reads that value.
                        this.lblPeriod.Visible = false;
                        this.luePeriod.Visible = false;
                        this.lblPeriod.ToolTip = "1";
                        this.lblEMIType.Visible = true;
                        this.lblEMIType.ToolTip = "";
                        this.lueEMIType.Visible = true;
                        this.lblIntRate.Visible = true;
                        this.lblIntRate.ToolTip = "";
                        this.lueIntRate.Visible = true;
                        this.lblIntType.Text = "Int Type*";
                        this.lblIntType.Visible = true;
                        this.lblIntType.ToolTip = "";
                        this.lueIntType.Visible = true;
                        // Calculations is hidden, as in codes "6" and "9".
                        this.lblCalculations.Visible = false;
                        this.lblCalculations.ToolTip = "1";
                        this.lueCalculations.Visible = false;
                        // lueINTEPAYACT is hidden, though its label is still given the subsidy
                        // text.
                        this.lblInterestpayAcc.Text = "Subsidy Account1";
                        this.lblInterestpayAcc.Visible = false;
                        this.lblInterestpayAcc.ToolTip = "1";
                        this.lueINTEPAYACT.Visible = false;
                        this.lblInterestAccount.Text = "Interest  Account*";
                        this.lblInterestAccount.Visible = true;
                        this.lblInterestAccount.ToolTip = "";
                        this.lueINTACC.Visible = true;
                        this.lblSeniorCitizen.Visible = false;
                        this.lblSeniorCitizen.ToolTip = "1";
                        this.txtseniorCitizen.Visible = false;
                        this.lblPostAccount.Text = "Penal Interest Account";
                        this.lblPostAccount.Visible = true;
                        this.lblPostAccount.ToolTip = "";
                        this.luepostAccount.Visible = true;
                        // lblPerc1's text is not set before this check, so if the sub type is not
                        // "2" the hidden label keeps whatever text an earlier call left.
                        this.lblPerc1.Visible = false;
                        this.lblPerc1.ToolTip = "1";
                        this.txtP1.Visible = false;
                        // Same sub type test as in code "2": only a value whose text is "2" shows
                        // txtP1 under "Deposit %".
                        if (((this.lueSubType.EditValue != DBNull.Value) && (this.lueSubType.EditValue != null)) && ((this.lueSubType.EditValue != null) && (this.lueSubType.EditValue.ToString() == "2")))
                        {
                            this.lblPerc1.Text = "Deposit %";
                            this.lblPerc1.ToolTip = "";
                            this.lblPerc1.Visible = true;
                            this.txtP1.Visible = true;
                        }
                        this.lblPerc2.Visible = false;
                        this.lblPerc2.ToolTip = "1";
                        this.txtP2.Visible = false;
                        this.lblPerc3.Visible = false;
                        this.lblPerc3.ToolTip = "1";
                        this.txtP3.Visible = false;
                        this.lblAddIntCalType.Text = "Penal Interest Type";
                        this.lblAddIntCalType.Visible = true;
                        this.lblAddIntCalType.ToolTip = "";
                        this.lueAddIntCalType.Visible = true;
                        this.lblTDays.Visible = false;
                        this.lblTDays.ToolTip = "1";
                        this.txtTdays.Visible = false;
                        this.lblTAddIntRate.Text = "Penal Int Percentage";
                        this.lblTAddIntRate.Visible = false;
                        this.lblTAddIntRate.ToolTip = "1";
                        this.txtAddIntRate.Visible = false;
                        this.lblInterestPayableAccount.Visible = false;
                        this.lblInterestPayableAccount.ToolTip = "1";
                        this.lueInterestPayableAccount.Visible = false;
                        this.lblSubsidyAccount1.Visible = false;
                        this.lblSubsidyAccount1.ToolTip = "1";
                        this.lueSubsidyAccount1.Visible = false;
                        this.lblSubsidyPercentage1.Visible = false;
                        this.lblSubsidyPercentage1.ToolTip = "1";
                        this.txtSubsidyPercentage1.Visible = false;
                        this.lblSubsidyAccount2.Visible = false;
                        this.lblSubsidyAccount2.ToolTip = "1";
                        this.lueSubsidyAccount2.Visible = false;
                        this.lblSubsidyPercentage2.Visible = false;
                        this.lblSubsidyPercentage2.ToolTip = "1";
                        this.txtSubsidyPercentage2.Visible = false;
                        // The pre-closing account and rate are shown, as in code "7".
                        this.lblPreClosingAccount.Visible = true;
                        this.lblPreClosingAccount.ToolTip = "";
                        this.luePreClosingAccount.Visible = true;
                        this.lblPreClosingIntRate.Visible = true;
                        this.lblPreClosingIntRate.ToolTip = "";
                        this.txtPreClosingIntRate.Visible = true;
                        // Each of the six codes removes both pages; a null or unhandled code
                        // leaves the tab control as it was.
                        if (this.xtcAccountTypedetails.TabPages.Contains(this.xtpInterestRateDetails))
                        {
                            this.xtcAccountTypedetails.TabPages.Remove(this.xtpInterestRateDetails);
                        }
                        if (this.xtcAccountTypedetails.TabPages.Contains(this.xtpDoubleDeposit))
                        {
                            this.xtcAccountTypedetails.TabPages.Remove(this.xtpDoubleDeposit);
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
