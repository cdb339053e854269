using DevExpress.XtraWaitForm;

namespace BRAROLIO
{
    /// <summary>
    /// The wait form that SplashScreenManager.ShowForm shows while a screen loads or saves.
    /// </summary>
    public partial class WaitForm1 : WaitForm
    {
        public WaitForm1()
        {
            InitializeComponent();
        }
    }
}
