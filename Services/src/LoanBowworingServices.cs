/*
 * Runs the stored procedure IURD_SP_LoanBorrowingDetails for loan borrowing data through the
 * shared unit of work. InsertData sends scalar header values plus up to four table-valued
 * parameters, each built from one entity with UnitOfWork.ToDataTable. It reads a status string and
 * a result value from the returned tables. RetriveData calls the same procedure with only the four
 * key values and hands back the raw DataSet.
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
    public class LoanBowworingServices : ILoanBowworingServices
    {
        private readonly UnitOfWork _unitOfWork;

        public LoanBowworingServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// The Action value is passed through unchanged, so the procedure decides what the call
        /// does. It returns the first cell of the first table when the second table reports
        /// "Success", and "Faild" otherwise.
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, MasterDetailEntity objMasterDetails, C13001_LoanBorrowingGeneralDetailsEntity lstLoanBorrowingGeneralDetails, C13001_LoanOpeningDetailsEntity objLoanOpeningDetails)
        {
            string sqlquery = "IURD_SP_LoanBorrowingDetails";
            List<object> sqlparamslist = new List<object>();

            sqlparamslist.Add(new SqlParameter("@Action", Action));
            sqlparamslist.Add(new SqlParameter("@TransType", TransType));
            sqlparamslist.Add(new SqlParameter("@VSeries", VSeries));
            sqlparamslist.Add(new SqlParameter("@VNumber", VNumber));
            sqlparamslist.Add(new SqlParameter("@CompanyId", CompanyId));
            sqlparamslist.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            sqlparamslist.Add(new SqlParameter("@UserId", UserId));
            // Each table-valued parameter is added only when its object is non-null, so the
            // procedure receives only the parameters that were supplied.
            if (objGeneralInfoDetails != null)
            {
                var TempGeneralInfoDetails = new SqlParameter();
                TempGeneralInfoDetails.ParameterName = "@TempGeneralInfoDetails";
                // The single entity becomes a DataTable, which SqlDbType.Structured sends as a
                // table-valued parameter.
                TempGeneralInfoDetails.Value = UnitOfWork.ToDataTable<C10001_GeneralInfoDetailsEntity>(objGeneralInfoDetails);
                TempGeneralInfoDetails.SqlDbType = SqlDbType.Structured;
                sqlparamslist.Add(TempGeneralInfoDetails);
            }
            if (objMasterDetails != null)
            {
                var TempMasterDetails = new SqlParameter();
                TempMasterDetails.ParameterName = "@TempMasterDetails";
                TempMasterDetails.Value = UnitOfWork.ToDataTable<MasterDetailEntity>(objMasterDetails);
                TempMasterDetails.SqlDbType = SqlDbType.Structured;
                sqlparamslist.Add(TempMasterDetails);
            }
            if (lstLoanBorrowingGeneralDetails != null)
            {
                var TempLoanBorrowingGeneralDetails = new SqlParameter();
                TempLoanBorrowingGeneralDetails.ParameterName = "@TempLoanBorrowingGeneralDetails";
                TempLoanBorrowingGeneralDetails.Value = UnitOfWork.ToDataTable<C13001_LoanBorrowingGeneralDetailsEntity>(lstLoanBorrowingGeneralDetails);
                TempLoanBorrowingGeneralDetails.SqlDbType = SqlDbType.Structured;
                sqlparamslist.Add(TempLoanBorrowingGeneralDetails);
            }
            if (objLoanOpeningDetails != null)
            {
                var TempLoanOpeningDetails = new SqlParameter();
                TempLoanOpeningDetails.ParameterName = "@TempLoanOpeningDetails";
                TempLoanOpeningDetails.Value = UnitOfWork.ToDataTable<C13001_LoanOpeningDetailsEntity>(objLoanOpeningDetails);
                TempLoanOpeningDetails.SqlDbType = SqlDbType.Structured;
                sqlparamslist.Add(TempLoanOpeningDetails);
            }

            var ds = _unitOfWork.ExecWithStoreProcedure(sqlquery, sqlparamslist.ToArray());
            if (ds.Tables.Count > 0)
            {
                // The status is read from the first cell of the second result table, and the value
                // returned comes from the first cell of the first table.
                if (Convert.ToString(ds.Tables[1].Rows[0][0]) == "Success")
                {
                    return Convert.ToString(ds.Tables[0].Rows[0][0]);
                }

                else
                    return "Faild";
            }
            else
                return "Faild";
        }

        /// <summary>
        /// Sends only Action, TransType, VSeries and VNumber, and returns every table the procedure
        /// produces without checking them.
        /// </summary>
        public System.Data.DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            string sqlquery = "IURD_SP_LoanBorrowingDetails";
            List<object> sqlparamslist = new List<object>();

            sqlparamslist.Add(new SqlParameter("@Action", Action));
            sqlparamslist.Add(new SqlParameter("@TransType", TransType));
            sqlparamslist.Add(new SqlParameter("@VSeries", VSeries));
            sqlparamslist.Add(new SqlParameter("@VNumber", VNumber));
            return _unitOfWork.ExecWithStoreProcedure(sqlquery, sqlparamslist.ToArray());
        }
    }
}
