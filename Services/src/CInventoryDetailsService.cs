/*
 * Passes inventory transaction data to SQL Server stored procedures through the shared unit of
 * work, and returns either a status string or the raw DataSet. InsertData turns each scalar into a
 * named SqlParameter. It turns each supplied entity, and each non-empty list, into a table-valued
 * parameter, then reads the procedure's first two result sets to decide what to return.
 * RetriveData calls the same procedure with only the key fields, so the Action value chooses what
 * the procedure does. The two loader methods call separate procedures for form setup data and for
 * master lists by type, and return their DataSets as they come.
 */
using DataModel.UnitOfWork;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Services
{
   /// <summary>
   /// Each method builds its own parameter list, so calls share no state beyond the unit of work
   /// captured in the constructor.
   /// </summary>
   public class CInventoryDetailsService : IInventoryDetailsService
    {
        /// <summary>
        /// Set once in the constructor and reused by every call. The other services here read the
        /// same UnitOfWorkOBJ member, so they use the same object as long as that member is not
        /// reassigned between constructions.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public CInventoryDetailsService()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Returns the first cell of result set 0 as a string when result set 1 starts with
        /// "Success", and the literal "Faild" otherwise, so callers must test for that spelling.
        /// Every list argument must be non-null because its Count is read, while the single-object
        /// arguments may be null.
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, int ManuallyVNumber, DateTime InDate, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, C12001_InventoryGeneralDetailsEntity objInventoryGeneralDetails, List<C12001_InventoryDetailsEntity> lstInventoryDetails, List<C12001_InventoryAdditionalDetailsEntity> lstInventoryAdditionalDetails, List<C10001_PaymentDetailsEntity> lstPaymentDetails, List<C12001_ChargesDeductionsDetailsEntity> lstChargesDeductionsDetails, List<C10001_Segments_DetailsEntity> lstSegmentsDetails, List<C10001_Comments_DetailsEntity> lstCommentsDetails, C10001_OtherInfoDetailsEntity objOtherInfoDetails, C12001_TransportDetailsEntity objTransportDetails, List<C10001_TowardsBillAdjustedDetailsEntity> lstTowardsBillAdjustedDetails, List<C10001_BillPendingAdjustedDetailsEntity> lstBillPendingAdjustedDetails, List<C10001_TaxTableEntity> lstTaxTable, List<C12001_StockLedgerDetailsEntity> lstStockLedgerDetails, List<C10001_BillsPendingDetailsEntity> lstBillsPendingDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails, TransSummeryDetailEntity objTransSummeryDetails)
        {
            // RetriveData uses the same procedure, and @Action tells it which operation to run.
            var sp = "IURD_SP_InventoryDetails";
            var param = new List<object>();
            // Scalars are always added, whatever their value. A null string gets a null Value,
            // which SqlClient treats as not supplied rather than as SQL NULL.
            param.Add(new SqlParameter("@Action", Action));
            param.Add(new SqlParameter("@TransType", TransType));
            param.Add(new SqlParameter("@VSeries", VSeries));
            param.Add(new SqlParameter("@VNumber", VNumber));
            param.Add(new SqlParameter("@CompanyId", CompanyId));
            param.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            param.Add(new SqlParameter("@UserId", UserId));
            param.Add(new SqlParameter("@ManuallyVNumber", ManuallyVNumber));
            param.Add(new SqlParameter("@InDate", InDate));
            // Each optional block below adds a table-valued parameter (SqlDbType.Structured)
            // holding the DataTable made by UnitOfWork.ToDataTable. A null object skips its
            // parameter, leaving the procedure with whatever default it declares for it.
            if (objGeneralInfoDetails != null)
            {
                SqlParameter para = new SqlParameter();
                para.ParameterName = "@TempGeneralInfoDetails";
                para.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                para.SqlDbType = SqlDbType.Structured;
                param.Add(para);
            }
            if (objInventoryGeneralDetails != null)
            {
                SqlParameter para = new SqlParameter();
                para.ParameterName = "@TempInventoryGeneralDetails";
                para.Value = UnitOfWork.ToDataTable(objInventoryGeneralDetails);
                para.SqlDbType = SqlDbType.Structured;
                param.Add(para);
            }
            // Lists are tested with Count > 0 rather than for null. An empty list sends no
            // parameter at all, and a null list throws NullReferenceException before the procedure
            // is ever called.
            if (lstInventoryDetails.Count > 0)
            {
                SqlParameter para = new SqlParameter();
                para.ParameterName = "@TempInventoryDetails";
                para.Value = UnitOfWork.ToDataTable(lstInventoryDetails);
                para.SqlDbType = SqlDbType.Structured;
                param.Add(para);
            }
            if (lstInventoryAdditionalDetails.Count > 0)
            {
                SqlParameter para = new SqlParameter();
                para.ParameterName = "@TempInventoryAdditionalDetails";
                para.Value = UnitOfWork.ToDataTable(lstInventoryAdditionalDetails);
                para.SqlDbType = SqlDbType.Structured;
                param.Add(para);
            }
            if (lstPaymentDetails.Count > 0)
            {
                SqlParameter para = new SqlParameter();
                para.ParameterName = "@TempPaymentDetails";
                para.Value = UnitOfWork.ToDataTable(lstPaymentDetails);
                para.SqlDbType = SqlDbType.Structured;
                param.Add(para);
            }
            if (lstChargesDeductionsDetails.Count > 0)
            {
                SqlParameter para = new SqlParameter();
                para.ParameterName = "@TempChargesDeductionsDetails";
                para.Value = UnitOfWork.ToDataTable(lstChargesDeductionsDetails);
                para.SqlDbType = SqlDbType.Structured;
                param.Add(para);
            }
            if (lstSegmentsDetails.Count > 0)
            {
                SqlParameter para = new SqlParameter();
                para.ParameterName = "@TempSegmentsDetails";
                para.Value = UnitOfWork.ToDataTable(lstSegmentsDetails);
                para.SqlDbType = SqlDbType.Structured;
                param.Add(para);
            }
            if (lstCommentsDetails.Count > 0)
            {
                SqlParameter para = new SqlParameter();
                para.ParameterName = "@TempCommentsDetails";
                para.Value = UnitOfWork.ToDataTable(lstCommentsDetails);
                para.SqlDbType = SqlDbType.Structured;
                param.Add(para);
            }
            if (objOtherInfoDetails != null)
            {
                SqlParameter para = new SqlParameter();
                para.ParameterName = "@TempOtherInfoDetails";
                para.Value = UnitOfWork.ToDataTable(objOtherInfoDetails);
                para.SqlDbType = SqlDbType.Structured;
                param.Add(para);
            }
            if (objTransportDetails != null)
            {
                SqlParameter para = new SqlParameter();
                para.ParameterName = "@TempTransportDetails";
                para.Value = UnitOfWork.ToDataTable(objTransportDetails);
                para.SqlDbType = SqlDbType.Structured;
                param.Add(para);
            }
            if (lstTowardsBillAdjustedDetails.Count > 0)
            {
                SqlParameter para = new SqlParameter();
                para.ParameterName = "@TempTowardsBillAdjustedDetails";
                para.Value = UnitOfWork.ToDataTable(lstTowardsBillAdjustedDetails);
                para.SqlDbType = SqlDbType.Structured;
                param.Add(para);
            }
            if (lstBillPendingAdjustedDetails.Count > 0)
            {
                SqlParameter para = new SqlParameter();
                para.ParameterName = "@TempBillPendingAdjustedDetails";
                para.Value = UnitOfWork.ToDataTable(lstBillPendingAdjustedDetails);
                para.SqlDbType = SqlDbType.Structured;
                param.Add(para);
            }
            if (lstTaxTable.Count > 0)
            {
                SqlParameter para = new SqlParameter();
                para.ParameterName = "@TempTaxTable";
                para.Value = UnitOfWork.ToDataTable(lstTaxTable);
                para.SqlDbType = SqlDbType.Structured;
                param.Add(para);
            }
            if (lstStockLedgerDetails.Count > 0)
            {
                SqlParameter para = new SqlParameter();
                para.ParameterName = "@TempStockLedgerDetails";
                para.Value = UnitOfWork.ToDataTable(lstStockLedgerDetails);
                para.SqlDbType = SqlDbType.Structured;
                param.Add(para);
            }
            if (lstBillsPendingDetails.Count > 0)
            {
                SqlParameter para = new SqlParameter();
                para.ParameterName = "@TempBillsPendingDetails";
                para.Value = UnitOfWork.ToDataTable(lstBillsPendingDetails);
                para.SqlDbType = SqlDbType.Structured;
                param.Add(para);
            }
            if (lstLedgerDetails.Count > 0)
            {
                SqlParameter para = new SqlParameter();
                para.ParameterName = "@TempLedgerDetails";
                para.Value = UnitOfWork.ToDataTable(lstLedgerDetails);
                para.SqlDbType = SqlDbType.Structured;
                param.Add(para);
            }
            // The summary entity is the last table parameter and, like the other single objects,
            // is sent only when it is not null.
            if (objTransSummeryDetails != null)
            {
                SqlParameter para = new SqlParameter();
                para.ParameterName = "@TempTransSummeryDetails";
                para.Value = UnitOfWork.ToDataTable(objTransSummeryDetails);
                para.SqlDbType = SqlDbType.Structured;
                param.Add(para);
            }

            // Every parameter built above goes out in this one call, and the result sets come back
            // as the tables indexed below.
            var ds = _unitOfWork.ExecWithStoreProcedure(sp, param.ToArray());

            // Both result sets must exist and hold a row before table 1 row 0 is read. A reply
            // holding exactly one table, or an empty table, reaches the
            // "Faild" path.
            if (ds.Tables.Count > 1 && ds.Tables[0].Rows.Count > 0 && ds.Tables[1].Rows.Count > 0)
            {
                // The match is exact and case-sensitive. "success", " Success" or a DBNull cell,
                // which Convert.ToString turns into an empty string, all end in "Faild".
                if (Convert.ToString(ds.Tables[1].Rows[0][0]) == "Success")
                {
                    // Example: table 0 row 0 holds 1057 and table 1 row 0 holds "Success", so the
                    // method returns "1057". Further rows and columns of either table are ignored.
                    return Convert.ToString(ds.Tables[0].Rows[0][0]);
                }
                else
                {
                    return "Faild";
                }
            }
            else
            {
                return "Faild";
            }
        }

        /// <summary>
        /// Sends only the five key fields, so no table parameters reach the procedure. The whole
        /// DataSet is returned for the caller to index.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber, DateTime InDate)
        {
            var sp = "IURD_SP_InventoryDetails";
            var param = new List<object>();
            param.Add(new SqlParameter("@Action", Action));
            param.Add(new SqlParameter("@TransType", TransType));
            param.Add(new SqlParameter("@VSeries", VSeries));
            param.Add(new SqlParameter("@VNumber", VNumber));
            param.Add(new SqlParameter("@InDate", InDate));
            return _unitOfWork.ExecWithStoreProcedure(sp, param.ToArray());
        }

        /// <summary>
        /// Date is sent as a string, so SqlClient infers a text type and the procedure receives the
        /// text unparsed rather than a date value.
        /// </summary>
        public DataSet GetFormLoadInventoryDetails(int SubModlueId, string RoleId, string UserId, string TransType, string Date, string AccountType)
        {
            var sp = "sp_GetFormLoadInventory";
            var param = new List<object>();
            param.Add(new SqlParameter("@SubModlueId", SubModlueId));
            param.Add(new SqlParameter("@RoleId", RoleId));
            param.Add(new SqlParameter("@UserId", UserId));
            param.Add(new SqlParameter("@TransType", TransType));
            param.Add(new SqlParameter("@Date", Date));
            param.Add(new SqlParameter("@AccountType",AccountType));
            return _unitOfWork.ExecWithStoreProcedure(sp, param.ToArray());
        }

        /// <summary>
        /// Returns the DataSet as produced; which tables it holds depends on the Action, TransType
        /// and AccountType values the procedure receives.
        /// </summary>
        public DataSet LoadMastersbasedonTypes(string Action, string TransType, string AccountType)
        {
            var sp = "sp_LoadMastersbasedonTypes";
            var param = new List<object>();
            param.Add(new SqlParameter("@Action", Action));
            param.Add(new SqlParameter("@TransType", TransType));
            param.Add(new SqlParameter("@AccountType", AccountType));
            return _unitOfWork.ExecWithStoreProcedure(sp, param.ToArray());
        }

       
    }
}
