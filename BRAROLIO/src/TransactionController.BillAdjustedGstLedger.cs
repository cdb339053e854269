/*
 * Builds entity lists for saving a transaction from grid data: bill adjustment rows become two
 * kinds of bill detail entities, and tax amounts on each row become paired ledger debit and credit
 * lines. The two bill methods read the DataTable behind a GridControl, parse three amount columns
 * leniently, and keep only rows that have a bill number and a positive total. The ledger method
 * walks a GridView's rows. For each positive SAmt, CAmt, IAmt, VATAMT or CEAMT amount it appends a
 * debit line and a matching credit line between AccountID and the row's own account, and postType
 * decides which side AccountID takes. One working entity is reused, so each line is added as a
 * CopyLedgerEntry copy, and TransId is left empty on every entity built here.
 */
namespace BRAROLIO
{
    using Entities;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;

    public partial class TransactionController
    {
        /// <summary>
        /// Returns one entity per DataTable row that has a non-empty BillNo and a positive ADAmt +
        /// DAmt1 + DAmt2. Rows failing either test are skipped silently, and an empty table gives
        /// an empty list, not null. BodyName is stamped into RefRowId on every entity. Rows are
        /// read in DataTable order, so any sorting or filtering applied in the grid view has no
        /// effect on order or selection here.
        /// </summary>
        public List<C10001_TowardsBillAdjustedDetailsEntity> InsertTbaDetails(string BodyName, GridControl grid, bool IsUpdate)
        {
            List<C10001_TowardsBillAdjustedDetailsEntity> lstTOwardBillDetailsEntity = new List<C10001_TowardsBillAdjustedDetailsEntity>();
            // The grid must be bound directly to a DataTable. Any other DataSource type makes this
            // cast throw InvalidCastException before any row is read.
            DataTable dtTBA = (DataTable)grid.DataSource;
            if (dtTBA.Rows.Count > 0)
            {
                // Row is the DataTable index, and it is later stored as BodySerialNo.
                for (int Row = 0; Row < dtTBA.Rows.Count; Row++)
                {
                    // These three parsed amounts feed only the inclusion test at the sum. The
                    // entity fields further down are re-read from the row.
                    decimal decADAmt;
                    decADAmt = 0;
                    decimal decDAmt1;
                    decDAmt1 = 0;
                    decimal decDAmt2;
                    decDAmt2 = 0;
                    decimal decAllAmt;
                    decAllAmt = 0;
                    // Each amount is parsed in its own try block, so one unparsable cell becomes 0
                    // without affecting the other two. For example, ADAmt "100", an empty DAmt1
                    // and DAmt2 "abc" give 100, 0 and 0.
                    try
                    {
                        if (dtTBA.Rows[Row]["ADAmt"] != DBNull.Value && dtTBA.Rows[Row]["ADAmt"] != null && Convert.ToString(dtTBA.Rows[Row]["ADAmt"]) != string.Empty)
                        {
                            decADAmt = Convert.ToDecimal(dtTBA.Rows[Row]["ADAmt"]);
                        }
                    }
                    catch (Exception Eobj)
                    {
                        decADAmt = 0;
                    }
                    try
                    {
                        if (dtTBA.Rows[Row]["DAmt1"] != DBNull.Value && dtTBA.Rows[Row]["DAmt1"] != null && Convert.ToString(dtTBA.Rows[Row]["DAmt1"]) != string.Empty)
                        {
                            decDAmt1 = Convert.ToDecimal(dtTBA.Rows[Row]["DAmt1"]);
                        }
                    }
                    catch (Exception Eobj)
                    {
                        decDAmt1 = 0;
                    }
                    try
                    {
                        if (dtTBA.Rows[Row]["DAmt2"] != DBNull.Value && dtTBA.Rows[Row]["DAmt2"] != null && Convert.ToString(dtTBA.Rows[Row]["DAmt2"]) != string.Empty)
                        {
                            decDAmt2 = Convert.ToDecimal(dtTBA.Rows[Row]["DAmt2"]);
                        }
                    }
                    catch (Exception Eobj)
                    {
                        decDAmt2 = 0;
                    }
                    // The sum decides whether the row counts as an adjustment at all. For example,
                    // 0 + 0 + 0 keeps the row out even when it has a bill number, and a negative
                    // total such as 50 + (-60) + 0 = -10 also keeps it out.
                    decAllAmt = decADAmt + decDAmt1 + decDAmt2;
                    // BillNo is checked against DBNull, null and the empty string in that order. A
                    // bill row with no number is dropped even when it carries amounts.
                    if (dtTBA.Rows[Row]["BillNo"] != DBNull.Value && dtTBA.Rows[Row]["BillNo"] != null && dtTBA.Rows[Row]["BillNo"].ToString() != string.Empty && decAllAmt > 0)
                    {
                        C10001_TowardsBillAdjustedDetailsEntity tobj = new C10001_TowardsBillAdjustedDetailsEntity();
                        // TransId is left empty here; nothing in this method assigns a transaction
                        // id.
                        tobj.TransId = "";
                        // A DBNull bill date becomes DateTime.MinValue rather than null, so later
                        // code sees a real date value it must recognise as "none".
                        tobj.BillDate = dtTBA.Rows[Row]["BDate"] is DBNull ? DateTime.MinValue : Convert.ToDateTime(dtTBA.Rows[Row]["BDate"]);
                        tobj.BillAmt = dtTBA.Rows[Row]["BAmt"] is DBNull ? 0 : Convert.ToDecimal(dtTBA.Rows[Row]["BAmt"]);
                        // Unlike the guarded parse above, these field assignments only test for
                        // DBNull before Convert.ToDecimal. They rely on the cell holding a
                        // convertible value.
                        tobj.Disc1Amt = dtTBA.Rows[Row]["DAmt1"] is DBNull ? 0 : Convert.ToDecimal(dtTBA.Rows[Row]["DAmt1"]);
                        tobj.Disc1A_C = string.IsNullOrEmpty(dtTBA.Rows[Row]["DA1"].ToString()) ? string.Empty : dtTBA.Rows[Row]["DA1"].ToString();
                        tobj.BillNo = string.IsNullOrEmpty(dtTBA.Rows[Row]["BillNo"].ToString()) ? string.Empty : dtTBA.Rows[Row]["BillNo"].ToString();
                        tobj.BillRef = string.IsNullOrEmpty(dtTBA.Rows[Row]["BillRef"].ToString()) ? string.Empty : dtTBA.Rows[Row]["BillRef"].ToString();
                        tobj.BalanceAmt = dtTBA.Rows[Row]["BalAmt"] is DBNull ? 0 : Convert.ToDecimal(dtTBA.Rows[Row]["BalAmt"]);
                        tobj.AlreadyAdjusted = dtTBA.Rows[Row]["AA"] is DBNull ? 0 : Convert.ToDecimal(dtTBA.Rows[Row]["AA"]);
                        tobj.AdjustedAmt = dtTBA.Rows[Row]["ADAmt"] is DBNull ? 0 : Convert.ToDecimal(dtTBA.Rows[Row]["ADAmt"]);
                        // Text columns go through ToString(), so DBNull and empty both end up as
                        // string.Empty.
                        tobj.TRowId = string.IsNullOrEmpty(dtTBA.Rows[Row]["TRowId"].ToString()) ? string.Empty : dtTBA.Rows[Row]["TRowId"].ToString(); ;
                        // The body name passed in is stored as the reference row id, tying every
                        // detail to the same body.
                        tobj.RefRowId = BodyName;
                        tobj.Disc2Amt = dtTBA.Rows[Row]["DAmt2"] is DBNull ? 0 : Convert.ToDecimal(dtTBA.Rows[Row]["DAmt2"]);
                        tobj.Disc2A_C = string.IsNullOrEmpty(dtTBA.Rows[Row]["DA2"].ToString()) ? string.Empty : dtTBA.Rows[Row]["DA2"].ToString();
                        tobj.RowId = string.IsNullOrEmpty(dtTBA.Rows[Row]["RowId"].ToString()) ? string.Empty : dtTBA.Rows[Row]["RowId"].ToString(); ;
                        tobj.TTransId = string.IsNullOrEmpty(Convert.ToString(dtTBA.Rows[Row]["TTransId"])) ? string.Empty : dtTBA.Rows[Row]["TTransId"].ToString(); ;
                        // BodySerialNo keeps the DataTable index, so skipped rows leave gaps. If
                        // only rows 0 and 2 qualify, the entities carry 0 and 2, not 0 and 1.
                        tobj.BodySerialNo = Row;
                        // CompanyId comes from the static login form value, so it must be set by a
                        // login before this runs.
                        tobj.CompanyId = FrmLogin.CompanyId;
                        lstTOwardBillDetailsEntity.Add(tobj);
                    }
                }
            }
            // The list holds only new entities; the DataTable itself is not modified.
            return lstTOwardBillDetailsEntity;
        }

