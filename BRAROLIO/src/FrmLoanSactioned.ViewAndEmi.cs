/*
 * Shows a saved loan sanction voucher read-only, loads its data through a JSON header request, and
 * recalculates the EMI when loan amount, interest type, interest rate or tenure change. The
 * EditValueChanged handlers set the shared isEdit flag only while check is false, and the matching
 * Leave handlers call CalEMI only when that flag is set. CalEMI picks a single-payment, flat-rate
 * or reducing-rate calculation from the EMI type and interest type lookups. It writes its results
 * as two-decimal text into txtEMI, txtRoundOffEMI, txtRoundOffPrinciple and txtRoundOffIntrest.
 * Escape handling and several bar buttons either move focus or close the form.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmLoanSactioned : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Disables every header and loan field and sets IsDelete false and IsUpdate true. It sets
        /// the toolbar through ViewEditButton and reloads the read-only and required column lists
        /// for the general info ("GI") columns. Focus then goes to the first control in lstC that
        /// is both enabled and visible. If none qualifies, focus stays where it was.
        /// </summary>
        private void ViewMode()
        {
            
            deDate.Enabled = false;
            lueBranch.Enabled = false;
            txtRemarks.Enabled = false;

            IsDelete = false;

            deLoanDate.Enabled = false;
            lueBranch.Enabled = false;
            txtRemarks.Enabled = false;
            lueLoanType.Enabled = false;
            lueCustomerNo.Enabled = false;
            lueCreditor.Enabled = false;
            lueMemberName.Enabled = false;
            txtAccountNo.Enabled = false;
            txtOpeningBalance.Enabled = false;
            lueEMIType.Enabled = false;

            txtLoanAmount.Enabled = false;

            txtTenure.Enabled = false;
            lueIntType.Enabled = false;
            lueIntRate.Enabled = false;
            lueExecutive.Enabled = false;
            txtPendingInstallments.Enabled = false;
            txtPrinciplePending.Enabled = false;

            txtIntPendings.Enabled = false;
            deLICD.Enabled = false;

            txtEMI.Enabled = false;
            txtRoundOffEMI.Enabled = false;
            deEMIDAte.Enabled = false;
            LUEVSeries.Enabled = false;
            IsUpdate = true;
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, brmSms, btnEdit, "V");
            // The read-only list is fetched and applied before the required list, and both are
            // keyed by TransType.
            lstReadOnly = objFC.GetColumnsReadOnly(TransType);
            objFC.LoadTransactionReadOnlyGIColumns(lstl, lstC, TransType, "GI", lstReadOnly);
            lstRequired = objFC.GetColumnsIsRequired(TransType);
            objFC.LoadTransactionRequiredFieldsGIColumns(lstl, lstC, TransType, "GI", lstRequired);
            foreach (Control c in lstC)
            {
                if (c.Enabled && c.Visible)
                {
                    c.Focus(); break;
                }
            }
        }
        /// <summary>
        /// Returns true when loading succeeded. Any exception is shown in a message box titled with
        /// the form caption, and the method returns false.
        /// </summary>
        private bool GetViewData()
        {
            try
            {
                // These editors are created here and never placed on the form. They receive values
                // for Retrive parameters that have no matching field on this form, and the same
                // instance is passed for several of those parameters.
                DevExpress.XtraEditors.TextEdit txt = new DevExpress.XtraEditors.TextEdit(); LookUpEdit lue = new DevExpress.XtraEditors.LookUpEdit();
                if (FrmMainForm.lstFCDEnt.Find(u => u.Id == 130013).Status)
                {
                    this.objTC.LoadAccountBranchMaster(this.lueBranch, false, "");
                    this.objTC.HideIdColumns(this.lueBranch);
                }
                else
                {
                    // Otherwise the branch list comes from master data and is filtered by the
                    // branch already selected.
                    this.objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, this.lueBranch, TransType, Convert.ToString(this.lueBranch.EditValue));
                    this.objTC.HideMasterLookUpEditColumns(this.lueBranch);
                }

                // When multiple voucher series are allowed, the series lookup is shown and the
                // voucher number becomes editable.
                if (AllowMVSeries == 1)
                {
                    objTC.LoadVSeries(LUEVSeries.EditValue.ToString(), TransType);
                    LUEVSeries.Visible = true;
                    txtVNumber.Enabled = true;
                    txtVNumber.ReadOnly = false;
                    LUEVSeries.Text = txtVNumber.Text;
                }
                objGeneralHeaderEntity = new GeneralHeaderEntity();
                objGeneralHeaderEntity.Action = "102";
                objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                objGeneralHeaderEntity.TransType = TransType;

                objGeneralHeaderEntity.VSeries = VSeries;
                // Empty or non-numeric text makes Convert.ToInt32 throw a FormatException, which
                // the catch below turns into an error message and a false result.
                objGeneralHeaderEntity.VNumber = Convert.ToInt32(txtVNumber.Text);
                objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                objGeneralHeaderEntity.UpdateCommment = "";

                JObject jsonfinal = new JObject();
                // The header is serialized to a JSON string first, so "Header" holds a string
                // value rather than a nested JSON object.
                jsonfinal.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));

                DataSet ds = objTC.GetLoanBowworing(jsonfinal);
                // Table 0 supplies TransId and the general info, table 1 the borrowing detail, and
                // table 2 the opening balance detail.
                if (ds.Tables.Count > 0)
                {
                    // Convert.ToString turns a DBNull value into an empty string, so TransId is
                    // empty when the column holds no value.
                    TransId = (ds.Tables[0].Rows[0]["TransId"]) != DBNull.Value || ds.Tables[0].Rows[0]["TransId"] != null ? Convert.ToString(ds.Tables[0].Rows[0]["TransId"]) : "";

                    objTC.RetriveTransactionGeneralInfoNew(TransId, ds.Tables[0], deDate, lueBranch, lue, txt, lue, lueExecutive, txt, txtRemarks, IsUpdate);
                    objTC.RetriveBorrowingGeneralDetail(ds.Tables[1], deLoanDate, lueLoanType, lueCustomerNo, lueCreditor,
                        txtAccountNo, lueMemberName, lueEMIType, txtLoanAmount, txtTenure, lueIntType, lueIntRate, txtEMI,
                        txtRoundOffEMI, deEMIDAte, txtRoundOffPrinciple, txtRoundOffIntrest);
                    objTC.RetriveLoanOpeningDetail(TransId, ds.Tables[2], txtOpeningBalance, txtPendingInstallments, txtPrinciplePending,
                        txtIntPendings, deLICD, txt, txt, deLICD);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        #region Key Down and Key Press

        private void txtVNumber_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtVNumber_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Only digits and control keys such as Backspace get through, which keeps the voucher
            // number in a form that GetViewData can parse.
            if (!(Char.IsControl(e.KeyChar)) && !(Char.IsDigit(e.KeyChar)))
            {

                e.Handled = true;
            }

        }

        #endregion

        #region Control Leave Events

        private void txtRemarks_Leave(object sender, EventArgs e)
        {
            // Leaving the remarks field wraps focus back to the first enabled, visible control in
            // lstC.
            foreach (Control c in lstC)
            {
                if (c.Enabled && c.Visible)
                {
                    c.Focus(); break;
                }
            }


        }

        private void btnConfigurationSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // ShowDialog blocks until the settings dialog closes, so renames and translations are
            // reloaded only after it returns.
            FrmConfigureSettings frm = new FrmConfigureSettings(TransType, lstl, "GI", exLst, "SI", exLst1, "OI", tabLst, "xtraTabControl1",
                exLst, string.Empty, exLst1, string.Empty, lstComponentRenameEntity, lstTransactionHideColumnsEntity, lstReadOnly, lstRequired);
            frm.ShowDialog();
            GetRenames();
            GetTransalateText();
        }

        private void btnCreateOrModifyMsgs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCreateSMSType frmCrSMSType = new FrmCreateSMSType(TransType, true);
            frmCrSMSType.ShowDialog();
        }

        private void btnFizAllSizeColumns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to FixSize ? ", "Denomination", MessageBoxButtons.YesNo,
              MessageBoxIcon.Question);
        }

        #endregion

        #region Bar Buttons

        private void btnGeneralInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Control c in lstC)
            {
                if (c.Enabled && c.Visible)
                {
                    c.Focus(); break;
                }
            }
        }

        private void VoucherNo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtVNumber.Focus();
        }

        #endregion
       
        /// <summary>
        /// Handles only Escape pressed with no modifier keys. When check is false the user must
        /// confirm before the form closes; when check is true it closes at once. Returning true
        /// marks the key as handled. A No answer, or any other key, falls through to the base
        /// handler.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((Control.ModifierKeys == Keys.None))
            {
                if ((keyData == Keys.Escape))
                {
                    if (check == false)
                    {
                        if (XtraMessageBox.Show("Do you want Exit", "Info", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            this.Close();
                            return true;
                        }
                    }
                    else
                    {
                        this.Close();
                        return true;
                    }

                }
            }
            return base.ProcessDialogKey(keyData);
        }

        private void tbtnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshInfo();
        }

        /// <summary>
        /// Runs only when an EMI type is chosen and tenure and loan amount are both non-empty and
        /// non-zero. The &amp;&amp; operators short-circuit, so neither field is converted while
        /// its text is empty. The interest rate is a percentage looked up from the selected rate
        /// entry.
        /// </summary>
        private void CalEMI()
        {
            if (Convert.ToString(lueEMIType.EditValue) != "-1" && txtTenure.Text != string.Empty
                && Convert.ToInt32(txtTenure.Text) != 0 && txtLoanAmount.Text!=string.Empty && 
                Convert.ToDecimal(txtLoanAmount.Text) != 0
                )
            {
                decimal loanAmound = Convert.ToDecimal(txtLoanAmount.Text);
                decimal interestRate = objTC.RetrivePercentageDetails(Convert.ToString(lueIntRate.EditValue));
                int Tenure = Convert.ToInt32(txtTenure.Text);

                // EMI type "7" skips both formulas: the whole loan amount becomes a single EMI,
                // and both components are zero.
                if (Convert.ToString(lueEMIType.EditValue) != "7")
                {
                    // Interest type "1" selects the flat calculation. Example: amount 12000,
                    // tenure 12, rate 12 gives a principal of 1000.00 and interest of 12000 × 12 /
                    // 1200 = 120.00.
                    if ((lueIntType.EditValue) != null && (lueIntType.EditValue).ToString() == "1")
                    {

                        //Flat Rate:
                        // Principal Component
                        //   [Principal Amount ÷ Loan Tenure in Months] = Principal Component.


                        // Interest Component
                        //  [(Principal amount x Interest Rate) ÷ 1200] = Interest Component



                        this.txtRoundOffPrinciple.Text = (Convert.ToDecimal(this.txtLoanAmount.Text) / Convert.ToDecimal(this.txtTenure.Text)).ToString("0.00");
                        this.txtRoundOffIntrest.Text = ((Convert.ToDecimal(this.txtLoanAmount.Text) * interestRate) / 1200).ToString("0.00");
                        // The EMI is summed from the two already-rounded texts, so it always
                        // equals the displayed principal plus interest. With the numbers above,
                        // that is 1120.00.
                        this.txtEMI.Text = (Convert.ToDecimal(this.txtRoundOffPrinciple.Text) + Convert.ToDecimal(this.txtRoundOffIntrest.Text)).ToString("0.00");
                        this.txtRoundOffEMI.Text = this.txtEMI.Text;
                    }
                    else
                    {
                        //Reducing Rate:
                        // EMI = [P x R x (1+R) ^ N]/[(1+R)^N-1]

                        this.txtEMI.Text = this.calEmiAmount(Convert.ToDecimal(this.txtLoanAmount.Text), interestRate, Convert.ToDecimal(this.txtTenure.Text),
                   (lueEMIType.EditValue).ToString() == "2" ? 12 : ((lueEMIType.EditValue).ToString() == "3" ? 4 : ((lueEMIType.EditValue).ToString() == "4" ? 2 : ((lueEMIType.EditValue).ToString() == "5" ? 1 : 12)))
                   ).ToString("0.00");
                        // The statement above maps EMI type "2" to 12 periods a year, "3" to 4,
                        // "4" to 2, "5" to 1, and any other type to 12. Tenure is passed unchanged
                        // as the number of periods. Example: 100000 at 12% with 12 monthly periods
                        // gives r = 0.01 and an EMI of about 8884.88.
                        this.txtRoundOffEMI.Text = this.txtEMI.Text;
                        // A reducing EMI has no fixed principal and interest split, so both
                        // components are cleared.
                        this.txtRoundOffPrinciple.Text = "0.00";
                        this.txtRoundOffIntrest.Text = "0.00";
                    }
                }
                else
                {
                    this.txtEMI.Text = this.txtLoanAmount.Text;
                    this.txtRoundOffEMI.Text = this.txtEMI.Text;
                    this.txtRoundOffPrinciple.Text = "0.00";
                    this.txtRoundOffIntrest.Text = "0.00";
                }
            }
                
         }
        /// <summary>
        /// P is the principal, r the annual percentage rate, n the number of installments, and m
        /// the periods per year. Dividing r by m × 100 turns it into a per-period fraction.
        /// </summary>
        private decimal calEmiAmount(decimal P, decimal r, decimal n,int m)
        {
            decimal EMI = 0;
            r = r / (m * 100);
            // A zero rate would make the denominator (1+0)^n - 1 equal to zero. The guard avoids
            // that division: a zero rate returns P / n, and a negative rate an EMI of 0.
            if (r > 0)
            {
                // The power is computed in double with Math.Pow and converted back to decimal, so
                // the result carries double precision before it is formatted to two decimals.
                EMI = (P * r * Convert.ToDecimal(Math.Pow(1 + Convert.ToDouble(r), Convert.ToDouble(n))) / (Convert.ToDecimal(Math.Pow(1 + Convert.ToDouble(r), Convert.ToDouble(n))) - 1));
            }
            else if (r == 0 && n > 0)
            {
                EMI = P / n;
            }
            return (EMI);
        }

        /// <summary>
        /// Recalculates only if one of the watched fields changed while check was false. Because
        /// isEdit is shared, a change in any of the four fields lets leaving any of them trigger
        /// CalEMI.
        /// </summary>
        private void txtLoanAmount_Leave(object sender, EventArgs e)
        {
            if(check == false && isEdit)
            {
                CalEMI();
            }
        }

        /// <summary>
        /// While check is true, edits neither set isEdit nor, through the Leave handlers, trigger a
        /// recalculation.
        /// </summary>
        private void txtLoanAmount_EditValueChanged(object sender, EventArgs e)
        {
            if(check == false)
            {
                isEdit = true;
            }
            
        }

        private void lueIntType_EditValueChanged(object sender, EventArgs e)
        {
            if(check == false)
            {
                isEdit = true;
            }
            
        }

        private void lueIntType_Leave(object sender, EventArgs e)
        {
            if(check == false && isEdit == true)
            {
                CalEMI();
            }
            
        }
        private void lueIntRate_EditValueChanged(object sender, EventArgs e)
        {
            if(check == false)
            {
                isEdit = true;
            }
            
        }

        private void lueIntRate_Leave(object sender, EventArgs e)
        {
            if(check == false && isEdit == true)
            {
                CalEMI();
            }
            
        }

        private void txtTenure_EditValueChanged(object sender, EventArgs e)
        {
            if(check == false)
            {
                isEdit = true;
            }
            
        }

        private void txtTenure_Leave(object sender, EventArgs e)
        {
            if(check == false && isEdit == true)
            {
                CalEMI();
            }
            
        }

        /// <summary>
        /// The designer components are disposed only on explicit disposal, before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
