/*
 * Handles the report viewer's label context menus, the option tabs' tree views, the filter summary
 * lists and the date checks. FormLoad hooks the right-click handler onto the five general labels.
 * That handler records the clicked label in LblName and primes ren, and the rename and translate
 * menu handlers later act on that state. A group checkbox refills its tab's tree in group or
 * master mode, then reapplies the matching select-all checkbox through
 * chkSAllOptions_CheckedChanged. LableName and LableValue build parallel lists under the same
 * report-code conditions and walk the tab pages in the same order.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Entities;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

#endregion

namespace BRAROLIO
{
    public partial class FrmReportViewer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds a fresh list holding the from and to date editors each time it is called, so
        /// callers can handle the pair as generic controls.
        /// </summary>
        public List<Control> lstC()
        {
            return new List<System.Windows.Forms.Control>() 
            { 
                dtpfromdate,dtpTodate
            };
        }
        /// <summary>
        /// Returns the same five labels that FormLoad subscribes to, as a new list on every call.
        /// </summary>
        List<LabelControl> GeneralLabelsList()
        {
            return new List<LabelControl>() 
            { 
                   lblFinancialYear,lblFromDate,lblHeader,lblReportTypes,lblToDate
            }; 
        }
        /// <summary>
        /// Every call adds one more subscription per label. If this ran twice, a single right-click
        /// would run LabelControl_MouseUp twice and show the menu twice.
        /// </summary>
        void FormLoad()
        {
            lblFinancialYear.MouseUp += new MouseEventHandler(LabelControl_MouseUp);
            lblFromDate.MouseUp += new MouseEventHandler(LabelControl_MouseUp);
            lblHeader.MouseUp += new MouseEventHandler(LabelControl_MouseUp);
            lblReportTypes.MouseUp += new MouseEventHandler(LabelControl_MouseUp);
            lblToDate.MouseUp += new MouseEventHandler(LabelControl_MouseUp);
        }


        /// <summary>
        /// Acts only on a right-button release; left and middle clicks on a label do nothing here.
        /// </summary>
        void LabelControl_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                // The point comes from the mouse event, so it is relative to the clicked label,
                // and the menu opens where the cursor was released.
                renameContMenu.Show((LabelControl)sender, new System.Drawing.Point(e.X, e.Y));
                // Stored so that RightClikForTranlateText knows which label the menu was opened
                // on, because menu item events do not carry the label as sender.
                LblName = (LabelControl)sender;
                // Primes ren with the clicked label and the report's identity and rename details,
                // so the dialog shown later by RightClikRename already targets this label.
                ren.RenameLable((LabelControl)sender, reportType, ReportName, lstRenameDetails);

            }
        }

        /// <summary>
        /// Translates the selected tab page's caption key rather than a label. It depends on that
        /// page's Tag being set, because a null Tag makes ToString throw.
        /// </summary>
        void RightClikForTabsTranlateText(object sender, EventArgs e)
        {
            FrmTranslateText frmtranslatetext = new FrmTranslateText(this.xtraTabControl1.SelectedTabPage.Tag.ToString());
            frmtranslatetext.ShowDialog();
        }
        /// <summary>
        /// Opens the hide settings dialog modally for this form and report. The tab control and the
        /// current hide list are passed so the dialog can show and change what is hidden.
        /// </summary>
        void HideUnhideTabs(object sender, EventArgs e)
        {
            FrmHideSettings frmhide = new FrmHideSettings(this.Name, ReportName, xtraTabControl1, lstHideDetails, true);
            frmhide.ShowDialog();
            lstHideDetails = new List<ComponentHideStatusDetailEntity>();
            // Runs only after the modal dialog has closed. It replaces the form's list with
            // whatever the static field on FrmHideunhideSettings holds at that moment.
            lstHideDetails = FrmHideunhideSettings.lstTransactionHideColumnsEntity;


        }

        /// <summary>
        /// Uses the label remembered by the last right-click. If no label has been right-clicked
        /// yet, LblName is whatever it was first set to, and a null value makes this throw.
        /// </summary>
        void RightClikForTranlateText(object sender, EventArgs e)
        {
            FrmTranslateText frmtranslatetext = new FrmTranslateText(LblName.Text);
            frmtranslatetext.ShowDialog();
        }
        /// <summary>
        /// The rename dialog was loaded in LabelControl_MouseUp. After it closes, GetRenames runs
        /// so the stored names are applied again.
        /// </summary>
        void RightClikRename(object sender, EventArgs e)
        {

            ren.ShowDialog();
            GetRenames();
        }

        void chkSAllOptions_CheckedChanged(object sender, EventArgs e)
        {
            // Maps a select-all checkbox to its tree by the control's Name. chkOption1 drives
            // trvOption1, and chkOption2 to chkOption9 drive trOption2 to trOption9. Unknown names
            // fall to default and change nothing, while a sender that is not a CheckBox makes the
            // cast throw. chkGOption_CheckedChanged also calls this directly to reapply a tab's
            // select-all state after a refill.
            switch (((CheckBox)sender).Name)
            {
                case "chkOption1":
                    if (chkOption1.Checked)
                    {
                        objRSC.CheckAllNodes(trvOption1);
                    }
                    else if (!chkOption1.Checked)
                    {
                        objRSC.UncheckAllNodes(trvOption1);
                    }
                    break;
                case "chkOption2":
                    if (chkOption2.Checked)
                    {
                        objRSC.CheckAllNodes(trOption2);
                    }
                    else if (!chkOption2.Checked)
                    {
                        objRSC.UncheckAllNodes(trOption2);
                    }
                    break;
                case "chkOption3":
                    if (chkOption3.Checked)
                    {
                        objRSC.CheckAllNodes(trOption3);
                    }
                    else if (!chkOption3.Checked)
                    {
                        objRSC.UncheckAllNodes(trOption3);
                    }
                    break;
                case "chkOption4":
                    if (chkOption4.Checked)
                    {
                        objRSC.CheckAllNodes(trOption4);
                    }
                    else if (!chkOption4.Checked)
                    {
                        objRSC.UncheckAllNodes(trOption4);
                    }
                    break;
                case "chkOption5":
                    if (chkOption5.Checked)
                    {
                        objRSC.CheckAllNodes(trOption5);
                    }
                    else if (!chkOption5.Checked)
                    {
                        objRSC.UncheckAllNodes(trOption5);
                    }
                    break;
                case "chkOption6":
                    if (chkOption6.Checked)
                    {
                        objRSC.CheckAllNodes(trOption6);
                    }
                    else if (!chkOption6.Checked)
                    {
                        objRSC.UncheckAllNodes(trOption6);
                    }
                    break;
                case "chkOption7":
                    if (chkOption7.Checked)
                    {
                        objRSC.CheckAllNodes(trOption7);
                    }
                    else if (!chkOption7.Checked)
                    {
                        objRSC.UncheckAllNodes(trOption7);
                    }
                    break;
                case "chkOption8":
                    if (chkOption8.Checked)
                    {
                        objRSC.CheckAllNodes(trOption8);
                    }
                    else if (!chkOption8.Checked)
                    {
                        objRSC.UncheckAllNodes(trOption8);
                    }
                    break;
                case "chkOption9":
                    if (chkOption9.Checked)
                    {
                        objRSC.CheckAllNodes(trOption9);
                    }
                    else if (!chkOption9.Checked)
                    {
                        objRSC.UncheckAllNodes(trOption9);
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Toggles one option tab's tree between group mode and master mode, then restores its
        /// select-all state.
        /// </summary>
        void chkGOption_CheckedChanged(object sender, EventArgs e)
        {
            // Report 310001 is handled apart from the rest. It always refills the first tree,
            // whichever group checkbox raised the event, and it returns before the name-based
            // switch runs.
            if (ReportName == "310001")
            {
                // The master type comes from the current selection in lueLUE1 rather than from
                // lstRSE. A null EditValue makes ToString throw here.
                int type = objMC.GetMasterType(lueLUE1.EditValue.ToString());
                // When the box is checked, chkMaster is false and chkGroups is true, so the tree
                // is filled with groups. When it is unchecked, the flags are reversed and the tree
                // is filled with masters. Both fields keep the last chosen mode after the handler
                // returns.
                if (chkGOption1.Checked)
                {
                    chkMaster = false;
                    chkGroups = true;
                    objRC.ReportTreeViewFill(lstCTreeview[0], type, chkMaster, chkGroups, false, string.Empty,ReportName);
                }
                if (!chkGOption1.Checked)
                {
                    chkMaster = true;
                    chkGroups = false;
                    objRC.ReportTreeViewFill(lstCTreeview[0], type, chkMaster, chkGroups, false, string.Empty,ReportName);
                }
                // A refill rebuilds the nodes, which can lose their checks. Reapplying chkOption1
                // checks or unchecks every new node to match the select-all box.
                chkSAllOptions_CheckedChanged(chkOption1, e);
                return;
            }
            // For the other reports, group checkbox N uses lstCTreeview[N-1] and lstRSE[N-1]. Both
            // lists must hold at least N entries, or indexing throws. For example, chkGOption3
            // needs three entries in each list.
            switch (((CheckBox)sender).Name)
            {

                case "chkGOption1":
                    if (chkGOption1.Checked)
                    {
                        chkMaster = false;
                        chkGroups = true;
                        // Passes the tab's own master type, account flag and account type, so each
                        // tab fills from its own settings entry instead of the lookup used for
                        // report 310001.
                        objRC.ReportTreeViewFill(lstCTreeview[0], lstRSE[0].MasterType, chkMaster, chkGroups, lstRSE[0].IsAccount, lstRSE[0].AccountType,ReportName);
                    }
                    if (!chkGOption1.Checked)
                    {
                        chkMaster = true;
                        chkGroups = false;
                        objRC.ReportTreeViewFill(lstCTreeview[0], lstRSE[0].MasterType, chkMaster, chkGroups, lstRSE[0].IsAccount, lstRSE[0].AccountType,ReportName);
                    }
                    // Each case finishes by reapplying its own select-all checkbox, so a refilled
                    // tree matches that box just as in the 310001 branch.
                    chkSAllOptions_CheckedChanged(chkOption1, e);
                    break;
                case "chkGOption2":
                    if (chkGOption2.Checked)
                    {
                        chkMaster = false;
                        chkGroups = true;
                        objRC.ReportTreeViewFill(lstCTreeview[1], lstRSE[1].MasterType, chkMaster, chkGroups, lstRSE[1].IsAccount, lstRSE[1].AccountType,ReportName);
                    }
                    if (!chkGOption2.Checked)
                    {
                        chkMaster = true;
                        chkGroups = false;
                        objRC.ReportTreeViewFill(lstCTreeview[1], lstRSE[1].MasterType, chkMaster, chkGroups, lstRSE[1].IsAccount, lstRSE[1].AccountType, ReportName);
                    }
                    chkSAllOptions_CheckedChanged(chkOption2, e);
                    break;
                case "chkGOption3":
                    if (chkGOption3.Checked)
                    {
                        chkMaster = false;
                        chkGroups = true;
                        objRC.ReportTreeViewFill(lstCTreeview[2], lstRSE[2].MasterType, chkMaster, chkGroups, lstRSE[2].IsAccount, lstRSE[2].AccountType, ReportName);
                    }
                    if (!chkGOption3.Checked)
                    {
                        chkMaster = true;
                        chkGroups = false;
                        objRC.ReportTreeViewFill(lstCTreeview[2], lstRSE[2].MasterType, chkMaster, chkGroups, lstRSE[2].IsAccount, lstRSE[2].AccountType, ReportName);
                    }
                    chkSAllOptions_CheckedChanged(chkOption3, e);
                    break;
                case "chkGOption4":
                    if (chkGoption4.Checked)
                    {
                        chkMaster = false;
                        chkGroups = true;
                        objRC.ReportTreeViewFill(lstCTreeview[3], lstRSE[3].MasterType, chkMaster, chkGroups, lstRSE[3].IsAccount, lstRSE[3].AccountType, ReportName);
                    }
                    if (!chkGoption4.Checked)
                    {
                        chkMaster = true;
                        chkGroups = false;
                        objRC.ReportTreeViewFill(lstCTreeview[3], lstRSE[3].MasterType, chkMaster, chkGroups, lstRSE[3].IsAccount, lstRSE[3].AccountType, ReportName);
                    }
                    chkSAllOptions_CheckedChanged(chkOption4, e);
                    break;
                case "chkGOption5":
                    if (chkGOption5.Checked)
                    {
                        chkMaster = false;
                        chkGroups = true;
                        objRC.ReportTreeViewFill(lstCTreeview[4], lstRSE[4].MasterType, chkMaster, chkGroups, lstRSE[4].IsAccount, lstRSE[4].AccountType, ReportName);
                    }
                    if (!chkGOption5.Checked)
                    {
                        chkMaster = true;
                        chkGroups = false;
                        objRC.ReportTreeViewFill(lstCTreeview[4], lstRSE[4].MasterType, chkMaster, chkGroups, lstRSE[4].IsAccount, lstRSE[4].AccountType, ReportName);
                    }
                    chkSAllOptions_CheckedChanged(chkOption5, e);
                    break;
                case "chkGOption6":
                    if (chkGOption6.Checked)
                    {
                        chkMaster = false;
                        chkGroups = true;
                        objRC.ReportTreeViewFill(lstCTreeview[5], lstRSE[5].MasterType, chkMaster, chkGroups, lstRSE[5].IsAccount, lstRSE[5].AccountType, ReportName);
                    }
                    if (!chkGOption6.Checked)
                    {
                        chkMaster = true;
                        chkGroups = false;
                        objRC.ReportTreeViewFill(lstCTreeview[5], lstRSE[5].MasterType, chkMaster, chkGroups, lstRSE[5].IsAccount, lstRSE[5].AccountType, ReportName);
                    }
                    chkSAllOptions_CheckedChanged(chkOption6, e);
                    break;
                case "chkGOption7":
                    if (chkGOption7.Checked)
                    {
                        chkMaster = false;
                        chkGroups = true;
                        objRC.ReportTreeViewFill(lstCTreeview[6], lstRSE[6].MasterType, chkMaster, chkGroups, lstRSE[6].IsAccount, lstRSE[6].AccountType, ReportName);
                    }
                    if (!chkGOption7.Checked)
                    {
                        chkMaster = true;
                        chkGroups = false;
                        objRC.ReportTreeViewFill(lstCTreeview[6], lstRSE[6].MasterType, chkMaster, chkGroups, lstRSE[6].IsAccount, lstRSE[6].AccountType, ReportName);
                    }
                    chkSAllOptions_CheckedChanged(chkOption7, e);
                    break;
                case "chkGOption8":
                    if (chkGOption8.Checked)
                    {
                        chkMaster = false;
                        chkGroups = true;
                        objRC.ReportTreeViewFill(lstCTreeview[7], lstRSE[7].MasterType, chkMaster, chkGroups, lstRSE[7].IsAccount, lstRSE[7].AccountType, ReportName);
                    }
                    if (!chkGOption8.Checked)
                    {
                        chkMaster = true;
                        chkGroups = false;
                        objRC.ReportTreeViewFill(lstCTreeview[7], lstRSE[7].MasterType, chkMaster, chkGroups, lstRSE[7].IsAccount, lstRSE[7].AccountType, ReportName);
                    }
                    chkSAllOptions_CheckedChanged(chkOption8, e);
                    break;
                case "chkGOption9":
                    if (chkGOption9.Checked)
                    {
                        chkMaster = false;
                        chkGroups = true;
                        objRC.ReportTreeViewFill(lstCTreeview[8], lstRSE[8].MasterType, chkMaster, chkGroups, lstRSE[8].IsAccount, lstRSE[8].AccountType, ReportName);
                    }
                    if (!chkGOption9.Checked)
                    {
                        chkMaster = true;
                        chkGroups = false;
                        objRC.ReportTreeViewFill(lstCTreeview[8], lstRSE[8].MasterType, chkMaster, chkGroups, lstRSE[8].IsAccount, lstRSE[8].AccountType, ReportName);
                    }
                    chkSAllOptions_CheckedChanged(chkOption9, e);
                    break;
                default:
                    break;
            }
        }
        void btnOption_Click(object sender, EventArgs e)
        {
            // Finds the clicked button by Name and searches the text of lookup N in tree N. The
            // first tree is trvOption1, and the others are named trOptionN. Any sender that is not
            // a Button makes the cast throw.
            switch (((Button)sender).Name)
            {
                case "btnOption1":
                    objRSC.SearchTreeString(lueOption1, trvOption1);
                    break;
                case "btnOption2":
                    objRSC.SearchTreeString(lueOption2, trOption2);
                    break;
                case "btnOption3":
                    objRSC.SearchTreeString(lueOption3, trOption3);
                    break;
                case "btnOption4":
                    objRSC.SearchTreeString(lueOption4, trOption4);
                    break;
                case "btnOption5":
                    objRSC.SearchTreeString(lueOption5, trOption5);
                    break;
                case "btnOption6":
                    objRSC.SearchTreeString(lueOption6, trOption6);
                    break;
                case "btnOption7":
                    objRSC.SearchTreeString(lueOption7, trOption7);
                    break;
                case "btnOption8":
                    objRSC.SearchTreeString(lueOption8, trOption8);
                    break;
                case "btnOption9":
                    objRSC.SearchTreeString(lueOption9, trOption9);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Spreads the clicked node's current checked state down to every child. Only after that
        /// does it update the ancestors, so the parents are adjusted once the subtree has been set.
        /// </summary>
        void trvOption_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            objRSC.SetChildNodesChecked(e.Node.Nodes, e.Node.Checked);
            objRSC.UpdateParentNodesChecked(e.Node);
        }



        /// <summary>
        /// Closes the form from a title-bar button on the form itself.
        /// </summary>
        void btnX_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void btnMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Builds the caption side of the filter summary. Its entries line up with LableValue's by
        /// position. For report 332002 with tab pages [first, xtpOption1, xtpOption2], the result
        /// is fromdate label, todate label, lblLC1, lblLC2, page 1 text, page 2 text, which gives
        /// six entries.
        /// </summary>
        System.Collections.Generic.List<string> LableName()
        {
            List<string> NameList = new List<string>();
            // Report 310001 has no date or lookup captions, so its list holds only the tab
            // captions.
            if (ReportName != "310001")
            {
                NameList.Add(lblFromDate.Text);
                NameList.Add(lblToDate.Text);
                if (ReportName == "314001")
                {
                    // For 314001, lblLC1 pairs with lueLUE1 in LableValue. For 332005, 341008 and
                    // 332002, the same label pairs with lueMemberNo instead.
                    NameList.Add(lblLC1.Text);
                }
                if (ReportName == "332005" || ReportName == "341008")
                {
                    NameList.Add(lblLC1.Text);
                    NameList.Add(lblLC2.Text);
                    NameList.Add(lblLC3.Text);
                }
                if (ReportName == "332002")
                {
                    NameList.Add(lblLC1.Text);
                    NameList.Add(lblLC2.Text);
                }
            }
            // Tab page 0 is never listed. Every later page adds its Text here, whatever its Name.
            if (xtraTabControl1.TabPages.Count > 1)
            {
                for (int i = 1; i < xtraTabControl1.TabPages.Count; i++)
                {
                    NameList.Add(xtraTabControl1.TabPages[i].Text);
                }
            }
            return NameList;
        }
        /// <summary>
        /// Builds the value side of the filter summary, entry for entry against LableName. The two
        /// lists stay the same length only while every tab page after the first is named xtpOption1
        /// to xtpOption9, because other names add a caption but no value.
        /// </summary>
        List<string> LableValue()
        {
            List<string> ValuesList = new List<string>();
            if (ReportName != "310001")
            {
                // The time part is dropped, and the date is written as a two-digit day and month
                // and a four-digit year, joined by dashes.
                ValuesList.Add((dtpfromdate.DateTime).Date.ToString("dd-MM-yyyy"));
                ValuesList.Add((dtpTodate.DateTime).Date.ToString("dd-MM-yyyy"));
                if (ReportName == "314001")
                {
                    ValuesList.Add(lueLUE1.Text);
                }
                if (ReportName == "332005" || ReportName == "341008")
                {
                    ValuesList.Add(lueMemberNo.Text);
                    ValuesList.Add(lueLUE2.Text);
                    ValuesList.Add(lueLUE3.Text);
                }
                if (ReportName == "332002")
                {
                    ValuesList.Add(lueMemberNo.Text);
                    ValuesList.Add(lueLUE2.Text);
                }
            }
            if (xtraTabControl1.TabPages.Count > 1)
            {
                for (int i = 1; i < xtraTabControl1.TabPages.Count; i++)
                {
                    // The tree is chosen by the page's Name, not its caption text. A renamed or
                    // translated caption therefore still maps to the right tree.
                    switch (xtraTabControl1.TabPages[i].Name.ToString())
                    {
                        case "xtpOption1":
                            // The summary value for a tab depends on the tree together with its
                            // select-all and group checkboxes. GetTreeLableValue receives all
                            // three.
                            ValuesList.Add(objRC.GetTreeLableValue(trvOption1, chkOption1, chkGOption1).ToString());
                            break;
                        case "xtpOption2":
                            ValuesList.Add(objRC.GetTreeLableValue(trOption2, chkOption2, chkGOption2).ToString());
                            break;
                        case "xtpOption3":
                            ValuesList.Add(objRC.GetTreeLableValue(trOption3, chkOption3, chkGOption3).ToString());
                            break;
                        case "xtpOption4":
                            ValuesList.Add(objRC.GetTreeLableValue(trOption4, chkOption4, chkGoption4).ToString());
                            break;
                        case "xtpOption5":
                            ValuesList.Add(objRC.GetTreeLableValue(trOption5, chkOption5, chkGOption5).ToString());
                            break;
                        case "xtpOption6":
                            ValuesList.Add(objRC.GetTreeLableValue(trOption6, chkOption6, chkGOption6).ToString());
                            break;
                        case "xtpOption7":
                            ValuesList.Add(objRC.GetTreeLableValue(trOption7, chkOption7, chkGOption7).ToString());
                            break;
                        case "xtpOption8":
                            ValuesList.Add(objRC.GetTreeLableValue(trOption8, chkOption8, chkGOption8).ToString());
                            break;
                        case "xtpOption9":
                            ValuesList.Add(objRC.GetTreeLableValue(trOption9, chkOption9, chkGOption9).ToString());
                            break;
                        default:
                            break;
                    }
                }
            }
            return ValuesList;
        }
        /// <summary>
        /// Checks the date range only when the form is not in as-on-date mode. In as-on-date mode
        /// it does nothing.
        /// </summary>
        public void Validation()
        {
            if (!IsAsOnDate)
            {
                // Compares the financial year lookup's value with the literal "Select". A null
                // EditValue makes ToString throw before the comparison runs.
                if (lueFinacialYear.EditValue.ToString() == "Select")
                {
                    if (!IsAsOnDate)
                    {
                        // Compares calendar dates only, so equal from and to dates pass, and only
                        // a to date strictly earlier than the from date is rejected.
                        if ((dtpTodate.DateTime).Date < (dtpfromdate.DateTime).Date)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("To Date can not be less then From Date", "");
                            // After the warning, the to date is reset to today's date and given
                            // focus so the user can correct it.
                            dtpTodate.DateTime = DateTime.Today;
                            dtpTodate.Focus();
                        }
                    }
                }
                else if (!IsAsOnDate)
                {
                    // When a financial year is chosen, the checks are handed to ToDateValidations
                    // together with both date editors.
                    objRC.ToDateValidations(dtpfromdate, dtpTodate);
                }
            }
        }
    }
}
