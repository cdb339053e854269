/*
 * Moves ledger postings, customer family members, share-dividend data and pending bills between
 * DevExpress grids, editors and DataTables on one side and the objTC data layer on the other.
 * Saving reads grid rows into entity lists and passes them to objTC in one insert call. Loading
 * either queries objTC by TransId or converts a DataTable the caller supplies, then writes the
 * records into grid rows or editor values. The save methods that take IsUpdate delete the stored
 * rows for TransId before inserting, so a save replaces the earlier rows. The "SP" variants build
 * the entities and return them to the caller without calling objTC, and they read CompanyId from
 * the static FrmLogin.CompanyId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TestWebApi;
using Entities;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Transactions;
using System.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;
using BRAROLIO;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// LedgerTable Insert or Update
        /// </summary>
        public bool IorULOpeningBalanceedgerTableNidhi(DevExpress.XtraGrid.Views.Grid.GridView gview, string TransId,
            string AccountID,string Currency,decimal ER,string BodyName
            ,DateTime dtDate, List<C10001_AddressInfoDetailsEntity> lstGI)
        {
            // Collects every ledger entry built from the grid, so that all of them go to
            // InsertLedgerDetailsEntity in one call after the loop ends.
            List<C10001_LedgerDetailsEntity> Ve10001_LedgerDetailsEntity = new List<C10001_LedgerDetailsEntity>();
            C10001_LedgerDetailsEntity ent10001_LedgerDetailsEntity = new C10001_LedgerDetailsEntity();
            bool result = false;


            try
            {
                // Each grid row yields up to two pairs of entries. A positive Debit gives one pair
                // and a positive Credit gives another, and each pair posts the row's Acct and the
                // AccountID argument on opposite sides. Example: Debit 100, Credit 0 and ER 2 give
                // an entry on Acct with Debit 200 and an entry on AccountID with Credit 200. A row
                // with both columns positive yields four entries.
                for (int i = 0; i < gview.DataRowCount; i++)
                {
                    // Defaults to "-1" so that a row with no matching address record still gets a
                    // cost center.
                    string CostCenter = "-1";
                    try
                    {
                        // Find returns null when no address record's MasterName equals the row's
                        // AccountId. Reading .City on that null throws, and the catch keeps "-1".
                        // The same happens when City itself is null.
                        CostCenter = lstGI.Find(p => p.MasterName == gview.GetRowCellValue(i, "AccountId").ToString()).City.ToString();
                    }
                    catch (Exception ex)
                    {
                        CostCenter = "-1";
                    }
                    // Convert.ToDecimal turns a null cell into 0, so an empty Debit adds no
                    // entries. A DBNull cell throws, and the outer catch then returns false before
                    // anything is inserted.
                    if (Convert.ToDecimal(gview.GetRowCellValue(i, "Debit")) != 0)
                    {
                        // Only a positive amount posts. Zero and negative values are skipped, so a
                        // negative Debit is not treated as a credit.
                        if (Convert.ToDecimal(gview.GetRowCellValue(i, "Debit")) > 0)
                        {
                            ent10001_LedgerDetailsEntity = new C10001_LedgerDetailsEntity();
                            ent10001_LedgerDetailsEntity.TransId = TransId;

                            ent10001_LedgerDetailsEntity.RowId = gview.GetRowCellValue(i, "RowId").ToString();
                            // Both entries of a pair carry the grid row index as BodySerialNo,
                            // along with the same RowId, and these values tie the pair back to its
                            // source row.
                            ent10001_LedgerDetailsEntity.BodySerialNo = i;

                            //Cost Center
                            ent10001_LedgerDetailsEntity.Division = "-1";
                            ent10001_LedgerDetailsEntity.Department = "-1";
                            // Project holds the row's AccountId and ProfitCenter holds its BIllNo
                            // value, while Division and Department are fixed at "-1".
                            ent10001_LedgerDetailsEntity.Project = gview.GetRowCellValue(i, "AccountId").ToString();
                            ent10001_LedgerDetailsEntity.ProfitCenter = gview.GetRowCellValue(i, "BIllNo").ToString();

                            ent10001_LedgerDetailsEntity.CostCenter = CostCenter;

                            ent10001_LedgerDetailsEntity.BodyName = BodyName;
                            ent10001_LedgerDetailsEntity.Account = gview.GetRowCellValue(i, "Acct").ToString();
                            ent10001_LedgerDetailsEntity.ContraAccount = AccountID;
                            // The grid amount is multiplied by the exchange rate ER before it is
                            // stored. For example, 50 at an ER of 1.5 is stored as 75.
                            ent10001_LedgerDetailsEntity.Debit =
                            Convert.ToDecimal(gview.GetRowCellValue(i, "Debit")) * ER;
                            ent10001_LedgerDetailsEntity.Credit = Convert.ToDecimal(0);
                            ent10001_LedgerDetailsEntity.Date = dtDate;

                            ent10001_LedgerDetailsEntity.InstrumentDate = null;
                            ent10001_LedgerDetailsEntity.Narration = string.Empty;
                            ent10001_LedgerDetailsEntity.InstrumentNo = "";

                            Ve10001_LedgerDetailsEntity.Add(ent10001_LedgerDetailsEntity);


                            //Insert to ledger

                            ent10001_LedgerDetailsEntity = new C10001_LedgerDetailsEntity();
                            // Builds the balancing entry for the same row. It has the same amount
                            // on the opposite side, and Account and ContraAccount are swapped.
                            ent10001_LedgerDetailsEntity.TransId = TransId;

                            ent10001_LedgerDetailsEntity.RowId = gview.GetRowCellValue(i, "RowId").ToString();
                            ent10001_LedgerDetailsEntity.BodySerialNo = i;

                            //Cost Center
                            ent10001_LedgerDetailsEntity.Division = "-1";
                            ent10001_LedgerDetailsEntity.Department = "-1";
                            ent10001_LedgerDetailsEntity.Project = gview.GetRowCellValue(i, "AccountId").ToString();
                            ent10001_LedgerDetailsEntity.ProfitCenter = gview.GetRowCellValue(i, "BIllNo").ToString();
                            ent10001_LedgerDetailsEntity.CostCenter = CostCenter;

                            ent10001_LedgerDetailsEntity.BodyName = BodyName;
                            // Swapping the accounts makes this entry post to AccountID with the
                            // row's Acct as its contra account.
                            ent10001_LedgerDetailsEntity.ContraAccount = gview.GetRowCellValue(i, "Acct").ToString();
                            ent10001_LedgerDetailsEntity.Account = AccountID;
                            // The credit equals the debit of the first entry, so the pair nets to
                            // zero.
                            ent10001_LedgerDetailsEntity.Credit =
                            Convert.ToDecimal(gview.GetRowCellValue(i, "Debit")) * ER;
                            ent10001_LedgerDetailsEntity.Debit = Convert.ToDecimal(0);
                            ent10001_LedgerDetailsEntity.Date = dtDate;

                            ent10001_LedgerDetailsEntity.InstrumentDate = null;
                            ent10001_LedgerDetailsEntity.Narration = string.Empty;
                            ent10001_LedgerDetailsEntity.InstrumentNo = "";

                            Ve10001_LedgerDetailsEntity.Add(ent10001_LedgerDetailsEntity);
                        }
                    }

                    // The Credit branch mirrors the Debit branch: the row's Acct is credited
                    // first, and AccountID is then debited by the same converted amount.
                    if (Convert.ToDecimal(gview.GetRowCellValue(i, "Credit")) != 0)
                    {
                        if (Convert.ToDecimal(gview.GetRowCellValue(i, "Credit")) > 0)
                        {
                            ent10001_LedgerDetailsEntity = new C10001_LedgerDetailsEntity();
                            ent10001_LedgerDetailsEntity.TransId = TransId;

                            ent10001_LedgerDetailsEntity.RowId = gview.GetRowCellValue(i, "RowId").ToString();
                            ent10001_LedgerDetailsEntity.BodySerialNo = i;

                            //Cost Center
                            ent10001_LedgerDetailsEntity.Division = "-1";
                            ent10001_LedgerDetailsEntity.Department = "-1";
                            ent10001_LedgerDetailsEntity.Project = gview.GetRowCellValue(i, "AccountId").ToString();
                            ent10001_LedgerDetailsEntity.ProfitCenter = gview.GetRowCellValue(i, "BIllNo").ToString();
                            ent10001_LedgerDetailsEntity.CostCenter = CostCenter;

                            ent10001_LedgerDetailsEntity.BodyName = BodyName;

                            ent10001_LedgerDetailsEntity.Account = gview.GetRowCellValue(i, "Acct").ToString();
                            ent10001_LedgerDetailsEntity.ContraAccount = AccountID;
                            ent10001_LedgerDetailsEntity.Credit =
                            Convert.ToDecimal(gview.GetRowCellValue(i, "Credit")) * ER;
                            ent10001_LedgerDetailsEntity.Debit = Convert.ToDecimal(0);
                            ent10001_LedgerDetailsEntity.Date = dtDate;

                            ent10001_LedgerDetailsEntity.InstrumentDate = null;
                            ent10001_LedgerDetailsEntity.Narration = "";
                            ent10001_LedgerDetailsEntity.InstrumentNo = "";

                            Ve10001_LedgerDetailsEntity.Add(ent10001_LedgerDetailsEntity);

                            // Builds the balancing debit on AccountID for the row's credited
                            // amount.
                            ent10001_LedgerDetailsEntity = new C10001_LedgerDetailsEntity();
                            ent10001_LedgerDetailsEntity.TransId = TransId;

                            ent10001_LedgerDetailsEntity.RowId = gview.GetRowCellValue(i, "RowId").ToString();
                            ent10001_LedgerDetailsEntity.BodyName = BodyName;
                            ent10001_LedgerDetailsEntity.BodySerialNo = i;

                            //Cost Center
                            ent10001_LedgerDetailsEntity.Division = "-1";
                            ent10001_LedgerDetailsEntity.Department = "-1";
                            ent10001_LedgerDetailsEntity.Project = gview.GetRowCellValue(i, "AccountId").ToString();
                            ent10001_LedgerDetailsEntity.ProfitCenter = gview.GetRowCellValue(i, "BIllNo").ToString();
                            ent10001_LedgerDetailsEntity.CostCenter = CostCenter;
                            ent10001_LedgerDetailsEntity.ContraAccount = gview.GetRowCellValue(i, "Acct").ToString();
                            ent10001_LedgerDetailsEntity.Account = AccountID;
                            ent10001_LedgerDetailsEntity.Debit =
                            Convert.ToDecimal(gview.GetRowCellValue(i, "Credit")) * ER;
                            ent10001_LedgerDetailsEntity.Credit = Convert.ToDecimal(0);
                            ent10001_LedgerDetailsEntity.Date = dtDate;

                            ent10001_LedgerDetailsEntity.InstrumentDate = null;
                            ent10001_LedgerDetailsEntity.Narration = string.Empty;
                            ent10001_LedgerDetailsEntity.InstrumentNo = "";

                            Ve10001_LedgerDetailsEntity.Add(ent10001_LedgerDetailsEntity);
                        }
                    }
                }
                // Runs once, after every row has been read. Because of this, an exception thrown
                // while a row is read ends the method before any ledger entry is sent.
                objTC.InsertLedgerDetailsEntity(Ve10001_LedgerDetailsEntity);
                result = true;
                if (result)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the loop or from the insert is absorbed here, and the caller
                // receives false.
                ex.Message.ToString();
                return false;
            }

        }




        //FamilyDetails

        public bool DeleteCustmerfamilyDetails(string MasterName)
        {
            // Removes the stored family-detail rows for the given MasterName.
            return objTC.DeletecustomerFamilyDetails(MasterName);
        }

        /// <summary>
        /// Copies the arguments into one family-detail entity and inserts it. The method returns
        /// true once the insert call returns, and an exception from that call goes to the caller.
        /// </summary>
        public bool InsertCustomerFamilyDetails(string MasterName, string MasterType, string Name, string Relation, int Age, DateTime DateOfBirth, string CompanyId, string RowId, bool IsUpdate)
        {
            C10001_CustomerFamilyDetailsEntity ent10001_CustomerFamilyDetailsEntity = new C10001_CustomerFamilyDetailsEntity();

            ent10001_CustomerFamilyDetailsEntity.MasterName = MasterName;
            ent10001_CustomerFamilyDetailsEntity.MasterType = MasterType;
            ent10001_CustomerFamilyDetailsEntity.Name = Name;
            ent10001_CustomerFamilyDetailsEntity.Relation = Relation;
            ent10001_CustomerFamilyDetailsEntity.Age = Age;
            ent10001_CustomerFamilyDetailsEntity.DateOfBirth = DateOfBirth;
            ent10001_CustomerFamilyDetailsEntity.CompanyId = CompanyId;
            ent10001_CustomerFamilyDetailsEntity.RowId = RowId;

            // Each call inserts a single family member, so a caller saving several members calls
            // this once per member.
            objTC.InsertCustomerFamilyDetailEntity(ent10001_CustomerFamilyDetailsEntity);

            return true;
        }


        //For Share Dividend Details


        public bool DeleteShareDividendDetails(string TransId)
        {
            // Removes the share-dividend detail rows stored under TransId.
            // InsertShareDividendDetail calls the same delete when IsUpdate is true.
            return objTC.DeleteSharesDDetails(TransId);
        }

        /// <summary>
        /// Loads the detail records for transId and shows them in the grid. It empties the grid's
        /// DataTable, adds one blank row per record, and then writes each field through the view by
        /// row handle. The grid's DataSource must be a DataTable that already has these columns, or
        /// the cast throws.
        /// </summary>
        public bool RetriveShareDividendDetails(string transId, GridView gview, GridControl grid)
        {
            List<C130001_ShareDividendDetailsEntity> lstShareDividend = new List<C130001_ShareDividendDetailsEntity>();
            IEnumerable<C130001_ShareDividendDetailsEntity> data = objTC.GettingShareDividendDetails(transId);
            // When objTC returns null, the list stays empty and the grid is left cleared.
            if (data != null)
            {
                lstShareDividend = data.ToList();
            }
            DataTable dtv = (DataTable)grid.DataSource;
            if (dtv.Rows.Count > 0)
            {
                // Existing rows are removed whether or not any records come back, so the loaded
                // set fully replaces what was shown.
                dtv.Rows.Clear();
            }

            if (lstShareDividend.Count > 0)
            {

                // Blank rows are added first because SetRowCellValue can only write to rows that
                // already exist. Row handle i then addresses the view's i-th row.
                for (int i = 0; i < lstShareDividend.Count; i++)
                {
                    DataRow nRow = dtv.NewRow();
                    dtv.Rows.Add(nRow);
                }
                // Assigns the same table again after the rows are added, before the cell values
                // are written through the view.
                grid.DataSource = dtv;
                // Maps each entity field to a grid column. Both the RowId and COMID columns
                // receive the record's RowId.
                for (int i = 0; i < lstShareDividend.Count; i++)
                {
                    (gview).SetRowCellValue(i, "Trans", lstShareDividend[i].TransId);
                    (gview).SetRowCellValue(i, "MemNo", lstShareDividend[i].MemberShipNo);
                    (gview).SetRowCellValue(i, "C", lstShareDividend[i].CustomerCode);
                    (gview).SetRowCellValue(i, "Cust", lstShareDividend[i].CustomerName);
                    (gview).SetRowCellValue(i, "Categ", lstShareDividend[i].Category);
                    (gview).SetRowCellValue(i, "SA", lstShareDividend[i].ShareAmount);
                    (gview).SetRowCellValue(i, "D", lstShareDividend[i].Dividend__);
                    (gview).SetRowCellValue(i, "DA", lstShareDividend[i].DividendAmount);
                    (gview).SetRowCellValue(i, "PA", lstShareDividend[i].PostAccount);
                    (gview).SetRowCellValue(i, "AccNo", lstShareDividend[i].AccountNo);
                    (gview).SetRowCellValue(i, "RowId", lstShareDividend[i].RowId);
                    (gview).SetRowCellValue(i, "BSN", lstShareDividend[i].BodySerialNo);
                    (gview).SetRowCellValue(i, "COMID", lstShareDividend[i].RowId);
                }
            }
            return true;
        }

        /// <summary>
        /// Works like RetriveShareDividendDetails, but the records come from the caller's DataTable
        /// dtt, converted by DataTableToList, instead of from an objTC query.
        /// </summary>
        public bool RetriveShareDividendDetailsSP(DataTable dtt, GridView gview, GridControl grid)
        {
            List<C130001_ShareDividendDetailsEntity> lstShareDividend = new List<C130001_ShareDividendDetailsEntity>();
            lstShareDividend = GeneralController.DataTableToList<C130001_ShareDividendDetailsEntity>(dtt);
            DataTable dtv = (DataTable)grid.DataSource;
            // Clears the target table even when dtt holds no rows, which leaves the grid empty.
            if (dtv.Rows.Count > 0)
            {
                dtv.Rows.Clear();
            }

            if (lstShareDividend.Count > 0)
            {

                for (int i = 0; i < lstShareDividend.Count; i++)
                {
                    DataRow nRow = dtv.NewRow();
                    dtv.Rows.Add(nRow);
                }
                grid.DataSource = dtv;
                for (int i = 0; i < lstShareDividend.Count; i++)
                {
                    (gview).SetRowCellValue(i, "Trans", lstShareDividend[i].TransId);
                    (gview).SetRowCellValue(i, "MemNo", lstShareDividend[i].MemberShipNo);
                    (gview).SetRowCellValue(i, "C", lstShareDividend[i].CustomerCode);
                    (gview).SetRowCellValue(i, "Cust", lstShareDividend[i].CustomerName);
                    (gview).SetRowCellValue(i, "Categ", lstShareDividend[i].Category);
                    (gview).SetRowCellValue(i, "SA", lstShareDividend[i].ShareAmount);
                    (gview).SetRowCellValue(i, "D", lstShareDividend[i].Dividend__);
                    (gview).SetRowCellValue(i, "DA", lstShareDividend[i].DividendAmount);
                    (gview).SetRowCellValue(i, "PA", lstShareDividend[i].PostAccount);
                    (gview).SetRowCellValue(i, "AccNo", lstShareDividend[i].AccountNo);
                    (gview).SetRowCellValue(i, "RowId", lstShareDividend[i].RowId);
                    (gview).SetRowCellValue(i, "BSN", lstShareDividend[i].BodySerialNo);
                    (gview).SetRowCellValue(i, "COMID", lstShareDividend[i].RowId);
                }
            }
            return true;
        }

        /// <summary>
        /// Saves the share-dividend grid. It reads every row of the grid's underlying DataTable in
        /// table order, builds one entity per row, and inserts them all in one call. When IsUpdate
        /// is true, the stored rows for TransId are deleted first, so the save replaces them.
        /// </summary>
        public bool InsertShareDividendDetail(string TransId, GridControl grid, bool IsUpdate)
        {
            if (IsUpdate)
            {
                // The delete runs before the new list is built. Its result is not checked, so the
                // insert follows whether or not any rows were removed.
                Boolean ret = objTC.DeleteSharesDDetails(TransId);
            }
            List<C130001_ShareDividendDetailsEntity> lstShareDividend = new List<C130001_ShareDividendDetailsEntity>();
            DataTable dt = (DataTable)grid.DataSource;
            // Reads from the DataTable itself rather than the view, so BodySerialNo follows the
            // table's row order.
            for (int row = 0; row < dt.Rows.Count; row++)
            {
                C130001_ShareDividendDetailsEntity ent10001_ShareDividendDetailsEntity = new C130001_ShareDividendDetailsEntity();
                ent10001_ShareDividendDetailsEntity.TransId = TransId;
                // Membership number is required: a DBNull cell throws InvalidCastException, and
                // non-numeric text throws FormatException.
                ent10001_ShareDividendDetailsEntity.MemberShipNo = Convert.ToInt64(dt.Rows[row]["MemNo"]);
                // An empty customer code is stored as an empty string.
                if (dt.Rows[row]["C"] == DBNull.Value)
                {
                    ent10001_ShareDividendDetailsEntity.CustomerCode = "";
                }
                else
                {
                    ent10001_ShareDividendDetailsEntity.CustomerCode = Convert.ToString(dt.Rows[row]["C"]);
                }
                ent10001_ShareDividendDetailsEntity.CustomerName = Convert.ToString(dt.Rows[row]["Cust"]);
                ent10001_ShareDividendDetailsEntity.Category = Convert.ToString(dt.Rows[row]["Categ"]);
                // An empty share amount is stored as 0. The Dividend (D) and Dividend Amount (DA)
                // columns below follow the same rule.
                if (dt.Rows[row]["SA"] == DBNull.Value || dt.Rows[row]["SA"] == null)
                {
                    ent10001_ShareDividendDetailsEntity.ShareAmount = 0;
                }
                else
                {
                    ent10001_ShareDividendDetailsEntity.ShareAmount = Convert.ToDecimal(dt.Rows[row]["SA"]);
                }
                if (dt.Rows[row]["D"] == DBNull.Value || dt.Rows[row]["D"] == null)
                {
                    ent10001_ShareDividendDetailsEntity.Dividend__ = 0;
                }
                else
                {
                    ent10001_ShareDividendDetailsEntity.Dividend__ = Convert.ToDecimal(dt.Rows[row]["D"]);
                }

                if (dt.Rows[row]["DA"] == DBNull.Value || dt.Rows[row]["DA"] == null)
                {
                    ent10001_ShareDividendDetailsEntity.DividendAmount = 0;
                }
                else
                {
                    ent10001_ShareDividendDetailsEntity.DividendAmount = Convert.ToDecimal(dt.Rows[row]["DA"]);
                }

                ent10001_ShareDividendDetailsEntity.PostAccount = Convert.ToString(dt.Rows[row]["PA"]);
                ent10001_ShareDividendDetailsEntity.AccountNo = Convert.ToString(dt.Rows[row]["AccNo"]);
                // Each save gives every row a new GUID. The RowId shown in the grid is therefore
                // not kept, and an update replaces old rows that carry different IDs.
                ent10001_ShareDividendDetailsEntity.RowId = Guid.NewGuid().ToString();
                ent10001_ShareDividendDetailsEntity.BodySerialNo = row;
                // Stamps every row with the company of the current login.
                ent10001_ShareDividendDetailsEntity.CompanyId = FrmLogin.CompanyId;
                lstShareDividend.Add(ent10001_ShareDividendDetailsEntity);
            }


            // All rows are sent in one call after the loop, so a conversion error on any row stops
            // the save before this insert runs.
            objTC.InsertShareDividendDetailEntity(lstShareDividend);



            return true;
        }

        /// <summary>
        /// Builds the same entity list as InsertShareDividendDetail, with a new GUID per row, but
        /// never calls objTC. The list is returned for the caller to persist.
        /// </summary>
        public List<C130001_ShareDividendDetailsEntity> InsertShareDividendDetailSP(string TransId, GridControl grid, bool IsUpdate)
        {
            List<C130001_ShareDividendDetailsEntity> lstShareDividend = new List<C130001_ShareDividendDetailsEntity>();
            DataTable dt = (DataTable)grid.DataSource;
            for (int row = 0; row < dt.Rows.Count; row++)
            {
                C130001_ShareDividendDetailsEntity ent10001_ShareDividendDetailsEntity = new C130001_ShareDividendDetailsEntity();
                ent10001_ShareDividendDetailsEntity.TransId = TransId;
                ent10001_ShareDividendDetailsEntity.MemberShipNo = Convert.ToInt64(dt.Rows[row]["MemNo"]);
                if (dt.Rows[row]["C"] == DBNull.Value)
                {
                    ent10001_ShareDividendDetailsEntity.CustomerCode = "";
                }
                else
                {
                    ent10001_ShareDividendDetailsEntity.CustomerCode = Convert.ToString(dt.Rows[row]["C"]);
                }
                ent10001_ShareDividendDetailsEntity.CustomerName = Convert.ToString(dt.Rows[row]["Cust"]);
                ent10001_ShareDividendDetailsEntity.Category = Convert.ToString(dt.Rows[row]["Categ"]);
                if (dt.Rows[row]["SA"] == DBNull.Value || dt.Rows[row]["SA"] == null)
                {
                    ent10001_ShareDividendDetailsEntity.ShareAmount = 0;
                }
                else
                {
                    ent10001_ShareDividendDetailsEntity.ShareAmount = Convert.ToDecimal(dt.Rows[row]["SA"]);
                }
                if (dt.Rows[row]["D"] == DBNull.Value || dt.Rows[row]["D"] == null)
                {
                    ent10001_ShareDividendDetailsEntity.Dividend__ = 0;
                }
                else
                {
                    ent10001_ShareDividendDetailsEntity.Dividend__ = Convert.ToDecimal(dt.Rows[row]["D"]);
                }

                if (dt.Rows[row]["DA"] == DBNull.Value || dt.Rows[row]["DA"] == null)
                {
                    ent10001_ShareDividendDetailsEntity.DividendAmount = 0;
                }
                else
                {
                    ent10001_ShareDividendDetailsEntity.DividendAmount = Convert.ToDecimal(dt.Rows[row]["DA"]);
                }

                ent10001_ShareDividendDetailsEntity.PostAccount = Convert.ToString(dt.Rows[row]["PA"]);
                ent10001_ShareDividendDetailsEntity.AccountNo = Convert.ToString(dt.Rows[row]["AccNo"]);
                ent10001_ShareDividendDetailsEntity.RowId = Guid.NewGuid().ToString();
                ent10001_ShareDividendDetailsEntity.BodySerialNo = row;
                ent10001_ShareDividendDetailsEntity.CompanyId = FrmLogin.CompanyId;
                lstShareDividend.Add(ent10001_ShareDividendDetailsEntity);
            }




            return lstShareDividend;
        }

        //For Share Dividend TableDetails


        public bool DeleteShareDividendTableDetails(string TransId)
        {
            // Removes the share-dividend table rows stored under TransId.
            return objTC.DeleteSharesDTableDetails(TransId);
        }

        /// <summary>
        /// Loads the table detail records for transId straight into the caller's DataTable dtSD.
        /// Each column is set by name, so dtSD must define RIndex, FromDate, ToDate, AgeDays,
        /// NoOfShares, ShareValue, Dividendper, DividendAmount and RowId, or the indexer throws.
        /// </summary>
        public bool RetriveShareDividendTableDetails(string transId, DataTable dtSD)
        {
            List<C130001_ShareDividendTableDetailsEntity> lstShareDividend = new List<C130001_ShareDividendTableDetailsEntity>();
            IEnumerable<C130001_ShareDividendTableDetailsEntity> data = objTC.GettingShareDividendTableDetails(transId);
            if (data != null)
            {
                lstShareDividend = data.ToList();
            }

            // dtSD is cleared before the fill, even when the query returns nothing.
            dtSD.Rows.Clear();

            if (lstShareDividend.Count > 0)
            {

                // Each row is filled before Rows.Add, so no blank intermediate rows appear in a
                // bound grid.
                for (int i = 0; i < lstShareDividend.Count; i++)
                {
                    DataRow nRow = dtSD.NewRow();
                    nRow["RIndex"] = lstShareDividend[i].RIndex;
                    nRow["FromDate"] = lstShareDividend[i].FromDate;
                    nRow["ToDate"] = lstShareDividend[i].ToDate;
                    nRow["AgeDays"] = lstShareDividend[i].AgeDays;
                    nRow["NoOfShares"] = lstShareDividend[i].NoOfShares;
                    nRow["ShareValue"] = lstShareDividend[i].ShareValue;
                    nRow["Dividendper"] = lstShareDividend[i].Dividendper;
                    nRow["DividendAmount"] = lstShareDividend[i].DividendAmount;
                    nRow["RowId"] = lstShareDividend[i].RowId;
                    dtSD.Rows.Add(nRow);
                }
            }

            return true;
        }

        /// <summary>
        /// Works like RetriveShareDividendTableDetails, but the records come from dtt through
        /// DataTableToList instead of an objTC query.
        /// </summary>
        public bool RetriveShareDividendTableDetailsSP(DataTable dtt, DataTable dtSD)
        {
            List<C130001_ShareDividendTableDetailsEntity> lstShareDividend = new List<C130001_ShareDividendTableDetailsEntity>();
            lstShareDividend = GeneralController.DataTableToList<C130001_ShareDividendTableDetailsEntity>(dtt);
            dtSD.Rows.Clear();

            if (lstShareDividend.Count > 0)
            {

                for (int i = 0; i < lstShareDividend.Count; i++)
                {
                    DataRow nRow = dtSD.NewRow();
                    nRow["RIndex"] = lstShareDividend[i].RIndex;
                    nRow["FromDate"] = lstShareDividend[i].FromDate;
                    nRow["ToDate"] = lstShareDividend[i].ToDate;
                    nRow["AgeDays"] = lstShareDividend[i].AgeDays;
                    nRow["NoOfShares"] = lstShareDividend[i].NoOfShares;
                    nRow["ShareValue"] = lstShareDividend[i].ShareValue;
                    nRow["Dividendper"] = lstShareDividend[i].Dividendper;
                    nRow["DividendAmount"] = lstShareDividend[i].DividendAmount;
                    nRow["RowId"] = lstShareDividend[i].RowId;
                    dtSD.Rows.Add(nRow);
                }
            }

            return true;
        }

        /// <summary>
        /// Saves the share-dividend table rows from dt. When IsUpdate is true, it first deletes the
        /// rows stored for TransId. Unlike the detail save, it keeps each row's own RowId and does
        /// not check for empty cells.
        /// </summary>
        public bool InsertShareDividendTableDetail(string TransId, DataTable dt, bool IsUpdate)
        {
            if (IsUpdate)
            {
                Boolean ret = objTC.DeleteSharesDTableDetails(TransId);
            }
            List<C130001_ShareDividendTableDetailsEntity> lstShareDividend = new List<C130001_ShareDividendTableDetailsEntity>();

            for (int row = 0; row < dt.Rows.Count; row++)
            {
                C130001_ShareDividendTableDetailsEntity ent10001_ShareDividendTableDetailsEntity = new C130001_ShareDividendTableDetailsEntity();
                ent10001_ShareDividendTableDetailsEntity.TransId = TransId;
                // A DBNull in any numeric or date column throws InvalidCastException and aborts
                // the save before the insert. Every row must therefore be complete.
                ent10001_ShareDividendTableDetailsEntity.RIndex = Convert.ToInt32(dt.Rows[row]["RIndex"]);
                ent10001_ShareDividendTableDetailsEntity.FromDate = Convert.ToDateTime(dt.Rows[row]["FromDate"]);
                ent10001_ShareDividendTableDetailsEntity.ToDate = Convert.ToDateTime(dt.Rows[row]["ToDate"]);
                ent10001_ShareDividendTableDetailsEntity.AgeDays = Convert.ToInt32(dt.Rows[row]["AgeDays"]);
                ent10001_ShareDividendTableDetailsEntity.NoOfShares = Convert.ToInt32(dt.Rows[row]["NoOfShares"]);
                ent10001_ShareDividendTableDetailsEntity.ShareValue = Convert.ToDecimal(dt.Rows[row]["ShareValue"]);
                ent10001_ShareDividendTableDetailsEntity.Dividendper = Convert.ToDecimal(dt.Rows[row]["Dividendper"]);
                ent10001_ShareDividendTableDetailsEntity.DividendAmount = Convert.ToDecimal(dt.Rows[row]["DividendAmount"]);
                // Convert.ToString turns a DBNull RowId into an empty string.
                ent10001_ShareDividendTableDetailsEntity.RowId = Convert.ToString(dt.Rows[row]["RowId"]);
                lstShareDividend.Add(ent10001_ShareDividendTableDetailsEntity);
            }


            // Inserts the whole list in one call, after the optional delete.
            objTC.InsertShareDividendTableDetailEntity(lstShareDividend);



            return true;
        }

        /// <summary>
        /// Builds the same table-detail entities as InsertShareDividendTableDetail and returns them
        /// without deleting or inserting anything.
        /// </summary>
        public List<C130001_ShareDividendTableDetailsEntity> InsertShareDividendTableDetailSP(string TransId, DataTable dt, bool IsUpdate)
        {
            List<C130001_ShareDividendTableDetailsEntity> lstShareDividend = new List<C130001_ShareDividendTableDetailsEntity>();

            for (int row = 0; row < dt.Rows.Count; row++)
            {
                C130001_ShareDividendTableDetailsEntity ent10001_ShareDividendTableDetailsEntity = new C130001_ShareDividendTableDetailsEntity();
                ent10001_ShareDividendTableDetailsEntity.TransId = TransId;
                ent10001_ShareDividendTableDetailsEntity.RIndex = Convert.ToInt32(dt.Rows[row]["RIndex"]);
                ent10001_ShareDividendTableDetailsEntity.FromDate = Convert.ToDateTime(dt.Rows[row]["FromDate"]);
                ent10001_ShareDividendTableDetailsEntity.ToDate = Convert.ToDateTime(dt.Rows[row]["ToDate"]);
                ent10001_ShareDividendTableDetailsEntity.AgeDays = Convert.ToInt32(dt.Rows[row]["AgeDays"]);
                ent10001_ShareDividendTableDetailsEntity.NoOfShares = Convert.ToInt32(dt.Rows[row]["NoOfShares"]);
                ent10001_ShareDividendTableDetailsEntity.ShareValue = Convert.ToDecimal(dt.Rows[row]["ShareValue"]);
                ent10001_ShareDividendTableDetailsEntity.Dividendper = Convert.ToDecimal(dt.Rows[row]["Dividendper"]);
                ent10001_ShareDividendTableDetailsEntity.DividendAmount = Convert.ToDecimal(dt.Rows[row]["DividendAmount"]);
                ent10001_ShareDividendTableDetailsEntity.RowId = Convert.ToString(dt.Rows[row]["RowId"]);
                lstShareDividend.Add(ent10001_ShareDividendTableDetailsEntity);
            }




            return lstShareDividend;
        }
        //For ShareDividendGeneral Details


        public bool DeleteShareDividendGeneralDetails(string TransId)
        {
            // Removes the general (header) share-dividend record stored under TransId.
            return objTC.DeleteSharesDGDetails(TransId);
        }

        /// <summary>
        /// Stores one header record for TransId with category, financial year, dividend rate and
        /// the two accounts. When IsUpdate is true, the stored header is deleted first, and each
        /// save issues a new RowId.
        /// </summary>
        public bool InsertShareDividendGeneralDetails(string TransId,
            string Category, string FinancialYear, decimal Dividend_, string DividendAccount, string ToAccount, bool IsUpdate)
        {
            if (IsUpdate)
            {
                // The delete result is discarded, and the insert below runs in every case.
                Boolean ret = objTC.DeleteSharesDGDetails(TransId);
            }
            C130001_SharesDividendGeneralDetailsEntity ent10001_SharesDividendGeneralDetails = new C130001_SharesDividendGeneralDetailsEntity();
            ent10001_SharesDividendGeneralDetails.TransId = TransId;
            ent10001_SharesDividendGeneralDetails.Category = Category;
            ent10001_SharesDividendGeneralDetails.FinancialYear = FinancialYear;
            ent10001_SharesDividendGeneralDetails.Dividend_ = Convert.ToDecimal(Dividend_);
            ent10001_SharesDividendGeneralDetails.DividendAccount = DividendAccount;
            ent10001_SharesDividendGeneralDetails.ToAccount = ToAccount;
            ent10001_SharesDividendGeneralDetails.CompanyId = FrmLogin.CompanyId;
            // A new GUID is issued on each save, including an update.
            ent10001_SharesDividendGeneralDetails.RowId = Guid.NewGuid().ToString();

            objTC.InsertShareDividendGeneralDetailEntity(ent10001_SharesDividendGeneralDetails);



            return true;
        }

        /// <summary>
        /// Builds the same header entity as InsertShareDividendGeneralDetails and returns it to the
        /// caller without touching objTC.
        /// </summary>
        public C130001_SharesDividendGeneralDetailsEntity InsertShareDividendGeneralDetailsSP(string TransId,
            string Category, string FinancialYear, decimal Dividend_, string DividendAccount, string ToAccount, bool IsUpdate)
        {
            C130001_SharesDividendGeneralDetailsEntity ent10001_SharesDividendGeneralDetails = new C130001_SharesDividendGeneralDetailsEntity();
            ent10001_SharesDividendGeneralDetails.TransId = TransId;
            ent10001_SharesDividendGeneralDetails.Category = Category;
            ent10001_SharesDividendGeneralDetails.FinancialYear = FinancialYear;
            ent10001_SharesDividendGeneralDetails.Dividend_ = Convert.ToDecimal(Dividend_);
            ent10001_SharesDividendGeneralDetails.DividendAccount = DividendAccount;
            ent10001_SharesDividendGeneralDetails.ToAccount = ToAccount;
            ent10001_SharesDividendGeneralDetails.CompanyId = FrmLogin.CompanyId;
            ent10001_SharesDividendGeneralDetails.RowId = Guid.NewGuid().ToString();
            return ent10001_SharesDividendGeneralDetails;
        }

        /// <summary>
        /// Shows the stored header for TransId in the editors. Only the first record returned is
        /// used. Each lookup's stored value is turned into its display text and then back into a
        /// key, so EditValue becomes the key whose display text matches that record.
        /// </summary>
        public bool RetriveShareDividendGenearlDetails(string TransId, LookUpEdit Branch
           , LookUpEdit Category, LookUpEdit FinancialYear, TextEdit Dividend_, LookUpEdit DividendAccount, LookUpEdit ToAccount)
        {
            List<C130001_SharesDividendGeneralDetailsEntity> lstShareDividendGeneral = new List<C130001_SharesDividendGeneralDetailsEntity>();
            // ToList copies the query result. The Count check below means that when no header
            // exists, the editors keep their current values.
            List<C130001_SharesDividendGeneralDetailsEntity> data = (objTC.GettingShareDividendGeneralDetails(TransId)).ToList();

            if (data != null && data.Count > 0)
            {
                lstShareDividendGeneral = data.ToList();
                Category.EditValue = Category.Properties.GetKeyValueByDisplayText(Category.Properties
                    .GetDisplayText(lstShareDividendGeneral[0].Category));
                FinancialYear.EditValue = FinancialYear.Properties.GetKeyValueByDisplayText(FinancialYear.Properties.
                    GetDisplayText(lstShareDividendGeneral[0].FinancialYear));
                // The dividend rate goes into a plain text editor as its default decimal string.
                Dividend_.Text = Convert.ToString(lstShareDividendGeneral[0].Dividend_);
                DividendAccount.EditValue = DividendAccount.Properties.GetKeyValueByDisplayText(
                    DividendAccount.Properties.GetDisplayText(lstShareDividendGeneral[0].DividendAccount));
                ToAccount.EditValue = ToAccount.Properties.GetKeyValueByDisplayText(
                    ToAccount.Properties.GetDisplayText(lstShareDividendGeneral[0].ToAccount));
            }
            return true;
        }

        /// <summary>
        /// Works like RetriveShareDividendGenearlDetails, but reads the header from the first row
        /// of dtt after DataTableToList converts it.
        /// </summary>
        public bool RetriveShareDividendGenearlDetailsSP(DataTable dtt, LookUpEdit Branch
           , LookUpEdit Category, LookUpEdit FinancialYear, TextEdit Dividend_, LookUpEdit DividendAccount, LookUpEdit ToAccount)
        {
            List<C130001_SharesDividendGeneralDetailsEntity> lstShareDividendGeneral = new List<C130001_SharesDividendGeneralDetailsEntity>();
            lstShareDividendGeneral = GeneralController.DataTableToList<C130001_SharesDividendGeneralDetailsEntity>(dtt);

            if (lstShareDividendGeneral.Count > 0)
            {

                Category.EditValue = Category.Properties.GetKeyValueByDisplayText(Category.Properties
                    .GetDisplayText(lstShareDividendGeneral[0].Category));
                FinancialYear.EditValue = FinancialYear.Properties.GetKeyValueByDisplayText(FinancialYear.Properties.
                    GetDisplayText(lstShareDividendGeneral[0].FinancialYear));
                Dividend_.Text = Convert.ToString(lstShareDividendGeneral[0].Dividend_);
                DividendAccount.EditValue = DividendAccount.Properties.GetKeyValueByDisplayText(
                    DividendAccount.Properties.GetDisplayText(lstShareDividendGeneral[0].DividendAccount));
                ToAccount.EditValue = ToAccount.Properties.GetKeyValueByDisplayText(
                    ToAccount.Properties.GetDisplayText(lstShareDividendGeneral[0].ToAccount));
            }
            return true;
        }

        //Account Type

        public List<MasterAccountTypeEntity> RetriveMasterAccountType()
        {
            // Reads every row and column of MasterAccountType and maps them to entities by
            // DataTableToList. An empty table gives an empty list.
            DataTable dtData = new DataTable();
            StringBuilder sbQry = new StringBuilder();
            sbQry.AppendLine("select * from MasterAccountType");


            dtData = objTC.GetDataTableUsingQry(sbQry.ToString());


            return GeneralController.DataTableToList<MasterAccountTypeEntity>(dtData);

        }




        public bool DeleteBillsPendingDetails(string TransId)
        {
            // Removes the pending-bill rows stored under TransId.
            return objTC.DeleteBillPendingDetails(TransId);
        }


        /// <summary>
        /// Inserts one pending bill built from the arguments. The Party value is stored in the
        /// Account field, and the RowId comes from the caller instead of a new GUID. The method
        /// returns true once the insert call returns.
        /// </summary>
        public bool InsertPendingBills(string BillType, DateTime Date, string Party, string Customer,
            decimal Amt, string TransId, string RowID)
        {

            C10001_BillsPendingDetailsEntity ent10001_BillsPendingDetailsEntity = new C10001_BillsPendingDetailsEntity();
            ent10001_BillsPendingDetailsEntity.RowId = RowID;
            ent10001_BillsPendingDetailsEntity.TransId = TransId;
            ent10001_BillsPendingDetailsEntity.BillType = BillType;
            ent10001_BillsPendingDetailsEntity.BillDate = Date;
            ent10001_BillsPendingDetailsEntity.Account = Party;
            ent10001_BillsPendingDetailsEntity.Customer = Customer;
            ent10001_BillsPendingDetailsEntity.Amount = Convert.ToDecimal(Amt);

            objTC.InsertBillPendingDetailsEntity(ent10001_BillsPendingDetailsEntity);

            return true;
        }
    }
}
