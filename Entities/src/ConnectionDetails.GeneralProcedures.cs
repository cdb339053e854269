/*
 * Builds one T-SQL script that creates the general stored procedures of a database: login and
 * logout, menus and dashboard, users, roles and alerts, feature and screen settings, translations,
 * financial years and voucher series, SMS messages, year-and-branch sheets, journal-like vouchers,
 * and member and account look-ups. CreateGeneralProcedures passes a single StringBuilder through
 * each group method in turn, and every group adds its procedures through AppendProcedure. A save
 * procedure is a parameter-and-load head, then a StatusSave or ValueSave transaction block, then a
 * closing END, all put together by Join, so every save answers in the same result-set shape.
 * AppendYearBranchSheet and AppendGeneralVoucher build several procedures of one pattern from
 * column lists and flags.
 */
using System.Collections.Generic;
using System.Text;

namespace Entities
{
    public partial class ConnectionDetails
    {
        /// <summary>
        /// The procedures of group general (login, main menu, users and roles, configuration, voucher series, financial
        /// years, alerts, SMS settings, provisions, member and account look-ups), each written from its callers.
        /// </summary>
        public static string CreateGeneralProcedures()
        {
            // The builder is shared by every group method, and each one only appends to it. The
            // finished text is therefore the procedures in the order of the calls below.
            StringBuilder script = new StringBuilder();
            // Each procedure is created by its own dynamic SQL, so the order of these calls does
            // not matter to SQL Server. What must exist before the script runs are the
            // user-defined table types named by the READONLY parameters, because SQL Server
            // resolves a parameter's type when the procedure is created. Tables named in a
            // procedure body are resolved only when it runs.
            CreateLoginProcedures(script);
            // The menu procedures rely on the role ids that the user procedures write. Role 111111
            // gets every form in the rights load and every heading in the menu list.
            CreateMenuProcedures(script);
            // Users and roles number a new id as the next integer. Their loads return the parent
            // rows and all detail sets in one call.
            CreateUserProcedures(script);
            // Configuration covers features, screen settings, translations, master defaults,
            // financial years, voucher series and export marks. Every save in it answers through
            // StatusSave or ValueSave.
            CreateConfigurationProcedures(script);
            // SMS settings keep one gateway API row, plus message rows keyed by transaction or
            // report and by message type.
            CreateSMSProcedures(script);
            // The year-and-branch sheets share one builder and differ only in table, type, columns
            // and an optional extra key.
            CreateSheetProcedures(script);
            // Both general vouchers come from one builder; the transfer flag adds the profit and
            // loss transfer lines and the 105 balance query.
            CreateGeneralVoucherProcedures(script);
            // The look-ups only read: none of them opens a transaction or answers with a status
            // row.
            CreateLookUpProcedures(script);
            // Returns the whole script as one string; nothing is executed against a server here.
            return script.ToString();
        }

        // One CREATE PROCEDURE wrapped as CreateDefualtValues wraps its own: declare @sqlNAME = '...' exec sp_executesql
        // @sqlNAME. The lines are T-SQL with every quote already doubled.
        private static void AppendProcedure(StringBuilder script, string name, params string[] lines)
        {
            // The name does two jobs: it names the procedure and it suffixes the @sql variable.
            // Two procedures therefore never declare the same variable, which T-SQL forbids within
            // one batch, as long as each name is used only once. For a name X the text opens as
            // declare @sqlX nvarchar(max)= 'CREATE PROCEDURE [dbo].[X], and the body follows
            // inside that string literal. That is why every quote in the lines must already be
            // doubled: a single quote would end the literal early.
            script.AppendLine(" declare @sql" + name + " nvarchar(max)= 'CREATE PROCEDURE [dbo].[" + name + "] ");
            // Lines are written in the order given, each padded with a space on both sides and
            // ended by a newline, so one line's last token never runs into the next line's first.
            // A line that is an empty string still adds a blank padded line.
            foreach (string line in lines)
                script.AppendLine(" " + line + " ");
            // Closes the literal and runs it. sp_executesql compiles the CREATE PROCEDURE as a
            // batch of its own, which CREATE PROCEDURE needs because it must be the first
            // statement of its batch. If a procedure of that name already exists the CREATE raises
            // an error, so a re-run needs the old procedures dropped first.
            script.AppendLine(" ' exec sp_executesql @sql" + name + " ");
        }

        // The transaction around a save that answers with its status in Tables[0] (the IorU... DataSet methods: the menu
        // rename and SMS API screens read Tables[0].Rows[0][0] == "Success").
        private static string[] StatusSave(params string[] body)
        {
            // XACT_ABORT ON makes a run-time error doom the whole transaction, so the CATCH block
            // can never commit half a save. The caller's load branches end in RETURN before these
            // lines, so a load never opens a transaction.
            List<string> lines = new List<string> { "SET XACT_ABORT ON", "BEGIN TRY", "BEGIN TRANSACTION" };
            // The body goes in as given and may branch on @Action itself. A RAISERROR of severity
            // 16 in it jumps to the CATCH block, which answers Faild.
            lines.AddRange(body);
            // The Success row is selected only after COMMIT succeeds, so a caller reading
            // Tables[0].Rows[0][0] sees Success only for a save that is in the database. In CATCH,
            // @@TRANCOUNT guards the rollback because the error may come when no transaction is
            // open. Either path returns one row with one column named result.
            lines.AddRange(new[] { "COMMIT TRANSACTION", "SELECT ''Success'' AS result", "END TRY", "BEGIN CATCH",
                "IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION", "SELECT ''Faild'' AS result", "END CATCH" });
            // The caller joins these lines between its head (parameters and load branch) and a
            // final END. The array therefore holds no BEGIN or END of the procedure itself.
            return lines.ToArray();
        }

        // The same for a save whose service method returns Tables[0].Rows[0][0] when Tables[1].Rows[0][0] is "Success".
        private static string[] ValueSave(string value, params string[] body)
        {
            // Same frame as StatusSave. value is T-SQL select-item text such as @Id AS UserId and
            // is written into the script twice as it stands, so its variable must be declared in
            // the caller's head.
            List<string> lines = new List<string> { "SET XACT_ABORT ON", "BEGIN TRY", "BEGIN TRANSACTION" };
            // The body may change the variable that value reads, as the 101 branches do when they
            // number a new row; the answer then carries the new number.
            lines.AddRange(body);
            // Both paths answer with two result sets in the same order, value first and status
            // second, so a caller can always read the status from Tables[1].Rows[0][0]. On failure
            // the value is whatever the variable held when the error struck. For example, a 101 of
            // IURD_SP_UserDetails that numbered user 7 and then failed on the insert still returns
            // 7 with Faild, although nothing was saved.
            lines.AddRange(new[] { "COMMIT TRANSACTION", "SELECT " + value, "SELECT ''Success'' AS result", "END TRY", "BEGIN CATCH",
                "IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION", "SELECT " + value, "SELECT ''Faild'' AS result", "END CATCH" });
            return lines.ToArray();
        }

        /// <summary>
        /// Flattens the pieces into one array, in argument order, for AppendProcedure's params. A
        /// save procedure is always head, then save block, then new[] { "END" }, so the END that
        /// closes the procedure comes last.
        /// </summary>
        private static string[] Join(params string[][] parts)
        {
            List<string> lines = new List<string>();
            // Pieces are copied as they are, with no merging. Empty strings stay, so a conditional
            // line written as "" in AppendGeneralVoucher still takes a line of its own.
            foreach (string[] part in parts)
                lines.AddRange(part);
            return lines.ToArray();
        }

