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
        // The module is the tag's second digit as the feature and module ids run (10 General 100,
        // 21 Finance 101, 22 Inventory 102, 23 Societies 103, 14/24 Nidhi 104, 25 Asset 105); settings go
        // to General. Names and the top-level ids (the group's prefix and zeros) are chosen; the
        // program reads menus by MenuId, and FrmMenuRenameDetails renames them.
        static readonly object[][] LoginMenus =
        {
            new object[] { 100000, 1, 100, 0, "General" },
            new object[] { 100002, 1, 100, 100000, "Company Properties" },
            new object[] { 500000, 4, 100, 0, "Settings" },
            new object[] { 500001, 4, 100, 500000, "Feature Configuration" },
            new object[] { 500002, 4, 100, 500000, "Menu Rename" },
            new object[] { 500003, 4, 100, 500000, "Module Rights" },
            new object[] { 500004, 4, 100, 500000, "SMS API Configuration" },
            new object[] { 210000, 2, 101, 0, "Finance" },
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
            new object[] { 230023, 2, 103, 230000, "Loan Reschedule" },
            new object[] { 230028, 2, 103, 230000, "Seized Properties" },
            new object[] { 230029, 2, 103, 230000, "Release Properties" },
            new object[] { 230030, 2, 103, 230000, "Loan Sanctioned" },
            new object[] { 230031, 2, 103, 230000, "NOC" },
            new object[] { 230032, 2, 103, 230000, "Loan Received" },
            new object[] { 230047, 2, 103, 230000, "Loans Application" },
            new object[] { 230048, 2, 103, 230000, "Loan Approval" },
            new object[] { 240000, 2, 104, 0, "Nidhi" },
            new object[] { 140012, 1, 104, 240000, "Denomination Details" },
            new object[] { 140013, 1, 104, 240000, "Societies Configuration" },
            new object[] { 240001, 2, 104, 240000, "Milk Collected" },
            new object[] { 240002, 2, 104, 240000, "Interest Calculation" },
            new object[] { 240003, 2, 104, 240000, "Opening Balance" },
            new object[] { 240004, 2, 104, 240000, "Recovery" },
            new object[] { 250000, 2, 105, 0, "Asset" },
            new object[] { 250001, 2, 105, 250000, "Asset Openings (250001)" },
            new object[] { 250002, 2, 105, 250000, "Asset Openings (250002)" },
            new object[] { 250003, 2, 105, 250000, "Asset Openings (250003)" },
            new object[] { 250004, 2, 105, 250000, "Asset Openings (250004)" },
            new object[] { 250005, 2, 105, 250000, "Asset Openings (250005)" },
            new object[] { 250006, 2, 105, 250000, "Lease Out" },
            new object[] { 250007, 2, 105, 250000, "Lease In" },
            new object[] { 250008, 2, 105, 250000, "Depreciation" },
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

        // Chosen: the decimals that the edits take unchecked as their format (TransactionController.4),
        // and the first date format of the configuration screen's list.
        static string FeatureDefaultValue(int Id)
        {
            return Id == 100016 || Id == 100017 ? "N2" : Id == 100014 ? "dd-MM-yyyy" : "";
        }

        /// <summary>
        /// The rows that a company needs before and after its first login, each inserted only where it is
        /// missing (the release upgrade reruns this script): the first role with the rights of every
        /// screen, saved as IURD_SP_UserRoles saves a role; the first user, saved as IURD_SP_UserDetails
        /// saves one; the menu rows; the feature rows and the role alert that the screens read by id.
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
            return script.ToString();
        }
    }
}
