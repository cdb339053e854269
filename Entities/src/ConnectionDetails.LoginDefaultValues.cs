using System.Text;

namespace Entities
{
    public partial class ConnectionDetails
    {
        /// <summary>
        /// The program's release, handed to CHMD_sp_CheckModifyLoginDetails. Written as the procedure
        /// reads the stored one back (cast to decimal(18,6) and then to text), so that an unchanged
        /// release compares equal and the scripts rerun only when this number changes.
        /// </summary>
        public const string ReleaseNumber = "1.000000";

        /// <summary>The first user, made by CreateLoginDefualtValues (the README names it).</summary>
        public const string FirstUserName = "admin";
        public const string FirstUserPassword = "admin";
        // Chosen: nothing in the code shows how a user id is made.
        const string FirstUserId = "1";
        // The role id that MenuItemDetailService.GetMenuItemDetail gives every menu of the modules.
        const string FirstRoleId = "111111";

        // Menu rows { MenuId, MenuType, ModuleId, ParentId, name }: ParentId 0 is a top-level row (a bar
        // menu / ribbon page); below it each screen that FrmMainForm's handlers open by its tag
        // (MastersBarButtonItemClick type 1, TransactionsGalleryButtonItemClick type 2, OpenSettings type 4).
        // Masters (type 1, opened as FrmMaster): each master type of GetMasterSPName, and each other type that a screen
        // opens by a menu id (lookup tags, FrmMaster's cases, the MasterMenus enum) and the code names, at the menu id
        // that FrmNewMaster.GetMasterTypeByMenu maps to it (1001 100001, 1002-1017 11xxxx as its pairs, 12xx 13xxxx, 13xx 14xxxx),
        // named as the procedures, enums, comments and lookups name the type. Reports (type 3, opened as
        // FrmReportViewer): each code that ReportController.GetReportData dispatches, under "Reports", but those that only
        // their screens open (350001 and 350002 FrmAssetOpenings, 331014 FrmSharesDividend, 331024 FrmSeizedProperties,
        // 331025 FrmReleaseProperties, 350006 and 350007 FrmLeaseOut).
        // The module is one that the licence can give, from the tag's second digit as the module ids run (10 General 100,
        // 21 Finance 101, 22 Inventory 102, 23 Societies 103); the Nidhi (14/24) and Asset (25) rows go under Societies 103,
        // whose sectors (milk, auto finance, asset, school: FrmModuleRights.LoadSubModules) they serve; settings go
        // to General. Names and the top-level ids (the group's prefix and zeros) are chosen; the
        // program reads menus by MenuId, and FrmMenuRenameDetails renames them.
        static readonly object[][] LoginMenus =
        {
            new object[] { 100000, 1, 100, 0, "General" },
            new object[] { 100001, 1, 100, 100000, "Accounts" },
            new object[] { 100002, 1, 100, 100000, "Company Properties" },
            // 1101-1105 (MasterMenus): 1000 + 101..105, under General as their features 100021-100025.
            new object[] { 100101, 1, 100, 100000, "Divisions" },
            new object[] { 100102, 1, 100, 100000, "Departments" },
            new object[] { 100103, 1, 100, 100000, "Projects" },
            new object[] { 100104, 1, 100, 100000, "Profit Centers" },
            new object[] { 100105, 1, 100, 100000, "Cost Centers" },
            new object[] { 500000, 4, 100, 0, "Settings" },
            new object[] { 500001, 4, 100, 500000, "Feature Configuration" },
            new object[] { 500002, 4, 100, 500000, "Menu Rename" },
            new object[] { 500003, 4, 100, 500000, "Module Rights" },
            new object[] { 500004, 4, 100, 500000, "SMS API Configuration" },
            new object[] { 210000, 2, 101, 0, "Finance" },
            new object[] { 110001, 1, 101, 210000, "Branches" },
            new object[] { 110002, 1, 101, 210000, "Currencies" },
            new object[] { 110003, 1, 101, 210000, "Executives" },
            new object[] { 110004, 1, 101, 210000, "Tax Rates" },
            new object[] { 110005, 1, 101, 210000, "HSN SAC Codes" },
            new object[] { 110007, 1, 101, 210000, "States" },
            new object[] { 110008, 1, 101, 210000, "Districts" },
            new object[] { 110009, 1, 101, 210000, "Cities" },
            new object[] { 110010, 1, 101, 210000, "Countries" },
            new object[] { 110011, 1, 101, 210000, "Talukas" },
            new object[] { 110012, 1, 101, 210000, "Manufacturers" },
            new object[] { 110013, 1, 101, 210000, "Designations" },
            new object[] { 110015, 1, 101, 210000, "HSN Categories" },
            new object[] { 110016, 1, 101, 210000, "Schedules" },
            new object[] { 210001, 2, 101, 210000, "Receipts (210001)" },
            new object[] { 210002, 2, 101, 210000, "Receipts (210002)" },
            new object[] { 210003, 2, 101, 210000, "Receipts (210003)" },
            new object[] { 210004, 2, 101, 210000, "Receipts (210004)" },
            new object[] { 210005, 2, 101, 210000, "Journal" },
            new object[] { 210006, 2, 101, 210000, "Debit Note (210006)" },
            new object[] { 210007, 2, 101, 210000, "Debit Note (210007)" },
            new object[] { 210008, 2, 101, 210000, "Opening Balances" },
            new object[] { 210009, 2, 101, 210000, "Bank Reconciliation" },
            new object[] { 210010, 2, 101, 210000, "Bank Withdrawals" },
            new object[] { 220000, 2, 102, 0, "Inventory" },
            new object[] { 220101, 2, 102, 220000, "Purchase Invoice (220101)" },
            new object[] { 220102, 2, 102, 220000, "Assign Executives" },
            new object[] { 220103, 2, 102, 220000, "Assign Customers To Products" },
            new object[] { 220104, 2, 102, 220000, "Create BOM" },
            new object[] { 220105, 2, 102, 220000, "Direct Production" },
            new object[] { 220201, 2, 102, 220000, "Purchase Invoice (220201)" },
            new object[] { 220202, 2, 102, 220000, "Purchase Invoice (220202)" },
            new object[] { 220203, 2, 102, 220000, "Purchase Invoice (220203)" },
            new object[] { 220204, 2, 102, 220000, "Purchase Invoice (220204)" },
            new object[] { 220205, 2, 102, 220000, "Purchase Invoice (220205)" },
            new object[] { 220301, 2, 102, 220000, "Purchase Invoice (220301)" },
            new object[] { 220302, 2, 102, 220000, "Purchase Invoice (220302)" },
            new object[] { 220303, 2, 102, 220000, "Purchase Invoice (220303)" },
            new object[] { 220304, 2, 102, 220000, "Purchase Invoice (220304)" },
            new object[] { 220305, 2, 102, 220000, "Purchase Invoice (220305)" },
            new object[] { 230000, 2, 103, 0, "Societies" },
            new object[] { 130001, 1, 103, 230000, "Locations" },
            new object[] { 130002, 1, 103, 230000, "Bins" },
            new object[] { 130003, 1, 103, 230000, "Products" },
            new object[] { 130004, 1, 103, 230000, "Product Batches" },
            new object[] { 130005, 1, 103, 230000, "UOMs" },
            new object[] { 130009, 1, 103, 230000, "IMEI" },
            new object[] { 230001, 2, 103, 230000, "Membership Registration" },
            new object[] { 230002, 2, 103, 230000, "Additional Shares" },
            new object[] { 230003, 2, 103, 230000, "Shares Transfer" },
            new object[] { 230004, 2, 103, 230000, "Shares Dividend" },
            new object[] { 230005, 2, 103, 230000, "Shares Closing" },
            new object[] { 230006, 2, 103, 230000, "Deposits" },
            new object[] { 230007, 2, 103, 230000, "Loans" },
            new object[] { 230008, 2, 103, 230000, "Receipts (230008)" },
            new object[] { 230009, 2, 103, 230000, "Receipts (230009)" },
            new object[] { 230010, 2, 103, 230000, "Receipts (230010)" },
            new object[] { 230011, 2, 103, 230000, "Receipts (230011)" },
            new object[] { 230012, 2, 103, 230000, "Transfers" },
            new object[] { 230013, 2, 103, 230000, "Interest Calculations" },
            new object[] { 230014, 2, 103, 230000, "Additional Loans" },
            new object[] { 230015, 2, 103, 230000, "Loan Receipts" },
            new object[] { 230016, 2, 103, 230000, "Account Closing" },
            new object[] { 230017, 2, 103, 230000, "Multiple Loans Receipt" },
            new object[] { 230018, 2, 103, 230000, "Pigmy" },
            new object[] { 230019, 2, 103, 230000, "Customer Creation" },
            new object[] { 230020, 2, 103, 230000, "Demonetization" },
            new object[] { 230021, 2, 103, 230000, "Information Screen" },
            new object[] { 230023, 2, 103, 230000, "Loan Reschedule" },
            new object[] { 230024, 2, 103, 230000, "Import Receipts" },
            new object[] { 230026, 2, 103, 230000, "Student Registration" },
            new object[] { 230028, 2, 103, 230000, "Seized Properties" },
            new object[] { 230029, 2, 103, 230000, "Release Properties" },
            new object[] { 230030, 2, 103, 230000, "Loan Sanctioned" },
            new object[] { 230031, 2, 103, 230000, "NOC" },
            new object[] { 230032, 2, 103, 230000, "Loan Received" },
            new object[] { 230036, 2, 103, 230000, "Locker Allotment" },
            new object[] { 230040, 2, 103, 230000, "Meeting Minutes" },
            new object[] { 230043, 2, 103, 230000, "Commission Payments" },
            new object[] { 230047, 2, 103, 230000, "Loans Application" },
            new object[] { 230048, 2, 103, 230000, "Loan Approval" },
            new object[] { 230049, 2, 103, 230000, "Customer Sheet Report" },
            new object[] { 240000, 2, 103, 0, "Nidhi" },
            new object[] { 140001, 1, 103, 240000, "Categories" },
            new object[] { 140002, 1, 103, 240000, "Members" },
            new object[] { 140003, 1, 103, 240000, "Directors" },
            new object[] { 140004, 1, 103, 240000, "Interest Rates" },
            new object[] { 140005, 1, 103, 240000, "Farmer Types" },
            new object[] { 140006, 1, 103, 240000, "Castes" },
            new object[] { 140007, 1, 103, 240000, "Sub Castes" },
            new object[] { 140008, 1, 103, 240000, "Religions" },
            // Master types 1312 and 1313 (citizen types) are left out: their menu ids are these two tags.
            new object[] { 140012, 1, 103, 240000, "Denomination Details" },
            new object[] { 140013, 1, 103, 240000, "Societies Configuration" },
            new object[] { 140014, 1, 103, 240000, "Vehicle Names" },
            new object[] { 140015, 1, 103, 240000, "Colours" },
            new object[] { 140016, 1, 103, 240000, "Company Names" },
            new object[] { 140018, 1, 103, 240000, "Notices" },
            new object[] { 140021, 1, 103, 240000, "Locker Nos" },
            new object[] { 140025, 1, 103, 240000, "Purposes" },
            new object[] { 140026, 1, 103, 240000, "Securities" },
            new object[] { 140027, 1, 103, 240000, "Serial Nos" },
            new object[] { 140028, 1, 103, 240000, "Asset Categories" },
            new object[] { 240001, 2, 103, 240000, "Milk Collected" },
            new object[] { 240002, 2, 103, 240000, "Interest Calculation" },
            new object[] { 240003, 2, 103, 240000, "Opening Balance" },
            new object[] { 240004, 2, 103, 240000, "Recovery" },
            new object[] { 250000, 2, 103, 0, "Asset" },
            new object[] { 250001, 2, 103, 250000, "Asset Openings (250001)" },
            new object[] { 250002, 2, 103, 250000, "Asset Openings (250002)" },
            new object[] { 250003, 2, 103, 250000, "Asset Openings (250003)" },
            new object[] { 250004, 2, 103, 250000, "Asset Openings (250004)" },
            new object[] { 250005, 2, 103, 250000, "Asset Openings (250005)" },
            new object[] { 250006, 2, 103, 250000, "Lease Out" },
            new object[] { 250007, 2, 103, 250000, "Lease In" },
            new object[] { 250008, 2, 103, 250000, "Depreciation" },
            // Chosen: the names, from ReportController.GetReportData's case captions (spelling mended), else from the
            // method a case calls (331016, 331022, 331038, 332023, 331041), 336001-336004 numbered as those methods; a name
            // that another row has takes its code; the top-level id, the prefix and zeros.
            new object[] { 300000, 3, 100, 0, "Reports" },
            new object[] { 310001, 3, 101, 300000, "Master List Report" },
            new object[] { 312001, 3, 101, 300000, "Balance Sheet" },
            new object[] { 312002, 3, 101, 300000, "Profit & Loss" },
            new object[] { 312003, 3, 101, 300000, "Trial Balance" },
            new object[] { 312004, 3, 101, 300000, "Trading Account" },
            new object[] { 313001, 3, 101, 300000, "Opening Balances Report" },
            new object[] { 313002, 3, 101, 300000, "Customer Receipts Report" },
            new object[] { 313003, 3, 101, 300000, "Customer Working Capital Receipts Report" },
            new object[] { 313004, 3, 101, 300000, "Non Customer Receipts Report" },
            new object[] { 313005, 3, 101, 300000, "Non Customer Working Capital Receipts Report" },
            new object[] { 313006, 3, 101, 300000, "Journal Details" },
            new object[] { 313007, 3, 101, 300000, "Credit Note" },
            new object[] { 313008, 3, 101, 300000, "Debit Note" },
            new object[] { 313009, 3, 101, 300000, "BRS Report" },
            new object[] { 314001, 3, 101, 300000, "Ledger Report" },
            new object[] { 314002, 3, 101, 300000, "BillWise Receivable Report" },
            new object[] { 314003, 3, 101, 300000, "BillWise Payable Report" },
            new object[] { 314004, 3, 101, 300000, "GST Report" },
            new object[] { 314005, 3, 101, 300000, "HSN Wise Summary Report" },
            new object[] { 314006, 3, 101, 300000, "GSTR 1" },
            new object[] { 314007, 3, 101, 300000, "Member Sub Ledger Report" },
            new object[] { 314008, 3, 101, 300000, "Print All Ledger" },
            new object[] { 314009, 3, 101, 300000, "Ledger Balances Report" },
            new object[] { 321101, 3, 102, 300000, "Opening Stock" },
            new object[] { 321201, 3, 102, 300000, "Stock List" },
            new object[] { 321202, 3, 102, 300000, "Stock Ledger" },
            new object[] { 321203, 3, 102, 300000, "Stock Valuation" },
            new object[] { 321204, 3, 102, 300000, "Inventory Summary" },
            new object[] { 322101, 3, 102, 300000, "Purchase Order" },
            new object[] { 322102, 3, 102, 300000, "Purchase Order Cancel" },
            new object[] { 322103, 3, 102, 300000, "Material Receipts" },
            new object[] { 322104, 3, 102, 300000, "Purchase Invoice" },
            new object[] { 322105, 3, 102, 300000, "Purchase Returns" },
            new object[] { 322170, 3, 102, 300000, "Purchase Book" },
            new object[] { 323101, 3, 102, 300000, "Order Sales" },
            new object[] { 323102, 3, 102, 300000, "Sales Order Cancel" },
            new object[] { 323103, 3, 102, 300000, "Deliveries" },
            new object[] { 323104, 3, 102, 300000, "Sales Invoice" },
            new object[] { 323105, 3, 102, 300000, "Sales Returns" },
            new object[] { 323170, 3, 102, 300000, "Sales Book" },
            new object[] { 323171, 3, 102, 300000, "Sales Summary" },
            new object[] { 323172, 3, 102, 300000, "Return Sales Summary" },
            new object[] { 331001, 3, 103, 300000, "Membership Details" },
            new object[] { 331002, 3, 103, 300000, "Additional Shares Receipts" },
            new object[] { 331003, 3, 103, 300000, "Cash Receipts" },
            new object[] { 331004, 3, 103, 300000, "Bank Receipts Report" },
            new object[] { 331005, 3, 103, 300000, "Cash Payments Report" },
            new object[] { 331006, 3, 103, 300000, "Bank Payments Report" },
            new object[] { 331007, 3, 103, 300000, "Deposits Report" },
            new object[] { 331008, 3, 103, 300000, "Loan Receipts Report" },
            new object[] { 331009, 3, 103, 300000, "Transfer Voucher" },
            new object[] { 331010, 3, 103, 300000, "Interest Calculations (331010)" },
            new object[] { 331011, 3, 103, 300000, "Additional Loan Report" },
            new object[] { 331012, 3, 103, 300000, "Accounts Closing Report" },
            new object[] { 331013, 3, 103, 300000, "Share Transfer" },
            new object[] { 331015, 3, 103, 300000, "Share Closing" },
            new object[] { 331016, 3, 103, 300000, "Loans Report" },
            new object[] { 331017, 3, 103, 300000, "Multiple Loans & Receipts" },
            new object[] { 331018, 3, 103, 300000, "Customer Creation (331018)" },
            new object[] { 331019, 3, 103, 300000, "Contra" },
            new object[] { 331020, 3, 103, 300000, "Insurance Report" },
            new object[] { 331021, 3, 103, 300000, "Summarized Share" },
            new object[] { 331022, 3, 103, 300000, "Loan Received Report" },
            new object[] { 331023, 3, 103, 300000, "NOC (331023)" },
            new object[] { 331026, 3, 103, 300000, "Daily Collection" },
            new object[] { 331027, 3, 103, 300000, "Meeting Minutes (331027)" },
            new object[] { 331028, 3, 103, 300000, "Loan Reschedule (331028)" },
            new object[] { 331030, 3, 103, 300000, "Set Credit Limit" },
            new object[] { 331031, 3, 103, 300000, "Credit Approval" },
            new object[] { 331032, 3, 103, 300000, "Additional Charges" },
            new object[] { 331035, 3, 103, 300000, "Loan Application Report" },
            new object[] { 331036, 3, 103, 300000, "Loan Approval Report" },
            new object[] { 331037, 3, 103, 300000, "Multiple Loan" },
            new object[] { 331038, 3, 103, 300000, "EMI Due List" },
            new object[] { 331039, 3, 103, 300000, "Multiple Loans & Receipts Summary" },
            new object[] { 331040, 3, 103, 300000, "Memberwise Detailed Receipts" },
            new object[] { 331041, 3, 103, 300000, "Closed Loans" },
            new object[] { 332001, 3, 103, 300000, "Day Book" },
            new object[] { 332002, 3, 103, 300000, "Member Balances" },
            new object[] { 332003, 3, 103, 300000, "Share Ledger Report" },
            new object[] { 332004, 3, 103, 300000, "Share Balances" },
            new object[] { 332005, 3, 103, 300000, "Customer Ledger Report" },
            new object[] { 332006, 3, 103, 300000, "Due List" },
            new object[] { 332007, 3, 103, 300000, "Loan Balances Report" },
            new object[] { 332008, 3, 103, 300000, "Deposit Balances Report" },
            new object[] { 332009, 3, 103, 300000, "Receivable Clear Statement" },
            new object[] { 332010, 3, 103, 300000, "Demand & Collection Book" },
            new object[] { 332011, 3, 103, 300000, "Receipt & Payment" },
            new object[] { 332012, 3, 103, 300000, "Interest Subsidy" },
            new object[] { 332013, 3, 103, 300000, "Audit Summary" },
            new object[] { 332014, 3, 103, 300000, "Maturity Details Report" },
            new object[] { 332016, 3, 103, 300000, "Account Balance Details" },
            new object[] { 332017, 3, 103, 300000, "Principal Due List" },
            new object[] { 332018, 3, 103, 300000, "Lien" },
            new object[] { 332019, 3, 103, 300000, "Loan Outstanding" },
            new object[] { 332020, 3, 103, 300000, "Loan Summary" },
            new object[] { 332023, 3, 103, 300000, "Accounts Opened And Closed" },
            new object[] { 332024, 3, 103, 300000, "NPA" },
            new object[] { 332048, 3, 103, 300000, "GroupWise Summary" },
            new object[] { 332049, 3, 103, 300000, "OD Summary" },
            new object[] { 332050, 3, 103, 300000, "Inactivity Deposit" },
            new object[] { 332051, 3, 103, 300000, "Inactivity Loan" },
            new object[] { 332052, 3, 103, 300000, "Inactivity Members" },
            new object[] { 336001, 3, 103, 300000, "Statement I" },
            new object[] { 336002, 3, 103, 300000, "Statement II" },
            new object[] { 336003, 3, 103, 300000, "Statement III" },
            new object[] { 336004, 3, 103, 300000, "Statement IV" },
            new object[] { 336005, 3, 103, 300000, "Schedule" },
            new object[] { 336006, 3, 103, 300000, "Annexure To Schedule" },
            new object[] { 337001, 3, 103, 300000, "Locker-Allot Report" },
            new object[] { 337002, 3, 103, 300000, "Locker Access Report" },
            new object[] { 338001, 3, 103, 300000, "Stock In" },
            new object[] { 338002, 3, 103, 300000, "Stock Out" },
            new object[] { 341001, 3, 103, 300000, "Milk Collected Report" },
            new object[] { 341002, 3, 103, 300000, "Interest Calculations (341002)" },
            new object[] { 341003, 3, 103, 300000, "Opening Report" },
            new object[] { 341004, 3, 103, 300000, "Village Summary" },
            new object[] { 341005, 3, 103, 300000, "Recovery Statement" },
            new object[] { 341006, 3, 103, 300000, "Village Master" },
            new object[] { 341007, 3, 103, 300000, "Recovery Report" },
            new object[] { 341008, 3, 103, 300000, "Nidhi Ledger Report" },
            new object[] { 350008, 3, 103, 300000, "Depreciation - Asset" },
            new object[] { 440001, 3, 103, 300000, "Log Book" },
        };

