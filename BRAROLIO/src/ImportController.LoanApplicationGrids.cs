/*
 * Reads the rows of DevExpress grid views and turns each kept row into an entity, returning the
 * entities in a list without saving anything. Every builder walks the row handles from 0 to
 * DataRowCount - 1 and skips a row whose key column is blank. For account-style keys it also skips
 * a row holding "-1". Cells are read through three shared helpers that map null and DBNull to
 * blank text, zero or a null image. InsertLoanInstallments reuses the application schedule builder
 * and only copies its fields into another entity type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Entities;

namespace BRAROLIO
{
    /// <summary>
    /// Grid rows turned into the entities the voucher saves, reading the columns that the
    /// matching Retrive... methods of TransactionController fill.
    /// </summary>
    public partial class ImportController
    {
        /// <summary>
        /// Both a missing value (null) and a database null come back as an empty string, so callers
        /// test one blank case only. The comparison with DBNull.Value works by reference, since
        /// DBNull has a single instance.
        /// </summary>
        private static string CellText(GridView gview, int Row, string Column)
        {
            object value = gview.GetRowCellValue(Row, Column);
            return value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value);
        }

        /// <summary>
        /// A blank cell reads as 0. Any other text is parsed with the current culture, and text
        /// that is not a number makes Convert.ToDecimal throw a FormatException, which stops the
        /// whole list.
        /// </summary>
        private static decimal CellDecimal(GridView gview, int Row, string Column)
        {
            string text = CellText(gview, Row, Column);
            return text == string.Empty ? 0 : Convert.ToDecimal(text);
        }

        /// <summary>
        /// A byte array is passed back as it stands and an Image is written out as PNG. Anything
        /// else, including null and DBNull, gives null, so the entity's image field stays null
        /// rather than becoming a zero-length array.
        /// </summary>
        private static byte[] CellImage(GridView gview, int Row, string Column)
        {
            object value = gview.GetRowCellValue(Row, Column);
            if (value is byte[])
                return (byte[])value;
            Image image = value as Image;
            if (image == null)
                return null;
            // ToArray copies the stream's contents before the stream is disposed, so the returned
            // array outlives it.
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Guarantors (Mno, Mname, desc, pic) of the loan application, as
        /// RetriveLoanApplicationGurantorsDetail shows them.
        /// </summary>
        public List<C13001_LoanApplicationGurantorsEntity> InsertLoanApplicationGurantors(string TransId, GridControl grid, bool IsUpdate)
        {
            // The cast requires the grid's MainView to be a GridView; any other view type throws
            // InvalidCastException.
            GridView gview = (GridView)grid.MainView;
            List<C13001_LoanApplicationGurantorsEntity> lst = new List<C13001_LoanApplicationGurantorsEntity>();
            for (int i = 0; i < gview.DataRowCount; i++)
            {
                // Rows without Mno are skipped, so a half-filled or blank line in the grid adds no
                // guarantor.
                if (CellText(gview, i, "Mno") == string.Empty)
                    continue;
                C13001_LoanApplicationGurantorsEntity objEnt = new C13001_LoanApplicationGurantorsEntity();
                objEnt.MemberNo = CellText(gview, i, "Mno");
                objEnt.MemberName = CellText(gview, i, "Mname");
                objEnt.Description = CellText(gview, i, "desc");
                objEnt.Images = CellImage(gview, i, "pic");
                lst.Add(objEnt);
            }
            return lst;
        }

        /// <summary>
        /// Documents (document, des, Imag) of the loan application, as
        /// RetriveLoanApplicationDocumentsDetail shows them.
        /// </summary>
        public List<C13001_LoanApplicationDocumentsEntity> InsertLoanApplicationDocuments(string TransId, GridControl grid, bool IsUpdate)
        {
            GridView gview = (GridView)grid.MainView;
            List<C13001_LoanApplicationDocumentsEntity> lst = new List<C13001_LoanApplicationDocumentsEntity>();
            for (int i = 0; i < gview.DataRowCount; i++)
            {
                if (CellText(gview, i, "document") == string.Empty)
                    continue;
                C13001_LoanApplicationDocumentsEntity objEnt = new C13001_LoanApplicationDocumentsEntity();
                // A new GUID is made on every call and no RowId column is read, so saving the same
                // grid twice gives the documents different RowIds.
                objEnt.RowId = Guid.NewGuid().ToString();
                objEnt.DocumentName = CellText(gview, i, "document");
                objEnt.Description = CellText(gview, i, "des");
                objEnt.Image = CellImage(gview, i, "Imag");
                lst.Add(objEnt);
            }
            return lst;
        }

        /// <summary>
        /// Charges (account, charges, RowId) of the loan application, as RetriveLAChargesDetail
        /// shows them.
        /// </summary>
        public List<C12001_ChargesDeductionsDetailsEntity> InsertLACharges(string TransId, GridControl grid, bool IsUpdate)
        {
            GridView gview = (GridView)grid.MainView;
            List<C12001_ChargesDeductionsDetailsEntity> lst = new List<C12001_ChargesDeductionsDetailsEntity>();
            for (int i = 0; i < gview.DataRowCount; i++)
            {
                // An account of "-1" is dropped just like an empty one.
                if (CellText(gview, i, "account") == string.Empty || CellText(gview, i, "account") == "-1")
                    continue;
                C12001_ChargesDeductionsDetailsEntity objEnt = new C12001_ChargesDeductionsDetailsEntity();
                objEnt.TransId = TransId;
                // An existing RowId is kept so an edited row keeps its identity; only a row
                // without one gets a fresh GUID.
                objEnt.RowId = CellText(gview, i, "RowId") == string.Empty ? Guid.NewGuid().ToString() : CellText(gview, i, "RowId");
                objEnt.Account = CellText(gview, i, "account");
                objEnt.Charges = CellDecimal(gview, i, "charges");
                // Net is set equal to Charges; nothing is deducted from it here.
                objEnt.Net = objEnt.Charges;
                // BodySerialNo is the grid row index, not a count of kept rows. With rows 0 and 2
                // filled and row 1 blank, the entities get serials 0 and 2.
                objEnt.BodySerialNo = i;
                lst.Add(objEnt);
            }
            return lst;
        }

        /// <summary>
        /// Other account lines (AI, ANo, C, Amt, Narr, Bal, RowId) of the multiple loan receipt,
        /// as RetriveOtherAccountDetailsMLR shows them.
        /// </summary>
        public List<C13001_OtherAccountDetailsEntity> InsertOtherAccountDetailsMLR(string TransId, GridView gview, bool IsUpdate)
        {
            // Unlike the GridControl builders, this one is handed the view itself, so the caller
            // chooses which view is read.
            List<C13001_OtherAccountDetailsEntity> lst = new List<C13001_OtherAccountDetailsEntity>();
            for (int i = 0; i < gview.DataRowCount; i++)
            {
                if (CellText(gview, i, "AI") == string.Empty || CellText(gview, i, "AI") == "-1")
                    continue;
                C13001_OtherAccountDetailsEntity objEnt = new C13001_OtherAccountDetailsEntity();
                objEnt.TransId = TransId;
                objEnt.Account = CellText(gview, i, "AI");
                objEnt.AccountNo = CellText(gview, i, "ANo");
                objEnt.Customer = CellText(gview, i, "C");
                objEnt.Amount = CellDecimal(gview, i, "Amt");
                objEnt.Narration = CellText(gview, i, "Narr");
                // Balance is kept as text, and RowId below is copied as it stands. A blank RowId
                // stays blank, because no GUID is made for a new row here, unlike InsertLACharges.
                objEnt.Balance = CellText(gview, i, "Bal");
                objEnt.RowId = CellText(gview, i, "RowId");
                objEnt.BodySerialNo = i;
                lst.Add(objEnt);
            }
            return lst;
        }

        /// <summary>
        /// The installment schedule (INo, IID, OP, P, Int, EMI, CP, DM), as RetriveLoanInstallments
        /// shows it.
        /// </summary>
        public List<cT13001_LoanApplicationInstallmentsEntity> InsertLoanApplicationInstallments(GridControl grid)
        {
            GridView gview = (GridView)grid.MainView;
            List<cT13001_LoanApplicationInstallmentsEntity> lst = new List<cT13001_LoanApplicationInstallmentsEntity>();
            for (int i = 0; i < gview.DataRowCount; i++)
            {
                // Only rows with an IID cell count. INo is read through CellDecimal and converted,
                // so a blank INo becomes EMI number 0.
                if (CellText(gview, i, "IID") == string.Empty)
                    continue;
                cT13001_LoanApplicationInstallmentsEntity objEnt = new cT13001_LoanApplicationInstallmentsEntity();
                objEnt.EMINo = Convert.ToInt32(CellDecimal(gview, i, "INo"));
                // The date is converted from the raw cell value, so an IID that is not a date
                // throws and stops the whole schedule.
                objEnt.Date = Convert.ToDateTime(gview.GetRowCellValue(i, "IID"));
                objEnt.OpeningPrinciple = CellDecimal(gview, i, "OP");
                objEnt.Principle = CellDecimal(gview, i, "P");
                objEnt.Interest = CellDecimal(gview, i, "Int");
                objEnt.EMIAmount = CellDecimal(gview, i, "EMI");
                objEnt.ClosingPrinciple = CellDecimal(gview, i, "CP");
                objEnt.Demand = CellDecimal(gview, i, "DM");
                lst.Add(objEnt);
            }
            return lst;
        }

        public List<T13001_LoanInstallmentsEntity> InsertLoanInstallments(GridControl grid)
        {
            // The application schedule is built first and each row's eight fields are copied into
            // the loan installment type. The same rows are therefore skipped and the same
            // conversions apply, and the two lists match in length and order.
            return InsertLoanApplicationInstallments(grid).ConvertAll(p => new T13001_LoanInstallmentsEntity
            {
                EMINo = p.EMINo,
                Date = p.Date,
                OpeningPrinciple = p.OpeningPrinciple,
                Principle = p.Principle,
                Interest = p.Interest,
                EMIAmount = p.EMIAmount,
                ClosingPrinciple = p.ClosingPrinciple,
                Demand = p.Demand
            });
        }

        /// <summary>
        /// Leased assets (AN, Qty, R, G, RowId), as RetriveLeaseOutAssetDetails shows them.
        /// </summary>
        public List<C13001_LeaseOutAssetDetailsEntity> InsertLeaseOutAssetDetails(GridView gview)
        {
            List<C13001_LeaseOutAssetDetailsEntity> lst = new List<C13001_LeaseOutAssetDetailsEntity>();
            for (int i = 0; i < gview.DataRowCount; i++)
            {
                // The same blank and "-1" test as the charges grid applies. Gross is read as
                // stored and is not recomputed from Quantity and Rate.
                if (CellText(gview, i, "AN") == string.Empty || CellText(gview, i, "AN") == "-1")
                    continue;
                C13001_LeaseOutAssetDetailsEntity objEnt = new C13001_LeaseOutAssetDetailsEntity();
                objEnt.AssetName = CellText(gview, i, "AN");
                objEnt.Quantity = CellDecimal(gview, i, "Qty");
                objEnt.Rate = CellDecimal(gview, i, "R");
                objEnt.Gross = CellDecimal(gview, i, "G");
                objEnt.RowId = CellText(gview, i, "RowId");
                objEnt.BodySerialNo = i;
                lst.Add(objEnt);
            }
            return lst;
        }
    }
}
