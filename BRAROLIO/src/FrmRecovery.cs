/*
 * A DevExpress form whose constructor does nothing beyond calling InitializeComponent.
 */
namespace BRAROLIO
{
    public partial class FrmRecovery : DevExpress.XtraEditors.XtraForm
    {
        public FrmRecovery()
        {
            InitializeComponent();
        }
    }
}
