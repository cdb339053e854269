/*
 * Handles edits to the loan reschedule form's loan type, tenure, EMI date and round-off fields,
 * and rewrites the installment grid when those edits finish. Most fields use the same two steps.
 * EditValueChanged sets the shared isEdit flag, but only while check is false. Leave then acts
 * only when check is false and isEdit is true, and clears isEdit afterwards. The EMI date uses its
 * own IsEMDa flag instead. The round-off EMI handler reads the account type entity that the loan
 * type handler loads, so a loan type must be chosen before that handler runs.
 */
using DevExpress.XtraEditors;

using System;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmLoanReschedule : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Loads the account type details for the chosen loan type into the shared entity field.
        /// Loan type "9" hides the round-off principal and interest label and box pairs, and any
        /// other type shows them. Both branches then regenerate the controls with the same
        /// arguments. An exception raised while toggling is caught and discarded.
        /// </summary>
        private void lueLoanType_EditValueChanged(object sender, EventArgs e)
        {
            if (lueLoanType.EditValue != null)
            {
                objC13001_AccountTypeDetailsEntitty = new Entities.C13001_AccountTypeDetailsEntitty();
                objC13001_AccountTypeDetailsEntitty = objMC.RetriveAccountTypeDetails(
                    Convert.ToString(lueLoanType.EditValue));
                if (objC13001_AccountTypeDetailsEntitty != null)
                {
                    try
                    {
                        if ((Convert.ToString(objC13001_AccountTypeDetailsEntitty.LoanType) == "9"))
                        {
                            lblRoundOffPrinciple.Visible = false;
                            lblRoundOffIntrest.Visible = false;
                            txtRoundOffPrinciple.Visible = false;
                            txtRoundOffIntrest.Visible = false;
                            objFC.GIGenerateControlsForInventoryNew(lstl, lstC, 6);
                        }
                        else
                        {
                            lblRoundOffPrinciple.Visible = true;
                            lblRoundOffIntrest.Visible = true;
                            txtRoundOffPrinciple.Visible = true;
                            txtRoundOffIntrest.Visible = true;
                            objFC.GIGenerateControlsForInventoryNew(lstl, lstC, 6);
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Uses the annuity formula P·r·(1+r)^n / ((1+r)^n − 1), where r is the rate for one
        /// period. Example: P=12000, r=12, m=12 gives 0.01 per period. With n=12, (1.01)^12 ≈
        /// 1.126825, so emi ≈ 120·1.126825 / 0.126825 ≈ 1066.19. The power is computed in double
        /// and converted back to decimal. m must be non-zero, because decimal division by zero
        /// throws.
        /// </summary>
        private decimal calEmiAmount(decimal P, decimal r, decimal n, int m)
        {
            decimal emi = 0;
            // The rate is a yearly percentage split into m periods. A zero rate gives P / n, and
            // a negative rate returns 0.
            r = r / (m * 100); //r is monthly interest rate
            if (r > 0)
                emi = (P * r * Convert.ToDecimal(Math.Pow(1 + Convert.ToDouble(r), Convert.ToDouble(n))) / (Convert.ToDecimal(Math.Pow(1 + Convert.ToDouble(r), Convert.ToDouble(n))) - 1));
            else if (r == 0 && n > 0)
                emi = P / n;


            return emi;
        }

        /// <summary>
        /// While check is true the edit is not recorded, so txtTenure_Leave will not recalculate.
        /// </summary>
        private void txtTenure_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                isEdit = true;
            }
        }

        /// <summary>
        /// Rebuilds the whole schedule after a tenure edit, then clears isEdit so leaving again
        /// without a change does nothing.
        /// </summary>
        private void txtTenure_Leave(object sender, EventArgs e)
        {
            if (!check && isEdit)
            {
                CalDeatilInstallmentDetails();
                isEdit = false;
            }
        }

        private void txtRoundOffPrinciple_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                isEdit = true;
            }

        }

        /// <summary>
        /// Fixes every row's principal at the round-off value and rebuilds the balance chain in row
        /// order. Row 0 opens at the loan amount, and each later row opens at the closing balance
        /// just written for the row before it. Example: a loan of 10000 with principal 1000 gives
        /// row 0 OP 10000 and CP 9000, then row 1 OP 9000 and CP 8000. Interest cells are left
        /// unchanged.
        /// </summary>
        private void txtRoundOffPrinciple_Leave(object sender, EventArgs e)
        {
            if (!check && isEdit)
            {
                // Both round-off boxes must hold decimal text, since a blank or non-numeric value
                // makes Convert.ToDecimal throw.
                txtRoundOffEMI.Text = (Convert.ToDecimal(txtRoundOffPrinciple.Text) + Convert.ToDecimal(txtRoundOffIntrest.Text)).ToString("0.00");

                for (int i = 0; i < gviewInstallments.DataRowCount; i++)
                {

                    if (i == 0)
                    {
                        gviewInstallments.SetRowCellValue(i, "OP", Convert.ToDecimal(txtLoanAmount.Text));
                    }
                    else
                    {
                        gviewInstallments.SetRowCellValue(i, "OP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i - 1, "CP")));
                    }

                    gviewInstallments.SetRowCellValue(i, "P", Convert.ToDecimal(txtRoundOffPrinciple.Text));
                    gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(txtRoundOffPrinciple.Text));
                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(txtRoundOffEMI.Text));

                }
                // Setting txtRoundOffEMI.Text above can raise its EditValueChanged and set isEdit
                // again. This reset clears that too.
                isEdit = false;
            }
        }

        private void txtRoundOffIntrest_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                isEdit = true;
            }
        }

        /// <summary>
        /// Writes the same round-off interest and the new EMI into every row. OP, P and CP are not
        /// changed.
        /// </summary>
        private void txtRoundOffIntrest_Leave(object sender, EventArgs e)
        {
            if (!check && isEdit)
            {
                txtRoundOffEMI.Text = (Convert.ToDecimal(txtRoundOffPrinciple.Text) + Convert.ToDecimal(txtRoundOffIntrest.Text)).ToString("0.00");

                for (int i = 0; i < gviewInstallments.DataRowCount; i++)
                {

                    gviewInstallments.SetRowCellValue(i, "Int", Convert.ToDecimal(txtRoundOffIntrest.Text));
                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(txtRoundOffEMI.Text));

                }
                isEdit = false;
            }
        }

        /// <summary>
        /// Shows the wait form and closes it right away, with no work in between.
        /// </summary>
        private void tbtnReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }

        /// <summary>
        /// This flag is set even while check is true, but deEMIDate_Leave still tests check before
        /// acting.
        /// </summary>
        private void deEMIDate_EditValueChanged(object sender, EventArgs e)
        {
            IsEMDa = true;
        }

        /// <summary>
        /// An EMI date before the loan date is reset to the loan date, a message is shown and focus
        /// returns to the field. The handler then returns without recalculating and leaves IsEMDa
        /// set, so the next leave checks the date again.
        /// </summary>
        private void deEMIDate_Leave(object sender, EventArgs e)
        {
            if (!check && IsEMDa)
            {
                if (deEMIDate.DateTime.Date < deLoanDate.DateTime.Date)
                {
                    deEMIDate.DateTime = deLoanDate.DateTime.Date;
                    XtraMessageBox.Show("Loan Date should not be greater than " + lblDate.Text, this.Text);
                    deEMIDate.Focus();
                    return;
                }
                CalDeatilInstallmentDetails();
                IsEMDa = false;
            }
        }

        private void txtRoundOffEMI_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                isEdit = true;

            }

        }

        /// <summary>
        /// Rewrites the grid for a new round-off EMI, with the rule depending on the loaded loan
        /// type and EMIType. For every path except loan type "1" with EMIType "1", the row keeps
        /// its principal and its interest becomes the EMI minus that principal. Interest is written
        /// as "0.00"-formatted text.
        /// </summary>
        private void txtRoundOffEMI_Leave(object sender, EventArgs e)
        {
            if (!check && isEdit)
            {
                for (int i = 0; i < (gviewInstallments.DataRowCount); i++)
                {
                    if (objC13001_AccountTypeDetailsEntitty.LoanType == "9")
                    {
                        // DBNull is tested before conversion because Convert.ToInt32(DBNull.Value)
                        // throws. Rows whose INo is missing or zero are skipped.
                        if (gviewInstallments.GetRowCellValue(i, "INo") != null &&
                            gviewInstallments.GetRowCellValue(i, "INo") != DBNull.Value &&
                            Convert.ToInt32(gviewInstallments.GetRowCellValue(i, "INo")) != 0
                            )
                        {
                            if (i == (gviewInstallments.DataRowCount) - 1)
                            {
                                // The last row is changed only if its EMI still equals txtEMI.
                                // Example: with txtEMI at 1066.19, a last row at 1066.19 is
                                // rewritten, but one at 1066.10 is left as it is.
                                if (Convert.ToDecimal(txtEMI.Text) == Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "EMI")))
                                {
                                    gviewInstallments.SetRowCellValue(i, "Int", (Convert.ToDecimal(txtRoundOffEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))).ToString("0.00"));
                                    gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(txtRoundOffEMI.Text));
                                }
                            }
                            else
                            {
                                gviewInstallments.SetRowCellValue(i, "Int", (Convert.ToDecimal(txtRoundOffEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))).ToString("0.00"));
                                gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(txtRoundOffEMI.Text));
                            }

                        }
                    }
                    else
                    {
                        // Loan type "1" with EMIType "1" copies the round-off interest, principal
                        // and EMI text into each row. It then rebuilds the OP/CP chain the same
                        // way txtRoundOffPrinciple_Leave does.
                        if (objC13001_AccountTypeDetailsEntitty.LoanType == "1" &&
                            objC13001_AccountTypeDetailsEntitty.EMIType.ToString() == "1")
                        {
                            gviewInstallments.SetRowCellValue(i, "Int", txtRoundOffIntrest.Text);
                            gviewInstallments.SetRowCellValue(i, "P", txtRoundOffPrinciple.Text);
                            gviewInstallments.SetRowCellValue(i, "EMI", txtRoundOffEMI.Text);

                            if (i == 0)
                            {
                                gviewInstallments.SetRowCellValue(i, "OP", Convert.ToDecimal(txtLoanAmount.Text));
                            }
                            else
                            {
                                gviewInstallments.SetRowCellValue(i, "OP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i-1, "CP")));
                            }
                            gviewInstallments.SetRowCellValue(i, "CP", Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "OP")) - Convert.ToDecimal(txtRoundOffPrinciple.Text));

                        }
                        else
                        {
                            // Either EMIType value here gives the same update: interest is the EMI
                            // minus the row's principal.
                            if (objC13001_AccountTypeDetailsEntitty.EMIType.ToString() == "1")
                            {
                                gviewInstallments.SetRowCellValue(i, "Int", (Convert.ToDecimal(txtRoundOffEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))).ToString("0.00"));
                                gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(txtRoundOffEMI.Text));

                            }
                            else
                            {

                                gviewInstallments.SetRowCellValue(i, "Int", (Convert.ToDecimal(txtRoundOffEMI.Text) - Convert.ToDecimal(gviewInstallments.GetRowCellValue(i, "P"))).ToString("0.00"));
                                gviewInstallments.SetRowCellValue(i, "EMI", Convert.ToDecimal(txtRoundOffEMI.Text));
                            }
                            
                        }


                    }

                }
                isEdit = false;
            }

        }


        /// <summary>
        /// Disposes the designer component container only on an explicit dispose, then lets the
        /// base form release the rest.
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
