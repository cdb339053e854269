/*
 * Lets the user attach a JPG image to each of four picture editors on the master form, and enlarge
 * it by double-clicking. Each upload handler runs the same steps: open a file dialog, stop on
 * cancel, refuse any file whose extension is not .jpg, then load the image into its editor and
 * keep the chosen path in the editor's Tag. Each double-click handler passes its editor's current
 * image to FrmViewImage, which is shown modally. The handlers share no state beyond the editors
 * themselves.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using System;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;


namespace BRAROLIO
{
    public partial class FrmMaster : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Cancelling the dialog returns before anything changes, so an image loaded earlier stays
        /// in place.
        /// </summary>
        private void btnAadharNo_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.FileName = string.Empty;
            ofd.RestoreDirectory = true;
            string strUploadFileName = string.Empty;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string selectedPath = System.IO.Path.GetDirectoryName(ofd.FileName);
                strUploadFileName = ofd.FileName;
            }
            else
            {
                return;
            }
            // The extension is lowercased before the comparison. For "scan.JPG" it gives ".JPG",
            // then ".jpg", and passes. For "scan.jpeg" it gives ".jpeg", which is refused with a
            // message and leaves the editor untouched.
            if (System.IO.Path.GetExtension(strUploadFileName).ToLower() != ".jpg")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Must import from JPG File", this.Text);
                return;
            }
            // The extension is the only check made here; Image.FromFile then reads and parses the
            // file's contents.
            peAadharNo.Image = System.Drawing.Image.FromFile(strUploadFileName);
            // The full source path goes in Tag beside the preview, so the file's location stays on
            // hand after the image is loaded.
            peAadharNo.Tag = strUploadFileName;
        }

        /// <summary>
        /// Follows the same steps as the Aadhar upload, but places the image and its path in
        /// PePanNo.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.FileName = string.Empty;
            ofd.RestoreDirectory = true;
            string strUploadFileName = string.Empty;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string selectedPath = System.IO.Path.GetDirectoryName(ofd.FileName);
                strUploadFileName = ofd.FileName;
            }
            else
            {
                return;
            }
            if (System.IO.Path.GetExtension(strUploadFileName).ToLower() != ".jpg")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Must import from JPG File", this.Text);
                return;
            }
            PePanNo.Image = System.Drawing.Image.FromFile(strUploadFileName);
            PePanNo.Tag = strUploadFileName;
        }

        /// <summary>
        /// Follows the same steps as the Aadhar upload, but places the image and its path in
        /// PeRationNumber.
        /// </summary>
        private void btnRationNumber_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.FileName = string.Empty;
            ofd.RestoreDirectory = true;
            string strUploadFileName = string.Empty;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string selectedPath = System.IO.Path.GetDirectoryName(ofd.FileName);
                strUploadFileName = ofd.FileName;
            }
            else
            {
                return;
            }
            if (System.IO.Path.GetExtension(strUploadFileName).ToLower() != ".jpg")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Must import from JPG File", this.Text);
                return;
            }
            PeRationNumber.Image = System.Drawing.Image.FromFile(strUploadFileName);
            PeRationNumber.Tag = strUploadFileName;
        }

        /// <summary>
        /// Follows the same steps as the Aadhar upload, but places the image and its path in
        /// peVoterID.
        /// </summary>
        private void btnVoterId_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.FileName = string.Empty;
            ofd.RestoreDirectory = true;
            string strUploadFileName = string.Empty;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string selectedPath = System.IO.Path.GetDirectoryName(ofd.FileName);
                strUploadFileName = ofd.FileName;
            }
            else
            {
                return;
            }
            if (System.IO.Path.GetExtension(strUploadFileName).ToLower() != ".jpg")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Must import from JPG File", this.Text);
                return;
            }
            peVoterID.Image = System.Drawing.Image.FromFile(strUploadFileName);
            peVoterID.Tag = strUploadFileName;
        }
        private void peAadharNo_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The viewer opens modally, so this form waits until it closes. Any exception from
        /// creating or showing the viewer is caught and dropped, so the double-click then shows
        /// nothing and reports nothing.
        /// </summary>
        private void peAadharNo_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                FrmViewImage ORR = new FrmViewImage(peAadharNo.Image);
                ORR.ShowDialog();
            }
            catch { }
        }

        /// <summary>
        /// Works like the Aadhar viewer, but shows PePanNo's image and drops any exception in the
        /// same way.
        /// </summary>
        private void PePanNo_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                FrmViewImage ORR = new FrmViewImage(PePanNo.Image);
                ORR.ShowDialog();
            }
            catch { }
        }

        /// <summary>
        /// Works like the Aadhar viewer, but shows PeRationNumber's image and drops any exception
        /// in the same way.
        /// </summary>
        private void PeRationNumber_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                FrmViewImage ORR = new FrmViewImage(PeRationNumber.Image);
                ORR.ShowDialog();
            }
            catch { }
        }

        /// <summary>
        /// Works like the Aadhar viewer, but shows peVoterID's image and drops any exception in the
        /// same way.
        /// </summary>
        private void peVoterID_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                FrmViewImage ORR = new FrmViewImage(peVoterID.Image);
                ORR.ShowDialog();
            }
            catch { }
        }

        private void lueAddIntCalType_DragOver(object sender, DragEventArgs e)
        {

        }
    }
}
