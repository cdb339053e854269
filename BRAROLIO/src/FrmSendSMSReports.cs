/*
 * Shows the rows of a report grid as SMS messages and sends them through an HTTP API. The
 * constructor that takes a report GridView calls CreateGrid first. CreateGrid defines twelve
 * columns and, through RetriveData, binds an empty DataTable. DataFill then adds one row per
 * report row and fills up to three name/phone/message slots (N/P/M, N1/P1/M1, N2/P2/M2), using
 * templates whose <Caption> placeholders FillLastPlaceholder and retValuegrid replace, plus
 * Column1–Column3 from the account and VNO columns. On load the API URL template is read into
 * APIInfo1, and Send fills <Message> and <PhoneNo> in it for each non-empty phone, requests the
 * URL, then records sent messages with InsertSMSStatusTable.
 */
using System;
using System.IO;
using System.Net;
using System.Transactions;
using System.Windows.Forms;
using BRAROLIO.Properties;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Entities;

namespace BRAROLIO
{
    public partial class FrmSendSMSReports : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplies the three message templates with their phone-column settings, and the name and
        /// phone lookups that DataFill uses when a cell does not hold the number itself.
        /// </summary>
        FeatureController oFeatureController = new FeatureController();
        public string SaveAccountNo = "";
        public string SaveAccountType = "";
        public string SaveVNO = "";
        /// <summary>
        /// Indexes of the report columns whose captions match account number, account type and VNO,
        /// set while DataFill scans columns and copied into Column1–Column3. They start at 0, so a
        /// report without such a caption copies its first column, and as fields they keep their
        /// value from earlier rows and earlier fills.
        /// </summary>
        int ColCountAccountType = 0;
        int ColCountAccountNo = 0;
        int ColCountVNO = 0;
        /// <summary>
        /// Used only for the first message slot, and only when the first template's retrieve call
        /// sets IsID.
        /// </summary>
        Translator objTranslator = new Translator();
        MastersController objMastersController = new MastersController();
        TransactionController objTC = new TransactionController();
        string message = string.Empty;
        /// <summary>
        /// APIInfo1 keeps the URL template read at load; APIInfo is the working copy, reset from
        /// APIInfo1 before each message so placeholders filled for one number do not carry over to
        /// the next.
        /// </summary>
        string APIInfo1 = string.Empty;
        string APIInfo = string.Empty;
        /// <summary>
        /// One flag per slot (P, P1, P2), reset on every button click and set by any successful
        /// request in that slot; the status-recording pass reads them for every row, so they are
        /// not tracked per row.
        /// </summary>
        public bool Phone1ISSave = false;
        public bool Phone2ISSave = false;
        public bool Phone3ISSave = false;
        /// <summary>
        /// Writes one status record per sent message in the second pass of the Send case.
        /// </summary>
        ReportSettingsController objRC = new ReportSettingsController();
        #region Constructor

        /// <summary>
        /// Leaves the grid with only the designer settings: no columns and no data source, so Send
        /// finds no rows to process.
        /// </summary>
        public FrmSendSMSReports()
        {
            InitializeComponent();
        }

        /// <summary>
        /// gvDetails is the report grid whose rows become messages; ReportName, ReportType and
        /// MessageType pick the templates. CreateGrid must run first, because DataFill casts the
        /// grid's DataSource to the DataTable that CreateGrid binds.
        /// </summary>
        public FrmSendSMSReports(GridView gvDetails, string ReportName, string ReportType, string MessageType)
        {
            InitializeComponent();
            CreateGrid();
            DataFill(gvDetails, ReportName, ReportType, MessageType);
        }

        #endregion

        #region Function

        /// <summary>
        /// Shared by CreateGrid, which adds these columns to the view, and RetriveData, which makes
        /// one DataTable column per FieldName; the two sets of names must stay equal for
        /// SetRowCellValue to reach its cells.
        /// </summary>
        private System.Collections.Generic.List<GridColumn> objCol = new System.Collections.Generic.List<GridColumn>();

