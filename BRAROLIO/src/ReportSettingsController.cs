/*
 * Adds one private boolean field to a partial controller that derives from TransactionController.
 */
using System.Transactions;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Entities;

namespace BRAROLIO
{
    public partial class ReportSettingsController : TransactionController
    {
        #region  Variables
        /// <summary>
        /// Starts as false until assigned.
        /// </summary>
        bool Search;
        #endregion 
    }
}
