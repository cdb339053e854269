/*
 * Numeric codes shared by forms and queries: master type ids, feature configuration ids, loan and
 * EMI settings, and alert ids. Many enums and constant classes give several names to one value.
 * Those names are interchangeable as numbers, but converting a value back to an enum, or calling
 * ToString on it, yields only one of the names. The types only name stored numbers and carry no
 * behaviour.
 */
namespace BRAROLIO
{
    /// <summary>
    /// Master types as stored in MasterDetails.MasterType.
    /// </summary>
    public enum MasterType
    {
        /// <summary>
        /// 1001 recurs in MasterType, Masters, Transactions, MasterMenus, MastersEnum, UITypes and
        /// Common.MasterData, so values cast between these enums line up at that code.
        /// </summary>
        LoanType = 1001,
        Branch = 1002,
        /// <summary>
        /// BranchName has the same value as Branch, so code should compare values rather than
        /// names.
        /// </summary>
        BranchName = 1002,
        /// <summary>
        /// 1312 is also MASTERTYPE.MEMBER and AccountsRefNo.Loan.
        /// </summary>
        MemberShipNo = 1312,
        Director = 1303,
        InterestRate = 1304,
        Ornament = 1309,
        PropertyType = 1310,
        VehicleName = 1314,
        Color = 1315,
        CompanyName = 1316,
        Season = 1323,
        FarmType = 1324,
        AssetCategory = 1328
    }

    public enum Masters
    {
        /// <summary>
        /// These three names are all 1001, so a switch on Masters cannot list two of them as
        /// separate case labels.
        /// </summary>
        Account = 1001,
        ExceptionMasters = 1001,
        C13001_AccountTypeDetails = 1001,
        Branch = 1002,
        CompanyBranch = 1002,
        Currency = 1003,
        Executive = 1004,
        PersonalDetails = 1004,
        Division = 1101,
        Department = 1102,
        Project = 1103,
        PC = 1104,
        /// <summary>
        /// PC and ProfitCenter are one value, as CC and CostCenter are below.
        /// </summary>
        ProfitCenter = 1104,
        CC = 1105,
        CostCenter = 1105,
        WareHouse = 1201,
        Bin = 1202,
        ProductBatch = 1204,
        UOM = 1205,
        Color = 1206,
        Size = 1207,
        Brand = 1208,
        IMEI = 1209,
        /// <summary>
        /// 1302 matches MastersEnum.MemberName.
        /// </summary>
        C0101_Memberdetails = 1302
    }

    /// <summary>
    /// Master types that FrmSocitiesConfig lists.
    /// </summary>
    public enum Transactions
    {
        AccountMaster = 1001,
        CustomerType = 1301,
        LockerAllottment = 1319
    }

    public enum MASTERTYPE
    {
        MEMBER = 1312
    }

    public enum MasterMenus
    {
        ACCOUNT = 1001,
        BRANCH = 1002,
        CURRENCY = 1003,
        EXECUTIVE = 1004,
        DIVISION = 1101,
        DEPARTMENT = 1102,
        PROJECT = 1103,
        PC = 1104,
        CC = 1105
    }

    public enum MastersEnum
    {
        Account = 1001,
        AllLoansType = 1001,
        Branch = 1002,
        MemberName = 1302,
        DefineLoanInterestRate = 1304
    }

    public enum UITypes
    {
        LedgerMaster = 1001,
        TaxRates = 1007,
        UOM = 1205
    }

    /// <summary>
    /// MasterDetails.NodeType: 0 an account, 1 a group.
    /// </summary>
    public enum NodeType
    {
        /// <summary>
        /// default(NodeType) is Child, so an unset value reads as an account.
        /// </summary>
        Child = 0,
        Group = 1
    }

    public static class Common
    {
        public enum MasterData
        {
            Account = 1001,
            Locations = 1201,
            Bin = 1202,
            UOM = 1205,
            Color = 1206,
            Size = 1207,
            IMEI = 1209
        }

        public enum FeatureConfigaration
        {
            FromMRP = 120001,
            FromMarginMRP = 120002,
            LinktoMRPBasedonCalcbyProduct = 120010,
            SalesRateinv = 120013,
            EditMRP = 120018
        }

        /// <summary>
        /// History rows: the TransactionType the deletes record.
        /// </summary>
        public enum DataBaseStatus
        {
            Delete = 2
        }
    }

    public static class GeneralEnum
    {
        public enum DataBase
        {
            Desktop = 2
        }

        public enum FeatureConfigurationId
        {
            ReceivableAmount_MultiLine = 130002,
            ReceivableAmount_Single_ActBranch = 130023
        }
    }

    public static class DbEnums
    {
        public enum SP
        {
            Sp_ScrLst_BLStatus = 1001
        }
    }

    public static class ModuleFlags
    {
        public enum MasterChlidren
        {
            Group = 1001
        }

        public enum SubModuleIds
        {
            PrileTec = 103
        }
    }

    /// <summary>
    /// EMI types as listed in the EMI type lookups.
    /// </summary>
    public enum EMIType
    {
        /// <summary>
        /// EMIType and EMILogic agree on values 1 to 5 and 8 but differ at 6 and 7 (FifteenDays and
        /// OneTime against BiMonthly and Final_Month), so casting between the two changes the
        /// meaning of those values.
        /// </summary>
        Weekly = 1,
        Monthly = 2,
        Quaterly = 3,
        HalfYearly = 4,
        Yearly = 5,
        FifteenDays = 6,
        OneTime = 7,
        Daily = 8
    }