        /// <summary>
        /// Builds the pending-bill adjustment entities from the grid's DataTable. It uses the same
        /// lenient amount parsing and the same non-empty BillNo plus positive total filter as
        /// InsertTbaDetails. Each entity records only the row ids, TTransId and the combined
        /// adjusted amount. There is no row-count guard, because the for loop already does nothing
        /// on an empty table.
        /// </summary>
        public List<C10001_BillPendingAdjustedDetailsEntity> InsertBillPendingAdjustedDetails(GridControl grid, bool IsUpdate, DateTime BillDate)
        {
            // Same precondition as the other bill method: DataSource must be a DataTable or the
            // cast throws.
            DataTable dtBillPendingDetails = (DataTable)grid.DataSource;
            List<C10001_BillPendingAdjustedDetailsEntity> lstBillPendingAdjusted = new List<C10001_BillPendingAdjustedDetailsEntity>();
            for (int Row = 0; Row < dtBillPendingDetails.Rows.Count; Row++)
            {
                decimal decADAmt;
                decADAmt = 0;
                decimal decDAmt1;
                decDAmt1 = 0;
                decimal decDAmt2;
                decDAmt2 = 0;
                decimal decAllAmt;
                decAllAmt = 0;
                // Any value that fails Convert.ToDecimal is treated as 0 instead of aborting the
                // whole list.
                try
                {
                    if (dtBillPendingDetails.Rows[Row]["ADAmt"] != DBNull.Value && dtBillPendingDetails.Rows[Row]["ADAmt"] != null && Convert.ToString(dtBillPendingDetails.Rows[Row]["ADAmt"]) != string.Empty)
                    {
                        decADAmt = Convert.ToDecimal(dtBillPendingDetails.Rows[Row]["ADAmt"]);
                    }
                }
                catch (Exception Eobj)
                {
                    decADAmt = 0;
                }
                try
                {
                    if (dtBillPendingDetails.Rows[Row]["DAmt1"] != DBNull.Value && dtBillPendingDetails.Rows[Row]["DAmt1"] != null && Convert.ToString(dtBillPendingDetails.Rows[Row]["DAmt1"]) != string.Empty)
                    {
                        decDAmt1 = Convert.ToDecimal(dtBillPendingDetails.Rows[Row]["DAmt1"]);
                    }
                }
                catch (Exception Eobj)
                {
                    decDAmt1 = 0;
                }
                try
                {
                    if (dtBillPendingDetails.Rows[Row]["DAmt2"] != DBNull.Value && dtBillPendingDetails.Rows[Row]["DAmt2"] != null && Convert.ToString(dtBillPendingDetails.Rows[Row]["DAmt2"]) != string.Empty)
                    {
                        decDAmt2 = Convert.ToDecimal(dtBillPendingDetails.Rows[Row]["DAmt2"]);
                    }
                }
                catch (Exception Eobj)
                {
                    decDAmt2 = 0;
                }
                decAllAmt = decADAmt + decDAmt1 + decDAmt2;
                // A row is kept only when it has a bill number and the three amounts add up to
                // more than zero.
                if (dtBillPendingDetails.Rows[Row]["BillNo"] != DBNull.Value && dtBillPendingDetails.Rows[Row]["BillNo"] != null && dtBillPendingDetails.Rows[Row]["BillNo"].ToString() != string.Empty && decAllAmt > 0)
                {
                    C10001_BillPendingAdjustedDetailsEntity tobj = new C10001_BillPendingAdjustedDetailsEntity();
                    tobj.TransId = "";
                    // The column is named "Trowid" here but "TRowId" in InsertTbaDetails.
                    // DataTable column lookup falls back to a case-insensitive match, so both
                    // reach the same column unless two columns differ only by case.
                    tobj.TRowId = string.IsNullOrEmpty(dtBillPendingDetails.Rows[Row]["Trowid"].ToString()) ? string.Empty : dtBillPendingDetails.Rows[Row]["Trowid"].ToString();
                    tobj.RowId = string.IsNullOrEmpty(dtBillPendingDetails.Rows[Row]["RowId"].ToString()) ? string.Empty : dtBillPendingDetails.Rows[Row]["RowId"].ToString();
                    // Convert.ToString turns null into an empty string, so the null-or-empty test
                    // holds for a missing TTransId.
                    tobj.TTransId = string.IsNullOrEmpty(Convert.ToString(dtBillPendingDetails.Rows[Row]["TTransId"])) ? string.Empty : dtBillPendingDetails.Rows[Row]["TTransId"].ToString();
                    // The stored amount is the full sum that passed the filter. For example, ADAmt
                    // 100, DAmt1 5 and DAmt2 2.5 give AdjustedAmount 107.5.
                    tobj.AdjustedAmount = decADAmt + decDAmt1 + decDAmt2;
                    lstBillPendingAdjusted.Add(tobj);
                }
            }
            // Only qualifying rows are included, in DataTable order.
            return lstBillPendingAdjusted;
        }

