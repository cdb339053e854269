/*
 * Saves nothing itself; it prepares the master entry form and keeps its fields consistent while
 * the user types. On load it resolves the caption from the shared master list and fills the group
 * lookup. It works out whether a group is being made and removes every tab page the current
 * MasterType does not use, before refreshing and applying user-defined captions. The field
 * handlers trim or default text on leave, mirror the name into the translation box, keep the state
 * and state-code lookups in step through two guard flags, and make the loan and deposit options
 * exclude each other. GIValidation and LoadSaveData are the check and the field copy the save
 * handler relies on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Entities;

namespace BRAROLIO
{
    public partial class FrmNewMaster : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shows the pages whose details the save of this master type sends, loads the lookups and
        /// the group list, and applies the renames.
        /// </summary>
        private void FrmNewMaster_Load(object sender, EventArgs e)
        {
            // Lets the form see keys before the focused control does, which FrmNewMaster_KeyDown
            // needs in order to turn Enter into a move to the next control.
            KeyPreview = true;
            // CreateType is the inverse of IsMasterProperties, and the save handler calls
            // LoadSaveData only while it is true.
            CreateType = !IsMasterProperties;
            // The caption comes from the shared master list entry whose NodeID matches ParentNode.
            // When the list is null or has no match, the form's own Text is used instead.
            MasterDetailEntity objRoot = FrmMainForm.lstMDEnt == null ? null : FrmMainForm.lstMDEnt.Find(p => p.NodeID.ToString() == ParentNode);
            masterName = objRoot == null ? this.Text : objRoot.Name;
            lblMasterType.Text = masterName;
            // NODEID wins over ParentNode when both are set, both for loading the lookup and for
            // the group preselected below.
            objMC.loadMasterLookUpEditsMoveTo(MasterType, lueGroup, NODEID != string.Empty ? NODEID : ParentNode);
            if (NODEID != string.Empty || ParentNode != string.Empty)
            {
                // Convert.ToInt32 throws FormatException when the chosen id is not numeric text,
                // so whichever id is used must be numeric. Example: NODEID "" and ParentNode "105"
                // preselect group 105.
                lueGroup.EditValue = Convert.ToInt32(NODEID != string.Empty ? NODEID : ParentNode);
            }
            objMC.HideMasterLookUpEditColumns(lueGroup);
            // An opener that passes "Group" forces NodeType to "Node", so the checkbox below
            // starts ticked.
            if (MoGNodeType == "Group")
            {
                NodeType = "Node";
            }
            chkIsGroup.Checked = NodeType == "Node";

            // Pages to keep. The general page is kept for every type. The save handler also
            // switches on MasterType, but its list of cases is not the same as this one.
            List<XtraTabPage> lstPages = new List<XtraTabPage>();
            lstPages.Add(tpGeneral);
            switch (MasterType)
            {
                case 1001:
                    break;
                case 1002:
                    lstPages.AddRange(new XtraTabPage[] { tpOtherInfo, tbAddressInfo, tpaccountRegInfo, xtpBranchPostAccounts, tbBankDetailsss });
                    break;
                case 1003:
                    lstPages.AddRange(new XtraTabPage[] { tpOtherInfo, tbExchangeRate });
                    break;
                case 1004:
                case 1303:
                    lstPages.AddRange(new XtraTabPage[] { tbAddressInfo, xtpDirectorGeneral });
                    break;
                case 1005:
                    lstPages.AddRange(new XtraTabPage[] { tpOtherInfo, tbPostAccounts });
                    break;
                case 1006:
                case 1016:
                    lstPages.AddRange(new XtraTabPage[] { tpOtherInfo, tpHSNType });
                    // lueType1_EditValueChanged builds this grid only while it has no columns, so
                    // once the grid is built here that handler does not build it again.
                    createTypeGrid();
                    break;
                case 1301:
                    lstPages.AddRange(new XtraTabPage[] { tbMemberDetails, xtpCatagoryDetails });
                    break;
                case 1203:
                    lstPages.AddRange(new XtraTabPage[] { tpAssginTaxes, tbMasterMRP, tbAlternate, tbPrices, tbProductDetails, xtpProductAUOM });
                    // The tax grid and both price grids are built only for 1203, the type whose
                    // save reads all three back.
                    createAssignTaxesGrid();
                    createGridPurchaseprice();
                    createGridSalesprice();
                    break;
                case 1204:
                    lstPages.AddRange(new XtraTabPage[] { tbMasterMRP, xtpBatchDetails });
                    break;
                case 1302:
                    lstPages.AddRange(new XtraTabPage[] { tbAddressInfo, tpPersonalDetails, tbNomineedEtails, tbBankDetailsss, xtpMilkOpeningDetails });
                    break;
                default:
                    // Any type not listed keeps the general and other-info pages.
                    lstPages.Add(tpOtherInfo);
                    break;
            }
            // Walks backwards so RemoveAt does not shift the pages still to be checked. Example:
            // with five pages and tpGeneral at index 0, MasterType 1001 removes indexes 4, 3, 2
            // and 1 in turn.
            for (int i = tcMaster.TabPages.Count - 1; i >= 0; i--)
            {
                if (!lstPages.Contains(tcMaster.TabPages[i]))
                {
                    tcMaster.TabPages.RemoveAt(i);
                }
            }

            // RefreshInfo and GetRenames run only after the unused pages are gone, and focus goes
            // to the name box last.
            RefreshInfo();
            GetRenames();
            txtMaster.Focus();
        }

        private void FrmNewMaster_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The arguments mean forward, tab-stop controls only, nested controls included,
                // and wrap at the end, so repeated Enter presses cycle through every tab stop on
                // the form.
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void windowsUIButtonPanel2_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // Status false marks the form as closed without a save for whatever reads it after
            // Close.
            Status = false;
            this.Close();
        }

        /// <summary>
        /// A name is required and must not stand already among the masters of this type.
        /// </summary>
        private bool GIValidation()
        {
            // Trim rejects a name made only of spaces. The prompt reuses the name label's text, so
            // a renamed label changes the message too.
            if (txtMaster.Text.Trim() == string.Empty)
            {
                XtraMessageBox.Show("Please Enter " + lblNewMaster.Text, masterName);
                txtMaster.Focus();
                return false;
            }
            // The check is skipped in properties mode. The name is upper-cased, as the save
            // handler's Name is, and only a reply of 1 counts as a duplicate.
            if (!IsMasterProperties && objMC.verifyname(MasterType, txtMaster.Text.ToUpper()) == 1)
            {
                XtraMessageBox.Show("Name Already Exists", masterName);
                txtMaster.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// In create mode the new master goes under the group chosen in lueGroup.
        /// </summary>
        private void LoadSaveData()
        {
            // The group is copied only for a real choice. Null, DBNull and the "-1" marker leave
            // ParentNode as it was when the form opened.
            if (lueGroup.EditValue != null && lueGroup.EditValue != DBNull.Value && Convert.ToString(lueGroup.EditValue) != "-1")
            {
                ParentNode = Convert.ToString(lueGroup.EditValue);
            }
            // Ticking the checkbox sets "Node". Unticking keeps the earlier NodeType rather than
            // clearing it.
            NodeType = chkIsGroup.Checked ? "Node" : NodeType;
        }

        private void GetRenames()
        {
            // Renames are loaded for MenuID and then applied to the general labels, the tax grid
            // view and the type grid view, under the keys "GI", "gcAssignTaxes" and "gridType".
            lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
            lstComponentRenameEntity = objFC.GetComponentRename(MenuID);
            objFC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
            objFC.GetUserDeineName(gvAssginTaxes, "gcAssignTaxes", lstComponentRenameEntity);
            objFC.GetUserDeineName(gviewType, "gridType", lstComponentRenameEntity);
        }

        /// <summary>
        /// Binds an empty table with a column per entry in objCol to the grid.
        /// </summary>
        private void RetriveGridAssignTaxes()
        {
            // Each call replaces dt, so rows in the previous table are dropped.
            // DataColumnCollection.Add with only a name creates string columns.
            dt = new DataTable("Assign Taxes");
            for (int i = 0; i < objCol.Count; i++)
            {
                dt.Columns.Add(objCol[i].FieldName);
            }
            gcAssginTaxes.DataSource = dt;
        }

        private void RetriveGridTypes()
        {
            // Follows the same pattern and reads the same objCol list, so objCol must hold the
            // type columns when this runs.
            dt1 = new DataTable("Types");
            for (int i = 0; i < objCol.Count; i++)
            {
                dt1.Columns.Add(objCol[i].FieldName);
            }
            gridType.DataSource = dt1;
        }

        private void GIHidLabels(List<LabelControl> lstAddressL, List<System.Windows.Forms.Control> lstAddressC, int NoofRows)
        {
            // Layout starts at x 30, y 10. Each row sits 23 pixels lower, and each control sits
            // 135 pixels right of its label.
            int left = 30;
            int top = 10;
            int j = 0;
            for (int i = 0; i < lstAddressL.Count; i++)
            {
                // A disabled label also hides its paired control. The two lists are paired by
                // index, so lstAddressC must be at least as long as lstAddressL.
                if (lstAddressL[i].Enabled == false)
                {
                    lstAddressL[i].Visible = false;
                    lstAddressC[i].Visible = false;
                    lstAddressL[i].Enabled = false;
                }
                else
                {
                    lstAddressL[i].Location = new System.Drawing.Point(left, top);
                    lstAddressC[i].Location = new System.Drawing.Point(left + 135, top);
                    top = top + 23;
                    j++;
                }
                // Sizes are set for every control, shown or hidden, by exact type name. Only
                // "TextEdit" is compared case-sensitively.
                if (lstAddressC[i].GetType().Name == "TextEdit")
                {
                    lstAddressC[i].Size = new System.Drawing.Size(300, 22);
                }
                else if (lstAddressC[i].GetType().Name.ToLower() == "panelcontrol")
                {
                    lstAddressC[i].Size = new System.Drawing.Size(300, 24);
                }
                else if (lstAddressC[i].GetType().Name.ToLower() == "lookupedit")
                {
                    lstAddressC[i].Size = new System.Drawing.Size(300, 21);
                }
                else if (lstAddressC[i].GetType().Name.ToLower() == "comboboxedit")
                {
                    lstAddressC[i].Size = new System.Drawing.Size(300, 21);

                    ((ComboBox)lstAddressC[i]).AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    ((ComboBox)lstAddressC[i]).AutoCompleteSource = AutoCompleteSource.ListItems;

                }
                else if (lstAddressC[i].GetType().Name.ToLower() == "dateedit")
                {
                    lstAddressC[i].Size = new System.Drawing.Size(300, 21);
                }


                // After NoofRows visible rows, the next column starts 265 pixels to the right, at
                // y 5 rather than 10. Example with NoofRows 3: rows at y 10, 33 and 56, then the
                // fourth row at x 295, y 5. Because j is reset to 0 each time, the checks for two
                // and three times NoofRows are not reached while NoofRows is positive.
                if (j == NoofRows || j == 2 * NoofRows || j == 3 * NoofRows)
                {
                    left = left + 265;
                    top = 5;
                    j = 0;
                }
            }
        }

        private void txtP1_Leave(object sender, EventArgs e)
        {
            // Shared by any TextEdit wired to this handler. Exactly empty text becomes "0.00";
            // text of only spaces is left as it is.
            if (((TextEdit)sender).Text == string.Empty)
            {
                ((TextEdit)sender).Text = "0.00";
            }
        }

        private void txtPercentage_EditValueChanged(object sender, EventArgs e)
        {
            // Set on any change and not cleared here, so it stays true once the percentage has
            // been edited.
            PercentageChange = true;
        }

        private void txtPercentage_Leave(object sender, EventArgs e)
        {
            if (txtPercentage.Text == string.Empty)
            {
                txtPercentage.Text = "0.00";
            }
        }

        private void txtMaster_EditValueChanged(object sender, EventArgs e)
        {
            // Copying the name into txtTranslateText raises that box's TextChanged, which
            // refreshes the translated caption.
            txtTranslateText.Text = txtMaster.Text;
        }

        private void txtMaster_Leave(object sender, EventArgs e)
        {
            // Trims on leave. GIValidation trims again for its own test, and the save header
            // upper-cases the result.
            txtMaster.Text = txtMaster.Text.Trim();
        }

        private void txtTranslateText_TextChanged(object sender, EventArgs e)
        {
            // Translation runs only while the entry with Id 100011 has Status true, and it uses
            // that entry's DefaultValue as its second argument. List.Find returns null when
            // nothing matches, so that entry must exist in FrmMainForm.lstFCDEnt.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status)
            {
                lblDisplaytext.Text = new Translator().Translate(txtTranslateText.Text, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue);
            }
        }

        private void txtATSeries_EditValueChanged(object sender, EventArgs e)
        {
            // True for any non-empty text, including spaces that the leave handler later trims
            // away.
            IsAccountSeries = txtATSeries.Text != string.Empty;
        }

        private void txtATSeries_Leave(object sender, EventArgs e)
        {
            // Example: " ab1 " becomes "AB1".
            txtATSeries.Text = txtATSeries.Text.Trim().ToUpper();
        }

        private void lueType1_EditValueChanged(object sender, EventArgs e)
        {
            // The grid is built only if the HSN type page survived FrmNewMaster_Load and the grid
            // has no columns yet, so repeated value changes do not rebuild it.
            if (lueType1.EditValue != null && lueType1.EditValue != DBNull.Value && tcMaster.TabPages.Contains(tpHSNType) && gviewType.Columns.Count == 0)
            {
                createTypeGrid();
            }
        }

        private void lueState_EditValueChanged(object sender, EventArgs e)
        {
            // Two flags stop the state and state-code lookups from updating each other in a loop.
            // Choosing a state raises IsGSTStateChange while the value is copied, so
            // luestatecode_EditValueChanged sees the flag and does not copy it back.
            if (!IsGSTStateCodeChange)
            {
                IsGSTStateChange = true;
                luestatecode.EditValue = lueState.EditValue;
                IsGSTStateChange = false;
            }
        }

        private void lueState_Leave(object sender, EventArgs e)
        {
            // The flag is also cleared on leave, so the state code can drive the state again next
            // time.
            IsGSTStateChange = false;
        }

        private void luestatecode_EditValueChanged(object sender, EventArgs e)
        {
            // Mirror of lueState_EditValueChanged with the roles swapped: it copies only when no
            // state-driven copy is in progress.
            if (!IsGSTStateChange)
            {
                IsGSTStateCodeChange = true;
                lueState.EditValue = luestatecode.EditValue;
                IsGSTStateCodeChange = false;
            }
        }

        private void luestatecode_Leave(object sender, EventArgs e)
        {
            IsGSTStateCodeChange = false;
        }

        private void lueRegistrationType_Leave(object sender, EventArgs e)
        {
            // Id columns are hidden again each time the lookup loses focus.
            objMC.HideIdColumns(lueRegistrationType);
        }

        private void lueCalculations_EditValueChanged(object sender, EventArgs e)
        {
            // The loan-type controls are refreshed only while the loan option is on.
            if (chkLoan.Checked)
            {
                CallLoanTypeLeaveEvent();
            }
        }

        private void lueSubType_EditValueChanged(object sender, EventArgs e)
        {
            if (chkLoan.Checked)
            {
                CallLoanTypeLeaveEvent();
            }
        }

        private void lueAddIntCalTypeNew_EditValueChanged(object sender, EventArgs e)
        {
            if (chkLoan.Checked)
            {
                // This handler calls ArrangeControlByType, not CallLoanTypeLeaveEvent.
                ArrangeControlByType();
            }
        }

        /// <summary>
        /// Loan and deposit exclude each other: ticking one clears the other and shows its type.
        /// </summary>
        private void chkLoan_CheckStateChanged(object sender, EventArgs e)
        {
            // Unticking only disables lueLoanType, and its value stays. The 1001 save takes the
            // loan flag from that value, not from this checkbox.
            lueLoanType.Enabled = chkLoan.Checked;
            if (chkLoan.Checked)
            {
                // Clearing the deposit box raises chkDeposit_CheckedChanged, which disables
                // lueDepositType. That handler acts only when its own box is ticked, so the two
                // handlers do not call each other back.
                chkDeposit.Checked = false;
                CallLoanTypeLeaveEvent();
            }
        }

        private void chkDeposit_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as chkLoan_CheckStateChanged. The deposit lookup value likewise stays
            // after the box is unticked.
            lueDepositType.Enabled = chkDeposit.Checked;
            if (chkDeposit.Checked)
            {
                chkLoan.Checked = false;
                DepositTypeLeaveEvent();
            }
        }

        private void tbBankDetailsss_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
