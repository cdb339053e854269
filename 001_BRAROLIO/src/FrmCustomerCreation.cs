namespace BRAROLIO
{
    public partial class FrmCustomerCreation : DevExpress.XtraEditors.XtraForm
    {
        public FrmCustomerCreation()
        {
            InitializeComponent();
        }
    }
}
