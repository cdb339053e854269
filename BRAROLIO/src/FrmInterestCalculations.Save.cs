/*
 * Builds one interest-calculation voucher from the form and its grid, and hands the whole voucher
 * to objTC.InsertInterestCalculation in a single call. After validation and a Yes/No confirmation,
 * a new record gets a fresh TransId, voucher series and voucher number, while an update keeps its
 * existing TransId and must supply a change comment. It builds a header entity, then the
 * general-info, interest-header and interest-detail lists. It then walks the grid twice: once for
 * balanced double-entry ledger lines and once for one account-ledger line per row. Each part is
 * serialized to a JSON string and packed into one JObject, so all the lists built here must share
 * the same TransId.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Entities;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Newtonsoft.Json;

namespace BRAROLIO
{
    public partial class FrmInterestCalculations : XtraForm
    {
        /// <summary>
        /// Returns true only after the payload has been passed to InsertInterestCalculation and the
        /// success message shown. It returns false when GIValidation fails, when the user answers
        /// No to the save prompt, or when the update-comment dialog is not confirmed.
        /// </summary>
        private bool SaveInfoNew()
        {
            // Row index for the ledger loop. The Find lambda that looks up the cost centre reads
            // it, and Find runs synchronously, so it sees the current row.
            int i;
            // Nothing is prompted, shown or built unless validation passes. A failed check falls
            // straight through to the final return false.
            if (GIValidation())
            {
                lstGI = new List<C10001_AddressInfoDetailsEntity>();
                // Address-info list used only in the ledger loop, where a row's column "C" is
                // matched against MasterName to pick that row's CostCenter.
                lstGI = objTC.GetAllAddressInfoDetails();

                // Answering No returns false before the wait form is shown, so nothing needs
                // closing on that path.
                if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Once the wait form is up, each return that the method reaches below closes
                    // it with CloseForm(false) first.
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);

                    // Only new records get a fresh identity here. Updates keep the TransId and
                    // VSeries already held by the form, so the save rewrites the same transaction.
                    if (!IsUpdate)
                    {
                        // A fresh GUID string that ties together every part sent below. Each list
                        // built later is stamped with this value.
                        TransId = Guid.NewGuid().ToString();

                        // The series depends on the voucher date, branch, logged-in role and user,
                        // and TransType. lueBranch.EditValue must be set, or ToString throws.
                        string Series = objTC.RetriveVoucherSeriesDetailsByNew(deDate, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);

                        if (!string.IsNullOrEmpty(Series))
                        {
                            VSeries = Series;
                            LUEVSeries.Text = Series;
                        }
                        else
                        {
                            // Fallback when the lookup returns null or an empty string: both the
                            // field and the lookup text become "IC".
                            VSeries = "IC";
                            LUEVSeries.Text = VSeries;
                        }

                        // VSeries and LUEVSeries are settled before GetVnumber runs, so the number
                        // is fetched after the series is chosen.
                        GetVnumber();
                    }

                    int ChosenVNumber = 0;
                    // The number prompt appears only when the alert entry with AlertId "140001"
                    // has Status true. It runs for updates as well as new records. When the flag
                    // is off, ChosenVNumber stays 0.
                    if (FrmMainForm.lstURAlertDetails.Find(p => p.AlertId == "140001").Status)
                    {
                        // Yes opens FrmVNumber seeded with the current series and number. No calls
                        // GetVnumber again instead.
                        if (MessageBox.Show("Do you want to Save this Vnumber " + VNumber.ToString() + " Or with another VNumber  ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            FrmVNumber objVnumber = new FrmVNumber(VSeries, VNumber);
                            objVnumber.ShowDialog();
                            // VNumber takes whatever the dialog exposes as NewVNumber.
                            // ChosenVNumber is its integer form, and Convert.ToInt32 throws if
                            // that value cannot be converted.
                            VNumber = objVnumber.NewVNumber;
                            ChosenVNumber = Convert.ToInt32(VNumber);

                        }
                        else
                        {
                            GetVnumber();
                        }
                    }

                    // Set before the update-comment prompt, so it is already true if that prompt
                    // is cancelled and the method returns false.
                    IsClearData = true;

                    string AddNarration = string.Empty;

                    // An update cannot be saved without a comment. If the dialog's Status is not
                    // true, the wait form closes and nothing is sent.
                    if (IsUpdate)
                    {
                        FrmUpdateComment objUpdate = new FrmUpdateComment();
                        objUpdate.ShowDialog();

                        if (objUpdate.Status == true)
                        {
                            AddNarration = objUpdate.Comment;
                        }
                        else
                        {
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                            return false;
                        }
                    }

                    objGeneralHeaderEntity = new GeneralHeaderEntity();

                    // The action code tells the receiver which operation to perform: "103" for an
                    // update, "101" for a new record.
                    objGeneralHeaderEntity.Action = IsUpdate ? "103" : "101";
                    objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                    objGeneralHeaderEntity.TransType = TransType;
                    objGeneralHeaderEntity.VSeries = VSeries;
                    // New runs send 0 here unless a number was chosen in FrmVNumber, which is then
                    // sent. Updates send the number typed in txtVNumber, and
                    // Convert.ToInt32 throws if that text is not an integer.
                    objGeneralHeaderEntity.VNumber = IsUpdate ? Convert.ToInt32(txtVNumber.Text) : ChosenVNumber;
                    objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                    // The comment typed in FrmUpdateComment travels only with updates. New records
                    // send an empty string.
                    objGeneralHeaderEntity.UpdateCommment = IsUpdate ? AddNarration : "";

                    bool blnFlag = true;

                    #region GeneralInfoDetailsEntity

                    // Only the date part of deDate is sent. Each lookup used here needs a selected
                    // value, because EditValue.ToString() throws on a null EditValue. The literal
                    // 1 is passed as a fixed argument.
                    LstSaveGeneralInfoDetails = ObjImp.InsertGeneralInfoDetail(TransId, deDate.DateTime.Date, lueBranch.EditValue.ToString(),
                                                                              FrmLogin.ComCurrency, 1, lueContraAccount.EditValue.ToString(), lueRoundOffType.EditValue.ToString(), luePayableAccount.EditValue.ToString(),
                                                                              txtRemarks.Text, IsUpdate);

                    #endregion

                    #region Interest Calculation Header Table


                    // The period and account-number range come straight from the filter controls.
                    // txtNoOfMonths must hold an integer, or Convert.ToInt32 throws before
                    // anything is sent.
                    LstSaveInterestCalculationHeaderDetails = ObjImp.InsertIntCalHeaderDetails(TransId, deFromDate.DateTime.Date, deToDate.DateTime.Date, lueAccountType.EditValue.ToString(),
                        txtFromAccountNo.Text, txtToAccountNo.Text, Convert.ToInt32(txtNoOfMonths.Text), chkIndividual.Checked, IsUpdate);

                    #endregion

                    #region Interest Calculation Details


                    // The detail rows are built by objTC directly from the grid control rather
                    // than from values read here.
                    LstSaveInterestCalculationDetails = objTC.InsertIntCalDetailsNew(TransId, gridIntCal, IsUpdate);
                    #endregion

                    #region Ledger Table


                    // Ledger section. Every entry below belongs to a mirrored pair. The first
                    // entry debits Account against ContraAccount by the row's NetIn, and the
                    // second swaps the two accounts and credits the same amount. Each pair
                    // therefore nets to zero. For example, NetIn 500 on accounts X and Y gives X
                    // debit 500 / Y contra, then Y credit 500 / X contra.
                    lstLedgerEntity = new List<C10001_LedgerDetailsEntity>();
                    C10001_LedgerDetailsEntity objLedger = new C10001_LedgerDetailsEntity();

                    // Row handles 0 to DataRowCount-1 address the view's data rows.
                    // GetRowCellValue reads each cell by field name.
                    for (i = 0; i < gviewIntCal.DataRowCount; i++)
                    {
                        // CostCenter falls back to "-1". If no address entry has a MasterName
                        // equal to the row's "C" value, Find returns null, .City throws, and the
                        // catch restores "-1". A null City ends up the same way.
                        string CCenter = "-1";
                        try
                        {
                            CCenter = lstGI.Find(p => p.MasterName == Convert.ToString(gviewIntCal.GetRowCellValue(i, "C"))).City.ToString();
                        }
                        catch (Exception)
                        {
                            CCenter = "-1";
                        }
                        // The account type's Deposit flag picks the posting scheme. Deposit rows
                        // get exactly one pair, because the three conditions below cover every mix
                        // of TANo and CAcc exactly once. Other rows get one or two pairs.
                        if (objC13001_AccountTypeDetailsEntitty.Deposit)
                        {
                            // Case 1: TANo is usable, meaning it is not null, not DBNull, not "-1"
                            // and not empty. Acc is debited against CAcc whether or not CAcc
                            // itself is filled in.
                            if (gviewIntCal.GetRowCellValue(i, "TANo") != null && gviewIntCal.GetRowCellValue(i, "TANo") != DBNull.Value && Convert.ToString(gviewIntCal.GetRowCellValue(i, "TANo")) != "-1" && Convert.ToString(gviewIntCal.GetRowCellValue(i, "TANo")) != string.Empty)
                            {
                                objLedger = new C10001_LedgerDetailsEntity();

                                objLedger.TransId = TransId;
                                // RowId links each ledger entry back to its grid row. A DBNull
                                // cell becomes an empty string, and a null cell makes ToString
                                // throw.
                                objLedger.RowId = gviewIntCal.GetRowCellValue(i, "RowId").ToString();
                                // BodySerialNo is the zero-based grid row index, shared by every
                                // entry from the same row. All entries built from row 3 carry 3.
                                objLedger.BodySerialNo = i;
                                objLedger.Division = "-1";
                                objLedger.Department = "-1";
                                objLedger.Project = Convert.ToString(gviewIntCal.GetRowCellValue(i, "C"));
                                objLedger.ProfitCenter = Convert.ToString(gviewIntCal.GetRowCellValue(i, "ANo"));
                                objLedger.CostCenter = CCenter;
                                objLedger.BodyName = TransType;

                                objLedger.Account = Convert.ToString(gviewIntCal.GetRowCellValue(i, "Acc"));
                                objLedger.ContraAccount = Convert.ToString(gviewIntCal.GetRowCellValue(i, "CAcc"));
                                // A NetIn that cannot be converted posts as 0 instead of stopping
                                // the save. The amount is then rounded to two places by formatting
                                // with "0.00" and parsing back: 1234.567 becomes "1234.57" and
                                // then 1234.57.
                                decimal dblDebit = 0;

                                try
                                {
                                    dblDebit = Convert.ToDecimal(gviewIntCal.GetRowCellValue(i, "NetIn"));
                                }
                                catch (Exception)
                                {
                                    dblDebit = 0;
                                }

                                objLedger.Debit = Convert.ToDecimal(dblDebit.ToString("0.00"));
                                objLedger.Credit = Convert.ToDecimal(0);
                                objLedger.Date = deDate.DateTime.Date;
                                objLedger.InstrumentDate = null;
                                objLedger.Narration = string.Empty;
                                objLedger.InstrumentNo = "";

                                lstLedgerEntity.Add(objLedger);

                                // A fresh object is needed for the second leg. The list holds
                                // references, so reusing the first object would overwrite the
                                // entry already added.
                                objLedger = new C10001_LedgerDetailsEntity();

                                objLedger.TransId = TransId;
                                objLedger.RowId = gviewIntCal.GetRowCellValue(i, "RowId").ToString();
                                objLedger.BodySerialNo = i;
                                objLedger.Division = "-1";
                                objLedger.Department = "-1";
                                objLedger.Project = Convert.ToString(gviewIntCal.GetRowCellValue(i, "C"));
                                // In this case the credit leg carries TANo as its ProfitCenter,
                                // while the debit leg above carries ANo.
                                objLedger.ProfitCenter = Convert.ToString(gviewIntCal.GetRowCellValue(i, "TANo"));
                                objLedger.CostCenter = CCenter;
                                objLedger.BodyName = TransType;

                                objLedger.Account = Convert.ToString(gviewIntCal.GetRowCellValue(i, "CAcc"));
                                objLedger.ContraAccount = Convert.ToString(gviewIntCal.GetRowCellValue(i, "Acc"));
                                dblDebit = 0;

                                try
                                {
                                    dblDebit = Convert.ToDecimal(gviewIntCal.GetRowCellValue(i, "NetIn"));
                                }
                                catch (Exception)
                                {
                                    dblDebit = 0;
                                }

                                objLedger.Debit = Convert.ToDecimal(0);
                                objLedger.Credit = Convert.ToDecimal(dblDebit.ToString("0.00"));
                                objLedger.Date = deDate.DateTime.Date;
                                objLedger.InstrumentDate = null;
                                objLedger.Narration = string.Empty;
                                objLedger.InstrumentNo = "";

                                lstLedgerEntity.Add(objLedger);
                            }




                            // Case 2: CAcc is usable and TANo is not. The pair runs between Acc
                            // and CAcc, and both legs carry ANo as ProfitCenter.
                            if (gviewIntCal.GetRowCellValue(i, "CAcc") != null && gviewIntCal.GetRowCellValue(i, "CAcc") != DBNull.Value && Convert.ToString(gviewIntCal.GetRowCellValue(i, "CAcc")) != "-1" && Convert.ToString(gviewIntCal.GetRowCellValue(i, "CAcc")) != string.Empty)
                            {
                                if (gviewIntCal.GetRowCellValue(i, "TANo") == null || gviewIntCal.GetRowCellValue(i, "TANo") == DBNull.Value || Convert.ToString(gviewIntCal.GetRowCellValue(i, "TANo")) == "-1" || Convert.ToString(gviewIntCal.GetRowCellValue(i, "TANo")) == string.Empty)
                                {


                                    objLedger = new C10001_LedgerDetailsEntity();

                                    objLedger.TransId = TransId;
                                    objLedger.RowId = gviewIntCal.GetRowCellValue(i, "RowId").ToString();
                                    objLedger.BodySerialNo = i;
                                    objLedger.Division = "-1";
                                    objLedger.Department = "-1";
                                    objLedger.Project = Convert.ToString(gviewIntCal.GetRowCellValue(i, "C"));
                                    objLedger.ProfitCenter = Convert.ToString(gviewIntCal.GetRowCellValue(i, "ANo"));
                                    objLedger.CostCenter = CCenter;
                                    objLedger.BodyName = TransType;

                                    objLedger.Account = Convert.ToString(gviewIntCal.GetRowCellValue(i, "Acc"));
                                    objLedger.ContraAccount = Convert.ToString(gviewIntCal.GetRowCellValue(i, "CAcc"));
                                    decimal dblDebit = 0;

                                    try
                                    {
                                        dblDebit = Convert.ToDecimal(gviewIntCal.GetRowCellValue(i, "NetIn"));
                                    }
                                    catch (Exception)
                                    {
                                        dblDebit = 0;
                                    }
                                    objLedger.Debit = Convert.ToDecimal(dblDebit.ToString("0.00"));
                                    objLedger.Credit = Convert.ToDecimal(0);
                                    objLedger.Date = deDate.DateTime.Date;
                                    objLedger.InstrumentDate = null;
                                    objLedger.Narration = string.Empty;
                                    objLedger.InstrumentNo = "";
                                    lstLedgerEntity.Add(objLedger);

                                    objLedger = new C10001_LedgerDetailsEntity();

                                    objLedger.TransId = TransId;
                                    objLedger.RowId = gviewIntCal.GetRowCellValue(i, "RowId").ToString();
                                    objLedger.BodySerialNo = i;
                                    objLedger.Division = "-1";
                                    objLedger.Department = "-1";
                                    objLedger.Project = Convert.ToString(gviewIntCal.GetRowCellValue(i, "C"));
                                    objLedger.ProfitCenter = Convert.ToString(gviewIntCal.GetRowCellValue(i, "ANo"));
                                    objLedger.CostCenter = CCenter;
                                    objLedger.BodyName = TransType;

                                    objLedger.Account = Convert.ToString(gviewIntCal.GetRowCellValue(i, "CAcc"));
                                    objLedger.ContraAccount = Convert.ToString(gviewIntCal.GetRowCellValue(i, "Acc"));
                                    dblDebit = 0;

                                    try
                                    {
                                        dblDebit = Convert.ToDecimal(gviewIntCal.GetRowCellValue(i, "NetIn"));
                                    }
                                    catch (Exception)
                                    {
                                        dblDebit = 0;
                                    }
                                    objLedger.Debit = Convert.ToDecimal(0);
                                    objLedger.Credit = Convert.ToDecimal(dblDebit.ToString("0.00"));
                                    objLedger.Date = deDate.DateTime.Date;
                                    objLedger.InstrumentDate = null;
                                    objLedger.Narration = string.Empty;
                                    objLedger.InstrumentNo = "";
                                    lstLedgerEntity.Add(objLedger);
                                }
                            }

                            // Case 3: neither CAcc nor TANo is usable. The pair runs between Acc
                            // and the row's own "AType" column.
                            if ((gviewIntCal.GetRowCellValue(i, "CAcc") == null || gviewIntCal.GetRowCellValue(i, "CAcc") == DBNull.Value
                                || Convert.ToString(gviewIntCal.GetRowCellValue(i, "CAcc")) == "-1" || Convert.ToString(gviewIntCal.GetRowCellValue(i, "CAcc")) == string.Empty)
                                && (gviewIntCal.GetRowCellValue(i, "TANo") == null || gviewIntCal.GetRowCellValue(i, "TANo") == DBNull.Value || Convert.ToString(gviewIntCal.GetRowCellValue(i, "TANo")) == "-1"
                                || Convert.ToString(gviewIntCal.GetRowCellValue(i, "TANo")) == string.Empty))
                            {
                                objLedger = new C10001_LedgerDetailsEntity();

                                objLedger.TransId = TransId;
                                objLedger.RowId = gviewIntCal.GetRowCellValue(i, "RowId").ToString();
                                objLedger.BodySerialNo = i;
                                objLedger.Division = "-1";
                                objLedger.Department = "-1";
                                objLedger.Project = Convert.ToString(gviewIntCal.GetRowCellValue(i, "C"));
                                objLedger.ProfitCenter = Convert.ToString(gviewIntCal.GetRowCellValue(i, "ANo"));
                                objLedger.CostCenter = CCenter;
                                objLedger.BodyName = TransType;

                                objLedger.Account = Convert.ToString(gviewIntCal.GetRowCellValue(i, "Acc"));
                                // The contra here comes from the grid column "AType", not from the
                                // lueAccountType selection.
                                objLedger.ContraAccount = Convert.ToString(gviewIntCal.GetRowCellValue(i, "AType"));
                                decimal dblDebit = 0;

                                try
                                {
                                    dblDebit = Convert.ToDecimal(gviewIntCal.GetRowCellValue(i, "NetIn"));
                                }
                                catch (Exception)
                                {
                                    dblDebit = 0;
                                }

                                objLedger.Debit = Convert.ToDecimal(dblDebit.ToString("0.00"));
                                objLedger.Credit = Convert.ToDecimal(0);
                                objLedger.Date = deDate.DateTime.Date;
                                objLedger.InstrumentDate = null;
                                objLedger.Narration = string.Empty;
                                objLedger.InstrumentNo = "";

                                lstLedgerEntity.Add(objLedger);

                                objLedger = new C10001_LedgerDetailsEntity();

                                objLedger.TransId = TransId;
                                objLedger.RowId = gviewIntCal.GetRowCellValue(i, "RowId").ToString();
                                objLedger.BodySerialNo = i;
                                objLedger.Division = "-1";
                                objLedger.Department = "-1";
                                objLedger.Project = Convert.ToString(gviewIntCal.GetRowCellValue(i, "C"));
                                objLedger.ProfitCenter = Convert.ToString(gviewIntCal.GetRowCellValue(i, "ANo"));
                                objLedger.CostCenter = CCenter;
                                objLedger.BodyName = TransType;

                                objLedger.Account = Convert.ToString(gviewIntCal.GetRowCellValue(i, "AType"));
                                objLedger.ContraAccount = Convert.ToString(gviewIntCal.GetRowCellValue(i, "Acc"));
                                dblDebit = 0;

                                try
                                {
                                    dblDebit = Convert.ToDecimal(gviewIntCal.GetRowCellValue(i, "NetIn"));
                                }
                                catch (Exception)
                                {
                                    dblDebit = 0;
                                }

                                objLedger.Debit = Convert.ToDecimal(0);
                                objLedger.Credit = Convert.ToDecimal(dblDebit.ToString("0.00"));
                                objLedger.Date = deDate.DateTime.Date;
                                objLedger.InstrumentDate = null;
                                objLedger.Narration = string.Empty;
                                objLedger.InstrumentNo = "";

                                lstLedgerEntity.Add(objLedger);
                            }

                        }
                        else
                        {

                            // Non-deposit rows post in the opposite direction: AType is debited
                            // against Acc, then Acc is credited. Unlike the deposit branch, NetIn
                            // is converted without a try/catch here, so a DBNull or unreadable
                            // value throws instead of becoming 0.
                            objLedger = new C10001_LedgerDetailsEntity();

                            objLedger.TransId = TransId;
                            objLedger.RowId = gviewIntCal.GetRowCellValue(i, "RowId").ToString();
                            objLedger.BodySerialNo = i;
                            objLedger.Division = "-1";
                            objLedger.Department = "-1";
                            objLedger.Project = Convert.ToString(gviewIntCal.GetRowCellValue(i, "C"));
                            objLedger.ProfitCenter = Convert.ToString(gviewIntCal.GetRowCellValue(i, "ANo"));
                            objLedger.CostCenter = CCenter;
                            objLedger.BodyName = TransType;

                            objLedger.Account = Convert.ToString(gviewIntCal.GetRowCellValue(i, "AType"));
                            objLedger.ContraAccount = Convert.ToString(gviewIntCal.GetRowCellValue(i, "Acc"));
                            objLedger.Debit = Convert.ToDecimal(Convert.ToDecimal(gviewIntCal.GetRowCellValue(i, "NetIn")).ToString("0.00"));
                            objLedger.Credit = Convert.ToDecimal(0);
                            objLedger.Date = deDate.DateTime.Date;
                            objLedger.InstrumentDate = null;
                            objLedger.Narration = string.Empty;
                            objLedger.InstrumentNo = "";


                            lstLedgerEntity.Add(objLedger);


                            objLedger = new C10001_LedgerDetailsEntity();

                            objLedger.TransId = TransId;
                            objLedger.RowId = gviewIntCal.GetRowCellValue(i, "RowId").ToString();
                            objLedger.BodySerialNo = i;
                            objLedger.Division = "-1";
                            objLedger.Department = "-1";
                            objLedger.Project = Convert.ToString(gviewIntCal.GetRowCellValue(i, "C"));
                            objLedger.ProfitCenter = Convert.ToString(gviewIntCal.GetRowCellValue(i, "ANo"));
                            objLedger.CostCenter = CCenter;
                            objLedger.BodyName = TransType;

                            objLedger.Account = Convert.ToString(gviewIntCal.GetRowCellValue(i, "Acc"));
                            objLedger.ContraAccount = Convert.ToString(gviewIntCal.GetRowCellValue(i, "AType"));
                            objLedger.Debit = Convert.ToDecimal(0);
                            objLedger.Credit = Convert.ToDecimal(Convert.ToDecimal(gviewIntCal.GetRowCellValue(i, "NetIn")).ToString("0.00"));
                            objLedger.Date = deDate.DateTime.Date;
                            objLedger.InstrumentDate = null;
                            objLedger.Narration = string.Empty;
                            objLedger.InstrumentNo = "";


                            lstLedgerEntity.Add(objLedger);


                            // When SubModuleId is 102, a non-deposit row yields only the one pair
                            // above. Otherwise a usable TANo adds a second pair.
                            if (FrmLogin.SubModuleId != 102)
                            {
                                // This test is stricter than the deposit checks. It also rejects
                                // whitespace-only text and the literal string "null".
                                if (gviewIntCal.GetRowCellValue(i, "TANo") != null && gviewIntCal.GetRowCellValue(i, "TANo") != DBNull.Value && !string.IsNullOrEmpty(Convert.ToString(gviewIntCal.GetRowCellValue(i, "TANo")).Trim())
                                    && Convert.ToString(gviewIntCal.GetRowCellValue(i, "TANo")) != "null" && Convert.ToString(gviewIntCal.GetRowCellValue(i, "TANo")) != "-1")
                                {

                                    objLedger = new C10001_LedgerDetailsEntity();

                                    objLedger.TransId = TransId;
                                    objLedger.RowId = gviewIntCal.GetRowCellValue(i, "RowId").ToString();
                                    objLedger.BodySerialNo = i;
                                    objLedger.Division = "-1";
                                    objLedger.Department = "-1";
                                    objLedger.Project = Convert.ToString(gviewIntCal.GetRowCellValue(i, "C"));
                                    objLedger.ProfitCenter = Convert.ToString(gviewIntCal.GetRowCellValue(i, "ANo"));
                                    objLedger.CostCenter = CCenter;
                                    objLedger.BodyName = TransType;

                                    // The second pair moves the same NetIn between CAcc and AType.
                                    // CAcc is read here even though only TANo was tested.
                                    objLedger.Account = Convert.ToString(gviewIntCal.GetRowCellValue(i, "CAcc"));
                                    objLedger.ContraAccount = Convert.ToString(gviewIntCal.GetRowCellValue(i, "AType"));
                                    objLedger.Debit = Convert.ToDecimal(Convert.ToDecimal(gviewIntCal.GetRowCellValue(i, "NetIn")).ToString("0.00"));
                                    objLedger.Credit = Convert.ToDecimal(0);
                                    objLedger.Date = deDate.DateTime.Date;
                                    objLedger.InstrumentDate = null;
                                    objLedger.Narration = string.Empty;
                                    objLedger.InstrumentNo = "";

                                    lstLedgerEntity.Add(objLedger);

                                    objLedger = new C10001_LedgerDetailsEntity();

                                    objLedger.TransId = TransId;
                                    objLedger.RowId = gviewIntCal.GetRowCellValue(i, "RowId").ToString();
                                    objLedger.BodySerialNo = i;
                                    objLedger.Division = "-1";
                                    objLedger.Department = "-1";
                                    objLedger.Project = Convert.ToString(gviewIntCal.GetRowCellValue(i, "C"));
                                    objLedger.ProfitCenter = Convert.ToString(gviewIntCal.GetRowCellValue(i, "ANo"));
                                    objLedger.CostCenter = CCenter;
                                    objLedger.BodyName = TransType;

                                    objLedger.Account = Convert.ToString(gviewIntCal.GetRowCellValue(i, "AType"));
                                    objLedger.ContraAccount = Convert.ToString(gviewIntCal.GetRowCellValue(i, "CAcc"));
                                    objLedger.Debit = Convert.ToDecimal(0);
                                    objLedger.Credit = Convert.ToDecimal(Convert.ToDecimal(gviewIntCal.GetRowCellValue(i, "NetIn")).ToString("0.00"));
                                    objLedger.Date = deDate.DateTime.Date;
                                    objLedger.InstrumentDate = null;
                                    objLedger.Narration = string.Empty;
                                    objLedger.InstrumentNo = "";

                                    lstLedgerEntity.Add(objLedger);

                                }
                            }
                        }
                    }

                    // Second pass: one account-ledger entry per grid row, built by
                    // InsertAccountLedgerNew. Deposit rows pass NetIn in the second amount
                    // argument and 0 in the first; non-deposit rows do the reverse.
                    lstAccLedger = new List<C13001_AccountLedgerDetailsEntity>();
                    C13001_AccountLedgerDetailsEntity objAccLedger = new C13001_AccountLedgerDetailsEntity();

                    for (int intI = 0; intI < gviewIntCal.DataRowCount; intI++)
                    {
                        if (objC13001_AccountTypeDetailsEntitty.Deposit)
                        {
                            // With a usable CAcc, the account number is TANo when usable and ANo
                            // otherwise, and CAcc is the account. Without one, ANo is paired with
                            // the lueAccountType selection. A DBNull NetIn passes 0, and a null
                            // NetIn also converts to 0.
                            if (gviewIntCal.GetRowCellValue(intI, "CAcc") != null && gviewIntCal.GetRowCellValue(intI, "CAcc") != DBNull.Value && Convert.ToString(gviewIntCal.GetRowCellValue(intI, "CAcc")) != string.Empty && Convert.ToString(gviewIntCal.GetRowCellValue(intI, "CAcc")) != "-1")
                            {
                                objAccLedger = new C13001_AccountLedgerDetailsEntity();
                                objAccLedger = objTC.InsertAccountLedgerNew(TransId, deDate.DateTime.Date, (gviewIntCal.GetRowCellValue(intI, "TANo") != null && gviewIntCal.GetRowCellValue(intI, "TANo") != DBNull.Value && Convert.ToString(gviewIntCal.GetRowCellValue(intI, "TANo")) !=
                                        string.Empty && Convert.ToString(gviewIntCal.GetRowCellValue(intI, "TANo")) != "-1" ? Convert.ToString(gviewIntCal.GetRowCellValue(intI, "TANo")) : Convert.ToString(gviewIntCal.GetRowCellValue(intI, "ANo"))), Convert.ToString(gviewIntCal.GetRowCellValue(intI, "CAcc")),
                                        Convert.ToString(gviewIntCal.GetRowCellValue(intI, "C")), 0, (gviewIntCal.GetRowCellValue(intI, "NetIn") is System.DBNull ? 0 : Convert.ToDecimal(gviewIntCal.GetRowCellValue(intI, "NetIn"))), "", Convert.ToString(gviewIntCal.GetRowCellValue(intI, "RowId")));

                                lstAccLedger.Add(objAccLedger);
                            }
                            else
                            {
                                objAccLedger = new C13001_AccountLedgerDetailsEntity();
                                objAccLedger = objTC.InsertAccountLedgerNew(TransId, deDate.DateTime.Date, Convert.ToString(gviewIntCal.GetRowCellValue(intI, "ANo")), Convert.ToString(lueAccountType.EditValue),
                                       Convert.ToString(gviewIntCal.GetRowCellValue(intI, "C")), 0, gviewIntCal.GetRowCellValue(intI, "NetIn") is System.DBNull ? 0 : Convert.ToDecimal(gviewIntCal.GetRowCellValue(intI, "NetIn")), "", Convert.ToString(gviewIntCal.GetRowCellValue(intI, "RowId")));

                                lstAccLedger.Add(objAccLedger);
                            }

                        }
                        else
                        {


                            // Same account and number choice as the deposit branch. Only the
                            // position of the NetIn amount differs.
                            if (gviewIntCal.GetRowCellValue(intI, "CAcc") != null && gviewIntCal.GetRowCellValue(intI, "CAcc") != DBNull.Value && Convert.ToString(gviewIntCal.GetRowCellValue(intI, "CAcc")) != string.Empty && Convert.ToString(gviewIntCal.GetRowCellValue(intI, "CAcc")) != "-1")
                            {
                                objAccLedger = new C13001_AccountLedgerDetailsEntity();
                                objAccLedger = objTC.InsertAccountLedgerNew(TransId, deDate.DateTime.Date, (gviewIntCal.GetRowCellValue(intI, "TANo") != null && gviewIntCal.GetRowCellValue(intI, "TANo") != DBNull.Value && Convert.ToString(gviewIntCal.GetRowCellValue(intI, "TANo")) !=
                                        string.Empty && Convert.ToString(gviewIntCal.GetRowCellValue(intI, "TANo")) != "-1" ? Convert.ToString(gviewIntCal.GetRowCellValue(intI, "TANo")) : Convert.ToString(gviewIntCal.GetRowCellValue(intI, "ANo"))), Convert.ToString(gviewIntCal.GetRowCellValue(intI, "CAcc")),
                                        Convert.ToString(gviewIntCal.GetRowCellValue(intI, "C")), (gviewIntCal.GetRowCellValue(intI, "NetIn") is System.DBNull ? 0 : Convert.ToDecimal(gviewIntCal.GetRowCellValue(intI, "NetIn"))), 0, "", Convert.ToString(gviewIntCal.GetRowCellValue(intI, "RowId")));

                                lstAccLedger.Add(objAccLedger);
                            }
                            else
                            {
                                objAccLedger = new C13001_AccountLedgerDetailsEntity();
                                objAccLedger = objTC.InsertAccountLedgerNew(TransId, deDate.DateTime.Date, Convert.ToString(gviewIntCal.GetRowCellValue(intI, "ANo")), Convert.ToString(lueAccountType.EditValue),
                                       Convert.ToString(gviewIntCal.GetRowCellValue(intI, "C")), (gviewIntCal.GetRowCellValue(intI, "NetIn") is System.DBNull ? 0 : Convert.ToDecimal(gviewIntCal.GetRowCellValue(intI, "NetIn"))), 0, "", Convert.ToString(gviewIntCal.GetRowCellValue(intI, "RowId")));

                                lstAccLedger.Add(objAccLedger);
                            }
                        }
                    }

                    #endregion

                    // Each part is serialized separately and stored as a JSON string value, not as
                    // a nested object. The receiver must therefore parse each property again. For
                    // example, "Header" holds text such as {"Action":"101",...}.
                    JObject SaveInfo = new JObject();

                    SaveInfo.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                    SaveInfo.Add("GeneralInfoDetails", JsonConvert.SerializeObject(LstSaveGeneralInfoDetails));
                    SaveInfo.Add("InterestCalculationHeaderDetails", JsonConvert.SerializeObject(LstSaveInterestCalculationHeaderDetails));
                    SaveInfo.Add("InterestCalculationDetails", JsonConvert.SerializeObject(LstSaveInterestCalculationDetails));
                    SaveInfo.Add("LedgerDetails", JsonConvert.SerializeObject(lstLedgerEntity));
                    SaveInfo.Add("AccountLedgerDetails", JsonConvert.SerializeObject(lstAccLedger));

                    // All six parts go out in this single call, so the header, lists and ledger
                    // entries travel together under one TransId.
                    objTC.InsertInterestCalculation(SaveInfo);

                    if (blnFlag)
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                        // The message shows the series from txtVSeries. It shows the number from
                        // txtVNumber for updates and from VNumber for new records.
                        XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString()), this.Text);

                        return true;
                    }
                    else
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            // Reached only when GIValidation fails.
            return false;
        }
    }


}
