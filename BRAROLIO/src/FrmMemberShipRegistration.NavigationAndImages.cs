/*
 * Handles part of the membership registration form: key filtering for numeric boxes, stepping
 * between saved records by number, copying and reloading the member photo and signature, and
 * filling the address lookups from a chosen city. The backward and forward buttons work out a
 * neighbouring number, write it into txtVNumber and then call txtVNumber_Leave, so loading reuses
 * the same path as when a number is typed. The image routines share the file-name, source-path and
 * target-path fields with the rest of the form; PhotoandSinaturegetfilename sets the target
 * folders from objTC, and the save routines copy the picked image into them under the member code.
 * Most of these methods catch every exception and carry on with no message.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace BRAROLIO
{
    public partial class FrmMemberShipRegistration : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Setting Handled keeps the key from reaching the editor, so only digits and control keys
        /// such as Backspace get through.
        /// </summary>
        private void text_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Lets through digits, Backspace and '.'; unlike text_KeyPress, every other control key is
        /// blocked, and a '.' is accepted at any position.
        /// </summary>
        private void txtTotal_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
                    e.Handled = true;
            }
        }
        #region Events
        /// <summary>
        /// Steps one record back. In update mode it counts from txtVNumber, otherwise from lblMVno.
        /// Example: "5" becomes 4, which is written to the text box and label and then loaded; "1"
        /// gives 0 and shows the first-record message. Empty text or "0" does nothing, and
        /// non-numeric text throws a FormatException, which the catch swallows.
        /// </summary>
        private void pedBackward_Click(object sender, EventArgs e)
        {
            try
            {
                int VNo = 0;
                if (IsUpdate == true)
                {

                    // A value that fits Int64 but not Int32 passes this check, then throws in
                    // Convert.ToInt32 and ends in the empty catch.
                    if (txtVNumber.Text != null && txtVNumber.Text != string.Empty && Convert.ToInt64(txtVNumber.Text) != 0)
                    {
                        VNo = Convert.ToInt32(txtVNumber.Text) - 1;
                        if (VNo > 0)
                        {
                            txtVNumber.Text = VNo.ToString("0");
                            lblDisplayVNO.Visible = true;
                            lblDisplayVNO.Text = VNo.ToString("0");

                            // The Leave handler is called directly, so the record for the new
                            // number loads without the user leaving the box.
                            txtVNumber_Leave(txtVNumber, e);
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("This is first Record");
                            return;
                        }
                    }                  
                }
                else
                {
                    // In new-entry mode the starting number comes from lblMVno, but the result
                    // still goes into txtVNumber.
                    if (lblMVno.Text != null && lblMVno.Text != string.Empty && Convert.ToInt64(lblMVno.Text) != 0)
                    {
                        VNo = Convert.ToInt32(lblMVno.Text) - 1;
                        if (VNo > 0)
                        {
                            txtVNumber.Text = VNo.ToString("0");
                            lblDisplayVNO.Visible = true;
                            lblDisplayVNO.Text = VNo.ToString("0");

                            txtVNumber_Leave(txtVNumber, e);
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("This is frist Record");
                        }
                    }
                }



            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns whatever objTC gives for the current TransType and VSeries. On any exception it
        /// returns 0, which makes every forward step in pedForward report the last record.
        /// </summary>
        public int GetMaxVnumber()
        {
            try
            {
                return objTC.GetMaxNumberDetails(TransType, VSeries);

            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Steps one record forward, and only in update mode. The maximum is fetched on each click
        /// before parsing. Example: with a maximum of 9, "7" loads 8 and "9" gives 10, which shows
        /// the last-record message. TryParse makes non-numeric text a silent no-op.
        /// </summary>
        private void pedForward_Click(object sender, EventArgs e)
        {
            if (IsUpdate == true)
            {
                int VNo = 0;
                int MaxVNo = 0;
                MaxVNo = GetMaxVnumber();
                if (txtVNumber.Text != null && txtVNumber.Text != string.Empty && int.TryParse(txtVNumber.Text, out VNo) && VNo != 0)
                {
                    VNo = VNo + 1;
                    if (VNo <= MaxVNo)
                    {
                        txtVNumber.Text = VNo.ToString("0");
                        lblDisplayVNO.Visible = true;
                        lblDisplayVNO.Text = VNo.ToString("0");

                        txtVNumber_Leave(txtVNumber, e);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("This is Last Record");
                        return;
                    }
                }
            }
        }

        #endregion
        #region Method

        /// <summary>
        /// Runs only when adding a new member. It copies the file the Customer editor loaded into
        /// targetPhotoPath, named Code plus ".jpg"; for example, code "M102" gives "M102.jpg" in
        /// that folder. Any I/O failure is swallowed.
        /// </summary>
        public void Photosavefile1(string Code)
        {
            if (IsUpdate == false)
            {
            try
            {
                if (Customer.Image != null)
                {
                    
                        string PhotoBillNo = Code;
                        // Splitting the loaded location into folder and name and joining them
                        // again gives back the same source path.
                        PhotoFileName = System.IO.Path.GetFileName(Customer.GetLoadedImageLocation());
                        PhotosourcePath = System.IO.Path.GetDirectoryName(Customer.GetLoadedImageLocation());
                        string sourcePhotoFile = System.IO.Path.Combine(PhotosourcePath, PhotoFileName);
                        string destinationPhotoFile = System.IO.Path.Combine(targetPhotoPath, PhotoBillNo.ToString() + ".jpg");

                        // The target folder is created on demand, so the copy does not fail on a
                        // first save.
                        if (!System.IO.Directory.Exists(targetPhotoPath))
                        {
                            System.IO.Directory.CreateDirectory(targetPhotoPath);
                        }

                        if (System.IO.Directory.Exists(PhotosourcePath))
                        {
                            // File.Delete does not throw when the destination is missing, so a
                            // first save gets past this line.
                            System.IO.File.Delete(destinationPhotoFile);
                        }
                        // Overwrite is true, so an existing file with the same code is replaced.
                        System.IO.File.Copy(sourcePhotoFile, destinationPhotoFile, true);

                        if (System.IO.Directory.Exists(PhotosourcePath))
                        {
                            System.IO.File.Copy(sourcePhotoFile, destinationPhotoFile, true);

                        }
                        else
                        {
                            Console.WriteLine("Source path does not exist!");
                        }
                      
                    
                }

            }
            catch (Exception)
            {
            }
            }
        }
        /// <summary>
        /// Works the same way as Photosavefile1, but for the Signature editor, the signature fields
        /// and targetSignaturePath.
        /// </summary>
        public void Signaturesavefile1(string Code)
        {
            if (IsUpdate == false)
            {
            try
            {
                if (Signature.Image != null)
                {
                    
                        string PhotoBillNo = Code;
                        SignatureFileName = System.IO.Path.GetFileName(Signature.GetLoadedImageLocation());
                        SignaturesourcePath = System.IO.Path.GetDirectoryName(Signature.GetLoadedImageLocation());
                        string sourcePhotoFile = System.IO.Path.Combine(SignaturesourcePath, SignatureFileName);
                        string destinationPhotoFile = System.IO.Path.Combine(targetSignaturePath, PhotoBillNo + ".jpg");

                        if (!System.IO.Directory.Exists(targetSignaturePath))
                        {
                            System.IO.Directory.CreateDirectory(targetSignaturePath);
                        }

                        if (System.IO.Directory.Exists(SignaturesourcePath))
                        {
                            System.IO.File.Delete(destinationPhotoFile);
                        }
                        System.IO.File.Copy(sourcePhotoFile, destinationPhotoFile, true);

                        if (System.IO.Directory.Exists(SignaturesourcePath))
                        {
                            System.IO.File.Copy(sourcePhotoFile, destinationPhotoFile, true);

                        }
                        else
                        {
                            Console.WriteLine("Source path does not exist!");
                        }
                   
                }

            }
            catch (Exception)
            {
            }
        }
        }
        /// <summary>
        /// Loads the stored photo and signature for the code in txtMemberShip. Both pictures are
        /// cleared first, so if a file is missing they stay empty instead of showing the previous
        /// member.
        /// </summary>
        public void PhotoandSinaturegetfilename()
        {
            try
            {
                Customer.Image = null;
                Signature.Image = null;
                targetPhotoPath = "";
                targetPhotoPath = objTC.GetCustomerPhotoPath();
                // The path is built by string concatenation, so the folder from objTC has to end
                // with a separator: "photos\" plus "M102" gives "photos\M102.jpg".
                PhotoFileName = targetPhotoPath + this.txtMemberShip.Text.ToString() + ".jpg";
                //Copy Photo
                PhotosourcePath = PhotoFileName;
                // If this load throws, the signature below is never loaded either, because both
                // share one try block. Image.FromFile keeps the file open for as long as the Image
                // lives.
                Customer.Image = Image.FromFile(PhotosourcePath);
                targetSignaturePath = "";
                targetSignaturePath = objTC.GetCustomerSignaturePath();
                SignatureFileName = targetSignaturePath + this.txtMemberShip.Text.ToString() + ".jpg";
                //Copy Signature
                SignaturesourcePath = SignatureFileName;
                // The signature path is built the same way, from GetCustomerSignaturePath.
                Signature.Image = Image.FromFile(SignaturesourcePath);
              
            }
            catch (Exception)
            {
            }
        }
        #endregion

        private void xtraScrollableControl1_Click(object sender, EventArgs e)
        {

        }

        private void Customer_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void Customer_PopupMenuShowing(object sender, DevExpress.XtraEditors.Events.PopupMenuShowingEventArgs e)
        {

        }

        private void brPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void txtRationNumber_KeyPress(object sender, KeyPressEventArgs e)
        {

        }


        private void txtRationNumber_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Runs only when check is false and the city has changed. A city of "SELECT" clears
        /// txtCity. Otherwise, if the entry with Id 100011 in FrmMainForm.lstFCDEnt has Status
        /// true, it fills taluka, district, state and country in turn. Each level is queried only
        /// when the previous lookup returned a non-empty name. That entry must exist, because Find
        /// returns null otherwise and nothing here catches the exception.
        /// </summary>
        private void lueCity_Leave(object sender, EventArgs e)
        {
            if (check == false)
            {
                if (IsCityChange)
                {
                    if (this.lueCity.Properties.GetDisplayText(this.lueCity.EditValue) != "SELECT")
                    {
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).Status == true) // city on/off
                        {
                            string talukName = ""; string districtName = ""; string stateName = ""; string countryName = "";
                            talukName = objTC.GetTalukaByCity(Convert.ToString(this.lueCity.EditValue));
                            if (talukName != null && talukName != string.Empty)
                            {
                                // The name from objTC is turned into the lookup's key before it is
                                // assigned, because the next query reads the key back from
                                // EditValue.
                                this.lueTaluk.EditValue = lueTaluk.Properties.GetKeyValueByDisplayText(this.lueTaluk.Properties.GetDisplayText(talukName));
                                districtName = objTC.GetDistrictByTaluka(Convert.ToString(this.lueTaluk.EditValue));
                                if (districtName != null && districtName != string.Empty)
                                {
                                    this.lueDistrict.EditValue = lueDistrict.Properties.GetKeyValueByDisplayText(this.lueDistrict.Properties.GetDisplayText(districtName));
                                    // The district key is passed to GetStateByDistrict; it follows
                                    // the same pattern as the lookups around it.
                                    stateName = objTC.GetStateByDistrict(Convert.ToString(this.lueDistrict.EditValue));
                                    if (stateName != null && stateName != string.Empty)
                                    {
                                        this.lueState.EditValue = lueState.Properties.GetKeyValueByDisplayText(this.lueState.Properties.GetDisplayText(stateName));
                                        countryName = objTC.GetCountryByState(Convert.ToString(this.lueState.EditValue));
                                        if (countryName != null && countryName != string.Empty)
                                            this.lueCountry.EditValue = lueCountry.Properties.GetKeyValueByDisplayText(this.lueCountry.Properties.GetDisplayText(countryName));
                                    }
                                }
                            }
                        }
                    }
                    else
                    { this.txtCity.Text = ""; }
                    // Clearing the flag stops later Leave events from running the lookups again
                    // until the city changes.
                    IsCityChange = false;
                }
            }
        }

    }
}
