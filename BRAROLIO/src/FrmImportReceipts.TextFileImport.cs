/*
 * Imports receipt lines from a comma-separated text file into the journal grid, and also serves
 * the form's lookups, ledger-date check, print-format designer and Excel export. btnSImport_Click
 * gets the file path from the branch's machine configuration and clears the grid's DataTable. It
 * then adds blank rows for the expected data lines and fills them cell by cell through the grid
 * view, reading field positions that depend on the selected format. FromatType and ImportType fill
 * the two lookups whose Id strings the import handler compares against, so they must run before
 * the import button is used. The ledger-date handlers share the check and IsLedgerDateEdit flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using Entities;
using DevExpress.XtraBars; 
using System.IO;

namespace BRAROLIO
{
    public partial class FrmImportReceipts : DevExpress.XtraEditors.XtraForm
    {
        #region TransScreen Events
        /// <summary>
        /// To import the text file and display the details in the grid
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnSImport_Click(object sender, EventArgs e)
        {
            // The import runs only when the import-type lookup holds "2", which ImportType labels
            // "Import"; any other selection makes the button do nothing.
            if (lueType.EditValue != null && Convert.ToString(lueType.EditValue) == "2")
            {
                try
                {
                    // Row adding and deleting are switched on here and switched off again,
                    // together with read-only mode, after the file has been loaded without an
                    // exception.
                    gviewJournal.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
                    gviewJournal.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;

                    // Fallback file location, used when the machine configuration is missing or
                    // its ImportPath is empty.
                    var Filename = @"C:\Share\SoltemexDataBank\EXE\" + "pcrx.txt";
                    // A null branch or format selection makes ToString throw here, and the catch
                    // block below shows the message instead of importing.
                    C13001_MachineConfigDetailsEntity ObjMachineConfigDetailsEnt = this.objMC.RetriveMachineConfigDetails(LUEBranch.EditValue.ToString(), lueFormatType.EditValue.ToString());
                    if (ObjMachineConfigDetailsEnt != null && ObjMachineConfigDetailsEnt.ImportPath != string.Empty)
                    {
                        Filename = ObjMachineConfigDetailsEnt.ImportPath;
                    }

                    // The cast expects the grid to be bound to a DataTable. Clearing its rows and
                    // binding the same table again keeps its columns for the rows added below.
                    System.Data.DataTable dt = (System.Data.DataTable)gridJournal.DataSource;
                    if (dt.Rows.Count > 0) { dt.Rows.Clear(); }
                    gridJournal.DataSource = dt;

                    if (ObjMachineConfigDetailsEnt != null)
                    {
                        #region Soltemex Old Format(.pcrx)
                        // Format "1": the first line is a header whose first field names the
                        // executive, and each later line gives the account name in field 0, the
                        // amount in field 1 and the date in field 4.
                        if (Convert.ToString(lueFormatType.EditValue) == "1")
                        {
                            string[] TextPath = System.IO.File.ReadAllLines(Filename);
                            if (TextPath.Count() > 0)
                            {
                                var splitChar = TextPath[0].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                                // The executive name from the header is turned into a node id by
                                // objFC, and that id becomes the executive lookup's value.
                                LUEExecutive.EditValue = objFC.GetNodeIdByName(splitChar[0].ToString().Trim(), "1004");
                                // One blank row is added for every line except two, so a 5-line
                                // file gets 3 rows. For a 1-line file the bound is -1 and no rows
                                // are added.
                                for (int i = 0; i < TextPath.Count() - 2; i++)
                                {
                                    dt.Rows.Add(dt.NewRow());
                                }
                                gridJournal.DataSource = dt;

                                // k counts only the data lines that were used, so skipped lines
                                // leave no gaps between filled grid rows.
                                int k = 0;
                                foreach (var splitLine in TextPath.Skip(1))
                                {
                                    // RemoveEmptyEntries drops empty fields, which moves the later
                                    // fields down one position each: "A,,5" splits into ["A","5"],
                                    // not three fields.
                                    var cell = splitLine.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                                    // Blank lines and lines with a single field are skipped
                                    // without advancing k.
                                    if (cell.Length > 1)
                                    {
                                        // Looks the account name up among the main form's cached
                                        // master entries of type 1312 and stores its NodeID as
                                        // text, or "-1" when no entry matches.
                                        string ac = (FrmMainForm.lstMDEnt.Find(p => p.Name == cell[0].ToString().Trim() && p.MasterType == 1312) == null) ? "-1" : FrmMainForm.lstMDEnt.Find(p => p.Name == cell[0].ToString().Trim() && p.MasterType == 1312).NodeID.ToString();

                                        gviewJournal.SetRowCellValue(k, "ANO", ac);
                                        // objTC is given the account number just written, the row
                                        // index, the grid view and the form date, so it can work
                                        // on that same row.
                                        objTC.GetMemberNamesForPC(Convert.ToString(gviewJournal.GetRowCellValue(k, "ANO")), k, gviewJournal, dateEdit.DateTime.Date);
                                        // Convert.ToDateTime parses with the current culture, so
                                        // how the file's dates are read depends on the machine's
                                        // regional settings.
                                        gviewJournal.SetRowCellValue(k, "D", Convert.ToDateTime(cell[4]));
                                        gviewJournal.SetRowCellValue(k, "Amt", Convert.ToDecimal(cell[1]));
                                        gviewJournal.SetRowCellValue(k, "RowId", Guid.NewGuid().ToString());
                                        k++;
                                    }
                                }
                            }
                        }
                        #endregion
                        #region Soltemex New Format(20.*.*)
                        else if (Convert.ToString(lueFormatType.EditValue) == "2")
                        {
                            string[] TextPath = System.IO.File.ReadAllLines(Filename);
                            if (TextPath.Count() > 0)
                            {
                                // Format "2": the header's fifth field (index 4) names the
                                // executive, and each data line gives the account in field 2, the
                                // amount in field 4 and a dotted date in field 5.
                                var S = TextPath[0];
                                var splitChar = S.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                                LUEExecutive.EditValue = objFC.GetNodeIdByName(splitChar[4].ToString().Trim(), "1004");
                                // Row count rule is the same as for format "1": total lines minus
                                // two.
                                for (int i = 0; i < TextPath.Count() - 2; i++)
                                {
                                    dt.Rows.Add(dt.NewRow());
                                }
                                gridJournal.DataSource = dt;

                                int k = 0;
                                foreach (var splitLine in TextPath.Skip(1))
                                {
                                    var cell = splitLine.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                                    if (cell.Length > 1)
                                    {
                                        // Same master-entry lookup as format "1", but the account
                                        // name comes from field 2.
                                        string ac = (FrmMainForm.lstMDEnt.Find(p => p.Name == cell[2].ToString().Trim() && p.MasterType == 1312) == null) ? "-1" : FrmMainForm.lstMDEnt.Find(p => p.Name == cell[2].ToString().Trim() && p.MasterType == 1312).NodeID.ToString();

                                        gviewJournal.SetRowCellValue(k, "ANO", ac);
                                        objTC.GetMemberNamesForPC(Convert.ToString(gviewJournal.GetRowCellValue(k, "ANO")), k, gviewJournal, dateEdit.DateTime.Date);
                                        // The date field is split on dots into day, month and
                                        // two-digit year.
                                        var s = cell[5].Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                                        // "20" is put in front of the year, so "05.03.24" becomes
                                        // day 5, month 3, year 2024. A date that does not exist,
                                        // such as 31.02, throws and ends in the error message.
                                        DateTime date = new DateTime(Convert.ToInt32("20" + s[2]), Convert.ToInt32(s[1]), Convert.ToInt32(s[0]));
                                        gviewJournal.SetRowCellValue(k, "D", date.Date);
                                        gviewJournal.SetRowCellValue(k, "Amt", Convert.ToDecimal(cell[4]));
                                        gviewJournal.SetRowCellValue(k, "RowId", Guid.NewGuid().ToString());
                                        k++;
                                    }
                                }
                            }
                        }
                        #endregion                                                                                 
                        #region Soltemex Old Format(.8pcrx)
                        else if (Convert.ToString(lueFormatType.EditValue) == "3")
                        {
                            // Format "3" reads exactly the same field positions as format "1":
                            // header field 0, then account 0, amount 1, date 4.
                            string[] TextPath = System.IO.File.ReadAllLines(Filename);
                            if (TextPath.Count() > 0)
                            {
                                var splitChar = TextPath[0].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                                LUEExecutive.EditValue = objFC.GetNodeIdByName(splitChar[0].ToString().Trim(), "1004");
                                for (int i = 0; i < TextPath.Count() - 2; i++)
                                {
                                    dt.Rows.Add(dt.NewRow());
                                }
                                gridJournal.DataSource = dt;

                                int k = 0;
                                foreach (var splitLine in TextPath.Skip(1))
                                {
                                    var cell = splitLine.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                                    if (cell.Length > 1)
                                    {
                                        // Same account lookup as format "1", with "-1" when the
                                        // name is not among type 1312 entries.
                                        string ac = (FrmMainForm.lstMDEnt.Find(p => p.Name == cell[0].ToString().Trim() && p.MasterType == 1312) == null) ? "-1" : FrmMainForm.lstMDEnt.Find(p => p.Name == cell[0].ToString().Trim() && p.MasterType == 1312).NodeID.ToString();

                                        gviewJournal.SetRowCellValue(k, "ANO", ac);
                                        objTC.GetMemberNamesForPC(Convert.ToString(gviewJournal.GetRowCellValue(k, "ANO")), k, gviewJournal, dateEdit.DateTime.Date);
                                        gviewJournal.SetRowCellValue(k, "D", Convert.ToDateTime(cell[4]));
                                        gviewJournal.SetRowCellValue(k, "Amt", Convert.ToDecimal(cell[1]));
                                        gviewJournal.SetRowCellValue(k, "RowId", Guid.NewGuid().ToString());
                                        k++;
                                    }
                                }
                            }
                        }
                        #endregion
                    }

                    #region When Import is chosen in the combo make the Grid read only
                    // After a load with no exception the grid is locked, so imported rows cannot
                    // be edited, added or removed by hand.
                    if (lueType.EditValue != null && Convert.ToString(lueType.EditValue)== "2")
                    {
                        gviewJournal.OptionsBehavior.ReadOnly = true;
                        gviewJournal.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
                        gviewJournal.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    // Any failure is shown as a message box: a missing file, a bad number or date,
                    // or a line with too few fields. Rows filled before the failure stay in the
                    // grid.
                    XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }                      
        }

        /// <summary>
        /// Cuts str into pieces of iterateCount characters, with a shorter last piece: "ABCDEFG"
        /// with 3 gives "ABC", "DEF", "G". An empty string gives an empty list. It expects a
        /// positive iterateCount.
        /// </summary>
        private IEnumerable<string> GetNextChars(string str, int iterateCount)
        {
            List<string> list = new List<string>();
            for (int i = 0; i < str.Length; i += iterateCount)
            {
                // When fewer than iterateCount characters are left, the rest of the string is
                // taken, so Substring never reads past the end.
                if (str.Length - i >= iterateCount)
                {
                    list.Add(str.Substring(i, iterateCount));
                }
                else
                {
                    list.Add(str.Substring(i, str.Length - i));
                }
            }

            return list;

        }
        #endregion
        #region ComboMethods

        /// <summary>
        /// To Load the Values in ComboBox for FormatType
        /// </summary>
        /// <param name="cmb">LookUpEdit</param>
        public void FromatType(DevExpress.XtraEditors.LookUpEdit cmb)
        {
            List<MaterInfoEntity> categoryList = new List<MaterInfoEntity>();

            MaterInfoEntity v = new MaterInfoEntity();
            MaterInfoEntity v2 = new MaterInfoEntity();
            MaterInfoEntity v3 = new MaterInfoEntity();
            MaterInfoEntity v4 = new MaterInfoEntity();

            // The Id strings "1", "2" and "3" are the same values btnSImport_Click compares the
            // format lookup's EditValue with to choose a parsing branch.
            v.Id = "-1";
            v.Name = "Select";
            v2.Id = "1";
            v2.Name = "Soltemex Old";
            v3.Id = "2";
            v3.Name = "Soltemex New";
            v4.Id = "3";
            v4.Name = "Soltemex Old 8-digits";

            categoryList.Add(v2);
            categoryList.Add(v3);
            categoryList.Add(v4);
            // The "Select" entry is inserted at index 0 after the others, so it appears first in
            // the list.
            categoryList.Insert(0, v);

            cmb.Properties.DataSource = categoryList;
            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();
            // The lookup starts on "-1". Importing with that value still clears the grid, but no
            // parsing branch matches, so no rows are loaded.
            cmb.EditValue = categoryList[0].Id;
            cmb.Properties.NullText = "Select";
        }

        /// <summary>
        /// To Load the Values in ComboBox for ImportType
        /// </summary>
        /// <param name="cmb">LookUpEdit</param>
        public void ImportType(DevExpress.XtraEditors.LookUpEdit cmb)
        {
            List<MaterInfoEntity> categoryList = new List<MaterInfoEntity>();

            MaterInfoEntity v = new MaterInfoEntity();
            MaterInfoEntity v2 = new MaterInfoEntity();
            MaterInfoEntity v3 = new MaterInfoEntity();
            MaterInfoEntity v4 = new MaterInfoEntity();

            // "2" ("Import") is the only value that enables btnSImport_Click; "-1" ("Select") and
            // "1" ("Manual") leave the button without effect.
            v.Id = "-1";
            v.Name = "Select";
            v2.Id = "1";
            v2.Name = "Manual";
            v3.Id = "2";
            v3.Name = "Import";
            
            categoryList.Add(v2);
            categoryList.Add(v3);
            categoryList.Add(v4);
            categoryList.Insert(0, v);

            // Binding uses Name for display and Id as EditValue, so code that reads this lookup
            // receives the Id string.
            cmb.Properties.DataSource = categoryList;
            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();
            cmb.EditValue = categoryList[0].Id;
            cmb.Properties.NullText = "Select";
        }
        #endregion      
        #region LedgerDateEvents
        /// <summary>
        /// Marks the ledger date as edited, unless the shared check flag is set, in which case the
        /// change is not tracked.
        /// </summary>
        private void deLedgerDate_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsLedgerDateEdit = true;
            }

        }
        /// <summary>
        /// The ledger date is validated when the editor loses focus, and only after a tracked edit.
        /// </summary>
        private void deLedgerDate_Leave(object sender, EventArgs e)
        {
            if (!check)
            {
                if (IsLedgerDateEdit)
                {
                    // A ledger date later than the main date is reset to the main date and a
                    // message is shown. IsLedgerDateEdit stays true, so the next Leave checks
                    // again.
                    if (dateEdit.DateTime.Date < deLedgerDate.DateTime.Date)
                    {
                        deLedgerDate.DateTime = dateEdit.DateTime.Date;
                        XtraMessageBox.Show("Ledger Date should  be less than or equal to Date", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // A valid ledger date clears the flag, so leaving the editor again does
                        // not repeat the check.
                        IsLedgerDateEdit = false;
                    }
                }
            }
        }
        #endregion
        #region Printformat

        /// <summary>
        /// Opens the print-format maintenance form for this transaction type without blocking, and
        /// ignores any exception while doing so.
        /// </summary>
        private void brDeletePrintFormat_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                XFrmDeleteorUpdatePrintFormat frm = new XFrmDeleteorUpdatePrintFormat(this.TransType);
                frm.Show();
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Design a print format for the transaction records
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void brAddPrintFormat_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region SQL Instructions
            // Two query texts are built. The first uses the @VS and @VN placeholders and is handed
            // to the designer as the report's query. The second has the current voucher series and
            // number written in and is run once to get sample data.
            TestWebApi.TransController obj = new TestWebApi.TransController();
            DataSet ds = new DataSet();
            StringBuilder strBuild = new StringBuilder();
            // Each row is one imported receipt line, joined with its voucher, general info,
            // company and the address records of customer, branch and company. Ids are turned into
            // names through dbo.GetNameById.
            strBuild.AppendLine(" select td.VSeries+' '+CONVERT(nvarchar(50),td.VNumber)[VNO],dbo.GetNameById(g.Branch)[Branch]      ");
            strBuild.AppendLine(" ,dbo.GetNameById(g.Executive)[Executive],g.Remarks, 								");
            strBuild.AppendLine(" rd.Date[Import Date],dbo.GetNameById(rd.AccountNo)[AccountNo]						");
            strBuild.AppendLine(" ,dbo.GetNameById(rd.Customer)[Customer]												");
            strBuild.AppendLine(" ,dbo.GetNameById(rd.AccountType)[AccountType],rd.Amount 							");
            strBuild.AppendLine(" ,mb.Address1,mb.Address2,mb.Address3 ,dbo.GetNameById(mb.City)[City],mb.PIN,mb.Mobile1,mb.Mobile2	");
            strBuild.AppendLine(" ,dbo.GetNameById(mb.State)[State],dbo.GetNameById(mb.District)[District],							");
            strBuild.AppendLine(" cn.CompanyName ,dbo.NumberToWord(rd.Amount)[AmountInWords]							 								");
            // AmountInWords1 spells out the total of all receipt lines in the same transaction,
            // while AmountInWords spells out the amount of the single row.
            strBuild.AppendLine(" ,dbo.NumberToWord((select sum(isnull(rd1.Amount,0)) from [13001_importReceiptDetails] rd1 where rd1.TransId=rd.TransId))[AmountInWords1] 								");
            strBuild.AppendLine(" ,cn.DisplayName[Company DisplayName],cn.ShortName[CompanyShortName]								");
            strBuild.AppendLine(" ,mbA.Address1[BranchAddress1],mba.Address2[BranchAddress2],mba.Address3[BranchAddress3] 			");
            strBuild.AppendLine(" ,dbo.GetNameById(mbA.City)[BranchCity],mbA.PIN[BranchPin],mbA.Mobile1[BranchMobile1]				");
            strBuild.AppendLine(" ,mbA.Mobile2[BranchMobile2],dbo.GetNameById(mbA.State)[BranchState] 								");
            strBuild.AppendLine(" ,dbo.GetNameById(mbA.District)[BranchDistrict],maCM.Address1[CompanyAddress1]						");
            strBuild.AppendLine(" ,maCM.Address2[CompanyAddress2],maCM.Address3[CompanyAddress3] 									");
            strBuild.AppendLine(" ,dbo.GetNameById(maCM.City)[CompanyCity],maCM.PIN[CompanyPin],maCM.Mobile1[CompanyMobile1]			");
            strBuild.AppendLine(" ,maCM.Mobile2[CompanyMobile2],dbo.GetNameById(maCM.State)[CompanyState]							");
            strBuild.AppendLine(" ,dbo.GetNameById(maCM.District)[CompanyDistrict]													");
            strBuild.AppendLine(" from [13001_importReceiptDetails] rd 																");
            strBuild.AppendLine(" inner join [10001_TransIDDetails] td on rd.TransId=td.TransId 									");
            strBuild.AppendLine(" inner join [10001_GeneralInfoDetails] g on g.TransId=rd.TransId 									");
            // The history join keeps only the 'New' entry with the latest ModifiedDate for each
            // transaction, and that entry gives the company id.
            strBuild.AppendLine(" inner join [10001_HistoryDetails] h on h.TransId=rd.TransId and h.[Type]='New'  \t\t\t\t\t");
            strBuild.AppendLine(" and modifiedDate =(select Max(ModifiedDate) \t\t\t\t\t\t\t\t\t\t\t\t\t\t");
            strBuild.AppendLine(" from  [10001_HistoryDetails] hh where hh.TransId=h.TransID and Type='New')											");
            strBuild.AppendLine(" inner join companyDetails cn on cn.Companyid=h.CompanyId 											");
            // Left joins keep a receipt row even when the customer, branch or company has no
            // address record; the address columns are then null.
            strBuild.AppendLine(" left join [10001_AddressInfoDetails] mb on mb.MasterName=rd.Customer								");
            strBuild.AppendLine(" left join [10001_AddressInfoDetails] mbA on mbA.MasterName=g.Branch 								");
            strBuild.AppendLine(" left join [10001_AddressInfoDetails] maCM on maCM.MasterName=cn.CompanyId  						");
            // Restricts the query to transaction type 230024 and to the voucher series and number
            // given as parameters when the report runs.
            strBuild.AppendLine("\twhere td.TransType='230024' and td.Vseries=@VS and td.vnumber=@VN \t\t\t\t\t\t\t\t\t\t\t\t");

            //Getting the Business Object
            StringBuilder strBuilder = new StringBuilder();
            // The voucher number must be an integer; text that does not parse, such as "abc" or an
            // empty box, falls back to 1.
            int v = 1;
            try
            {
                v = Convert.ToInt32(txtVNumber.Text);
            }
            catch (Exception)
            {
                v = 1;
            }
            strBuilder.AppendLine(" select td.VSeries+' '+CONVERT(nvarchar(50),td.VNumber)[VNO],dbo.GetNameById(g.Branch)[Branch]      ");
            strBuilder.AppendLine(" ,dbo.GetNameById(g.Executive)[Executive],g.Remarks, 								");
            strBuilder.AppendLine(" rd.Date[Import Date],dbo.GetNameById(rd.AccountNo)[AccountNo]						");
            strBuilder.AppendLine(" ,dbo.GetNameById(rd.Customer)[Customer]												");
            strBuilder.AppendLine(" ,dbo.GetNameById(rd.AccountType)[AccountType],rd.Amount 							");
            strBuilder.AppendLine(" ,mb.Address1,mb.Address2,mb.Address3 ,dbo.GetNameById(mb.City)[City],mb.PIN,mb.Mobile1,mb.Mobile2	");
            strBuilder.AppendLine(" ,dbo.GetNameById(mb.State)[State],dbo.GetNameById(mb.District)[District],							");
            strBuilder.AppendLine(" cn.CompanyName ,dbo.NumberToWord(rd.Amount)[AmountInWords]							 								");
            strBuilder.AppendLine(" ,dbo.NumberToWord((select sum(isnull(rd1.Amount,0)) from [13001_importReceiptDetails] rd1 where rd1.TransId=rd.TransId))[AmountInWords1] 								");
            strBuilder.AppendLine(" ,cn.DisplayName[Company DisplayName],cn.ShortName[CompanyShortName]								");
            strBuilder.AppendLine(" ,mbA.Address1[BranchAddress1],mba.Address2[BranchAddress2],mba.Address3[BranchAddress3] 			");
            strBuilder.AppendLine(" ,dbo.GetNameById(mbA.City)[BranchCity],mbA.PIN[BranchPin],mbA.Mobile1[BranchMobile1]				");
            strBuilder.AppendLine(" ,mbA.Mobile2[BranchMobile2],dbo.GetNameById(mbA.State)[BranchState] 								");
            strBuilder.AppendLine(" ,dbo.GetNameById(mbA.District)[BranchDistrict],maCM.Address1[CompanyAddress1]						");
            strBuilder.AppendLine(" ,maCM.Address2[CompanyAddress2],maCM.Address3[CompanyAddress3] 									");
            strBuilder.AppendLine(" ,dbo.GetNameById(maCM.City)[CompanyCity],maCM.PIN[CompanyPin],maCM.Mobile1[CompanyMobile1]			");
            strBuilder.AppendLine(" ,maCM.Mobile2[CompanyMobile2],dbo.GetNameById(maCM.State)[CompanyState]							");
            strBuilder.AppendLine(" ,dbo.GetNameById(maCM.District)[CompanyDistrict]													");
            strBuilder.AppendLine(" from [13001_importReceiptDetails] rd 																");
            strBuilder.AppendLine(" inner join [10001_TransIDDetails] td on rd.TransId=td.TransId 									");
            strBuilder.AppendLine(" inner join [10001_GeneralInfoDetails] g on g.TransId=rd.TransId 									");
            strBuilder.AppendLine(" inner join [10001_HistoryDetails] h on h.TransId=rd.TransId and h.[Type]='New'  \t\t\t\t\t");
            strBuilder.AppendLine(" and modifiedDate =(select Max(ModifiedDate) \t\t\t\t\t\t\t\t\t\t\t\t\t\t");
            strBuilder.AppendLine(" from  [10001_HistoryDetails] hh where hh.TransId=h.TransID and Type='New')											");
            strBuilder.AppendLine(" inner join companyDetails cn on cn.Companyid=h.CompanyId 											");
            strBuilder.AppendLine(" left join [10001_AddressInfoDetails] mb on mb.MasterName=rd.Customer								");
            strBuilder.AppendLine(" left join [10001_AddressInfoDetails] mbA on mbA.MasterName=g.Branch 								");
            strBuilder.AppendLine(" left join [10001_AddressInfoDetails] maCM on maCM.MasterName=cn.CompanyId  						");
            // Single quotes in the series are doubled before it is placed in the literal, so A'B
            // is written as 'A''B'. The number is written from the parsed integer.
            strBuilder.AppendLine("where td.TransType='230024' and  td.Vseries='" + (txtVSeries.Text ?? string.Empty).Replace("'", "''") + "' and td.vnumber='" + v.ToString() + "' ");
            // Runs the query with the literal values through the TransController and keeps the
            // resulting DataSet as the designer's sample data.
            ds = obj.GetDataSetUsingQry(strBuilder.ToString());
            #endregion
            // Gives the designer the parameterised query text, the sample data and the transaction
            // type.
            objPD.CreateReportDesign(strBuild.ToString(), ds, TransType);
        }
        #endregion
        /// <summary>
        /// Exports the journal grid to an Excel file at the name chosen in the save dialog.
        /// </summary>
        private void DownLoadFormat_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Columns C and AT are hidden only for the export and shown again afterwards, so
                // the file leaves them out while the on-screen grid keeps them.
                gviewJournal.Columns["C"].Visible = false;
                gviewJournal.Columns["AT"].Visible = false;
                // ".xlsx" is always appended, so choosing "book" writes "book.xlsx".
                gviewJournal.ExportToXlsx(dialog.FileName + ".xlsx");
                XtraMessageBox.Show("Export Excel Sucessfully");
                gviewJournal.Columns["C"].Visible = true;
                gviewJournal.Columns["AT"].Visible = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components container, if there is one, before the base
            // form disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }


            base.Dispose(disposing);
        }

    }
}
