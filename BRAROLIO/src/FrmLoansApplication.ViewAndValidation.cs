/*
 * Part of the loan application form: it gathers the screen's values for SMS, manages grid
 * right-click menus and column renaming, and switches the form into read-only view mode. It also
 * checks and loads a saved voucher, sets up the voucher series and next number, validates entry
 * before saving, and assigns the user's scroll number. State is shared through form fields such as
 * VSeries, VNumber, TransId, ScrollNumber, AllowMVSeries and IsUpdate. Loadform settles VSeries,
 * which GetVnumber and CheckView then use. GetViewData parses txtVNumber as an integer, so it
 * depends on a number that CheckView has already confirmed exists for the series.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmLoansApplication : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds a list of caption/value pairs, one for each form field, in a fixed order: the two
        /// dates, then the lookups and text boxes, then the instalment totals. Value holds what the
        /// user sees, such as a lookup's display text. PhoneValue holds the raw edit value, which
        /// is the lookup's key, or the same text for plain text boxes.
        /// </summary>
        public List<SMSDetailsEntity> GetSMSDetailsList()
        {
            List<SMSDetailsEntity> lstDet = new List<SMSDetailsEntity>();

            // LobjSMS and LobjSMS1 point to the same list object as lstDet, so every Add in this
            // method goes into the one returned list.
            List<SMSDetailsEntity> LobjSMS = lstDet;
            SMSDetailsEntity SMSDet = new SMSDetailsEntity();
            SMSDet.ControlName = lblDate.Text;
            // Dates are reduced to their date part before conversion, so the time of day never
            // appears in the text.
            SMSDet.Value = deDate.DateTime.Date.ToString();
            SMSDet.PhoneValue = deDate.DateTime.Date.ToString();
            LobjSMS.Add(SMSDet);

            List<SMSDetailsEntity> LobjSMS1 = lstDet;
            SMSDetailsEntity SMSDet1 = new SMSDetailsEntity();
            SMSDet1.ControlName = lblLoanDate.Text;
            SMSDet1.Value = deLoanDate.DateTime.Date.ToString();
            SMSDet1.PhoneValue = deLoanDate.DateTime.Date.ToString();
            LobjSMS1.Add(SMSDet1);

            lstDet.Add(new SMSDetailsEntity()
            {
                ControlName = lblBranch.Text,
                Value = lueBranch.Properties.GetDisplayText(lueBranch.EditValue),
                PhoneValue = Convert.ToString(lueBranch.EditValue)
            });
            lstDet.Add(new SMSDetailsEntity()
            {
                ControlName = lblLoanType.Text,
               Value = lueLoanType.Properties.GetDisplayText(lueLoanType.EditValue),
                PhoneValue = Convert.ToString(lueLoanType.EditValue)
            });
            lstDet.Add(new SMSDetailsEntity()
            {
                ControlName = lblMemberNo.Text,
                Value = lueMemberNo.Properties.GetDisplayText(lueMemberNo.EditValue),
                PhoneValue = Convert.ToString(lueMemberNo.EditValue)
            });
            lstDet.Add(new SMSDetailsEntity()
            {
                ControlName = lblMemberName.Text,
                Value = lueMemberName.Properties.GetDisplayText(lueMemberName.EditValue),
                PhoneValue = Convert.ToString(lueMemberName.EditValue)
            });
            lstDet.Add(new SMSDetailsEntity()
            {
                ControlName = lblDirector.Text,
                Value = lueDirector.Properties.GetDisplayText(lueDirector.EditValue),
                PhoneValue = Convert.ToString(lueDirector.EditValue)
            });
            lstDet.Add(new SMSDetailsEntity()
            {
                ControlName = lblEMIType.Text,
                Value = lueEMIType.Properties.GetDisplayText(lueEMIType.EditValue),
                PhoneValue = Convert.ToString(lueEMIType.EditValue)
            });
            lstDet.Add(new SMSDetailsEntity()
            {
                ControlName = lblLoanAmount.Text,
                Value =txtLoanAmount.Text,
                PhoneValue =txtLoanAmount.Text
            });
            lstDet.Add(new SMSDetailsEntity()
            {
                ControlName = lblTenure.Text,
                Value= txtTenure.Text,
                PhoneValue = txtTenure.Text
            });
            lstDet.Add(new SMSDetailsEntity()
            {
                ControlName = lblIntRate.Text,
                Value = lueIntRate.Properties.GetDisplayText(lueIntRate.EditValue),
                PhoneValue = Convert.ToString(lueIntRate.EditValue)
            });
            lstDet.Add(new SMSDetailsEntity()
            {
                ControlName = lblIntType.Text,
                Value =lueIntType.Properties.GetDisplayText(lueIntType.EditValue),
                PhoneValue = Convert.ToString(lueIntType.EditValue)
            });
            lstDet.Add(new SMSDetailsEntity()
            {
                ControlName = lblEMI.Text,
                Value = txtEMI.Text,
                PhoneValue = txtEMI.Text
            });
            lstDet.Add(new SMSDetailsEntity()
            {
                ControlName = lblExecutive.Text,
                Value =lueExecutive.Properties.GetDisplayText(lueExecutive.EditValue),
                PhoneValue = Convert.ToString(lueExecutive.EditValue)
            });
            lstDet.Add(new SMSDetailsEntity()
            {
                ControlName = lblRemarks.Text,
                Value = txtRemarks.Text,
                PhoneValue = txtRemarks.Text
            });
            // The last two entries use the current summary values of the "Int" and "P" instalment
            // columns. They reflect whatever the grid has computed at the moment of the call, with
            // captions taken from the column headers.
            lstDet.Add(new SMSDetailsEntity()
            {
                ControlName = gviewInstallments.Columns["Int"].Caption,
                Value = Convert.ToString(gviewInstallments.Columns["Int"].SummaryItem.SummaryValue),
                PhoneValue = Convert.ToString(gviewInstallments.Columns["Int"].SummaryItem.SummaryValue)
            });
            lstDet.Add(new SMSDetailsEntity()
            {
                ControlName = gviewInstallments.Columns["P"].Caption,
                Value = Convert.ToString(gviewInstallments.Columns["P"].SummaryItem.SummaryValue),
                PhoneValue = Convert.ToString(gviewInstallments.Columns["P"].SummaryItem.SummaryValue)
            });
            return lstDet;
        }

        #region  view menu show customer ledger
        /// <summary>
        /// Clears header (column) menus completely. On a row, a menu is shown only when the focused
        /// column is "account", and then it holds just a "Ledger Report" entry.
        /// </summary>
        private void Gview_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (e.MenuType == GridMenuType.Column)
            {
                (e.Menu as DevExpress.XtraGrid.Menu.GridViewColumnMenu).Items.Clear();

            }
            if (e.MenuType == GridMenuType.Row)
            {
                if (view.FocusedColumn.FieldName == "account")
                {

                    if (e.Menu.Items.Count > 0)
                    {
                        e.Menu.Items.Clear();

                    }
                    // The focused row's account is stored before the item is added, because
                    // RightClikViewLedger runs later and reads this field rather than the grid.
                    ContextMemuClickedValue = Convert.ToString(view.GetFocusedRowCellValue("account"));
                    DXMenuItem menuItem1 = new DXMenuItem("Ledger Report", new EventHandler(RightClikViewLedger));

                    e.Menu.Items.Add(menuItem1);  
                }
            }
        }//Right Click Customer Ledger Report
        #endregion


        #region Begin common to all screens

        /// <summary>
        /// Locks the form for viewing a saved application: it disables every editor and makes the
        /// instalment, guarantor, document and charge grids read-only with no adding or deleting
        /// rows. It also sets IsDelete and IsUpdate so later actions treat the record as existing.
        /// </summary>
        private void ViewMode()
        {
            this.IsDelete = true;
            txtVNumber.Enabled = false;
            txtRemarks.Enabled = false;
            deDate.Enabled = false;
            deLoanDate.Enabled = false;
            lueBranch.Enabled = false;
            lueLoanType.Enabled = false;
            lueMemberNo.Enabled = false;
            lueMemberName.Enabled = false;
            lueEMIType.Enabled = false;
            txtLoanAmount.Enabled = false;
            txtTenure.Enabled = false;
            lueIntType.Enabled = false;
            lueIntRate.Enabled = false;
            lueExecutive.Enabled = false;
            lueDirector.Enabled = false;
            txtEMI.Enabled = false;
            luePurpose.Enabled = false;
            lueGIAccountNo.Enabled = false;
            deLoanDate.Enabled = false;
            // The scroll details button is shown when either feature flag 130002 or 130023 has
            // Status true, and hidden otherwise.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status == true || FrmMainForm.lstFCDEnt.Find(p => p.Id == 130023).Status == true)
            {
                ShowScrollDetails.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                ShowScrollDetails.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            gviewInstallments.OptionsBehavior.ReadOnly = true;
            gviewInstallments.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gviewInstallments.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gviewgurantors.OptionsBehavior.ReadOnly = true;
            gviewgurantors.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gviewgurantors.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gviewdocument.OptionsBehavior.ReadOnly = true;
            gviewdocument.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gviewdocument.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gviewcharges.OptionsBehavior.ReadOnly = true;
            gviewcharges.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gviewcharges.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            LUEVSeries.Enabled = false;
            IsUpdate = true;
            tcOpeningDetails.Cursor = Cursors.Default;
            // Hands the toolbar buttons to ViewEditButton with mode "V", so button states follow
            // the view mode set above.
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btnSMS, btnEdit, "V");
        }
        /// <summary>
        /// Returns true only if the voucher number is filled, the record exists for the current
        /// series, and its branch is assigned to the user. Each failure shows a message; the two
        /// lookup failures also clear txtVNumber and return focus to it.
        /// </summary>
        private bool CheckView()
        {
            // The last check trims the text, so a number made only of spaces is rejected like an
            // empty one. Save is re-enabled so the user can try again.
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.ToString().Trim().ToString() == string.Empty)
            {
                tbtnSave.Enabled = true;
                XtraMessageBox.Show("Please Enter '" + lblVN.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            bool res = objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text.ToString());
            if (res == false)
            {
                XtraMessageBox.Show("Record Not Found", this.TransType);
                txtVNumber.Text = ""; txtVNumber.Focus();
            }
            if (res == true)
            {
                bool resBr = objTC.VerifyBranchDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text.ToString());
                if (resBr == false)
                {
                    XtraMessageBox.Show("Branch not Assigned to this User ", this.TransType);
                    txtVNumber.Text = "";
                    txtVNumber.Focus();
                }
                // The branch check runs only once the record is found, and its result becomes the
                // method's result.
                return resBr;
            }
            return res;
        }

        /// <summary>
        /// The result sets are read by position: 0 is the general header, 1 the loan terms, 2
        /// guarantors, 3 documents, 4 instalments and 5 charges. The stored procedure behind action
        /// "102" must return them in that order. Any exception while loading is caught here, shown
        /// to the user, and the method returns false.
        /// </summary>
        private bool GetViewData()
        {
            try
            {
                // These editors are never placed on the form. They only exist to receive values
                // that the retrieval calls fill in and that this screen does not display.
                TextEdit txtOBType = new TextEdit();

                LookUpEdit lueAccountType = new LookUpEdit();
                TextEdit txtVType = new TextEdit();
                // In multi-series mode the series combo is reloaded and shown in place of the text
                // box, so the loaded voucher's series is visible.
                if (AllowMVSeries == 1)
                {
                    objCMC.LoadVSeriesByTable(this.dsLoadData.Tables[24], VSeries, this.TransType);
                    LUEVSeries.Visible = true; txtVSeries.Visible = false; txtVSeries.Enabled = true; txtVSeries.ReadOnly = false;
                    LUEVSeries.Text = txtVSeries.Text;
                }
                objGeneralHeaderEntity = new GeneralHeaderEntity();
                // Action "102" selects the load of a saved application. The voucher is identified
                // by transaction type, series, number and company.
                objGeneralHeaderEntity.Action = "102";
                objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                objGeneralHeaderEntity.TransType = this.TransType;
                objGeneralHeaderEntity.VSeries = this.VSeries;
                objGeneralHeaderEntity.VNumber = Convert.ToInt32(txtVNumber.Text);
                objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                objGeneralHeaderEntity.UpdateCommment = "";
                JObject jData = new JObject();
                // The header is sent as a JSON string inside a JObject under the key "Header", not
                // as a nested object.
                jData.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                DataSet dsViewData = objTC.GetLoanApplicationDetails(jData);
                if (dsViewData.Tables.Count > 0)
                {
                    // TransId from the first header row is passed to the other retrieval calls, so
                    // it must be set before them.
                    TransId = dsViewData.Tables[0].Rows[0]["TransId"] != DBNull.Value || dsViewData.Tables[0].Rows[0]["TransId"] != null ? Convert.ToString(dsViewData.Tables[0].Rows[0]["TransId"]) : "";
                    objTC.RetriveTransactionGeneralInfoNew(TransId, dsViewData.Tables[0],
                 deDate, lueBranch, lueAccountType, txtOBType, lueMemberName, lueExecutive, txtVType, txtRemarks, IsUpdate);
                    objTC.RetriveLoanApplicationDetails(this.TransType, dsViewData.Tables[1], lueLoanType, lueMemberNo, lueEMIType,
                        txtLoanAmount, txtTenure, lueIntType, lueIntRate, txtEMI, deEMIDAte, lueDirector, luePurpose,
                        lueAccountType, lueAccountType, txtOBType);
                    objTC.RetriveLoanApplicationGurantorsDetail(TransId, dsViewData.Tables[2], gridgurantors, gviewgurantors);
                    objTC.RetriveLoanApplicationDocumentsDetail(TransId, dsViewData.Tables[3], griddocument, gviewdocument);
                    objTC.RetriveLoanInstallments(dsViewData.Tables[4], gviewInstallments, gridInstallments);
                    objTC.RetriveLAChargesDetail(TransId, dsViewData.Tables[5], gridcharges, gviewcharges);
                    // The stored scroll number is reloaded here, so a viewed record keeps its
                    // original scroll number instead of getting a new one.
                    ScrollNumber = Convert.ToInt32(objTC.RetriveScrollDetails(TransId));
                    this.GetLoanEndDate();
                    // check is cleared before CallDemand runs, and isValueChanged is reset after
                    // loading, so filling the controls is not counted as a user edit.
                    check = false;
                    this.CallDemand();
                }
                isValueChanged = false;
                // With feature flag 130010 on, photo, signature, guarantor and document files are
                // found by file name. Otherwise images are fetched for the selected member through
                // RetriveImagesDetails.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130010).Status == true)
                {
                    PhotoandSinaturegetfilename();
                    GuarantorGetFileNames();
                    DocumentsGetFileNames();
                }
                else
                {
                    objTC.RetriveImagesDetails(Convert.ToString(lueMemberName.EditValue), Customer, Signature);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
      

        /// <summary>
        /// On a right-click over a column, this records the grid's name and the column caption and
        /// passes the column's absolute index to the rename helper. Clicks outside a column, and
        /// buttons other than the right one, do nothing.
        /// </summary>
        private void GridOB_MouseUp(object sender, MouseEventArgs e)
        {
            if (!(sender is DevExpress.XtraGrid.GridControl))
            {
                return;
            }

            if (e.Button == MouseButtons.Right)
            {
                GridView view = ((GridControl)sender).GetViewAt(e.Location) as GridView;
                GridHitInfo info = view.CalcHitInfo(e.Location);
                if (info != null && info.Column != null)
                {
                    this.ren.GridRenameArg(view, info.Column.AbsoluteIndex, ((GridControl)sender).Name, TransType, lstComponentRenameEntity);
                    this.strGridName = ((GridControl)sender).Name;
                    strColumnName = info.Column.Caption;
                }
            }
        }
        /// <summary>
        /// Prepares the form for a new or looked-up voucher: it wires the right-click rename
        /// handler to three grids, enables number entry, and decides the voucher series.
        /// </summary>
        private void Loadform()
        {
            griddocument.MouseUp += new MouseEventHandler(GridOB_MouseUp);
            gridgurantors.MouseUp += new MouseEventHandler(GridOB_MouseUp);
            gridInstallments.MouseUp += new MouseEventHandler(GridOB_MouseUp);

            btnEdit.Enabled = false;
            txtVNumber.Enabled = true;
            // If the loaded table lists any series for this transaction type, the form switches to
            // multi-series mode. It sets AllowMVSeries to 1, which GetViewData checks later, and
            // fills the combo.
            List<string> lst = objCMC.LoadVSeriesByTable(this.dsLoadData.Tables[24], VSeries, this.TransType);
            if (lst.Count > 0)
            {
                AllowMVSeries = 1;
                LUEVSeries.Enabled = true;
                txtVSeries.Enabled = false;
                txtVSeries.Visible = false;
                for (int i = 0; i < lst.Count; i++)
                {
                    LUEVSeries.Properties.Items.Add(lst[i].ToString());
                }
            }
            if (lueBranch.EditValue != null)
            {
                if (lueBranch.EditValue != DBNull.Value)
                {
                    // A branch key of "-1" keeps the current VSeries. Any other branch looks up a
                    // series by the form date (formatted MM-dd-yyyy), branch, role, user and
                    // transaction type. Only a non-empty result replaces VSeries.
                    if (lueBranch.EditValue.ToString() == "-1")
                    {
                        txtVSeries.Text = this.VSeries;
                    }
                    else
                    {
                        string voucher = objCMC.RetriveVoucherSeriesDetailsByTableDate(this.dsLoadData.Tables[23], deDate.DateTime.Date.Date.ToString("MM-dd-yyyy"), lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, this.TransType);
                        if (voucher != null)
                            if (voucher != string.Empty)
                            {
                                this.VSeries = voucher;
                                txtVSeries.Text = this.VSeries;
                                txtVSeries.Enabled = false;
                            }
                    }
                }
            }
            // Whatever was enabled above, the series combo ends up disabled unless feature flag
            // 100030 has Status true.
            LUEVSeries.Text = this.VSeries;
            LUEVSeries.Enabled = false;
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100030).Status == true)
            {
                LUEVSeries.Enabled = true;
            }
        }

        /// <summary>
        /// The next voucher number is the highest number stored for this type and series plus one;
        /// for example, a maximum of 41 gives VNumber 42.
        /// </summary>
        private void GetVnumber()
        {
            int count = objCMC.GetMaxNumberDetails(this.TransType, this.VSeries);
            this.VNumber = count + 1;
        }

        /// <summary>
        /// Returns false only when the first date is later than the second. It returns true when
        /// the first date converts to the text "01-01-0001 12:00:00 AM", and also when any
        /// exception occurs.
        /// </summary>
        public bool DateValidation(DateEdit de1, DateEdit deLDate)
        {
            try
            {
                if (de1.DateTime.Date != null)
                {
                    if (Convert.ToString(de1.DateTime.Date) != "01-01-0001 12:00:00 AM")
                        if (de1.DateTime.Date > deLDate.DateTime.Date)
                        {
                            return false;
                        }
                }
                return true;
            }
            catch
            {
                return true; ;
            }
        }
        /// <summary>
        /// Checks are made in order, and the first failure stops validation: member number, list
        /// items, loan amount, then the guarantor and document grids. Only the member number check
        /// moves focus.
        /// </summary>
        private bool GIValidation()
        {
            string formname = this.Text;
            if (lueMemberNo.EditValue != DBNull.Value && lueMemberNo.EditValue != null)
            {
                // The member number is rejected when it is null, DBNull, empty, or equal to "-1",
                // "0", "Select" or "SELECT".
                if (lueMemberNo.EditValue.ToString() == string.Empty || (lueMemberNo.EditValue).ToString() == "-1" || (lueMemberNo.EditValue).ToString() == "0" || lueMemberNo.EditValue.ToString() == "Select" || lueMemberNo.EditValue.ToString() == "SELECT")
                {
                    XtraMessageBox.Show("Please Enter MemberNo ", formname);
                    lueMemberNo.Focus(); return false;
                }
            }
            else
            {
                XtraMessageBox.Show("Please Enter MemberNo", formname);
                lueMemberNo.Focus(); return false;
            }
            if (!objFC.ListItemsValidation(lstl, lstC, "Loans"))
            {
                return false;
            }
            // The loan amount is compared as text without parsing, so only an empty value and the
            // exact strings "0", "0.00" and "0.000" are rejected here.
            if (txtLoanAmount.Text == null || txtLoanAmount.Text == string.Empty || txtLoanAmount.Text == "0" || txtLoanAmount.Text == "0.00" || txtLoanAmount.Text == "0.000")
            {
                XtraMessageBox.Show("Please Enter Loan Amount", formname);
                return false;
            }
            // Each grid is validated only while its tab page is still in tcOpeningDetails, so a
            // removed tab skips its check.
            if (tcOpeningDetails.TabPages.Contains(tbGurantors))
            {
                if (!this.objFC.GridValidation(this.gviewgurantors, "Gurantors"))
                {
                    return false;
                }
            }
            if (tcOpeningDetails.TabPages.Contains(tbDocuments))
            {
                if (!this.objFC.GridValidation(this.gviewdocument, "Document"))
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Assigns ScrollNumber for the form date, and only for users whose assignment record has
        /// Authentication true. A missing record or a false flag shows a message and returns false.
        /// </summary>
        private bool GetScrollNumbers()
        {
            LogInUserId = FrmLogin.LogInUserId;
            UserAssignNumberEntity objUserAssignNumberEntity = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            if (objUserAssignNumberEntity != null && objUserAssignNumberEntity.Authentication == true)
            {
                // The next scroll number continues from the last one used on that date, so a last
                // number of 57 gives 58. When no number exists for the date, the user's FromNo is
                // used instead.
                int? Number = objTC.GettingScrollDetails(deDate.DateTime.Date);
                if (Number != null)
                {
                    ScrollNumber = Convert.ToInt32(Number) + 1;
                }
                else
                {
                    ScrollNumber = objUserAssignNumberEntity.FromNo;
                }
                // A result of zero or less, such as a FromNo of 0, is refused and the user is
                // asked to set a form number.
                if (ScrollNumber <= 0)
                {
                    MessageBox.Show("Please enter FormNumber for User " + FrmLogin.LogInUserName, TransType);
                    return false;
                }
                return true;
            }
            MessageBox.Show("Scroll Number Not Assigned Please Assign to This User", this.Text);
            return false;
        }
        #endregion
    }
}
