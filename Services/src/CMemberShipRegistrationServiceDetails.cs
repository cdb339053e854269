/*
 * Registers members through the stored procedure IURD_SP_MemberShipDetails and runs
 * sp_GetFormLoadMemberShipRegistration for form-load data. InsertData always sends eight scalar
 * fields. It adds personal, address, image, nominee, share ledger, bank, ledger, scroll,
 * translation and branch details as structured parameters, but only those supplied. It runs the
 * procedure through the shared unit of work and reports success or failure as a fixed string.
 * RetriveData sends only the key fields to the same procedure and returns its DataSet unread.
 */
using DataModel.UnitOfWork;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;

namespace Services
{
    public class CMemberShipRegistrationServiceDetails : IMemberShipRegistrationServiceDetails
    {
        /// <summary>
        /// The unit of work is taken from UnitOfWorkOBJ once at construction, and every method here
        /// executes its procedure through it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public CMemberShipRegistrationServiceDetails()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Sends eight scalar parameters and up to fourteen structured ones. Seven single objects
        /// are tested for null and seven lists for Count above zero. A null list throws
        /// NullReferenceException at its Count test, so callers pass empty lists to leave those
        /// tables out.
        /// </summary>
        public string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId,
            string UpdateCommment, string UserId, int ManuallyVNumber , C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
            SPC130001_MemberShipDetailsEntity objMemberShipDetails,
            C10001_AddressInfoDetailsEntity objAddressInfoDetails,
            C10001_PersonalInfoDetailsEntity objPersonalInfoDetails,
            C10001_ImagesEntity objImages,
           List<C13001_CustomerPropertyDetailsEntity> lstCustomerPropertyDetails,
           List<SPC10001_AccountBankDetailsEntity> objAccountBankDetails,
            C13001_NomineeDetailsEntity objNomineeDetails,
            C13001_SharesLedgerDetailsEntity objSharesLedgerDetails,
            List<C10001_LedgerDetailsEntity> lstLedgerDetails,
            List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails,
            List<C13001_ScrollDetailsEntity> lstScrollDetails,
             List<TranslateTextDetailsEntity> lstTranslateTextDetails,
             List<C10001_AssignBrachesToMastersEntity> lstAssignBrachesToMasters)
        {
            string StoreProc = "IURD_SP_MemberShipDetails";
            var Params = new List<Object>();
            Params.Add(new SqlParameter("@Action", Action));
            Params.Add(new SqlParameter("@TransType", TransType));
            Params.Add(new SqlParameter("@VSeries", VSeries));
            Params.Add(new SqlParameter("@VNumber", VNumber));
            Params.Add(new SqlParameter("@CompanyId", CompanyId));
            Params.Add(new SqlParameter("@UpdateCommment", UpdateCommment));
            Params.Add(new SqlParameter("@UserId", UserId));
            // ManuallyVNumber is an int, so it is always sent with a value. A zero is passed as 0,
            // not omitted.
            Params.Add(new SqlParameter("@ManuallyVNumber", ManuallyVNumber));

            // Each supplied object is converted with UnitOfWork.ToDataTable and typed Structured,
            // which makes SQL Server receive it as a table-valued parameter. A null object sends
            // nothing under that name.
            if (objGeneralInfoDetails != null)
            {
                SqlParameter objSqlParameter1 = new SqlParameter();
                objSqlParameter1.ParameterName = "@TempGeneralInfoDetails";
                objSqlParameter1.Value = UnitOfWork.ToDataTable(objGeneralInfoDetails);
                objSqlParameter1.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter1);
            }