        /// <summary>
        /// Appends balanced ledger lines for rows 0 to RowCount-1 of gview to the caller's
        /// lstLedgerEntity and returns that same list. For each of the SAmt, CAmt, IAmt, VATAMT and
        /// CEAMT amounts above zero, one line puts the amount on the debit side and a second line
        /// puts it on the credit side. postType must be exactly "Debit" or "Credit"
        /// (case-sensitive); any other value adds nothing. Segment values come from the row when
        /// isSegments is true, otherwise from Di, Dept, Proj, PC and CC.
        /// </summary>
        public List<C10001_LedgerDetailsEntity> IorUGSTTaxLedgerTable(GridView gview, String AccountID, String BodyName, DateTime dtDate, String postType, Boolean isSegments, int RowCount, string Di, string Dept, string Proj, string PC, string CC, List<C10001_LedgerDetailsEntity> lstLedgerEntity)
        {

            // A single working entity is overwritten for every line. Each Add therefore stores a
            // CopyLedgerEntry copy; adding lentry itself would leave every list item pointing at
            // the last values written.
            C10001_LedgerDetailsEntity lentry = new C10001_LedgerDetailsEntity();
            try
            {
                // RowCount is trusted as given; i is used as a row handle into gview, so it must
                // not exceed the view's row count.
                for (int i = 0; i < RowCount; i++)
                {
                    {
                        lentry.TransId = "";
                        // RowId is read with ToString() directly, so a row whose RowId cell is
                        // null throws NullReferenceException, which the catch below rethrows.
                        lentry.RowId = gview.GetRowCellValue(i, "RowId").ToString();
                        lentry.BodyName = BodyName;
                        lentry.BodySerialNo = i;
                        // With isSegments, each row supplies its own DI, Dept, P, PC and CC, with
                        // null turned into "". Without it, every line gets the same segment values
                        // from the parameters.
                        if (isSegments)
                        {
                            lentry.Division = gview.GetRowCellValue(i, "DI") == null ? "" : gview.GetRowCellValue(i, "DI").ToString();
                            lentry.Department = gview.GetRowCellValue(i, "Dept") == null ? "" : gview.GetRowCellValue(i, "Dept").ToString();
                            lentry.Project = gview.GetRowCellValue(i, "P") == null ? "" : gview.GetRowCellValue(i, "P").ToString();
                            lentry.ProfitCenter = gview.GetRowCellValue(i, "PC") == null ? "" : gview.GetRowCellValue(i, "PC").ToString();
                            lentry.CostCenter = gview.GetRowCellValue(i, "CC") == null ? "" : gview.GetRowCellValue(i, "CC").ToString();
                        }
                        else
                        {
                            lentry.Division = Di;
                            lentry.Department = Dept;
                            lentry.Project = Proj;
                            lentry.ProfitCenter = PC;
                            lentry.CostCenter = CC;
                        }
                        {     //Debit==AccountID & All other accounts are in CreditAccount===

                            // First pass, debit side. For "Debit", AccountID is debited and the
                            // row's account is the contra. For example, SAmt 100 with SA "S1"
                            // gives Account = AccountID, ContraAccount = S1, Debit = 100 and
                            // Credit = 0.
                            if (postType == "Debit")
                            {
                                //Stock IN===
                                if (Convert.ToDecimal(gview.GetRowCellValue(i, "SAmt")) > 0)
                                {
                                    // Every line reuses dtDate for both Date and InstrumentDate,
                                    // takes Narration from column C1 and leaves InstrumentNo
                                    // empty.
                                    lentry.Account = AccountID;
                                    lentry.ContraAccount = gview.GetRowCellValue(i, "SA").ToString();
                                    lentry.Debit = Convert.ToDecimal(gview.GetRowCellValue(i, "SAmt"));
                                    lentry.Credit = 0;
                                    lentry.Date = dtDate;
                                    lentry.InstrumentDate = dtDate;
                                    lentry.Narration = gview.GetRowCellValue(i, "C1").ToString();
                                    lentry.InstrumentNo = "";
                                    // The copy freezes this line's values before lentry is
                                    // overwritten by the next amount.
                                    lstLedgerEntity.Add(CopyLedgerEntry(lentry));
                                }
                                // Convert.ToDecimal(null) yields 0, so an empty amount cell is
                                // skipped like a zero amount.
                                if (Convert.ToDecimal(gview.GetRowCellValue(i, "CAmt")) > 0)
                                {
                                    //C.GST====
                                    lentry.Account = AccountID;
                                    lentry.ContraAccount = gview.GetRowCellValue(i, "CA").ToString();
                                    lentry.Debit = Convert.ToDecimal(gview.GetRowCellValue(i, "CAmt"));
                                    lentry.Credit = 0;
                                    lentry.Date = dtDate;
                                    lentry.InstrumentDate = dtDate;
                                    lentry.Narration = gview.GetRowCellValue(i, "C1").ToString();
                                    lentry.InstrumentNo = "";
                                    lstLedgerEntity.Add(CopyLedgerEntry(lentry));
                                }
                                // Each amount column is paired with its own account column: SAmt
                                // with SA, CAmt with CA, IAmt with IA, VATAMT with VATAC and CEAMT
                                // with CEAC.
                                if (Convert.ToDecimal(gview.GetRowCellValue(i, "IAmt")) > 0)
                                {
                                    //I.GST===

                                    lentry.Account = AccountID;
                                    lentry.ContraAccount = gview.GetRowCellValue(i, "IA").ToString();
                                    lentry.Debit = Convert.ToDecimal(gview.GetRowCellValue(i, "IAmt"));
                                    lentry.Credit = 0;
                                    lentry.Date = dtDate;
                                    lentry.InstrumentDate = dtDate;
                                    lentry.Narration = gview.GetRowCellValue(i, "C1").ToString();
                                    lentry.InstrumentNo = "";
                                    lstLedgerEntity.Add(CopyLedgerEntry(lentry));
                                }
                                if (Convert.ToDecimal(gview.GetRowCellValue(i, "VATAMT")) > 0)
                                {
                                    //VAT===
                                    lentry.Account = AccountID;
                                    lentry.ContraAccount = gview.GetRowCellValue(i, "VATAC").ToString();
                                    lentry.Debit = Convert.ToDecimal(gview.GetRowCellValue(i, "VATAMT"));
                                    lentry.Credit = 0;
                                    lentry.Date = dtDate;
                                    lentry.InstrumentDate = dtDate;
                                    lentry.Narration = gview.GetRowCellValue(i, "C1").ToString();
                                    lentry.InstrumentNo = "";
                                    lstLedgerEntity.Add(CopyLedgerEntry(lentry));
                                }
                                if (Convert.ToDecimal(gview.GetRowCellValue(i, "CEAMT")) > 0)
                                {
                                    //CESS==
                                    lentry.Account = AccountID;
                                    lentry.ContraAccount = gview.GetRowCellValue(i, "CEAC").ToString();
                                    lentry.Debit = Convert.ToDecimal(gview.GetRowCellValue(i, "CEAMT"));
                                    lentry.Credit = 0;
                                    lentry.Date = dtDate;
                                    lentry.InstrumentDate = dtDate;
                                    lentry.Narration = gview.GetRowCellValue(i, "C1").ToString();
                                    lentry.InstrumentNo = "";
                                    lstLedgerEntity.Add(CopyLedgerEntry(lentry));
                                }
                            }
                        }

                        // First pass for "Credit": the row's account takes the debit and AccountID
                        // becomes the contra. This is the mirror of the "Debit" case above.
                        if (postType == "Credit")
                        {
                            //Stock IN===
                            if (Convert.ToDecimal(gview.GetRowCellValue(i, "SAmt")) > 0)
                            {
                                lentry.Account = gview.GetRowCellValue(i, "SA").ToString();
                                lentry.ContraAccount = AccountID;
                                // The amount still goes in Debit with Credit 0; in this pass only
                                // the account and contra sides are swapped.
                                lentry.Debit = Convert.ToDecimal(gview.GetRowCellValue(i, "SAmt"));
                                lentry.Credit = 0;
                                lentry.Date = dtDate;
                                lentry.InstrumentDate = dtDate;
                                lentry.Narration = gview.GetRowCellValue(i, "C1").ToString(); ;
                                lentry.InstrumentNo = "";
                                lstLedgerEntity.Add(CopyLedgerEntry(lentry));
                            }
                            if (Convert.ToDecimal(gview.GetRowCellValue(i, "CAmt")) > 0)
                            {
                                //CGST===
                                lentry.Account = gview.GetRowCellValue(i, "CA").ToString();
                                lentry.ContraAccount = AccountID;
                                lentry.Debit = Convert.ToDecimal(gview.GetRowCellValue(i, "CAmt"));
                                lentry.Credit = 0;
                                lentry.Date = dtDate;
                                lentry.InstrumentDate = dtDate;
                                lentry.Narration = gview.GetRowCellValue(i, "C1").ToString();
                                lentry.InstrumentNo = "";
                                lstLedgerEntity.Add(CopyLedgerEntry(lentry));
                            }
                            if (Convert.ToDecimal(gview.GetRowCellValue(i, "IAmt")) > 0)
                            {
                                //IGST===
                                lentry.Account = gview.GetRowCellValue(i, "IA").ToString();
                                lentry.ContraAccount = AccountID;
                                lentry.Debit = Convert.ToDecimal(gview.GetRowCellValue(i, "IAmt"));
                                lentry.Credit = 0;
                                lentry.Date = dtDate;
                                lentry.InstrumentDate = dtDate;
                                lentry.Narration = gview.GetRowCellValue(i, "C1").ToString();
                                lentry.InstrumentNo = "";
                                lstLedgerEntity.Add(CopyLedgerEntry(lentry));
                            }
                            if (Convert.ToDecimal(gview.GetRowCellValue(i, "VATAMT")) > 0)
                            {
                                //VAT===
                                lentry.Account = gview.GetRowCellValue(i, "VATAC").ToString();
                                lentry.ContraAccount = AccountID;
                                lentry.Debit = Convert.ToDecimal(gview.GetRowCellValue(i, "VATAMT"));
                                lentry.Credit = 0;
                                lentry.Date = dtDate;
                                lentry.InstrumentDate = dtDate;
                                lentry.Narration = gview.GetRowCellValue(i, "C1").ToString();
                                lentry.InstrumentNo = "";
                                lstLedgerEntity.Add(CopyLedgerEntry(lentry));
                            }
                            if (Convert.ToDecimal(gview.GetRowCellValue(i, "CEAMT")) > 0)
                            {
                                //CESS==
                                lentry.Account = gview.GetRowCellValue(i, "CEAC").ToString();
                                lentry.ContraAccount = AccountID;
                                lentry.Debit = Convert.ToDecimal(gview.GetRowCellValue(i, "CEAMT"));
                                lentry.Credit = 0;
                                lentry.Date = dtDate;
                                lentry.InstrumentDate = dtDate;
                                lentry.Narration = gview.GetRowCellValue(i, "C1").ToString();
                                lentry.InstrumentNo = "";
                                lstLedgerEntity.Add(CopyLedgerEntry(lentry));
                            }
                        }
                    }
                    // The row fields are set again before the second pass with the same values as
                    // in the first pass, so both lines of each pair share RowId, BodySerialNo and
                    // segments.
                    lentry.TransId = "";
                    lentry.RowId = gview.GetRowCellValue(i, "RowId").ToString();
                    lentry.BodyName = BodyName;
                    lentry.BodySerialNo = i;
                    if (isSegments)
                    {
                        lentry.Division = gview.GetRowCellValue(i, "DI") == null ? "" : gview.GetRowCellValue(i, "DI").ToString();
                        lentry.Department = gview.GetRowCellValue(i, "Dept") == null ? "" : gview.GetRowCellValue(i, "Dept").ToString();
                        lentry.Project = gview.GetRowCellValue(i, "P") == null ? "" : gview.GetRowCellValue(i, "P").ToString();
                        lentry.ProfitCenter = gview.GetRowCellValue(i, "PC") == null ? "" : gview.GetRowCellValue(i, "PC").ToString();
                        lentry.CostCenter = gview.GetRowCellValue(i, "CC") == null ? "" : gview.GetRowCellValue(i, "CC").ToString();
                    }
                    else
                    {
                        lentry.Division = Di;
                        lentry.Department = Dept;
                        lentry.Project = Proj;
                        lentry.ProfitCenter = PC;
                        lentry.CostCenter = CC;
                    }
                    {
                        // Second pass, credit side, for "Debit": the row's account is credited
                        // against AccountID, balancing the first-pass debit. With SAmt 100 and SA
                        // "S1", the row yields a debit of 100 on AccountID and a credit of 100 on
                        // S1. Here CEAMT is emitted before VATAMT, the reverse of the first pass,
                        // so the list order differs between the two passes.
                        if (postType == "Debit")
                        {
                            //Stock IN===
                            if (Convert.ToDecimal(gview.GetRowCellValue(i, "SAmt")) > 0)
                            {
                                lentry.Account = gview.GetRowCellValue(i, "SA").ToString();
                                lentry.ContraAccount = AccountID;
                                lentry.Debit = 0;
                                // Debit is zeroed because lentry still holds the first-pass Debit
                                // value for this amount.
                                lentry.Credit = Convert.ToDecimal(gview.GetRowCellValue(i, "SAmt"));
                                lentry.Date = dtDate;
                                lentry.InstrumentDate = dtDate;
                                lentry.Narration = gview.GetRowCellValue(i, "C1").ToString();
                                lentry.InstrumentNo = "";
                                lstLedgerEntity.Add(CopyLedgerEntry(lentry));
                            }
                            if (Convert.ToDecimal(gview.GetRowCellValue(i, "CAmt")) > 0)
                            {
                                //CGST====
                                lentry.Account = gview.GetRowCellValue(i, "CA").ToString();
                                lentry.ContraAccount = AccountID;
                                lentry.Debit = 0;
                                lentry.Credit = Convert.ToDecimal(gview.GetRowCellValue(i, "CAmt"));
                                lentry.Date = dtDate;
                                lentry.InstrumentDate = dtDate;
                                lentry.Narration = gview.GetRowCellValue(i, "C1").ToString();
                                lentry.InstrumentNo = "";
                                lstLedgerEntity.Add(CopyLedgerEntry(lentry));
                            }
                            if (Convert.ToDecimal(gview.GetRowCellValue(i, "IAmt")) > 0)
                            {
                                //I.GST===

                                lentry.Account = gview.GetRowCellValue(i, "IA").ToString();
                                lentry.ContraAccount = AccountID;
                                lentry.Debit = 0;
                                lentry.Credit = Convert.ToDecimal(gview.GetRowCellValue(i, "IAmt"));
                                lentry.Date = dtDate;
                                lentry.InstrumentDate = dtDate;
                                lentry.Narration = gview.GetRowCellValue(i, "C1").ToString();
                                lentry.InstrumentNo = "";
                                lstLedgerEntity.Add(CopyLedgerEntry(lentry));
                            }

                            // The cess line comes before VAT in this pass; anything relying on
                            // list position must not assume the first-pass order.
                            if (Convert.ToDecimal(gview.GetRowCellValue(i, "CEAMT")) > 0)
                            {
                                //CESS=
                                lentry.Account = gview.GetRowCellValue(i, "CEAC").ToString();
                                lentry.ContraAccount = AccountID;
                                lentry.Debit = 0;
                                lentry.Credit = Convert.ToDecimal(gview.GetRowCellValue(i, "CEAMT"));
                                lentry.Date = dtDate;
                                lentry.InstrumentDate = dtDate;
                                lentry.Narration = gview.GetRowCellValue(i, "C1").ToString();
                                lentry.InstrumentNo = "";
                                lstLedgerEntity.Add(CopyLedgerEntry(lentry));
                            }
                            if (Convert.ToDecimal(gview.GetRowCellValue(i, "VATAMT")) > 0)
                            {
                                //VAT===
                                lentry.Account = gview.GetRowCellValue(i, "VATAC").ToString();
                                lentry.ContraAccount = AccountID;
                                lentry.Debit = 0;
                                lentry.Credit = Convert.ToDecimal(gview.GetRowCellValue(i, "VATAMT"));
                                lentry.Date = dtDate;
                                lentry.InstrumentDate = dtDate;
                                lentry.Narration = gview.GetRowCellValue(i, "C1").ToString();
                                lentry.InstrumentNo = "";
                                lstLedgerEntity.Add(CopyLedgerEntry(lentry));
                            }
                        }


                        // Second pass for "Credit": AccountID is credited with the row's account
                        // as contra, mirroring the first-pass line that debited the row's account.
                        if (postType == "Credit")
                        {
                            //Stock IN===
                            if (Convert.ToDecimal(gview.GetRowCellValue(i, "SAmt")) > 0)
                            {
                                lentry.Account = AccountID;
                                lentry.ContraAccount = gview.GetRowCellValue(i, "SA").ToString();
                                lentry.Debit = 0;
                                // Each "Credit" pair therefore has a debit line on the row's
                                // account and a credit line on AccountID for the same amount.
                                lentry.Credit = Convert.ToDecimal(gview.GetRowCellValue(i, "SAmt"));
                                lentry.Date = dtDate;
                                lentry.InstrumentDate = dtDate;
                                lentry.Narration = gview.GetRowCellValue(i, "C1").ToString();
                                lentry.InstrumentNo = "";
                                lstLedgerEntity.Add(CopyLedgerEntry(lentry));
                            }
                            if (Convert.ToDecimal(gview.GetRowCellValue(i, "CAmt")) > 0)
                            {
                                //CGST===
                                lentry.Account = AccountID;
                                lentry.ContraAccount = gview.GetRowCellValue(i, "CA").ToString();
                                lentry.Debit = 0;
                                lentry.Credit = Convert.ToDecimal(gview.GetRowCellValue(i, "CAmt"));
                                lentry.Date = dtDate;
                                lentry.InstrumentDate = dtDate;
                                lentry.Narration = gview.GetRowCellValue(i, "C1").ToString();
                                lentry.InstrumentNo = "";
                                lstLedgerEntity.Add(CopyLedgerEntry(lentry));
                            }
                            if (Convert.ToDecimal(gview.GetRowCellValue(i, "IAmt")) > 0)
                            {
                                //IGST===
                                lentry.Account = AccountID;
                                lentry.ContraAccount = gview.GetRowCellValue(i, "IA").ToString();
                                lentry.Debit = 0;
                                lentry.Credit = Convert.ToDecimal(gview.GetRowCellValue(i, "IAmt"));
                                lentry.Date = dtDate;
                                lentry.InstrumentDate = dtDate;
                                lentry.Narration = gview.GetRowCellValue(i, "C1").ToString();
                                lentry.InstrumentNo = "";
                                lstLedgerEntity.Add(CopyLedgerEntry(lentry));
                            }
                            // Cess again precedes VAT in this second-pass branch.
                            if (Convert.ToDecimal(gview.GetRowCellValue(i, "CEAMT")) > 0)
                            {
                                //CESS==
                                lentry.Account = AccountID;
                                lentry.ContraAccount = gview.GetRowCellValue(i, "CEAC").ToString();
                                lentry.Debit = 0;
                                lentry.Credit = Convert.ToDecimal(gview.GetRowCellValue(i, "CEAMT"));
                                lentry.Date = dtDate;
                                lentry.InstrumentDate = dtDate;
                                lentry.Narration = gview.GetRowCellValue(i, "C1").ToString();
                                lentry.InstrumentNo = "";
                                lstLedgerEntity.Add(CopyLedgerEntry(lentry));
                            }
                            if (Convert.ToDecimal(gview.GetRowCellValue(i, "VATAMT")) > 0)
                            {
                                //VAT===
                                lentry.Account = AccountID;
                                lentry.ContraAccount = gview.GetRowCellValue(i, "VATAC").ToString();
                                lentry.Debit = 0;
                                lentry.Credit = Convert.ToDecimal(gview.GetRowCellValue(i, "VATAMT"));
                                lentry.Date = dtDate;
                                lentry.InstrumentDate = dtDate;
                                lentry.Narration = gview.GetRowCellValue(i, "C1").ToString();
                                lentry.InstrumentNo = "";
                                lstLedgerEntity.Add(CopyLedgerEntry(lentry));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is rethrown with throw, which keeps the original stack trace.
                // Lines added before the failure remain in the caller's list.
                ex.Message.ToString();
                throw;
            }
            // This is the same list instance that was passed in, now with up to ten new lines per
            // row, two for each positive amount.
            return lstLedgerEntity;
        }

        /// <summary>
        /// Makes a new entity holding the 17 ledger properties set in this file, so each list entry
        /// is independent of the reused working entity. Any other property the entity type may have
        /// is left at its default on the copy.
        /// </summary>
        private static C10001_LedgerDetailsEntity CopyLedgerEntry(C10001_LedgerDetailsEntity source)
        {
            C10001_LedgerDetailsEntity copy = new C10001_LedgerDetailsEntity();
            copy.TransId = source.TransId;
            copy.RowId = source.RowId;
            copy.BodyName = source.BodyName;
            copy.BodySerialNo = source.BodySerialNo;
            copy.Division = source.Division;
            copy.Department = source.Department;
            copy.Project = source.Project;
            copy.ProfitCenter = source.ProfitCenter;
            copy.CostCenter = source.CostCenter;
            copy.Account = source.Account;
            copy.ContraAccount = source.ContraAccount;
            copy.Debit = source.Debit;
            copy.Credit = source.Credit;
            copy.Date = source.Date;
            copy.InstrumentDate = source.InstrumentDate;
            copy.Narration = source.Narration;
            copy.InstrumentNo = source.InstrumentNo;
            // All copied values are strings, numbers or dates, so later changes to the source
            // entity do not affect this copy.
            return copy;
        }
    }
}
