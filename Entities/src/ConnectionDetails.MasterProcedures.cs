using System.Collections.Generic;
using System.Text;

namespace Entities
{
    public partial class ConnectionDetails
    {
        /// <summary>
        /// The masters group: the master saves of MasterServices (one shape, AppendMasterSave, for every name that
        /// GetMasterSPName returns), the bulk property saves of the import screens, and the master loads.
        /// </summary>
        public static string CreateMasterProcedures()
        {
            StringBuilder script = new StringBuilder();
            string[] common = { "MasterCodeDetails", "MasterGeneralDetails", "OtherInfoDetails" };
            AppendMasterSave(script, "IURD_SP_AccountMasterDetails", Join(common, "AssignTaxes", "AccountTypeDetails", "InterestRateDetails", "AddressInfoDetails",
                "AccountRegInfoDetails", "AccountLimitDetails", "AccountBankDetails", "DivisionAccountDetails", "AccountSeriesDetails", "AssignAUOM",
                "DoubleDepositIRDetails", "TranslateTextDetails", "MasterInfoDetails", "AccountAssetSeries"),
                // A new ledger takes its group's account type, as FrmNewMaster shows it (lueGroup -> GetAccountType); the screen does not send it.
                " INSERT INTO [dbo].[MasterAccountType] (MasterName,AccountType,MasterType) SELECT @Node,AccountType,@MasterType FROM [dbo].[MasterAccountType] WHERE MasterName=CAST(@ParentId AS nvarchar(50)) ",
                " DELETE FROM [dbo].[MasterAccountType] WHERE MasterName=@Node ");
            AppendMasterSave(script, "IURD_SP_BranchesMasterDetails", Join(common, "AddressInfoDetails", "AccountRegInfoDetails", "BranchPostAccounts", "MasterInfoDetails"));
            foreach (string name in new[] { "IURD_SP_StatesMasterDetails", "IURD_SP_DISTRICTSMasterDetails", "IURD_SP_TALUKAMasterDetails", "IURD_SP_LOCATIONSMasterDetails",
                "IURD_SP_BINSMasterDetails", "IURD_SP_LOOKERNOSMasterDetails", "IURD_SP_SerialNoDetails" })
                AppendMasterSave(script, name, Join(common, "AssignMasterDetails"));
            AppendMasterSave(script, "IURD_SP_CITIESMasterDetails", Join(common, "AssignMasterDetails", "AssignHSNCode"));
            AppendMasterSave(script, "IURD_SP_CURRENCIESMasterDetails", Join(common, "ExchangeRateDetails"));
            AppendMasterSave(script, "IURD_SP_EXECUTIVESMasterDetails", Join(common, "AddressInfoDetails", "DirectorDetails"));
            AppendMasterSave(script, "IURD_SP_DIRECTORSMasterDetails", Join(common, "AddressInfoDetails", "DirectorDetails"));
            AppendMasterSave(script, "IURD_SP_TAXRATESMasterDetails", Join(common, "PercentageDetails", "TaxPostAccounts"));
            AppendMasterSave(script, "IURD_SP_HSNSANCODESMasterDetails", Join(common, "HSNTaxDetails"));
            AppendMasterSave(script, "IURD_SP_HSNCategoriesMasterDetails", Join(common, "HSNTaxDetails", "AssignMasterDetails"));
            AppendMasterSave(script, "IURD_SP_CATEGORIESMasterDetails", Join(common, "MemberDetails", "CategoryAcctDetails", "MemberSeriesDetails"));
            AppendMasterSave(script, "IURD_SP_PRODUCTSMasterDetails", Join(common, "AssignMasterDetails", "AssignHSNCode", "AssignTaxes", "MasterMRPDetails",
                "AlternateUOMDetails", "PriceDetails", "ProductOrderDetails", "AssignAUOM"));
            AppendMasterSave(script, "IURD_SP_PRODUCTBATCHESMasterDetails", Join(common, "AssignMasterDetails", "AssignHSNCode", "MasterBatchDetails", "MasterMRPDetails"));
            foreach (string name in new[] { "IURD_SP_UOMSMasterDetails", "IURD_SP_INTERESTRATESMasterDetails", "IURD_SP_CITIZENTYPESMasterDetails", "IURD_SP_NOTICESMasterDetails" })
                AppendMasterSave(script, name, Join(common, "PercentageDetails"));
            AppendMasterSave(script, "IURD_SP_AssetCategoryMasterDetails", new[] { "MasterCodeDetails", "AssignMasterDetails", "MasterGeneralDetails", "PercentageDetails" });
            AppendMasterSave(script, "IURD_SP_CUSTOMERSMasterDetails", Join(common, "AddressInfoDetails", "NomineeDetails", "AssignMasterDetails", "MilkOpeningLiters",
                "PersonalInfoDetails", "AccountBankDetails", "CustomerPropertyDetails", "Images", "TranslateTextDetails"));
            AppendMasterSave(script, "IURD_SP_ScheduleMasterDetails", new[] { "ScheduleAccountTypeDetails", "MasterGeneralDetails", "OtherInfoDetails" });
            AppendMasterSave(script, "IURD_SP_CommonMasterDetails", common);

            AppendPropertySave(script, "IURD_SP_AddressInfoDetails", "AddressInfoDetails");
            AppendPropertySave(script, "IURD_SP_PersonalInfoDetails", "PersonalInfoDetails");
            AppendPropertySave(script, "IURD_SP_CustomerNomineeDetails", "NomineeDetails");
            AppendPropertySave(script, "IURD_SP_CustomerBankDetails", "AccountBankDetails");
            AppendPropertySave(script, "IURD_SP_CustomerPropertyDetails", "CustomerPropertyDetails");
            AppendPropertySave(script, "IURD_SP_ImportLoanDepositDetails", "LoanDepositDetails");
            AppendPropertySave(script, "IURD_SP_ImportMortigageDetails", "LoanMortigageDetails");
            AppendPropertySave(script, "IURD_SP_ImportLoanInsuranceInfo", "LoanInsuranceInfo");
            AppendPropertySave(script, "IURD_SP_ImportVehicleLoanDetails", "LoanVehicleDetails");

            // One table a master type of @MasterIds, in its order (the screens read Tables[n] by position): the active
            // masters (NodeType 0) with the columns the lookups hide. The screens add their own "Select" row
            // (loadMasterRepositoryItemLookUpEdit). @Date, @UserId and @SubModuleId narrow nothing the screens show.
            script.AppendLine(" declare @sqlsp_GetMasterLoad nvarchar(max)= 'CREATE PROCEDURE [dbo].[sp_GetMasterLoad] ( ");
            script.AppendLine(" @MasterIds nvarchar(max)=NULL,@MasterType nvarchar(20)=NULL,@Date nvarchar(20)=NULL,@UserId nvarchar(50)=NULL,@SubModuleId nvarchar(20)=NULL ) ");
            script.AppendLine(" AS ");
            script.AppendLine(" BEGIN ");
            script.AppendLine(" SET NOCOUNT ON ");
            script.AppendLine(" DECLARE @Ids nvarchar(max)=isnull(@MasterIds,'''')+'','',@Pos int,@Id nvarchar(20) ");
            script.AppendLine(" WHILE CHARINDEX('','',@Ids)>0 ");
            script.AppendLine(" BEGIN ");
            script.AppendLine(" SET @Pos=CHARINDEX('','',@Ids) ");
            script.AppendLine(" SET @Id=LTRIM(RTRIM(LEFT(@Ids,@Pos-1))) ");
            script.AppendLine(" SET @Ids=SUBSTRING(@Ids,@Pos+1,LEN(@Ids)) ");
            // Ordered by name: nothing in the screens shows an order.
            script.AppendLine(" SELECT NodeID,Name,ParentId,NodeLevel,NodeType,MasterType,CompanyId,status FROM [dbo].[MasterDetails] ");
            script.AppendLine(" WHERE MasterType=TRY_CONVERT(int,@Id) AND NodeType=0 AND status=1 ORDER BY Name ");
            script.AppendLine(" END ");
            script.AppendLine(" END' exec sp_executesql @sqlsp_GetMasterLoad ");

            // MasterServices.GetMasterData has no caller: the master tree of the type (groups and masters), whatever @Action.
            script.AppendLine(" declare @sqlSP_GetMasterDetails nvarchar(max)= 'CREATE PROCEDURE [dbo].[SP_GetMasterDetails] ( ");
            script.AppendLine(" @Action nvarchar(20)=NULL,@MasterType nvarchar(20)=NULL,@CompanyId nvarchar(20)=NULL,@UserId nvarchar(50)=NULL,@RoleId nvarchar(50)=NULL ) ");
            script.AppendLine(" AS ");
            script.AppendLine(" BEGIN ");
            script.AppendLine(" SET NOCOUNT ON ");
            script.AppendLine(" SELECT NodeID,Name,ParentId,NodeLevel,NodeType,MasterType,CompanyId,status FROM [dbo].[MasterDetails] ");
            script.AppendLine(" WHERE MasterType=TRY_CONVERT(int,@MasterType) ORDER BY NodeLevel,Name ");
            script.AppendLine(" END' exec sp_executesql @sqlSP_GetMasterDetails ");
            return script.ToString();
        }

