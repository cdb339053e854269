/*
 * Fills a DevExpress LookUpEdit with report-type choices for an NPA report selector.
 * LoadNPAReportTypes asks RetriveReportTypeDetailsData for rows matching the given report name and
 * type, then appends three fixed choices. LoadNPASubReportTypes lists only those three fixed
 * choices. Both bind display and value to ReportType and preselect "Loan Type Wise".
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BRAROLIO
{
    public partial class ReportSettingsController
    {
        /// <summary>
        /// Builds a header with action code "107", the report name as TransType, the report type as
        /// VSeries and the logged-in user. It sends that header as JSON, then places the fetched
        /// rows ahead of the fixed choices.
        /// </summary>
        public void LoadNPAReportTypes(string ReportName, string ReportType, LookUpEdit lueMaster)
        {
            List<C10001_ReportTypeDetailsEntity> ListReportTypeDetailsEntity = new List<C10001_ReportTypeDetailsEntity>();
            GeneralHeaderEntity headerEntity = new GeneralHeaderEntity();

            headerEntity.Action = "107";
            headerEntity.TransType = ReportName;
            headerEntity.VSeries = ReportType;
            headerEntity.UserId = FrmLogin.LogInUserId;

            JObject AllJson = new JObject();
            // SerializeObject returns a string, so "Header" holds JSON text rather than a nested
            // JSON object.
            AllJson.Add("Header", JsonConvert.SerializeObject(headerEntity));

            // Only the first table of the returned DataSet is read and converted to entities.
            ListReportTypeDetailsEntity = GeneralController.DataTableToList<C10001_ReportTypeDetailsEntity>(RetriveReportTypeDetailsData(AllJson).Tables[0]);

            // The fixed choices are added after the fetched rows, so they appear at the end of the
            // dropdown. Each one uses the same text for ReportName and ReportType.
            C10001_ReportTypeDetailsEntity loanTypeWiseEntity = new C10001_ReportTypeDetailsEntity();
            loanTypeWiseEntity.ReportName = "Loan Type Wise";
            loanTypeWiseEntity.ReportType = "Loan Type Wise";
            loanTypeWiseEntity.UserId = FrmLogin.LogInUserId;
            ListReportTypeDetailsEntity.Add(loanTypeWiseEntity);

            C10001_ReportTypeDetailsEntity memberWiseEntity = new C10001_ReportTypeDetailsEntity();
            memberWiseEntity.ReportName = "Member Wise";
            memberWiseEntity.ReportType = "Member Wise";
            memberWiseEntity.UserId = FrmLogin.LogInUserId;
            ListReportTypeDetailsEntity.Add(memberWiseEntity);

            C10001_ReportTypeDetailsEntity loanTypeSummarizedEntity = new C10001_ReportTypeDetailsEntity();
            loanTypeSummarizedEntity.ReportName = "Loan Type-Summarized";
            loanTypeSummarizedEntity.ReportType = "Loan Type-Summarized";
            loanTypeSummarizedEntity.UserId = FrmLogin.LogInUserId;
            ListReportTypeDetailsEntity.Add(loanTypeSummarizedEntity);

            lueMaster.Properties.DataSource = ListReportTypeDetailsEntity;
            lueMaster.Properties.DisplayMember = "ReportType";
            // Display and value use the same field, so the selected value is the ReportType text
            // itself.
            lueMaster.Properties.ValueMember = "ReportType";
            lueMaster.Properties.PopulateColumns();
            // ForceInitialize runs before EditValue is set so that the lookup already has the new
            // data source when the text is resolved.
            lueMaster.Properties.ForceInitialize();


            // Because the value field equals the display field, this sets EditValue to "Loan Type
            // Wise".
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText("Loan Type Wise");
        }

        /// <summary>
        /// ReportName and ReportType are not read, so no server call is made. The list is always
        /// the three fixed choices.
        /// </summary>
        public void LoadNPASubReportTypes(string ReportName, string ReportType, LookUpEdit lueMaster)
        {
            List<C10001_ReportTypeDetailsEntity> ListReportTypeDetailsEntity = new List<C10001_ReportTypeDetailsEntity>();

            C10001_ReportTypeDetailsEntity loanTypeWiseEntity = new C10001_ReportTypeDetailsEntity();
            loanTypeWiseEntity.ReportName = "Loan Type Wise";
            loanTypeWiseEntity.ReportType = "Loan Type Wise";
            loanTypeWiseEntity.UserId = FrmLogin.LogInUserId;
            ListReportTypeDetailsEntity.Add(loanTypeWiseEntity);

            C10001_ReportTypeDetailsEntity memberWiseEntity = new C10001_ReportTypeDetailsEntity();
            memberWiseEntity.ReportName = "Member Wise";
            memberWiseEntity.ReportType = "Member Wise";
            memberWiseEntity.UserId = FrmLogin.LogInUserId;
            ListReportTypeDetailsEntity.Add(memberWiseEntity);

            C10001_ReportTypeDetailsEntity loanTypeSummarizedEntity = new C10001_ReportTypeDetailsEntity();
            loanTypeSummarizedEntity.ReportName = "Loan Type-Summarized";
            loanTypeSummarizedEntity.ReportType = "Loan Type-Summarized";
            loanTypeSummarizedEntity.UserId = FrmLogin.LogInUserId;
            ListReportTypeDetailsEntity.Add(loanTypeSummarizedEntity);

            lueMaster.Properties.DataSource = ListReportTypeDetailsEntity;
            lueMaster.Properties.DisplayMember = "ReportType";
            lueMaster.Properties.ValueMember = "ReportType";
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();


            // As in LoadNPAReportTypes, the first fixed choice is preselected by its text.
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText("Loan Type Wise");
        }
    }
}
