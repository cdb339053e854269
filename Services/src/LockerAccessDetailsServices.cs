/*
 * Wraps two stored procedures behind a unit of work taken at construction. InsertData sends scalar
 * voucher fields plus optional table-valued general-info and locker-access parameters to
 * IURD_SP_LockerAccessDetails and reduces the result to one string. RetriveData calls the same
 * procedure with only the voucher keys, and GetFormLoadLockerAccess queries
 * sp_GetFormLoadLockerAccess.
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
    public class LockerAccessDetailsServices : ILockerAccessDetailsServices
    {
        /// <summary>
        /// Readonly copy of the reference held by the static UnitOfWorkOBJ._unitOfWork when the
        /// service is built; reassigning that static member later does not reach an existing
        /// instance.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public LockerAccessDetailsServices()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Returns the first cell of the first result table when the first cell of the second table
        /// equals "Success" exactly (ordinal, case-sensitive), otherwise the literal "Faild".
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId,
            C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
            C13001_LockerAccessDetailsEntity objLockerAccessDetails)
        {
            string StoreProc = "IURD_SP_LockerAccessDetails";

            List<Object> _paramList = new List<Object>();
            _paramList.Add(new SqlParameter("@Action", Action));
            _paramList.Add(new SqlParameter("@TransType", TransType));
            _paramList.Add(new SqlParameter("@VSeries", VSeries));
            _paramList.Add(new SqlParameter("@VNumber", VNumber));
            _paramList.Add(new SqlParameter("@CompanyId", CompanyId));
            _paramList.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            _paramList.Add(new SqlParameter("@UserId", UserId));

            // A null entity leaves @TempGeneralInfoDetails out of the call altogether instead of
            // sending an empty table.
            if (objGeneralInfoDetails != null)
            {
                SqlParameter TempGeneralInfoDetails = new SqlParameter();
                TempGeneralInfoDetails.ParameterName = "@TempGeneralInfoDetails";
                TempGeneralInfoDetails.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                // Structured marks the value as a table-valued parameter; no TypeName is set on it
                // here.
                TempGeneralInfoDetails.SqlDbType = SqlDbType.Structured;
                _paramList.Add(TempGeneralInfoDetails);
            }

            if (objLockerAccessDetails != null)
            {
                SqlParameter TempLockerAccessDetails = new SqlParameter();
                TempLockerAccessDetails.ParameterName = "@TempLockerAccessDetails";
                TempLockerAccessDetails.Value = UnitOfWork.ToDataTable(objLockerAccessDetails);
                TempLockerAccessDetails.SqlDbType = SqlDbType.Structured;
                _paramList.Add(TempLockerAccessDetails);
            }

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
        /// Same procedure as InsertData but with only Action, TransType, VSeries and VNumber; the
        /// DataSet comes back unchanged, so the caller interprets its tables.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            string StoreProc = "IURD_SP_LockerAccessDetails";
            List<Object> _paramList = new List<Object>();
            _paramList.Add(new SqlParameter("@Action", Action));
            _paramList.Add(new SqlParameter("@TransType", TransType));
            _paramList.Add(new SqlParameter("@VSeries", VSeries));
            _paramList.Add(new SqlParameter("@VNumber", VNumber));
            return _unitOfWork.ExecWithStoreProcedure(StoreProc, _paramList.ToArray());

        }
        public DataSet GetFormLoadLockerAccess(int SubModlueId, string RoleId, string UserId, string TransType, string Date)
        {
            string StoreProc = "sp_GetFormLoadLockerAccess";
            List<Object> _paramList = new List<Object>();
            _paramList.Add(new SqlParameter("@SubModlueId", SubModlueId));
            _paramList.Add(new SqlParameter("@RoleId", RoleId));
            _paramList.Add(new SqlParameter("@UserId", UserId));
            _paramList.Add(new SqlParameter("@TransType", TransType));
            // Date is sent as a string, not a DateTime, so its format is whatever the caller
            // supplies.
            _paramList.Add(new SqlParameter("@Date", Date));
            return _unitOfWork.ExecWithStoreProcedure(StoreProc, _paramList.ToArray());
        }
    }
}
