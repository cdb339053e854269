/*
 * Predicates keep address entities whose MasterName equals the member selected in lueMemberName,
 * read afresh as text on each call.
 */
using DevExpress.XtraEditors;
using System;
using Entities;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.Parameters;
namespace BRAROLIO
{
    public partial class FrmLoanReceived : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// String == comparison is ordinal and case-sensitive.
        /// </summary>
        private bool IsSelectedMemberAddress(C10001_AddressInfoDetailsEntity p) { return p.MasterName == Convert.ToString(lueMemberName.EditValue); }
        /// <summary>
        /// Same test as above; the inner conversion already yields a string.
        /// </summary>
        private bool IsSelectedMemberAddressText(C10001_AddressInfoDetailsEntity p) { return p.MasterName == Convert.ToString(Convert.ToString(lueMemberName.EditValue)); }
    }
}