        private static void CreateLoginProcedures(StringBuilder script)
        {
            // FrmLogin (Action 101) reads UserId, RoleId, FinancialYear and Currency from Tables[0]: no row = wrong user
            // name or password. FrmMainForm sends 103 when the user logs out. The user is the one that IURD_SP_UserDetails
            // writes: UserDetails.UserName and Password (as typed, FrmLogin sends txtPassword.Text), the role in
            // USerAssignRoleDetails, the last row of USerAssignActiveStatusDetails.
            AppendProcedure(script, "CHMD_sp_CheckLoginDetails",
                "(@Action nvarchar(20), @CompanyId nvarchar(50) = NULL, @UserName nvarchar(50) = NULL, @Password nvarchar(50) = NULL,",
                " @UserId nvarchar(50) = NULL, @MId nvarchar(50) = NULL, @Date nvarchar(20) = NULL)",
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "DECLARE @Day date = isnull(try_convert(date, @Date, 110), cast(getdate() as date))",
                "IF @Action = ''101''",
                "BEGIN",
                "DECLARE @LUserId nvarchar(50), @RoleId nvarchar(50), @FinancialYear nvarchar(50), @Currency nvarchar(50)",
                "SELECT TOP 1 @LUserId = UserId FROM [dbo].[UserDetails]",
                " WHERE UserName = @UserName AND Password COLLATE Latin1_General_BIN = @Password COLLATE Latin1_General_BIN",
                // The role and status rows in effect on @Date (WEF), the latest first. Chosen: an ActiveStatus of 0, False or
                // InActive keeps the user out.
                "IF EXISTS (SELECT 1 FROM (SELECT TOP 1 ActiveStatus FROM [dbo].[USerAssignActiveStatusDetails] WHERE UserId = @LUserId",
                " ORDER BY CASE WHEN WEF IS NULL OR WEF < dateadd(day, 1, @Day) THEN 0 ELSE 1 END, WEF DESC, Id DESC) s",
                " WHERE s.ActiveStatus IN (''0'', ''False'', ''InActive'')) SET @LUserId = NULL",
                "SELECT TOP 1 @RoleId = RoleId FROM [dbo].[USerAssignRoleDetails] WHERE UserId = @LUserId",
                " ORDER BY CASE WHEN WEF IS NULL OR WEF < dateadd(day, 1, @Day) THEN 0 ELSE 1 END, WEF DESC, Id DESC",
                "SELECT TOP 1 @FinancialYear = FinancialYear FROM [dbo].[FinancialYearDetails] WHERE @Day BETWEEN StartDate AND EndDate ORDER BY StartDate DESC",
                "IF @FinancialYear IS NULL SELECT TOP 1 @FinancialYear = FinancialYear FROM [dbo].[FinancialYearDetails] ORDER BY isnull([Open], 0) DESC, StartDate DESC",
                // Chosen: the company's currency is its first currency master (MasterType 1003, the type of the report's Currency column).
                "SELECT TOP 1 @Currency = cast(NodeID as nvarchar(50)) FROM [dbo].[MasterDetails] WHERE MasterType = 1003 AND NodeType = 0 ORDER BY NodeID",
                "IF @LUserId IS NOT NULL",
                "BEGIN",
                "DELETE FROM [dbo].[UserLoggedDetail1] WHERE UserId = @LUserId",
                "INSERT INTO [dbo].[UserLoggedDetail1] (CompanyId, UserId, UserName, LoggedStatus, MId) VALUES (@CompanyId, @LUserId, @UserName, 1, @MId)",
                "END",
                "SELECT @LUserId AS UserId, @RoleId AS RoleId, @FinancialYear AS FinancialYear, @Currency AS Currency, @UserName AS UserName WHERE @LUserId IS NOT NULL",
                "END",
                "ELSE IF @Action = ''103''",
                "BEGIN",
                "UPDATE [dbo].[UserLoggedDetail1] SET LoggedStatus = 0 WHERE UserId = @UserId",
                "SELECT ''Success'' AS result",
                "END",
                "ELSE",
                "SELECT CompanyId, UserId, UserName, LoggedStatus, MId FROM [dbo].[UserLoggedDetail1] WHERE LoggedStatus = 1",
                "END");

            // A new database: each script of the setup in the order of CHMD_sp_CheckModifyLoginDetails, then the company rows.
            AppendProcedure(script, "CHMD_sp_CreateLoginDetails",
                "(@DropFunctions nvarchar(max), @CreateTables nvarchar(max), @DropStoredProcedures nvarchar(max), @DropUserDefinedTypes nvarchar(max),",
                " @CreateUserDefinedTypes nvarchar(max), @CreateStoredProcedures nvarchar(max), @CreateDefualtValues nvarchar(max))",
                "AS",
                "BEGIN",
                "SET XACT_ABORT ON",
                "DECLARE @result varchar(100) = ''Faild''",
                "BEGIN TRY",
                "BEGIN TRANSACTION CreateLoginDetailsEntry",
                "EXECUTE sp_executesql @DropFunctions",
                "EXECUTE sp_executesql @CreateTables",
                "EXECUTE sp_executesql @DropStoredProcedures",
                "EXECUTE sp_executesql @DropUserDefinedTypes",
                "EXECUTE sp_executesql @CreateUserDefinedTypes",
                "EXECUTE sp_executesql @CreateStoredProcedures",
                "EXECUTE sp_executesql @CreateDefualtValues",
                "SET @result = ''Success''",
                "COMMIT TRANSACTION CreateLoginDetailsEntry",
                "SELECT * FROM [dbo].[CompanyDetails]",
                "SELECT @result AS result",
                "END TRY",
                "BEGIN CATCH",
                "IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION CreateLoginDetailsEntry",
                "SELECT * FROM [dbo].[CompanyDetails]",
                "SELECT @result AS result",
                "END CATCH",
                "END");
        }

        private static void CreateMenuProcedures(StringBuilder script)
        {
            // FrmMainForm: Tables[0] the module sequence (ModuleName), [1] SubModuleId from its first row, [2] the company's
            // other info (OtherInfo10 the backup folder).
            AppendProcedure(script, "Get_sp_MainMenuDetails",
                "(@CompanyId nvarchar(50) = NULL)",
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "SELECT ModuleName FROM [dbo].[HideModuleDetails]",
                "SELECT SubModuleId FROM [dbo].[ModuleSubModuleDetails]",
                "SELECT * FROM [dbo].[10001_OtherInfoDetails] WHERE TransId = @CompanyId",
                "END");

            // UsersController.GetMainMenuDetails: Tables[0] masters, [1] feature settings, [2] the role's rights, [3] the
            // role's alerts. The role 111111 may open every form (as MenuItemDetailService.GetMenuItemDetail lets it).
            AppendProcedure(script, "sp_GetLoadMainMenuData",
                "(@RoleId nvarchar(50), @UserId nvarchar(50) = NULL, @Date nvarchar(20) = NULL)",
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "SELECT NodeID, Name, ParentId, NodeLevel, NodeType, MasterType, CompanyId, status FROM [dbo].[MasterDetails]",
                // The screens find a feature by Id or by FeatureId (the same numbers, Enums.cs Feature); SubFeatureId chosen 0.
                "SELECT Id, Name, Status, ParentId, DefaultValue, ModuleId, Id AS FeatureId, 0 AS SubFeatureId FROM [dbo].[FeatureConfigarationDetails]",
                "IF @RoleId = ''111111''",
                "SELECT @RoleId AS RoleId, ModuleId, MenuId AS FormId, cast(NULL AS int) AS CompanyId, cast(1 AS bit) AS CanAccess, cast(1 AS bit) AS CanEdt,",
                " cast(1 AS bit) AS CanDelete, cast(1 AS bit) AS CanAPrint, cast(1 AS bit) AS CanASMS, cast(1 AS bit) AS CanMail, cast(MenuType AS int) AS MenuTypeId",
                " FROM [dbo].[MenuItemDetails] WHERE IsForm = 1",
                "ELSE",
                "SELECT RoleId, ModuleId, FormId, CompanyId, CanAccess, CanEdt, CanDelete, CanAPrint, CanASMS, CanMail, MenuTypeId FROM [dbo].[UseRoleRightDetails] WHERE RoleId = @RoleId",
                "SELECT UserRole, AlertId, Status, DefaultValue FROM [dbo].[UserRoleAlertDetails] WHERE UserRole = @RoleId",
                "END");

            // The menus of the modules (ids joined with commas) that the role may see, by MenuItemDetailService's rule: role
            // 111111 every item of the modules and every top heading; another role the top headings of the modules, the
            // headings below them of the modules it may select, and the forms it may open.
            AppendProcedure(script, "sp_GetMenuDetails",
                "(@RoleId nvarchar(50), @ModuleIds nvarchar(max) = NULL)",
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "DECLARE @M nvarchar(max) = '','' + replace(isnull(@ModuleIds, ''''), '' '', '''') + '',''",
                "IF @RoleId = ''111111''",
                "SELECT MenuId, MenuName, ParentId, MenuType, IsForm, [Order], ModuleId, MenuLevel, DefaultSeries FROM [dbo].[MenuItemDetails]",
                " WHERE @M LIKE ''%,'' + cast(ModuleId AS nvarchar(20)) + '',%'' OR (IsForm = 0 AND MenuLevel = 0) ORDER BY [Order], MenuId",
                "ELSE",
                "SELECT x.* FROM (",
                "SELECT m.MenuId, m.MenuName, m.ParentId, m.MenuType, m.IsForm, m.[Order], m.ModuleId, m.MenuLevel, m.DefaultSeries FROM [dbo].[MenuItemDetails] m",
                " WHERE @M LIKE ''%,'' + cast(m.ModuleId AS nvarchar(20)) + '',%'' AND m.IsForm = 0 AND m.MenuLevel = 0",
                "UNION",
                "SELECT m.MenuId, m.MenuName, m.ParentId, m.MenuType, m.IsForm, m.[Order], m.ModuleId, m.MenuLevel, m.DefaultSeries FROM [dbo].[MenuItemDetails] m",
                " INNER JOIN [dbo].[UseRoleModuleDetails] r ON r.ModuleId = m.ModuleId AND r.RoleId = @RoleId AND r.CanSelect = 1",
                " WHERE @M LIKE ''%,'' + cast(m.ModuleId AS nvarchar(20)) + '',%'' AND m.IsForm = 0 AND isnull(m.MenuLevel, 0) > 0",
                "UNION",
                "SELECT m.MenuId, m.MenuName, m.ParentId, m.MenuType, m.IsForm, m.[Order], m.ModuleId, m.MenuLevel, m.DefaultSeries FROM [dbo].[MenuItemDetails] m",
                " INNER JOIN [dbo].[UseRoleRightDetails] r ON r.FormId = m.MenuId AND r.RoleId = @RoleId AND r.CanAccess = 1",
                " WHERE @M LIKE ''%,'' + cast(m.ModuleId AS nvarchar(20)) + '',%'' AND m.IsForm = 1",
                ") x ORDER BY x.[Order], x.MenuId",
                "END");

            // The dashboard: Tables[0] the forms set for the role or user (@Type, when given, a MenuItemType), [1] the
            // user's dashboard ledger accounts with their balances as on @Date.
            AppendProcedure(script, "sp_GetLoadDashBordDetails",
                "(@RoleID nvarchar(50) = NULL, @UserId nvarchar(50) = NULL, @Date nvarchar(20) = NULL, @Type nvarchar(20) = NULL)",
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "DECLARE @Day date = isnull(try_convert(date, @Date, 110), cast(getdate() as date))",
                "SELECT d.Id, d.MenuItemType, d.MenuItem, m.MenuName, m.ParentId, d.RoleId, d.UserId, d.OrderNo FROM [dbo].[DashBordFormDetails] d",
                " LEFT JOIN [dbo].[MenuItemDetails] m ON cast(m.MenuId AS nvarchar(50)) = d.MenuItem",
                " WHERE (d.RoleId = @RoleID OR d.UserId = @UserId) AND (isnull(@Type, '''') = '''' OR cast(d.MenuItemType AS nvarchar(20)) = @Type)",
                " ORDER BY d.OrderNo",
                "SELECT a.Account, (SELECT TOP 1 Name FROM [dbo].[MasterDetails] WHERE cast(NodeID AS nvarchar(50)) = a.Account) AS AccountName,",
                " isnull((SELECT sum(isnull(l.Debit, 0) - isnull(l.Credit, 0)) FROM [dbo].[10001_LedgerDetails] l WHERE l.Account = a.Account AND l.Date < dateadd(day, 1, @Day)), 0) AS Balance",
                " FROM [dbo].[DashBoardLedgerAccounts] a WHERE a.UserId = @UserId",
                "END");

            // FrmMenuRenameDetails: 101 loads (Tables[0] the menus of the modules, [1] the renames), 102 saves every rename
            // of the grid (the table holds no role: the renames are the company's).
            AppendProcedure(script, "IURD_MenuRenameDetails", Join(new[] {
                "(@Action nvarchar(20), @RoleId nvarchar(50) = NULL, @ModuleIds nvarchar(max) = NULL, @MenuRenameDetails [dbo].[Temp_10001_MenuRenameDetails] READONLY)",
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "IF @Action = ''101''",
                "BEGIN",
                "DECLARE @M nvarchar(max) = '','' + replace(isnull(@ModuleIds, ''''), '' '', '''') + '',''",
                "SELECT MenuId, MenuName, ParentId, MenuType, IsForm, [Order], ModuleId, MenuLevel, DefaultSeries FROM [dbo].[MenuItemDetails]",
                " WHERE @M LIKE ''%,'' + cast(ModuleId AS nvarchar(20)) + '',%'' ORDER BY ModuleId, [Order], MenuId",
                "SELECT MenuId, Rename, TanslateText FROM [dbo].[10001_MenuRenameDetails]",
                "RETURN",
                "END" },
                StatusSave(
                "DELETE FROM [dbo].[10001_MenuRenameDetails]",
                "INSERT INTO [dbo].[10001_MenuRenameDetails] (MenuId, Rename, TanslateText) SELECT MenuId, Rename, TanslateText FROM @MenuRenameDetails"),
                new[] { "END" }));
        }

