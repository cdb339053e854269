/*
 * Rebuilds the type-specific fields when the selected loan or deposit type changes, after
 * switching to the details tab. Each handler first checks the other mode's checkbox, then both
 * paths add the fields for the selected value and arrange them, in that order.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.Net.Http;
using Entities;
using System.Data.Entity.Validation;
using DevExpress.LookAndFeel;


namespace BRAROLIO
{
    public partial class FrmNewMaster : DevExpress.XtraEditors.XtraForm
    {
        #region Common

        private void lueDepositTypeNew_EditValueChanged(object sender, EventArgs e)
        {
            // Deposit type changes are ignored while the loan checkbox is checked, so only the
            // active mode rebuilds the fields.
            if (chkLoan.Checked) return;
            xtcAccountTypedetails.SelectedTabPage = xtpDetails;
            DepositTypeLeaveEvent();
        }

        private void lueLoanTypeNew_EditValueChanged(object sender, EventArgs e)
        {
            if (chkDeposit.Checked) return;
            xtcAccountTypedetails.SelectedTabPage = xtpDetails;
            CallLoanTypeLeaveEvent();
        }

        /// <summary>
        /// Shows the fields of the chosen loan type and arranges them in order.
        /// </summary>
        private void CallLoanTypeLeaveEvent()
        {
            // An empty lookup can hold either null or DBNull, so both leave the current fields
            // untouched.
            if (lueLoanType.EditValue == null || lueLoanType.EditValue == DBNull.Value)
            {
                return;
            }
            AddLoanTypecontrol(lueLoanType.EditValue.ToString());
            // Arranging runs after adding so that the newly added fields are placed too.
            ArrangeControlByType();
        }

        /// <summary>
        /// Shows the fields of the chosen deposit type and arranges them in order.
        /// </summary>
        private void DepositTypeLeaveEvent()
        {
            if (lueDepositType.EditValue == null || lueDepositType.EditValue == DBNull.Value)
            {
                return;
            }
            // The deposit value goes through the same adding routine as loan types.
            AddLoanTypecontrol(lueDepositType.EditValue.ToString());
            ArrangeControlByType();
        }
        #endregion
    }
}
