/*
 * Loads bills that still have an outstanding balance into DevExpress grids, and saves the amounts
 * entered against them as adjusted-detail entities through objTC. The loaders read pending bills
 * either from objTC's stored-procedure wrapper or from a SQL string built here and run through
 * objTC.GetDataTableUsingQry. Each loader clears the grid's bound DataTable, adds one blank row
 * per result, and then fills cells by row index through the GridView. The savers read that same
 * DataTable back and turn each row into a C10001_BillPendingAdjustedDetailsEntity. The grid's
 * TTransId and Trowid cells carry the pending bill's TransId and RowId, so each saved adjustment
 * points back to the bill that the loader queries match on. For an update, the existing
 * adjustments of the transaction are deleted before the new list is inserted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Entities;
using TestWebApi;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// Only builds the entity; nothing is written to the database here. Amt is already a
        /// decimal, so Convert.ToDecimal returns the same value.
        /// </summary>
        public C10001_BillsPendingDetailsEntity InsertPendingBillsNew(String BillType, DateTime Date, String Party, String Customer, decimal Amt,String TransId,String RowID)
        {
            return new C10001_BillsPendingDetailsEntity()
            {
                RowId=RowID,
                TransId = TransId,
                BillType = BillType,
                BillDate = Date,
                Account = Party,
                Customer = Customer,
                Amount = Convert.ToDecimal(Amt)
                
            };
        }

        /// <summary>
        /// Hands the whole list to objTC in one call. It returns true whatever objTC did, so a
        /// caller cannot learn of a failure from this result.
        /// </summary>
        public bool InsertPendingBills(List<C10001_BillsPendingDetailsEntity> lstC10001_BillsPendingDetailsEntity)
        {
            objTC.InsertBillPendingDetailsEntity(lstC10001_BillsPendingDetailsEntity);
            return true;
        }

        /// <summary>
        /// Removes every adjusted-detail row recorded under TransId and passes on objTC's boolean
        /// result.
        /// </summary>
        public bool DeleteBillsPendingAdjustedDetails(String TransId)
        {
            return objTC.DeleteBillPendingAdjustableDetails(TransId);
        }
        /// <summary>
        /// Turns the filled bill grid into adjustment records for TransId. Each row's adjusted
        /// amount is the sum of ADAmt, DAmt1 and DAmt2. For example, 100, 20 and an empty cell give
        /// 100 + 20 + 0 = 120.
        /// </summary>
        public bool InsertBillPendingAdjustedDetails(String TransId, GridControl grid,bool IsUpdate,DateTime BillDate)
        {

            // When editing, the old adjustments go first so that re-saving replaces them rather
            // than adding duplicates. The delete and the insert below are separate objTC calls.
            if (IsUpdate)
            {
                objTC.DeleteBillPendingAdjustableDetails(TransId);
            }
            // The grid must be bound to a DataTable that has the columns read below (ADAmt, DAmt1,
            // DAmt2, BillNo, Trowid, RowId, TTransId), as the loaders in this class set up.
            DataTable dt = (DataTable)grid.DataSource;
            List<C10001_BillPendingAdjustedDetailsEntity> lstC10001_BillPendingAdjustedDetailsEntity = new List<C10001_BillPendingAdjustedDetailsEntity>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                 // The three amounts are reset for every row, so a value from an earlier row can
                 // never carry over.
                 decimal ADAmt,DAmt1,DAmt2,TotalADAmt;
                ADAmt=DAmt1=DAmt2=TotalADAmt=0;
                // A cell that is DBNull, null or empty leaves its amount at 0. A cell that
                // Convert.ToDecimal cannot parse is also caught and treated as 0, rather than
                // stopping the save.
                try
                {
                    if (dt.Rows[i]["ADAmt"] != DBNull.Value && dt.Rows[i]["ADAmt"] != null && Convert.ToString(dt.Rows[i]["ADAmt"]) != String.Empty)
                        ADAmt=Convert.ToDecimal(dt.Rows[i]["ADAmt"]);
                }
                catch (Exception ex)
                {
                    ADAmt=0;
                }
                try
                {
                    if (dt.Rows[i]["DAmt1"] != DBNull.Value && dt.Rows[i]["DAmt1"] != null && Convert.ToString(dt.Rows[i]["DAmt1"]) != String.Empty)
                        DAmt1 = Convert.ToDecimal(dt.Rows[i]["DAmt1"]);
                }
                catch (Exception ex)
                {
                    DAmt1 = 0;
                }
                try
                {
                    if (dt.Rows[i]["DAmt2"] != DBNull.Value && dt.Rows[i]["DAmt2"] != null && Convert.ToString(dt.Rows[i]["DAmt2"]) != String.Empty)
                        DAmt2 = Convert.ToDecimal(dt.Rows[i]["DAmt2"]);
                }
                catch (Exception ex)
                {
                    DAmt2 = 0;
                }
                TotalADAmt=ADAmt + DAmt1 + DAmt2;
                // A row is saved only if it names a bill and its total is above zero. Rows left at
                // the loader's 0m defaults are dropped, as are rows whose amounts sum to zero or
                // less, such as 50 + (-50) + 0.
                if (dt.Rows[i]["BillNo"] != DBNull.Value && dt.Rows[i]["BillNo"] != null && dt.Rows[i]["BillNo"].ToString() != String.Empty && TotalADAmt>0)
                {
                    
                    C10001_BillPendingAdjustedDetailsEntity objC10001_BillPendingAdjustedDetailsEntity = new C10001_BillPendingAdjustedDetailsEntity();
                    objC10001_BillPendingAdjustedDetailsEntity.TransId = TransId;
                    // Trowid holds the pending bill's RowId, written by the loaders. Together with
                    // TTransId it is the key that the loader queries use to total AlreadyAdjusted
                    // for that bill.
                    objC10001_BillPendingAdjustedDetailsEntity.TRowId = String.IsNullOrEmpty(dt.Rows[i]["Trowid"].ToString()) ? string.Empty : dt.Rows[i]["Trowid"].ToString();
                    objC10001_BillPendingAdjustedDetailsEntity.RowId =String.IsNullOrEmpty( dt.Rows[i]["RowId"].ToString())?string.Empty:dt.Rows[i]["RowId"].ToString();
                    objC10001_BillPendingAdjustedDetailsEntity.TTransId = String.IsNullOrEmpty(Convert.ToString(dt.Rows[i]["TTransId"])) ? string.Empty : dt.Rows[i]["TTransId"].ToString();

                    // Total is the same sum as TotalADAmt.
                    decimal Total=(ADAmt + DAmt1 + DAmt2);
                    objC10001_BillPendingAdjustedDetailsEntity.AdjustedAmount = Total;
                    lstC10001_BillPendingAdjustedDetailsEntity.Add(objC10001_BillPendingAdjustedDetailsEntity);
                

                }


            }
            // All qualifying rows go to objTC in one list. An empty list is still passed when no
            // row qualified, and the method returns true either way.
            objTC.InsertBillPendingAdjustedDetailsEntity(lstC10001_BillPendingAdjustedDetailsEntity);
            return true;
        }

        /// <summary>
        /// Same save flow as the bill version, but with no row filter: every grid row becomes an
        /// entity, including rows whose adjusted amount is 0.
        /// </summary>
        public bool InsertRecoveryPendingAdjustedDetails(String TransId, GridControl grid, bool IsUpdate, DateTime BillDate)
        {

            // On update, the earlier adjustments for TransId are removed through the same delete
            // call the bill version uses.
            if (IsUpdate)
            {
                objTC.DeleteBillPendingAdjustableDetails(TransId);
            }
            DataTable dt = (DataTable)grid.DataSource;
            List<C10001_BillPendingAdjustedDetailsEntity> lstC10001_BillPendingAdjustedDetailsEntity = new List<C10001_BillPendingAdjustedDetailsEntity>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                // There is no BillNo or amount check here, so a blank or zero row is still
                // inserted.
                C10001_BillPendingAdjustedDetailsEntity objC10001_BillPendingAdjustedDetailsEntity = new C10001_BillPendingAdjustedDetailsEntity();
                    objC10001_BillPendingAdjustedDetailsEntity.TransId = TransId;
                    objC10001_BillPendingAdjustedDetailsEntity.TRowId = String.IsNullOrEmpty(dt.Rows[i]["TRowId"].ToString()) ? string.Empty : dt.Rows[i]["TRowId"].ToString();
                    objC10001_BillPendingAdjustedDetailsEntity.RowId = String.IsNullOrEmpty(dt.Rows[i]["RowId"].ToString()) ? string.Empty : dt.Rows[i]["RowId"].ToString();
                    objC10001_BillPendingAdjustedDetailsEntity.TTransId = String.IsNullOrEmpty(Convert.ToString(dt.Rows[i]["TTransId"])) ? string.Empty : dt.Rows[i]["TTransId"].ToString();
                    // The three cells are converted without guards. Each row's ADAmt, DAmt1 and
                    // DAmt2 must therefore hold a value Convert.ToDecimal accepts, and
                    // Convert.ToDecimal throws on DBNull. The loaders seed all three with 0m.
                    decimal TotalADAmt = Convert.ToDecimal(dt.Rows[i]["ADAmt"]) + Convert.ToDecimal(dt.Rows[i]["DAmt1"]) + Convert.ToDecimal(dt.Rows[i]["DAmt2"]);
                    objC10001_BillPendingAdjustedDetailsEntity.AdjustedAmount = TotalADAmt;
                    lstC10001_BillPendingAdjustedDetailsEntity.Add(objC10001_BillPendingAdjustedDetailsEntity);
                
            }
            objTC.InsertBillPendingAdjustedDetailsEntity(lstC10001_BillPendingAdjustedDetailsEntity);
            return true;
        }

        /// <summary>
        /// Fills the grid from objTC's stored-procedure wrapper instead of a SQL string, using the
        /// same cell layout as the recovery loaders except that it sets no VID cell.
        /// </summary>
        public void GetBillPendingDetails(GridControl gridGC, GridView gview, String Branch, String Account, DateTime BillDate, String BillType)
        {
            List<sp_GetBillPendingDetails_ResultEntity> lstsp_GetBillPendingDetails = new List<sp_GetBillPendingDetails_ResultEntity>();
            // A null result from objTC is treated as no rows: the list stays empty and the grid is
            // only cleared.
            IEnumerable<sp_GetBillPendingDetails_ResultEntity> objsp_GetBillPendingDetails = objTC.Getsp_GetBillPendingDetails_Result(Branch,Account,BillDate,BillType);
            if (objsp_GetBillPendingDetails != null)
                lstsp_GetBillPendingDetails = objsp_GetBillPendingDetails.ToList<sp_GetBillPendingDetails_ResultEntity>();

            // Clearing the existing rows keeps bills from a previous Branch, Account or date out
            // of the grid.
            DataTable dt = (DataTable)gridGC.DataSource;
            if (dt != null && dt.Rows.Count > 0)
                dt.Rows.Clear();


            // Rows are added blank first, and only then are cells filled through the view.
            // SetRowCellValue works on view row handles, so the handle i must already exist when
            // it is written.
            if (lstsp_GetBillPendingDetails.Count > 0)
            {
                // This adds one DataTable row per result, so handle i lines up with result i.
                for (Int32 i = 0; i < lstsp_GetBillPendingDetails.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }
                gridGC.DataSource = dt;
                for (Int32 i = 0; i < lstsp_GetBillPendingDetails.Count; i++)
                {

                    gview.SetRowCellValue(i, "TTransId", lstsp_GetBillPendingDetails[i].TransId);
                    gview.SetRowCellValue(i, "BillNo", lstsp_GetBillPendingDetails[i].BillNo);
                    gview.SetRowCellValue(i, "BDate", lstsp_GetBillPendingDetails[i].BillDate);
                    gview.SetRowCellValue(i, "BillRef", lstsp_GetBillPendingDetails[i].BillReference);
                    gview.SetRowCellValue(i, "BAmt", lstsp_GetBillPendingDetails[i].BillAmount);
                    gview.SetRowCellValue(i, "AA", lstsp_GetBillPendingDetails[i].AlreadyAdjusted);
                    // The balance is derived here rather than read: a BillAmount of 500 with 200
                    // AlreadyAdjusted shows 300.
                    gview.SetRowCellValue(i, "BalAmt", lstsp_GetBillPendingDetails[i].BillAmount-lstsp_GetBillPendingDetails[i].AlreadyAdjusted );
                    // The bill's own RowId goes into Trowid, which the save methods store as
                    // TRowId. This is what links a new adjustment back to this bill.
                    gview.SetRowCellValue(i, "Trowid", lstsp_GetBillPendingDetails[i].RowId);
                    gview.SetRowCellValue(i, "DAmt1", 0m);
                    gview.SetRowCellValue(i, "DAmt2", 0m);
                    gview.SetRowCellValue(i, "ADAmt", 0m);
                    // Each grid row gets a fresh GUID as the RowId of the adjustment it may
                    // become. Reloading therefore produces new ids.
                    gview.SetRowCellValue(i, "RowId",Guid.NewGuid().ToString());


                }

            }
            else
            {
                if (dt != null && dt.Rows.Count > 0)
                    gridGC.DataSource = dt;
            }
        }

        /// <summary>
        /// Edit-mode loader filtered to one Customer value (the Cities argument). Its SQL differs
        /// from GetBillPendingDetailsForRecoveryCity only in leaving out adjustments whose TransId
        /// equals the one being edited. The amounts that transaction already applied therefore
        /// count as still open and appear again in the balance.
        /// </summary>
        public void GetBillPendingDetailsForRecoveryCityForUpdate(GridControl gridGC, GridView gview, String Branch, String Account, DateTime BillDate, String BillType, String Cities,String TransId)
        {
            StringBuilder sqlCommnd = new StringBuilder();
            // The values are placed into T-SQL variable declarations as quoted literals.
            // QuoteSqlLiteral doubles any single quote inside them, and the date is written as
            // MM-dd-yyyy for the date variable.
            sqlCommnd.AppendLine(" declare @Branch nvarchar(50)='" + QuoteSqlLiteral(Branch) + "', @Account  nvarchar(50)='" + QuoteSqlLiteral(Account) + "', @BillDate date='" + BillDate.ToString("MM-dd-yyyy") + "', @BillType nvarchar(50)='" + QuoteSqlLiteral(BillType) + "', @Cities nvarchar(50)='" + QuoteSqlLiteral(Cities) + "' ");
            sqlCommnd.AppendLine(" select c.VSeries + ' ' + cast(c.VNumber as varchar(10))[BillNo], a.TransId, a.RowId, a.Account, a.BillDate, a.Amount[BillAmount],a.Customer[BillRef]    ");
            // AlreadyAdjusted sums every stored adjustment whose TRowId and TTransId match this
            // bill. Only adjustments whose transaction has a GeneralInfoDetails row count, and
            // those of the transaction being edited are skipped. isnull turns "no adjustments"
            // into 0.
            sqlCommnd.AppendLine(" , isnull((select sum(aa.AdjustedAmount) from dbo.[10001_BillPendingAdjustedDetails] aa  inner join [10001_GeneralInfoDetails] bb on aa.TransId=bb.TransId where aa.TRowId = a.RowId and aa.TTransId = a.TransId and aa.TransId<>'"+QuoteSqlLiteral(TransId)+"'  ), 0)[AlreadyAdjusted]  ");
            sqlCommnd.AppendLine(" ,a.Customer,b.BillReference  ");
            sqlCommnd.AppendLine(" from[10001_BillsPendingDetails] a inner join[10001_GeneralInfoDetails] b on a.TransId=b.TransId  ");
            sqlCommnd.AppendLine(" inner join dbo.[10001_TransIDDetails] c on a.TransId= c.TransId   ");
            // Only bills of the two listed TransType codes are kept, for this account, branch,
            // bill type and Customer value, and dated on or before BillDate.
            sqlCommnd.AppendLine(" where  c.TransType in ('240001','240003') and a.Account= @Account and b.Branch= @Branch and BillDate<=@BillDate and a.BillType= @BillType and a.Customer=@Cities ");
            // This repeats the AlreadyAdjusted subquery as a filter, so fully settled bills are
            // left out. For example, Amount 500 with 500 adjusted gives 0 and is dropped. Results
            // are ordered by dbo.GetNameById of the customer.
            sqlCommnd.AppendLine(" and a.Amount-isnull((select sum(aa.AdjustedAmount) from dbo.[10001_BillPendingAdjustedDetails] aa inner join [10001_GeneralInfoDetails] bb on aa.TransId=bb.TransId where aa.TRowId= a.RowId and aa.TTransId= a.TransId and aa.TransId<>'" + QuoteSqlLiteral(TransId) + "' ),0)>0 order by  dbo.GetNameById(a.Customer)  ");
           
            
            // The query result is a separate table. Its values are copied cell by cell into the
            // grid's own bound DataTable, so the grid keeps its column set.
            DataTable dt = objTC.GetDataTableUsingQry(sqlCommnd.ToString());
            DataTable dtGrid = (DataTable)gridGC.DataSource;
            if (dtGrid !=null && dtGrid.Rows.Count > 0)
                dtGrid.Rows.Clear();


            // The grid is filled with the same two-pass pattern as GetBillPendingDetails: add
            // blank rows, rebind, then set cells by row handle.
            if (dt.Rows.Count > 0)
            {
                for (Int32 i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dtGrid.NewRow();
                    dtGrid.Rows.Add(dr);
                }
                gridGC.DataSource = dtGrid;
                for (Int32 i = 0; i < dt.Rows.Count; i++)
                {

                    gview.SetRowCellValue(i, "TTransId", dt.Rows[i]["TransId"]);
                    gview.SetRowCellValue(i, "BillNo", dt.Rows[i]["BillNo"]);
                    gview.SetRowCellValue(i, "BDate", dt.Rows[i]["BillDate"]);
                    // BillRef shows GetNameByID's result for the Customer value, while VID keeps
                    // the Customer value itself.
                    String BillName = GetNameByID(Convert.ToString(dt.Rows[i]["BillRef"]), "1010");
                    gview.SetRowCellValue(i, "BillRef",BillName);
                    gview.SetRowCellValue(i, "BAmt", dt.Rows[i]["BillAmount"]);
                    gview.SetRowCellValue(i, "VID", Convert.ToString(dt.Rows[i]["BillRef"]));
                    gview.SetRowCellValue(i, "AA", dt.Rows[i]["AlreadyAdjusted"]);
                    // BalAmt is the bill amount minus the adjustments of other transactions. The
                    // edited transaction's own earlier amount is therefore included in the
                    // balance.
                    gview.SetRowCellValue(i, "BalAmt", Convert.ToDecimal(dt.Rows[i]["BillAmount"]) - Convert.ToDecimal(dt.Rows[i]["AlreadyAdjusted"]));
                    gview.SetRowCellValue(i, "Trowid", dt.Rows[i]["RowId"]);
                    gview.SetRowCellValue(i, "DAmt1", 0m);
                    gview.SetRowCellValue(i, "DAmt2", 0m);
                    gview.SetRowCellValue(i, "ADAmt", 0m);
                    gview.SetRowCellValue(i, "RowId", Guid.NewGuid().ToString());


                }

            }
            else
            {
                if (dtGrid != null && dtGrid.Rows.Count > 0)

                    gridGC.DataSource = dtGrid;
            }
        }

        /// <summary>
        /// New-entry loader filtered to one Customer value. It counts all stored adjustments toward
        /// AlreadyAdjusted, because no transaction is being edited yet.
        /// </summary>
        public void GetBillPendingDetailsForRecoveryCity(GridControl gridGC, GridView gview, String Branch, String Account, DateTime BillDate, String BillType,String Cities)
        {
            StringBuilder sqlCommnd = new StringBuilder();
            sqlCommnd.AppendLine(" declare @Branch nvarchar(50)='" + QuoteSqlLiteral(Branch) + "', @Account  nvarchar(50)='" + QuoteSqlLiteral(Account) + "', @BillDate date='" + BillDate.ToString("MM-dd-yyyy") + "', @BillType nvarchar(50)='" + QuoteSqlLiteral(BillType) + "', @Cities nvarchar(50)='"+QuoteSqlLiteral(Cities)+"' ");
            sqlCommnd.AppendLine(" select c.VSeries + ' ' + cast(c.VNumber as varchar(10))[BillNo], a.TransId, a.RowId, a.Account, a.BillDate, a.Amount[BillAmount],a.Customer[BillRef]    ");
            // AlreadyAdjusted has no TransId exclusion here: every matching adjustment with a
            // GeneralInfoDetails row is summed.
            sqlCommnd.AppendLine(" , isnull((select sum(aa.AdjustedAmount) from dbo.[10001_BillPendingAdjustedDetails] aa  inner join [10001_GeneralInfoDetails] bb on aa.TransId=bb.TransId where aa.TRowId = a.RowId and aa.TTransId = a.TransId  ), 0)[AlreadyAdjusted]  ");
            sqlCommnd.AppendLine(" ,a.Customer,b.BillReference  ");
            sqlCommnd.AppendLine(" from[10001_BillsPendingDetails] a inner join[10001_GeneralInfoDetails] b on a.TransId=b.TransId  ");
            sqlCommnd.AppendLine(" inner join dbo.[10001_TransIDDetails] c on a.TransId= c.TransId   ");
            sqlCommnd.AppendLine(" where  c.TransType in ('240001','240003') and a.Account= @Account and b.Branch= @Branch and BillDate<=@BillDate and a.BillType= @BillType and a.Customer=@Cities ");
            // The same filter and ordering as the update variant keep only bills whose Amount is
            // still above all recorded adjustments.
            sqlCommnd.AppendLine(" and a.Amount-isnull((select sum(aa.AdjustedAmount) from dbo.[10001_BillPendingAdjustedDetails] aa inner join [10001_GeneralInfoDetails] bb on aa.TransId=bb.TransId where aa.TRowId= a.RowId and aa.TTransId= a.TransId ),0)>0 order by  dbo.GetNameById(a.Customer)  ");

            DataTable dt = objTC.GetDataTableUsingQry(sqlCommnd.ToString());
            DataTable dtGrid = (DataTable)gridGC.DataSource;
            if (dtGrid!=null && dtGrid.Rows.Count > 0)
                dtGrid.Rows.Clear();


            if (dt.Rows.Count > 0)
            {
                for (Int32 i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dtGrid.NewRow();
                    dtGrid.Rows.Add(dr);
                }
                gridGC.DataSource = dtGrid;
                for (Int32 i = 0; i < dt.Rows.Count; i++)
                {

                    gview.SetRowCellValue(i, "TTransId", dt.Rows[i]["TransId"]);
                    gview.SetRowCellValue(i, "BillNo", dt.Rows[i]["BillNo"]);
                    gview.SetRowCellValue(i, "BDate", dt.Rows[i]["BillDate"]);
                    String BillName = GetNameByID(Convert.ToString(dt.Rows[i]["BillRef"]), "1010");
                    gview.SetRowCellValue(i, "BillRef", BillName);
                    gview.SetRowCellValue(i, "BAmt", dt.Rows[i]["BillAmount"]);
                    gview.SetRowCellValue(i, "VID", Convert.ToString(dt.Rows[i]["BillRef"]));
                    gview.SetRowCellValue(i, "AA", dt.Rows[i]["AlreadyAdjusted"]);
                    gview.SetRowCellValue(i, "BalAmt", Convert.ToDecimal(dt.Rows[i]["BillAmount"])-Convert.ToDecimal(dt.Rows[i]["AlreadyAdjusted"]));
                    gview.SetRowCellValue(i, "Trowid", dt.Rows[i]["RowId"]);
                    gview.SetRowCellValue(i, "DAmt1", 0m);
                    gview.SetRowCellValue(i, "DAmt2", 0m);
                    gview.SetRowCellValue(i, "ADAmt", 0m);
                    gview.SetRowCellValue(i, "RowId", Guid.NewGuid().ToString());


                }

            }
            else
            {
                if (dtGrid != null && dtGrid.Rows.Count > 0)

                    gridGC.DataSource = dtGrid;
            }
        }

        /// <summary>
        /// New-entry loader across all customers of the account. Its WHERE clause has no Customer
        /// condition, so the Cities argument does not narrow the rows.
        /// </summary>
        public void GetBillPendingDetailsForRecovery(GridControl gridGC, GridView gview, String Branch, String Account, DateTime BillDate, String BillType,String Cities)
        {
            StringBuilder sqlCommnd = new StringBuilder();
            // Only four variables are declared here, because the query below refers to no @Cities.
            sqlCommnd.AppendLine(" declare @Branch nvarchar(50)='" + QuoteSqlLiteral(Branch) + "', @Account  nvarchar(50)='" + QuoteSqlLiteral(Account) + "', @BillDate date='" + BillDate.ToString("MM-dd-yyyy") + "', @BillType nvarchar(50)='" + QuoteSqlLiteral(BillType) + "' ");
            sqlCommnd.AppendLine(" select c.VSeries + ' ' + cast(c.VNumber as varchar(10))[BillNo], a.TransId, a.RowId, a.Account, a.BillDate, a.Amount[BillAmount],a.Customer[BillRef]    ");
            sqlCommnd.AppendLine(" , isnull((select sum(aa.AdjustedAmount) from dbo.[10001_BillPendingAdjustedDetails] aa  inner join [10001_GeneralInfoDetails] bb on aa.TransId=bb.TransId where aa.TRowId = a.RowId and aa.TTransId = a.TransId  ), 0)[AlreadyAdjusted]  ");
            sqlCommnd.AppendLine(" ,a.Customer,b.BillReference  ");
            sqlCommnd.AppendLine(" from[10001_BillsPendingDetails] a inner join[10001_GeneralInfoDetails] b on a.TransId=b.TransId  ");
            sqlCommnd.AppendLine(" inner join dbo.[10001_TransIDDetails] c on a.TransId= c.TransId   ");
            // The filter matches the city loaders except for the missing a.Customer condition.
            sqlCommnd.AppendLine(" where  c.TransType in ('240001','240003') and a.Account= @Account and b.Branch= @Branch and BillDate<=@BillDate and a.BillType= @BillType   ");
            sqlCommnd.AppendLine(" and a.Amount-isnull((select sum(aa.AdjustedAmount) from dbo.[10001_BillPendingAdjustedDetails] aa inner join [10001_GeneralInfoDetails] bb on aa.TransId=bb.TransId where aa.TRowId= a.RowId and aa.TTransId= a.TransId ),0)>0 order by  dbo.GetNameById(a.Customer)  ");

            // The query result is copied into the grid with the same cell layout as the city
            // loaders, including the BillRef name lookup and the raw Customer value in VID.
            DataTable dt = objTC.GetDataTableUsingQry(sqlCommnd.ToString());
            DataTable dtGrid = (DataTable)gridGC.DataSource;
            if (dtGrid != null && dtGrid.Rows.Count > 0)
                dtGrid.Rows.Clear();


            if (dt.Rows.Count > 0)
            {
                for (Int32 i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dtGrid.NewRow();
                    dtGrid.Rows.Add(dr);
                }
                gridGC.DataSource = dtGrid;
                for (Int32 i = 0; i < dt.Rows.Count; i++)
                {

                    gview.SetRowCellValue(i, "TTransId", dt.Rows[i]["TransId"]);
                    gview.SetRowCellValue(i, "BillNo", dt.Rows[i]["BillNo"]);
                    gview.SetRowCellValue(i, "BDate", dt.Rows[i]["BillDate"]);
                    String BillName=GetNameByID(Convert.ToString(dt.Rows[i]["BillRef"]), "1010");
                    gview.SetRowCellValue(i, "BillRef", BillName);
                    gview.SetRowCellValue(i, "BAmt", dt.Rows[i]["BillAmount"]);
                    // VID receives the raw cell object here, where the city loaders pass it
                    // through Convert.ToString.
                    gview.SetRowCellValue(i, "VID", dt.Rows[i]["BillRef"]);
                    gview.SetRowCellValue(i, "AA", dt.Rows[i]["AlreadyAdjusted"]);
                    gview.SetRowCellValue(i, "BalAmt", Convert.ToDecimal(dt.Rows[i]["BillAmount"]) - Convert.ToDecimal(dt.Rows[i]["AlreadyAdjusted"]));
                    gview.SetRowCellValue(i, "Trowid", dt.Rows[i]["RowId"]);
                    gview.SetRowCellValue(i, "DAmt1", 0m);
                    gview.SetRowCellValue(i, "DAmt2", 0m);
                    gview.SetRowCellValue(i, "ADAmt", 0m);
                    gview.SetRowCellValue(i, "RowId", Guid.NewGuid().ToString());


                }

            }
            else
            {
                if (dtGrid != null && dtGrid.Rows.Count > 0)

                    gridGC.DataSource = dtGrid;
            }
        }

        /// <summary>
        /// Edit-mode loader across all customers of the account. Like
        /// GetBillPendingDetailsForRecoveryCityForUpdate, it leaves out adjustments made by
        /// TransId, so the transaction's earlier amounts show as open again.
        /// </summary>
        public void GetBillPendingDetailsForRecoveryForUpdate(GridControl gridGC, GridView gview, String Branch, String Account, DateTime BillDate, String BillType, String Cities, String TransId)
        {
            StringBuilder sqlCommnd = new StringBuilder();
            sqlCommnd.AppendLine(" declare @Branch nvarchar(50)='" + QuoteSqlLiteral(Branch) + "', @Account  nvarchar(50)='" + QuoteSqlLiteral(Account) + "', @BillDate date='" + BillDate.ToString("MM-dd-yyyy") + "', @BillType nvarchar(50)='" + QuoteSqlLiteral(BillType) + "' ");
            sqlCommnd.AppendLine(" select c.VSeries + ' ' + cast(c.VNumber as varchar(10))[BillNo], a.TransId, a.RowId, a.Account, a.BillDate, a.Amount[BillAmount],a.Customer[BillRef]    ");
            // Excluding the edited TransId here keeps AlreadyAdjusted consistent with the balance
            // filter below. Both use the same subquery.
            sqlCommnd.AppendLine(" , isnull((select sum(aa.AdjustedAmount) from dbo.[10001_BillPendingAdjustedDetails] aa  inner join [10001_GeneralInfoDetails] bb on aa.TransId=bb.TransId where aa.TRowId = a.RowId and aa.TTransId = a.TransId  and aa.TransId<>'"+QuoteSqlLiteral(TransId)+"' ), 0)[AlreadyAdjusted]  ");
            sqlCommnd.AppendLine(" ,a.Customer,b.BillReference  ");
            sqlCommnd.AppendLine(" from[10001_BillsPendingDetails] a inner join[10001_GeneralInfoDetails] b on a.TransId=b.TransId  ");
            sqlCommnd.AppendLine(" inner join dbo.[10001_TransIDDetails] c on a.TransId= c.TransId   ");
            sqlCommnd.AppendLine(" where  c.TransType in ('240001','240003') and a.Account= @Account and b.Branch= @Branch and BillDate<=@BillDate and a.BillType= @BillType   ");
            // A bill reappears when its only adjustments came from the transaction being edited.
            // For example, Amount 300, fully adjusted by TransId, gives 300 - 0 = 300, which is
            // above zero, so the bill is listed.
            sqlCommnd.AppendLine(" and a.Amount-isnull((select sum(aa.AdjustedAmount) from dbo.[10001_BillPendingAdjustedDetails] aa inner join [10001_GeneralInfoDetails] bb on aa.TransId=bb.TransId where aa.TRowId= a.RowId and aa.TTransId= a.TransId and aa.TransId<>'" + QuoteSqlLiteral(TransId) + "' ),0)>0 order by  dbo.GetNameById(a.Customer)  ");
            
            DataTable dt = objTC.GetDataTableUsingQry(sqlCommnd.ToString());
            DataTable dtGrid = (DataTable)gridGC.DataSource;
            if (dtGrid != null && dtGrid.Rows.Count > 0)
                dtGrid.Rows.Clear();


            if (dt.Rows.Count > 0)
            {
                for (Int32 i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dtGrid.NewRow();
                    dtGrid.Rows.Add(dr);
                }
                gridGC.DataSource = dtGrid;
                for (Int32 i = 0; i < dt.Rows.Count; i++)
                {

                    gview.SetRowCellValue(i, "TTransId", dt.Rows[i]["TransId"]);
                    gview.SetRowCellValue(i, "BillNo", dt.Rows[i]["BillNo"]);
                    gview.SetRowCellValue(i, "BDate", dt.Rows[i]["BillDate"]);
                    String BillName = GetNameByID(Convert.ToString(dt.Rows[i]["BillRef"]), "1010");
                    gview.SetRowCellValue(i, "BillRef", BillName);
                    gview.SetRowCellValue(i, "BAmt", dt.Rows[i]["BillAmount"]);
                    gview.SetRowCellValue(i, "VID", dt.Rows[i]["BillRef"]);
                    gview.SetRowCellValue(i, "AA", dt.Rows[i]["AlreadyAdjusted"]);
                    gview.SetRowCellValue(i, "BalAmt", Convert.ToDecimal(dt.Rows[i]["BillAmount"]) - Convert.ToDecimal(dt.Rows[i]["AlreadyAdjusted"]));
                    gview.SetRowCellValue(i, "Trowid", dt.Rows[i]["RowId"]);
                    gview.SetRowCellValue(i, "DAmt1", 0m);
                    gview.SetRowCellValue(i, "DAmt2", 0m);
                    gview.SetRowCellValue(i, "ADAmt", 0m);
                    gview.SetRowCellValue(i, "RowId", Guid.NewGuid().ToString());


                }

            }
            else
            {
                if (dtGrid != null && dtGrid.Rows.Count > 0)

                    gridGC.DataSource = dtGrid;
            }
        }

        /// <summary>
        /// Doubles every single quote so that the value can sit inside a T-SQL '...' literal. For
        /// example, O'Neil becomes O''Neil. A null input returns null, and the string concatenation
        /// in the callers then adds nothing between the quotes.
        /// </summary>
        private static String QuoteSqlLiteral(String value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
