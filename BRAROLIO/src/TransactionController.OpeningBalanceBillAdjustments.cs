/*
 * Turns the rows of grid-bound DataTables into entity lists for comments, opening-balance lines,
 * payment details, payment discounts and bill adjustments of a transaction. Each builder reads
 * fixed column names from the grid's DataTable, turns DBNull and empty cells into empty strings,
 * zero or a null date, and numbers the entities by row index. The bool-returning methods hand
 * their list to objTC for storage. With IsUpdate set, some of them first make a delete call keyed
 * on TransId, so a re-save replaces the earlier rows. The overloads that return a list or an
 * entity do not persist anything and leave TransId blank. Every grid-based method expects
 * grid.DataSource to be a DataTable, and only InsertCommentsDetail checks it for null.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using TestWebApi;
using TestWebApi.Controllers;


namespace BRAROLIO
{
    public partial class TransactionController
    {
     /// <summary>
     /// Appends one comment entity per grid row to the caller's list and returns that same list, so
     /// calls for several grids can build one combined list. Nothing is persisted here.
     /// BodySerialNo restarts at 0 on each call, so two grids of three rows each give serials
     /// 0,1,2,0,1,2 in the combined list.
     /// </summary>
     public List<C10001_Comments_DetailsEntity> InsertCommentsDetail(string TransId,GridControl grid,List<C10001_Comments_DetailsEntity> lstCommentsDetails)
     {
         System.Data.DataTable Dt = (System.Data.DataTable)grid.DataSource;
         // A grid with no DataSource, or a DataSource that is an empty table, leaves the list
         // unchanged instead of throwing.
         if (Dt != null)
         {
             if (Dt.Rows.Count > 0)
             {
                 for (int i = 0; i < Dt.Rows.Count; i++)
                 {
                     C10001_Comments_DetailsEntity ObjCD = new C10001_Comments_DetailsEntity();
                     ObjCD.TransId = TransId;
                     // Each of the five comment cells falls back to an empty string when it holds
                     // DBNull or null, so the entity never carries a null comment.
                     ObjCD.Comment1 = (Dt.Rows[i]["C1"]) == DBNull.Value || Dt.Rows[i]["C1"] == null ? "" : Convert.ToString(Dt.Rows[i]["C1"]);
                     ObjCD.Comment2 = (Dt.Rows[i]["C2"]) == DBNull.Value || Dt.Rows[i]["C2"] == null ? "" : Convert.ToString(Dt.Rows[i]["C2"]);
                     ObjCD.Comment3 = (Dt.Rows[i]["C3"]) == DBNull.Value || Dt.Rows[i]["C3"] == null ? "" : Convert.ToString(Dt.Rows[i]["C3"]);
                     ObjCD.Comment4 = (Dt.Rows[i]["C4"]) == DBNull.Value || Dt.Rows[i]["C4"] == null ? "" : Convert.ToString(Dt.Rows[i]["C4"]);
                     ObjCD.Comment5 = (Dt.Rows[i]["C5"]) == DBNull.Value || Dt.Rows[i]["C5"] == null ? "" : Convert.ToString(Dt.Rows[i]["C5"]);
                     // RowId has no DBNull guard, but Convert.ToString of DBNull yields an empty
                     // string, so a missing RowId is stored as "".
                     ObjCD.RowId = Convert.ToString(Dt.Rows[i]["RowId"]);
                     // The serial is the DataTable row index, not a count of stored rows.
                     ObjCD.BodySerialNo =Convert.ToString( i);
                     lstCommentsDetails.Add(ObjCD);
                 }
                 
             }
         }
         return lstCommentsDetails;
     }
     /// <summary>
     /// Passes the transaction id to objTC and returns its result unchanged. InsertOBDetail and
     /// InsertOBNidhiDetail make the same call themselves when IsUpdate is set.
     /// </summary>
     public bool DeleteOBDetails(string TransId)
     {
        return  objTC.DeleteOBDetails(TransId);
   
     }
     /// <summary>
     /// Saves the opening-balance grid for TransId. On update, the delete call runs first, and a
     /// false result from it returns false before any row is read, so nothing new is inserted after
     /// a failed delete. Otherwise it returns true once the insert call on objTC has returned.
     /// </summary>
     public bool InsertOBDetail(string TransId, GridControl grid, bool IsUpdate)
     {
         if (IsUpdate)
         {
             if (!objTC.DeleteOBDetails(TransId))
             {
                 return false;
             }
         }
         // The cast throws if the grid is bound to anything other than a DataTable, and a null
         // DataSource fails at dt.Rows.
         System.Data.DataTable dt = (System.Data.DataTable)grid.DataSource;
         List<C10001_OpeningBalanceDetailsEntity> lstOBDetails = new List<C10001_OpeningBalanceDetailsEntity>();
         for (int i = 0; i < dt.Rows.Count; i++)
         {
             C10001_OpeningBalanceDetailsEntity objOBDetail = new C10001_OpeningBalanceDetailsEntity();
             objOBDetail.TransId = TransId;
             // Account comes from the AccountId column. Debit and Credit become 0 when blank, so a
             // row with only a debit of 250 stores Debit 250 and Credit 0.
             objOBDetail.Account = dt.Rows[i]["AccountId"] is DBNull || dt.Rows[i]["AccountId"] == null ? string.Empty : Convert.ToString(dt.Rows[i]["AccountId"]);
             objOBDetail.Debit = dt.Rows[i]["Debit"] is DBNull || dt.Rows[i]["Debit"] == null ? 0 : Convert.ToDecimal(dt.Rows[i]["Debit"]);
             objOBDetail.Credit = dt.Rows[i]["Credit"] is DBNull || dt.Rows[i]["Credit"] == null ? 0 : Convert.ToDecimal(dt.Rows[i]["Credit"]);
             // BillDate becomes a null DateTime? only for DBNull. Any other value must be
             // convertible by Convert.ToDateTime.
             objOBDetail.BillDate = dt.Rows[i]["BillDate"] is DBNull ? new DateTime?() : Convert.ToDateTime(dt.Rows[i]["BillDate"]);
             // DataTable looks up a column name exactly first and then without regard to case, so
             // "BIllNo" resolves to a BillNo column when no column is spelled exactly this way.
             objOBDetail.BillNo = dt.Rows[i]["BIllNo"] is DBNull || dt.Rows[i]["BIllNo"] == null ? string.Empty : Convert.ToString(dt.Rows[i]["BIllNo"]);
             objOBDetail.RowId = dt.Rows[i]["RowId"] is DBNull || dt.Rows[i]["RowId"] == null ? string.Empty : Convert.ToString(dt.Rows[i]["RowId"]);
             // BodySerialNo is the row index as a string, "0" for the first row. The
             // bill-adjustment builders below store it as a number instead.
             objOBDetail.BodySerialNo = i.ToString();
             lstOBDetails.Add(objOBDetail);
         }
         // All rows go to objTC in one call, after the whole table has been read. A conversion
         // error on any row therefore stops the method before anything is inserted.
         objTC.InsertOBDetailEntity(lstOBDetails);
         return true;
     }
     /// <summary>
     /// Builds the same opening-balance rows as InsertOBDetail, with the same column mapping, but
     /// as the SP10001 entity type. It neither deletes nor inserts, and it returns the list to the
     /// caller. The IsUpdate argument is not read.
     /// </summary>
     public List<SP10001_OpeningBalanceDetailsEntity> InsertOBDetailNew(string TransId, GridControl grid, bool IsUpdate)
     {
         System.Data.DataTable dt = (System.Data.DataTable)grid.DataSource;
         List<SP10001_OpeningBalanceDetailsEntity> lstOBDetails = new List<SP10001_OpeningBalanceDetailsEntity>();
         for (int i = 0; i < dt.Rows.Count; i++)
         {
             SP10001_OpeningBalanceDetailsEntity objOBDetail = new SP10001_OpeningBalanceDetailsEntity();
             objOBDetail.TransId = TransId;
             objOBDetail.Account = dt.Rows[i]["AccountId"] is DBNull || dt.Rows[i]["AccountId"] == null ? string.Empty : Convert.ToString(dt.Rows[i]["AccountId"]);
             objOBDetail.Debit = dt.Rows[i]["Debit"] is DBNull || dt.Rows[i]["Debit"] == null ? 0 : Convert.ToDecimal(dt.Rows[i]["Debit"]);
             objOBDetail.Credit = dt.Rows[i]["Credit"] is DBNull || dt.Rows[i]["Credit"] == null ? 0 : Convert.ToDecimal(dt.Rows[i]["Credit"]);
             objOBDetail.BillDate = dt.Rows[i]["BillDate"] is DBNull ? new DateTime?() : Convert.ToDateTime(dt.Rows[i]["BillDate"]);
             objOBDetail.BillNo = dt.Rows[i]["BIllNo"] is DBNull || dt.Rows[i]["BIllNo"] == null ? string.Empty : Convert.ToString(dt.Rows[i]["BIllNo"]);
             objOBDetail.RowId = dt.Rows[i]["RowId"] is DBNull || dt.Rows[i]["RowId"] == null ? string.Empty : Convert.ToString(dt.Rows[i]["RowId"]);
             objOBDetail.BodySerialNo = i.ToString();
             lstOBDetails.Add(objOBDetail);
         }
         return lstOBDetails;
     }
     /// <summary>
     /// Saves opening-balance rows from a grid whose account column is named Acct instead of
     /// AccountId. The delete-on-update step and its early false return work as in InsertOBDetail.
     /// </summary>
     public bool InsertOBNidhiDetail(string TransId, GridControl grid, bool IsUpdate)
     {
         if (IsUpdate)
         {
             if (!objTC.DeleteOBDetails(TransId))
             {
                 return false;
             }
         }
         List<C10001_OpeningBalanceDetailsEntity> lstOBDetails = new List<C10001_OpeningBalanceDetailsEntity>();
         System.Data.DataTable Dt = (System.Data.DataTable)grid.DataSource; ;
         for (int i = 0; i < Dt.Rows.Count; i++)
         {
             C10001_OpeningBalanceDetailsEntity objOBDetail = new C10001_OpeningBalanceDetailsEntity();
             objOBDetail.TransId = TransId;
             // Only DBNull is turned into a default here, so a cell that holds null goes straight
             // to Convert.ToString or Convert.ToDecimal.
             objOBDetail.Account = Dt.Rows[i]["Acct"] is DBNull ? string.Empty : Convert.ToString(Dt.Rows[i]["Acct"]);
             objOBDetail.Debit = Dt.Rows[i]["Debit"] is DBNull ? 0 : Convert.ToDecimal(Dt.Rows[i]["Debit"]);
             objOBDetail.Credit = Dt.Rows[i]["Credit"] is DBNull ? 0 : Convert.ToDecimal(Dt.Rows[i]["Credit"]);
             // This grid has no bill-date column, so every row is saved with a null BillDate.
             objOBDetail.BillDate = new DateTime?();
             objOBDetail.BillNo = Dt.Rows[i]["BIllNo"] is DBNull ? string.Empty : Convert.ToString(Dt.Rows[i]["BIllNo"]);
             objOBDetail.RowId = Dt.Rows[i]["RowId"] is DBNull ? string.Empty : Convert.ToString(Dt.Rows[i]["RowId"]);
             objOBDetail.BodySerialNo = i.ToString();
             lstOBDetails.Add(objOBDetail);
         }
         objTC.InsertOBDetailEntity(lstOBDetails);
         return true;
     }
     /// <summary>
     /// Saves a single payment-detail record for TransId from the values passed in, not from a
     /// grid. With IsUpdate set it makes the delete call on objTC first, and it goes on to the
     /// insert whatever that call returns. It returns true once the insert call has returned.
     /// </summary>
     public bool InsertPDDetail(string TransId, bool IsUpdate,
         string cashMode, string paymentMode, string transferMode, string Customer, string cashAccount, decimal amount,
         string instrumentNo, DateTime instrumentDate, string instrumentDetails)
     {
         if (IsUpdate)
         {
             objTC.DeletePDDetails(TransId);
         }
         C10001_PaymentDetailsEntity objPDDetail = new C10001_PaymentDetailsEntity();
         objPDDetail.TransId = TransId;
         objPDDetail.AccountId = cashAccount;
         objPDDetail.Amount = amount;
         objPDDetail.Customer = Customer;
         // RowId reuses the transaction id, since there is only one payment row per transaction.
         objPDDetail.RowId =TransId;
         objPDDetail.InstrumentDetails = instrumentDetails;
         objPDDetail.PaymentMode = paymentMode;
         objPDDetail.PaymentType = cashMode;
         objPDDetail.InstrumentNo = instrumentNo;
         // The instrument date is kept only when an instrument number is given. An empty number
         // stores a null date even if a date was passed. A null instrumentNo is not equal to
         // string.Empty, so the date is kept in that case.
         if (instrumentNo != string.Empty)
         {
             objPDDetail.InstrumentDate = instrumentDate;
         }
         else
             objPDDetail.InstrumentDate =null;
         objPDDetail.TransferType = transferMode;
         // Serial 0 marks the single payment row.
         objPDDetail.BodySerialNo = 0;
         // CompanyId is read from FrmLogin at save time.
         objPDDetail.CompanyId = FrmLogin.CompanyId;

         objTC.InsertPDDetailEntity(objPDDetail);
     
         return true;
     }


       /// <summary>
       /// Overload that builds the same payment-detail entity without TransId and without touching
       /// storage, and returns it. The instrument-date rule matches the persisting overload.
       /// </summary>
       public C10001_PaymentDetailsEntity  InsertPDDetail(
            string cashMode, string paymentMode, string transferMode, string Customer, string cashAccount, decimal amount,
            string instrumentNo, DateTime instrumentDate, string instrumentDetails)
        {
                C10001_PaymentDetailsEntity objPDDetail = new C10001_PaymentDetailsEntity();
                // TransId and RowId are set to empty strings here rather than left unset.
                objPDDetail.TransId = "";
                objPDDetail.AccountId = cashAccount;
                objPDDetail.Amount = amount;
                objPDDetail.Customer = Customer;
                objPDDetail.RowId = "";
                objPDDetail.InstrumentDetails = instrumentDetails;
                objPDDetail.PaymentMode = paymentMode;
                objPDDetail.PaymentType = cashMode;
                objPDDetail.InstrumentNo = instrumentNo;
                if (instrumentNo != string.Empty)
                {
                    objPDDetail.InstrumentDate = instrumentDate;
                }
                else
                    objPDDetail.InstrumentDate = null;
                objPDDetail.TransferType = transferMode;
                objPDDetail.BodySerialNo = 0;
                objPDDetail.CompanyId = FrmLogin.CompanyId;
         return objPDDetail;
        }
       
        

     
     /// <summary>
     /// Saves the discount columns of each grid row as payment-discount entities. On update it
     /// first runs a SQL delete for the transaction through objMC. That call's result is not
     /// checked, and the method always returns true after the insert call.
     /// </summary>
     public bool InsertPADDetail(string TransId, GridControl grid, bool IsUpdate)
     {
         if (IsUpdate)
         {
             // The transaction id is embedded in the statement text with each single quote
             // doubled, so an id such as AB'1 becomes 'AB''1'. A null id becomes an empty string.
             string deletetransid = "delete from dbo.[10001_PaymentDiscountDetails] where TransId='" + (TransId ?? string.Empty).Replace("'", "''") + "' ";
             objMC.DeleteTablesValues(deletetransid);
             
         }
         
         System.Data.DataTable Dt = (System.Data.DataTable)grid.DataSource;
         List<C10001_PaymentDiscountDetailsEntity> lstPaymentDiscountDetails = new List<C10001_PaymentDiscountDetailsEntity>();
         for (int i = 0; i < Dt.Rows.Count; i++)
         {
             C10001_PaymentDiscountDetailsEntity objPDetail = new C10001_PaymentDiscountDetailsEntity();
             objPDetail.TransId = TransId;
             // Negative or zero discount amounts are stored as 0, and 15.5 is stored as 15.5. The
             // cell must convert with Convert.ToDecimal, so DBNull or non-numeric text throws
             // here.
             objPDetail.Disc1Amt = Convert.ToDecimal(Dt.Rows[i]["DAmt1"]) > 0 ? Convert.ToDecimal(Dt.Rows[i]["DAmt1"]) : 0;
             // The IsNullOrEmpty test leaves the text unchanged, because ToString already gives ""
             // for DBNull. DA1 and DA2 go in as they are.
             objPDetail.Disc1A_C = string.IsNullOrEmpty(Dt.Rows[i]["DA1"].ToString()) ? string.Empty : Dt.Rows[i]["DA1"].ToString();
             objPDetail.Disc2Amt = Convert.ToDecimal(Dt.Rows[i]["DAmt2"]) > 0 ? Convert.ToDecimal(Dt.Rows[i]["DAmt2"]) : 0;
             objPDetail.Disc2A_C = string.IsNullOrEmpty(Dt.Rows[i]["DA2"].ToString()) ? string.Empty : Dt.Rows[i]["DA2"].ToString();
             objPDetail.RowId = string.IsNullOrEmpty(Dt.Rows[i]["RowId"].ToString()) ? string.Empty : Dt.Rows[i]["RowId"].ToString();
             // Unlike the list-returning builders, every grid row is stored here, including rows
             // whose discounts are both 0.
             objPDetail.BodySerialNo =  i ;
             objPDetail.CompanyId = FrmLogin.CompanyId;
             lstPaymentDiscountDetails.Add(objPDetail);
         }
             objTC.InsertPDsDetailEntity(lstPaymentDiscountDetails);
         return true;
     }


     /// <summary>
     /// Passes the id to objTC.DeletePADetails and returns its result. InsertPADDetail does not
     /// call it and runs its own SQL delete instead.
     /// </summary>
     public bool DeletePADDetails(string TransId)
        {
            return objTC.DeletePADetails(TransId);
        }
     /// <summary>
     /// Saves bill-adjustment rows for TransId, tagging each with BodyName as RefRowId. It never
     /// deletes first, even when IsUpdate is true, and it returns true whether or not any row
     /// qualified.
     /// </summary>
     public bool InsertTbaDetailsNew(string TransId, string BodyName, GridControl grid, bool IsUpdate)
     {
         List<C10001_TowardsBillAdjustedDetailsEntity> lstTowardsBillAdjustedDetails = new List<C10001_TowardsBillAdjustedDetailsEntity>();
         System.Data.DataTable Dt = (System.Data.DataTable)grid.DataSource;
         // With an empty table the method skips the insert call and still returns true.
         if (Dt.Rows.Count > 0)
         {
             for (int i = 0; i < Dt.Rows.Count; i++)
             {
                 decimal Adjusted = 0;
                 decimal DAmt1 = 0;
                 decimal DAmt2 = 0;
                 decimal totalDiscount = 0;
                 // Each amount is read on its own, and a cell that is blank, DBNull or not
                 // convertible counts as 0 in the filter sum. For example, ADAmt "abc" with DAmt1
                 // 10 still sums to 10. The field assignments below convert the cells again
                 // without this guard.
                 try
                 {
                     if (Dt.Rows[i]["ADAmt"] != DBNull.Value && Dt.Rows[i]["ADAmt"] != null && Convert.ToString(Dt.Rows[i]["ADAmt"]) != string.Empty)
                     {
                         Adjusted = Convert.ToDecimal(Dt.Rows[i]["ADAmt"]);
                     }
                 }
                 catch (Exception)
                 {
                     Adjusted = 0;
                 }
                 try
                 {
                     if (Dt.Rows[i]["DAmt1"] != DBNull.Value && Dt.Rows[i]["DAmt1"] != null && Convert.ToString(Dt.Rows[i]["DAmt1"]) != string.Empty)
                     {
                         DAmt1 = Convert.ToDecimal(Dt.Rows[i]["DAmt1"]);
                     }
                 }
                 catch (Exception)
                 {
                     DAmt1 = 0;
                 }
                 try
                 {
                     if (Dt.Rows[i]["DAmt2"] != DBNull.Value && Dt.Rows[i]["DAmt2"] != null && Convert.ToString(Dt.Rows[i]["DAmt2"]) != string.Empty)
                     {
                         DAmt2 = Convert.ToDecimal(Dt.Rows[i]["DAmt2"]);
                     }
                 }
                 catch (Exception)
                 {
                     DAmt2 = 0;
                 }
                 // The sum is the adjusted amount plus both discounts. ADAmt 150, DAmt1 10 and a
                 // blank DAmt2 give 160.
                 totalDiscount = Adjusted + DAmt1 + DAmt2;
                 // A row is kept only if it has a bill number and the sum is above zero. A bill
                 // with ADAmt 0 and no discounts is dropped. So is ADAmt -20 with DAmt1 20, since
                 // the sum is 0.
                 if (Dt.Rows[i]["BillNo"] != DBNull.Value && Dt.Rows[i]["BillNo"] != null && Dt.Rows[i]["BillNo"].ToString() != string.Empty && totalDiscount > 0)
                 {
                     C10001_TowardsBillAdjustedDetailsEntity objPADetail = new C10001_TowardsBillAdjustedDetailsEntity();
                     objPADetail.TransId = TransId;
                     // A missing bill date is stored as DateTime.MinValue rather than null.
                     objPADetail.BillDate =  Dt.Rows[i]["BDate"] is DBNull ? DateTime.MinValue : Convert.ToDateTime(Dt.Rows[i]["BDate"]);
                     objPADetail.BillAmt = Dt.Rows[i]["BAmt"] is DBNull ? 0 : Convert.ToDecimal(Dt.Rows[i]["BAmt"]);
                     objPADetail.Disc1Amt = Dt.Rows[i]["DAmt1"] is DBNull ? 0 : Convert.ToDecimal(Dt.Rows[i]["DAmt1"]);
                     objPADetail.Disc1A_C = string.IsNullOrEmpty(Dt.Rows[i]["DA1"].ToString()) ? string.Empty : Dt.Rows[i]["DA1"].ToString();
                     objPADetail.BillNo = string.IsNullOrEmpty(Dt.Rows[i]["BillNo"].ToString()) ? string.Empty : Dt.Rows[i]["BillNo"].ToString();
                     objPADetail.BillRef = string.IsNullOrEmpty(Dt.Rows[i]["BillRef"].ToString()) ? string.Empty : Dt.Rows[i]["BillRef"].ToString();
                     objPADetail.BalanceAmt = Dt.Rows[i]["BalAmt"] is DBNull ? 0 : Convert.ToDecimal(Dt.Rows[i]["BalAmt"]);
                     objPADetail.AlreadyAdjusted = Dt.Rows[i]["AA"] is DBNull ? 0 : Convert.ToDecimal(Dt.Rows[i]["AA"]);
                     objPADetail.AdjustedAmt = Dt.Rows[i]["ADAmt"] is DBNull ? 0 : Convert.ToDecimal(Dt.Rows[i]["ADAmt"]);
                     objPADetail.TRowId = string.IsNullOrEmpty(Dt.Rows[i]["TRowId"].ToString()) ? string.Empty : Dt.Rows[i]["TRowId"].ToString();
                     // RefRowId takes the caller's BodyName, not a cell value, so every row saved
                     // in one call shares it.
                     objPADetail.RefRowId = BodyName; 
                     objPADetail.Disc2Amt = Dt.Rows[i]["DAmt2"] is DBNull ? 0 : Convert.ToDecimal(Dt.Rows[i]["DAmt2"]);
                     objPADetail.Disc2A_C = string.IsNullOrEmpty(Dt.Rows[i]["DA2"].ToString()) ? string.Empty : Dt.Rows[i]["DA2"].ToString();
                     objPADetail.RowId = string.IsNullOrEmpty(Dt.Rows[i]["RowId"].ToString()) ? string.Empty : Dt.Rows[i]["RowId"].ToString();
                     objPADetail.TTransId = string.IsNullOrEmpty(Convert.ToString(Dt.Rows[i]["TTransId"])) ? string.Empty : Dt.Rows[i]["TTransId"].ToString();
                     // BodySerialNo is the DataTable index even though rows can be skipped.
                     // Keeping rows 0 and 2 gives serials 0 and 2, with a gap.
                     objPADetail.BodySerialNo = i ;
                     objPADetail.CompanyId = FrmLogin.CompanyId; 
                     lstTowardsBillAdjustedDetails.Add(objPADetail);
                 }
             }
         // This insert call sits inside the row-count check and runs once with the filtered list,
         // which may be empty if no row passed the filter.
         objTC.InsertTBADetailEntity(lstTowardsBillAdjustedDetails);
     }
         return true;  
     }
     /// <summary>
     /// List-building overload of the bill-adjustment logic. It applies the same per-row filter and
     /// field mapping, appends the kept rows to the caller's list and returns it. It does no delete
     /// or insert, and the serials restart at the row index on each call.
     /// </summary>
     public List<C10001_TowardsBillAdjustedDetailsEntity> InsertTbaDetailsNew(string BodyName, GridControl grid, List<C10001_TowardsBillAdjustedDetailsEntity> lstTowardsBillAdjustedDetails)
     {
         System.Data.DataTable Dt = (System.Data.DataTable)grid.DataSource;
         if (Dt.Rows.Count > 0)
         {
             for (int i = 0; i < Dt.Rows.Count; i++)
             {
                 decimal Adjusted = 0;
                 decimal DAmt1 = 0;
                 decimal DAmt2 = 0;
                 decimal totalDiscount = 0;
                 try
                 {
                     if (Dt.Rows[i]["ADAmt"] != DBNull.Value && Dt.Rows[i]["ADAmt"] != null && Convert.ToString(Dt.Rows[i]["ADAmt"]) != string.Empty)
                     {
                         Adjusted = Convert.ToDecimal(Dt.Rows[i]["ADAmt"]);
                     }
                 }
                 catch (Exception)
                 {
                     Adjusted = 0;
                 }
                 try
                 {
                     if (Dt.Rows[i]["DAmt1"] != DBNull.Value && Dt.Rows[i]["DAmt1"] != null && Convert.ToString(Dt.Rows[i]["DAmt1"]) != string.Empty)
                     {
                         DAmt1 = Convert.ToDecimal(Dt.Rows[i]["DAmt1"]);
                     }
                 }
                 catch (Exception)
                 {
                     DAmt1 = 0;
                 }
                 try
                 {
                     if (Dt.Rows[i]["DAmt2"] != DBNull.Value && Dt.Rows[i]["DAmt2"] != null && Convert.ToString(Dt.Rows[i]["DAmt2"]) != string.Empty)
                     {
                         DAmt2 = Convert.ToDecimal(Dt.Rows[i]["DAmt2"]);
                     }
                 }
                 catch (Exception)
                 {
                     DAmt2 = 0;
                 }
                 totalDiscount = Adjusted + DAmt1 + DAmt2;
                 if (Dt.Rows[i]["BillNo"] != DBNull.Value && Dt.Rows[i]["BillNo"] != null && Dt.Rows[i]["BillNo"].ToString() != string.Empty && totalDiscount > 0)
                 {
                     C10001_TowardsBillAdjustedDetailsEntity objPADetail = new C10001_TowardsBillAdjustedDetailsEntity();
                     // TransId is left as an empty string on each entity. BodyName still goes into
                     // RefRowId.
                     objPADetail.TransId = "";
                     objPADetail.BillDate = Dt.Rows[i]["BDate"] is DBNull ? DateTime.MinValue : Convert.ToDateTime(Dt.Rows[i]["BDate"]);
                     objPADetail.BillAmt = Dt.Rows[i]["BAmt"] is DBNull ? 0 : Convert.ToDecimal(Dt.Rows[i]["BAmt"]);
                     objPADetail.Disc1Amt = Dt.Rows[i]["DAmt1"] is DBNull ? 0 : Convert.ToDecimal(Dt.Rows[i]["DAmt1"]);
                     objPADetail.Disc1A_C = string.IsNullOrEmpty(Dt.Rows[i]["DA1"].ToString()) ? string.Empty : Dt.Rows[i]["DA1"].ToString();
                     objPADetail.BillNo = string.IsNullOrEmpty(Dt.Rows[i]["BillNo"].ToString()) ? string.Empty : Dt.Rows[i]["BillNo"].ToString();
                     objPADetail.BillRef = string.IsNullOrEmpty(Dt.Rows[i]["BillRef"].ToString()) ? string.Empty : Dt.Rows[i]["BillRef"].ToString();
                     objPADetail.BalanceAmt = Dt.Rows[i]["BalAmt"] is DBNull ? 0 : Convert.ToDecimal(Dt.Rows[i]["BalAmt"]);
                     objPADetail.AlreadyAdjusted = Dt.Rows[i]["AA"] is DBNull ? 0 : Convert.ToDecimal(Dt.Rows[i]["AA"]);
                     objPADetail.AdjustedAmt = Dt.Rows[i]["ADAmt"] is DBNull ? 0 : Convert.ToDecimal(Dt.Rows[i]["ADAmt"]);
                     objPADetail.TRowId = string.IsNullOrEmpty(Dt.Rows[i]["TRowId"].ToString()) ? string.Empty : Dt.Rows[i]["TRowId"].ToString();
                     objPADetail.RefRowId = BodyName;
                     objPADetail.Disc2Amt = Dt.Rows[i]["DAmt2"] is DBNull ? 0 : Convert.ToDecimal(Dt.Rows[i]["DAmt2"]);
                     objPADetail.Disc2A_C = string.IsNullOrEmpty(Dt.Rows[i]["DA2"].ToString()) ? string.Empty : Dt.Rows[i]["DA2"].ToString();
                     objPADetail.RowId = string.IsNullOrEmpty(Dt.Rows[i]["RowId"].ToString()) ? string.Empty : Dt.Rows[i]["RowId"].ToString();
                     objPADetail.TTransId = string.IsNullOrEmpty(Convert.ToString(Dt.Rows[i]["TTransId"])) ? string.Empty : Dt.Rows[i]["TTransId"].ToString();
                     objPADetail.BodySerialNo = i;
                     objPADetail.CompanyId = FrmLogin.CompanyId;
                     lstTowardsBillAdjustedDetails.Add(objPADetail);
                 }
             }
         }
         return lstTowardsBillAdjustedDetails;
     }

     /// <summary>
     /// Same filtering and mapping as InsertTbaDetailsNew, except that IsUpdate makes the delete
     /// call on objTC for TransId first. That call's result is ignored, so the insert is attempted
     /// either way.
     /// </summary>
     public bool InsertTbaDetails(string TransId, string BodyName, GridControl grid, bool IsUpdate)
     {
         if (IsUpdate)
         {
             // When the grid is empty, this delete still runs and no insert follows, so an update
             // with an empty grid leaves the transaction with no bill-adjustment rows.
             objTC.DeleteTBADetails(TransId);
         }
         List<C10001_TowardsBillAdjustedDetailsEntity> lstTowardsBillAdjustedDetails = new List<C10001_TowardsBillAdjustedDetailsEntity>();
         System.Data.DataTable Dt = (System.Data.DataTable)grid.DataSource;
         if (Dt.Rows.Count > 0)
         {
             for (int i = 0; i < Dt.Rows.Count; i++)
             {
                 decimal Adjusted = 0;
                 decimal DAmt1 = 0;
                 decimal DAmt2 = 0;
                 decimal totalDiscount = 0;
                 try
                 {
                     if (Dt.Rows[i]["ADAmt"] != DBNull.Value && Dt.Rows[i]["ADAmt"] != null && Convert.ToString(Dt.Rows[i]["ADAmt"]) != string.Empty)
                     {
                         Adjusted = Convert.ToDecimal(Dt.Rows[i]["ADAmt"]);
                     }
                 }
                 catch (Exception)
                 {
                     Adjusted = 0;
                 }
                 try
                 {
                     if (Dt.Rows[i]["DAmt1"] != DBNull.Value && Dt.Rows[i]["DAmt1"] != null && Convert.ToString(Dt.Rows[i]["DAmt1"]) != string.Empty)
                     {
                         DAmt1 = Convert.ToDecimal(Dt.Rows[i]["DAmt1"]);
                     }
                 }
                 catch (Exception)
                 {
                     DAmt1 = 0;
                 }
                 try
                 {
                     if (Dt.Rows[i]["DAmt2"] != DBNull.Value && Dt.Rows[i]["DAmt2"] != null && Convert.ToString(Dt.Rows[i]["DAmt2"]) != string.Empty)
                     {
                         DAmt2 = Convert.ToDecimal(Dt.Rows[i]["DAmt2"]);
                     }
                 }
                 catch (Exception)
                 {
                     DAmt2 = 0;
                 }
                 totalDiscount = Adjusted + DAmt1 + DAmt2;
                 // The same filter applies: a bill number is required and the adjusted amount plus
                 // both discounts must exceed zero.
                 if (Dt.Rows[i]["BillNo"] != DBNull.Value && Dt.Rows[i]["BillNo"] != null && Dt.Rows[i]["BillNo"].ToString() != string.Empty && totalDiscount > 0)
                 {
                     C10001_TowardsBillAdjustedDetailsEntity objPADetail = new C10001_TowardsBillAdjustedDetailsEntity();
                     objPADetail.TransId = TransId;
                     objPADetail.BillDate = Dt.Rows[i]["BDate"] is DBNull ? DateTime.MinValue : Convert.ToDateTime(Dt.Rows[i]["BDate"]);
                     objPADetail.BillAmt = Dt.Rows[i]["BAmt"] is DBNull ? 0 : Convert.ToDecimal(Dt.Rows[i]["BAmt"]);
                     objPADetail.Disc1Amt = Dt.Rows[i]["DAmt1"] is DBNull ? 0 : Convert.ToDecimal(Dt.Rows[i]["DAmt1"]);
                     objPADetail.Disc1A_C = string.IsNullOrEmpty(Dt.Rows[i]["DA1"].ToString()) ? string.Empty : Dt.Rows[i]["DA1"].ToString();
                     objPADetail.BillNo = string.IsNullOrEmpty(Dt.Rows[i]["BillNo"].ToString()) ? string.Empty : Dt.Rows[i]["BillNo"].ToString();
                     objPADetail.BillRef = string.IsNullOrEmpty(Dt.Rows[i]["BillRef"].ToString()) ? string.Empty : Dt.Rows[i]["BillRef"].ToString();
                     objPADetail.BalanceAmt = Dt.Rows[i]["BalAmt"] is DBNull ? 0 : Convert.ToDecimal(Dt.Rows[i]["BalAmt"]);
                     objPADetail.AlreadyAdjusted = Dt.Rows[i]["AA"] is DBNull ? 0 : Convert.ToDecimal(Dt.Rows[i]["AA"]);
                     objPADetail.AdjustedAmt = Dt.Rows[i]["ADAmt"] is DBNull ? 0 : Convert.ToDecimal(Dt.Rows[i]["ADAmt"]);
                     objPADetail.TRowId = string.IsNullOrEmpty(Dt.Rows[i]["TRowId"].ToString()) ? string.Empty : Dt.Rows[i]["TRowId"].ToString();
                     objPADetail.RefRowId = BodyName;
                     objPADetail.Disc2Amt = Dt.Rows[i]["DAmt2"] is DBNull ? 0 : Convert.ToDecimal(Dt.Rows[i]["DAmt2"]);
                     objPADetail.Disc2A_C = string.IsNullOrEmpty(Dt.Rows[i]["DA2"].ToString()) ? string.Empty : Dt.Rows[i]["DA2"].ToString();
                     objPADetail.RowId = string.IsNullOrEmpty(Dt.Rows[i]["RowId"].ToString()) ? string.Empty : Dt.Rows[i]["RowId"].ToString();
                     objPADetail.TTransId = string.IsNullOrEmpty(Convert.ToString(Dt.Rows[i]["TTransId"])) ? string.Empty : Dt.Rows[i]["TTransId"].ToString();
                     objPADetail.BodySerialNo = i ;
                    objPADetail.CompanyId = FrmLogin.CompanyId; 
                     lstTowardsBillAdjustedDetails.Add(objPADetail);
                 }
             }
             // The insert runs once per call, inside the row-count check, with all qualifying rows
             // together.
             objTC.InsertTBADetailEntity(lstTowardsBillAdjustedDetails);
         }
         // True is returned without regard to the delete or insert results.
         return true;
     }
    }
}