        // The feature rows that the screens read by Id (FrmMainForm.lstFCDEnt.Find(p => p.Id == ..), and
        // FeatureConfigarationDetails in the controllers' SQL): most read .Status with no null check, so
        // each must exist. Chosen: every feature off (Status 0), as a company starts; a name only where
        // FrmFeatureConfiguration shows one; ModuleId from the id's prefix as the module ids run.
        static readonly int[] LoginFeatures =
        {
            100001, 100011, 100014, 100016, 100017, 100018, 100019, 100021, 100022, 100023, 100024, 100025, 100030, 100032,
            110004, 110005,
            120001, 120002, 120003, 120010, 120011, 120013, 120015, 120017, 120018, 120020, 120021, 120022, 120023, 120024,
            130001, 130002, 130004, 130006, 130010, 130011, 130013, 130014, 130017, 130018, 130019, 130023, 130025, 130026, 130028, 130030,
            140001, 140002,
        };

        // The features that FrmLoanReceipts reads by Name, not by Id (ModuleId 103, the screen's Societies menu).
        static readonly string[] LoginNamedFeatures = { "SlideGrginUpdation", "SlideNoVouNoMisMatch", "SlideLedgerDate", "SlideAccountBranch" };

        static string FeatureName(int Id)
        {
            switch (Id)
            {
                case 100001: return "Show DashBoard";
                case 100011: return "Use Language Convertion";
                case 100014: return "Set Date Format";
                case 100016: return "Qty Decimals";
                case 100017: return "Set Decimals";
                case 100018: return "Branches";
                case 100019: return "Multi Currency";
                case 100021: return "Divisions";
                case 100022: return "Department";
                case 100023: return "Projects";
                case 100024: return "Profit Centers";
                case 100025: return "Costcenters";
                case 100032: return "Use Ribbon Menu";
                case 120001: return "Locations";
                case 120002: return "Bins";
                case 130002: return "Enable Scroll";
                case 130028: return "Consider Leap Year";
                default: return "Feature " + Id;
            }
        }

