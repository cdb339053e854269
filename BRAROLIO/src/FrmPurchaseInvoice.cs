/*
 * Holds the state of a purchase invoice form built on the DevExpress XtraForm. The state includes
 * boolean and numeric flags, four grid control and view pairs, and four lists of per-component
 * rename, hide, read-only and required settings. It also includes the editors, labels, tab pages
 * and bar items placed on the form. The class is partial, and every member declared here is a
 * field with no logic of its own. Fields without an initializer start at their type's default:
 * false for bool, 0 for int and byte, and null for object, list and control references.
 */
using Entities;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
namespace BRAROLIO
{
    public partial class FrmPurchaseInvoice : DevExpress.XtraEditors.XtraForm
    {
        #region 
        #region Variables
        /// <summary>
        /// Public, so any code holding a reference to the form can read or set this flag directly.
        /// It starts false.
        /// </summary>
        public bool ChangeLocation = false;

        /// <summary>
        /// Typed as object, so it can hold a value of any type, boxed if it is a value type. It is
        /// null until something is assigned.
        /// </summary>
        object StrproductBt;

        bool IsDelete = false;
        /// <summary>
        /// Starts at 0. It is an int, kept separate from the public txtVNumber editor, so the
        /// numeric value and the text shown there can differ unless code copies one into the other.
        /// </summary>
        int VNumber=0;

        bool check = false;
        /// <summary>
        /// Private, with no initializer, so it starts false like the other flags.
        /// </summary>
        private bool IsUpdate;

        #region Grid Controls And Views

        /// <summary>
        /// Each GridControl is paired with the GridView declared right after it. None has an
        /// initializer, so all eight fields stay null until assigned, and reading a member of one
        /// before that throws NullReferenceException.
        /// </summary>
        DevExpress.XtraGrid.GridControl gridInvoice;
        DevExpress.XtraGrid.Views.Grid.GridView gviewInvoice;
        DevExpress.XtraGrid.GridControl gridCD;
        DevExpress.XtraGrid.Views.Grid.GridView gviewCD;
        DevExpress.XtraGrid.GridControl gridPayments;
        DevExpress.XtraGrid.Views.Grid.GridView gviewPayments;
        DevExpress.XtraGrid.GridControl gridBills;
        DevExpress.XtraGrid.Views.Grid.GridView gviewBills;


        #endregion

        #region "Columns Visible/Hide status"


        /// <summary>
        /// TaxVisitMode1 and TaxVisitMode are two distinct fields, both starting false. Setting one
        /// does not change the other.
        /// </summary>
        bool TaxVisitMode1 = false;
      
        /// <summary>
        /// Initialized to empty strings rather than left null, so calling string members on
        /// cellOldValue or currentEditColumnName before their first real assignment does not throw.
        /// </summary>
        string cellOldValue="";
        string currentEditColumnName="";
        /// <summary>
        /// Starts false and does not reset itself. It stays false until code sets it to true.
        /// </summary>
        bool IsValueChanged=false;
        bool TaxVisitMode = false;

        #endregion

        #region "Component rename and Others"

        /// <summary>
        /// These four lists are declared but not created, so each is null until a list is assigned.
        /// Calling Add or iterating one before then throws NullReferenceException. Each list only
        /// accepts entities of the element type named in its declaration.
        /// </summary>
        List<ComponentRenameDetailEntity> lstComponentRenameEntity;
        List<ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity;
        List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly;
        List<ComponentRequiredFieldStatusDetailsEntity> lstRequired;

        #endregion

        #region "Other Variables"
        /// <summary>
        /// An int rather than a bool. It starts at 0, so it can carry more than two states.
        /// </summary>
        int AllowMVSeries = 0;
        byte ss;
        bool CheckTab;

        /// <summary>
        /// checkMaster and dtEdit both start false through explicit or default initialization. The
        /// two are independent of each other.
        /// </summary>
        bool checkMaster = false;
        bool dtEdit = false;

        /// <summary>
        /// IsDateChange is set to false explicitly, while IsClearData relies on the bool default.
        /// Both start false.
        /// </summary>
        bool IsDateChange = false ;
        bool IsClearData;

        #endregion

        /// <summary>
        /// Private by default, since it has no access modifier. Like the neighbouring flags, it
        /// starts false.
        /// </summary>
        bool SAccountTypeEdit;

        private bool IsTaxTypeEdit;
        #endregion