        private static void CreateUserProcedures(StringBuilder script)
        {
            // A user: UserDetails (UserId, UserName, Password as the screen sends it, CompanyId) with its roles and areas,
            // numbers and active status. 101 insert (a new UserId when none is given), 102 load, 103 modify, 104 delete.
            // Answer: Tables[0] the UserId, Tables[1] the status.
            AppendProcedure(script, "IURD_SP_UserDetails", Join(new[] {
                "(@Action nvarchar(20), @CompanyId nvarchar(50) = NULL, @UserName nvarchar(50) = NULL, @UserId nvarchar(50) = NULL, @Password nvarchar(50) = NULL,",
                " @USerAssignRoleDetails [dbo].[Temp_USerAssignRoleDetails] READONLY, @UserAssignNumbers [dbo].[Temp_UserAssignNumbers] READONLY,",
                " @USerAssignActiveStatusDetails [dbo].[Temp_USerAssignActiveStatusDetails] READONLY)",
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "DECLARE @Id nvarchar(50) = nullif(@UserId, '''')",
                "IF @Action = ''102''",
                "BEGIN",
                "SELECT UserId, UserName, Password, CompanyId FROM [dbo].[UserDetails] WHERE @Id IS NULL OR UserId = @Id ORDER BY UserName",
                "SELECT Id, UserId, RoleId, WEF, AreaId FROM [dbo].[USerAssignRoleDetails] WHERE UserId = @Id ORDER BY WEF, Id",
                "SELECT UserId, FromNo, ToNo, CompanyId, Authentication, SetLanguage, ScrollPassed, ScrollDeleted FROM [dbo].[UserAssignNumbers] WHERE UserId = @Id",
                "SELECT Id, UserId, ActiveStatus, WEF FROM [dbo].[USerAssignActiveStatusDetails] WHERE UserId = @Id ORDER BY WEF, Id",
                "RETURN",
                "END" },
                ValueSave("@Id AS UserId",
                "IF @Action = ''101''",
                "BEGIN",
                "IF EXISTS (SELECT 1 FROM [dbo].[UserDetails] WHERE UserName = @UserName) RAISERROR(''The user name is taken'', 16, 1)",
                // Chosen: a new user's id is the next number after the numeric ids already given.
                "IF @Id IS NULL SELECT @Id = cast(isnull(max(try_cast(UserId AS bigint)), 0) + 1 AS nvarchar(50)) FROM [dbo].[UserDetails]",
                "INSERT INTO [dbo].[UserDetails] (UserId, UserName, Password, CompanyId) VALUES (@Id, @UserName, @Password, @CompanyId)",
                "END",
                // Chosen: a modify without a password keeps the old one, and keeps each detail list that it does not send.
                "IF @Action = ''103''",
                "UPDATE [dbo].[UserDetails] SET UserName = isnull(@UserName, UserName), Password = isnull(nullif(@Password, ''''), Password),",
                " CompanyId = isnull(@CompanyId, CompanyId) WHERE UserId = @Id",
                "IF @Action = ''104'' OR (@Action = ''103'' AND EXISTS (SELECT 1 FROM @USerAssignRoleDetails)) DELETE FROM [dbo].[USerAssignRoleDetails] WHERE UserId = @Id",
                "IF @Action = ''104'' OR (@Action = ''103'' AND EXISTS (SELECT 1 FROM @UserAssignNumbers)) DELETE FROM [dbo].[UserAssignNumbers] WHERE UserId = @Id",
                "IF @Action = ''104'' OR (@Action = ''103'' AND EXISTS (SELECT 1 FROM @USerAssignActiveStatusDetails)) DELETE FROM [dbo].[USerAssignActiveStatusDetails] WHERE UserId = @Id",
                "IF @Action = ''104'' DELETE FROM [dbo].[UserDetails] WHERE UserId = @Id",
                "IF @Action IN (''101'', ''103'')",
                "BEGIN",
                "INSERT INTO [dbo].[USerAssignRoleDetails] (UserId, RoleId, WEF, AreaId) SELECT @Id, RoleId, WEF, AreaId FROM @USerAssignRoleDetails",
                "INSERT INTO [dbo].[UserAssignNumbers] (UserId, FromNo, ToNo, CompanyId, Authentication, SetLanguage, ScrollPassed, ScrollDeleted)",
                " SELECT @Id, FromNo, ToNo, CompanyId, Authentication, SetLanguage, ScrollPassed, ScrollDeleted FROM @UserAssignNumbers",
                "INSERT INTO [dbo].[USerAssignActiveStatusDetails] (UserId, ActiveStatus, WEF) SELECT @Id, ActiveStatus, WEF FROM @USerAssignActiveStatusDetails",
                "END"),
                new[] { "END" }));

            // A role: UserRoles with its modules (or @ModuleList, module ids joined with commas), form rights, alerts and
            // date right (@CanDate). 101 insert (a new RoleId when none is given), 102 load, 103 modify, 104 delete.
            // Answer: Tables[0] the RoleId, Tables[1] the status.
            AppendProcedure(script, "IURD_SP_UserRoles", Join(new[] {
                "(@Action nvarchar(20), @CompanyId nvarchar(50) = NULL, @RoleName nvarchar(50) = NULL, @RoleId nvarchar(50) = NULL, @CanDate int = NULL,",
                " @ModuleList nvarchar(max) = NULL, @UseRoleModuleDetails [dbo].[Temp_UseRoleModuleDetails] READONLY,",
                " @UseRoleRightDetails [dbo].[Temp_UseRoleRightDetails] READONLY, @UserRoleAlertDetails [dbo].[Temp_UserRoleAlertDetails] READONLY)",
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "DECLARE @Id nvarchar(50) = nullif(@RoleId, '''')",
                "DECLARE @M nvarchar(max) = '','' + replace(isnull(@ModuleList, ''''), '' '', '''') + '',''",
                "IF @Action = ''102''",
                "BEGIN",
                "SELECT RoleId, RoleName, CompanyId FROM [dbo].[UserRoles] WHERE @Id IS NULL OR RoleId = @Id ORDER BY RoleName",
                "SELECT RoleId, ModuleId, companyId, CanSelect FROM [dbo].[UseRoleModuleDetails] WHERE RoleId = @Id",
                "SELECT RoleId, ModuleId, FormId, CompanyId, CanAccess, CanEdt, CanDelete, CanAPrint, CanASMS, CanMail, MenuTypeId FROM [dbo].[UseRoleRightDetails] WHERE RoleId = @Id",
                "SELECT UserRole, AlertId, Status, DefaultValue FROM [dbo].[UserRoleAlertDetails] WHERE UserRole = @Id",
                "SELECT RoleId, CanDateEdit, CompanyId FROM [dbo].[UserRoleDateConfigureDetails] WHERE RoleId = @Id",
                "RETURN",
                "END" },
                ValueSave("@Id AS RoleId",
                "IF @Action = ''101''",
                "BEGIN",
                // Chosen: a new role's id is the next number after the numeric ids already given.
                "IF @Id IS NULL SELECT @Id = cast(isnull(max(try_cast(RoleId AS bigint)), 0) + 1 AS nvarchar(50)) FROM [dbo].[UserRoles]",
                "INSERT INTO [dbo].[UserRoles] (RoleId, RoleName, CompanyId) VALUES (@Id, @RoleName, @CompanyId)",
                "END",
                "IF @Action = ''103'' UPDATE [dbo].[UserRoles] SET RoleName = isnull(@RoleName, RoleName), CompanyId = isnull(@CompanyId, CompanyId) WHERE RoleId = @Id",
                // Chosen: a modify keeps each detail list that it does not send.
                "IF @Action = ''104'' OR (@Action = ''103'' AND (EXISTS (SELECT 1 FROM @UseRoleModuleDetails) OR @M <> '',,'')) DELETE FROM [dbo].[UseRoleModuleDetails] WHERE RoleId = @Id",
                "IF @Action = ''104'' OR (@Action = ''103'' AND EXISTS (SELECT 1 FROM @UseRoleRightDetails)) DELETE FROM [dbo].[UseRoleRightDetails] WHERE RoleId = @Id",
                "IF @Action = ''104'' OR (@Action = ''103'' AND EXISTS (SELECT 1 FROM @UserRoleAlertDetails)) DELETE FROM [dbo].[UserRoleAlertDetails] WHERE UserRole = @Id",
                "IF @Action = ''104'' OR (@Action = ''103'' AND @CanDate IS NOT NULL) DELETE FROM [dbo].[UserRoleDateConfigureDetails] WHERE RoleId = @Id",
                "IF @Action = ''104'' DELETE FROM [dbo].[UserRoles] WHERE RoleId = @Id",
                "IF @Action IN (''101'', ''103'')",
                "BEGIN",
                "IF EXISTS (SELECT 1 FROM @UseRoleModuleDetails)",
                "INSERT INTO [dbo].[UseRoleModuleDetails] (RoleId, ModuleId, companyId, CanSelect) SELECT @Id, ModuleId, companyId, CanSelect FROM @UseRoleModuleDetails",
                "ELSE",
                "INSERT INTO [dbo].[UseRoleModuleDetails] (RoleId, ModuleId, companyId, CanSelect)",
                " SELECT @Id, ModuleId, try_cast(@CompanyId AS int), 1 FROM [dbo].[ModuleDetails] WHERE @M LIKE ''%,'' + cast(ModuleId AS nvarchar(20)) + '',%''",
                "INSERT INTO [dbo].[UseRoleRightDetails] (RoleId, ModuleId, FormId, CompanyId, CanAccess, CanEdt, CanDelete, CanAPrint, CanASMS, CanMail, MenuTypeId)",
                " SELECT @Id, ModuleId, FormId, CompanyId, CanAccess, CanEdt, CanDelete, CanAPrint, CanASMS, CanMail, MenuTypeId FROM @UseRoleRightDetails",
                "INSERT INTO [dbo].[UserRoleAlertDetails] (UserRole, AlertId, Status, DefaultValue) SELECT @Id, AlertId, Status, DefaultValue FROM @UserRoleAlertDetails",
                "IF @CanDate IS NOT NULL",
                "INSERT INTO [dbo].[UserRoleDateConfigureDetails] (RoleId, CanDateEdit, CompanyId) VALUES (@Id, cast(@CanDate AS bit), try_cast(@CompanyId AS int))",
                "END"),
                new[] { "END" }));

            // The alerts of the roles: 102 loads (one alert, or all when @AlertId is empty), 101/103 replace the rows of the
            // alert(s) sent, 104 deletes the alert's rows. Status in Tables[0].
            AppendProcedure(script, "IURD_SP_Alerts", Join(new[] {
                "(@Action nvarchar(20), @AlertId nvarchar(50) = NULL, @UserRoleAlertDetails [dbo].[Temp_UserRoleAlertDetails] READONLY)",
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "IF @Action = ''102''",
                "BEGIN",
                "SELECT Id, UserRole, AlertId, Status, DefaultValue FROM [dbo].[UserRoleAlertDetails] WHERE isnull(@AlertId, '''') = '''' OR AlertId = @AlertId ORDER BY AlertId, UserRole",
                "RETURN",
                "END" },
                StatusSave(
                "DELETE FROM [dbo].[UserRoleAlertDetails] WHERE AlertId = @AlertId OR (@Action <> ''104'' AND AlertId IN (SELECT AlertId FROM @UserRoleAlertDetails))",
                "IF @Action IN (''101'', ''103'')",
                "INSERT INTO [dbo].[UserRoleAlertDetails] (UserRole, AlertId, Status, DefaultValue) SELECT UserRole, isnull(AlertId, @AlertId), Status, DefaultValue FROM @UserRoleAlertDetails"),
                new[] { "END" }));
        }