        // Chosen: the decimals that the edits take unchecked as their format (TransactionController.EditorFormatsOtherInfo),
        // and the first date format of the configuration screen's list.
        static string FeatureDefaultValue(int Id)
        {
            return Id == 100016 || Id == 100017 ? "N2" : Id == 100014 ? "dd-MM-yyyy" : "";
        }

        /// <summary>
        /// The rows that a company needs before and after its first login, each inserted only where it is
        /// missing (the release upgrade reruns this script): the first role with the rights of every
        /// screen, saved as IURD_SP_UserRoles saves a role; the first user, saved as IURD_SP_UserDetails
        /// saves one; the menu rows; the feature rows and the role alert that the screens read by id or name.
        /// </summary>
        public static string CreateLoginDefualtValues(string CompanyId)
        {
            StringBuilder script = new StringBuilder();
            script.AppendLine(" declare @CompanyId nvarchar(50)='" + EscapeSql(CompanyId) + "' ");
            script.AppendLine(" declare @RoleId nvarchar(50)='" + FirstRoleId + "' ");
            script.AppendLine(" declare @UserId nvarchar(50)='" + FirstUserId + "' ");
            // From the start: the first login finds the role and status on any date.
            script.AppendLine(" declare @WEF datetime='1900-01-01' ");

            // The role: UserRoles, its date right, its modules (those of ModuleDetails) and its alert
            // 140001 (read by AlertId with no null check; off: no prompt for another voucher number).
            // Chosen: the first role may change dates (CanDateEdit).
            script.AppendLine(" IF NOT EXISTS (select * from [UserRoles] where RoleId=@RoleId) INSERT INTO [dbo].[UserRoles]([RoleId],[RoleName],[CompanyId]) VALUES (@RoleId,'Administrator',@CompanyId) ");
            script.AppendLine(" IF NOT EXISTS (select * from [UserRoleDateConfigureDetails] where RoleId=@RoleId) INSERT INTO [dbo].[UserRoleDateConfigureDetails]([RoleId],[CanDateEdit],[CompanyId]) VALUES (@RoleId,1,@CompanyId) ");
            script.AppendLine(" INSERT INTO [dbo].[UseRoleModuleDetails]([RoleId],[ModuleId],[companyId],[CanSelect]) SELECT @RoleId,m.ModuleId,@CompanyId,1 FROM [ModuleDetails] m WHERE NOT EXISTS (select * from [UseRoleModuleDetails] r where r.RoleId=@RoleId and r.ModuleId=m.ModuleId) ");
            script.AppendLine(" IF NOT EXISTS (select * from [UserRoleAlertDetails] where UserRole=@RoleId and AlertId='140001') INSERT INTO [dbo].[UserRoleAlertDetails]([UserRole],[AlertId],[Status],[DefaultValue]) VALUES (@RoleId,'140001',0,'') ");

            // The user: UserDetails, its role and active status from @WEF, and its number range.
            script.AppendLine(" IF NOT EXISTS (select * from [UserDetails] where UserId=@UserId) INSERT INTO [dbo].[UserDetails]([UserId],[UserName],[Password],[CompanyId]) VALUES (@UserId,'" + FirstUserName + "','" + FirstUserPassword + "',@CompanyId) ");
            script.AppendLine(" IF NOT EXISTS (select * from [USerAssignRoleDetails] where UserId=@UserId) INSERT INTO [dbo].[USerAssignRoleDetails]([UserId],[RoleId],[WEF],[AreaId]) VALUES (@UserId,@RoleId,@WEF,NULL) ");
            // Chosen: the status text; nothing in the code shows its values.
            script.AppendLine(" IF NOT EXISTS (select * from [USerAssignActiveStatusDetails] where UserId=@UserId) INSERT INTO [dbo].[USerAssignActiveStatusDetails]([UserId],[ActiveStatus],[WEF]) VALUES (@UserId,'Active',@WEF) ");
            script.AppendLine(" IF NOT EXISTS (select * from [UserAssignNumbers] where UserId=@UserId) INSERT INTO [dbo].[UserAssignNumbers]([UserId],[FromNo],[ToNo],[CompanyId],[Authentication],[SetLanguage],[ScrollPassed],[ScrollDeleted]) VALUES (@UserId,0,0,@CompanyId,0,0,0,0) ");

            // The menu, and the role's right to each screen of it (UseRoleRightDetails.FormId = MenuId).
            foreach (object[] m in LoginMenus)
            {
                bool isForm = (int)m[3] != 0;
                script.AppendLine(" IF NOT EXISTS (select * from [MenuItemDetails] where MenuId=" + m[0] + ") INSERT INTO [dbo].[MenuItemDetails]([MenuId],[MenuName],[ParentId],[MenuType],[IsForm],[Order],[ModuleId],[MenuLevel],[DefaultSeries]) VALUES (" + m[0] + ",'" + m[4] + "'," + m[3] + "," + m[1] + "," + (isForm ? 1 : 0) + "," + m[0] + "," + m[2] + "," + (isForm ? 1 : 0) + ",NULL) ");
                if (isForm)
                    script.AppendLine(" IF NOT EXISTS (select * from [UseRoleRightDetails] where RoleId=@RoleId and FormId=" + m[0] + ") INSERT INTO [dbo].[UseRoleRightDetails]([RoleId],[ModuleId],[FormId],[CompanyId],[CanAccess],[CanEdt],[CanDelete],[CanAPrint],[CanASMS],[CanMail],[MenuTypeId]) VALUES (@RoleId," + m[2] + "," + m[0] + ",@CompanyId,1,1,1,1,1,1," + m[1] + ") ");
            }

            // The features, by the ids the code reads (Id is the table's identity).
            script.AppendLine(" SET IDENTITY_INSERT [dbo].[FeatureConfigarationDetails] ON ");
            foreach (int id in LoginFeatures)
                script.AppendLine(" IF NOT EXISTS (select * from [FeatureConfigarationDetails] where Id=" + id + ") INSERT INTO [dbo].[FeatureConfigarationDetails]([Id],[Name],[Status],[ParentId],[DefaultValue],[ModuleId]) VALUES (" + id + ",'" + FeatureName(id) + "',0,NULL,'" + FeatureDefaultValue(id) + "'," + (100 + (id / 10000 - 10)) + ") ");
            script.AppendLine(" SET IDENTITY_INSERT [dbo].[FeatureConfigarationDetails] OFF ");
            // The features read by Name, off as the others start (their Id from the table's identity: none is read by Id).
            foreach (string name in LoginNamedFeatures)
                script.AppendLine(" IF NOT EXISTS (select * from [FeatureConfigarationDetails] where Name='" + name + "') INSERT INTO [dbo].[FeatureConfigarationDetails]([Name],[Status],[ParentId],[DefaultValue],[ModuleId]) VALUES ('" + name + "',0,NULL,'',103) ");
            AppendLoginAccountGroups(script);
            return script.ToString();
        }