    public enum EMILogic
    {
        Weekly = 1,
        Monthly = 2,
        Quaterly = 3,
        HalfYearly = 4,
        Yearly = 5,
        BiMonthly = 6,
        Final_Month = 7,
        Daily = 8
    }

    public enum IntType
    {
        /// <summary>
        /// 3 is skipped, so a stored 3 cast to IntType is not a named member, and Enum.IsDefined
        /// returns false for it.
        /// </summary>
        Fixed = 1,
        Standard = 2,
        Reduce = 4
    }

    /// <summary>
    /// C13001_AccountTypeDetails.SubLoanType.
    /// </summary>
    public enum LmSubLoanTypes
    {
        /// <summary>
        /// Values 5 to 7 are skipped. Deposit (2) and CommitteeSurity (4) equal the Loans security
        /// constants.
        /// </summary>
        Oranment = 1,
        Deposit = 2,
        Mortigage = 3,
        CommitteeSurity = 4,
        ChilfseelaMal = 8,
        HireVehicle = 9
    }

    public enum SubLoanType
    {
        EMIBasedonCarpetArea = 7,
        /// <summary>
        /// VehicleLoan shares 9 with LmSubLoanTypes.HireVehicle.
        /// </summary>
        VehicleLoan = 9,
        EMIDeclinedValue = 10
    }

    public static class Loans
    {
        /// <summary>
        /// As const fields, these values are copied into calling code at compile time, so changing
        /// them needs the callers rebuilt.
        /// </summary>
        public const int SecurityLoanType_DepositBased = 2;
        public const int SecurityLoanType_CommitteeSurity = 4;
    }

    /// <summary>
    /// C13001_AccountTypeDetails.Calculations.
    /// </summary>
    public enum LoanCalculations
    {
        RegularEMIs = 5,
        TodayBalance = 9
    }

    /// <summary>
    /// Backed by long, so a cast is needed to use it as an int. LoanAccount is Loan times 100000
    /// (1312 × 100000 = 131200000), which still fits in an int.
    /// </summary>
    public enum AccountsRefNo : long
    {
        Loan = 1312,
        LoanAccount = 131200000
    }

    public enum AccountsMasterTypeRefNo
    {
        BalanceSheetAccounts = 1
    }

    /// <summary>
    /// Feature configuration ids (FeatureConfigarationDetail.Id).
    /// </summary>
    public static class Feature
    {
        /// <summary>
        /// Many constants share an id. 130002 names the scroll config, transfers between branches,
        /// total cheque and charges scrolls, and 130023, 130010 and 130018 repeat likewise, so
        /// checks made under different names test the same id.
        /// </summary>
        public const int ScrollConfig = 130002;
        public const int AccTransferScroll = 130023;
        public const int AccTransferBetweenBranches = 130002;
        public const int LoanTransferBetweenBranches = 130023;
        public const int TotalChequeScroll = 130002;
        public const int ChargesScroll = 130002;
        public const int CustomerPhotoInAccount = 130010;
        public const int OrnamentPhotoInAccount = 130010;
        public const int GuarantorsDocPhotosInAccount = 130010;
        public const int LoanRepsSanctionByBranch = 130013;
        public const int DisableBranchCharges = 130026;
        public const int Config = 130018;
        public const int OpenNoPostTran = 130018;
    }

    public static class FeatureConfigarationEnum
    {
        /// <summary>
        /// These reuse the ids of Feature and GeneralEnum.FeatureConfigurationId under other names.
        /// </summary>
        public const int CreateAdditional2SharesTransaction2AccountFeature = 130002;
        public const int CreateAdditional2SharesTransaction3AccountFeature = 130023;
        public const int BranchIDDependencyFeatureForVoucher = 130013;
    }

    public enum FeatureConfigarationDetailId
    {
        /// <summary>
        /// 130002, 130013 and 130023 recur under other names in FeatureSettingsEnum, Features,
        /// FeatureFormId and the constant classes above.
        /// </summary>
        ShowJournalGridScroll = 130002,
        UseBranches = 130013,
        UseShowScrollDetailsInGrids = 130023
    }

    public enum FeatureConfiguration
    {
        OldLoanSettings = 130030
    }

    public enum FeatureFormId
    {
        COCD = 100018,
        DebugSpringUnder = 130001,
        /// <summary>
        /// BranchMaster is the same id as FeatureConfigarationDetailId.UseBranches.
        /// </summary>
        BranchMaster = 130013
    }

    public enum FeatureSettingsEnum
    {
        SendScroll = 130002,
        DespositCycle = 130023
    }

    public enum Features
    {
        ScrollAutoAllocationsByAccount = 130002,
        LoanScrollBalanceAllocation = 130023
    }

    public enum FeatureFlags
    {
        DateEditFormat = 100014
    }

    public enum EnumPropertyBag
    {
        TransactionDetails_ProductBatch = 120003,
        /// <summary>
        /// 120010 is also Common.FeatureConfigaration.LinktoMRPBasedonCalcbyProduct.
        /// </summary>
        TransactionDetails_CreationMRP = 120010,
        TransactionDetails_CreationSKU = 120024
    }

    public enum FeatureEnum
    {
        BatchWiseUOM = 120017
    }

    /// <summary>
    /// User role alert ids (the voucher number alert).
    /// </summary>
    public enum AlertData
    {
        /// <summary>
        /// AlertData, AlertFormFields and AlertEntry each name 140001, so an int compares equal to
        /// any of them after a cast.
        /// </summary>
        EditVoucherNo = 140001
    }

    public enum AlertFormFields
    {
        vNumberSave = 140001
    }

    public enum AlertEntry
    {
        VoucherNumber = 140001
    }
}
