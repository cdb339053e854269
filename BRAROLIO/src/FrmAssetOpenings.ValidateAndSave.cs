/*
 * Checks the voucher and then saves it: required header fields, at least one invoice line with a
 * product and a positive quantity, and the date lock. Saving builds one entity or list per part of
 * the voucher from the header controls, the grids and the footer totals. All of these go to the
 * asset service in a single InsertData call. Grid cells are read through Cell, CellDecimal and
 * Dec, which turn empty or unparsable text into empty strings, nulls or zero. The footer text
 * boxes are read back as saved totals, so they hold whatever CalSummaryDetails last wrote.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmAssetOpenings
    {
        /// <summary>
        /// Turns a missing or DBNull cell into an empty string so callers can compare with
        /// string.Empty.
        /// </summary>
        private static string Cell(GridView view, int i, string FieldName)
        {
            object Value = view.GetRowCellValue(i, FieldName);
            return Value == null || Value == DBNull.Value ? string.Empty : Convert.ToString(Value);
        }

        /// <summary>
        /// Returns null instead of 0 for empty or unparsable cells, so the saved line fields stay
        /// empty rather than zero.
        /// </summary>
        private static decimal? CellDecimal(GridView view, int i, string FieldName)
        {
            decimal Value;
            return decimal.TryParse(Cell(view, i, FieldName), out Value) ? Value : (decimal?)null;
        }

        /// <summary>
        /// Parses footer and header text, giving 0 when the text is empty or not a number.
        /// </summary>
        private static decimal Dec(string Text)
        {
            decimal Value;
            return decimal.TryParse(Text, out Value) ? Value : 0;
        }

        private bool GIValidation()
        {
            // lstl and lstC are paired by index: a label whose text contains "*" marks the control
            // at the same position as required.
            for (int i = 0; i < lstl.Count; i++)
            {
                if (!lstl[i].Text.Contains("*"))
                    continue;
                LookUpEdit lue = lstC[i] as LookUpEdit;
                // A lookup counts as unselected when its value is null, empty or "-1"; any other
                // control counts as empty when its text is empty. The first empty required field
                // is reported, focused, and stops the check.
                if ((lue != null && (lue.EditValue == null || Convert.ToString(lue.EditValue) == string.Empty || Convert.ToString(lue.EditValue) == "-1")) || (lue == null && string.IsNullOrEmpty(lstC[i].Text)))
                {
                    XtraMessageBox.Show("Please Enter " + lstl[i].Text, this.Text);
                    lstC[i].Focus();
                    return false;
                }
            }
            // Commits the row being edited first, so a half-typed line is counted and checked.
            gviewInvoice.UpdateCurrentRow();
            if (gviewInvoice.DataRowCount <= 0)
            {
                XtraMessageBox.Show("Invalid Data In " + tbInvoice.Text, this.Text);
                return false;
            }
            for (int i = 0; i < gviewInvoice.DataRowCount; i++)
            {
                // Each line needs a product other than empty or "-1" and a quantity above zero; an
                // unparsable quantity counts as 0 and fails.
                if (Cell(gviewInvoice, i, "PI") == string.Empty || Cell(gviewInvoice, i, "PI") == "-1" || (CellDecimal(gviewInvoice, i, "Qty") ?? 0) <= 0)
                {
                    XtraMessageBox.Show("Please Enter Valid Data In " + tbInvoice.Text, this.Text);
                    return false;
                }
            }
            // Even with valid data, the result is whatever the date-lock check returns for the
            // voucher date and the user's role.
            return objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType);
        }

        /// <summary>
        /// Saves the voucher: its header, the asset lines with their additional details, stock
        /// movements and serials, the charges and deductions, payments, bills adjusted, segments,
        /// other info, transport, taxes, the summary and the ledger of the net value against the
        /// party.
        /// </summary>
        private bool SaveInfoNew()
        {
            if (!GIValidation())
                return false;
            // A new voucher gets its TransId and number only after the user confirms, so
            // cancelling leaves both unchanged.
            if (XtraMessageBox.Show("Do you want to save ?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            if (!IsUpdate)
            {
                TransId = Guid.NewGuid().ToString();
                GetVnumber();
            }
            // When alert 140001 is on, the user may replace the number in a FrmVNumber dialog; the
            // dialog's NewVNumber is used whether or not it was changed.
            if (FrmMainForm.lstURAlertDetails.Find(p => p.AlertId == "140001").Status)
            {
                if (XtraMessageBox.Show("Do you want to Save this Vnumber " + VNumber + " Or with another VNumber  ? ", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    FrmVNumber frmVNumber = new FrmVNumber(VSeries, VNumber);
                    frmVNumber.ShowDialog();
                    VNumber = frmVNumber.NewVNumber;
                }
            }
            // IsClearData is set before the update-comment prompt, so it stays true if that prompt
            // is cancelled and the save returns false.
            IsClearData = true;
            string Comment = string.Empty;
            if (IsUpdate)
            {
                FrmUpdateComment frm = new FrmUpdateComment();
                frm.ShowDialog();
                if (!frm.Status)
                    return false;
                Comment = frm.Comment;
            }
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            // "103" marks an update and "101" an insert. A new voucher sends number 0 unless the
            // manual number is in use, in which case ManuallyVNumber carries the chosen number.
            objGeneralHeaderEntity.Action = IsUpdate ? "103" : "101";
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = VSeries;
            objGeneralHeaderEntity.VNumber = IsUpdate ? Convert.ToInt32(txtVNumber.Text) : 0;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = Comment;
            objGeneralHeaderEntity.ManuallyVNumber = FrmMainForm.lstURAlertDetails.Find(p => p.AlertId == "140001").Status ? (IsUpdate ? Convert.ToInt32(txtVNumber.Text) : VNumber) : 0;

            string Branch = Convert.ToString(LUEBranch.EditValue);
            string Party = Convert.ToString(LUEAccount.EditValue);
            LstSaveGeneralInfoDetails = objTC.InsertGeneralInfoDetail(TransId, dateEdit.DateTime.Date, Branch, Convert.ToString(LUECurrency.EditValue), Dec(txtExchangeRate.Text), Party,
                Convert.ToString(LUEExecutive.EditValue), txtBillRef.Text, memoRemarks.Text, IsUpdate);
            LstSaveInventoryGeneralDetails = new C12001_AssetGeneralDetailsEntity
            {
                TransId = TransId,
                TransactionType = ss,
                CreditPeriod = (int)Dec(txtCredit.Text),
                Location = Convert.ToString(LUELocation.EditValue),
                RefBillDate = refBillDate.DateTime.Date,
                PurchaseAccount = Convert.ToString(LUEPurchaseAc.EditValue),
                TaxType = Convert.ToString(LUETaxType.EditValue),
                AgstType = Convert.ToString((TransType == "250003" || TransType == "250005") ? lueSRType.EditValue : LUEAgstType.EditValue),
                DoctorName = Convert.ToString(lueDoctorName.EditValue),
                CustomerName = txtCustomerName.Text,
                MobileNo = txtMobileNo.Text
            };
            // IsIssue decides which side of the stock ledger each line posts to and which way the
            // ledger line runs.
            bool IsIssue = TransType == "250003" || TransType == "250004";
            LstSaveInventoryDetails = new List<C12001_AssetInventoryDetailsEntity>();
            LstSaveInventoryAdditionalDetails = new List<C12001_AssetAdditionalDetailsEntity>();
            LstSaveStockLedgerDetails = new List<C12001_AssetStockLedgerDetailsEntity>();
            for (int i = 0; i < gviewInvoice.DataRowCount; i++)
            {
                // A line already saved keeps its RowId; a new line gets a fresh Guid. That same
                // RowId is shared by the line's inventory, additional-detail and stock-ledger
                // entries, and BodySerialNo records its grid position.
                string RowId = Cell(gviewInvoice, i, "RowId") == string.Empty ? Guid.NewGuid().ToString() : Cell(gviewInvoice, i, "RowId");
                LstSaveInventoryDetails.Add(new C12001_AssetInventoryDetailsEntity
                {
                    TransId = TransId, RowId = RowId, BodySerialNo = i, TRowId = Cell(gviewInvoice, i, "TRowId"), TTransId = Cell(gviewInvoice, i, "TTransId"), TBillRef = Cell(gviewInvoice, i, "TBillRef"),
                    BarCode = Cell(gviewInvoice, i, "BC"), Product = Cell(gviewInvoice, i, "PI"), ProductBatch = Cell(gviewInvoice, i, "PB"), Location = Cell(gviewInvoice, i, "Loc"),
                    MRP = CellDecimal(gviewInvoice, i, "MRP"), UOM = Cell(gviewInvoice, i, "UOM"), AUOM = Cell(gviewInvoice, i, "AltUOM"), Bin = Cell(gviewInvoice, i, "B"),
                    ConversionFactor = CellDecimal(gviewInvoice, i, "ConF"), Quantity = CellDecimal(gviewInvoice, i, "Qty"), QuantityInSKU = CellDecimal(gviewInvoice, i, "QtyInSKU"),
                    OrderedQuantity = CellDecimal(gviewInvoice, i, "OrdQty"), OrderedQtyInSKU = CellDecimal(gviewInvoice, i, "OrdQtyInSKU"), PendingQuantity = CellDecimal(gviewInvoice, i, "PenQty"),
                    PendingQtyInSKU = CellDecimal(gviewInvoice, i, "PenQtyInSKU"), FreeQuality = CellDecimal(gviewInvoice, i, "FRQty"), FreeUOM = Cell(gviewInvoice, i, "FUOM"),
                    FreeConversion = CellDecimal(gviewInvoice, i, "FCon"), FreeQualityInSKU = CellDecimal(gviewInvoice, i, "FRQtyInSKU"), Rate = CellDecimal(gviewInvoice, i, "rate"),
                    Gross = CellDecimal(gviewInvoice, i, "G"), Inclusive = Cell(gviewInvoice, i, "INC") == "True", Discount_A_C = Cell(gviewInvoice, i, "Disac"), Discount__ = CellDecimal(gviewInvoice, i, "DP"),
                    Discount = CellDecimal(gviewInvoice, i, "D"), AfterDiscount = CellDecimal(gviewInvoice, i, "ADis"), Tax = CellDecimal(gviewInvoice, i, "TAmt"), Net = CellDecimal(gviewInvoice, i, "NetAmt"),
                    AgstNo = Cell(gviewInvoice, i, "AgstNo"), ContraAccount = Cell(gviewInvoice, i, "CAC")
                });
                LstSaveInventoryAdditionalDetails.Add(new C12001_AssetAdditionalDetailsEntity { TransId = TransId, RowId = RowId, BodySerialNo = i, IMEI = Cell(gviewInvoice, i, "IMEI"), Brand = Cell(gviewInvoice, i, "Brnd"), Colour = Cell(gviewInvoice, i, "C"), Sizes = Cell(gviewInvoice, i, "S") });
                // The stock value is the after-discount amount. Example: quantity 5 and ADis 500
                // on an issue post issued 5 and 500 with received 0; any other TransType posts the
                // same figures as received.
                decimal Qty = CellDecimal(gviewInvoice, i, "Qty") ?? 0, QtyInSKU = CellDecimal(gviewInvoice, i, "QtyInSKU") ?? 0, Value = CellDecimal(gviewInvoice, i, "ADis") ?? 0;
                LstSaveStockLedgerDetails.Add(new C12001_AssetStockLedgerDetailsEntity
                {
                    TransId = TransId, RowId = RowId, BodySerialNo = i, ProductId = Cell(gviewInvoice, i, "PI"), ProductBatch = Cell(gviewInvoice, i, "PB"), Location = Cell(gviewInvoice, i, "Loc"),
                    Bin = Cell(gviewInvoice, i, "B"), Date = dateEdit.DateTime.Date, BodyName = TransType, UOM = Cell(gviewInvoice, i, "UOM"), AUOM = Cell(gviewInvoice, i, "AltUOM"), MRP = CellDecimal(gviewInvoice, i, "MRP") ?? 0,
                    ReceivedQty = IsIssue ? 0 : Qty, ReceivedQtyInSKU = IsIssue ? 0 : QtyInSKU, ReceivedValue = IsIssue ? 0 : Value,
                    IssuedQty = IsIssue ? Qty : 0, IssuedQtyInSKU = IsIssue ? QtyInSKU : 0, IssuedValue = IsIssue ? Value : 0
                });
            }
            LstSaveChargesDeductionsDetails = new List<C12001_ChargesDeductionsDetailsEntity>();
            for (int i = 0; i < gviewCD.DataRowCount; i++)
            {
                LstSaveChargesDeductionsDetails.Add(new C12001_ChargesDeductionsDetailsEntity
                {
                    TransId = TransId, RowId = Cell(gviewCD, i, "RowId") == string.Empty ? Guid.NewGuid().ToString() : Cell(gviewCD, i, "RowId"), BodySerialNo = i, Account = Cell(gviewCD, i, "AC"),
                    Charges = CellDecimal(gviewCD, i, "ChR"), Deductions = CellDecimal(gviewCD, i, "Ded"), Tax = CellDecimal(gviewCD, i, "TAmt"), Net = CellDecimal(gviewCD, i, "NAmt"),
                    InclusiveAmount = CellDecimal(gviewCD, i, "INCAmt"), Inclusive = Cell(gviewCD, i, "INC") == "True" ? 1 : 0
                });
            }
            // Payments are copied from LstPosPayments, not read from the payments grid. Clear
            // resets that list, so a cleared voucher saves no payments.
            LstSavePaymentDetails = new List<C10001_PaymentDetailsEntity>(LstPosPayments);
            // Segments and comments are both built from the invoice grid by ObjImp.
            LstSaveSegmentsDetails = ObjImp.InsertSegmentsDetail(TransId, gridInvoice, IsUpdate);
            LstSaveCommentsDetails = ObjImp.InsertCommentsDetail(TransId, gridInvoice, IsUpdate);
            LstSaveOtherInfoDetails = objTC.InsertOtherInfoDetails(txtEdOther1.Text, txtEdOther2.Text, txtEdOther3.Text, txtEdOther4.Text, txtEdOther5.Text, txtEdOther6.Text, txtEdOther7.Text, txtEdOther8.Text, txtEdOther9.Text, txtEdOther10.Text, TransType);
            LstSaveOtherInfoDetails.TransId = TransId;
            LstSaveTransportDetails = new C12001_TransportDetailsEntity { TransId = TransId, LrNo = txtLrno.Text, LrDate = lrDate.DateTime.Date, TransporterName = txtTranName.Text, OtherInfo1 = txtOtherInfo1.Text, OtherInfo2 = txtOtherInfo2.Text, OtherInfo3 = txtOtherInfo3.Text };
            LstSaveTowardsBillAdjustedDetails = objTC.InsertTbaDetails(TransType, gridBills, IsUpdate);
            // The bill-pending-adjusted list and tax table are sent as empty lists.
            LstSaveBillPendingAdjustedDetails = new List<C10001_BillPendingAdjustedDetailsEntity>();
            LstSaveTaxTable = new List<C10001_TaxTableEntity>();
            // The summary is read back from the footer text boxes, so it saves what
            // CalSummaryDetails last displayed. The round-off type is parsed from the lookup
            // value, giving 0 when nothing is selected.
            LstSaveTransSummeryDetails = new TransSummeryDetailEntity
            {
                TransId = TransId, Column1 = Dec(txtTtlQuantity.Text), Column2 = Dec(txtTtlQuantityInSKU.Text), Column3 = Dec(txtTtlFreeQty.Text), Column4 = Dec(txtTtlGross.Text), Column5 = Dec(txtTtlDiscount.Text),
                Column6 = Dec(txtTtlInvTax.Text), Column7 = Dec(txtTtlNet.Text), Column8 = Dec(txtTtlCharges.Text), Column9 = Dec(txtChargesTax.Text), Column10 = Dec(txtTtlDeductions.Text),
                Column11 = Dec(txtDeductionTax.Text), Column12 = Dec(txtBillValue.Text), Column13 = Dec(txtNetValue.Text), Column14 = Dec(txtAdjustedValue.Text), Column15 = Dec(txtTotalValue.Text),
                RoundOfAmount = Dec(txtRoundOffAmount.Text).ToString("0.00"), RoundOffType = (int)Dec(Convert.ToString(lueRoundOffType.EditValue))
            };
            // The net value is posted between the party and the asset (purchase) account; issues
            // (returns to the supplier and sales) post the other way round.
            LstSaveLedgerDetails = new List<C10001_LedgerDetailsEntity>();
            // The purchase account lookup supplies the asset account. IsIssue swaps which of party
            // and asset account is passed first, and the amount is the footer's net value.
            string AssetAccount = Convert.ToString(LUEPurchaseAc.EditValue);
            LstSaveLedgerDetails = objTC.IorULedgerTableSingleLine(IsIssue ? Party : AssetAccount, IsIssue ? AssetAccount : Party, "-1", "-1", Dec(txtNetValue.Text), TransId, 0, TransId, dateEdit.DateTime.Date, dateEdit.DateTime.Date,
                TransType, false, Convert.ToString(LUEDiv.EditValue), Convert.ToString(LUEDep.EditValue), Convert.ToString(LUEProject.EditValue), Convert.ToString(LUEPC.EditValue), Convert.ToString(LUECC.EditValue), memoRemarks.Text, txtBillRef.Text, LstSaveLedgerDetails);
            LstSaveBillsPendingDetails = new List<C10001_BillsPendingDetailsEntity>();
            // A pending bill for the party is recorded only when the total left after adjustments
            // is above zero; a fully adjusted or zero voucher creates none.
            if (Dec(txtTotalValue.Text) > 0)
                LstSaveBillsPendingDetails.Add(objTC.InsertPendingBillsNew(TransType, dateEdit.DateTime.Date, Party, Party, Dec(txtTotalValue.Text), TransId, TransId));
            // lstAssetSeriesDetails is built from DtPaidDetails.
            lstAssetSeriesDetails = ObjImp.InsertAssetSeriesDetails(DtPaidDetails);

            string Status;
            try
            {
                Status = TestWebApi.ConnectionController.Get<Services.CAssetDetailsService>().InsertData(objGeneralHeaderEntity.Action, TransType, VSeries, objGeneralHeaderEntity.VNumber, FrmLogin.CompanyId,
                    Comment, FrmLogin.LogInUserId, objGeneralHeaderEntity.ManuallyVNumber, LstSaveGeneralInfoDetails, LstSaveInventoryGeneralDetails, LstSaveInventoryDetails, LstSaveInventoryAdditionalDetails,
                    LstSavePaymentDetails, LstSaveChargesDeductionsDetails, LstSaveSegmentsDetails, LstSaveCommentsDetails, LstSaveOtherInfoDetails, LstSaveTransportDetails, LstSaveTowardsBillAdjustedDetails,
                    LstSaveBillPendingAdjustedDetails, LstSaveTaxTable, LstSaveStockLedgerDetails, LstSaveBillsPendingDetails, LstSaveLedgerDetails, LstSaveTransSummeryDetails, lstAssetSeriesDetails,
                    lstMasterDetails, lstAssignMasterDetails);
            }
            catch (Exception)
            {
                // Any exception from the service becomes an empty status, which falls through to
                // the "Data not saved" message.
                Status = string.Empty;
            }
            // The service returns the voucher reference when saved and "Faild" otherwise.
            if (!string.IsNullOrEmpty(Status) && Status != "Faild")
            {
                // An update reports the number in the text box; a new voucher reports VNumber as
                // set by GetVnumber or the manual-number dialog.
                XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + VSeries + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString()), Text);
                return true;
            }
            XtraMessageBox.Show("Data not saved", Text);
            return false;
        }
    }
}
