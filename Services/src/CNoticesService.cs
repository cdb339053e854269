/*
 * Sends notice records to the stored procedure IURD_SP_NoticeDetails and reads them back.
 * InsertData always sends the key and audit fields, adds the general info object and notice rows
 * as table-valued parameters when present, and inspects the second result table for a status.
 * RetriveData calls the same procedure with only the key fields and returns its DataSet unchanged.
 * Both methods go through the UnitOfWork captured when the service is constructed.
 */
using AutoMapper;
using System;
using System.Collections.Generic;
using System.Linq;
using DataModel.UnitOfWork;
using Entities;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;

namespace Services
{
    public class CNoticesService : INoticesService
    {
        private readonly UnitOfWork _unitOfWork;
        /// <summary>
        /// The UnitOfWork held in UnitOfWorkOBJ._unitOfWork is copied here once and used for every
        /// call this instance makes.
        /// </summary>
        public CNoticesService()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        #region----InsertData----
        /// <summary>
        /// This method will create new entity in database
        /// <see cref="String"/> class for more information about Insert operation.
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, List<C13001_NoticeDetailsEntity> lstNoticeDetails)
        {
            string Proc = "IURD_SP_NoticeDetails";
            List<object> paramList = new List<object>();
            // A null string in these scalars is omitted by ADO.NET rather than sent as SQL NULL,
            // so it depends on a default in the procedure.
            paramList.Add(new SqlParameter("@Action", Action));
            paramList.Add(new SqlParameter("@TransType", TransType));
            paramList.Add(new SqlParameter("@VSeries", VSeries));
            paramList.Add(new SqlParameter("@VNumber", VNumber));
            paramList.Add(new SqlParameter("@CompanyId", CompanyId));
            paramList.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            paramList.Add(new SqlParameter("@UserId", UserId));

            // The general info object may be null and is then left out. lstNoticeDetails is
            // checked only by Count, so it must be non-null, and an empty list omits
            // @TempNoticeDetails.
            if (objGeneralInfoDetails != null)
            {
                SqlParameter pGeneralInfoDetails = new SqlParameter();
                pGeneralInfoDetails.ParameterName = "@TempGeneralInfoDetails";
                pGeneralInfoDetails.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                // Structured sends the DataTable as a table-valued parameter, whose columns must
                // match the procedure's table type.
                pGeneralInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                paramList.Add(pGeneralInfoDetails);
            }
            if (lstNoticeDetails.Count > 0)
            {
                SqlParameter pNoticeDetails = new SqlParameter();
                pNoticeDetails.ParameterName = "@TempNoticeDetails";
                pNoticeDetails.Value = UnitOfWork.ToDataTable(lstNoticeDetails);
                pNoticeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                paramList.Add(pNoticeDetails);
            }
            var result = _unitOfWork.ExecWithStoreProcedure(Proc, paramList.ToArray());
            if (result.Tables.Count > 0)
            {
                // The status is the first cell of the second table, compared exactly and
                // case-sensitively with "Success".
                if (Convert.ToString(result.Tables[1].Rows[0][0]) == "Success")
                {
                    // On success this returns the status cell itself, so the caller receives the
                    // text "Success", not a value from the first table.
                    return Convert.ToString(result.Tables[1].Rows[0][0]);
                }
            }
            // Any other status returns the literal "Faild", so callers can distinguish the two
            // outcomes only by these fixed strings.
            return "Faild";
        }
        #endregion

        #region----RetriveData----
        /// <summary>
        /// This method will retrive enity in database
        /// <see cref="String"/> class for more information about Retrive operation.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            string Proc = "IURD_SP_NoticeDetails";
            List<object> paramList = new List<object>();
            // Only the four key fields are sent. The DataSet is passed back as received, so
            // callers read its tables by position.
            paramList.Add(new SqlParameter("@Action", Action));
            paramList.Add(new SqlParameter("@TransType", TransType));
            paramList.Add(new SqlParameter("@VSeries", VSeries));
            paramList.Add(new SqlParameter("@VNumber", VNumber));

            return _unitOfWork.ExecWithStoreProcedure(Proc, paramList.ToArray());

        }
        #endregion
    }
}
