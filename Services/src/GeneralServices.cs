/*
 * Wraps the unit of work for database setup and general data access: creating a database, its
 * tables, stored procedures and user-defined types, dropping procedures, functions and types,
 * seeding default and login values, deleting table values, and running raw queries into a
 * DataTable or DataSet. Most methods pass their arguments straight through and return the unit of
 * work's int result unchanged. The constructor chosen decides which database is used: the shared
 * unit of work, or a new one opened on a given connection string. One method also maps
 * pending-bill rows from a stored procedure into entity objects.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Services
{
    public class GeneralServices : IGeneralServices
    {
        private readonly UnitOfWork _unitOfWork;

        public GeneralServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Creates its own unit of work rather than using the shared one, so work done through this
        /// instance is not saved with other services.
        /// </summary>
        public GeneralServices(string ConnectionString)
        {
            _unitOfWork = new UnitOfWork(ConnectionString);
        }

        public IEnumerable<MaterInfoEntity> GetAllCompanyNames()
        {
            return _unitOfWork.getManyRecords();
        }
        /// <summary>
        /// Each method below passes its arguments unchanged to the unit of work method of the same
        /// name and returns its int result without checking it.
        /// </summary>
        public int CreateDataBase(string DBName)
        {
            return _unitOfWork.CreateDataBase(DBName);
        }
        public int CreateTables(string DBName)
        {
            return _unitOfWork.CreateTables(DBName);
        }
        public int CreateStoredProcedures(string DBName)
        {
            return _unitOfWork.CreateStoredProcedures(DBName);
        }

        public int DropStoredProcedures(string DBName)
        {
            return _unitOfWork.DropStoredProcedures(DBName);
        }
        public int DropFunctions(string DBName)
        {
            return _unitOfWork.DropFunctions(DBName);
        }
        public int DropUserDefinedTypes(string DBName)
        {
            return _unitOfWork.DropUserDefinedTypes(DBName);
        }

        public int CreateUserDefinedTypes(string DBName)
        {
            return _unitOfWork.CreateUserDefinedTypes(DBName);
        }

        public int CreateLoginDefualtValues(string DBName, string CompanyId)
        {
            return _unitOfWork.CreateLoginDefualtValues(DBName, CompanyId);
        }
        public int CreateUpdateModuleBaseValues(string DBName, string CompanyId)
        {
            return _unitOfWork.CreateUpdateModuleBaseValues(DBName, CompanyId);
        }
        public int CreateDefualtValues(string CompanyId, string CompanyName, string DBName, string ShortName, string DisplayName, string FinancialYear, DateTime dtFromDate, DateTime dtToDate)
        {
            return _unitOfWork.CreateDefualtValues(CompanyId, CompanyName, DBName, ShortName, DisplayName, FinancialYear, dtFromDate, dtToDate);
        }
        /// <summary>
        /// Both overloads hand the query text to the unit of work as given; this one also passes a
        /// transaction id.
        /// </summary>
        public int DeleteTablesValues(string Qry,string TransId)
        {
            return _unitOfWork.DeleteTablesValues(Qry, TransId);
        }

        public int DeleteTablesValues(string Qry)
        {
            return _unitOfWork.DeleteTablesValues(Qry);
        }


        /// <summary>
        /// The bill date is passed as a DateTime and the other filters as strings, all forwarded to
        /// the repository's stored procedure call.
        /// </summary>
        public IEnumerable<sp_GetBillPendingDetails_ResultEntity> Getsp_GetBillPendingDetails_Result(string Branch, string Account, DateTime BillDate, string BillType)
        {
            var lstsp_GetBillPendingDetails_Result = _unitOfWork.sp_GetBillPendingDetails_ResultRepository.SqlQuery_sp_GetBillPendingDetails<sp_GetBillPendingDetails_ResultEntity>(Branch, Account, BillDate, BillType);
            if (lstsp_GetBillPendingDetails_Result.Any())
            {
                var mapper = new MapperConfiguration(cfg => { cfg.CreateMap<sp_GetBillPendingDetails_Result, sp_GetBillPendingDetails_ResultEntity>().ReverseMap(); }).CreateMapper();
                return mapper.Map<List<sp_GetBillPendingDetails_Result>, List<sp_GetBillPendingDetails_ResultEntity>>(lstsp_GetBillPendingDetails_Result);
            }
            // Null, not an empty sequence, when the procedure returns no rows.
            return null;
        }
        

        /// <summary>
        /// Both query methods run the given query text through the unit of work; this one returns a
        /// DataTable, the next a DataSet.
        /// </summary>
        public DataTable GetDataTableUsingQry(string Qry)
        {
            
                return _unitOfWork.getManyRecordsDatatable(Qry);
           

        }
        public DataSet GetDataSetUsingQry(string Qry)
        {

            return _unitOfWork.getManyRecordsDataSet(Qry);


        }


    }
}