        private static void CreateConfigurationProcedures(StringBuilder script)
        {
            // Feature settings: 102 loads them (FrmModuleRights reads Tables[0]), 101 saves the rows sent (by Id), 103 is
            // sent after the sector is saved as 101 (PACS): it turns on the features of the saved sector. Status in Tables[0].
            AppendProcedure(script, "IURD_SP_FeatureConfigarationDetails", Join(new[] {
                "(@Action nvarchar(20), @TempFeatureConfigarationDetails [dbo].[Temp_FeatureConfigarationDetails] READONLY)",
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "IF @Action = ''102''",
                "BEGIN",
                "SELECT Id, Name, Status, ParentId, DefaultValue, ModuleId, Id AS FeatureId, 0 AS SubFeatureId FROM [dbo].[FeatureConfigarationDetails] ORDER BY Id",
                "RETURN",
                "END" },
                StatusSave(
                // Chosen: the sector's features are those whose ModuleId is the SubModuleId that FrmModuleRights saved.
                "IF @Action = ''103''",
                "UPDATE [dbo].[FeatureConfigarationDetails] SET Status = 1 WHERE ModuleId IN (SELECT SubModuleId FROM [dbo].[ModuleSubModuleDetails])",
                "ELSE",
                "BEGIN",
                "UPDATE f SET Name = t.Name, Status = t.Status, ParentId = t.ParentId, DefaultValue = t.DefaultValue, ModuleId = t.ModuleId",
                " FROM [dbo].[FeatureConfigarationDetails] f INNER JOIN @TempFeatureConfigarationDetails t ON t.Id = f.Id",
                "IF OBJECTPROPERTY(OBJECT_ID(''[dbo].[FeatureConfigarationDetails]''), ''TableHasIdentity'') = 1 SET IDENTITY_INSERT [dbo].[FeatureConfigarationDetails] ON",
                "INSERT INTO [dbo].[FeatureConfigarationDetails] (Id, Name, Status, ParentId, DefaultValue, ModuleId)",
                " SELECT t.Id, t.Name, t.Status, t.ParentId, t.DefaultValue, t.ModuleId FROM @TempFeatureConfigarationDetails t",
                " WHERE NOT EXISTS (SELECT 1 FROM [dbo].[FeatureConfigarationDetails] f WHERE f.Id = t.Id)",
                "IF OBJECTPROPERTY(OBJECT_ID(''[dbo].[FeatureConfigarationDetails]''), ''TableHasIdentity'') = 1 SET IDENTITY_INSERT [dbo].[FeatureConfigarationDetails] OFF",
                "END"),
                new[] { "END" }));

            // FrmConfigureSettings (101): the screen's settings of the user written afresh (Tables[0] the TransType,
            // Tables[1] the status); the translations sent replace those of the same original text. 102 loads them.
            AppendProcedure(script, "IURD_SP_FromConfigurationDetails", Join(new[] {
                "(@Action nvarchar(20), @TransType nvarchar(50) = NULL, @UserId nvarchar(50) = NULL,",
                " @TempComponentRenameDetails [dbo].[Temp_ComponentRenameDetails] READONLY, @TempComponentHideStatusDetails [dbo].[Temp_ComponentHideStatusDetails] READONLY,",
                " @TempComponentReadOnlyStatusDetails [dbo].[Temp_ComponentReadOnlyStatusDetails] READONLY,",
                " @TempComponentRequiredFieldStatusDetails [dbo].[Temp_ComponentRequiredFieldStatusDetails] READONLY, @TempTranslateTextDetails [dbo].[Temp_TranslateTextDetails] READONLY)",
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "IF @Action = ''102''",
                "BEGIN",
                "SELECT ComponentId, ComponentName, ComponentRename, UserId, BodyName, TransType, CompanyId FROM [dbo].[ComponentRenameDetails] WHERE TransType = @TransType AND UserId = @UserId",
                "SELECT ComponentId, HideStatus, UserId, BodyName, TransType, CompanyId FROM [dbo].[ComponentHideStatusDetails] WHERE TransType = @TransType AND UserId = @UserId",
                "SELECT ComponentId, ReadOnlyStatus, UserId, BodyName, TransType, CompanyId FROM [dbo].[ComponentReadOnlyStatusDetails] WHERE TransType = @TransType AND UserId = @UserId",
                "SELECT ComponentId, RequiredFieldStatus, UserId, BodyName, TransType, CompanyId FROM [dbo].[ComponentRequiredFieldStatusDetails] WHERE TransType = @TransType AND UserId = @UserId",
                "SELECT CompanyName, OriginalName, DisplayName FROM [dbo].[TranslateTextDetails]",
                "RETURN",
                "END" },
                ValueSave("@TransType AS TransType",
                "IF @Action IN (''101'', ''103'', ''104'')",
                "BEGIN",
                "DELETE FROM [dbo].[ComponentRenameDetails] WHERE TransType = @TransType AND UserId = @UserId",
                "DELETE FROM [dbo].[ComponentHideStatusDetails] WHERE TransType = @TransType AND UserId = @UserId",
                "DELETE FROM [dbo].[ComponentReadOnlyStatusDetails] WHERE TransType = @TransType AND UserId = @UserId",
                "DELETE FROM [dbo].[ComponentRequiredFieldStatusDetails] WHERE TransType = @TransType AND UserId = @UserId",
                "END",
                "IF @Action IN (''101'', ''103'')",
                "BEGIN",
                "INSERT INTO [dbo].[ComponentRenameDetails] (ComponentId, ComponentName, ComponentRename, UserId, BodyName, TransType, CompanyId)",
                " SELECT ComponentId, ComponentName, ComponentRename, UserId, BodyName, TransType, CompanyId FROM @TempComponentRenameDetails",
                "INSERT INTO [dbo].[ComponentHideStatusDetails] (ComponentId, HideStatus, UserId, BodyName, TransType, CompanyId)",
                " SELECT ComponentId, HideStatus, UserId, BodyName, TransType, CompanyId FROM @TempComponentHideStatusDetails",
                "INSERT INTO [dbo].[ComponentReadOnlyStatusDetails] (ComponentId, ReadOnlyStatus, UserId, BodyName, TransType, CompanyId)",
                " SELECT ComponentId, ReadOnlyStatus, UserId, BodyName, TransType, CompanyId FROM @TempComponentReadOnlyStatusDetails",
                "INSERT INTO [dbo].[ComponentRequiredFieldStatusDetails] (ComponentId, RequiredFieldStatus, UserId, BodyName, TransType, CompanyId)",
                " SELECT ComponentId, RequiredFieldStatus, UserId, BodyName, TransType, CompanyId FROM @TempComponentRequiredFieldStatusDetails",
                "DELETE FROM [dbo].[TranslateTextDetails] WHERE OriginalName IN (SELECT OriginalName FROM @TempTranslateTextDetails)",
                "INSERT INTO [dbo].[TranslateTextDetails] (CompanyName, OriginalName, DisplayName) SELECT CompanyName, OriginalName, DisplayName FROM @TempTranslateTextDetails",
                "END"),
                new[] { "END" }));

            // The texts to translate: 102 the menu names of the modules (ids joined with commas) and the master names of
            // @MasterType with their translations; 101/103 save the translations sent. Status in Tables[0].
            AppendProcedure(script, "IURD_SP_ConfigarationLanguageValues", Join(new[] {
                "(@Action nvarchar(20), @ModuleIds nvarchar(max) = NULL, @MasterType nvarchar(50) = NULL, @TranslateTextDetails [dbo].[Temp_TranslateTextDetails] READONLY)",
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "IF @Action = ''102''",
                "BEGIN",
                "DECLARE @M nvarchar(max) = '','' + replace(isnull(@ModuleIds, ''''), '' '', '''') + '',''",
                "SELECT x.OriginalName, t.DisplayName, t.CompanyName FROM (",
                "SELECT MenuName AS OriginalName FROM [dbo].[MenuItemDetails] WHERE @M LIKE ''%,'' + cast(ModuleId AS nvarchar(20)) + '',%''",
                "UNION SELECT Name FROM [dbo].[MasterDetails] WHERE cast(MasterType AS nvarchar(50)) = @MasterType",
                ") x LEFT JOIN [dbo].[TranslateTextDetails] t ON t.OriginalName = x.OriginalName ORDER BY x.OriginalName",
                "RETURN",
                "END" },
                StatusSave(
                "DELETE FROM [dbo].[TranslateTextDetails] WHERE OriginalName IN (SELECT OriginalName FROM @TranslateTextDetails)",
                "IF @Action IN (''101'', ''103'')",
                "INSERT INTO [dbo].[TranslateTextDetails] (CompanyName, OriginalName, DisplayName) SELECT CompanyName, OriginalName, DisplayName FROM @TranslateTextDetails"),
                new[] { "END" }));

            // Which masters get default values: 102 loads, 101/103 replace the rows of the masters sent. Status in Tables[0].
            AppendProcedure(script, "IURD_SP_FMAssignDefaults", Join(new[] {
                "(@Action nvarchar(20), @TempAssignDefaults [dbo].[Temp_FM_AssignDefaults] READONLY)",
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "IF @Action = ''102''",
                "BEGIN",
                "SELECT Masters, AssignDefaults FROM [dbo].[FM_AssignDefaults] ORDER BY Masters",
                "RETURN",
                "END" },
                StatusSave(
                "DELETE FROM [dbo].[FM_AssignDefaults] WHERE Masters IN (SELECT Masters FROM @TempAssignDefaults)",
                "IF @Action IN (''101'', ''103'') INSERT INTO [dbo].[FM_AssignDefaults] (Masters, AssignDefaults) SELECT Masters, AssignDefaults FROM @TempAssignDefaults"),
                new[] { "END" }));

            // The financial years: 102 loads them, 101/103 replace the years sent, 104 deletes them. Status in Tables[0].
            AppendProcedure(script, "IURD_FinacialYearDetails", Join(new[] {
                "(@Action nvarchar(20), @FinancialYearDetails [dbo].[Temp_FinancialYearDetails] READONLY)",
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "IF @Action = ''102''",
                "BEGIN",
                "SELECT FinancialYear, ShortName, StartDate, EndDate, Status, [Open], RowId, BodySerialNo FROM [dbo].[FinancialYearDetails] ORDER BY StartDate",
                "RETURN",
                "END" },
                StatusSave(
                "DELETE FROM [dbo].[FinancialYearDetails] WHERE FinancialYear IN (SELECT FinancialYear FROM @FinancialYearDetails)",
                "IF @Action IN (''101'', ''103'')",
                "INSERT INTO [dbo].[FinancialYearDetails] (FinancialYear, ShortName, StartDate, EndDate, Status, [Open], RowId, BodySerialNo)",
                " SELECT FinancialYear, ShortName, StartDate, EndDate, Status, [Open], RowId, BodySerialNo FROM @FinancialYearDetails"),
                new[] { "END" }));

            // The voucher series of a financial year: 102 loads (Tables[0] the series, [1] the multiple series), 101/103
            // replace the year's rows, 104 deletes them. Status in Tables[0].
            AppendProcedure(script, "IURD_VoucherSeriesConfigurations", Join(new[] {
                "(@Action nvarchar(20), @FinancialYear nvarchar(50) = NULL, @VoucherSeriesDetails [dbo].[Temp_VoucherSeriesDetails] READONLY,",
                " @MultiVoucherSeries [dbo].[Temp_MultiVoucherSeries] READONLY)",
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "IF @Action = ''102''",
                "BEGIN",
                "SELECT Id, FinancialYear, Branch, Role, [User], TransactionType, OldVSeries, NewVSeries, RowId, BodySerialNo FROM [dbo].[VoucherSeriesDetails]",
                " WHERE isnull(@FinancialYear, '''') = '''' OR FinancialYear = @FinancialYear ORDER BY Id",
                "SELECT Id, FinancialYear, Branch, Role, [User], TransactionType, SeriesType, Series, RowId, BodySerialNo FROM [dbo].[MultiVoucherSeries]",
                " WHERE isnull(@FinancialYear, '''') = '''' OR FinancialYear = @FinancialYear ORDER BY Id",
                "RETURN",
                "END" },
                StatusSave(
                "DELETE FROM [dbo].[VoucherSeriesDetails] WHERE FinancialYear = @FinancialYear OR FinancialYear IN (SELECT FinancialYear FROM @VoucherSeriesDetails)",
                "DELETE FROM [dbo].[MultiVoucherSeries] WHERE FinancialYear = @FinancialYear OR FinancialYear IN (SELECT FinancialYear FROM @MultiVoucherSeries)",
                "IF @Action IN (''101'', ''103'')",
                "BEGIN",
                "INSERT INTO [dbo].[VoucherSeriesDetails] (FinancialYear, Branch, Role, [User], TransactionType, OldVSeries, NewVSeries, RowId, BodySerialNo)",
                " SELECT isnull(FinancialYear, @FinancialYear), Branch, Role, [User], TransactionType, OldVSeries, NewVSeries, RowId, BodySerialNo FROM @VoucherSeriesDetails",
                "INSERT INTO [dbo].[MultiVoucherSeries] (FinancialYear, Branch, Role, [User], TransactionType, SeriesType, Series, RowId, BodySerialNo)",
                " SELECT isnull(FinancialYear, @FinancialYear), Branch, Role, [User], TransactionType, SeriesType, Series, RowId, BodySerialNo FROM @MultiVoucherSeries",
                "END"),
                new[] { "END" }));

            // The vouchers marked for export: each (TransId, TransType) sent gets its ExportStatus. Tables[0] the count of
            // rows sent, Tables[1] the status.
            AppendProcedure(script, "IURD_SP_13001_ExportToCloudDetails", Join(new[] {
                "(@Temp13001_ExportToCloudDetails [dbo].[Temp_13001_ExportToCloudDetails] READONLY)",
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "DECLARE @Count int = (SELECT count(*) FROM @Temp13001_ExportToCloudDetails)" },
                ValueSave("@Count AS Exported",
                "UPDATE e SET ExportStatus = t.ExportStatus FROM [dbo].[13001_ExportToCloudDetails] e",
                " INNER JOIN @Temp13001_ExportToCloudDetails t ON t.TransId = e.TransId AND t.TransType = e.TransType",
                "INSERT INTO [dbo].[13001_ExportToCloudDetails] (TransId, TransType, ExportStatus) SELECT t.TransId, t.TransType, t.ExportStatus FROM @Temp13001_ExportToCloudDetails t",
                " WHERE NOT EXISTS (SELECT 1 FROM [dbo].[13001_ExportToCloudDetails] e WHERE e.TransId = t.TransId AND e.TransType = t.TransType)"),
                new[] { "END" }));
        }

