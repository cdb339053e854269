/*
 * Fills DevExpress editors on a form from transaction data. It copies one transaction summary row
 * into eighteen text editors and a round-off amount/type pair. It builds "SELECT"-headed account
 * lookups by joining the master list held in FrmMainForm.lstMDEnt with deposit and loan records
 * fetched through the shared objTC, or builds an autocomplete list of raw account numbers. Each
 * data-driven overload has a DataTable twin that skips the fetch and join and converts the table
 * with GeneralController.DataTableToList instead. It also writes a history record through objTC
 * and reads a three-state status flag from the first row of a result table.
 */
using Entities;
using System.Collections.Generic;
using System.Windows.Forms;
using System;
using System.Linq;
using DevExpress.XtraEditors;
using TestWebApi;
using System.Data;
namespace BRAROLIO
{

    public partial class TransactionController
    {
        /// <summary>
        /// One TransController serves every call made on this controller instance: every insert, delete and fetch in this class goes through it.
        /// </summary>
        TransController objTC = new TransController();

        #region TransSumery
        //Retriving the Trans Summery Details
        public bool RetriveTransSummmeryDetails(string TransId, TextEdit Column1, TextEdit Column2,
                                                TextEdit Column3, TextEdit Column4, TextEdit Column5,
                                                TextEdit Column6, TextEdit Column7, TextEdit Column8,
                                                TextEdit Column9, TextEdit Column10, TextEdit Column11, TextEdit Column12,
                                                TextEdit Column13, TextEdit Column14, TextEdit Column15, TextEdit Column16,
                                                TextEdit Column17, TextEdit Column18, TextEdit RounrdOffAmount,
                                                LookUpEdit lueRoundOffType)
        {

            // The list starts empty, so a null result from the fetch leaves Count at zero and
            // every control untouched instead of throwing.
            List<TransSummeryDetailEntity> lstTransSummery = new List<TransSummeryDetailEntity>();
            IEnumerable<TransSummeryDetailEntity> retTransSummery = objTC.GettingTransSummerygDetails(TransId);
            if (retTransSummery != null)
            {
                lstTransSummery = retTransSummery.ToList();
            }
            // Only the first row is read and any further rows are ignored. With no rows the
            // controls keep their current text.
            if (lstTransSummery.Count > 0)
            {
                TransId = lstTransSummery[0].TransId;
                // Entity properties Column1 to Column18 go to the editor with the same number,
                // each turned to text with ToString.
                Column1.Text = lstTransSummery[0].Column1.ToString();
                Column2.Text = lstTransSummery[0].Column2.ToString();
                Column3.Text = lstTransSummery[0].Column3.ToString();
                Column4.Text = lstTransSummery[0].Column4.ToString();
                Column5.Text = lstTransSummery[0].Column5.ToString();
                Column6.Text = lstTransSummery[0].Column6.ToString();
                Column7.Text = lstTransSummery[0].Column7.ToString();
                Column8.Text = lstTransSummery[0].Column8.ToString();
                Column9.Text = lstTransSummery[0].Column9.ToString();
                Column10.Text = lstTransSummery[0].Column10.ToString();
                Column11.Text = lstTransSummery[0].Column11.ToString();
                Column12.Text = lstTransSummery[0].Column12.ToString();
                Column13.Text = lstTransSummery[0].Column13.ToString();
                Column14.Text = lstTransSummery[0].Column14.ToString();
                Column15.Text = lstTransSummery[0].Column15.ToString();
                Column16.Text = lstTransSummery[0].Column16.ToString();
                Column17.Text = lstTransSummery[0].Column17.ToString();
                Column18.Text = lstTransSummery[0].Column18.ToString();

                RounrdOffAmount.Text = lstTransSummery[0].RoundOfAmount.ToString();
                // The stored round-off type is turned into a key in two steps. GetDisplayText
                // gives the text the lookup shows for that value, and GetKeyValueByDisplayText
                // maps that text back to its key. This relies on the lookup's data source already
                // being bound.
                lueRoundOffType.EditValue = lueRoundOffType.Properties
                    .GetKeyValueByDisplayText(lueRoundOffType.Properties.GetDisplayText(lstTransSummery[0].RoundOffType));

            }
            // Returns true whether or not a row was found, so the result cannot tell the caller
            // that nothing was loaded.
            return true;
        }

