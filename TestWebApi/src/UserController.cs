/*
 * Exposes user, report-layout and company setting operations as one flat set of methods. Each
 * method asks ConnectionController.Get<T>() for a service object and returns that service's result
 * unchanged. Nothing here validates, transforms or caches, so null or empty arguments, failures
 * and return values all come straight from the services. Several methods share one service; for
 * example, every user-role alert method goes to CUserRoleAlertDetailServices, so that feature's
 * behaviour lives in one place. The class holds no state, so its methods can be called in any
 * order.
 */
using Entities;
using Services;
using System.Collections.Generic;

namespace TestWebApi.Controllers
{
    /// <summary>
    /// There are no fields here. Every call asks ConnectionController.Get for its service, so any
    /// reuse or sharing of service instances is decided there, not in this class.
    /// </summary>
    public class UserController
    {
        public IEnumerable<FinancialYearDetailEntity> GetAllFinancialYearDetail()
        {
            return ConnectionController.Get<FinancialYearDetailServices>().GetAllFinancialYearDetails();
        }

        /// <summary>
        /// The ids go to the service exactly as given; a null or empty sequence is not checked
        /// here.
        /// </summary>
        public IEnumerable<ModuleDetailEntity> GetModuleDetail(IEnumerable<int> ModuleIds)
        {
            return ConnectionController.Get<ModuleDetailServices>().GetModuleDetail(ModuleIds);
        }

        /// <summary>
        /// This single-entity overload returns the service's string, while the list overload below
        /// returns a bool. A bare null argument matches both overloads equally, does not compile,
        /// and needs a cast to pick one.
        /// </summary>
        public string InserUserRoleAlertDetails(UserRoleAlertDetailEntity UserRoleAlertEntity)
        {
            return ConnectionController.Get<CUserRoleAlertDetailServices>().InsertIUserRoleAlertDetailServicesDetails(UserRoleAlertEntity);
        }

        /// <summary>
        /// The whole list goes to the service in one call; whether its entries are saved one by one
        /// or together is up to the service.
        /// </summary>
        public bool InserUserRoleAlertDetails(List<UserRoleAlertDetailEntity> lstUserRoleAlertEntity)
        {
            return ConnectionController.Get<CUserRoleAlertDetailServices>().InsertIUserRoleAlertDetailServicesDetails(lstUserRoleAlertEntity);
        }

        /// <summary>
        /// DBName and CompanyId are forwarded in that order, and the int result is passed back
        /// without being interpreted.
        /// </summary>
        public int CreateUpdateModuleBaseValues(string DBName, string CompanyId)
        {
            return ConnectionController.Get<GeneralServices>().CreateUpdateModuleBaseValues(DBName, CompanyId);
        }

        public bool DeleteAdditionalPrintFormatDetails(string PrintFormat, string TransType)
        {
            return ConnectionController.Get<C10001_AdditionalPrintFormatDetailsServices>().DeleteAdditionalPrintFormatDetails(PrintFormat, TransType);
        }

        /// <summary>
        /// The key is only the report type and name, with no user id, unlike
        /// GetComponentHideStatusDetailsByTypeAndName below, which also takes UserId.
        /// </summary>
        public bool DeleteComponentHideStatusDetailsByTypeAndName(string ReportType, string ReportName)
        {
            return ConnectionController.Get<ComponentHideStatusDetailServices>().DeleteComponentHideStatusDetailsByTypeAndName(ReportType, ReportName);
        }

        /// <summary>
        /// Like the delete above, this is keyed only by type and name; the matching Get also passes
        /// a user id.
        /// </summary>
        public bool DeleteComponentRenameByTypeAndName(string ReporType, string ReportName)
        {
            return ConnectionController.Get<ComponentRenameDetailServices>().DeleteComponentRenameByTypeAndName(ReporType, ReportName);
        }

        public bool DeletePrintFormatDetails(string FormatType, string TransType)
        {
            return ConnectionController.Get<C10001_PrintFormatDetailsServices>().DeletePrintFormatDetails(FormatType, TransType);
        }

        public bool DeletePrintFormatLanguageDetails(string FormatType, string TransType)
        {
            return ConnectionController.Get<C10001_PrintFormatLanguageDetailsServices>().DeletePrintFormatLanguageDetails(FormatType, TransType);
        }

        /// <summary>
        /// Reaches the same service as GetAllReportColumnsArangeDetail and
        /// InsertReportColumnsArangeDetailEntity, so all three act on the same data.
        /// </summary>
        public bool DeleteReportColumnsArangeDetailsByTypeAndName(string ReportType, string ReportName)
        {
            return ConnectionController.Get<ReportColumnsRearrangeDetailServices>().DeleteReportColumnsRearrangeDetailsByReportTypeAndReportName(ReportType, ReportName);
        }

        /// <summary>
        /// Report-option hide status goes through ReportPrintOptionDetailServices. The Get and
        /// Insert methods for it use that same service.
        /// </summary>
        public bool DeleteReportOptionsHideStatusDetailsByTypeAndName(string ReportType, string ReportName)
        {
            return ConnectionController.Get<ReportPrintOptionDetailServices>().DeleteReportPrintOptionDetailsByTypeAndName(ReportType, ReportName);
        }

