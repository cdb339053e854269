/*
 * Loads a saved shares-dividend voucher into the form and keeps the voucher series in step with
 * the series picker. GetViewData builds a header with action "102" from the current series and
 * number, sends it as JSON under "Header" to GetSharesDividend, and hands the four returned tables
 * to fill the header, general fields, grid and share table. The picker's change handler writes the
 * VSeries field that GetViewData later reads.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;



namespace BRAROLIO
{
    public partial class FrmSharesDividend : DevExpress.XtraEditors.XtraForm
    {
        private bool GetViewData()
        {
            try
            {
                // Throwaway editors fill parameter slots of RetriveTransactionGeneralInfo for
                // fields this form does not show.
                DevExpress.XtraEditors.TextEdit blank = new DevExpress.XtraEditors.TextEdit();
                DevExpress.XtraEditors.LookUpEdit blankLue = new LookUpEdit();
                DevExpress.XtraEditors.MemoEdit blankMemo = new MemoEdit();
                if (AllowMVSeries == 1)
                {
                    // A null EditValue throws here, which the catch turns into a false result.
                    objTC.LoadVSeries(LUEVSeries.EditValue.ToString(), TransType);
                    LUEVSeries.Visible = true;
                    txtVSeries.Visible = false;
                    txtVSeries.Enabled = true;
                    txtVSeries.ReadOnly = false;
                    LUEVSeries.Text = txtVSeries.Text;
                }
                objGeneralHeaderEntity = new Entities.GeneralHeaderEntity();
                objGeneralHeaderEntity.Action = "102"; //To Get Data
                objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                objGeneralHeaderEntity.TransType = TransType;
                objGeneralHeaderEntity.VSeries = VSeries;
                // Non-numeric voucher text throws a FormatException, which makes the method return
                // false.
                objGeneralHeaderEntity.VNumber = Convert.ToInt32(txtVNumber.Text);
                objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                objGeneralHeaderEntity.UpdateCommment = "";

                Newtonsoft.Json.Linq.JObject GeneralObject = new Newtonsoft.Json.Linq.JObject();
                GeneralObject.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                DataSet TransactionComponents = objTC.GetSharesDividend(GeneralObject);
                // When tables do come back, the code reads tables 0 to 3 by index, so fewer than
                // four tables, or an empty first table, throws and returns false.
                if (TransactionComponents.Tables.Count > 0)
                {
                    if (TransactionComponents.Tables[0].Rows[0]["TransId"] != DBNull.Value || TransactionComponents.Tables[0].Rows[0]["TransId"] != null)
                    {
                        TransId = Convert.ToString(TransactionComponents.Tables[0].Rows[0]["TransId"]);
                    }
                    else
                    {
                        TransId = "";
                    }

                    ObjImp.RetriveTransactionGeneralInfo(TransId, TransactionComponents.Tables[0], deDate, lueBranch, blankLue, blank, blankLue, lueRFT, blank, blankMemo, IsUpdate);
                    objTC.RetriveShareDividendGenearlDetailsSP(TransactionComponents.Tables[1], lueBranch, lueCategory, lueFy, txtDividend, lueDA, lueToAcc);
                    objTC.RetriveShareDividendDetailsSP(TransactionComponents.Tables[2], gviewSD, gridSD);
                    objTC.RetriveShareDividendTableDetailsSP(TransactionComponents.Tables[3], dtShareDetails);


                    // Runs only after the grid and share table have been filled.
                    RoundOff();
                }

            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        private void LUEVSeries_EditValueChanged(object sender, EventArgs e)
        {
            txtVSeries.Text = LUEVSeries.Text;
            // Stores the series in the VSeries field so later lookups, such as GetViewData, use
            // the selected series.
            VSeries = txtVSeries.Text;
            // Shows the number that GetMaxNumberDetails returns for this transaction type and
            // series.
            lblMVno.Text = objCMC.GetMaxNumberDetails(TransType, VSeries).ToString();

        }
        }
    }
