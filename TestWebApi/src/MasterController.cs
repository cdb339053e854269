/*
 * Serves the master (lookup) data screens. Read methods take plain arguments and return the
 * service's collections as is. Each Insert method deserializes named sections of a JObject and
 * hands them positionally to MasterServices, returning its result string. Services are fetched
 * from ConnectionController.Get on every call, and this class keeps no fields. Only the customer
 * save adds a step of its own, storing bank details after a successful save, and only the name
 * check filters data here rather than in a service.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TestWebApi.Controllers
{
    public class MasterController
    {
        /// <summary>
        /// Forwards both flags and the master type unchanged to MasterDetailServices; which loan
        /// and deposit masters are included is decided there.
        /// </summary>
        public IEnumerable<MasterDetailEntity> GetMasterDetailWithLoanAndDepostTypes(bool Loans, bool Deposits, int MasterType)
        {
            return ConnectionController.Get<MasterDetailServices>().GetMasterDetailWithLoanAndDepostTypes(Loans, Deposits, MasterType);
        }

        /// <summary>
        /// Passes Qry and TransId unchanged to GeneralServices and returns its integer result; the
        /// one-argument overload below does the same without a transaction id.
        /// </summary>
        public int DeleteTablesValues(string Qry, string TransId)
        {
            return ConnectionController.Get<GeneralServices>().DeleteTablesValues(Qry, TransId);
        }

        public int DeleteTablesValues(string Qry)
        {
            return ConnectionController.Get<GeneralServices>().DeleteTablesValues(Qry);
        }

        /// <summary>
        /// Filtering by the assigned master happens in MasterDetailServices; this method adds
        /// nothing to the arguments.
        /// </summary>
        public IEnumerable<MasterDetailEntity> GetMasterDetailWithAssignMasters(string AssignMaster, int MasterType)
        {
            return ConnectionController.Get<MasterDetailServices>().GetMasterDetailWithAssignMasters(AssignMaster, MasterType);
        }

        /// <summary>
        /// Returns every assign-master row; the controller name is spelled
        /// GetingAllAssignMasterDetails while the service method is GetAllAssignMasterDetails.
        /// </summary>
        public IEnumerable<C10001_AssignMasterDetailsEntity> GetingAllAssignMasterDetails()
        {
            return ConnectionController.Get<C10001_AssignMasterDetailsServices>().GetAllAssignMasterDetails();
        }

        /// <summary>
        /// Same arguments as GetMasterDetailWithLoanAndDepostTypes, sent to the service variant
        /// that also covers sub-ledgers.
        /// </summary>
        public IEnumerable<MasterDetailEntity> GetMasterDetailWithLoanAndDepostTypesAndSubLedgers(bool Loans, bool Deposits, int MasterType)
        {
            return ConnectionController.Get<MasterDetailServices>().GetMasterDetailWithLoanAndDepostTypesAndSubLedgers(Loans, Deposits, MasterType);
        }

        /// <summary>
        /// This and GetMasterDetailWithSubLedgers take only the master type and leave all selection
        /// to MasterDetailServices.
        /// </summary>
        public IEnumerable<MasterDetailEntity> GetMasterDetailWithMC(int MasterType)
        {
            return ConnectionController.Get<MasterDetailServices>().GetMasterDetailWithMC(MasterType);
        }

        public IEnumerable<MasterDetailEntity> GetMasterDetailWithSubLedgers(int MasterType)
        {
            return ConnectionController.Get<MasterDetailServices>().GetMasterDetailWithSubLedgers(MasterType);
        }

        /// <summary>
        /// MasterId, Category and the date go straight to GetCategoryAccDetailsById, which returns
        /// a single entity rather than a sequence.
        /// </summary>
        public C10001_CategoryAcctDetailsEntity GettingCategoryaccountDetails(string MasterId, string Category, DateTime dtdate)
        {
            return ConnectionController.Get<C10001_CategoryAcctDetailsServices>().GetCategoryAccDetailsById(MasterId, Category, dtdate);
        }

        /// <summary>
        /// Director create and delete pass their argument unchanged; create returns the service's
        /// result string and delete its bool.
        /// </summary>
        public string CreateDirectorDetails(C13001_DirectorDetailsEntity DirectorDetailsEntity)
        {
            return ConnectionController.Get<C13001_DirectorDetailsServices>().CreateDirectorDetails(DirectorDetailsEntity);
        }

        public bool DeleteDirectorDetails(string MasterId)
        {
            return ConnectionController.Get<C13001_DirectorDetailsServices>().DeleteDirectorDetails(MasterId);
        }

        /// <summary>
        /// The AUOM and HSN code getters return every assignment the services hold, with no filter
        /// applied here.
        /// </summary>
        public IEnumerable<C10001_AssignAUOMEntity> GetAllAssignAUOM()
        {
            return ConnectionController.Get<C10001_AssignAUOMServiceDetails>().GetAllAssignAUOMDetails();
        }

        public IEnumerable<C10001_AssignHSNCodeEntity> GetAllAssignHSNCode()
        {
            return ConnectionController.Get<C10001_AssignHSNCodeService>().GetAllAssignHSNCodeDetails();
        }

        /// <summary>
        /// Returns masters of every type; CheckMasterNames below filters this same service call in
        /// memory.
        /// </summary>
        public IEnumerable<MasterDetailEntity> GetAllMasterDetails()
        {
            return ConnectionController.Get<MasterDetailServices>().GetAllMasters();
        }

        public IEnumerable<MasterGeneralDetailEntity> GetAllMasterGeneralDetail()
        {
            return ConnectionController.Get<MasterGeneralDetailServices>().GetAllMasterGeneralDetail();
        }

        public C13001_DirectorDetailsEntity GetDirectorDetailsById(string Id)
        {
            return ConnectionController.Get<C13001_DirectorDetailsServices>().GetDirectorDetailsById(Id);
        }

        /// <summary>
        /// Unlike the other getters, this one materializes the service's sequence with ToList, so
        /// callers receive a filled List.
        /// </summary>
        public List<MasterDetailEntity> GetLoadMastersUSeMT(int MT)
        {
            return ConnectionController.Get<MasterDetailServices>().GetLoadMastersUSeMT(MT).ToList();
        }

        /// <summary>
        /// AccountTypes is forwarded as given; the filtering by account type happens in
        /// MasterDetailServices.
        /// </summary>
        public IEnumerable<MasterDetailEntity> GetMasterDetailWithAccount(IEnumerable<string> AccountTypes, int MasterType)
        {
            return ConnectionController.Get<MasterDetailServices>().GetMasterDetailWithAccount(AccountTypes, MasterType);
        }

        /// <summary>
        /// Account type details are looked up by MasterId and returned as a sequence.
        /// </summary>
        public IEnumerable<C13001_AccountTypeDetailsEntitty> GettingAccountTypeDetails(string MasterId)
        {
            return ConnectionController.Get<C13001_AccountTypeDetailsServices>().GetAccountTypeDetails(MasterId);
        }

        /// <summary>
        /// Bank details can be saved alone from the AccountBankDetails list, the same key the
        /// account and customer saves read.
        /// </summary>
        public string InsertAccountBankDetails(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertAccountBankDetails(JsonData.Get<List<SPC10001_AccountBankDetailsEntity>>(data, "AccountBankDetails"));
        }

        public string InsertAccountMasterData(JObject data)
        {
            // The widest master save: eighteen sections from Header through AccountAssetSeries go
            // in the service's parameter order; AssignAUOM is read here as one object, and the
            // master info section under the key MasterInfoDetails.
            return ConnectionController.Get<MasterServices>().InsertAccountMasterData(JsonData.Get<GeneralMasterEntity>(data, "Header"), JsonData.Get<MasterCodeDetailEntity>(data, "MasterCodeDetail"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<List<C10001_AssignTaxesEntities>>(data, "AssignTaxes"), JsonData.Get<C13001_AccountTypeDetailsEntitty>(data, "AccountTypeDetails"), JsonData.Get<List<C13001_InterestRateDetailsEntity>>(data, "InterestRateDetails"), JsonData.Get<C10001_AddressInfoDetailsEntity>(data, "AddressInfoDetails"), JsonData.Get<C10001_AccountRegInfoDetailsEntity>(data, "AccountRegInfoDetails"), JsonData.Get<C10001_AccountLimitDetailsEntity>(data, "AccountLimitDetails"), JsonData.Get<List<SPC10001_AccountBankDetailsEntity>>(data, "AccountBankDetails"), JsonData.Get<C10001_DivisionAccountDetailsEntity>(data, "DivisionAccountDetails"), JsonData.Get<List<C13001_AccountSeriesDetailsEntity>>(data, "AccountSeriesDetails"), JsonData.Get<List<C13001_DoubleDepositIRDetailsEntity>>(data, "DoubleDepositIRDetails"), JsonData.Get<C10001_AssignAUOMEntity>(data, "AssignAUOM"), JsonData.Get<List<TranslateTextDetailsEntity>>(data, "TranslateTextDetails"), JsonData.Get<SPMasterInfoDetailEntity>(data, "MasterInfoDetails"), JsonData.Get<C13001_AccountAssetSeriesEntity>(data, "AccountAssetSeries"));
        }

        /// <summary>
        /// Addresses here are a list, while the master saves read AddressInfoDetails as one object.
        /// </summary>
        public string InsertAddressInfoDetails(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertAddressInfoDetails(JsonData.Get<List<C10001_AddressInfoDetailsEntity>>(data, "AddressInfoDetails"));
        }

        /// <summary>
        /// Asset categories skip OtherInfoDetails and send AssignMasterDetails before
        /// MasterGeneralDetail, unlike most master saves.
        /// </summary>
        public string InsertAssetCategoryMasterDetails(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertAssetCategoryMasterDetails(JsonData.Get<GeneralMasterEntity>(data, "Header"), JsonData.Get<MasterCodeDetailEntity>(data, "MasterCodeDetail"), JsonData.Get<C10001_AssignMasterDetailsEntity>(data, "AssignMasterDetails"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_PercentageDetailsEntities>(data, "PercentageDetails"));
        }

        /// <summary>
        /// Most master saves share four leading sections, Header, MasterCodeDetail,
        /// MasterGeneralDetail and OtherInfoDetails, then add what their type needs; here that is
        /// AssignMasterDetails.
        /// </summary>
        public string InsertBINSMasterData(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertBINSMasterData(JsonData.Get<GeneralMasterEntity>(data, "Header"), JsonData.Get<MasterCodeDetailEntity>(data, "MasterCodeDetail"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<C10001_AssignMasterDetailsEntity>(data, "AssignMasterDetails"));
        }

        /// <summary>
        /// Branches read the master info section under the key MasterInfoDetail, singular, unlike
        /// the account and customer saves, and add address, registration and branch posting-account
        /// sections.
        /// </summary>
        public string InsertBranchesMasterData(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertBranchesMasterData(JsonData.Get<GeneralMasterEntity>(data, "Header"), JsonData.Get<MasterCodeDetailEntity>(data, "MasterCodeDetail"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<C10001_AddressInfoDetailsEntity>(data, "AddressInfoDetails"), JsonData.Get<C10001_AccountRegInfoDetailsEntity>(data, "AccountRegInfoDetails"), JsonData.Get<C10001_BranchPostAccountsEntity>(data, "BranchPostAccounts"), JsonData.Get<SPMasterInfoDetailEntity>(data, "MasterInfoDetail"));
        }

        /// <summary>
        /// Categories add member details, category account details and member series details after
        /// the common four.
        /// </summary>
        public string InsertCATEGORIESMasterData(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertCATEGORIESMasterData(JsonData.Get<GeneralMasterEntity>(data, "Header"), JsonData.Get<MasterCodeDetailEntity>(data, "MasterCodeDetail"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<C10001_MemberDetailsEntity>(data, "MemberDetails"), JsonData.Get<C10001_CategoryAcctDetailsEntity>(data, "CategoryAcctDetails"), JsonData.Get<C13001_MemberSeriesDetailsEntity>(data, "MemberSeriesDetails"));
        }

        /// <summary>
        /// Cities carry both an assign-master section and an HSN code assignment.
        /// </summary>
        public string InsertCITIESMasterData(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertCITIESMasterData(JsonData.Get<GeneralMasterEntity>(data, "Header"), JsonData.Get<MasterCodeDetailEntity>(data, "MasterCodeDetail"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<C10001_AssignMasterDetailsEntity>(data, "AssignMasterDetails"), JsonData.Get<C10001_AssignHSNCodeEntity>(data, "AssignHSNCode"));
        }

        /// <summary>
        /// Citizen types, interest rates, notices and UOMs all add a single PercentageDetails
        /// object after the common four sections.
        /// </summary>
        public string InsertCITIZENTYPESMasterData(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertCITIZENTYPESMasterData(JsonData.Get<GeneralMasterEntity>(data, "Header"), JsonData.Get<MasterCodeDetailEntity>(data, "MasterCodeDetail"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<C10001_PercentageDetailsEntities>(data, "PercentageDetails"));
        }

        /// <summary>
        /// The plainest master save: only the four common sections.
        /// </summary>
        public string InsertCOMMONMasterData(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertCOMMONMasterData(JsonData.Get<GeneralMasterEntity>(data, "Header"), JsonData.Get<MasterCodeDetailEntity>(data, "MasterCodeDetail"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"));
        }

        /// <summary>
        /// Currencies add a list of exchange rates.
        /// </summary>
        public string InsertCURRENCIESMasterData(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertCURRENCIESMasterData(JsonData.Get<GeneralMasterEntity>(data, "Header"), JsonData.Get<MasterCodeDetailEntity>(data, "MasterCodeDetail"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<List<C10001_ExchangeRateDetailsEntity>>(data, "ExchangeRateDetails"));
        }

        /// <summary>
        /// Customer property lines can be saved alone here or within the customer save, which reads
        /// the same CustomerPropertyDetails key.
        /// </summary>
        public string InsertCustomerPropertyDetails(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertCustomerPropertyDetails(JsonData.Get<List<C13001_CustomerPropertyDetailsEntity>>(data, "CustomerPropertyDetails"));
        }

        public string InsertCUSTOMERSMasterData(JObject data)
        {
            // Header is kept in a variable because the bank step after the save needs its Action,
            // MasterType and MasterId.
            GeneralMasterEntity Header = JsonData.Get<GeneralMasterEntity>(data, "Header");
            // The customer save itself sends thirteen sections; MasterInfoDetails is not among
            // them and is handled after the save.
            string Result = ConnectionController.Get<MasterServices>().InsertCUSTOMERSMasterData(Header, JsonData.Get<MasterCodeDetailEntity>(data, "MasterCodeDetail"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<C10001_AddressInfoDetailsEntity>(data, "AddressInfoDetails"), JsonData.Get<C13001_NomineeDetailsEntity>(data, "NomineeDetails"), JsonData.Get<C10001_AssignMasterDetailsEntity>(data, "AssignMasterDetails"), JsonData.Get<C10001_MilkOpeningLitersEntity>(data, "MilkOpeningLiters"), JsonData.Get<C10001_PersonalInfoDetailsEntity>(data, "PersonalInfoDetails"), JsonData.Get<List<SPC10001_AccountBankDetailsEntity>>(data, "AccountBankDetails"), JsonData.Get<List<C13001_CustomerPropertyDetailsEntity>>(data, "CustomerPropertyDetails"), JsonData.Get<C10001_ImagesEntity>(data, "Images"), JsonData.Get<List<TranslateTextDetailsEntity>>(data, "TranslateTextDetails"));
            // The customer's bank (FrmNewMaster's MasterInfoDetails; empty, without a MasterType, for menu 150001) is kept by
            // MasterInfoDetailServices under the saved node: the header's on a modify, the type's newest on a create.
            SPMasterInfoDetailEntity Bank = JsonData.Get<SPMasterInfoDetailEntity>(data, "MasterInfoDetails");
            // The bank step runs only when the save returned exactly "Success" and the section is
            // present with a MasterType; any other result string, a missing section or an empty
            // type returns Result untouched.
            if (Result == "Success" && Bank != null && !string.IsNullOrEmpty(Bank.MasterType))
            {
                // This lookup comes after the save, so on a create the newly saved customer can be
                // the node it returns; the master type is converted with Convert.ToInt32 first.
                string MasterId = Header.Action == "101" ? ConnectionController.Get<MasterDetailServices>().getMasterNodeId(Convert.ToInt32(Header.MasterType)).ToString() : Header.MasterId.ToString();
                MasterInfoDetailServices objMasterInfo = ConnectionController.Get<MasterInfoDetailServices>();
                // Entries under MasterId are removed before the new one is created from this
                // request's bank section, so a modify replaces the bank details rather than adding
                // to them.
                objMasterInfo.DeleteMasterInfoDetails(MasterId);
                // Fields are copied one by one into a MasterInfoDetailEntity, with IFSCCode going
                // to IFSC_Code; an exception from either call propagates, and otherwise Result is
                // returned as the save produced it.
                objMasterInfo.CreateMasterInfoDetails(new MasterInfoDetailEntity { MasterId = MasterId, MasterType = Bank.MasterType, BankName = Bank.BankName, AccountNumber = Bank.AccountNumber, Branch = Bank.Branch, IFSC_Code = Bank.IFSCCode });
            }
            return Result;
        }

        /// <summary>
        /// Directors and executives send identical sections, DirectorDetails included, and differ
        /// only in the MasterServices method called.
        /// </summary>
        public string InsertDIRECTORSMasterData(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertDIRECTORSMasterData(JsonData.Get<GeneralMasterEntity>(data, "Header"), JsonData.Get<MasterCodeDetailEntity>(data, "MasterCodeDetail"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<C10001_AddressInfoDetailsEntity>(data, "AddressInfoDetails"), JsonData.Get<C13001_DirectorDetailsEntity>(data, "DirectorDetails"));
        }

        public string InsertDISTRICTSMasterData(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertDISTRICTSMasterData(JsonData.Get<GeneralMasterEntity>(data, "Header"), JsonData.Get<MasterCodeDetailEntity>(data, "MasterCodeDetail"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<C10001_AssignMasterDetailsEntity>(data, "AssignMasterDetails"));
        }

        public string InsertEXECUTIVESMasterData(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertEXECUTIVESMasterData(JsonData.Get<GeneralMasterEntity>(data, "Header"), JsonData.Get<MasterCodeDetailEntity>(data, "MasterCodeDetail"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<C10001_AddressInfoDetailsEntity>(data, "AddressInfoDetails"), JsonData.Get<C13001_DirectorDetailsEntity>(data, "DirectorDetails"));
        }

        /// <summary>
        /// HSN categories send a list of HSN tax lines plus an assign-master section; the HSN/SAC
        /// codes save below sends the same tax list without it.
        /// </summary>
        public string InsertHSNCategoriesMasterData(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertHSNCategoriesMasterData(JsonData.Get<GeneralMasterEntity>(data, "Header"), JsonData.Get<MasterCodeDetailEntity>(data, "MasterCodeDetail"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<List<C10001_HSNTaxDetailsEntities>>(data, "HSNTaxDetails"), JsonData.Get<C10001_AssignMasterDetailsEntity>(data, "AssignMasterDetails"));
        }

        public string InsertHSNSANCODESMasterData(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertHSNSANCODESMasterData(JsonData.Get<GeneralMasterEntity>(data, "Header"), JsonData.Get<MasterCodeDetailEntity>(data, "MasterCodeDetail"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<List<C10001_HSNTaxDetailsEntities>>(data, "HSNTaxDetails"));
        }

        public string InsertINTERESTRATESMasterData(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertINTERESTRATESMasterData(JsonData.Get<GeneralMasterEntity>(data, "Header"), JsonData.Get<MasterCodeDetailEntity>(data, "MasterCodeDetail"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<C10001_PercentageDetailsEntities>(data, "PercentageDetails"));
        }

        /// <summary>
        /// Each loan detail insert forwards one list: deposits, insurance, mortgage and vehicles,
        /// keyed LoanDepositDetails, LoanInsuranceDetails, LoanMortigageDetails and
        /// LoanVehicleDetails.
        /// </summary>
        public string InsertLoanDepositDetails(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertLoanDepositDetails(JsonData.Get<List<SP13001_LoanDepositDetailsEntity>>(data, "LoanDepositDetails"));
        }

        public string InsertLoanInsuranceDetails(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertLoanInsuranceDetails(JsonData.Get<List<C13001_LoanInsuranceInfoEntity>>(data, "LoanInsuranceDetails"));
        }

        public string InsertLoanMortigageDetails(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertLoanMortigageDetails(JsonData.Get<List<C13001_Loan_MortigageDetailsEntity>>(data, "LoanMortigageDetails"));
        }

        public string InsertLoanVehicleDetails(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertLoanVehicleDetails(JsonData.Get<List<C13001_LoanVehicleDetailsEntity>>(data, "LoanVehicleDetails"));
        }

        /// <summary>
        /// Locations, locker numbers, serial numbers, states, talukas, districts and BINS share one
        /// shape: the common four sections plus AssignMasterDetails.
        /// </summary>
        public string InsertLOCATIONSMasterData(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertLOCATIONSMasterData(JsonData.Get<GeneralMasterEntity>(data, "Header"), JsonData.Get<MasterCodeDetailEntity>(data, "MasterCodeDetail"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<C10001_AssignMasterDetailsEntity>(data, "AssignMasterDetails"));
        }

        public string InsertLOOKERNOSMasterData(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertLOOKERNOSMasterData(JsonData.Get<GeneralMasterEntity>(data, "Header"), JsonData.Get<MasterCodeDetailEntity>(data, "MasterCodeDetail"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<C10001_AssignMasterDetailsEntity>(data, "AssignMasterDetails"));
        }

        /// <summary>
        /// Nominees here are a list, while the customer save reads NomineeDetails as a single
        /// object.
        /// </summary>
        public string InsertNomineeDetails(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertNomineeDetails(JsonData.Get<List<C13001_NomineeDetailsEntity>>(data, "NomineeDetails"));
        }

        public string InsertNOTICESMasterData(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertNOTICESMasterData(JsonData.Get<GeneralMasterEntity>(data, "Header"), JsonData.Get<MasterCodeDetailEntity>(data, "MasterCodeDetail"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<C10001_PercentageDetailsEntities>(data, "PercentageDetails"));
        }

        /// <summary>
        /// Personal info here is a list; the customer save reads PersonalInfoDetails as one object.
        /// </summary>
        public string InsertPersonalInfoDetails(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertPersonalInfoDetails(JsonData.Get<List<C10001_PersonalInfoDetailsEntity>>(data, "PersonalInfoDetails"));
        }

        /// <summary>
        /// Product batches add HSN code assignment, MRP lines and a single batch detail object.
        /// </summary>
        public string InsertPRODUCTBATCHESMasterData(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertPRODUCTBATCHESMasterData(JsonData.Get<GeneralMasterEntity>(data, "Header"), JsonData.Get<MasterCodeDetailEntity>(data, "MasterCodeDetail"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<C10001_AssignMasterDetailsEntity>(data, "AssignMasterDetails"), JsonData.Get<C10001_AssignHSNCodeEntity>(data, "AssignHSNCode"), JsonData.Get<List<C12001_MasterMRPDetailsEntity>>(data, "MasterMRPDetails"), JsonData.Get<MasterBatchDetailEntity>(data, "MasterBatchDetail"));
        }

        public string InsertPRODUCTSMasterData(JObject data)
        {
            // Products send twelve sections; AssignAUOM is read as a list here, while the account
            // save reads the same key as one object.
            return ConnectionController.Get<MasterServices>().InsertPRODUCTSMasterData(JsonData.Get<GeneralMasterEntity>(data, "Header"), JsonData.Get<MasterCodeDetailEntity>(data, "MasterCodeDetail"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<C10001_AssignMasterDetailsEntity>(data, "AssignMasterDetails"), JsonData.Get<C10001_AssignHSNCodeEntity>(data, "AssignHSNCode"), JsonData.Get<List<C10001_AssignTaxesEntities>>(data, "AssignTaxes"), JsonData.Get<List<C12001_MasterMRPDetailsEntity>>(data, "MasterMRPDetails"), JsonData.Get<List<C12001_AlternateUOMDetailsEntity>>(data, "AlternateUOMDetails"), JsonData.Get<List<C12001_PriceDetailsEntity>>(data, "PriceDetails"), JsonData.Get<C12001_ProductOrderDetailsEntity>(data, "ProductOrderDetails"), JsonData.Get<List<C10001_AssignAUOMEntity>>(data, "AssignAUOM"));
        }

        /// <summary>
        /// Callers use the name InsertScheduleasterData; it forwards to InsertScheduleMasterData
        /// with no MasterCodeDetail and a list of schedule account types in second place.
        /// </summary>
        public string InsertScheduleasterData(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertScheduleMasterData(JsonData.Get<GeneralMasterEntity>(data, "Header"), JsonData.Get<List<C10001_ScheduleAccountTypeDetailsEntity>>(data, "ScheduleAccountTypeDetails"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"));
        }

        public string InsertSerilaNosMasterData(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertSerilaNosMasterData(JsonData.Get<GeneralMasterEntity>(data, "Header"), JsonData.Get<MasterCodeDetailEntity>(data, "MasterCodeDetail"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<C10001_AssignMasterDetailsEntity>(data, "AssignMasterDetails"));
        }

        public string InsertStatesMasterData(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertStatesMasterData(JsonData.Get<GeneralMasterEntity>(data, "Header"), JsonData.Get<MasterCodeDetailEntity>(data, "MasterCodeDetail"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<C10001_AssignMasterDetailsEntity>(data, "AssignMasterDetails"));
        }

        public string InsertTALUKAMasterData(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertTALUKAMasterData(JsonData.Get<GeneralMasterEntity>(data, "Header"), JsonData.Get<MasterCodeDetailEntity>(data, "MasterCodeDetail"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<C10001_AssignMasterDetailsEntity>(data, "AssignMasterDetails"));
        }

        /// <summary>
        /// Tax rates add percentage details and the tax posting accounts.
        /// </summary>
        public string InsertTAXRATESMasterData(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertTAXRATESMasterData(JsonData.Get<GeneralMasterEntity>(data, "Header"), JsonData.Get<MasterCodeDetailEntity>(data, "MasterCodeDetail"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<C10001_PercentageDetailsEntities>(data, "PercentageDetails"), JsonData.Get<C10001_TaxPostAccountsEntities>(data, "TaxPostAccounts"));
        }

        public string InsertUOMSMasterData(JObject data)
        {
            return ConnectionController.Get<MasterServices>().InsertUOMSMasterData(JsonData.Get<GeneralMasterEntity>(data, "Header"), JsonData.Get<MasterCodeDetailEntity>(data, "MasterCodeDetail"), JsonData.Get<MasterGeneralDetailEntity>(data, "MasterGeneralDetail"), JsonData.Get<C10001_OtherInfoDetailsEntity>(data, "OtherInfoDetails"), JsonData.Get<C10001_PercentageDetailsEntities>(data, "PercentageDetails"));
        }

        public DataSet RetriveMasterData(JObject data)
        {
            // Retrieval needs only the Header section, passed whole as a GeneralMasterEntity
            // rather than field by field.
            return ConnectionController.Get<MasterServices>().RetriveMasterData(JsonData.Get<GeneralMasterEntity>(data, "Header"));
        }

        // The masters screen sends the master ids in Action and the sub-module id in RoleId.
        public DataSet GetMasterLoadData(JObject data)
        {
            GeneralMasterEntity Header = JsonData.Get<GeneralMasterEntity>(data, "Header");
            // The date argument is the current day formatted month first, two-digit month and day
            // and four-digit year, taken when the request runs; MasterType and UserId pass as the
            // header holds them.
            return ConnectionController.Get<MasterServices>().GetMasterLoadData(Header.Action, Header.MasterType, DateTime.Today.ToString("MM-dd-yyyy"), Header.UserId, Header.RoleId);
        }

        public MasterGeneralDetailEntity GetMasterGeneralDetail(int NodeId)
        {
            // The int node id is sent as its decimal string, e.g. 42 becomes "42".
            return ConnectionController.Get<MasterGeneralDetailServices>().GetMasterGeneralDetailById(NodeId.ToString());
        }

        // Answers null when no master of this type has the name, else a table of the masters that have it.
        public DataTable CheckMasterNames(string Name, int MasterType)
        {
            // All masters are loaded and filtered here, keeping those of the given MasterType
            // whose name, lowercased, equals Name.
            List<MasterDetailEntity> lst = ConnectionController.Get<MasterDetailServices>().GetAllMasters().Where(p => p.MasterType == MasterType && Convert.ToString(p.Name).ToLower() == Name).ToList();
            // No match gives null rather than an empty table, so callers must test for null before
            // reading rows.
            if (lst.Count == 0)
                return null;
            DataTable dt = new DataTable();
            // NodeID is typed int and Name gets the default string type; one row is added per
            // matching master, so two masters of type 5 both named rice yield two rows.
            dt.Columns.Add("NodeID", typeof(int));
            dt.Columns.Add("Name");
            lst.ForEach(p => dt.Rows.Add(p.NodeID, p.Name));
            return dt;
        }
    }
}