        /// <summary>
        /// The table-valued parameters of the masters (name after @Temp): type, table (columns as the model's store side
        /// names them, some with spaces), the column that ties a row to its master (= the NodeID as @Node text or @NodeID
        /// int; empty: not tied to a master), the table's columns each from the type's column of that name or from an
        /// expression, and a row filter. The builders send the key as "0" until the node is known, so the key is always
        /// the saved master's. RowId, a key column of some tables, is made when the builder leaves it empty (InsertAddInfo).
        /// </summary>
        private static readonly Dictionary<string, string[]> MasterTvps = new Dictionary<string, string[]>
        {
            // The screen sends an empty code entity (Code 0) when the code box is empty.
            { "MasterCodeDetails", new[] { "Temp_MasterCodeDetails", "[dbo].[MasterCodeDetails]", "MasterName=@Node", "MasterName=@Node|Code|CompanyId", "isnull([Code],0)<>0" } },
            { "MasterGeneralDetails", new[] { "Temp_MasterGeneralDetails", "[dbo].[MasterGeneralDetails]", "MasterName=@Node", "MasterName=@Node|ShortName|Description|CompanyId", null } },
            // A master's other info is kept in 10001_MasterOtherInfoDetails (the reports join it on MasterName=NodeID).
            { "OtherInfoDetails", new[] { "Temp_10001_OtherInfoDetails", "[dbo].[10001_MasterOtherInfoDetails]", "MasterName=@Node",
                "MasterName=@Node|MasterType=@MasterType|OI1=[OtherInfo1]|OI2=[OtherInfo2]|OI3=[OtherInfo3]|OI4=[OtherInfo4]|OI5=[OtherInfo5]|OI6=[OtherInfo6]|OI7=[OtherInfo7]|OI8=[OtherInfo8]|OI9=[OtherInfo9]|OI10=[OtherInfo10]|RowId=CAST(NEWID() AS nvarchar(50))|CompanyId=@CompanyId", null } },
            { "AssignTaxes", new[] { "Temp_10001_AssignTaxes", "[dbo].[10001_AssignTaxes]", "MasterId=@Node", "MasterId=@Node|TaxRate|WEF|MasterType", null } },
            { "AccountTypeDetails", new[] { "Temp_13001_AccountTypeDetails", "[dbo].[13001_AccountTypeDetails]", "MasterId=@Node",
                "MasterId=@Node|MasterType|Loan|Deposit|LoanType|DepositType|Period|InterestPayableAccount|InterestAccount|EMIType|IntRate|IntType|SeniorCitizen|PostAccount|Calculations|Percentage1|Percentage2|Percentage3|PostInterestSeperatly|Days|AddIntRate|SubLoanType|AddIntCalType|IsCumulative|PostInterestPayableAccount|SubsidyPercentage2|SubsidyPercentage3|SubsidyAccount2|SubsidyAccount3|PreClosingAccount|PreClosingIntRate", null } },
            { "InterestRateDetails", new[] { "Temp_13001_InterestRateDetails", "[dbo].[13001_InterestRateDetails]", "MasterId=@Node", "MasterId=@Node|MasterType|FromDays|ToDays|InterestRate|WEF", null } },
            { "AddressInfoDetails", new[] { "Temp_10001_AddressInfoDetails", "[dbo].[10001_AddressInfoDetails]", "MasterName=@Node",
                "MasterName=@Node|MasterType|Salutation|RelationType|RelationName|Address1|Address2|Address3|Address4|City|District|State|Country|PIN|ContactPerson|Telephone|Mobile1|Mobile2|Email|AddressType|CompanyId|RowId=isnull(NULLIF([RowId],''''),CAST(NEWID() AS nvarchar(50)))", null } },
            { "AccountRegInfoDetails", new[] { "Temp_10001_AccountRegInfoDetails", "[dbo].[10001_AccountRegInfoDetails]", "MasterName=@Node",
                "MasterName=@Node|MasterType|TANNo|PANNo|GSTNo|GSTStateCode|Other1|Other2|Other3|Other4|Other5|AadharNo|TradeLicenseNo|MunicipalLicenseNo|CROLicenseNo|ExplosiveLicenseNo", null } },
            { "AccountLimitDetails", new[] { "Temp_10001_AccountLimitDetails", "[dbo].[10001_AccountLimitDetails]", "MasterName=@Node", "MasterName=@Node|MasterType|CreditLimit|CreditPeriod|Other1|Other2|SubLedger", null } },
            { "AccountBankDetails", new[] { "Temp_10001_AccountBankDetails", "[dbo].[10001_AccountBankDetails]", "MasterName=@Node",
                "MasterName=@Node|MasterType|BankName|BankType|BankA_CNo=[BankAccountNo]|IFSCCode|BankBranch|BankPhoneNo|BodySerialNo|BankAccountNo", null } },
            { "DivisionAccountDetails", new[] { "Temp_10001_DivisionAccountDetails", "[dbo].[10001_DivisionAccountDetails]", "MasterName=@Node",
                "MasterName=@Node|MasterType|Account1|Account2|Account3|Amount1|Amount2|Amount3|MC|InterestRate|InterestAccount", null } },
            // MasterId is the branch; the account type is this master, which the screen sends empty (the node is not known yet).
            // A row without a series is the screen's empty series tab.
            { "AccountSeriesDetails", new[] { "Temp_13001_AccountSeriesDetails", "[dbo].[13001_AccountSeriesDetails]", "[Account Type]=@Node",
                "MasterId|Master Type|Account Type=CASE WHEN isnull([Account Type],'''')='''' THEN @Node ELSE [Account Type] END|Series|No|WEF", "isnull([Series],'''')<>''''" } },
            { "AssignAUOM", new[] { "Temp_10001_AssignAUOM", "[dbo].[10001_AssignAUOM]", "MasterId=@Node", "MasterId=@Node|AUOM|MasterType", null } },
            { "DoubleDepositIRDetails", new[] { "Temp_13001_DoubleDepositIRDetails", "[dbo].[13001_DoubleDepositIRDetails]", "MasterId=@Node",
                "MasterId=@Node|MasterType|Years|Months|Days|InterestRate|WEF|Amount|Maturity Amount", null } },
            // Translations belong to the company, not to the master: a text's earlier translation is replaced.
            { "TranslateTextDetails", new[] { "Temp_TranslateTextDetails", "[dbo].[TranslateTextDetails]", "", "CompanyName|OriginalName|DisplayName", null } },
            { "MasterInfoDetails", new[] { "Temp_MasterInfoDetails", "[dbo].[MasterInfoDetails]", "MasterId=@Node", "MasterId=@Node|MasterType|BankName|AccountNumber|Branch|IFSC Code=[IFSCCode]", null } },
            { "AccountAssetSeries", new[] { "Temp_13001_AccountAssetSeries", "[dbo].[13001_AccountAssetSeries]", "MasterId=@NodeID", "MasterId=@NodeID|MasterType|AccountType|Series|No|WEF", "isnull([Series],'''')<>''''" } },
            { "BranchPostAccounts", new[] { "Temp_10001_BranchPostAccounts", "[dbo].[10001_BranchPostAccounts]", "MasterId=@Node", "MasterId=@Node|Accounts_Receivable|Accounts_Payable|MasterType", null } },
            { "AssignMasterDetails", new[] { "Temp_10001_AssignMasterDetails", "[dbo].[10001_AssignMasterDetails]", "MasterId=@Node", "MasterId=@Node|AssignMaster|MasterType", null } },
            { "AssignHSNCode", new[] { "Temp_10001_AssignHSNCode", "[dbo].[10001_AssignHSNCode]", "MasterId=@Node", "MasterId=@Node|Code|MasterType|ProductType", null } },
            { "ExchangeRateDetails", new[] { "Temp_10001_ExchangeRateDetails", "[dbo].[10001_ExchangeRateDetails]", "MasterId=@Node", "MasterId=@Node|MasterType|ExchangeRate|WEF|RowId", null } },
            { "DirectorDetails", new[] { "Temp_13001_DirectorDetails", "[dbo].[13001_DirectorDetails]", "MasterName=@NodeID", "MasterName=@NodeID|Designation|JoinDate|ReliveDate|Type|MemberNo", null } },
            // An empty percentage box sends an empty entity (no MasterType): it is not inserted.
            { "PercentageDetails", new[] { "Temp_10001_PercentageDetails", "[dbo].[10001_PercentageDetails]", "MasterId=@Node", "MasterId=@Node|Percentage|MasterType", "isnull([MasterType],'''')<>''''" } },
            { "TaxPostAccounts", new[] { "Temp_10001_TaxPostAccounts", "[dbo].[10001_TaxPostAccounts]", "MasterId=@Node",
                "MasterId=@Node|Vat In Account=[Vat_In_Account]|Vat Out Account=[Vat_Out_Account]|SGST In Account=[SGST_In_Account]|SGST Out Account=[SGST_Out_Account]|CGST In Account=[CGST_In_Account]|CGST Out Account=[CGST_Out_Account]|IGST In Account=[IGST_In_Account]|IGST Out Account=[IGST_Out_Account]|Cess In Account=[Cess_In_Account]|Cess Out Account=[Cess_Out_Account]", null } },
            { "HSNTaxDetails", new[] { "Temp_10001_HSNTaxDetails", "[dbo].[10001_HSNTaxDetails]", "MasterId=@Node", "MasterId=@Node|Type|FromValue|Tovalue|WEF|TaxRate|Cess", null } },
            { "MemberDetails", new[] { "Temp_10001_MemberDetails", "[dbo].[10001_MemberDetails]", "MasterId=@Node", "MasterId=@Node|MemberSeries|MemberNo|Mastertype", null } },
            { "CategoryAcctDetails", new[] { "Temp_10001_CategoryAcctDetails", "[dbo].[10001_CategoryAcctDetails]", "MasterId=@Node",
                "MasterId=@Node|ShareAccount|ShareAmount|EntrenceAccount|EntranceAmount|Account1|Amount1|Account2|Amount2|WEF|MasterType|Category|DividendAccount", null } },
            // MasterId is the branch; the category (CustomerType) is this master, which the screen sends as 0.
            { "MemberSeriesDetails", new[] { "Temp_13001_MemberSeriesDetails", "[dbo].[13001_MemberSeriesDetails]", "CustomerType=@NodeID",
                "MasterId|MasterType|CustomerType=CASE WHEN isnull([CustomerType],0)=0 THEN @NodeID ELSE [CustomerType] END|Series|No|WEF|RowId", "isnull([Series],'''')<>''''" } },
            { "MasterMRPDetails", new[] { "Temp_12001_MasterMRPDetails", "[dbo].[12001_MasterMRPDetails]", "MasterId=@Node", "MasterId=@Node|MRP|WEF|RowId|MasterType|BodySerialNo", null } },
            { "AlternateUOMDetails", new[] { "Temp_12001_AlternateUOMDetails", "[dbo].[12001_AlternateUOMDetails]", "MasterId=@Node", "MasterId=@Node|AlternateUOM|Conversion|MasterType|RowId|BodySerialNo", null } },
            { "PriceDetails", new[] { "Temp_12001_PriceDetails", "[dbo].[12001_PriceDetails]", "MasterId=@Node", "MasterId=@Node|Rate|WEF|Inclusive|UOM|BodyName|MRP", null } },
            { "ProductOrderDetails", new[] { "Temp_12001_ProductOrderDetails", "[dbo].[12001_ProductOrderDetails]", "MasterName=@Node", "MasterName=@Node|MasterType|Minimum|Maximum|ReOrder", null } },
            { "MasterBatchDetails", new[] { "Temp_MasterBatchDetails", "[dbo].[MasterBatchDetails]", "MasterName=@Node", "MasterName=@Node|Manufacturer|ManufacturingDate|ExpiryDate", null } },
            // A customer's nominees are tied to it by TransId.
            { "NomineeDetails", new[] { "Temp_13001_NomineeDetails", "[dbo].[13001_NomineeDetails]", "TransId=@Node", "TransId=@Node|NomineeName|Age|DateOfBirth|RelationName|Other1|Other2|Salutation", null } },
            { "MilkOpeningLiters", new[] { "Temp_10001_MilkOpeningLiters", "[dbo].[10001_MilkOpeningLiters]", "MasterId=@Node", "MasterId=@Node|OpeningDate|OpeningLiters|MasterType", null } },
            { "PersonalInfoDetails", new[] { "Temp_10001_PersonalInfoDetails", "[dbo].[10001_PersonalInfoDetails]", "MasterName=@Node",
                "MasterName=@Node|MasterType|CasteCategory|SubCasteCategory|Religion|BloodGroup|DateOfBirth|DateOfMarriage|AadharNo|PANNo|SeniorCitizen|Age|CompanyId|RowId=isnull([RowId],CAST(NEWID() AS nvarchar(50)))|Gender|FarmerType|CitizenType|RationNumber|Voterimage|Aadharimage|PanNoimage|RationNoimage", null } },
            { "CustomerPropertyDetails", new[] { "Temp_13001_CustomerPropertyDetails", "[dbo].[13001_CustomerPropertyDetails]", "MasterName=@Node",
                "MasterName=@Node|MasterType|SurveyNo|NoOfAcers|Others1|Others2|Others3|VillageName|PassBookNo|East|West|North|South|MemberNo|MemberName|Relation|ValueOfProperty", null } },
            // FrmNewMaster sends an empty images entity (no MasterType): it is not inserted.
            { "Images", new[] { "Temp_10001_Images", "[dbo].[10001_Images]", "MasterName=@Node", "MasterName=@Node|MasterType|Image1|Image2", "isnull([MasterType],'''')<>''''" } },
            { "ScheduleAccountTypeDetails", new[] { "Temp_10001_ScheduleAccountTypeDetails", "[dbo].[10001_ScheduleAccountTypeDetails]", "MasterName=@NodeID", "MasterName=@NodeID|AccountType", null } },
            // The loan import's rows, tied to their loan by TransId (used by the bulk saves only).
            { "LoanDepositDetails", new[] { "Temp_13001_LoanDepositDetails", "[dbo].[13001_LoanDepositDetails]", "TransId=@Node",
                "TransId=@Node|DepositNo|Deposit Amount=[DepositAmount]|Deposit Type=[DepositType]|Maturity Amount=[MaturityAmount]|Start Date=[StartDate]|Maturity Date=[MaturityDate]|ROI|Already Adjusted Amount=[AlreadyAdjustedAmount]|Adjusted Amount=[AdjustedAmount]", null } },
            { "LoanMortigageDetails", new[] { "Temp_13001_Loan_MortigageDetails", "[dbo].[13001_Loan_MortigageDetails]", "TransId=@Node", "TransId=@Node|PropertyName|Description", null } },
            { "LoanInsuranceInfo", new[] { "Temp_13001_LoanInsuranceInfo", "[dbo].[13001_LoanInsuranceInfo]", "TransId=@Node",
                "TransId=@Node|CompanyName|InsuranceNumber|StartDate|EndDate|RowId=isnull([RowId],CAST(NEWID() AS nvarchar(50)))|BodySerialNo|Imagepath1|Imagepath2", null } },
            { "LoanVehicleDetails", new[] { "Temp_13001_LoanVehicleDetails", "[dbo].[13001_LoanVehicleDetails]", "TransId=@Node",
                "TransId=@Node|CompanyName|VehicleName|Colour|ChassisNo|EngineNo|Model|Other|VImagepath1|VImagepath2|VImagepath3|VehicleNo", null } },
        };

