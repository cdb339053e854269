/*
 * Loads, views and saves an additional-shares voucher on this form, and adds or removes its print
 * formats. The Load handler fills lookups, pairs labels with controls, loads print formats and
 * voucher series, then clears the form. Viewing calls CheckView to confirm the voucher exists and
 * its branch is assigned to the user. GetViewDataNew then fills the controls from the returned
 * tables, and ViewMode locks them and sets IsUpdate. SaveInfoNew reads the same controls and
 * builds entities and ledger lines. It sends them in one JSON object, using TransId, VSeries,
 * VNumber, ScrollNumber and IsUpdate as state shared with the view path.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmAdditionalShares
    {
        /// <summary>
        /// Used by brAddPrintFormat_ItemClick to open the report designer with the print query and
        /// one table of sample data.
        /// </summary>
        PrintDetailsController objPD = new PrintDetailsController();

        private void FrmAdditionalShares_Load(object sender, EventArgs e)
        {
            RefreshInfo();
            LoadTypes(lueType);
            // lstl and lstC are paired by position: each label describes the control at the same
            // index, for example lblDate with deDate. lueType_Leave passes both lists to
            // GIGenerateControlsForInventoryNew, so the order of the two lists must stay matched.
            lstl = new List<LabelControl>() { lblDate, lblBranch, lblType, lblMembershipNo, lblCustomerName, lblCategory, lblNoOfShares, lblValue, lblTotalShares, lblPurchaseDate, lblRemarks };
            lstC = new List<Control>() { deDate, lueBranch, lueType, lueMembershipNo, txtCustomerName, lueCategory, txtNoOfShares, txtValue, txtTotalShares, dePurchaseDate, txtRemarks };
            objTC.LoadPrintFormatDetails(dsDbData.Tables[1], btnPrint, barManager1, bar1);
            // LoadVSeriesByTable returns the series available for this TransType. When there is at
            // least one, AllowMVSeries becomes 1 and each series is added to LUEVSeries, which
            // GetViewDataNew later shows in place of txtVSeries.
            List<string> lstS = objCMC.LoadVSeriesByTable(dsDbData.Tables[16], VSeries, TransType);
            if (lstS.Count > 0)
            {
                AllowMVSeries = 1;
                for (int i = 0; i < lstS.Count; i++)
                    LUEVSeries.Properties.Items.Add(lstS[i].ToString());
            }
            UserAssignNumberEntity objAssign = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            // Translation runs only when the user's assign details exist and have SetLanguage set.
            // The null check keeps a user without those details from stopping the load.
            if (objAssign != null && objAssign.SetLanguage)
                GetTransalateText();
            GetRenames();
            // Clear runs last, after every lookup, list and series has been set up.
            Clear();
        }

        /// <summary>
        /// Returns true only when a voucher number and series are entered, the record exists, and
        /// its branch is assigned to the user. Each failure shows a message before returning false.
        /// </summary>
        private bool CheckView()
        {
            // The Trim test rejects a number made only of spaces, which IsNullOrEmpty alone would
            // let through.
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.Trim() == string.Empty)
            {
                XtraMessageBox.Show("Please Enter Voucher Number", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (!objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text))
            {
                XtraMessageBox.Show("Record Not Found", TransType);
                // Blanking the number and focusing it lets the user type another voucher straight
                // away.
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            if (!objTC.VerifyBranchDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text))
            {
                XtraMessageBox.Show("Branch not Assigned to this User ", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Locks every editor and makes both grids read-only after a voucher is shown. Setting
        /// IsUpdate here makes a later SaveInfoNew take the update path: Action "103", the number
        /// in txtVNumber and a required update comment.
        /// </summary>
        private void ViewMode()
        {
            deDate.Enabled = false;
            lueBranch.Enabled = false;
            lueType.Enabled = false;
            lueMembershipNo.Enabled = false;
            lueCustomerCode.Enabled = false;
            txtCustomerCode.Enabled = false;
            lueCategory.Enabled = false;
            txtNoOfShares.Enabled = false;
            txtValue.Enabled = false;
            dePurchaseDate.Enabled = false;
            txtEntranceFee.Enabled = false;
            txtAmount1.Enabled = false;
            txtAmount2.Enabled = false;
            txtDividentBalance.Enabled = false;
            txtRemarks.Enabled = false;
            LUEVSeries.Enabled = false;
            gViewReceipts.OptionsBehavior.ReadOnly = true;
            gvTransfers.OptionsBehavior.ReadOnly = true;
            IsUpdate = true;
            objTC.ViewEditButton(txtVNumber, btnSave, btnClear, btnPrint, btnConfig, btnHelp, btnRefresh, btSMS, btnEdit, "V");
        }

        /// <summary>
        /// Returns false when the request yields no table or no row, or when any step throws. It
        /// returns true only after all controls and totals are filled.
        /// </summary>
        private bool GetViewDataNew()
        {
            try
            {
                // txt and lue are new editors that are not placed on the form. The retrieve calls
                // write fields this form does not display into them, so those values are dropped.
                TextEdit txt = new TextEdit();
                LookUpEdit lue = new LookUpEdit();
                // With several series allowed, the series lookup replaces the text box and shows
                // the series being viewed.
                if (AllowMVSeries == 1)
                {
                    objCMC.LoadVSeriesByTable(dsDbData.Tables[16], VSeries, TransType);
                    LUEVSeries.Visible = true;
                    txtVSeries.Visible = false;
                    LUEVSeries.Text = txtVSeries.Text;
                }
                objGeneralHeaderEntity = new GeneralHeaderEntity();
                // The header for a read carries Action "102", with the series and number taken
                // from the entry boxes.
                objGeneralHeaderEntity.Action = "102";
                objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                objGeneralHeaderEntity.TransType = TransType;
                objGeneralHeaderEntity.VSeries = txtVSeries.Text;
                objGeneralHeaderEntity.VNumber = Convert.ToInt32(txtVNumber.Text);
                objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                objGeneralHeaderEntity.UpdateCommment = "";
                JObject jsonObject = new JObject();
                jsonObject.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                DataSet ds = objTC.GetShareAllocation(jsonObject);
                // Ending before any control is touched leaves the form unchanged when the voucher
                // is not found.
                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                    return false;
                VSeries = txtVSeries.Text;
                // VSeries and TransId are kept because SaveInfoNew reuses them in update mode
                // instead of generating a new TransId.
                TransId = Convert.ToString(ds.Tables[0].Rows[0]["TransId"]);
                // Tables come in the order the save sends them: general info, membership details,
                // share ledger, scroll, translate text, account transfers, payments and account
                // payments.
                objTC.RetriveTransactionGeneralInfo(TransId, ds.Tables[0], deDate, lueBranch, lue, txt, lue, lue, txt, txtRemarks, IsUpdate);
                objTC.RetriveShareAllocationShipDetails(ds.Tables[1], dePurchaseDate, lueType, txtCustomerCode, lueMembershipNo, txt, txtCustomerName, lue, lueCategory,
                    txtNoOfShares, txtValue, txtEntranceFee, txtAmount1, txtAmount2, txtDividentBalance);
                // ScrollNumber comes from Tables[3]. A later save uses it to add the scroll line
                // and to report the scroll number.
                ScrollNumber = Convert.ToInt32(objTC.RetriveScrollDetails(ds.Tables[3]));
                objTC.RetrivAccountTransferDetails(TransId, ds.Tables[5], gcTransfers, gvTransfers);
                objTC.RetriveAccountPaymentDetailsLR(TransId, ds.Tables[7], gViewReceipts, gridReceipts);
                // The feature entry with Id 130010 chooses how the photo and signature load.
                // Otherwise they are fetched by the customer id held in txtCustomerName.Tag.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130010).Status)
                    PhotoandSinaturegetfilename();
                else
                    objTC.RetriveImagesDetails(Convert.ToString(txtCustomerName.Tag), Customer, Signature);
                // Totals are recomputed because the share count and value were just written from
                // the tables, not typed in.
                CalTotalShareValue();
                CalTotalShare();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validates and asks for confirmation, then prepares the numbering for a new voucher or an
        /// update comment for an edit. It builds the entities from the controls and sends them in
        /// one JSON object through InsertShareAllocation. It returns true only when that call
        /// answers "Success".
        /// </summary>
        private bool SaveInfoNew()
        {
            if (!GIValidation())
                return false;
            if (XtraMessageBox.Show("Do you want to save ?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            // A new voucher gets a fresh GUID TransId and a series looked up by date, branch, role
            // and user. If no series is found, it falls back to "AS", and GetVnumber then sets
            // VNumber.
            if (!IsUpdate)
            {
                TransId = Guid.NewGuid().ToString();
                string Vseries = objCMC.RetriveVoucherSeriesDetailsByTableDate(dsDbData.Tables[15], deDate.DateTime.Date.ToString("MM-dd-yyyy"), Convert.ToString(lueBranch.EditValue), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                VSeries = string.IsNullOrEmpty(Vseries) ? "AS" : Vseries;
                LUEVSeries.Text = VSeries;
                GetVnumber();
                // Scroll numbers are fetched when either feature entry 130002 or 130023 is on. A
                // failure there cancels the save.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == 130023).Status)
                {
                    if (!GetScrollNumbers())
                        return false;
                }
            }
            // With alert 140001 on, Yes lets the user pick a number in FrmVNumber, and No
            // recomputes it with GetVnumber.
            if (FrmMainForm.lstURAlertDetails.Find(p => p.AlertId == "140001").Status)
            {
                if (XtraMessageBox.Show("Do you want to Save this Vnumber " + VNumber + " Or with another VNumber  ? ", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    FrmVNumber frmVNumber = new FrmVNumber(VSeries, VNumber);
                    frmVNumber.ShowDialog();
                    VNumber = frmVNumber.NewVNumber;
                }
                else
                    GetVnumber();
            }
            // IsClearData is set before the comment prompt, so it stays true even if the user then
            // cancels.
            IsClearData = true;
            string Comment = string.Empty;
            if (IsUpdate)
            {
                FrmUpdateComment frm = new FrmUpdateComment();
                frm.ShowDialog();
                // Cancelling the comment window aborts an update, because an update must carry a
                // comment.
                if (!frm.Status)
                    return false;
                Comment = frm.Comment;
            }
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = IsUpdate ? "103" : "101";
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = VSeries;
            // A new voucher is sent with VNumber 0. With alert 140001 on, ManuallyVNumber carries
            // the chosen number: for a new voucher with VNumber 57 it is 57, and with the alert
            // off it is 0.
            objGeneralHeaderEntity.VNumber = IsUpdate ? Convert.ToInt32(txtVNumber.Text) : 0;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = IsUpdate ? Comment : "";
            objGeneralHeaderEntity.ManuallyVNumber = FrmMainForm.lstURAlertDetails.Find(p => p.AlertId == "140001").Status ? (IsUpdate ? Convert.ToInt32(txtVNumber.Text) : VNumber) : 0;

            // An empty branch or category lookup is sent as "-1".
            string Branch = lueBranch.EditValue == null || lueBranch.EditValue == DBNull.Value ? "-1" : Convert.ToString(lueBranch.EditValue);
            string Category = lueCategory.EditValue == null || lueCategory.EditValue == DBNull.Value ? "-1" : Convert.ToString(lueCategory.EditValue);
            string MemberShipNo = Convert.ToString(lueMembershipNo.EditValue);
            string Customer = Convert.ToString(txtCustomerName.Tag);
            // Empty boxes count as zero. For example, a blank share count gives NoOfShares 0,
            // which also stops the scroll line below.
            int NoOfShares = Convert.ToInt32(string.IsNullOrEmpty(txtNoOfShares.Text) ? "0" : txtNoOfShares.Text);
            decimal ShareValue = string.IsNullOrEmpty(txtValue.Text) ? 0 : Convert.ToDecimal(txtValue.Text);

            C10001_GeneralInfoDetailsEntity objGeneralInfo = objTC.InsertGeneralInfoDetail(TransId, deDate.DateTime.Date, Branch, FrmLogin.ComCurrency, 1, Customer, MemberShipNo, string.Empty, txtRemarks.Text, IsUpdate);
            SPC130001_MemberShipDetailsEntity objMemberShip = objTC.InsertMemberShipDetailsAS(TransId, dePurchaseDate.DateTime.Date, Convert.ToInt32(lueType.EditValue), txtCustomerCode.Text, MemberShipNo, "", Customer, txtCustomerName.Text, "-1", Category,
                NoOfShares, ShareValue, string.IsNullOrEmpty(txtEntranceFee.Text) ? 0 : Convert.ToDecimal(txtEntranceFee.Text), string.IsNullOrEmpty(txtAmount1.Text) ? 0 : Convert.ToDecimal(txtAmount1.Text),
                string.IsNullOrEmpty(txtAmount2.Text) ? 0 : Convert.ToDecimal(txtAmount2.Text), string.IsNullOrEmpty(txtDividentBalance.Text) ? 0 : Convert.ToDecimal(txtDividentBalance.Text), "", IsUpdate);
            C13001_SharesLedgerDetailsEntity objSharesLedger = objTC.InsertShareLedgerSP(TransId, dePurchaseDate.DateTime.Date, Category, Customer, txtCustomerCode.Text, MemberShipNo, 0, NoOfShares, ShareValue, TransId, 0);
            List<C13001_AccountPaymentDetailsEntity> lstAccountPayment = objTC.InsertAccountPaymentDetailsLR(TransId, gViewReceipts, IsUpdate);
            List<C13001_AccountTransferDetailsEntity> lstAccountTransfer = objTC.InsertAccountTransferDetailsAS(TransId, gcTransfers, IsUpdate);
            List<C13001_ScrollDetailsEntity> lstScroll = new List<C13001_ScrollDetailsEntity>();
            List<C10001_LedgerDetailsEntity> lstLedger = new List<C10001_LedgerDetailsEntity>();
            // ShareAccount comes from the category's account details for this branch and date, and
            // is "-1" when none is found. Both the scroll line and every ledger line credit it.
            C10001_CategoryAcctDetailsEntity objCategory = objTC.RetriveCategoryAccountDetails(Branch, Category, deDate.DateTime.Date);
            string ShareAccount = objCategory == null ? "-1" : objCategory.ShareAccount;
            // A scroll line is added only when a scroll number exists and the total is positive.
            // For example, 10 shares at 25.00 give a scroll amount of 250.00.
            if (ScrollNumber > 0 && NoOfShares * ShareValue > 0)
                lstScroll.Add(objTC.InsertScrollDetails(TransId, deDate.DateTime.Date, ScrollNumber, ShareAccount, "-1", MemberShipNo, Customer, NoOfShares * ShareValue, decimal.Zero, TransId, Branch));
            // Each receipt row adds one ledger line from its Acc account to ShareAccount for its
            // Amt. lstLedger is passed in and replaced by the returned list on every pass.
            for (int i = 0; i < gViewReceipts.DataRowCount; i++)
            {
                lstLedger = objTC.IorULedgerTableOnlySingleLine(Convert.ToString(gViewReceipts.GetRowCellValue(i, "Acc")), ShareAccount, Convert.ToDecimal(gViewReceipts.GetRowCellValue(i, "Amt")), TransId, 0, TransId,
                    deDate.DateTime.Date, deDate.DateTime.Date, TransType, false, "-1", "-1", Customer, MemberShipNo, "-1", "", "", lstLedger);
            }

            // Every value is added as a serialized JSON string, not a nested object.
            // TranslateTextDetails is always sent as an empty list.
            JObject jsonObject = new JObject();
            jsonObject.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            jsonObject.Add("GeneralInfoDetails", JsonConvert.SerializeObject(objGeneralInfo));
            jsonObject.Add("MemberShipDetails", JsonConvert.SerializeObject(objMemberShip));
            jsonObject.Add("SharesLedgerDetails", JsonConvert.SerializeObject(objSharesLedger));
            jsonObject.Add("ScrollDetails", JsonConvert.SerializeObject(lstScroll));
            jsonObject.Add("TranslateTextDetails", JsonConvert.SerializeObject(new List<TranslateTextDetailsEntity>()));
            jsonObject.Add("AccountTransferDetails", JsonConvert.SerializeObject(lstAccountTransfer));
            jsonObject.Add("PaymentDetails", JsonConvert.SerializeObject(objTC.InsertPaymentDDetail(TransId, IsUpdate, Customer, gViewReceipts)));
            jsonObject.Add("AccountPaymentDetails", JsonConvert.SerializeObject(lstAccountPayment));
            jsonObject.Add("LedgerDetails", JsonConvert.SerializeObject(lstLedger));
            string InsertStatus = "";
            // Any exception from the insert counts the same as a failed save.
            try
            {
                InsertStatus = objTC.InsertShareAllocation(jsonObject);
            }
            catch (Exception)
            {
                InsertStatus = "";
            }
            if (InsertStatus == "Success")
            {
                // For example, a new voucher might report "Saved with Voucher Number AS 57"
                // followed by a scroll line such as "Scroll Number with 12".
                XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + VSeries + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString()) + (ScrollNumber > 0 ? " \n Scroll Number with " + ScrollNumber.ToString() : ""), Text);
                return true;
            }
            XtraMessageBox.Show("Data not saved", Text);
            return false;
        }

        /// <summary>
        /// Does work only when TypeChange is set, then clears it, so leaving the lookup again
        /// without a new choice does nothing.
        /// </summary>
        private void lueType_Leave(object sender, EventArgs e)
        {
            // Choosing the type again refreshes which fee fields show, as LoadTypes does.
            if (TypeChange)
            {
                // Type "1" shows the code text box and all fee and balance fields. Any other type
                // shows the customer code lookup and hides those fields.
                bool isNew = Convert.ToString(lueType.EditValue) == "1";
                lueCustomerCode.Visible = !isNew;
                txtCustomerCode.Visible = isNew;
                txtEntranceFee.Visible = isNew;
                txtAmount1.Visible = isNew;
                txtAmount2.Visible = isNew;
                txtTotal.Visible = isNew;
                txtDividentBalance.Visible = isNew;
                lblEntranceFee.Visible = isNew;
                lblAmount1.Visible = isNew;
                lblAmount2.Visible = isNew;
                lblTotal.Visible = isNew;
                lblDividentBalance.Visible = isNew;
                objFC.GIGenerateControlsForInventoryNew(lstl, lstC, 17);
                TypeChange = false;
            }
        }

        private void brAddPrintFormat_ItemClick(object sender, ItemClickEventArgs e)
        {
            StringBuilder SBQuery = new StringBuilder();
            // The query returns one row per voucher: date, "series number" text, branch, purchase
            // and member data, and share value. It also returns the total as No.OfShares times
            // ShareValue, the company name and the total in words.
            SBQuery.AppendLine("	select b.Date,a.VSeries + ' '+ cast(a.VNumber as varchar(10))[VNo], dbo.getnamebyId(b.Branch) Branch,c.PurchaseDate[Purchase Date]");
            SBQuery.AppendLine("	,c.CustomerCode[Customer Code], dbo.getnamebyId(c.MembershipNo)[Membership No],c.Name");
            SBQuery.AppendLine("	, dbo.getnamebyId(c.Category) Category, c.[No.OfShares][No Of Shares], c.ShareValue[Share Value]");
            SBQuery.AppendLine("	, c.[No.OfShares] * c.ShareValue[Total Shares Value], c.entranceFee[Entrance Fee], c.Amount1, c.Amount2, b.Remarks");
            SBQuery.AppendLine("	,cn.CompanyName ,dbo.NumberToWord((c.[No.OfShares] * c.ShareValue))[AmountInWords]");
            SBQuery.AppendLine("	from dbo.[10001_TransIDDetails] a INNER JOIN [dbo].[10001_GeneralInfoDetails] b on a.TransId=b.TransId");
            SBQuery.AppendLine("	INNER JOIN [dbo].[130001_MemberShipDetails] c on b.TransId=c.TransId");
            SBQuery.AppendLine("	inner join [10001_HistoryDetails] h on h.TransId=a.TransId and h.[Type]='New'");
            // Only the latest 'New' history row is joined, which ties the voucher to one company
            // row.
            SBQuery.AppendLine("	and modifiedDate =(select Max(ModifiedDate) from  [10001_HistoryDetails] hh where hh.TransId=h.TransID and Type='New')");
            SBQuery.AppendLine("	inner join companyDetails cn on cn.Companyid=h.CompanyId");
            SBQuery.AppendLine("	where a.TransType='230002' and a.Vseries=@VS and a.vnumber=@VN");
            int VN;
            // When the number box does not hold an integer, the sample data is drawn for voucher
            // number 1.
            if (!int.TryParse(txtVNumber.Text, out VN))
                VN = 1;
            DataSet rds = new DataSet();
            // The series and number are bound as SQL parameters, and the single result table
            // becomes the sample data for CreateReportDesign.
            rds.Tables.Add(objTC.GetDataTableUsingParams(SBQuery.ToString(), new System.Data.SqlClient.SqlParameter("@VS", txtVSeries.Text), new System.Data.SqlClient.SqlParameter("@VN", VN)));
            objPD.CreateReportDesign(SBQuery.ToString(), rds, TransType);
        }

        private void brDeletePrintFormat_ItemClick(object sender, ItemClickEventArgs e)
        {
            XFrmDeleteorUpdatePrintFormat objDeletePF = new XFrmDeleteorUpdatePrintFormat(TransType);
            // Show opens the print format window without blocking this form.
            objDeletePF.Show();
        }
    }
}
