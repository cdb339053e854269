/*
 * Checks the SQL that ConnectionDetails generates, without a database server. Catalog parses each
 * script with ScriptDom and also parses the create or alter texts that a script runs through
 * sp_executesql. It records the procedures, functions, table types, tables, inserts and column
 * references it finds. Call scans the Services and DataModel sources with regular expressions to
 * find the procedures they run and the parameters they pass. Both are built once and shared, and
 * each test compares one side with the other, or with the entity model's store schema. Each test
 * gathers every mismatch as text, so a failing Assert.Empty shows them all.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Entities;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Xunit;

namespace UnitTests
{
    /// <summary>
    /// The database's scripts (ConnectionDetails), checked without a server: each script and each text that a script
    /// hands to sp_executesql parses as T-SQL, and the scripts hold what the model and the services' calls need.
    /// </summary>
    public class DatabaseScriptTests
    {
        /// <summary>
        /// These are built on first use and then shared by every test of the class, so the scripts
        /// are parsed once per run; Calls reads the source tree in the same way.
        /// </summary>
        static readonly Lazy<Catalog> Scripts = new Lazy<Catalog>(Catalog.Read);
        static readonly Lazy<Dictionary<string, Call>> Calls = new Lazy<Dictionary<string, Call>>(Call.ReadFromSource);

        /// <summary>
        /// Each InlineData of EachProcedureOfTheGroupTakesWhatItsCallersPass checks one of these
        /// lists. Every name must be created by some script and, if the source calls it, must
        /// declare what its callers pass.
        /// </summary>
        static readonly Dictionary<string, string[]> Groups = new Dictionary<string, string[]>
        {
            ["general"] = new[] { "CHMD_sp_CheckLoginDetails", "CHMD_sp_CreateLoginDetails", "Get_sp_MainMenuDetails", "IURD_FinacialYearDetails", "IURD_MenuRenameDetails", "IURD_SP_13001_ExportToCloudDetails", "IURD_SP_Alerts", "IURD_SP_AssetsOpeningDetails", "IURD_SP_ConfigarationLanguageValues", "IURD_SP_DebtorProvisions", "IURD_SP_DeleteLedgerTable", "IURD_SP_FeatureConfigarationDetails", "IURD_SP_FMAssignDefaults", "IURD_SP_FromConfigurationDetails", "IURD_SP_InterestPayableProvision", "IURD_SP_InterestReceivableProvision", "IURD_SP_NPAProvisions", "IURD_SP_PLOpeningBalance", "IURD_SP_PLTransferDetails", "IURD_SP_SMSAPIConfiguration", "IURD_SP_SMSReportsDetails", "IURD_SP_SMSTransactionDetails", "IURD_SP_UserDetails", "IURD_SP_UserRoles", "IURD_SP_VerifyVouchers", "IURD_SP_WeightedAssetsRisk", "IURD_VoucherSeriesConfigurations", "Sp_GetAccountDetailsData", "sp_GetLoadDashBordDetails", "sp_GetLoadMainMenuData", "Sp_GetMemberNameAndOpenDateAndBranchBasedonAccountnoORMemberNo", "Sp_GetMemberNamebasedonMemberNo", "Sp_GetMemberNoData", "Sp_GetMemberNoGridBalanceNew", "sp_GetMenuDetails", "Sp_GetMilkData", "Sp_LoadAccountNos" },
            ["masters"] = new[] { "IURD_SP_AccountMasterDetails", "IURD_SP_AddressInfoDetails", "IURD_SP_AssetCategoryMasterDetails", "IURD_SP_BINSMasterDetails", "IURD_SP_BranchesMasterDetails", "IURD_SP_CATEGORIESMasterDetails", "IURD_SP_CITIESMasterDetails", "IURD_SP_CITIZENTYPESMasterDetails", "IURD_SP_CommonMasterDetails", "IURD_SP_CURRENCIESMasterDetails", "IURD_SP_CustomerBankDetails", "IURD_SP_CustomerNomineeDetails", "IURD_SP_CustomerPropertyDetails", "IURD_SP_CUSTOMERSMasterDetails", "IURD_SP_DIRECTORSMasterDetails", "IURD_SP_DISTRICTSMasterDetails", "IURD_SP_EXECUTIVESMasterDetails", "IURD_SP_HSNCategoriesMasterDetails", "IURD_SP_HSNSANCODESMasterDetails", "IURD_SP_ImportLoanDepositDetails", "IURD_SP_ImportLoanInsuranceInfo", "IURD_SP_ImportMortigageDetails", "IURD_SP_ImportVehicleLoanDetails", "IURD_SP_INTERESTRATESMasterDetails", "IURD_SP_LOCATIONSMasterDetails", "IURD_SP_LOOKERNOSMasterDetails", "IURD_SP_NOTICESMasterDetails", "IURD_SP_PersonalInfoDetails", "IURD_SP_PRODUCTBATCHESMasterDetails", "IURD_SP_PRODUCTSMasterDetails", "IURD_SP_ScheduleMasterDetails", "IURD_SP_SerialNoDetails", "IURD_SP_StatesMasterDetails", "IURD_SP_TALUKAMasterDetails", "IURD_SP_TAXRATESMasterDetails", "IURD_SP_UOMSMasterDetails", "SP_GetMasterDetails", "sp_GetMasterLoad" },
            ["members-deposits"] = new[] { "IURD_SP_AdditionalSharesDetails", "IURD_SP_DepositDetails", "IURD_SP_FixDateDetails", "IURD_SP_ImportDepositDetails", "IURD_SP_ImportDepositIntAdjustDetails", "IURD_SP_ImportDepositPaidLedgers", "IURD_SP_ImportGaurantors", "IURD_SP_ImportGoldLoanDetails", "IURD_SP_ImportLoansOpeningBalance", "IURD_SP_ImportMemberShipDetails", "IURD_SP_ImportNidhiCustomerOpeningLiters", "IURD_SP_ImportNomineeDetails", "IURD_SP_ImportOpeningLedgerDetails", "IURD_SP_ImportTranslateText", "IURD_SP_LockerAccessDetails", "IURD_SP_LockerAllotment", "IURD_SP_LockerReceiptDetails", "IURD_SP_MemberShipDetails", "IURD_SP_MilInterestCalculationDetails", "IURD_SP_MilkCollectedDetails", "IURD_SP_MilkOpeningBalanceDetails", "IURD_SP_MilkRecoveryDetails", "IURD_SP_ShareClosingDetails", "IURD_SP_ShareDividendDetails", "IURD_SP_ShareTransfersDetails", "IURD_SP_StudentOpeningBalance", "IURD_SP_StudentRegistration", "sp_GetFormLoadDeposits", "sp_GetFormLoadLockerAccess", "sp_GetFormLoadLockerAllotment", "sp_GetFormLoadMemberShipRegistration", "sp_GetFormLoadMilkCollected", "sp_GetFormLoadMilkInterestCalculation", "sp_GetFormLoadMilkRecovery", "sp_GetFormLoadNidhiOpeningBalance", "sp_GetFormLoadPigmy", "sp_GetFormLoadRDReceipt", "sp_GetFormLoadSahreAllocation", "sp_GetFormLoadSahreClosing", "sp_GetFormLoadSahreDivedend", "sp_GetFormLoadSahreTransfer", "sp_GetFormLoadSocietiesReceiptsAndPayments", "sp_GetFormLoadStudentOpeningBalance", "sp_GetFormLoadStudentRegistration" },
            ["accounts"] = new[] { "IURD_SP_AccountClosingDetails", "IURD_SP_AdditionalCharges", "IURD_SP_AssetInventoryDetails", "IURD_SP_AssigExecutives", "IURD_SP_BankReconciliation", "IURD_SP_ComissionPaymentDetails", "IURD_SP_ContraDetails", "IURD_SP_DashBoardLedgerAccounts", "IURD_SP_DebitAndCreditNote", "IURD_SP_DepreciationDetails", "IURD_SP_GeneralRecAndPay", "IURD_SP_InventoryDetails", "IURD_SP_JournalDetails", "IURD_SP_LeaseInDetails", "IURD_SP_LeaseOutDetails", "IURD_SP_MeetingMinutes", "IURD_SP_NoticeDetails", "IURD_SP_OpeningBalanceDetails", "IURD_SP_SocReceiptsAndPayments", "IURD_SP_TransfersDetails", "sp_GetFormLeaseOut", "sp_GetFormLoadAccountClosing", "sp_GetFormLoadAdditionalCharges", "sp_GetFormLoadComissionpaymentInfo", "sp_GetFormLoadGeneralRecPay", "sp_GetFormLoadInventory", "sp_GetFormLoadOpeningBalances", "sp_GetFormLoadTransfersDetails", "Sp_GetMemberNoGridBalance", "sp_LoadMastersbasedonTypes" },
            ["loans-reports"] = new[] { "Get_SP_CustomerSheetReport", "IURD_SP_AddFormulaColumns", "IURD_SP_CreditApprovalDetails", "IURD_SP_ImportLoanDetails", "IURD_SP_InterestCalculationDetails", "IURD_SP_LoanApplicationDetails", "IURD_SP_LoanBorrowingDetails", "IURD_SP_LoanDetails", "IURD_SP_LoanReceipts", "IURD_SP_MultipleLoanReceipts", "IURD_SP_PassBookPrint", "IURD_SP_PassBookPrintSettings", "IURD_SP_ReportConfigurationDetails", "IURD_SP_ReportFontSettingDetails", "IURD_SP_ReportTypeDetails", "IURD_SP_SetCreditLimitDetails", "Sp_AccountfreezandUnfreez", "sp_GetBillPendingDetails", "sp_GetDuesListRenewalReport", "sp_GetDuesListReport", "sp_GetFormLoadInterestCalculations", "sp_GetFormLoadLoanApplication", "sp_GetFormLoadLoanReceipts", "sp_GetFormLoadLoans", "SP_GetNPAReport", "sp_GetOBDetails", "sp_GetOpeningBlanceReport", "sp_GetReceiptsDetails", "sp_GetReportLoad", "sp_GetReportTypeLoad", "Sp_UpdateDirectors", "Sp_UpdateLoansMemberNoAndName" },
        };

        [Fact]
        public void EveryScriptAndEveryTextItHandsToSpExecutesqlParses()
        {
            // Each entry is one ScriptDom parse error prefixed with its label, for example
            // CreateStoredProcedures/@sqlName for a nested text, followed by its line within that
            // text.
            Assert.Empty(Scripts.Value.Errors);
        }

        [Fact]
        public void CreateTablesCreatesEachTableAndColumnOfTheModelsStoreSide()
        {
            var missing = new List<string>();
            // A fault is either a whole table that CreateTables doesn't create, written as T, or a
            // single column of a table that it does create, written as T.C.
            foreach (var table in StoreModelTables())
            {
                HashSet<string> columns;
                if (!Scripts.Value.Tables.TryGetValue(table.Key, out columns))
                    missing.Add(table.Key);
                else
                    missing.AddRange(table.Value.Where(c => !columns.Contains(c)).Select(c => table.Key + "." + c));
            }
            Assert.Empty(missing);
            // Every CREATE TABLE of CreateTables must also lie inside some IF, because Catalog
            // counts IF depth. An unconditional CREATE TABLE fails in SQL Server when the table
            // already exists.
            Assert.Empty(Scripts.Value.UnguardedTables);
        }

        [Fact]
        public void EveryInsertOfTheScriptsNamesColumnsThatCreateTablesCreates()
        {
            // && binds tighter than ||, so an insert is unknown in two cases. Either its target is
            // neither a temp table (#name) nor a table of CreateTables, or its target is such a
            // table but one of its listed columns is not in it. Columns of temp-table inserts are
            // never checked.
            var unknown = Scripts.Value.Inserts.Where(i => !i.Item2.StartsWith("#") && !Scripts.Value.Tables.ContainsKey(i.Item2)
                    || Scripts.Value.Tables.ContainsKey(i.Item2) && i.Item3.Any(c => !Scripts.Value.Tables[i.Item2].Contains(c)))
                .Select(i => i.Item1 + ": " + i.Item2 + "(" + string.Join(",", i.Item3) + ")").Distinct().ToList();
            // The floor keeps the test from passing if the visitor stops finding inserts
            // altogether.
            Assert.True(Scripts.Value.Inserts.Count > 500, "inserts found: " + Scripts.Value.Inserts.Count);
            Assert.Empty(unknown);
            // UnevenInserts lists inserts whose VALUES rows or SELECT list hold a different number
            // of items than the named columns.
            Assert.Empty(Scripts.Value.UnevenInserts);
        }

        [Fact]
        public void EveryVariableTableAndColumnThatAProcedureOrFunctionNamesExists()
        {
            // Each entry reads procedure: @variable, for a variable read in a CREATE body that the
            // body never declares as a parameter, a local or a table variable.
            Assert.Empty(Scripts.Value.UndeclaredVariables);
            // Entries read procedure: table; the name after the colon fails only if CreateTables
            // doesn't create it. Temp tables, CTE names and aliases of the body were already
            // dropped by CheckVariables.
            Assert.Empty(Scripts.Value.UnknownTables.Where(t => !Scripts.Value.Tables.ContainsKey(t.Split(':')[1].Trim())));
            // A qualified column fails only when at least one of its candidate tables is created
            // by CreateTables and none of those has the column. Example: from Loans l ... l.Amount
            // gives the candidates [Loans], so Loans must have Amount. A qualifier that names a
            // derived table or CTE gives no candidates and is skipped.
            Assert.Empty(Scripts.Value.QualifiedColumns.Where(c => c.Item2.Any(t => Scripts.Value.Tables.ContainsKey(t)) && !c.Item2.Any(t => Scripts.Value.Tables.ContainsKey(t) && Scripts.Value.Tables[t].Contains(c.Item3)))
                .Select(c => c.Item1 + ": " + string.Join("/", c.Item2) + "." + c.Item3).Distinct());
            // The UPDATE target was already resolved through its alias, so UPDATE a SET X = 1 FROM
            // Loans a checks Loans.X. Targets that CreateTables doesn't create are not checked.
            Assert.Empty(Scripts.Value.Updates.Where(u => Scripts.Value.Tables.ContainsKey(u.Item2) && !Scripts.Value.Tables[u.Item2].Contains(u.Item3))
                .Select(u => u.Item1 + ": " + u.Item2 + "." + u.Item3));
        }

        [Fact]
        public void EveryFunctionThatDropFunctionNamesIsCreated()
        {
            // Each OBJECT_ID('name') in DropFunction gives one name. The list must hold exactly 24
            // names and match, in both directions, the functions created by any parsed script,
            // nested texts included.
            var dropped = Regex.Matches(ConnectionDetails.DropFunction(), @"OBJECT_ID\('(\w+)'\)").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            Assert.Equal(24, dropped.Count);
            Assert.Empty(dropped.Where(f => !Scripts.Value.Functions.Contains(f)));
            Assert.Empty(Scripts.Value.Functions.Where(f => !dropped.Contains(f)));
        }

        [Theory]
        [InlineData("general")]
        [InlineData("masters")]
        [InlineData("members-deposits")]
        [InlineData("accounts")]
        [InlineData("loans-reports")]
        public void EachProcedureOfTheGroupTakesWhatItsCallersPass(string group)
        {
            // The faults of every name in the group are flattened into one list, so a failing
            // group reports all of its procedures at once.
            Assert.Empty(Groups[group].SelectMany(ProcedureFaults));
        }

        [Fact]
        public void EveryProcedureTheCodeCallsIsCreatedAndDroppedFirst()
        {
            // Upgraded holds only the procedures created under a label starting with
            // CreateStoredProcedures, including those in sp_executesql texts nested there.
            var created = Scripts.Value.Upgraded;
            var dropped = new HashSet<string>(Regex.Matches(ConnectionDetails.DropStoredProcedures(), @"OBJECT_ID\('(\w+)'\)").Cast<Match>().Select(m => m.Groups[1].Value), StringComparer.OrdinalIgnoreCase);
            // The floor guards against a source scan that silently stops matching.
            Assert.True(Calls.Value.Count > 170, "calls found in the source: " + Calls.Value.Count);
            // Every procedure that the Services or DataModel code runs must exist, with the
            // parameters its callers pass, whether or not a group lists it.
            Assert.Empty(Calls.Value.Keys.SelectMany(ProcedureFaults));
            // Each procedure of CreateStoredProcedures must be named in DropStoredProcedures;
            // names are compared without regard to case.
            Assert.Empty(created.Where(p => !dropped.Contains(p)));
        }

        // A table-valued parameter is bound by position: the DTO that a service hands to UnitOfWork.ToDataTable gives
        // its public properties in order, and they must be the columns of the procedure's type, as many and in order.
        [Fact]
        public void EachTableValuedParameterGivesTheColumnsOfItsTypeInOrder()
        {
            var faults = new List<string>();
            int held = 0;
            foreach (var call in Calls.Value)
                foreach (var table in call.Value.TableDtos)
                {
                    ProcedureParameters declared;
                    string typeName;
                    List<string> columns;
                    // Pairs that can't be compared are skipped, not reported: the procedure isn't
                    // created, the parameter isn't READONLY-typed, or its type isn't a parsed
                    // table type. ProcedureFaults reports the first two kinds.
                    if (!Scripts.Value.Procedures.TryGetValue(call.Key, out declared) || !declared.TableTypes.TryGetValue(table.Item1, out typeName)
                            || !Scripts.Value.TypeColumns.TryGetValue(typeName, out columns))
                        continue;
                    // The DTO is found by its simple name in the assembly that holds
                    // ConnectionDetails; SingleOrDefault throws if two types there share that
                    // name.
                    Type dto = typeof(ConnectionDetails).Assembly.GetTypes().SingleOrDefault(t => t.Name == table.Item2);
                    if (dto == null)
                    {
                        faults.Add(call.Key + " " + table.Item1 + ": DTO " + table.Item2 + " not found");
                        continue;
                    }
                    // Only pairs that reach the comparison count toward the floor of 300 below.
                    held++;
                    var properties = dto.GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).Select(p => p.Name).ToList();
                    // Both lists pass through Plain, so a property Member_No matches a column
                    // MemberNo. They must have equal length and equal names at every position.
                    if (!properties.Select(Plain).SequenceEqual(columns.Select(Plain)))
                        faults.Add(call.Key + " " + table.Item1 + ": " + dto.Name + " (" + string.Join(",", properties) + ") against " + typeName + " (" + string.Join(",", columns) + ")");
                }
            Assert.True(held > 300, "table-valued parameters held: " + held);
            Assert.Empty(faults.Distinct());
        }

        /// <summary>
        /// Removes every character other than an ASCII letter or digit and lowercases the rest, so
        /// Loan_Amount and LoanAmount both give loanamount.
        /// </summary>
        static string Plain(string name)
        {
            return Regex.Replace(name, @"[^A-Za-z0-9]", "").ToLowerInvariant();
        }

        [Fact]
        public void LoginDefaultsHoldAMenuRowForEachTagThatTheMainFormsHandlersOpenAndAFeatureForEachNameTheScreensFind()
        {
            var tags = new List<string>();
            // Only the top-level FrmMainForm*.cs files of BRAROLIO/src are read. Within them, only
            // the members whose headers name one of the three handlers give tags, and each of
            // their case "digits": labels is one tag.
            foreach (string file in Directory.GetFiles(Path.Combine(Call.RepositoryRoot(), "BRAROLIO", "src"), "FrmMainForm*.cs"))
                foreach (string body in Call.Members(File.ReadAllText(file)).Where(b => Regex.IsMatch(b, @"void (MastersBarButtonItemClick|TransactionsGalleryButtonItemClick|OpenSettings)\(")))
                    tags.AddRange(Regex.Matches(body, @"case ""(\d+)"":").Cast<Match>().Select(m => m.Groups[1].Value).Where(t => t != "00000000"));
            // The floor fails the test if the handler scan stops finding case labels.
            Assert.True(tags.Count > 60, "tags found: " + tags.Count);
            // Each tag must be a MenuId that CreateLoginDefualtValues inserts into
            // MenuItemDetails.
            Assert.Empty(tags.Where(t => !Scripts.Value.MenuIds.Contains(t)));
            // Each menu row lies in a module that the licence can give (the main window lists no other).
            Assert.Empty(Scripts.Value.MenuModules.Except(new[] { "100", "101", "102", "103" }));
            // Each report code that ReportController.GetReportData (or GetReportDataAsync) dispatches has a Reports row or an
            // opener: a screen's new FrmReportViewer("code", ..); the viewer's drill-down from a report to itself opens nothing new.
            string source = Path.Combine(Call.RepositoryRoot(), "BRAROLIO", "src");
            // Report codes come from the case labels of ReportDataDispatch.cs plus the ReportName
            // == "code" tests of AsyncDataDispatch.cs; duplicates are kept.
            var reports = Regex.Matches(File.ReadAllText(Path.Combine(source, "ReportController.ReportDataDispatch.cs")), @"case ""(\d+)"":")
                .Cast<Match>().Concat(Regex.Matches(File.ReadAllText(Path.Combine(source, "ReportController.AsyncDataDispatch.cs")), @"ReportName == ""(\d+)""").Cast<Match>()).Select(m => m.Groups[1].Value).ToList();
            Assert.True(reports.Count > 100, "report codes found: " + reports.Count);
            var opened = new HashSet<string>();
            // Only files directly in src are scanned for openers, unlike the feature-name scan
            // below, which also searches subfolders.
            foreach (string file in Directory.GetFiles(source, "*.cs"))
            {
                string text = File.ReadAllText(file);
                // The capture stops at the first comma or semicolon, so only the viewer's first
                // argument is searched. A first argument such as flag ? "123456" : "654321" counts
                // as opening both codes.
                foreach (Match call in Regex.Matches(text, @"new FrmReportViewer\(([^,;]+),"))
                {
                    // Inside FrmReportViewer files, own is the last ReportName == "code" test
                    // before this call. A call there that opens that same code doesn't count as an
                    // opener.
                    Match own = Path.GetFileName(file).StartsWith("FrmReportViewer") ? Regex.Matches(text.Substring(0, call.Index), @"ReportName == ""(\d+)""").Cast<Match>().LastOrDefault() : null;
                    opened.UnionWith(Regex.Matches(call.Groups[1].Value, @"""(\d{6})""").Cast<Match>().Select(c => c.Groups[1].Value).Where(c => own == null || own.Groups[1].Value != c));
                }
            }
            // A dispatched report code passes when it has a MenuItemDetails row or some screen
            // opens it by code.
            Assert.Empty(reports.Where(r => !Scripts.Value.MenuIds.Contains(r) && !opened.Contains(r)));
            var names = new List<string>();
            foreach (string file in Directory.GetFiles(Path.Combine(Call.RepositoryRoot(), "BRAROLIO", "src"), "*.cs", SearchOption.AllDirectories))
                names.AddRange(Regex.Matches(File.ReadAllText(file), @"\.Find\(\s*(\w+)\s*=>\s*\1\.Name\s*==\s*""(\w+)""").Cast<Match>().Select(m => m.Groups[2].Value));
            Assert.NotEmpty(names);
            // Each distinct name must be a Name that CreateLoginDefualtValues inserts into
            // FeatureConfigarationDetails.
            Assert.Empty(names.Distinct().Where(n => !Scripts.Value.FeatureNames.Contains(n)));
        }

        // What is wrong with one procedure against its callers: missing, a parameter not declared, a table-valued
        // parameter not typed with a type of CreateUserDefinedTypes.
        static IEnumerable<string> ProcedureFaults(string name)
        {
            ProcedureParameters declared;
            // A procedure that no script creates gets this single fault, since there are no
            // declared parameters to compare with.
            if (!Scripts.Value.Procedures.TryGetValue(name, out declared))
            {
                yield return name + ": not created";
                yield break;
            }
            // A READONLY parameter whose type no parsed CREATE TYPE ... AS TABLE defines is a
            // fault, even when no caller is found.
            foreach (var typeName in declared.TableTypes.Values.Where(t => !Scripts.Value.Types.Contains(t)))
                yield return name + ": type " + typeName + " is not created";
            Call call;
            // A procedure that the source never calls is checked only for existence and for its
            // types.
            if (!Calls.Value.TryGetValue(name, out call))
                yield break;
            // The call merges the parameters of all its callers, so a name passed by any single
            // caller must be declared; comparison ignores case.
            foreach (var parameter in call.Parameters.Where(p => !declared.Names.Contains(p)))
                yield return name + ": " + parameter + " not declared";
            // This catches a parameter passed as SqlDbType.Structured but declared without
            // READONLY. One not declared at all was already reported by the loop above, since
            // table parameters also appear in Parameters.
            foreach (var parameter in call.TableParameters.Where(p => declared.Names.Contains(p) && !declared.TableTypes.ContainsKey(p)))
                yield return name + ": " + parameter + " is not a table-valued parameter";
        }

        // Table name -> column names of the model's store side (.ssdl embedded in DataModel).
        static Dictionary<string, List<string>> StoreModelTables()
        {
            var assembly = typeof(DataModel.WEBAPIDBEntities).Assembly;
            // Single throws unless exactly one embedded resource name ends with .ssdl.
            string resource = assembly.GetManifestResourceNames().Single(n => n.EndsWith(".ssdl"));
            XDocument ssdl = XDocument.Load(assembly.GetManifestResourceStream(resource));
            // Maps each store EntityType name to its Property names, in document order.
            var types = ssdl.Descendants().Where(e => e.Name.LocalName == "EntityType")
                .ToDictionary(e => (string)e.Attribute("Name"), e => e.Elements().Where(p => p.Name.LocalName == "Property").Select(p => (string)p.Attribute("Name")).ToList());
            // Each EntitySet is keyed by its Table attribute, or by its Name when Table is absent.
            // Its EntityType attribute is namespace-qualified, so only the part after the last dot
            // is looked up: Model.Store.Loans gives Loans.
            return ssdl.Descendants().Where(e => e.Name.LocalName == "EntitySet")
                .ToDictionary(e => (string)e.Attribute("Table") ?? (string)e.Attribute("Name"), e => types[((string)e.Attribute("EntityType")).Split('.').Last()], StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Names holds every declared parameter with its @. TableTypes maps each READONLY parameter
        /// to its type name; T-SQL requires READONLY on table-valued parameters.
        /// </summary>
        class ProcedureParameters
        {
            public HashSet<string> Names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            public Dictionary<string, string> TableTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>What the scripts create, read with ScriptDom from every script and every text handed to sp_executesql.</summary>
        class Catalog : TSqlFragmentVisitor
        {
            public List<string> Errors = new List<string>();
            public Dictionary<string, ProcedureParameters> Procedures = new Dictionary<string, ProcedureParameters>(StringComparer.OrdinalIgnoreCase);
            public HashSet<string> Upgraded = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            public HashSet<string> Functions = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            public HashSet<string> Types = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            public Dictionary<string, List<string>> TypeColumns = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
            public Dictionary<string, HashSet<string>> Tables = new Dictionary<string, HashSet<string>>(StringComparer.OrdinalIgnoreCase);
            public List<string> UnguardedTables = new List<string>();
            public HashSet<string> MenuIds = new HashSet<string>();
            public HashSet<string> MenuModules = new HashSet<string>();
            public HashSet<string> FeatureNames = new HashSet<string>();
            public List<string> UndeclaredVariables = new List<string>();
            public List<string> UnevenInserts = new List<string>();
            public List<string> UnknownTables = new List<string>();
            public List<Tuple<string, string, string>> Updates = new List<Tuple<string, string, string>>();
            public List<Tuple<string, List<string>, string>> QualifiedColumns = new List<Tuple<string, List<string>, string>>();
            public List<Tuple<string, string, List<string>>> Inserts = new List<Tuple<string, string, List<string>>>();
            string label;

            public static Catalog Read()
            {
                var catalog = new Catalog();
                // The labels matter: CreateTables, CreateStoredProcedures and
                // CreateLoginDefualtValues are matched by name in the visits below.
                catalog.Parse("CreateUserDefinedTypes", ConnectionDetails.CreateUserDefinedTypes());
                catalog.Parse("DropUserDefinedTypes", ConnectionDetails.DropUserDefinedTypes());
                catalog.Parse("DropFunction", ConnectionDetails.DropFunction());
                catalog.Parse("DropStoredProcedures", ConnectionDetails.DropStoredProcedures());
                catalog.Parse("CreateTables", ConnectionDetails.CreateTables());
                catalog.Parse("CreateStoredProcedures", ConnectionDetails.CreateStoredProcedures());
                catalog.Parse("CreateLoginDefualtValues", ConnectionDetails.CreateLoginDefualtValues("1"));
                catalog.Parse("CreateDefualtValues", ConnectionDetails.CreateDefualtValues("1", "Company", "DB1", "CO", "2026-2027", "Company", new DateTime(2026, 4, 1), new DateTime(2027, 3, 31)));
                catalog.Parse("CreateUpdateModuleBases", ConnectionDetails.CreateUpdateModuleBases("1"));
                return catalog;
            }

            void Parse(string name, string text)
            {
                IList<ParseError> errors;
                // TSql160Parser(true) parses with QUOTED_IDENTIFIER on. Each error keeps its line
                // within this text, not within an outer script that holds it.
                TSqlFragment fragment = new TSql160Parser(true).Parse(new StringReader(text), out errors);
                Errors.AddRange(errors.Select(e => name + " line " + e.Line + ": " + e.Message));
                // Parse recurses from the DeclareVariableElement visit, so the outer label is
                // saved and put back; after a nested text, the outer walk resumes under its own
                // label.
                string outer = label;
                label = name;
                fragment.Accept(this);
                label = outer;
            }

            // declare @sqlNAME nvarchar(max) = '...' exec sp_executesql @sqlNAME: the text is parsed as a script of its own.
            public override void ExplicitVisit(DeclareVariableElement node)
            {
                var literal = node.Value as StringLiteral;
                // Only a literal that starts, after whitespace, with CREATE or ALTER is parsed as
                // a nested script, labelled for example CreateStoredProcedures/@sqlLoans; other
                // strings stay plain values.
                if (literal != null && Regex.IsMatch(literal.Value, @"^\s*(create|alter)\s", RegexOptions.IgnoreCase))
                    Parse(label + "/" + node.VariableName.Value, literal.Value);
                base.ExplicitVisit(node);
            }

            // SQL Server refuses a CREATE whose body reads a variable that it doesn't declare.
            void CheckVariables(TSqlFragment node, string name)
            {
                // A fresh Variables walk covers only this CREATE body, so declarations in one
                // procedure never satisfy reads in another.
                var variables = new Variables();
                node.Accept(variables);
                // Entries are distinct per body, so a variable read many times gives one name: @v
                // entry.
                UndeclaredVariables.AddRange(variables.Read.Where(v => !variables.Declared.Contains(v)).Distinct().Select(v => name + ": " + v));
                // Temp tables and names the body declares itself (CTE names, aliases, table
                // variables) are dropped here; the test then drops the tables that CreateTables
                // creates.
                UnknownTables.AddRange(variables.Tables.Where(t => !t.StartsWith("#") && !variables.Declared.Contains(t)).Distinct().Select(t => name + ": " + t));
                // A column read through a table's name or alias (an alias may stand for several tables in one body).
                foreach (var column in variables.Columns)
                    QualifiedColumns.Add(Tuple.Create(name, variables.Aliases.Where(a => a.Key.Equals(column.Item1, StringComparison.OrdinalIgnoreCase)).Select(a => a.Value)
                        .DefaultIfEmpty(column.Item1).Where(t => !variables.Declared.Contains(t) || variables.Aliases.Any(a => a.Key.Equals(column.Item1, StringComparison.OrdinalIgnoreCase))).ToList(), column.Item2));
                // An UPDATE target is mapped through the first alias with that name: UPDATE a ...
                // FROM Loans a gives Loans. A target with no alias stays as written.
                foreach (var set in variables.Sets)
                {
                    Updates.Add(Tuple.Create(name, variables.Aliases.FirstOrDefault(a => a.Key.Equals(set.Item1, StringComparison.OrdinalIgnoreCase)).Value ?? set.Item1, set.Item2));
                }
            }

            /// <summary>
            /// Collects what one CREATE body declares, reads and references. ScriptDom's visitor
            /// also calls Visit for each base class, so an aliased NamedTableReference reaches both
            /// the TableReferenceWithAlias visit and the NamedTableReference visit.
            /// </summary>
            class Variables : TSqlFragmentVisitor
            {
                public HashSet<string> Declared = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                public List<string> Read = new List<string>();
                public override void Visit(ProcedureParameter node) { Declared.Add(node.VariableName.Value); }
                public override void Visit(DeclareVariableElement node) { Declared.Add(node.VariableName.Value); }
                public override void Visit(DeclareTableVariableBody node) { Declared.Add(node.VariableName.Value); }
                public override void Visit(VariableReference node) { Read.Add(node.Name); }
                public override void Visit(VariableTableReference node) { Read.Add(node.Variable.Name); }
                public List<string> Tables = new List<string>();
                public override void Visit(CommonTableExpression node) { Declared.Add(node.ExpressionName.Value); }
                /// <summary>
                /// Every aliased table source counts as declared, derived tables and table
                /// variables included.
                /// </summary>
                public override void Visit(TableReferenceWithAlias node) { if (node.Alias != null) Declared.Add(node.Alias.Value); }
                public List<KeyValuePair<string, string>> Aliases = new List<KeyValuePair<string, string>>();
                public List<Tuple<string, string>> Columns = new List<Tuple<string, string>>();
                public override void Visit(ColumnReferenceExpression node)
                {
                    // Only references with two or more parts are kept, as (qualifier, column):
                    // dbo.Loans.Amount gives (Loans, Amount), while a bare Amount gives nothing.
                    var parts = node.MultiPartIdentifier?.Identifiers;
                    if (parts != null && parts.Count >= 2)
                        Columns.Add(Tuple.Create(parts[parts.Count - 2].Value, parts[parts.Count - 1].Value));
                }
                public List<Tuple<string, string>> Sets = new List<Tuple<string, string>>();
                // The columns that an UPDATE of a table (or of an alias of one) sets.
                public override void Visit(UpdateSpecification node)
                {
                    // Only a named target is read; an UPDATE of a table variable yields nothing.
                    // SET @v = ... clauses have no Column and are skipped.
                    var target = (node.Target as NamedTableReference)?.SchemaObject.BaseIdentifier.Value;
                    if (target != null)
                        Sets.AddRange(node.SetClauses.OfType<AssignmentSetClause>().Where(c => c.Column != null).Select(c => Tuple.Create(target, c.Column.MultiPartIdentifier.Identifiers.Last().Value)));
                }
                public override void Visit(NamedTableReference node)
                {
                    if (node.Alias != null)
                        Aliases.Add(new KeyValuePair<string, string>(node.Alias.Value, node.SchemaObject.BaseIdentifier.Value));
                    // sys objects and names qualified with another database are left out of
                    // Tables. A name with no schema has a null schema, which is not "sys", so it
                    // is kept.
                    if (node.SchemaObject.SchemaIdentifier?.Value != "sys" && node.SchemaObject.DatabaseIdentifier == null)
                        Tables.Add(node.SchemaObject.BaseIdentifier.Value);
                }
            }

            public override void ExplicitVisit(CreateProcedureStatement node)
            {
                // Everything is keyed by the base name, so dbo.X and X are the same procedure.
                CheckVariables(node, node.ProcedureReference.Name.BaseIdentifier.Value);
                var parameters = new ProcedureParameters();
                foreach (var p in node.Parameters)
                {
                    parameters.Names.Add(p.VariableName.Value);
                    // READONLY marks a table-valued parameter. Its DataType name is the table type
                    // that is later looked up in Types and TypeColumns.
                    if (p.Modifier == ParameterModifier.ReadOnly)
                        parameters.TableTypes[p.VariableName.Value] = p.DataType.Name.BaseIdentifier.Value;
                }
                // A procedure created twice keeps the parameters of the later CREATE.
                Procedures[node.ProcedureReference.Name.BaseIdentifier.Value] = parameters;
                // StartsWith also matches texts nested in CreateStoredProcedures, which are
                // labelled CreateStoredProcedures/@name.
                if (label.StartsWith("CreateStoredProcedures"))
                    Upgraded.Add(node.ProcedureReference.Name.BaseIdentifier.Value);
                base.ExplicitVisit(node);
            }

            // The MenuId of each row that CreateLoginDefualtValues inserts into MenuItemDetails, the Name of each feature.
            public override void ExplicitVisit(InsertStatement node)
            {
                var spec = node.InsertSpecification;
                var target = (spec.Target as NamedTableReference)?.SchemaObject.BaseIdentifier.Value;
                // This is the index of a MenuId column in the insert's column list, or -1 when the
                // list has none.
                int column = spec.Columns.ToList().FindIndex(c => c.MultiPartIdentifier.Identifiers.Last().Value == "MenuId");
                var rows = spec.InsertSource as ValuesInsertSource;
                // Inserts made inside CreateTables and its nested texts are not recorded. Every
                // other insert into a named table is recorded with its listed column names, temp
                // tables included.
                if (target != null && !label.StartsWith("CreateTables"))
                    Inserts.Add(Tuple.Create(label, target, spec.Columns.Select(c => c.MultiPartIdentifier.Identifiers.Last().Value).ToList()));
                // As many values or selected columns as the insert names (SQL Server refuses the CREATE otherwise).
                var query = (spec.InsertSource as SelectInsertSource)?.Select;
                // For a UNION or another set operation, the left-most SELECT is the one counted.
                while (query is BinaryQueryExpression)
                    query = ((BinaryQueryExpression)query).FirstQueryExpression;
                var selected = (query as QuerySpecification)?.SelectElements;
                // The check runs only when a column list is given, and a SELECT with * is not
                // counted. Example: insert T (A, B) values (1, 2), (3) is uneven, because its
                // second row has one value.
                if (spec.Columns.Count > 0 && (rows != null && rows.RowValues.Any(r => r.ColumnValues.Count != spec.Columns.Count)
                        || selected != null && !selected.OfType<SelectStarExpression>().Any() && selected.Count != spec.Columns.Count))
                    UnevenInserts.Add(label + ": " + target + " line " + node.StartLine);
                // The label must match exactly, so inserts in texts nested inside
                // CreateLoginDefualtValues don't count. A value that is not a literal adds null to
                // the set.
                if (label == "CreateLoginDefualtValues" && target == "MenuItemDetails" && column >= 0 && rows != null)
                {
                    MenuIds.UnionWith(rows.RowValues.Select(r => (r.ColumnValues[column] as Literal)?.Value));
                    int module = spec.Columns.ToList().FindIndex(c => c.MultiPartIdentifier.Identifiers.Last().Value == "ModuleId");
                    MenuModules.UnionWith(rows.RowValues.Select(r => (r.ColumnValues[module] as Literal)?.Value));
                }
                // The Name of each row that CreateLoginDefualtValues inserts into FeatureConfigarationDetails.
                int name = spec.Columns.ToList().FindIndex(c => c.MultiPartIdentifier.Identifiers.Last().Value == "Name");
                // Feature names follow the same rule: the exact label, VALUES rows only, and a
                // Name column in the list.
                if (label == "CreateLoginDefualtValues" && target == "FeatureConfigarationDetails" && name >= 0 && rows != null)
                    FeatureNames.UnionWith(rows.RowValues.Select(r => (r.ColumnValues[name] as Literal)?.Value));
                base.ExplicitVisit(node);
            }

            public override void ExplicitVisit(CreateFunctionStatement node)
            {
                // Functions are recorded under any label, nested texts included, so DropFunction
                // is compared with every function the scripts create.
                CheckVariables(node, node.Name.BaseIdentifier.Value);
                Functions.Add(node.Name.BaseIdentifier.Value);
                base.ExplicitVisit(node);
            }

            public override void ExplicitVisit(CreateTypeTableStatement node)
            {
                Types.Add(node.Name.BaseIdentifier.Value);
                // Columns keep their declared order, which the table-valued parameter test
                // compares position by position.
                TypeColumns[node.Name.BaseIdentifier.Value] = node.Definition.ColumnDefinitions.Select(c => c.ColumnIdentifier.Value).ToList();
                base.ExplicitVisit(node);
            }

            public override void ExplicitVisit(IfStatement node)
            {
                // guards is the number of IF statements that enclose the current node. It is
                // decremented after the children are walked, so a CREATE TABLE that follows an IF
                // block counts as unguarded.
                guards++;
                base.ExplicitVisit(node);
                guards--;
            }
            int guards;

            public override void ExplicitVisit(CreateTableStatement node)
            {
                // Only tables created by CreateTables itself enter Tables; temp tables created in
                // procedures and tables in nested texts don't.
                if (label == "CreateTables")
                {
                    string table = node.SchemaObjectName.BaseIdentifier.Value;
                    // A table created again replaces its column set; column names match without
                    // regard to case.
                    Tables[table] = new HashSet<string>(node.Definition.ColumnDefinitions.Select(c => c.ColumnIdentifier.Value), StringComparer.OrdinalIgnoreCase);
                    if (guards == 0)
                        UnguardedTables.Add(table);
                }
                base.ExplicitVisit(node);
            }
        }

        /// <summary>The procedures that the code calls, and the parameters that each caller passes, read from the source.</summary>
        class Call
        {
            /// <summary>
            /// Parameters holds every name any caller passes, with a leading @, and TableParameters
            /// holds those passed as SqlDbType.Structured. Both merge all callers of one procedure.
            /// </summary>
            public HashSet<string> Parameters = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            public HashSet<string> TableParameters = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            // Each table-valued parameter with the DTO class whose list or object the caller hands to ToDataTable.
            public HashSet<Tuple<string, string>> TableDtos = new HashSet<Tuple<string, string>>();

            /// <summary>
            /// A header is a line that starts with an access modifier and reaches "(" before any
            /// ";", "=" or line break. Fields with initialisers and auto-properties don't match, so
            /// their text stays with the member above them.
            /// </summary>
            static readonly Regex Member = new Regex(@"^\s*(public|private|protected|internal)\b[^;=\n]*\(", RegexOptions.Multiline);
            /// <summary>
            /// A quoted string that starts with one of these prefixes and an underscore counts as a
            /// procedure name, e.g. "IURD_SP_LoanDetails"; matching is case-sensitive.
            /// </summary>
            static readonly Regex ProcedureName = new Regex(@"""((IURD|CHMD_sp|Get_sp|Get_SP|sp|Sp|SP)_\w+)""");

            public static Dictionary<string, Call> ReadFromSource()
            {
                string root = RepositoryRoot();
                var calls = new Dictionary<string, Call>(StringComparer.OrdinalIgnoreCase);
                var chooser = new Dictionary<string, List<string>>();
                var bodies = new List<string>();
                // Only the files directly in Services/src are read.
                foreach (string file in Directory.GetFiles(Path.Combine(root, "Services", "src"), "*.cs"))
                {
                    string text = File.ReadAllText(file);
                    foreach (string body in Members(text))
                    {
                        // The bodies of GetMasterSPName and GetReportSPNames are not call sites
                        // themselves; the procedure names inside them are kept under the method's
                        // name.
                        var chooserName = Regex.Match(body, @"private string (GetMasterSPName|GetReportSPNames)\(");
                        if (chooserName.Success)
                            chooser[chooserName.Groups[1].Value] = ProcedureName.Matches(body).Cast<Match>().Select(m => m.Groups[1].Value).ToList();
                        else if (body.Contains("ExecWithStoreProcedure("))
                            bodies.Add(body);
                    }
                }
                foreach (string body in bodies)
                {
                    // A body that calls GetMasterSPName( is taken to call every procedure that
                    // method names, and each of those procedures gets this body's parameters.
                    var names = ProcedureName.Matches(body).Cast<Match>().Select(m => m.Groups[1].Value)
                        .Concat(chooser.Where(c => body.Contains(c.Key + "(")).SelectMany(c => c.Value));
                    // SqlClient adds a missing @ to a parameter's name, so "RoleId" is passed as @RoleId.
                    var parameters = Regex.Matches(body, @"""(@\w+)""|SqlParameter\(""(\w+)""").Cast<Match>().Select(m => "@" + (m.Groups[1].Value + m.Groups[2].Value).TrimStart('@')).ToList();
                    // A parameter is table-valued when SqlDbType.Structured follows its
                    // ParameterName = "@name" before the next ParameterName, even across lines.
                    var tables = Regex.Matches(body, @"ParameterName\s*=\s*""(@\w+)""(?:(?!ParameterName)[\s\S])*?SqlDbType\.Structured").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
                    // Each ParameterName is paired with the first ToDataTable after it, in the
                    // form ToDataTable<T>(x), ToDataTable(x), x.ToDataTable<T>() or
                    // x.ToDataTable(). Only one group of each pair is non-empty, so concatenation
                    // picks it, and an explicit T wins over x's declared type. Example:
                    // List<Dto.ItemDetail> items with ParameterName = "@Items", Value =
                    // ToDataTable(items) gives (@Items, ItemDetail).
                    var dtos = Regex.Matches(body, @"ParameterName\s*=\s*""(@\w+)""(?:(?!ParameterName)[\s\S])*?(?:ToDataTable(?:<(\w+)>)?\((\w+)\)|(\w+)\.ToDataTable(?:<(\w+)>)?\(\))").Cast<Match>()
                        .Select(m => Tuple.Create(m.Groups[1].Value, m.Groups[2].Value + m.Groups[5].Value == "" ? DeclaredType(body, m.Groups[3].Value + m.Groups[4].Value) : m.Groups[2].Value + m.Groups[5].Value)).ToList();
                    // Every procedure name found in the body is credited with all of the body's
                    // parameters and DTO pairs.
                    foreach (string name in names)
                    {
                        Add(calls, name, parameters, tables);
                        calls[name].TableDtos.UnionWith(dtos);
                    }
                }
                // The procedures that DataModel runs: the function imports of WEBAPIDBEntities, and the repository's exec texts.
                string dataModel = Path.Combine(root, "DataModel", "src");
                // Function imports are recorded without parameters, so only their existence and
                // types are checked.
                foreach (Match m in Regex.Matches(File.ReadAllText(Path.Combine(dataModel, "WEBAPIDBEntities.cs")), @"ExecuteFunction<\w+>\(""(\w+)"""))
                    Add(calls, m.Groups[1].Value, new string[0], new string[0]);
                // Each "exec name ..." string adds name with the parameters written before " =":
                // exec sp_GetX @Id = {0}, @Type = {1} gives @Id and @Type.
                foreach (Match m in Regex.Matches(File.ReadAllText(Path.Combine(dataModel, "GenericRepository", "GenericRepository.cs")), @"""exec (\w+) ([^""]*)"""))
                    Add(calls, m.Groups[1].Value, Regex.Matches(m.Groups[2].Value, @"(@\w+) =").Cast<Match>().Select(p => p.Groups[1].Value), new string[0]);
                return calls;
            }

            // The class of a variable as the member declares it (List<T> name or T name, T with or without its namespace), or the name itself where it doesn't.
            static string DeclaredType(string body, string variable)
            {
                // Takes the first matching declaration in the body: List<Dto.LoanRow> rows gives
                // LoanRow, and LoanRow row gives LoanRow. With no match the variable's own name is
                // returned, which the DTO lookup then reports as not found.
                Match declared = Regex.Match(body, @"(?:List<(?:\w+\.)?(\w+)>|(\w+))\s+" + variable + @"\b");
                return declared.Success ? declared.Groups[1].Value + declared.Groups[2].Value : variable;
            }

            // A source file cut at each member's header: each piece is one member's text.
            public static IEnumerable<string> Members(string text)
            {
                // The list holds the start of every header plus the text's end, and text before
                // the first header is dropped. Example: headers at 100 and 400 in a 1000-character
                // file give the pieces 100–400 and 400–1000.
                var starts = Member.Matches(text).Cast<Match>().Select(m => m.Index).Concat(new[] { text.Length }).ToList();
                for (int i = 0; i + 1 < starts.Count; i++)
                    yield return text.Substring(starts[i], starts[i + 1] - starts[i]);
            }

            // The folder that holds BRAROLIO.sln: two above this source file, wherever the tests were built to.
            public static string RepositoryRoot([CallerFilePath] string thisFile = null)
            {
                // CallerFilePath is filled in where the call is compiled. Every caller sits in
                // this file, so the path is this source file's, and the result is the folder two
                // levels above it.
                return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(thisFile), "..", ".."));
            }

            static void Add(Dictionary<string, Call> calls, string name, IEnumerable<string> parameters, IEnumerable<string> tables)
            {
                Call call;
                // Names that differ only in case share one entry, because the dictionary ignores
                // case.
                if (!calls.TryGetValue(name, out call))
                    calls[name] = call = new Call();
                call.Parameters.UnionWith(parameters);
                call.TableParameters.UnionWith(tables);
            }
        }
    }
}
