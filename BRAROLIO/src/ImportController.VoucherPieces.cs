/*
 * Turns a voucher's loan details into entity objects and returns them instead of saving them.
 * Plain values come from arguments, and grid rows come from the DataTable bound to each DevExpress
 * grid. Each grid method casts the grid's DataSource to a DataTable, walks its rows in order and
 * maps named columns into one entity per row. Every piece is stamped with the same TransId so all
 * of them belong to one transaction. RowText and RowImage turn a cell into text or JPEG bytes, and
 * RowImage is the only code here that reads shared state: an entry of FrmMainForm.lstFCDEnt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using DevExpress.XtraGrid;
using Entities;

namespace BRAROLIO
{
    /// <summary>
    /// The voucher pieces that TransactionController's Insert... methods send one by one, built
    /// here from the same fields and grid columns and handed back, for screens that send the
    /// whole voucher in one package.
    /// </summary>
    public partial class ImportController
    {
        /// <summary>
        /// Returns the cell's text, or an empty string when that text is null or empty. A DBNull
        /// cell therefore gives "", because DBNull's ToString is empty. The column must exist in
        /// the row's table, or the indexer throws.
        /// </summary>
        private static string RowText(DataRow dr, string Column)
        {
            return string.IsNullOrEmpty(dr[Column].ToString()) ? string.Empty : dr[Column].ToString();
        }

        /// <summary>
        /// Returns the cell's picture as JPEG bytes, or a zero-length array. The array is empty
        /// when the lstFCDEnt entry with Id 130010 has Status true or the cell holds no value.
        /// </summary>
        private static byte[] RowImage(DataRow dr, string Column)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                // FrmMainForm.lstFCDEnt must hold an entry with Id 130010, because the result of
                // Find is dereferenced directly. A non-null cell must hold a System.Drawing.Image,
                // or the cast throws.
                if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == 130010).Status && dr[Column] != DBNull.Value && dr[Column] != null)
                {
                    ((Image)dr[Column]).Save(stream, ImageFormat.Jpeg);
                }
                // ToArray copies whatever was written, so callers always get an array and never
                // null: empty when nothing was saved.
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Hides the base member of the same signature with new. A null Name becomes an empty
        /// string. CompanyId comes from the logged-in company in FrmLogin.
        /// </summary>
        public new MasterDetailEntity CreateMaster(int NodeId, string Name, int ParentId, int NodeLevel, bool NodeType, int MasterType, bool status)
        {
            MasterDetailEntity objEnt = new MasterDetailEntity();
            objEnt.NodeID = NodeId;
            objEnt.Name = Name ?? string.Empty;
            objEnt.ParentId = ParentId;
            // NodeLevel is narrowed to a byte. In an unchecked context, 300 becomes 44, so levels
            // must stay within 0 to 255.
            objEnt.NodeLevel = (byte)NodeLevel;
            objEnt.NodeType = NodeType;
            objEnt.MasterType = MasterType;
            objEnt.CompanyId = Convert.ToInt32(FrmLogin.CompanyId);
            objEnt.status = status;
            return objEnt;
        }

        public new C13001_AssignAccountToCustomerEntity InsertAssignAccountToCustomer(string TransId, string AccountNo, string Customer, string Executive, DateTime WEF, bool IsUpdate)
        {
            C13001_AssignAccountToCustomerEntity objPdDetails = new C13001_AssignAccountToCustomerEntity();
            objPdDetails.TransId = TransId;
            objPdDetails.AccountNo = AccountNo;
            objPdDetails.Customer = Customer;
            objPdDetails.Executive = Executive;
            objPdDetails.WEF = WEF;
            // TTransId is given the same value as TransId.
            objPdDetails.TTransId = TransId;
            return objPdDetails;
        }

        /// <summary>
        /// Builds the ornament summary row. IsUpdate is taken for signature parity and plays no
        /// part in the result.
        /// </summary>
        public new C13001_LoanOrnamentsSummeryDetailsEntity InsertOrnamentsSummaryDetail(string TransId, string grossWeight, string netWeight, string ratePerGram, string apprisedValue, string loansanction, string apprisalCharges, string insuranceCharges, bool IsUpdate)
        {
            C13001_LoanOrnamentsSummeryDetailsEntity enIUD = new C13001_LoanOrnamentsSummeryDetailsEntity();
            enIUD.TransId = TransId;
            // NoOfItems is always 0 here. The item rows are built separately by
            // InsertOrnamentsDetail.
            enIUD.NoOfItems = 0;
            // Every text amount here follows the same rule. Null or empty text gives 0, and other
            // text is parsed with the current culture. For example, "12.5" gives 12.5m, and
            // non-numeric text throws FormatException.
            enIUD.GrossWeight = string.IsNullOrEmpty(grossWeight) ? decimal.Zero : Convert.ToDecimal(grossWeight);
            enIUD.NetWeight = string.IsNullOrEmpty(netWeight) ? decimal.Zero : Convert.ToDecimal(netWeight);
            enIUD.Rate = string.IsNullOrEmpty(ratePerGram) ? decimal.Zero : Convert.ToDecimal(ratePerGram);
            enIUD.Apprisedvalue = string.IsNullOrEmpty(apprisedValue) ? decimal.Zero : Convert.ToDecimal(apprisedValue);
            enIUD.LoanSanction = string.IsNullOrEmpty(loansanction) ? decimal.Zero : Convert.ToDecimal(loansanction);
            enIUD.ApprisalCharges = string.IsNullOrEmpty(apprisalCharges) ? decimal.Zero : Convert.ToDecimal(apprisalCharges);
            enIUD.InsuranceCharges = string.IsNullOrEmpty(insuranceCharges) ? decimal.Zero : Convert.ToDecimal(insuranceCharges);
            return enIUD;
        }

        /// <summary>
        /// Deposits held against the loan: only rows with an adjusted amount above zero.
        /// </summary>
        public new List<SP13001_LoanDepositDetailsEntity> InsertLoanDepositDetail(string TransId, GridControl gridDeposit, bool IsUpdate)
        {
            List<SP13001_LoanDepositDetailsEntity> list = new List<SP13001_LoanDepositDetailsEntity>();
            // The grid's DataSource must be a DataTable, or the cast throws. The same holds for
            // every grid method in this class.
            DataTable dt = (DataTable)gridDeposit.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Only rows whose AAmount cell has a value above zero become entities. An AAmount
                // of 1500 is kept; 0 or a negative result from getDepositLoanGrid is dropped.
                if (dt.Rows[i]["AAmount"] != DBNull.Value && dt.Rows[i]["AAmount"] != null && Convert.ToDecimal(dt.Rows[i]["AAmount"]) > 0)
                {
                    SP13001_LoanDepositDetailsEntity obj = new SP13001_LoanDepositDetailsEntity();
                    obj.TransId = TransId;
                    obj.DepositNo = RowText(dt.Rows[i], "DNo");
                    // Numeric cells other than AAmount fall back to 0 when they are DBNull.
                    obj.DepositAmount = dt.Rows[i]["DAmt"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["DAmt"]);
                    obj.DepositType = RowText(dt.Rows[i], "DType");
                    obj.ROI = RowText(dt.Rows[i], "ROI");
                    obj.MaturityAmount = dt.Rows[i]["MAmt"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["MAmt"]);
                    obj.AlreadyAdjustedAmount = dt.Rows[i]["AAAmount"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["AAAmount"]);
                    // No DBNull check is needed here, because the filter above already guarantees
                    // a value.
                    obj.AdjustedAmount = Convert.ToDecimal(dt.Rows[i]["AAmount"]);
                    // Empty dates become DateTime.MinValue here, unlike the loans-paid grid, which
                    // uses the current time.
                    obj.StartDate = dt.Rows[i]["SDate"] is DBNull ? DateTime.MinValue : Convert.ToDateTime(dt.Rows[i]["SDate"]);
                    obj.MaturityDate = dt.Rows[i]["MDate"] is DBNull ? DateTime.MinValue : Convert.ToDateTime(dt.Rows[i]["MDate"]);
                    list.Add(obj);
                }
            }
            return list;
        }

        /// <summary>
        /// Makes one ornament entity per grid row with no filtering, so blank rows also become
        /// entities with empty text and zero weights.
        /// </summary>
        public new List<C13001_LoanOrnamentDetailsEntity> InsertOrnamentsDetail(string TransId, GridControl gridDeposit, bool IsUpdate)
        {
            List<C13001_LoanOrnamentDetailsEntity> list = new List<C13001_LoanOrnamentDetailsEntity>();
            DataTable dt = (DataTable)gridDeposit.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                C13001_LoanOrnamentDetailsEntity obj = new C13001_LoanOrnamentDetailsEntity();
                obj.TransId = TransId;
                obj.OrnamentName = RowText(dt.Rows[i], "ON");
                obj.GrossWeight = dt.Rows[i]["GW"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["GW"]);
                obj.NetWeight = dt.Rows[i]["NWt"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["NWt"]);
                obj.Description = RowText(dt.Rows[i], "desc");
                list.Add(obj);
            }
            return list;
        }

        /// <summary>
        /// Makes one property entity per grid row, taking the name from PropertyName and the
        /// description from the DSP column.
        /// </summary>
        public new List<C13001_Loan_MortigageDetailsEntity> InsertMortigageDetail(string TransId, GridControl gridDeposit, bool IsUpdate)
        {
            List<C13001_Loan_MortigageDetailsEntity> lstPropertyDetails = new List<C13001_Loan_MortigageDetailsEntity>();
            DataTable tblMortigageDetails = (DataTable)gridDeposit.DataSource;
            for (int i = 0; i < tblMortigageDetails.Rows.Count; i++)
            {
                C13001_Loan_MortigageDetailsEntity enIUD = new C13001_Loan_MortigageDetailsEntity();
                enIUD.TransId = TransId;
                enIUD.PropertyName = RowText(tblMortigageDetails.Rows[i], "PropertyName");
                enIUD.Description = RowText(tblMortigageDetails.Rows[i], "DSP");
                lstPropertyDetails.Add(enIUD);
            }
            return lstPropertyDetails;
        }

        /// <summary>
        /// Makes one charge or deduction entity per row. Blank charge and deduction cells become 0.
        /// </summary>
        public new List<C12001_ChargesDeductionsDetailsEntity> InsertCharges(string TransId, GridControl grid, bool IsUpdate)
        {
            List<C12001_ChargesDeductionsDetailsEntity> lstCharges = new List<C12001_ChargesDeductionsDetailsEntity>();
            DataTable dt = (DataTable)grid.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                lstCharges.Add(new C12001_ChargesDeductionsDetailsEntity()
                {
                    TransId = TransId,
                    Account = RowText(dt.Rows[i], "account"),
                    Charges = dt.Rows[i]["charges"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["charges"]),
                    Deductions = dt.Rows[i]["deduction"] is DBNull ? 0 : Convert.ToDecimal(dt.Rows[i]["deduction"]),
                    Tax = 0,
                    Net = 0,
                    Inclusive = 0,
                    InclusiveAmount = 0,
                    RowId = RowText(dt.Rows[i], "RowId"),
                    BodySerialNo = i
                });
            }
            return lstCharges;
        }

        public new List<C13001_LoansPaidDetailsEntity> InsertLoansPaidDetails(string TransId, GridControl grid, bool IsUpdate)
        {
            List<C13001_LoansPaidDetailsEntity> lstLoansPaid = new List<C13001_LoansPaidDetailsEntity>();
            DataTable dt = (DataTable)grid.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                C13001_LoansPaidDetailsEntity gridEntity = new C13001_LoansPaidDetailsEntity();
                gridEntity.TransId = TransId;
                // A blank date cell takes DateTime.Now at the moment of building, so two builds of
                // the same grid can differ.
                gridEntity.Date = dt.Rows[i]["D"] is DBNull ? DateTime.Now : Convert.ToDateTime(dt.Rows[i]["D"]);
                gridEntity.Amount = dt.Rows[i]["Amt"] is DBNull ? decimal.Zero : Convert.ToDecimal(dt.Rows[i]["Amt"]);
                gridEntity.Principle = dt.Rows[i]["P"] is DBNull ? decimal.Zero : Convert.ToDecimal(dt.Rows[i]["P"]);
                gridEntity.Intesest = dt.Rows[i]["I"] is DBNull ? decimal.Zero : Convert.ToDecimal(dt.Rows[i]["I"]);
                gridEntity.AdditionalIntesest = dt.Rows[i]["AI"] is DBNull ? decimal.Zero : Convert.ToDecimal(dt.Rows[i]["AI"]);
                gridEntity.RowId = RowText(dt.Rows[i], "RowId");
                lstLoansPaid.Add(gridEntity);
            }
            return lstLoansPaid;
        }

        /// <summary>
        /// Here the AI column holds the account as text, while in InsertLoansPaidDetails the same
        /// column name holds an amount. Column names are only meaningful within their own grid.
        /// </summary>
        public new List<C13001_LoanAdditionalAccountsEntity> InsertLoanAdditionalAccountsDetails(string TransId, GridControl grid, bool IsUpdate)
        {
            List<C13001_LoanAdditionalAccountsEntity> lstAdditionalAccounts = new List<C13001_LoanAdditionalAccountsEntity>();
            DataTable dt = (DataTable)grid.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                C13001_LoanAdditionalAccountsEntity gridEntity = new C13001_LoanAdditionalAccountsEntity();
                gridEntity.TransId = TransId;
                gridEntity.Date = dt.Rows[i]["D"] is DBNull ? DateTime.Now : Convert.ToDateTime(dt.Rows[i]["D"]);
                gridEntity.Amount = dt.Rows[i]["Amt"] is DBNull ? decimal.Zero : Convert.ToDecimal(dt.Rows[i]["Amt"]);
                gridEntity.Account = dt.Rows[i]["AI"] is DBNull ? "" : Convert.ToString(dt.Rows[i]["AI"]);
                gridEntity.RowId = RowText(dt.Rows[i], "RowId");
                lstAdditionalAccounts.Add(gridEntity);
            }
            return lstAdditionalAccounts;
        }

        public new List<C10001_Comments_DetailsEntity> InsertCommentsDetail(string TransId, GridControl grid, bool IsUpdate)
        {
            // Passes a fresh empty list to the three-argument InsertCommentsDetail overload and
            // returns whatever that overload gives back.
            return InsertCommentsDetail(TransId, grid, new List<C10001_Comments_DetailsEntity>());
        }

        public new List<C13001_GurantorsDetailsEntity> InsertGurantors(string TransId, GridControl grid, bool IsUpdate)
        {
            List<C13001_GurantorsDetailsEntity> lstGurantor = new List<C13001_GurantorsDetailsEntity>();
            DataTable tblGurantors = (DataTable)grid.DataSource;
            for (int i = 0; i < tblGurantors.Rows.Count; i++)
            {
                C13001_GurantorsDetailsEntity enIUD = new C13001_GurantorsDetailsEntity();
                enIUD.TransId = TransId;
                enIUD.MemberName = RowText(tblGurantors.Rows[i], "Mname");
                enIUD.MemberNo = RowText(tblGurantors.Rows[i], "Mno");
                enIUD.Description = RowText(tblGurantors.Rows[i], "desc");
                // The guarantor picture goes through RowImage, so it can be an empty array but
                // never null.
                enIUD.Images = RowImage(tblGurantors.Rows[i], "Pic");
                lstGurantor.Add(enIUD);
            }
            return lstGurantor;
        }

        public new List<C13001_DocumentDetailsEntity> InsertDocuments(string TransId, GridControl grid, bool IsUpdate)
        {
            List<C13001_DocumentDetailsEntity> lstDocument = new List<C13001_DocumentDetailsEntity>();
            DataTable tblDocs = (DataTable)grid.DataSource;
            for (int i = 0; i < tblDocs.Rows.Count; i++)
            {
                C13001_DocumentDetailsEntity enIUD = new C13001_DocumentDetailsEntity();
                enIUD.TransId = TransId;
                enIUD.DocumentName = RowText(tblDocs.Rows[i], "document");
                enIUD.Description = RowText(tblDocs.Rows[i], "des");
                // Each call makes a new Guid per row, so building the same grid twice gives
                // different RowIds. By contrast, charges and loans-paid rows keep the RowId held
                // in the grid.
                enIUD.RowId = Guid.NewGuid().ToString();
                enIUD.Image = RowImage(tblDocs.Rows[i], "Imag");
                lstDocument.Add(enIUD);
            }
            return lstDocument;
        }

        public new List<C13001_AccountTransferDetailsEntity> InsertAccountTransferDetails(string TransId, GridControl gridDeposit, bool IsUpdate = false)
        {
            List<C13001_AccountTransferDetailsEntity> objAT = new List<C13001_AccountTransferDetailsEntity>();
            DataTable dt = (DataTable)gridDeposit.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                C13001_AccountTransferDetailsEntity obj = new C13001_AccountTransferDetailsEntity();
                obj.TransId = TransId;
                obj.AccountNo = RowText(dt.Rows[i], "ANO");
                obj.AccountType = RowText(dt.Rows[i], "AT");
                obj.Customer = RowText(dt.Rows[i], "MN");
                // Amt is converted without a DBNull check, so every row must hold an amount.
                // Convert.ToDecimal throws on DBNull.
                obj.Amount = Convert.ToDecimal(dt.Rows[i]["Amt"]);
                obj.RowId = Guid.NewGuid().ToString();
                // BodySerialNo is the zero-based row index, and RowId is a new Guid for each row.
                obj.BodySerialNo = i;
                objAT.Add(obj);
            }
            return objAT;
        }

        public new C13001_AccountStatusDetailsEntity InsertAccountStatusDetails(string TransId, string AccountNo, DateTime dtDate, bool Status, bool IsUpdate)
        {
            C13001_AccountStatusDetailsEntity objEnt = new C13001_AccountStatusDetailsEntity();
            objEnt.TransId = TransId;
            objEnt.AccountNo = AccountNo;
            // Closing fields are set to null explicitly; only the opening Date and Status carry
            // values.
            objEnt.ClosingDate = null;
            objEnt.ClosingTransId = null;
            objEnt.Date = dtDate;
            objEnt.Status = Status;
            return objEnt;
        }

        public new C13001_LedgerDateEntity InsertLedgerDateDetail(string TransId, DateTime deDate, string AccountBranch, bool IsUpdate)
        {
            C13001_LedgerDateEntity objEnt = new C13001_LedgerDateEntity();
            objEnt.TransId = TransId;
            objEnt.LedgerDate = deDate;
            objEnt.AccountBranch = AccountBranch;
            return objEnt;
        }

        /// <summary>
        /// Copies the three ids unchanged into the adjusted-receipt entity; IsUpdate defaults to
        /// false and is not consulted.
        /// </summary>
        public new SPC13001_ImportReceiptAdjustedDetailsEntity InsertImportReceiptAdjustedDetails(string TransId, string TTransId, string TRowId, bool IsUpdate = false)
        {
            SPC13001_ImportReceiptAdjustedDetailsEntity objM = new SPC13001_ImportReceiptAdjustedDetailsEntity();
            objM.TransId = TransId;
            objM.TTransId = TTransId;
            objM.TRowId = TRowId;
            return objM;
        }
    }
}