        private static void CreateSMSProcedures(StringBuilder script)
        {
            // The SMS gateway: 101 loads the API (FrmSMSAPIConfiguration reads Tables[0]["API"]), 102 saves it (status in Tables[0]).
            AppendProcedure(script, "IURD_SP_SMSAPIConfiguration", Join(new[] {
                "(@Action nvarchar(20), @API nvarchar(max) = NULL)",
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "IF @Action = ''101''",
                "BEGIN",
                "SELECT TOP 1 ID, API FROM [dbo].[10001_SMSAPIConfiguration] ORDER BY ID DESC",
                "RETURN",
                "END" },
                StatusSave(
                "DELETE FROM [dbo].[10001_SMSAPIConfiguration]",
                "INSERT INTO [dbo].[10001_SMSAPIConfiguration] (API) VALUES (@API)"),
                new[] { "END" }));

            // The messages of a transaction (@TransType): 105 its message types, 102 the message of @MessageType; 101/103
            // replace the (transaction, message type) rows sent, 104 deletes @TransType/@MessageType. Tables[0] the
            // transaction, Tables[1] the status.
            AppendProcedure(script, "IURD_SP_SMSTransactionDetails", Join(new[] {
                "(@Action nvarchar(20), @TransType nvarchar(50) = NULL, @UserId nvarchar(50) = NULL, @MessageType nvarchar(50) = NULL,",
                " @TempSMSTransactionDetails [dbo].[Temp_10001_SMSTransactionDetails] READONLY)",
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "IF @Action IN (''102'', ''105'')",
                "BEGIN",
                "SELECT ID, CompanyId, [Transaction], Phone1, Message1, Phone2, Message2, MessageType, IsDPhone1, IsDPhone2, SetLanguage FROM [dbo].[10001_SMSTransactionDetails]",
                " WHERE [Transaction] = @TransType AND (@Action = ''105'' OR MessageType = @MessageType) ORDER BY MessageType",
                "RETURN",
                "END" },
                ValueSave("@TransType AS [Transaction]",
                "IF @Action = ''104'' DELETE FROM [dbo].[10001_SMSTransactionDetails] WHERE [Transaction] = @TransType AND MessageType = @MessageType",
                "ELSE",
                "BEGIN",
                "DELETE s FROM [dbo].[10001_SMSTransactionDetails] s INNER JOIN @TempSMSTransactionDetails t ON t.[Transaction] = s.[Transaction] AND t.MessageType = s.MessageType",
                "INSERT INTO [dbo].[10001_SMSTransactionDetails] (CompanyId, [Transaction], Phone1, Message1, Phone2, Message2, MessageType, IsDPhone1, IsDPhone2, SetLanguage)",
                " SELECT CompanyId, [Transaction], Phone1, Message1, Phone2, Message2, MessageType, IsDPhone1, IsDPhone2, SetLanguage FROM @TempSMSTransactionDetails",
                "END"),
                new[] { "END" }));

            // The messages of a report: 105 the message types of @ReportName/@ReportType, 102 the message of @MessageType;
            // 101/103 replace the (report, type, message type) rows sent, 104 deletes one. Tables[0] the report, [1] the status.
            AppendProcedure(script, "IURD_SP_SMSReportsDetails", Join(new[] {
                "(@Action nvarchar(20), @ReportName nvarchar(50) = NULL, @ReportType nvarchar(50) = NULL, @UserId nvarchar(50) = NULL, @MessageType nvarchar(50) = NULL,",
                " @TempSMSReportsDetails [dbo].[Temp_10001_SMSReportsDetails] READONLY)",
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "IF @Action IN (''102'', ''105'')",
                "BEGIN",
                "SELECT ID, CompanyID, Report, Message, PhoneNo, MasterType, MessageType, Message1, PhoneNo1, MasterType1, Message2, PhoneNo2, MasterType2,",
                " IsDPhone1, IsDPhone2, IsDPhone3, SetLanguage, ReportType FROM [dbo].[10001_SMSReportsDetails]",
                " WHERE Report = @ReportName AND (isnull(@ReportType, '''') = '''' OR ReportType = @ReportType) AND (@Action = ''105'' OR MessageType = @MessageType) ORDER BY MessageType",
                "RETURN",
                "END" },
                ValueSave("@ReportName AS Report",
                "IF @Action = ''104'' DELETE FROM [dbo].[10001_SMSReportsDetails] WHERE Report = @ReportName AND ReportType = @ReportType AND MessageType = @MessageType",
                "ELSE",
                "BEGIN",
                "DELETE s FROM [dbo].[10001_SMSReportsDetails] s INNER JOIN @TempSMSReportsDetails t ON t.Report = s.Report AND t.ReportType = s.ReportType AND t.MessageType = s.MessageType",
                "INSERT INTO [dbo].[10001_SMSReportsDetails] (CompanyID, Report, ReportType, Message, PhoneNo, MasterType, MessageType, Message1, PhoneNo1, MasterType1,",
                " Message2, PhoneNo2, MasterType2, IsDPhone1, IsDPhone2, IsDPhone3, SetLanguage)",
                " SELECT CompanyID, Report, ReportType, Message, PhoneNo, MasterType, MessageType, Message1, PhoneNo1, MasterType1,",
                " Message2, PhoneNo2, MasterType2, IsDPhone1, IsDPhone2, IsDPhone3, SetLanguage FROM @TempSMSReportsDetails",
                "END"),
                new[] { "END" }));
        }

