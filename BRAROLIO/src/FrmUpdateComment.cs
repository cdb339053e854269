using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace BRAROLIO
{
    /// <summary>
    /// Asks the reason for an edit or a delete. Status is true only when a reason was entered and
    /// saved; Comment then holds it.
    /// </summary>
    public partial class FrmUpdateComment : XtraForm
    {
        public bool Status { get; set; }

        public string Comment { get; set; }

        public FrmUpdateComment()
        {
            InitializeComponent();
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag.ToString())
            {
                case "Save":
                    if (string.IsNullOrWhiteSpace(memoComment.Text))
                    {
                        XtraMessageBox.Show("Please Enter Comment", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        memoComment.Focus();
                        return;
                    }
                    Comment = memoComment.Text.Trim();
                    Status = true;
                    this.Close();
                    break;
                case "Close":
                    Status = false;
                    this.Close();
                    break;
            }
        }
    }
}