        /// <summary>
        /// Retriving the Transaction Summery Details >> Data Table
        /// </summary>
        public bool RetriveTransSummmeryDetails(DataTable dt, TextEdit Column1, TextEdit Column2,
                                                TextEdit Column3, TextEdit Column4, TextEdit Column5,
                                                TextEdit Column6, TextEdit Column7, TextEdit Column8,
                                                TextEdit Column9, TextEdit Column10, TextEdit Column11, TextEdit Column12,
                                                TextEdit Column13, TextEdit Column14, TextEdit Column15, TextEdit Column16,
                                                TextEdit Column17, TextEdit Column18, TextEdit RounrdOffAmount,
                                                LookUpEdit lueRoundOffType)
        {

            List<TransSummeryDetailEntity> lstTransSummery = new List<TransSummeryDetailEntity>();

            // The table's rows are mapped onto TransSummeryDetailEntity objects in place of the
            // objTC fetch. The following first-row handling matches the TransId overload above.
            lstTransSummery = GeneralController.DataTableToList<TransSummeryDetailEntity>(dt);

            // An empty table leaves all editors as they were, and true is still returned below.
            if (lstTransSummery.Count > 0)
            {

                Column1.Text = lstTransSummery[0].Column1.ToString();
                Column2.Text = lstTransSummery[0].Column2.ToString();
                Column3.Text = lstTransSummery[0].Column3.ToString();
                Column4.Text = lstTransSummery[0].Column4.ToString();
                Column5.Text = lstTransSummery[0].Column5.ToString();
                Column6.Text = lstTransSummery[0].Column6.ToString();
                Column7.Text = lstTransSummery[0].Column7.ToString();
                Column8.Text = lstTransSummery[0].Column8.ToString();
                Column9.Text = lstTransSummery[0].Column9.ToString();
                Column10.Text = lstTransSummery[0].Column10.ToString();
                Column11.Text = lstTransSummery[0].Column11.ToString();
                Column12.Text = lstTransSummery[0].Column12.ToString();
                Column13.Text = lstTransSummery[0].Column13.ToString();
                Column14.Text = lstTransSummery[0].Column14.ToString();
                Column15.Text = lstTransSummery[0].Column15.ToString();
                Column16.Text = lstTransSummery[0].Column16.ToString();
                Column17.Text = lstTransSummery[0].Column17.ToString();
                Column18.Text = lstTransSummery[0].Column18.ToString();

                RounrdOffAmount.Text = lstTransSummery[0].RoundOfAmount.ToString();
                // The two-step display-text lookup is the same as in the TransId overload, with
                // the same need for a bound data source.
                lueRoundOffType.EditValue = lueRoundOffType.Properties
                    .GetKeyValueByDisplayText(lueRoundOffType.Properties.GetDisplayText(lstTransSummery[0].RoundOffType));

            }
            return true;
        }

        #endregion TransSumery

