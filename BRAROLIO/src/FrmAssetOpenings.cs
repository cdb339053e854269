/*
 * Declares the state of FrmAssetOpenings, a DevExpress XtraForm: flags, counters and edit-tracking
 * fields, four GridControl/GridView pairs, four lists of component settings and the controls of
 * its layout. Two private helpers fill label data. GetRenames loads a rename list keyed by
 * TransType and passes it to objFC together with lstl. GetTransalateText does the same with
 * translated text from objUC. Neither helper returns a value; each takes effect only through the
 * objects it passes on, and both pass the same lstl and "GI" arguments.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Entities;

namespace BRAROLIO
{
    public partial class FrmAssetOpenings : DevExpress.XtraEditors.XtraForm
    {

        #region varibale declaration

        /// <summary>
        /// StrproductBt is typed object, so any value stored in it must be cast before it can be
        /// used as a specific type.
        /// </summary>
        object StrproductBt;
        /// <summary>
        /// Fields without an initializer take the C# defaults: bool starts false and int starts at
        /// 0, so any read before the first assignment sees false or zero.
        /// </summary>
        bool IsDelete;
        int VNumber;
        bool check;
        bool IsUpdate;
        /// <summary>
        /// Grid controls and their views are declared in pairs, and each field stays null until a
        /// GridControl or GridView is assigned to it, so touching one earlier throws a
        /// NullReferenceException.
        /// </summary>
        GridControl gridInvoice;
        GridView gviewInvoice;
        GridControl gridCD;
        GridView gviewCD;
        private GridControl gridPayments;
        private GridView gviewPayments;
        private GridControl gridBills;
        private GridView gviewBills;
        /// <summary>
        /// Assigned only by GetRenames and null until that method runs, so anything that reads it
        /// earlier must allow for null.
        /// </summary>
        private List<ComponentRenameDetailEntity> lstComponentRenameEntity;
        /// <summary>
        /// These three lists have no initializer and stay null until something assigns them.
        /// </summary>
        private List<ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity;
        private List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly;
        private List<ComponentRequiredFieldStatusDetailsEntity> lstRequired;
        /// <summary>
        /// Explicitly set to false, which is also the default. TaxVisitMode below is initialized
        /// the same way, so both flags start in the same state.
        /// </summary>
        bool TaxVisitMode1 = false;
        /// <summary>
        /// Both strings start null until assigned, so comparing against cellOldValue before the
        /// first assignment compares against null.
        /// </summary>
        string cellOldValue;
        string currentEditColumnName;
        bool IsValueChanged;
        bool TaxVisitMode = false;
        /// <summary>
        /// AllowMVSeries is an int rather than a bool and starts at 0, so it can hold more than two
        /// states.
        /// </summary>
        int AllowMVSeries = 0;
        byte ss = 0;
        bool CheckTab = false;
        /// <summary>
        /// checkMaster is the only bool in this region that starts true; every other flag starts
        /// false.
        /// </summary>
        bool checkMaster = true;
        bool dtEdit;
        bool IsDateChange;
        bool IsClearData = false;
        bool SAccountTypeEdit = false;
        bool IsTaxTypeEdit = false;
        /// <summary>
        /// ChangeLocation is the only public flag here, so code outside this class can read or set
        /// it.
        /// </summary>
        public bool ChangeLocation = false;
        bool AgstChange = false;
        bool IsTypeChange = false;
        bool IsChangeSRType = false;
        int NodeId;
        #endregion

        #region Controls
        /// <summary>
        /// No control field has an initializer; each stays null until an instance is created and
        /// assigned.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private Panel panel3;
        private LabelControl lblVSeries;
        private LabelControl lblCaption;
        private LookUpEdit LUETaxType;
        private LabelControl lblTaxType;
        private LookUpEdit LUEPurchaseAc;
        private LabelControl lblPurchaseAc;
        private TextEdit txtCredit;
        private LabelControl lblCreditPeriod;
        private DateEdit refBillDate;
        private LabelControl lblRefbillDate;
        private LookUpEdit LUELocation;
        private LabelControl lblLoc;
        private MemoEdit memoRemarks;
        private LookUpEdit LUEAccount;
        private LabelControl lblAc;
        private LabelControl lblRemarks;
        private LookUpEdit LUEExecutive;
        private LabelControl lblExecutive;
        private LabelControl lblBillref;
        private LabelControl lblExchangeRate;
        private LookUpEdit LUECurrency;
        private DateEdit dateEdit;
        private LookUpEdit LUEBranch;
        private TextEdit txtExchangeRate;
        private LabelControl lblCurrency;
        private LabelControl lblBranch;
        private LabelControl lblDate;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tbInvoice;
        private XtraTabPage tbOtherInfo;
        private XtraTabPage tbSegments;
        private XtraTabPage tbTransportDetails;
        private TextEdit txtEdOther10;
        private LabelControl lblOI10;
        private TextEdit txtEdOther9;
        private LabelControl lblOI9;
        private TextEdit txtEdOther8;
        private LabelControl lblOI8;
        private TextEdit txtEdOther7;
        private LabelControl lblOI7;
        private TextEdit txtEdOther6;
        private LabelControl lblOI6;
        private TextEdit txtEdOther5;
        private LabelControl lblOI5;
        private TextEdit txtEdOther4;
        private LabelControl lblOI4;
        private TextEdit txtEdOther3;
        private LabelControl lblOI3;
        private TextEdit txtEdOther2;
        private LabelControl lblOI2;
        private TextEdit txtEdOther1;
        private LabelControl lblOI1;
        private LookUpEdit LUECC;
        private LookUpEdit LUEPC;
        private LookUpEdit LUEProject;
        private LookUpEdit LUEDep;
        private LookUpEdit LUEDiv;
        private LabelControl lblCC;
        private LabelControl lblPC;
        private LabelControl lblPro;
        private LabelControl lblDept;
        private LabelControl lblDiv;
        private DateEdit lrDate;
        private TextEdit txtOtherInfo3;
        private TextEdit txtOtherInfo2;
        private TextEdit txtOtherInfo1;
        private TextEdit txtTranName;
        private TextEdit txtLrno;
        private LabelControl lblOtherInfo3;
        private LabelControl lblOtherInfo2;
        private LabelControl lblOtherInfo1;
        private LabelControl lblTransName;
        private LabelControl lblLrDate;
        private LabelControl lblLrno;
        private TableLayoutPanel tlpnlSummary;
        /// <summary>
        /// lblSummary uses the plain WinForms Label type through its full name, unlike the
        /// DevExpress LabelControl used for the other captions.
        /// </summary>
        private System.Windows.Forms.Label lblSummary;
        private Panel pnlSummary;
        private XtraScrollableControl xtraScrollableControl1;
        private BarManager barManager1;
        private Bar bar1;
        private BarButtonItem brEdit;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem brSave;
        private BarSubItem brPrint;
        private BarButtonItem brMail;
        private BarButtonItem brDraft;
        private BarButtonItem brRefresh;
        private BarSubItem brConfig;
        private BarButtonItem brPrintPreview;
        private BarSubItem brHelp;
        private BarButtonItem brClear;
        private BarButtonItem brShowReport;
        private LabelControl lblMVno;
        private BarButtonItem brConfigureSettings;
        private BarButtonItem brCreateSMS;
        private BarButtonItem brFixSizeAllColumns;
        private BarButtonItem brGerealInfo;
        private BarButtonItem brVoucherNo;
        private BarButtonItem brInvoice;
        private BarButtonItem brOtherInfo;
        private BarButtonItem brSegments;
        private BarButtonItem brTransportDetails;
        private TextEdit txtBillRef;
        private XtraTabPage tbChargesDeductions;
        private XtraTabPage tbPayments;
        private XtraTabPage tbBills;
        private LookUpEdit LUEAgstType;
        private LabelControl lblAgstType;
        private BarButtonItem brChargesDeductions;
        private BarButtonItem brPayments;
        private BarButtonItem brBills;
        private BarButtonItem tbtnDelete;
        /// <summary>
        /// txtVNumber, txtVSeries and LUEVSeries are public, while the other controls are private,
        /// so other classes can read or change these three directly.
        /// </summary>
        public TextEdit txtVNumber;
        public TextEdit txtVSeries;
        public ComboBoxEdit LUEVSeries;
        private BarButtonItem bbtnImport;
        private LookUpEdit lueRoundOffType;
        private TextEdit txtRoundOffAmount;
        private TextEdit txtTotalValue;
        private TextEdit txtAdjustedValue;
        private LabelControl lblTotalValue;
        private TextEdit txtNetValue;
        private TextEdit txtBillValue;
        private LabelControl lblAdjustedValue;
        private LabelControl lblRoundOffAmount;
        private LabelControl lblNetValue;
        private LabelControl lblRoundOffType;
        private LabelControl lblBillValue;
        private BarSubItem brmSMS;
        private PictureEdit pedForward;
        private PictureEdit pedBackward;
        private LabelControl lblDisplayVNO;
        private TextEdit txtTtlQuantity;
        private LabelControl lblTtlQuantity;
        private TextEdit txtTtlQuantityInSKU;
        private LabelControl lblTtlQuantityInSKU;
        private TextEdit txtTtlFreeQty;
        private LabelControl lblTtlFreeQty;
        private TextEdit txtTtlGross;
        private LabelControl lblTtlGross;
        private TextEdit txtTtlDiscount;
        private LabelControl lblTtlDiscount;
        private TextEdit txtTtlInvTax;
        private LabelControl lblTtlInvTax;
        private TextEdit txtTtlNet;
        private LabelControl lblTtlNet;
        private TextEdit txtTtlCharges;
        private LabelControl lblTtlCharges;
        private TextEdit txtChargesTax;
        private LabelControl lblChargesTax;
        private TextEdit txtTtlDeductions;
        private LabelControl lblTtlDeductions;
        private TextEdit txtDeductionTax;
        private LabelControl lblDeductionTax;
        private LabelControl lblAgstNo;
        private LabelControl lblasat;
        private DateEdit deAsAt;
        private BarButtonItem brAddPrintFormat;
        private BarButtonItem brDeletePrintFormat;
        private BarButtonItem brPrintSelectedFormats;
        private TextEdit txtMobileNo;
        private LabelControl lblMobileNo;
        private TextEdit txtCustomerName;
        private LabelControl lblkCustomerName;
        private LookUpEdit lueGstType;
        private LabelControl lblGSTType;
        private BarButtonItem brPosPayments;
        private BarSubItem brPrintPreview1;
        private LookUpEdit lueType;
        private LabelControl lblType;
        private SearchLookUpEdit SlueInvoiceNo;
        /// <summary>
        /// A GridView is the view type a DevExpress SearchLookUpEdit uses to show its dropdown
        /// rows, so this field belongs with SlueInvoiceNo above.
        /// </summary>
        private GridView searchLookUpEdit1View;
        private LabelControl lblDoctorName;
        private LookUpEdit lueDoctorName;
        private LookUpEdit lueSRType;
        private LabelControl lblSRType;
        private BarButtonItem brPurchaseHis;
        private CheckEdit chkOtherCost;
        private LabelControl lblOtherCost;
        #endregion


        /// <summary>
        /// Runs its two calls in a fixed order, because the second call consumes the list that the
        /// first one produces.
        /// </summary>
        private void GetRenames()
        {
            // Loads the rename entries for the current TransType into the field, replacing any
            // list loaded before.
            lstComponentRenameEntity = objFC.GetComponentRename(TransType);
            // Hands lstl, the "GI" argument and the freshly loaded list to objFC.GetUserDeineName.
            // Because the list is also kept in a field, later code can reuse it without loading it
            // again.
            objFC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
        }

        /// <summary>
        /// Follows the same pattern as GetRenames but for translated text, and keeps its list in a
        /// local variable instead of a field, so the text is fetched again on every call.
        /// </summary>
        private void GetTransalateText()
        {
            // The translate list comes from objUC with no argument, unlike the rename list, which
            // is selected by TransType.
            List<TranslateTextDetailsEntity> lstTranslateText = objUC.getTranslateTextDetails();
            // Passes the same lstl and "GI" arguments as the rename call in GetRenames, so both
            // helpers act on the same target.
            objFC.GetTranslateText(lstl, "GI", lstTranslateText);
        }
    }
}
