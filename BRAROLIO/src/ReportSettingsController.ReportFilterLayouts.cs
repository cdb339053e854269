/*
 * Turns a report code into the filter screen that report needs. One switch on ReportName captions
 * and shows tab pages, may bind lookup labels and check boxes, and appends one
 * ReportSettingsEntity for each filter master. The entries go back as the returned list, the
 * master codes as a comma-separated string through the ref MasterNames, and the as-on-date flag
 * through the ref isAsOnDate. Every case writes straight into the caller's controls and lists, so
 * the caller must size them and reset them between reports. FrmMainForm.lstFCDEnt is read only for
 * report 314001, so it has to be filled before that report is laid out.
 */
using System;
using System.Collections.Generic;
using Entities;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace BRAROLIO
{
    public partial class ReportSettingsController
    {
        /// <summary>
        /// Sets up the filter screen for one report code and returns the master-data entries to
        /// load for it. Each case writes captions and visibility onto the LstOptions tabs by index.
        /// It may bind lookup labels through lstLC and lstMaster at matching indexes, and may set
        /// isAsOnDate and the main check boxes. It always sets MasterNames when a case matches. The
        /// lists are indexed, never grown: the 313 layouts need at least nine tabs, 332005 and
        /// 341008 write lstLC and lstMaster up to index 2, and 312002 and 332007 write
        /// ChkMainOptionControls up to index 1. A shorter list makes the indexer throw
        /// ArgumentOutOfRangeException. Anything a case does not touch keeps the value it had
        /// before the call, so tabs, labels and check boxes set for an earlier report stay as they
        /// were unless the caller resets them.
        /// </summary>
        public List<ReportSettingsEntity> LoadRepertFor(string ReportName, List<XtraTabPage> LstOptions, List<LabelControl> lstLC, List<LookUpEdit> lstLUE, List<string> lstMaster, ref bool isAsOnDate,ref List<CheckEdit> ChkMainOptionControls,ref string MasterNames)
        {
            // Only Add is ever called on this list; nothing is removed, replaced or reordered. The
            // returned order is therefore exactly the Add order of the case that ran. The count
            // runs from zero, for 332018 and for unknown codes, up to nine, for each report in the
            // 313001 to 313008 group.
            List<ReportSettingsEntity> lstReportSettings = new List <ReportSettingsEntity>();
             // Nine holder objects are created fresh on every call. The list stores references, so
             // each case adds a holder at most once. Adding the same holder twice would put one
             // shared object in two places, and a later property write would change both. Cases
             // that use a holder without re-creating it rely on these starting instances.
             ReportSettingsEntity tEnt = new Entities.ReportSettingsEntity();
             // In two-tab cases such as 331001, 331018, 331026 and 314008, fEnt holds the second
             // entry with TableNo 1, right after the Branch entry held by tEnt.
             ReportSettingsEntity fEnt = new Entities.ReportSettingsEntity();
             // fEnt1 holds a different filter in each family of cases: Accounts in the 313 group,
             // Bank Accounts in 313009, City in 314001, Products 1203 in the 322 and 323 layouts,
             // Serial Nos 1327 in 350003 to 350008, and Product Batches 1204 in 321201 to 321204.
             ReportSettingsEntity fEnt1 = new Entities.ReportSettingsEntity();
             // 323104 and 338002 add fEnt2 as Executives 1004 without re-creating it first. For
             // those two reports the returned Executives entry is therefore this starting
             // instance, filled in by the case.
             ReportSettingsEntity fEnt2 = new Entities.ReportSettingsEntity();
             // 321202 and 321203 add fEnt3 as the Bin entry 1202 at TableNo 4 without re-creating
             // it. For both reports the Bin entry is therefore this starting instance.
             ReportSettingsEntity fEnt3 = new Entities.ReportSettingsEntity();
             // tEnt1 is added without re-creation in 321101, 323104 and 338002, where it holds
             // Product Batches 1204 at TableNo 3. 322104, 338001 and 321204 replace it before use,
             // and the 313 cases replace it too.
             ReportSettingsEntity tEnt1 = new Entities.ReportSettingsEntity();
             // tEnt2 holds Departments 1102 in the 313 group and Location 1201 in the stock
             // layouts. 321101, 323104 and 338002 fill and add this starting instance directly,
             // while 322104 and 338001 re-create it first.
             ReportSettingsEntity tEnt2 = new Entities.ReportSettingsEntity();
             // cEnt1 holds Profit Centers 1104 in the 313 group and Bin 1202 at TableNo 5 in
             // 321101, 322104, 323104, 338001 and 338002. Of these, 321101, 323104 and 338002 add
             // this starting instance without replacing it.
             ReportSettingsEntity cEnt1 = new Entities.ReportSettingsEntity();
             // cEnt2 is given values only in the 313 group, where it always holds Cost Centers
             // 1105 at TableNo 8, the ninth and last entry of that layout.
             ReportSettingsEntity cEnt2 = new Entities.ReportSettingsEntity();
            // There is no default branch. An unknown report code matches nothing, so the method
            // returns an empty list and leaves MasterNames, isAsOnDate, the tabs, the labels and
            // the check boxes exactly as the caller passed them.
            switch (ReportName)
            {
                // Reports 313001 to 313008 all build the same nine-tab layout with the same codes
                // and TableNo values. Editing one case without the others makes these reports load
                // different filters.
                case "313001":
                    // If LstOptions has fewer than nine pages, one of these nine lines throws
                    // before lstReportSettings receives anything and before MasterNames is
                    // assigned. The caller's MasterNames then keeps its old value, while pages
                    // with lower indexes have already been made visible.
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    LstOptions[3].Visible = true;
                    LstOptions[4].Visible = true;
                    LstOptions[5].Visible = true;
                    LstOptions[6].Visible = true;
                    LstOptions[7].Visible = true;
                    // Pages past index 8, if LstOptions has any, are not touched by this case.
                    // They keep whatever visibility and caption an earlier report gave them.
                    LstOptions[8].Visible = true;

                    // These fresh instances replace the ones made above the switch. Each holder is
                    // still added only once below.
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    fEnt2 = new ReportSettingsEntity();
                    fEnt3 = new ReportSettingsEntity();
                    tEnt1 = new ReportSettingsEntity();
                    tEnt2 = new ReportSettingsEntity();
                    cEnt1 = new ReportSettingsEntity();
                    // After these lines the case reads only the new instances. The instances
                    // created above the switch are not added in this case and go out of scope when
                    // the method returns.
                    cEnt2 = new ReportSettingsEntity();


                    // In this layout TableNo equals the tab index: Branch on LstOptions[0] gets 0,
                    // and Cost Centers on LstOptions[8] gets 8.
                    LstOptions[0].Text = "Branch";
                    // 1002 is the MasterType of every tab captioned Branch in this method, and no
                    // tab with another caption uses 1002. Wherever Branch appears it is the first
                    // Add, and 1002 is listed in MasterNames.
                    tEnt.MasterType = 1002;
                    // AccountType is an empty string on every entry except the Accounts entries of
                    // 313009, 331003, 331004, 331005 and 331006. Those carry one of two nine-digit
                    // account type codes, 199000002 or 199000007.
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    // Add order is the order of the returned list. MasterNames below lists the
                    // codes in the same order, so reordering these blocks means reordering that
                    // string too.
                    lstReportSettings.Add(tEnt);

                    // Currency 1003 appears only in this 313 group and in 314001. No other case
                    // puts 1003 into MasterNames, so any other report leaves the Currency master
                    // out of its request.
                    LstOptions[1].Text = "Currency";
                    fEnt.MasterType = 1003;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    // Holder names do not follow tab order: fEnt1 holds tab 2, and tEnt1 holds tab
                    // 4. Track entries by TableNo, not by variable name.
                    LstOptions[2].Text = "Accounts";
                    // Accounts here has an empty AccountType and IsAccount false. The Bank
                    // Accounts entry of 313009 uses the same MasterType 1001 but sets an account
                    // type code and IsAccount true.
                    fEnt1.MasterType = 1001;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false; 
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);
                    LstOptions[3].Text = "Executives";
                    // 1004 is also the code for the Executive or Executives tab in 331026, 323104,
                    // 338002, 321204 and 332016. Its TableNo differs by layout: 3 here, 1 in
                    // 331026 and 332016, 5 in 321204, and 6 in 323104 and 338002.
                    fEnt2.MasterType = 1004;
                    fEnt2.AccountType = "";
                    fEnt2.IsAccount = false;
                    fEnt2.TableNo = 3;
                    lstReportSettings.Add(fEnt2);
                    LstOptions[4].Text = "Divisions";
                    // Divisions 1101, Departments 1102, Projects 1103, Profit Centers 1104 and
                    // Cost Centers 1105 use codes that no case outside the 313 group assigns or
                    // lists in MasterNames.
                    tEnt1.MasterType = 1101;
                    tEnt1.AccountType = "";
                    tEnt1.IsAccount = false;
                    tEnt1.TableNo = 4;
                    lstReportSettings.Add(tEnt1);
                    LstOptions[5].Text = "Departments";
                    tEnt2.MasterType = 1102;
                    tEnt2.AccountType = "";
                    tEnt2.IsAccount = false;
                    tEnt2.TableNo = 5;
                    lstReportSettings.Add(tEnt2);
                    LstOptions[6].Text = "Projects";
                    fEnt3.MasterType = 1103;
                    fEnt3.AccountType = "";
                    fEnt3.IsAccount = false;
                    fEnt3.TableNo = 6;
                    lstReportSettings.Add(fEnt3);
                    LstOptions[7].Text = "Profit Centers";
                    // cEnt1 holds Profit Centers here. In the stock layouts 321101, 322104,
                    // 323104, 338001 and 338002 the same holder carries Bin 1202 at TableNo 5, so
                    // its meaning depends on the case that ran.
                    cEnt1.MasterType = 1104;
                    cEnt1.AccountType = "";
                    cEnt1.IsAccount = false;
                    cEnt1.TableNo = 7;
                    lstReportSettings.Add(cEnt1);
                    LstOptions[8].Text = "Cost Centers";
                    cEnt2.MasterType = 1105;
                    cEnt2.AccountType = "";
                    cEnt2.IsAccount = false;
                    cEnt2.TableNo = 8;
                    // After this ninth Add the list holds Branch, Currency, Accounts, Executives,
                    // Divisions, Departments, Projects, Profit Centers and Cost Centers. Its index
                    // 0 to 8 matches each entry's TableNo.
                    lstReportSettings.Add(cEnt2);

                    // One code per entry, in Add order: 1002 Branch, 1003 Currency, 1001 Accounts,
                    // 1004 Executives, 1101 Divisions, 1102 Departments, 1103 Projects, 1104
                    // Profit Centers, 1105 Cost Centers.
                    MasterNames = "1002,1003,1001,1004,1101,1102,1103,1104,1105";
                    // MasterNames is assigned here, not appended to. Calling the method again for
                    // the same report yields the same nine-code string rather than a longer one.
                    // The only case that appends is 314001, and it appends only after its own
                    // assignment.
                    break;

                // Same nine tabs, codes, TableNo values and MasterNames as 313001.
                case "313002":
                    // Visible is written true on all nine pages. Pages that a previous report such
                    // as 313009 left hidden are shown again, so this layout does not depend on the
                    // state before the call.
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    LstOptions[3].Visible = true;
                    LstOptions[4].Visible = true;
                    LstOptions[5].Visible = true;
                    LstOptions[6].Visible = true;
                    LstOptions[7].Visible = true;
                    LstOptions[8].Visible = true;

                    // All nine holders are replaced before any field is written. Every field value
                    // in this case's entries therefore comes from the assignments below and from a
                    // fresh ReportSettingsEntity, not from the starting instances.
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    fEnt2 = new ReportSettingsEntity();
                    fEnt3 = new ReportSettingsEntity();
                    tEnt1 = new ReportSettingsEntity();
                    tEnt2 = new ReportSettingsEntity();
                    cEnt1 = new ReportSettingsEntity();
                    cEnt2 = new ReportSettingsEntity();


                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);

                    LstOptions[1].Text = "Currency";
                    // Currency is the second Add. It ends up as element 1 of the returned list and
                    // matches 1003, the second code in MasterNames.
                    fEnt.MasterType = 1003;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    LstOptions[2].Text = "Accounts";
                    fEnt1.MasterType = 1001;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);
                    LstOptions[3].Text = "Executives";
                    fEnt2.MasterType = 1004;
                    fEnt2.AccountType = "";
                    fEnt2.IsAccount = false;
                    fEnt2.TableNo = 3;
                    lstReportSettings.Add(fEnt2);
                    LstOptions[4].Text = "Divisions";
                    // tEnt1 holds Divisions 1101 here. In 321101, 322104, 323104, 338001 and
                    // 338002 it holds Product Batches 1204, and in 321204 it holds Executive 1004.
                    tEnt1.MasterType = 1101;
                    tEnt1.AccountType = "";
                    tEnt1.IsAccount = false;
                    tEnt1.TableNo = 4;
                    lstReportSettings.Add(tEnt1);
                    LstOptions[5].Text = "Departments";
                    tEnt2.MasterType = 1102;
                    tEnt2.AccountType = "";
                    tEnt2.IsAccount = false;
                    tEnt2.TableNo = 5;
                    lstReportSettings.Add(tEnt2);
                    LstOptions[6].Text = "Projects";
                    fEnt3.MasterType = 1103;
                    fEnt3.AccountType = "";
                    fEnt3.IsAccount = false;
                    fEnt3.TableNo = 6;
                    lstReportSettings.Add(fEnt3);
                    LstOptions[7].Text = "Profit Centers";
                    cEnt1.MasterType = 1104;
                    cEnt1.AccountType = "";
                    cEnt1.IsAccount = false;
                    cEnt1.TableNo = 7;
                    lstReportSettings.Add(cEnt1);
                    LstOptions[8].Text = "Cost Centers";
                    cEnt2.MasterType = 1105;
                    cEnt2.AccountType = "";
                    cEnt2.IsAccount = false;
                    cEnt2.TableNo = 8;
                    lstReportSettings.Add(cEnt2);

                    // Splitting this string on commas gives nine codes in the same order as the
                    // nine returned entries. For example, the fifth code, 1101, belongs to the
                    // fifth entry, Divisions at TableNo 4.
                    MasterNames = "1002,1003,1001,1004,1101,1102,1103,1104,1105";
                    break;

                // Same nine-tab layout as 313001. Only the report code differs.
                case "313003":
                    // No case from 313001 to 313008 reads a feature flag. This nine-tab layout is
                    // the same on every call, unlike the City tab of 314001, which depends on
                    // FrmMainForm.lstFCDEnt.
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    LstOptions[3].Visible = true;
                    LstOptions[4].Visible = true;
                    LstOptions[5].Visible = true;
                    LstOptions[6].Visible = true;
                    LstOptions[7].Visible = true;
                    LstOptions[8].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    fEnt2 = new ReportSettingsEntity();
                    fEnt3 = new ReportSettingsEntity();
                    tEnt1 = new ReportSettingsEntity();
                    tEnt2 = new ReportSettingsEntity();
                    cEnt1 = new ReportSettingsEntity();
                    cEnt2 = new ReportSettingsEntity();


                    LstOptions[0].Text = "Branch";
                    // Branch is the first Add, so element 0 of the list has MasterType 1002, and
                    // 1002 is also the first code in MasterNames.
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);

                    LstOptions[1].Text = "Currency";
                    fEnt.MasterType = 1003;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    LstOptions[2].Text = "Accounts";
                    fEnt1.MasterType = 1001;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);
                    LstOptions[3].Text = "Executives";
                    fEnt2.MasterType = 1004;
                    fEnt2.AccountType = "";
                    fEnt2.IsAccount = false;
                    fEnt2.TableNo = 3;
                    lstReportSettings.Add(fEnt2);
                    LstOptions[4].Text = "Divisions";
                    // Divisions 1101 is the fifth Add. Its list index, TableNo, tab index and
                    // position in MasterNames, counted from zero, are all 4 in this layout.
                    tEnt1.MasterType = 1101;
                    tEnt1.AccountType = "";
                    tEnt1.IsAccount = false;
                    tEnt1.TableNo = 4;
                    lstReportSettings.Add(tEnt1);
                    LstOptions[5].Text = "Departments";
                    tEnt2.MasterType = 1102;
                    tEnt2.AccountType = "";
                    tEnt2.IsAccount = false;
                    tEnt2.TableNo = 5;
                    lstReportSettings.Add(tEnt2);
                    LstOptions[6].Text = "Projects";
                    fEnt3.MasterType = 1103;
                    fEnt3.AccountType = "";
                    fEnt3.IsAccount = false;
                    fEnt3.TableNo = 6;
                    lstReportSettings.Add(fEnt3);
                    LstOptions[7].Text = "Profit Centers";
                    cEnt1.MasterType = 1104;
                    cEnt1.AccountType = "";
                    cEnt1.IsAccount = false;
                    cEnt1.TableNo = 7;
                    lstReportSettings.Add(cEnt1);
                    LstOptions[8].Text = "Cost Centers";
                    cEnt2.MasterType = 1105;
                    cEnt2.AccountType = "";
                    cEnt2.IsAccount = false;
                    cEnt2.TableNo = 8;
                    // cEnt2 is the ninth and last Add, so the list Count is nine when this case
                    // reaches its break.
                    lstReportSettings.Add(cEnt2);

                    MasterNames = "1002,1003,1001,1004,1101,1102,1103,1104,1105";
                    break;

                // Same nine-tab layout as 313001. Keep it in step with its siblings.
                case "313004":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    LstOptions[3].Visible = true;
                    LstOptions[4].Visible = true;
                    LstOptions[5].Visible = true;
                    LstOptions[6].Visible = true;
                    LstOptions[7].Visible = true;
                    // LstOptions[8] is the highest tab index this method writes. That is why the
                    // 313 layouts set the minimum size of LstOptions for the method as a whole.
                    LstOptions[8].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    fEnt2 = new ReportSettingsEntity();
                    fEnt3 = new ReportSettingsEntity();
                    tEnt1 = new ReportSettingsEntity();
                    tEnt2 = new ReportSettingsEntity();
                    cEnt1 = new ReportSettingsEntity();
                    cEnt2 = new ReportSettingsEntity();


                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);

                    LstOptions[1].Text = "Currency";
                    fEnt.MasterType = 1003;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    LstOptions[2].Text = "Accounts";
                    // Accounts 1001 comes third, after Branch 1002 and Currency 1003, both in the
                    // list and in MasterNames. MasterNames therefore follows the Add order, not
                    // numeric order: 1002, 1003, then 1001.
                    fEnt1.MasterType = 1001;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);
                    LstOptions[3].Text = "Executives";
                    fEnt2.MasterType = 1004;
                    fEnt2.AccountType = "";
                    fEnt2.IsAccount = false;
                    fEnt2.TableNo = 3;
                    lstReportSettings.Add(fEnt2);
                    LstOptions[4].Text = "Divisions";
                    tEnt1.MasterType = 1101;
                    tEnt1.AccountType = "";
                    tEnt1.IsAccount = false;
                    tEnt1.TableNo = 4;
                    lstReportSettings.Add(tEnt1);
                    LstOptions[5].Text = "Departments";
                    tEnt2.MasterType = 1102;
                    tEnt2.AccountType = "";
                    tEnt2.IsAccount = false;
                    tEnt2.TableNo = 5;
                    lstReportSettings.Add(tEnt2);
                    LstOptions[6].Text = "Projects";
                    // fEnt3 holds Projects 1103 here. In 331007 and 331016 the same holder carries
                    // MasterType 9999 with no TableNo, and in 321201, 321202 and 321203 it holds
                    // Bin 1202.
                    fEnt3.MasterType = 1103;
                    fEnt3.AccountType = "";
                    fEnt3.IsAccount = false;
                    fEnt3.TableNo = 6;
                    lstReportSettings.Add(fEnt3);
                    LstOptions[7].Text = "Profit Centers";
                    cEnt1.MasterType = 1104;
                    cEnt1.AccountType = "";
                    cEnt1.IsAccount = false;
                    cEnt1.TableNo = 7;
                    lstReportSettings.Add(cEnt1);
                    LstOptions[8].Text = "Cost Centers";
                    cEnt2.MasterType = 1105;
                    cEnt2.AccountType = "";
                    cEnt2.IsAccount = false;
                    cEnt2.TableNo = 8;
                    // At this break the list holds nine entries, one for each of the nine visible
                    // tabs, and none with MasterType 0 or 9999.
                    lstReportSettings.Add(cEnt2);

                    MasterNames = "1002,1003,1001,1004,1101,1102,1103,1104,1105";
                    break;

                // Same nine-tab layout as 313001, with the same MasterNames string.
                case "313005":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    LstOptions[3].Visible = true;
                    LstOptions[4].Visible = true;
                    LstOptions[5].Visible = true;
                    LstOptions[6].Visible = true;
                    LstOptions[7].Visible = true;
                    LstOptions[8].Visible = true;
                    // The four fields this method uses, MasterType, AccountType, IsAccount and
                    // TableNo, are written below for each of the nine new holders. The entries of
                    // 313005 match those of 313001 field for field.
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    fEnt2 = new ReportSettingsEntity();
                    fEnt3 = new ReportSettingsEntity();
                    tEnt1 = new ReportSettingsEntity();
                    tEnt2 = new ReportSettingsEntity();
                    cEnt1 = new ReportSettingsEntity();
                    cEnt2 = new ReportSettingsEntity();


                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);

                    LstOptions[1].Text = "Currency";
                    // fEnt and fEnt1 differ only in MasterType and TableNo in this layout: 1003
                    // with TableNo 1 for Currency, and 1001 with TableNo 2 for Accounts. Both have
                    // an empty AccountType and IsAccount false.
                    fEnt.MasterType = 1003;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    LstOptions[2].Text = "Accounts";
                    fEnt1.MasterType = 1001;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);
                    LstOptions[3].Text = "Executives";
                    fEnt2.MasterType = 1004;
                    fEnt2.AccountType = "";
                    fEnt2.IsAccount = false;
                    fEnt2.TableNo = 3;
                    lstReportSettings.Add(fEnt2);
                    LstOptions[4].Text = "Divisions";
                    tEnt1.MasterType = 1101;
                    tEnt1.AccountType = "";
                    tEnt1.IsAccount = false;
                    tEnt1.TableNo = 4;
                    lstReportSettings.Add(tEnt1);
                    LstOptions[5].Text = "Departments";
                    tEnt2.MasterType = 1102;
                    tEnt2.AccountType = "";
                    tEnt2.IsAccount = false;
                    tEnt2.TableNo = 5;
                    lstReportSettings.Add(tEnt2);
                    LstOptions[6].Text = "Projects";
                    fEnt3.MasterType = 1103;
                    fEnt3.AccountType = "";
                    fEnt3.IsAccount = false;
                    fEnt3.TableNo = 6;
                    lstReportSettings.Add(fEnt3);
                    LstOptions[7].Text = "Profit Centers";
                    // Profit Centers 1104 is the eighth Add and has TableNo 7. Each TableNo here
                    // is its Add position minus one, because numbering starts at 0 with Branch.
                    cEnt1.MasterType = 1104;
                    cEnt1.AccountType = "";
                    cEnt1.IsAccount = false;
                    cEnt1.TableNo = 7;
                    lstReportSettings.Add(cEnt1);
                    LstOptions[8].Text = "Cost Centers";
                    cEnt2.MasterType = 1105;
                    cEnt2.AccountType = "";
                    cEnt2.IsAccount = false;
                    cEnt2.TableNo = 8;
                    lstReportSettings.Add(cEnt2);

                    MasterNames = "1002,1003,1001,1004,1101,1102,1103,1104,1105";
                    break;

                // Same nine-tab layout as 313001. TableNo again runs 0 to 8 with the tab index.
                case "313006":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    LstOptions[3].Visible = true;
                    LstOptions[4].Visible = true;
                    LstOptions[5].Visible = true;
                    LstOptions[6].Visible = true;
                    LstOptions[7].Visible = true;
                    LstOptions[8].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    fEnt2 = new ReportSettingsEntity();
                    fEnt3 = new ReportSettingsEntity();
                    tEnt1 = new ReportSettingsEntity();
                    tEnt2 = new ReportSettingsEntity();
                    cEnt1 = new ReportSettingsEntity();
                    cEnt2 = new ReportSettingsEntity();


                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);

                    LstOptions[1].Text = "Currency";
                    fEnt.MasterType = 1003;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    LstOptions[2].Text = "Accounts";
                    fEnt1.MasterType = 1001;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);
                    LstOptions[3].Text = "Executives";
                    // Executives 1004 has TableNo 3 here but 1 in 331026 and 332016, 5 in 321204,
                    // and 6 in 323104 and 338002. TableNo follows the layout's tab order, not the
                    // master code.
                    fEnt2.MasterType = 1004;
                    fEnt2.AccountType = "";
                    fEnt2.IsAccount = false;
                    fEnt2.TableNo = 3;
                    lstReportSettings.Add(fEnt2);
                    LstOptions[4].Text = "Divisions";
                    tEnt1.MasterType = 1101;
                    tEnt1.AccountType = "";
                    tEnt1.IsAccount = false;
                    tEnt1.TableNo = 4;
                    lstReportSettings.Add(tEnt1);
                    LstOptions[5].Text = "Departments";
                    tEnt2.MasterType = 1102;
                    tEnt2.AccountType = "";
                    tEnt2.IsAccount = false;
                    tEnt2.TableNo = 5;
                    lstReportSettings.Add(tEnt2);
                    LstOptions[6].Text = "Projects";
                    fEnt3.MasterType = 1103;
                    fEnt3.AccountType = "";
                    fEnt3.IsAccount = false;
                    fEnt3.TableNo = 6;
                    lstReportSettings.Add(fEnt3);
                    LstOptions[7].Text = "Profit Centers";
                    cEnt1.MasterType = 1104;
                    cEnt1.AccountType = "";
                    cEnt1.IsAccount = false;
                    cEnt1.TableNo = 7;
                    lstReportSettings.Add(cEnt1);
                    LstOptions[8].Text = "Cost Centers";
                    // TableNo 8 is the highest TableNo any case in this method assigns. The next
                    // highest is 6, on Executives in 323104 and 338002.
                    cEnt2.MasterType = 1105;
                    cEnt2.AccountType = "";
                    cEnt2.IsAccount = false;
                    cEnt2.TableNo = 8;
                    lstReportSettings.Add(cEnt2);

                    MasterNames = "1002,1003,1001,1004,1101,1102,1103,1104,1105";
                    break;

                // Same nine-tab layout as 313001.
                case "313007":
                    // Nothing guards this layout, so every call for 313007 produces the same nine
                    // tabs, nine entries and MasterNames string.
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    LstOptions[3].Visible = true;
                    LstOptions[4].Visible = true;
                    LstOptions[5].Visible = true;
                    LstOptions[6].Visible = true;
                    LstOptions[7].Visible = true;
                    LstOptions[8].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    fEnt2 = new ReportSettingsEntity();
                    fEnt3 = new ReportSettingsEntity();
                    tEnt1 = new ReportSettingsEntity();
                    tEnt2 = new ReportSettingsEntity();
                    cEnt1 = new ReportSettingsEntity();
                    cEnt2 = new ReportSettingsEntity();


                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);

                    LstOptions[1].Text = "Currency";
                    fEnt.MasterType = 1003;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    LstOptions[2].Text = "Accounts";
                    fEnt1.MasterType = 1001;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);
                    LstOptions[3].Text = "Executives";
                    fEnt2.MasterType = 1004;
                    fEnt2.AccountType = "";
                    fEnt2.IsAccount = false;
                    fEnt2.TableNo = 3;
                    lstReportSettings.Add(fEnt2);
                    LstOptions[4].Text = "Divisions";
                    tEnt1.MasterType = 1101;
                    tEnt1.AccountType = "";
                    tEnt1.IsAccount = false;
                    tEnt1.TableNo = 4;
                    lstReportSettings.Add(tEnt1);
                    LstOptions[5].Text = "Departments";
                    tEnt2.MasterType = 1102;
                    tEnt2.AccountType = "";
                    tEnt2.IsAccount = false;
                    tEnt2.TableNo = 5;
                    lstReportSettings.Add(tEnt2);
                    LstOptions[6].Text = "Projects";
                    fEnt3.MasterType = 1103;
                    fEnt3.AccountType = "";
                    fEnt3.IsAccount = false;
                    fEnt3.TableNo = 6;
                    lstReportSettings.Add(fEnt3);
                    LstOptions[7].Text = "Profit Centers";
                    cEnt1.MasterType = 1104;
                    // Profit Centers and Cost Centers take tabs 7 and 8, the last two pages this
                    // layout needs. Only the 313 group writes them.
                    cEnt1.AccountType = "";
                    cEnt1.IsAccount = false;
                    cEnt1.TableNo = 7;
                    lstReportSettings.Add(cEnt1);
                    LstOptions[8].Text = "Cost Centers";
                    cEnt2.MasterType = 1105;
                    cEnt2.AccountType = "";
                    cEnt2.IsAccount = false;
                    cEnt2.TableNo = 8;
                    lstReportSettings.Add(cEnt2);

                    MasterNames = "1002,1003,1001,1004,1101,1102,1103,1104,1105";
                    break;

                // Same nine-tab layout as 313001. This is the last of the identical 313 group.
                case "313008":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    LstOptions[3].Visible = true;
                    LstOptions[4].Visible = true;
                    LstOptions[5].Visible = true;
                    LstOptions[6].Visible = true;
                    LstOptions[7].Visible = true;
                    LstOptions[8].Visible = true;


                    // Here the holders are replaced after the visibility block and before any
                    // caption, the same order as in 313001. No field of the starting instances is
                    // read in between, so where the replacement happens does not change the
                    // result.
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    fEnt2 = new ReportSettingsEntity();
                    fEnt3 = new ReportSettingsEntity();
                    tEnt1 = new ReportSettingsEntity();
                    tEnt2 = new ReportSettingsEntity();
                    cEnt1 = new ReportSettingsEntity();
                    cEnt2 = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);

                    LstOptions[1].Text = "Currency";
                    fEnt.MasterType = 1003;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    LstOptions[2].Text = "Accounts";
                    fEnt1.MasterType = 1001;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);
                    LstOptions[3].Text = "Executives";
                    fEnt2.MasterType = 1004;
                    fEnt2.AccountType = "";
                    fEnt2.IsAccount = false;
                    fEnt2.TableNo = 3;
                    lstReportSettings.Add(fEnt2);
                    LstOptions[4].Text = "Divisions";
                    tEnt1.MasterType = 1101;
                    tEnt1.AccountType = "";
                    tEnt1.IsAccount = false;
                    tEnt1.TableNo = 4;
                    lstReportSettings.Add(tEnt1);
                    LstOptions[5].Text = "Departments";
                    tEnt2.MasterType = 1102;
                    tEnt2.AccountType = "";
                    tEnt2.IsAccount = false;
                    tEnt2.TableNo = 5;
                    lstReportSettings.Add(tEnt2);
                    LstOptions[6].Text = "Projects";
                    fEnt3.MasterType = 1103;
                    fEnt3.AccountType = "";
                    fEnt3.IsAccount = false;
                    fEnt3.TableNo = 6;
                    lstReportSettings.Add(fEnt3);
                    LstOptions[7].Text = "Profit Centers";
                    cEnt1.MasterType = 1104;
                    cEnt1.AccountType = "";
                    cEnt1.IsAccount = false;
                    cEnt1.TableNo = 7;
                    lstReportSettings.Add(cEnt1);
                    LstOptions[8].Text = "Cost Centers";
                    cEnt2.MasterType = 1105;
                    cEnt2.AccountType = "";
                    cEnt2.IsAccount = false;
                    cEnt2.TableNo = 8;
                    lstReportSettings.Add(cEnt2);

                    MasterNames = "1002,1003,1001,1004,1101,1102,1103,1104,1105";
                    break;

                // Branch tab plus a bank-accounts tab, an Accounts lookup label and a
                // Reconciliation check box.
                case "313009":
                    // Only two tabs are made visible. Pages 2 to 8 keep whatever visibility an
                    // earlier report left on them, for example all shown after one of the 313
                    // layouts.
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    fEnt2 = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    fEnt1.TableNo = 0;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    lstReportSettings.Add(tEnt);
                    // The account type code 199000007 is repeated on the label's
                    // AccessibleDescription below, so change both together.
                    LstOptions[1].Text = "Bank Accounts";
                    // 1001 is the same code as the plain Accounts tab of the 313 group. Here
                    // AccountType and IsAccount are what set this entry apart from those.
                    fEnt1.MasterType = 1001;
                    fEnt1.AccountType = "199000007";
                    fEnt1.TableNo = 1;
                    // This is the only entry in the method with IsAccount set to true.
                    fEnt1.IsAccount = true;
                    // The list now holds two entries, Branch then Bank Accounts, matching the
                    // order of the codes 1002 and 1001 in MasterNames.
                    lstReportSettings.Add(fEnt1);
                    // In this method lstLC[i] and lstMaster[i] are written together: the label
                    // caption and its master code sit at the same index.
                    lstLC[0].Text = "Accounts";
                    lstMaster[0] = "1001";
                    // Label Tags in this method are always strings, and only "0", "1", "2" and "3"
                    // occur. 314006 writes no Tag, so its label keeps the one it had.
                    lstLC[0].Tag = "1";
                    // AccessibleDescription carries the same account type code as fEnt1 above.
                    lstLC[0].AccessibleDescription = "199000007";
                    // 1001 is listed once, although it backs both the Bank Accounts tab and the
                    // Accounts label.
                    MasterNames = "1002,1001";
                   // Visible, Text and Tag are set together for each check box a report uses.
                   ChkMainOptionControls[0].Visible = true;
                    // Check box 0 is written, so ChkMainOptionControls must hold at least one item
                    // for this report, or the indexer throws after MasterNames has already been
                    // set.
                    ChkMainOptionControls[0].Text = "Reconciliation";
                    // Every check box Tag this method writes is the string "1", whatever the
                    // caption.
                    ChkMainOptionControls[0].Tag = "1";
                    break;

                // Branch and Currency are always shown. City is added only when feature 140002 or
                // 140001 reports Status true.
                case "314001":

                    LstOptions[0].Visible = true;
                    // Only tabs 0 and 1 are shown unconditionally. Tab 2 is shown only inside the
                    // feature check below; when neither flag is on it keeps its earlier visibility
                    // and caption.
                    LstOptions[1].Visible = true;

                    // fEnt1 is not replaced here. It is re-created only inside the feature check,
                    // so a fresh City holder exists only when a City entry is actually added.
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);

                    LstOptions[1].Text = "Currency";
                    fEnt.MasterType = 1003;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    // Currency keeps TableNo 1 whether or not City is added, so the first two
                    // entries are identical in both outcomes of the feature check.
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    // Includes 1001 although no tab entry uses it. It serves the Accounts label
                    // set below.
                    MasterNames = "1002,1003,1001";

                    // Both ids are expected in FrmMainForm.lstFCDEnt. When Find matches nothing it
                    // returns null, and reading Status then throws NullReferenceException. The ||
                    // stops after the first lookup when 140002 is on, so 140001 is not looked up
                    // in that case.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 140002).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == 140001).Status)
                    {
                        LstOptions[2].Visible = true;
                        fEnt1 = new ReportSettingsEntity();
                        LstOptions[2].Text = "City";
                        // 1010 is City here and in 332007, 332008 and 332048 to 332052. It is
                        // Village or Village Name in the 341 cases and in 332010, 331039 and
                        // 331040.
                        fEnt1.MasterType = 1010;
                        fEnt1.AccountType = "";
                        fEnt1.TableNo = 3;
                        fEnt1.IsAccount = false;
                        // With City added the list holds three entries: Branch, Currency, City.
                        // Without it the list holds only the first two, and MasterNames stays
                        // "1002,1003,1001".
                        lstReportSettings.Add(fEnt1);
                        // With City on, MasterNames becomes "1002,1003,1001,1010".
                        MasterNames = MasterNames + ",1010";
                    }

                    // Label Tag "2" with lookup code 1001, which MasterNames already lists.
                    lstLC[0].Text = "Accounts";
                    // Tag "2" differs from the "1" that 313009 puts on its Accounts label, though
                    // both labels bind the lookup code 1001.
                    lstLC[0].Tag = "2";
                    lstMaster[0] = "1001";

                    // The box is hidden, yet its Text and Tag are still written, so any code that
                    // reads them sees Summarised and 1 for this report.
                    ChkMainOptionControls[0].Visible = false;
                    ChkMainOptionControls[0].Text = "Summarised";
                    ChkMainOptionControls[0].Tag = "1";

                    break;

                // Branch tab only, plus one check box at index 0.
                case "312001":
                    // Only tab 0 is made visible. Tabs that a previous report showed stay visible
                    // with their old captions, because nothing in this case hides them.
                    LstOptions[0].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    // One code, matching the single Branch entry in the returned list.
                    MasterNames = "1002";
                    ChkMainOptionControls[0].Visible = true;
                    // Show Previous Balance is on check box 0 here but on check box 1 in 312002,
                    // so the same caption sits at different indexes depending on the report.
                    ChkMainOptionControls[0].Text = "Show Previous Balance";
                    ChkMainOptionControls[0].Tag = "1";
                    break;

                // Uses two check boxes, so ChkMainOptionControls needs at least two items.
                case "312002":
                    LstOptions[0].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    MasterNames = "1002";
                    // Index 0 becomes Show Groups Only here. The same check box therefore changes
                    // caption between 312001 and 312002, while its Tag stays "1".
                    ChkMainOptionControls[0].Visible = true;
                    ChkMainOptionControls[0].Text = "Show Groups Only";
                    ChkMainOptionControls[0].Tag = "1";
                    // Writing index 1 after the Branch entry is added and MasterNames is set means
                    // that a one-item ChkMainOptionControls throws here. The caller's MasterNames
                    // is then already "1002" and check box 0 is already captioned.
                    ChkMainOptionControls[1].Visible = true;
                    ChkMainOptionControls[1].Text = "Show Previous Balance";
                    ChkMainOptionControls[1].Tag = "1";
                    break;

                // Branch-only layout. No labels or check boxes are touched, so they keep their
                // earlier state.
                case "312003":
                    LstOptions[0].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.TableNo = 0;
                    tEnt.IsAccount = false;
                    // The returned list has exactly one element, the Branch entry with TableNo 0.
                    lstReportSettings.Add(tEnt);
                    // Check boxes and labels are not written, so any that 312001 or 312002 made
                    // visible remain visible with their captions.
                    MasterNames = "1002";
                    break;

                // Branch-only layout, identical to 312003.
                case "312004":
                    LstOptions[0].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    // The result matches 312003 exactly: one Branch entry and MasterNames "1002".
                    lstReportSettings.Add(tEnt);
                    MasterNames = "1002";
                    break;

                // Branch-only layout, identical to 312003.
                case "332013":
                    // Tab 0 is the only page this case writes; all other pages keep their earlier
                    // state.
                    LstOptions[0].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    MasterNames = "1002";
                    break;

                // Category appears both as tab 1 and as the label lookup. MasterNames lists 1301
                // only once for both.
                case "331001":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);

                    // Tab 1 Category and label 0 Category both come from master 1301. Only the tab
                    // entry carries a TableNo, which is 1.
                    LstOptions[1].Text = "Category";
                    fEnt.MasterType = 1301;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    lstLC[0].Text = "Category";
                    lstLC[0].Tag = "1";
                    // lstMaster holds strings, so the code goes in as the text "1301", while the
                    // entry's MasterType receives the number 1301.
                    lstMaster[0] = "1301";
                    MasterNames = "1002,1301";
                    break;

                // Reports 336001 to 336006 show only the Branch tab.
                case "336001":
                    LstOptions[0].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    // 336001 to 336004 and 336006 end with MasterNames "1002"; only 336005
                    // requests a second code.
                    MasterNames = "1002";
                    break;

                case "336002":
                    LstOptions[0].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    // TableNo is written before IsAccount here, the reverse of 336001. Both cases
                    // end with TableNo 0 and IsAccount false.
                    tEnt.TableNo = 0;
                    tEnt.IsAccount = false;
                    lstReportSettings.Add(tEnt);
                    MasterNames = "1002";
                    break;

                case "336003":
                    LstOptions[0].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    MasterNames = "1002";
                    break;

                case "336004":
                    LstOptions[0].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    MasterNames = "1002";
                    break;

                case "336005":
                    LstOptions[0].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    // 1017 is requested although no tab entry or label uses it in this case.
                    MasterNames = "1002,1017";
                    break;

                case "336006":
                    LstOptions[0].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    MasterNames = "1002";
                    break;
                
                // The Member tab uses code 1302.
                case "331018":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);

                    LstOptions[1].Text = "Member";
                    // 1302 is captioned Member here and in 331007, 331011, 331016 and 331022, and
                    // Customer in 331002, 341004, 341006 and 332012. The caption depends on the
                    // report, not on the code.
                    fEnt.MasterType = 1302;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    MasterNames = "1002,1302";
                    break;

                // Same code 1302 as 331018, captioned Customer for this report.
                case "331002":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);

                    LstOptions[1].Text = "Customer";
                    fEnt.MasterType = 1302;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    // MasterNames is the same as in 331018; only the caption on tab 1 differs.
                    MasterNames = "1002,1302";
                    break;

                // The Executive tab uses 1004, the same code as Executives in the 313 layouts.
                case "331026":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);

                    LstOptions[1].Text = "Executive";
                    fEnt.MasterType = 1004;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    // TableNo 1 here, while the Executives entry of the 313 layouts has TableNo 3
                    // for the same code 1004.
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    MasterNames = "1002,1004";
                    break;

                // Both tabs are hidden, yet their entries are still returned and both codes still
                // appear in MasterNames. The data loads with these filters even though the user
                // does not see them.
                case "331003":
                    // Visible false is written on both pages, so they are hidden even if a
                    // previous report showed them.
                    LstOptions[0].Visible = false;
                    LstOptions[1].Visible = false;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Accounts";
                    fEnt.MasterType = 1001;
                    // Uses account type code 199000002, where 331004 and 331006 use 199000007.
                    fEnt.AccountType = "199000002";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    MasterNames = "1002,1001";
                    break;

                // Same hidden two-tab setup as 331003, with account type 199000007.
                case "331004":
                    LstOptions[0].Visible = false;
                    LstOptions[1].Visible = false;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Accounts";
                    fEnt.MasterType = 1001;
                    fEnt.AccountType = "199000007";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    MasterNames = "1002,1001";
                    break;

                // Same hidden two-tab setup as 331003, with the same account type 199000002.
                case "331005":
                    LstOptions[0].Visible = false;
                    LstOptions[1].Visible = false;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Accounts";
                    fEnt.MasterType = 1001;
                    // The same value as in 331003, so 331003 and 331005 return entries with
                    // identical fields.
                    fEnt.AccountType = "199000002";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    MasterNames = "1002,1001";
                    break;

                // Only the Accounts tab is shown. The Branch entry is still returned with TableNo
                // 0.
                case "331006":
                    LstOptions[0].Visible = false;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Accounts";
                    fEnt.MasterType = 1001;
                    // The same AccountType as 331004. 331006 differs from 331004 only in making
                    // tab 1 visible.
                    fEnt.AccountType = "199000007";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    MasterNames = "1002,1001";
                    break;

                // Five tabs: Branch, Member, Deposit Type, Director and Operative Type.
                case "331007":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    LstOptions[3].Visible = true;
                    LstOptions[4].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    fEnt2 = new ReportSettingsEntity();
                    fEnt3 = new ReportSettingsEntity();
                    // One-line form of the usual block. It sets the same fields as the multi-line
                    // blocks.
                    LstOptions[0].Text = "Branch"; tEnt.MasterType = 1002; tEnt.AccountType = ""; tEnt.IsAccount = false; tEnt.TableNo = 0; lstReportSettings.Add(tEnt);
                    // All four captions are written before their entries. Captions and entries are
                    // paired only through matching tab index and TableNo: 1 to 3 here, with
                    // Operative Type left without a TableNo.
                    LstOptions[1].Text = "Member";
                    LstOptions[2].Text = "Deposit Type";
                    LstOptions[3].Text = "Director";
                    LstOptions[4].Text = "Operative Type";
                    // Entries follow the tab order, one per tab, after all captions are set.
                    fEnt.MasterType = 1302; fEnt.AccountType = ""; fEnt.IsAccount = false; fEnt.TableNo = 1; lstReportSettings.Add(fEnt);
                    // MasterType 0 for Deposit Type shows up as 0000 in MasterNames.
                    fEnt1.MasterType = 0; fEnt1.AccountType = ""; fEnt1.IsAccount = false; fEnt1.TableNo = 2; lstReportSettings.Add(fEnt1);
                    // Director uses 1303 here, as in every tab captioned Director or Directors in
                    // this method.
                    fEnt2.MasterType = 1303; fEnt2.AccountType = ""; fEnt2.IsAccount = false; fEnt2.TableNo = 3; lstReportSettings.Add(fEnt2);
                    // Entries with MasterType 9999 get no TableNo here, and no MasterNames string
                    // in this method lists 9999.
                    fEnt3.MasterType = 9999; fEnt3.AccountType = ""; fEnt3.IsAccount = false; lstReportSettings.Add(fEnt3);

                    // Four codes for the first four entries. The 9999 entry adds none.
                    MasterNames = "1002,1302,0000,1303";
                    break;

                // Five tabs are shown. Entries are added for Branch 1002, 1302 with TableNo 1, and
                // a 9999 entry.
                case "331022":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    LstOptions[3].Visible = true;
                    LstOptions[4].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    fEnt2 = new ReportSettingsEntity();
                    fEnt3 = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch"; tEnt.MasterType = 1002; tEnt.AccountType = ""; tEnt.IsAccount = false; tEnt.TableNo = 0; lstReportSettings.Add(tEnt);
                    // Tabs 3 and 4 are made visible but get no caption here, so they show whatever
                    // text an earlier report left on them.
                    LstOptions[1].Text = "Member";
                    // The Loan Type caption shares this line with fEnt, which carries 1302 and
                    // TableNo 1.
                    LstOptions[2].Text = "Loan Type"; fEnt.MasterType = 1302; fEnt.AccountType = ""; fEnt.IsAccount = false; fEnt.TableNo = 1; lstReportSettings.Add(fEnt);
                    // fEnt2 carries the 9999 entry in this report, where 331007 and 331016 use
                    // fEnt3 for it.
                    fEnt2.MasterType = 9999; fEnt2.AccountType = ""; fEnt2.IsAccount = false; lstReportSettings.Add(fEnt2);

                    // Label Tag "2" with lookup code 0000, which also appears in MasterNames.
                    lstLC[0].Text = "Loan Type"; lstLC[0].Tag = "2"; lstMaster[0] = "0000";
                    // Three codes: the tab codes 1002 and 1302, then 0000 for the label. The 9999
                    // entry adds none.
                    MasterNames = "1002,1302,0000";
                    break;

                // Built like 331007, with Loan Type and Status captions, the same entries and
                // MasterNames, plus a Loan Type label.
                case "331016":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    LstOptions[3].Visible = true;
                    LstOptions[4].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    fEnt2 = new ReportSettingsEntity();
                    fEnt3 = new ReportSettingsEntity();

                    // Branch 1002 at TableNo 0, as in every Branch entry of the 331 group except
                    // the hidden-tab cases.
                    LstOptions[0].Text = "Branch"; tEnt.MasterType = 1002; tEnt.AccountType = ""; tEnt.IsAccount = false; tEnt.TableNo = 0; lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Member";
                    // Loan Type sits on tab 2, and the MasterType 0 entry takes TableNo 2, so
                    // caption and entry share an index.
                    LstOptions[2].Text = "Loan Type";
                    // Director is captioned on tab 3, matching the 1303 entry with TableNo 3
                    // below.
                    LstOptions[3].Text = "Director";
                    LstOptions[4].Text = "Status";
                    fEnt.MasterType = 1302; fEnt.AccountType = ""; fEnt.IsAccount = false; fEnt.TableNo = 1; lstReportSettings.Add(fEnt);
                    fEnt1.MasterType = 0; fEnt1.AccountType = ""; fEnt1.IsAccount = false; fEnt1.TableNo = 2; lstReportSettings.Add(fEnt1);
                    fEnt2.MasterType = 1303; fEnt2.AccountType = ""; fEnt2.IsAccount = false; fEnt2.TableNo = 3; lstReportSettings.Add(fEnt2);
                    // The Status tab uses 9999, so it gets no TableNo and no MasterNames code.
                    fEnt3.MasterType = 9999; fEnt3.AccountType = ""; fEnt3.IsAccount = false; lstReportSettings.Add(fEnt3);

                    // The label code 0000 matches the MasterType 0 entry at TableNo 2.
                    lstLC[0].Text = "Loan Type"; lstLC[0].Tag = "2"; lstMaster[0] = "0000";
                    MasterNames = "1002,1302,0000,1303";
                    break;
                    
                // Branch plus an Account Type tab with MasterType 0, and a label bound to 0000
                // with Tag "1".
                case "332023":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    // MasterType 0 is also used for the Loan Type, Deposit Type, Asset Name, Type,
                    // Gender and Transaction Type tabs elsewhere. Apart from TableNo these entries
                    // have identical field values, so only the caption tells them apart.
                    LstOptions[1].Text = "Account Type";
                    fEnt.MasterType = 0;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    lstLC[0].Text = "Accoun Type"; lstLC[0].Tag = "1"; lstMaster[0] = "0000";
                    // 0000 covers both the Account Type entry and the label.
                    MasterNames = "1002,0000";
                    break;
                // isAsOnDate is set true for this report, on top of the Branch and Loan Type tabs.
                case "332024":
                    // isAsOnDate is a ref parameter, so this write reaches the caller's variable
                    // at once and stays there even if a later line throws.
                    isAsOnDate = true;
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Loan Type";
                    fEnt.MasterType = 0;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    // lstMaster gets 9999 here while MasterNames carries 0000. As elsewhere, 9999
                    // is not listed in MasterNames.
                    lstLC[0].Text = "Loan Type"; lstLC[0].Tag = "1"; lstMaster[0] = "9999";
                    MasterNames = "1002,0000";
                    break;
                // Branch-only layout.
                case "331009":
                    LstOptions[0].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    // The same result as 331019: one Branch entry and "1002".
                    MasterNames = "1002";
                    break;
                    
                // Branch-only layout, identical to 331009.
                case "331019":
                    LstOptions[0].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    MasterNames = "1002";
                    break;

                // Branch plus Account Types with MasterType 0, listed as 0000.
                case "331010":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);

                    LstOptions[1].Text = "Account Types";
                    // MasterType holds the number 0, while MasterNames carries it as the
                    // four-character text 0000, as in every case with a MasterType 0 entry except
                    // 332009.
                    fEnt.MasterType = 0;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    MasterNames = "1002,0000";
                    break;

                // Only tab 0 is made visible, yet captions and entries are set for tabs 1 to 3 as
                // well. Those tabs show only if they were already visible.
                case "331011":
                    LstOptions[0].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    fEnt2 = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Member";
                    // The caption LoanType has no space, unlike Loan Type in 331016 and 331022.
                    LstOptions[2].Text = "LoanType";
                    LstOptions[3].Text = "Director";

                    fEnt.MasterType = 1302;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);

                    // The MasterType 0 entry takes TableNo 2, matching the LoanType caption on tab
                    // 2.
                    fEnt1.MasterType = 0;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);

                    fEnt2.MasterType = 1303;
                    fEnt2.AccountType = "";
                    fEnt2.IsAccount = false;
                    fEnt2.TableNo = 3;
                    lstReportSettings.Add(fEnt2);
                    // Four codes for four entries: 1002, 1302, 0000 for the MasterType 0 entry,
                    // and 1303.
                    MasterNames = "1002,1302,0000,1303";
                    break;

                // Four holders are created, but only the Branch entry is added.
                case "331028":
                    LstOptions[0].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    fEnt2 = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    // One code for the one entry added.
                    MasterNames = "1002";
                    break;
                // Branch-only layout.
                case "331035":
                    LstOptions[0].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    MasterNames = "1002";
                    break;

                // Branch-only layout, identical to 331035.
                case "331036":
                    LstOptions[0].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    MasterNames = "1002";
                    break;

                // Three tabs are shown, but captions and entries are set for six.
                case "321101":
                    // Only pages 0 to 2 are shown, yet captions reach LstOptions[5], so LstOptions
                    // needs at least six pages for this report.
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002; tEnt.AccountType = ""; tEnt.IsAccount = false; tEnt.TableNo = 0; lstReportSettings.Add(tEnt);
                    // Account Types uses 1001 here, the same code the Accounts tabs use elsewhere.
                    LstOptions[1].Text = "Account Types";
                    // Products 1203, Product Batches 1204, Location 1201 and Bin 1202 are the
                    // stock codes shared by 321101 and by the 321, 322, 323 and 338 stock cases.
                    LstOptions[2].Text = "Products";
                    fEnt.MasterType = 1001; fEnt.AccountType = ""; fEnt.IsAccount = false; fEnt.TableNo = 1; lstReportSettings.Add(fEnt);
                    fEnt1.MasterType = 1203; fEnt1.AccountType = ""; fEnt1.IsAccount = false; fEnt1.TableNo = 2; lstReportSettings.Add(fEnt1);

                    // tEnt1, tEnt2 and cEnt1 are the instances created before the switch. Each is
                    // added once, so they need no re-creation.
                    LstOptions[3].Text = "Product Batches";
                    tEnt1.MasterType = 1204;
                    tEnt1.AccountType = "";
                    tEnt1.IsAccount = false;
                    tEnt1.TableNo = 3;
                    lstReportSettings.Add(tEnt1);
                    LstOptions[4].Text = "Location";
                    tEnt2.MasterType = 1201;
                    tEnt2.AccountType = "";
                    tEnt2.IsAccount = false;
                    tEnt2.TableNo = 4;
                    lstReportSettings.Add(tEnt2);
                    LstOptions[5].Text = "Bin";
                    cEnt1.MasterType = 1202;
                    cEnt1.AccountType = "";
                    cEnt1.IsAccount = false;
                    cEnt1.TableNo = 5;
                    lstReportSettings.Add(cEnt1);

                    // Six codes in Add order: Branch 1002, Account Types 1001, Products 1203,
                    // Product Batches 1204, Location 1201, Bin 1202.
                    MasterNames = "1002,1001,1203,1204,1201,1202";
                    break;

                // Tab 2 is hidden explicitly. fEnt1 is created but not added, so only Branch and
                // Asset Name are returned.
                case "350001":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = false;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Asset Name";
                    // Asset Name uses MasterType 0, listed as 0000.
                    fEnt.MasterType = 0;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    // Two codes for the two entries added.
                    MasterNames = "1002,0000";
                    break;

                // Like 350001, but tab 2 keeps its earlier visibility because this case does not
                // touch it.
                case "350002":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Asset Name";
                    fEnt.MasterType = 0;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    // The same two codes and entries as 350001.
                    MasterNames = "1002,0000";
                    break;

                // Adds Serial Nos with code 1327 as tab 2, at TableNo 2.
                case "350003":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Asset Name";
                    fEnt.MasterType = 0;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    LstOptions[2].Text = "Serial Nos";
                    // 1327 appears only in 350003 to 350008, always as Serial Nos on tab 2 with
                    // TableNo 2.
                    fEnt1.MasterType = 1327;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);
                    MasterNames = "1002,0000,1327";
                    break;

                // Same three tabs and codes as 350003.
                case "350004":
                    // Three pages shown, three entries and three codes, so tabs, list and
                    // MasterNames all line up by position.
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Asset Name";
                    fEnt.MasterType = 0;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    LstOptions[2].Text = "Serial Nos";
                    fEnt1.MasterType = 1327;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);
                    MasterNames = "1002,0000,1327";
                    break;

                // Same three tabs and codes as 350003.
                case "350005":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Asset Name";
                    fEnt.MasterType = 0;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    LstOptions[2].Text = "Serial Nos";
                    fEnt1.MasterType = 1327;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);
                    MasterNames = "1002,0000,1327";
                    break;

                // Same three tabs and codes as 350003.
                case "350006":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Asset Name";
                    fEnt.MasterType = 0;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    LstOptions[2].Text = "Serial Nos";
                    fEnt1.MasterType = 1327;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);
                    MasterNames = "1002,0000,1327";
                    break;

                // Same three tabs and codes as 350003.
                case "350007":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Asset Name";
                    fEnt.MasterType = 0;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    LstOptions[2].Text = "Serial Nos";
                    fEnt1.MasterType = 1327;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);
                    MasterNames = "1002,0000,1327";
                    break;

                // Tab 2 is hidden, but the Serial Nos entry is still added and 1327 is still
                // requested.
                case "350008":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = false;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Asset Name";
                    fEnt.MasterType = 0;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    LstOptions[2].Text = "Serial Nos";
                    fEnt1.MasterType = 1327;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);
                    MasterNames = "1002,0000,1327";
                    break;

                // Three tabs: Branch 1002, Account Types 1001, Products 1203, with TableNo 0 to 2.
                case "322101":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    // The one-line form writes the same four fields as the multi-line blocks, in
                    // the same order.
                    tEnt.MasterType = 1002; tEnt.AccountType = ""; tEnt.IsAccount = false; tEnt.TableNo = 0; lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Account Types";
                    LstOptions[2].Text = "Products";
                    fEnt.MasterType = 1001; fEnt.AccountType = ""; fEnt.IsAccount = false; fEnt.TableNo = 1; lstReportSettings.Add(fEnt);
                    fEnt1.MasterType = 1203; fEnt1.AccountType = ""; fEnt1.IsAccount = false; fEnt1.TableNo = 2; lstReportSettings.Add(fEnt1);
                    // Three codes in Add order: Branch, Account Types, Products.
                    MasterNames = "1002,1001,1203";
                    break;

                // Same three tabs and codes as 322101.
                case "322102":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002; tEnt.AccountType = ""; tEnt.IsAccount = false; tEnt.TableNo = 0; lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Account Types";
                    LstOptions[2].Text = "Products";
                    fEnt.MasterType = 1001; fEnt.AccountType = ""; fEnt.IsAccount = false; fEnt.TableNo = 1; lstReportSettings.Add(fEnt);
                    fEnt1.MasterType = 1203; fEnt1.AccountType = ""; fEnt1.IsAccount = false; fEnt1.TableNo = 2; lstReportSettings.Add(fEnt1);
                    MasterNames = "1002,1001,1203";
                    break;

                // Same three tabs and codes as 322101.
                case "322103":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002; tEnt.AccountType = ""; tEnt.IsAccount = false; tEnt.TableNo = 0; lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Account Types";
                    LstOptions[2].Text = "Products";
                    fEnt.MasterType = 1001; fEnt.AccountType = ""; fEnt.IsAccount = false; fEnt.TableNo = 1; lstReportSettings.Add(fEnt);
                    fEnt1.MasterType = 1203; fEnt1.AccountType = ""; fEnt1.IsAccount = false; fEnt1.TableNo = 2; lstReportSettings.Add(fEnt1);
                    MasterNames = "1002,1001,1203";
                    break;

                // Three tabs are shown, but six entries are built. Product Batches 1204, Location
                // 1201 and Bin 1202 take TableNo 3 to 5.
                case "322104":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    // tEnt1, tEnt2 and cEnt1 are replaced here, while 321101 uses the starting
                    // instances. Either way each holder is added once, so the entries come out the
                    // same.
                    tEnt1 = new ReportSettingsEntity();
                    tEnt2 = new ReportSettingsEntity();
                    cEnt1 = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002; tEnt.AccountType = ""; tEnt.IsAccount = false; tEnt.TableNo = 0; lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Account Types";
                    LstOptions[2].Text = "Products";
                    fEnt.MasterType = 1001; fEnt.AccountType = ""; fEnt.IsAccount = false; fEnt.TableNo = 1; lstReportSettings.Add(fEnt);
                    fEnt1.MasterType = 1203; fEnt1.AccountType = ""; fEnt1.IsAccount = false; fEnt1.TableNo = 2; lstReportSettings.Add(fEnt1);

                    // Captions reach LstOptions[5], so six pages are needed even though three are
                    // shown.
                    LstOptions[3].Text = "Product Batches";
                    tEnt1.MasterType = 1204;
                    tEnt1.AccountType = "";
                    tEnt1.IsAccount = false;
                    tEnt1.TableNo = 3;
                    lstReportSettings.Add(tEnt1);
                    LstOptions[4].Text = "Location";
                    tEnt2.MasterType = 1201;
                    tEnt2.AccountType = "";
                    tEnt2.IsAccount = false;
                    tEnt2.TableNo = 4;
                    lstReportSettings.Add(tEnt2);
                    LstOptions[5].Text = "Bin";
                    cEnt1.MasterType = 1202;
                    cEnt1.AccountType = "";
                    cEnt1.IsAccount = false;
                    cEnt1.TableNo = 5;
                    lstReportSettings.Add(cEnt1);
                    MasterNames = "1002,1001,1203,1204,1201,1202";
                    break;

                // Same three tabs and codes as 322101.
                case "322105":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                      LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002; tEnt.AccountType = ""; tEnt.IsAccount = false; tEnt.TableNo = 0; lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Account Types";
                    LstOptions[2].Text = "Products";
                    fEnt.MasterType = 1001; fEnt.AccountType = ""; fEnt.IsAccount = false; fEnt.TableNo = 1; lstReportSettings.Add(fEnt);
                    fEnt1.MasterType = 1203; fEnt1.AccountType = ""; fEnt1.IsAccount = false; fEnt1.TableNo = 2; lstReportSettings.Add(fEnt1);
                    MasterNames = "1002,1001,1203";
                    break;

                // Same three tabs and codes as 322101.
                case "323101":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002; tEnt.AccountType = ""; tEnt.IsAccount = false; tEnt.TableNo = 0; lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Account Types";
                    LstOptions[2].Text = "Products";
                    fEnt.MasterType = 1001; fEnt.AccountType = ""; fEnt.TableNo = 1; fEnt.IsAccount = false; lstReportSettings.Add(fEnt);
                    fEnt1.MasterType = 1203; fEnt1.AccountType = ""; fEnt1.IsAccount = false; fEnt1.TableNo = 2; lstReportSettings.Add(fEnt1);
                    MasterNames = "1002,1001,1203";
                    break;

                // Same three tabs and codes as 322101.
                case "323102":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002; tEnt.AccountType = ""; tEnt.IsAccount = false; tEnt.TableNo = 0; lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Account Types";
                    LstOptions[2].Text = "Products";
                    fEnt.MasterType = 1001; fEnt.AccountType = ""; fEnt.IsAccount = false; fEnt.TableNo = 1; lstReportSettings.Add(fEnt);
                    fEnt1.MasterType = 1203; fEnt1.AccountType = ""; fEnt1.IsAccount = false; fEnt1.TableNo = 2; lstReportSettings.Add(fEnt1);
                    MasterNames = "1002,1001,1203";
                    break;

                // Same three tabs and codes as 322101.
                case "323103":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002; tEnt.AccountType = ""; tEnt.IsAccount = false; tEnt.TableNo = 0; lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Account Types";
                    LstOptions[2].Text = "Products";
                    fEnt.MasterType = 1001; fEnt.AccountType = ""; fEnt.IsAccount = false; fEnt.TableNo = 1; lstReportSettings.Add(fEnt);
                    fEnt1.MasterType = 1203; fEnt1.AccountType = ""; fEnt1.IsAccount = false; fEnt1.TableNo = 2; lstReportSettings.Add(fEnt1);
                    MasterNames = "1002,1001,1203";
                    break;
                    
                // Adds Executives 1004 at TableNo 6 on top of 322104's six entries. fEnt2 is not
                // re-created here and is the instance from before the switch.
                case "323104":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002; tEnt.AccountType = ""; tEnt.IsAccount = false; tEnt.TableNo = 0; lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Account Types";
                    LstOptions[2].Text = "Products";
                    fEnt.MasterType = 1001; fEnt.AccountType = ""; fEnt.TableNo = 1; fEnt.IsAccount = false; lstReportSettings.Add(fEnt);
                    fEnt1.MasterType = 1203; fEnt1.AccountType = ""; fEnt1.IsAccount = false; fEnt1.TableNo = 2; lstReportSettings.Add(fEnt1);

                         // tEnt1, tEnt2 and cEnt1 are the starting instances here, each filled and
                         // added once below.
                         LstOptions[3].Text = "Product Batches";
                    tEnt1.MasterType = 1204;
                    tEnt1.AccountType = "";
                    tEnt1.IsAccount = false;
                    tEnt1.TableNo = 3;
                    lstReportSettings.Add(tEnt1);
                    LstOptions[4].Text = "Location";
                    tEnt2.MasterType = 1201;
                    tEnt2.AccountType = "";
                    tEnt2.IsAccount = false;
                    tEnt2.TableNo = 4;
                    lstReportSettings.Add(tEnt2);
                    LstOptions[5].Text = "Bin";
                    cEnt1.MasterType = 1202;
                    cEnt1.AccountType = "";
                    cEnt1.IsAccount = false;
                    cEnt1.TableNo = 5;
                    lstReportSettings.Add(cEnt1);
                     // Writing LstOptions[6] means LstOptions needs at least seven pages for this
                     // report.
                     LstOptions[6].Text = "Executives";
                    fEnt2.MasterType = 1004;
                    fEnt2.AccountType = "";
                    fEnt2.IsAccount = false;
                    fEnt2.TableNo = 6;
                    lstReportSettings.Add(fEnt2);
                    // Seven codes in Add order, with Executives 1004 last.
                    MasterNames = "1002,1001,1203,1204,1201,1202,1004";
                    break;

                // Same six entries and MasterNames as 322104.
                case "338001":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                     // Like 322104, the three stock holders are re-created before use.
                     tEnt1 = new ReportSettingsEntity();
                    tEnt2 = new ReportSettingsEntity();
                    cEnt1 = new ReportSettingsEntity();
                   
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002; tEnt.AccountType = ""; tEnt.IsAccount = false; tEnt.TableNo = 0; lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Account Types";
                    LstOptions[2].Text = "Products";
                    fEnt.MasterType = 1001; fEnt.AccountType = ""; fEnt.TableNo = 1; fEnt.IsAccount = false; lstReportSettings.Add(fEnt);
                    fEnt1.MasterType = 1203; fEnt1.AccountType = ""; fEnt1.IsAccount = false; fEnt1.TableNo = 2; lstReportSettings.Add(fEnt1);

                         LstOptions[3].Text = "Product Batches";
                    tEnt1.MasterType = 1204;
                    tEnt1.AccountType = "";
                    tEnt1.IsAccount = false;
                    tEnt1.TableNo = 3;
                    lstReportSettings.Add(tEnt1);
                    LstOptions[4].Text = "Location";
                    tEnt2.MasterType = 1201;
                    tEnt2.AccountType = "";
                    tEnt2.IsAccount = false;
                    tEnt2.TableNo = 4;
                    lstReportSettings.Add(tEnt2);
                    LstOptions[5].Text = "Bin";
                    cEnt1.MasterType = 1202;
                    cEnt1.AccountType = "";
                    cEnt1.IsAccount = false;
                    cEnt1.TableNo = 5;
                    lstReportSettings.Add(cEnt1);
                    MasterNames = "1002,1001,1203,1204,1201,1202";
                    break;
                // Same seven entries and MasterNames as 323104, with Executives at TableNo 6.
                case "338002":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    // Only tEnt, fEnt and fEnt1 are replaced. tEnt1, tEnt2, cEnt1 and fEnt2 are
                    // the starting instances, each added once below.
                    fEnt1 = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002; tEnt.AccountType = ""; tEnt.IsAccount = false; tEnt.TableNo = 0; lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Account Types";
                    LstOptions[2].Text = "Products";
                    fEnt.MasterType = 1001; fEnt.AccountType = ""; fEnt.TableNo = 1; fEnt.IsAccount = false; lstReportSettings.Add(fEnt);
                    fEnt1.MasterType = 1203; fEnt1.AccountType = ""; fEnt1.IsAccount = false; fEnt1.TableNo = 2; lstReportSettings.Add(fEnt1);

                    LstOptions[3].Text = "Product Batches";
                    tEnt1.MasterType = 1204;
                    tEnt1.AccountType = "";
                    tEnt1.IsAccount = false;
                    tEnt1.TableNo = 3;
                    lstReportSettings.Add(tEnt1);
                    LstOptions[4].Text = "Location";
                    tEnt2.MasterType = 1201;
                    tEnt2.AccountType = "";
                    tEnt2.IsAccount = false;
                    tEnt2.TableNo = 4;
                    lstReportSettings.Add(tEnt2);
                    LstOptions[5].Text = "Bin";
                    cEnt1.MasterType = 1202;
                    cEnt1.AccountType = "";
                    cEnt1.IsAccount = false;
                    cEnt1.TableNo = 5;
                    lstReportSettings.Add(cEnt1);
                    LstOptions[6].Text = "Executives";
                    fEnt2.MasterType = 1004;
                    fEnt2.AccountType = "";
                    fEnt2.IsAccount = false;
                    fEnt2.TableNo = 6;
                    lstReportSettings.Add(fEnt2);
                    MasterNames = "1002,1001,1203,1204,1201,1202,1004";
                    break;
                // Same three tabs and codes as 322101.
                case "323105":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                   
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002; tEnt.AccountType = ""; tEnt.IsAccount = false; tEnt.TableNo = 0; lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Account Types";
                    LstOptions[2].Text = "Products";
                    fEnt.MasterType = 1001; fEnt.AccountType = ""; fEnt.IsAccount = false; fEnt.TableNo = 1;  lstReportSettings.Add(fEnt);
                    fEnt1.MasterType = 1203; fEnt1.AccountType = ""; fEnt1.IsAccount = false; fEnt1.TableNo = 2; lstReportSettings.Add(fEnt1);
                    MasterNames = "1002,1001,1203";
                    break;
                // Tab 1 is made visible without a caption or entry. Category is offered only
                // through the label lookup 1301.
                case "331013":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    lstLC[0].Text = "Category";
                    lstLC[0].Tag = "1";
                    // The label carries 1301 with Tag "1", as in 331001 and 331021.
                    lstMaster[0] = "1301";
                    MasterNames = "1002,1301";
                    break;

                // Same as 331013, plus a check box at index 0.
                case "331021":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    lstLC[0].Text = "Category";
                    lstLC[0].Tag = "1";
                    lstMaster[0] = "1301";
                    MasterNames = "1002,1301";
                    // Check box 0 becomes Consider MemberShipNo Wise, so the list needs at least
                    // one check box.
                    ChkMainOptionControls[0].Visible = true;
                    ChkMainOptionControls[0].Text = "Consider MemberShipNo Wise";
                    ChkMainOptionControls[0].Tag = "1";
                    break;

                // Branch plus Loan Type with MasterType 0. The label uses the same code 0000.
                case "331008":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Loan Type";
                    fEnt.MasterType = 0;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    lstLC[0].Text = "Loan Type";
                    lstLC[0].Tag = "1";
                    // The tab entry and the label share 0000, which MasterNames lists once.
                    lstMaster[0] = "0000";
                    MasterNames = "1002,0000";
                    break;

                // isAsOnDate is true. Tab 1 is the Director tab, its entry added with TableNo 2.
                case "331038":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    // Tab 2 is hidden explicitly, so a page shown by an earlier report is hidden
                    // here.
                    LstOptions[2].Visible = false;
                    isAsOnDate = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Director";
                    fEnt.MasterType = 1303;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 2;
                    lstReportSettings.Add(fEnt);
                    lstLC[0].Text = "Loan Type";
                    lstLC[0].Tag = "1";
                    // The Loan Type label binds 0000, although no tab entry in this case has
                    // MasterType 0.
                    lstMaster[0] = "0000";
                    // The label code 0000 is listed between the Branch and Director codes.
                    MasterNames = "1002,0000,1303";

                    break;

                // Branch plus Directors 1303 at TableNo 1.
                case "331037":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Directors";
                    // Directors 1303 has TableNo 1 here, while 331038 gives Director TableNo 2.
                    fEnt.MasterType = 1303;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    MasterNames = "1002,1303";
                    break;

                // Same two tabs and codes as 331037.
                case "331041":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Directors";
                    fEnt.MasterType = 1303;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    MasterNames = "1002,1303";
                    break;

                // This and the next cases through 331020 show tabs 0 and 1 but add only the Branch
                // entry. Tab 1 keeps its earlier caption.
                case "331015":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    // No entry carries TableNo 1, so nothing in the returned list matches the
                    // visible tab 1.
                    lstReportSettings.Add(tEnt);
                    MasterNames = "1002";
                    break;

                // Tabs 0 and 1 are shown, with a Branch entry only, as in 331015.
                case "331023":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    MasterNames = "1002";
                    break;

                // Tabs 0 and 1 are shown, with a Branch entry only.
                case "331024":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    MasterNames = "1002";
                    break;

                // Tabs 0 and 1 are shown, with a Branch entry only.
                case "331025":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    MasterNames = "1002";
                    break;

                // Tabs 0 and 1 are shown, with a Branch entry only.
                case "331027":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    MasterNames = "1002";
                    break;

                // Tabs 0 and 1 are shown, with a Branch entry only.
                case "331030":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    MasterNames = "1002";
                    break;

                // Tabs 0 and 1 are shown, with a Branch entry only.
                case "331031":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    MasterNames = "1002";
                    break;

                // Tabs 0 and 1 are shown, with a Branch entry only.
                case "331032":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    MasterNames = "1002";
                    break;

                // Tabs 0 and 1 are shown, with a Branch entry only.
                case "331020":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    MasterNames = "1002";
                    break;

                // Branch-only layout with one visible tab.
                case "332001":
                    LstOptions[0].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    MasterNames = "1002";
                    break;

                // isAsOnDate is true. One tab is shown, three entries are added, and two labels
                // are bound.
                case "332002":
                    isAsOnDate = true;
                    LstOptions[0].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    // Tab 1 gets a caption here, but only tab 0 is made visible in this case.
                    LstOptions[1].Text = "Account Type";
                    fEnt.MasterType = 0;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 3;
                    lstReportSettings.Add(fEnt);
                    LstOptions[2].Text = "Status";
                    // The Status entry is added without any TableNo write, as is every 9999 entry
                    // in this method.
                    fEnt1.MasterType = 9999; fEnt1.AccountType = ""; fEnt1.IsAccount = false; lstReportSettings.Add(fEnt1);
                    // Two labels at indexes 0 and 1, so lstLC and lstMaster need at least two
                    // items.
                    lstLC[0].Text = "MemberNo";
                    lstLC[0].Tag = "1";
                    // Code 1 is written unpadded as "1", and MasterNames lists it the same way.
                    lstMaster[0] = "1";
                    lstLC[1].Text = "MemberName";
                    lstLC[1].Tag = "2";
                    lstMaster[1] = "1302";
                    // Branch 1002 for the tab, 1 and 1302 for the labels, and 0000 for the Account
                    // Type entry. The 9999 Status entry adds nothing.
                    MasterNames = "1002,1,1302,0000";
                    break;

                // Like 332002 but without the Account Type and Status entries, and without
                // touching isAsOnDate.
                case "332003":
                    // isAsOnDate is not written, so it keeps the caller's value, unlike 332002,
                    // which sets it true.
                    LstOptions[0].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    lstLC[0].Text = "MemberNo";
                    lstLC[0].Tag = "1";
                    lstMaster[0] = "1";
                    lstLC[1].Text = "MemberName";
                    lstLC[1].Tag = "2";
                    lstMaster[1] = "1302";
                    // Branch code first, then the two label codes in index order.
                    MasterNames = "1002,1,1302";
                    break;

                // Branch tab plus two labels with codes 1 and 1111.
                case "314007":
                    LstOptions[0].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    lstLC[0].Text = "Account";
                    lstLC[0].Tag = "1";
                    lstMaster[0] = "1";
                    lstLC[1].Text = "Account No";
                    lstLC[1].Tag = "2";
                    // 1111 is also the code of the second label in 332049 to 332052.
                    lstMaster[1] = "1111";
                    MasterNames = "1002,1,1111";
                    break;

                // Branch plus Accounts 1001 at TableNo 1.
                case "314008":
                    LstOptions[0].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    // Branch and Accounts end with TableNo 0 and 1, the same result as 314002 and
                    // 314009.
                    LstOptions[1].Visible = true;
                    fEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Accounts";
                    fEnt.MasterType = 1001;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    MasterNames = "1002,1001";
                    break;

                // Same two tabs and codes as 314008.
                case "314009":
                    LstOptions[0].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[1].Visible = true;
                    fEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Accounts";
                    fEnt.MasterType = 1001;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    MasterNames = "1002,1001";
                    break;

                // Branch, Category 1301 and Director 1303, with a Category label that reuses 1301.
                case "332004":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Category";
                    fEnt.MasterType = 1301;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    // isAsOnDate is set true here and then false two steps below, so this report
                    // ends with false whatever the caller passed.
                    isAsOnDate = true;
                    lstReportSettings.Add(fEnt);
                    LstOptions[2].Text = "Director";
                    fEnt1.MasterType = 1303;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    isAsOnDate = false;
                    lstReportSettings.Add(fEnt1);
                    lstLC[0].Text = "Category";
                    lstLC[0].Tag = "1";
                    lstMaster[0] = "1301";
                    MasterNames = "1002,1301,1303";
                    break;

                // Three labels at indexes 0 to 2, so lstLC and lstMaster need at least three
                // items.
                case "332005":
                    LstOptions[0].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    lstLC[0].Text = "AccountNo";
                    lstLC[0].Tag = "1";
                    // Label 0 binds 0000, label 1 binds 1001 and label 2 binds 1302, with Tags "1"
                    // to "3", each one more than its index.
                    lstMaster[0] = "0000";
                    lstLC[1].Text = "Account Type";
                    lstLC[1].Tag = "2";
                    lstMaster[1] = "1001";
                    lstLC[2].Text = "Customer";
                    lstLC[2].Tag = "3";
                    lstMaster[2] = "1302";
                    // Seven codes for one tab and three labels.
                    MasterNames = "1002,0000,1001,1302,000011,000022,000033";
                    break;

                // Same labels as 332005, with MasterNames holding only the tab code and the three
                // label codes.
                case "341008":
                    LstOptions[0].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    lstLC[0].Text = "AccountNo";
                    lstLC[0].Tag = "1";
                    lstMaster[0] = "0000";
                    lstLC[1].Text = "Account Type";
                    lstLC[1].Tag = "2";
                    lstMaster[1] = "1001";
                    lstLC[2].Text = "Customer";
                    lstLC[2].Tag = "3";
                    lstMaster[2] = "1302";
                    // Four codes: Branch, then the three label codes in index order.
                    MasterNames = "1002,0000,1001,1302";
                    break;

                // Branch plus Accounts 1001. Each tab is made visible right before its caption is
                // set.
                case "314002":
                    LstOptions[0].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Visible = true;
                    LstOptions[1].Text = "Accounts";
                    // fEnt is created only after tab 1 is shown. The entry's fields do not depend
                    // on when it was created.
                    fEnt = new ReportSettingsEntity();
                    fEnt.MasterType = 1001;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    MasterNames = "1002,1001";
                    break;

                // Three tabs are shown, but only Branch and Accounts get entries. fEnt1 is created
                // and not added.
                case "314003":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Accounts";
                    fEnt.MasterType = 1001;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    MasterNames = "1002,1001";
                    break;

                // Stock layout: Branch, Product 1203, Product Batches 1204, Location 1201 and Bin
                // 1202, with TableNo 0 to 4.
                case "321201":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    LstOptions[3].Visible = true;
                    LstOptions[4].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    fEnt2 = new ReportSettingsEntity();
                    fEnt3 = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002; tEnt.AccountType = ""; tEnt.IsAccount = false; tEnt.TableNo = 0; lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Product";
                    fEnt.MasterType = 1203; fEnt.AccountType = ""; fEnt.IsAccount = false; fEnt.TableNo = 1; lstReportSettings.Add(fEnt);

                    LstOptions[2].Text = "Product Batches";
                    // fEnt1 to fEnt3 hold Product Batches, Location and Bin here, the roles that
                    // tEnt1, tEnt2 and cEnt1 take in 322104.
                    fEnt1.MasterType = 1204; fEnt1.AccountType = ""; fEnt1.IsAccount = false; fEnt1.TableNo = 2; lstReportSettings.Add(fEnt1);
                    LstOptions[3].Text = "Location";
                    fEnt2.MasterType = 1201; fEnt2.AccountType = ""; fEnt2.IsAccount = false; fEnt2.TableNo = 3; lstReportSettings.Add(fEnt2);
                    LstOptions[4].Text = "Bin";
                    fEnt3.MasterType = 1202; fEnt3.AccountType = ""; fEnt3.IsAccount = false; fEnt3.TableNo = 4; lstReportSettings.Add(fEnt3);

                    // Five codes in Add order, with no Account Types code, unlike the 322 group.
                    MasterNames = "1002,1203,1204,1201,1202";
                    break;

                // Same as 321201 plus Executive 1004 at TableNo 5.
                case "321204":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    LstOptions[3].Visible = true;
                    LstOptions[4].Visible = true;
                    // Page 5 is written, so LstOptions needs at least six pages.
                    LstOptions[5].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    fEnt2 = new ReportSettingsEntity();
                    fEnt3 = new ReportSettingsEntity();
                    tEnt1 = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002; tEnt.AccountType = ""; tEnt.IsAccount = false; tEnt.TableNo = 0; lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Product";
                    fEnt.MasterType = 1203; fEnt.AccountType = ""; fEnt.IsAccount = false; fEnt.TableNo = 1; lstReportSettings.Add(fEnt);

                    LstOptions[2].Text = "Product Batches";
                    fEnt1.MasterType = 1204; fEnt1.AccountType = ""; fEnt1.IsAccount = false; fEnt1.TableNo = 2; lstReportSettings.Add(fEnt1);
                    LstOptions[3].Text = "Location";
                    fEnt2.MasterType = 1201; fEnt2.AccountType = ""; fEnt2.IsAccount = false; fEnt2.TableNo = 3; lstReportSettings.Add(fEnt2);
                    LstOptions[4].Text = "Bin";
                    fEnt3.MasterType = 1202; fEnt3.AccountType = ""; fEnt3.IsAccount = false; fEnt3.TableNo = 4; lstReportSettings.Add(fEnt3);
                    LstOptions[5].Text = "Executive";
                    // tEnt1 holds Executive 1004 here as the sixth Add, at TableNo 5.
                    tEnt1.MasterType = 1004; tEnt1.AccountType = ""; tEnt1.IsAccount = false; tEnt1.TableNo = 5; lstReportSettings.Add(tEnt1);
                    MasterNames = "1002,1203,1204,1201,1202,1004";
                    break;

                // Four tabs are shown, but a fifth Bin entry is added. fEnt3 is the instance from
                // before the switch.
                case "321202":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    LstOptions[3].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    fEnt2 = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Product";
                    fEnt.MasterType = 1203;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);

                    LstOptions[2].Text = "Product Batches";
                    fEnt1.MasterType = 1204;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);
                    LstOptions[3].Text = "Location";
                    fEnt2.MasterType = 1201;
                    fEnt2.AccountType = "";
                    fEnt2.IsAccount = false;
                    fEnt2.TableNo = 3;
                    lstReportSettings.Add(fEnt2);
                    LstOptions[4].Text = "Bin";
                    fEnt3.MasterType = 1202;
                    fEnt3.AccountType = "";
                    fEnt3.IsAccount = false;
                    fEnt3.TableNo = 4;
                    lstReportSettings.Add(fEnt3);
                    // lstMaster[0] gets 0000, which this case's MasterNames does not list.
                    lstLC[0].Text = "Product";
                    lstLC[0].Tag = "1";
                    lstMaster[0] = "0000";
                    MasterNames = "1002,1203,1204,1201,1202";
                    break;

                // Same four shown tabs and five entries as 321202, without the Product label.
                case "321203":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    LstOptions[3].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    fEnt2 = new ReportSettingsEntity();

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Product";
                    fEnt.MasterType = 1203;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);

                    LstOptions[2].Text = "Product Batches";
                    fEnt1.MasterType = 1204;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);
                    LstOptions[3].Text = "Location";
                    fEnt2.MasterType = 1201;
                    fEnt2.AccountType = "";
                    fEnt2.IsAccount = false;
                    fEnt2.TableNo = 3;
                    lstReportSettings.Add(fEnt2);
                    LstOptions[4].Text = "Bin";
                    // fEnt3 here is the starting instance, as in 321202.
                    fEnt3.MasterType = 1202;
                    fEnt3.AccountType = "";
                    fEnt3.IsAccount = false;
                    fEnt3.TableNo = 4;
                    lstReportSettings.Add(fEnt3);
                    MasterNames = "1002,1203,1204,1201,1202";
                    break;

                // Three tabs are shown. Entries are added for Branch and Transaction Type, the
                // latter with MasterType 0.
                case "314004":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Transcation Type";
                    // MasterType 0 is listed in MasterNames as 0000.
                    fEnt.MasterType = 0;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    MasterNames = "1002,0000";
                    break;

                // The label is written before the tabs. The order does not matter because each
                // assignment touches a different object.
                case "314005":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    lstLC[0].Text = "Transaction Type";
                    lstLC[0].Tag = "2";
                    lstMaster[0] = "0000";
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "HSN/SAC Code";
                    // 1006 appears only in this case.
                    fEnt.MasterType = 1006;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    // The label code 0000 comes after the tab codes 1002 and 1006.
                    MasterNames = "1002,1006,0000";
                    break;

                // The label gets a caption and a code but no Tag, so it keeps its earlier Tag.
                // Only the Branch entry is added.
                case "314006":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    lstLC[0].Text = "Type";
                    lstMaster[0] = "0000";

                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.TableNo = 0;
                    tEnt.IsAccount = false;
                    lstReportSettings.Add(tEnt);
                    // Only 1002 is listed. The label's 0000 is not requested here, unlike in
                    // 314005.
                    MasterNames = "1002";
                    break;

                // Branch plus Account 1001. Tab 2 is shown without an entry.
                case "322170":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Account";
                    // Account uses 1001 with TableNo 1.
                    fEnt.MasterType = 1001;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    MasterNames = "1002,1001";
                    break;

                // Customer here uses code 1001, the accounts master, not 1302.
                case "323170":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Customer";
                    fEnt.MasterType = 1001;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    MasterNames = "1002,1001";
                    break;

                // Same tabs and codes as 323170.
                case "323171":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Customer";
                    fEnt.MasterType = 1001;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    MasterNames = "1002,1001";
                    break;

                // Same tabs and codes as 323170.
                case "323172":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Customer";
                    fEnt.MasterType = 1001;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    MasterNames = "1002,1001";
                    break;

                // Branch plus Loan Type, and a Deposits check box at index 0.
                case "331017":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Loan Type";
                    fEnt.MasterType = 0;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    // Deposits is on check box 0, so the list needs at least one check box.
                    ChkMainOptionControls[0].Visible = true;
                    ChkMainOptionControls[0].Text = "Deposits";
                    ChkMainOptionControls[0].Tag = "1";
                    MasterNames = "1002,0000";
                    break;

                // isAsOnDate is true. Branch, Loan Type 0 and Director 1303 are shown, with a Type
                // label bound to 9999.
                case "332006":
                    // isAsOnDate is set true here, while 332020, otherwise similar, leaves it as
                    // the caller passed it.
                    isAsOnDate = true;
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Loan Type";
                    fEnt.MasterType = 0;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    LstOptions[2].Text = "Director";
                    fEnt1.MasterType = 1303;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);
                    lstLC[0].Text = "Type";
                    lstLC[0].Tag = "1";
                    // 9999 is bound to the label, but MasterNames does not list it.
                    lstMaster[0] = "9999";
                    MasterNames = "1002,0000,1303";
                    break;

                // Like 332006 without the Director tab or isAsOnDate.
                case "332020":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Loan Type";
                    fEnt.MasterType = 0;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    lstLC[0].Text = "Type";
                    lstLC[0].Tag = "1";
                    // The same 9999 label binding as in 332006.
                    lstMaster[0] = "9999";
                    MasterNames = "1002,0000";
                    break;

                // isAsOnDate is set false explicitly, so this report never carries over the
                // caller's value. The Open and Close check boxes use indexes 0 and 1.
                case "332007":
                    LstOptions[0].Visible = true;
                    isAsOnDate = false;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    LstOptions[3].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    fEnt2 = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Loan Type";
                    fEnt.MasterType = 0;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    LstOptions[2].Text = "Director";
                    fEnt1.MasterType = 1303;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);
                    // City is on tab 3 with TableNo 3, so tab index and TableNo agree for all four
                    // entries.
                    LstOptions[3].Text = "City";
                    fEnt2.MasterType = 1010;
                    fEnt2.AccountType = "";
                    fEnt2.IsAccount = false;
                    fEnt2.TableNo = 3;
                    lstReportSettings.Add(fEnt2);
                    lstLC[0].Text = "Loan Type";
                    lstLC[0].Tag = "1";
                    lstMaster[0] = "0000";
                    // Four codes for four entries, with the Loan Type label sharing 0000.
                    MasterNames = "1002,0000,1303,1010";
                    ChkMainOptionControls[0].Visible = true;
                    ChkMainOptionControls[0].Text = "Open";
                    ChkMainOptionControls[0].Tag = "1";
                    // Writing index 1 requires at least two check boxes.
                    ChkMainOptionControls[1].Visible = true;
                    ChkMainOptionControls[1].Text = "Close";
                    ChkMainOptionControls[1].Tag = "1";
                    break;

                // isAsOnDate is set false explicitly. Five entries are added for four shown tabs.
                case "332008":
                    LstOptions[0].Visible = true;
                    isAsOnDate = false;
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    LstOptions[3].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    fEnt2 = new ReportSettingsEntity();
                    fEnt3 = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Deposit Type";
                    fEnt.MasterType = 0;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    LstOptions[2].Text = "Director";
                    fEnt1.MasterType = 1303;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);
                    LstOptions[3].Text = "Operative Type";
                    // Operative Type uses 9999, so it gets no TableNo and no MasterNames code.
                    // City therefore takes TableNo 3.
                    fEnt2.MasterType = 9999;
                    fEnt2.AccountType = "";
                    fEnt2.IsAccount = false;
                    lstReportSettings.Add(fEnt2);
                    // Tab 4 gets the City caption but is not made visible by this case.
                    LstOptions[4].Text = "City";
                    fEnt3.MasterType = 1010;
                    fEnt3.AccountType = "";
                    fEnt3.IsAccount = false;
                    fEnt3.TableNo = 3;
                    lstReportSettings.Add(fEnt3);
                    lstLC[0].Text = "Deposit Type";
                    lstLC[0].Tag = "1";
                    lstMaster[0] = "0000";
                    // Four codes for the five entries, with the 9999 entry left out.
                    MasterNames = "1002,0000,1303,1010";
                    break;

                // Location filters: Branch, Village Name 1010, District 1009, State 1008 and Type
                // 0. Each tab is made visible as it is set.
                case "341001":
                    LstOptions[0].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    // Each page is shown just before its holder is created and captioned. A
                    // failing index therefore stops the case after the earlier tabs have already
                    // been changed.
                    LstOptions[1].Visible = true;
                    fEnt = new ReportSettingsEntity();
                    LstOptions[1].Text = "Village Name";
                    fEnt.MasterType = 1010;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    LstOptions[2].Visible = true;
                    fEnt1 = new ReportSettingsEntity();
                    LstOptions[2].Text = "District";
                    fEnt1.MasterType = 1009;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);
                    LstOptions[3].Visible = true;
                    fEnt2 = new ReportSettingsEntity();
                    LstOptions[3].Text = "State";
                    fEnt2.MasterType = 1008;
                    fEnt2.AccountType = "";
                    fEnt2.IsAccount = false;
                    fEnt2.TableNo = 3;
                    lstReportSettings.Add(fEnt2);
                    LstOptions[4].Visible = true;
                    fEnt3 = new ReportSettingsEntity();
                    LstOptions[4].Text = "Type";
                    // Type uses MasterType 0 and appears as 0000, the fifth code.
                    fEnt3.MasterType = 0;
                    fEnt3.AccountType = "";
                    fEnt3.IsAccount = false;
                    fEnt3.TableNo = 4;
                    lstReportSettings.Add(fEnt3);

                    // Five codes in Add order, with Type written as 0000.
                    MasterNames = "1002,1010,1009,1008,0000";
                    break;

                // Same as 341001 without the Type tab.
                case "341002":
                    LstOptions[0].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Visible = true;
                    fEnt = new ReportSettingsEntity();
                    LstOptions[1].Text = "Village Name";
                    fEnt.MasterType = 1010;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    LstOptions[2].Visible = true;
                    fEnt1 = new ReportSettingsEntity();
                    LstOptions[2].Text = "District";
                    fEnt1.MasterType = 1009;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);
                    LstOptions[3].Visible = true;
                    fEnt2 = new ReportSettingsEntity();
                    LstOptions[3].Text = "State";
                    fEnt2.MasterType = 1008;
                    fEnt2.AccountType = "";
                    fEnt2.IsAccount = false;
                    fEnt2.TableNo = 3;
                    lstReportSettings.Add(fEnt2);

                    // Four codes. There is no 0000 because this case has no Type tab.
                    MasterNames = "1002,1010,1009,1008";
                    break;

                // Same tabs and codes as 341002.
                case "341003":
                    LstOptions[0].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Visible = true;
                    fEnt = new ReportSettingsEntity();
                    LstOptions[1].Text = "Village Name";
                    fEnt.MasterType = 1010;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    LstOptions[2].Visible = true;
                    fEnt1 = new ReportSettingsEntity();
                    LstOptions[2].Text = "District";
                    fEnt1.MasterType = 1009;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);
                    LstOptions[3].Visible = true;
                    fEnt2 = new ReportSettingsEntity();
                    LstOptions[3].Text = "State";
                    fEnt2.MasterType = 1008;
                    fEnt2.AccountType = "";
                    fEnt2.IsAccount = false;
                    fEnt2.TableNo = 3;
                    lstReportSettings.Add(fEnt2);

                    MasterNames = "1002,1010,1009,1008";
                    break;

                // The first tab is Unit Name 1008 instead of Branch, so MasterNames begins with
                // 1008. isAsOnDate is set false explicitly.
                case "341004":
                    isAsOnDate = false;
                    LstOptions[0].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Unit Name";
                    // 1008 is captioned Unit Name here and in 341005, but State in 341001 to
                    // 341003, 341006 and 341007.
                    tEnt.MasterType = 1008;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Visible = true;
                    fEnt = new ReportSettingsEntity();
                    LstOptions[1].Text = "Village Name";
                    fEnt.MasterType = 1010;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    LstOptions[2].Visible = true;
                    fEnt1 = new ReportSettingsEntity();
                    LstOptions[2].Text = "Customer";
                    fEnt1.MasterType = 1302;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);
                    LstOptions[3].Visible = true;
                    fEnt2 = new ReportSettingsEntity();
                    LstOptions[3].Text = "Type";
                    fEnt2.MasterType = 0;
                    fEnt2.AccountType = "";
                    fEnt2.IsAccount = false;
                    fEnt2.TableNo = 3;
                    lstReportSettings.Add(fEnt2);
                    LstOptions[4].Visible = true;
                    fEnt3 = new ReportSettingsEntity();
                    LstOptions[4].Text = "District";
                    fEnt3.MasterType = 1009;
                    fEnt3.AccountType = "";
                    fEnt3.IsAccount = false;
                    fEnt3.TableNo = 4;
                    lstReportSettings.Add(fEnt3);

                    // Codes in Add order: 1008, 1010, 1302, 0000 for Type, and 1009.
                    MasterNames = "1008,1010,1302,0000,1009";
                    break;

                // Unit Name 1008, Village Name 1010 and District 1009, with TableNo 0 to 2.
                case "341005":
                    LstOptions[0].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Unit Name";
                    tEnt.MasterType = 1008;
                    tEnt.AccountType = "";
                    tEnt.TableNo = 0;
                    tEnt.IsAccount = false;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Visible = true;
                    fEnt = new ReportSettingsEntity();
                    LstOptions[1].Text = "Village Name";
                    fEnt.MasterType = 1010;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    LstOptions[2].Visible = true;
                    fEnt1 = new ReportSettingsEntity();
                    LstOptions[2].Text = "District";
                    fEnt1.MasterType = 1009;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);

                    // Three codes in Add order, starting with the Unit Name code.
                    MasterNames = "1008,1010,1009";
                    break;

                // The first tab is Account 1001, followed by the same Village, District and State
                // tabs as 341002.
                case "341007":
                    LstOptions[0].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Account";
                    // No Branch entry is added in this case, so 1002 is absent from MasterNames.
                    tEnt.MasterType = 1001;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Visible = true;
                    fEnt = new ReportSettingsEntity();
                    LstOptions[1].Text = "Village";
                    fEnt.MasterType = 1010;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    LstOptions[2].Visible = true;
                    fEnt1 = new ReportSettingsEntity();
                    LstOptions[2].Text = "District";
                    fEnt1.MasterType = 1009;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);
                    LstOptions[3].Visible = true;
                    fEnt2 = new ReportSettingsEntity();
                    LstOptions[3].Text = "State";
                    fEnt2.MasterType = 1008;
                    fEnt2.AccountType = "";
                    fEnt2.IsAccount = false;
                    fEnt2.TableNo = 3;
                    lstReportSettings.Add(fEnt2);

                    MasterNames = "1001,1010,1009,1008";
                    break;

                // No entry in this case gets a TableNo.
                case "341006":
                    LstOptions[0].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    // Customer 1302 takes tab 0 in this layout, in place of Branch.
                    LstOptions[0].Text = "Customer";
                    tEnt.MasterType = 1302;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Visible = true;
                    fEnt = new ReportSettingsEntity();
                    LstOptions[1].Text = "Village Name";
                    fEnt.MasterType = 1010;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    lstReportSettings.Add(fEnt);
                    LstOptions[2].Visible = true;
                    fEnt1 = new ReportSettingsEntity();
                    LstOptions[2].Text = "District";
                    fEnt1.MasterType = 1009;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    lstReportSettings.Add(fEnt1);
                    LstOptions[3].Visible = true;
                    fEnt2 = new ReportSettingsEntity();
                    LstOptions[3].Text = "State";
                    fEnt2.MasterType = 1008;
                    fEnt2.AccountType = "";
                    fEnt2.IsAccount = false;
                    lstReportSettings.Add(fEnt2);
                    LstOptions[4].Visible = true;
                    fEnt3 = new ReportSettingsEntity();
                    LstOptions[4].Text = "Type";
                    fEnt3.MasterType = 0;
                    fEnt3.AccountType = "";
                    fEnt3.IsAccount = false;
                    lstReportSettings.Add(fEnt3);

                    MasterNames = "1302,1010,1009,1008,0000";
                    break;

                // Castes 1306, Gender and LoanType. Gender has MasterType 0 and no TableNo, and
                // unlike most MasterType 0 entries it adds no 0000 to MasterNames. LoanType uses 1
                // and takes TableNo 1.
                case "332009":
                    LstOptions[0].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Castes";
                    tEnt.MasterType = 1306;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Visible = true;
                    fEnt = new ReportSettingsEntity();
                    LstOptions[1].Text = "Gender";
                    fEnt.MasterType = 0;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    lstReportSettings.Add(fEnt);

                    LstOptions[2].Visible = true;
                    fEnt1 = new ReportSettingsEntity();
                    LstOptions[2].Text = "LoanType";
                    // MasterType 1 is listed as the plain code 1, the same text used for the Users
                    // tab of 440001.
                    fEnt1.MasterType = 1;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 1;
                    lstReportSettings.Add(fEnt1);

                    MasterNames = "1306,1";
                    break;

                // isAsOnDate is true. Director 1303 and Village 1010 take TableNo 0 and 1.
                case "332010":
                    // isAsOnDate is true here, while 331039 and 331040 build the same two tabs
                    // without touching it.
                    isAsOnDate = true;
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Director";
                    tEnt.MasterType = 1303;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Village";
                    fEnt.MasterType = 1010;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    MasterNames = "1303,1010";
                    break;

                // Same Director and Village tabs as 332010, plus a Loan Type label bound to 0000,
                // without isAsOnDate.
                case "331039":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Director";
                    tEnt.MasterType = 1303;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Village";
                    fEnt.MasterType = 1010;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    lstLC[0].Text = "Loan Type";
                    lstLC[0].Tag = "2";
                    lstMaster[0] = "0000";
                    MasterNames = "1303,1010,0000";
                    break;

                // Same two tabs and codes as 332010, without isAsOnDate.
                case "331040":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Director";
                    tEnt.MasterType = 1303;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Village";
                    fEnt.MasterType = 1010;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);

                    MasterNames = "1303,1010";
                    break;

                // Tabs 0 and 1 are shown, with a Branch entry only.
                case "332011":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.TableNo = 0;
                    tEnt.IsAccount = false;
                    // One entry, although two tabs are shown.
                    lstReportSettings.Add(tEnt);
                    MasterNames = "1002";
                    break;

                // No tab entries: the returned list is empty, and only the label code 1 is
                // requested. Callers must accept an empty list.
                case "332018":
                    // Only isAsOnDate, one label and MasterNames are written. No tab page is
                    // touched.
                    isAsOnDate = true;
                    lstLC[0].Text = "Loan Types";
                    // Tag "0" also appears on the first label of 332048 to 332051.
                    lstLC[0].Tag = "0";
                    lstMaster[0] = "1";
                    MasterNames = "1";
                    break;
                
                // Tab 0 gets a caption but is not made visible here. Tabs 1 to 3 are shown.
                case "332048":


                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    LstOptions[3].Visible = true;
                    // fEnt is created but not added. Only tEnt, fEnt1 and fEnt2 are returned.
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    fEnt2 = new ReportSettingsEntity();
                    lstLC[0].Text = "Loan Type";
                    lstLC[0].Tag = "0"; ;
                    lstMaster[0] = "0000";
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    // Here TableNo is one more than the tab index: Branch 1, Director 2, City 3.
                    tEnt.TableNo = 1;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Director";
                    fEnt1.MasterType = 1303;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);
                    LstOptions[2].Text = "City";
                    fEnt2.MasterType = 1010;
                    fEnt2.AccountType = "";
                    fEnt2.IsAccount = false;
                    fEnt2.TableNo = 3;
                    lstReportSettings.Add(fEnt2);

                    // The label code 0000 comes first, then the tab codes in Add order.
                    MasterNames = "0000,1002,1303,1010";


                    break;

                // Like 332048, plus isAsOnDate and a second label, OD Type 1111. TableNo here runs
                // Branch 2, Director 3, City 4.
                case "332049":
                    isAsOnDate = true;
                    
                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    LstOptions[3].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    fEnt2 = new ReportSettingsEntity();
                    lstLC[0].Text = "Loan Type";
                    lstLC[0].Tag = "0"; ;
                    lstMaster[0] = "0000";
                    // The second label, OD Type, binds 1111, so lstLC and lstMaster need at least
                    // two items.
                    lstLC[1].Text = "OD Type"; lstLC[1].Tag = "1"; ; lstMaster[1] = "1111";
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    // Branch has TableNo 2 in 332049 to 332052, against 1 in 332048.
                    tEnt.TableNo = 2;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Director";
                    fEnt1.MasterType = 1303;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 3;
                    lstReportSettings.Add(fEnt1);
                    LstOptions[2].Text = "City";
                    fEnt2.MasterType = 1010;
                    fEnt2.AccountType = "";
                    fEnt2.IsAccount = false;
                    fEnt2.TableNo = 4;
                    lstReportSettings.Add(fEnt2);

                    // Label codes 0000 and 1111 come first, then 1002, 1303 and 1010.
                    MasterNames = "0000,1111,1002,1303,1010";


                    break;

                // Same as 332049 with a Deposit Type label.
                case "332050":
                    isAsOnDate = true;



                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    LstOptions[3].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    fEnt2 = new ReportSettingsEntity();
                    // Only the first label's caption differs from 332049. Its code stays 0000.
                    lstLC[0].Text = "Deposit Type";
                    lstLC[0].Tag = "0"; ;
                    lstMaster[0] = "0000";
                    lstLC[1].Text = "Type"; lstLC[1].Tag = "1"; ; lstMaster[1] = "1111";
                    LstOptions[0].Text = "Branch";

                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 2;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Director";
                    fEnt1.MasterType = 1303;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 3;
                    lstReportSettings.Add(fEnt1);
                    LstOptions[2].Text = "City";
                    fEnt2.MasterType = 1010;
                    fEnt2.AccountType = "";
                    fEnt2.IsAccount = false;
                    fEnt2.TableNo = 4;
                    lstReportSettings.Add(fEnt2);

                    MasterNames = "0000,1111,1002,1303,1010";


                    break;

                // Same as 332049 with a Type caption on the second label.
                case "332051":
                    isAsOnDate = true;


                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    LstOptions[3].Visible = true;

                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    fEnt2 = new ReportSettingsEntity();
                    // lstLC[0] and lstMaster[0] match 332049. Only the caption of lstLC[1]
                    // differs.
                    lstLC[0].Text = "Loan Type";
                    lstLC[0].Tag = "0"; ;
                    lstMaster[0] = "0000";
                    lstLC[1].Text = "Type"; lstLC[1].Tag = "1"; ; lstMaster[1] = "1111";
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 2;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Director";
                    fEnt1.MasterType = 1303;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 3;
                    lstReportSettings.Add(fEnt1);
                    LstOptions[2].Text = "City";
                    fEnt2.MasterType = 1010;
                    fEnt2.AccountType = "";
                    fEnt2.IsAccount = false;
                    fEnt2.TableNo = 4;
                    lstReportSettings.Add(fEnt2);
                    MasterNames = "0000,1111,1002,1303,1010";


                    break;

                // Only lstLC[1] is set, and it is the one label this method makes visible
                // explicitly.
                case "332052":
                    isAsOnDate = true;
                    

                    LstOptions[1].Visible = true;
                    LstOptions[2].Visible = true;
                    LstOptions[3].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    fEnt1 = new ReportSettingsEntity();
                    fEnt2 = new ReportSettingsEntity();

                    lstLC[1].Text = "Type"; lstLC[1].Tag = "1"; ; lstMaster[1] = "1111"; lstLC[1].Visible=true;
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 2;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Director";
                    fEnt1.MasterType = 1303;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 3;
                    lstReportSettings.Add(fEnt1);
                    LstOptions[2].Text = "City";
                    fEnt2.MasterType = 1010;
                    fEnt2.AccountType = "";
                    fEnt2.IsAccount = false;
                    fEnt2.TableNo = 4;
                    lstReportSettings.Add(fEnt2);

                    // Starts with 1301 where the sibling reports start with 0000. lstMaster[0] is
                    // not written here.
                    MasterNames = "1301,1111,1002,1303,1010";


                    break;

                // A Users tab with code 1 and a Transaction Type tab with MasterType 0, plus a
                // label and a View Master Data check box.
                case "440001":
                    // The label and the check box are written before any tab. None of these writes
                    // depends on the others.
                    lstLC[0].Text = "Type";
                    lstLC[0].Tag = "1";
                    lstMaster[0] = "0000";
                    ChkMainOptionControls[0].Visible = true;
                    ChkMainOptionControls[0].Text = "View Master Data";
                    ChkMainOptionControls[0].Tag = "1";
                    LstOptions[0].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Users";
                    // Users takes code 1, listed as the plain 1 in MasterNames.
                    tEnt.MasterType = 1;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Visible = true;
                    fEnt = new ReportSettingsEntity();
                    LstOptions[1].Text = "Transaction Type";
                    fEnt.MasterType = 0;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);

                    // 1 for Users, then 0000 for Transaction Type, matching the Add order.
                    MasterNames = "1,0000";
                    break;

                // Customer 1302, Farmer Type 1305 and Loan Type 0, with TableNo 0 to 2.
                case "332012":
                    LstOptions[0].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Customer";
                    tEnt.MasterType = 1302;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Visible = true;
                    fEnt = new ReportSettingsEntity();
                    
                    LstOptions[1].Text = "Farmer Type";
                    // 1305 appears only in this case.
                    fEnt.MasterType = 1305;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    // Tab 2 gets a caption and an entry but is not made visible here.
                    LstOptions[2].Text = "Loan Type";
                    fEnt1 = new ReportSettingsEntity();
                    fEnt1.MasterType = 0;
                    fEnt1.AccountType = "";
                    fEnt1.IsAccount = false;
                    fEnt1.TableNo = 2;
                    lstReportSettings.Add(fEnt1);
                    MasterNames = "1302,1305,0000";
                    break;
                // Branch plus Deposit Type 0, with the label sharing code 0000.
                case "332014":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Deposit Type";
                    fEnt.MasterType = 0;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    lstLC[0].Text = "Deposit Type"; lstLC[0].Tag = "1"; ;
                    // The label shares 0000 with the Deposit Type entry.
                    lstMaster[0] = "0000";

                    MasterNames = "1002,0000";


                    break;

                // Accounts 1001 and Executives 1004. isAsOnDate is set false explicitly.
                case "332016":
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    // Accounts 1001 takes tab 0 here instead of Branch, so 1002 is not requested.
                    LstOptions[0].Text = "Accounts";
                    tEnt.MasterType = 1001;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Executives";
                    fEnt.MasterType = 1004;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    // Written after both entries are added, so this report ends with false
                    // whatever the caller passed.
                    isAsOnDate = false;
                    MasterNames = "1001,1004";


                    break;

                // isAsOnDate is true. Branch and Loan Type tabs.
                case "332017":
                    isAsOnDate = true;
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Loan Type";
                    fEnt.MasterType = 0;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    MasterNames = "1002,0000";


                    break;

                // Same tabs, entries, MasterNames and isAsOnDate as 332017.
                case "332019":
                    isAsOnDate = true;
                    LstOptions[0].Visible = true;
                    LstOptions[1].Visible = true;
                    tEnt = new ReportSettingsEntity();
                    fEnt = new ReportSettingsEntity();
                    LstOptions[0].Text = "Branch";
                    tEnt.MasterType = 1002;
                    tEnt.AccountType = "";
                    tEnt.IsAccount = false;
                    tEnt.TableNo = 0;
                    lstReportSettings.Add(tEnt);
                    LstOptions[1].Text = "Loan Type";
                    fEnt.MasterType = 0;
                    fEnt.AccountType = "";
                    fEnt.IsAccount = false;
                    fEnt.TableNo = 1;
                    lstReportSettings.Add(fEnt);
                    MasterNames = "1002,0000";
                   // This is the last case. An unmatched code falls past it to the return below.
                   break;
                    
            }

            // Returns one entry per Add in the matched case, or an empty list for an unknown code
            // and for 332018.
            return lstReportSettings;
        }
    }
}