        public bool DeleteTranslateTextDetailsByNameAndCompany(string originalName, string CompanyName)
        {
            // originalName and CompanyName are passed in this order to DeleteTranslateTextDetails.
            return ConnectionController.Get<TranslateTextDetailServices>().DeleteTranslateTextDetails(originalName, CompanyName);
        }

        /// <summary>
        /// Deletes by user role; DeleteUserRoleAlertDetailsAlert below deletes by alert id through
        /// the same service.
        /// </summary>
        public bool DeleteUserRoleAlertDetails(string UserRole)
        {
            return ConnectionController.Get<CUserRoleAlertDetailServices>().DeleteUserRoleAlertDetailsById(UserRole);
        }

        public bool DeleteUserRoleAlertDetailsAlert(string AlertID)
        {
            return ConnectionController.Get<CUserRoleAlertDetailServices>().DeleteUserRoleAlertDetailsByAlert(AlertID);
        }

        public IEnumerable<ReportColumnsRearrangeDetailEntity> GetAllReportColumnsArangeDetail()
        {
            return ConnectionController.Get<ReportColumnsRearrangeDetailServices>().GetAllReportColumnsArangeDetails();
        }

        /// <summary>
        /// Takes UserId in addition to the type and name used by the matching delete, and passes
        /// all three to the service.
        /// </summary>
        public IEnumerable<ComponentHideStatusDetailEntity> GetComponentHideStatusDetailsByTypeAndName(string ReportType, string ReportName, string UserId)
        {
            return ConnectionController.Get<ComponentHideStatusDetailServices>().GetComponentHideStatusDetailsByTypeAndName(ReportType, ReportName, UserId);
        }

        public IEnumerable<ComponentRenameDetailEntity> GetComponentRenameDetailsByTypeAndName(string reportType, string reportName, string UserId)
        {
            return ConnectionController.Get<ComponentRenameDetailServices>().GetComponentRenameDetailsByTypeAndName(reportType, reportName, UserId);
        }

        public IEnumerable<ReportPrintOptionDetailEntity> GetReportOptionsHideStatusDetailsByTypeAndName(string ReportType, string ReportName, string UserId)
        {
            return ConnectionController.Get<ReportPrintOptionDetailServices>().GetReportPrintOptionDetailsByTypeAndName(ReportType, ReportName, UserId);
        }

        /// <summary>
        /// The string returned is the service's own result, and its meaning is set by
        /// CreateComponentHideStatusDetail.
        /// </summary>
        public string InsertComponentHideStatusDetailEntity(ComponentHideStatusDetailEntity componentHideStatusDetailEntity)
        {
            return ConnectionController.Get<ComponentHideStatusDetailServices>().CreateComponentHideStatusDetail(componentHideStatusDetailEntity);
        }

        public string InsertComponentRenameDetailEntity(ComponentRenameDetailEntity componentRenameDetailDetailEntity)
        {
            return ConnectionController.Get<ComponentRenameDetailServices>().CreateComponentRenameDetail(componentRenameDetailDetailEntity);
        }

        public string InsertReportColumnsArangeDetailEntity(ReportColumnsRearrangeDetailEntity ReportColumnsRearrangeDetailsEntity)
        {
            return ConnectionController.Get<ReportColumnsRearrangeDetailServices>().CreateReportColumnsRearrangeDetails(ReportColumnsRearrangeDetailsEntity);
        }

        public string InsertReportOptionsHideStatusDetailEntity(ReportPrintOptionDetailEntity componentHideStatusDetailEntity)
        {
            return ConnectionController.Get<ReportPrintOptionDetailServices>().CreateReportPrintOptionDetails(componentHideStatusDetailEntity);
        }

        public string InsertTranslateTextDetailsEntity(TranslateTextDetailsEntity translateTextDetailsEntity)
        {
            return ConnectionController.Get<TranslateTextDetailServices>().CreateTranslateTextDetails(translateTextDetailsEntity);
        }

        /// <summary>
        /// Company updates go through CompanyDetailService with the id and the new display name.
        /// </summary>
        public bool UpdateCompanyDetails(string CompanyId, string displayName)
        {
            return ConnectionController.Get<CompanyDetailService>().UpdateCompanyDetail(CompanyId, displayName);
        }

        /// <summary>
        /// Role-based lookup; the next method looks up by alert id instead, mirroring the two
        /// delete methods.
        /// </summary>
        public IEnumerable<UserRoleAlertDetailEntity> GettingUserRoleAlertDetails(string UserRole)
        {
            return ConnectionController.Get<CUserRoleAlertDetailServices>().UserRoleAlertDetails(UserRole);
        }

        public IEnumerable<UserRoleAlertDetailEntity> GettingUserRoleAlertDetailsAlert(string AlertId)
        {
            return ConnectionController.Get<CUserRoleAlertDetailServices>().UserRoleAlertDetailsbyAlert(AlertId);
        }

        /// <summary>
        /// The transaction type is passed to GetVoucherSeriesDetailsById, so it serves as the id
        /// for that lookup.
        /// </summary>
        public IEnumerable<VoucherSeriesDetailEntity> GettingVoucherSeriesDetais(string TransType)
        {
            return ConnectionController.Get<VoucherSeriesDetailServices>().GetVoucherSeriesDetailsById(TransType);
        }
    }
}
