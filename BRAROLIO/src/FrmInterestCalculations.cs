/*
 * Fills grid cell editors with lookup lists as each one opens, keeps the focused row's rate,
 * numbers grid rows, sets validation messages and sends toolbar clicks to focus moves or a dialog.
 * The editor-open handler reads tables 10 and 11 of dsDbData, so that DataSet must hold at least
 * twelve tables before any of those lookup cells is edited. The account-number branches pick a
 * loader by asking the master controller for account type and limit details, storing the answers
 * in two shared entity fields that each such editor open overwrites. The row's CAcc value feeds
 * the TANo filter, so a CAcc choice changes what later TANo lookups show. GetVnumber derives the
 * next voucher number from the stored maximum for the form's transaction type and series.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using Entities;
using System.Data;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmInterestCalculations : XtraForm
    {
        #region Data Members
        /// <summary>
        /// Of the controllers, the handlers shown call objTC to load account grids, hide lookup
        /// columns and read the maximum voucher number, objCMC to fill master lookups and objMC to
        /// fetch account type and limit details.
        /// </summary>
        TransactionController objTC = new TransactionController();
        CommonController objCMC = new CommonController();
        MastersController objMC = new MastersController();
        ImportController ObjImp = new ImportController();
        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        /// <summary>
        /// Shared by the ANo and TANo branches of the editor-open handler; each open replaces this
        /// object and the limit details below, so they describe whichever account type was looked
        /// up last.
        /// </summary>
        C13001_AccountTypeDetailsEntitty objC13001_AccountTypeDetailsEntitty = new C13001_AccountTypeDetailsEntitty();
        C10001_AccountLimitDetailsEntity objC10001_AccountLimitDetailsEntity = new C10001_AccountLimitDetailsEntity();
        C10001_GeneralInfoDetailsEntity LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
        C13001_InterestCalculationHeaderDetailsEntity LstSaveInterestCalculationHeaderDetails = new C13001_InterestCalculationHeaderDetailsEntity();
        List<C13001_InterestCalculationDetailsEntity> LstSaveInterestCalculationDetails = new List<C13001_InterestCalculationDetailsEntity>();
        List<C10001_LedgerDetailsEntity> lstLedgerEntity = new List<C10001_LedgerDetailsEntity>();
        List<C13001_AccountLedgerDetailsEntity> lstAccLedger = new List<C13001_AccountLedgerDetailsEntity>();
        List<C10001_AddressInfoDetailsEntity> lstGI = new List<C10001_AddressInfoDetailsEntity>();
        List<LabelControl> lstl = new List<LabelControl>();
        List<Control> lstC = new List<Control>();
        /// <summary>
        /// Indexed by position in the editor-open handler: table 11 feeds the AType, CAcc and Acc
        /// lookups and table 10 feeds the C lookup; fewer tables make those indexers throw.
        /// </summary>
        DataSet dsDbData = new DataSet();
        string TransId = string.Empty;
        /// <summary>
        /// Passed to every master lookup load and, together with VSeries, to the maximum-number
        /// query that GetVnumber uses.
        /// </summary>
        string TransType = "230013";
        string VSeries = "IC";
        /// <summary>
        /// Holds the maximum stored voucher number plus one after GetVnumber runs.
        /// </summary>
        int VNumber;
        bool IsUpdate = false;
        bool IsClearData = false;
        /// <summary>
        /// Set when the ROI column gains focus; a failed read leaves the earlier value in place.
        /// </summary>
        decimal intRatevalue;
        List<GridColumn> objCol = new List<GridColumn>();
        GridColumn accountno = new GridColumn(), accounttype = new GridColumn(), Customer = new GridColumn(), ROI = new GridColumn(), I1 = new GridColumn(), I2 = new GridColumn(), I3 = new GridColumn(), I4 = new GridColumn(), I5 = new GridColumn(), I6 = new GridColumn(), I7 = new GridColumn(), I8 = new GridColumn(), I9 = new GridColumn(), I10 = new GridColumn(), I11 = new GridColumn(), I12 = new GridColumn(), A1 = new GridColumn(), A2 = new GridColumn(), A3 = new GridColumn(), A4 = new GridColumn(), A5 = new GridColumn(), A6 = new GridColumn(), A7 = new GridColumn(), A8 = new GridColumn(), A9 = new GridColumn(), A10 = new GridColumn(), A11 = new GridColumn(), A12 = new GridColumn(), Int = new GridColumn(), addint = new GridColumn(), roundoffamount = new GridColumn(), netinterest = new GridColumn(), account = new GridColumn(), contraaccount = new GridColumn(), toaccountNo = new GridColumn(), LICDCol = new GridColumn(), DayStatus = new GridColumn(), rowidcol = new GridColumn();
        RepositoryItemLookUpEdit repaccounttype = new RepositoryItemLookUpEdit(), repCustomer = new RepositoryItemLookUpEdit(), repaccount = new RepositoryItemLookUpEdit(), repcontraaccount = new RepositoryItemLookUpEdit();
        RepositoryItemCustomSearchLookUpEditEdit repAccNoCol = new RepositoryItemCustomSearchLookUpEditEdit();
        RepositoryItemCustomSearchLookUpEditEdit reptoaccountno = new RepositoryItemCustomSearchLookUpEditEdit();
        RepositoryItemTextEdit repROI = new RepositoryItemTextEdit(), repI1 = new RepositoryItemTextEdit(), repI2 = new RepositoryItemTextEdit(), repI3 = new RepositoryItemTextEdit(), repI4 = new RepositoryItemTextEdit(), repI5 = new RepositoryItemTextEdit(), repI6 = new RepositoryItemTextEdit(), repI7 = new RepositoryItemTextEdit(), repI8 = new RepositoryItemTextEdit(), repI9 = new RepositoryItemTextEdit(), repI10 = new RepositoryItemTextEdit(), repI11 = new RepositoryItemTextEdit(), repI12 = new RepositoryItemTextEdit(), repA1 = new RepositoryItemTextEdit(), repA2 = new RepositoryItemTextEdit(), repA3 = new RepositoryItemTextEdit(), repA4 = new RepositoryItemTextEdit(), repA5 = new RepositoryItemTextEdit(), repA6 = new RepositoryItemTextEdit(), repA7 = new RepositoryItemTextEdit(), repA8 = new RepositoryItemTextEdit(), repA9 = new RepositoryItemTextEdit(), repA10 = new RepositoryItemTextEdit(), repA11 = new RepositoryItemTextEdit(), repA12 = new RepositoryItemTextEdit(), repInt = new RepositoryItemTextEdit(), repaddint = new RepositoryItemTextEdit(), reproundoffamount = new RepositoryItemTextEdit(), repnetinterest = new RepositoryItemTextEdit(), repLICD = new RepositoryItemTextEdit(), repDayStatus = new RepositoryItemTextEdit();
        #endregion

        /// <summary>
        /// InitializeComponent creates the designer controls the handlers use, such as gviewIntCal,
        /// lueAccountType, txtVNumber and deDate, so it must run before any handler fires.
        /// </summary>
        public FrmInterestCalculations()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs each time a grid cell editor opens. The column blocks are separate ifs keyed on the
        /// focused field name, so at most one of them matches.
        /// </summary>
        private void GviewIntCal_ShownEditor(object sender, EventArgs e)
        {
            // The handler expects a GridView sender; view is used without a null check, so any
            // other sender would throw at the first field name read.
            GridView view = sender as GridView;
            // The is-check guards the LookUpEdit casts below; if the AType cell opens some other
            // editor type, nothing is loaded or hidden.
            if (view.FocusedColumn.FieldName == "AType" && view.ActiveEditor is LookUpEdit)
            {
                // A null or DBNull cell becomes "-1"; any other value is cast straight to string,
                // so this column must hold strings.
                var trantype = view.GetFocusedRowCellValue("AType") != null && view.GetFocusedRowCellValue("AType") != DBNull.Value ? (string)view.GetFocusedRowCellValue("AType") : "-1";

                // The cell value is passed on only when the editor already has an EditValue;
                // otherwise "-1" is passed.
                if (((LookUpEdit)view.ActiveEditor).EditValue != null)
                {
                    // AType, CAcc and Acc all load from table 11 with 1001; only the C column uses
                    // table 10 with 1302.
                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], 1001, (LookUpEdit)view.ActiveEditor, TransType, trantype);
                }
                else
                {
                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], 1001, (LookUpEdit)view.ActiveEditor, TransType, "-1");
                }
                // Columns are hidden after loading, because the load fills the editor's columns
                // first.
                objTC.HideMasterLookUpEditColumns((LookUpEdit)view.ActiveEditor);
            }

            // Same pattern as AType, with the row's C cell as the selected value and the string
            // cast rule applying to that column.
            if (view.FocusedColumn.FieldName == "C" && view.ActiveEditor is LookUpEdit)
            {
                var trantype = view.GetFocusedRowCellValue("C") != null && view.GetFocusedRowCellValue("C") != DBNull.Value ? (string)view.GetFocusedRowCellValue("C") : "-1";

                if (((LookUpEdit)view.ActiveEditor).EditValue != null)
                {
                    // Same load as for AType, but from table 10 with 1302.
                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[10], 1302, (LookUpEdit)view.ActiveEditor, TransType, trantype);
                }
                else
                {
                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[10], 1302, (LookUpEdit)view.ActiveEditor, TransType, "-1");
                }
                objTC.HideMasterLookUpEditColumns((LookUpEdit)view.ActiveEditor);
            }

            // Unlike the lookup blocks, this one has no editor type test in its condition; the
            // as-cast below returns null for other editors and the null check skips them.
            if (view.FocusedColumn.FieldName == "ANo")
            {
                // Only SearchLookUpEdit editors are loaded; any other editor type leaves this
                // block without work.
                SearchLookUpEdit view2 = (sender as GridView).ActiveEditor as SearchLookUpEdit;

                // ANo takes its account type from the form-level lueAccountType editor, not from
                // the row, so every row shares the type chosen there.
                string ATypeCode = lueAccountType.EditValue != null && lueAccountType.EditValue != DBNull.Value ? lueAccountType.EditValue.ToString() : "-1";

                if (view2 != null)
                {
                    objC13001_AccountTypeDetailsEntitty = new Entities.C13001_AccountTypeDetailsEntitty();
                    // The returned object replaces the new instance, so the null check below
                    // covers a null return.
                    objC13001_AccountTypeDetailsEntitty = objMC.RetriveAccountTypeDetails(ATypeCode);

                    objC10001_AccountLimitDetailsEntity = new Entities.C10001_AccountLimitDetailsEntity();
                    objC10001_AccountLimitDetailsEntity = objMC.RetriveAccountLimitDetails(ATypeCode);

                    // Account-number lookups are filtered by account type when that type is a loan
                    // or deposit, or when its limit details mark it as a sub-ledger; otherwise the
                    // loader is called without a type.
                    if ((objC13001_AccountTypeDetailsEntitty != null && (objC13001_AccountTypeDetailsEntitty.Loan
                        || objC13001_AccountTypeDetailsEntitty.Deposit)) || (objC10001_AccountLimitDetailsEntity != null && objC10001_AccountLimitDetailsEntity.SubLedger))
                    {
                        // Example: with lueAccountType empty, ATypeCode is "-1", both retrievals
                        // are asked for "-1", and the branch then depends only on what they return
                        // for that code.
                        objTC.LoadAccountDetailsGridWithMemberNoIC(view2, ATypeCode);
                    }
                    else
                    {
                        objTC.LoadAccountDetailsGridWithMemberNoNewIC(view2);
                    }
                }
            }

            // The value chosen here is also the account type the TANo branch reads, so it decides
            // how later TANo lookups in this row are filtered.
            if (view.FocusedColumn.FieldName == "CAcc" && view.ActiveEditor is LookUpEdit)
            {
                var trantype = view.GetFocusedRowCellValue("CAcc") != null && view.GetFocusedRowCellValue("CAcc") != DBNull.Value ? (string)view.GetFocusedRowCellValue("CAcc") : "-1";

                if (((LookUpEdit)view.ActiveEditor).EditValue != null)
                {
                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], 1001, (LookUpEdit)view.ActiveEditor, TransType, trantype);
                }
                else
                {
                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], 1001, (LookUpEdit)view.ActiveEditor, TransType, "-1");
                }
                objTC.HideMasterLookUpEditColumns((LookUpEdit)view.ActiveEditor);
            }

            if (view.FocusedColumn.FieldName == "Acc" && view.ActiveEditor is LookUpEdit)
            {
                var trantype = view.GetFocusedRowCellValue("Acc") != null && view.GetFocusedRowCellValue("Acc") != DBNull.Value ? (string)view.GetFocusedRowCellValue("Acc") : "-1";

                if (((LookUpEdit)view.ActiveEditor).EditValue != null)
                {
                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], 1001, (LookUpEdit)view.ActiveEditor, TransType, trantype);
                }
                else
                {
                    objCMC.loadMasterLookUpEdits(dsDbData.Tables[11], 1001, (LookUpEdit)view.ActiveEditor, TransType, "-1");
                }
                objTC.HideMasterLookUpEditColumns((LookUpEdit)view.ActiveEditor);
            }

            // Mirrors the ANo branch; only the source of the account type differs.
            if (view.FocusedColumn.FieldName == "TANo")
            {
                SearchLookUpEdit view2 = (sender as GridView).ActiveEditor as SearchLookUpEdit;

                // TANo takes its account type from the row's CAcc cell, so each row can filter on
                // its own type.
                string ATypeCode = view.GetFocusedRowCellValue("CAcc") == null || view.GetFocusedRowCellValue("CAcc") == DBNull.Value ? "-1" : (string)view.GetFocusedRowCellValue("CAcc");

                if (view2 != null)
                {
                    objC13001_AccountTypeDetailsEntitty = new Entities.C13001_AccountTypeDetailsEntitty();
                    // Overwrites the same fields the ANo branch uses, so neither branch may rely
                    // on their values surviving another editor open.
                    objC13001_AccountTypeDetailsEntitty = objMC.RetriveAccountTypeDetails(ATypeCode);

                    objC10001_AccountLimitDetailsEntity = new Entities.C10001_AccountLimitDetailsEntity();
                    objC10001_AccountLimitDetailsEntity = objMC.RetriveAccountLimitDetails(ATypeCode);

                    if ((objC13001_AccountTypeDetailsEntitty != null && (objC13001_AccountTypeDetailsEntitty.Loan
                        || objC13001_AccountTypeDetailsEntitty.Deposit)) || (objC10001_AccountLimitDetailsEntity != null && objC10001_AccountLimitDetailsEntity.SubLedger))
                    {
                        // ATypeCode here is the row's CAcc value, or "-1" when that cell is null
                        // or DBNull.
                        objTC.LoadAccountDetailsGridWithMemberNoIC(view2, ATypeCode);
                    }
                    else
                    {
                        objTC.LoadAccountDetailsGridWithMemberNoNewIC(view2);
                    }
                }
            }
        }

        /// <summary>
        /// Reacts only when focus lands on ROI; moving to any other column leaves intRatevalue
        /// untouched.
        /// </summary>
        private void GviewIntCal_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // Any exception inside the block is swallowed, including one from a null focused row
            // or column, so a focus change never raises an error to the user.
            try
            {
                if (e.FocusedColumn.FieldName == "ROI")
                {

                    DataRow row = gviewIntCal.GetFocusedDataRow();
                    // Stores the rate when the ROI column gains focus. A DBNull or non-numeric
                    // cell makes Convert.ToDecimal throw; the catch then leaves intRatevalue at
                    // its previous value.
                    intRatevalue = Convert.ToDecimal(row[e.FocusedColumn.FieldName]);

                }


            }
            catch (Exception ex)
            {
            }
        }
        //Validate Areas
        private void GviewIntCal_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // DisplayError shows the message with this caption and text.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            // The grid shows this caption and text when an entered value fails validation.
            e.WindowCaption = "Input Error";
            e.ErrorText = "Requied Filed";
        }
        /// <summary>
        /// Runs for each cell value before it is posted to the row.
        /// </summary>
        private void GviewIntCal_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Only the text is set here; e.Valid is not changed, so this handler by itself rejects
            // no value.
            e.ErrorText = "Requid field";
        }


        /// <summary>
        /// No e.RepositoryItem is assigned, so every cell keeps the editor its column already has.
        /// </summary>
        private void GviewIntCal_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
        }



        /// <summary>
        /// Like the handler above, it assigns nothing, so cells in edit mode use the column's own
        /// editor.
        /// </summary>
        private void GviewIntCal_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
        }


        /// <summary>
        /// Example: if the stored maximum for TransType "230013" and series "IC" is 41, VNumber
        /// becomes 42; a returned 0 gives 1.
        /// </summary>
        private void GetVnumber()
        {
            int s = objTC.GetMaxNumberDetails(TransType, VSeries);
            VNumber = s + 1;
        }


        /// <summary>
        /// Data rows have handles from 0 upward, so handle 0 shows "1" and handle 9 shows "10";
        /// negative handles, such as group rows, keep the default indicator text.
        /// </summary>
        private void GviewIntCal_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void GviewIntCal_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // NoAction shows no error window for a row that failed validation, so only the
            // per-cell messages set above reach the user.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// The voucher number toolbar item moves the input focus to the voucher number editor.
        /// </summary>
        private void brVoucherNo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtVNumber.Focus();
        }

        private void btnAccountDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // ShowDialog is modal, so this form waits until the account details window closes;
            // nothing is read back from it afterwards.
            FrmAccountDetails objFrmAccountDetails = new FrmAccountDetails();
            objFrmAccountDetails.ShowDialog();
        }


        private void brGeneralInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The general info toolbar item moves the input focus to the date editor.
            deDate.Focus();
        }
    }
}
