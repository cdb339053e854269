/*
 * Runs the account-closing stored procedures through a unit of work and hands their results back.
 * InsertData sends seven scalar keys and adds one table-valued parameter for each detail object
 * that is not null or list that is not empty. It then reads a status cell from the second result
 * table and an identifier from the first. RetriveData and GetFormLoadAccountClosing send only
 * scalar parameters and return the raw DataSet. Every instance takes the same static UnitOfWork in
 * its constructor, so all work goes through that one shared context.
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
    public class AccountClosingServices: IAccountClosingServices
    {
        /// <summary>
        /// Not created here: the constructor copies the static instance, so this service shares
        /// state and saves with every other holder of that object.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;        
        public AccountClosingServices()
        {
            _unitOfWork = DataModel.UnitOfWork.UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Sends one save request for all the closing data at once. On success it returns the first
        /// cell of the first result table; in every other checked case it returns the string
        /// "Faild".
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId,
            string UpdateCommment, string UserId, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, C13001_AccountClosingdDetailsEntity objAccountClosingdDetails,
            List<C10001_PaymentDetailsEntity> lstPaymentDetails, List<C13001_AccountPaymentDetailsEntity> lstAccountPaymentDetails,
            List<C10001_LedgerDetailsEntity> lstLedgerDetails,
            List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails,
            List<C13001_AccountTransferDetailsEntity> lstAccountTransferDetails, List<C13001_ScrollDetailsEntity> lstScrollDetails)
        {
            // RetriveData calls this same procedure name, so only the @Action value and the extra
            // parameters tell a save apart from a read.
            string strProcedureName = "IURD_SP_AccountClosingDetails";
            var parameters = new List<object>();
            parameters.Add(new SqlParameter("@Action", Action));
            parameters.Add(new SqlParameter("@TransType", TransType));
             parameters.Add(new SqlParameter("@VSeries", VSeries));
            parameters.Add(new SqlParameter("@VNumber", VNumber));
            parameters.Add(new SqlParameter("@CompanyId", CompanyId));
            parameters.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            parameters.Add(new SqlParameter("@UserId", UserId));
           

            // A null object is left out of the call entirely rather than sent as an empty table.
            if (objGeneralInfoDetails !=null)
            {
                // SqlDbType.Structured makes this a table-valued parameter, so the DataTable's
                // columns have to line up with the table type the procedure declares.
                SqlParameter objTabGeneralInfoDetails = new SqlParameter
                {
                    ParameterName = "@TempGeneralInfoDetails",
                    Value = UnitOfWork.ToDataTable(objGeneralInfoDetails),
                    SqlDbType = SqlDbType.Structured
                };
                parameters.Add(objTabGeneralInfoDetails);
            }

            if (objAccountClosingdDetails !=null)
            {
                SqlParameter objTabAccountClosingDetails = new SqlParameter
                {
                    ParameterName = "@TempAccountClosingDetails",
                    Value = UnitOfWork.ToDataTable(objAccountClosingdDetails),
                    SqlDbType = SqlDbType.Structured
                };
                parameters.Add(objTabAccountClosingDetails);
            }

            

           // The six lists have to be non-null, because .Count on a null list throws
           // NullReferenceException. An empty list is treated like a null object and no parameter
           // is added.
           if (lstPaymentDetails.Count > 0)
            {
                SqlParameter objTabPaymentDetails = new SqlParameter
                {
                    ParameterName = "@TempPaymentDetails",
                    Value = UnitOfWork.ToDataTable(lstPaymentDetails),
                    SqlDbType = SqlDbType.Structured
                };
                parameters.Add(objTabPaymentDetails);
            }

            if (lstAccountPaymentDetails.Count > 0)
            {
                SqlParameter objTabAccountPaymentDetails = new SqlParameter
                {
                    ParameterName = "@TempAccountPaymentDetails",
                    Value = UnitOfWork.ToDataTable(lstAccountPaymentDetails),
                    SqlDbType = SqlDbType.Structured
                };
                parameters.Add(objTabAccountPaymentDetails);
            }

            if (lstLedgerDetails.Count > 0)
            {
                SqlParameter objTabLedgerDetails = new SqlParameter
                {
                    ParameterName = "@TempLedgerDetails",
                    Value = UnitOfWork.ToDataTable(lstLedgerDetails),
                    SqlDbType = SqlDbType.Structured
                };
                parameters.Add(objTabLedgerDetails);
            }

            if (lstAccountLedgerDetails.Count > 0)
            {
                SqlParameter objTabAccountLedgerDetails = new SqlParameter
                {
                    ParameterName = "@TempAccountLedgerDetails",
                    Value = UnitOfWork.ToDataTable(lstAccountLedgerDetails),
                    SqlDbType = SqlDbType.Structured
                };
                parameters.Add(objTabAccountLedgerDetails);
            }

            if (lstAccountTransferDetails.Count > 0)
            {
                SqlParameter objTabAccountTransferDetails = new SqlParameter
                {
                    ParameterName = "@TempAccountTransferDetails",
                    Value = UnitOfWork.ToDataTable(lstAccountTransferDetails),
                    SqlDbType = SqlDbType.Structured
                };
                parameters.Add(objTabAccountTransferDetails);
            }

            if (lstScrollDetails.Count > 0)
            {
                SqlParameter objTabScrollDetails = new SqlParameter
                {
                    ParameterName = "@TempScrollDetails",
                    Value = UnitOfWork.ToDataTable(lstScrollDetails),
                    SqlDbType = SqlDbType.Structured
                };
                parameters.Add(objTabScrollDetails);
            }

            // The procedure runs only once, after every optional parameter has been added. So the
            // set of parameters it gets depends on which inputs had data.
            var PIVDataSet = _unitOfWork.ExecWithStoreProcedure(strProcedureName, parameters.ToArray());
            if (PIVDataSet.Tables.Count > 0)
            {
                // The status comes from table 1 and the value returned comes from table 0. For
                // example, if table 1's first cell is "Success" and table 0's first cell is "7",
                // the method returns "7".
                if (Convert.ToString(PIVDataSet.Tables[1].Rows[0][0]) == "Success")
                {
                    return Convert.ToString(PIVDataSet.Tables[0].Rows[0][0]); ;
                }
                else
                {
                    return "Faild";
                }
            }
            else
            {
                // If no result tables come back, the caller gets the same "Faild" text as for a
                // non-success status, so it cannot tell the two apart.
                return "Faild";
            }
        }
        /// <summary>
        /// Sends only the four key values to the shared procedure and returns its DataSet
        /// unchanged. The caller picks the result table it needs.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber)
        {
            string strProcedureName = "IURD_SP_AccountClosingDetails";
            var parameters = new List<object>();
            parameters.Add(new SqlParameter("@Action", Action));
            parameters.Add(new SqlParameter("@TransType", TransType));
            parameters.Add(new SqlParameter("@VSeries", VSeries));
            parameters.Add(new SqlParameter("@VNumber", VNumber));
           
            return _unitOfWork.ExecWithStoreProcedure(strProcedureName, parameters.ToArray());
        }
        public DataSet GetFormLoadAccountClosing(int SubModlueId, string RoleId, string UserId, string TransType, string Date, string Branch, string AccountType, string AccountNo, string Customer)
        {
            string strProcedureName = "sp_GetFormLoadAccountClosing";
            var parameters = new List<object>();
            parameters.Add(new SqlParameter("@Action", SubModlueId));
            parameters.Add(new SqlParameter("@RoleId", RoleId));
            parameters.Add(new SqlParameter("@UserId", UserId));
            parameters.Add(new SqlParameter("@TransType", TransType));
            parameters.Add(new SqlParameter("@Date", Date));
            parameters.Add(new SqlParameter("@Branch", Branch));
            parameters.Add(new SqlParameter("@AccountType", AccountType));
            parameters.Add(new SqlParameter("@AccountNo", AccountNo));
            parameters.Add(new SqlParameter("@Customer", Customer));


            return _unitOfWork.ExecWithStoreProcedure(strProcedureName, parameters.ToArray());
        }

    }
}
