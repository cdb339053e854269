/*
 * Predicates that keep address detail records whose MasterName matches the customer currently
 * chosen in the lookup editor.
 */
using DevExpress.XtraEditors;
using Entities;
using System;

namespace BRAROLIO
{
    public partial class FrmAccountClosing : DevExpress.XtraEditors.XtraForm
    {
        #region Methods

        private bool IsSelectedCustomerAddress(C10001_AddressInfoDetailsEntity p)
        {
            // String equality is case-sensitive, so a difference in case or spacing gives no
            // match.
            return p.MasterName == Convert.ToString(lueCustomer.EditValue);
        }

        #endregion Methods

        private bool IsSelectedCustomerAddressName(C10001_AddressInfoDetailsEntity p)
        {
            // Returns the same result as IsSelectedCustomerAddress for every record.
            return p.MasterName == Convert.ToString(Convert.ToString(lueCustomer.EditValue));
        }
    }
}