        // The account groups (MasterDetails, MasterType 1001, NodeType 1) that the code reads by id:
        // { NodeID, Name, ParentId, NodeLevel, account type or 0 }. Root level 0 (ReportController.TypeTreesAndCheckedValues); level 2 the
        // sides of the T-forms (debit 004/025/040, credit 014/033/045), level 3 their groups (as CreateUpdateModuleBases
        // adds 018/023 under 014), the only ones that take accounts (NodeLevel>2, MastersController). Each level-3
        // group carries the type of its rank in the reports' fixed orders (liabilities 001..003, assets 005..004,
        // incomes 012..014, then the debit types 011..022 of FrmSReceipt, trading 015/017/019/028 then 016/018/027),
        // as the renames of CreateUpdateModuleBases bear out (016/034, 021/037, 011/041). GetDisplay walks to level 2,
        // so the P&L sides there take names that the reports test. Chosen: 001-003 (the tree needs a root), which
        // P&L side takes which tested name, and each name the code does not show.
        static readonly object[][] LoginAccountGroups =
        {
            new object[] { 100000001, "Account Groups", 0, 0, 0 },
            new object[] { 100000002, "Balance Sheet", 100000001, 1, 0 },
            new object[] { 100000003, "Profit & Loss", 100000001, 1, 0 },
            new object[] { 100000004, "Assets", 100000002, 2, 0 },
            new object[] { 100000005, "Current Assets", 100000004, 3, 199000005 },
            new object[] { 100000006, "Cash in Hand", 100000004, 3, 199000002 },
            new object[] { 100000007, "Bank Accounts", 100000004, 3, 199000007 },
            new object[] { 100000008, "Investments", 100000004, 3, 199000040 },
            new object[] { 100000009, "Loans and Advances", 100000004, 3, 199000021 },
            new object[] { 100000010, "Fixed Assets", 100000004, 3, 199000024 },
            new object[] { 100000011, "Receivables from Govt", 100000004, 3, 199000041 },
            new object[] { 100000012, "Other Assets", 100000004, 3, 199000042 },
            new object[] { 100000013, "Debtor Accounts", 100000004, 3, 199000004 },
            new object[] { 100000014, "Liabilities", 100000002, 2, 0 },
            new object[] { 100000015, "Share Capital", 100000014, 3, 199000001 },
            new object[] { 100000016, "Funds", 100000014, 3, 199000034 },
            new object[] { 100000017, "Borrowings", 100000014, 3, 199000020 },
            new object[] { 100000018, "Govt Grants & Subsidies", 100000014, 3, 199000035 },
            new object[] { 100000019, "Deposits", 100000014, 3, 199000036 },
            new object[] { 100000020, "Current Liabilities", 100000014, 3, 199000025 },
            new object[] { 100000021, "Provisions", 100000014, 3, 199000037 },
            new object[] { 100000022, "Affiliated Entities", 100000014, 3, 199000038 },
            new object[] { 100000023, "NABARD Provisions", 100000014, 3, 199000039 },
            new object[] { 100000024, "Creditor Accounts", 100000014, 3, 199000003 },
            new object[] { 100000025, "Expenses", 100000003, 2, 0 },
            new object[] { 100000026, "Interest Paid", 100000025, 3, 199000011 },
            new object[] { 100000027, "Salaries and Allowances", 100000025, 3, 199000031 },
            new object[] { 100000028, "Establishment Expenses", 100000025, 3, 199000032 },
            new object[] { 100000029, "Office Expenses", 100000025, 3, 199000010 },
            new object[] { 100000030, "Bank Charges", 100000025, 3, 199000033 },
            new object[] { 100000031, "Taxes Paid", 100000025, 3, 199000013 },
            new object[] { 100000032, "Depreciations", 100000025, 3, 199000022 },
            new object[] { 100000033, "Incomes", 100000003, 2, 0 },
            new object[] { 100000034, "Interest Received", 100000033, 3, 199000012 },
            new object[] { 100000035, "Commission Received", 100000033, 3, 199000009 },
            new object[] { 100000036, "Taxes Collected", 100000033, 3, 199000029 },
            new object[] { 100000037, "Fees Received", 100000033, 3, 199000030 },
            new object[] { 100000038, "Appreciations", 100000033, 3, 199000008 },
            new object[] { 100000039, "Other Receipts", 100000033, 3, 199000014 },
            new object[] { 100000040, "Other Expenses", 100000003, 2, 0 },
            new object[] { 100000041, "Purchases", 100000040, 3, 199000015 },
            new object[] { 100000042, "Direct Expenses", 100000040, 3, 199000017 },
            new object[] { 100000043, "Freight and Carriage", 100000040, 3, 199000019 },
            new object[] { 100000044, "Duties on Purchases", 100000040, 3, 199000028 },
            new object[] { 100000045, "Other Incomes", 100000003, 2, 0 },
            new object[] { 100000046, "Sales", 100000045, 3, 199000016 },
            new object[] { 100000047, "Direct Incomes", 100000045, 3, 199000018 },
            new object[] { 100000048, "Duties on Sales", 100000045, 3, 199000027 },
            new object[] { 100000049, "Miscellaneous Incomes", 100000045, 3, 199000043 },
        };

