/*
 * Sends a credit-limit voucher to IURD_SP_SetCreditLimitDetails through the unit of work taken at
 * construction, and reads it back. InsertData pairs one general-info entity with a list of
 * credit-limit rows, each sent as an optional table-valued parameter. It returns the first-table
 * value or "Faild" based on the status cell in the second table. RetriveData calls the same
 * procedure with only the voucher keys.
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
    public class SetCreditLimitDetailsServices : ISetCreditLimitDetailsServices
    {
        /// <summary>
        /// Readonly copy of the reference in the static UnitOfWorkOBJ._unitOfWork when the service
        /// is built.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public SetCreditLimitDetailsServices()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Despite its obj prefix, objSetCreditLimitDetails is a List, so several credit-limit
        /// entries go through a single ToDataTable call and one parameter.
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId,
            C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
            List<C13001_SetCreditLimitDetailsEntity> objSetCreditLimitDetails
            )
        {
            string StoreProc = "IURD_SP_SetCreditLimitDetails";

            List<Object> _paramList = new List<Object>();
            _paramList.Add(new SqlParameter("@Action", Action));
            _paramList.Add(new SqlParameter("@TransType", TransType));
            _paramList.Add(new SqlParameter("@VSeries", VSeries));
            _paramList.Add(new SqlParameter("@VNumber", VNumber));
            _paramList.Add(new SqlParameter("@CompanyId", CompanyId));
            _paramList.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            _paramList.Add(new SqlParameter("@UserId", UserId));

            if (objGeneralInfoDetails != null)
            {
                SqlParameter TempGeneralInfoDetails = new SqlParameter();
                TempGeneralInfoDetails.ParameterName = "@TempGeneralInfoDetails";
                TempGeneralInfoDetails.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                TempGeneralInfoDetails.SqlDbType = SqlDbType.Structured;
                _paramList.Add(TempGeneralInfoDetails);
            }

            // Only null is skipped; an empty list still adds @TempSetCreditLimitDetails.
            if (objSetCreditLimitDetails != null)
            {
                SqlParameter TempSetCreditLimitDetails = new SqlParameter();
                TempSetCreditLimitDetails.ParameterName = "@TempSetCreditLimitDetails";
                TempSetCreditLimitDetails.Value = UnitOfWork.ToDataTable(objSetCreditLimitDetails);
                TempSetCreditLimitDetails.SqlDbType = SqlDbType.Structured;
                _paramList.Add(TempSetCreditLimitDetails);
            }

            // Example: status cell "Success" with a first-table cell of 7 returns "7", since
            // Convert.ToString turns any cell type into text; status "Failed" returns "Faild".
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
        /// Returns the procedure's DataSet for the given Action and voucher keys without reading
        /// any of its tables.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            string StoreProc = "IURD_SP_SetCreditLimitDetails";
            List<Object> _paramList = new List<Object>();
            _paramList.Add(new SqlParameter("@Action", Action));
            _paramList.Add(new SqlParameter("@TransType", TransType));
            _paramList.Add(new SqlParameter("@VSeries", VSeries));
            _paramList.Add(new SqlParameter("@VNumber", VNumber));
            return _unitOfWork.ExecWithStoreProcedure(StoreProc, _paramList.ToArray());

        }
    }
}
