/*
 * Saves and loads meeting minutes through the stored procedure IURD_SP_MeetingMinutes. InsertData
 * always sends the key fields as scalars, adds each detail object or non-empty list as a
 * structured parameter, and reads the returned result sets by position. RetriveData reuses the
 * same procedure with only four key fields and returns the raw DataSet, so one procedure serves
 * both writing and reading.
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
    public class CMeetingMinutesService : IMeetingMinutesService
    {
        /// <summary>
        /// This unit of work is copied from UnitOfWorkOBJ at construction, and both methods execute
        /// their procedure through it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public CMeetingMinutesService()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Sends seven scalars and up to seven structured parameters. The two single objects are
        /// tested for null and the five lists for Count above zero. A null list therefore throws
        /// NullReferenceException rather than being skipped, so callers pass empty lists to omit a
        /// table.
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId,
       string UpdateCommment, string UserId, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
       C13001_MeetingMinutesInfoEntity objMeetingMinutesInfo,
       List<C13001_MeetingDetailsEntity> lstMeetingDetails,
       List<C13001_EmployeeAttandanceEntity> lstEmployeeAttandance,
       List<C13001_DirectorAttandanceEntity> lstDirectorAttandance,
       List<C13001_DocumentDetailsEntity> lstDocumentDetails,
       List<C13001_MeetingMemberDetailsEntity> lstMeetingMemberDetails)
        {
            string StoreProc = "IURD_SP_MeetingMinutes";
            var Params = new List<Object>();
            Params.Add(new SqlParameter("@Action", Action));
            Params.Add(new SqlParameter("@TransType", TransType));
            Params.Add(new SqlParameter("@VSeries", VSeries));
            Params.Add(new SqlParameter("@VNumber", VNumber));
            Params.Add(new SqlParameter("@CompanyId", CompanyId));
            Params.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            Params.Add(new SqlParameter("@UserId", UserId));

            if (objGeneralInfoDetails != null)
            {
                SqlParameter objSqlParameter1 = new SqlParameter();
                objSqlParameter1.ParameterName = "@TempGeneralInfoDetails";
                objSqlParameter1.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                objSqlParameter1.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter1);
            }

            if (objMeetingMinutesInfo != null)
            {
                SqlParameter objSqlParameter2 = new SqlParameter();
                objSqlParameter2.ParameterName = "@TempMeetingMinutesInfo";
                objSqlParameter2.Value = UnitOfWork.ToDataTable(objMeetingMinutesInfo);
                objSqlParameter2.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter2);
            }
            // Each list becomes a table-valued parameter only when it holds items. For example, an
            // empty attendance list sends no @TempEmployeeAttandance parameter at all.
            if (lstMeetingDetails.Count > 0)
            {
                SqlParameter objSqlParameter3 = new SqlParameter();
                objSqlParameter3.ParameterName = "@TempMeetingDetails";
                objSqlParameter3.Value = UnitOfWork.ToDataTable(lstMeetingDetails);
                objSqlParameter3.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter3);
            }
            if (lstEmployeeAttandance.Count > 0)
            {
                SqlParameter objSqlParameter4 = new SqlParameter();
                objSqlParameter4.ParameterName = "@TempEmployeeAttandance";
                objSqlParameter4.Value = UnitOfWork.ToDataTable(lstEmployeeAttandance);
                objSqlParameter4.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter4);
            }
            if (lstDirectorAttandance.Count > 0)
            {
                SqlParameter objSqlParameter5 = new SqlParameter();
                objSqlParameter5.ParameterName = "@TempDirectorAttandance";
                objSqlParameter5.Value = UnitOfWork.ToDataTable(lstDirectorAttandance);
                objSqlParameter5.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter5);
            }
            if (lstDocumentDetails.Count > 0)
            {
                SqlParameter objSqlParameter6 = new SqlParameter();
                objSqlParameter6.ParameterName = "@TempDocumentDetails";
                objSqlParameter6.Value = UnitOfWork.ToDataTable(lstDocumentDetails);
                objSqlParameter6.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter6);
            }
            if (lstMeetingMemberDetails.Count > 0)
            {
                SqlParameter objSqlParameter7 = new SqlParameter();
                objSqlParameter7.ParameterName = "@TempMeetingMemberDetails";
                objSqlParameter7.Value = UnitOfWork.ToDataTable(lstMeetingMemberDetails);
                objSqlParameter7.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter7);
            }
            // The status is read from the first cell of the second result set. A reply with no
            // result sets returns "Faild".
            var Result = _unitOfWork.ExecWithStoreProcedure(StoreProc, Params.ToArray());
            if (Result.Tables.Count > 0)
            {
                // On success this returns the same cell it just compared, so a successful call
                // always yields "Success" and no value from the first result set reaches the
                // caller.
                if (Convert.ToString(Result.Tables[1].Rows[0][0]) == "Success")
                { return Convert.ToString(Result.Tables[1].Rows[0][0]); }
                else
                { return "Faild"; }

            }
            else
            {
                return "Faild";
            }
        }

        /// <summary>
        /// Runs the same procedure with only Action, TransType, VSeries and VNumber, and leaves
        /// every reading of the returned DataSet to the caller.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            string StoreProc = "IURD_SP_MeetingMinutes";
            var Params = new List<Object>();
            Params.Add(new SqlParameter("@Action", Action));
            Params.Add(new SqlParameter("@TransType", TransType));
            Params.Add(new SqlParameter("@VSeries", VSeries));
            Params.Add(new SqlParameter("@VNumber", VNumber));

            return _unitOfWork.ExecWithStoreProcedure(StoreProc, Params.ToArray());

        }
    }
}
