/*
 * Persists and reads locker allotments through IURD_SP_LockerAllotment using the unit of work
 * taken at construction. InsertData always adds seven scalar parameters, then up to five
 * table-valued ones (master details, general info, allotment details, access-rights list, account
 * status), each only when its argument is non-null, and turns the returned DataSet into one
 * string. RetriveData reuses the procedure with just the voucher keys, and
 * GetFormLoadLockerAllotment queries sp_GetFormLoadLockerAllotment.
 */
using DataModel.UnitOfWork;
using Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace Services
{
    public class LockerAllotmentServices : ILockerAllotmentServices
    {
        /// <summary>
        /// Readonly copy of whatever UnitOfWorkOBJ._unitOfWork holds at construction; later changes
        /// to that static member do not affect this instance.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public LockerAllotmentServices()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// objLockerAllotmentAccessRights is the only list argument; the other four detail
        /// arguments are single entities passed to the same ToDataTable helper.
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId,
            MasterDetailEntity objMasterDetails,
            C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
            C13001_LockerAllotmentDetailsEntity objLockerAllotmentDetails,
            List<C13001_LockerAllotmentAccessRightsEntity> objLockerAllotmentAccessRights,
            C13001_AccountStatusDetailsEntity objAccountStatusDetails
            )
        {
            string StoreProc = "IURD_SP_LockerAllotment";

            List<Object> _paramList = new List<Object>();
            _paramList.Add(new SqlParameter("@Action", Action));
            _paramList.Add(new SqlParameter("@TransType", TransType));
            _paramList.Add(new SqlParameter("@VSeries", VSeries));
            _paramList.Add(new SqlParameter("@VNumber", VNumber));
            _paramList.Add(new SqlParameter("@CompanyId", CompanyId));
            _paramList.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            _paramList.Add(new SqlParameter("@UserId", UserId));

            if (objMasterDetails != null)
            {
                SqlParameter TempMasterDetails = new SqlParameter();
                TempMasterDetails.ParameterName = "@TempMasterDetails";
                TempMasterDetails.Value = UnitOfWork.ToDataTable(objMasterDetails);
                TempMasterDetails.SqlDbType = SqlDbType.Structured;
                _paramList.Add(TempMasterDetails);
            }
            if (objGeneralInfoDetails != null)
            {
                SqlParameter TempGeneralInfoDetails = new SqlParameter();
                TempGeneralInfoDetails.ParameterName = "@TempGeneralInfoDetails";
                TempGeneralInfoDetails.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                TempGeneralInfoDetails.SqlDbType = SqlDbType.Structured;
                _paramList.Add(TempGeneralInfoDetails);
            }

            if (objLockerAllotmentDetails != null)
            {
                SqlParameter TempLockerAllotmentDetails = new SqlParameter();
                TempLockerAllotmentDetails.ParameterName = "@TempLockerAllotmentDetails";
                TempLockerAllotmentDetails.Value = UnitOfWork.ToDataTable(objLockerAllotmentDetails);
                TempLockerAllotmentDetails.SqlDbType = SqlDbType.Structured;
                _paramList.Add(TempLockerAllotmentDetails);
            }

            // Only null is skipped here, so an empty access-rights list still adds
            // @TempLockerAllotmentAccessRights, unlike the Count checks in
            // MultipleLoanReceiptsServices.
            if (objLockerAllotmentAccessRights != null)
            {
                SqlParameter TempLockerAllotmentAccessRights = new SqlParameter();
                TempLockerAllotmentAccessRights.ParameterName = "@TempLockerAllotmentAccessRights";
                TempLockerAllotmentAccessRights.Value = UnitOfWork.ToDataTable(objLockerAllotmentAccessRights);
                TempLockerAllotmentAccessRights.SqlDbType = SqlDbType.Structured;
                _paramList.Add(TempLockerAllotmentAccessRights);
            }

            // Account status is the last table added, so it sits at the end of the parameter array
            // whenever present.
            if (objAccountStatusDetails != null)
            {
                SqlParameter TempAccountStatusDetails = new SqlParameter();
                TempAccountStatusDetails.ParameterName = "@TempAccountStatusDetails";
                TempAccountStatusDetails.Value = UnitOfWork.ToDataTable(objAccountStatusDetails);
                TempAccountStatusDetails.SqlDbType = SqlDbType.Structured;
                _paramList.Add(TempAccountStatusDetails);
            }

            // The first cell of the second table is read as a status and the first cell of the
            // first table as the value to return; for example status "Success" with first-table
            // cell "V-12" returns "V-12", while status "Error" returns "Faild".
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(StoreProc, _paramList.ToArray());
            if (ds.Tables.Count > 0)
            {
                if (Convert.ToString(ds.Tables[1].Rows[0][0]) == "Success")
                {
                    return Convert.ToString(ds.Tables[0].Rows[0][0]);
                }
                else
                {
                    return "Faild";
                }
            }
            return "Faild";
        }

        /// <summary>
        /// Sends only Action, TransType, VSeries and VNumber to the same procedure and returns its
        /// DataSet untouched.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            string StoreProc = "IURD_SP_LockerAllotment";
            List<Object> _paramList = new List<Object>();
            _paramList.Add(new SqlParameter("@Action", Action));
            _paramList.Add(new SqlParameter("@TransType", TransType));
            _paramList.Add(new SqlParameter("@VSeries", VSeries));
            _paramList.Add(new SqlParameter("@VNumber", VNumber));
            return _unitOfWork.ExecWithStoreProcedure(StoreProc, _paramList.ToArray());

        }
        /// <summary>
        /// Form-load query against a separate procedure; Date travels as a caller-formatted string.
        /// </summary>
        public DataSet GetFormLoadLockerAllotment(int SubModlueId, string RoleId, string UserId, string TransType, string Date)
        {
            string StoreProc = "sp_GetFormLoadLockerAllotment";
            List<Object> _paramList = new List<Object>();
            _paramList.Add(new SqlParameter("@SubModlueId", SubModlueId));
            _paramList.Add(new SqlParameter("@RoleId", RoleId));
            _paramList.Add(new SqlParameter("@UserId", UserId));
            _paramList.Add(new SqlParameter("@TransType", TransType));
            _paramList.Add(new SqlParameter("@Date", Date));
            return _unitOfWork.ExecWithStoreProcedure(StoreProc, _paramList.ToArray());
        }
    }
}
