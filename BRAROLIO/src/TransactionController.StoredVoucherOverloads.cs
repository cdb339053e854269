using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using TestWebApi;

namespace BRAROLIO
{
    /// <summary>
    /// Forms in which the screens call the loaders and builders of stored vouchers, handed on to
    /// the overloads that do the work.
    /// </summary>
    public partial class TransactionController
    {
        /// <summary>
        /// The receipt's payment lines, all from the given account in the given payment mode.
        /// </summary>
        public List<C10001_PaymentDetailsEntity> InsertPaymentDDetail(string TransId, bool IsUpdate, string cashAccount, GridView gvView, string paymentMode = "1")
        {
            return InsertPaymentDDetail(TransId, string.Empty, paymentMode, string.Empty, cashAccount, gvView);
        }

        public bool RetriveTaxTableDetails(string TransId, DataTable dtt, GridView gview, GridControl grid)
        {
            return RetriveTaxTableDetails(dtt, gview, grid);
        }

        public bool RetriveOtherInfoDetails(string TransId, DataTable dt, TextEdit txtOtherInfo1, TextEdit txtOtherInfo2, TextEdit txtOtherInfo3, TextEdit txtOtherInfo4, TextEdit txtOtherInfo5,
            TextEdit txtOtherInfo6, TextEdit txtOtherInfo7, TextEdit txtOtherInfo8, TextEdit txtOtherInfo9, TextEdit txtOtherInfo10)
        {
            return RetriveOtherInfoDetails(dt, txtOtherInfo1, txtOtherInfo2, txtOtherInfo3, txtOtherInfo4, txtOtherInfo5, txtOtherInfo6, txtOtherInfo7, txtOtherInfo8, txtOtherInfo9, txtOtherInfo10);
        }

        /// <summary>
        /// The ledger date of the stored voucher and its account branch.
        /// </summary>
        public string RetriveLedgerDateDetail(string TransId, DataTable dtt, DateEdit deDate, LookUpEdit lueAccountBranch)
        {
            List<C13001_LedgerDateEntity> lst = GeneralController.DataTableToList<C13001_LedgerDateEntity>(dtt);
            if (lst.Count > 0)
                lueAccountBranch.EditValue = lueAccountBranch.Properties.GetKeyValueByDisplayText(lueAccountBranch.Properties.GetDisplayText(lst[0].AccountBranch));
            return RetriveLedgerDateDetail(TransId, dtt, deDate);
        }

        /// <summary>
        /// Category's account settings in force on the date (share, entrance and other amounts).
        /// </summary>
        public C10001_CategoryAcctDetailsEntity RetriveCategoryAccountDetails(string Masterid, string Category, DateTime dtDate)
        {
            return objMC.GettingCategoryaccountDetails(Masterid, Category, dtDate);
        }

        /// <summary>
        /// RetriveAccountPaymentOpeningDetails from a table already loaded: Customer to FC,
        /// AccountNo to MemNo and Narration to E.
        /// </summary>
        public bool RetriveAccountPaymentOpeningDetails(string transId, DataTable dtt, GridView gview)
        {
            List<C13001_AccountPaymentDetailsEntity> lstAcc = GeneralController.DataTableToList<C13001_AccountPaymentDetailsEntity>(dtt);
            for (int j = 0; j < lstAcc.Count; j++)
            {
                gview.SetRowCellValue(j, "FC", lstAcc[j].Customer);
                gview.SetRowCellValue(j, "MemNo", lstAcc[j].AccountNo);
                gview.SetRowCellValue(j, "E", lstAcc[j].Narration);
            }
            return true;
        }
    }
}
