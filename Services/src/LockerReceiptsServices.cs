/*
 * Saves and reads locker receipt vouchers through IURD_SP_LockerReceiptDetails using the unit of
 * work taken at construction. InsertData sends scalar voucher fields plus optional table-valued
 * general-info and receipt-detail parameters. It returns the first-table value or "Faild"
 * depending on the status cell in the second table. RetriveData calls the same procedure with only
 * the voucher keys; unlike the access and allotment services, no form-load query is offered.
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
    public class LockerReceiptsServices : ILockerReceiptsServices
    {
        /// <summary>
        /// Readonly reference copied from the static UnitOfWorkOBJ._unitOfWork when the service is
        /// constructed.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public LockerReceiptsServices()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Both detail arguments are single entities; null for either skips that table parameter,
        /// and null for both still calls the procedure with the seven scalar parameters only.
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId,
            C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
            C13001_LockerReceiptDetailsEntity objLockerReceiptDetails)
        {
            string StoreProc = "IURD_SP_LockerReceiptDetails";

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

            if (objLockerReceiptDetails != null)
            {
                SqlParameter TempLockerReceiptDetails = new SqlParameter();
                TempLockerReceiptDetails.ParameterName = "@TempLockerReceiptDetails";
                TempLockerReceiptDetails.Value = UnitOfWork.ToDataTable(objLockerReceiptDetails);
                TempLockerReceiptDetails.SqlDbType = SqlDbType.Structured;
                _paramList.Add(TempLockerReceiptDetails);
            }

            // A DataSet with no tables yields "Faild" without any row being inspected.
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
        /// Sends Action, TransType, VSeries and VNumber only and hands back the DataSet as
        /// returned, so the caller decides which table holds what.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            string StoreProc = "IURD_SP_LockerReceiptDetails";
            List<Object> _paramList = new List<Object>();
            _paramList.Add(new SqlParameter("@Action", Action));
            _paramList.Add(new SqlParameter("@TransType", TransType));
            _paramList.Add(new SqlParameter("@VSeries", VSeries));
            _paramList.Add(new SqlParameter("@VNumber", VNumber));
            return _unitOfWork.ExecWithStoreProcedure(StoreProc, _paramList.ToArray());

        }
    }
}
