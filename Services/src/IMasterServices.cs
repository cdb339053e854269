/*
 * Declares the contract for reading and saving master records, with one Insert method for each
 * master kind and three readers that return a DataSet. Most Insert methods open with the same four
 * parts: the GeneralMasterEntity header, the MasterCodeDetailEntity, the MasterGeneralDetailEntity
 * and the C10001_OtherInfoDetailsEntity. After those they add whatever sections that kind carries,
 * and every Insert method returns a plain string. A group of list-only Insert methods near the end
 * saves child detail rows with no header object at all.
 */
using Entities;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
namespace Services
{
    /// <summary>
    /// Several methods here take the same parameter types in the same order, so the compiler cannot
    /// tell a states call from a districts call. The method that is called is the only thing that
    /// tells the implementation which master kind is being saved.
    /// </summary>
    public interface IMasterServices
    {
        /// <summary>
        /// All five arguments are strings, the ids included, so their format is agreed between
        /// caller and implementation rather than checked by the compiler. Action is a string and
        /// not an enum, so a misspelt value still builds.
        /// </summary>
        DataSet GetMasterData(string Action, string MasterType, string CompanyId, string UserId, string RoleId);
        /// <summary>
        /// Unlike GetMasterData, it takes no CompanyId or RoleId and adds a SubModuleId and a Date
        /// instead. The Date is also a string, and MasterIds is a single string parameter.
        /// </summary>
        DataSet GetMasterLoadData(string MasterIds, string MasterType, string Date, string UserId, string SubModuleId);

        /// <summary>
        /// This is the widest signature in the contract. After the four common parts it takes tax
        /// assignments, interest rates, account series, double-deposit rates, bank details and
        /// translations as lists, and every other section as a single object. It takes one
        /// C10001_AssignAUOMEntity, whereas InsertPRODUCTSMasterData takes a list of them.
        /// </summary>
        string InsertAccountMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
                                       MasterGeneralDetailEntity objMasterGeneralDetail,
                                       C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                       List<C10001_AssignTaxesEntities> lstAssignTaxes,
                                       C13001_AccountTypeDetailsEntitty objAccountTypeDetails,
                                       List<C13001_InterestRateDetailsEntity> lstInterestRateDetails,
                                       C10001_AddressInfoDetailsEntity objAddressInfoDetails,
                                       C10001_AccountRegInfoDetailsEntity objAccountRegInfoDetails,
                                       C10001_AccountLimitDetailsEntity objAccountLimitDetails,
                                       List<SPC10001_AccountBankDetailsEntity> lstAccountBankDetails,
                                       C10001_DivisionAccountDetailsEntity objDivisionAccountDetails,
                                       List<C13001_AccountSeriesDetailsEntity> LstAccountSeriesDetails,
                                       List<C13001_DoubleDepositIRDetailsEntity> lstDoubleDepositIRDetails,
                                       C10001_AssignAUOMEntity objC10001_AssignAUOM,
                                       List<TranslateTextDetailsEntity> lstTranslateTextDetails,
                                       SPMasterInfoDetailEntity objMasterInfoDetails,
                                       C13001_AccountAssetSeriesEntity objAccountAssetSeries);