        /// <summary>
        /// AgstChange, IsTypeChange and IsChangeSRType have no initializers, so all three begin as
        /// false.
        /// </summary>
        bool AgstChange;
        bool IsTypeChange;
        bool IsChangeSRType;

        #endregion

        #region Designer Controls
        /// <summary>
        /// Declared as IContainer, the type WinForms uses to group components that are disposed
        /// together. It stays null until assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl lblVSeries;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraEditors.LookUpEdit LUETaxType;
        private DevExpress.XtraEditors.LabelControl lblTaxType;
        private DevExpress.XtraEditors.LookUpEdit LUEPurchaseAc;
        private DevExpress.XtraEditors.LabelControl lblPurchaseAc;
        private DevExpress.XtraEditors.TextEdit txtCredit;
        private DevExpress.XtraEditors.LabelControl lblCreditPeriod;
        private DevExpress.XtraEditors.DateEdit refBillDate;
        private DevExpress.XtraEditors.LabelControl lblRefbillDate;
        private DevExpress.XtraEditors.LookUpEdit LUELocation;
        private DevExpress.XtraEditors.LabelControl lblLoc;
        private DevExpress.XtraEditors.MemoEdit memoRemarks;
        private DevExpress.XtraEditors.LookUpEdit LUEAccount;
        private DevExpress.XtraEditors.LabelControl lblAc;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.LookUpEdit LUEExecutive;
        private DevExpress.XtraEditors.LabelControl lblExecutive;
        private DevExpress.XtraEditors.LabelControl lblBillref;
        private DevExpress.XtraEditors.LabelControl lblExchangeRate;
        private DevExpress.XtraEditors.LookUpEdit LUECurrency;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraEditors.LookUpEdit LUEBranch;
        private DevExpress.XtraEditors.TextEdit txtExchangeRate;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tbInvoice;
        private DevExpress.XtraTab.XtraTabPage tbOtherInfo;
        private DevExpress.XtraTab.XtraTabPage tbSegments;
        private DevExpress.XtraTab.XtraTabPage tbTransportDetails;
        private DevExpress.XtraEditors.TextEdit txtEdOther10;
        private DevExpress.XtraEditors.LabelControl lblOI10;
        private DevExpress.XtraEditors.TextEdit txtEdOther9;
        private DevExpress.XtraEditors.LabelControl lblOI9;
        private DevExpress.XtraEditors.TextEdit txtEdOther8;
        private DevExpress.XtraEditors.LabelControl lblOI8;
        private DevExpress.XtraEditors.TextEdit txtEdOther7;
        private DevExpress.XtraEditors.LabelControl lblOI7;
        private DevExpress.XtraEditors.TextEdit txtEdOther6;
        private DevExpress.XtraEditors.LabelControl lblOI6;
        private DevExpress.XtraEditors.TextEdit txtEdOther5;
        private DevExpress.XtraEditors.LabelControl lblOI5;
        private DevExpress.XtraEditors.TextEdit txtEdOther4;
        private DevExpress.XtraEditors.LabelControl lblOI4;
        private DevExpress.XtraEditors.TextEdit txtEdOther3;
        private DevExpress.XtraEditors.LabelControl lblOI3;
        private DevExpress.XtraEditors.TextEdit txtEdOther2;
        private DevExpress.XtraEditors.LabelControl lblOI2;
        private DevExpress.XtraEditors.TextEdit txtEdOther1;
        private DevExpress.XtraEditors.LabelControl lblOI1;
        private DevExpress.XtraEditors.LookUpEdit LUECC;
        private DevExpress.XtraEditors.LookUpEdit LUEPC;
        private DevExpress.XtraEditors.LookUpEdit LUEProject;
        private DevExpress.XtraEditors.LookUpEdit LUEDep;
        private DevExpress.XtraEditors.LookUpEdit LUEDiv;
        private DevExpress.XtraEditors.LabelControl lblCC;
        private DevExpress.XtraEditors.LabelControl lblPC;
        private DevExpress.XtraEditors.LabelControl lblPro;
        private DevExpress.XtraEditors.LabelControl lblDept;
        private DevExpress.XtraEditors.LabelControl lblDiv;
        private DevExpress.XtraEditors.DateEdit lrDate;
        private DevExpress.XtraEditors.TextEdit txtOtherInfo3;
        private DevExpress.XtraEditors.TextEdit txtOtherInfo2;
        private DevExpress.XtraEditors.TextEdit txtOtherInfo1;
        private DevExpress.XtraEditors.TextEdit txtTranName;
        private DevExpress.XtraEditors.TextEdit txtLrno;
        private DevExpress.XtraEditors.LabelControl lblOtherInfo3;
        private DevExpress.XtraEditors.LabelControl lblOtherInfo2;
        private DevExpress.XtraEditors.LabelControl lblOtherInfo1;
        private DevExpress.XtraEditors.LabelControl lblTransName;
        private DevExpress.XtraEditors.LabelControl lblLrDate;
        private DevExpress.XtraEditors.LabelControl lblLrno;
        private System.Windows.Forms.TableLayoutPanel tlpnlSummary;
        private System.Windows.Forms.Label lblSummary;
        private System.Windows.Forms.Panel pnlSummary;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        /// <summary>
        /// The BarManager hosts the bars and their items, and bar1 is one of those bars. The four
        /// BarDockControl fields that follow give the manager a dock area on the top, bottom, left
        /// and right edges of the form.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem brEdit;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem brSave;
        /// <summary>
        /// A BarSubItem opens a submenu of linked items instead of raising a click action itself.
        /// brPrint, brConfig, brHelp, brmSMS and brPrintPreview1 are declared as sub items, and the
        /// other bar entries are BarButtonItem.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem brPrint;
        private DevExpress.XtraBars.BarButtonItem brMail;
        private DevExpress.XtraBars.BarButtonItem brDraft;
        private DevExpress.XtraBars.BarButtonItem brRefresh;
        private DevExpress.XtraBars.BarSubItem brConfig;
        private DevExpress.XtraBars.BarButtonItem brPrintPreview;
        private DevExpress.XtraBars.BarSubItem brHelp;
        private DevExpress.XtraBars.BarButtonItem brClear;
        private DevExpress.XtraBars.BarButtonItem brShowReport;
        private DevExpress.XtraEditors.LabelControl lblMVno;
        private DevExpress.XtraBars.BarButtonItem brConfigureSettings;
        private DevExpress.XtraBars.BarButtonItem brCreateSMS;
        private DevExpress.XtraBars.BarButtonItem brFixSizeAllColumns;
        private DevExpress.XtraBars.BarButtonItem brGerealInfo;
        private DevExpress.XtraBars.BarButtonItem brVoucherNo;
        private DevExpress.XtraBars.BarButtonItem brInvoice;
        private DevExpress.XtraBars.BarButtonItem brOtherInfo;
        private DevExpress.XtraBars.BarButtonItem brSegments;
        private DevExpress.XtraBars.BarButtonItem brTransportDetails;
        private DevExpress.XtraEditors.TextEdit txtBillRef;
        private DevExpress.XtraTab.XtraTabPage tbChargesDeductions;
        private DevExpress.XtraTab.XtraTabPage tbPayments;
        private DevExpress.XtraTab.XtraTabPage tbBills;
        private DevExpress.XtraEditors.LookUpEdit LUEAgstType;
        private DevExpress.XtraEditors.LabelControl lblAgstType;
        private DevExpress.XtraBars.BarButtonItem brChargesDeductions;
        private DevExpress.XtraBars.BarButtonItem brPayments;
        private DevExpress.XtraBars.BarButtonItem brBills;
        private DevExpress.XtraBars.BarButtonItem tbtnDelete;
        /// <summary>
        /// txtVNumber, txtVSeries and LUEVSeries are public fields, unlike the other designer
        /// controls. Code outside the form can therefore reach these three editors and change their
        /// values.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtVNumber;
        public DevExpress.XtraEditors.TextEdit txtVSeries;
        /// <summary>
        /// Declared as a ComboBoxEdit despite the LUE prefix that the LookUpEdit fields use. Its
        /// items are a plain list rather than a value and display member lookup.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private DevExpress.XtraBars.BarButtonItem bbtnImport;
        /// <summary>
        /// The round-off type, total, adjusted, net and bill value editors and their labels are
        /// declared together. Each TextEdit is a separate field with no built-in link to the
        /// others.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueRoundOffType;
        private DevExpress.XtraEditors.TextEdit txtRoundOffAmount;
        private DevExpress.XtraEditors.TextEdit txtTotalValue;
        private DevExpress.XtraEditors.TextEdit txtAdjustedValue;
        private DevExpress.XtraEditors.LabelControl lblTotalValue;
        private DevExpress.XtraEditors.TextEdit txtNetValue;
        private DevExpress.XtraEditors.TextEdit txtBillValue;
        private DevExpress.XtraEditors.LabelControl lblAdjustedValue;
        private DevExpress.XtraEditors.LabelControl lblRoundOffAmount;
        private DevExpress.XtraEditors.LabelControl lblNetValue;
        private DevExpress.XtraEditors.LabelControl lblRoundOffType;
        private DevExpress.XtraEditors.LabelControl lblBillValue;
        private DevExpress.XtraBars.BarSubItem brmSMS;
        /// <summary>
        /// pedForward and pedBackward are PictureEdit controls. They show an image and can raise
        /// mouse events like any control.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit pedForward;
        private DevExpress.XtraEditors.PictureEdit pedBackward;
        private DevExpress.XtraEditors.LabelControl lblDisplayVNO;
        /// <summary>
        /// The quantity, gross, discount, tax, net, charges and deductions totals are each a
        /// TextEdit paired with a LabelControl declared right after it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtTtlQuantity;
        private DevExpress.XtraEditors.LabelControl lblTtlQuantity;
        private DevExpress.XtraEditors.TextEdit txtTtlQuantityInSKU;
        private DevExpress.XtraEditors.LabelControl lblTtlQuantityInSKU;
        private DevExpress.XtraEditors.TextEdit txtTtlFreeQty;
        private DevExpress.XtraEditors.LabelControl lblTtlFreeQty;
        private DevExpress.XtraEditors.TextEdit txtTtlGross;
        private DevExpress.XtraEditors.LabelControl lblTtlGross;
        private DevExpress.XtraEditors.TextEdit txtTtlDiscount;
        private DevExpress.XtraEditors.LabelControl lblTtlDiscount;
        private DevExpress.XtraEditors.TextEdit txtTtlInvTax;
        private DevExpress.XtraEditors.LabelControl lblTtlInvTax;
        private DevExpress.XtraEditors.TextEdit txtTtlNet;
        private DevExpress.XtraEditors.LabelControl lblTtlNet;
        private DevExpress.XtraEditors.TextEdit txtTtlCharges;
        private DevExpress.XtraEditors.LabelControl lblTtlCharges;
        private DevExpress.XtraEditors.TextEdit txtChargesTax;
        private DevExpress.XtraEditors.LabelControl lblChargesTax;
        private DevExpress.XtraEditors.TextEdit txtTtlDeductions;
        private DevExpress.XtraEditors.LabelControl lblTtlDeductions;
        private DevExpress.XtraEditors.TextEdit txtDeductionTax;
        private DevExpress.XtraEditors.LabelControl lblDeductionTax;
        private DevExpress.XtraEditors.LabelControl lblAgstNo;
        private DevExpress.XtraEditors.LabelControl lblasat;
        private DevExpress.XtraEditors.DateEdit deAsAt;
        private DevExpress.XtraBars.BarButtonItem brAddPrintFormat;
        private DevExpress.XtraBars.BarButtonItem brDeletePrintFormat;
        private DevExpress.XtraBars.BarButtonItem brPrintSelectedFormats;
        private DevExpress.XtraEditors.TextEdit txtMobileNo;
        private DevExpress.XtraEditors.LabelControl lblMobileNo;
        private DevExpress.XtraEditors.TextEdit txtCustomerName;
        private DevExpress.XtraEditors.LabelControl lblkCustomerName;
        private DevExpress.XtraEditors.LookUpEdit lueGstType;
        private DevExpress.XtraEditors.LabelControl lblGSTType;
        private DevExpress.XtraBars.BarButtonItem brPosPayments;
        private DevExpress.XtraBars.BarSubItem brPrintPreview1;
        private DevExpress.XtraEditors.LookUpEdit lueType;
        private DevExpress.XtraEditors.LabelControl lblType;
        /// <summary>
        /// SlueInvoiceNo is a SearchLookUpEdit whose drop-down list is shown in a grid view with a
        /// search box. searchLookUpEdit1View is the GridView declared for that drop-down.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit SlueInvoiceNo;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl lblDoctorName;
        private DevExpress.XtraEditors.LookUpEdit lueDoctorName;
        private DevExpress.XtraEditors.LookUpEdit lueSRType;
        private DevExpress.XtraEditors.LabelControl lblSRType;
        /// <summary>
        /// brPurchaseHis is the last designer field. It is a BarButtonItem, so it acts through a
        /// click rather than opening a submenu.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem brPurchaseHis;
        #endregion
    }
}
