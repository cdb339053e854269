/*
 * Sends student registration data to SQL Server stored procedures and returns their results.
 * InsertData packs the scalar voucher fields into one call to the registration procedure, together
 * with up to four table-valued parameters: general info, registration info, fee rows and address.
 * It then reduces the procedure's second result set to a status string. RetriveData reuses that
 * procedure with only the key fields, and GetFormLoadStudentRegistration fetches form setup data
 * from a separate procedure.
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
    public class StudentRegistrationFees : IStudentRegistrationFees
    {
        /// <summary>
        /// Taken from UnitOfWorkOBJ at construction and reused by every call in this class.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public StudentRegistrationFees()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Date is passed as text and RoleId and UserId as strings, so no conversion happens on
        /// this side before the procedure runs.
        /// </summary>
        public DataSet GetFormLoadStudentRegistration(int SubModlueId, string RoleId, string UserId, string TransType, string Date)
        {
            var sp = "sp_GetFormLoadStudentRegistration";
            var param = new List<object>();
            param.Add(new SqlParameter("@SubModlueId", SubModlueId));
            param.Add(new SqlParameter("@RoleId", RoleId));
            param.Add(new SqlParameter("@UserId", UserId));
            param.Add(new SqlParameter("@TransType", TransType));
            param.Add(new SqlParameter("@Date", Date));
            return _unitOfWork.ExecWithStoreProcedure(sp, param.ToArray());
        }

        /// <summary>
        /// Object arguments may be null, and then add no parameter. The fee list must be non-null
        /// because its Count is read, and an empty list also adds none. The result is either
        /// "Success" or "Faild".
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, int ManuallyVNumber, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, StudentRegistrationGeneralInfoentity objStudentRegistrationGeneralInfo, List<StudentRegistrationFeesInfoentity> objStudentRegistrationFeesInfoe, StudentAddressInfoDetailsentity objStudentAddressInfoDetails)
        {
            var sp = "IURD_SP_StudentRegistration";
            var param = new List<object>();
            param.Add(new SqlParameter("@Action", Action));
            param.Add(new SqlParameter("@TransType", TransType));
            param.Add(new SqlParameter("@VSeries", VSeries));
            param.Add(new SqlParameter("@VNumber", VNumber));
            param.Add(new SqlParameter("@CompanyId", CompanyId));
            param.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            param.Add(new SqlParameter("@UserId", UserId));
            if (objGeneralInfoDetails != null)
            {
                SqlParameter para = new SqlParameter();
                para.ParameterName = "@TempGeneralInfoDetails";
                para.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                para.SqlDbType = SqlDbType.Structured;
                param.Add(para);
            }
            // Registration info and address are single entities, and each is sent as its own table
            // parameter only when present.
            if (objStudentRegistrationGeneralInfo != null)
            {
                SqlParameter para = new SqlParameter();
                para.ParameterName = "@TempStudentRegistrationGeneralInfo";
                para.Value = UnitOfWork.ToDataTable(objStudentRegistrationGeneralInfo);
                para.SqlDbType = SqlDbType.Structured;
                param.Add(para);
            }
            if (objStudentRegistrationFeesInfoe.Count > 0)
            {
                SqlParameter para = new SqlParameter();
                para.ParameterName = "@TempStudentRegistrationFeesInfo";
                para.Value = UnitOfWork.ToDataTable(objStudentRegistrationFeesInfoe);
                para.SqlDbType = SqlDbType.Structured;
                param.Add(para);
            }
            if (objStudentAddressInfoDetails != null)
            {
                SqlParameter para = new SqlParameter();
                para.ParameterName = "@TempStudentAddressInfoDetails";
                para.Value = UnitOfWork.ToDataTable(objStudentAddressInfoDetails);
                para.SqlDbType = SqlDbType.Structured;
                param.Add(para);
            }

            var ds = _unitOfWork.ExecWithStoreProcedure(sp, param.ToArray());

            // Tables[1] is read only when a second result set exists, so a one-table reply gives
            // "Faild".
            if (ds.Tables.Count > 1)
            {
                // Only row 0, column 0 of result set 1 is checked, by an exact case-sensitive
                // match. On a match that same text is returned, so success always reads "Success".
                if (Convert.ToString(ds.Tables[1].Rows[0][0]) == "Success")
                {
                    return Convert.ToString(ds.Tables[1].Rows[0][0]);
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
        /// Same procedure as InsertData with just Action and the voucher key. What comes back
        /// depends on the Action the caller passes.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            var sp = "IURD_SP_StudentRegistration";
            var param = new List<object>();
            param.Add(new SqlParameter("@Action", Action));
            param.Add(new SqlParameter("@TransType", TransType));
            param.Add(new SqlParameter("@VSeries", VSeries));
            param.Add(new SqlParameter("@VNumber", VNumber));
            return _unitOfWork.ExecWithStoreProcedure(sp, param.ToArray());
        }
    }
}
