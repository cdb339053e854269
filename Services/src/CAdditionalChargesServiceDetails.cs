/*
 * Saves and reads additional-charges transactions by calling stored procedures through the unit of
 * work instead of repositories. InsertData packs the scalar values and up to five table-valued
 * parameters, built from entity objects with UnitOfWork.ToDataTable, into one call of
 * IURD_SP_AdditionalCharges and reads the returned tables. RetriveData calls the same procedure
 * with only Action, TransType, VSeries and VNumber. GetFormLoadAdditionalCharges calls
 * sp_GetFormLoadAdditionalCharges. Both of these hand back the raw DataSet.
 */
using AutoMapper;
using DataModel;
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
    /// Begin/ Purpose: To perform the AdditionalChargeInformation details, FormLoad details, AdditionalChargesInformation Save Update and Retrieve details  </summary>
    public class CAdditionalChargesServiceDetails : IAdditionalChargesServiceDetails
    {
        private readonly UnitOfWork _unitOfWork;
        public CAdditionalChargesServiceDetails()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// To save the Additional Charges details    </summary>
        /// <returns>String</returns>

        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, List<C13001_AdditionalChargesEntity> lstAdditionalCharges, List<C10001_Comments_DetailsEntity> lstCommentsDetails, List<C13001_ScrollDetailsEntity> lstScrollDetails, C10001_AuditStatusDetailsEntity lstAuditStatusDetails)
        {
            string StoreProcedure = "IURD_SP_AdditionalCharges";
            // Parameters are collected as objects and passed as an array, so each name must match
            // the corresponding parameter of the stored procedure.
            var parameters = new List<object>();
            parameters.Add(new SqlParameter("@Action", Action));
            parameters.Add(new SqlParameter("@TransType", TransType));
            parameters.Add(new SqlParameter("@VSeries", VSeries));
            parameters.Add(new SqlParameter("@VNumber", VNumber));
            parameters.Add(new SqlParameter("@CompanyId", CompanyId));
            parameters.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            parameters.Add(new SqlParameter("@UserId", UserId));
            // The header and audit objects are optional. When either is null, its table parameter
            // is left out of the call rather than sent empty.
            if (objGeneralInfoDetails != null)
            {
                SqlParameter p1 = new SqlParameter();
                p1.ParameterName = "@TempGeneralInfoDetails";
                // The object is turned into a DataTable and sent with SqlDbType.Structured, which
                // makes it a table-valued parameter.
                p1.Value = UnitOfWork.ToDataTable<C10001_GeneralInfoDetailsEntity>(objGeneralInfoDetails);
                p1.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(p1);
            }
            // The three lists must be non-null because Count is read directly. An empty list
            // leaves out its parameter, just as a null object does above.
            if (lstAdditionalCharges.Count > 0)
            {
                SqlParameter p2 = new SqlParameter();
                p2.ParameterName = "@TempAdditionalCharges";
                p2.Value = UnitOfWork.ToDataTable<C13001_AdditionalChargesEntity>(lstAdditionalCharges);
                p2.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(p2);
            }

            if (lstCommentsDetails.Count > 0)
            {
                SqlParameter p3 = new SqlParameter();
                p3.ParameterName = "@TempCommentsDetails";
                p3.Value = UnitOfWork.ToDataTable<C10001_Comments_DetailsEntity>(lstCommentsDetails);
                p3.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(p3);
            }
            if (lstScrollDetails.Count > 0)
            {
                SqlParameter p4 = new SqlParameter();
                p4.ParameterName = "@TempScrollDetails";
                p4.Value = UnitOfWork.ToDataTable<C13001_ScrollDetailsEntity>(lstScrollDetails);
                p4.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(p4);
            }
            if (lstAuditStatusDetails != null)
            {
                SqlParameter p5 = new SqlParameter();
                p5.ParameterName = "@TempAuditStatusDetails";
                p5.Value = UnitOfWork.ToDataTable<C10001_AuditStatusDetailsEntity>(lstAuditStatusDetails);
                p5.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(p5);
            }
            // The result is read as at least two tables: the first cell of table 1 carries the
            // status, and the first cell of table 0 carries the value to return.
            var data = _unitOfWork.ExecWithStoreProcedure(StoreProcedure, parameters.ToArray());
            if (data.Tables.Count > 0)
            {
                // For example, if table 1 starts with "Success", the first cell of table 0 is
                // converted to a string and returned. Any other status gives "Faild".
                if (Convert.ToString(data.Tables[1].Rows[0][0]) == "Success")
                {
                    return Convert.ToString(data.Tables[0].Rows[0][0]);
                }
                else
                {
                    // The same literal "Faild" is returned for a non-Success status and for a
                    // result with no tables, so callers test this one string.
                    return "Faild";
                }
            }
            else
            {
                return "Faild";
            }
        }



        /// <summary>
        /// To retrive the Additional Charges details for view,edit,delete    </summary>
        /// <returns>dataset</returns>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            // Sends only the four key parameters with no table-valued ones, and returns the
            // DataSet unchanged for the caller to read.
            string StoreProcedure = "IURD_SP_AdditionalCharges";
            var parameters = new List<object>();
            parameters.Add(new SqlParameter("@Action", Action));
            parameters.Add(new SqlParameter("@TransType", TransType));
            parameters.Add(new SqlParameter("@VSeries", VSeries));
            parameters.Add(new SqlParameter("@VNumber", VNumber));

            return _unitOfWork.ExecWithStoreProcedure(StoreProcedure, parameters.ToArray());
        }

        /// <summary>
        /// To retrive the Additional Charges page formload controls    </summary>
        /// <returns>dataset</returns>
        public DataSet GetFormLoadAdditionalCharges(int SubModlueId, string RoleId, string UserId, string TransType, string Date)
        {
            // Date is passed as a string, so it reaches the procedure in whatever format the
            // caller supplies.
            string StoreProcedure = "sp_GetFormLoadAdditionalCharges";
            var parameters = new List<object>();

            parameters.Add(new SqlParameter("@SubModlueId", SubModlueId));
            parameters.Add(new SqlParameter("@RoleId", RoleId));
            parameters.Add(new SqlParameter("@UserId", UserId));
            parameters.Add(new SqlParameter("@TransType", TransType));
            parameters.Add(new SqlParameter("@Date", Date));

            return _unitOfWork.ExecWithStoreProcedure(StoreProcedure, parameters.ToArray());
        }
    }
}
