/*
 * Provides the report viewer's printing support. One method loads passbook print widths and page
 * sizes from the settings service into the form's fields. A print-menu handler turns the current
 * report's filter controls into the argument list for the print details call. The settings method
 * resets its layout fields to zero before the lookup, so an empty result leaves zeros rather than
 * values from an earlier load. The handler picks its branch by the report code in ReportName. It
 * reads filters from the form's tree views and lookup editors, and what each position holds
 * differs from report to report.
 */
namespace BRAROLIO
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.XtraBars;

    public partial class FrmReportViewer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fills the passbook layout fields by querying the settings service and reading the first
        /// returned row. Call it before any code that lays out a passbook from these fields.
        /// </summary>
        public void GetPassBookSettings()
        {
            // The fields are cleared first so that a call returning no rows leaves every field at
            // zero and not at the previous load's values.
            DateLength = 0;
            ParticularsLength = 0;
            DebitLength = 0;
            CreditLength = 0;
            BalanceLength = 0;
            MidBreakLength = 0;
            bottomBreakLength = 0;
            DoNotUseHeaderLength = 0;
            DoNotUseHeader = 0;
            PageWidth = 0;
            PageHeight = 0;
            DispalyHeader = 0;
            Entities.PrintPassBookSettingEntity entPBS = new Entities.PrintPassBookSettingEntity();
            entPBS = new Entities.PrintPassBookSettingEntity();
            // The company id is a fixed literal here and is not taken from any control on the
            // form.
            entPBS.CompanyId = "102";
            Newtonsoft.Json.Linq.JObject JO = new Newtonsoft.Json.Linq.JObject();

            // The entity is serialized to a JSON string and stored as the "Header" property, so
            // the request carries JSON text nested inside the object.
            JO.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(entPBS));
            DataSet ds = new DataSet();
            ds = objRC.RetrivePassBookSettingsData(JO);
            // Only the first row of the first table is read. With zero rows the method ends with
            // every field still zero, DispalyHeader included.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Each column is converted in its own try block, so a missing column, a DBNull or
                // a non-numeric value zeroes only that field and the rest still load.
                try { DateLength = Convert.ToInt32(ds.Tables[0].Rows[0]["DateLength"]); } catch { DateLength = 0; }
                try { ParticularsLength = Convert.ToInt32(ds.Tables[0].Rows[0]["ParticularsLength"]); } catch { ParticularsLength = 0; }
                try { DebitLength = Convert.ToInt32(ds.Tables[0].Rows[0]["DebitLength"]); } catch { DebitLength = 0; }
                try { CreditLength = Convert.ToInt32(ds.Tables[0].Rows[0]["CreditLength"]); } catch { CreditLength = 0; }
                try { BalanceLength = Convert.ToInt32(ds.Tables[0].Rows[0]["BalanceLength"]); } catch { BalanceLength = 0; }
                try { MidBreakLength = Convert.ToInt32(ds.Tables[0].Rows[0]["MidBreakLength"]); } catch { MidBreakLength = 0; }
                try { bottomBreakLength = Convert.ToInt32(ds.Tables[0].Rows[0]["bottomBreakLength"]); } catch { bottomBreakLength = 0; }
                try { DoNotUseHeader = Convert.ToInt32(ds.Tables[0].Rows[0]["DoNotUseHeader"]); } catch { DoNotUseHeader = 0; }
                try { DoNotUseHeaderLength = Convert.ToInt32(ds.Tables[0].Rows[0]["DoNotUseHeaderLength"]); } catch { DoNotUseHeaderLength = 0; }
                try { PageWidth = Convert.ToInt32(ds.Tables[0].Rows[0]["PageWidth"]); } catch { PageWidth = 0; }
                try { PageHeight = Convert.ToInt32(ds.Tables[0].Rows[0]["PageHeight"]); } catch { PageHeight = 0; }
                // The UseHeader column feeds DispalyHeader, and a failed conversion here defaults
                // to 1 instead of 0. With no row at all, though, the field stays 0 from the reset
                // above.
                try { DispalyHeader = Convert.ToInt32(ds.Tables[0].Rows[0]["UseHeader"]); } catch { DispalyHeader = 1; } ;
            }
        }
        /// <summary>
        /// Sends the current report's filter values to objPD.GetPrintDetails, along with the report
        /// code and the clicked item's Tag as the first two arguments. The checks are separate ifs,
        /// not else-ifs, but ReportName can match only one code, so at most one call is made. An
        /// unlisted code prints nothing.
        /// </summary>
        private void btnprintItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region Passbook
            if (ReportName == "332006")
            {
                // For this report the first tree holds wallet ids, the second group ids and the
                // third member numbers. The group ids go before the lookup value in the argument
                // list, and the wallet ids after it.
                string tvDepWalletID = objRC.TreeViewNodesCheckedValues(lstCTreeview[0]);
                string tvDepGroupID = objRC.TreeViewNodesCheckedValues(lstCTreeview[1]);
                // A null or empty member selection is sent as an empty string.
                string strMermberNo = objRC.TreeViewNodesCheckedValues(lstCTreeview[2]) == null || objRC.TreeViewNodesCheckedValues(lstCTreeview[2]) == string.Empty ? "" : objRC.TreeViewNodesCheckedValues(lstCTreeview[2]);

                objPD.GetPrintDetails(ReportName, e.Item.Tag.ToString(), "", "", tvDepGroupID, Convert.ToString(lstlUE[0].EditValue), tvDepWalletID, strMermberNo, "", dtpfromdate.DateTime, dtpTodate.DateTime);
            }
            if (ReportName == "332005")//Loan Passbook
            {
                // A null or DBNull member lookup becomes an empty string, and so does a null or
                // DBNull value in the second lookup editor.
                objPD.GetPrintDetails(ReportName, e.Item.Tag.ToString(), "", "", lueMemberNo.EditValue == DBNull.Value || lueMemberNo.EditValue == null ? "" : Convert.ToString(lueMemberNo.EditValue), lstlUE[1].EditValue == DBNull.Value || lstlUE[1].EditValue == null ? "" : Convert.ToString(lstlUE[1].EditValue), "", "", "", dtpfromdate.DateTime, dtpTodate.DateTime);
            }

            // Unlike report 332006, the group tree comes first and the wallet tree second. The
            // third tree is read with the New variant of the checked-values helper.
            if (ReportName == "332002") //PigmyPassBook + PDSPassbook
            {
                string tvDepGroupID = objRC.TreeViewNodesCheckedValues(lstCTreeview[0]);
                string tvDepWalletID = objRC.TreeViewNodesCheckedValues(lstCTreeview[1]);
                string tvForm = objRC.TreeViewNodesCheckedValuesNew(lstCTreeview[2]);
                objPD.GetPrintDetails(ReportName, e.Item.Tag.ToString(), "", "", lueMemberNo.EditValue == DBNull.Value || lueMemberNo.EditValue == null ? "" : Convert.ToString(lueMemberNo.EditValue), lstlUE[1].EditValue == DBNull.Value || lstlUE[1].EditValue == null ? "" : Convert.ToString(lstlUE[1].EditValue), tvDepGroupID, tvDepWalletID, tvForm, dtpfromdate.DateTime, dtpTodate.DateTime);
            }
            #endregion

            #region Ledger
            if (ReportName == "331016")
            {
                string tvDepGroupID = objRC.TreeViewNodesCheckedValues(lstCTreeview[0]);
                string tvDepWalletID = objRC.TreeViewNodesCheckedValues(lstCTreeview[1]);
                objPD.GetPrintDetails(ReportName, e.Item.Tag.ToString(), "", "", lueMemberNo.EditValue == DBNull.Value || lueMemberNo.EditValue == null ? "" : Convert.ToString(lueMemberNo.EditValue), lstlUE[1].EditValue == DBNull.Value || lstlUE[1].EditValue == null ? "" : Convert.ToString(lstlUE[1].EditValue), tvDepGroupID, tvDepWalletID, "", dtpfromdate.DateTime, dtpTodate.DateTime);
            }
            if (ReportName == "332008")//DeopsitLedger
            {
                string TVSchemeDepGroup = objRC.TreeViewNodesCheckedValues(lstCTreeview[0]);
                string TVWalletCodes = objRC.TreeViewNodesCheckedValues(lstCTreeview[1]);
                // When the first lookup is null, DBNull or blank, the checked codes from the
                // second tree are sent in its place. A chosen lookup value overrides whatever is
                // checked in that tree.
                objPD.GetPrintDetails(ReportName, e.Item.Tag.ToString(), "", "", TVSchemeDepGroup, lstlUE[0].EditValue == DBNull.Value || lstlUE[0].EditValue == null || Convert.ToString(lstlUE[0].EditValue) == "" ? TVWalletCodes : Convert.ToString(lstlUE[0].EditValue), "", "", "", dtpfromdate.DateTime, dtpTodate.DateTime);
            }
            if (ReportName == "332007")//LoanLedger
            {
                string TVSchemeDepGroup = objRC.TreeViewNodesCheckedValues(lstCTreeview[0]);
                string TVWalletCodes = objRC.TreeViewNodesCheckedValues(lstCTreeview[1]);
                // Same fallback as the deposit ledger: an empty lookup means the second tree's
                // checked codes are sent.
                objPD.GetPrintDetails(ReportName, e.Item.Tag.ToString(), "", "", TVSchemeDepGroup, lstlUE[0].EditValue == DBNull.Value || lstlUE[0].EditValue == null || Convert.ToString(lstlUE[0].EditValue) == "" ? TVWalletCodes : Convert.ToString(lstlUE[0].EditValue), "", "", "", dtpfromdate.DateTime, dtpTodate.DateTime);
            }
            if (ReportName == "332004")//PigmyLedger + PDS Ledger
            {
                string TVSchemeDepGroup = objRC.TreeViewNodesCheckedValues(lstCTreeview[0]);
                string TVWalletCodes = objRC.TreeViewNodesCheckedValues(lstCTreeview[1]);
                // Same fallback as the other ledgers: an empty lookup means the second tree's
                // checked codes are sent.
                objPD.GetPrintDetails(ReportName, e.Item.Tag.ToString(), "", "", TVSchemeDepGroup, lstlUE[0].EditValue == DBNull.Value || lstlUE[0].EditValue == null || Convert.ToString(lstlUE[0].EditValue) == "" ? TVWalletCodes : Convert.ToString(lstlUE[0].EditValue), "", "", "", dtpfromdate.DateTime, dtpTodate.DateTime);
            }
            #endregion

            #region Daybook
            if (ReportName == "332001")//DayBook
            {
                string tvDepGroupID = objRC.TreeViewNodesCheckedValues(lstCTreeview[0]);
                // The sub-report type is wrapped in single quotes before it is passed. When the
                // editor holds null, the quoted default 'Day Report' is used. Only null is tested
                // here, not DBNull.
                string BranchOrDay = lueSubReportType.EditValue != null ? "'" + Convert.ToString(lueSubReportType.EditValue) + "'" : "'Day Report'";
                objPD.GetPrintDetails(ReportName, e.Item.Tag.ToString(), "", "", tvDepGroupID, "", "", "", BranchOrDay, dtpfromdate.DateTime, dtpTodate.DateTime);
            }
            if (ReportName == "312001")//Balance Sheet
            {
                string tvDepGroupID = objRC.TreeViewNodesCheckedValues(lstCTreeview[0]);
                // The balance sheet also sends the selected financial year, converted with
                // ToString, in the sixth position.
                objPD.GetPrintDetails(ReportName, e.Item.Tag.ToString(), "", "", tvDepGroupID, lueFinacialYear.EditValue.ToString(), "", "", "", dtpfromdate.DateTime, dtpTodate.DateTime);
            }
            if (ReportName == "312002")//Income And Expenditure
            {
                string tvDepGroupID = objRC.TreeViewNodesCheckedValues(lstCTreeview[0]);
                objPD.GetPrintDetails(ReportName, e.Item.Tag.ToString(), "", "", tvDepGroupID, "", "", "", "", dtpfromdate.DateTime, dtpTodate.DateTime);
            }
            #endregion

            #region Demand Collection Report
            if (ReportName == "332010")
            {
                string tvDepWalletID = objRC.TreeViewNodesCheckedValues(lstCTreeview[0]);
                string tvDepGroupId = objRC.TreeViewNodesCheckedValues(lstCTreeview[1]);
                // The quoting matches the day book. A null sub-report type falls back to the
                // quoted 'Demand Collection Report'.
                string BranchOrDay = lueSubReportType.EditValue != null ? "'" + Convert.ToString(lueSubReportType.EditValue) + "'" : "'Demand Collection Report'";
                objPD.GetPrintDetails(ReportName, e.Item.Tag.ToString(), "", "", tvDepWalletID, tvDepGroupId, "", "",BranchOrDay, dtpfromdate.DateTime, dtpTodate.DateTime);
            }
            #endregion
            if (ReportName == "332048")//Interest Posting Report
            {
                // The first lookup's value is passed as-is, and null, DBNull or blank becomes an
                // empty string.
                string ComboValue = lstlUE[0].EditValue == DBNull.Value || lstlUE[0].EditValue == null || Convert.ToString(lstlUE[0].EditValue) == "" ? "" : Convert.ToString(lstlUE[0].EditValue);
                // This report skips the first tree and reads wallets from the second tree and
                // groups from the third.
                string DepWalletID = objRC.TreeViewNodesCheckedValues(lstCTreeview[1]);
                string DepGroupID = objRC.TreeViewNodesCheckedValues(lstCTreeview[2]);
                objPD.GetPrintDetails(ReportName, e.Item.Tag.ToString(), "", "", ComboValue, DepWalletID, DepGroupID, "", "", dtpfromdate.DateTime, dtpTodate.DateTime);
            }

            if (ReportName == "331038")//Period Balance Report
            {
                // The lookup is handled as in the interest posting report, with empty input sent
                // as an empty string.
                string ComboValue = lstlUE[0].EditValue == DBNull.Value || lstlUE[0].EditValue == null || Convert.ToString(lstlUE[0].EditValue) == "" ? "" : Convert.ToString(lstlUE[0].EditValue);
                // Here the group tree is first and the wallet tree second, and the group ids are
                // sent ahead of the wallet ids. This is the reverse of the interest posting
                // report.
                string DepGroupID = objRC.TreeViewNodesCheckedValues(lstCTreeview[0]);
                string DepWalletID = objRC.TreeViewNodesCheckedValues(lstCTreeview[1]);
                objPD.GetPrintDetails(ReportName, e.Item.Tag.ToString(), "", "", ComboValue, DepGroupID,DepWalletID , "", "", dtpfromdate.DateTime, dtpTodate.DateTime);
            }

        }
    }
}