        // A sheet kept for a financial year and branch (and a loan or account type where one is passed): 102 loads its
        // rows, 101/103 replace them with the rows sent, 104 deletes them. Status in Tables[0].
        private static void AppendYearBranchSheet(StringBuilder script, string name, string table, string parameter, string type, string columns, string extra)
        {
            // When extra is null all three fragments are empty, and the procedure keys on year and
            // branch alone. For extra LoanType, this adds @LoanType nvarchar(50) = NULL to the
            // parameter list, ahead of the table parameter. A load with a NULL year or branch
            // matches no row.
            string extraParameter = extra == null ? "" : " @" + extra + " nvarchar(50) = NULL,";
            // The filter lets an empty or NULL extra match every value. For LoanType, once the
            // doubled quotes are run, it reads AND (isnull(@LoanType, '') = '' OR LoanType =
            // @LoanType). The load uses it with the bare column name; the delete rewrites it with
            // x. in front.
            string extraFilter = extra == null ? "" : " AND (isnull(@" + extra + ", '''') = '''' OR " + extra + " = @" + extra + ")";
            // Matches a sent row to a stored row on the extra column as well. The rows a sent row
            // clears are then those of its own year, branch and type, not the sheet's other types.
            string extraMatch = extra == null ? "" : " AND t." + extra + " = x." + extra;
            // The delete clears the sheet asked for (year, branch, and extra when given). Unless
            // the action is 104, it also clears every sheet a sent row belongs to; then 101 or 103
            // insert the sent rows as they are. The Replace only has work when extra is given:
            // with LoanType it turns OR LoanType = into OR x.LoanType = and leaves @LoanType
            // alone, since there a @, not a space, precedes the name. The same column list names
            // both the insert columns and the select, so the table type must carry every column.
            AppendProcedure(script, name, Join(new[] {
                "(@Action nvarchar(20), @FinancialYear nvarchar(50) = NULL, @Branch nvarchar(50) = NULL," + extraParameter + " " + parameter + " [dbo].[" + type + "] READONLY)",
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "IF @Action = ''102''",
                "BEGIN",
                "SELECT " + columns + " FROM [dbo].[" + table + "] WHERE FinancialYear = @FinancialYear AND Branch = @Branch" + extraFilter + " ORDER BY BodySerialNo",
                "RETURN",
                "END" },
                StatusSave(
                "DELETE x FROM [dbo].[" + table + "] x WHERE (x.FinancialYear = @FinancialYear AND x.Branch = @Branch" + extraFilter.Replace(" " + extra + " =", " x." + extra + " =") + ")",
                " OR (@Action <> ''104'' AND EXISTS (SELECT 1 FROM " + parameter + " t WHERE t.FinancialYear = x.FinancialYear AND t.Branch = x.Branch" + extraMatch + "))",
                "IF @Action IN (''101'', ''103'') INSERT INTO [dbo].[" + table + "] (" + columns + ") SELECT " + columns + " FROM " + parameter),
                new[] { "END" }));
        }

        /// <summary>
        /// Six sheets follow the same pattern. Only the two interest provisions pass an extra key,
        /// LoanType and AccountType, and each key is also one of their columns, so the sent rows
        /// carry the value that extraMatch compares.
        /// </summary>
        private static void CreateSheetProcedures(StringBuilder script)
        {
            // Passing null as extra gives the plain year-and-branch form, in which a save replaces
            // the whole sheet of that year and branch.
            AppendYearBranchSheet(script, "IURD_SP_AssetsOpeningDetails", "13001_AssetsOpeningDetails", "@TempAssetsOpeningDetails", "Temp_13001_AssetsOpeningDetails",
                "FinancialYear, Branch, Asset, OpeningCost, PurDate, RowId, BodySerialNo, DepreciationPer", null);
            // Same plain form as the assets opening sheet; the provision figures are stored as
            // sent and nothing here computes them.
            AppendYearBranchSheet(script, "IURD_SP_NPAProvisions", "13001_NPAProvisions", "@TempNPAProvisions", "Temp_13001_NPAProvisions",
                "FinancialYear, Branch, Asset, Amount, ProvisionPer, ProvisionRequired, LossBDRRiskFund, ProvisionRequiredAfterBDR, ProvisionRequiredAlreadyMode, " +
                "ProvisionRequiredDuringTheyear, ProvisionReleasedDuringTheYear, RowId, BodySerialNo", null);
            // The column list is used verbatim in the load, the insert column list and the insert
            // select. Each name must therefore match both the table and the
            // Temp_13001_DebtorProvisions type exactly, spelling included.
            AppendYearBranchSheet(script, "IURD_SP_DebtorProvisions", "13001_DebtorProvisions", "@TempDebtorProvisions", "Temp_13001_DebtorProvisions",
                "FinancialYear, Branch, DebtorAccount, OpeningBalance, Debit, Credit, ClosingBalance, NoScopeforrealization, PendingBelowoneyearformdateofclaiming, " +
                "PendingBetween1to3yearsformdateofclaiming, PendingMorethan3yearsformdateofclaiming, Percentageofprovision, Provisionamountrequired, RowId, BodySerialNo", null);
            // With LoanType, a load with an empty @LoanType returns every loan type of the year
            // and branch. A save with an empty @LoanType clears all of them before inserting the
            // rows sent.
            AppendYearBranchSheet(script, "IURD_SP_InterestReceivableProvision", "13001_InterestReceivableProvision", "@TempInterestReceivableProvision", "Temp_13001_InterestReceivableProvision",
                "FinancialYear, Branch, LoanType, AccountNo, LoanDate, PrincipalBalance, LastIntCalDate, IntReceivable, OverDueinterest, OpeningBalance, OpeningOverDue, RowId, BodySerialNo", "LoanType");
            // AccountType plays the same part on the payable side: each sent row's AccountType
            // limits the second half of the delete to its own type.
            AppendYearBranchSheet(script, "IURD_SP_InterestPayableProvision", "13001_InterestPayableProvision", "@TempInterestPayableProvision", "Temp_13001_InterestPayableProvision",
                "FinancialYear, Branch, AccountType, AccountNo, LoanDate, PrincipalBalance, LastIntCalDate, IntPayable, OverDueinterest, OpeningBalance, OpeningOverDue, RowId, BodySerialNo", "AccountType");
            // Plain form again; the risk-weighted amounts arrive already worked out in the rows.
            AppendYearBranchSheet(script, "IURD_SP_WeightedAssetsRisk", "13001_WeightedAssetsRisk", "@TempWeightedAssetsRisk", "Temp_13001_WeightedAssetsRisk",
                "FinancialYear, Branch, Particulars, RefScheduleNo, GrossAmount, ProvisionMode, NetOutstanding, RiskWeightPer, RiskWeightedAssets, RowId, BodySerialNo", null);
        }