        #region LoanFullDetails
        /// <summary>
        /// Load All The Account Nos
        /// </summary>
        public void LoadAccountNos(LookUpEdit txtTextEdit, bool Loans, bool Deposits, string SelectValue)
        {

            // Deposit entries are added first and loan entries after them, and the placeholder is
            // later inserted ahead of both. With both flags false, only the placeholder is bound.
            List<MaterInfoEntity> lstMaInfoEnt = new List<MaterInfoEntity>();
            // Loading Deposit Account Nos
            if (Deposits == true)
            {

                List<C13001_DepositGeneralDetailsEntity> lstAll = new List<C13001_DepositGeneralDetailsEntity>();
                // All deposit general records are fetched on each call; nothing is cached between
                // calls.
                IEnumerable<C13001_DepositGeneralDetailsEntity> retVal = objTC.GetingAllDepositGeneralDetails();
                if (retVal != null)
                {
                    lstAll = retVal.ToList();
                }

                // When no deposit records come back, the master list is not even filtered and no
                // deposit entries are added.
                if (lstAll.Count > 0)
                {
                    // Keeps active master nodes whose MasterType reads "1312" and sorts them by
                    // Name with AlphanumComparatorFast. The second FindAll applies the same
                    // condition again, so the result is the sorted, filtered list.
                    List<MasterDetailEntity> lstDpAccs = FrmMainForm.lstMDEnt.FindAll(
                                                            j => Convert.ToString(j.MasterType) == "1312" && j.status == true)
                                                         .OrderBy(p => p.Name, new AlphanumComparatorFast()).ToList()
                                                         .FindAll(j => Convert.ToString(j.MasterType) == "1312" && j.status == true)
                                                         .ToList();

                    // Inner join of each master node's NodeID, as a string, with a deposit
                    // AccountNo. Nodes without a deposit row drop out, and a node matching two
                    // deposit rows appears twice. The join keeps the order of lstDpAccs, so the
                    // name sort survives. For example, node 1001 is kept only if some deposit has
                    // AccountNo "1001".
                    var jointDPAcnt = from pp in lstDpAccs
                                      join aa in lstAll
                                        on pp.NodeID.ToString() equals aa.AccountNo
                                      select new { pp.NodeID, pp.Name, pp.ParentId, pp.CompanyId, pp.MasterType, pp.NodeLevel, pp.NodeType, pp.status };

                    if (jointDPAcnt != null)
                    {
                        // The anonymous rows are read through dynamic, so NodeID and Name are
                        // resolved at run time in the loop below.
                        var DPJointList = jointDPAcnt.ToList<dynamic>();

                        for (int i = 0; i < DPJointList.Count; i++)
                        {
                            MaterInfoEntity obj = new MaterInfoEntity();
                            // The entry's Id is the node's NodeID as text and its Name is the
                            // master node's name, not the account number.
                            obj.Id = DPJointList[i].NodeID.ToString();
                            obj.Name = DPJointList[i].Name;
                            lstMaInfoEnt.Add(obj);
                        }
                    }
                }
            }

            // Loading Loan Account Nos
            if (Loans == true)
            {

                List<C13001_LoanGeneralDetailsEntity> lstAllLoans = new List<C13001_LoanGeneralDetailsEntity>();
                // Loan records are fetched fresh on each call, like deposits.
                IEnumerable<C13001_LoanGeneralDetailsEntity> retValue = objTC.GetingAllLoanGeneraLDetails();
                if (retValue != null)
                {
                    lstAllLoans = retValue.ToList();
                }

                if (lstAllLoans.Count > 0)
                {
                    // Loans use the same "1312" master filter as deposits. A node whose NodeID
                    // matches both a deposit and a loan account is listed twice when both flags
                    // are set.
                    List<MasterDetailEntity> lstAcnts = FrmMainForm.lstMDEnt.FindAll(
                                                           j => Convert.ToString(j.MasterType) == "1312" && j.status == true)
                                                        .OrderBy(p => p.Name, new AlphanumComparatorFast()).ToList()
                                                        .FindAll(j => Convert.ToString(j.MasterType) == "1312" && j.status == true)
                                                        .ToList();

                    // Same inner join as for deposits, matched against loan AccountNo values, and
                    // again in name order.
                    var jointAcnt = from pp in lstAcnts
                                    join aa in lstAllLoans
                                    on pp.NodeID.ToString() equals aa.AccountNo
                                    select new { pp.NodeID, pp.Name, pp.ParentId, pp.CompanyId, pp.MasterType, pp.NodeLevel, pp.NodeType, pp.status };

                    if (jointAcnt != null)
                    {
                        var JointList = jointAcnt.ToList<dynamic>();

                        for (int i = 0; i < JointList.Count; i++)
                        {
                            MaterInfoEntity obj = new MaterInfoEntity();
                            obj.Id = JointList[i].NodeID.ToString();
                            obj.Name = JointList[i].Name;
                            lstMaInfoEnt.Add(obj);
                        }
                    }
                }
            }
            //Setting Grid Default Row
            MaterInfoEntity objDDR = new MaterInfoEntity();
            // The placeholder row always sits at index 0 with Id "-1" and Name "SELECT", so the
            // bound list is never empty.
            objDDR.Id = "-1";
            objDDR.Name = "SELECT";
            lstMaInfoEnt.Insert(0, objDDR);
            // Name is what the user sees and Id is the value the editor holds; both must match
            // MaterInfoEntity property names.
            txtTextEdit.Properties.DisplayMember = "Name";
            txtTextEdit.Properties.ValueMember = "Id";
            txtTextEdit.Properties.DataSource = lstMaInfoEnt;
            // PopulateColumns builds the popup columns from the bound type, and ForceInitialize
            // applies the settings now so the lookup on the next line can resolve values.
            txtTextEdit.Properties.PopulateColumns();
            txtTextEdit.Properties.ForceInitialize();
            // SelectValue is taken as a key, converted to its display text, and then back to the
            // key of the first row with that text. A SelectValue of "-1" selects the SELECT
            // placeholder. When two rows share a name, the first one wins.
            txtTextEdit.EditValue = txtTextEdit.Properties.GetKeyValueByDisplayText(txtTextEdit.Properties.GetDisplayText(SelectValue));

        }
        /// <summary>
        /// Loading All Account Nos
        /// </summary>
        public void LoadAccountNos(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit txtTextEdit, bool Loans, 
            bool Deposits, string SelectValue)
        {
            // Same build as the LookUpEdit overload, but it configures a repository item, the
            // in-place editor that a grid column uses, instead of a standalone editor.
            List<MaterInfoEntity> lstMaInfoEnt = new List<MaterInfoEntity>();
            // Loading Deposit Account Nos
            if (Deposits == true)
            {

                List<C13001_DepositGeneralDetailsEntity> lstAll = new List<C13001_DepositGeneralDetailsEntity>();
                // Fetch, empty handling and join match the LookUpEdit overload, so deposit entries
                // come first here as well.
                IEnumerable<C13001_DepositGeneralDetailsEntity> retVal = objTC.GetingAllDepositGeneralDetails();
                if (retVal != null)
                {
                    lstAll = retVal.ToList();
                }

                if (lstAll.Count > 0)
                {
                    List<MasterDetailEntity> lstDpAccs = FrmMainForm.lstMDEnt.FindAll(
                                                            j => Convert.ToString(j.MasterType) == "1312" && j.status == true)
                                                         .OrderBy(p => p.Name, new AlphanumComparatorFast()).ToList()
                                                         .FindAll(j => Convert.ToString(j.MasterType) == "1312" && j.status == true)
                                                         .ToList();

                    var jointDPAcnt = from pp in lstDpAccs
                                      join aa in lstAll
                                        on pp.NodeID.ToString() equals aa.AccountNo
                                      select new { pp.NodeID, pp.Name, pp.ParentId, pp.CompanyId, pp.MasterType, pp.NodeLevel, pp.NodeType, pp.status };

                    if (jointDPAcnt != null)
                    {
                        var DPJointList = jointDPAcnt.ToList<dynamic>();

                        for (int i = 0; i < DPJointList.Count; i++)
                        {
                            MaterInfoEntity obj = new MaterInfoEntity();
                            obj.Id = DPJointList[i].NodeID.ToString();
                            obj.Name = DPJointList[i].Name;
                            lstMaInfoEnt.Add(obj);
                        }
                    }
                }
            }

            // Loading Loan Account Nos
            if (Loans == true)
            {

                List<C13001_LoanGeneralDetailsEntity> lstAllLoans = new List<C13001_LoanGeneralDetailsEntity>();
                IEnumerable<C13001_LoanGeneralDetailsEntity> retValue = objTC.GetingAllLoanGeneraLDetails();
                if (retValue != null)
                {
                    lstAllLoans = retValue.ToList();
                }

                if (lstAllLoans.Count > 0)
                {
                    // Same "1312" active filter and name sort as for deposits.
                    List<MasterDetailEntity> lstAcnts = FrmMainForm.lstMDEnt.FindAll(
                                                           j => Convert.ToString(j.MasterType) == "1312" && j.status == true)
                                                        .OrderBy(p => p.Name, new AlphanumComparatorFast()).ToList()
                                                        .FindAll(j => Convert.ToString(j.MasterType) == "1312" && j.status == true)
                                                        .ToList();

                    var jointAcnt = from pp in lstAcnts
                                    join aa in lstAllLoans
                                    on pp.NodeID.ToString() equals aa.AccountNo
                                    select new { pp.NodeID, pp.Name, pp.ParentId, pp.CompanyId, pp.MasterType, pp.NodeLevel, pp.NodeType, pp.status };

                    if (jointAcnt != null)
                    {
                        var JointList = jointAcnt.ToList<dynamic>();

                        for (int i = 0; i < JointList.Count; i++)
                        {
                            MaterInfoEntity obj = new MaterInfoEntity();
                            obj.Id = JointList[i].NodeID.ToString();
                            obj.Name = JointList[i].Name;
                            lstMaInfoEnt.Add(obj);
                        }
                    }
                }
            }
            //Setting Grid Default Row
            MaterInfoEntity objDDR = new MaterInfoEntity();
            // The placeholder goes in at index 0, as in the LookUpEdit overload.
            objDDR.Id = "-1";
            objDDR.Name = "SELECT";
            lstMaInfoEnt.Insert(0, objDDR);
            txtTextEdit.DisplayMember = "Name";
            txtTextEdit.ValueMember = "Id";
            txtTextEdit.DataSource = lstMaInfoEnt;
            // PopulateColumns must run before the Id column is hidden, because Columns["Id"]
            // exists only after the columns are created.
            txtTextEdit.PopulateColumns();
            txtTextEdit.ForceInitialize();
            // Hiding Id leaves only Name visible in the popup.
            txtTextEdit.Columns["Id"].Visible = false;
            // Cells whose value is null show "SELECT", the same text as the placeholder row.
            txtTextEdit.NullText = "SELECT";
            txtTextEdit.GetDisplayValueByKeyValue(SelectValue);
        }
        /// <summary>
        /// Loadings All Account Nos >> Data Table
        /// </summary>
        public void LoadAccountNos(DataTable dt, DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit txtTextEdit, string SelectValue)
        {
            // The table replaces the fetch and join, so no status filter or sorting is applied.
            // Rows keep the table's order, and the table's fields must map to Id and Name.
            List<MaterInfoEntity> lstMaInfoEnt = new List<MaterInfoEntity>();


            // The converted list replaces the empty list created just above.
            lstMaInfoEnt = GeneralController.DataTableToList<MaterInfoEntity>(dt);

            MaterInfoEntity objDDR = new MaterInfoEntity();
            // The placeholder row is prepended here too, so row 0 is always Id "-1".
            objDDR.Id = "-1";
            objDDR.Name = "SELECT";
            lstMaInfoEnt.Insert(0, objDDR);
            txtTextEdit.DisplayMember = "Name";
            txtTextEdit.ValueMember = "Id";
            txtTextEdit.DataSource = lstMaInfoEnt;
            txtTextEdit.PopulateColumns();
            txtTextEdit.ForceInitialize();
            // As in the other repository overload, Id is hidden only after PopulateColumns has
            // created it.
            txtTextEdit.Columns["Id"].Visible = false;
            txtTextEdit.NullText = "SELECT";
            txtTextEdit.GetDisplayValueByKeyValue(SelectValue);
        }

