/*
 * Turns JSON request bodies from the report screens into calls on ReportDataServices and returns
 * the service's result unchanged: a DataSet for reads and a string for writes. Each method reads
 * the "Header" section of the incoming JObject through JsonData.Get, typed to the header entity
 * that screen uses. Write methods also read one or more named detail sections. Header fields are
 * passed to the service by position, so some screens carry values in fields whose names differ
 * from their meaning, as the notes on those methods record. The class holds no state, so calls can
 * come in any order, and each one asks ConnectionController.Get for the service.
 */
using Entities;
using Newtonsoft.Json.Linq;
using Services;
using System;
using System.Collections.Generic;
using System.Data;

namespace TestWebApi
{
    public class ReportDataController
    {
        /// <summary>
        /// Unlike the other methods, this one hands the whole Header section to the service as a
        /// single ReportDataEntity and picks out no fields here.
        /// </summary>
        public DataSet RetriveReportData(JObject data)
        {
            return ConnectionController.Get<ReportDataServices>().RetriveReportData(JsonData.Get<ReportDataEntity>(data, "Header"));
        }

        // The report screens send the report name in TransType and the report type in VSeries.
        public string insertAddFormulaReportData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Header.Name is the last header value passed. After it comes a single
            // C10001_ReportAddFormulaColumnDetailsEntity read from
            // "ReportAddFormulaColumnDetails"; it is one entity, not a list.
            return ConnectionController.Get<ReportDataServices>().InsertAddFormulaReportData(Header.Action, Header.TransType, Header.VSeries, Header.Name, JsonData.Get<C10001_ReportAddFormulaColumnDetailsEntity>(data, "ReportAddFormulaColumnDetails"));
        }

        /// <summary>
        /// Sends four detail lists in one call, read from the sections ComponentRenameDetails,
        /// ComponentHideStatusDetails, ReportPrintOptionDetails and TranslateTextDetails, together
        /// with the header's UserId. Each list lands in the parameter slot that matches its
        /// position here.
        /// </summary>
        public string insertReportConfigurationDetailsData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<ReportDataServices>().InsertReportConfigurationDetails(Header.Action, Header.TransType, Header.VSeries, Header.UserId, JsonData.Get<List<ComponentRenameDetailEntity>>(data, "ComponentRenameDetails"), JsonData.Get<List<ComponentHideStatusDetailEntity>>(data, "ComponentHideStatusDetails"), JsonData.Get<List<ReportPrintOptionDetailEntity>>(data, "ReportPrintOptionDetails"), JsonData.Get<List<TranslateTextDetailsEntity>>(data, "TranslateTextDetails"));
        }

        // The font screen sends the font name in UserId and the size in Customer.
        public string InsertReportFontSettingDetails(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Convert.ToDecimal turns the size carried in Customer into a decimal before the
            // service is called. A null Customer becomes zero, and text that does not parse as a
            // number throws before the service runs.
            return ConnectionController.Get<ReportDataServices>().InsertReportFontSettingDetails(Header.Action, Header.TransType, Header.VSeries, Header.UserId, Convert.ToDecimal(Header.Customer));
        }

        public string insertReportTypeDetailsData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Passes the same four header fields that RetriveReportTypeDetailsData reads with,
            // followed by one C10001_ReportTypeDetailsEntity taken from the "ReportTypeDetails"
            // section.
            return ConnectionController.Get<ReportDataServices>().InsertReportTypeData(Header.Action, Header.TransType, Header.VSeries, Header.UserId, JsonData.Get<C10001_ReportTypeDetailsEntity>(data, "ReportTypeDetails"));
        }

        public DataSet RetriveAddFormulaReportData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Takes the same four header fields, in the same order, that
            // insertAddFormulaReportData passes ahead of its detail entity.
            return ConnectionController.Get<ReportDataServices>().RetriveAddFormulaReportData(Header.Action, Header.TransType, Header.VSeries, Header.Name);
        }

        public DataSet RetriveReportConfigurationDetailsData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // Uses the same header fields as insertReportConfigurationDetailsData but reads no
            // detail sections.
            return ConnectionController.Get<ReportDataServices>().RetriveReportConfigurationDetails(Header.Action, Header.TransType, Header.VSeries, Header.UserId);
        }

        // The report viewer sends the sub-module id in Date.
        public DataSet RetriveReportLoadData(JObject data)
        {
            ReportGeneralEntity Header = JsonData.Get<ReportGeneralEntity>(data, "Header");
            // This header is read as ReportGeneralEntity rather than GeneralHeaderEntity, so the
            // values that matter are MasterNames, UserId, Date and ReportName.
            return ConnectionController.Get<ReportDataServices>().RetriveReportLoadData(Header.MasterNames, Header.UserId, Header.Date, Header.ReportName, Header.Date);
        }

        public DataSet RetriveReportTypeDetailsData(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            return ConnectionController.Get<ReportDataServices>().RetriveReportTypeData(Header.Action, Header.TransType, Header.VSeries, Header.UserId);
        }

        // The report viewer sends the report type in MasterNames.
        public DataSet RetriveReportTypeLoadData(JObject data)
        {
            ReportGeneralEntity Header = JsonData.Get<ReportGeneralEntity>(data, "Header");
            // Only three header values reach the service here: MasterNames, UserId and ReportName.
            return ConnectionController.Get<ReportDataServices>().RetriveReportTypeLoadData(Header.MasterNames, Header.UserId, Header.ReportName);
        }

        // The report viewer sends the settings without an action: 102 reads, as on the other screens.
        public DataSet RetrivePassBookSettingsData(JObject data)
        {
            PrintPassBookSettingEntity Header = JsonData.Get<PrintPassBookSettingEntity>(data, "Header");
            // The fourteen values after the fixed "102" come from PrintPassBookSettingEntity in
            // the service's parameter order. A new setting has to be added to the entity and at
            // the matching position in this call.
            return ConnectionController.Get<ReportDataServices>().RetrivePassBookSettingsData("102", Header.FormatType, Header.SetDefault, Header.DateLength, Header.ParticularsLength, Header.DebitLength, Header.CreditLength, Header.BalanceLength, Header.MidBreakLength, Header.bottomBreakLength, Header.UseHeader, Header.DoNotUseHeader, Header.DoNotUseHeaderLength, Header.PageWidth, Header.PageHeight);
        }

        // The customer sheet sends the account in Name, the date of the sheet in Date and the
        // start of its ledger in InDate; the procedure takes the dates as text.
        public DataSet RetriveCustomerSheetReport(JObject data)
        {
            GeneralHeaderEntity Header = JsonData.Get<GeneralHeaderEntity>(data, "Header");
            // "MM-dd-yyyy" gives a two-digit month, then a two-digit day, then a four-digit year,
            // and drops the time of day, so two DateTimes on the same day give the same text. The
            // '-' is a literal separator in a custom format, so the text does not follow the
            // culture's date separator.
            return ConnectionController.Get<ReportDataServices>().RetriveCustomerSheetReport(Header.Action, Header.Name, Header.Date.ToString("MM-dd-yyyy"), Header.InDate.ToString("MM-dd-yyyy"));
        }
    }
}
