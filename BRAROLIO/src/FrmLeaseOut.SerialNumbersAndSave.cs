/*
 * Handles the FrmLeaseOut form's editor events, an Excel import into the journal grid, stepping
 * between voucher numbers, the per-row serial-number table and the save of a lease-out voucher.
 * Most editors follow one pattern: EditValueChanged sets an Is…Change flag only while check is
 * false, and the matching Leave handler acts only when that flag is set and then clears it. Serial
 * numbers are kept in DtPaidDetails, whose columns PendingsTable defines. BindDetails fills that
 * table from FrmSerialNoCreation, keyed by journal grid row handle. SaveInfo reads DtPaidDetails,
 * the journal view and the header editors into entities and sends them all as one JSON object
 * through objTC.InsertLeaseOutDetails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Entities;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Transactions;
using DevExpress.XtraSplashScreen;

namespace BRAROLIO
{
    public partial class FrmLeaseOut : DevExpress.XtraEditors.XtraForm
    {
        #region Events
        /// <summary>
        /// Ctrl+N on a lookup opens FrmNewMaster with the lookup's Tag as a string; RefreshInfo
        /// runs only after that modal dialog has closed.
        /// </summary>
        private void LUECC_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData holds the key together with its modifiers, so only plain Ctrl+N matches;
            // Ctrl+Shift+N or Ctrl+Alt+N does not.
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster frm = new FrmNewMaster(Convert.ToString(((LookUpEdit)sender).Tag));
                frm.ShowDialog();
                RefreshInfo(); 
            }
        }
        
        /// <summary>
        /// Reads a worksheet through EXcel2Method and replaces the journal grid's rows with one row
        /// per sheet row. When the import returns null or an empty table, the grid is left
        /// untouched. The wait form is shown only after the file dialog has closed and is closed
        /// whether or not rows were imported.
        /// </summary>
        private void btnImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataTable ExcelImport = EXcel2Method();
            SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
            if (ExcelImport != null && ExcelImport.Rows.Count > 0)
            {
                // Existing journal rows are cleared, so an import replaces the grid contents
                // instead of appending to them.
                dt = (DataTable)gridJournal.DataSource;
                if (dt.Rows.Count > 0)
                {
                    dt.Rows.Clear();
                }
                // Blank rows are added first so that row handles 0 to n-1 exist; the loop below
                // then fills row handle i from sheet row i through the view.
                for (int i = 0; i < ExcelImport.Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }
                gridJournal.DataSource = dt;
                for (int i = 0; i < ExcelImport.Rows.Count; i++)
                {
                    // Each "Account Name" in the sheet is matched to a master entry of MasterType
                    // 1001 by exact name. The grid stores that entry's NodeID, or nothing when no entry matches.
                    MasterDetailEntity acctEnt = FrmMainForm.lstMDEnt.Find(delegate(MasterDetailEntity p)
                    {
                        return p.Name == Convert.ToString(ExcelImport.Rows[i]["Account Name"]) && p.MasterType == 1001;
                    });
                    string Acct1 = acctEnt == null ? string.Empty : acctEnt.NodeID.ToString();
                    gviewJournal.SetRowCellValue(i, "Acct", Acct1);
                    gviewJournal.SetRowCellValue(i, "FANo", ExcelImport.Rows[i]["Account No"]);
                    // The FC name is looked up from the account number just written into the row
                    // and from the voucher date, so changing the date later does not refresh names
                    // already imported.
                    string FCName = objTC.GetCustomerNames(Convert.ToString(gviewJournal.GetRowCellValue(i, "FANo")), dateEdit.DateTime.Date);
                    gviewJournal.SetRowCellValue(i, "FC", FCName);
                    // Debit and Credit are copied from the sheet as they are, with no conversion
                    // or check here.
                    gviewJournal.SetRowCellValue(i, "dbit", ExcelImport.Rows[i]["Debit"]);
                    gviewJournal.SetRowCellValue(i, "crdt", ExcelImport.Rows[i]["Credit"]);
                }
            }
            SplashScreenManager.CloseForm(false);
        }

        /// <summary>
        /// Asks for a file and reads the worksheet named Sheet into a DataTable, or returns null
        /// after a "File not found" message. A cancelled dialog leaves FileName empty, and
        /// File.Exists returns false for it, so cancelling also ends here. HDR=Yes makes the first
        /// sheet row the column names, which is why the import reads columns such as "Account Name"
        /// and "Debit".
        /// </summary>
        private DataTable EXcel2Method()
        {
            string yesOrNo = "Yes";
            string startPath = string.Empty;
            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            openFileDialog.ShowDialog();
            startPath = openFileDialog.FileName;
            if (!System.IO.File.Exists(startPath))
            {
                System.Windows.Forms.MessageBox.Show("File not found");
                return null;
            }
            {
                string connectionString = string.Empty;
                // The extension is taken from the last dot and lower-cased, so "C:\data\j.XLSX"
                // gives ".xlsx" and uses the ACE 12.0 provider; every other extension uses the Jet
                // 4.0 provider with Excel 8.0.
                if (startPath.Substring(startPath.LastIndexOf('.')).ToLower() == ".xlsx")
                {
                    connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + startPath + ";Extended Properties=\"Excel 12.0;HDR=" + yesOrNo + ";IMEX=0\"";
                }
                else
                {
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + startPath + ";Extended Properties=\"Excel 8.0;HDR=" + yesOrNo + ";IMEX=0\"";
                }
                // "[Sheet$]" selects only the worksheet named Sheet; data on sheets with other
                // names is not read.
                System.Data.OleDb.OleDbDataAdapter mySqlAdapter = new System.Data.OleDb.OleDbDataAdapter("select * from [Sheet$]",
                                                    connectionString);
                DataSet ImportDataTable = new DataSet();
                string tableName = "excelData";
                // Fill creates the table "excelData" inside the DataSet, and that same table is
                // returned to the caller.
                mySqlAdapter.Fill(ImportDataTable, tableName);
                return ImportDataTable.Tables[tableName];
            }
        }

        /// <summary>
        /// Changes made while check is true are not flagged, so dateEdit_Leave validates only dates
        /// changed while check is false.
        /// </summary>
        private void dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsDateChange = true;
              
            }
        }

        /// <summary>
        /// Validates a changed date when focus leaves the editor. The date must lie between
        /// FrmLogin.StartDate and EndDate inclusive, compared by date only, and GetDateLock must
        /// allow it for the user's role and TransType. On any failure, FinancialYearDateValidation
        /// runs on the editor and focus goes back to it. IsDateChange stays true, so the next Leave
        /// checks the date again; only a date that passes clears the flag.
        /// </summary>
        private void dateEdit_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!check && IsDateChange)
                {
                    if (dateEdit.DateTime.Date < FrmLogin.StartDate.Date)
                    {
                        XtraMessageBox.Show("Please Enter Valid Date", TransType);
                        objFC.FinancialYearDateValidation(dateEdit);
                        dateEdit.Focus();
                        return;
                    }
                    if (dateEdit.DateTime.Date > FrmLogin.EndDate.Date)
                    {
                        XtraMessageBox.Show("Please Enter Valid Date", TransType);
                        objFC.FinancialYearDateValidation(dateEdit);
                        dateEdit.Focus();
                        return;
                    }

                    // No message is shown by this handler when the date lock refuses the date;
                    // only the range checks above show one.
                    if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                    {
                        objFC.FinancialYearDateValidation(dateEdit);
                        dateEdit.Focus();
                        return;
                    }
                    IsDateChange = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception during validation is discarded and the flag keeps its current
                // value.
                ex.Message.ToString();
            }
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        /// <summary>
        /// Steps to the previous voucher number and loads it by calling txtVNumber_Leave directly.
        /// In update mode the start is txtVNumber; otherwise it is lblMVno. For example, "5"
        /// becomes 4, which is written to the text box and the label before loading. "1" becomes 0
        /// and only shows the first-record message. Empty or zero text does nothing, and conversion
        /// exceptions are swallowed by the catch.
        /// </summary>
        private void pedBackward_Click(object sender, EventArgs e)
        {
            try
            {
                int Vnumber = 0;
                if (IsUpdate)
                {
                    // Convert.ToInt64 is used only for the non-zero test; the value is then
                    // converted again with Convert.ToInt32 for the arithmetic.
                    if (this.txtVNumber.Text != null && this.txtVNumber.Text != string.Empty && Convert.ToInt64(this.txtVNumber.Text) != 0)
                    {
                        Vnumber = Convert.ToInt32(this.txtVNumber.Text) - 1;
                        if (Vnumber > 0)
                        {
                            this.txtVNumber.Text = Vnumber.ToString("0");
                            this.lblDisplayVNO.Visible = true;
                            this.lblDisplayVNO.Text = Vnumber.ToString("0");
                            // The Leave handler is called by hand because setting Text from code
                            // does not move focus, so no Leave event fires.
                            txtVNumber_Leave(txtVNumber, e);
                        }
                        else
                        {
                            XtraMessageBox.Show("This is frist Record");
                            return;
                        }
                    }
                }
                else
                {
                    if (this.lblMVno.Text != null && this.lblMVno.Text != string.Empty && Convert.ToInt64(this.lblMVno.Text) != 0)
                    {
                        Vnumber = Convert.ToInt32(this.lblMVno.Text) - 1;
                        if (Vnumber > 0)
                        {
                            this.txtVNumber.Text = Vnumber.ToString("0");
                            this.lblDisplayVNO.Visible = true;
                            this.lblDisplayVNO.Text = Vnumber.ToString("0");
                            txtVNumber_Leave(txtVNumber, e);
                        }
                        else
                        {
                            XtraMessageBox.Show("This is frist Record");
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// to get max Number
        /// </summary>
        /// <returns>max number</returns>
        public int GetMaxVnumber()
        {
            try
            {
               // Returns objCMC's highest voucher number for the current TransType and VSeries;
               // any exception gives 0, and pedForward then treats every step as past the last
               // record.
               return objCMC.GetMaxNumberDetails(TransType, VSeries);
            }
            catch (Exception ex)
            {
                 return 0;
            }
        }
        /// <summary>
        /// Steps to the next voucher number only in update mode; outside update mode the click does
        /// nothing. The maximum is fetched once per click before the text is read. For example,
        /// text 7 with a maximum of 9 becomes 8 and is loaded through txtVNumber_Leave. Text 9
        /// gives 10, which is above 9, so only the last-record message is shown.
        /// </summary>
        private void pedForward_Click(object sender, EventArgs e)
        {
            if (IsUpdate)
            {
                int Vnumber = 0;
                int MaxVnumber = 0;

                MaxVnumber = GetMaxVnumber();
                if (this.txtVNumber.Text != null && this.txtVNumber.Text != string.Empty && Convert.ToInt64(this.txtVNumber.Text) != 0)
                {
                    Vnumber = Convert.ToInt32(this.txtVNumber.Text) + 1;
                    if (Vnumber <= MaxVnumber)
                    {
                        this.txtVNumber.Text = Vnumber.ToString("0");
                        this.lblDisplayVNO.Visible = true;
                        this.lblDisplayVNO.Text = Vnumber.ToString("0");
                        txtVNumber_Leave(txtVNumber, e);

                 
                    }
                    else
                    {
                        XtraMessageBox.Show("This is Last Record");
                        return;
                    }
                }
            }
        }

      

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
        private void lueType_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                ISTypeChange = true;
                
            }
        }

        /// <summary>
        /// Acts on the lueCustomer value when leaving lueType after a flagged change, and only when
        /// lueCustomer holds a value. Customer keys "1" and "2" only show the wait form and close
        /// it again at once. Any other key empties the journal grid. The flag is cleared in both
        /// branches.
        /// </summary>
        private void lueType_Leave(object sender, EventArgs e)
        {
            if (!check && ISTypeChange && lueCustomer.EditValue !=System.DBNull.Value && lueCustomer.EditValue!=null)
            {
               
                if (lueCustomer.EditValue.ToString() == "1" || lueCustomer.EditValue.ToString() == "2")
                {

                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                }
                else
                {
                    // Rows.Clear keeps the table's columns, so the grid stays bound to the same
                    // schema with no rows.
                    DataTable dt = (DataTable)gridJournal.DataSource;
                    dt.Rows.Clear();
                    gridJournal.DataSource = dt;
                }
                ISTypeChange = false;
            }
        }
        private void lueAccountType_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                ISAccountTypeChange = true;
            }
        }

        private void lueAccountType_Leave(object sender, EventArgs e)
        {
        }
        private void LUFromExecutive_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                ISFromExecutiveChange = true;
            }
        }

        /// <summary>
        /// After a flagged change, leaving this editor only clears ISFromExecutiveChange.
        /// </summary>
        private void LUFromExecutive_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!check && ISFromExecutiveChange)
                {
                    ISFromExecutiveChange = false;
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void lueToExecutive_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                ISToExecutiveChange = true;
            }
        }

        /// <summary>
        /// After a flagged change, compares the LueRentType and lueAssetCateory values when focus
        /// leaves lueToExecutive. When both are set, the rent type is non-empty, the category is
        /// not "-1" and the two are equal as strings, a message is shown and the category is reset.
        /// </summary>
        private void lueToExecutive_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!check && ISToExecutiveChange)
                {

                    if (LueRentType.EditValue != System.DBNull.Value && LueRentType.EditValue!=null && lueAssetCateory.EditValue != System.DBNull.Value && lueAssetCateory.EditValue != null && lueAssetCateory.EditValue.ToString()!="-1" &&
                        LueRentType.EditValue.ToString()!=string.Empty && LueRentType.EditValue.ToString() == lueAssetCateory.EditValue.ToString())
                    {
                        XtraMessageBox.Show("To Executive and From Executive should not be Same");
                        // GetKeyValueByDisplayText returns the key of the row whose display text
                        // is "Select", so the category editor returns to that entry rather than to
                        // null.
                        lueAssetCateory.EditValue = lueAssetCateory.Properties.GetKeyValueByDisplayText("Select");
                    }
                    ISToExecutiveChange = false;
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        /// <summary>
        /// For TransType "250006" the advance tab opens with focus on the amount; every other
        /// TransType opens the receipt tab with focus on the discount.
        /// </summary>
        private void brAdvance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (TransType == "250006")
            {
                xtraTabControl1.SelectedTabPage = xtpAdvance;
                this.txtAmount.Focus();
            }
            else
            {
                xtraTabControl1.SelectedTabPage = xtpReceipt;
                this.txtDiscount.Focus();
            }
        }

        #region Serial Numbers
       
        /// <summary>
        /// Defines the seven DtPaidDetails columns read by BindDetails and by the save. RIndex
        /// holds the journal grid row handle that a serial-number row belongs to. Adding a column
        /// name a second time throws DuplicateNameException, so this can run only once per table.
        /// </summary>
        public void PendingsTable()
        {
            DtPaidDetails.Columns.Add("RIndex", Type.GetType("System.Int32"));
            DtPaidDetails.Columns.Add("OldSerialNo", Type.GetType("System.String"));
            DtPaidDetails.Columns.Add("NewSerialNo", Type.GetType("System.String"));
            DtPaidDetails.Columns.Add("AssetName", Type.GetType("System.String"));
            DtPaidDetails.Columns.Add("SNO", Type.GetType("System.Int32"));
            DtPaidDetails.Columns.Add("AssetId", Type.GetType("System.String"));
            DtPaidDetails.Columns.Add("RowId", Type.GetType("System.String"));
        }
        #endregion
        #region Save Info

        /// <summary>
        /// to geet Scroll Numbers
        /// </summary>
        /// <returns></returns>
        private bool GetScrollNumbers()
        {
            // Works out the next scroll number and stores it in ScrollNumber for SaveInfo. Users
            // without an authentication record, or whose record has Authentication false, get a
            // message and false. Otherwise the count for the voucher date plus one is used, or
            // UART.FromNo when the count is null. For example, a count of 14 gives 15, and a null
            // count with FromNo 100 gives 100. A result of zero or less shows a message and
            // returns false.
            LogInUserId = FrmLogin.LogInUserId;
            UserAssignNumberEntity UART = objCMC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            if (UART != null && UART.Authentication)
            {
                int? Count = objTC.GettingScrollDetails(dateEdit.DateTime.Date);
                if (Count != null)
                {
                    ScrollNumber = Convert.ToInt32(Count) + 1;
                }
                else
                {
                    ScrollNumber = UART.FromNo;
                }
                if (ScrollNumber <= 0)
                {
                    MessageBox.Show("Please Assign Scroll Number For User " + FrmLogin.LogInUserName, TransType);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                MessageBox.Show("Scroll Number Not Assigned Please Assign to This User", this.Text);
                return false;
            }
        }
        /// <summary>
        /// to save Info
        /// </summary>
        /// <returns></returns>
        private bool SaveInfo()
        {
            // GIValidation runs first, but its result is checked only after the scroll-number
            // step. New records with feature 130002 or 130023 enabled must get a scroll number, or
            // the save stops there. True is returned only after the payload has been sent and the
            // message shown. A failed validation, a refused scroll number, a cancelled update
            // comment, or No at the confirmation all return false.
            bool IsValid = GIValidation();
            if (!IsUpdate)
            {
                if (FrmMainForm.lstFCDEnt.Find(delegate(FeatureConfigarationDetailEntity p)
                  {
                      return p.Id == 130002;
                  }).Status ||
                    FrmMainForm.lstFCDEnt.Find(delegate(FeatureConfigarationDetailEntity p)
                    {
                        return p.Id == 130023;
                    }).Status)
                {
                    if (!GetScrollNumbers())
                    {

                        return false;
                    }
                }

            }
            if (IsValid)
            {
                // The membership number and asset category account are fetched before the
                // confirmation prompt and are later passed into the scroll detail.
                membershipno = objTC.GetMemberNoAsset(lueCustomer.EditValue.ToString());
                AssetCatgoryAccount = objTC.GetAssetCategoryAccount(lueAssetCateory.EditValue.ToString());
                // Every collection is recreated on each attempt, so nothing from an earlier save
                // or a cancelled one is sent again.
                LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
                LstSaveLeaseOutDetails = new C13001_LeaseOutDetailsEntity();
                LstSaveLeaseOutAssetDetails = new List<C13001_LeaseOutAssetDetailsEntity>();
                LstSaveLeaseOutStatus = new List<C13001_LeaseOutStatusEntity>();
                LstSaveAssetSeriesDetails = new List<C12001_AssetSeriesDetailsEntity>();
                lstSDEntity = new List<C13001_ScrollDetailsEntity>();
                if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int ChosenVNumber = 0;
                    if (!IsUpdate)
                    {
                        // Each new save gets a fresh TransId, which is also passed twice into
                        // InsertScrollDetails below.
                        TransId = Guid.NewGuid().ToString();
                        // The voucher series is looked up by financial year, branch, role, user
                        // and TransType. When none is found, the current VSeries is kept, or set
                        // to "LOT" for TransType "250006", and GetVnumber is called.
                        string VoucherSeries = objFC.RetriveVoucherSeriesDetailsBy(FrmLogin.FinancialYear, LUEBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                        if (!string.IsNullOrEmpty(VoucherSeries))
                        {
                            VSeries = VoucherSeries;
                            txtVSeries.Text = VoucherSeries;
                            LUEVSeries.Text = VoucherSeries;
                        }
                        else 
                        {
                            if (TransType == "250006")
                            {
                                VSeries = "LOT";
                            }
                            txtVSeries.Text = VSeries;
                            LUEVSeries.Text = VSeries;
                            GetVnumber();
                        }
                        // When alert 140001 is on, the user may replace the number: Yes opens
                        // FrmVNumber and keeps its NewVNumber as ChosenVNumber, while No calls
                        // GetVnumber again. Otherwise ChosenVNumber stays 0.
                        if (FrmMainForm.lstURAlertDetails.Find(delegate(UserRoleAlertDetailEntity p)
                        {
                            return p.AlertId == "140001";
                        }).Status)
                        {
                            DialogResult dlg = MessageBox.Show("Do you want to Save this Vnumber " + VNumber + " Or with another VNumber  ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                            if (dlg == DialogResult.Yes)
                            {
                                FrmVNumber frmVNumber = new FrmVNumber(VSeries, VNumber);
                                frmVNumber.ShowDialog();
                                VNumber = frmVNumber.NewVNumber;
                                ChosenVNumber = VNumber;
                            }
                            else
                            {
                                GetVnumber();
                            }

                        }
                    }
                    // IsClearData is set before the update-comment prompt, so cancelling that
                    // prompt returns false with the flag already true.
                    IsClearData = true;
                    string Comments = string.Empty;
                    if (IsUpdate)
                    {
                        // An update needs a comment; if FrmUpdateComment closes with Status false,
                        // the save stops and nothing is sent.
                        FrmUpdateComment FUC = new FrmUpdateComment();
                        FUC.ShowDialog();
                        if (FUC.Status)
                        {
                            Comments = FUC.Comment;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    objGeneralHeaderEntity = new GeneralHeaderEntity();
                    // Action code 103 means update and 101 means insert. A new record is sent with
                    // VNumber 0 unless a number was chosen in FrmVNumber, which is then sent; an
                    // update sends the number from the text box.
                    objGeneralHeaderEntity.Action = IsUpdate ? "103" : "101";
                    objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                    objGeneralHeaderEntity.TransType = TransType;
                    objGeneralHeaderEntity.VSeries = VSeries;
                    // New records send ChosenVNumber, which is 0 unless FrmVNumber supplied a
                    // number; updates parse txtVNumber.
                    objGeneralHeaderEntity.VNumber = IsUpdate? Convert.ToInt32(txtVNumber.Text) : ChosenVNumber;
                    objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                    objGeneralHeaderEntity.UpdateCommment = IsUpdate ? Comments : "";

                    LstSaveGeneralInfoDetails = ObjImp.InsertGeneralInfoDetail(TransId, dateEdit.DateTime.Date, LUEBranch.EditValue.ToString(), FrmLogin.ComCurrency, 1, string.Empty, string.Empty, string.Empty
                     , memoRemarks.Text, IsUpdate);
                    // Lookups holding null or DBNull become "" and an empty tenure becomes 0;
                    // txtAmount is always parsed with Convert.ToDecimal.
                    LstSaveLeaseOutDetails = objTC.InsertLeaseOutDetails((lueCustomer.EditValue == DBNull.Value || lueCustomer.EditValue == null) ? "" : Convert.ToString(lueCustomer.EditValue), (lueLeaseType.EditValue == DBNull.Value || lueLeaseType.EditValue == null) ? "" : Convert.ToString(lueLeaseType.EditValue), (LueRentType.EditValue == DBNull.Value || LueRentType.EditValue == null) ? "" : Convert.ToString(LueRentType.EditValue),
                                    (lueAssetCateory.EditValue == DBNull.Value || lueAssetCateory.EditValue == null) ? "" : Convert.ToString(lueAssetCateory.EditValue), this.txtTenure.Text == "" ? 0 : Convert.ToInt32(this.txtTenure.Text), Convert.ToDecimal(txtAmount.Text));
                    // Asset rows come from the journal grid view, while the series and status rows
                    // come from DtPaidDetails, so serial numbers entered through BindDetails are
                    // included in this save.
                    LstSaveLeaseOutAssetDetails = ObjImp.InsertLeaseOutAssetDetails(gviewJournal);
                    LstSaveAssetSeriesDetails = ObjImp.InsertAssetSeriesDetails(DtPaidDetails);
                    LstSaveLeaseOutStatus = ObjImp.InsertLeaseOutStatus(DtPaidDetails);

                    C13001_ScrollDetailsEntity SEnt = new C13001_ScrollDetailsEntity();
                    
                    // A scroll detail is added only when ScrollNumber is positive and the amount
                    // is above zero. In update mode GetScrollNumbers is not called, so
                    // ScrollNumber keeps whatever value it already holds. Exceptions while
                    // building the entry are ignored, and the save then goes on with an empty
                    // ScrollDetails list.
                    if (ScrollNumber > 0)
                    {
                        try
                        {
                            if (Convert.ToDecimal(this.txtAmount.Text) > 0)
                            {
                                SEnt = new C13001_ScrollDetailsEntity();
                                SEnt = objTC.InsertScrollDetails(TransId, dateEdit.DateTime.Date, ScrollNumber, AssetCatgoryAccount, "-1", membershipno, (lueCustomer.EditValue == DBNull.Value || lueCustomer.EditValue == null) ? "" : Convert.ToString(lueCustomer.EditValue), Convert.ToDecimal(this.txtAmount.Text),
                                    Decimal.Zero, TransId, LUEBranch.EditValue.ToString());
                                lstSDEntity.Add(SEnt);
                            }
                        }
                        catch
                        { }
                    }
                    // Each part is serialized to a JSON string and added as a string property, so
                    // the receiver gets nested JSON text: for example, "Header" holds
                    // "{\"Action\":\"101\",...}" rather than an object.
                    Newtonsoft.Json.Linq.JObject data = new Newtonsoft.Json.Linq.JObject();
                    data.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGeneralHeaderEntity));
                    data.Add("GeneralInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(LstSaveGeneralInfoDetails));
                    data.Add("LeaseOutDetails", Newtonsoft.Json.JsonConvert.SerializeObject(LstSaveLeaseOutDetails));
                    data.Add("LeaseOutAssetDetails", Newtonsoft.Json.JsonConvert.SerializeObject(LstSaveLeaseOutAssetDetails));
                    data.Add("AssetSeriesDetails", Newtonsoft.Json.JsonConvert.SerializeObject(LstSaveAssetSeriesDetails));
                    data.Add("LeaseOutStatus", Newtonsoft.Json.JsonConvert.SerializeObject(LstSaveLeaseOutStatus));
                    data.Add("ScrollDetails", Newtonsoft.Json.JsonConvert.SerializeObject(lstSDEntity));
                    // All parts go to the store in this single call, through the overload that
                    // takes the JObject.
                    objTC.InsertLeaseOutDetails(data);
                    
                    // The same two feature flags decide whether the message reports the scroll
                    // number: for example "Saved with Voucher Number LOT 12 \n Scroll Number with
                    // 15" when ScrollNumber is 15.
                    if (FrmMainForm.lstFCDEnt.Find(delegate(FeatureConfigarationDetailEntity p)
                    {
                        return p.Id == 130002;
                    }).Status ||
                        FrmMainForm.lstFCDEnt.Find(delegate(FeatureConfigarationDetailEntity p)
                        {
                            return p.Id == 130023;
                        }).Status)
                    {
                        XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString()) + (ScrollNumber > 0 ? " \n Scroll Number with " + ScrollNumber.ToString() : ""), this.Text);
                    }
                    else
                    {
                        XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString()), this.Text);
                    }

                    return true;
                }
            }
            else
            {
                return false;
            }
            // Reached when the user answers No at the "Do you want to save ?" prompt.
            return false;
        }
        #endregion Save Info

        /// <summary>
        /// Opens FrmSerialNoCreation for the focused journal row. The form receives DtPaidDetails,
        /// the row handle, the row's AN and Qty values, its RowId (or a new GUID when the row has
        /// none), TransType, IsUpdate and TransId. When the form closes with Status true, its grid
        /// is merged through BindDetails under that row handle. Any exception, such as an empty Qty
        /// failing Convert.ToDecimal, is swallowed, and the dialog then does not open.
        /// </summary>
        private void RepSerialNoCol_Click(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                int index = gviewJournal.FocusedRowHandle;
                FrmSerialNoCreation frm = new FrmSerialNoCreation(DtPaidDetails, index, Convert.ToString(gviewJournal.GetRowCellValue(index, "AN")), Convert.ToDecimal(gviewJournal.GetRowCellValue(index, "Qty")),
                         gviewJournal.GetRowCellValue(index, "RowId") == DBNull.Value || gviewJournal.GetRowCellValue(index, "RowId") == null ? Guid.NewGuid().ToString() : Convert.ToString(gviewJournal.GetRowCellValue(index, "RowId")), TransType, IsUpdate, TransId);
                frm.ShowDialog();
                if (frm.Status)
                {
                    BindDetails(frm.GvGrid,index);
                }
            }
            catch { }
        }

        /// <summary>
        /// Replaces the serial-number rows for one journal row handle. Rows whose RIndex equals
        /// index are deleted only when the incoming table has rows, so an empty table leaves the
        /// old rows and adds nothing. For example, if index 2 had three rows and the form returns
        /// two, the three are deleted and two new rows with RIndex 2 are added. A null table
        /// changes nothing.
        /// </summary>
        public void BindDetails(DataTable dTT, int index)
        {
            try
            {
                if (dTT != null)
                {
                    if (dTT.Rows.Count > 0)
                    {
                        for (int i = 0; i < DtPaidDetails.Rows.Count; i++)
                        {
                            if (index == Convert.ToInt32(DtPaidDetails.Rows[i]["RIndex"]))
                            {
                                DtPaidDetails.Rows[i].Delete();
                                // After a delete, i-- makes the loop read the same position again,
                                // so the row that moves into it is not skipped.
                                i--;
                            }
                        }
                    }
                    for (int i = 0; i < dTT.Rows.Count; i++)
                    {
                        DataRow NewRow = DtPaidDetails.NewRow();
                        NewRow["RIndex"] = index;
                        // Each column is copied to its DtPaidDetails counterpart, and null cells
                        // get "" (or 1 for SNO). Convert.ToString already turns DBNull into "".
                        NewRow["OldSerialNo"] = dTT.Rows[i]["OldSerialNo"] == null ? "" : Convert.ToString(dTT.Rows[i]["OldSerialNo"]);
                        NewRow["NewSerialNo"] = dTT.Rows[i]["NewSerialNo"] == null ? "" : Convert.ToString(dTT.Rows[i]["NewSerialNo"]);
                        NewRow["RowId"] = dTT.Rows[i]["RowId"] == null ? "" : Convert.ToString(dTT.Rows[i]["RowId"]);
                        NewRow["AssetName"] = dTT.Rows[i]["AssetName"] == null ? "" : Convert.ToString(dTT.Rows[i]["AssetName"]);
                        NewRow["SNO"] = dTT.Rows[i]["SNO"] == null ? 1 : Convert.ToInt32(dTT.Rows[i]["SNO"]);
                        NewRow["AssetId"] = dTT.Rows[i]["AssetId"] == null ? "" : Convert.ToString(dTT.Rows[i]["AssetId"]);
                        DtPaidDetails.Rows.Add(NewRow);
                    }
                }

            }
            catch (Exception ex)
            {
            }
        }

        private void txtDiscount_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void lblDiscount_Click(object sender, EventArgs e)
        {

        }
    }
}