        private static string[] Join(string[] first, params string[] rest)
        {
            List<string> all = new List<string>(first);
            all.AddRange(rest);
            return all.ToArray();
        }

        /// <summary>
        /// INSERT of a table from its TVP. bulk: the key column is taken from the row (the bulk saves carry their keys).
        /// </summary>
        private static string MasterTvpInsert(string tvp, bool bulk)
        {
            string[] spec = MasterTvps[tvp];
            List<string> cols = new List<string>(), values = new List<string>();
            foreach (string item in spec[3].Split('|'))
            {
                int eq = item.IndexOf('=');
                string col = eq < 0 ? item : item.Substring(0, eq);
                string value = eq < 0 || (bulk && item.Substring(eq + 1).StartsWith("@Node")) ? "[" + col + "]" : item.Substring(eq + 1);
                cols.Add("[" + col + "]");
                values.Add(value);
            }
            return " INSERT INTO " + spec[1] + " (" + string.Join(",", cols) + ") SELECT " + string.Join(",", values) + " FROM @Temp" + tvp
                + (spec[4] == null ? "" : " WHERE " + spec[4]) + " ";
        }

        /// <summary>
        /// A master save of MasterServices: the nine header values of GeneralMasterEntity and the TVPs the service can
        /// send. @Action 101 creates the node (NodeID next of its type) and writes each TVP into its table; 103 replaces
        /// the master's rows with the TVPs (and renames/moves the node when FrmNewMaster sends a name); 104 deletes the
        /// master and its rows; 102 (RetriveMasterData) returns the node and its rows, one table a TVP in this order.
        /// Reply as MasterServices and the screens test it: Tables[0] (Result, MasterId) and Tables[1] (Result).
        /// </summary>
        private static void AppendMasterSave(StringBuilder script, string name, string[] tvps, string onInsert = null, string onDelete = null)
        {
            script.AppendLine(" declare @sql" + name + " nvarchar(max)= 'CREATE PROCEDURE [dbo].[" + name + "] ( ");
            script.AppendLine(" @Action nvarchar(20)=NULL,@MasterId int=NULL,@MasterType nvarchar(20)=NULL,@Name nvarchar(250)=NULL,@CompanyId nvarchar(20)=NULL, ");
            script.AppendLine(" @ParentId int=NULL,@UserId nvarchar(50)=NULL,@NodeType int=NULL,@RoleId nvarchar(50)=NULL ");
            foreach (string tvp in tvps)
                script.AppendLine(" ,@Temp" + tvp + " [dbo].[" + MasterTvps[tvp][0] + "] READONLY ");
            script.AppendLine(" ) ");
            script.AppendLine(" AS ");
            script.AppendLine(" BEGIN ");
            script.AppendLine(" SET NOCOUNT ON ");
            script.AppendLine(" SET XACT_ABORT ON ");
            script.AppendLine(" DECLARE @result nvarchar(20)=''Faild'',@NodeID int=isnull(@MasterId,0),@Node nvarchar(50),@Type int=TRY_CONVERT(int,@MasterType) ");
            script.AppendLine(" SET @Node=CAST(@NodeID AS nvarchar(50)) ");
            script.AppendLine(" IF @Action=''102'' ");
            script.AppendLine(" BEGIN ");
            script.AppendLine(" SELECT * FROM [dbo].[MasterDetails] WHERE NodeID=@NodeID ");
            foreach (string tvp in tvps)
                if (MasterTvps[tvp][2] != "")
                    script.AppendLine(" SELECT * FROM " + MasterTvps[tvp][1] + " WHERE " + MasterTvps[tvp][2] + " ");
            script.AppendLine(" RETURN ");
            script.AppendLine(" END ");
            script.AppendLine(" BEGIN TRY ");
            script.AppendLine(" BEGIN TRANSACTION ");
            script.AppendLine(" IF @Action=''101'' ");
            script.AppendLine(" BEGIN ");
            // A type's nodes are numbered on from its highest NodeID; the first one of a type after MasterType*100000, as MastersController.getMasterNodeId counts.
            script.AppendLine(" SELECT @NodeID=isnull(max(NodeID),@Type*100000)+1 FROM [dbo].[MasterDetails] WITH (UPDLOCK,HOLDLOCK) WHERE MasterType=@Type ");
            script.AppendLine(" SET @Node=CAST(@NodeID AS nvarchar(50)) ");
            script.AppendLine(" INSERT INTO [dbo].[MasterDetails] (NodeID,Name,ParentId,NodeLevel,NodeType,MasterType,CompanyId,status) ");
            script.AppendLine(" SELECT @NodeID,@Name,@ParentId,isnull((SELECT NodeLevel+1 FROM [dbo].[MasterDetails] WHERE NodeID=@ParentId),0),@NodeType,@Type,TRY_CONVERT(int,@CompanyId),1 ");
            if (onInsert != null)
                script.AppendLine(onInsert);
            script.AppendLine(" END ");
            // FrmMaster's modify sends no name (and ParentId 0): the node stays as it is.
            script.AppendLine(" ELSE IF @Action=''103'' AND isnull(@Name,'''')<>'''' ");
            script.AppendLine(" UPDATE [dbo].[MasterDetails] SET Name=@Name,NodeType=isnull(@NodeType,NodeType), ");
            script.AppendLine(" NodeLevel=CASE WHEN isnull(@ParentId,0)>0 THEN isnull((SELECT p.NodeLevel+1 FROM [dbo].[MasterDetails] p WHERE p.NodeID=@ParentId),NodeLevel) ELSE NodeLevel END, ");
            script.AppendLine(" ParentId=CASE WHEN isnull(@ParentId,0)>0 THEN @ParentId ELSE ParentId END WHERE NodeID=@NodeID ");
            script.AppendLine(" IF @Action IN (''103'',''104'') ");
            script.AppendLine(" BEGIN ");
            foreach (string tvp in tvps)
                if (MasterTvps[tvp][2] != "")
                    script.AppendLine(" DELETE FROM " + MasterTvps[tvp][1] + " WHERE " + MasterTvps[tvp][2] + " ");
            script.AppendLine(" END ");
            script.AppendLine(" IF @Action=''104'' ");
            script.AppendLine(" BEGIN ");
            if (onDelete != null)
                script.AppendLine(onDelete);
            script.AppendLine(" DELETE FROM [dbo].[MasterDetails] WHERE NodeID=@NodeID ");
            script.AppendLine(" END ");
            script.AppendLine(" IF @Action IN (''101'',''103'') ");
            script.AppendLine(" BEGIN ");
            foreach (string tvp in tvps)
            {
                if (MasterTvps[tvp][2] == "")
                    script.AppendLine(" DELETE t FROM " + MasterTvps[tvp][1] + " t INNER JOIN @Temp" + tvp + " x ON x.CompanyName=t.CompanyName AND x.OriginalName=t.OriginalName ");
                script.AppendLine(MasterTvpInsert(tvp, false));
            }
            script.AppendLine(" END ");
            script.AppendLine(" IF @Action IN (''101'',''103'',''104'') SET @result=''Success'' ");
            script.AppendLine(" COMMIT TRANSACTION ");
            script.AppendLine(" END TRY ");
            script.AppendLine(" BEGIN CATCH ");
            script.AppendLine(" IF @@TRANCOUNT>0 ROLLBACK TRANSACTION ");
            script.AppendLine(" SET @result=''Faild'' ");
            script.AppendLine(" END CATCH ");
            // MasterServices returns Tables[0].Rows[0][0] when Tables[1] says Success, and the screens test that for "Success".
            script.AppendLine(" SELECT @result AS Result,@NodeID AS MasterId ");
            script.AppendLine(" SELECT @result AS Result ");
            script.AppendLine(" END' exec sp_executesql @sql" + name + " ");
        }