        // The account types that the code reads by id and no group above carries (MasterType 1000, flat as
        // CreateUpdateModuleBases adds them); names chosen, 199000006 after FrmNewMaster's comment. 199000045 and
        // 053-055 are left to CreateUpdateModuleBases, which adds them with their groups. 100000050-052 are left out:
        // no type is left for them, and a ledger takes its group's type (IURD_SP_AccountMasterDetails).
        static readonly object[][] LoginOtherAccountTypes =
        {
            new object[] { 199000006, "Expense Heads" },
            new object[] { 199000044, "Miscellaneous Expenses" },
        };

        /// <summary>
        /// The account groups, the account types (each named as the group that carries it) with the link of
        /// group to type (MasterAccountType, MasterType 1001, as CreateUpdateModuleBases links them), and the
        /// cash account 100000099 (FrmImportReceipts preselects it as the cash account; FrmPurchaseInvoice
        /// reads it by id). New masters take MAX(NodeID)+1, so it also keeps 100000053-099 (100000053 the
        /// reports read, 057 and 064-066 that CreateUpdateModuleBases adds) from new accounts.
        /// </summary>
        static void AppendLoginAccountGroups(StringBuilder script)
        {
            const string master = " INSERT INTO [dbo].[MasterDetails]([NodeID],[Name],[ParentId],[NodeLevel],[NodeType],[MasterType],[CompanyId],[status]) VALUES (";
            const string link = " INSERT INTO [dbo].[MasterAccountType]([MasterName],[AccountType],[MasterType]) VALUES ('";
            foreach (object[] g in LoginAccountGroups)
            {
                script.AppendLine(" IF NOT EXISTS (select * from [MasterDetails] where NodeID=" + g[0] + ")" + master + g[0] + ",'" + g[1] + "'," + g[2] + "," + g[3] + ",1,1001,0,1) ");
                if ((int)g[4] == 0)
                    continue;
                script.AppendLine(" IF NOT EXISTS (select * from [MasterDetails] where NodeID=" + g[4] + ")" + master + g[4] + ",'" + g[1] + "',0,0,0,1000,0,1) ");
                script.AppendLine(" IF NOT EXISTS (select * from [MasterAccountType] where MasterName='" + g[0] + "')" + link + g[0] + "','" + g[4] + "','1001') ");
            }
            foreach (object[] t in LoginOtherAccountTypes)
                script.AppendLine(" IF NOT EXISTS (select * from [MasterDetails] where NodeID=" + t[0] + ")" + master + t[0] + ",'" + t[1] + "',0,0,0,1000,0,1) ");
            // The account: NodeType 0 under its group, one level below, with the group's type (as a new account takes it).
            script.AppendLine(" IF NOT EXISTS (select * from [MasterDetails] where NodeID=100000099)" + master + "100000099,'Cash',100000006,4,0,1001,0,1) ");
            script.AppendLine(" IF NOT EXISTS (select * from [MasterAccountType] where MasterName='100000099')" + link + "100000099','199000002','1001') ");
        }
    }
}
