/*
 * Saves imported loan or guarantor data from this form and prepares grid-derived values used by
 * the import. The save button handler picks one path. With the guarantor checkbox ticked, it
 * validates, confirms, serializes dtGaurantorSaveData into a JSON payload and sends it through
 * objTC.ImportGaurantors. Otherwise, for the five known loan types with no detail tab chosen, it
 * validates, rejects repeated account numbers, builds a GeneralHeaderEntity, sends it with dtData
 * through objTC.InsertImportLoansData, refreshes the shared FrmMainForm.lstMDEnt list and closes
 * the form. Named detail tabs go to their own save methods instead. GetMemberNoGroupBy fills
 * DtMainTable with distinct member keys from a grid, and CalRecivedAmount derives principal and
 * interest paid for one EMI grid row.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Entities;
using System.Transactions;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Columns;


namespace BRAROLIO
{
    public partial class FrmImportAllLoans : DevExpress.XtraEditors.XtraForm
    {
        #region Events
        /// <summary>
        /// Runs the whole save flow in response to the button. The guarantor checkbox wins: when it
        /// is ticked, no loan header or detail-tab save runs at all, whatever LoanType or
        /// LoanTabName hold.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Guarantor import path. It is independent of LoanType and LoanTabName.
            if (chkImportGaurantors.Checked)
            {
                bool status = false;
                // GaurantorsValidation decides whether anything is sent. A false result stops the
                // handler at the warning below, before any prompt or wait form.
                status = GaurantorsValidation();
                if (status == false)
                {
                    // The return keeps the confirmation prompt and the server call from running on
                    // invalid data.
                    XtraMessageBox.Show("Invalid Data,Please verify once", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                }

                // Answering No leaves the form open with nothing sent and no wait form shown.
                if (status == true && XtraMessageBox.Show("Do you want to Import?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The wait form is shown before the row preparation and the server call, and
                    // it is closed on both the success and the failure result below.
                    SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
                    // Runs before dtGaurantorSaveData is serialized, so whatever it changes is
                    // part of the payload.
                    GetGaurantorsRowIndex();

                    JObject JsonData = new JObject();
                    // The table is serialized to a JSON string first, so the payload property
                    // "TempGurantorsDetails" holds a string value rather than a nested array.
                    JsonData.Add("TempGurantorsDetails", JsonConvert.SerializeObject(dtGaurantorSaveData));

                    // Only the exact return text "Success" counts as saved. Any other text shows
                    // "Data not Saved" and keeps the form open, so the user can retry.
                    if (objTC.ImportGaurantors(JsonData) == "Success")
                    {
                        SplashScreenManager.CloseForm(false);
                        XtraMessageBox.Show("Data Saved", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                    else
                    {
                        SplashScreenManager.CloseForm(false);
                        XtraMessageBox.Show("Data not Saved", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else
            {
                // Only these five LoanType values reach the header save. Any other value skips it,
                // but the handler still reaches the detail-tab checks further down.
                if (LoanType == "SHORT" || LoanType== "ONETIME" || LoanType== "MID" || LoanType== "LONG" ||LoanType== "EMI" )
                {
                    // The header import runs only when no detail tab is chosen, meaning the name
                    // is "SELECT", empty or null. A real tab name skips to the tab dispatch below.
                    if (LoanTabName == "SELECT" || LoanTabName == "" || LoanTabName == null)
                    {
                        bool status = false;
                        // GIValidation gates the whole header save. False shows the warning and
                        // returns before any prompt.
                        status = GIValidation();
                        if (status == false)
                        {
                            XtraMessageBox.Show("Invalid Data,Please verify once", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                        }

                        if (status == true && XtraMessageBox.Show("Do you want to Save?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The five blocks below are separate if statements, but LoanType holds
                            // one value, so at most one of them runs. They carry out the same
                            // steps: duplicate check, wait form, GetRowIndex, header build, server
                            // call, then list refresh or failure message.
                            if(LoanType== "SHORT")
                            {
                                bool repeat = true;

                                // A false result from VerifyRepeatedRows is reported as repeated
                                // account numbers. The save for this type is then skipped and the
                                // form stays open.
                                if(VerifyRepeatedRows(dgvWinGrid)==false)
                                {
                                    XtraMessageBox.Show("Same Account No's are Repeated", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    repeat = false;
                                }

                                if (repeat == true)
                                {
                                    SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
                                    // Called before dtData is serialized below, so its effect is
                                    // part of the sent "ImportLoanDetails".
                                    GetRowIndex();
                                    objGeneralHeaderEntity = new GeneralHeaderEntity();
                                    // Every loan import sends Action "101" and VNumber 0, whatever
                                    // the loan type. TransType and VSeries come from form fields
                                    // and the user and company come from the static login state.
                                    objGeneralHeaderEntity.Action = "101";
                                    objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                                    objGeneralHeaderEntity.TransType = TransType;
                                    objGeneralHeaderEntity.VSeries = VSeries;
                                    objGeneralHeaderEntity.VNumber = 0;
                                    objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                                    objGeneralHeaderEntity.UpdateCommment = "";

                                    // PostAccount gets the selected lueLoanType value exactly when
                                    // setting 130018's Status and (SubModuleId == 101) disagree.
                                    // Setting on with sub-module 102 gives the lookup value,
                                    // setting on with sub-module 101 gives "", setting off with
                                    // sub-module 101 gives the lookup value, and setting off with
                                    // sub-module 102 gives "". A null or DBNull lookup value also
                                    // becomes "".
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130018).Status == true && FrmLogin.SubModuleId != 101)
                                    { objGeneralHeaderEntity.PostAccount = lueLoanType.EditValue == DBNull.Value || lueLoanType.EditValue == null ? "" : lueLoanType.EditValue.ToString(); } // For UnitWise Laon Display
                                    else
                                    { if(FrmMainForm.lstFCDEnt.Find(p => p.Id == 130018).Status==true)
                                        { objGeneralHeaderEntity.PostAccount = ""; }
                                        else { if(FrmLogin.SubModuleId== 101) { objGeneralHeaderEntity.PostAccount = lueLoanType.EditValue == DBNull.Value || lueLoanType.EditValue == null ? "" : lueLoanType.EditValue.ToString(); } else { objGeneralHeaderEntity.PostAccount = ""; } } }

                                    // The payload holds two string properties: "Header" is the
                                    // serialized entity and "ImportLoanDetails" is the serialized
                                    // dtData table.
                                    JObject JsonData = new JObject();
                                    JsonData.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                                    JsonData.Add("ImportLoanDetails", JsonConvert.SerializeObject(dtData));

                                    // Only the exact text "Success" is treated as saved. Anything
                                    // else shows "Data not Saved" and leaves the form open.
                                    if (objTC.InsertImportLoansData(JsonData) == "Success")
                                    {
                                        try
                                        {
                                            // Reloads the role-based menu details into
                                            // FrmMainForm.lstMDEnt. Any exception here is
                                            // swallowed by the empty catch, so a failed reload
                                            // never hides the successful save.
                                            DataSet ds = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
                                            FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(ds.Tables[0]);
                                        }
                                        catch { }
                                        // The wait form is closed after the refresh attempt on
                                        // success and right after the server call on failure,
                                        // before either message box.
                                        SplashScreenManager.CloseForm(false);
                                        // Whatever the try block assigned is replaced here. After
                                        // a successful save, lstMDEnt always ends up holding the
                                        // result of objMC.GetMasterDetails().
                                        FrmMainForm.lstMDEnt = new List<MasterDetailEntity>();
                                        FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
                                        XtraMessageBox.Show("Data Saved", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        // The form closes only after a successful save. On failure
                                        // it stays open with the grid data intact.
                                        this.Close();
                                    }
                                    else
                                    {
                                        SplashScreenManager.CloseForm(false);
                                        XtraMessageBox.Show("Data not Saved", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }

                            }
                            // Same sequence as the SHORT block. Convert.ToString here yields the
                            // same text as ToString there, because null and DBNull are turned into
                            // "" before either call.
                            if (LoanType == "MID")
                            {
                                bool repeat = true;

                                if (VerifyRepeatedRows(dgvWinGrid) == false)
                                {
                                    XtraMessageBox.Show("Same Account No's are Repeated", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    repeat = false;
                                }

                                if (repeat == true)
                                {
                                    SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
                                    GetRowIndex();
                                    objGeneralHeaderEntity = new GeneralHeaderEntity();
                                    objGeneralHeaderEntity.Action = "101";
                                    objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                                    objGeneralHeaderEntity.TransType = TransType;
                                    objGeneralHeaderEntity.VSeries = VSeries;
                                    objGeneralHeaderEntity.VNumber = 0;
                                    objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                                    objGeneralHeaderEntity.UpdateCommment = "";

                                    // Same PostAccount rule as above: the lookup value is used
                                    // only when setting 130018's Status differs from (SubModuleId
                                    // == 101), otherwise "".
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130018).Status == true && FrmLogin.SubModuleId != 101)
                                    { objGeneralHeaderEntity.PostAccount = lueLoanType.EditValue == DBNull.Value || lueLoanType.EditValue == null ? "" : Convert.ToString(lueLoanType.EditValue); } // For UnitWise Laon Display
                                    else
                                    {
                                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130018).Status == true)
                                        { objGeneralHeaderEntity.PostAccount = ""; }
                                        else { if (FrmLogin.SubModuleId == 101) { objGeneralHeaderEntity.PostAccount = lueLoanType.EditValue == DBNull.Value || lueLoanType.EditValue == null ? "" : Convert.ToString(lueLoanType.EditValue); } else { objGeneralHeaderEntity.PostAccount = ""; } }
                                    }
                                    
                                    JObject JsonData = new JObject();
                                    JsonData.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                                    JsonData.Add("ImportLoanDetails", JsonConvert.SerializeObject(dtData));

                                    // The master-detail refresh and the form close happen only on
                                    // the exact "Success" reply.
                                    if (objTC.InsertImportLoansData(JsonData) == "Success")
                                    {
                                        try
                                        {
                                            DataSet ds = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
                                            FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(ds.Tables[0]);
                                        }
                                        catch { }
                                        SplashScreenManager.CloseForm(false);
                                        FrmMainForm.lstMDEnt = new List<MasterDetailEntity>();
                                        FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
                                        XtraMessageBox.Show("Data Saved", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        this.Close();
                                    }
                                    else
                                    {
                                        SplashScreenManager.CloseForm(false);
                                        XtraMessageBox.Show("Data not Saved", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                            }
                            // Same steps as the SHORT and MID blocks, with the duplicate check,
                            // GetRowIndex and the header built fresh for this save.
                            if (LoanType == "LONG")
                            {
                                bool repeat = true;

                                if (VerifyRepeatedRows(dgvWinGrid) == false)
                                {
                                    XtraMessageBox.Show("Same Account No's are Repeated", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    repeat = false;
                                }

                                if (repeat == true)
                                {
                                    SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
                                    GetRowIndex();
                                    objGeneralHeaderEntity = new GeneralHeaderEntity();
                                    objGeneralHeaderEntity.Action = "101";
                                    objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                                    objGeneralHeaderEntity.TransType = TransType;
                                    objGeneralHeaderEntity.VSeries = VSeries;
                                    objGeneralHeaderEntity.VNumber = 0;
                                    objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                                    objGeneralHeaderEntity.UpdateCommment = "";

                                    // PostAccount follows the same four-case rule on setting
                                    // 130018 and SubModuleId 101 as the blocks above.
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130018).Status == true && FrmLogin.SubModuleId != 101)
                                    { objGeneralHeaderEntity.PostAccount = lueLoanType.EditValue == DBNull.Value || lueLoanType.EditValue == null ? "" : Convert.ToString(lueLoanType.EditValue); } // For UnitWise Laon Display
                                    else
                                    {
                                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130018).Status == true)
                                        { objGeneralHeaderEntity.PostAccount = ""; }
                                        else { if (FrmLogin.SubModuleId == 101) { objGeneralHeaderEntity.PostAccount = lueLoanType.EditValue == DBNull.Value || lueLoanType.EditValue == null ? "" : Convert.ToString(lueLoanType.EditValue); } else { objGeneralHeaderEntity.PostAccount = ""; } }
                                    }

                                    JObject JsonData = new JObject();
                                    JsonData.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                                    JsonData.Add("ImportLoanDetails", JsonConvert.SerializeObject(dtData));

                                    // A non-"Success" reply keeps the form open, and nothing else
                                    // in the shared state is changed.
                                    if (objTC.InsertImportLoansData(JsonData) == "Success")
                                    {
                                        try
                                        {
                                            DataSet ds = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
                                            FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(ds.Tables[0]);
                                        }
                                        catch { }
                                        SplashScreenManager.CloseForm(false);
                                        FrmMainForm.lstMDEnt = new List<MasterDetailEntity>();
                                        FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
                                        XtraMessageBox.Show("Data Saved", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        this.Close();
                                    }
                                    else
                                    {
                                        SplashScreenManager.CloseForm(false);
                                        XtraMessageBox.Show("Data not Saved", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                            }
                            // Same steps again for ONETIME, sending the same "Header" and
                            // "ImportLoanDetails" payload shape.
                            if (LoanType == "ONETIME")
                            {
                                bool repeat = true;

                                if (VerifyRepeatedRows(dgvWinGrid) == false)
                                {
                                    XtraMessageBox.Show("Same Account No's are Repeated", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    repeat = false;
                                }

                                if (repeat == true)
                                {
                                    SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
                                    GetRowIndex();
                                    objGeneralHeaderEntity = new GeneralHeaderEntity();
                                    objGeneralHeaderEntity.Action = "101";
                                    objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                                    objGeneralHeaderEntity.TransType = TransType;
                                    objGeneralHeaderEntity.VSeries = VSeries;
                                    objGeneralHeaderEntity.VNumber = 0;
                                    objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                                    objGeneralHeaderEntity.UpdateCommment = "";

                                    // Same PostAccount rule as above, with null or DBNull lookup
                                    // values sent as "".
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130018).Status == true && FrmLogin.SubModuleId != 101)
                                    { objGeneralHeaderEntity.PostAccount = lueLoanType.EditValue == DBNull.Value || lueLoanType.EditValue == null ? "" : Convert.ToString(lueLoanType.EditValue); } // For UnitWise Laon Display
                                    else
                                    {
                                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130018).Status == true)
                                        { objGeneralHeaderEntity.PostAccount = ""; }
                                        else { if (FrmLogin.SubModuleId == 101) { objGeneralHeaderEntity.PostAccount = lueLoanType.EditValue == DBNull.Value || lueLoanType.EditValue == null ? "" : Convert.ToString(lueLoanType.EditValue); } else { objGeneralHeaderEntity.PostAccount = ""; } }
                                    }

                                    JObject JsonData = new JObject();
                                    JsonData.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                                    JsonData.Add("ImportLoanDetails", JsonConvert.SerializeObject(dtData));

                                    // On success the menu reload and the master-detail refresh run
                                    // in the same order as in the other blocks, and then the form
                                    // closes.
                                    if (objTC.InsertImportLoansData(JsonData) == "Success")
                                    {
                                        try
                                        {
                                            DataSet ds = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
                                            FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(ds.Tables[0]);
                                        }
                                        catch { }
                                        SplashScreenManager.CloseForm(false);
                                        FrmMainForm.lstMDEnt = new List<MasterDetailEntity>();
                                        FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
                                        XtraMessageBox.Show("Data Saved", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        this.Close();
                                    }
                                    else
                                    {
                                        SplashScreenManager.CloseForm(false);
                                        XtraMessageBox.Show("Data not Saved", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                            }
                            // EMI block, also the same steps. The EMI-specific amounts in
                            // dgvWinGrid are produced separately by CalRecivedAmount, not here.
                            if (LoanType == "EMI")
                            {
                                bool repeat = true;

                                if (VerifyRepeatedRows(dgvWinGrid) == false)
                                {
                                    XtraMessageBox.Show("Same Account No's are Repeated", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    repeat = false;
                                }

                                if (repeat == true)
                                {
                                    SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
                                    GetRowIndex();
                                    objGeneralHeaderEntity = new GeneralHeaderEntity();
                                    objGeneralHeaderEntity.Action = "101";
                                    objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                                    objGeneralHeaderEntity.TransType = TransType;
                                    objGeneralHeaderEntity.VSeries = VSeries;
                                    objGeneralHeaderEntity.VNumber = 0;
                                    objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                                    objGeneralHeaderEntity.UpdateCommment = "";

                                    // Same PostAccount rule as above, driven by setting 130018 and
                                    // SubModuleId 101.
                                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130018).Status == true && FrmLogin.SubModuleId != 101)
                                    { objGeneralHeaderEntity.PostAccount = lueLoanType.EditValue == DBNull.Value || lueLoanType.EditValue == null ? "" : Convert.ToString(lueLoanType.EditValue); } // For UnitWise Laon Display
                                    else
                                    {
                                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130018).Status == true)
                                        { objGeneralHeaderEntity.PostAccount = ""; }
                                        else { if (FrmLogin.SubModuleId == 101) { objGeneralHeaderEntity.PostAccount = lueLoanType.EditValue == DBNull.Value || lueLoanType.EditValue == null ? "" : Convert.ToString(lueLoanType.EditValue); } else { objGeneralHeaderEntity.PostAccount = ""; } }
                                    }

                                    JObject JsonData = new JObject();
                                    JsonData.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                                    JsonData.Add("ImportLoanDetails", JsonConvert.SerializeObject(dtData));

                                    // Only the exact "Success" reply closes the form, after
                                    // lstMDEnt is reloaded.
                                    if (objTC.InsertImportLoansData(JsonData) == "Success")
                                    {
                                        try
                                        {
                                            DataSet ds = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
                                            FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(ds.Tables[0]);
                                        }
                                        catch { }
                                        SplashScreenManager.CloseForm(false);
                                        FrmMainForm.lstMDEnt = new List<MasterDetailEntity>();
                                        FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
                                        XtraMessageBox.Show("Data Saved", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        this.Close();
                                    }
                                    else
                                    {
                                        SplashScreenManager.CloseForm(false);
                                        XtraMessageBox.Show("Data not Saved", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                            }
                        }
                    }
                }

                // Detail-tab saves are matched by exact, case-sensitive names, and each check runs
                // independently of the header save above. A null or unlisted tab name matches none
                // of them, so nothing further is saved.
                if (LoanTabName == "Ornament Details")
                {
                    SaveGoldDetails();
                }
                if (LoanTabName == "Deposit Details")
                {
                    SaveDepositDetails();
                }
                if (LoanTabName == "Mortgaze Details")
                {
                    SaveMortagazeDetails();
                }
                if (LoanTabName == "Vehicle Details")
                {
                    SaveVehicleDetails();
                }
                if (LoanTabName == "Insurance Details")
                {
                    SaveInsuranceDetails();
                }
            }

        }
        /// <summary>
        /// Appends to DtMainTable one row per distinct key found in the grid, with RIndex set to
        /// the 1-based grid row of the first occurrence. Rows already in DtMainTable count as seen,
        /// so repeated calls add nothing new for keys already present. Example for SHORT: grid MNo
        /// values A, B, A give rows (1, A) and (2, B).
        /// </summary>
        public void GetMemberNoGroupBy(DataGridView DTTTT) { // Add MembershipNo to Main Table

           // For MID and LONG the key is the pair of member number and account number. Example:
           // grid rows (A, 10), (A, 11), (A, 10) give DtMainTable rows with RIndex 1 and 2.
           if(LoanType=="MID" || LoanType == "LONG")
            {
                for (int i = 0; i < DTTTT.Rows.Count; i++)
                {
                    bool status = false;
                    // Both branches add the same row. The empty-table branch only skips the scan,
                    // because there is nothing yet to compare against.
                    if (DtMainTable.Rows.Count > 0)
                    {
                        for (int j = 0; j < DtMainTable.Rows.Count; j++)
                        {
                            // Both sides go through Convert.ToString, so null and DBNull cells
                            // become "" and compare equal to each other and to empty text.
                            if (Convert.ToString(DTTTT.Rows[i].Cells["MNo"].Value) == Convert.ToString(DtMainTable.Rows[j]["MemberShipNo"]) && Convert.ToString(DTTTT.Rows[i].Cells["ANO"].Value) == Convert.ToString(DtMainTable.Rows[j]["AccountNo"])) // to check duplications in  List
                            {
                                // The scan goes on after a match. Only whether any match exists
                                // affects the result.
                                status = true;
                            }

                        }
                        // No existing row has this member and account pair, so the grid row is
                        // added under its 1-based position.
                        if (status == false)
                        {
                            DataRow Dr = DtMainTable.NewRow();
                            Dr["RIndex"] = i + 1;
                            Dr["MemberShipNo"] = Convert.ToString(DTTTT.Rows[i].Cells["MNo"].Value);
                            Dr["AccountNo"] = Convert.ToString(DTTTT.Rows[i].Cells["ANO"].Value);
                            DtMainTable.Rows.Add(Dr);
                        }
                    }
                    else
                    {
                        DataRow Dr = DtMainTable.NewRow();
                        Dr["RIndex"] = i + 1;
                        Dr["MemberShipNo"] = Convert.ToString(DTTTT.Rows[i].Cells["MNo"].Value);
                        Dr["AccountNo"] = Convert.ToString(DTTTT.Rows[i].Cells["ANO"].Value);
                        DtMainTable.Rows.Add(Dr);
                    }
                }
            }
           else
            {
                // For the other loan types only the member number is compared, so several accounts
                // of one member collapse into the row of the first occurrence.
                for (int i = 0; i < DTTTT.Rows.Count; i++)
                {
                    bool status = false;
                    if (DtMainTable.Rows.Count > 0)
                    {
                        for (int j = 0; j < DtMainTable.Rows.Count; j++)
                        {
                            // The comparison uses the member number alone. Account numbers in the
                            // grid play no part here.
                            if (Convert.ToString(DTTTT.Rows[i].Cells["MNo"].Value) == Convert.ToString(DtMainTable.Rows[j]["MemberShipNo"])) // to check duplications in  List
                            {
                                status = true;
                            }

                        }
                        if (status == false)
                        {
                            // AccountNo is not set on these rows, so it keeps whatever default the
                            // DtMainTable column has.
                            DataRow Dr = DtMainTable.NewRow();
                            Dr["RIndex"] = i + 1;
                            Dr["MemberShipNo"] = Convert.ToString(DTTTT.Rows[i].Cells["MNo"].Value);
                            DtMainTable.Rows.Add(Dr);
                        }
                    }
                    else
                    {
                        DataRow Dr = DtMainTable.NewRow();
                        Dr["RIndex"] = i + 1;
                        Dr["MemberShipNo"] = Convert.ToString(DTTTT.Rows[i].Cells["MNo"].Value);
                        DtMainTable.Rows.Add(Dr);
                    }
                }
            }
            

        }

        /// <summary>
        /// Recomputes the principal and interest paid for grid row i, and does so only when
        /// LoanType is "EMI", otherwise it does nothing. i must be a valid row index of dgvWinGrid.
        /// </summary>
        public void CalRecivedAmount(int i)
        {
            if (LoanType == "EMI")
            {
                decimal LoanAmount = 0;
                decimal OpeningBalance = 0;
                decimal PrinciplePaid = 0;
                decimal InterestPaid = 0;
                decimal RecivedAmount = 0;

                // Each amount falls back to 0 when conversion throws, for example on DBNull or on
                // non-numeric text. A null cell value also converts to 0.
                try { LoanAmount = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["LAmt"].Value); }
                catch { LoanAmount = 0; }

                try { OpeningBalance = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["OB"].Value); }
                catch { OpeningBalance = 0; }

                try { RecivedAmount = Convert.ToDecimal(dgvWinGrid.Rows[i].Cells["RAmt"].Value); }
                catch { RecivedAmount = 0; }

                // Principal paid is what the loan has come down by. Example: LAmt 10000, OB 7500
                // give PP 2500. If OB exceeds LAmt, the result is negative and is written as is.
                PrinciplePaid = LoanAmount - OpeningBalance;
                // Interest paid is the rest of the received amount. Example: RAmt 3100 with PP
                // 2500 gives IP 600. It goes negative when RAmt is less than PP.
                InterestPaid = RecivedAmount - PrinciplePaid;

                // Values are written back as text with two decimals, formatted with the current
                // culture's decimal separator.
                dgvWinGrid.Rows[i].Cells["PP"].Value = PrinciplePaid.ToString("0.00");
                // For these two sub-types the interest column is forced to "0.00", whatever the
                // received amount.
                if (SubLoanType == "Daily Finance" || SubLoanType == "Principle EMI")
                {
                    dgvWinGrid.Rows[i].Cells["IP"].Value = "0.00";
                }
                else
                {
                    dgvWinGrid.Rows[i].Cells["IP"].Value = InterestPaid.ToString("0.00");
                }
            }
        }

        #endregion
    }
}
