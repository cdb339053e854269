using System;

namespace BRAROLIO
{
    /// <summary>
    /// Close confirmation of the main window: Status is true only when the user confirms the exit.
    /// </summary>
    public partial class FrmExit : DevExpress.XtraEditors.XtraForm
    {
        public bool Status { get; set; }

        public FrmExit()
        {
            InitializeComponent();
            Status = false;
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            Status = true;
            this.Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            Status = false;
            this.Close();
        }
    }
}