            if (objMemberShipDetails != null)
            {
                SqlParameter objSqlParameter2 = new SqlParameter();
                objSqlParameter2.ParameterName = "@TempMemberShipDetails";
                objSqlParameter2.Value = UnitOfWork.ToDataTable(objMemberShipDetails);
                objSqlParameter2.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter2);
            }
            if (objAddressInfoDetails != null)
            {
                SqlParameter objSqlParameter3 = new SqlParameter();
                objSqlParameter3.ParameterName = "@TempAddressInfoDetails";
                objSqlParameter3.Value = UnitOfWork.ToDataTable(objAddressInfoDetails);
                objSqlParameter3.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter3);
            }
            if (objPersonalInfoDetails != null)
            {
                SqlParameter objSqlParameter4 = new SqlParameter();
                objSqlParameter4.ParameterName = "@TempPersonalInfoDetails";
                objSqlParameter4.Value = UnitOfWork.ToDataTable(objPersonalInfoDetails);
                objSqlParameter4.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter4);
            }
            if (objImages != null)
            {
                SqlParameter objSqlParameter5 = new SqlParameter();
                objSqlParameter5.ParameterName = "@TempImages";
                objSqlParameter5.Value = UnitOfWork.ToDataTable(objImages);
                objSqlParameter5.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter5);
            }
            // From here, parameters alternate between list tests and null tests according to each
            // argument's type. For example, two property entries send @TempCustomerPropertyDetails
            // built from both items.
            if (lstCustomerPropertyDetails.Count > 0)
            {
                SqlParameter objSqlParameter6 = new SqlParameter();
                objSqlParameter6.ParameterName = "@TempCustomerPropertyDetails";
                objSqlParameter6.Value = UnitOfWork.ToDataTable(lstCustomerPropertyDetails);
                objSqlParameter6.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter6);
            }
            // objAccountBankDetails is a list despite its prefix, which is why it is tested with
            // Count rather than against null.
            if (objAccountBankDetails.Count > 0)
            {
                SqlParameter objSqlParameter7 = new SqlParameter();
                objSqlParameter7.ParameterName = "@TempAccountBankDetails";
                objSqlParameter7.Value = UnitOfWork.ToDataTable(objAccountBankDetails);
                objSqlParameter7.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter7);
            }
            // The nominee and share ledger details are single objects, so they return to the null
            // test.
            if (objNomineeDetails != null)
            {
                SqlParameter objSqlParameter8 = new SqlParameter();
                objSqlParameter8.ParameterName = "@TempNomineeDetails";
                objSqlParameter8.Value = UnitOfWork.ToDataTable(objNomineeDetails);
                objSqlParameter8.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter8);
            }
            if (objSharesLedgerDetails != null)
            {
                SqlParameter objSqlParameter9 = new SqlParameter();
                objSqlParameter9.ParameterName = "@TempSharesLedgerDetails";
                objSqlParameter9.Value = UnitOfWork.ToDataTable(objSharesLedgerDetails);
                objSqlParameter9.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter9);
            }
            // The ledger, account ledger and scroll lists are added only when non-empty, the same
            // rule the loan receipt service applies to its matching parameter names.
            if (lstLedgerDetails.Count > 0)
            {
                SqlParameter objSqlParameter10 = new SqlParameter();
                objSqlParameter10.ParameterName = "@TempLedgerDetails";
                objSqlParameter10.Value = UnitOfWork.ToDataTable(lstLedgerDetails);
                objSqlParameter10.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter10);
            }
            if (lstAccountLedgerDetails.Count > 0)
            {
                SqlParameter objSqlParameter11 = new SqlParameter();
                objSqlParameter11.ParameterName = "@TempAccountLedgerDetails";
                objSqlParameter11.Value = UnitOfWork.ToDataTable(lstAccountLedgerDetails);
                objSqlParameter11.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter11);
            }
            if (lstScrollDetails.Count > 0)
            {
                SqlParameter objSqlParameter12 = new SqlParameter();
                objSqlParameter12.ParameterName = "@TempScrollDetails";
                objSqlParameter12.Value = UnitOfWork.ToDataTable(lstScrollDetails);
                objSqlParameter12.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter12);
            }
            // Translation and branch-assignment rows follow the same rule, so a member saved with
            // no translations sends no @TempTranslateTextDetails parameter.
            if (lstTranslateTextDetails.Count > 0)
            {
                SqlParameter objSqlParameter13 = new SqlParameter();
                objSqlParameter13.ParameterName = "@TempTranslateTextDetails";
                objSqlParameter13.Value = UnitOfWork.ToDataTable(lstTranslateTextDetails);
                objSqlParameter13.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter13);
            }
            if (lstAssignBrachesToMasters.Count > 0)
            {
                SqlParameter objSqlParameter14 = new SqlParameter();
                objSqlParameter14.ParameterName = "@TempAssignBrachesToMasters";
                objSqlParameter14.Value = UnitOfWork.ToDataTable(lstAssignBrachesToMasters);
                objSqlParameter14.SqlDbType = SqlDbType.Structured;
                Params.Add(objSqlParameter14);
            }

            // The status is read from the first cell of the second result set. A reply with no
            // result sets returns "Faild".
            var Result = _unitOfWork.ExecWithStoreProcedure(StoreProc, Params.ToArray());
            if (Result.Tables.Count > 0)
            {
                // Unlike the loan receipt save, success returns the literal "Success" rather than
                // any cell, so nothing from the first result set is passed back.
                if (Convert.ToString(Result.Tables[1].Rows[0][0]) == "Success")
                { return "Success"; }
                else
                { return "Faild"; }

            }
            else
            {
                return "Faild";
            }
        }

        /// <summary>
        /// Sends the four key fields to the same procedure as InsertData and returns whatever
        /// DataSet it produces.
        /// </summary>
        public DataSet RetriveData(string Action, string TransType, string VSeries,int VNumber)
        {
            string StoreProc = "IURD_SP_MemberShipDetails";
            var Params = new List<Object>();
            Params.Add(new SqlParameter("@Action", Action));
            Params.Add(new SqlParameter("@TransType", TransType));
            Params.Add(new SqlParameter("@VSeries", VSeries));
            Params.Add(new SqlParameter("@VNumber", VNumber));

            return _unitOfWork.ExecWithStoreProcedure(StoreProc, Params.ToArray());

        }

        /// <summary>
        /// Passes seven scalar values and returns the DataSet unread. Date is sent as text, with no
        /// conversion here.
        /// </summary>
        public DataSet GetFormLoadMemberShipRegistration(int SubModlueId, string RoleId, string UserId, string TransType, string Date, string Branch, string Category)
        {
            string StoreProc = "sp_GetFormLoadMemberShipRegistration";
            var Params = new List<Object>();
            Params.Add(new SqlParameter("@Action", SubModlueId));
            Params.Add(new SqlParameter("@RoleId", RoleId));
            Params.Add(new SqlParameter("@UserId", UserId));
            Params.Add(new SqlParameter("@TransType", TransType));
            Params.Add(new SqlParameter("@Date", Date));
            Params.Add(new SqlParameter("@Branch", Branch));
            Params.Add(new SqlParameter("@Category", Category));
            return _unitOfWork.ExecWithStoreProcedure(StoreProc, Params.ToArray());
        }
    }
}