        /// <summary>
        /// Loading All Account Nos
        /// </summary>
        public void LoadAccountNos(DataTable dt, LookUpEdit txtTextEdit, string SelectValue)
        {
            List<MaterInfoEntity> lstMaInfoEnt = new List<MaterInfoEntity>();
            // Table rows become MaterInfoEntity items in table order, with no filtering.
            lstMaInfoEnt = GeneralController.DataTableToList<MaterInfoEntity>(dt);


            //Setting Grid Default Row
            MaterInfoEntity objDDR = new MaterInfoEntity();
            objDDR.Id = "-1";
            objDDR.Name = "SELECT";
            // The placeholder row goes first, ahead of the table's rows.
            lstMaInfoEnt.Insert(0, objDDR);
            txtTextEdit.Properties.DisplayMember = "Name";
            txtTextEdit.Properties.ValueMember = "Id";
            txtTextEdit.Properties.DataSource = lstMaInfoEnt;
            txtTextEdit.Properties.PopulateColumns();
            // Unlike the repository DataTable overload, the Id column is left visible here.
            txtTextEdit.Properties.ForceInitialize();
            // With no selected value, the editor shows "SELECT".
            txtTextEdit.Properties.NullText = "SELECT";
            txtTextEdit.Properties.GetDisplayValueByKeyValue(SelectValue);

        }