        /// <summary>
        /// A bulk save of one TVP (the import screens' property saves): the rows of each master (or loan) in the TVP
        /// replace its earlier rows. Reply Tables[0] = Result ('Success' / 'Faild'), as MasterServices reads it.
        /// </summary>
        private static void AppendPropertySave(StringBuilder script, string name, string tvp)
        {
            string[] spec = MasterTvps[tvp];
            string key = spec[2].Substring(0, spec[2].IndexOf('='));
            script.AppendLine(" declare @sql" + name + " nvarchar(max)= 'CREATE PROCEDURE [dbo].[" + name + "] ( ");
            script.AppendLine(" @Temp" + tvp + " [dbo].[" + spec[0] + "] READONLY ) ");
            script.AppendLine(" AS ");
            script.AppendLine(" BEGIN ");
            script.AppendLine(" SET NOCOUNT ON ");
            script.AppendLine(" SET XACT_ABORT ON ");
            script.AppendLine(" DECLARE @result nvarchar(20)=''Faild'' ");
            script.AppendLine(" BEGIN TRY ");
            script.AppendLine(" BEGIN TRANSACTION ");
            script.AppendLine(" DELETE FROM " + spec[1] + " WHERE [" + key + "] IN (SELECT [" + key + "] FROM @Temp" + tvp + ") ");
            script.AppendLine(MasterTvpInsert(tvp, true));
            script.AppendLine(" SET @result=''Success'' ");
            script.AppendLine(" COMMIT TRANSACTION ");
            script.AppendLine(" END TRY ");
            script.AppendLine(" BEGIN CATCH ");
            script.AppendLine(" IF @@TRANCOUNT>0 ROLLBACK TRANSACTION ");
            script.AppendLine(" SET @result=''Faild'' ");
            script.AppendLine(" END CATCH ");
            script.AppendLine(" SELECT @result AS Result ");
            script.AppendLine(" END' exec sp_executesql @sql" + name + " ");
        }
    }
}
