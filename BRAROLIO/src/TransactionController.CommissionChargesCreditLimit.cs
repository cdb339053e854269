/*
 * Moves data between DevExpress form controls and entity objects for several transaction screens,
 * and runs SQL lookups that check loan, deposit, lien, voucher-series and credit-limit rules.
 * Insert-style methods read grid rows into entity lists, and Retrive-style methods map the first
 * row of a DataTable onto editors through GeneralController.DataTableToList. The JObject methods
 * pass their payload straight to web API controller objects and return what those give back. Query
 * text is built by string concatenation through objTC.GetDataTableUsingQry. Free text goes through
 * EscapeSql and id lists through ToIdList. VerifyCreditLimit keeps its parsed amount and limit in
 * two instance fields that stay set between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Entities;
using DevExpress.XtraEditors;
using System.IO;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using System.Drawing.Imaging;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Web;
using DevExpress.XtraGrid.Columns;
using TestWebApi;
using Newtonsoft.Json;

namespace BRAROLIO
{

    public partial class TransactionController
    {
        /// <summary>
        /// Set only by VerifyCreditLimit: the amount it last parsed, reset to 0 at the start of
        /// each check on a real account and left at 0 when the text won't convert.
        /// </summary>
        private decimal CrLoanAmount;
        /// <summary>
        /// Set only by VerifyCreditLimit: the remaining credit balance from its query, or 0 when
        /// the check ran but no row came back or the value wouldn't convert.
        /// </summary>
        private decimal CrCreditlimit;

        /// <summary>
        /// Doubles every single quote so the value can sit between quotes in concatenated SQL text,
        /// e.g. O'Brien becomes O''Brien. A null passes through as null, and the concatenation then
        /// adds nothing between the quotes.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Checks a comma-separated id list before it goes into an SQL IN clause. Each piece is
        /// trimmed and must parse as a long, or the whole result is null, as it is for null or
        /// blank input. For example " 12, 7" gives "12,7", while "12,,7" and "12,a" give null. The
        /// kept pieces are re-formatted from the parsed numbers, so the result holds only digits,
        /// minus signs and commas.
        /// </summary>
        private static string ToIdList(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return null;
            }
            List<string> ids = new List<string>();
            foreach (string part in value.Split(','))
            {
                long id;
                // NumberStyles.Integer accepts surrounding whitespace and a leading sign but no
                // decimal point or group separator, so a piece such as "1.5" makes the whole list
                // null.
                if (!long.TryParse(part.Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out id))
                {
                    return null;
                }
                ids.Add(id.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            return string.Join(",", ids);
        }
       
        #region Shares Closing Transaction
        /// <summary>
        /// Builds one share-closing entity for each row of the grid's bound DataTable and writes
        /// nothing itself. MemberNo and Customer are copied onto every row, and BodySerialNo is the
        /// zero-based row index.
        /// </summary>
        public List<C13001_ShareClosingDetailsEntity> InsertSharesClosingDetailsSP(string TransId, DevExpress.XtraGrid.GridControl grid, bool IsUpdate,string MemberNo,string Customer)
        {
            List<C13001_ShareClosingDetailsEntity> _objShareClosingDetailsEntity = new List<C13001_ShareClosingDetailsEntity>();
            // The cast needs the grid to be bound directly to a DataTable; any other data source
            // throws InvalidCastException here.
            DataTable dt = (DataTable)grid.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                C13001_ShareClosingDetailsEntity _Entity = new C13001_ShareClosingDetailsEntity();
                _Entity.TransId = Convert.ToString(TransId);
                _Entity.RowId = Guid.NewGuid().ToString();
                _Entity.BodySerialNo = i;
                _Entity.MemberNo = MemberNo;
                _Entity.CustomerName = Customer;
                _Entity.Category = Convert.ToString(dt.Rows[i]["Cat"]);
                _Entity.CustomerCode = Convert.ToString(dt.Rows[i]["CC"]);
                // A null, DBNull or empty cell becomes 0. Any other text goes through
                // Convert.ToInt32, so "2.5" or non-numeric text throws a FormatException, which
                // this method doesn't catch. The two lines below follow the same rule, with
                // decimal conversion for SV.
                _Entity.AvailableShares = dt.Rows[i]["AS"] == DBNull.Value || dt.Rows[i]["AS"] == null || Convert.ToString(dt.Rows[i]["AS"]) == string.Empty ? 0 : Convert.ToInt32(dt.Rows[i]["AS"]);
                _Entity.WithdrawShares = dt.Rows[i]["CS"] == DBNull.Value || dt.Rows[i]["CS"] == null || Convert.ToString(dt.Rows[i]["CS"]) == string.Empty ? 0 : Convert.ToInt32(dt.Rows[i]["CS"]);
                _Entity.ShareValue = dt.Rows[i]["SV"] == DBNull.Value || dt.Rows[i]["SV"] == null || Convert.ToString(dt.Rows[i]["SV"]) == string.Empty ? 0 : Convert.ToDecimal(dt.Rows[i]["SV"]);
                _Entity.PostAccount = Convert.ToString(dt.Rows[i]["ToAcc"]);
                _Entity.AccountNo = Convert.ToString(dt.Rows[i]["ACCNo"]);
                // The grid's RowId value replaces the GUID assigned earlier, so the entity ends up
                // with the grid's RowId, or an empty string when that cell is DBNull.
                _Entity.RowId = Convert.ToString(dt.Rows[i]["RowId"]);
                _objShareClosingDetailsEntity.Add(_Entity);
            }
            return _objShareClosingDetailsEntity;
        }
        #endregion

        #region Insert ComissionPayment
        /// <summary>
        /// Builds one commission-payment entity for each row of the grid's bound DataTable. Amt, CP
        /// and NCAmt cells that are null, DBNull or empty become 0, and other text is converted
        /// with Convert.ToDecimal.
        /// </summary>
        public List<C13001_ComissionpaymentInfoEntity> InsertComissionpaymentInfo(string TransId, DevExpress.XtraGrid.GridControl grid)
        {
            List<C13001_ComissionpaymentInfoEntity> _objComissionInfopaymentInfoEntity = new List<C13001_ComissionpaymentInfoEntity>();
            DataTable dt = (DataTable)grid.DataSource;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                C13001_ComissionpaymentInfoEntity _Entity = new C13001_ComissionpaymentInfoEntity();
                _Entity.TransId = Convert.ToString(TransId);                       
                _Entity.Account = Convert.ToString(dt.Rows[i]["AT"]);
                _Entity.Amount = dt.Rows[i]["Amt"] == DBNull.Value || dt.Rows[i]["Amt"] == null || Convert.ToString(dt.Rows[i]["Amt"]) == string.Empty ? 0 : Convert.ToDecimal(dt.Rows[i]["Amt"]);
                _Entity.ComissionPercent = dt.Rows[i]["CP"] == DBNull.Value || dt.Rows[i]["CP"] == null || Convert.ToString(dt.Rows[i]["CP"]) == string.Empty ? 0 : Convert.ToDecimal(dt.Rows[i]["CP"]);
                _Entity.ComissionAmount = dt.Rows[i]["NCAmt"] == DBNull.Value || dt.Rows[i]["NCAmt"] == null || Convert.ToString(dt.Rows[i]["NCAmt"]) == string.Empty ? 0 : Convert.ToDecimal(dt.Rows[i]["NCAmt"]);
                _Entity.RowId = Convert.ToString(dt.Rows[i]["RowId"]);
                _objComissionInfopaymentInfoEntity.Add(_Entity);
            }
            return _objComissionInfopaymentInfoEntity;
        }
       
        #endregion
        #region Retrive ShareClosing
        /// <summary>
        /// Fills the share-closing header editors from the first row of dt. An empty table makes
        /// data[0] throw ArgumentOutOfRangeException. Each lookup takes the display text of the
        /// stored value and then the key for that text, so the editor selects the entry whose shown
        /// text matches. Returns true whenever it gets to the end.
        /// </summary>
        public bool RetriveTransactionShareClosingGeneralInfoSP(DataTable dt, DevExpress.XtraEditors.DateEdit date, DevExpress.XtraEditors.LookUpEdit branch, DevExpress.XtraEditors.LookUpEdit currency,
            DevExpress.XtraEditors.TextEdit exchangeRate, DevExpress.XtraEditors.LookUpEdit accountId, DevExpress.XtraEditors.SearchLookUpEdit executive, DevExpress.XtraEditors.TextEdit billReference,
            DevExpress.XtraEditors.MemoEdit remarks, bool IsUpdate)
        {
            var data = GeneralController.DataTableToList<C10001_GeneralInfoDetailsEntity>(dt);
            var dataresult = data[0];
            date.EditValue = dataresult.Date;
            branch.EditValue = branch.Properties.GetKeyValueByDisplayText(branch.Properties.GetDisplayText(dataresult.Branch));
            currency.EditValue = currency.Properties.GetKeyValueByDisplayText(currency.Properties.GetDisplayText(dataresult.Currency));
            exchangeRate.Text = dataresult.ExchangeRate.ToString();
            accountId.EditValue = accountId.Properties.GetKeyValueByDisplayText(accountId.Properties.GetDisplayText(dataresult.AccountId));
            // Unlike the other lookups, the stored Executive value is turned straight into an int
            // key rather than going through display text. A value that isn't an integer throws
            // here.
            executive.EditValue = Convert.ToInt32(dataresult.Executive);
            billReference.Text = dataresult.BillReference;
            remarks.Text = dataresult.Remarks;
            return true;
        }
        #endregion

        #region Retrive ComissionPayment
        /// <summary>
        /// Same mapping as the share-closing header, except that executive is a LookUpEdit resolved
        /// through its display text like branch, currency and account.
        /// </summary>
        public bool RetriveTransactionComissionPayments(DataTable dt, DevExpress.XtraEditors.DateEdit date, DevExpress.XtraEditors.LookUpEdit branch, DevExpress.XtraEditors.LookUpEdit currency,
            DevExpress.XtraEditors.TextEdit exchangeRate, DevExpress.XtraEditors.LookUpEdit accountId, DevExpress.XtraEditors.LookUpEdit executive, DevExpress.XtraEditors.TextEdit billReference,
            DevExpress.XtraEditors.MemoEdit remarks, bool IsUpdate)
        {
            var data = GeneralController.DataTableToList<C10001_GeneralInfoDetailsEntity>(dt);
            var dataresult = data[0];
            date.EditValue = dataresult.Date;
            branch.EditValue = branch.Properties.GetKeyValueByDisplayText(branch.Properties.GetDisplayText(dataresult.Branch));
            currency.EditValue = currency.Properties.GetKeyValueByDisplayText(currency.Properties.GetDisplayText(dataresult.Currency));
            exchangeRate.Text = dataresult.ExchangeRate.ToString();
            accountId.EditValue = accountId.Properties.GetKeyValueByDisplayText(accountId.Properties.GetDisplayText(dataresult.AccountId));
            executive.EditValue = executive.Properties.GetKeyValueByDisplayText(executive.Properties.GetDisplayText(dataresult.Executive));
            billReference.Text = dataresult.BillReference;
            remarks.Text = dataresult.Remarks;
            return true;
        }
        #endregion
        #region Retrive ComissionPaymentgeneralinfo
        /// <summary>
        /// Fills the commission period and totals from the first row of dt, so an empty table
        /// throws. The numbers are shown with the default ToString of the current culture.
        /// </summary>
        public bool RetriveTransactionComissionPaymentsgeneralinfo(DataTable dt, DevExpress.XtraEditors.DateEdit Fromdate, DevExpress.XtraEditors.DateEdit Todate, DevExpress.XtraEditors.TextEdit CollectedAmount,
            DevExpress.XtraEditors.TextEdit ComissionPercent, DevExpress.XtraEditors.TextEdit ComissionAmount)
        {
            var data = GeneralController.DataTableToList<C13001_ComissionpaymentGeneralInfoEntity>(dt);
            var dataresult = data[0];
            Fromdate.EditValue = dataresult.FromDate;
            Todate.EditValue = dataresult.ToDate;
            CollectedAmount.Text = dataresult.CollectedAmount.ToString();
            ComissionPercent.Text = dataresult.ComissionPercent.ToString();
            ComissionAmount.Text = dataresult.ComissionAmount.ToString();            
            return true;
        }
        #endregion
        #region InsertShares
        /// <summary>
        /// A new APISharesDividendController is created for each call, and the JObject goes
        /// unchanged to its insertData.
        /// </summary>
        public string InsertSharesDividend(Newtonsoft.Json.Linq.JObject data)
        {
            var _objShareDivided = new APISharesDividendController();
            return _objShareDivided.insertData(data);
        }

        /// <summary>
        /// Returns the DataSet from the controller's RetriveData for the given JObject, again on a
        /// fresh controller instance.
        /// </summary>
        public System.Data.DataSet GetSharesDividend(Newtonsoft.Json.Linq.JObject data)
        {
            var _objShareDivided = new APISharesDividendController();
            return _objShareDivided.RetriveData(data);
        }
        #endregion


        #region Loan Receipt

        #region VerifyPenalIntType
        /// <summary>
        /// Looks for earlier loan receipts of transaction type 230015 on this account that carry a
        /// nonzero penal interest type. If the first one differs from AddIntCalType, it shows a
        /// message and switches the lookup to the stored type. Every path returns 0, so callers see
        /// the outcome only through the message and the changed lookup. Exceptions are swallowed.
        /// </summary>
        public int checkNexttimeonwardsfreezethesamePenalInttype(string AccoutNo, string TransId, bool Isupate, DevExpress.XtraEditors.LookUpEdit lueAddIntCalType,string AddIntCalType)
        {
            try
            {
                string qry = "";
                // When editing, the current TransId is excluded so the transaction being updated
                // can't match its own saved row.
                if (Isupate)
                {
                    qry = @"Select AddIntCalType,AccountNo from [13001_LoanReceiptDetails] lr 
inner join[10001_TransIDDetails] td on td.TransId = lr.TransId 
where td.TransType = '230015' and AddIntCalType<> 0 and AddIntCalType is not null 
and AccountNo = '" + EscapeSql(AccoutNo) + "'  and lr.TransId<>'" + EscapeSql(TransId) + @"'  ";
                }
                else
                {
                    qry = @"Select AddIntCalType,AccountNo from [13001_LoanReceiptDetails] lr 
inner join[10001_TransIDDetails] td on td.TransId = lr.TransId 
where td.TransType = '230015' and AddIntCalType<> 0 and AddIntCalType is not null 
and AccountNo = '" + EscapeSql(AccoutNo) + @"'  ";
                }

                DataTable dtLoan = objTC.GetDataTableUsingQry(qry.ToString());
                if (dtLoan.Rows.Count > 0)
                {
                    // Only the first returned row is examined, and the query has no ORDER BY. The
                    // comparison is on strings, so a stored 2 matches "2" but not "02".
                    if (Convert.ToInt32(dtLoan.Rows[0]["AddIntCalType"]) > 0 && Convert.ToString(dtLoan.Rows[0]["AddIntCalType"])!= AddIntCalType)
                    {
                        XtraMessageBox.Show("Already Penal Int Type Assign In Previous Transaction ", "Loan Receipts");
                        // Maps the stored integer through its display text back to a key so the
                        // lookup shows the previously used type.
                        lueAddIntCalType.EditValue = lueAddIntCalType.Properties.GetKeyValueByDisplayText(lueAddIntCalType.Properties.GetDisplayText(Convert.ToInt32(dtLoan.Rows[0]["AddIntCalType"])));

                    }
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
            return 0;
        }
        #endregion

        #endregion


        #region ImportNomineeDetails;
        /// <summary>
        /// Passes the JObject through to objAPIDepositDetails and returns its string result; the
        /// import itself runs there. The two import methods below work the same way.
        /// </summary>
        public string ImportNomineeDetails(Newtonsoft.Json.Linq.JObject data)
        {
            return objAPIDepositDetails.ImportNomineeDetails(data);
        }
        #endregion



        #region ImportDepositIntAdjustDetails
        public string ImportDepositIntAdjustDetails(Newtonsoft.Json.Linq.JObject data)
        {
            return objAPIDepositDetails.ImportDepositIntAdjustDetails(data);
        }
        #endregion

        #region ImportLoansOpenigBalance
        public string ImportLoansOpeningBalance(Newtonsoft.Json.Linq.JObject data)
        {
            return objAPIDepositDetails.ImportLoansOpeningBalance(data);
        }
        #endregion

        #region CheckDepositOrLoan Account
        /// <summary>
        /// Returns the LoanType of the first account type that is flagged loan=1 and whose masterId
        /// is in the given id list, e.g. "5,9" queries masterId in (5,9). Invalid or empty input,
        /// no matching row, and any exception all give "1".
        /// </summary>
        public string ToNowTypeOfLoanType(string LoanType)
        {
            System.Data.DataTable dtLoanAc = new System.Data.DataTable();
            System.Text.StringBuilder sbQry = new System.Text.StringBuilder();
            try
            {
                string loanTypeIds = ToIdList(LoanType);
                // A null here means the list was blank or held a non-integer piece. Returning
                // early keeps such text out of the IN clause.
                if (loanTypeIds == null)
                {
                    return "1";
                }
                sbQry.AppendLine(" select LoanType from [13001_AccountTypeDetails] a inner join Masterdetails b on a.masterId=b.nodeid where loan=1 and a.masterId in (" + loanTypeIds + ") ");
                dtLoanAc = objTC.GetDataTableUsingQry(sbQry.ToString());
                if (dtLoanAc.Rows.Count > 0)
                {
                    return Convert.ToString(dtLoanAc.Rows[0]["LoanType"]);
                }
            }
            catch
            {
                return "1";
            }

            return "1";

        }
        /// <summary>
        /// The deposit counterpart: it returns DepositType for account types flagged Deposit=1
        /// among the listed ids, with "1" for bad input, no row or an error.
        /// </summary>
        public string ToNowTypeOfDepositType(string DepostType)
        {
            System.Data.DataTable dtDepAc = new System.Data.DataTable();
            System.Text.StringBuilder sbQry = new System.Text.StringBuilder();
            try
            {
                string depositTypeIds = ToIdList(DepostType);
                if (depositTypeIds == null)
                {
                    return "1";
                }
                sbQry.AppendLine(" select DepositType from [13001_AccountTypeDetails] a inner join Masterdetails b on a.masterId=b.nodeid where Deposit=1 and a.masterId in (" + depositTypeIds + ") ");
                dtDepAc = objTC.GetDataTableUsingQry(sbQry.ToString());
                if (dtDepAc.Rows.Count > 0)
                {
                    return Convert.ToString(dtDepAc.Rows[0]["DepositType"]);
                }
            }
            catch
            {
                return "1";
            }
            return "1";
        }
        #endregion

        #region InsertAssignBrachesToMaster

        /// <summary>
        /// Each string goes through Convert.ToInt32. A null string becomes 0, while empty or
        /// non-numeric text throws a FormatException, which isn't caught here.
        /// </summary>
        public C10001_AssignBrachesToMastersEntity InsertAssignBrachesToMasters(string MasterName, string AssignBranch, string MasterType)
        {
           return new C10001_AssignBrachesToMastersEntity() { MasterName =Convert.ToInt32(MasterName),AssignBranch=Convert.ToInt32(AssignBranch),MasterType = Convert.ToInt32(MasterType)};
            
        }
        #endregion

        #region Additional Cahrges
        /// <summary>
        /// Creates a new APIAdditionalChargesController and returns whatever its insertData
        /// returns. The two methods below use fresh instances the same way for the form-load data
        /// and for retrieval.
        /// </summary>
        public string InsertAdditionalCharges(Newtonsoft.Json.Linq.JObject data)
        {
            var _objAdditionalCharges = new TestWebApi.Controllers.APIAdditionalChargesController();
            return _objAdditionalCharges.insertData(data);
        }

        public DataSet GetFormLoadAdditionalCharges(Newtonsoft.Json.Linq.JObject data)
        {
            var _objAdditionalCharges = new TestWebApi.Controllers.APIAdditionalChargesController();
            return _objAdditionalCharges.GetFormLoadAdditionalCharges(data);
        }


        public DataSet GetAdditionalCharges(Newtonsoft.Json.Linq.JObject data)
        {
            var _objAdditionalCharges = new TestWebApi.Controllers.APIAdditionalChargesController();
            return _objAdditionalCharges.RetriveData(data);
        }
        #region Insert
        /// <summary>
        /// Overload that reads the rows through the GridView instead of the DataTable. DataRowCount
        /// covers data rows only, and i is used as the row handle, so rows come out in the view's
        /// current order.
        /// </summary>
        public List<C13001_AdditionalChargesEntity> InsertAdditionalCharges(string TransId, DevExpress.XtraGrid.Views.Grid.GridView gview)
        {
            List<C13001_AdditionalChargesEntity> _objAdditionalChargesEntity = new List<C13001_AdditionalChargesEntity>();
            for (int i = 0; i < gview.DataRowCount; i++)
            {
                C13001_AdditionalChargesEntity _Entity = new C13001_AdditionalChargesEntity();
                _Entity.TransId = TransId;
                _Entity.AccountType = Convert.ToString(gview.GetRowCellValue(i, "AT"));
                _Entity.AccountNo = Convert.ToString(gview.GetRowCellValue(i, "ANO"));
                // A missing member number is stored as "-1", while other empty columns become
                // empty strings through Convert.ToString.
                _Entity.MemberNo = gview.GetRowCellValue(i, "MNO") != null && gview.GetRowCellValue(i, "MNO") != DBNull.Value ? Convert.ToString(gview.GetRowCellValue(i, "MNO")) : "-1";
                _Entity.Customer = Convert.ToString(gview.GetRowCellValue(i, "C"));
                _Entity.ChargesAccount = Convert.ToString(gview.GetRowCellValue(i, "CAT"));
                // A null, DBNull or empty amount cell becomes 0; any other text is converted with
                // Convert.ToDecimal and throws if it isn't a number.
                _Entity.Amount = gview.GetRowCellValue(i, "Amt") == DBNull.Value || gview.GetRowCellValue(i, "Amt") == null || Convert.ToString(gview.GetRowCellValue(i, "Amt")) == string.Empty ? 0 : Convert.ToDecimal(gview.GetRowCellValue(i, "Amt"));
                _Entity.RowId = Convert.ToString(gview.GetRowCellValue(i, "RowId"));
                _Entity.BodySerialNo = i;
                _objAdditionalChargesEntity.Add(_Entity);
            }
            return _objAdditionalChargesEntity;
        }
        #endregion
        #region Retrive
        /// <summary>
        /// Replaces the grid's rows with the retrieved charges. The bound DataTable is emptied, one
        /// blank row is added for each entity, and the cells are then filled through the view.
        /// Values are written by row handle, so handle j must point at the j-th added row. An empty
        /// dtt leaves the grid empty. Returns true.
        /// </summary>
        public bool RetriveAdditionalCharges(DataTable dtt, DevExpress.XtraGrid.Views.Grid.GridView gview, DevExpress.XtraGrid.GridControl grid)
        {
            List<C13001_AdditionalChargesEntity> _objAdditionalChargesEntity = new List<C13001_AdditionalChargesEntity>();
            _objAdditionalChargesEntity = GeneralController.DataTableToList<C13001_AdditionalChargesEntity>(dtt);

            DataTable dt = (DataTable)grid.DataSource;
            if (dt.Rows.Count > 0)
            {
                // Clearing first makes the retrieved rows replace the previous contents instead of
                // being added after them.
                dt.Rows.Clear();
            }
            grid.DataSource = dt;
            if (_objAdditionalChargesEntity.Count > 0)
            {
                for (int i = 0; i < _objAdditionalChargesEntity.Count; i++)
                {
                    DataRow newrow = dt.NewRow();
                    dt.Rows.Add(newrow);
                }
                // Reassigning the DataSource after adding rows keeps the view's row count in step
                // before SetRowCellValue addresses handles up to Count-1.
                grid.DataSource = dt;
                for (int j = 0; j < _objAdditionalChargesEntity.Count; j++)
                {
                    gview.SetRowCellValue(j, "AT", _objAdditionalChargesEntity[j].AccountType);
                    gview.SetRowCellValue(j, "CAT", _objAdditionalChargesEntity[j].ChargesAccount);
                    gview.SetRowCellValue(j, "ANO", _objAdditionalChargesEntity[j].AccountNo);
                    gview.SetRowCellValue(j, "MNO", _objAdditionalChargesEntity[j].MemberNo);
                    gview.SetRowCellValue(j, "C", _objAdditionalChargesEntity[j].Customer);
                    gview.SetRowCellValue(j, "Amt", _objAdditionalChargesEntity[j].Amount);
                    gview.SetRowCellValue(j, "RowId", _objAdditionalChargesEntity[j].RowId);

                }
            }
            return true;
        }
        #endregion
        #endregion

        #region Image
        #region InsertImage
        /// <summary>
        /// Packs the picture for saving. An image is re-encoded as JPEG bytes, whatever its source
        /// format, and flagged ImagePath "1". No image gives an empty byte array with ImagePath
        /// "0".
        /// </summary>
        public C10001_OrnamentImageEntity TransactionInsertOrnamentImage(string TransId, DevExpress.XtraEditors.PictureEdit peImg1)
        {
            C10001_OrnamentImageEntity _OrnamentImageInfoEntity = new C10001_OrnamentImageEntity();
            _OrnamentImageInfoEntity.TransId = TransId;

            if (peImg1.Image != null)
            {
                MemoryStream stream = new MemoryStream();
                peImg1.Image.Save(stream, ImageFormat.Jpeg);
                _OrnamentImageInfoEntity.OrnamentImage = stream.ToArray();
                _OrnamentImageInfoEntity.ImagePath = "1";
            }
            else
            {
                _OrnamentImageInfoEntity.OrnamentImage = new MemoryStream().ToArray();
                _OrnamentImageInfoEntity.ImagePath = "0";
            }
            return _OrnamentImageInfoEntity;
        }
        #endregion

        #region Retrive
        /// <summary>
        /// Clears the picture and then loads the first row's bytes if any exist. A missing, null or
        /// empty image leaves the editor blank. Bytes that aren't a valid image make
        /// Image.FromStream throw, and that isn't caught here.
        /// </summary>
        public bool TransactionRetriveOrnamentImage(DataTable dtt, DevExpress.XtraEditors.PictureEdit peImg1)
        {
            peImg1.Image = null;
            List<C10001_OrnamentImageEntity> _ObjOrnamentImage = new List<C10001_OrnamentImageEntity>();
            _ObjOrnamentImage = GeneralController.DataTableToList<C10001_OrnamentImageEntity>(dtt);
            if (_ObjOrnamentImage.Count > 0)
            {
                byte[] imgfilebits = _ObjOrnamentImage[0].OrnamentImage;
                if (imgfilebits != null && imgfilebits.Length > 0)
                {
                    // The stream is not disposed. GDI+ needs the source stream for as long as an
                    // Image created by FromStream is in use.
                    MemoryStream ms = new MemoryStream(imgfilebits);
                    peImg1.Image = Image.FromStream(ms);
                }
                else
                {
                    peImg1.Image = null;
                }
            }
            return true;
        }
        #endregion
        #endregion

        #region GetVoucherSeries
        /// <summary>
        /// Finds the voucher series for the financial year whose StartDate to EndDate range
        /// contains the picked date, filtered by branch and transaction type. The role and user
        /// arguments are not used, because that condition sits inside an SQL comment. Returns the
        /// first row's NewVSeries, or an empty string when no row matches.
        /// </summary>
        public string RetriveVoucherSeriesDetailsByNew(DevExpress.XtraEditors.DateEdit dtDate, string branch, string role, string user, string transType)
        {
            string qry = string.Empty;
            // The hyphens in the MM-dd-yyyy format are literal characters, so the date text does
            // not depend on the culture's date separator.
            qry = @"select * from VoucherSeriesDetails where FinancialYear in (select FinancialYear from FinancialYearDetails where '" + dtDate.DateTime.Date.ToString("MM-dd-yyyy") + "' between StartDate  and " +
            "EndDate)  and Branch = '" + EscapeSql(branch) + "'  /*and Role = role and User = user*/ and TransactionType='" + EscapeSql(transType) + "'";
            DataTable result = objTC.GetDataTableUsingQry(qry);
            List<VoucherSeriesDetailEntity> results = new List<VoucherSeriesDetailEntity>();
            results = GeneralController.DataTableToList<VoucherSeriesDetailEntity>(result);
            if (results.Count > 0)
            {
                return results[0].NewVSeries;
            }
            return string.Empty;
        }
        #endregion

        #region VerifyLien
        /// <summary>
        /// Returns true only when the lien status table has a row for this deposit number with a
        /// non-empty value. No row, a null value or any exception gives false.
        /// </summary>
        public bool VerifyLienDetails(string AccountNo)
        {
            try
            {
                DataTable dtLien = new DataTable();
                System.Text.StringBuilder sbLien = new System.Text.StringBuilder();
                sbLien.AppendLine("  select DepositNO from [13001_LienStatusDetails] where DepositNO='" + EscapeSql(AccountNo) + "'  ");
                dtLien = objTC.GetDataTableUsingQry(sbLien.ToString());
                if (dtLien.Rows.Count > 0)
                {
                    if (dtLien.Rows[0][0] != null && dtLien.Rows[0][0] != DBNull.Value && Convert.ToString(dtLien.Rows[0][0]) != string.Empty)
                    {
                        return true;

                    }
                }
            }
            catch (Exception ex)
            {
            }
            return false;
        }
        #endregion

        #region Verify Receipt And Loan Date
        /// <summary>
        /// Blocks a receipt dated before the latest ledger posting for the account. It takes the
        /// latest general-info date of postings to the account's loan-type ledger with ProfitCenter
        /// equal to the account number. An earlier picked date triggers a warning, moves the picker
        /// to that latest date and returns false. A date on or after it, no postings, or an error
        /// returns true.
        /// </summary>
        public bool VerifyReceiptDate(string Account, string AccountNo, DevExpress.XtraEditors.DateEdit deDate)
        {
            try
            {
                System.Text.StringBuilder sbQry = new System.Text.StringBuilder();
                sbQry.AppendLine(" select Max(g.Date)[Date] from [10001_LedgerDetails] lr  inner join [10001_GeneralInfoDetails] g on lr.TransId=g.Transid ");
                sbQry.AppendLine(" where lr.Account in (select loantype from [13001_LoanGeneralDetails] where AccountNo='" + EscapeSql(AccountNo) + "') and lr.ProfitCenter='" + EscapeSql(AccountNo) + "'  ");
                DataTable dtAccounts = new DataTable();
                dtAccounts = objTC.GetDataTableUsingQry(sbQry.ToString());
                if (dtAccounts.Rows.Count > 0)
                {
                    // MAX over no matching rows still returns one row holding NULL, so the value
                    // is checked as well as the row count.
                    if (dtAccounts.Rows[0][0] != null && dtAccounts.Rows[0][0] != DBNull.Value && Convert.ToString(dtAccounts.Rows[0][0]) != string.Empty)
                    {
                        // Only the picker's date part is compared. If the stored value has a time
                        // of day, a picker date on that same day still counts as earlier.
                        if (deDate.DateTime.Date < Convert.ToDateTime(dtAccounts.Rows[0][0]))
                        {
                            XtraMessageBox.Show("Already Payment Done,Enter Valid Date", "Loan Receipts", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            deDate.DateTime = Convert.ToDateTime(dtAccounts.Rows[0][0]);
                            return false;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return true;
            }
            return true;
        }
        #endregion

        #region Retrive InsuranceHeader
        /// <summary>
        /// Fills the insurance header editors from the first row, if there is one, and leaves them
        /// unchanged otherwise. Member count and insurance amount use format "0", so any fraction
        /// is rounded off in the display. CopyValue 1 ticks the checkbox, and the return is always
        /// an empty string.
        /// </summary>
        public string RetriveInsuranceHeader(DataTable dt, DevExpress.XtraEditors.TextEdit txtNoOfmembers, DevExpress.XtraEditors.TextEdit txtInsurAmount, System.Windows.Forms.CheckBox chkCopyValue,
        DevExpress.XtraEditors.TextEdit txtSanctionAmount)
        {
            List<C13001_InsuranceHeaderEntity> _objInsuranceHeaderlist = new List<C13001_InsuranceHeaderEntity>();
            _objInsuranceHeaderlist = GeneralController.DataTableToList<C13001_InsuranceHeaderEntity>(dt);
            if (_objInsuranceHeaderlist.Count > 0)
            {
                txtNoOfmembers.Text = _objInsuranceHeaderlist[0].NoOfMembers.ToString("0");
                txtInsurAmount.Text = _objInsuranceHeaderlist[0].InsuranceAmount.ToString("0");
                chkCopyValue.Checked = _objInsuranceHeaderlist[0].CopyValue == 1 ? true : false;
                txtSanctionAmount.Text = _objInsuranceHeaderlist[0].SanctionAmount.ToString("0.00");
            }
            return string.Empty;
        }
        #endregion

        #region VerifyCreditLimit
        /// <summary>
        /// Checks an entered amount against the account's remaining credit, and does nothing for
        /// AccountNo "-1". The balance is the summed sanction amount from insurance headers of loan
        /// transactions dated on or before dtDate, minus the net debit (debits less credits) on the
        /// loan-type ledger for the account. For example, sanction 100000 with debits 60000 and
        /// credits 10000 leaves 50000, so entering 60000 shows the limit and resets the amount to
        /// "0". Errors are swallowed without a message.
        /// </summary>
        public void VerifyCreditLimit(string AccountNo, string Amount, DateTime dtDate, DevExpress.XtraEditors.TextEdit txtAmount)
        {
            if (AccountNo != "-1")
            {
                CrLoanAmount = 0;
                CrCreditlimit = 0;
                try
                {
                    // A null string converts to 0, while empty or non-numeric text throws and is
                    // caught, so the amount also ends up 0. Parsing follows the current culture.
                    CrLoanAmount = Convert.ToDecimal(Amount);
                }
                catch
                {
                    CrLoanAmount = 0;
                }
                try
                {
                    System.Text.StringBuilder sbQry = new System.Text.StringBuilder();
                    sbQry.AppendLine(" select  a.AccountNo, ");
                    sbQry.AppendLine(" (Sum(isnull(e.SanctionAmount,0))-  ");
                    // The correlated subquery nets every posting on the account's loan-type ledger
                    // with no date filter. Only the loan general rows are limited by dtDate.
                    sbQry.AppendLine(" (isnull((Select Sum(aa.Debit)-Sum(Credit) from [10001_LedgerDetails] aa join [10001_TransIdDetails] bb on bb.Transid=aa.Transid where aa.ProfitCenter=a.AccountNo and aa.Account=a.LoanType),0)  ");
                    sbQry.AppendLine(" ))[CreditBalance]  ");
                    sbQry.AppendLine(" from [13001_LoanGeneralDetails] a  ");
                    sbQry.AppendLine(" join [10001_GeneralInfoDetails] b on a.Transid=b.Transid  ");
                    sbQry.AppendLine(" join [10001_TransIdDetails] c on c.Transid=b.Transid  ");
                    sbQry.AppendLine(" join  [13001_InsuranceHeader] e on e.TransId=b.Transid  ");
                    sbQry.AppendLine(" where a.AccountNo='" + EscapeSql(AccountNo) + "'   and b.Date<='" + dtDate.ToString("MM-dd-yyyy") + "'  ");
                    sbQry.AppendLine(" group by a.AccountNo,a.LoanType  ");
                    // Only accounts with a sanction amount return a row; one whose balance is zero
                    // or negative (fully drawn) still returns its row, so the limit is enforced.
                    // A sanction of 0 means no limit, as in FrmLoans.CheckSanctionAmount.
                    sbQry.AppendLine(" having Sum(isnull(e.SanctionAmount,0))>0  ");
                    DataTable dtt = new DataTable();
                    dtt = objTC.GetDataTableUsingQry(sbQry.ToString());
                    if (dtt.Rows.Count > 0)
                    {
                        try
                        {
                            // If CreditBalance won't convert, the limit falls back to 0, so any
                            // positive amount then triggers the message.
                            CrCreditlimit = Convert.ToDecimal(dtt.Rows[0]["CreditBalance"]);
                        }
                        catch
                        {
                            CrCreditlimit = 0;
                        }
                        // The amount must be positive. An exact match (amount equal to limit) is
                        // accepted.
                        if (CrLoanAmount > 0)
                        {
                            // A zero or negative amount never reaches this comparison, so it
                            // passes without a message.
                            if (CrLoanAmount > CrCreditlimit)
                            {
                                XtraMessageBox.Show("Amount less than or equal to Credit Limit  " + CrCreditlimit.ToString("0.00"), "Amount");
                                // Only the text box is reset. Both fields keep the values from
                                // this check until the next call.
                                txtAmount.Text = "0";
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }
        #endregion

        #region GetCustomerCode
        /// <summary>
        /// Loads the membership rows for the member number and puts a customer code into the text
        /// box. Each row with a non-empty code overwrites the box, so the last such row wins. With
        /// no rows the box is left unchanged. A null CustomerCode throws at Length.
        /// </summary>
        public void GetMemberShipDetails(string MNo, DevExpress.XtraEditors.TextEdit txtCustomerCode)
        {
            List<C130001_MemberShipDetailsEntity> results = new List<C130001_MemberShipDetailsEntity>();
            IEnumerable<C130001_MemberShipDetailsEntity> memberdetails = objTC.GetMemberShipDetailsWithMNo(MNo);
            if (memberdetails != null)
            {
                results = memberdetails.ToList();
            }
            if (results.Count > 0)
            {
                for (int item = 0; item < results.Count; item++)
                {
                    if (results[item].CustomerCode.Length > 0)
                    {
                        txtCustomerCode.Text = results[item].CustomerCode;
                    }
                }
            }
        }
        #endregion


    }
}