        /// <summary>
        /// AutoComplete Loading Account Nose For Entire Loans and Deposit Product Information
        /// </summary>
        public void LoadAccountNos(DevExpress.XtraEditors.TextEdit txtTextEdit, bool Loans, bool Deposits)
        {
            // Suggestions are the raw AccountNo strings, with no master-list join or status
            // filter, deposits first and then loans. A number present in both sources is added
            // twice.
            AutoCompleteStringCollection autoCompleteSource = new AutoCompleteStringCollection();

            // Loading Deposit Account Nos
            if (Deposits == true)
            {
                List<C13001_DepositGeneralDetailsEntity> lstAll = new List<C13001_DepositGeneralDetailsEntity>();
                // A null fetch leaves lstAll empty, so the loop adds nothing.
                IEnumerable<C13001_DepositGeneralDetailsEntity> retVal = objTC.GetingAllDepositGeneralDetails();
                if (retVal != null)
                {
                    lstAll = retVal.ToList();
                }
                for (int i = 0; i < lstAll.Count; i++)
                {
                    autoCompleteSource.Add(lstAll[i].AccountNo);
                }
            }

            // Loading Loan Account Nos
            if (Loans == true)
            {
                List<C13001_LoanGeneralDetailsEntity> lstAllLoans = new List<C13001_LoanGeneralDetailsEntity>();
                // As with deposits, a null fetch means no loan numbers are offered.
                IEnumerable<C13001_LoanGeneralDetailsEntity> retValue = objTC.GetingAllLoanGeneraLDetails();
                if (retValue != null)
                {
                    lstAllLoans = retValue.ToList();
                }
                for (int i = 0; i < lstAllLoans.Count; i++)
                {
                    autoCompleteSource.Add(lstAllLoans[i].AccountNo);
                }
            }
            // CustomSource must be set for AutoCompleteCustomSource to be used. All three settings
            // go on MaskBox, the inner text box of the DevExpress TextEdit.
            txtTextEdit.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
            // SuggestAppend both shows a drop-down of matches and completes the typed text inline.
            txtTextEdit.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtTextEdit.MaskBox.AutoCompleteCustomSource = autoCompleteSource;
        }
        #endregion LoanFullDetails

