/*
 * Builds fresh, ordered lists of the form's editor controls in three groups, general, other and
 * segment fields, plus a double-click toggle for the summary panel. The general list changes with
 * TransType and with the Status of the entry whose Id is 120023 in FrmMainForm.lstFCDEnt. The
 * other two lists are fixed. Each call returns a new list, so callers may change it without
 * affecting later calls.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using System.Transactions;
using DevExpress.Utils;
using DevExpress.XtraBars;
using Newtonsoft.Json;
using System.Net.Http;
using DevExpress.XtraEditors;
using Entities;
using System.Data.Entity;
using System.Drawing.Printing;
using DevExpress.XtraGrid.Columns;

#endregion

namespace BRAROLIO {
    #region FrmPurchaseInvoice

    public partial class FrmPurchaseInvoice : XtraForm {

        #region Public Methods

        /// <summary>
        /// Controls are added in the order they are returned. For example, TransType "220304" with
        /// the 120023 flag on gives dateEdit, LUEBranch, LUECurrency, lueType, …, lueSAccountType
        /// in the slot where LUEAccount would otherwise go. deAsAt appears only for "220101".
        /// </summary>
        public List<Control> GIlistControls() {
            List<Control> oGIControls = new List<Control>();
            oGIControls.Add(dateEdit);
            if (TransType == "220101") {
                oGIControls.Add(deAsAt);
            }
            oGIControls.Add(LUEBranch);
            oGIControls.Add(LUECurrency);
            if (TransType == "220304" || TransType == "230702") {
                oGIControls.Add(lueType);
            }
            oGIControls.Add(txtExchangeRate);
            oGIControls.Add(lueSRType);
            oGIControls.Add(SlueInvoiceNo);
            // An entry with Id 120023 must exist, because Find returns null when nothing matches
            // and reading Status would then throw. Only the flag-on branch with TransType "220304"
            // or "230702" replaces LUEAccount.
            if (FrmMainForm.lstFCDEnt.Find(obj => obj.Id == 120023).Status) {
                if (TransType == "220304" || TransType == "230702") {
                    oGIControls.Add(lueSAccountType);
                }
                else {
                    oGIControls.Add(LUEAccount);
                }
            }
            else {
                oGIControls.Add(LUEAccount);
            }
            
            oGIControls.Add(LUELocation);
            oGIControls.Add(txtBillRef);
            oGIControls.Add(refBillDate);
            oGIControls.Add(LUEPurchaseAc);
            oGIControls.Add(LUETaxType);
            oGIControls.Add(LUEExecutive);
            oGIControls.Add(LUEAgstType);
            oGIControls.Add(txtCredit);
            oGIControls.Add(txtCustomerName);
            oGIControls.Add(txtMobileNo);
            oGIControls.Add(lueDoctorName);
            oGIControls.Add(memoRemarks);
            return oGIControls;
        }

        /// <summary>
        /// Always holds the ten txtEdOther fields, in order 1 through 10.
        /// </summary>
        public List<Control> OIlistControls() {
            List<Control> oOIControls = new List<Control>();
            oOIControls.Add(txtEdOther1);
            oOIControls.Add(txtEdOther2);
            oOIControls.Add(txtEdOther3);
            oOIControls.Add(txtEdOther4);
            oOIControls.Add(txtEdOther5);
            oOIControls.Add(txtEdOther6);
            oOIControls.Add(txtEdOther7);
            oOIControls.Add(txtEdOther8);
            oOIControls.Add(txtEdOther9);
            oOIControls.Add(txtEdOther10);

            return oOIControls;
        }

        /// <summary>
        /// Always holds the five segment lookups: division, department, project, then LUEPC and
        /// LUECC.
        /// </summary>
        public List<Control> SegmentslistControls() {
            List<Control> oOIControls = new List<Control>();
            oOIControls.Add(LUEDiv);
            oOIControls.Add(LUEDep);
            oOIControls.Add(LUEProject);
            oOIControls.Add(LUEPC);
            oOIControls.Add(LUECC);
            return oOIControls;
        }

        /// <summary>
        /// The early return stops a hidden panel from being shown right after being hidden, so each
        /// double-click flips visibility once.
        /// </summary>
        private void lblSummary_DoubleClick(object sender, EventArgs e) {
            if (pnlSummary.Visible) {
                pnlSummary.Visible = false;
                return;
            }
            pnlSummary.Visible = true;
        }
        #endregion
    }

    #endregion
}
