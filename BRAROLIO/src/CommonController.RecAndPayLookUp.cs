using System.Data;
using DevExpress.XtraEditors.Repository;

namespace BRAROLIO
{
    public partial class CommonController
    {
        /// <summary>
        /// The account numbers of the form load in a plain grid lookup, as the search-lookup
        /// overload lists them.
        /// </summary>
        public void LoadRepositoryItemSearchLookUpEditAllAccountNosGridRecAndPay(DataTable dtt, RepositoryItemLookUpEdit cmb)
        {
            cmb.DisplayMember = "AccountNo";
            cmb.ValueMember = "Id";
            cmb.DataSource = dtt;
            cmb.PopulateColumns();
            cmb.ForceInitialize();
            cmb.Columns["Id"].Visible = false;
            cmb.NullText = "SELECT";
        }
    }
}
