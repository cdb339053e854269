/*
 * Builds transaction detail records and moves them between DevExpress controls and the data layer
 * held in objTC. It covers share-ledger entries, customer property rows, deposit-interest-payable
 * links, account-ledger lines and loan receipts. Property rows travel between a grid whose
 * DataSource must be a DataTable and lists of C13001_CustomerPropertyDetailsEntity. Short grid
 * column codes (VN, PBNO, E, W, N, S, O1–O3) map to the longer entity field names. When an update
 * flag is set, the insert methods first call the matching objTC delete for the same key and then
 * insert fresh rows. Several builders only create entities or append them to a caller-owned list,
 * so they can be saved later in one batch call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Entities;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Data.SqlClient;

namespace BRAROLIO
{
    public partial class TransactionController
    {

        #region Insert Share Ledger

       

        /// <summary>
        /// Creates one share-ledger entity from the arguments and appends it to the caller's list.
        /// It returns that same list instance, so the caller's list is changed in place rather than
        /// copied. A null list throws NullReferenceException at the Add call. Nothing is saved
        /// here.
        /// </summary>
        public List<C13001_SharesLedgerDetailsEntity> InsertShareLedgerShareTransfer(string TransId, DateTime Date, string Category, string Customer, string CustomerCode, string MemberShipNo, int Debit, int Credit, decimal ShareValue, string RowId, int BodySerialNo, List<C13001_SharesLedgerDetailsEntity> LstSharesLedgerDetails)
        {
            C13001_SharesLedgerDetailsEntity objC13001_SharesLedgerDetailsEntity = new C13001_SharesLedgerDetailsEntity();
            objC13001_SharesLedgerDetailsEntity.TransId = TransId;
            objC13001_SharesLedgerDetailsEntity.Category = Category;
            objC13001_SharesLedgerDetailsEntity.Customer = Customer;
            objC13001_SharesLedgerDetailsEntity.CustomerCode = CustomerCode;
            objC13001_SharesLedgerDetailsEntity.Date = Date;
            objC13001_SharesLedgerDetailsEntity.MemberShipNo = MemberShipNo;
            objC13001_SharesLedgerDetailsEntity.Debit = Debit;
            objC13001_SharesLedgerDetailsEntity.Credit = Credit;
            objC13001_SharesLedgerDetailsEntity.ShareValue = ShareValue;
            objC13001_SharesLedgerDetailsEntity.BodySerialNo = BodySerialNo;
            objC13001_SharesLedgerDetailsEntity.RowId = RowId;
            LstSharesLedgerDetails.Add(objC13001_SharesLedgerDetailsEntity);
            return LstSharesLedgerDetails;
        }



        /// <summary>
        /// Sets the same fields as InsertShareLedgerShareTransfer but returns the new entity on its
        /// own. Adding it to a list or saving it is left to the caller.
        /// </summary>
        public C13001_SharesLedgerDetailsEntity InsertShareLedgerSP(string TransId, DateTime Date, string Category, string Customer, string CustomerCode, string MemberShipNo, int Debit, int Credit, decimal ShareValue, string RowId, int BodySerialNo)
        {
            return new C13001_SharesLedgerDetailsEntity()
            {
                TransId = TransId,
                Category = Category,
                Customer = Customer,
                CustomerCode = CustomerCode,
                Date = Date,
                MemberShipNo = MemberShipNo,
                Debit = Debit,
                Credit = Credit,
                ShareValue = ShareValue,
                BodySerialNo = BodySerialNo,
                RowId = RowId
            };
        }
        #endregion

       
       


        #region CustomerPropertydetails
        /// <summary>
        /// Passes MasterName to objTC and returns its result unchanged. This is one of the few
        /// methods in this file whose bool comes from the data layer rather than being a fixed
        /// true.
        /// </summary>
        public bool DeletePropertyDetails(string MasterName)
        {
            return objTC.DeleteCustomerPropertyDetails(MasterName);
        }

        /// <summary>
        /// Saves every row of the grid's DataTable as a property record under MasterName and
        /// MasterType. It returns true whatever objTC reports. grid.DataSource must be a DataTable:
        /// any other type throws InvalidCastException at the cast, and null throws at dt.Rows.
        /// Every column read below must exist in that table, or the DataRow indexer throws
        /// ArgumentException.
        /// </summary>
        public bool InsertCustomerPropertyDetails(string MasterName, string MasterType, GridControl grid, bool IsUpdate)
        {

            // On update, the existing records for MasterName are removed first. Without this,
            // saving again would add a second copy of each row alongside the old ones.
            if (IsUpdate)
            {
                objTC.DeleteCustomerPropertyDetails(MasterName);
            }

            List<C13001_CustomerPropertyDetailsEntity> lstC13001_CustomerPropertyDetailsEntity = new List<C13001_CustomerPropertyDetailsEntity>();
            DataTable dt = (DataTable)grid.DataSource;

            // Builds one entity per table row, including blank rows the user left in the grid. An
            // empty table yields an empty list, which is still passed to objTC.
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                C13001_CustomerPropertyDetailsEntity objC13001_CustomerPropertyDetailsEntity = new C13001_CustomerPropertyDetailsEntity();
                objC13001_CustomerPropertyDetailsEntity.MasterName = MasterName;
                objC13001_CustomerPropertyDetailsEntity.MasterType = MasterType;
                // DBNull.ToString() returns an empty string, so a null cell ends up as
                // string.Empty. For any other cell the expression yields the cell's text, so these
                // fields always hold a non-null string.
                objC13001_CustomerPropertyDetailsEntity.SurveyNo = string.IsNullOrEmpty(dt.Rows[i]["SurveyNo"].ToString()) ? string.Empty : dt.Rows[i]["SurveyNo"].ToString();
                objC13001_CustomerPropertyDetailsEntity.NoOfAcers = string.IsNullOrEmpty(dt.Rows[i]["NoOfAcers"].ToString()) ? string.Empty : dt.Rows[i]["NoOfAcers"].ToString();
                objC13001_CustomerPropertyDetailsEntity.Others1 = string.IsNullOrEmpty(dt.Rows[i]["O1"].ToString()) ? string.Empty : dt.Rows[i]["O1"].ToString();
                objC13001_CustomerPropertyDetailsEntity.Others2 = string.IsNullOrEmpty(dt.Rows[i]["O2"].ToString()) ? string.Empty : dt.Rows[i]["O2"].ToString();
                objC13001_CustomerPropertyDetailsEntity.Others3 = string.IsNullOrEmpty(dt.Rows[i]["O3"].ToString()) ? string.Empty : dt.Rows[i]["O3"].ToString();
                objC13001_CustomerPropertyDetailsEntity.SurveyNo = string.IsNullOrEmpty(dt.Rows[i]["SurveyNo"].ToString()) ? string.Empty : dt.Rows[i]["SurveyNo"].ToString();
                objC13001_CustomerPropertyDetailsEntity.VillageName = string.IsNullOrEmpty(dt.Rows[i]["VN"].ToString()) ? string.Empty : dt.Rows[i]["VN"].ToString();
                objC13001_CustomerPropertyDetailsEntity.PassBookNo = string.IsNullOrEmpty(dt.Rows[i]["PBNO"].ToString()) ? string.Empty : dt.Rows[i]["PBNO"].ToString();
                objC13001_CustomerPropertyDetailsEntity.East = string.IsNullOrEmpty(dt.Rows[i]["E"].ToString()) ? string.Empty : dt.Rows[i]["E"].ToString();
                objC13001_CustomerPropertyDetailsEntity.West = string.IsNullOrEmpty(dt.Rows[i]["W"].ToString()) ? string.Empty : dt.Rows[i]["W"].ToString();
                objC13001_CustomerPropertyDetailsEntity.North = string.IsNullOrEmpty(dt.Rows[i]["N"].ToString()) ? string.Empty : dt.Rows[i]["N"].ToString();
                objC13001_CustomerPropertyDetailsEntity.South = string.IsNullOrEmpty(dt.Rows[i]["S"].ToString()) ? string.Empty : dt.Rows[i]["S"].ToString();
                lstC13001_CustomerPropertyDetailsEntity.Add(objC13001_CustomerPropertyDetailsEntity);

            }
            // The whole list goes to the data layer in a single call, after every row has been
            // read.
            objTC.InsertCustomerPropertyDetails(lstC13001_CustomerPropertyDetailsEntity);
            return true;
        }
        /// <summary>
        /// Reads the grid the same way as the saving overload but only returns the list and saves
        /// nothing. MasterName is fixed at "0". Member number, member name and relation are set to
        /// empty strings and ValueOfProperty to 0. The result has the shape that the list-taking
        /// InsertCustomerPropertyDetails overload accepts.
        /// </summary>
        public List<C13001_CustomerPropertyDetailsEntity> InsertCustomerPropertyDetails(string MasterType, GridControl grid)
        {
            List<C13001_CustomerPropertyDetailsEntity> lstC13001_CustomerPropertyDetailsEntity = new List<C13001_CustomerPropertyDetailsEntity>();
            DataTable dt = (DataTable)grid.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                C13001_CustomerPropertyDetailsEntity objC13001_CustomerPropertyDetailsEntity = new C13001_CustomerPropertyDetailsEntity();
                objC13001_CustomerPropertyDetailsEntity.MasterName = "0";
                objC13001_CustomerPropertyDetailsEntity.MasterType = MasterType;
                objC13001_CustomerPropertyDetailsEntity.SurveyNo = string.IsNullOrEmpty(dt.Rows[i]["SurveyNo"].ToString()) ? string.Empty : dt.Rows[i]["SurveyNo"].ToString();
                objC13001_CustomerPropertyDetailsEntity.NoOfAcers = string.IsNullOrEmpty(dt.Rows[i]["NoOfAcers"].ToString()) ? string.Empty : dt.Rows[i]["NoOfAcers"].ToString();
                objC13001_CustomerPropertyDetailsEntity.Others1 = string.IsNullOrEmpty(dt.Rows[i]["O1"].ToString()) ? string.Empty : dt.Rows[i]["O1"].ToString();
                objC13001_CustomerPropertyDetailsEntity.Others2 = string.IsNullOrEmpty(dt.Rows[i]["O2"].ToString()) ? string.Empty : dt.Rows[i]["O2"].ToString();
                objC13001_CustomerPropertyDetailsEntity.Others3 = string.IsNullOrEmpty(dt.Rows[i]["O3"].ToString()) ? string.Empty : dt.Rows[i]["O3"].ToString();
                objC13001_CustomerPropertyDetailsEntity.SurveyNo = string.IsNullOrEmpty(dt.Rows[i]["SurveyNo"].ToString()) ? string.Empty : dt.Rows[i]["SurveyNo"].ToString();
                objC13001_CustomerPropertyDetailsEntity.VillageName = string.IsNullOrEmpty(dt.Rows[i]["VN"].ToString()) ? string.Empty : dt.Rows[i]["VN"].ToString();
                objC13001_CustomerPropertyDetailsEntity.PassBookNo = string.IsNullOrEmpty(dt.Rows[i]["PBNO"].ToString()) ? string.Empty : dt.Rows[i]["PBNO"].ToString();
                objC13001_CustomerPropertyDetailsEntity.East = string.IsNullOrEmpty(dt.Rows[i]["E"].ToString()) ? string.Empty : dt.Rows[i]["E"].ToString();
                objC13001_CustomerPropertyDetailsEntity.West = string.IsNullOrEmpty(dt.Rows[i]["W"].ToString()) ? string.Empty : dt.Rows[i]["W"].ToString();
                objC13001_CustomerPropertyDetailsEntity.North = string.IsNullOrEmpty(dt.Rows[i]["N"].ToString()) ? string.Empty : dt.Rows[i]["N"].ToString();
                objC13001_CustomerPropertyDetailsEntity.South = string.IsNullOrEmpty(dt.Rows[i]["S"].ToString()) ? string.Empty : dt.Rows[i]["S"].ToString();
                objC13001_CustomerPropertyDetailsEntity.MemberNo = "";
                objC13001_CustomerPropertyDetailsEntity.MemberName = "";
                objC13001_CustomerPropertyDetailsEntity.Relation = "";
                objC13001_CustomerPropertyDetailsEntity.ValueOfProperty = 0;
                lstC13001_CustomerPropertyDetailsEntity.Add(objC13001_CustomerPropertyDetailsEntity);

            }
            return lstC13001_CustomerPropertyDetailsEntity;
        }

        /// <summary>
        /// Saves a ready-made list and returns true. With IsUpDate, the list itself is handed to
        /// objTC's delete overload before the insert, so the matching rule depends on that overload
        /// rather than on a single key.
        /// </summary>
        public bool InsertCustomerPropertyDetails(List<C13001_CustomerPropertyDetailsEntity> lstC13001_CustomerPropertyDetailsEntity, bool IsUpDate)
        {
            if (IsUpDate)
            {
                objTC.DeleteCustomerPropertyDetails(lstC13001_CustomerPropertyDetailsEntity);
            }
            objTC.InsertCustomerPropertyDetails(lstC13001_CustomerPropertyDetailsEntity);
            return true;
        }

        /// <summary>
        /// Loads the stored property rows for MasterName into the grid. A null result from objTC is
        /// treated as an empty list, which leaves the grid empty. The grid's DataSource must
        /// already be a DataTable with the short column codes, because the table is reused rather
        /// than rebuilt.
        /// </summary>
        public bool RetriveCustomerPropertyDetails(string MasterName, GridView gview, GridControl grid)
        {
            List<C13001_CustomerPropertyDetailsEntity> lstC13001_CustomerPropertyDetailsEntity = new List<C13001_CustomerPropertyDetailsEntity>();
            var obj = objTC.GettingCustomerPropertyDetails(MasterName);
            if (obj != null)
            {
                lstC13001_CustomerPropertyDetailsEntity = obj.ToList();
            }
            int l, k;
            DataTable dt = (DataTable)grid.DataSource;
            // Clears the existing rows so a reload replaces the grid contents instead of adding to
            // them. DataSource is then reassigned so the grid picks up the emptied table.
            dt.Rows.Clear();
            grid.DataSource = dt;
            if (lstC13001_CustomerPropertyDetailsEntity.Count > 0)
            {
                // First adds one blank row per record, then fills the cells through the view in a
                // second pass. This requires row handle k to be the k-th added row. For example,
                // three records give handles 0, 1 and 2 in the order they were added.
                for (l = 0; l < lstC13001_CustomerPropertyDetailsEntity.Count; l++)
                {
                    DataRow dr = dt.NewRow();

                    dt.Rows.Add(dr);
                }
                grid.DataSource = dt;
                for (k = 0; k < lstC13001_CustomerPropertyDetailsEntity.Count; k++)
                {
                    // Member number, member name, relation and property value are not written by
                    // this overload. Those grid cells stay empty after the load.
                    gview.SetRowCellValue(k, "SurveyNo", lstC13001_CustomerPropertyDetailsEntity[k].SurveyNo);
                    gview.SetRowCellValue(k, "NoOfAcers", lstC13001_CustomerPropertyDetailsEntity[k].NoOfAcers);
                    gview.SetRowCellValue(k, "O1", lstC13001_CustomerPropertyDetailsEntity[k].Others1);
                    gview.SetRowCellValue(k, "O2", lstC13001_CustomerPropertyDetailsEntity[k].Others2);
                    gview.SetRowCellValue(k, "O3", lstC13001_CustomerPropertyDetailsEntity[k].Others3);
                    gview.SetRowCellValue(k, "VN", lstC13001_CustomerPropertyDetailsEntity[k].VillageName);
                    gview.SetRowCellValue(k, "PBNO", lstC13001_CustomerPropertyDetailsEntity[k].PassBookNo);
                    gview.SetRowCellValue(k, "E", lstC13001_CustomerPropertyDetailsEntity[k].East);
                    gview.SetRowCellValue(k, "W", lstC13001_CustomerPropertyDetailsEntity[k].West);
                    gview.SetRowCellValue(k, "N", lstC13001_CustomerPropertyDetailsEntity[k].North);
                    gview.SetRowCellValue(k, "S", lstC13001_CustomerPropertyDetailsEntity[k].South);

                }
            }
            return true;
        }

        /// <summary>
        /// Fills the grid from a DataTable whose columns use the full field names (VillageName,
        /// PassBookNo, North and so on) and writes them under the grid's short codes. DBNull and
        /// null both become "". Because the grid's table is cleared before dt.Rows.Count is read,
        /// passing the grid's own DataSource as dtt would empty it and load no rows.
        /// </summary>
        public bool RetriveCustomerPropertyDetails(DataTable dtt, string MasterName, GridView gview, GridControl grid)
        {
            var dt = dtt;

            DataTable dt1 = (DataTable)grid.DataSource;
            dt1.Rows.Clear();
            grid.DataSource = dt1;
            if (dt.Rows.Count > 0)
            {
                for (int l = 0; l < dt.Rows.Count; l++)
                {
                    DataRow dr = dt1.NewRow();
                    dt1.Rows.Add(dr);
                }
                grid.DataSource = dt1;
                for (int k = 0; k < dt.Rows.Count; k++)
                {
                    
                    // Each cell is converted with Convert.ToString, so numeric or other typed
                    // source values arrive in the grid as text.
                    gview.SetRowCellValue(k, "VN", (dt.Rows[k]["VillageName"] == DBNull.Value || dt.Rows[k]["VillageName"] == null) ? "" : Convert.ToString(dt.Rows[k]["VillageName"]));
                    gview.SetRowCellValue(k, "SurveyNo", (dt.Rows[k]["SurveyNo"] == DBNull.Value || dt.Rows[k]["SurveyNo"] == null) ? "" : Convert.ToString(dt.Rows[k]["SurveyNo"]));
                    gview.SetRowCellValue(k, "NoOfAcers", (dt.Rows[k]["NoOfAcers"] == DBNull.Value || dt.Rows[k]["NoOfAcers"] == null) ? "" : Convert.ToString(dt.Rows[k]["NoOfAcers"]));
                    gview.SetRowCellValue(k, "O1", (dt.Rows[k]["Others1"] == DBNull.Value || dt.Rows[k]["Others1"] == null) ? "" : Convert.ToString(dt.Rows[k]["Others1"]));
                    gview.SetRowCellValue(k, "O2", (dt.Rows[k]["Others2"] == DBNull.Value || dt.Rows[k]["Others2"] == null) ? "" : Convert.ToString(dt.Rows[k]["Others2"]));
                    gview.SetRowCellValue(k, "O3", (dt.Rows[k]["Others3"] == DBNull.Value || dt.Rows[k]["Others3"] == null) ? "" : Convert.ToString(dt.Rows[k]["Others3"]));
                    gview.SetRowCellValue(k, "VN", (dt.Rows[k]["VillageName"] == DBNull.Value || dt.Rows[k]["VillageName"] == null) ? "" : Convert.ToString(dt.Rows[k]["VillageName"]));
                    gview.SetRowCellValue(k, "PBNO", (dt.Rows[k]["PassBookNo"] == DBNull.Value || dt.Rows[k]["PassBookNo"] == null) ? "" : Convert.ToString(dt.Rows[k]["PassBookNo"]));
                    gview.SetRowCellValue(k, "N", (dt.Rows[k]["North"] == DBNull.Value || dt.Rows[k]["North"] == null) ? "" : Convert.ToString(dt.Rows[k]["North"]));
                    gview.SetRowCellValue(k, "E", (dt.Rows[k]["East"] == DBNull.Value || dt.Rows[k]["East"] == null) ? "" : Convert.ToString(dt.Rows[k]["East"]));
                    gview.SetRowCellValue(k, "W", (dt.Rows[k]["West"] == DBNull.Value || dt.Rows[k]["West"] == null) ? "" : Convert.ToString(dt.Rows[k]["West"]));
                    gview.SetRowCellValue(k, "S", (dt.Rows[k]["South"] == DBNull.Value || dt.Rows[k]["South"] == null) ? "" : Convert.ToString(dt.Rows[k]["South"]));
                }
            }
            return true;
        }

        /// <summary>
        /// Like the first loader, but the records come from dtt through
        /// GeneralController.DataTableToList instead of objTC. This overload also fills the member
        /// columns MNO, MN, RL and VOP, so the grid bound here must contain those columns.
        /// </summary>
        public bool RetriveCustomerPropertyDetails(string MasterName, DataTable dtt, GridView gview, GridControl grid)
        {
            List<C13001_CustomerPropertyDetailsEntity> lstC13001_CustomerPropertyDetailsEntity = new List<C13001_CustomerPropertyDetailsEntity>();
            lstC13001_CustomerPropertyDetailsEntity = GeneralController.DataTableToList<C13001_CustomerPropertyDetailsEntity>(dtt);
            DataTable dt = (DataTable)grid.DataSource;
            dt.Rows.Clear();
            grid.DataSource = dt;
            if (lstC13001_CustomerPropertyDetailsEntity.Count > 0)
            {
                for (int l = 0; l < lstC13001_CustomerPropertyDetailsEntity.Count; l++)
                {
                    DataRow dr = dt.NewRow();

                    dt.Rows.Add(dr);
                }
                grid.DataSource = dt;
                for (int k = 0; k < lstC13001_CustomerPropertyDetailsEntity.Count; k++)
                {
                    gview.SetRowCellValue(k, "SurveyNo", lstC13001_CustomerPropertyDetailsEntity[k].SurveyNo);
                    gview.SetRowCellValue(k, "NoOfAcers", lstC13001_CustomerPropertyDetailsEntity[k].NoOfAcers);
                    gview.SetRowCellValue(k, "O1", lstC13001_CustomerPropertyDetailsEntity[k].Others1);
                    gview.SetRowCellValue(k, "O2", lstC13001_CustomerPropertyDetailsEntity[k].Others2);
                    gview.SetRowCellValue(k, "O3", lstC13001_CustomerPropertyDetailsEntity[k].Others3);
                    gview.SetRowCellValue(k, "VN", lstC13001_CustomerPropertyDetailsEntity[k].VillageName);
                    gview.SetRowCellValue(k, "MNO", lstC13001_CustomerPropertyDetailsEntity[k].MemberNo);
                    gview.SetRowCellValue(k, "MN", lstC13001_CustomerPropertyDetailsEntity[k].MemberName);
                    gview.SetRowCellValue(k, "RL", lstC13001_CustomerPropertyDetailsEntity[k].Relation);
                    // ValueOfProperty is passed as its own type, not as text, so the VOP column
                    // receives the value unchanged.
                    gview.SetRowCellValue(k, "VOP", lstC13001_CustomerPropertyDetailsEntity[k].ValueOfProperty);
                    gview.SetRowCellValue(k, "PBNO", lstC13001_CustomerPropertyDetailsEntity[k].PassBookNo);
                    gview.SetRowCellValue(k, "E", lstC13001_CustomerPropertyDetailsEntity[k].East);
                    gview.SetRowCellValue(k, "W", lstC13001_CustomerPropertyDetailsEntity[k].West);
                    gview.SetRowCellValue(k, "N", lstC13001_CustomerPropertyDetailsEntity[k].North);
                    gview.SetRowCellValue(k, "S", lstC13001_CustomerPropertyDetailsEntity[k].South);

                }
            }
            return true;
        }
        #endregion

        #region Deposit Interest Payable

        /// <summary>
        /// Stores which account a transaction's deposit interest is payable to, as exactly one
        /// record per call. On update, the old record for TransId is deleted first so the
        /// transaction keeps a single link. Returns true whatever objTC reports.
        /// </summary>
        public bool InsertDepositInterestPayableDetails(string TransId, string accountType, string accountNo, bool IsUpdate)
        {
            if (IsUpdate)
            {
                objTC.DeleteDepositInterestPayableDetails(TransId);
            }
            C13001_DepositInterestPayableDetailsEntity objInsertDepositInterestPayableDetailsEntity = new C13001_DepositInterestPayableDetailsEntity();
            objInsertDepositInterestPayableDetailsEntity.TransId = TransId;
            objInsertDepositInterestPayableDetailsEntity.AccountNo = accountNo;
            objInsertDepositInterestPayableDetailsEntity.AccountType = accountType;
            objTC.InsertDepositInterestPayableDetails(objInsertDepositInterestPayableDetailsEntity);
            return true;
        }

        /// <summary>
        /// Forwards the delete to objTC and returns its result.
        /// </summary>
        public bool DeleteDepositInterestPayableDetails(string TransId)
        {
            return objTC.DeleteDepositInterestPayableDetails(TransId);
        }


        /// <summary>
        /// Only the first stored record is used; any further records for transId are ignored. A
        /// null result or an empty list leaves both editors unchanged. The method returns true in
        /// every case.
        /// </summary>
        public bool RetriveDepositIntPayDetails(string transId, LookUpEdit accountType, LookUpEdit accountNo)
        {
            List<C13001_DepositInterestPayableDetailsEntity> lstDepositInterestPayableDetailsEntity = new List<C13001_DepositInterestPayableDetailsEntity>();
            var obj = objTC.GettingDepositInterestPayableDetails(transId);
            if (obj != null)
            {
                lstDepositInterestPayableDetailsEntity = obj.ToList();
                if (lstDepositInterestPayableDetailsEntity.Count > 0)
                {
                    // The stored value is turned into the text the lookup would display for it,
                    // and then back into the key that has that display text. For a stored key
                    // whose display text is unique, the same key comes back and becomes the
                    // selected EditValue.
                    accountType.EditValue = accountType.Properties.GetKeyValueByDisplayText(accountType.Properties.GetDisplayText(lstDepositInterestPayableDetailsEntity[0].AccountType));
                    accountNo.EditValue = accountNo.Properties.GetKeyValueByDisplayText(accountNo.Properties.GetDisplayText(lstDepositInterestPayableDetailsEntity[0].AccountNo));
                }
            }
            return true;
        }

        /// <summary>
        /// Takes the first record from dt. An empty table makes listDepInt[0] throw, and the empty
        /// catch absorbs that and any other exception. As a result, this method returns true
        /// whether or not the editors were set.
        /// </summary>
        public bool RetriveDepositIntPayDetails(string transId, DataTable dt, LookUpEdit accountType, CustomSearchLookUpEditEdit accountNo)
        {
            try
            {
                var listDepInt = GeneralController.DataTableToList<C13001_DepositInterestPayableDetailsEntity>(dt);
                C13001_DepositInterestPayableDetailsEntity oDepInt = listDepInt[0];
                if (oDepInt != null)
                {
                    accountType.EditValue = accountType.Properties.GetKeyValueByDisplayText(accountType.Properties.GetDisplayText(oDepInt.AccountType));
                    // Unlike accountType, the account number is assigned directly as EditValue,
                    // with no display-text round trip.
                    accountNo.EditValue = oDepInt.AccountNo;
                }
            }
            catch
            {

            }
            return true;
        }
        #endregion


        #region AccountLedger

        /// <summary>
        /// Forwards to objTC and returns its result.
        /// </summary>
        public bool DeleteAccountLedger(string TransId)
        {
            return objTC.DeleteAccountLedgerDetails(TransId);
        }

        /// <summary>
        /// Builds one ledger line and saves it immediately. Debit and Credit are stored exactly as
        /// passed, with no rounding. This differs from InsertAccountLedgerNew, which rounds them to
        /// two decimals. Returns true whatever objTC reports.
        /// </summary>
        public bool InsertAccountLedger(string TransId, DateTime Date, string AccountNo, string Account, string Customer, decimal Debit, decimal Credit, string narration, string RowId)
        {
            C13001_AccountLedgerDetailsEntity objInsertLedgerEntity = new C13001_AccountLedgerDetailsEntity();
            objInsertLedgerEntity.TransId = TransId;
            objInsertLedgerEntity.AccountNo = AccountNo;
            objInsertLedgerEntity.Customer = Customer;
            objInsertLedgerEntity.Date = Date;
            objInsertLedgerEntity.Debit = Debit;
            objInsertLedgerEntity.Credit = Credit;
            objInsertLedgerEntity.Account = Account;
            objInsertLedgerEntity.narration = narration;
            objInsertLedgerEntity.RowId = RowId;
            objTC.InsertAccountLedgerDetails(objInsertLedgerEntity);
            return true;
        }

        /// <summary>
        /// Forwards the new credit amount for the TransId and AccountNo pair to objTC and returns
        /// its result.
        /// </summary>
        public bool UpdateAccountLedgerCreditDetails(string TransId, string AccountNo, decimal Credit)
        {
            return objTC.UpdateAccountLedgerCreditDetails(TransId, AccountNo, Credit);
        }


        /// <summary>
        /// Appends a ledger line to the caller's list and returns that same list, for a later batch
        /// save through the list overload of InsertAccountLedger. Nothing is saved here. A null
        /// list throws at Add.
        /// </summary>
        public List<C13001_AccountLedgerDetailsEntity> InsertAccountLedgerNew(string TransId, DateTime Date, string AccountNo, string Account, string Customer, decimal Debit, decimal Credit, string narration, string RowId, List<C13001_AccountLedgerDetailsEntity> lstAccountLedger)
        {
            C13001_AccountLedgerDetailsEntity objInsertLedgerEntity = new C13001_AccountLedgerDetailsEntity();
            objInsertLedgerEntity.TransId = TransId;
            objInsertLedgerEntity.AccountNo = AccountNo;
            objInsertLedgerEntity.Customer = Customer;
            objInsertLedgerEntity.Date = Date;
            // Formatting with "0.00" and parsing back rounds the amount to two decimal places and
            // fixes its scale at 2. For example, 12.346 becomes "12.35" and then 12.35, and 5
            // becomes 5.00. Both steps use the current culture, so the decimal separator survives
            // the round trip.
            objInsertLedgerEntity.Debit = Convert.ToDecimal(Debit.ToString("0.00"));
            objInsertLedgerEntity.Credit = Convert.ToDecimal(Credit.ToString("0.00"));
            objInsertLedgerEntity.Account = Account;
            objInsertLedgerEntity.narration = narration;
            objInsertLedgerEntity.RowId = RowId;
            lstAccountLedger.Add(objInsertLedgerEntity);
            return lstAccountLedger;
        }

        /// <summary>
        /// Same rounding and fields as the list-appending overload, but returns the single entity
        /// without adding it anywhere.
        /// </summary>
        public C13001_AccountLedgerDetailsEntity InsertAccountLedgerNew(string TransId, DateTime Date, string AccountNo, string Account, string Customer, decimal Debit, decimal Credit, string narration, string RowId)
        {
            return new C13001_AccountLedgerDetailsEntity()
            {
                TransId = TransId,
                AccountNo = AccountNo,
                Customer = Customer,
                Date = Date,
                Debit = Convert.ToDecimal(Debit.ToString("0.00")),
                Credit = Convert.ToDecimal(Credit.ToString("0.00")),
                Account = Account,
                narration = narration,
                RowId = RowId
            };
        }

        /// <summary>
        /// Saves a whole batch of ledger lines in one objTC call and returns true whatever that
        /// call reports.
        /// </summary>
        public bool InsertAccountLedger(List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetailsEntity)
        {
            objTC.InsertAccountLedgerDetails(lstAccountLedgerDetailsEntity);
            return true;
        }
        #endregion

        #region Loan Receipt
        /// <summary>
        /// Forwards to objTC and returns its result. DeletLoanReceiptsDetails below makes the same
        /// call.
        /// </summary>
        public bool DeleteLoanReceiptsDetails(string TransId)
        {
            return objTC.DeleteLoanReceiptDetails(TransId);
        }
        /// <summary>
        /// Saves one loan-receipt record per call. Every argument maps one-to-one onto an entity
        /// field, except that RowId takes TransId. On update, any existing receipt for TransId is
        /// deleted first, so the transaction ends up with only this record. Returns true whatever
        /// objTC reports.
        /// </summary>
        public bool InsertLoanReceiptsDetails(string TransId, string AccountNo, string MembershipNo, string MemberName, string AccountType, decimal Amount, decimal Balanceprinciple, decimal BalanceInterest, decimal AdditionalInt, int NoOfDays, DateTime LastintCalDate, DateTime Loandate, decimal LoanAmount, decimal Emiamount, DateTime Startdate, DateTime EndDate, decimal AdjustedPrincipal, decimal AdjustedInt, decimal AdjustedAddInt, decimal InterestRate, DateTime IntCaldate, decimal SubsidyInterest, decimal emiBalance, decimal AdjustedSubsidy, decimal ChargesAmount, string ChargesAccount, bool Close, byte AddIntCalType, decimal DiscountAmount, string DiscountAccount,decimal Subsidy2, decimal Subsidy3, decimal EMIAdjustedAmount, bool IsUpdate)
        {
            if (IsUpdate)
            {
                objTC.DeleteLoanReceiptDetails(TransId);
            }
            C13001_LoanReceiptDetailsEntity objC13001_LoanReceiptDetailsEntity = new C13001_LoanReceiptDetailsEntity();
            objC13001_LoanReceiptDetailsEntity.TransId = TransId;
            objC13001_LoanReceiptDetailsEntity.AccountNo = AccountNo;
            objC13001_LoanReceiptDetailsEntity.MembershipNo = MembershipNo;
            objC13001_LoanReceiptDetailsEntity.MemberName = MemberName;
            objC13001_LoanReceiptDetailsEntity.AccountType = AccountType;
            // These Convert calls receive values that already have the target type, so they pass
            // through unchanged and cannot fail on conversion.
            objC13001_LoanReceiptDetailsEntity.Amount = Convert.ToDecimal(Amount);
            objC13001_LoanReceiptDetailsEntity.Balanceprinciple = Convert.ToDecimal(Balanceprinciple);
            objC13001_LoanReceiptDetailsEntity.BalanceInterest = Convert.ToDecimal(BalanceInterest);
            objC13001_LoanReceiptDetailsEntity.AdditionalInterest = Convert.ToDecimal(AdditionalInt);
            objC13001_LoanReceiptDetailsEntity.NoOfDays = Convert.ToInt32(NoOfDays);
            objC13001_LoanReceiptDetailsEntity.LastIntCalculateddate = Convert.ToDateTime(LastintCalDate);
            objC13001_LoanReceiptDetailsEntity.LoanDate = Convert.ToDateTime(Loandate);
            objC13001_LoanReceiptDetailsEntity.LoanAmount = Convert.ToDecimal(LoanAmount);
            objC13001_LoanReceiptDetailsEntity.EmIAmount = Convert.ToDecimal(Emiamount);
            objC13001_LoanReceiptDetailsEntity.StartDate = Convert.ToDateTime(Startdate);
            objC13001_LoanReceiptDetailsEntity.EndDate = Convert.ToDateTime(EndDate);
            objC13001_LoanReceiptDetailsEntity.AdjustedPrincipal = Convert.ToDecimal(AdjustedPrincipal);
            objC13001_LoanReceiptDetailsEntity.AdjustedInterest = Convert.ToDecimal(AdjustedInt);
            objC13001_LoanReceiptDetailsEntity.AdjustedAddInterest = Convert.ToDecimal(AdjustedAddInt);
            objC13001_LoanReceiptDetailsEntity.InterestRate = Convert.ToDecimal(InterestRate);
            objC13001_LoanReceiptDetailsEntity.IntCalculateddate = Convert.ToDateTime(IntCaldate);
            objC13001_LoanReceiptDetailsEntity.SubsidyInterest = Convert.ToDecimal(SubsidyInterest);
            objC13001_LoanReceiptDetailsEntity.EMI_Balance = Convert.ToDecimal(emiBalance);
            objC13001_LoanReceiptDetailsEntity.Close = Close;
            // RowId repeats TransId rather than taking a separate identifier, which ties the
            // receipt row to its transaction key.
            objC13001_LoanReceiptDetailsEntity.RowId = TransId;
            objC13001_LoanReceiptDetailsEntity.AdjustedSubsidy = AdjustedSubsidy;
            objC13001_LoanReceiptDetailsEntity.ChargesAmount = ChargesAmount;
            objC13001_LoanReceiptDetailsEntity.ChargesAccount = ChargesAccount;
            objC13001_LoanReceiptDetailsEntity.AddIntCalType = AddIntCalType;
            objC13001_LoanReceiptDetailsEntity.DiscountAmount = DiscountAmount;
            objC13001_LoanReceiptDetailsEntity.DiscountAccount = DiscountAccount;
            objC13001_LoanReceiptDetailsEntity.Subsidy2 = Subsidy2;
            objC13001_LoanReceiptDetailsEntity.Subsidy3 = Subsidy3;
            objC13001_LoanReceiptDetailsEntity.EMIAdjustedAmount = EMIAdjustedAmount;
            objTC.InsertLoanReceiptDetails(objC13001_LoanReceiptDetailsEntity);
            return true;
        }

        /// <summary>
        /// Makes the same objTC call as DeleteLoanReceiptsDetails and returns its result.
        /// </summary>
        public bool DeletLoanReceiptsDetails(string TransId)
        {
            return objTC.DeleteLoanReceiptDetails(TransId);
        }
        #endregion

    }
}
