/*
 * Sets up the FrmMaster account-type form for a loan type code. It decides which labels and
 * editors are shown, what several labels say, which editors can be changed and which tab pages
 * remain on xtcAccountTypedetails. AddLoanTypecontrol first puts every loan-dependent control into
 * one baseline state: hidden, with its label's ToolTip set to "1". A chain of string comparisons
 * then picks one branch for code "1", "2", "6", "7", "8" or "9", and that branch shows the
 * controls the type uses. The branches for "1" and "2" also read the current EditValue of
 * lueSubType, and "2" reads lueCalculations as well, so the layout depends on what is already
 * selected when the method runs. All state lives in the form's controls and nothing is returned.
 */
namespace BRAROLIO
{
    using DevExpress.XtraEditors;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class FrmMaster : XtraForm
    {
        /// <summary>
        /// Compares LT as exact text, so "1" matches but " 1" or "01" do not. A null or
        /// unrecognised code applies only the baseline: every listed control ends hidden and the
        /// tab pages are left as they are. Because the baseline runs first on every call, calling
        /// again with another code replaces the earlier layout rather than adding to it. The
        /// exceptions are label texts the baseline does not restore and tab pages this method
        /// removes, which carry over between calls.
        /// </summary>
        public void AddLoanTypecontrol(string LT)
        {
            // Every step runs inside a try whose catch block is empty. If any assignment throws,
            // the remaining assignments are skipped and the exception is discarded. The form keeps
            // only the changes made before that point, and the caller receives no error.
            try
            {
                // Baseline step: each label and its editor are hidden and the label's ToolTip
                // becomes "1". Throughout the method a label that is hidden gets ToolTip "1" and a
                // label that is shown gets an empty ToolTip. So after a completed call, the
                // ToolTip of every label touched here matches its visibility.
                this.lblSubType.Visible = false;
                this.lueSubType.Visible = false;
                this.lblSubType.ToolTip = "1";
                // The baseline restores default captions for lblSubType through lblCalculations,
                // so a starred or renamed caption from an earlier call does not survive. Labels
                // further down, such as lblInterestpayAcc, lblInterestAccount, lblPostAccount,
                // lblPerc1, lblAddIntCalType and lblTAddIntRate, are not reset. They keep the text
                // a branch last gave them until another branch overwrites it.
                this.lblSubType.Text = "SubType";
                // lblPostInterestSeperatly and chkPostInterestSeperatly are hidden here and again
                // in each branch, and no branch shows them, so they stay hidden for every code.
                // The same holds for the senior-citizen, TDays and additional-rate pairs, the
                // interest-payable pair, both subsidy account and percentage pairs, and the second
                // and third percentage pairs.
                this.lblPostInterestSeperatly.Visible = false;
                this.chkPostInterestSeperatly.Visible = false;
                this.lblPostInterestSeperatly.ToolTip = "1";
                this.lblPostInterestSeperatly.Text = "Post Interest Seperatly";
                this.lblIsCumulative.Visible = false;
                this.lblIsCumulative.ToolTip = "1";
                // chkCalculateAfterMaturity is hidden together with lblIsCumulative, here and in
                // every branch. No branch shows either one, so both remain hidden whatever code is
                // passed.
                this.chkCalculateAfterMaturity.Visible = false;
                this.lblIsCumulative.Text = "IsCummulative";
                this.lblPeriod.Visible = false;
                this.luePeriod.Visible = false;
                this.lblPeriod.ToolTip = "1";
                // "Period" is the baseline caption. Only branch "2" replaces it, with "No of
                // Months*" or "No of Months", and the next call puts "Period" back before any
                // branch runs.
                this.lblPeriod.Text = "Period";
                this.lblEMIType.Visible = false;
                this.lblEMIType.ToolTip = "1";
                this.lueEMIType.Visible = false;
                this.lblEMIType.Text = "EMI Type";
                // lueEMIType, lueIntRate and lueIntType are made enabled and writable here because
                // branches "6", "7", "8" and "9" lock some of them. Without this reset a lock from
                // one call would carry into the next. For example, a call with "8" followed by "1"
                // would leave lueIntType disabled under its "Int Type*" caption. lueIntRate is
                // reset the same way, although no branch in this method locks it.
                this.lueEMIType.Enabled = true;
                this.lueEMIType.ReadOnly = false;
                this.lblIntRate.Visible = false;
                this.lblIntRate.ToolTip = "1";
                this.lueIntRate.Visible = false;
                this.lblIntRate.Text = "Int Rate";
                this.lueIntRate.Enabled = true;
                this.lueIntRate.ReadOnly = false;
                this.lblIntType.Visible = false;
                this.lblIntType.ToolTip = "1";
                this.lueIntType.Visible = false;
                this.lblIntType.Text = "IntType";
                this.lueIntType.Enabled = true;
                this.lueIntType.ReadOnly = false;
                this.lblCalculations.Text = "Calculations";
                this.lblCalculations.Visible = false;
                this.lblCalculations.ToolTip = "1";
                this.lueCalculations.Visible = false;
                // The lblInterestpayAcc and lueINTEPAYACT pair acts as a slot whose caption
                // depends on the type. It reads "Subsidy Account1" for codes "1", "2", "6", "7"
                // and "8", and "DownPayment Account" for "9". It is shown only for "6", "7", "8"
                // and "9".
                this.lblInterestpayAcc.Visible = false;
                this.lblInterestpayAcc.ToolTip = "1";
                this.lueINTEPAYACT.Visible = false;
                this.lblInterestAccount.Visible = false;
                this.lblInterestAccount.ToolTip = "1";
                this.lueINTACC.Visible = false;
                this.lblSeniorCitizen.Visible = false;
                this.lblSeniorCitizen.ToolTip = "1";
                this.txtseniorCitizen.Visible = false;
                // The lblPostAccount and luepostAccount pair is shown by every recognised branch.
                // Its caption is "Penal Interest Account" for all codes except "9", which uses
                // "Late Penalty Account".
                this.lblPostAccount.Visible = false;
                this.lblPostAccount.ToolTip = "1";
                this.luepostAccount.Visible = false;
                // The lblPerc1 and txtP1 pair is also renamed by branches. Codes "6", "7" and "8"
                // show it as "Subsidy1 %". Codes "1" and "2" show it as "Deposit %" only when the
                // sub type is "2". Code "9" renames it "Late Penalty %" but keeps it hidden.
                this.lblPerc1.Visible = false;
                this.lblPerc1.ToolTip = "1";
                this.txtP1.Visible = false;
                this.lblPerc2.Visible = false;
                this.lblPerc2.ToolTip = "1";
                this.txtP2.Visible = false;
                this.lblPerc3.Visible = false;
                this.lblPerc3.ToolTip = "1";
                this.txtP3.Visible = false;
                this.lblAddIntCalType.Visible = false;
                this.lblAddIntCalType.ToolTip = "1";
                this.lueAddIntCalType.Visible = false;
                this.lblTDays.Visible = false;
                this.lblTDays.ToolTip = "1";
                this.txtTdays.Visible = false;
                this.lblTAddIntRate.Visible = false;
                this.lblTAddIntRate.ToolTip = "1";
                this.txtAddIntRate.Visible = false;
                this.lblInterestpayableAccount.Visible = false;
                this.lblInterestpayableAccount.ToolTip = "1";
                this.lueInterestpayableAccount.Visible = false;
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
                // The pre-closing account and rate pairs are hidden by the baseline and shown only
                // by branches "1" and "7". Codes "2", "6", "8" and "9" leave them hidden.
                this.lblPreClosingAccount.Visible = false;
                this.lblPreClosingAccount.ToolTip = "1";
                this.luePreClosingAccount.Visible = false;
                this.lblPreClosingIntRate.Visible = false;
                this.lblPreClosingIntRate.ToolTip = "1";
                this.txtPreClosingIntRate.Visible = false;
                // A null code skips every branch, so only the baseline applies. The nested "not
                // equal" tests route outward to inward: "1" reaches the last else, "2" the else
                // before it, "6" the else before that, and "7", "8" and "9" are tested in the
                // innermost if chain. Any other string matches nothing and falls through with only
                // the baseline applied.
                string str = LT;
                if (str != null)
                {
                    if (str != "1")
                    {
                        if (str != "2")
                        {
                            // Only codes other than "1", "2" and "6" reach this point. Codes "7",
                            // "8" and "9" each have a branch below; anything else, such as "3" or
                            // an empty string, changes nothing further.
                            if (str != "6")
                            {
                                // Branch "7" shows the EMI type, interest rate, starred interest
                                // type and starred calculations pairs. It also shows lueINTEPAYACT
                                // captioned "Subsidy Account1" with txtP1 as "Subsidy1 %", the
                                // interest account, penal interest account and type, and the
                                // pre-closing pairs. Sub type and period stay hidden.
                                if (str == "7")
                                {
                                    this.lblSubType.Visible = false;
                                    this.lueSubType.Visible = false;
                                    this.lblSubType.ToolTip = "1";
                                    this.lblPostInterestSeperatly.Visible = false;
                                    this.chkPostInterestSeperatly.Visible = false;
                                    this.lblPostInterestSeperatly.ToolTip = "1";
                                    this.lblIsCumulative.Visible = false;
                                    this.lblIsCumulative.ToolTip = "1";
                                    this.chkCalculateAfterMaturity.Visible = false;
                                    this.lblPeriod.Visible = false;
                                    this.luePeriod.Visible = false;
                                    this.lblPeriod.ToolTip = "1";
                                    this.lblEMIType.Visible = true;
                                    this.lblEMIType.ToolTip = "";
                                    this.lueEMIType.Visible = true;
                                    this.lblIntRate.Visible = true;
                                    this.lblIntRate.ToolTip = "";
                                    this.lueIntRate.Visible = true;
                                    // The starred caption replaces the baseline "IntType" only
                                    // while this pair is shown. The baseline restores the
                                    // unstarred text on the next call, before any branch runs.
                                    this.lblIntType.Text = "Int Type*";
                                    this.lblIntType.Visible = true;
                                    this.lblIntType.ToolTip = "";
                                    this.lueIntType.Visible = true;
                                    this.lblCalculations.Text = "Calculations*";
                                    this.lblCalculations.Visible = true;
                                    this.lblCalculations.ToolTip = "";
                                    this.lueCalculations.Visible = true;
                                    // lueINTEPAYACT gets the caption "Subsidy Account1" here, so
                                    // the text next to this editor is chosen per type rather than
                                    // fixed.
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
                                    // lblTAddIntRate receives a caption even though it stays
                                    // hidden along with txtAddIntRate. Every branch does the same,
                                    // so the caption is never visible from this method alone.
                                    this.lblTAddIntRate.Text = "Penal Int Percentage";
                                    this.lblTAddIntRate.Visible = false;
                                    this.lblTAddIntRate.ToolTip = "1";
                                    this.txtAddIntRate.Visible = false;
                                    this.lblInterestpayableAccount.Visible = false;
                                    this.lblInterestpayableAccount.ToolTip = "1";
                                    this.lueInterestpayableAccount.Visible = false;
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
                                    this.lblPreClosingAccount.Visible = true;
                                    this.lblPreClosingAccount.ToolTip = "";
                                    this.luePreClosingAccount.Visible = true;
                                    this.lblPreClosingIntRate.Visible = true;
                                    this.lblPreClosingIntRate.ToolTip = "";
                                    this.txtPreClosingIntRate.Visible = true;
                                    // Both tab pages are removed from xtcAccountTypedetails only
                                    // when present, so repeated calls do not try to remove a page
                                    // twice. Nothing in this method adds either page back. Once
                                    // any recognised code has run, the two pages stay off the
                                    // control for later calls too, including calls with null or
                                    // unknown codes.
                                    if (this.xtcAccountTypedetails.TabPages.Contains(this.xtpInterestRateDetails))
                                    {
                                        this.xtcAccountTypedetails.TabPages.Remove(this.xtpInterestRateDetails);
                                    }
                                    if (this.xtcAccountTypedetails.TabPages.Contains(this.xtpDoubleDeposit))
                                    {
                                        this.xtcAccountTypedetails.TabPages.Remove(this.xtpDoubleDeposit);
                                    }
                                    // lueEMIType is made read-only first, but the last two
                                    // assignments in this branch make it enabled and writable
                                    // again, so for "7" it ends up editable. lueIntType ends up
                                    // read-only and disabled: it is visible under "Int Type*" but
                                    // cannot be changed.
                                    this.lueEMIType.ReadOnly = true;
                                    this.lueIntType.ReadOnly = true;
                                    this.lueIntType.Enabled = false;
                                    // No statement in this method sets lblCalculations or
                                    // lblEMIType to disabled, so these assignments only undo a
                                    // disabled state the labels already had on entry.
                                    this.lblCalculations.Enabled = true;
                                    this.lblEMIType.Enabled = true;
                                    this.lueEMIType.Enabled = true;
                                    this.lueEMIType.ReadOnly = false;
                                }
                                else if (str == "8")
                                {
                                    // Branch "8" matches branch "7" control for control, except
                                    // that it never shows the pre-closing account and rate pairs.
                                    // Those keep the hidden state and ToolTip "1" from the
                                    // baseline.
                                    this.lblSubType.Visible = false;
                                    this.lueSubType.Visible = false;
                                    this.lblSubType.ToolTip = "1";
                                    this.lblPostInterestSeperatly.Visible = false;
                                    this.chkPostInterestSeperatly.Visible = false;
                                    this.lblPostInterestSeperatly.ToolTip = "1";
                                    this.lblIsCumulative.Visible = false;
                                    this.lblIsCumulative.ToolTip = "1";
                                    this.chkCalculateAfterMaturity.Visible = false;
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
                                    this.lblInterestpayableAccount.Visible = false;
                                    this.lblInterestpayableAccount.ToolTip = "1";
                                    this.lueInterestpayableAccount.Visible = false;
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
                                    if (this.xtcAccountTypedetails.TabPages.Contains(this.xtpInterestRateDetails))
                                    {
                                        this.xtcAccountTypedetails.TabPages.Remove(this.xtpInterestRateDetails);
                                    }
                                    if (this.xtcAccountTypedetails.TabPages.Contains(this.xtpDoubleDeposit))
                                    {
                                        this.xtcAccountTypedetails.TabPages.Remove(this.xtpDoubleDeposit);
                                    }
                                    // As in "7", the net effect is that lueIntType ends read-only
                                    // and disabled. lueEMIType ends enabled and writable, because
                                    // the final assignment cancels the earlier read-only setting.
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
                                    // Branch "9" differs from "7" and "8" in several ways. The
                                    // calculations pair is hidden. lueINTEPAYACT is captioned
                                    // "DownPayment Account" and luepostAccount "Late Penalty
                                    // Account". The percentage pair is hidden even though its
                                    // label is renamed. The pre-closing pairs stay hidden from the
                                    // baseline.
                                    this.lblSubType.Visible = false;
                                    this.lueSubType.Visible = false;
                                    this.lblSubType.ToolTip = "1";
                                    this.lblPostInterestSeperatly.Visible = false;
                                    this.chkPostInterestSeperatly.Visible = false;
                                    this.lblPostInterestSeperatly.ToolTip = "1";
                                    this.lblIsCumulative.Visible = false;
                                    this.lblIsCumulative.ToolTip = "1";
                                    this.chkCalculateAfterMaturity.Visible = false;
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
                                    this.lblCalculations.Visible = false;
                                    this.lblCalculations.ToolTip = "1";
                                    this.lueCalculations.Visible = false;
                                    // The same lblInterestpayAcc label that other branches caption
                                    // "Subsidy Account1" is relabelled "DownPayment Account" for
                                    // this type.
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
                                    this.lblPostAccount.Text = "Late Penalty Account";
                                    this.lblPostAccount.Visible = true;
                                    this.lblPostAccount.ToolTip = "";
                                    this.luepostAccount.Visible = true;
                                    // lblPerc1 is renamed but stays hidden. The new text survives
                                    // into later calls until a branch renames it. Branch "1" does
                                    // not rename a hidden lblPerc1, so a call with "9" followed by
                                    // "1" with sub type other than "2" leaves the hidden label
                                    // reading "Late Penalty %".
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
                                    this.lblInterestpayableAccount.Visible = false;
                                    this.lblInterestpayableAccount.ToolTip = "1";
                                    this.lueInterestpayableAccount.Visible = false;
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
                                    if (this.xtcAccountTypedetails.TabPages.Contains(this.xtpInterestRateDetails))
                                    {
                                        this.xtcAccountTypedetails.TabPages.Remove(this.xtpInterestRateDetails);
                                    }
                                    if (this.xtcAccountTypedetails.TabPages.Contains(this.xtpDoubleDeposit))
                                    {
                                        this.xtcAccountTypedetails.TabPages.Remove(this.xtpDoubleDeposit);
                                    }
                                    // For "9", lueIntType is made read-only but keeps Enabled true
                                    // from the baseline. lueEMIType is not locked at all, so both
                                    // the interest type and the EMI type remain visible, with only
                                    // the EMI type editable.
                                    this.lueIntType.ReadOnly = true;
                                }
                            }
                            else
                            {
                                // Branch "6" shows the EMI type and interest rate pairs but hides
                                // the interest type and calculations pairs. It shows lueINTEPAYACT
                                // as "Subsidy Account1" with txtP1 as "Subsidy1 %", and shows the
                                // interest account and both penal interest pairs. Sub type, period
                                // and pre-closing stay hidden.
                                this.lblSubType.Visible = false;
                                this.lueSubType.Visible = false;
                                this.lblSubType.ToolTip = "1";
                                this.lblPostInterestSeperatly.Visible = false;
                                this.chkPostInterestSeperatly.Visible = false;
                                this.lblPostInterestSeperatly.ToolTip = "1";
                                this.lblIsCumulative.Visible = false;
                                this.lblIsCumulative.ToolTip = "1";
                                this.chkCalculateAfterMaturity.Visible = false;
                                this.lblPeriod.Visible = false;
                                this.luePeriod.Visible = false;
                                this.lblPeriod.ToolTip = "1";
                                this.lblEMIType.Visible = true;
                                this.lblEMIType.ToolTip = "";
                                this.lueEMIType.Visible = true;
                                this.lblIntRate.Visible = true;
                                this.lblIntRate.ToolTip = "";
                                this.lueIntRate.Visible = true;
                                this.lblIntType.Visible = false;
                                this.lblIntType.ToolTip = "1";
                                this.lueIntType.Visible = false;
                                this.lblAddIntCalType.Text = "Penal Interest Type";
                                this.lblCalculations.Visible = false;
                                this.lblCalculations.ToolTip = "1";
                                this.lueCalculations.Visible = false;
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
                                this.lblInterestpayableAccount.Visible = false;
                                this.lblInterestpayableAccount.ToolTip = "1";
                                this.lueInterestpayableAccount.Visible = false;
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
                                if (this.xtcAccountTypedetails.TabPages.Contains(this.xtpInterestRateDetails))
                                {
                                    this.xtcAccountTypedetails.TabPages.Remove(this.xtpInterestRateDetails);
                                }
                                if (this.xtcAccountTypedetails.TabPages.Contains(this.xtpDoubleDeposit))
                                {
                                    this.xtcAccountTypedetails.TabPages.Remove(this.xtpDoubleDeposit);
                                }
                                // lueEMIType is made read-only but stays enabled from the
                                // baseline, so for "6" the EMI type is visible yet cannot be
                                // edited. lueIntType is left writable, but it is hidden for this
                                // code.
                                this.lueEMIType.ReadOnly = true;
                            }
                        }
                        else
                        {
                            // Branch "2" shows the sub type, interest rate and starred
                            // calculations pairs, the interest account and both penal interest
                            // pairs. It hides the EMI type, interest type, lueINTEPAYACT and
                            // pre-closing pairs. Whether the period and percentage pairs appear
                            // depends on what lueCalculations and lueSubType hold at the moment of
                            // the call.
                            this.lblSubType.Visible = true;
                            this.lueSubType.Visible = true;
                            this.lblSubType.ToolTip = "";
                            this.lblPostInterestSeperatly.Visible = false;
                            this.chkPostInterestSeperatly.Visible = false;
                            this.lblPostInterestSeperatly.ToolTip = "1";
                            this.lblIsCumulative.Visible = false;
                            this.lblIsCumulative.ToolTip = "1";
                            this.chkCalculateAfterMaturity.Visible = false;
                            // The period pair appears only when lueCalculations holds a value
                            // whose string form is "2" or "4". The DBNull and null tests run
                            // first, so ToString is never called on a null value. For example,
                            // EditValue 4 gives "4" and shows the pair as "No of Months*", while
                            // EditValue 1 hides it with caption "No of Months". A change to
                            // lueCalculations afterwards has no effect until this method runs
                            // again.
                            if ((this.lueCalculations.EditValue != DBNull.Value) && (this.lueCalculations.EditValue != null))
                            {
                                if ((this.lueCalculations.EditValue.ToString() == "2") || (this.lueCalculations.EditValue.ToString() == "4"))
                                {
                                    this.lblPeriod.Text = "No of Months*";
                                    this.lblPeriod.Visible = true;
                                    this.luePeriod.Visible = true;
                                    this.lblPeriod.ToolTip = "";
                                }
                                else
                                {
                                    this.lblPeriod.Text = "No of Months";
                                    this.lblPeriod.Visible = false;
                                    this.luePeriod.Visible = false;
                                    this.lblPeriod.ToolTip = "1";
                                }
                            }
                            else
                            {
                                // No calculations value selected: the pair is hidden exactly as
                                // for a non-matching value, so DBNull, null and values such as 1
                                // or 3 all produce the same layout.
                                this.lblPeriod.Text = "No of Months";
                                this.lblPeriod.Visible = false;
                                this.luePeriod.Visible = false;
                                this.lblPeriod.ToolTip = "1";
                            }
                            // The EMI type pair is hidden for "2". lueEMIType keeps the enabled,
                            // writable state from the baseline, because this branch sets no locks
                            // on it.
                            this.lblEMIType.Visible = false;
                            this.lblEMIType.ToolTip = "1";
                            this.lueEMIType.Visible = false;
                            this.lblIntRate.Visible = true;
                            this.lblIntRate.ToolTip = "";
                            this.lueIntRate.Visible = true;
                            this.lblIntType.Visible = false;
                            this.lblIntType.ToolTip = "1";
                            this.lueIntType.Visible = false;
                            this.lblCalculations.Visible = true;
                            this.lblCalculations.ToolTip = "";
                            this.lueCalculations.Visible = true;
                            this.lblCalculations.Text = "Calculations*";
                            // The caption "Subsidy Account1" is assigned even though the pair is
                            // hidden for this code. This keeps the label's text away from
                            // "DownPayment Account" left by an earlier "9" call.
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
                            // The percentage pair starts hidden, captioned "Subsidy1 %", and the
                            // sub-type test just below may then override it. The order matters:
                            // because the hide runs first, a matching sub type always wins.
                            this.lblPerc1.Text = "Subsidy1 %";
                            this.lblPerc1.Visible = false;
                            this.lblPerc1.ToolTip = "1";
                            this.txtP1.Visible = false;
                            // This test is true only when lueSubType.EditValue is neither DBNull
                            // nor null and its string form is "2". For example, EditValue 2 gives
                            // "2", so txtP1 is shown under "Deposit %". EditValue 1 or DBNull
                            // leaves the pair hidden with the "Subsidy1 %" caption set above.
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
                            this.lblInterestpayableAccount.Visible = false;
                            this.lblInterestpayableAccount.ToolTip = "1";
                            this.lueInterestpayableAccount.Visible = false;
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
                            if (this.xtcAccountTypedetails.TabPages.Contains(this.xtpInterestRateDetails))
                            {
                                this.xtcAccountTypedetails.TabPages.Remove(this.xtpInterestRateDetails);
                            }
                            if (this.xtcAccountTypedetails.TabPages.Contains(this.xtpDoubleDeposit))
                            {
                                this.xtcAccountTypedetails.TabPages.Remove(this.xtpDoubleDeposit);
                            }
                            // lblCalculations is enabled here as in branches "7" and "8". Nothing
                            // in this method disables it, so this only matters if it was already
                            // disabled on entry.
                            this.lblCalculations.Enabled = true;
                        }
                    }
                    else
                    {
                        // Branch "1" shows the sub type, EMI type, interest rate and starred
                        // interest type pairs. It also shows the interest account, both penal
                        // interest pairs and the pre-closing pairs. It hides the calculations,
                        // period and lueINTEPAYACT pairs. No locks are set, so the EMI type,
                        // interest rate and interest type editors stay writable from the baseline.
                        this.lblSubType.Visible = true;
                        this.lueSubType.Visible = true;
                        this.lblSubType.ToolTip = "";
                        this.lblPostInterestSeperatly.Visible = false;
                        this.chkPostInterestSeperatly.Visible = false;
                        this.lblPostInterestSeperatly.ToolTip = "1";
                        this.lblIsCumulative.Visible = false;
                        this.lblIsCumulative.ToolTip = "1";
                        this.chkCalculateAfterMaturity.Visible = false;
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
                        this.lblCalculations.Visible = false;
                        this.lblCalculations.ToolTip = "1";
                        this.lueCalculations.Visible = false;
                        // The caption is assigned although the pair stays hidden for this code,
                        // replacing any "DownPayment Account" text left by an earlier "9" call.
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
                        // Unlike branch "2", this branch hides the percentage pair without first
                        // setting lblPerc1.Text. When the sub type is not "2", the hidden label
                        // keeps whatever caption an earlier call gave it, such as "Subsidy1 %",
                        // "Deposit %" or "Late Penalty %".
                        this.lblPerc1.Visible = false;
                        this.lblPerc1.ToolTip = "1";
                        this.txtP1.Visible = false;
                        // This uses the same rule as branch "2": only a non-null, non-DBNull sub
                        // type whose string form is "2" reveals txtP1, captioned "Deposit %". Any
                        // other selection, or none, leaves the pair hidden.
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
                        this.lblInterestpayableAccount.Visible = false;
                        this.lblInterestpayableAccount.ToolTip = "1";
                        this.lueInterestpayableAccount.Visible = false;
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
                        // Codes "1" and "7" are the only ones that reveal the pre-closing account
                        // and rate pairs, each clearing the label ToolTips to match.
                        this.lblPreClosingAccount.Visible = true;
                        this.lblPreClosingAccount.ToolTip = "";
                        this.luePreClosingAccount.Visible = true;
                        this.lblPreClosingIntRate.Visible = true;
                        this.lblPreClosingIntRate.ToolTip = "";
                        this.txtPreClosingIntRate.Visible = true;
                        // The same guarded removal as in the other branches. After a "1" call
                        // neither tab page is on xtcAccountTypedetails, and this method never puts
                        // either page back.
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