        #region TransactionHistory Working
        /// <summary>
        /// InserHistory Details
        /// </summary>
        public bool InsertHistoryDetails(string companyId, string transType, string userId, string transId,
            DateTime modifiedDate, string type, byte transactionType, string VSeries, int VNumber)
        {
            // The arguments are copied field by field into a history entity that objTC inserts.
            C10001_HistoryDetailsEntity objHistory = new C10001_HistoryDetailsEntity();
            // CompanyId is read from the static FrmLogin.CompanyId.
            objHistory.CompanyId = FrmLogin.CompanyId;
            objHistory.TransType = transType;
            objHistory.UserId = userId;
            objHistory.TransId = transId;
            objHistory.ModifiedDate = modifiedDate;
            objHistory.Type = type;
            objHistory.TransactionType = transactionType;
            objHistory.VSeries = VSeries;
            objHistory.VNumber = VNumber;
            // No result is read from the insert, so the method returns true once the call returns,
            // and only an exception signals failure.
            objTC.InsertHistoryDetails(objHistory);
            return true;
        }
        #endregion

        #region Common Logics

        /// <summary>
        /// Checking Account Status For StoredProcedure >> Data Table
        /// </summary>
        public bool? checkAccountStatusSP(DataTable dt)
        {
            // Three-state result: null when the table has no rows, otherwise the first row's
            // Status converted with Convert.ToBoolean. A value of 1 or "True" gives true, and 0 or
            // "False" gives false. A DBNull value throws, and so does a null table.
            if (dt.Rows.Count > 0)
            {
                // Only the first row is checked; any later rows are ignored.
                if (Convert.ToBoolean(dt.Rows[0]["Status"]) == true)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Checking Account Status For Deposit Product Type >> Data Table
        /// </summary>
        public bool? checkAccountStatusSPDE(DataTable dt)
        {
            // Same three-state rule as checkAccountStatusSP, but it reads the ACStatus column, so
            // the table passed in must carry that column name.
            if (dt.Rows.Count > 0)
            {
                // A missing ACStatus column makes the row indexer throw; it is not treated as
                // false.
                if (Convert.ToBoolean(dt.Rows[0]["ACStatus"]) == true)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return null;
            }
        }
        #endregion
    }
}