        // A journal-like voucher (general info, ledger lines, [profit and loss transfer lines,] summary): 101 insert (the
        // next number of TransType + VSeries when @VNumber is 0), 102 load by TransType + VSeries + VNumber (Tables: the
        // voucher, general info, ledger[, transfer], summary), 103 modify, 104 delete. Tables[0] the VNumber, [1] the status.
        private static void AppendGeneralVoucher(StringBuilder script, string name, bool transfer)
        {
            // The head is built as a list because the transfer form adds parameters, a result set
            // and the 105 branch; in the plain form the conditional lines are empty strings and
            // add only blank lines. On 101, @TransId comes from the sent general info; otherwise,
            // or when that set is empty, it comes from TransType + VSeries + VNumber. With the
            // default @VNumber of 0 that look-up normally finds nothing, so a 101 without general
            // info reaches RAISERROR and answers Faild. A 102 returns four sets, or five with
            // transfer.
            List<string> head = new List<string> {
                "(@Action nvarchar(20), @VSeries nvarchar(50) = NULL, @VNumber int = 0, @TransType nvarchar(50) = NULL, @UserId nvarchar(50) = NULL,",
                transfer ? " @FromDate nvarchar(50) = NULL, @ToDate nvarchar(50) = NULL, @Branches nvarchar(max) = NULL, @FinancialYear nvarchar(50) = NULL," : "",
                " @GeneralInfoDetails [dbo].[Temp_10001_GeneralInfoDetails] READONLY, @LedgerDetails [dbo].[Temp_10001_LedgerDetails] READONLY,",
                transfer ? " @PLTransferDetails [dbo].[Temp_10001_PLTransferDetails] READONLY," : "",
                " @TransSummeryDetails [dbo].[Temp_TransSummeryDetails] READONLY)",
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "DECLARE @TransId nvarchar(50)",
                "IF @Action = ''101'' SELECT TOP 1 @TransId = TransId FROM @GeneralInfoDetails",
                "IF @TransId IS NULL SELECT TOP 1 @TransId = TransId FROM [dbo].[10001_TransIDDetails] WHERE TransType = @TransType AND VSeries = @VSeries AND VNumber = @VNumber",
                "IF @Action = ''102''",
                "BEGIN",
                "SELECT TransId, TransType, VSeries, VNumber, UserId, CompanyId, InDate FROM [dbo].[10001_TransIDDetails] WHERE TransId = @TransId",
                "SELECT * FROM [dbo].[10001_GeneralInfoDetails] WHERE TransId = @TransId",
                "SELECT * FROM [dbo].[10001_LedgerDetails] WHERE TransId = @TransId ORDER BY BodySerialNo",
                transfer ? "SELECT * FROM [dbo].[10001_PLTransferDetails] WHERE TransId = @TransId" : "",
                "SELECT * FROM [dbo].[TransSummeryDetails] WHERE TransId = @TransId",
                "RETURN",
                "END" };
            // Only the transfer form gets 105, placed before the save block so it returns without
            // opening a transaction. Dates are tried as mm-dd-yyyy and then in the server's
            // default reading; an unreadable date gives NULL and drops that bound. The amount is
            // credit minus debit: credits of 500 and debits of 200 in range show 300. Accounts
            // netting to 0 are left out. @Branches matches whole ids as the menu lists do, so 2, 5
            // becomes ,2,5, and a voucher of branch 25 does not match.
            if (transfer)
                head.AddRange(new[] {
                    // 105: the balance of each account in the period and branches (ids joined with commas, all when empty),
                    // the amounts that a transfer moves.
                    "IF @Action = ''105''",
                    "BEGIN",
                    "DECLARE @From datetime = coalesce(try_convert(datetime, @FromDate, 110), try_convert(datetime, @FromDate)),",
                    " @To datetime = coalesce(try_convert(datetime, @ToDate, 110), try_convert(datetime, @ToDate))",
                    "SELECT l.Account, (SELECT TOP 1 Name FROM [dbo].[MasterDetails] WHERE cast(NodeID AS nvarchar(50)) = l.Account) AS AccountName,",
                    " sum(isnull(l.Credit, 0) - isnull(l.Debit, 0)) AS Amount FROM [dbo].[10001_LedgerDetails] l",
                    " INNER JOIN [dbo].[10001_GeneralInfoDetails] g ON g.TransId = l.TransId",
                    " WHERE (@From IS NULL OR l.Date >= @From) AND (@To IS NULL OR l.Date < dateadd(day, 1, @To))",
                    " AND (isnull(@Branches, '''') = '''' OR '','' + replace(@Branches, '' '', '''') + '','' LIKE ''%,'' + g.Branch + '',%'')",
                    " GROUP BY l.Account HAVING sum(isnull(l.Credit, 0) - isnull(l.Debit, 0)) <> 0 ORDER BY l.Account",
                    "RETURN",
                    "END" });
            // On 101 an unnumbered voucher takes the next number of its TransType and VSeries:
            // with numbers up to 41 stored it gets 42, and with none it gets 1. 103 keeps the
            // TransIDDetails and TransUserDetails rows and replaces only the child sets; 104
            // removes the children, then both header rows. The TransId check comes after the
            // header inserts, yet a 101 without one is still undone, because the error rolls back
            // the whole transaction. A 104 of a voucher that does not exist deletes nothing and
            // still answers Success with the @VNumber passed in.
            AppendProcedure(script, name, Join(head.ToArray(),
                ValueSave("@VNumber AS VNumber",
                "IF @Action = ''101''",
                "BEGIN",
                "IF isnull(@VNumber, 0) = 0 SELECT @VNumber = isnull(max(VNumber), 0) + 1 FROM [dbo].[10001_TransIDDetails] WHERE TransType = @TransType AND VSeries = @VSeries",
                // Chosen: the caller passes no company; the voucher takes the database's (one company a database).
                "INSERT INTO [dbo].[10001_TransIDDetails] (TransId, TransType, VSeries, VNumber, UserId, CompanyId, InDate)",
                " VALUES (@TransId, @TransType, @VSeries, @VNumber, @UserId, (SELECT TOP 1 CompanyId FROM [dbo].[CompanyDetails]), getdate())",
                // The voucher's user, as the screens record it for their own saves (the user's scroll numbers join it).
                "INSERT INTO [dbo].[10001_TransUserDetails] (TransId, UserId) VALUES (@TransId, @UserId)",
                "END",
                "IF @Action IN (''103'', ''104'')",
                "BEGIN",
                "DELETE FROM [dbo].[10001_GeneralInfoDetails] WHERE TransId = @TransId",
                "DELETE FROM [dbo].[10001_LedgerDetails] WHERE TransId = @TransId",
                transfer ? "DELETE FROM [dbo].[10001_PLTransferDetails] WHERE TransId = @TransId" : "",
                "DELETE FROM [dbo].[TransSummeryDetails] WHERE TransId = @TransId",
                "END",
                "IF @Action = ''104'' DELETE FROM [dbo].[10001_TransIDDetails] WHERE TransId = @TransId",
                "IF @Action = ''104'' DELETE FROM [dbo].[10001_TransUserDetails] WHERE TransId = @TransId",
                "IF @Action IN (''101'', ''103'')",
                "BEGIN",
                "IF @TransId IS NULL RAISERROR(''No voucher'', 16, 1)",
                "INSERT INTO [dbo].[10001_GeneralInfoDetails] (TransId, Date, Branch, Currency, ExchangeRate, AccountId, Executive, BillReference, Remarks, PartyCode, SubTypeCode)",
                " SELECT @TransId, Date, Branch, Currency, ExchangeRate, AccountId, Executive, BillReference, Remarks, PartyCode, SubTypeCode FROM @GeneralInfoDetails",
                "INSERT INTO [dbo].[10001_LedgerDetails] (TransId, Date, Account, ContraAccount, Debit, Credit, InstrumentNo, InstrumentDate, Narration, Division, Department,",
                " Project, ProfitCenter, CostCenter, RowId, BodySerialNo, BodyName)",
                " SELECT @TransId, Date, Account, ContraAccount, Debit, Credit, InstrumentNo, InstrumentDate, Narration, Division, Department,",
                " Project, ProfitCenter, CostCenter, RowId, BodySerialNo, BodyName FROM @LedgerDetails",
                transfer ? "INSERT INTO [dbo].[10001_PLTransferDetails] (TransId, Account, Amount, RowId) SELECT @TransId, Account, Amount, RowId FROM @PLTransferDetails" : "",
                "INSERT INTO [dbo].[TransSummeryDetails] (TransId, Column1, Column2, Column3, Column4, Column5, Column6, Column7, Column8, Column9, Column10, Column11, Column12,",
                " Column13, Column14, Column15, Column16, Column17, Column18, RoundOfAmount, RoundOffType)",
                " SELECT @TransId, Column1, Column2, Column3, Column4, Column5, Column6, Column7, Column8, Column9, Column10, Column11, Column12,",
                " Column13, Column14, Column15, Column16, Column17, Column18, RoundOfAmount, RoundOffType FROM @TransSummeryDetails",
                "END"),
                new[] { "END" }));
        }

        private static void CreateGeneralVoucherProcedures(StringBuilder script)
        {
            // The transfer form: five result sets on 102, the transfer lines in saves, and the
            // period balances of 105.
            AppendGeneralVoucher(script, "IURD_SP_PLTransferDetails", true);
            // The plain form, for opening balances: no transfer lines, no transfer parameters and
            // no 105 branch.
            AppendGeneralVoucher(script, "IURD_SP_PLOpeningBalance", false);

            // The vouchers that do not verify: Tables[0] those whose debits and credits differ, [1] ledger lines of no voucher.
            AppendProcedure(script, "IURD_SP_VerifyVouchers",
                "(@Action nvarchar(20) = NULL)",
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "SELECT t.TransId, t.TransType, t.VSeries, t.VNumber, min(l.Date) AS Date, sum(isnull(l.Debit, 0)) AS Debit, sum(isnull(l.Credit, 0)) AS Credit,",
                " sum(isnull(l.Debit, 0) - isnull(l.Credit, 0)) AS Difference FROM [dbo].[10001_TransIDDetails] t INNER JOIN [dbo].[10001_LedgerDetails] l ON l.TransId = t.TransId",
                " GROUP BY t.TransId, t.TransType, t.VSeries, t.VNumber HAVING sum(isnull(l.Debit, 0)) <> sum(isnull(l.Credit, 0)) ORDER BY t.TransType, t.VSeries, t.VNumber",
                "SELECT l.TransId, min(l.Date) AS Date, sum(isnull(l.Debit, 0)) AS Debit, sum(isnull(l.Credit, 0)) AS Credit FROM [dbo].[10001_LedgerDetails] l",
                " WHERE NOT EXISTS (SELECT 1 FROM [dbo].[10001_TransIDDetails] t WHERE t.TransId = l.TransId) GROUP BY l.TransId",
                "END");

            // The ledger lines of the vouchers of @TransType (of @VSeries/@VNumber when given), or of the voucher whose
            // TransId is passed in @TransType. Tables[0] the number of lines deleted, [1] the status.
            AppendProcedure(script, "IURD_SP_DeleteLedgerTable", Join(new[] {
                "(@Action nvarchar(20) = NULL, @TransType nvarchar(50) = NULL, @VSeries nvarchar(50) = NULL, @VNumber bigint = NULL, @CompanyId nvarchar(50) = NULL,",
                " @UpdateCommment nvarchar(max) = NULL, @UserId nvarchar(50) = NULL)",
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "DECLARE @Count int = 0" },
                ValueSave("@Count AS Deleted",
                "DELETE l FROM [dbo].[10001_LedgerDetails] l WHERE l.TransId = @TransType OR l.TransId IN (SELECT t.TransId FROM [dbo].[10001_TransIDDetails] t",
                " WHERE t.TransType = @TransType AND (isnull(@VSeries, '''') = '''' OR t.VSeries = @VSeries) AND (isnull(@VNumber, 0) = 0 OR t.VNumber = @VNumber))",
                "SET @Count = @@ROWCOUNT"),
                new[] { "END" }));
        }

