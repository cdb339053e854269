/*
 * Checks a typed date only when the user leaves the field. Edits made outside loading and clearing
 * mark the date as changed. Leaving the field then tests that date against the financial-year
 * range and the role's date lock.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BRAROLIO
{
    public partial class FrmMultipleLoansReceipt
    {
        private void dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsDateChange = true;
            }
        }

        private void dateEdit_Leave(object sender, EventArgs e)
        {
            if (!check && IsDateChange)
            {
                if (dateEdit.DateTime.Date < FrmLogin.StartDate.Date || dateEdit.DateTime.Date > FrmLogin.EndDate.Date)
                {
                    XtraMessageBox.Show("Please Enter Valid Date", TransType);
                    objFC.FinancialYearDateValidation(dateEdit);
                    dateEdit.Focus();
                    return;
                }
                if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                {
                    objFC.FinancialYearDateValidation(dateEdit);
                    dateEdit.Focus();
                    return;
                }
                // This flag is cleared only after both checks pass, so a rejected date is checked
                // again on the next leave.
                IsDateChange = false;
            }
        }
    }
}
