/*
 * Dispatches a report request by its report code to the routine that builds that report's DataSet,
 * awaiting it and returning the result. The partial class also holds controller and helper
 * objects, created with each ReportController instance, for the report routines.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Entities;
using System.Net.Http;
using TestWebApi;
using System.Threading.Tasks;
using TestWebApi.Controllers;
using System.Web;
using System.Drawing.Drawing2D;
using System.IO.Compression;
using System.Security;
using Microsoft.Win32;
using DevExpress.XtraEditors;
namespace BRAROLIO
{
    public partial class ReportController
    {
        private TestWebApi.Controllers.UserController objWAPIUC = new TestWebApi.Controllers.UserController();
        private TestWebApi.Controllers.MasterController objMC = new TestWebApi.Controllers.MasterController();
        private DataSet ds1 = new DataSet();
        private UsersController objUCC = new UsersController();
        private LicenceKeyController olkey = new LicenceKeyController();
        private string str = string.Empty;
        private string str1 = string.Empty;
        private string Items1 = "";
        private MastersController objMCC = new MastersController();
        private TestWebApi.ReportDataController objReportDataController = new TestWebApi.ReportDataController();
        private TestWebApi.TransController objTC = new TestWebApi.TransController();
        private TransactionController objTTCC = new TransactionController();
        private Translator objTranslator = new Translator();

        public async Task<DataSet> GetReportDataAsync(String ReportName, DateTime dtFromDate, DateTime dtToDate, List<TreeView> lstTreeview, List<CheckBox> lstSAllChk, List<DevExpress.XtraEditors.LookUpEdit> lstLUEOptions, List<DevExpress.XtraEditors.CheckEdit> lstMainOptCheck, String FinancialYear, String ReportType, String LueMemberNo)
        {
            // Starts empty, so a report code matched by no branch returns this empty DataSet
            // rather than null.
            DataSet dsReport = new DataSet();
                #region Collections
                if (ReportName == "332010") // Demand & Collection Book
                {
                    // Pairs tree view 0 with checkbox 0 and tree view 1 with checkbox 1, each tree
                    // reduced to its checked values, and passes only the to-date; lists shorter
                    // than two entries throw ArgumentOutOfRangeException.
                    dsReport =  await RetriveDemandCollectionBookReport(dtToDate, TreeViewNodesCheckedValues(lstTreeview[0]), lstSAllChk[0].Checked, TreeViewNodesCheckedValues(lstTreeview[1]), lstSAllChk[1].Checked);
                }
                #endregion
        
            return dsReport;
        }
    }
}
