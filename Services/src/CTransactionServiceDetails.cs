/*
 * Runs the stored procedure Sp_GetMemberNoGridBalance through the shared unit of work and returns
 * its result sets as a DataSet. Only the transaction type comes from the caller; the other
 * parameters are sent with fixed values.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using Resolver;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
namespace Services
{
    public class CTransactionServiceDetails : TransactionServiceDetails
    {
        private readonly UnitOfWork _unitOfWork;

        public CTransactionServiceDetails()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public DataSet GetMasterDetails(string TransType)
        {
            DataSet dataSet = new DataSet();
            var SPName = "Sp_GetMemberNoGridBalance";
            List<object> Colsqlparms = new List<object>();
            // The parameter names must match the procedure's own parameters, so renaming one here
            // breaks the call.
            Colsqlparms.Add(new SqlParameter("@Action", ""));
            Colsqlparms.Add(new SqlParameter("@TransType", TransType));
            Colsqlparms.Add(new SqlParameter("@VSeries", ""));
            // Built with the type-only constructor, so this parameter has type BigInt but is given
            // no value here.
            Colsqlparms.Add(new SqlParameter("@VNumber", SqlDbType.BigInt));
            Colsqlparms.Add(new SqlParameter("@CompanyId", ""));
            Colsqlparms.Add(new SqlParameter("@UpdateCommment", ""));
            Colsqlparms.Add(new SqlParameter("@UserId", ""));
            // The DataSet created above is replaced by the one the unit of work returns.
            dataSet = _unitOfWork.ExecWithStoreProcedure(SPName, Colsqlparms.ToArray());
            return dataSet;
        }



    }
}