        /// <summary>
        /// Builds twelve columns: N, P and M shown for the first slot, N1/P1/M1 and N2/P2/M2 hidden
        /// for the second and third slots, and Column1–Column3 hidden for the account and VNO
        /// values. It then sets view options, hooks the row-number and key handlers, and binds an
        /// empty table.
        /// </summary>
        private void CreateGrid()
        {
            // A fresh list means RetriveData builds table columns only from the definitions made
            // in this call.
            objCol = new System.Collections.Generic.List<GridColumn>();
            var NN = new GridColumn();
            var Phone = new GridColumn();
            var Message = new GridColumn();
            var NN1 = new GridColumn();
            var Phone1 = new GridColumn();
            var Message1 = new GridColumn();
            var NN2 = new GridColumn();
            var Phone2 = new GridColumn();
            var Message2 = new GridColumn();

            var c11 = new GridColumn();
            var c21 = new GridColumn();
            var c31 = new GridColumn();

            // FieldName values are the keys used by DataFill, the Send handler and the DataTable;
            // captions only label the headers.
            NN.Caption = " Name";
            NN.FieldName = "N";
            NN.Visible = true;
            NN.Width = 230;

            Phone.Caption = " Pho";
            Phone.FieldName = "P";
            Phone.Visible = true;
            Phone.Width = 140;

            Message.Caption = " Message";
            Message.FieldName = "M";
            Message.Visible = true;
            Message.Width = 500;

            // Hidden columns still hold data, and the Send handler reads them for the second and
            // third numbers.
            NN1.Caption = " Name";
            NN1.FieldName = "N1";
            NN1.Visible = false;

            Phone1.Caption = " Pho";
            Phone1.FieldName = "P1";
            Phone1.Visible = false;

            Message1.Caption = " Message";
            Message1.FieldName = "M1";
            Message1.Visible = false;

            NN2.Caption = " Name";
            NN2.FieldName = "N2";
            NN2.Visible = false;

            Phone2.Caption = " Pho";
            Phone2.FieldName = "P2";
            Phone2.Visible = false;

            Message2.Caption = " Message";
            Message2.FieldName = "M2";
            Message2.Visible = false;

            c11.Caption = " Column1";
            c11.FieldName = "Column1";
            c11.Visible = false;

            c21.Caption = " Column2";
            c21.FieldName = "Column2";
            c21.Visible = false;

            c31.Caption = " Column3";
            c31.FieldName = "Column3";
            c31.Visible = false;

            objCol.Add(NN);
            objCol.Add(Phone);
            objCol.Add(Message);

            objCol.Add(NN1);
            objCol.Add(Phone1);
            objCol.Add(Message1);

            objCol.Add(NN2);
            objCol.Add(Phone2);
            objCol.Add(Message2);


            objCol.Add(c11);
            objCol.Add(c21);
            objCol.Add(c31);


            // Users may add or delete rows before sending; with ColumnAutoWidth off the widths
            // 230, 140 and 500 are kept and the grid scrolls sideways instead of squeezing
            // columns.
            gvSMSDetails.OptionsView.ShowFooter = true;
            gvSMSDetails.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gvSMSDetails.OptionsFilter.AllowFilterEditor = false;
            gvSMSDetails.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gvSMSDetails.OptionsView.ShowGroupPanel = false;
            gvSMSDetails.OptionsView.ColumnAutoWidth = false;
            gvSMSDetails.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gvSMSDetails.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gvSMSDetails.OptionsCustomization.AllowColumnMoving = false;
            gvSMSDetails.Appearance.HeaderPanel.Font = new System.Drawing.Font("Palatino Linotype", 10.0f);
            gvSMSDetails.Appearance.Row.Font = new System.Drawing.Font("Palatino Linotype", 10.0f);
            // Sixty pixels leave room for the row numbers drawn by GviewOB_CustomDrawRowIndicator.
            gvSMSDetails.IndicatorWidth = 60;

            gvSMSDetails.CustomDrawRowIndicator += GviewOB_CustomDrawRowIndicator;

            // The columns are added before RetriveData binds the table, and the view links each to
            // the table column with the same FieldName.
            gvSMSDetails.Columns.AddRange(objCol.ToArray());

            gridSMSDetails.ProcessGridKey += GridSendReport_ProcessGridKey;

            RetriveData();
            // Runs after the Palatino fonts set above, so its font is the last one applied to the
            // grid.
            objTC.SetGridFont(gvSMSDetails, new System.Drawing.Font("Palatino Linotype", 11.0f));

        }

        /// <summary>
        /// Numbers the data rows from 1 in the indicator column: handle 0 shows "1" and handle 9
        /// shows "10". Negative handles, such as the new-item row at the bottom, keep their default
        /// text.
        /// </summary>
        private void GviewOB_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Creates an untyped DataTable with one string column per entry in objCol, in list order,
        /// and binds it; DataFill later casts DataSource back to this same table.
        /// </summary>
        private void RetriveData()
        {
            System.Data.DataTable dtOB = new System.Data.DataTable("gridSMSDetails");
            for (int j = 0; j < objCol.Count; j++)
            {
                dtOB.Columns.Add(new System.Data.DataColumn(objCol[j].FieldName));
            }
            gridSMSDetails.DataSource = dtOB;
        }