        /// <summary>
        /// Besides the common parts it takes address, registration and
        /// C10001_BranchPostAccountsEntity objects and an SPMasterInfoDetailEntity. The
        /// registration and master-info types are the same ones InsertAccountMasterData uses.
        /// </summary>
        string InsertBranchesMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
                                        MasterGeneralDetailEntity objMasterGeneralDetail,
                                        C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                        C10001_AddressInfoDetailsEntity objAddressInfoDetails,
                                        C10001_AccountRegInfoDetailsEntity objAccountRegInfoDetails,
                                        C10001_BranchPostAccountsEntity objBranchPostAccounts,
                                        SPMasterInfoDetailEntity objMasterInfoDetail);

        /// <summary>
        /// States, districts, talukas, locations, bins, LOOKERNOS and InsertSerilaNosMasterData all
        /// share this exact five-part shape, which ends in C10001_AssignMasterDetailsEntity.
        /// Objects built for one of them can therefore be passed to another without a build error.
        /// </summary>
        string InsertStatesMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
                                      MasterGeneralDetailEntity objMasterGeneralDetail,
                                      C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                      C10001_AssignMasterDetailsEntity objAssignMasterDetails);

        /// <summary>
        /// Same parameter types and order as InsertStatesMasterData.
        /// </summary>
        string InsertDISTRICTSMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
                                         MasterGeneralDetailEntity objMasterGeneralDetail,
                                         C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                         C10001_AssignMasterDetailsEntity objAssignMasterDetails);

        /// <summary>
        /// Takes the states shape plus a C10001_AssignHSNCodeEntity. The same HSN assignment type
        /// is also taken by the product and product-batch inserts.
        /// </summary>
        string InsertCITIESMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
                                      MasterGeneralDetailEntity objMasterGeneralDetail,
                                      C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                      C10001_AssignMasterDetailsEntity objAssignMasterDetails,
                                      C10001_AssignHSNCodeEntity objAssignHSNCode);

        string InsertTALUKAMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
                                      MasterGeneralDetailEntity objMasterGeneralDetail,
                                      C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                      C10001_AssignMasterDetailsEntity objAssignMasterDetails);

        /// <summary>
        /// Exchange rates come as a list, so one call can carry several rate rows for the currency.
        /// The signature allows the list to be empty.
        /// </summary>
        string InsertCURRENCIESMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
                                          MasterGeneralDetailEntity objMasterGeneralDetail,
                                          C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                          List<C10001_ExchangeRateDetailsEntity> lstExchangeRateDetails);

        /// <summary>
        /// Takes the same parameter types, in the same order, as InsertDIRECTORSMasterData; both
        /// end with C13001_DirectorDetailsEntity.
        /// </summary>
        string InsertEXECUTIVESMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
                                          MasterGeneralDetailEntity objMasterGeneralDetail,
                                          C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                          C10001_AddressInfoDetailsEntity objAddressInfoDetails,
                                          C13001_DirectorDetailsEntity objDirectorDetails);

        /// <summary>
        /// Takes one C10001_PercentageDetailsEntities and one C10001_TaxPostAccountsEntities, not
        /// lists, so a single call carries one set of each.
        /// </summary>
        string InsertTAXRATESMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
                                        MasterGeneralDetailEntity objMasterGeneralDetail,
                                        C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                        C10001_PercentageDetailsEntities objPercentageDetails,
                                        C10001_TaxPostAccountsEntities objTaxPostAccounts);

        /// <summary>
        /// Tax details come as a list of C10001_HSNTaxDetailsEntities.
        /// InsertHSNCategoriesMasterData takes that same list and adds an assign-master part.
        /// </summary>
        string InsertHSNSANCODESMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
                                           MasterGeneralDetailEntity objMasterGeneralDetail,
                                           C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                           List<C10001_HSNTaxDetailsEntities> lstHSNTaxDetails);

        string InsertHSNCategoriesMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
                                             MasterGeneralDetailEntity objMasterGeneralDetail,
                                             C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                             List<C10001_HSNTaxDetailsEntities> lstHSNTaxDetails,
                                             C10001_AssignMasterDetailsEntity objAssignMasterDetails);

        /// <summary>
        /// Adds member details, category account details and member series details, each as a
        /// single object.
        /// </summary>
        string InsertCATEGORIESMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
                                          MasterGeneralDetailEntity objMasterGeneralDetail,
                                          C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                          C10001_MemberDetailsEntity objMemberDetails,
                                          C10001_CategoryAcctDetailsEntity objCategoryAcctDetails,
                                          C13001_MemberSeriesDetailsEntity objMemberSeriesDetails);

        string InsertLOCATIONSMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
                                         MasterGeneralDetailEntity objMasterGeneralDetail,
                                         C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                         C10001_AssignMasterDetailsEntity objAssignMasterDetails);

        string InsertBINSMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
                                    MasterGeneralDetailEntity objMasterGeneralDetail,
                                    C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                    C10001_AssignMasterDetailsEntity objAssignMasterDetails);

        /// <summary>
        /// After the common parts and the master and HSN assignments, it takes five lists: taxes,
        /// MRP rows, alternate units, prices and unit assignments. It also takes one
        /// C12001_ProductOrderDetailsEntity.
        /// </summary>
        string InsertPRODUCTSMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
                                        MasterGeneralDetailEntity objMasterGeneralDetail,
                                        C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                        C10001_AssignMasterDetailsEntity objAssignMasterDetails,
                                        C10001_AssignHSNCodeEntity objAssignHSNCode,
                                        List<C10001_AssignTaxesEntities> lstAssignTaxes,
                                        List<C12001_MasterMRPDetailsEntity> lstMasterMRPDetails,
                                        List<C12001_AlternateUOMDetailsEntity> lstAlternateUOMDetails,
                                        List<C12001_PriceDetailsEntity> lstPriceDetails,
                                        C12001_ProductOrderDetailsEntity objProductOrderDetails,
                                        List<C10001_AssignAUOMEntity> lstAssignAUOM);

        /// <summary>
        /// Shares the HSN assignment and the MRP list with InsertPRODUCTSMasterData. It takes no
        /// tax, price or unit lists and adds a MasterBatchDetailEntity.
        /// </summary>
        string InsertPRODUCTBATCHESMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
                                              MasterGeneralDetailEntity objMasterGeneralDetail,
                                              C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                              C10001_AssignMasterDetailsEntity objAssignMasterDetails,
                                              C10001_AssignHSNCodeEntity objAssignHSNCode,
                                              List<C12001_MasterMRPDetailsEntity> lstMasterMRPDetails,
                                              MasterBatchDetailEntity objMasterBatchDetail);

        /// <summary>
        /// UOMs, interest rates, citizen types and notices share this exact shape, which ends in
        /// C10001_PercentageDetailsEntities.
        /// </summary>
        string InsertUOMSMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
                                    MasterGeneralDetailEntity objMasterGeneralDetail,
                                    C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                    C10001_PercentageDetailsEntities objPercentageDetails);

        string InsertINTERESTRATESMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
                                             MasterGeneralDetailEntity objMasterGeneralDetail,
                                             C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                             C10001_PercentageDetailsEntities objPercentageDetails);

        /// <summary>
        /// Breaks the usual order: there is no C10001_OtherInfoDetailsEntity, and the assign-master
        /// part comes before the general details. Callers passing arguments by position must follow
        /// this order.
        /// </summary>
        string InsertAssetCategoryMasterDetails(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
                                                C10001_AssignMasterDetailsEntity objAssignMasterDetails,
                                                MasterGeneralDetailEntity objMasterGeneralDetail,
                                                C10001_PercentageDetailsEntities objPercentageDetails);

        string InsertCITIZENTYPESMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
                                            MasterGeneralDetailEntity objMasterGeneralDetail,
                                            C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                            C10001_PercentageDetailsEntities objPercentageDetails);

        string InsertNOTICESMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
                                       MasterGeneralDetailEntity objMasterGeneralDetail,
                                       C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                       C10001_PercentageDetailsEntities objPercentageDetails);

        string InsertLOOKERNOSMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
                                         MasterGeneralDetailEntity objMasterGeneralDetail,
                                         C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                         C10001_AssignMasterDetailsEntity objAssignMasterDetails);

        string InsertDIRECTORSMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
                                         MasterGeneralDetailEntity objMasterGeneralDetail,
                                         C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                         C10001_AddressInfoDetailsEntity objAddressInfoDetails,
                                         C13001_DirectorDetailsEntity objDirectorDetails);

        /// <summary>
        /// Besides address, personal, nominee, assign-master and image parts, it takes bank
        /// details, property details and translations as lists, plus a
        /// C10001_MilkOpeningLitersEntity. objAccountBankDetails is a List.
        /// </summary>
        string InsertCUSTOMERSMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
                                         MasterGeneralDetailEntity objMasterGeneralDetail,
                                         C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                         C10001_AddressInfoDetailsEntity objAddressInfoDetails,
                                         C13001_NomineeDetailsEntity objNomineeDetails,
                                         C10001_AssignMasterDetailsEntity objAssignMasterDetails,
                                         C10001_MilkOpeningLitersEntity objMilkOpeningLiters,
                                         C10001_PersonalInfoDetailsEntity objPersonalInfoDetails,
                                         List<SPC10001_AccountBankDetailsEntity> objAccountBankDetails,
                                         List<C13001_CustomerPropertyDetailsEntity> lstCustomerPropertyDetails,
                                         C10001_ImagesEntity objImages,
                                         List<TranslateTextDetailsEntity> lstTranslateTextDetails);

        /// <summary>
        /// Takes only the four common parts and no section specific to a kind.
        /// </summary>
        string InsertCOMMONMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
                                      MasterGeneralDetailEntity objMasterGeneralDetail,
                                      C10001_OtherInfoDetailsEntity objOtherInfoDetails);
        /// <summary>
        /// Receives only the header object, so whatever identifies the master to read must already
        /// be set on GeneralMasterEntity. The result is a DataSet, not typed entities.
        /// </summary>
        DataSet RetriveMasterData(GeneralMasterEntity objGMH);

        /// <summary>
        /// These list-only inserts take no header or code details, so each call saves rows of one
        /// detail kind on its own. Any link from those rows to a master can only come from the
        /// entities themselves.
        /// </summary>
        string InsertAddressInfoDetails(List<C10001_AddressInfoDetailsEntity> lstAddressInfoDetails);

        string InsertPersonalInfoDetails(List<C10001_PersonalInfoDetailsEntity> lstPersonalInfoDetails);

        string InsertNomineeDetails(List<C13001_NomineeDetailsEntity> lstNomineeDetails);

        string InsertAccountBankDetails(List<SPC10001_AccountBankDetailsEntity> lstAccountBankDetails);

        string InsertCustomerPropertyDetails(List<C13001_CustomerPropertyDetailsEntity> lstCustomerPropertyDetails);

        /// <summary>
        /// The deposit, mortgage, insurance and vehicle inserts are separate calls, each with its
        /// own string result. A caller saving all of them makes four calls, and no parameter ties
        /// those calls together.
        /// </summary>
        string InsertLoanDepositDetails(List<SP13001_LoanDepositDetailsEntity> lstLoanDepositDetails);

        string InsertLoanMortigageDetails(List<C13001_Loan_MortigageDetailsEntity> lstLoanMortigageDetails);

        string InsertLoanInsuranceDetails(List<C13001_LoanInsuranceInfoEntity> lstInsuranceDetails);

        string InsertLoanVehicleDetails(List<C13001_LoanVehicleDetailsEntity> lstLoanVehicleDetails);

        /// <summary>
        /// Has no MasterCodeDetailEntity. Its second parameter is a list of
        /// C10001_ScheduleAccountTypeDetailsEntity, placed ahead of the general and other-info
        /// parts.
        /// </summary>
        string InsertScheduleMasterData(GeneralMasterEntity objGMH,
                                        List<C10001_ScheduleAccountTypeDetailsEntity> lstHSNTaxDetails,
                                        MasterGeneralDetailEntity objMasterGeneralDetail,
                                        C10001_OtherInfoDetailsEntity objOtherInfoDetails);

        string InsertSerilaNosMasterData(GeneralMasterEntity objGMH, MasterCodeDetailEntity objMasterCodeDetails,
                                         MasterGeneralDetailEntity objMasterGeneralDetail,
                                         C10001_OtherInfoDetailsEntity objOtherInfoDetails,
                                         C10001_AssignMasterDetailsEntity objAssignMasterDetails);
    }
}
