/*
 * Wraps the transfer stored procedures behind the shared unit of work, in the same shape as the
 * share-transfer service: one call loads form data, one saves a voucher with its detail blocks,
 * and one reads a voucher back. InsertData builds scalar SqlParameters first. It then adds a
 * table-valued parameter for each detail object or list that is present, converting each with
 * UnitOfWork.ToDataTable. Unlike the share-transfer save, a successful save here returns the first
 * cell of the procedure's first result set instead of the literal "Success".
 */
using DataModel.UnitOfWork;
using Entities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Data;

namespace Services
{
    public class CTransferDetailsServiceDetails : ITransferDetailsServiceDetails
    {
        #region Property
        /// <summary>
        /// Assigned from the static UnitOfWorkOBJ._unitOfWork in the constructor, so instances
        /// share one unit of work rather than opening their own.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public CTransferDetailsServiceDetails()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        #endregion

        #region Methods

        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId,
                        C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, List<C13001_TransferDetailsEntity> lstTransferDetails, List<C10001_Comments_DetailsEntity> lstCommentsDetails,
                        List<C10001_LedgerDetailsEntity> lstLedgerDetails, List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails, List<C13001_ScrollDetailsEntity> lstScrollDetails,
                        List<SP13001_ScrollAdjustDetailsEntity> lstScrollAdjustDetails, C10001_AuditStatusDetailsEntity lstAuditStatusDetails)
        {
            // Unlike the share-transfer save, no ManuallyVNumber parameter is sent here; VNumber
            // is passed exactly as given.
            string sqlQuery = "IURD_SP_TransfersDetails";

            List<object> Parameter = new List<object>();
            Parameter.Add(new SqlParameter("@Action", Action));
            Parameter.Add(new SqlParameter("@TransType", TransType));
            Parameter.Add(new SqlParameter("@VSeries", VSeries));
            Parameter.Add(new SqlParameter("@VNumber", VNumber));
            Parameter.Add(new SqlParameter("@CompanyId", CompanyId));
            Parameter.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            Parameter.Add(new SqlParameter("@UserId", UserId));

            // Each block below follows one rule: a single object is sent only when non-null, and a
            // list only when it has at least one element. Anything absent is left out of the
            // parameter array altogether. The lists must not be null, since Count is read on each
            // without a check.
            if (objGeneralInfoDetails != null)
            {
                SqlParameter TvpParam = new SqlParameter();
                TvpParam.ParameterName = "@TempGeneralInfoDetails";
                TvpParam.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                TvpParam.SqlDbType = SqlDbType.Structured;
                Parameter.Add(TvpParam);
            }
            if (lstTransferDetails.Count > 0)
            {
                SqlParameter TvpParam = new SqlParameter();
                TvpParam.ParameterName = "@TempTransferDetails";
                TvpParam.Value = UnitOfWork.ToDataTable(lstTransferDetails);
                TvpParam.SqlDbType = SqlDbType.Structured;
                Parameter.Add(TvpParam);
            }
            if (lstCommentsDetails.Count > 0)
            {
                SqlParameter TvpParam = new SqlParameter();
                TvpParam.ParameterName = "@TempCommentsDetails";
                TvpParam.Value = UnitOfWork.ToDataTable(lstCommentsDetails);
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
            if (lstAccountLedgerDetails.Count > 0)
            {
                SqlParameter TvpParam = new SqlParameter();
                TvpParam.ParameterName = "@TempAccountLedgerDetails";
                TvpParam.Value = UnitOfWork.ToDataTable(lstAccountLedgerDetails);
                TvpParam.SqlDbType = SqlDbType.Structured;
                Parameter.Add(TvpParam);
            }
            if (lstScrollDetails.Count > 0)
            {
                SqlParameter TvpParam = new SqlParameter();
                TvpParam.ParameterName = "@TempScrollDetails";
                TvpParam.Value = UnitOfWork.ToDataTable(lstScrollDetails);
                TvpParam.SqlDbType = SqlDbType.Structured;
                Parameter.Add(TvpParam);
            }
            if (lstScrollAdjustDetails.Count > 0)
            {
                SqlParameter TvpParam = new SqlParameter();
                TvpParam.ParameterName = "@TempScrollAdjustDetails";
                TvpParam.Value = UnitOfWork.ToDataTable(lstScrollAdjustDetails);
                TvpParam.SqlDbType = SqlDbType.Structured;
                Parameter.Add(TvpParam);
            }
            // This block takes a single object, so it is tested for null rather than for Count,
            // like the general-info block above.
            if (lstAuditStatusDetails != null)
            {
                SqlParameter TvpParam = new SqlParameter();
                TvpParam.ParameterName = "@TempAuditStatusDetails";
                TvpParam.Value = UnitOfWork.ToDataTable(lstAuditStatusDetails);
                TvpParam.SqlDbType = SqlDbType.Structured;
                Parameter.Add(TvpParam);
            }

            DataSet ds = _unitOfWork.ExecWithStoreProcedure(sqlQuery, Parameter.ToArray());
            // The status is read from the first cell of Tables[1], and on "Success" the first cell
            // of Tables[0] is returned. Both result sets therefore need at least one row for these
            // reads to succeed. Any other status value, including DBNull converted to an empty
            // string, gives "Faild".
            if (ds.Tables.Count > 0)
            {
                if (Convert.ToString(ds.Tables[1].Rows[0][0]) == "Success")
                {
                    // Whatever the procedure puts in this cell is returned through
                    // Convert.ToString, so a DBNull there comes back as an empty string rather
                    // than "Faild".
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
        /// Sends only the four key values to the same procedure that InsertData uses and returns
        /// the DataSet unprocessed.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            string sqlQuery = "IURD_SP_TransfersDetails";

            List<object> Parameter = new List<object>();
            Parameter.Add(new SqlParameter("@Action", Action));
            Parameter.Add(new SqlParameter("@TransType", TransType));
            Parameter.Add(new SqlParameter("@VSeries", VSeries));
            Parameter.Add(new SqlParameter("@VNumber", VNumber));
            return _unitOfWork.ExecWithStoreProcedure(sqlQuery, Parameter.ToArray());
        }

        /// <summary>
        /// Passes all five values unchanged, Date as a string, and returns the procedure's DataSet
        /// without inspecting it.
        /// </summary>
        public DataSet GetFormLoadTransferDetails(int SubModlueId, string RoleId, string UserId, string TransType, string Date)
        {
            string sqlQuery = "sp_GetFormLoadTransfersDetails";
            List<object> Parameter = new List<object>();
            Parameter.Add(new SqlParameter("@SubModlueId", SubModlueId));
            Parameter.Add(new SqlParameter("@RoleId", RoleId));
            Parameter.Add(new SqlParameter("@UserId", UserId));
            Parameter.Add(new SqlParameter("@TransType", TransType));
            Parameter.Add(new SqlParameter("@Date", Date));


            return _unitOfWork.ExecWithStoreProcedure(sqlQuery, Parameter.ToArray());
        }
        #endregion
    }
}
