/*
 * Declares report data services in three groups. Two typed queries filter by a DateTime range and
 * string filters. Members that return a DataSet load report screens and data. Insert members take
 * an Action string, report keys and entities, and return a string. Most members are keyed by
 * ReportName and ReportType, and several save and read pairs share their leading arguments, such
 * as InsertReportTypeData and RetriveReportTypeData.
 */
using Entities;
using System;
using System.Collections.Generic;
using System.Data;

namespace Services
{
    public interface IReportDataServices
    {
        /// <summary>
        /// Each string filter here, Branch and Account, travels with a bool partner, SBranchs and
        /// SAccounts; dates are DateTime in this query, while the DataSet members take dates as
        /// strings.
        /// </summary>
        IEnumerable<sp_GetOBDetails_ResultEntity> Getsp_GetOBDetails_Result(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string Account, bool SAccounts);
        /// <summary>
        /// Follows the same pattern as the OB query but widened: every filter from currency to
        /// costCenter has a bool partner, while paymentMode and paymentType stand alone with none.
        /// </summary>
        IEnumerable<sp_GetReceiptsDetails_ResultEntity> Getsp_ReceiptsDetails_Result(DateTime FromDate, DateTime Todate, string Branch, bool SBranchs, string currency, bool sCurrency, string Account, bool SAccounts, string executive, bool sExecutive, string division, bool sDivision, string department, bool sDepart, string project, bool sProject, string profitCenter, bool sPC, string costCenter, bool sCC, string paymentMode, string paymentType);
        DataSet RetriveReportLoadData(string MasterNames, string UserId, string Date, string ReportName, string SumModuleId);
        DataSet RetriveReportTypeLoadData(string ReportType, string UserId, string ReportName);
        DataSet RetriveReportData(ReportDataEntity objRDE);
        DataSet RetriveAddFormulaReportData(string Action, string ReportName, string ReportType, string ColumnName);
        string InsertAddFormulaReportData(string Action, string ReportName, string ReportType, string ColumnName, C10001_ReportAddFormulaColumnDetailsEntity objReportAddFormulaColumnDetails);
        string InsertReportTypeData(string Action, string ReportName, string ReportType, string UserId, C10001_ReportTypeDetailsEntity objReportTypeDetails);
        DataSet RetriveReportTypeData(string Action, string ReportName, string ReportType, string UserId);
        /// <summary>
        /// Takes four entity lists in one call, so renames, hide states, print options and
        /// translations for one ReportName and ReportType go through a single Insert.
        /// </summary>
        string InsertReportConfigurationDetails(string Action, string ReportName, string ReportType, string UserId, List<ComponentRenameDetailEntity> objComponentRenameDetails, List<ComponentHideStatusDetailEntity> objComponentHideStatusDetails, List<ReportPrintOptionDetailEntity> objReportPrintOptionDetails, List<TranslateTextDetailsEntity> objTranslateTextDetails);
        DataSet RetriveReportConfigurationDetails(string Action, string ReportName, string ReportType, string UserId);
        string InsertPassBookData(string Action, string AccountNo, int PrintLine, string ComopanyId);
        DataSet RetrivePassBookPrintData(string Action, string AccountNo, int PrintLine, string ComopanyId);
        /// <summary>
        /// InsertPassBookSettingsData and RetrivePassBookSettingsData take the same fifteen
        /// arguments, and every length and flag is an int, including UseHeader and DoNotUseHeader.
        /// </summary>
        string InsertPassBookSettingsData(string Action, string FormatType, int SetDefault, int DateLength, int ParticularsLength, int DebitLength, int CreditLength, int BalanceLength, int MidBreakLength, int bottomBreakLength, int UseHeader, int DoNotUseHeader, int DoNotUseHeaderLength, int PageWidth, int PageHeight);
        DataSet RetrivePassBookSettingsData(string Action, string FormatType, int SetDefault, int DateLength, int ParticularsLength, int DebitLength, int CreditLength, int BalanceLength, int MidBreakLength, int bottomBreakLength, int UseHeader, int DoNotUseHeader, int DoNotUseHeaderLength, int PageWidth, int PageHeight);
        DataSet RetriveCustomerSheetReport(string Action, string AccountNo, string Date, string FromDate);
        string InsertReportFontSettingDetails(string Action, string ReportName, string ReportType, string FontName, decimal FontSize);
    }
}
