/*
 * Exposes the backing field _status as a read-write Status property, getting and setting it
 * directly without checks or side effects.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BRAROLIO
{
    public partial class FrmImportMasterProperties : DevExpress.XtraEditors.XtraForm
    {
        public bool Status
        {
            get
            {
                return _status;
            }

            set
            {
                _status = value;
            }
        }
    }
}
