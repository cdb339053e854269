/*
 * Turns master-record requests into stored procedure calls and reduces their results either to a
 * raw DataSet or to one status string. Each insert method builds a parameter list in the same way.
 * First come the nine scalar fields of a GeneralMasterEntity. Then comes one table-valued
 * parameter for each detail entity or list the caller supplied, skipping nulls and empty lists.
 * The list goes to the unit of work's ExecWithStoreProcedure. Master inserts read a status from
 * the second result table and return the first cell of the first table, while the bulk detail
 * importers check and return the first table's cell only. RetriveMasterData reuses the header
 * parameters but picks its procedure through GetMasterSPName, which maps a MasterType code to the
 * procedures the insert methods call by name.
 */
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Services
{
    /// <summary>
    /// Implements IMasterServices as a thin layer over stored procedures: no method keeps state
    /// between calls or touches the database except through the one unit of work held in the field
    /// below. Each public method makes exactly one ExecWithStoreProcedure call, so any transaction
    /// or validation logic lives in the procedures, not here.
    /// </summary>
    public class MasterServices : IMasterServices
    {
        /// <summary>
        /// Readonly, so it is fixed once the constructor has run; every method in the class sends
        /// its single procedure call through this reference.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        /// <summary>
        /// Takes no arguments because the unit of work is not injected; it is read from
        /// UnitOfWorkOBJ._unitOfWork, so that member must already hold an instance when a
        /// MasterServices is created, or every later call would find a null field.
        /// </summary>
        public MasterServices()
        {
            // Copies the reference held at this moment; if UnitOfWorkOBJ._unitOfWork is reassigned
            // later, this instance keeps using the object it saw here.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        #region Master

        /// <summary>
        /// Passes its five strings straight to SP_GetMasterDetails and hands back whatever DataSet
        /// comes out, with no status check and no table reading; what Action and MasterType select
        /// is decided inside the procedure.
        /// </summary>
        public DataSet GetMasterData(string Action, string MasterType, string CompanyId, string UserId, string RoleId)
        {
            // Fixed procedure for every MasterType, unlike RetriveMasterData, which switches
            // procedures by code; here MasterType is only forwarded as a parameter.
            string SPname = "SP_GetMasterDetails";
            // Typed as List of object because the final ToArray must produce the object array that
            // ExecWithStoreProcedure receives.
            List<object> parameters = new List<object>();
            // The name-and-value SqlParameter constructor infers the SQL type from the value, so
            // these string arguments go as NVarChar; no explicit type or size is set.
            parameters.Add(new SqlParameter("@Action", Action));
            parameters.Add(new SqlParameter("@MasterType", MasterType));
            parameters.Add(new SqlParameter("@CompanyId", CompanyId));
            parameters.Add(new SqlParameter("@UserId", UserId));
            parameters.Add(new SqlParameter("@RoleId", RoleId));
            // No status test happens here, in contrast to the insert methods: callers get the
            // tables exactly as ExecWithStoreProcedure returns them and must read them themselves.
            return _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
        }

        /// <summary>
        /// Loads masters through sp_GetMasterLoad. MasterIds is one scalar string, not a
        /// table-valued parameter, so several ids can reach the procedure only as text the caller
        /// has already packed into that string.
        /// </summary>
        public DataSet GetMasterLoadData(string MasterIds, string MasterType, string Date,string UserId,string SubModuleId)
        {
            // Plain procedure name with no IURD prefix and no entry in GetMasterSPName, so this is
            // the only method that reaches it.
            string SPname = "sp_GetMasterLoad";
            List<object> parameters = new List<object>();
            parameters.Add(new SqlParameter("@MasterIds", MasterIds));
            parameters.Add(new SqlParameter("@MasterType", MasterType));
            // Date travels as text rather than DateTime, so no parsing or format check happens
            // here and the procedure has to convert the string it receives.
            parameters.Add(new SqlParameter("@Date", Date));
            parameters.Add(new SqlParameter("@UserId", UserId));
            parameters.Add(new SqlParameter("@SubModuleId", SubModuleId));
            // Result is returned as is, just as in GetMasterData; the caller interprets the
            // tables.
            return _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
        }


        public string InsertAccountMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
            MasterGeneralDetailEntity objMasterGeneralDetail, C10001_OtherInfoDetailsEntity objOtherInfoDetails,
            List<C10001_AssignTaxesEntities> lstAssignTaxes, C13001_AccountTypeDetailsEntitty objAccountTypeDetails,
            List<C13001_InterestRateDetailsEntity> lstInterestRateDetails, C10001_AddressInfoDetailsEntity objAddressInfoDetails,
            C10001_AccountRegInfoDetailsEntity objAccountRegInfoDetails, C10001_AccountLimitDetailsEntity objAccountLimitDetails,
            List<SPC10001_AccountBankDetailsEntity> lstAccountBankDetails, C10001_DivisionAccountDetailsEntity objDivisionAccountDetails,
            List<C13001_AccountSeriesDetailsEntity> LstAccountSeriesDetails,
            List<C13001_DoubleDepositIRDetailsEntity> lstDoubleDepositIRDetails,
            C10001_AssignAUOMEntity objC10001_AssignAUOM,  List<TranslateTextDetailsEntity> lstTranslateTextDetails,
           SPMasterInfoDetailEntity objMasterInfoDetails, C13001_AccountAssetSeriesEntity objAccountAssetSeries)
        {
            // Same name that GetMasterSPName returns for MasterType "1001", so RetriveMasterData
            // with that code reaches this procedure with the header fields only.
            string SPname = "IURD_SP_AccountMasterDetails";

            // Parameters are collected first and sent together; nothing reaches the database until
            // the single ExecWithStoreProcedure call near the end.
            List<object> parameters = new List<object>();
            // Header parameters are added unconditionally, even when a field holds null, and
            // objGMH itself must not be null because each of these nine lines dereferences it.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            // RoleId closes the fixed header block; the same nine names in the same order open
            // every method here that takes a GeneralMasterEntity, so a change to one header
            // parameter in the procedures touches all of them.
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // Optional section: a null entity means the procedure gets no @TempMasterCodeDetails
            // at all, not an empty table.
            if (objMasterCodeDetails != null)
            {
                SqlParameter SPMasterCodeDetails = new SqlParameter();
                SPMasterCodeDetails.ParameterName = "@TempMasterCodeDetails";
                // ToDataTable is applied to a single entity rather than a list; its result becomes
                // the parameter value, and its columns have to match the table type declared for
                // @TempMasterCodeDetails in the procedure.
                SPMasterCodeDetails.Value = objMasterCodeDetails.ToDataTable<MasterCodeDetailEntity>();
                // Structured marks the parameter as table-valued, which is what lets a DataTable
                // be passed as a value to a stored procedure.
                SPMasterCodeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterCodeDetails);
            }
            // General details follow the code details; like every single-entity section in this
            // method, only a null reference leaves it out.
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            // Other-info details are the third of the sections that nearly every master insert
            // here shares with this one.
            if (objOtherInfoDetails != null)
            {
                SqlParameter SPOtherInfoDetails = new SqlParameter();
                SPOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                SPOtherInfoDetails.Value = objOtherInfoDetails.ToDataTable<C10001_OtherInfoDetailsEntity>();
                SPOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPOtherInfoDetails);
            }
            // Lists are tested with Count and no null check, so a list argument must be non-null;
            // an empty list is skipped exactly as a null entity would be.
            if (lstAssignTaxes.Count > 0)
            {
                SqlParameter SPAssignTaxes = new SqlParameter();
                SPAssignTaxes.ParameterName = "@TempAssignTaxes";
                // Here ToDataTable runs on the whole list, so all assigned taxes travel together
                // in the one @TempAssignTaxes table.
                SPAssignTaxes.Value = lstAssignTaxes.ToDataTable<C10001_AssignTaxesEntities>();
                SPAssignTaxes.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAssignTaxes);
            }
            // Account type details are a single entity; the procedure receives them as
            // @TempAccountTypeDetails when present.
            if (objAccountTypeDetails != null)
            {
                SqlParameter SPAccountTypeDetails = new SqlParameter();
                SPAccountTypeDetails.ParameterName = "@TempAccountTypeDetails";
                SPAccountTypeDetails.Value = objAccountTypeDetails.ToDataTable<C13001_AccountTypeDetailsEntitty>();
                SPAccountTypeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAccountTypeDetails);
            }
            // Interest rate rows are a list, so this section depends on Count rather than on a
            // null test, and a null list is not accepted.
            if (lstInterestRateDetails.Count > 0)
            {
                SqlParameter SPInterestRateDetails = new SqlParameter();
                SPInterestRateDetails.ParameterName = "@TempInterestRateDetails";
                SPInterestRateDetails.Value = lstInterestRateDetails.ToDataTable<C13001_InterestRateDetailsEntity>();
                SPInterestRateDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPInterestRateDetails);
            }
            // Address details are one entity here; the separate InsertAddressInfoDetails method
            // sends a list of the same type to a different procedure.
            if (objAddressInfoDetails != null)
            {
                SqlParameter SPAddressInfoDetails = new SqlParameter();
                SPAddressInfoDetails.ParameterName = "@TempAddressInfoDetails";
                SPAddressInfoDetails.Value = objAddressInfoDetails.ToDataTable<C10001_AddressInfoDetailsEntity>();
                SPAddressInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAddressInfoDetails);
            }
            // Registration info is optional and goes as @TempAccountRegInfoDetails; branches send
            // the same entity type under the same name.
            if (objAccountRegInfoDetails != null)
            {
                SqlParameter SPAccountRegInfoDetails = new SqlParameter();
                SPAccountRegInfoDetails.ParameterName = "@TempAccountRegInfoDetails";
                SPAccountRegInfoDetails.Value = objAccountRegInfoDetails.ToDataTable<C10001_AccountRegInfoDetailsEntity>();
                SPAccountRegInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAccountRegInfoDetails);
            }
            // Account limit details are sent only when the entity exists; a null reference omits
            // the parameter entirely.
            if (objAccountLimitDetails != null)
            {
                SqlParameter SPAccountLimitDetails = new SqlParameter();
                SPAccountLimitDetails.ParameterName = "@TempAccountLimitDetails";
                SPAccountLimitDetails.Value = objAccountLimitDetails.ToDataTable<C10001_AccountLimitDetailsEntity>();
                SPAccountLimitDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAccountLimitDetails);
            }
            // Bank details come as a list of SPC10001_AccountBankDetailsEntity, the same type and
            // parameter name the customer insert and InsertAccountBankDetails use.
            if (lstAccountBankDetails.Count > 0)
            {
                SqlParameter SPAccountBankDetails = new SqlParameter();
                SPAccountBankDetails.ParameterName = "@TempAccountBankDetails";
                SPAccountBankDetails.Value = lstAccountBankDetails.ToDataTable<SPC10001_AccountBankDetailsEntity>();
                SPAccountBankDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAccountBankDetails);
            }
            // Division account details form one optional entity, so omitting them is done by
            // passing null.
            if (objDivisionAccountDetails != null)
            {
                SqlParameter SPDivisionAccountDetails = new SqlParameter();
                SPDivisionAccountDetails.ParameterName = "@TempDivisionAccountDetails";
                SPDivisionAccountDetails.Value = objDivisionAccountDetails.ToDataTable<C10001_DivisionAccountDetailsEntity>();
                SPDivisionAccountDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPDivisionAccountDetails);
            }
            // Account series rows form a list; Count > 0 decides whether @TempAccountSeriesDetails
            // is added.
            if (LstAccountSeriesDetails.Count > 0)
            {
                SqlParameter SPAccountSeriesDetails = new SqlParameter();
                SPAccountSeriesDetails.ParameterName = "@TempAccountSeriesDetails";
                SPAccountSeriesDetails.Value = LstAccountSeriesDetails.ToDataTable<C13001_AccountSeriesDetailsEntity>();
                SPAccountSeriesDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAccountSeriesDetails);
            }
            // AssignAUOM is a single entity in this method, while the product insert sends a list
            // of the same type under the same @TempAssignAUOM name.
            if (objC10001_AssignAUOM != null)
            {
                SqlParameter SPAssignAUOM = new SqlParameter();
                SPAssignAUOM.ParameterName = "@TempAssignAUOM";
                SPAssignAUOM.Value = objC10001_AssignAUOM.ToDataTable<C10001_AssignAUOMEntity>();
                SPAssignAUOM.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAssignAUOM);
            }
            // Double-deposit interest rows are appended after the AUOM section even though they
            // come earlier in the signature; the order here follows the code, not the parameter
            // list.
            if (lstDoubleDepositIRDetails.Count > 0)
            {
                SqlParameter SPDoubleDepositIRDetails = new SqlParameter();
                SPDoubleDepositIRDetails.ParameterName = "@TempDoubleDepositIRDetails";
                SPDoubleDepositIRDetails.Value = lstDoubleDepositIRDetails.ToDataTable<C13001_DoubleDepositIRDetailsEntity>();
                SPDoubleDepositIRDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPDoubleDepositIRDetails);
            }
            // Translated texts are a list; when it is empty the procedure receives no
            // @TempTranslateTextDetails parameter.
            if (lstTranslateTextDetails.Count > 0)
            {
                SqlParameter SPTranslateTextDetails = new SqlParameter();
                SPTranslateTextDetails.ParameterName = "@TempTranslateTextDetails";
                SPTranslateTextDetails.Value = lstTranslateTextDetails.ToDataTable<TranslateTextDetailsEntity>();
                SPTranslateTextDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPTranslateTextDetails);
            }
            // MasterInfoDetails travel under @TempMasterInfoDetails, the name the branch insert
            // also uses for the same entity type.
            if (objMasterInfoDetails!=null)
            {
                SqlParameter SPMasterInfoDetails = new SqlParameter();
                SPMasterInfoDetails.ParameterName = "@TempMasterInfoDetails";
                SPMasterInfoDetails.Value = objMasterInfoDetails.ToDataTable<SPMasterInfoDetailEntity>();
                SPMasterInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterInfoDetails);
            }
            // Asset series details are the last optional section; after this the list holds
            // between nine and twenty-six parameters depending on what was supplied.
            if (objAccountAssetSeries!=null)
            {
                SqlParameter SPAccountAssetSeries = new SqlParameter();
                SPAccountAssetSeries.ParameterName = "@TempAccountAssetSeries";
                SPAccountAssetSeries.Value = objAccountAssetSeries.ToDataTable<C13001_AccountAssetSeriesEntity>();
                SPAccountAssetSeries.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAccountAssetSeries);
            }
            // The single round trip carrying every parameter collected above; this method does no
            // database work of its own before this line.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // A DataSet with no tables skips the status check and falls through to "Faild".
            if (ds.Tables.Count > 0)
            {
                // The status lives in the second table and the value to return in the first, so
                // the procedure has to produce both, each with a first row. The comparison is
                // ordinal and case-sensitive: "Success" passes, while "success" or "Success " does
                // not. A NULL status cell converts through DBNull to an empty string and fails as
                // well.
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // Worked case: Tables[0] first cell 1375 and Tables[1] first cell "Success"
                    // give the string "1375". A NULL in that first cell would come back as an
                    // empty string even though the status was "Success".
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Any status other than exactly "Success" ends here; the procedure's own message
                // in Tables[1] is dropped and the caller sees only the literal "Faild".
                return "Faild";
            }
            // Reached when there are no tables at all; the return value is the same "Faild" as for
            // a rejected status, so callers cannot tell the two cases apart.
            return "Faild";
        }

        /// <summary>
        /// Saves a branch master through IURD_SP_BranchesMasterDetails with up to seven optional
        /// sections. All seven sections are single entities, so null is the only way to leave one
        /// out, and no list argument needs a non-null guarantee. The status handling is the same as
        /// for accounts: Tables[1] must say "Success" for the first cell of Tables[0] to be
        /// returned.
        /// </summary>
        public string InsertBranchesMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
            MasterGeneralDetailEntity objMasterGeneralDetail, C10001_OtherInfoDetailsEntity objOtherInfoDetails,
            C10001_AddressInfoDetailsEntity objAddressInfoDetails, C10001_AccountRegInfoDetailsEntity objAccountRegInfoDetails,
            C10001_BranchPostAccountsEntity objBranchPostAccounts,SPMasterInfoDetailEntity objMasterInfoDetail)
        {
            // The name GetMasterSPName gives for "1002", so a retrieval with that MasterType calls
            // this same procedure with the header fields alone.
            string SPname = "IURD_SP_BranchesMasterDetails";

            List<object> parameters = new List<object>();
            // Header block identical to the account path; objGMH must be non-null because each
            // field is read from it.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // Code details come first among the optional sections, as in every master insert
            // except the schedule and asset-category paths.
            if (objMasterCodeDetails != null)
            {
                SqlParameter SPMasterCodeDetails = new SqlParameter();
                SPMasterCodeDetails.ParameterName = "@TempMasterCodeDetails";
                SPMasterCodeDetails.Value = objMasterCodeDetails.ToDataTable<MasterCodeDetailEntity>();
                SPMasterCodeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterCodeDetails);
            }
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            if (objOtherInfoDetails != null)
            {
                SqlParameter SPOtherInfoDetails = new SqlParameter();
                SPOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                SPOtherInfoDetails.Value = objOtherInfoDetails.ToDataTable<C10001_OtherInfoDetailsEntity>();
                SPOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPOtherInfoDetails);
            }
            // Address details use the same entity type and parameter name as the account,
            // executive, director and customer inserts.
            if (objAddressInfoDetails != null)
            {
                SqlParameter SPAddressInfoDetails = new SqlParameter();
                SPAddressInfoDetails.ParameterName = "@TempAddressInfoDetails";
                SPAddressInfoDetails.Value = objAddressInfoDetails.ToDataTable<C10001_AddressInfoDetailsEntity>();
                SPAddressInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAddressInfoDetails);
            }
            // Registration info is shared with the account insert; a null reference omits
            // @TempAccountRegInfoDetails.
            if (objAccountRegInfoDetails != null)
            {
                SqlParameter SPAccountRegInfoDetails = new SqlParameter();
                SPAccountRegInfoDetails.ParameterName = "@TempAccountRegInfoDetails";
                SPAccountRegInfoDetails.Value = objAccountRegInfoDetails.ToDataTable<C10001_AccountRegInfoDetailsEntity>();
                SPAccountRegInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAccountRegInfoDetails);
            }
            // Post accounts are the section only this method sends, as @TempBranchPostAccounts.
            if (objBranchPostAccounts != null)
            {
                SqlParameter SPBranchPostAccounts = new SqlParameter();
                SPBranchPostAccounts.ParameterName = "@TempBranchPostAccounts";
                SPBranchPostAccounts.Value = objBranchPostAccounts.ToDataTable<C10001_BranchPostAccountsEntity>();
                SPBranchPostAccounts.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPBranchPostAccounts);
            }
            // The argument is named objMasterInfoDetail here but goes under the same
            // @TempMasterInfoDetails name as in the account insert.
            if (objMasterInfoDetail!=null)
            {
                SqlParameter SPMasterInfoDetails = new SqlParameter();
                SPMasterInfoDetails.ParameterName = "@TempMasterInfoDetails";
                SPMasterInfoDetails.Value = objMasterInfoDetail.ToDataTable<SPMasterInfoDetailEntity>();
                SPMasterInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterInfoDetails);
            }
            // One call carries the header plus whichever of the seven sections were non-null.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());

            // Zero tables means no status to read, so the method goes straight to the final
            // "Faild".
            if (ds.Tables.Count > 0)
            {
                // Reads the status from the second table; the procedure must return at least two
                // result sets, each with a first row, for this line to evaluate.
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // On success the first cell of the first table is returned as text, for
                    // example "12" when the procedure selects 12 there.
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // A status that is not exactly "Success" (case and spaces included) becomes
                // "Faild".
                return "Faild";
            }
            // No tables at all give the same "Faild" as a rejected status.
            return "Faild";
        }

        /// <summary>
        /// Saves a state master through IURD_SP_StatesMasterDetails. It shares its parameter shape
        /// with the district, taluka, location, bin, looker-number and serial-number inserts: the
        /// header plus four optional single-entity sections, where AssignMasterDetails is the only
        /// one beyond the common three. Only the procedure name differs among them.
        /// </summary>
        public string InsertStatesMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
            MasterGeneralDetailEntity objMasterGeneralDetail, C10001_OtherInfoDetailsEntity objOtherInfoDetails,
            C10001_AssignMasterDetailsEntity objAssignMasterDetails)
        {
            // Matches GetMasterSPName's entry for "1008".
            string SPname = "IURD_SP_StatesMasterDetails";

            List<object> parameters = new List<object>();
            // Same nine header parameters as every GeneralMasterEntity method, added even when
            // their values are null.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // Each of the four sections below is skipped when its entity is null; no list
            // arguments exist here, so no Count check is needed.
            if (objMasterCodeDetails != null)
            {
                SqlParameter SPMasterCodeDetails = new SqlParameter();
                SPMasterCodeDetails.ParameterName = "@TempMasterCodeDetails";
                SPMasterCodeDetails.Value = objMasterCodeDetails.ToDataTable<MasterCodeDetailEntity>();
                SPMasterCodeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterCodeDetails);
            }
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            if (objOtherInfoDetails != null)
            {
                SqlParameter SPOtherInfoDetails = new SqlParameter();
                SPOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                SPOtherInfoDetails.Value = objOtherInfoDetails.ToDataTable<C10001_OtherInfoDetailsEntity>();
                SPOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPOtherInfoDetails);
            }
            // AssignMasterDetails is the section specific to this group of inserts; it goes as
            // @TempAssignMasterDetails.
            if (objAssignMasterDetails != null)
            {
                SqlParameter SPAssignMasterDetails = new SqlParameter();
                SPAssignMasterDetails.ParameterName = "@TempAssignMasterDetails";
                SPAssignMasterDetails.Value = objAssignMasterDetails.ToDataTable<C10001_AssignMasterDetailsEntity>();
                SPAssignMasterDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAssignMasterDetails);
            }
            // Between nine and thirteen parameters reach the procedure, depending on how many
            // sections were supplied.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // Without at least one table the method reports "Faild" without reading any cell.
            if (ds.Tables.Count > 0)
            {
                // Success requires Tables[1] first cell to equal "Success" exactly; a NULL there
                // reads as an empty string and fails.
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // The returned text is whatever the procedure placed in the first cell of its
                    // first result set.
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Rejected status: the message from the procedure is not passed on, only "Faild".
                return "Faild";
            }
            // Empty DataSet: same "Faild" as a rejected status.
            return "Faild";
        }
        /// <summary>
        /// Saves a district master through IURD_SP_DISTRICTSMasterDetails; the code is the state
        /// insert's with another procedure name, so both must change together if the section list
        /// changes.
        /// </summary>
        public string InsertDISTRICTSMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
            MasterGeneralDetailEntity objMasterGeneralDetail, C10001_OtherInfoDetailsEntity objOtherInfoDetails,
            C10001_AssignMasterDetailsEntity objAssignMasterDetails)
        {
            // GetMasterSPName maps "1009" to this procedure, so a retrieval with that code calls
            // it with the header only.
            string SPname = "IURD_SP_DISTRICTSMasterDetails";

            List<object> parameters = new List<object>();
            // The header fields are read from objGMH, which must not be null.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // Sections are optional one by one; passing all four as null sends just the nine
            // header parameters.
            if (objMasterCodeDetails != null)
            {
                SqlParameter SPMasterCodeDetails = new SqlParameter();
                SPMasterCodeDetails.ParameterName = "@TempMasterCodeDetails";
                SPMasterCodeDetails.Value = objMasterCodeDetails.ToDataTable<MasterCodeDetailEntity>();
                SPMasterCodeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterCodeDetails);
            }
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            if (objOtherInfoDetails != null)
            {
                SqlParameter SPOtherInfoDetails = new SqlParameter();
                SPOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                SPOtherInfoDetails.Value = objOtherInfoDetails.ToDataTable<C10001_OtherInfoDetailsEntity>();
                SPOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPOtherInfoDetails);
            }
            // Assign-master details are added last, after the three common sections.
            if (objAssignMasterDetails != null)
            {
                SqlParameter SPAssignMasterDetails = new SqlParameter();
                SPAssignMasterDetails.ParameterName = "@TempAssignMasterDetails";
                SPAssignMasterDetails.Value = objAssignMasterDetails.ToDataTable<C10001_AssignMasterDetailsEntity>();
                SPAssignMasterDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAssignMasterDetails);
            }
            // The parameter list is materialised into an object array for the single call.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // A DataSet with no tables skips the status check.
            if (ds.Tables.Count > 0)
            {
                // The status is taken from Tables[1] and compared ordinally, so "SUCCESS" would
                // not count as success.
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // The first cell of Tables[0] is converted with ToString, so a numeric id
                    // comes back as its text form.
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Any other status is reduced to "Faild".
                return "Faild";
            }
            // Reached only when the result has no tables.
            return "Faild";
        }
        public string InsertCITIESMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
            MasterGeneralDetailEntity objMasterGeneralDetail, C10001_OtherInfoDetailsEntity objOtherInfoDetails,
            C10001_AssignMasterDetailsEntity objAssignMasterDetails, C10001_AssignHSNCodeEntity objAssignHSNCode)
        {
            // The name GetMasterSPName returns for "1010".
            string SPname = "IURD_SP_CITIESMasterDetails";

            List<object> parameters = new List<object>();
            // Header block as in every master insert; objGMH is required.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // Code, general and other-info details come first, in the same order as the state
            // insert.
            if (objMasterCodeDetails != null)
            {
                SqlParameter SPMasterCodeDetails = new SqlParameter();
                SPMasterCodeDetails.ParameterName = "@TempMasterCodeDetails";
                SPMasterCodeDetails.Value = objMasterCodeDetails.ToDataTable<MasterCodeDetailEntity>();
                SPMasterCodeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterCodeDetails);
            }
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            if (objOtherInfoDetails != null)
            {
                SqlParameter SPOtherInfoDetails = new SqlParameter();
                SPOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                SPOtherInfoDetails.Value = objOtherInfoDetails.ToDataTable<C10001_OtherInfoDetailsEntity>();
                SPOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPOtherInfoDetails);
            }
            // Assign-master details, as in the state-style inserts.
            if (objAssignMasterDetails != null)
            {
                SqlParameter SPAssignMasterDetails = new SqlParameter();
                SPAssignMasterDetails.ParameterName = "@TempAssignMasterDetails";
                SPAssignMasterDetails.Value = objAssignMasterDetails.ToDataTable<C10001_AssignMasterDetailsEntity>();
                SPAssignMasterDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAssignMasterDetails);
            }
            // The HSN code assignment is the section that distinguishes this method from the
            // state-style ones; the product and product-batch inserts send the same entity under
            // the same parameter name.
            if (objAssignHSNCode != null)
            {
                SqlParameter SPAssignHSNCode = new SqlParameter();
                SPAssignHSNCode.ParameterName = "@TempAssignHSNCode";
                SPAssignHSNCode.Value = objAssignHSNCode.ToDataTable<C10001_AssignHSNCodeEntity>();
                SPAssignHSNCode.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAssignHSNCode);
            }
            // Up to fourteen parameters go in the one call.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // Zero tables lead directly to "Faild".
            if (ds.Tables.Count > 0)
            {
                // Success needs the literal "Success" in Tables[1] first cell; anything else,
                // including NULL, fails.
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // Returns the first cell of the first result table as a string.
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Status present but not "Success": the result is "Faild".
                return "Faild";
            }
            // No tables: the result is "Faild".
            return "Faild";
        }
        /// <summary>
        /// Saves a taluka master through IURD_SP_TALUKAMasterDetails with the same four optional
        /// single-entity sections as the state insert.
        /// </summary>
        public string InsertTALUKAMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
            MasterGeneralDetailEntity objMasterGeneralDetail, C10001_OtherInfoDetailsEntity objOtherInfoDetails,
            C10001_AssignMasterDetailsEntity objAssignMasterDetails)
        {
            // Reached from GetMasterSPName by code "1012".
            string SPname = "IURD_SP_TALUKAMasterDetails";

            List<object> parameters = new List<object>();
            // Nine header parameters built from objGMH, always present.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // Each section is included only when its entity is non-null.
            if (objMasterCodeDetails != null)
            {
                SqlParameter SPMasterCodeDetails = new SqlParameter();
                SPMasterCodeDetails.ParameterName = "@TempMasterCodeDetails";
                SPMasterCodeDetails.Value = objMasterCodeDetails.ToDataTable<MasterCodeDetailEntity>();
                SPMasterCodeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterCodeDetails);
            }
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            if (objOtherInfoDetails != null)
            {
                SqlParameter SPOtherInfoDetails = new SqlParameter();
                SPOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                SPOtherInfoDetails.Value = objOtherInfoDetails.ToDataTable<C10001_OtherInfoDetailsEntity>();
                SPOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPOtherInfoDetails);
            }
            // Assign-master details, the fourth and last section for this shape.
            if (objAssignMasterDetails != null)
            {
                SqlParameter SPAssignMasterDetails = new SqlParameter();
                SPAssignMasterDetails.ParameterName = "@TempAssignMasterDetails";
                SPAssignMasterDetails.Value = objAssignMasterDetails.ToDataTable<C10001_AssignMasterDetailsEntity>();
                SPAssignMasterDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAssignMasterDetails);
            }
            // The single call for this method.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // A result without tables fails without reading any cell.
            if (ds.Tables.Count > 0)
            {
                // The status must be exactly "Success" in the second table.
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // The value returned on success comes from the first table's first cell.
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Non-matching status gives "Faild".
                return "Faild";
            }
            // Empty result gives "Faild".
            return "Faild";
        }
        /// <summary>
        /// Saves a currency master through IURD_SP_CURRENCIESMasterDetails: the three common
        /// sections plus a list of exchange rates. The list must be non-null; an empty list sends
        /// no rate table, so the procedure receives only what the other sections provide.
        /// </summary>
        public string InsertCURRENCIESMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
            MasterGeneralDetailEntity objMasterGeneralDetail, C10001_OtherInfoDetailsEntity objOtherInfoDetails,
            List<C10001_ExchangeRateDetailsEntity> lstExchangeRateDetails)
        {
            // GetMasterSPName returns this name for "1003".
            string SPname = "IURD_SP_CURRENCIESMasterDetails";

            List<object> parameters = new List<object>();
            // Header fields first, all from objGMH.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // Common sections: code, general and other info, each skipped when null.
            if (objMasterCodeDetails != null)
            {
                SqlParameter SPMasterCodeDetails = new SqlParameter();
                SPMasterCodeDetails.ParameterName = "@TempMasterCodeDetails";
                SPMasterCodeDetails.Value = objMasterCodeDetails.ToDataTable<MasterCodeDetailEntity>();
                SPMasterCodeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterCodeDetails);
            }
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            if (objOtherInfoDetails != null)
            {
                SqlParameter SPOtherInfoDetails = new SqlParameter();
                SPOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                SPOtherInfoDetails.Value = objOtherInfoDetails.ToDataTable<C10001_OtherInfoDetailsEntity>();
                SPOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPOtherInfoDetails);
            }
            // Exchange rates are the only list argument here; Count decides inclusion and
            // ToDataTable turns the whole list into one table.
            if (lstExchangeRateDetails.Count > 0)
            {
                SqlParameter SPExchangeRateDetails = new SqlParameter();
                SPExchangeRateDetails.ParameterName = "@TempExchangeRateDetails";
                SPExchangeRateDetails.Value = lstExchangeRateDetails.ToDataTable<C10001_ExchangeRateDetailsEntity>();
                SPExchangeRateDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPExchangeRateDetails);
            }
            // One call sends the header and whichever sections were present.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // No tables means "Faild" without checking any status.
            if (ds.Tables.Count > 0)
            {
                // Reads the status cell from Tables[1]; the comparison is case-sensitive and
                // ordinal.
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // Returns the first cell of Tables[0] as text.
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Any status other than "Success" yields "Faild".
                return "Faild";
            }
            // A table-less result also yields "Faild".
            return "Faild";
        }
        /// <summary>
        /// Saves an executive master through IURD_SP_EXECUTIVESMasterDetails. Besides the common
        /// sections it sends an address entity and a director-details entity, so its parameter
        /// shape is the same as the director insert's, with only the procedure name differing.
        /// </summary>
        public string InsertEXECUTIVESMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
            MasterGeneralDetailEntity objMasterGeneralDetail, C10001_OtherInfoDetailsEntity objOtherInfoDetails,
            C10001_AddressInfoDetailsEntity objAddressInfoDetails, C13001_DirectorDetailsEntity objDirectorDetails)
        {
            // Mapped from "1004" in GetMasterSPName.
            string SPname = "IURD_SP_EXECUTIVESMasterDetails";

            List<object> parameters = new List<object>();
            // Header block as elsewhere; objGMH must be non-null.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // Code, general and other info come first.
            if (objMasterCodeDetails != null)
            {
                SqlParameter SPMasterCodeDetails = new SqlParameter();
                SPMasterCodeDetails.ParameterName = "@TempMasterCodeDetails";
                SPMasterCodeDetails.Value = objMasterCodeDetails.ToDataTable<MasterCodeDetailEntity>();
                SPMasterCodeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterCodeDetails);
            }
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            if (objOtherInfoDetails != null)
            {
                SqlParameter SPOtherInfoDetails = new SqlParameter();
                SPOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                SPOtherInfoDetails.Value = objOtherInfoDetails.ToDataTable<C10001_OtherInfoDetailsEntity>();
                SPOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPOtherInfoDetails);
            }
            // Address details, sent under the name the account and branch inserts also use.
            if (objAddressInfoDetails != null)
            {
                SqlParameter SPAddressInfoDetails = new SqlParameter();
                SPAddressInfoDetails.ParameterName = "@TempAddressInfoDetails";
                SPAddressInfoDetails.Value = objAddressInfoDetails.ToDataTable<C10001_AddressInfoDetailsEntity>();
                SPAddressInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAddressInfoDetails);
            }
            // Director details go as @TempDirectorDetails using the C13001_DirectorDetailsEntity
            // type, the same pairing the director insert uses.
            if (objDirectorDetails != null)
            {
                SqlParameter SPDirectorDetails = new SqlParameter();
                SPDirectorDetails.ParameterName = "@TempDirectorDetails";
                SPDirectorDetails.Value = objDirectorDetails.ToDataTable<C13001_DirectorDetailsEntity>();
                SPDirectorDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPDirectorDetails);
            }
            // The call carries up to fourteen parameters.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // With no tables the method does not read any cell.
            if (ds.Tables.Count > 0)
            {
                // Success is an exact "Success" in Tables[1] first cell.
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // The value returned on success is the first cell of Tables[0].
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Other statuses become "Faild".
                return "Faild";
            }
            // An empty DataSet becomes "Faild".
            return "Faild";
        }
        /// <summary>
        /// Saves a tax-rate master through IURD_SP_TAXRATESMasterDetails with two extra
        /// single-entity sections: percentage details and tax post accounts. Like every
        /// single-entity section here, each is omitted when null.
        /// </summary>
        public string InsertTAXRATESMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
            MasterGeneralDetailEntity objMasterGeneralDetail, C10001_OtherInfoDetailsEntity objOtherInfoDetails,
            C10001_PercentageDetailsEntities objPercentageDetails, C10001_TaxPostAccountsEntities objTaxPostAccounts)
        {
            // GetMasterSPName returns this for "1005".
            string SPname = "IURD_SP_TAXRATESMasterDetails";

            List<object> parameters = new List<object>();
            // Nine header parameters from objGMH.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // The three common sections follow the header.
            if (objMasterCodeDetails != null)
            {
                SqlParameter SPMasterCodeDetails = new SqlParameter();
                SPMasterCodeDetails.ParameterName = "@TempMasterCodeDetails";
                SPMasterCodeDetails.Value = objMasterCodeDetails.ToDataTable<MasterCodeDetailEntity>();
                SPMasterCodeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterCodeDetails);
            }
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            if (objOtherInfoDetails != null)
            {
                SqlParameter SPOtherInfoDetails = new SqlParameter();
                SPOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                SPOtherInfoDetails.Value = objOtherInfoDetails.ToDataTable<C10001_OtherInfoDetailsEntity>();
                SPOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPOtherInfoDetails);
            }
            // Percentage details are sent as one entity; the UOM, interest-rate, citizen-type,
            // notice and asset-category inserts send the same type under the same name.
            if (objPercentageDetails != null)
            {
                SqlParameter SPPercentageDetails = new SqlParameter();
                SPPercentageDetails.ParameterName = "@TempPercentageDetails";
                SPPercentageDetails.Value = objPercentageDetails.ToDataTable<C10001_PercentageDetailsEntities>();
                SPPercentageDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPPercentageDetails);
            }
            // Tax post accounts are sent only by this method, as @TempTaxPostAccounts.
            if (objTaxPostAccounts != null)
            {
                SqlParameter SPTaxPostAccounts = new SqlParameter();
                SPTaxPostAccounts.ParameterName = "@TempTaxPostAccounts";
                SPTaxPostAccounts.Value = objTaxPostAccounts.ToDataTable<C10001_TaxPostAccountsEntities>();
                SPTaxPostAccounts.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPTaxPostAccounts);
            }
            // One procedure call for the whole save.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // No tables leads to "Faild".
            if (ds.Tables.Count > 0)
            {
                // The status must match "Success" exactly, taken from the second result set.
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // Returns the first table's first cell as text.
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // A mismatched status gives "Faild".
                return "Faild";
            }
            // A result without tables gives "Faild".
            return "Faild";
        }
        /// <summary>
        /// Saves an HSN/SAC code master through IURD_SP_HSNSANCODESMasterDetails: the common
        /// sections plus a list of HSN tax rows, which must be non-null and is sent only when it
        /// holds at least one item.
        /// </summary>
        public string InsertHSNSANCODESMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
            MasterGeneralDetailEntity objMasterGeneralDetail, C10001_OtherInfoDetailsEntity objOtherInfoDetails,
            List<C10001_HSNTaxDetailsEntities> lstHSNTaxDetails)
        {
            // The name GetMasterSPName gives for "1006".
            string SPname = "IURD_SP_HSNSANCODESMasterDetails";

            List<object> parameters = new List<object>();
            // Header parameters, always added.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // Common optional sections, each skipped when null.
            if (objMasterCodeDetails != null)
            {
                SqlParameter SPMasterCodeDetails = new SqlParameter();
                SPMasterCodeDetails.ParameterName = "@TempMasterCodeDetails";
                SPMasterCodeDetails.Value = objMasterCodeDetails.ToDataTable<MasterCodeDetailEntity>();
                SPMasterCodeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterCodeDetails);
            }
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            if (objOtherInfoDetails != null)
            {
                SqlParameter SPOtherInfoDetails = new SqlParameter();
                SPOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                SPOtherInfoDetails.Value = objOtherInfoDetails.ToDataTable<C10001_OtherInfoDetailsEntity>();
                SPOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPOtherInfoDetails);
            }
            // HSN tax rows go as one table under @TempHSNTaxDetails; an empty list sends nothing
            // for this section.
            if (lstHSNTaxDetails.Count > 0)
            {
                SqlParameter SPHSNTaxDetails = new SqlParameter();
                SPHSNTaxDetails.ParameterName = "@TempHSNTaxDetails";
                SPHSNTaxDetails.Value = lstHSNTaxDetails.ToDataTable<C10001_HSNTaxDetailsEntities>();
                SPHSNTaxDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPHSNTaxDetails);
            }
            // Single call with up to thirteen parameters.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // Zero tables: "Faild".
            if (ds.Tables.Count > 0)
            {
                // Success is decided by the exact text "Success" in Tables[1].
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // Returns the first cell of Tables[0].
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Any other status: "Faild".
                return "Faild";
            }
            // No tables: "Faild".
            return "Faild";
        }
        /// <summary>
        /// Saves an HSN category master through IURD_SP_HSNCategoriesMasterDetails. It takes the
        /// same HSN tax list as the code insert, plus an assign-master entity, so it mixes a
        /// Count-tested list with null-tested entities.
        /// </summary>
        public string InsertHSNCategoriesMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
            MasterGeneralDetailEntity objMasterGeneralDetail, C10001_OtherInfoDetailsEntity objOtherInfoDetails,
            List<C10001_HSNTaxDetailsEntities> lstHSNTaxDetails, C10001_AssignMasterDetailsEntity objAssignMasterDetails)
        {
            // GetMasterSPName maps "1016" here.
            string SPname = "IURD_SP_HSNCategoriesMasterDetails";

            List<object> parameters = new List<object>();
            // Header block from objGMH.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // Common sections first.
            if (objMasterCodeDetails != null)
            {
                SqlParameter SPMasterCodeDetails = new SqlParameter();
                SPMasterCodeDetails.ParameterName = "@TempMasterCodeDetails";
                SPMasterCodeDetails.Value = objMasterCodeDetails.ToDataTable<MasterCodeDetailEntity>();
                SPMasterCodeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterCodeDetails);
            }
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            if (objOtherInfoDetails != null)
            {
                SqlParameter SPOtherInfoDetails = new SqlParameter();
                SPOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                SPOtherInfoDetails.Value = objOtherInfoDetails.ToDataTable<C10001_OtherInfoDetailsEntity>();
                SPOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPOtherInfoDetails);
            }
            // The HSN tax list must be non-null; when empty, no @TempHSNTaxDetails is sent.
            if (lstHSNTaxDetails.Count > 0)
            {
                SqlParameter SPHSNTaxDetails = new SqlParameter();
                SPHSNTaxDetails.ParameterName = "@TempHSNTaxDetails";
                SPHSNTaxDetails.Value = lstHSNTaxDetails.ToDataTable<C10001_HSNTaxDetailsEntities>();
                SPHSNTaxDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPHSNTaxDetails);
            }
            // Assign-master details come after the tax rows.
            if (objAssignMasterDetails != null)
            {
                SqlParameter SPAssignMasterDetails = new SqlParameter();
                SPAssignMasterDetails.ParameterName = "@TempAssignMasterDetails";
                SPAssignMasterDetails.Value = objAssignMasterDetails.ToDataTable<C10001_AssignMasterDetailsEntity>();
                SPAssignMasterDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAssignMasterDetails);
            }
            // Single call.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // No tables: skip to "Faild".
            if (ds.Tables.Count > 0)
            {
                // Needs the exact "Success" in Tables[1] first cell.
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // Returns the first table's first cell as text.
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Status mismatch: "Faild".
                return "Faild";
            }
            // Table-less result: "Faild".
            return "Faild";
        }
        /// <summary>
        /// Saves a category master through IURD_SP_CATEGORIESMasterDetails with member,
        /// category-account and member-series sections. The category-account section alone has a
        /// second condition: it is sent only when its MasterId is non-null as well.
        /// </summary>
        public string InsertCATEGORIESMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
            MasterGeneralDetailEntity objMasterGeneralDetail, C10001_OtherInfoDetailsEntity objOtherInfoDetails,
            C10001_MemberDetailsEntity objMemberDetails, C10001_CategoryAcctDetailsEntity objCategoryAcctDetails,
            C13001_MemberSeriesDetailsEntity objMemberSeriesDetails)
        {
            // Mapped from "1301" in GetMasterSPName.
            string SPname = "IURD_SP_CATEGORIESMasterDetails";

            List<object> parameters = new List<object>();
            // Header parameters, always present.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // Common sections first, skipped one by one when null.
            if (objMasterCodeDetails != null)
            {
                SqlParameter SPMasterCodeDetails = new SqlParameter();
                SPMasterCodeDetails.ParameterName = "@TempMasterCodeDetails";
                SPMasterCodeDetails.Value = objMasterCodeDetails.ToDataTable<MasterCodeDetailEntity>();
                SPMasterCodeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterCodeDetails);
            }
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            if (objOtherInfoDetails != null)
            {
                SqlParameter SPOtherInfoDetails = new SqlParameter();
                SPOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                SPOtherInfoDetails.Value = objOtherInfoDetails.ToDataTable<C10001_OtherInfoDetailsEntity>();
                SPOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPOtherInfoDetails);
            }
            // Member details are a single optional entity.
            if (objMemberDetails != null)
            {
                SqlParameter SPMemberDetails = new SqlParameter();
                SPMemberDetails.ParameterName = "@TempMemberDetails";
                SPMemberDetails.Value = objMemberDetails.ToDataTable<C10001_MemberDetailsEntity>();
                SPMemberDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMemberDetails);
            }
            // An entity whose MasterId is null is treated like a missing one: for example, a
            // non-null objCategoryAcctDetails with MasterId null adds no @TempCategoryAcctDetails
            // parameter.
            if (objCategoryAcctDetails != null && objCategoryAcctDetails.MasterId != null)
            {
                SqlParameter SPCategoryAcctDetails = new SqlParameter();
                SPCategoryAcctDetails.ParameterName = "@TempCategoryAcctDetails";
                SPCategoryAcctDetails.Value = objCategoryAcctDetails.ToDataTable<C10001_CategoryAcctDetailsEntity>();
                SPCategoryAcctDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPCategoryAcctDetails);
            }
            // Member series details go as @TempMemberSeriesDetails when present.
            if (objMemberSeriesDetails != null)
            {
                SqlParameter SPMemberSeriesDetails = new SqlParameter();
                SPMemberSeriesDetails.ParameterName = "@TempMemberSeriesDetails";
                SPMemberSeriesDetails.Value = objMemberSeriesDetails.ToDataTable<C13001_MemberSeriesDetailsEntity>();
                SPMemberSeriesDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMemberSeriesDetails);
            }
            // One call carries everything collected.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // With no tables the status is not read.
            if (ds.Tables.Count > 0)
            {
                // Status check on Tables[1]; only the exact string "Success" passes.
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // Returns the first cell of Tables[0] as a string.
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Other statuses become "Faild".
                return "Faild";
            }
            // Empty DataSet becomes "Faild".
            return "Faild";
        }
        /// <summary>
        /// Saves a location master through IURD_SP_LOCATIONSMasterDetails with the four-section
        /// shape of the state insert.
        /// </summary>
        public string InsertLOCATIONSMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
            MasterGeneralDetailEntity objMasterGeneralDetail, C10001_OtherInfoDetailsEntity objOtherInfoDetails,
            C10001_AssignMasterDetailsEntity objAssignMasterDetails)
        {
            // GetMasterSPName returns this name for "1201".
            string SPname = "IURD_SP_LOCATIONSMasterDetails";

            List<object> parameters = new List<object>();
            // Header from objGMH, which must not be null.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // Each optional section depends on a null test only.
            if (objMasterCodeDetails != null)
            {
                SqlParameter SPMasterCodeDetails = new SqlParameter();
                SPMasterCodeDetails.ParameterName = "@TempMasterCodeDetails";
                SPMasterCodeDetails.Value = objMasterCodeDetails.ToDataTable<MasterCodeDetailEntity>();
                SPMasterCodeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterCodeDetails);
            }
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            if (objOtherInfoDetails != null)
            {
                SqlParameter SPOtherInfoDetails = new SqlParameter();
                SPOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                SPOtherInfoDetails.Value = objOtherInfoDetails.ToDataTable<C10001_OtherInfoDetailsEntity>();
                SPOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPOtherInfoDetails);
            }
            // Assign-master details close the section list.
            if (objAssignMasterDetails != null)
            {
                SqlParameter SPAssignMasterDetails = new SqlParameter();
                SPAssignMasterDetails.ParameterName = "@TempAssignMasterDetails";
                SPAssignMasterDetails.Value = objAssignMasterDetails.ToDataTable<C10001_AssignMasterDetailsEntity>();
                SPAssignMasterDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAssignMasterDetails);
            }
            // Single call for the save.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());

            // No tables: go to "Faild".
            if (ds.Tables.Count > 0)
            {
                // Success requires "Success" exactly in the second table's first cell.
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // Returns the first table's first cell.
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Any other status: "Faild".
                return "Faild";
            }
            // No tables: "Faild".
            return "Faild";
        }
        /// <summary>
        /// Saves a bin master through IURD_SP_BINSMasterDetails using the same four optional
        /// sections as the location insert.
        /// </summary>
        public string InsertBINSMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
            MasterGeneralDetailEntity objMasterGeneralDetail, C10001_OtherInfoDetailsEntity objOtherInfoDetails,
            C10001_AssignMasterDetailsEntity objAssignMasterDetails)
        {
            // The procedure GetMasterSPName picks for "1202".
            string SPname = "IURD_SP_BINSMasterDetails";

            List<object> parameters = new List<object>();
            // Nine header parameters as everywhere else.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // Sections are added only for non-null entities.
            if (objMasterCodeDetails != null)
            {
                SqlParameter SPMasterCodeDetails = new SqlParameter();
                SPMasterCodeDetails.ParameterName = "@TempMasterCodeDetails";
                SPMasterCodeDetails.Value = objMasterCodeDetails.ToDataTable<MasterCodeDetailEntity>();
                SPMasterCodeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterCodeDetails);
            }
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            if (objOtherInfoDetails != null)
            {
                SqlParameter SPOtherInfoDetails = new SqlParameter();
                SPOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                SPOtherInfoDetails.Value = objOtherInfoDetails.ToDataTable<C10001_OtherInfoDetailsEntity>();
                SPOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPOtherInfoDetails);
            }
            // Assign-master details, the last section.
            if (objAssignMasterDetails != null)
            {
                SqlParameter SPAssignMasterDetails = new SqlParameter();
                SPAssignMasterDetails.ParameterName = "@TempAssignMasterDetails";
                SPAssignMasterDetails.Value = objAssignMasterDetails.ToDataTable<C10001_AssignMasterDetailsEntity>();
                SPAssignMasterDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAssignMasterDetails);
            }
            // One call with between nine and thirteen parameters.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());

            // Result without tables: "Faild".
            if (ds.Tables.Count > 0)
            {
                // Status compared ordinally against "Success" in Tables[1].
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // Returns the first table's first cell as text.
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Non-matching status: "Faild".
                return "Faild";
            }
            // No tables: "Faild".
            return "Faild";
        }
        /// <summary>
        /// Saves a product master through IURD_SP_PRODUCTSMasterDetails with up to eleven sections:
        /// six single entities skipped when null and five lists skipped when empty. All five list
        /// arguments must be non-null because each is read through Count.
        /// </summary>
        public string InsertPRODUCTSMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
            MasterGeneralDetailEntity objMasterGeneralDetail, C10001_OtherInfoDetailsEntity objOtherInfoDetails,
            C10001_AssignMasterDetailsEntity objAssignMasterDetails, C10001_AssignHSNCodeEntity objAssignHSNCode,
            List<C10001_AssignTaxesEntities> lstAssignTaxes,
            List<C12001_MasterMRPDetailsEntity> lstMasterMRPDetails, List<C12001_AlternateUOMDetailsEntity> lstAlternateUOMDetails,
            List<C12001_PriceDetailsEntity> lstPriceDetails, C12001_ProductOrderDetailsEntity objProductOrderDetails,
            List<C10001_AssignAUOMEntity> lstAssignAUOM)
        {
            // GetMasterSPName maps "1203" to this procedure.
            string SPname = "IURD_SP_PRODUCTSMasterDetails";

            List<object> parameters = new List<object>();
            // Header parameters from objGMH.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // The three common sections come first.
            if (objMasterCodeDetails != null)
            {
                SqlParameter SPMasterCodeDetails = new SqlParameter();
                SPMasterCodeDetails.ParameterName = "@TempMasterCodeDetails";
                SPMasterCodeDetails.Value = objMasterCodeDetails.ToDataTable<MasterCodeDetailEntity>();
                SPMasterCodeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterCodeDetails);
            }
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            if (objOtherInfoDetails != null)
            {
                SqlParameter SPOtherInfoDetails = new SqlParameter();
                SPOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                SPOtherInfoDetails.Value = objOtherInfoDetails.ToDataTable<C10001_OtherInfoDetailsEntity>();
                SPOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPOtherInfoDetails);
            }
            // Assign-master details, as in the state-style inserts.
            if (objAssignMasterDetails != null)
            {
                SqlParameter SPAssignMasterDetails = new SqlParameter();
                SPAssignMasterDetails.ParameterName = "@TempAssignMasterDetails";
                SPAssignMasterDetails.Value = objAssignMasterDetails.ToDataTable<C10001_AssignMasterDetailsEntity>();
                SPAssignMasterDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAssignMasterDetails);
            }
            // HSN code assignment, shared in type and name with the city and batch inserts.
            if (objAssignHSNCode != null)
            {
                SqlParameter SPAssignHSNCode = new SqlParameter();
                SPAssignHSNCode.ParameterName = "@TempAssignHSNCode";
                SPAssignHSNCode.Value = objAssignHSNCode.ToDataTable<C10001_AssignHSNCodeEntity>();
                SPAssignHSNCode.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAssignHSNCode);
            }
            // Assigned taxes form a list here, the same type and parameter name as in the account
            // insert.
            if (lstAssignTaxes.Count > 0)
            {
                SqlParameter SPAssignTaxes = new SqlParameter();
                SPAssignTaxes.ParameterName = "@TempAssignTaxes";
                SPAssignTaxes.Value = lstAssignTaxes.ToDataTable<C10001_AssignTaxesEntities>();
                SPAssignTaxes.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAssignTaxes);
            }
            // MRP rows go as @TempMasterMRPDetails; the batch insert sends the same list type
            // under the same name.
            if (lstMasterMRPDetails.Count > 0)
            {
                SqlParameter SPMasterMRPDetails = new SqlParameter();
                SPMasterMRPDetails.ParameterName = "@TempMasterMRPDetails";
                SPMasterMRPDetails.Value = lstMasterMRPDetails.ToDataTable<C12001_MasterMRPDetailsEntity>();
                SPMasterMRPDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterMRPDetails);
            }
            // Alternate UOM rows are sent only when the list holds at least one item.
            if (lstAlternateUOMDetails.Count > 0)
            {
                SqlParameter SPAlternateUOMDetails = new SqlParameter();
                SPAlternateUOMDetails.ParameterName = "@TempAlternateUOMDetails";
                SPAlternateUOMDetails.Value = lstAlternateUOMDetails.ToDataTable<C12001_AlternateUOMDetailsEntity>();
                SPAlternateUOMDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAlternateUOMDetails);
            }
            // Price rows form one table under @TempPriceDetails.
            if (lstPriceDetails.Count > 0)
            {
                SqlParameter SPPriceDetails = new SqlParameter();
                SPPriceDetails.ParameterName = "@TempPriceDetails";
                SPPriceDetails.Value = lstPriceDetails.ToDataTable<C12001_PriceDetailsEntity>();
                SPPriceDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPPriceDetails);
            }
            // Product order details are the one single-entity section among the product-specific
            // ones.
            if (objProductOrderDetails != null)
            {
                SqlParameter SPProductOrderDetails = new SqlParameter();
                SPProductOrderDetails.ParameterName = "@TempProductOrderDetails";
                SPProductOrderDetails.Value = objProductOrderDetails.ToDataTable<C12001_ProductOrderDetailsEntity>();
                SPProductOrderDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPProductOrderDetails);
            }
            // AssignAUOM is a list here, unlike the single entity the account insert sends under
            // the same @TempAssignAUOM name.
            if (lstAssignAUOM.Count > 0)
            {
                SqlParameter SPAssignAUOM = new SqlParameter();
                SPAssignAUOM.ParameterName = "@TempAssignAUOM";
                SPAssignAUOM.Value = lstAssignAUOM.ToDataTable<C10001_AssignAUOMEntity>();
                SPAssignAUOM.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAssignAUOM);
            }
            // Single call with anywhere from nine to twenty parameters.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());

            // No tables: "Faild".
            if (ds.Tables.Count > 0)
            {
                // Exact "Success" needed in Tables[1] first cell.
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // Returns the first cell of Tables[0] as text.
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Other statuses: "Faild".
                return "Faild";
            }
            // Empty result: "Faild".
            return "Faild";
        }
        /// <summary>
        /// Saves a product batch through IURD_SP_PRODUCTBATCHESMasterDetails. It takes the common
        /// sections, assign-master and HSN entities, a batch entity and an MRP list. The batch
        /// section is added before the MRP list although the list comes earlier in the signature.
        /// </summary>
        public string InsertPRODUCTBATCHESMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
            MasterGeneralDetailEntity objMasterGeneralDetail, C10001_OtherInfoDetailsEntity objOtherInfoDetails,
            C10001_AssignMasterDetailsEntity objAssignMasterDetails, C10001_AssignHSNCodeEntity objAssignHSNCode,
             List<C12001_MasterMRPDetailsEntity> lstMasterMRPDetails,
            MasterBatchDetailEntity objMasterBatchDetail)
        {
            // GetMasterSPName returns this for "1204".
            string SPname = "IURD_SP_PRODUCTBATCHESMasterDetails";

            List<object> parameters = new List<object>();
            // Header block, always sent.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // The three common sections first.
            if (objMasterCodeDetails != null)
            {
                SqlParameter SPMasterCodeDetails = new SqlParameter();
                SPMasterCodeDetails.ParameterName = "@TempMasterCodeDetails";
                SPMasterCodeDetails.Value = objMasterCodeDetails.ToDataTable<MasterCodeDetailEntity>();
                SPMasterCodeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterCodeDetails);
            }
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            if (objOtherInfoDetails != null)
            {
                SqlParameter SPOtherInfoDetails = new SqlParameter();
                SPOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                SPOtherInfoDetails.Value = objOtherInfoDetails.ToDataTable<C10001_OtherInfoDetailsEntity>();
                SPOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPOtherInfoDetails);
            }
            // Assign-master details.
            if (objAssignMasterDetails != null)
            {
                SqlParameter SPAssignMasterDetails = new SqlParameter();
                SPAssignMasterDetails.ParameterName = "@TempAssignMasterDetails";
                SPAssignMasterDetails.Value = objAssignMasterDetails.ToDataTable<C10001_AssignMasterDetailsEntity>();
                SPAssignMasterDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAssignMasterDetails);
            }
            // HSN code assignment, as in the product insert.
            if (objAssignHSNCode != null)
            {
                SqlParameter SPAssignHSNCode = new SqlParameter();
                SPAssignHSNCode.ParameterName = "@TempAssignHSNCode";
                SPAssignHSNCode.Value = objAssignHSNCode.ToDataTable<C10001_AssignHSNCodeEntity>();
                SPAssignHSNCode.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAssignHSNCode);
            }
            // Batch details go as @TempMasterBatchDetails, a name no other method here uses.
            if (objMasterBatchDetail != null)
            {
                SqlParameter SPBatchDetails = new SqlParameter();
                SPBatchDetails.ParameterName = "@TempMasterBatchDetails";
                SPBatchDetails.Value = objMasterBatchDetail.ToDataTable<MasterBatchDetailEntity>();
                SPBatchDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPBatchDetails);
            }
            // MRP rows must come as a non-null list; an empty one sends no MRP table.
            if (lstMasterMRPDetails.Count > 0)
            {
                SqlParameter SPMasterMRPDetails = new SqlParameter();
                SPMasterMRPDetails.ParameterName = "@TempMasterMRPDetails";
                SPMasterMRPDetails.Value = lstMasterMRPDetails.ToDataTable<C12001_MasterMRPDetailsEntity>();
                SPMasterMRPDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterMRPDetails);
            }
            // One call for the batch save.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());

            // Zero tables: "Faild".
            if (ds.Tables.Count > 0)
            {
                // The status is taken from Tables[1] and must be exactly "Success".
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // Returns the first table's first cell.
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Mismatch: "Faild".
                return "Faild";
            }
            // No tables: "Faild".
            return "Faild";
        }
        /// <summary>
        /// Saves a unit-of-measure master through IURD_SP_UOMSMasterDetails: the common sections
        /// plus percentage details. The interest-rate, citizen-type and notice inserts have exactly
        /// this shape, differing only in procedure name.
        /// </summary>
        public string InsertUOMSMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
            MasterGeneralDetailEntity objMasterGeneralDetail, C10001_OtherInfoDetailsEntity objOtherInfoDetails,
            C10001_PercentageDetailsEntities objPercentageDetails)
        {
            // Mapped from "1205".
            string SPname = "IURD_SP_UOMSMasterDetails";

            List<object> parameters = new List<object>();
            // Header from objGMH.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // Common sections, each omitted when null.
            if (objMasterCodeDetails != null)
            {
                SqlParameter SPMasterCodeDetails = new SqlParameter();
                SPMasterCodeDetails.ParameterName = "@TempMasterCodeDetails";
                SPMasterCodeDetails.Value = objMasterCodeDetails.ToDataTable<MasterCodeDetailEntity>();
                SPMasterCodeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterCodeDetails);
            }
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            if (objOtherInfoDetails != null)
            {
                SqlParameter SPOtherInfoDetails = new SqlParameter();
                SPOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                SPOtherInfoDetails.Value = objOtherInfoDetails.ToDataTable<C10001_OtherInfoDetailsEntity>();
                SPOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPOtherInfoDetails);
            }
            // Percentage details as the fourth optional section.
            if (objPercentageDetails != null)
            {
                SqlParameter SPPercentageDetails = new SqlParameter();
                SPPercentageDetails.ParameterName = "@TempPercentageDetails";
                SPPercentageDetails.Value = objPercentageDetails.ToDataTable<C10001_PercentageDetailsEntities>();
                SPPercentageDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPPercentageDetails);
            }
            // Single call.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // No tables: "Faild".
            if (ds.Tables.Count > 0)
            {
                // The status must be "Success" in Tables[1].
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // Returns the first cell of Tables[0].
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Other status: "Faild".
                return "Faild";
            }
            // Empty: "Faild".
            return "Faild";
        }
        /// <summary>
        /// Saves an asset category through IURD_SP_AssetCategoryMasterDetails. It takes no
        /// other-info section, and sends assign-master details before the general details, in the
        /// order of its own signature rather than the order the other inserts use.
        /// </summary>
        public string InsertAssetCategoryMasterDetails(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
            C10001_AssignMasterDetailsEntity objAssignMasterDetails, MasterGeneralDetailEntity objMasterGeneralDetail,
            C10001_PercentageDetailsEntities objPercentageDetails)
        {
            // GetMasterSPName maps "1328" here.
            string SPname = "IURD_SP_AssetCategoryMasterDetails";

            List<object> parameters = new List<object>();
            // Header from objGMH, always present.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // Code details first, as usual.
            if (objMasterCodeDetails != null)
            {
                SqlParameter SPMasterCodeDetails = new SqlParameter();
                SPMasterCodeDetails.ParameterName = "@TempMasterCodeDetails";
                SPMasterCodeDetails.Value = objMasterCodeDetails.ToDataTable<MasterCodeDetailEntity>();
                SPMasterCodeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterCodeDetails);
            }
            // Assign-master details come second in this method.
            if (objAssignMasterDetails != null)
            {
                SqlParameter SPAssignMasterDetails = new SqlParameter();
                SPAssignMasterDetails.ParameterName = "@TempAssignMasterDetails";
                SPAssignMasterDetails.Value = objAssignMasterDetails.ToDataTable<C10001_AssignMasterDetailsEntity>();
                SPAssignMasterDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAssignMasterDetails);
            }
            // General details come third, after assign-master.
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            // Percentage details close the list.
            if (objPercentageDetails != null)
            {
                SqlParameter SPPercentageDetails = new SqlParameter();
                SPPercentageDetails.ParameterName = "@TempPercentageDetails";
                SPPercentageDetails.Value = objPercentageDetails.ToDataTable<C10001_PercentageDetailsEntities>();
                SPPercentageDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPPercentageDetails);
            }
            // One call carries the header and up to four sections.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // No tables: "Faild".
            if (ds.Tables.Count > 0)
            {
                // An exact "Success" is needed in Tables[1].
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // Returns the first table's first cell.
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Non-matching status: "Faild".
                return "Faild";
            }
            // No tables: "Faild".
            return "Faild";
        }
        /// <summary>
        /// Saves an interest-rate master through IURD_SP_INTERESTRATESMasterDetails with the UOM
        /// shape: the common sections plus percentage details.
        /// </summary>
        public string InsertINTERESTRATESMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
            MasterGeneralDetailEntity objMasterGeneralDetail, C10001_OtherInfoDetailsEntity objOtherInfoDetails,
            C10001_PercentageDetailsEntities objPercentageDetails)
        {
            // GetMasterSPName returns this for "1304".
            string SPname = "IURD_SP_INTERESTRATESMasterDetails";

            List<object> parameters = new List<object>();
            // Nine header parameters, added regardless of their values.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // Common sections, each included only when non-null.
            if (objMasterCodeDetails != null)
            {
                SqlParameter SPMasterCodeDetails = new SqlParameter();
                SPMasterCodeDetails.ParameterName = "@TempMasterCodeDetails";
                SPMasterCodeDetails.Value = objMasterCodeDetails.ToDataTable<MasterCodeDetailEntity>();
                SPMasterCodeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterCodeDetails);
            }
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            if (objOtherInfoDetails != null)
            {
                SqlParameter SPOtherInfoDetails = new SqlParameter();
                SPOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                SPOtherInfoDetails.Value = objOtherInfoDetails.ToDataTable<C10001_OtherInfoDetailsEntity>();
                SPOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPOtherInfoDetails);
            }
            // Percentage details for this master.
            if (objPercentageDetails != null)
            {
                SqlParameter SPPercentageDetails = new SqlParameter();
                SPPercentageDetails.ParameterName = "@TempPercentageDetails";
                SPPercentageDetails.Value = objPercentageDetails.ToDataTable<C10001_PercentageDetailsEntities>();
                SPPercentageDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPPercentageDetails);
            }
            // Single call.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // A result without tables: "Faild".
            if (ds.Tables.Count > 0)
            {
                // The status check reads the second table's first cell.
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // Returns the first table's first cell as text.
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Other statuses: "Faild".
                return "Faild";
            }
            // No tables: "Faild".
            return "Faild";
        }
        /// <summary>
        /// Saves a citizen-type master through IURD_SP_CITIZENTYPESMasterDetails with the same four
        /// sections as the UOM and interest-rate inserts.
        /// </summary>
        public string InsertCITIZENTYPESMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
            MasterGeneralDetailEntity objMasterGeneralDetail, C10001_OtherInfoDetailsEntity objOtherInfoDetails,
            C10001_PercentageDetailsEntities objPercentageDetails)
        {
            // Mapped from "1313".
            string SPname = "IURD_SP_CITIZENTYPESMasterDetails";

            List<object> parameters = new List<object>();
            // Header block from objGMH.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // Common sections first.
            if (objMasterCodeDetails != null)
            {
                SqlParameter SPMasterCodeDetails = new SqlParameter();
                SPMasterCodeDetails.ParameterName = "@TempMasterCodeDetails";
                SPMasterCodeDetails.Value = objMasterCodeDetails.ToDataTable<MasterCodeDetailEntity>();
                SPMasterCodeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterCodeDetails);
            }
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            if (objOtherInfoDetails != null)
            {
                SqlParameter SPOtherInfoDetails = new SqlParameter();
                SPOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                SPOtherInfoDetails.Value = objOtherInfoDetails.ToDataTable<C10001_OtherInfoDetailsEntity>();
                SPOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPOtherInfoDetails);
            }
            // Percentage details last.
            if (objPercentageDetails != null)
            {
                SqlParameter SPPercentageDetails = new SqlParameter();
                SPPercentageDetails.ParameterName = "@TempPercentageDetails";
                SPPercentageDetails.Value = objPercentageDetails.ToDataTable<C10001_PercentageDetailsEntities>();
                SPPercentageDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPPercentageDetails);
            }
            // One call.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // Zero tables: "Faild".
            if (ds.Tables.Count > 0)
            {
                // Exact "Success" needed in Tables[1].
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // Returns Tables[0] first cell as a string.
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Mismatch: "Faild".
                return "Faild";
            }
            // Empty: "Faild".
            return "Faild";
        }
        /// <summary>
        /// Saves a notice master through IURD_SP_NOTICESMasterDetails; parameters match the UOM
        /// insert's exactly.
        /// </summary>
        public string InsertNOTICESMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
            MasterGeneralDetailEntity objMasterGeneralDetail, C10001_OtherInfoDetailsEntity objOtherInfoDetails,
            C10001_PercentageDetailsEntities objPercentageDetails)
        {
            // GetMasterSPName maps "1318" here.
            string SPname = "IURD_SP_NOTICESMasterDetails";

            List<object> parameters = new List<object>();
            // Header parameters.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // Common optional sections.
            if (objMasterCodeDetails != null)
            {
                SqlParameter SPMasterCodeDetails = new SqlParameter();
                SPMasterCodeDetails.ParameterName = "@TempMasterCodeDetails";
                SPMasterCodeDetails.Value = objMasterCodeDetails.ToDataTable<MasterCodeDetailEntity>();
                SPMasterCodeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterCodeDetails);
            }
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            if (objOtherInfoDetails != null)
            {
                SqlParameter SPOtherInfoDetails = new SqlParameter();
                SPOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                SPOtherInfoDetails.Value = objOtherInfoDetails.ToDataTable<C10001_OtherInfoDetailsEntity>();
                SPOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPOtherInfoDetails);
            }
            // Percentage details.
            if (objPercentageDetails != null)
            {
                SqlParameter SPPercentageDetails = new SqlParameter();
                SPPercentageDetails.ParameterName = "@TempPercentageDetails";
                SPPercentageDetails.Value = objPercentageDetails.ToDataTable<C10001_PercentageDetailsEntities>();
                SPPercentageDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPPercentageDetails);
            }
            // Single call.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // No tables: "Faild".
            if (ds.Tables.Count > 0)
            {
                // The status must be "Success" in the second table.
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // Returns the first table's first cell.
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Other status: "Faild".
                return "Faild";
            }
            // No tables: "Faild".
            return "Faild";
        }
        /// <summary>
        /// Saves a looker-number master through IURD_SP_LOOKERNOSMasterDetails with the state
        /// insert's four optional sections.
        /// </summary>
        public string InsertLOOKERNOSMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
            MasterGeneralDetailEntity objMasterGeneralDetail, C10001_OtherInfoDetailsEntity objOtherInfoDetails,
            C10001_AssignMasterDetailsEntity objAssignMasterDetails)
        {
            // The procedure for code "1321" in GetMasterSPName.
            string SPname = "IURD_SP_LOOKERNOSMasterDetails";

            List<object> parameters = new List<object>();
            // Header from objGMH.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // Common sections, null-tested.
            if (objMasterCodeDetails != null)
            {
                SqlParameter SPMasterCodeDetails = new SqlParameter();
                SPMasterCodeDetails.ParameterName = "@TempMasterCodeDetails";
                SPMasterCodeDetails.Value = objMasterCodeDetails.ToDataTable<MasterCodeDetailEntity>();
                SPMasterCodeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterCodeDetails);
            }
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            if (objOtherInfoDetails != null)
            {
                SqlParameter SPOtherInfoDetails = new SqlParameter();
                SPOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                SPOtherInfoDetails.Value = objOtherInfoDetails.ToDataTable<C10001_OtherInfoDetailsEntity>();
                SPOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPOtherInfoDetails);
            }
            // Assign-master details.
            if (objAssignMasterDetails != null)
            {
                SqlParameter SPAssignMasterDetails = new SqlParameter();
                SPAssignMasterDetails.ParameterName = "@TempAssignMasterDetails";
                SPAssignMasterDetails.Value = objAssignMasterDetails.ToDataTable<C10001_AssignMasterDetailsEntity>();
                SPAssignMasterDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAssignMasterDetails);
            }
            // One call.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // No tables: "Faild".
            if (ds.Tables.Count > 0)
            {
                // Exact "Success" in Tables[1] needed.
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // Returns the first table's first cell.
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Otherwise "Faild".
                return "Faild";
            }
            // Empty result: "Faild".
            return "Faild";
        }
        /// <summary>
        /// Saves a director master through IURD_SP_DIRECTORSMasterDetails; its sections and their
        /// order are the same as the executive insert's.
        /// </summary>
        public string InsertDIRECTORSMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
            MasterGeneralDetailEntity objMasterGeneralDetail, C10001_OtherInfoDetailsEntity objOtherInfoDetails,
            C10001_AddressInfoDetailsEntity objAddressInfoDetails, C13001_DirectorDetailsEntity objDirectorDetails)
        {
            // GetMasterSPName returns this for "1303".
            string SPname = "IURD_SP_DIRECTORSMasterDetails";

            List<object> parameters = new List<object>();
            // Header parameters, always added.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // Common sections first.
            if (objMasterCodeDetails != null)
            {
                SqlParameter SPMasterCodeDetails = new SqlParameter();
                SPMasterCodeDetails.ParameterName = "@TempMasterCodeDetails";
                SPMasterCodeDetails.Value = objMasterCodeDetails.ToDataTable<MasterCodeDetailEntity>();
                SPMasterCodeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterCodeDetails);
            }
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            if (objOtherInfoDetails != null)
            {
                SqlParameter SPOtherInfoDetails = new SqlParameter();
                SPOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                SPOtherInfoDetails.Value = objOtherInfoDetails.ToDataTable<C10001_OtherInfoDetailsEntity>();
                SPOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPOtherInfoDetails);
            }
            // Address details.
            if (objAddressInfoDetails != null)
            {
                SqlParameter SPAddressInfoDetails = new SqlParameter();
                SPAddressInfoDetails.ParameterName = "@TempAddressInfoDetails";
                SPAddressInfoDetails.Value = objAddressInfoDetails.ToDataTable<C10001_AddressInfoDetailsEntity>();
                SPAddressInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAddressInfoDetails);
            }
            // Director details under @TempDirectorDetails.
            if (objDirectorDetails != null)
            {
                SqlParameter SPDirectorDetails = new SqlParameter();
                SPDirectorDetails.ParameterName = "@TempDirectorDetails";
                SPDirectorDetails.Value = objDirectorDetails.ToDataTable<C13001_DirectorDetailsEntity>();
                SPDirectorDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPDirectorDetails);
            }
            // Single call.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // No tables: "Faild".
            if (ds.Tables.Count > 0)
            {
                // The status must read "Success" exactly.
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // Returns Tables[0] first cell.
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Other status: "Faild".
                return "Faild";
            }
            // No tables: "Faild".
            return "Faild";
        }
        /// <summary>
        /// Saves a customer master through IURD_SP_CUSTOMERSMasterDetails with up to twelve
        /// sections. Nine are single entities and three are lists: bank details, property details
        /// and translated texts. The bank list arrives under the name objAccountBankDetails but is
        /// read through Count, so it must be non-null like the other two. Other-info details are
        /// added before the general details here, the reverse of most inserts.
        /// </summary>
        public string InsertCUSTOMERSMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
            MasterGeneralDetailEntity objMasterGeneralDetail, C10001_OtherInfoDetailsEntity objOtherInfoDetails,
            C10001_AddressInfoDetailsEntity objAddressInfoDetails, C13001_NomineeDetailsEntity objNomineeDetails,
            C10001_AssignMasterDetailsEntity objAssignMasterDetails, C10001_MilkOpeningLitersEntity objMilkOpeningLiters,
            C10001_PersonalInfoDetailsEntity objPersonalInfoDetails,List<SPC10001_AccountBankDetailsEntity> objAccountBankDetails,
            List<C13001_CustomerPropertyDetailsEntity> lstCustomerPropertyDetails,
            C10001_ImagesEntity objImages, List<TranslateTextDetailsEntity> lstTranslateTextDetails)
        {
            // Mapped from "1302" in GetMasterSPName.
            string SPname = "IURD_SP_CUSTOMERSMasterDetails";

            List<object> parameters = new List<object>();
            // Header from objGMH, which must be non-null.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // Code details first.
            if (objMasterCodeDetails != null)
            {
                SqlParameter SPMasterCodeDetails = new SqlParameter();
                SPMasterCodeDetails.ParameterName = "@TempMasterCodeDetails";
                SPMasterCodeDetails.Value = objMasterCodeDetails.ToDataTable<MasterCodeDetailEntity>();
                SPMasterCodeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterCodeDetails);
            }
            // Other info comes second in this method.
            if (objOtherInfoDetails != null)
            {
                SqlParameter SPOtherInfoDetails = new SqlParameter();
                SPOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                SPOtherInfoDetails.Value = objOtherInfoDetails.ToDataTable<C10001_OtherInfoDetailsEntity>();
                SPOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPOtherInfoDetails);
            }
            // General details come third.
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            // Address details.
            if (objAddressInfoDetails != null)
            {
                SqlParameter SPAddressInfoDetails = new SqlParameter();
                SPAddressInfoDetails.ParameterName = "@TempAddressInfoDetails";
                SPAddressInfoDetails.Value = objAddressInfoDetails.ToDataTable<C10001_AddressInfoDetailsEntity>();
                SPAddressInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAddressInfoDetails);
            }
            // Nominee details as a single entity; InsertNomineeDetails sends a list of the same
            // type to a separate procedure.
            if (objNomineeDetails != null)
            {
                SqlParameter SPNomineeDetails = new SqlParameter();
                SPNomineeDetails.ParameterName = "@TempNomineeDetails";
                SPNomineeDetails.Value = objNomineeDetails.ToDataTable<C13001_NomineeDetailsEntity>();
                SPNomineeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPNomineeDetails);
            }
            // Assign-master details.
            if (objAssignMasterDetails != null)
            {
                SqlParameter SPAssignMasterDetails = new SqlParameter();
                SPAssignMasterDetails.ParameterName = "@TempAssignMasterDetails";
                SPAssignMasterDetails.Value = objAssignMasterDetails.ToDataTable<C10001_AssignMasterDetailsEntity>();
                SPAssignMasterDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAssignMasterDetails);
            }
            // Skipped unless both the entity and its MasterId are non-null; an entity whose
            // MasterId is null sends no @TempMilkOpeningLiters.
            if (objMilkOpeningLiters != null && objMilkOpeningLiters.MasterId != null)
            {
                SqlParameter SPMilkOpeningLiters = new SqlParameter();
                SPMilkOpeningLiters.ParameterName = "@TempMilkOpeningLiters";
                SPMilkOpeningLiters.Value = objMilkOpeningLiters.ToDataTable<C10001_MilkOpeningLitersEntity>();
                SPMilkOpeningLiters.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMilkOpeningLiters);
            }
            // Personal info as one entity; InsertPersonalInfoDetails handles lists of the same
            // type.
            if (objPersonalInfoDetails != null)
            {
                SqlParameter SPPersonalInfoDetails = new SqlParameter();
                SPPersonalInfoDetails.ParameterName = "@TempPersonalInfoDetails";
                SPPersonalInfoDetails.Value = objPersonalInfoDetails.ToDataTable<C10001_PersonalInfoDetailsEntity>();
                SPPersonalInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPPersonalInfoDetails);
            }
            // Bank details are sent only when the list holds at least one item.
            if (objAccountBankDetails.Count>0)
            {
                SqlParameter SPAccountBankDetails = new SqlParameter();
                SPAccountBankDetails.ParameterName = "@TempAccountBankDetails";
                SPAccountBankDetails.Value = objAccountBankDetails.ToDataTable<SPC10001_AccountBankDetailsEntity>();
                SPAccountBankDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAccountBankDetails);
            }
            // Property details form a list; when empty, @TempCustomerPropertyDetails is left out.
            if (lstCustomerPropertyDetails.Count > 0)
            {
                SqlParameter SPCustomerPropertyDetails = new SqlParameter();
                SPCustomerPropertyDetails.ParameterName = "@TempCustomerPropertyDetails";
                SPCustomerPropertyDetails.Value = lstCustomerPropertyDetails.ToDataTable<C13001_CustomerPropertyDetailsEntity>();
                SPCustomerPropertyDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPCustomerPropertyDetails);
            }
            // Images go as @TempImages when the entity is present.
            if (objImages != null)
            {
                SqlParameter SPImages = new SqlParameter();
                SPImages.ParameterName = "@TempImages";
                SPImages.Value = objImages.ToDataTable<C10001_ImagesEntity>();
                SPImages.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPImages);
            }
            // Translated texts, the last list, are tested like the others.
            if (lstTranslateTextDetails.Count>0)
            {
                SqlParameter SPTranslateTextDetails = new SqlParameter();
                SPTranslateTextDetails.ParameterName = "@TempTranslateTextDetails";
                SPTranslateTextDetails.Value = lstTranslateTextDetails.ToDataTable<TranslateTextDetailsEntity>();
                SPTranslateTextDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPTranslateTextDetails);
            }
            // One call with between nine and twenty-one parameters.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // No tables: "Faild".
            if (ds.Tables.Count > 0)
            {
                // Success requires "Success" exactly in Tables[1] first cell.
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // Returns the first table's first cell as text.
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Other status: "Faild".
                return "Faild";
            }
            // Empty: "Faild".
            return "Faild";
        }
        /// <summary>
        /// Saves a master with only the three common sections through IURD_SP_CommonMasterDetails,
        /// the same procedure GetMasterSPName falls back to for codes it doesn't list.
        /// </summary>
        public string InsertCOMMONMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
            MasterGeneralDetailEntity objMasterGeneralDetail, C10001_OtherInfoDetailsEntity objOtherInfoDetails)
        {
            // Matches the default branch of GetMasterSPName, so retrieval of any unlisted
            // MasterType reaches this procedure.
            string SPname = "IURD_SP_CommonMasterDetails";

            List<object> parameters = new List<object>();
            // Header block, always added.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // Code details when present.
            if (objMasterCodeDetails != null)
            {
                SqlParameter SPMasterCodeDetails = new SqlParameter();
                SPMasterCodeDetails.ParameterName = "@TempMasterCodeDetails";
                SPMasterCodeDetails.Value = objMasterCodeDetails.ToDataTable<MasterCodeDetailEntity>();
                SPMasterCodeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterCodeDetails);
            }
            // General details when present.
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            // Other info when present; with all three null only the header is sent.
            if (objOtherInfoDetails != null)
            {
                SqlParameter SPOtherInfoDetails = new SqlParameter();
                SPOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                SPOtherInfoDetails.Value = objOtherInfoDetails.ToDataTable<C10001_OtherInfoDetailsEntity>();
                SPOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPOtherInfoDetails);
            }
            // One call.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // No tables: "Faild".
            if (ds.Tables.Count > 0)
            {
                // Status must be "Success" in Tables[1].
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // Returns Tables[0] first cell.
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Other status: "Faild".
                return "Faild";
            }
            // No tables: "Faild".
            return "Faild";
        }

        public DataSet RetriveMasterData(GeneralMasterEntity objGMH)
        {
            // The name is chosen before any parameter is built; objGMH must be non-null here too.
            string SPname = GetMasterSPName(objGMH.MasterType);
            List<object> parameters = new List<object>();
            // Same header parameters and order as the insert methods, so one procedure serves both
            // saving and reading depending on @Action.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // No status test: the caller receives all result tables as the procedure produced
            // them.
            return _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
        }

        /// <summary>
        /// Maps a MasterType code to the procedure name the matching insert method uses. Matching
        /// is exact and case-sensitive string comparison, so " 1203" with a leading space, or a
        /// null code, lands in the default branch.
        /// </summary>
        private string GetMasterSPName(string MasterType)
        {
            // Overwritten by every branch, the default included, so the empty initial value is
            // never returned.
            string SpName = string.Empty;
            // A switch on a string: a null MasterType matches no case and goes to the default
            // branch rather than throwing.
            switch (MasterType)
            {
                // Codes are grouped by their leading digits in the calls below but the order of
                // cases has no effect; each code selects one procedure.
                case "1001":
                    SpName = "IURD_SP_AccountMasterDetails";
                    break;
                case "1002":
                    SpName = "IURD_SP_BranchesMasterDetails";
                    break;
                case "1008":
                    SpName = "IURD_SP_StatesMasterDetails";
                    break;
                case "1009":
                    SpName = "IURD_SP_DISTRICTSMasterDetails";
                    break;
                case "1010":
                    SpName = "IURD_SP_CITIESMasterDetails";
                    break;
                case "1012":
                    SpName = "IURD_SP_TALUKAMasterDetails";
                    break;
                case "1003":
                    SpName = "IURD_SP_CURRENCIESMasterDetails";
                    break;
                case "1004":
                    SpName = "IURD_SP_EXECUTIVESMasterDetails";
                    break;
                case "1005":
                    SpName = "IURD_SP_TAXRATESMasterDetails";
                    break;
                case "1006":
                    SpName = "IURD_SP_HSNSANCODESMasterDetails";
                    break;
                case "1016":
                    SpName = "IURD_SP_HSNCategoriesMasterDetails";
                    break;
                // "1017" selects the schedule procedure that InsertScheduleMasterData calls.
                case "1017":
                    SpName = "IURD_SP_ScheduleMasterDetails";
                    break;
                case "1301":
                    SpName = "IURD_SP_CATEGORIESMasterDetails";
                    break;
                case "1201":
                    SpName = "IURD_SP_LOCATIONSMasterDetails";
                    break;
                case "1202":
                    SpName = "IURD_SP_BINSMasterDetails";
                    break;
                case "1203":
                    SpName = "IURD_SP_PRODUCTSMasterDetails";
                    break;
                case "1204":
                    SpName = "IURD_SP_PRODUCTBATCHESMasterDetails";
                    break;
                case "1205":
                    SpName = "IURD_SP_UOMSMasterDetails";
                    break;
                case "1304":
                    SpName = "IURD_SP_INTERESTRATESMasterDetails";
                    break;
                case "1313":
                    SpName = "IURD_SP_CITIZENTYPESMasterDetails";
                    break;
                case "1318":
                    SpName = "IURD_SP_NOTICESMasterDetails";
                    break;
                case "1321":
                    SpName = "IURD_SP_LOOKERNOSMasterDetails";
                    break;
                case "1303":
                    SpName = "IURD_SP_DIRECTORSMasterDetails";
                    break;
                case "1302":
                    SpName = "IURD_SP_CUSTOMERSMasterDetails";
                    break;
                // "1327" selects the serial-number procedure that InsertSerilaNosMasterData calls.
                case "1327":
                    SpName = "IURD_SP_SerialNoDetails";
                    break;
                case "1328":
                    SpName = "IURD_SP_AssetCategoryMasterDetails";
                    break;
                // Any code not listed above, for example "1007", reads through the common
                // procedure, the one InsertCOMMONMasterData saves with.
                default:
                    SpName = "IURD_SP_CommonMasterDetails";
                    break;
            }
            // Always a non-empty procedure name, since every path assigns one.
            return SpName;
        }


        /// <summary>
        /// Bulk-imports address rows through IURD_SP_AddressInfoDetails with no header parameters.
        /// Unlike the master inserts it checks and returns the first table only, so the result can
        /// only be "Success" or "Faild".
        /// </summary>
        public string InsertAddressInfoDetails(List<C10001_AddressInfoDetailsEntity> lstAddressInfoDetails)
        {
            string SPname = "IURD_SP_AddressInfoDetails";
            List<object> parameters = new List<object>();
            // The list must be non-null. When it is empty the procedure is still called, but with
            // no parameters at all.
            if (lstAddressInfoDetails.Count > 0)
            {
                SqlParameter SPAddressInfoDetails = new SqlParameter();
                SPAddressInfoDetails.ParameterName = "@TempAddressInfoDetails";
                // The whole list becomes one table under @TempAddressInfoDetails, the same name
                // the master inserts use for a single address entity.
                SPAddressInfoDetails.Value = lstAddressInfoDetails.ToDataTable<C10001_AddressInfoDetailsEntity>();
                SPAddressInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAddressInfoDetails);
            }
            // The one call; the array is empty when the list was empty.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // No tables: "Faild".
            if (ds.Tables.Count > 0)
            {
                // The status is read from Tables[0], not Tables[1] as in the master inserts, so
                // the procedure only needs one result set with a first row.
                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0][0].ToString()) && ds.Tables[0].Rows[0][0].ToString() == "Success")
                {
                    // Returns the very cell just compared, so on this path the result is always
                    // the text "Success".
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Any other first cell, NULL included, gives "Faild".
                return "Faild";
            }
            // An empty DataSet gives "Faild".
            return "Faild";
        }

        /// <summary>
        /// Bulk-imports personal info rows through IURD_SP_PersonalInfoDetails; the result is
        /// "Success" or "Faild" from the first table's first cell.
        /// </summary>
        public string InsertPersonalInfoDetails(List<C10001_PersonalInfoDetailsEntity> lstPersonalInfoDetails)
        {
            string SPname = "IURD_SP_PersonalInfoDetails";
            List<object> parameters = new List<object>();
            // A null list is not accepted; an empty one leads to a parameterless call.
            if (lstPersonalInfoDetails.Count > 0)
            {
                SqlParameter SPPersonalInfoDetails = new SqlParameter();
                SPPersonalInfoDetails.ParameterName = "@TempPersonalInfoDetails";
                // All rows travel as a single @TempPersonalInfoDetails table.
                SPPersonalInfoDetails.Value = lstPersonalInfoDetails.ToDataTable<C10001_PersonalInfoDetailsEntity>();
                SPPersonalInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPPersonalInfoDetails);
            }
            // Single call.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // No tables: "Faild".
            if (ds.Tables.Count > 0)
            {
                // Status taken from Tables[0] first cell, compared ordinally to "Success".
                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0][0].ToString()) && ds.Tables[0].Rows[0][0].ToString() == "Success")
                {
                    // Returns "Success", the value just matched.
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Otherwise "Faild".
                return "Faild";
            }
            // No tables: "Faild".
            return "Faild";
        }

        /// <summary>
        /// Bulk-imports nominee rows through IURD_SP_CustomerNomineeDetails, using the parameter
        /// name and entity type the customer insert sends as a single entity.
        /// </summary>
        public string InsertNomineeDetails(List<C13001_NomineeDetailsEntity> lstNomineeDetails)
        {
            string SPname = "IURD_SP_CustomerNomineeDetails";
            List<object> parameters = new List<object>();
            // The list must be non-null; an empty one still calls the procedure, with no
            // parameter.
            if (lstNomineeDetails.Count > 0)
            {
                SqlParameter SPNomineeDetails = new SqlParameter();
                SPNomineeDetails.ParameterName = "@TempNomineeDetails";
                // The whole list forms the @TempNomineeDetails table.
                SPNomineeDetails.Value = lstNomineeDetails.ToDataTable<C13001_NomineeDetailsEntity>();
                SPNomineeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPNomineeDetails);
            }
            // One call.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // No tables: "Faild".
            if (ds.Tables.Count > 0)
            {
                // Checks the first table, not the second.
                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0][0].ToString()) && ds.Tables[0].Rows[0][0].ToString() == "Success")
                {
                    // Returns "Success" when matched.
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Any other status: "Faild".
                return "Faild";
            }
            // No tables: "Faild".
            return "Faild";
        }
        public string InsertAccountBankDetails(List<SPC10001_AccountBankDetailsEntity> lstAccountBankDetails)
        {
            string SPname = "IURD_SP_CustomerBankDetails";
            List<object> parameters = new List<object>();
            // Count guards the parameter; a null list is not accepted.
            if (lstAccountBankDetails.Count > 0)
            {
                SqlParameter SPAccountBankDetails = new SqlParameter();
                SPAccountBankDetails.ParameterName = "@TempAccountBankDetails";
                // One table for all bank rows.
                SPAccountBankDetails.Value = lstAccountBankDetails.ToDataTable<SPC10001_AccountBankDetailsEntity>();
                SPAccountBankDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAccountBankDetails);
            }
            // One call, parameterless when the list was empty.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // No tables: "Faild".
            if (ds.Tables.Count > 0)
            {
                // The status comes from Tables[0] first cell.
                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0][0].ToString()) && ds.Tables[0].Rows[0][0].ToString() == "Success")
                {
                    // Result on success is the literal "Success".
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Otherwise "Faild".
                return "Faild";
            }
            // No tables: "Faild".
            return "Faild";
        }
        /// <summary>
        /// Bulk-imports property rows through IURD_SP_CustomerPropertyDetails, mirroring the
        /// property section of the customer insert but as a standalone call.
        /// </summary>
        public string InsertCustomerPropertyDetails(List<C13001_CustomerPropertyDetailsEntity> lstCustomerPropertyDetails)
        {
            string SPname = "IURD_SP_CustomerPropertyDetails";
            List<object> parameters = new List<object>();
            // A non-null list is required; empty means no parameter is sent.
            if (lstCustomerPropertyDetails.Count > 0)
            {
                SqlParameter SPCustomerPropertyDetails = new SqlParameter();
                SPCustomerPropertyDetails.ParameterName = "@TempCustomerPropertyDetails";
                // The list becomes the @TempCustomerPropertyDetails table.
                SPCustomerPropertyDetails.Value = lstCustomerPropertyDetails.ToDataTable<C13001_CustomerPropertyDetailsEntity>();
                SPCustomerPropertyDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPCustomerPropertyDetails);
            }
            // Single call.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // No tables: "Faild".
            if (ds.Tables.Count > 0)
            {
                // The status is read from the first table.
                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0][0].ToString()) && ds.Tables[0].Rows[0][0].ToString() == "Success")
                {
                    // Returns "Success".
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Otherwise "Faild".
                return "Faild";
            }
            // No tables: "Faild".
            return "Faild";
        }

        /// <summary>
        /// Imports loan and deposit rows through IURD_SP_ImportLoanDepositDetails; like the other
        /// importers, its result is "Success" or "Faild" only.
        /// </summary>
        public string InsertLoanDepositDetails(List<SP13001_LoanDepositDetailsEntity> lstLoanDepositDetails)
        {
            string SPname = "IURD_SP_ImportLoanDepositDetails";
            List<object> parameters = new List<object>();
            // A null list is not accepted; an empty list means a call with no parameters.
            if (lstLoanDepositDetails.Count > 0)
            {
                SqlParameter SPLoanDepositDetails = new SqlParameter();
                SPLoanDepositDetails.ParameterName = "@TempLoanDepositDetails";
                // All rows go as one @TempLoanDepositDetails table.
                SPLoanDepositDetails.Value = lstLoanDepositDetails.ToDataTable<SP13001_LoanDepositDetailsEntity>();
                SPLoanDepositDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPLoanDepositDetails);
            }
            // The one call.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // No tables: "Faild".
            if (ds.Tables.Count > 0)
            {
                // The status is taken from Tables[0] first cell.
                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0][0].ToString()) && ds.Tables[0].Rows[0][0].ToString() == "Success")
                {
                    // Returns "Success".
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Otherwise "Faild".
                return "Faild";
            }
            // No tables: "Faild".
            return "Faild";
        }

        /// <summary>
        /// Imports mortgage rows through IURD_SP_ImportMortigageDetails, with the same single-table
        /// status check as the other importers.
        /// </summary>
        public string InsertLoanMortigageDetails(List<C13001_Loan_MortigageDetailsEntity> lstLoanMortigageDetails)
        {
            string SPname = "IURD_SP_ImportMortigageDetails";
            List<object> parameters = new List<object>();
            // The list must be non-null; empty means no parameter.
            if (lstLoanMortigageDetails.Count > 0)
            {
                SqlParameter SPLoanMortigageDetails = new SqlParameter();
                SPLoanMortigageDetails.ParameterName = "@TempLoanMortigageDetails";
                // The whole list becomes @TempLoanMortigageDetails.
                SPLoanMortigageDetails.Value = lstLoanMortigageDetails.ToDataTable<C13001_Loan_MortigageDetailsEntity>();
                SPLoanMortigageDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPLoanMortigageDetails);
            }
            // Single call.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // No tables: "Faild".
            if (ds.Tables.Count > 0)
            {
                // Status from the first table.
                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0][0].ToString()) && ds.Tables[0].Rows[0][0].ToString() == "Success")
                {
                    // Returns "Success".
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Otherwise "Faild".
                return "Faild";
            }
            // No tables: "Faild".
            return "Faild";
        }

        /// <summary>
        /// Imports loan insurance rows through IURD_SP_ImportLoanInsuranceInfo; the result is
        /// "Success" or "Faild".
        /// </summary>
        public string InsertLoanInsuranceDetails(List<C13001_LoanInsuranceInfoEntity> lstInsuranceDetails)
        {
            string SPname = "IURD_SP_ImportLoanInsuranceInfo";
            List<object> parameters = new List<object>();
            // Count is read directly, so the list must not be null.
            if (lstInsuranceDetails.Count > 0)
            {
                SqlParameter objlstInsuranceDetails = new SqlParameter();
                objlstInsuranceDetails.ParameterName = "@TempLoanInsuranceInfo";
                // The rows go as one @TempLoanInsuranceInfo table.
                objlstInsuranceDetails.Value = lstInsuranceDetails.ToDataTable<C13001_LoanInsuranceInfoEntity>();
                objlstInsuranceDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(objlstInsuranceDetails);
            }
            // One call.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // No tables: "Faild".
            if (ds.Tables.Count > 0)
            {
                // Status read from Tables[0].
                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0][0].ToString()) && ds.Tables[0].Rows[0][0].ToString() == "Success")
                {
                    // Returns "Success".
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Otherwise "Faild".
                return "Faild";
            }
            // No tables: "Faild".
            return "Faild";
        }

        public string InsertLoanVehicleDetails(List<C13001_LoanVehicleDetailsEntity> lstInsuranceDetails)
        {
            string SPname = "IURD_SP_ImportVehicleLoanDetails";
            List<object> parameters = new List<object>();
            // A non-null list is required; when it is empty the procedure is called with no
            // parameters.
            if (lstInsuranceDetails.Count>0)
            {
                SqlParameter objlstInsuranceDetails = new SqlParameter();
                objlstInsuranceDetails.ParameterName = "@TempLoanVehicleDetails";
                // One table for all vehicle rows.
                objlstInsuranceDetails.Value = lstInsuranceDetails.ToDataTable<C13001_LoanVehicleDetailsEntity>();
                objlstInsuranceDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(objlstInsuranceDetails);
            }
            // Single call.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // No tables: "Faild".
            if (ds.Tables.Count > 0)
            {
                // Status from the first table's first cell.
                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0][0].ToString()) && ds.Tables[0].Rows[0][0].ToString() == "Success")
                {
                    // Returns "Success".
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Otherwise "Faild".
                return "Faild";
            }
            // No tables: "Faild".
            return "Faild";
        }

        /// <summary>
        /// Saves a schedule master through IURD_SP_ScheduleMasterDetails. It has no code-details
        /// section, takes a list of schedule account-type rows first, and then general and other
        /// info. Its status handling follows the master inserts: Tables[1] must say "Success" for
        /// Tables[0]'s first cell to be returned.
        /// </summary>
        public string InsertScheduleMasterData(GeneralMasterEntity objGMH, List<C10001_ScheduleAccountTypeDetailsEntity> lstHSNTaxDetails, MasterGeneralDetailEntity objMasterGeneralDetail, C10001_OtherInfoDetailsEntity objOtherInfoDetails)
        {
            // The name GetMasterSPName returns for "1017".
            string SPname = "IURD_SP_ScheduleMasterDetails";

            List<object> parameters = new List<object>();
            // Header parameters from objGMH, always present.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));

            // The list argument is named lstHSNTaxDetails but holds schedule account-type rows; it
            // must be non-null and is sent only when not empty.
            if (lstHSNTaxDetails.Count > 0)
            {
                SqlParameter SPHSNTaxDetails = new SqlParameter();
                // Sent as @TempScheduleAccountTypeDetails; no other method here uses this name.
                SPHSNTaxDetails.ParameterName = "@TempScheduleAccountTypeDetails";
                SPHSNTaxDetails.Value = lstHSNTaxDetails.ToDataTable<C10001_ScheduleAccountTypeDetailsEntity>();
                SPHSNTaxDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPHSNTaxDetails);
            }

            // General details follow the list, unlike the master inserts where code details come
            // first.
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            // Other info is the last section.
            if (objOtherInfoDetails != null)
            {
                SqlParameter SPOtherInfoDetails = new SqlParameter();
                SPOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                SPOtherInfoDetails.Value = objOtherInfoDetails.ToDataTable<C10001_OtherInfoDetailsEntity>();
                SPOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPOtherInfoDetails);
            }
            // One call.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // No tables: "Faild".
            if (ds.Tables.Count > 0)
            {
                // Status from Tables[1], so two result sets with a first row each are expected.
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // Returns the first table's first cell.
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Other status: "Faild".
                return "Faild";
            }
            // No tables: "Faild".
            return "Faild";
        }

        /// <summary>
        /// Saves a serial-number master through IURD_SP_SerialNoDetails using the state insert's
        /// four optional sections; the name in the method is spelled Serila, while the procedure
        /// name uses Serial.
        /// </summary>
        public string InsertSerilaNosMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails, MasterGeneralDetailEntity objMasterGeneralDetail, C10001_OtherInfoDetailsEntity objOtherInfoDetails, C10001_AssignMasterDetailsEntity objAssignMasterDetails)
        {
            // The procedure for code "1327", so a retrieval with that code reaches this same
            // procedure.
            string SPname = "IURD_SP_SerialNoDetails";
            List<object> parameters = new List<object>();
            // Header block, always added.
            parameters.Add(new SqlParameter("@Action", objGMH.Action));
            parameters.Add(new SqlParameter("@MasterId", objGMH.MasterId));
            parameters.Add(new SqlParameter("@MasterType", objGMH.MasterType));
            parameters.Add(new SqlParameter("@Name", objGMH.Name));
            parameters.Add(new SqlParameter("@CompanyId", objGMH.CompanyId));
            parameters.Add(new SqlParameter("@ParentId", objGMH.ParentId));
            parameters.Add(new SqlParameter("@UserId", objGMH.UserId));
            parameters.Add(new SqlParameter("@NodeType", objGMH.NodeType));
            parameters.Add(new SqlParameter("@RoleId", objGMH.RoleId));
            // Common sections, each skipped when null.
            if (objMasterCodeDetails != null)
            {
                SqlParameter SPMasterCodeDetails = new SqlParameter();
                SPMasterCodeDetails.ParameterName = "@TempMasterCodeDetails";
                SPMasterCodeDetails.Value = objMasterCodeDetails.ToDataTable<MasterCodeDetailEntity>();
                SPMasterCodeDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterCodeDetails);
            }
            if (objMasterGeneralDetail != null)
            {
                SqlParameter SPMasterGeneralDetails = new SqlParameter();
                SPMasterGeneralDetails.ParameterName = "@TempMasterGeneralDetails";
                SPMasterGeneralDetails.Value = objMasterGeneralDetail.ToDataTable<MasterGeneralDetailEntity>();
                SPMasterGeneralDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPMasterGeneralDetails);
            }
            if (objOtherInfoDetails != null)
            {
                SqlParameter SPOtherInfoDetails = new SqlParameter();
                SPOtherInfoDetails.ParameterName = "@TempOtherInfoDetails";
                SPOtherInfoDetails.Value = objOtherInfoDetails.ToDataTable<C10001_OtherInfoDetailsEntity>();
                SPOtherInfoDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPOtherInfoDetails);
            }
            // Assign-master details last.
            if (objAssignMasterDetails != null)
            {
                SqlParameter SPAssignMasterDetails = new SqlParameter();
                SPAssignMasterDetails.ParameterName = "@TempAssignMasterDetails";
                SPAssignMasterDetails.Value = objAssignMasterDetails.ToDataTable<C10001_AssignMasterDetailsEntity>();
                SPAssignMasterDetails.SqlDbType = System.Data.SqlDbType.Structured;
                parameters.Add(SPAssignMasterDetails);
            }
            // One call carrying the header and up to four sections.
            DataSet ds = _unitOfWork.ExecWithStoreProcedure(SPname, parameters.ToArray());
            // No tables: "Faild".
            if (ds.Tables.Count > 0)
            {
                // Status must be exactly "Success" in the second table.
                if (!string.IsNullOrEmpty(ds.Tables[1].Rows[0][0].ToString()) && ds.Tables[1].Rows[0][0].ToString() == "Success")
                {
                    // Returns the first table's first cell as text.
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                // Other status: "Faild".
                return "Faild";
            }
            // No tables: "Faild".
            return "Faild";
        }
        #endregion


    }
}
