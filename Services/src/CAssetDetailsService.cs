/*
 * Saves and reads asset inventory transactions through the single stored procedure
 * IURD_SP_AssetInventoryDetails. InsertData sends eight scalar values as plain SQL parameters and
 * each supplied detail object or non-empty detail list as a table-valued parameter. It runs the
 * procedure once through the shared unit of work and reduces the returned DataSet to one string.
 * RetriveData calls the same procedure with only the four key values and hands back the raw
 * DataSet. Any connection handling happens inside ExecWithStoreProcedure, not here.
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
    /// Its only state is the unit of work, so repeated calls on one instance do not affect each
    /// other through this class.
    /// </summary>
    public class CAssetDetailsService : IAssetDetailsService
    {
        private readonly UnitOfWork _unitOfWork;
        public CAssetDetailsService()
        {
            // The unit of work is read from the static UnitOfWorkOBJ._unitOfWork, not created
            // here. Every instance built while that member holds the same object shares it, and
            // whatever the member holds at construction is what all later calls use.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Writes one asset transaction in a single procedure call. A single-object argument may be
        /// null and a list argument may be empty; either way its table-valued parameter is left
        /// out. Lists are checked only through Count, so every list argument must be a non-null
        /// instance, even when it is empty.
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, int ManuallyVNumber,
            C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
               C12001_AssetGeneralDetailsEntity objAssetGeneralDetails,
               List<C12001_AssetInventoryDetailsEntity> lstAssetInventoryDetails,
               List<C12001_AssetAdditionalDetailsEntity> lstAssetAdditionalDetails,
               List<C10001_PaymentDetailsEntity> lstPaymentDetails,
               List<C12001_ChargesDeductionsDetailsEntity> lstChargesDeductionsDetails,
               List<C10001_Segments_DetailsEntity> lstSegmentsDetails,
               List<C10001_Comments_DetailsEntity> lstCommentsDetails,
               C10001_OtherInfoDetailsEntity objOtherInfoDetails,
               C12001_TransportDetailsEntity objTransportDetails,
               List<C10001_TowardsBillAdjustedDetailsEntity> lstTowardsBillAdjustedDetails,
               List<C10001_BillPendingAdjustedDetailsEntity> lstBillPendingAdjustedDetails,
               List<C10001_TaxTableEntity> lstTaxTable,
               List<C12001_AssetStockLedgerDetailsEntity> lstAssetStockLedgerDetails,
               List<C10001_BillsPendingDetailsEntity> lstBillsPendingDetails,
               List<C10001_LedgerDetailsEntity> lstLedgerDetails,
               TransSummeryDetailEntity objTransSummeryDetails,
               List<C12001_AssetSeriesDetailsEntity> lstAssetSeriesDetails,
               List<MasterDetailEntity> lstMasterDetails,
               List<C10001_AssignMasterDetailsEntity> lstAssignMasterDetails

        )
        {
            // Both methods in this class call this one procedure and pass @Action to it; they
            // differ only in which other parameters they send.
            string Proc = "IURD_SP_AssetInventoryDetails";
            // The list is typed as object because ExecWithStoreProcedure receives the parameters
            // as an object array.
            List<object> ProcParamList = new List<object>();
            ProcParamList.Add(new SqlParameter("@Action", Action));
            ProcParamList.Add(new SqlParameter("@TransType", TransType));
            ProcParamList.Add(new SqlParameter("@VSeries", VSeries));
            ProcParamList.Add(new SqlParameter("@VNumber", VNumber));
            ProcParamList.Add(new SqlParameter("@CompanyId", CompanyId));
            ProcParamList.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            ProcParamList.Add(new SqlParameter("@UserId", UserId));
            // Of the insert methods in these services, only this one sends ManuallyVNumber.
            ProcParamList.Add(new SqlParameter("@ManuallyVNumber", ManuallyVNumber));


            // SqlDbType.Structured makes SQL Server receive the DataTable built by ToDataTable as
            // a table-valued parameter, so the columns produced from the entity must line up with
            // the table type the procedure declares for @TempGeneralInfoDetails.
            if (objGeneralInfoDetails != null)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempGeneralInfoDetails";
                tvp.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            if (objAssetGeneralDetails != null)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempAssetGeneralDetails";
                tvp.Value = UnitOfWork.ToDataTable(objAssetGeneralDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            // An empty list is skipped instead of sent. SQL Server treats an omitted table-valued
            // parameter as an empty table, so the procedure sees no rows either way.
            if (lstAssetInventoryDetails.Count > 0)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempAssetInventoryDetails";
                tvp.Value = UnitOfWork.ToDataTable(lstAssetInventoryDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            if (lstAssetAdditionalDetails.Count > 0)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempAssetAdditionalDetails";
                tvp.Value = UnitOfWork.ToDataTable(lstAssetAdditionalDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            if (lstPaymentDetails.Count > 0)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempPaymentDetails";
                tvp.Value = UnitOfWork.ToDataTable(lstPaymentDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            if (lstChargesDeductionsDetails.Count > 0)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempChargesDeductionsDetails";
                tvp.Value = UnitOfWork.ToDataTable(lstChargesDeductionsDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            if (lstSegmentsDetails.Count > 0)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempSegmentsDetails";
                tvp.Value = UnitOfWork.ToDataTable(lstSegmentsDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            if (lstCommentsDetails.Count > 0)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempCommentsDetails";
                tvp.Value = UnitOfWork.ToDataTable(lstCommentsDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            if (objOtherInfoDetails != null)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempOtherInfoDetails";
                tvp.Value = UnitOfWork.ToDataTable(objOtherInfoDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            if (objTransportDetails != null)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempTransportDetails";
                tvp.Value = UnitOfWork.ToDataTable(objTransportDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            if (lstTowardsBillAdjustedDetails.Count > 0)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempTowardsBillAdjustedDetails";
                tvp.Value = UnitOfWork.ToDataTable(lstTowardsBillAdjustedDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            if (lstBillPendingAdjustedDetails.Count > 0)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempBillPendingAdjustedDetails";
                tvp.Value = UnitOfWork.ToDataTable(lstBillPendingAdjustedDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            if (lstTaxTable.Count > 0)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempTaxTable";
                tvp.Value = UnitOfWork.ToDataTable(lstTaxTable);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            if (lstAssetStockLedgerDetails.Count > 0)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempAssetStockLedgerDetails";
                tvp.Value = UnitOfWork.ToDataTable(lstAssetStockLedgerDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            if (lstBillsPendingDetails.Count > 0)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempBillsPendingDetails";
                tvp.Value = UnitOfWork.ToDataTable(lstBillsPendingDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            if (lstLedgerDetails.Count > 0)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempLedgerDetails";
                tvp.Value = UnitOfWork.ToDataTable(lstLedgerDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            if (objTransSummeryDetails != null)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempTransSummeryDetails";
                tvp.Value = UnitOfWork.ToDataTable(objTransSummeryDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            if (lstAssetSeriesDetails.Count > 0)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempAssetSeriesDetails";
                tvp.Value = UnitOfWork.ToDataTable(lstAssetSeriesDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            // These last two lists complete the set. At most 28 parameters go to the procedure: 8
            // scalars plus up to 20 tables, 5 from single objects and 15 from lists.
            if (lstMasterDetails.Count > 0)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempMasterDetails";
                tvp.Value = UnitOfWork.ToDataTable(lstMasterDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            if (lstAssignMasterDetails.Count > 0)
            {
                SqlParameter tvp = new SqlParameter();
                tvp.ParameterName = "@TempAssignMasterDetails";
                tvp.Value = UnitOfWork.ToDataTable(lstAssignMasterDetails);
                tvp.SqlDbType = SqlDbType.Structured;
                ProcParamList.Add(tvp);
            }
            // One round trip carries every table, so the procedure receives the whole transaction
            // together rather than piece by piece.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(Proc, ProcParamList.ToArray());
            // The reply uses two result tables: the first cell of table 1 holds a status text, and
            // the first cell of table 0 holds the value handed back. For example, table 0 = {A-17}
            // with table 1 = {Success} returns A-17, while table 1 = {Error} returns Faild.
            if (ds.Tables.Count > 0)
            {
                // The string comparison is exact and case-sensitive, so success or Success with
                // trailing spaces goes to the failure branch. Convert.ToString turns a DBNull
                // status into an empty string, which also fails.
                if (Convert.ToString(ds.Tables[1].Rows[0][0]) == "Success")
                {
                    // Only the first row and first column of table 0 are read; any further rows or
                    // columns are ignored.
                    return Convert.ToString(ds.Tables[0].Rows[0][0]);
                }
                else
                {
                    // Failure is reported through this fixed string, not an exception, so callers
                    // have to compare the result with it.
                    return "Faild";
                }
            }
            else
            {
                // An empty DataSet gives the same result as a non-Success status, so the two cases
                // cannot be told apart from the return value.
                return "Faild";
            }
        }
        /// <summary>
        /// Reads back a transaction identified by TransType, VSeries and VNumber, with Action
        /// passed through to the procedure. CompanyId, UserId and all table-valued parameters are
        /// left out.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            string Proc = "IURD_SP_AssetInventoryDetails";
            List<object> ProcParamList = new List<object>();
            ProcParamList.Add(new SqlParameter("@Action", Action));
            ProcParamList.Add(new SqlParameter("@TransType", TransType));
            ProcParamList.Add(new SqlParameter("@VSeries", VSeries));
            ProcParamList.Add(new SqlParameter("@VNumber", VNumber));
            // The DataSet is returned without any check on its tables, so callers must cope with
            // whatever number of tables the procedure returns, including none.
            return _unitOfWork.ExecWithStoreProcedure(Proc, ProcParamData: ProcParamList.ToArray());
        }


    }
}
