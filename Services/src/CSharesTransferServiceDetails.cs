/*
 * Runs the share-transfer stored procedures through the shared unit of work: one call loads form
 * data, one saves a transfer, and one reads a saved voucher back. Each method builds a list of
 * SqlParameter objects whose names must match the procedure's parameters. InsertData also adds a
 * table-valued parameter for each detail block the caller supplies. InsertData reduces the
 * procedure's result to the strings "Success" or "Faild", while the other two methods hand the raw
 * DataSet to the caller.
 */
using DataModel.UnitOfWork;
using Entities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace Services
{
    public class CSharesTransferServiceDetails : ISharesTransferServiceDetails
    {
        #region  Property
        /// <summary>
        /// Taken from the static UnitOfWorkOBJ._unitOfWork, so every instance of this class shares
        /// one unit of work with the other services in this namespace that are built the same way.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public CSharesTransferServiceDetails()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        #endregion

        #region Method
        public DataSet GetFormLoadShareTransfer(int SubModlueId, string RoleId, string UserId, string TransType, string Date)
        {
            // All five values pass to the procedure unchanged, Date included as a string, and the
            // resulting DataSet is returned without inspection.
            string sqlQuery = "sp_GetFormLoadSahreTransfer";
            List<object> Parameter = new List<object>();
            Parameter.Add(new SqlParameter("@SubModlueId", SubModlueId));
            Parameter.Add(new SqlParameter("@RoleId", RoleId));
            Parameter.Add(new SqlParameter("@UserId", UserId));
            Parameter.Add(new SqlParameter("@TransType", TransType));
            Parameter.Add(new SqlParameter("@Date", Date));


            return _unitOfWork.ExecWithStoreProcedure(sqlQuery, Parameter.ToArray());
        }

        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, int ManuallyVNumber, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, C13001_ShareTransferDetailsEntity objShareTransferDetails,
                                 List<C13001_SharesLedgerDetailsEntity> objSharesLedgerDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails)
        {
            string sqlQuery = "IURD_SP_ShareTransfersDetails";

            List<object> Parameter = new List<object>();
            Parameter.Add(new SqlParameter("@Action", Action));
            Parameter.Add(new SqlParameter("@TransType", TransType));
            Parameter.Add(new SqlParameter("@VSeries", VSeries));
            Parameter.Add(new SqlParameter("@VNumber", VNumber));
            Parameter.Add(new SqlParameter("@CompanyId", CompanyId));
            Parameter.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            Parameter.Add(new SqlParameter("@UserId", UserId));
            Parameter.Add(new SqlParameter("@ManuallyVNumber", ManuallyVNumber));


            // The general-info and transfer objects are single objects, each converted by
            // UnitOfWork.ToDataTable and sent with SqlDbType.Structured; when one is null, its
            // parameter is left out of the call rather than sent empty.
            if (objGeneralInfoDetails != null)
            {
                SqlParameter TvpParam = new SqlParameter();
                TvpParam.ParameterName = "@TempGeneralInfoDetails";
                TvpParam.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                TvpParam.SqlDbType = SqlDbType.Structured;
                Parameter.Add(TvpParam);
            }

            if (objShareTransferDetails != null)
            {
                SqlParameter TvpParam = new SqlParameter();
                TvpParam.ParameterName = "@TempShareTransferDetails";
                TvpParam.Value = UnitOfWork.ToDataTable(objShareTransferDetails);
                TvpParam.SqlDbType = SqlDbType.Structured;
                Parameter.Add(TvpParam);
            }

            // Both lists must be non-null, because Count is read without a check; an empty list
            // leaves out its table-valued parameter, just as null does for the single objects
            // above.
            if (objSharesLedgerDetails.Count > 0)
            {
                SqlParameter TvpParam = new SqlParameter();
                TvpParam.ParameterName = "@TempSharesLedgerDetails";
                TvpParam.Value = UnitOfWork.ToDataTable(objSharesLedgerDetails);
                TvpParam.SqlDbType = SqlDbType.Structured;
                Parameter.Add(TvpParam);
            }

            if (lstLedgerDetails.Count > 0)
            {
                SqlParameter TvpParam = new SqlParameter();
                TvpParam.ParameterName = "@TempLedgerDetails";
                TvpParam.Value = UnitOfWork.ToDataTable(lstLedgerDetails);
                TvpParam.SqlDbType = SqlDbType.Structured;
                Parameter.Add(TvpParam);
            }

            DataSet ds = _unitOfWork.ExecWithStoreProcedure(sqlQuery, Parameter.ToArray());

            // The status is read from Tables[1], so fewer than two result sets report "Faild";
            // the second result set must have a row or this throws.
            if (ds.Tables.Count > 1)
            {
                // Convert.ToString turns a DBNull cell into an empty string, so a null status also
                // yields "Faild"; the comparison is case-sensitive, so "success" gives "Faild"
                // too.
                if (Convert.ToString(ds.Tables[1].Rows[0][0]) == "Success")
                {
                    return "Success";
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
        /// Sends only Action, TransType, VSeries and VNumber to the same procedure that InsertData
        /// uses, and returns its DataSet unprocessed for the caller to read.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            string sqlQuery = "IURD_SP_ShareTransfersDetails";

            List<object> Parameter = new List<object>();
            Parameter.Add(new SqlParameter("@Action", Action));
            Parameter.Add(new SqlParameter("@TransType", TransType));
            Parameter.Add(new SqlParameter("@VSeries", VSeries));
            Parameter.Add(new SqlParameter("@VNumber", VNumber));
            return _unitOfWork.ExecWithStoreProcedure(sqlQuery, Parameter.ToArray());
        }
        #endregion
    }
}
