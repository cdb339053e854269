/*
 * Reconfigures the loan entry controls of the master form whenever the loan type changes, unless
 * the deposit checkbox is ticked. CallLoanTypeLeaveEvent reads the id in lueLoanType as a string
 * and uses it for every step. It has objMC fill the sub-type and additional-interest lookups,
 * builds the EMI frequency and calculation lookups from fixed in-memory lists, resets the three
 * percentage boxes, and sets read-only and enabled flags. The label and control lists lstTypeL and
 * lstTypeC are shared by the form; this code rebuilds them only for type "1" and then passes them
 * to GIHidLabelsNew after AddLoanTypecontrol and ArrangeControlByType have run. The EMI branch
 * chain runs before the switch, so where both set lueEMIType the switch's values are the ones left
 * in place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Entities;

namespace BRAROLIO
{
    public partial class FrmMaster : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// To load loan type  details and bind to combo box
        /// </summary>
        private void lueLoanTypeNew_EditValueChanged(object sender, EventArgs e)
        {
            // While the deposit checkbox is ticked, a loan type change does nothing here, and the
            // controls keep the layout they already had.
            if (chkDeposit.Checked)
                return;
            // The handler ignores sender and its event args; the method it calls reads lueLoanType
            // itself, so it can also be called from elsewhere with the same result.
            CallLoanTypeLeaveEvent();

        }
        public void CallLoanTypeLeaveEvent()
        {
            // Only null stops the method here. DBNull.Value passes this check and is handled
            // below: it becomes "" for the sub-type load, takes the final else branch (OneTime),
            // and falls to the default case of the switch.
            if (lueLoanType.EditValue == null) return;
            // Any exception ends the method silently, and controls already changed before the
            // failing step keep their new values.
            try
            {
                // Every branch below adds a different subset of the nine shared entries to this
                // list before binding it to lueEMIType.
                List<MaterInfoEntity> _lueEMIData = new List<MaterInfoEntity>();
                MaterInfoEntity lueEMIType0 = new MaterInfoEntity();
                MaterInfoEntity lueEMIType1 = new MaterInfoEntity();
                MaterInfoEntity lueEMIType2 = new MaterInfoEntity();
                MaterInfoEntity lueEMIType3 = new MaterInfoEntity();
                MaterInfoEntity lueEMIType4 = new MaterInfoEntity();
                MaterInfoEntity lueEMIType5 = new MaterInfoEntity();
                MaterInfoEntity lueEMIType6 = new MaterInfoEntity();
                MaterInfoEntity lueEMIType7 = new MaterInfoEntity();
                MaterInfoEntity lueEMIType8 = new MaterInfoEntity();

                // Id is what lueEMIType stores and Name is what it shows, through ValueMember and
                // DisplayMember below; choosing "Half-Yearly", for example, stores "4". "Select"
                // with Id "-1" goes only into the type "1" and type "9" lists.
                lueEMIType0.Id = "-1";
                lueEMIType0.Name = "Select";
                lueEMIType1.Id = "1";
                lueEMIType1.Name = "Weekly";
                lueEMIType2.Id = "2";
                lueEMIType2.Name = "Monthly";
                lueEMIType3.Id = "3";
                lueEMIType3.Name = "Quarterly";
                lueEMIType4.Id = "4";
                lueEMIType4.Name = "Half-Yearly";
                lueEMIType5.Id = "5";
                lueEMIType5.Name = "Yearly";
                lueEMIType6.Id = "6";
                lueEMIType6.Name = "15-Days";  
                lueEMIType7.Id = "7";
                lueEMIType7.Name = "OneTime";
                lueEMIType8.Id = "8";
                lueEMIType8.Name = "Daily";
                // The loan type id goes in as a string, with DBNull or null turned into "", so
                // that the sub-type lookup is filled before any EMI or calculation setup.
                objMC.LoadSubLoanType(lueSubType, lueLoanType.EditValue == DBNull.Value || lueLoanType.EditValue == null ? "" : Convert.ToString(lueLoanType.EditValue));
                objMC.HideIdColumns(lueSubType);

                // For types "1" and "9" the list is Select plus every frequency except OneTime (Id
                // 7), and the default selection is Monthly, which resolves to "2".
                if (Convert.ToString(lueLoanType.EditValue) == "1")
                {
                    //Standard
                    _lueEMIData.Add(lueEMIType0);
                    _lueEMIData.Add(lueEMIType1);
                    _lueEMIData.Add(lueEMIType2);
                    _lueEMIData.Add(lueEMIType3);
                    _lueEMIData.Add(lueEMIType4);
                    _lueEMIData.Add(lueEMIType5);
                    _lueEMIData.Add(lueEMIType6);
                    _lueEMIData.Add(lueEMIType8);
                    // The binding order is data source, then member names, then PopulateColumns
                    // and ForceInitialize, so the column built from the Id field exists when it is
                    // hidden two lines later.
                    lueEMIType.Properties.DataSource = _lueEMIData;
                    lueEMIType.Properties.DisplayMember = "Name";
                    lueEMIType.Properties.ValueMember = "Id";
                    lueEMIType.Properties.PopulateColumns();
                    lueEMIType.Properties.ForceInitialize();
                    lueEMIType.Properties.Columns["Id"].Visible = false;
                    // The default is looked up by display text, so the stored value is the
                    // matching Id ("2"), not the word "Monthly".
                    lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("Monthly");
                    lueEMIType.ReadOnly = false;
                   
                    // The additional-interest lookup is loaded with "1" for types "1" and "9",
                    // with the type's own id for "6", "7" and "8", and with "2" for every other
                    // type.
                    objMC.LoadAddIntCalType(lueAddIntCalType, "1");
                }
                else if (lueLoanType.EditValue.ToString() == "6")
                {
                    // Type "6" offers only Half-Yearly and Yearly and defaults to Yearly ("5");
                    // the switch below sets "5" again and makes the lookup read-only.
                    _lueEMIData.Add(lueEMIType4);
                    _lueEMIData.Add(lueEMIType5);
                    lueEMIType.Properties.DataSource = _lueEMIData;
                    lueEMIType.Properties.DisplayMember = "Name";
                    lueEMIType.Properties.ValueMember = "Id";
                    lueEMIType.Properties.PopulateColumns();
                    lueEMIType.Properties.ForceInitialize();
                    lueEMIType.Properties.Columns["Id"].Visible = false;
                    lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("Yearly");
                    lueEMIType.ReadOnly = false;
                    objMC.LoadAddIntCalType(lueAddIntCalType, "6");
                }
                else if (lueLoanType.EditValue.ToString() == "7")
                {
                    // Types "7" and "8" offer Monthly through Yearly and default here to Yearly,
                    // but the switch below replaces that with "4" (Half-Yearly).
                    _lueEMIData.Add(lueEMIType2);
                    _lueEMIData.Add(lueEMIType3);
                    _lueEMIData.Add(lueEMIType4);
                    _lueEMIData.Add(lueEMIType5);
                    lueEMIType.Properties.DataSource = _lueEMIData;
                    lueEMIType.Properties.DisplayMember = "Name";
                    lueEMIType.Properties.ValueMember = "Id";
                    lueEMIType.Properties.PopulateColumns();
                    lueEMIType.Properties.ForceInitialize();
                    lueEMIType.Properties.Columns["Id"].Visible = false;
                    lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("Yearly");
                    lueEMIType.ReadOnly = false;
                    objMC.LoadAddIntCalType(lueAddIntCalType, "7");
                }
                else if (lueLoanType.EditValue.ToString() == "8")
                {
                    _lueEMIData.Add(lueEMIType2);
                    _lueEMIData.Add(lueEMIType3);
                    _lueEMIData.Add(lueEMIType4);
                    _lueEMIData.Add(lueEMIType5);
                    lueEMIType.Properties.DataSource = _lueEMIData;
                    lueEMIType.Properties.DisplayMember = "Name";
                    lueEMIType.Properties.ValueMember = "Id";
                    lueEMIType.Properties.PopulateColumns();
                    lueEMIType.Properties.ForceInitialize();
                    lueEMIType.Properties.Columns["Id"].Visible = false;
                    lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("Yearly");
                    lueEMIType.ReadOnly = false;
                    objMC.LoadAddIntCalType(lueAddIntCalType, "8");
                }
                else if (lueLoanType.EditValue.ToString() == "9")//Monthly Interest DEposit
                {
                    // Type "9" is given the same EMI list and default as type "1".
                    _lueEMIData.Add(lueEMIType0);
                    _lueEMIData.Add(lueEMIType1);
                    _lueEMIData.Add(lueEMIType2);
                    _lueEMIData.Add(lueEMIType3);
                    _lueEMIData.Add(lueEMIType4);
                    _lueEMIData.Add(lueEMIType5);
                    _lueEMIData.Add(lueEMIType6);
                    _lueEMIData.Add(lueEMIType8);

                    lueEMIType.Properties.DataSource = _lueEMIData;
                    lueEMIType.Properties.DisplayMember = "Name";
                    lueEMIType.Properties.ValueMember = "Id";
                    lueEMIType.Properties.PopulateColumns();
                    lueEMIType.Properties.ForceInitialize();
                    lueEMIType.Properties.Columns["Id"].Visible = false;
                    lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("Monthly");
                    lueEMIType.ReadOnly = false;
                   
                    objMC.LoadAddIntCalType(lueAddIntCalType, "1");
                }

                else
                {
                    
                    // Any other id, including "" from DBNull, gets only OneTime, preselected and
                    // read-only, so the user cannot pick another frequency.
                    _lueEMIData.Add(lueEMIType7);
                    lueEMIType.Properties.DataSource = _lueEMIData;
                    lueEMIType.Properties.DisplayMember = "Name";
                    lueEMIType.Properties.ValueMember = "Id";
                    lueEMIType.Properties.PopulateColumns();
                    lueEMIType.Properties.ForceInitialize();
                    lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("OneTime");
                    lueEMIType.ReadOnly=true;
                    lueEMIType.Properties.Columns["Id"].Visible = false;
                    objMC.LoadAddIntCalType(lueAddIntCalType,"2");
                }

                // Case "1" and the default case of the switch add to this starting list; every
                // other case replaces it with a new one.
                List<MaterInfoEntity> list = new List<MaterInfoEntity>();
                MaterInfoEntity lueCalculationsData0 = new MaterInfoEntity();
                MaterInfoEntity lueCalculationsData1 = new MaterInfoEntity();
                MaterInfoEntity lueCalculationsData2 = new MaterInfoEntity();
                MaterInfoEntity lueCalculationsData3 = new MaterInfoEntity();
                MaterInfoEntity lueCalculationsData4 = new MaterInfoEntity();
                MaterInfoEntity lueCalculationsData5 = new MaterInfoEntity();
                MaterInfoEntity lueCalculationsData6 = new MaterInfoEntity();
                MaterInfoEntity lueCalculationsData7 = new MaterInfoEntity();

                // Item 0, "Please Select" with Id "0", is the entry that lueCalculations selects
                // at the end, whatever the loan type.
                lueCalculationsData0.Id = "0";
                lueCalculationsData0.Name = "Please Select";
                lueCalculationsData1.Id = "1";
                // Item 1's caption depends on the loan type; for example "2" gives "30 Days -
                // Direct", while "9", and any type not listed, gives "Monthly Int".
                if (lueLoanType.EditValue != DBNull.Value && lueLoanType.EditValue != null && lueLoanType.EditValue.ToString() == "1")
                {
                    lueCalculationsData1.Name = "Stardard";
                }
                else if (lueLoanType.EditValue != DBNull.Value && lueLoanType.EditValue != null && lueLoanType.EditValue.ToString() == "2")
                {
                    lueCalculationsData1.Name = "30 Days - Direct";
                }
                else if (lueLoanType.EditValue != DBNull.Value && lueLoanType.EditValue != null && lueLoanType.EditValue.ToString() == "6")
                {
                    lueCalculationsData1.Name = "Standard";
                }
                else if (lueLoanType.EditValue != DBNull.Value && lueLoanType.EditValue != null && lueLoanType.EditValue.ToString() == "7")
                {
                    lueCalculationsData1.Name = "Standard-Direct";
                }
                else if (lueLoanType.EditValue != DBNull.Value && lueLoanType.EditValue != null && lueLoanType.EditValue.ToString() == "8")
                {
                    lueCalculationsData1.Name = "Standard-Direct";
                }
                else if (lueLoanType.EditValue != DBNull.Value && lueLoanType.EditValue != null && lueLoanType.EditValue.ToString() == "9")
                {
                    lueCalculationsData1.Name = "Monthly Int";
                }
                else
                {
                    lueCalculationsData1.Name = "Monthly Int";
                }
                lueCalculationsData2.Id = "2";
                // Item 2 follows the same rule: types "7" and "8" share one caption, and type "9"
                // and unlisted types share another.
                if (lueLoanType.EditValue != DBNull.Value && lueLoanType.EditValue != null && lueLoanType.EditValue.ToString() == "1")
                {
                    lueCalculationsData2.Name = "Fixed";
                }
                else if (lueLoanType.EditValue != DBNull.Value && lueLoanType.EditValue != null && lueLoanType.EditValue.ToString() == "2")
                {
                    lueCalculationsData2.Name = "30 Days - Acural";
                }
                else if (lueLoanType.EditValue != DBNull.Value && lueLoanType.EditValue != null && lueLoanType.EditValue.ToString() == "6")
                {
                    lueCalculationsData2.Name = "Standard";
                }
                else if (lueLoanType.EditValue != DBNull.Value && lueLoanType.EditValue != null && lueLoanType.EditValue.ToString() == "7")
                {
                    lueCalculationsData2.Name = "Standard-Acural";
                }
                else if (lueLoanType.EditValue != DBNull.Value && lueLoanType.EditValue != null && lueLoanType.EditValue.ToString() == "8")
                {
                    lueCalculationsData2.Name = "Standard-Acural";
                }
                else if (lueLoanType.EditValue != DBNull.Value && lueLoanType.EditValue != null && lueLoanType.EditValue.ToString() == "9")
                {
                    lueCalculationsData2.Name = "Transcation Int";
                }
                else
                {
                    lueCalculationsData2.Name = "Transcation Int";
                }
                lueCalculationsData3.Id = "3";
                // From item 3 on, only types "1" and "2" get their own captions, and every other
                // type falls back to a common one.
                if (lueLoanType.EditValue != DBNull.Value && lueLoanType.EditValue != null && lueLoanType.EditValue.ToString() == "1")
                {
                    lueCalculationsData3.Name = "Reduce EMI";
                }
                else if (lueLoanType.EditValue != DBNull.Value && lueLoanType.EditValue != null && lueLoanType.EditValue.ToString() == "2")
                {
                    lueCalculationsData3.Name = "Month Wise - Direct";
                }
                else
                {
                    lueCalculationsData3.Name = "EMI";
                }
                lueCalculationsData4.Id = "4";
                // Items 4 to 7 have distinct captions only for type "2", which is also the only
                // case that lists all eight items.
                if (lueLoanType.EditValue != DBNull.Value && lueLoanType.EditValue != null && lueLoanType.EditValue.ToString() == "2")
                {
                    lueCalculationsData4.Name = "Month Wise - Acural";
                }
                else
                {
                    lueCalculationsData4.Name = "30 Days";
                }
                lueCalculationsData5.Id = "5";
                if (lueLoanType.EditValue != DBNull.Value && lueLoanType.EditValue != null && lueLoanType.EditValue.ToString() == "2")
                {
                    lueCalculationsData5.Name = "Consider Month Wise";
                }
                else
                {
                    lueCalculationsData5.Name = "30 Days";
                }
                lueCalculationsData6.Id = "6";
                if (lueLoanType.EditValue != DBNull.Value && lueLoanType.EditValue != null && lueLoanType.EditValue.ToString() == "2")
                {
                    lueCalculationsData6.Name = "Consider Slab Wise";
                }
                else
                {
                    lueCalculationsData6.Name = "30 Days";
                }
                lueCalculationsData7.Id = "7";
                if (lueLoanType.EditValue != DBNull.Value && lueLoanType.EditValue != null && lueLoanType.EditValue.ToString() == "2")
                {
                    lueCalculationsData7.Name = "Consider Slab Wise - Acural";
                }
                else
                {
                    lueCalculationsData7.Name = "30 Days";
                }
                // The three percentage boxes are reset to "0.00" on every loan type change that
                // gets this far.
                txtP1.Text = "0.00";
                txtP2.Text = "0.00";
                txtP3.Text = "0.00";
               
                // These controls are made visible only for sub-module 104 with loan type "1"; in
                // every other case this method leaves their state unchanged.
                if (FrmLogin.SubModuleId == 104 && lueLoanType.EditValue != DBNull.Value && lueLoanType.EditValue != null && lueLoanType.EditValue.ToString() == "1")
                {
                    lblPostInterestSeperatly.Enabled = true;
                    lblPostInterestSeperatly.Visible = true;
                    chkPostInterestSeperatly.Visible = true;
                }

                // AddLoanTypecontrol receives the type id before the switch and before the label
                // and control lists are rebuilt.
                AddLoanTypecontrol(lueLoanType.EditValue.ToString());
                switch (lueLoanType.EditValue.ToString())
                {
                    // Type "1" lists only item 0 for the calculation lookup.
                    case "1":
                        list.Add(lueCalculationsData0);
                        // The Count checks only skip clearing lists that are already empty. For
                        // every other loan type, both lists keep their earlier contents and are
                        // passed unchanged to GIHidLabelsNew.
                        if (lstTypeL.Count > 0)
                            lstTypeL.Clear();
                        if (lstTypeC.Count > 0)
                            lstTypeC.Clear();
                        // Labels and controls are added in parallel order, 23 of each, so that
                        // entry k in lstTypeL sits beside entry k in lstTypeC; the fifth pair, for
                        // example, is lblEMIType and lueEMIType.
                        lstTypeL.Add(lblSubType);
                        lstTypeL.Add(lblIsCumulative);
                        lstTypeL.Add(lblPostInterestSeperatly);
                        lstTypeL.Add(lblPeriod);
                        lstTypeL.Add(lblEMIType);
                        lstTypeL.Add(lblIntRate);
                        lstTypeL.Add(lblIntType);
                        lstTypeL.Add(lblCalculations);
                        lstTypeL.Add(lblInterestAccount);
                        lstTypeL.Add(lblInterestpayAcc);
                        lstTypeL.Add(lblInterestpayableAccount);
                        lstTypeL.Add(lblSeniorCitizen);
                        lstTypeL.Add(lblPostAccount);
                        lstTypeL.Add(lblPerc2);
                        lstTypeL.Add(lblPerc3);
                        lstTypeL.Add(lblAddIntCalType);
                        lstTypeL.Add(lblTDays);
                        lstTypeL.Add(lblTAddIntRate);
                        lstTypeL.Add(lblPerc1);

                        //SubsidyAccount
                        lstTypeL.Add(lblSubsidyAccount1);
                        lstTypeL.Add(lblSubsidyPercentage1);
                        lstTypeL.Add(lblSubsidyAccount2);
                        lstTypeL.Add(lblSubsidyPercentage2);

                        // This list must stay in step with the labels above.
                        // chkCalculateAfterMaturity sits in the second slot, opposite
                        // lblIsCumulative.
                        lstTypeC.Add(lueSubType);
                        lstTypeC.Add(chkCalculateAfterMaturity);
                        lstTypeC.Add(chkPostInterestSeperatly);
                        lstTypeC.Add(luePeriod);
                        lstTypeC.Add(lueEMIType);
                        lstTypeC.Add(lueIntRate);
                        lstTypeC.Add(lueIntType);
                        lstTypeC.Add(lueCalculations);
                        lstTypeC.Add(lueINTACC);
                        lstTypeC.Add(lueINTEPAYACT);
                        lstTypeC.Add(lueInterestpayableAccount);
                        lstTypeC.Add(txtseniorCitizen);
                        lstTypeC.Add(luepostAccount);
                        lstTypeC.Add(txtP2);
                        lstTypeC.Add(txtP3);
                        lstTypeC.Add(lueAddIntCalType);
                        lstTypeC.Add(txtTdays);
                        lstTypeC.Add(txtAddIntRate);
                        lstTypeC.Add(txtP1);
                        lstTypeC.Add(lueSubsidyAccount1);
                        lstTypeC.Add(txtSubsidyPercentage1);
                        lstTypeC.Add(lueSubsidyAccount2);
                        lstTypeC.Add(txtSubsidyPercentage2);
                        break;
                    case "2":
                        // Type "2" sets the interest type to "2", enables the calculations label,
                        // and lists all eight items, from "Please Select" to item 7.
                        lueIntType.EditValue = "2";
                        
                        lblCalculations.Enabled = true;
                        list = new List<MaterInfoEntity>();

                        list.Add(lueCalculationsData0);
                        list.Add(lueCalculationsData1);
                        list.Add(lueCalculationsData2);
                        list.Add(lueCalculationsData3);
                        list.Add(lueCalculationsData4);
                        list.Add(lueCalculationsData5);
                        list.Add(lueCalculationsData6);
                        list.Add(lueCalculationsData7);
                        break;
                    case "6":
                        // Type "6" forces EMI "5" and leaves the lookup read-only, so the Yearly
                        // default cannot be changed. Only item 0 and item 1 are offered.
                        lueIntType.EditValue = "2";
                        lueEMIType.EditValue = "5";
                        lueEMIType.ReadOnly = true;
                        list = new List<MaterInfoEntity>();
                        list.Add(lueCalculationsData0);
                        list.Add(lueCalculationsData1);
                        break;
                    case "7"://Monthly Calculation
                        // The read-only flags are set to true and then back to false, so the EMI
                        // lookup ends up editable with "4" selected, while the interest type stays
                        // fixed at "2" and disabled.
                        lueEMIType.EditValue = "4";
                        lueEMIType.ReadOnly = true;
                        lueIntType.EditValue = "2";
                        lueIntType.ReadOnly = true;
                        lueIntType.Enabled = false;
                        lblCalculations.Enabled = true;
                        list = new List<MaterInfoEntity>();
                        list.Add(lueCalculationsData0);
                        list.Add(lueCalculationsData1);
                        list.Add(lueCalculationsData2);
                        lblEMIType.Enabled = true;
                        lueEMIType.Enabled = true;
                        lueEMIType.ReadOnly = false;
                        break;
                    case "8":// Daily Calculation
                        // Type "8" follows the same steps as "7": EMI "4" editable, interest type
                        // "2" locked and disabled, and items 0 to 2 listed.
                        lueEMIType.EditValue = "4";
                        lueIntType.EditValue = "2";
                        lueIntType.ReadOnly = true;
                        lueIntType.Enabled = false;
                        lueEMIType.ReadOnly = true;
                        lblCalculations.Enabled = true;
                        list = new List<MaterInfoEntity>();
                        list.Add(lueCalculationsData0);
                        list.Add(lueCalculationsData1);
                        list.Add(lueCalculationsData2);
                        lblEMIType.Enabled = true;
                        lueEMIType.Enabled = true;
                        lueEMIType.ReadOnly = false;
                        break;
                    case "9"://Monthly Interest DEposit
                        // Type "9" locks the interest type at "2", unlike "7" and "8" it does not
                        // disable it, and it offers only the placeholder item.
                        lueIntType.EditValue = "2";
                        lueIntType.ReadOnly = true;
                        list = new List<MaterInfoEntity>();
                        list.Add(lueCalculationsData0);
                        break;
                    // Unlisted types leave list as the empty list created above, so the binding
                    // below has no rows, and the "Please Select" lookup matches nothing.
                    default:
                        break;
                }
                // The calculation lookup is bound in the same order as the EMI lookup and then set
                // to the Id whose text is "Please Select" ("0"), clearing any earlier choice.
                lueCalculations.Properties.DataSource = list;
                lueCalculations.Properties.DisplayMember = "Name";
                lueCalculations.Properties.ValueMember = "Id";
                lueCalculations.Properties.PopulateColumns();
                lueCalculations.Properties.ForceInitialize();
                lueCalculations.EditValue = lueCalculations.Properties.GetKeyValueByDisplayText("Please Select");

                // These two lookups are passed to objTC.HideIdColumns, while the sub-type lookup
                // earlier went to objMC.HideIdColumns.
                objTC.HideIdColumns(lueAddIntCalType);
                objTC.HideIdColumns(lueCalculations);
                // The layout is arranged only after every lookup, flag and list above has been
                // set.
                ArrangeControlByType();

                // The rebuilt (or unchanged) label and control lists are passed together with the
                // constant 16, as the last step.
                GIHidLabelsNew(lstTypeL, lstTypeC, 16);
            }
            catch
            {
            }
        }
    }
}
