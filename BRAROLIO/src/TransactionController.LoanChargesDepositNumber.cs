/*
 * Moves loan, charges, deposit and payment detail records for one transaction between DevExpress
 * grids or editors and the objTC data calls. Each Retrive method takes records from objTC or from
 * a passed DataTable. It empties the grid's bound DataTable, adds one blank row per record,
 * rebinds, and then writes every field into the view by row index. The Insert methods read the
 * grid back into entity lists, numbering rows with BodySerialNo. When IsUpdate is set, they first
 * delete the transaction's stored rows, so a save replaces the rows instead of adding to them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// Loads the stored loan "other details" for TransId into the grid. The grid must already
        /// be bound to a DataTable whose columns match the names set below, because the cast and
        /// the cell writes depend on them. It always returns true.
        /// </summary>
        public bool RetriveLoanOtherDetails(string TransId, DevExpress.XtraGrid.GridControl grid, DevExpress.XtraGrid.Views.Grid.GridView gview)
        {
            List<Entities.C13001_LoanOtherDetailsEntity> _dd = new List<Entities.C13001_LoanOtherDetailsEntity>();
            // A null result is treated as no records, so the grid is only cleared.
            IEnumerable<Entities.C13001_LoanOtherDetailsEntity> _dt = objTC.GettingLoanOtherDetails(TransId);

            if (_dt != null)
            { _dd = _dt.ToList(); }
            // The table is reused rather than replaced so the grid keeps its column layout; old
            // rows are removed before the new ones go in.
            DataTable dtt = (DataTable)grid.DataSource;
            if (dtt.Rows.Count > 0)
            {
                dtt.Rows.Clear();
            }
            grid.DataSource = dtt;
            if (_dd.Count > 0)
            {
                // Blank rows are added first so that row indexes 0..Count-1 exist when the values
                // are written through the view. For example, three records give rows 0, 1 and 2.
                for (int i = 0; i < _dd.Count; i++)
                {
                    DataRow newRow = dtt.NewRow();
                    dtt.Rows.Add(newRow);
                }

                grid.DataSource = dtt;
                // Record i goes to row i; the column names here are the grid's field names, not
                // the entity's property names.
                for (int i = 0; i < _dd.Count; i++)
                {
                    gview.SetRowCellValue(i, "Account", _dd[i].Account);
                    gview.SetRowCellValue(i, "MNum", _dd[i].MemberNumber);
                    gview.SetRowCellValue(i, "E", _dd[i].Executive);
                    gview.SetRowCellValue(i, "amount", _dd[i].Amount);
                    gview.SetRowCellValue(i, "AlA", _dd[i].AlreadyAdjusted);
                    gview.SetRowCellValue(i, "AAmt", _dd[i].AdjustedAmount);
                    gview.SetRowCellValue(i, "RowId", _dd[i].RowId);
                }
            }
            return true;
        }

        /// <summary>
        /// Same filling as the overload above, but the records come from the DataTable passed in,
        /// mapped by GeneralController.DataTableToList, and not from objTC. TransId is not used
        /// here.
        /// </summary>
        public bool RetriveLoanOtherDetails(string TransId, DataTable dtt, DevExpress.XtraGrid.GridControl grid,DevExpress.XtraGrid.Views.Grid.GridView gview)
        {
            List<Entities.C13001_LoanOtherDetailsEntity> _dd = new List<Entities.C13001_LoanOtherDetailsEntity>();
            _dd = GeneralController.DataTableToList<Entities.C13001_LoanOtherDetailsEntity>(dtt);
            DataTable dttt = (DataTable)grid.DataSource;
            // Rows from an earlier load are cleared so they do not mix with the new ones.
            if (dttt.Rows.Count > 0)
            {
                dttt.Rows.Clear();
            }
            grid.DataSource = dttt;
            if (_dd.Count > 0)
            {
                // One blank row per record, so the cell writes below have a row at each index.
                for (int i = 0; i < _dd.Count; i++)
                {
                    DataRow newRow = dttt.NewRow();
                    dttt.Rows.Add(newRow);
                }

                grid.DataSource = dttt;
                // Writes the same seven columns as the other overload, record i to row i.
                for (int i = 0; i < _dd.Count; i++)
                {
                    gview.SetRowCellValue(i, "Account", _dd[i].Account);
                    gview.SetRowCellValue(i, "MNum", _dd[i].MemberNumber);
                    gview.SetRowCellValue(i, "E", _dd[i].Executive);
                    gview.SetRowCellValue(i, "amount", _dd[i].Amount);
                    gview.SetRowCellValue(i, "AlA", _dd[i].AlreadyAdjusted);
                    gview.SetRowCellValue(i, "AAmt", _dd[i].AdjustedAmount);
                    gview.SetRowCellValue(i, "RowId", _dd[i].RowId);
                }
            }


            return true;
        }
         

        /// <summary>
        /// Deletes every charge and deduction row stored for TransId and passes back the data
        /// layer's result.
        /// </summary>
        public bool DeleteChargesDetails(string TransId)
        {
            return objTC.DeleteChargesDeductionDetails(TransId);
        }

        /// <summary>
        /// Saves the charges grid for TransId. With IsUpdate the stored rows are deleted first, so
        /// the grid's current rows replace them. It always returns true, whatever the data layer
        /// does.
        /// </summary>
        public bool InsertCharges(string TransId, DevExpress.XtraGrid.GridControl grid,bool IsUpdate)
        {
            if (IsUpdate)
            { objTC.DeleteChargesDeductionDetails(TransId); }

            List<Entities.C12001_ChargesDeductionsDetailsEntity> _cc = new List<Entities.C12001_ChargesDeductionsDetailsEntity>();
            DataTable dt = (DataTable)grid.DataSource;

            // Every row in the bound table is read, including blank ones. A DBNull charges or
            // deduction cell becomes 0. A DBNull account or RowId cell turns into an empty string,
            // because DBNull.ToString() is empty. Tax, Net, Inclusive and InclusiveAmount are
            // always written as 0.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Entities.C12001_ChargesDeductionsDetailsEntity _c = new Entities.C12001_ChargesDeductionsDetailsEntity()
                {
                    TransId = TransId,
                    Account = string.IsNullOrEmpty(dt.Rows[i]["account"].ToString()) ? string.Empty : dt.Rows[i]["account"].ToString(),
                    Charges = dt.Rows[i]["charges"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["charges"]),
                    Deductions = dt.Rows[i]["deduction"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["deduction"]),
                    Tax = 0,
                    Net = 0,
                    Inclusive = 0,
                    InclusiveAmount = 0,
                    RowId = string.IsNullOrEmpty(dt.Rows[i]["RowId"].ToString()) ? string.Empty : dt.Rows[i]["RowId"].ToString(),
                    BodySerialNo = i
                };
                // BodySerialNo is the row's position, so the first grid row is saved as 0, the
                // second as 1, and so on.
                _cc.Add(_c);
            }

            // All rows go to the data layer in one call after the loop, so a bad cell stops the
            // save before anything is inserted.
            objTC.InsertChargesDeductionDetails(_cc);
            return true;
        }

        /// <summary>
        /// Loads the stored charges and deductions for TransId into the grid's bound DataTable. It
        /// fills account, charges, deduction and RowId for each record.
        /// </summary>
        public bool RetriveChargesDetail(string TransId, DevExpress.XtraGrid.GridControl grid ,DevExpress.XtraGrid.Views.Grid.GridView gview)
        {
            List<Entities.C12001_ChargesDeductionsDetailsEntity> _cc = new List<Entities.C12001_ChargesDeductionsDetailsEntity>();
            // A null result from objTC is treated as an empty list, leaving the grid with no rows.
            IEnumerable<Entities.C12001_ChargesDeductionsDetailsEntity> _ccc = objTC.GettingChargesDeductionDetails(TransId);
            if (_ccc != null)
            {
                _cc = _ccc.ToList();
            }
            // Clears the bound table in place so the grid keeps its columns.
            DataTable dt = (DataTable)grid.DataSource;
            if (dt.Rows.Count > 0)
            {
                dt.Rows.Clear();
            }
            grid.DataSource = dt;
            if (_cc.Count > 0)
            {
                // Blank rows are made first so each index has a row before values are set through
                // the view.
                for (int i = 0; i < _cc.Count; i++)
                {
                    DataRow newRow = dt.NewRow();
                    dt.Rows.Add(newRow);
                }
                grid.DataSource = dt;
                // Writes record i into row i under the grid's lower-case column names.
                for (int i = 0; i < _cc.Count; i++)
                {                    
                    gview.SetRowCellValue(i, "account", _cc[i].Account);
                    gview.SetRowCellValue(i, "charges", _cc[i].Charges);
                    gview.SetRowCellValue(i, "deduction", _cc[i].Deductions);
                    gview.SetRowCellValue(i, "RowId", _cc[i].RowId);
                }
            }
            return true;
        }

        /// <summary>
        /// Loads charges from the passed DataTable, not from objTC. Unlike RetriveChargesDetail, it
        /// sets only account, charges and RowId, so the deduction column stays empty. TransId is
        /// not used.
        /// </summary>
        public bool RetriveLAChargesDetail(string TransId, DataTable dtt, DevExpress.XtraGrid.GridControl grid, DevExpress.XtraGrid.Views.Grid.GridView gview)
        {
            List<Entities.C12001_ChargesDeductionsDetailsEntity> _cc = new List<Entities.C12001_ChargesDeductionsDetailsEntity>();
             _cc = GeneralController.DataTableToList<Entities.C12001_ChargesDeductionsDetailsEntity>(dtt);

            // The grid's current rows are removed before the new ones are added.
            DataTable dt = (DataTable)grid.DataSource;
            if (dt.Rows.Count > 0)
            {
                dt.Rows.Clear();
            }
            grid.DataSource = dt;
            if (_cc.Count > 0)
            {
                // One blank row per record, so the three columns below can be written by index.
                for (int i = 0; i < _cc.Count; i++)
                {
                    DataRow newRow = dt.NewRow();
                    dt.Rows.Add(newRow);
                }
                grid.DataSource = dt;
                for (int i = 0; i < _cc.Count; i++)
                {
                    gview.SetRowCellValue(i, "account", _cc[i].Account);
                    gview.SetRowCellValue(i, "charges", _cc[i].Charges);
                    gview.SetRowCellValue(i, "RowId", _cc[i].RowId);
                }
            }
            return true;
        }


        /// <summary>
        /// DataTable overload of RetriveChargesDetail: it maps dtt to charge entities and fills the
        /// same four columns. It does not read from objTC and does not use TransId.
        /// </summary>
        public bool RetriveChargesDetail(string TransId, DataTable dtt,DevExpress.XtraGrid.GridControl grid, DevExpress.XtraGrid.Views.Grid.GridView gview)
        {
            List<Entities.C12001_ChargesDeductionsDetailsEntity> _cc = new List<Entities.C12001_ChargesDeductionsDetailsEntity>();
            _cc = GeneralController.DataTableToList<Entities.C12001_ChargesDeductionsDetailsEntity>(dtt);

            // Existing rows are cleared in place so the grid keeps its column layout.
            DataTable dt = (DataTable)grid.DataSource;
            if (dt.Rows.Count > 0)
            {
                dt.Rows.Clear();
            }
            grid.DataSource = dt;
            if (_cc.Count > 0)
            {
                // Row creation comes before the value writes, so index i is valid for each record.
                for (int i = 0; i < _cc.Count; i++)
                {
                    DataRow newRow = dt.NewRow();
                    dt.Rows.Add(newRow);
                }
                grid.DataSource = dt;
                // Same column mapping as the objTC overload: account, charges, deduction and
                // RowId.
                for (int i = 0; i < _cc.Count; i++)
                {
                    gview.SetRowCellValue(i, "account", _cc[i].Account);
                    gview.SetRowCellValue(i, "charges", _cc[i].Charges);                    
                    gview.SetRowCellValue(i, "deduction", _cc[i].Deductions);
                    gview.SetRowCellValue(i, "RowId", _cc[i].RowId);
                }
            }
            return true;
        }

        /// <summary>
        /// Saves the other-loan grid for TransId. With IsUpdate the stored rows are deleted first
        /// and replaced by the grid's rows. It always returns true.
        /// </summary>
        public bool InsertLoanOtherDetails(string TransId, DevExpress.XtraGrid.GridControl grid,bool IsUpdate)
        {
            if (IsUpdate)
            { objTC.DeleteLoanOtherLoanDetails(TransId); }

            List<Entities.C13001_LoanOtherLoanDetailsEntity> _dd = new List<Entities.C13001_LoanOtherLoanDetailsEntity>();
            DataTable dt = (DataTable)grid.DataSource;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Entities.C13001_LoanOtherLoanDetailsEntity _d = new Entities.C13001_LoanOtherLoanDetailsEntity()
                {
                    TransId = TransId,
                    AccountNo = string.IsNullOrEmpty(dt.Rows[i]["ANO"].ToString()) ? string.Empty : dt.Rows[i]["ANO"].ToString(),
                    LoanType = string.IsNullOrEmpty(dt.Rows[i]["LT"].ToString()) ? string.Empty : dt.Rows[i]["LT"].ToString(),
                    PrincipleBalance = dt.Rows[i]["PB"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["PB"]),
                    Intrest = dt.Rows[i]["I"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["I"]),
                    Balance = dt.Rows[i]["B"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["B"]),
                    ClosingStatus = dt.Rows[i]["C"] is DBNull ? false : Convert.ToBoolean(dt.Rows[i]["C"]),
                    RowId = string.IsNullOrEmpty(dt.Rows[i]["RowId"].ToString()) ? string.Empty : dt.Rows[i]["RowId"].ToString(),
                    BodySerialNo = i
                };

                // BodySerialNo holds the row position i, so saved rows keep their grid order.
                _dd.Add(_d);
            }

            // The whole list is inserted in one call once every row has been converted.
            objTC.InsertLoanotherLoanDetails(_dd);

            return true;
        }
        /// <summary>
        /// Deletes all other-loan rows stored for TransId and passes back the data layer's result.
        /// </summary>
        public bool DeleteLoanOtherLoanDetails(string TransId)
        {
            return objTC.DeleteLoanOtherLoanDetails(TransId);
        }
        /// <summary>
        /// Loads the stored other-loan records for TransId into the grid. It fills ANO, LT, PB, I,
        /// B and C; the RowId column is not set here.
        /// </summary>
        public bool RetriveLoanOtherLoanDetails(string TransId,DevExpress.XtraGrid.GridControl grid, DevExpress.XtraGrid.Views.Grid.GridView gview)
        {
            List<Entities.C13001_LoanOtherLoanDetailsEntity> _dd = new List<Entities.C13001_LoanOtherLoanDetailsEntity>();
            // A null result is treated as no records.
            IEnumerable<Entities.C13001_LoanOtherLoanDetailsEntity> _dt = objTC.GettingLoanotherLoanDetails(TransId);

            if (_dt != null)
            { _dd = _dt.ToList(); }

            // The bound table is cleared and reused so the grid's columns stay in place.
            DataTable dt = (DataTable)grid.DataSource;
            if (dt.Rows.Count > 0)
            {
                dt.Rows.Clear();
            }
            grid.DataSource = dt;
            if (_dd.Count > 0)
            {
                // Adds one blank row per record so the cell writes below can address rows
                // 0..Count-1.
                for (int i = 0; i < _dd.Count; i++)
                {
                    DataRow newRow = dt.NewRow();
                    dt.Rows.Add(newRow);
                }

                grid.DataSource = dt;
                // Each entity property is written to the grid column that InsertLoanOtherDetails
                // later reads back.
                for (int i = 0; i < _dd.Count; i++)
                {
                    gview.SetRowCellValue(i, "ANO", _dd[i].AccountNo);
                    gview.SetRowCellValue(i, "LT", _dd[i].LoanType);
                    gview.SetRowCellValue(i, "PB", _dd[i].PrincipleBalance);
                    gview.SetRowCellValue(i, "I", _dd[i].Intrest);
                    gview.SetRowCellValue(i, "B", _dd[i].Balance);
                    gview.SetRowCellValue(i, "C", _dd[i].ClosingStatus);
                }
            }

            return true;
        }

        /// <summary>
        /// DataTable overload: it maps dtt to other-loan entities and fills the same six columns.
        /// It does not read from objTC and does not use TransId.
        /// </summary>
        public bool RetriveLoanOtherLoanDetails(string TransId, DataTable dtt, DevExpress.XtraGrid.GridControl grid,DevExpress.XtraGrid.Views.Grid.GridView gview)
        {
            List<Entities.C13001_LoanOtherLoanDetailsEntity> _dd = new List<Entities.C13001_LoanOtherLoanDetailsEntity>();
            _dd = GeneralController.DataTableToList<Entities.C13001_LoanOtherLoanDetailsEntity>(dtt);

            // Rows from an earlier load are removed before the new ones go in.
            DataTable dt = (DataTable)grid.DataSource;
            if (dt.Rows.Count > 0)
            {
                dt.Rows.Clear();
            }
            grid.DataSource = dt;
            if (_dd.Count > 0)
            {
                // Blank rows come first so each record has a row index to write into.
                for (int i = 0; i < _dd.Count; i++)
                {
                    DataRow newRow = dt.NewRow();
                    dt.Rows.Add(newRow);
                }

                grid.DataSource = dt;
                for (int i = 0; i < _dd.Count; i++)
                {
                    gview.SetRowCellValue(i, "ANO", _dd[i].AccountNo);
                    gview.SetRowCellValue(i, "LT", _dd[i].LoanType);
                    gview.SetRowCellValue(i, "PB", _dd[i].PrincipleBalance);
                    gview.SetRowCellValue(i, "I", _dd[i].Intrest);
                    gview.SetRowCellValue(i, "B", _dd[i].Balance);
                    gview.SetRowCellValue(i, "C", _dd[i].ClosingStatus);
                }
            }

            return true;
        }

        /// <summary>
        /// Saves one deposit record for TransId from editor text. Numeric text that is null or
        /// empty becomes 0; for example year "" gives PeriodYear 0 and amount "1500" gives 1500.
        /// Text that cannot be parsed makes Convert throw before anything is inserted. With
        /// IsUpdate the stored record is deleted first. It always returns true.
        /// </summary>
        public bool InsertDepositnumberDetails(string TransId, string type, string openingBalance, string interestPayable, string amount, string year, string month, string days, string maturityAmount, DateTime maturityDate, DateTime intCalDate, string monthlyInstallments, string interestRate, DateTime accountStartDate,bool IsUpdate)
        {
            // The delete runs before the entity is built, so a later conversion error can leave
            // the transaction with no deposit record.
            if (IsUpdate)
            { objTC.DeleteDepositNumberDetails(TransId); }

            // InterestRate and Type are stored as the text passed in; the dates are taken from the
            // DateTime arguments.
            Entities.C13001_DepositNumberDetailsEntity _d = new Entities.C13001_DepositNumberDetailsEntity()
            {
                TransId = TransId,
                Type = type,
                OpeningBalanceAmount = openingBalance == null || Convert.ToString(openingBalance) == string.Empty ? 0 : Convert.ToDecimal(openingBalance),
                InterestPayableAmount = interestPayable == null || Convert.ToString(interestPayable) == string.Empty ? 0 : Convert.ToDecimal(interestPayable),
                Amount = amount == null || Convert.ToString(amount) == string.Empty ? 0 : Convert.ToDecimal(amount),
                PeriodYear = year == null || Convert.ToString(year) == string.Empty ? 0 : Convert.ToInt32(year),
                PeriodMonths = month == null || Convert.ToString(month) == string.Empty ? 0 : Convert.ToInt32(month),
                PeriodDays = days == null || Convert.ToString(days) == string.Empty ? 0 : Convert.ToInt32(days),
                MaturityAmount = maturityAmount == null || Convert.ToString(maturityAmount) == string.Empty ? 0 : Convert.ToDecimal(maturityAmount),
                MaturityDate = Convert.ToString(maturityDate) == string.Empty ? DateTime.Now : maturityDate,
                lastIntCalDate = Convert.ToString(intCalDate) == string.Empty ? DateTime.Now : intCalDate,
                MonthlyInstallment = monthlyInstallments == null || Convert.ToString(monthlyInstallments) == string.Empty ? 0 : Convert.ToDecimal(monthlyInstallments),
                InterestRate = interestRate,
                AccountStartDate = accountStartDate
            };
            // A single entity is inserted; unlike the grid savers, this writes no list and no
            // BodySerialNo.
            objTC.InsertDepositNumberDetails(_d);
            return true;
        }

        /// <summary>
        /// Deletes the deposit record stored for TransId and passes back the data layer's result.
        /// </summary>
        public bool DeleteDepositNumberDetails(string TransId)
        {
            return objTC.DeleteDepositNumberDetails(TransId);
        }

        /// <summary>
        /// Passes the new opening amount for TransId straight to the data layer and returns its
        /// result.
        /// </summary>
        public bool UpdateDepositOpeningBalanceDetails(string TransId,decimal OpeningAmount)
        {
            return objTC.UpdateDepositOpeningBalanceDetails(TransId, OpeningAmount);
        }

        /// <summary>
        /// Fills the deposit editors from the records stored for TransId. Only the first record is
        /// shown. It always returns true.
        /// </summary>
        public bool RetriveDepositnumberDetails(string TransId,DevExpress.XtraEditors.LookUpEdit luetype,DevExpress.XtraEditors.TextEdit txtopeningBalance,DevExpress.XtraEditors.TextEdit txtinterestPayable,DevExpress.XtraEditors.TextEdit txtamount,DevExpress.XtraEditors.TextEdit txtyear,DevExpress.XtraEditors.TextEdit txtmonth,DevExpress.XtraEditors.TextEdit txtdays,DevExpress.XtraEditors.TextEdit txtmaturityAmount, DevExpress.XtraEditors.DateEdit dematurityDate, DevExpress.XtraEditors.DateEdit deintCalDate, DevExpress.XtraEditors.TextEdit txtmonthlyInstallments, DevExpress.XtraEditors.LookUpEdit lueinterestRate, DevExpress.XtraEditors.DateEdit deaccountStartDate)
        {
            List<Entities.C13001_DepositNumberDetailsEntity> _d = new List<Entities.C13001_DepositNumberDetailsEntity>();
            IEnumerable<Entities.C13001_DepositNumberDetailsEntity> _dt = objTC.GettingDepositNumberDetails(TransId);

            if (_dt != null)
            { _d = _dt.ToList();

                // The stored Type is turned into the lookup's display text and then back into the
                // lookup's key, which is what EditValue holds. The same round trip is used for the
                // interest rate below.
                luetype.EditValue = luetype.Properties.GetKeyValueByDisplayText(luetype.Properties.GetDisplayText(_d[0].Type));
                // Amounts and period parts are shown with the default ToString, so the text
                // follows the current culture's number format.
                txtopeningBalance.Text = _d[0].OpeningBalanceAmount.ToString();
                txtinterestPayable.Text = _d[0].InterestPayableAmount.ToString();
                txtamount.Text = _d[0].Amount.ToString();
                txtyear.Text = _d[0].PeriodYear.ToString();
                txtmonth.Text = _d[0].PeriodMonths.ToString();
                txtdays.Text = _d[0].PeriodDays.ToString();
                txtmaturityAmount.Text = _d[0].MaturityAmount.ToString();
                // Dates go to the DateTime property of the date editors instead of being written
                // as text.
                dematurityDate.DateTime = _d[0].MaturityDate;
                deintCalDate.DateTime = _d[0].lastIntCalDate;
                txtmonthlyInstallments.Text = _d[0].MonthlyInstallment.ToString();
                lueinterestRate.EditValue = lueinterestRate.Properties.GetKeyValueByDisplayText(lueinterestRate.Properties.GetDisplayText(_d[0].InterestRate));
                deaccountStartDate.DateTime = _d[0].AccountStartDate;

            }
            return true;
        }

        /// <summary>
        /// DataTable overload of the deposit loader: it reads the first mapped row of dtt rather
        /// than calling objTC. It also fills txtCP. TransId is not used.
        /// </summary>
        public bool RetriveDepositnumberDetails(string TransId, DataTable dtt,DevExpress.XtraEditors.LookUpEdit luetype, DevExpress.XtraEditors.TextEdit txtopeningBalance, DevExpress.XtraEditors.TextEdit txtinterestPayable, DevExpress.XtraEditors.TextEdit txtamount, DevExpress.XtraEditors.TextEdit txtyear, DevExpress.XtraEditors.TextEdit txtmonth, DevExpress.XtraEditors.TextEdit txtdays, DevExpress.XtraEditors.TextEdit txtmaturityAmount, DevExpress.XtraEditors.DateEdit dematurityDate, DevExpress.XtraEditors.DateEdit deintCalDate, DevExpress.XtraEditors.TextEdit txtmonthlyInstallments, DevExpress.XtraEditors.LookUpEdit lueinterestRate, DevExpress.XtraEditors.DateEdit deaccountStartDate,DevExpress.XtraEditors.TextEdit txtCP)
        {
            List<Entities.C13001_DepositNumberDetailsEntity> _d = GeneralController.DataTableToList<Entities.C13001_DepositNumberDetailsEntity>(dtt);
            // An empty table leaves the editors as they are.
            if(_d.Count > 0 && _d[0] != null) {

                // Maps the stored type to display text and back to the lookup key before setting
                // EditValue.
                luetype.EditValue = luetype.Properties.GetKeyValueByDisplayText(luetype.Properties.GetDisplayText(_d[0].Type));                               
                    txtopeningBalance.Text = _d[0].OpeningBalanceAmount.ToString();
                    txtinterestPayable.Text = _d[0].InterestPayableAmount.ToString();
                    txtamount.Text = _d[0].Amount.ToString();
                    txtyear.Text = _d[0].PeriodYear.ToString();
                    txtmonth.Text = _d[0].PeriodMonths.ToString();
                    txtdays.Text = _d[0].PeriodDays.ToString();
                    txtmaturityAmount.Text = _d[0].MaturityAmount.ToString();
                    dematurityDate.DateTime = _d[0].MaturityDate;
                    deintCalDate.DateTime = _d[0].lastIntCalDate;
                    txtmonthlyInstallments.Text = _d[0].MonthlyInstallment.ToString();
                lueinterestRate.EditValue = lueinterestRate.Properties.GetKeyValueByDisplayText(lueinterestRate.Properties.GetDisplayText(_d[0].InterestRate));
                    deaccountStartDate.DateTime = _d[0].AccountStartDate;
                // CitizenPercentage is always shown with two decimals; for example 5 gives "5.00"
                // and 0.5 gives "0.50".
                txtCP.Text = _d[0].CitizenPercentage.ToString("0.00");

            }
            return true;
        }

        /// <summary>
        /// Saves the payment rows in gvView for TransId. With IsUpdate the stored rows are deleted
        /// first and replaced. Each row gets cashAccount, the three mode values and the company of
        /// the logged-in user, so only the amount, customer and instrument fields differ per row.
        /// It always returns true.
        /// </summary>
        public bool InsertPaymentDDetail(string TransId,bool IsUpdate,string cashMode,string paymentMode, string transferMode,string cashAccount,DevExpress.XtraGrid.Views.Grid.GridView gvView)
        {
            if (IsUpdate)
            {
                objTC.DeletePDDetails(TransId);
            }
            List<Entities.C10001_PaymentDetailsEntity> _cc = new List<Entities.C10001_PaymentDetailsEntity>();

            // Reads through the view by row index up to DataRowCount, not from a bound DataTable
            // as the other savers do.
            for (int i = 0; i < gvView.DataRowCount; i++)
            {
                // A null or empty Amt cell becomes 0. InstrumentDate is set only when both INo and
                // ID have text; for example INo "1234" with an empty ID gives null, so no date is
                // parsed.
                Entities.C10001_PaymentDetailsEntity _c = new Entities.C10001_PaymentDetailsEntity()
                {
                    TransId = TransId,
                    AccountId = cashAccount,
                    Amount = gvView.GetRowCellValue(i, "Amt") == null || Convert.ToString(gvView.GetRowCellValue(i, "Amt")) == string.Empty ? 0 : Convert.ToDecimal(gvView.GetRowCellValue(i, "Amt")),
                    Customer = Convert.ToString(gvView.GetRowCellValue(i, "AI")),
                    RowId = Convert.ToString(gvView.GetRowCellValue(i, "RowId")),
                    InstrumentDetails = Convert.ToString(gvView.GetRowCellValue(i, "IDetails")),
                    PaymentMode = paymentMode,
                    PaymentType = cashMode,
                    InstrumentNo = Convert.ToString(gvView.GetRowCellValue(i, "INo")),
                    InstrumentDate = gvView.GetRowCellValue(i, "INo") != null && Convert.ToString(gvView.GetRowCellValue(i, "INo")) != string.Empty && Convert.ToString(gvView.GetRowCellValue(i, "ID")) != string.Empty ? Convert.ToDateTime(gvView.GetRowCellValue(i, "ID")) : (DateTime?)null,
                    TransferType = transferMode,
                    BodySerialNo = i,
                    CompanyId = FrmLogin.CompanyId

                };
                // BodySerialNo is the view row index i, keeping the rows in grid order.
                _cc.Add(_c);         
            }
            // All rows are inserted in one call after the loop.
            objTC.InsertPDDetailEntity(_cc);           
            return true;
        }

        /// <summary>
        /// Builds the same payment entities as the saving overload but writes nothing. There is no
        /// delete and no insert, and the list is returned for the caller to use.
        /// </summary>
        public List<Entities.C10001_PaymentDetailsEntity> InsertPaymentDDetail(string TransId, string cashMode, string paymentMode, string transferMode, string cashAccount, DevExpress.XtraGrid.Views.Grid.GridView gvView)
        {           
            List<Entities.C10001_PaymentDetailsEntity> _cc = new List<Entities.C10001_PaymentDetailsEntity>();

            // Same per-row mapping as the saving overload, row index i becoming BodySerialNo.
            for (int i = 0; i < gvView.DataRowCount; i++)
            {
                // Amt that is null or empty becomes 0. InstrumentDate stays null unless INo and ID
                // both hold text.
                Entities.C10001_PaymentDetailsEntity _c = new Entities.C10001_PaymentDetailsEntity()
                {
                    TransId = TransId,
                    AccountId = cashAccount,
                    Amount = gvView.GetRowCellValue(i, "Amt") == null || Convert.ToString(gvView.GetRowCellValue(i, "Amt")) == string.Empty ? 0 : Convert.ToDecimal(gvView.GetRowCellValue(i, "Amt")),
                    Customer = Convert.ToString(gvView.GetRowCellValue(i, "AI")),
                    RowId = Convert.ToString(gvView.GetRowCellValue(i, "RowId")),
                    InstrumentDetails = Convert.ToString(gvView.GetRowCellValue(i, "IDetails")),
                    PaymentMode = paymentMode,
                    PaymentType = cashMode,
                    InstrumentNo = Convert.ToString(gvView.GetRowCellValue(i, "INo")),
                    InstrumentDate = gvView.GetRowCellValue(i, "INo") != null && Convert.ToString(gvView.GetRowCellValue(i, "INo")) != string.Empty && Convert.ToString(gvView.GetRowCellValue(i, "ID")) != string.Empty ? Convert.ToDateTime(gvView.GetRowCellValue(i, "ID")) : (DateTime?)null,
                    TransferType = transferMode,
                    BodySerialNo = i,
                    CompanyId = FrmLogin.CompanyId

                };
                _cc.Add(_c);
            }
           
            // The caller gets the list in view row order.
            return _cc;
        }
    }
}