        /// <summary>
        /// For each report row, DataFill fills the three templates' placeholders, finds each slot's
        /// phone column by caption and derives the number, picks the name, and writes everything
        /// with SetRowCellValue. Row handle g reaches DataTable row g because the rows are added in
        /// order to an unsorted view.
        /// </summary>
        private void DataFill(GridView gvDetails, string ReportName, string ReportType, string MessageType)
        {

            System.Data.DataTable dtOB = (System.Data.DataTable)gridSMSDetails.DataSource;

            // Clearing removes rows from any earlier fill, so only this report's rows remain.
            if (dtOB.Rows.Count > 0)
            {
                dtOB.Rows.Clear();
            }

            gridSMSDetails.DataSource = dtOB;

            // One empty row is created per report row, so SetRowCellValue(g, …) has a target row
            // for every g.
            for (int l = 0; l < gvDetails.RowCount; l++)
            {
                dtOB.Rows.Add(dtOB.NewRow());
            }

            string ColumnNameP = string.Empty;
            string ColumnNameP1 = string.Empty;
            string ColumnNameP2 = string.Empty;
            string msg = string.Empty;
            string msg1 = string.Empty;
            string msg2 = string.Empty;
            string ColNameP = string.Empty;
            string ColNameP1 = string.Empty;
            string ColNameP2 = string.Empty;
            string PhoneNo = string.Empty;
            string PhoneNo1 = string.Empty;
            string PhoneNo2 = string.Empty;
            // i, j and k keep the index of the report column matched for each slot and pick the
            // name for N, N1 and N2. They start at 0 and are not reset per row, so a slot whose
            // caption never matches takes its name from column 0.
            int i = 0;
            int j = 0;
            int k = 0;
            // IsID1 and IsID2 are not passed to any retrieve call, so they stay false and the
            // second and third templates are filled without text translation.
            bool IsID = false;
            bool IsID1 = false;
            bool IsID2 = false;

            bool? bID = false;
            bool? bID1 = false;
            bool? bID2 = false;

            // Each call returns a template and fills its ref values: ColumnNameP is matched
            // against report captions, ColNameP is passed to GetNodeIdByName, and bID says whether
            // the matched cell already holds the number. Only this first call fills IsID.
            string msgTemplate = oFeatureController.MessageRetriveReports(ReportName, ReportType, MessageType, ref ColumnNameP, ref ColNameP, ref bID, ref IsID);
            string msgTemplate1 = oFeatureController.MessageRetriveReports1(ReportName, ReportType, MessageType, ref ColumnNameP1, ref ColNameP1, ref bID1);
            string msgTemplate2 = oFeatureController.MessageRetriveReports2(ReportName, ReportType, MessageType, ref ColumnNameP2, ref ColNameP2, ref bID2);

            // The translation list is loaded only when IsID is true; otherwise it stays empty and
            // retValuegrid does not consult it.
            System.Collections.Generic.List<TranslateTextDetailsEntity> objTT = new System.Collections.Generic.List<TranslateTextDetailsEntity>();
            if (IsID)
            {
                UsersController objC = new UsersController();
                objTT = objC.getTranslateTextDetails();
            }
            // With no first template nothing is filled and the grid keeps its blank rows; the
            // second and third templates are also filled only inside this branch.
            if (msgTemplate != null && msgTemplate != string.Empty)
            {
                for (int g = 0; g < gvDetails.RowCount; g++)
                {
                    // Each row starts from fresh copies of the templates, since filling replaces
                    // the placeholders inside the copy.
                    msg = msgTemplate;
                    msg1 = msgTemplate1;
                    msg2 = msgTemplate2;
                    // Only PhoneNo is cleared per row; PhoneNo1 and PhoneNo2 keep the last row's
                    // value until a matching column overwrites them.
                    PhoneNo = string.Empty;
                    if (msg != string.Empty)
                    {
                        int h = 0;
                        // For example, "Dear <Name>, balance <Balance>" counts 2, so two fill
                        // passes run, first for <Balance> and then for <Name>.
                        char[] dq = msg.ToCharArray();
                        for (int mm = 0; mm < msg.Length; mm++)
                        {
                            if (dq.GetValue(mm).ToString() == "<")
                            {
                                h++;
                            }
                        }
                        // The loop runs once per "<" in the template, and each call to FillLastPlaceholder
                        // fills at most one placeholder. A template with three placeholders
                        // therefore needs three calls.
                        for (int mm = 0; mm < h; mm++)
                        {
                            msg = FillLastPlaceholder(gvDetails, msg, g, IsID, objTT);
                        }

                        h = 0;
                        dq = msg1.ToCharArray();
                        for (int mm = 0; mm < msg1.Length; mm++)
                        {
                            if (dq.GetValue(mm).ToString() == "<")
                            {
                                h++;
                            }
                        }
                        for (int mm = 0; mm < h; mm++)
                        {
                            msg1 = FillLastPlaceholder(gvDetails, msg1, g, IsID1, objTT);
                        }

                        h = 0;
                        dq = msg2.ToCharArray();
                        for (int mm = 0; mm < msg2.Length; mm++)
                        {
                            if (dq.GetValue(mm).ToString() == "<")
                            {
                                h++;
                            }
                        }
                        for (int mm = 0; mm < h; mm++)
                        {
                            msg2 = FillLastPlaceholder(gvDetails, msg2, g, IsID2, objTT);
                        }
                        // Scans every report column once per row. A caption equal to ColumnNameP,
                        // ColumnNameP1 or ColumnNameP2, ignoring case, gives that slot's number,
                        // and known captions set the account and VNO indexes. When several columns
                        // match, the last one wins.
                        for (int k1 = 0; k1 < gvDetails.Columns.Count; k1++)
                        {
                            if (gvDetails.Columns[k1].Caption.ToLower() == ColumnNameP.ToLower())
                            {
                                // When bID is true the cell is the number itself. Otherwise the
                                // cell text and ColNameP go to GetNodeIdByName, and a second
                                // lookup turns that result into the number.
                                if (bID == true)
                                {
                                    PhoneNo = Convert.ToString(gvDetails.GetRowCellValue(g, gvDetails.Columns[k1].FieldName));
                                    i = k1;
                                }
                                else
                                {
                                    // For these two report codes, the second lookup is the
                                    // one-argument GetNodeIdByName overload rather than
                                    // getPhoneNumber.
                                    if (ReportName == "332008" || ReportName == "332007")
                                    {
                                        string MemCode = oFeatureController.GetNodeIdByName(gvDetails.GetRowCellValue(g, gvDetails.Columns[k1].FieldName).ToString(), ColNameP);
                                        PhoneNo = oFeatureController.GetNodeIdByName(MemCode);
                                        i = k1;
                                    }
                                    else
                                    {
                                        string NodeID = oFeatureController.GetNodeIdByName(gvDetails.GetRowCellValue(g, gvDetails.Columns[k1].FieldName).ToString(), ColNameP);
                                        PhoneNo = oFeatureController.getPhoneNumber(NodeID);
                                        i = k1;
                                    }

                                }
                            }
                            if (gvDetails.Columns[k1].Caption.ToLower() == ColumnNameP1.ToLower())
                            {
                                if (bID1 == true)
                                {
                                    PhoneNo1 = Convert.ToString(gvDetails.GetRowCellValue(g, gvDetails.Columns[k1].FieldName));
                                    j = k1;
                                }
                                else
                                {
                                    if (ReportName == "332008" || ReportName == "332007")
                                    {
                                        string MemCode = oFeatureController.GetNodeIdByName(gvDetails.GetRowCellValue(g, gvDetails.Columns[k1].FieldName).ToString(), ColNameP1);
                                        PhoneNo1 = oFeatureController.GetNodeIdByName(MemCode);
                                        j = k1;
                                    }
                                    else
                                    {
                                        string NodeID = oFeatureController.GetNodeIdByName(gvDetails.GetRowCellValue(g, gvDetails.Columns[k1].FieldName).ToString(), ColNameP1);
                                        PhoneNo1 = oFeatureController.getPhoneNumber(NodeID);
                                        j = k1;
                                    }
                                }
                            }
                            // The third slot has no special case for the two report codes and
                            // always uses getPhoneNumber when bID2 is not true.
                            if (gvDetails.Columns[k1].Caption.ToLower() == ColumnNameP2.ToLower())
                            {
                                if (bID2 == true)
                                {
                                    PhoneNo2 = Convert.ToString(gvDetails.GetRowCellValue(g, gvDetails.Columns[k1].FieldName));
                                    k = k1;
                                }
                                else
                                {
                                    string NodeID = oFeatureController.GetNodeIdByName(gvDetails.GetRowCellValue(g, gvDetails.Columns[k1].FieldName).ToString(), ColNameP2);
                                    PhoneNo2 = oFeatureController.getPhoneNumber(NodeID);
                                    k = k1;
                                }
                            }
                            // Captions are lowercased, so "Account No" and "ACCOUNTNO" both match.
                            if (gvDetails.Columns[k1].Caption.ToLower() == "accountno" || gvDetails.Columns[k1].Caption.ToLower() == "account no")
                            {
                                ColCountAccountNo = k1;
                            }
                            // Any of these six captions marks the column copied into Column2.
                            if (gvDetails.Columns[k1].Caption.ToLower() == "accounttype" || gvDetails.Columns[k1].Caption.ToLower() == "account type" || gvDetails.Columns[k1].Caption.ToLower() == "deposite type" || gvDetails.Columns[k1].Caption.ToLower() == "depositetype" || gvDetails.Columns[k1].Caption.ToLower() == "loan type" || gvDetails.Columns[k1].Caption.ToLower() == "loantype")
                            {
                                ColCountAccountType = k1;
                            }
                            if (gvDetails.Columns[k1].Caption.ToLower() == "vno")
                            {
                                ColCountVNO = k1;
                            }
                        }

                        // For this report the name is read from "Membername", then "Member Name",
                        // then "MemberName". A read that throws or yields an empty string moves on
                        // to the next, and if all fail N is set to an empty string.
                        if (ReportName == "332008")
                        {

                            string Mem = "";
                            try
                            {
                                Mem = Convert.ToString(gvDetails.GetRowCellValue(g, "Membername"));
                            }
                            catch (Exception)
                            {
                                Mem = "";
                            }
                            if (Mem == "")
                            {
                                try
                                {
                                    Mem = Convert.ToString(gvDetails.GetRowCellValue(g, "Member Name"));
                                }
                                catch (Exception)
                                {
                                    Mem = "";
                                }
                            }
                            if (Mem == "")
                            {
                                try
                                {
                                    Mem = Convert.ToString(gvDetails.GetRowCellValue(g, "MemberName"));
                                }
                                catch (Exception)
                                {
                                    Mem = "";
                                }
                            }
                            gvSMSDetails.SetRowCellValue(g, "N", Mem);
                        }
                        else if (ReportName == "332007")
                        {

                            // This report tries five names: "Memebername", "Memeber Name" and
                            // "MemeberName", then "Member Name" and "MemberName", with the same
                            // fallback rules as above.
                            string Mem = "";
                            try
                            {
                                Mem = Convert.ToString(gvDetails.GetRowCellValue(g, "Memebername"));
                            }
                            catch (Exception)
                            {
                                Mem = "";
                            }
                            if (Mem == "")
                            {
                                try
                                {
                                    Mem = Convert.ToString(gvDetails.GetRowCellValue(g, "Memeber Name"));
                                }
                                catch (Exception)
                                {
                                    Mem = "";
                                }
                            }
                            if (Mem == "")
                            {
                                try
                                {
                                    Mem = Convert.ToString(gvDetails.GetRowCellValue(g, "MemeberName"));
                                }
                                catch (Exception)
                                {
                                    Mem = "";
                                }
                            }
                            if (Mem == "")
                            {
                                try
                                {
                                    Mem = Convert.ToString(gvDetails.GetRowCellValue(g, "Member Name"));
                                }
                                catch (Exception)
                                {
                                    Mem = "";
                                }
                            }
                            if (Mem == "")
                            {
                                try
                                {
                                    Mem = Convert.ToString(gvDetails.GetRowCellValue(g, "MemberName"));
                                }
                                catch (Exception)
                                {
                                    Mem = "";
                                }
                            }

                            gvSMSDetails.SetRowCellValue(g, "N", Mem);
                        }
                        else
                        {
                            // For other reports N comes from column i, the column matched for the
                            // first slot's phone caption.
                            gvSMSDetails.SetRowCellValue(g, "N", gvDetails.GetRowCellValue(g, gvDetails.Columns[i].FieldName));
                        }
                        gvSMSDetails.SetRowCellValue(g, "P", PhoneNo);
                        // The first message is translated only when IsID is set, and the second
                        // argument is the DefaultValue of the lstFCDEnt entry with Id 100011.
                        gvSMSDetails.SetRowCellValue(g, "M", (IsID) ? objTranslator.Translate(msg, FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011).DefaultValue) : msg);
                        // N1 and N2 come from columns j and k, the columns matched for those
                        // slots' phone captions.
                        gvSMSDetails.SetRowCellValue(g, "N1", gvDetails.GetRowCellValue(g, gvDetails.Columns[j].FieldName));
                        gvSMSDetails.SetRowCellValue(g, "P1", PhoneNo1);
                        gvSMSDetails.SetRowCellValue(g, "M1", msg1);
                        gvSMSDetails.SetRowCellValue(g, "N2", gvDetails.GetRowCellValue(g, gvDetails.Columns[k].FieldName));
                        gvSMSDetails.SetRowCellValue(g, "P2", PhoneNo2);
                        gvSMSDetails.SetRowCellValue(g, "M2", msg2);
                        // Column1–Column3 become the first, fourth and sixth arguments of
                        // InsertSMSStatusTable when a message is recorded.
                        gvSMSDetails.SetRowCellValue(g, "Column1", gvDetails.GetRowCellValue(g, gvDetails.Columns[ColCountAccountNo].FieldName));
                        gvSMSDetails.SetRowCellValue(g, "Column2", gvDetails.GetRowCellValue(g, gvDetails.Columns[ColCountAccountType].FieldName));
                        gvSMSDetails.SetRowCellValue(g, "Column3", gvDetails.GetRowCellValue(g, gvDetails.Columns[ColCountVNO].FieldName));
                    }
                }
            }
        }

        /// <summary>
        /// Fills only the last placeholder in msg. It keeps the index of the last "&lt;" and the
        /// last "&gt;", takes the text between them as a caption, and replaces every
        /// "&lt;caption&gt;" with row k's cell. For example, "Dear &lt;Name&gt;, due
        /// &lt;Amount&gt;" with Amount 1500 becomes "Dear &lt;Name&gt;, due 1500.00", and the next
        /// call fills &lt;Name&gt;. Text with no "&gt;" past index 0 comes back unchanged.
        /// </summary>
        public string FillLastPlaceholder(GridView gvReport, string msg, int k, bool SetLang, System.Collections.Generic.List<TranslateTextDetailsEntity> objTT)
        {
            char[] chars = msg.ToCharArray();
            int firstIndex = 0;
            int secondIndex = 0;

            for (int i = 0; i < msg.Length; i++)
            {
                string a = chars.GetValue(i).ToString();

                if (a == "<")
                {
                    firstIndex = i;
                }
                if (a == ">")
                {
                    secondIndex = i;
                }
            }

            string value2 = msg.Substring(msg.Length - 1);
            string value = string.Empty;
            // A placeholder starting at index 0 leaves firstIndex at 0, so the character there is
            // checked to tell it apart from a template with no "<" at all.
            if (secondIndex != 0 && chars[firstIndex] == '<')
            {
                string replacevalue = "";
                value = msg.Substring(firstIndex + 1, secondIndex - firstIndex - 1);
                // These six captions are matched ignoring case and are formatted with two decimals
                // in the current culture: 1234.5 gives "1234.50". A value that cannot convert,
                // including the empty text returned when no column has that caption, becomes
                // "0.00".
                if (value.ToLower().ToString() == "balance" || value.ToLower().ToString() == "amount" || value.ToLower().ToString() == "total" || value.ToLower().ToString() == "total amount" || value.ToLower().ToString() == "total balance" || value.ToLower().ToString() == "totalbalance")
                {
                    decimal a;
                    a = 0;
                    try
                    {
                        a = Convert.ToDecimal(retValuegrid(gvReport, value, k, SetLang, objTT));
                    }
                    catch (Exception)
                    {
                        a = 0;
                    }
                    replacevalue = a.ToString("0.00");
                }
                else if (SetLang)
                {
                    replacevalue = retValuegrid(gvReport, value, k, SetLang, objTT);
                }
                else
                {
                    replacevalue = retValuegrid(gvReport, value, k, SetLang, objTT);
                }
                // Replace fills every copy of the same placeholder at once, so a repeated "<Name>"
                // uses up one pass. The remaining passes counted in DataFill then reach earlier
                // placeholders, or return msg unchanged when no ">" is left.
                msg = msg.Replace("<" + value + ">", replacevalue);
            }
            return msg;
        }

        /// <summary>
        /// Returns row i's text from the column whose caption equals value exactly, case-sensitive
        /// unlike the amount check. The last matching column wins, and no match gives an empty
        /// string. With SetLang, a cell text found as an OriginalName in objTT is replaced by the
        /// first entry's DisplayName, unless that DisplayName is empty.
        /// </summary>
        public string retValuegrid(GridView gvReport, string value, int i, bool SetLang, System.Collections.Generic.List<TranslateTextDetailsEntity> objTT)
        {
            string retmsg = string.Empty;
            for (int j = 0; j < gvReport.Columns.Count; j++)
            {
                if (value == gvReport.Columns[j].Caption)
                {
                    if (SetLang)
                    {

                        // Entries are compared as strings, so a null cell is compared as the empty
                        // string.
                        System.Collections.Generic.List<TranslateTextDetailsEntity> objTTList = objTT.FindAll(p => p.OriginalName == Convert.ToString(gvReport.GetRowCellValue(i, gvReport.Columns[j].FieldName)));
                        if (objTTList.Count > 0)
                        {
                            if (objTTList[0].DisplayName != string.Empty)
                                retmsg = objTTList[0].DisplayName;
                            else
                                retmsg = Convert.ToString(gvReport.GetRowCellValue(i, gvReport.Columns[j].FieldName));
                        }
                        else
                            retmsg = Convert.ToString(gvReport.GetRowCellValue(i, gvReport.Columns[j].FieldName));
                    }
                    else
                    {
                        retmsg = Convert.ToString(gvReport.GetRowCellValue(i, gvReport.Columns[j].FieldName));
                    }
                }
            }
            return retmsg;
        }

        #endregion

        #region Event

        /// <summary>
        /// Reads the SMS API URL template into APIInfo1. If it is missing or empty, the
        /// configuration form opens modally and the configuration is read once more; if it is still
        /// empty, APIInfo1 stays empty.
        /// </summary>
        private void FrmSendSMSReports_Load(object sender, EventArgs e)
        {
            C10001_SMSAPIConfigurationEntity SMSAPIInfo = objTC.RetriveSMSAPIConfiguration();
            APIInfo1 = SMSAPIInfo != null && SMSAPIInfo.API != null ? SMSAPIInfo.API : string.Empty;

            if (string.IsNullOrEmpty(APIInfo1))
            {
                FrmSMSAPIConfiguration objS = new FrmSMSAPIConfiguration();
                objS.ShowDialog();
                SMSAPIInfo = objTC.RetriveSMSAPIConfiguration();
                APIInfo1 = SMSAPIInfo != null && SMSAPIInfo.API != null ? SMSAPIInfo.API : string.Empty;
            }
        }

        /// <summary>
        /// The button's Tag picks the action. Send makes two passes over the rows: first it builds
        /// and requests a URL for each non-empty number in P, P1 and P2, then it records the
        /// messages with InsertSMSStatusTable, and finally it reports completion and closes the
        /// form.
        /// </summary>
        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // Tags "Send" and "Close" are assigned to the two buttons in InitializeComponent.
            string s = ((DevExpress.XtraBars.Docking2010.WindowsUIButton)e.Button).Tag.ToString();
            // Resetting here means the recording pass below sees only requests made during this
            // click.
            Phone1ISSave = false;
            Phone2ISSave = false;
            Phone3ISSave = false;

            switch (s)
            {
                case "Send":
                    try
                    {
                        // DataRowCount counts only data rows, so the empty new-item row at the
                        // bottom is not sent.
                        for (int i = 0; i < gvSMSDetails.DataRowCount; i++)
                        {
                            // The three message texts for this row, one per slot, go into the URL
                            // as <Message>.
                            string chequeDetails = Convert.ToString(gvSMSDetails.GetRowCellValue(i, "M"));
                            string chequeDetails1 = Convert.ToString(gvSMSDetails.GetRowCellValue(i, "M1"));
                            string chequeDetails2 = Convert.ToString(gvSMSDetails.GetRowCellValue(i, "M2"));
                            APIInfo = APIInfo1;
                            // DBNull.Value.ToString() is empty, so cells that were never filled
                            // are skipped here even without an explicit DBNull check.
                            if (gvSMSDetails.GetRowCellValue(i, "P") != null && gvSMSDetails.GetRowCellValue(i, "P").ToString() != string.Empty)
                            {
                                APIInfo = APIInfo1;
                                int h = 0;
                                // This uses the same last-placeholder scan as FillLastPlaceholder,
                                // but on the URL: a template ending "to=<PhoneNo>&text=<Message>"
                                // counts 2, fills <Message> first, then <PhoneNo>.
                                char[] dq = APIInfo.ToCharArray();
                                for (int mm = 0; mm < APIInfo.Length; mm++)
                                {
                                    if (dq.GetValue(mm).ToString() == "<")
                                    {
                                        h++;
                                    }
                                }

                                for (int mm = 0; mm < h; mm++)
                                {
                                    char[] chars = APIInfo.ToCharArray();
                                    int firstIndex = 0;
                                    int secondIndex = 0;

                                    for (int j = 0; j < APIInfo.Length; j++)
                                    {
                                        string a = chars.GetValue(j).ToString();

                                        if (a == "<")
                                        {
                                            firstIndex = j;
                                        }
                                        if (a == ">")
                                        {
                                            secondIndex = j;
                                        }
                                    }

                                    string value2 = APIInfo.Substring(APIInfo.Length - 1);
                                    string value = string.Empty;
                                    // A placeholder at the very start of the URL is never filled
                                    // in.
                                    if (firstIndex != 0 && secondIndex != 0)
                                    {

                                        // Only <Message> and <PhoneNo> are replaced,
                                        // case-sensitive. Any other placeholder stays, and because
                                        // each pass picks the last "<", it is picked again on
                                        // every pass, so placeholders before it stay unfilled.
                                        value = APIInfo.Substring(firstIndex + 1, secondIndex - firstIndex - 1);
                                        if (value == "Message")
                                        {
                                            // The message text is escaped before it goes into the
                                            // URL, so spaces or "&" in it stay part of the message.
                                            APIInfo = APIInfo.Replace("<" + value + ">", Uri.EscapeDataString(chequeDetails));
                                        }
                                        else if (value == "PhoneNo")
                                        {
                                            // The number goes into the URL exactly as it is stored
                                            // in P, without escaping.
                                            APIInfo = APIInfo.Replace("<" + value + ">", gvSMSDetails.GetRowCellValue(i, "P").ToString());
                                        }
                                    }
                                }

                                try
                                {
                                    // The flag is set only after the request returns, so a failed
                                    // send does not mark that phone slot as sent.
                                    WebClient wc = new WebClient();
                                    try
                                    {
                                        wc.Headers.Add(APIInfo);
                                    }
                                    catch
                                    { }
                                    // OpenRead sends a GET request to the filled URL; the response
                                    // text is written only to the console and is not checked.
                                    System.IO.Stream stm = wc.OpenRead(APIInfo);
                                    StreamReader sr = new StreamReader(stm);
                                    Console.WriteLine(sr.ReadToEnd());
                                    stm.Close();
                                    sr.Close();
                                    Phone1ISSave = true;

                                    // Each successful request is followed by a 2000 ms wait on the
                                    // UI thread: ten rows with two numbers each add 40 seconds,
                                    // during which the form does not respond.
                                    System.Threading.Thread.Sleep(2000);
                                }
                                catch (Exception ee)
                                {
                                    // A failed request shows its error text, and the loop goes on
                                    // with the next slot and row.
                                    MessageBox.Show(ee.Message);
                                }
                            }
                            // The second slot repeats the same steps with P1 and M1 and sets
                            // Phone2ISSave on success.
                            if (gvSMSDetails.GetRowCellValue(i, "P1") != DBNull.Value && gvSMSDetails.GetRowCellValue(i, "P1") != null && gvSMSDetails.GetRowCellValue(i, "P1").ToString() != string.Empty)
                            {
                                APIInfo = APIInfo1;
                                int h = 0;
                                char[] dq = APIInfo.ToCharArray();
                                for (int mm = 0; mm < APIInfo.Length; mm++)
                                {
                                    if (dq.GetValue(mm).ToString() == "<")
                                    {
                                        h++;
                                    }
                                }

                                for (int mm = 0; mm < h; mm++)
                                {
                                    char[] chars = APIInfo.ToCharArray();
                                    int firstIndex = 0;
                                    int secondIndex = 0;

                                    for (int j = 0; j < APIInfo.Length; j++)
                                    {
                                        string a = chars.GetValue(j).ToString();

                                        if (a == "<")
                                        {
                                            firstIndex = j;
                                        }
                                        if (a == ">")
                                        {
                                            secondIndex = j;
                                        }
                                    }

                                    string value2 = APIInfo.Substring(APIInfo.Length - 1);
                                    string value = string.Empty;
                                    if (firstIndex != 0 && secondIndex != 0)
                                    {

                                        value = APIInfo.Substring(firstIndex + 1, secondIndex - firstIndex - 1);
                                        if (value == "Message")
                                        {
                                            APIInfo = APIInfo.Replace("<" + value + ">", Uri.EscapeDataString(chequeDetails1));
                                        }
                                        else if (value == "PhoneNo")
                                        {
                                            APIInfo = APIInfo.Replace("<" + value + ">", gvSMSDetails.GetRowCellValue(i, "P1").ToString());
                                        }
                                    }
                                }

                                try
                                {
                                    WebClient wc = new WebClient();
                                    try
                                    {
                                        wc.Headers.Add(APIInfo);
                                    }
                                    catch
                                    { }
                                    System.IO.Stream stm = wc.OpenRead(APIInfo);
                                    StreamReader sr = new StreamReader(stm);
                                    Console.WriteLine(sr.ReadToEnd());
                                    stm.Close();
                                    sr.Close();
                                    Phone2ISSave = true;

                                    System.Threading.Thread.Sleep(2000);
                                }
                                catch (Exception ee)
                                {
                                    MessageBox.Show(ee.Message);
                                }
                            }
                            // The third slot repeats them with P2 and M2 and sets Phone3ISSave on
                            // success.
                            if (gvSMSDetails.GetRowCellValue(i, "P2") != null && gvSMSDetails.GetRowCellValue(i, "P2").ToString() != string.Empty)
                            {
                                APIInfo = APIInfo1;
                                int h = 0;
                                char[] dq = APIInfo.ToCharArray();
                                for (int mm = 0; mm < APIInfo.Length; mm++)
                                {
                                    if (dq.GetValue(mm).ToString() == "<")
                                    {
                                        h++;
                                    }
                                }

                                for (int mm = 0; mm < h; mm++)
                                {
                                    char[] chars = APIInfo.ToCharArray();
                                    int firstIndex = 0;
                                    int secondIndex = 0;

                                    for (int j = 0; j < APIInfo.Length; j++)
                                    {
                                        string a = chars.GetValue(j).ToString();

                                        if (a == "<")
                                        {
                                            firstIndex = j;
                                        }
                                        if (a == ">")
                                        {
                                            secondIndex = j;
                                        }
                                    }

                                    string value2 = APIInfo.Substring(APIInfo.Length - 1);
                                    string value = string.Empty;
                                    if (firstIndex != 0 && secondIndex != 0)
                                    {

                                        value = APIInfo.Substring(firstIndex + 1, secondIndex - firstIndex - 1);
                                        if (value == "Message")
                                        {
                                            APIInfo = APIInfo.Replace("<" + value + ">", Uri.EscapeDataString(chequeDetails2));
                                        }
                                        else if (value == "PhoneNo")
                                        {
                                            APIInfo = APIInfo.Replace("<" + value + ">", gvSMSDetails.GetRowCellValue(i, "P2").ToString());
                                        }
                                    }
                                }

                                try
                                {
                                    WebClient wc = new WebClient();
                                    try
                                    {
                                        wc.Headers.Add(APIInfo);
                                    }
                                    catch
                                    { }
                                    System.IO.Stream stm = wc.OpenRead(APIInfo);
                                    StreamReader sr = new StreamReader(stm);
                                    Console.WriteLine(sr.ReadToEnd());
                                    stm.Close();
                                    sr.Close();
                                    Phone3ISSave = true;

                                    System.Threading.Thread.Sleep(2000);
                                }
                                catch (Exception ee)
                                {
                                    MessageBox.Show(ee.Message);
                                }
                            }
                        }
                        // Second pass: for every row with a number in a slot whose flag is set,
                        // one status record is written. Errors thrown anywhere in this pass are
                        // swallowed, so the completion message still appears.
                        try
                        {
                            for (int i = 0; i < gvSMSDetails.DataRowCount; i++)
                            {
                                // The flag is shared by all rows, so one successful request in
                                // slot P lets every row with a P number be recorded.
                                if (gvSMSDetails.GetRowCellValue(i, "P") != DBNull.Value && gvSMSDetails.GetRowCellValue(i, "P") != null && gvSMSDetails.GetRowCellValue(i, "P").ToString() != string.Empty && Phone1ISSave == true)
                                {
                                    // Each insert has its own TransactionScope: Complete commits
                                    // only when InsertSMSStatusTable returns true, otherwise the
                                    // scope ends without Complete and its work is rolled back.
                                    using (TransactionScope ts = new TransactionScope())
                                    {
                                        try
                                        {
                                            // Arguments in order are Column1, number, message,
                                            // Column2, name and Column3; a DBNull cell turns into
                                            // an empty string through ToString.
                                            bool result = objRC.InsertSMSStatusTable(gvSMSDetails.GetRowCellValue(i, "Column1").ToString(), gvSMSDetails.GetRowCellValue(i, "P").ToString(), gvSMSDetails.GetRowCellValue(i, "M").ToString(), gvSMSDetails.GetRowCellValue(i, "Column2").ToString(), gvSMSDetails.GetRowCellValue(i, "N").ToString(), gvSMSDetails.GetRowCellValue(i, "Column3").ToString());
                                            if (result)
                                            {
                                                ts.Complete();
                                            }
                                            else
                                            {
                                                ts.Dispose();
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            ts.Dispose();
                                        }
                                    }
                                }
                                // Same recording for the second slot, using P1, M1 and N1 with
                                // Phone2ISSave.
                                if (gvSMSDetails.GetRowCellValue(i, "P1") != DBNull.Value && gvSMSDetails.GetRowCellValue(i, "P1") != null && gvSMSDetails.GetRowCellValue(i, "P1").ToString() != string.Empty && Phone2ISSave == true)
                                {
                                    using (TransactionScope ts = new TransactionScope())
                                    {
                                        try
                                        {
                                            bool result = objRC.InsertSMSStatusTable(gvSMSDetails.GetRowCellValue(i, "Column1").ToString(), gvSMSDetails.GetRowCellValue(i, "P1").ToString(), gvSMSDetails.GetRowCellValue(i, "M1").ToString(), gvSMSDetails.GetRowCellValue(i, "Column2").ToString(), gvSMSDetails.GetRowCellValue(i, "N1").ToString(), gvSMSDetails.GetRowCellValue(i, "Column3").ToString());
                                            if (result)
                                            {
                                                ts.Complete();
                                            }
                                            else
                                            {
                                                ts.Dispose();
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            ts.Dispose();
                                        }
                                    }
                                }
                                // Same recording for the third slot, using P2, M2 and N2 with
                                // Phone3ISSave.
                                if (gvSMSDetails.GetRowCellValue(i, "P2") != DBNull.Value && gvSMSDetails.GetRowCellValue(i, "P2") != null && gvSMSDetails.GetRowCellValue(i, "P2").ToString() != string.Empty && Phone3ISSave == true)
                                {
                                    using (TransactionScope ts = new TransactionScope())
                                    {
                                        try
                                        {
                                            bool result = objRC.InsertSMSStatusTable(gvSMSDetails.GetRowCellValue(i, "Column1").ToString(), gvSMSDetails.GetRowCellValue(i, "P2").ToString(), gvSMSDetails.GetRowCellValue(i, "M2").ToString(), gvSMSDetails.GetRowCellValue(i, "Column2").ToString(), gvSMSDetails.GetRowCellValue(i, "N2").ToString(), gvSMSDetails.GetRowCellValue(i, "Column3").ToString());
                                            if (result)
                                            {
                                                ts.Complete();
                                            }
                                            else
                                            {
                                                ts.Dispose();
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            ts.Dispose();
                                        }
                                    }
                                }
                            }

                        }
                        catch (Exception)
                        { }

                        // Shown after both passes even if some requests failed, since each failure
                        // was already shown and the loop carried on.
                        MessageBox.Show("Messages Sending Completed", this.Text);
                        this.Close();
                    }
                    catch (Exception ee)
                    {
                        // This catches errors outside the per-request handlers, such as a missing
                        // button Tag or a grid read; the form then stays open.
                        MessageBox.Show(ee.Message);
                    }
                    break;

                case "Close":
                    // Close needs no confirmation; nothing is sent or recorded.
                    this.Close();
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Deletes the selected rows of the focused view only when KeyData equals exactly the
        /// combined value of the five Keys flags listed. It then marks the key handled, so the grid
        /// does not process it further.
        /// </summary>
        private void GridSendReport_ProcessGridKey(object sender, KeyEventArgs e)
        {
            GridView view = (sender as DevExpress.XtraGrid.GridControl).FocusedView as GridView;
            if (e.KeyData == (Keys.Shift | Keys.Space | Keys.Back | Keys.MButton | Keys.RButton))
            {
                view.DeleteSelectedRows();
                e.Handled = true;
            }
        }


    }
}
