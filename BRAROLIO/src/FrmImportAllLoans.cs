/*
 * Lays out an editable grid of loan fields whose visible columns depend on the loan type, and
 * binds empty tables behind it. The constructor fixes the schema of dtData, a separate typed table
 * whose column names and order differ from the grid's short field codes. CreateShortTermDevGrid
 * drops any earlier layout, builds one grid column and editor per field, shows or hides columns
 * from LoanType, SubLoanType and the account type's IntType, and records the columns in objCol.
 * The three Retrive methods must run after it: each turns objCol into a fresh DataTable with the
 * same column names and binds that table to GCDevGrid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;


using Entities;

namespace BRAROLIO
{
    public partial class FrmImportAllLoans : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Besides its other uses, objTC applies the user's date format to every date editor that
        /// CreateShortTermDevGrid creates.
        /// </summary>
        TransactionController objTC = new TransactionController();
        MastersController objMC = new MastersController();
        UsersController objUC = new UsersController();
        /// <summary>
        /// A new instance exists from construction, so the EMI branch of CreateShortTermDevGrid
        /// reads the IntType of whatever this object holds at that moment.
        /// </summary>
        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        C13001_AccountTypeDetailsEntitty objC13001_AccountTypeDetailsEntitty = new C13001_AccountTypeDetailsEntitty();
        /// <summary>
        /// Holds the grid columns in display order. CreateShortTermDevGrid replaces it, and the
        /// Retrive methods read it, so each bound DataTable gets exactly one DataColumn per grid
        /// column, hidden ones included.
        /// </summary>
        List<GridColumn> objCol = new List<GridColumn>();
        List<C130001_MemberShipDetailsEntity> LstEnty = new List<C130001_MemberShipDetailsEntity>();
        List<C13001_LoanGeneralDetailsEntity> lstLoans = new List<C13001_LoanGeneralDetailsEntity>();
        /// <summary>
        /// Stays null until RetriveShortGridImport runs, unlike dt1 and dt2, which start empty and
        /// are replaced by the mid and long builders.
        /// </summary>
        DataTable dt;
        DataTable dt1 = new DataTable();
        DataTable dt2 = new DataTable();
        DataTable dt3 = new DataTable();
        DataTable dt4 = new DataTable();
        /// <summary>
        /// Its columns are added once, in the constructor, and nothing in this class clears them.
        /// </summary>
        DataTable dtData = new DataTable();
        DataTable DtMainTable = new DataTable();
        DataTable dtGaurantorSaveData = new DataTable();
        DataTable dtRDDetails = new DataTable();
        string TransType = "230007";
        string VSeries = "LS";
        int VNumber;
        /// <summary>
        /// Chooses which visibility branch CreateShortTermDevGrid applies: "SHORT", "LONG", "MID",
        /// "ONETIME" or "EMI". While it is empty, no branch matches, and every column keeps its
        /// default visibility.
        /// </summary>
        string LoanType = string.Empty;
        string LoanTabName = string.Empty;
        bool IsTabeValueChange = false;
        /// <summary>
        /// Read only inside the EMI branch of CreateShortTermDevGrid, where "Principle EMI" and
        /// "Daily Finance" adjust the columns. Under any other loan type it has no effect.
        /// </summary>
        string SubLoanType = string.Empty;

        /// <summary>
        /// Builds only the form's controls and the dtData schema. No grid columns exist until
        /// CreateShortTermDevGrid is called.
        /// </summary>
        public FrmImportAllLoans()
        {
            InitializeComponent();
            // dtData takes the columns of Temp_ImportLoans with their types, in the type's order (the table-valued
            // parameter binds them by position), under the names GetRowIndex writes (PaidPenal for PaidPenalty).
            Type s = typeof(string), d = typeof(DateTime), m = typeof(decimal);
            object[] columns = { "RowIndex", typeof(int), "Date", d, "Loan Date", d, "Branch", s, "Loan Type", s, "MemberShipNo", s, "Name", s, "Director", s,
                "Account No", s, "EMI Type", s, "Loan Amount", m, "Tenure", m, "Interest Rate", s, "Interest Type", s, "EMI Date", d, "EMI", m, "Round Off EMI", m,
                "Opening Principle", m, "Paid Principle", m, "PaidPenal", m, "Last IntCalDate", d, "Round Off Principle", m, "Round Off Interest", m, "Remarks", s,
                "MemNameID", s, "MemNoID", s, "LoantypeID", s, "IntRateID", s, "DirectorID", s, "ExecutiveID", s, "TypeID", s, "CurrencyID", s, "BranchID", s, "RowID", s,
                "Amount1", m, "Date1", d, "Amount2", m, "Date2", d, "Amount3", m, "Date3", d, "Amount4", m, "Date4", d, "Amount5", m, "Date5", d,
                "OldAccountNo", s, "Paid Interest", m, "Season", s, "FarmType", s, "OpeningPenalInterest", m, "LICDate1", d, "LICDate2", d, "LICDate3", d, "LICDate4", d,
                "LICDate5", d, "Purpose", s, "Security", s, "PenalIntRate", m, "PenalIntType", s, "PenalLastIntCalDate", d,
                "EMIBalance1", m, "EMIBalance2", m, "EMIBalance3", m, "EMIBalance4", m, "EMIBalance5", m };
            // The array alternates a name with a type, so the loop steps by two: i = 0 adds
            // "RowIndex" as int, and i = 2 adds "Date" as DateTime. Every name must be followed by
            // its type, and a repeated name makes Columns.Add throw.
            for (int i = 0; i < columns.Length; i += 2)
                dtData.Columns.Add((string)columns[i], (Type)columns[i + 1]);
        }
        /// <summary>
        /// Rebuilds the whole grid layout from scratch. It reads the current LoanType, SubLoanType
        /// and account-type IntType, so those must be set before the call, and it must run again
        /// whenever they change. It leaves GCDevGrid with no data source until a Retrive method
        /// binds a new table.
        /// </summary>
        private void CreateShortTermDevGrid()
        {
            // A fresh list keeps the columns of an earlier layout out of the next DataTable that a
            // Retrive method builds.
            objCol = new List<DevExpress.XtraGrid.Columns.GridColumn>();

            try
            {
                // Removes the previous columns and unbinds the old table so that the AddRange
                // below does not stack a second set of columns. Any exception here is swallowed,
                // and the rebuild carries on.
                if (GVDevGrid.Columns.Count > 0)
                {
                    GVDevGrid.Columns.Clear();
                    this.GCDevGrid.DataSource = null;
                }
            }
            catch (Exception ex)
            {
            }
            // These locals share names with the fields they describe, and the local LoanType hides
            // the string field. For that reason, the branches below must write this.LoanType to
            // reach the loan-type setting.
            DevExpress.XtraGrid.Columns.GridColumn Date = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn LoanDate = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn MembershipNo = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn Name = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn LoanType = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn AccountNo = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn BranchCode = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn Director = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn EMIType = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn LoanAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn Tenure = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn InterestRate = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn InterestType = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn EMI = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn EMIDate = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn RoundOffEMI = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn OpeningPrincipal = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn OpeningPenal = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn PaidPrincipal = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn PaidInterest = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn LastIntCalDate = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn RoundOffPrincipal = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn RoundOffIntereset = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn Season = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn FarmType = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn Remarks = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn OldAccountNo = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn PaidPenal = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn Amount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn Date1 = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn Date2 = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn Date3 = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn Date4 = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn Date5 = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn LICDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn LICDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn LICDate3 = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn LICDate4 = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn LICDate5 = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn Amount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn Amount3 = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn Amount4 = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn Amount5 = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn PenalLastIntCalDate = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn PenalIntType = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn ReceivedAmount = new DevExpress.XtraGrid.Columns.GridColumn();

            // Each column gets its own repository editor, so a later change to one column's editor
            // does not affect the others. Date columns use date editors, and every other column,
            // including the amounts, uses a plain text editor.
            RepositoryItemDateEdit rpseDate = new RepositoryItemDateEdit();

            RepositoryItemDateEdit rdedtLoanDate = new RepositoryItemDateEdit();

            RepositoryItemTextEdit rptxtMemNo = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rptxtMemName = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rptxtBranchCode = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rptxtLoanType = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rptxAcNo = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rptxEMIType = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rptxLAmt = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rptxTenure = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rptxtInterestRate = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rptxtInterestType = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rptxtOPI = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rptxtDirector = new RepositoryItemTextEdit();

            RepositoryItemDateEdit rdedtEMIDate = new RepositoryItemDateEdit();

            RepositoryItemTextEdit rptxEMI = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rptxREMI = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rptxtOpeningPrincipal = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rptxROP = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rptxtPrincipal = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rptxtInterest = new RepositoryItemTextEdit();
            RepositoryItemDateEdit rdedtLastIntCalDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            RepositoryItemTextEdit rptxROI = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rptxAmt = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rptxtRemarks = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rptxtOldRAccNo = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rptxPPenal = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rptxSeason = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rptxFarmType = new RepositoryItemTextEdit();

            RepositoryItemDateEdit rdedtEMIDate1 = new RepositoryItemDateEdit();
            RepositoryItemDateEdit rdedtEMIDate2 = new RepositoryItemDateEdit();
            RepositoryItemDateEdit rdedtEMIDate3 = new RepositoryItemDateEdit();
            RepositoryItemDateEdit rdedtEMIDate4 = new RepositoryItemDateEdit();
            RepositoryItemDateEdit rdedtEMIDate5 = new RepositoryItemDateEdit();
            RepositoryItemDateEdit rdedtLICDate1 = new RepositoryItemDateEdit();
            RepositoryItemDateEdit rdedtLICDate2 = new RepositoryItemDateEdit();
            RepositoryItemDateEdit rdedtLICDate3 = new RepositoryItemDateEdit();
            RepositoryItemDateEdit rdedtLICDate4 = new RepositoryItemDateEdit();
            RepositoryItemDateEdit rdedtLICDate5 = new RepositoryItemDateEdit();
            RepositoryItemTextEdit rptxAmount1 = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rptxAmount2 = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rptxAmount3 = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rptxAmount4 = new RepositoryItemTextEdit();
            RepositoryItemTextEdit rptxAmount5 = new RepositoryItemTextEdit();

            RepositoryItemDateEdit rdedtPLastIntCalDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();

            RepositoryItemTextEdit txtPIT = new RepositoryItemTextEdit();



            // The FieldName codes are the binding keys. The Retrive methods name their DataColumns
            // after them, so a cell shows data only where a DataColumn has exactly that name, and
            // renaming a code here also renames its table column.
            Date.Caption = "Date";
            Date.FieldName = "D";
            Date.ColumnEdit = rpseDate;
            Date.Visible = true;

            LoanDate.Caption = "Loan Date";
            LoanDate.FieldName = "LD";
            LoanDate.ColumnEdit = rdedtLoanDate;
            LoanDate.Visible = true;

            BranchCode.Caption = "Branch";
            BranchCode.FieldName = "B";
            BranchCode.ColumnEdit = rptxtBranchCode;
            BranchCode.Visible = true;

            LoanType.Caption = "Loan Type";
            LoanType.FieldName = "LT";
            LoanType.ColumnEdit = rptxtLoanType;
            LoanType.Visible = true;

            MembershipNo.Caption = "MemberShipNo";
            MembershipNo.FieldName = "MNo";
            MembershipNo.ColumnEdit = rptxtMemNo;
            MembershipNo.Visible = true;

            Name.Caption = "Name";
            Name.FieldName = "N";
            Name.ColumnEdit = rptxtMemName;
            Name.Visible = true;

            Director.Caption = "Director";
            Director.FieldName = "Dir";
            Director.ColumnEdit = rptxtDirector;
            Director.Visible = true;

            AccountNo.Caption = "Account No";
            AccountNo.FieldName = "ANO";
            AccountNo.ColumnEdit = rptxAcNo;
            AccountNo.Visible = true;

            // EMIType and ReceivedAmount get no Visible setting here. The loan-type branches below
            // set it for EMIType in all five branches and for ReceivedAmount only in EMI.
            EMIType.Caption = "EMI Type";
            EMIType.FieldName = "EMIT";
            EMIType.ColumnEdit = rptxEMIType;

            LoanAmount.Caption = "Loan Amount";
            LoanAmount.FieldName = "LAmt";
            LoanAmount.ColumnEdit = rptxLAmt;
            LoanAmount.Visible = true;

            Tenure.Caption = "Tenure";
            Tenure.FieldName = "T";
            Tenure.ColumnEdit = rptxTenure;
            Tenure.Visible = true;

            InterestRate.Caption = "Interest Rate";
            InterestRate.FieldName = "IR";
            InterestRate.ColumnEdit = rptxtInterestRate;
            InterestRate.Visible = true;

            InterestType.Caption = "Interest Type";
            InterestType.FieldName = "IT";
            InterestType.ColumnEdit = rptxtInterestType;
            InterestType.Visible = true;

            EMIDate.Caption = "EMI Date";
            EMIDate.FieldName = "ED";
            EMIDate.ColumnEdit = rdedtEMIDate;
            EMIDate.Visible = true;

            EMI.Caption = "EMI";
            EMI.FieldName = "E";
            EMI.ColumnEdit = rptxEMI;
            EMI.Visible = true;

            RoundOffEMI.Caption = "Round Off EMI";
            RoundOffEMI.FieldName = "REMI";
            RoundOffEMI.ColumnEdit = rptxREMI;
            RoundOffEMI.Visible = true;

            OpeningPrincipal.Caption = "Opening Principle";
            OpeningPrincipal.FieldName = "OB";
            OpeningPrincipal.ColumnEdit = rptxtOpeningPrincipal;
            OpeningPrincipal.Visible = true;

            OpeningPenal.Caption = "Opening Penal Interest";
            OpeningPenal.FieldName = "OPInt";
            OpeningPenal.ColumnEdit = rptxtOPI;
            OpeningPenal.Visible = true;


            PaidPrincipal.Caption = "Paid Principle";
            PaidPrincipal.FieldName = "PP";
            PaidPrincipal.ColumnEdit = rptxtPrincipal;
            PaidPrincipal.Visible = true;

            PaidInterest.Caption = "Paid Interest";
            PaidInterest.FieldName = "IP";
            PaidInterest.ColumnEdit = rptxtInterest;
            PaidInterest.Visible = true;

            LastIntCalDate.Caption = "Last IntCalDate";
            LastIntCalDate.FieldName = "LID";
            LastIntCalDate.ColumnEdit = rdedtLastIntCalDate;
            LastIntCalDate.Visible = true;

            RoundOffPrincipal.Caption = "Round Off Principle";
            RoundOffPrincipal.FieldName = "ROP";
            RoundOffPrincipal.ColumnEdit = rptxROP;
            RoundOffPrincipal.Visible = true;

            RoundOffIntereset.Caption = "Round Off Interest";
            RoundOffIntereset.FieldName = "ROI";
            RoundOffIntereset.ColumnEdit = rptxROI;
            RoundOffIntereset.Visible = true;

            // Season and FarmType start hidden, and only the SHORT branch shows them.
            Season.Caption = "Season";
            Season.FieldName = "SSN";
            Season.ColumnEdit = rptxSeason;
            Season.Visible = false;

            FarmType.Caption = "FarmType";
            FarmType.FieldName = "FMType";
            FarmType.ColumnEdit = rptxFarmType;
            FarmType.Visible = false;

            Remarks.Caption = "Remarks";
            Remarks.FieldName = "RM";
            Remarks.ColumnEdit = rptxtRemarks;
            Remarks.Visible = true;

            OldAccountNo.Caption = "Old AccountNo";
            OldAccountNo.FieldName = "OANO";
            OldAccountNo.ColumnEdit = rptxtOldRAccNo;
            OldAccountNo.Visible = true;


            PaidPenal.Caption = "Paid Penal";
            PaidPenal.FieldName = "PPNLTY";
            PaidPenal.ColumnEdit = rptxPPenal;
            PaidPenal.Visible = true;




            // The five Amount and Date pairs start hidden. The SHORT, LONG and MID branches show
            // all ten, while ONETIME and EMI leave them hidden.
            Amount1.Caption = "Amount1";
            Amount1.FieldName = "Amount1";
            Amount1.ColumnEdit = rptxAmount1;
            Amount1.Visible = false;

            Date1.Caption = "Date1";
            Date1.FieldName = "Date1";
            Date1.ColumnEdit = rdedtEMIDate1;
            Date1.Visible = false;

            Amount2.Caption = "Amount2";
            Amount2.FieldName = "Amount2";
            Amount2.ColumnEdit = rptxAmount2;
            Amount2.Visible = false;

            Date2.Caption = "Date2";
            Date2.FieldName = "Date2";
            Date2.ColumnEdit = rdedtEMIDate2;
            Date2.Visible = false;

            Amount3.Caption = "Amount3";
            Amount3.FieldName = "Amount3";
            Amount3.ColumnEdit = rptxAmount3;
            Amount3.Visible = false;

            Date3.Caption = "Date3";
            Date3.FieldName = "Date3";
            Date3.ColumnEdit = rdedtEMIDate3;
            Date3.Visible = false;

            Amount4.Caption = "Amount4";
            Amount4.FieldName = "Amount4";
            Amount4.ColumnEdit = rptxAmount4;
            Amount4.Visible = false;

            Date4.Caption = "Date4";
            Date4.FieldName = "Date4";
            Date4.ColumnEdit = rdedtEMIDate4;
            Date4.Visible = false;

            Amount5.Caption = "Amount5";
            Amount5.FieldName = "Amount5";
            Amount5.ColumnEdit = rptxAmount5;
            Amount5.Visible = false;

            Date5.Caption = "Date5";
            Date5.FieldName = "Date5";
            Date5.ColumnEdit = rdedtEMIDate5;
            Date5.Visible = false;

            // The LIC date columns start hidden and are shown only by the LONG and MID branches.
            // Only the short-term table types them as DateTime.
            LICDate1.Caption = "LIC Date1";
            LICDate1.FieldName = "LICDate1";
            LICDate1.ColumnEdit = rdedtLICDate1;
            LICDate1.Visible = false;

            LICDate2.Caption = "LIC Date2";
            LICDate2.FieldName = "LICDate2";
            LICDate2.ColumnEdit = rdedtLICDate2;
            LICDate2.Visible = false;

            LICDate3.Caption = "LIC Date3";
            LICDate3.FieldName = "LICDate3";
            LICDate3.ColumnEdit = rdedtLICDate3;
            LICDate3.Visible = false;

            LICDate4.Caption = "LIC Date4";
            LICDate4.FieldName = "LICDate4";
            LICDate4.ColumnEdit = rdedtLICDate4;
            LICDate4.Visible = false;

            LICDate5.Caption = "LIC Date5";
            LICDate5.FieldName = "LICDate5";
            LICDate5.ColumnEdit = rdedtLICDate5;
            LICDate5.Visible = false;



            // This column starts hidden and is shown only by the ONETIME branch and by the
            // "Principle EMI" case of the EMI branch. None of the Retrive methods types it as
            // DateTime, so its DataColumn keeps the default string type.
            PenalLastIntCalDate.Caption = "Penal LastIntCalDate";
            PenalLastIntCalDate.FieldName = "PLID";
            PenalLastIntCalDate.ColumnEdit = rdedtPLastIntCalDate;
            PenalLastIntCalDate.Visible = false;



            // It starts visible, but the SHORT, MID, ONETIME and EMI branches all hide it. It
            // therefore shows only for LONG or when LoanType matches none of the branches.
            PenalIntType.Caption = "PenalIntType";
            PenalIntType.FieldName = "PIT";
            PenalIntType.ColumnEdit = txtPIT;
            PenalIntType.Visible = true;

            ReceivedAmount.Caption = "Received Amount";
            ReceivedAmount.FieldName = "RAmt";
            ReceivedAmount.ColumnEdit = rptxAmt;

            // The branches below compare against exact, case-sensitive strings. Since LoanType
            // holds one value, at most one of them runs, and each changes only the columns it
            // names, leaving the defaults above for the rest.
            if (this.LoanType == "SHORT")
            {
                // A short-term layout drops the EMI, tenure, principal, interest and round-off
                // columns and adds Season, FarmType and the five amount/date pairs.
                EMI.Visible = false;
                EMIDate.Visible = false;
                InterestType.Visible = false;
                Tenure.Visible = false;
                OpeningPrincipal.Visible = false;
                EMIType.Visible = false;
                RoundOffEMI.Visible = false;
                PaidPrincipal.Visible = false;
                PaidInterest.Visible = false;
                LastIntCalDate.Visible = false;
                RoundOffPrincipal.Visible = false;
                RoundOffIntereset.Visible = false;
                PaidPenal.Visible = false;

                Season.Visible = true;
                FarmType.Visible = true;
                
                Amount1.Visible = true;
                Date1.Visible = true;
                Amount2.Visible = true;
                Date2.Visible = true;
                Amount3.Visible = true;
                Date3.Visible = true;
                Amount4.Visible = true;
                Date4.Visible = true;
                Amount5.Visible = true;
                Date5.Visible = true;

                PenalIntType.Visible = false;
            }

            // The long-term layout keeps PaidPrincipal and PaidPenal visible and shows both the
            // amount/date pairs and the LIC dates.
            if (this.LoanType == "LONG")
            {
                EMIType.Visible = true;
                // The EMI column stays visible but cannot be edited in the grid cells.
                EMI.OptionsColumn.ReadOnly = true;
                RoundOffIntereset.Visible = false;
                PaidInterest.Visible = false;
                InterestType.Visible = false;
                RoundOffEMI.Visible = false;
                RoundOffPrincipal.Visible = false;
      

                Amount1.Visible = true;
                Date1.Visible = true;
                Amount2.Visible = true;
                Date2.Visible = true;
                Amount3.Visible = true;
                Date3.Visible = true;
                Amount4.Visible = true;
                Date4.Visible = true;
                Amount5.Visible = true;
                Date5.Visible = true;


                LICDate1.Visible = true;
                LICDate2.Visible = true;
                LICDate3.Visible = true;
                LICDate4.Visible = true;
                LICDate5.Visible = true;
            }
            // The mid-term layout matches LONG except that it also hides PaidPrincipal,
            // PenalIntType and PaidPenal.
            if (this.LoanType == "MID")
            {
                EMIType.Visible = true;
                EMI.OptionsColumn.ReadOnly = true;
                RoundOffIntereset.Visible = false;
                RoundOffPrincipal.Visible = false;
                PaidPrincipal.Visible = false;
                PaidInterest.Visible = false;
                InterestType.Visible = false;
                RoundOffEMI.Visible = false;




                Amount1.Visible = true;
                Date1.Visible = true;
                Amount2.Visible = true;
                Date2.Visible = true;
                Amount3.Visible = true;
                Date3.Visible = true;
                Amount4.Visible = true;
                Date4.Visible = true;
                Amount5.Visible = true;
                Date5.Visible = true;

                LICDate1.Visible = true;
                LICDate2.Visible = true;
                LICDate3.Visible = true;
                LICDate4.Visible = true;
                LICDate5.Visible = true;

                PenalIntType.Visible = false;
                PaidPenal.Visible = false;

                
            }

            // The one-time layout hides Director and every EMI-related column, keeps PaidInterest
            // visible and shows PenalLastIntCalDate instead of the penal interest type, paid penal
            // and opening penal columns.
            if (this.LoanType == "ONETIME")
            {
                Director.Visible = false;
                EMIType.Visible = false;
                EMIDate.Visible = false;
                EMI.Visible = false;
                PaidPrincipal.Visible = false;
                PaidInterest.Visible = true;
                RoundOffPrincipal.Visible = false;
                RoundOffIntereset.Visible = false;
                RoundOffEMI.Visible = false;

                PenalLastIntCalDate.Visible = true;
                PenalIntType.Visible = false;
                PaidPenal.Visible = false;
                OpeningPenal.Visible = false;                   
            }

            

            // The EMI layout applies its base settings first and then three overrides in order.
            // Each override can undo the steps before it, so moving them changes the result.
            if (this.LoanType == "EMI")
            {               
                ReceivedAmount.Visible = true;
                BranchCode.Visible = true;
                Director.Visible = true;                
                EMIType.Visible = true;                
                EMIDate.Visible = true;                
                EMI.Visible = true;
                PaidPrincipal.Visible = false;              
                PaidInterest.Visible = true;                
                RoundOffIntereset.Visible = true;                
                RoundOffEMI.Visible = true;                
                RoundOffPrincipal.Visible = true;
                OpeningPenal.Visible = false;
                LastIntCalDate.Visible = false;
                PenalIntType.Visible = false;

                // This case re-shows LastIntCalDate, which the base settings just hid. For
                // example, with "Principle EMI" and IntType "2", LastIntCalDate and
                // PenalLastIntCalDate are visible, PaidInterest, PaidPenal, RoundOffInterest and
                // RoundOffPrincipal are hidden, and RoundOffEMI stays visible.
                if (SubLoanType == "Principle EMI")
                {
                    LastIntCalDate.Visible = true;
                    PenalLastIntCalDate.Visible = true;
                    PaidInterest.Visible = false;
                    PaidPenal.Visible = false;
                }
                // This calls ToString on IntType and compares the text, so IntType must have a
                // value when the EMI layout is built. When it reads "2", the interest and
                // principal round-off columns are hidden, but RoundOffEMI is not.
                if (objC13001_AccountTypeDetailsEntitty.IntType.ToString() == "2")
                {
                    RoundOffIntereset.Visible = false;
                    RoundOffPrincipal.Visible = false;
                }
               

                // This check runs last, so for "Daily Finance" it hides EMIType, InterestType,
                // LastIntCalDate, Director, PaidInterest and InterestRate, whatever the steps
                // above set.
                if(SubLoanType=="Daily Finance")
                {
                    EMIType.Visible = false;
                    InterestType.Visible = false;
                    LastIntCalDate.Visible = false;
                    Director.Visible = false;
                    PaidInterest.Visible = false;
                    InterestRate.Visible = false;
                }
            }

            // This order fixes both the on-screen column order and the DataColumn order of every
            // table that the Retrive methods build. All 46 columns created above are added,
            // including the hidden ones.
            objCol.Add(Date);
            objCol.Add(LoanDate);
            objCol.Add(BranchCode);
            objCol.Add(LoanType);
            objCol.Add(MembershipNo);
            objCol.Add(Name);
            objCol.Add(Director);            
            objCol.Add(AccountNo);
            objCol.Add(EMIType);
            objCol.Add(LoanAmount);
            objCol.Add(Tenure);
            objCol.Add(InterestRate);
            objCol.Add(InterestType);
            objCol.Add(EMIDate);
            objCol.Add(EMI);
            objCol.Add(RoundOffEMI);
            objCol.Add(OpeningPrincipal);

            objCol.Add(OpeningPenal);

            objCol.Add(PaidPrincipal);
            objCol.Add(PaidInterest);
            objCol.Add(LastIntCalDate);
            objCol.Add(RoundOffPrincipal);
            objCol.Add(RoundOffIntereset);
            objCol.Add(Season);
            objCol.Add(FarmType);
            objCol.Add(Remarks);
            objCol.Add(OldAccountNo);

            objCol.Add(PaidPenal);
            objCol.Add(Amount1);
            objCol.Add(Date1);

            objCol.Add(LICDate1);

            objCol.Add(Amount2);
            objCol.Add(Date2);

            objCol.Add(LICDate2);

            objCol.Add(Amount3);
            objCol.Add(Date3);

            objCol.Add(LICDate3);

            objCol.Add(Amount4);
            objCol.Add(Date4);

            objCol.Add(LICDate4);

            objCol.Add(Amount5);
            objCol.Add(Date5);

            objCol.Add(LICDate5);

            objCol.Add(PenalLastIntCalDate);
            objCol.Add(PenalIntType);
            objCol.Add(ReceivedAmount);



            // The columns go in only after their visibility is settled. BestFitColumns then sizes
            // them once, before any table is bound.
            this.GVDevGrid.Columns.AddRange(objCol.ToArray());
            // The widened row indicator leaves room for row header content.
            GVDevGrid.IndicatorWidth = 35;
            GVDevGrid.BestFitColumns();
            // Each of the fifteen date editors created above is passed to objTC here, after the
            // columns have been added to the view.
            objTC.GetUserDateFormatForGrid(rpseDate);
            objTC.GetUserDateFormatForGrid(rdedtLoanDate);
            objTC.GetUserDateFormatForGrid(rdedtEMIDate);            
            objTC.GetUserDateFormatForGrid(rdedtLastIntCalDate);
            objTC.GetUserDateFormatForGrid(rdedtPLastIntCalDate);
            objTC.GetUserDateFormatForGrid(rdedtEMIDate1);
            objTC.GetUserDateFormatForGrid(rdedtEMIDate2);
            objTC.GetUserDateFormatForGrid(rdedtEMIDate3);
            objTC.GetUserDateFormatForGrid(rdedtEMIDate4);
            objTC.GetUserDateFormatForGrid(rdedtEMIDate5);
            objTC.GetUserDateFormatForGrid(rdedtEMIDate5);
            objTC.GetUserDateFormatForGrid(rdedtLICDate1);
            objTC.GetUserDateFormatForGrid(rdedtLICDate2);
            objTC.GetUserDateFormatForGrid(rdedtLICDate3);
            objTC.GetUserDateFormatForGrid(rdedtLICDate4);
            objTC.GetUserDateFormatForGrid(rdedtLICDate5);

        }

        /// <summary>
        /// CreateShortTermDevGrid must run first, because with an empty objCol the bound table has
        /// no columns. The method replaces dt on every call, dropping any rows the previous table
        /// held.
        /// </summary>
        private void RetriveShortGridImport()
        {
            // Only the table name differs between the three Retrive methods. The mid and long
            // builders also differ in which columns they type as dates.
            dt = new DataTable("gridShortImport");

            // Every grid column yields one DataColumn, whether visible or not, so hidden fields
            // still have a place to hold values.
            for (int i = 0; i < objCol.Count; i++)
            {
                DataColumn objDC = new DataColumn();
                objDC.ColumnName = objCol[i].FieldName;
                // Fourteen codes are typed as DateTime here: D, LD, ED, LID, Date1 to Date5 and
                // LICDate1 to LICDate5. Every other column, including amounts such as LAmt and the
                // PLID date, keeps the DataColumn default type, string.
                if (objCol[i].FieldName == "D" || objCol[i].FieldName == "LD" || objCol[i].FieldName == "ED" || objCol[i].FieldName == "LID" || objCol[i].FieldName == "Date1" || objCol[i].FieldName == "Date2" || objCol[i].FieldName == "Date3" || objCol[i].FieldName == "Date4" || objCol[i].FieldName == "Date5"
                    || objCol[i].FieldName == "LICDate1" || objCol[i].FieldName == "LICDate2" || objCol[i].FieldName == "LICDate3" || objCol[i].FieldName == "LICDate4" || objCol[i].FieldName == "LICDate5")
                {
                    objDC.DataType = typeof(DateTime);
                }
                dt.Columns.Add(objDC);
            }

            // Binding by name links each DataColumn to the grid column with the same FieldName.
            this.GCDevGrid.DataSource = dt;
        }
        /// <summary>
        /// The mid-term counterpart of RetriveShortGridImport. It fills dt1 in place of dt, and
        /// CreateShortTermDevGrid must have run first.
        /// </summary>
        private void RetriveMidGridImport()
        {
            dt1 = new DataTable("gridMidImport");

            for (int i = 0; i < objCol.Count; i++)
            {
                DataColumn objDC = new DataColumn();
                objDC.ColumnName = objCol[i].FieldName;

                // Nine codes are typed as DateTime here. LICDate1 to LICDate5 keep the string
                // type, even though the MID layout shows them with date editors.
                if (objCol[i].FieldName == "D" || objCol[i].FieldName == "LD" || objCol[i].FieldName == "ED" || objCol[i].FieldName == "LID" || objCol[i].FieldName == "Date1" || objCol[i].FieldName == "Date2" || objCol[i].FieldName == "Date3" || objCol[i].FieldName == "Date4" || objCol[i].FieldName == "Date5")
                {
                    objDC.DataType = typeof(DateTime);
                }

                // The column order follows objCol, so it matches the grid's order, not dtData's.
                dt1.Columns.Add(objDC);
            }

            this.GCDevGrid.DataSource = dt1;
        }

        /// <summary>
        /// The long-term counterpart, which fills dt2. It uses the same nine date codes as the
        /// mid-term builder, so the LICDate columns stay string-typed here as well.
        /// </summary>
        private void RetriveLongGridImport()
        {
            dt2 = new DataTable("gridLongImport");

            for (int i = 0; i < objCol.Count; i++)
            {
                DataColumn objDC = new DataColumn();
                objDC.ColumnName = objCol[i].FieldName;
                if (objCol[i].FieldName == "D" || objCol[i].FieldName == "LD" || objCol[i].FieldName == "ED" || objCol[i].FieldName == "LID" || objCol[i].FieldName == "Date1" || objCol[i].FieldName == "Date2" || objCol[i].FieldName == "Date3" || objCol[i].FieldName == "Date4" || objCol[i].FieldName == "Date5")
                {
                    objDC.DataType = typeof(DateTime);
                }
                dt2.Columns.Add(objDC);
            }

            // Binding replaces whatever table the grid showed before, which may be dt or dt1 from
            // an earlier call.
            this.GCDevGrid.DataSource = dt2;
        }
    }
}