        private static void CreateLookUpProcedures(StringBuilder script)
        {
            // The look-ups share the service's seven parameters; the number or name looked up travels in @TransType.
            const string lookUpHead = "(@Action nvarchar(20) = NULL, @TransType nvarchar(50) = NULL, @VSeries nvarchar(50) = NULL, @VNumber bigint = NULL, " +
                "@CompanyId nvarchar(50) = NULL, @UpdateCommment nvarchar(max) = NULL, @UserId nvarchar(50) = NULL)";

            // The next membership number (GetMemberNo: Tables[0].Rows[0][0] when above 0; the membership screens pass 230001):
            // the number the user sees is the name of the master (1312) whose NodeID a membership keeps in MemberShipNo.
            AppendProcedure(script, "Sp_GetMemberNoData", lookUpHead,
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "SELECT isnull(max(try_cast(d.Name AS bigint)), 0) + 1 AS MemberNo FROM [dbo].[130001_MemberShipDetails] m",
                " INNER JOIN [dbo].[MasterDetails] d ON cast(d.NodeID AS nvarchar(50)) = m.MemberShipNo AND d.MasterType = 1312",
                "END");

            // A member by number (GetMemberShipDetailsNew reads PurchaseDate, RowId (the customer), Category, Mobile1, DirectorName).
            AppendProcedure(script, "Sp_GetMemberNamebasedonMemberNo", lookUpHead,
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "SELECT TOP 1 m.MemberShipNo, m.Name, m.PurchaseDate, m.RowId, m.CustomerCode, m.Category, a.Mobile1,",
                " (SELECT TOP 1 d.Name FROM [dbo].[MasterDetails] d WHERE cast(d.NodeID AS nvarchar(50)) = m.Director) AS DirectorName",
                " FROM [dbo].[130001_MemberShipDetails] m OUTER APPLY (SELECT TOP 1 Mobile1 FROM [dbo].[10001_AddressInfoDetails] WHERE MasterName = m.RowId) a",
                " WHERE m.MemberShipNo = @TransType ORDER BY m.PurchaseDate",
                "END");

            // A member's name, opening date and branch, by membership number or by a loan or deposit account number.
            AppendProcedure(script, "Sp_GetMemberNameAndOpenDateAndBranchBasedonAccountnoORMemberNo", lookUpHead,
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "SELECT TOP 1 x.MemberNo, x.AccountNo, x.Name, x.OpenDate, x.Branch,",
                " (SELECT TOP 1 Name FROM [dbo].[MasterDetails] WHERE cast(NodeID AS nvarchar(50)) = x.Branch) AS BranchName FROM (",
                "SELECT m.MemberShipNo AS MemberNo, m.MemberShipNo AS AccountNo, m.Name, m.PurchaseDate AS OpenDate, g.Branch, 1 AS Ord",
                " FROM [dbo].[130001_MemberShipDetails] m LEFT JOIN [dbo].[10001_GeneralInfoDetails] g ON g.TransId = m.TransId WHERE m.MemberShipNo = @TransType",
                "UNION ALL",
                "SELECT l.MemberNo, l.AccountNo, (SELECT TOP 1 Name FROM [dbo].[130001_MemberShipDetails] WHERE MemberShipNo = l.MemberNo), l.LoanDate, g.Branch, 2",
                " FROM [dbo].[13001_LoanGeneralDetails] l LEFT JOIN [dbo].[10001_GeneralInfoDetails] g ON g.TransId = l.TransId WHERE l.AccountNo = @TransType",
                "UNION ALL",
                "SELECT (SELECT TOP 1 MemberShipNo FROM [dbo].[130001_MemberShipDetails] WHERE RowId = c.Customer), d.AccountNo,",
                " (SELECT TOP 1 Name FROM [dbo].[MasterDetails] WHERE cast(NodeID AS nvarchar(50)) = c.Customer), d.OpenDate, g.Branch, 3",
                " FROM [dbo].[13001_DepositGeneralDetails] d LEFT JOIN [dbo].[10001_GeneralInfoDetails] g ON g.TransId = d.TransId",
                " OUTER APPLY (SELECT TOP 1 Customer FROM [dbo].[13001_AccountLedgerDetails] WHERE AccountNo = d.AccountNo) c WHERE d.AccountNo = @TransType",
                ") x ORDER BY x.Ord",
                "END");

            // A member's loans with their balances (Debit - Credit of the account's lines in 13001_AccountLedgerDetails).
            AppendProcedure(script, "Sp_GetMemberNoGridBalanceNew", lookUpHead,
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "SELECT l.AccountNo, l.OldAccountNo, l.LoanType, (SELECT TOP 1 Name FROM [dbo].[MasterDetails] WHERE cast(NodeID AS nvarchar(50)) = l.LoanType) AS LoanTypeName,",
                " l.LoanDate, l.LoanAmount, isnull(b.Balance, 0) AS Balance FROM [dbo].[13001_LoanGeneralDetails] l",
                " OUTER APPLY (SELECT sum(isnull(Debit, 0) - isnull(Credit, 0)) AS Balance FROM [dbo].[13001_AccountLedgerDetails] WHERE AccountNo = l.AccountNo) b",
                " WHERE l.MemberNo = @TransType ORDER BY l.LoanDate, l.AccountNo",
                "END");

            // FrmAccountDetails' grid: the accounts of a member, by number (@VSeries) or else by name (@TransType), with
            // their totals from 13001_AccountLedgerDetails.
            AppendProcedure(script, "Sp_GetAccountDetailsData", lookUpHead,
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "SELECT a.AccountNo, (SELECT TOP 1 Name FROM [dbo].[MasterDetails] WHERE cast(NodeID AS nvarchar(50)) = a.Account) AS AccountType,",
                " (SELECT TOP 1 Name FROM [dbo].[MasterDetails] WHERE cast(NodeID AS nvarchar(50)) = a.Customer) AS MemberName, min(a.Date) AS OpenDate,",
                " sum(isnull(a.Debit, 0)) AS Debit, sum(isnull(a.Credit, 0)) AS Credit, sum(isnull(a.Credit, 0) - isnull(a.Debit, 0)) AS Balance",
                " FROM [dbo].[13001_AccountLedgerDetails] a WHERE a.Customer IN (SELECT m.RowId FROM [dbo].[130001_MemberShipDetails] m",
                " WHERE (isnull(@VSeries, '''') <> '''' AND m.MemberShipNo = @VSeries) OR (isnull(@VSeries, '''') = '''' AND isnull(@TransType, '''') <> ''''",
                " AND (m.Name LIKE ''%'' + @TransType + ''%'' OR EXISTS (SELECT 1 FROM [dbo].[MasterDetails] d WHERE cast(d.NodeID AS nvarchar(50)) = m.RowId AND d.Name LIKE ''%'' + @TransType + ''%''))))",
                " GROUP BY a.AccountNo, a.Account, a.Customer ORDER BY a.AccountNo",
                "END");

            // The milk of an account: Tables[0] its collections by date, [1] its opening liters.
            AppendProcedure(script, "Sp_GetMilkData", lookUpHead,
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "SELECT g.Date, m.TransId, m.AccountNo, m.CustomerName, m.QuantityReceived, m.Amount1, m.Amount2, m.Amount3, m.Total, m.City",
                " FROM [dbo].[14001_MilkCollectedDetails] m INNER JOIN [dbo].[10001_GeneralInfoDetails] g ON g.TransId = m.TransId WHERE m.AccountNo = @TransType ORDER BY g.Date",
                "SELECT MasterId, OpeningDate, OpeningLiters, MasterType FROM [dbo].[10001_MilkOpeningLiters] WHERE MasterId = @TransType",
                "END");

            // The loan and deposit accounts (of a member when @TransType holds a membership number): Id, AccountNo, Name,
            // Old AccountNo and MobileNo, as LoadAccountDetailsCombo reads them.
            AppendProcedure(script, "Sp_LoadAccountNos", lookUpHead,
                "AS",
                "BEGIN",
                "SET NOCOUNT ON",
                "SELECT x.AccountNo AS Id, x.AccountNo, n.Name, x.OldAccountNo AS [Old AccountNo], a.Mobile1 AS MobileNo FROM (",
                "SELECT l.AccountNo, l.OldAccountNo, (SELECT TOP 1 m.RowId FROM [dbo].[130001_MemberShipDetails] m WHERE m.MemberShipNo = l.MemberNo) AS Customer",
                " FROM [dbo].[13001_LoanGeneralDetails] l WHERE isnull(@TransType, '''') = '''' OR l.MemberNo = @TransType",
                "UNION ALL",
                "SELECT d.AccountNo, d.OldAccountNo, c.Customer FROM [dbo].[13001_DepositGeneralDetails] d",
                " OUTER APPLY (SELECT TOP 1 Customer FROM [dbo].[13001_AccountLedgerDetails] WHERE AccountNo = d.AccountNo) c",
                " WHERE isnull(@TransType, '''') = '''' OR c.Customer IN (SELECT RowId FROM [dbo].[130001_MemberShipDetails] WHERE MemberShipNo = @TransType)",
                ") x OUTER APPLY (SELECT TOP 1 Name FROM [dbo].[MasterDetails] WHERE cast(NodeID AS nvarchar(50)) = x.Customer) n",
                " OUTER APPLY (SELECT TOP 1 Mobile1 FROM [dbo].[10001_AddressInfoDetails] WHERE MasterName = x.Customer) a",
                " ORDER BY x.AccountNo",
                "END");
        }
    }
}
