/*
 * Displays the image handed to the constructor, read only and zoomed to fit, and lets Save write
 * it to a JPEG or PNG file the user names.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace BRAROLIO
{
    /// <summary>
    /// Shows a member's photo, signature or document image full size; it can be saved to a file.
    /// </summary>
    public partial class FrmViewImage : XtraForm
    {
        public FrmViewImage(Image image)
        {
            InitializeComponent();
            peImage.Image = image;
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag.ToString())
            {
                case "Save":
                    // Without an image there is nothing to write, so Save stops before the file
                    // dialog opens.
                    if (peImage.Image == null)
                    {
                        XtraMessageBox.Show("No Image", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Filter = "JPEG Files|*.jpg|PNG Files|*.png";
                    // FilterIndex counts from 1, so 2 is the PNG entry and any other choice writes
                    // JPEG, whatever extension the chosen name carries.
                    if (sfd.ShowDialog() == DialogResult.OK)
                        peImage.Image.Save(sfd.FileName, sfd.FilterIndex == 2 ? ImageFormat.Png : ImageFormat.Jpeg);
                    break;
                case "Close":
                    this.Close();
                    break;
            }
        }
    }
}
