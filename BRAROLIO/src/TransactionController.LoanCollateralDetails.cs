/*
 * Moves a transaction's loan collateral and supporting records between DevExpress grids or text
 * boxes and calls on objTC: ornaments and their summary, mortgaged property, guarantors,
 * documents, insurance and other details. Each Insert method may first delete the stored rows for
 * the TransId. It then turns every row of the grid's bound DataTable into an entity and hands the
 * whole list to one objTC insert call. Each Retrive method takes records from objTC by TransId or
 * from a supplied DataTable, empties the grid's bound table, adds one blank row per record and
 * fills cells by column field name through the GridView. Picture columns travel as JPEG byte
 * arrays, except when the FrmMainForm.lstFCDEnt entry with Id 130010 has Status true: then they
 * are saved as empty arrays and loaded as null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using System.Drawing;
using System.Drawing.Imaging;
using TestWebApi;



namespace BRAROLIO
{
    public partial class TransactionController
    {

        /// <summary>
        /// Fills the ornament grid from dtt, which GeneralController.DataTableToList maps to
        /// ornament entities; TransId is not read. The grid's DataSource must already be a
        /// DataTable, and the view must have columns ON, GW, NWt and desc, or the cast or the cell
        /// writes fail. Returns true on every path that does not throw.
        /// </summary>
        public bool RetriveOrnamentsDetail(string TransId, DataTable dtt, GridControl grid, GridView gview)
        {
            List<C13001_LoanOrnamentDetailsEntity> lstItemsOfOrnaments = new List<C13001_LoanOrnamentDetailsEntity>();
            lstItemsOfOrnaments = GeneralController.DataTableToList<C13001_LoanOrnamentDetailsEntity>(dtt);
           
           
            DataTable tblItems = (DataTable)grid.DataSource;

            if (tblItems.Rows.Count > 0)
            {
                // Existing rows are dropped so that a reload does not append to what the grid
                // already shows; with an empty dtt the grid ends up empty.
                tblItems.Rows.Clear();
            }
            grid.DataSource = tblItems;
            if (lstItemsOfOrnaments.Count > 0)
            {

                for (int i = 0; i < lstItemsOfOrnaments.Count; i++)
                {
                    // Blank rows are added first so that handles 0 to N-1 exist before any cell is
                    // written; with three ornaments the loop below writes handles 0, 1 and 2 in
                    // list order.
                    DataRow drow1 = tblItems.NewRow();
                    tblItems.Rows.Add(drow1);
                }

                grid.DataSource = tblItems;

                for (int i = 0; i < lstItemsOfOrnaments.Count; i++)
                {
                    // Values go through the view by column field name, not into the DataRow
                    // directly, so each name here must match a column of the view.
                    gview.SetRowCellValue(i, "ON", lstItemsOfOrnaments[i].OrnamentName);
                    gview.SetRowCellValue(i, "GW", lstItemsOfOrnaments[i].GrossWeight);
                    gview.SetRowCellValue(i, "NWt", lstItemsOfOrnaments[i].NetWeight);
                    gview.SetRowCellValue(i, "desc", lstItemsOfOrnaments[i].Description);
                    
                   
                }
            }

            return true;
        }


        /// <summary>
        /// Saves one summary record for TransId from the text of the form fields. With IsUpdate the
        /// stored summary is deleted first, so the insert replaces it instead of adding a second
        /// record; without it nothing is removed. The result of the objTC insert is not checked,
        /// and true is returned.
        /// </summary>
        public bool InsertOrnamentsSummaryDetail(string TransId, string grossWeight, string netWeight, string ratePerGram, string apprisedValue, string loansanction, string apprisalCharges, string insuranceCharges, bool IsUpdate)
        {
             if (IsUpdate)
            {
                objTC.DeleteLoanOrnamenSummerytDetails(TransId);
            }

             C13001_LoanOrnamentsSummeryDetailsEntity enIUD = new C13001_LoanOrnamentsSummeryDetailsEntity();

            enIUD.TransId = TransId;
            // NoOfItems is always stored as 0 here, whatever the ornament grid holds.
            enIUD.NoOfItems = 0;
            // Null or empty text becomes 0. Any other text must parse as a decimal in the current
            // culture, or Convert.ToDecimal throws before the insert: for example "12.50" gives
            // 12.50, while "12g" throws. Text of only spaces is not empty, so it is parsed too.
            enIUD.GrossWeight = (grossWeight == null || Convert.ToString(grossWeight) == string.Empty) ?decimal.Zero : Convert.ToDecimal(grossWeight);
            enIUD.NetWeight = (netWeight == null || Convert.ToString(netWeight) == string.Empty) ? decimal.Zero : Convert.ToDecimal(netWeight);
            enIUD.Rate = (ratePerGram == null || Convert.ToString(ratePerGram) == string.Empty) ? decimal.Zero : Convert.ToDecimal(ratePerGram);
            enIUD.Apprisedvalue = (apprisedValue == null || Convert.ToString(apprisedValue) == string.Empty) ? decimal.Zero : Convert.ToDecimal(apprisedValue);
            enIUD.LoanSanction = (loansanction == null || Convert.ToString(loansanction) == string.Empty) ? decimal.Zero : Convert.ToDecimal(loansanction);
            enIUD.ApprisalCharges = (apprisalCharges == null || Convert.ToString(apprisalCharges) == string.Empty) ? decimal.Zero : Convert.ToDecimal(apprisalCharges);
            enIUD.InsuranceCharges = (insuranceCharges == null || Convert.ToString(insuranceCharges) == string.Empty) ? decimal.Zero : Convert.ToDecimal(insuranceCharges);
                       

            objTC.InsertLoanOrnamentSummeryDetails(enIUD);

            return true;
        }


        /// <summary>
        /// Removes the stored summary for TransId and passes objTC's boolean result back unchanged.
        /// </summary>
        public bool DeleteOrnamentsummeryDetails(string TransId)
        {
            return objTC.DeleteLoanOrnamenSummerytDetails(TransId);
        }

        /// <summary>
        /// Loads the summary for TransId from objTC into the seven text boxes, showing only the
        /// first record when several come back. A null result leaves the boxes untouched. A
        /// non-null but empty sequence makes the [0] index throw, so the code expects at least one
        /// record.
        /// </summary>
        public void RetriveOrnamentsSummaryDetail(string TransId, TextEdit txtGrossWeight, TextEdit txtNetWeight, TextEdit txtRatePerGram, TextEdit txtApprisedValue, TextEdit txtLoanSanction, TextEdit txtApprisalCharges, TextEdit txtInsuranceCharges)
        {
            List<C13001_LoanOrnamentsSummeryDetailsEntity> lstOrnamentSDetails = new List<C13001_LoanOrnamentsSummeryDetailsEntity>();
            IEnumerable<C13001_LoanOrnamentsSummeryDetailsEntity> enOrnamentSD = objTC.GettingLoanOrnamentSummeryDetails(TransId);

            if (enOrnamentSD != null)
            {
                lstOrnamentSDetails = enOrnamentSD.ToList<C13001_LoanOrnamentsSummeryDetailsEntity>();
                // Each decimal is written with ToString, so the text follows the current culture's
                // number format.
                txtGrossWeight.Text = lstOrnamentSDetails[0].GrossWeight.ToString();
                txtNetWeight.Text = lstOrnamentSDetails[0].NetWeight.ToString();
                txtRatePerGram.Text = lstOrnamentSDetails[0].Rate.ToString();
                txtApprisedValue.Text = lstOrnamentSDetails[0].Apprisedvalue.ToString();
                txtApprisalCharges.Text = lstOrnamentSDetails[0].ApprisalCharges.ToString();
                txtLoanSanction.Text = lstOrnamentSDetails[0].LoanSanction.ToString();
                txtInsuranceCharges.Text = lstOrnamentSDetails[0].InsuranceCharges.ToString();
            }
        }

        /// <summary>
        /// Does the same fill as the overload above, but takes the summary from dt through
        /// GeneralController.DataTableToList and does not read TransId. An empty list leaves the
        /// boxes unchanged instead of throwing.
        /// </summary>
        public void RetriveOrnamentsSummaryDetail(string TransId, DataTable dt, TextEdit txtGrossWeight, TextEdit txtNetWeight, TextEdit txtRatePerGram, TextEdit txtApprisedValue, TextEdit txtLoanSanction, TextEdit txtApprisalCharges, TextEdit txtInsuranceCharges)
        {
            List<C13001_LoanOrnamentsSummeryDetailsEntity> lstOrnamentSDetails = new List<C13001_LoanOrnamentsSummeryDetailsEntity>();
            lstOrnamentSDetails = GeneralController.DataTableToList<C13001_LoanOrnamentsSummeryDetailsEntity>(dt);

            if (lstOrnamentSDetails.Count > 0)
            {
                txtGrossWeight.Text = lstOrnamentSDetails[0].GrossWeight.ToString();
                txtNetWeight.Text = lstOrnamentSDetails[0].NetWeight.ToString();
                txtRatePerGram.Text = lstOrnamentSDetails[0].Rate.ToString();
                txtApprisedValue.Text = lstOrnamentSDetails[0].Apprisedvalue.ToString();
                txtApprisalCharges.Text = lstOrnamentSDetails[0].ApprisalCharges.ToString();
                txtLoanSanction.Text = lstOrnamentSDetails[0].LoanSanction.ToString();
                txtInsuranceCharges.Text = lstOrnamentSDetails[0].InsuranceCharges.ToString();
            }
        }


        /// <summary>
        /// Saves every row of the property grid's bound table as a mortgage record for TransId.
        /// When IsUpdate is true, the stored records are deleted first so the grid's contents
        /// replace them. All rows go to objTC in one list, an empty table gives an empty list, and
        /// true is returned whatever the insert does.
        /// </summary>
        public bool InsertMortigageDetail(string TransId, GridControl gridDeposit, bool IsUpdate)
        {
            if (IsUpdate)
            {
                objTC.DeleteLoanMortigageDetails(TransId);
            }

            List<C13001_Loan_MortigageDetailsEntity> lstPropertyDetails = new List<C13001_Loan_MortigageDetailsEntity>();

            DataTable tblMortigageDetails = (DataTable)gridDeposit.DataSource;

            for (int i = 0; i < tblMortigageDetails.Rows.Count; i++)
            {
                C13001_Loan_MortigageDetailsEntity enIUD = new C13001_Loan_MortigageDetailsEntity();

                enIUD.TransId = TransId;
                // DBNull.ToString gives an empty string, so a missing PropertyName or DSP value is
                // stored as string.Empty, never null. Both column names must exist in the table,
                // or the indexer throws.
                enIUD.PropertyName = (string.IsNullOrEmpty(tblMortigageDetails.Rows[i]["PropertyName"].ToString())) ? string.Empty : tblMortigageDetails.Rows[i]["PropertyName"].ToString();
                enIUD.Description = (string.IsNullOrEmpty(tblMortigageDetails.Rows[i]["DSP"].ToString())) ? string.Empty : tblMortigageDetails.Rows[i]["DSP"].ToString();

                lstPropertyDetails.Add(enIUD);
            }

            objTC.InsertLoanMortigageDetails(lstPropertyDetails);

            return true;
        }


        /// <summary>
        /// Deletes the mortgage records for TransId and returns objTC's result.
        /// </summary>
        public bool DeleteMortigageDetails(string TransId)
        {
            return objTC.DeleteLoanMortigageDetails(TransId);
        }

        /// <summary>
        /// Reloads the property grid from objTC for TransId, treating a null result as no records,
        /// which leaves the grid empty. It uses the same clear, add-blank-rows, then
        /// write-by-handle steps as the ornament loader, with PropertyName and DSP as the view
        /// columns.
        /// </summary>
        public bool RetriveMortigageDetail(string TransId, GridControl grid, GridView gview)
        {
            List<C13001_Loan_MortigageDetailsEntity> lstPropertyDetails = new List<C13001_Loan_MortigageDetailsEntity>();
            IEnumerable<C13001_Loan_MortigageDetailsEntity> enPropertyDetails = objTC.GettingLoanMortigageDetails(TransId);
            if (enPropertyDetails != null)
            {
                lstPropertyDetails = enPropertyDetails.ToList();
            }

            DataTable tblItems = (DataTable)grid.DataSource;

            if (tblItems.Rows.Count > 0)
            {
                tblItems.Rows.Clear();
            }
            grid.DataSource = tblItems;
            if (lstPropertyDetails.Count > 0)
            {

                for (int i = 0; i < lstPropertyDetails.Count; i++)
                {
                    DataRow drow1 = tblItems.NewRow();
                    tblItems.Rows.Add(drow1);
                }

                grid.DataSource = tblItems;

                for (int i = 0; i < lstPropertyDetails.Count; i++)
                {
                    gview.SetRowCellValue(i, "PropertyName", lstPropertyDetails[i].PropertyName);
                    gview.SetRowCellValue(i, "DSP", lstPropertyDetails[i].Description);
                }

            }
            return true;
        }

        /// <summary>
        /// Works like the overload above, but the records come from dtt through
        /// GeneralController.DataTableToList and TransId is not read.
        /// </summary>
        public bool RetriveMortigageDetail(string TransId, DataTable dtt, GridControl grid, GridView gview)
        {
            List<C13001_Loan_MortigageDetailsEntity> lstPropertyDetails = new List<C13001_Loan_MortigageDetailsEntity>();
            lstPropertyDetails = GeneralController.DataTableToList<C13001_Loan_MortigageDetailsEntity>(dtt);
                      
            DataTable tblItems = (DataTable)grid.DataSource;

            if (tblItems.Rows.Count > 0)
            {
                tblItems.Rows.Clear();
            }
            grid.DataSource = tblItems;

            if (lstPropertyDetails.Count > 0)
            {

                for (int i = 0; i < lstPropertyDetails.Count; i++)
                {
                    DataRow drow1 = tblItems.NewRow();
                    tblItems.Rows.Add(drow1);
                }

                grid.DataSource = tblItems;

                for (int i = 0; i < lstPropertyDetails.Count; i++)
                {
                    gview.SetRowCellValue(i, "PropertyName", lstPropertyDetails[i].PropertyName);
                    gview.SetRowCellValue(i, "DSP", lstPropertyDetails[i].Description);
                }
            }
            return true;
        }

        /// <summary>
        /// Saves each guarantor row of the grid's table for TransId, deleting stored guarantors
        /// first when IsUpdate is true. Name, number and description cells are stored as text, with
        /// DBNull becoming string.Empty. Each row's picture is turned into bytes by the branch
        /// below, and then the list goes to objTC in one call.
        /// </summary>
        public bool InsertGurantors(string TransId, GridControl grid, bool IsUpdate)
        {
            if (IsUpdate)
            {
                objTC.DeleteGurantorsDetails(TransId);
            }
            List<C13001_GurantorsDetailsEntity> lstGurantor = new List<C13001_GurantorsDetailsEntity>();

            DataTable tblGurantors = (DataTable)grid.DataSource;

            for (int i = 0; i < tblGurantors.Rows.Count; i++)
            {
                C13001_GurantorsDetailsEntity enIUD = new C13001_GurantorsDetailsEntity();
                enIUD.TransId = TransId;
                enIUD.MemberName = (string.IsNullOrEmpty(tblGurantors.Rows[i]["Mname"].ToString())) ? string.Empty : tblGurantors.Rows[i]["Mname"].ToString();
                enIUD.MemberNo = (string.IsNullOrEmpty(tblGurantors.Rows[i]["Mno"].ToString())) ? string.Empty : tblGurantors.Rows[i]["Mno"].ToString();
                enIUD.Description = (string.IsNullOrEmpty(tblGurantors.Rows[i]["desc"].ToString())) ? string.Empty : tblGurantors.Rows[i]["desc"].ToString();

                // When the FrmMainForm.lstFCDEnt entry with Id 130010 has Status true, no picture
                // is kept and a zero-length array is stored, since ToArray on a new MemoryStream
                // returns no bytes. The list must contain that Id, because List.Find returns null
                // otherwise and reading Status then throws. The lookup runs again for every row.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130010).Status)
                {
                    MemoryStream stream = new MemoryStream();
                    Byte[] _ImageArray = stream.ToArray();
                    enIUD.Images = _ImageArray;
                }
                else if (tblGurantors.Rows[i]["Pic"] != DBNull.Value && tblGurantors.Rows[i]["Pic"] != null)
                {
                    // The Pic cell must hold a System.Drawing.Image, or the cast throws. The image
                    // is re-encoded as JPEG, so it is stored in JPEG form whatever format it came
                    // in.
                    Image imgL = (Image)tblGurantors.Rows[i]["Pic"];
                    MemoryStream stream = new MemoryStream();
                    imgL.Save(stream, ImageFormat.Jpeg);
                    Byte[] _ImageArray = stream.ToArray();
                    enIUD.Images = _ImageArray;
                }
                else
                {
                    // An empty or null Pic cell also stores a zero-length array, the same value as
                    // the flagged branch; the loaders skip zero-length arrays, so such rows reload
                    // with a blank picture.
                    MemoryStream stream = new MemoryStream();
                    Byte[] _ImageArray = stream.ToArray();
                    enIUD.Images = _ImageArray;
                }

                lstGurantor.Add(enIUD);
            }

            objTC.InsertGurantorsDetails(lstGurantor);

            return true;
        }

        /// <summary>
        /// Deletes the guarantor records for TransId and returns objTC's result.
        /// </summary>
        public bool DeleteGurantorsDetails(string TransId)
        {
            return objTC.DeleteGurantorsDetails(TransId);
        }

        /// <summary>
        /// Reloads the guarantor grid from objTC for TransId, treating a null result as no records.
        /// It uses the same clear, blank-row and write-by-handle steps as the other loaders.
        /// </summary>
        public bool RetriveGurantorsDetail(string TransId, GridControl grid, GridView gview)
        {
            List<C13001_GurantorsDetailsEntity> lstGurantorDetails = new List<C13001_GurantorsDetailsEntity>();
            IEnumerable<C13001_GurantorsDetailsEntity> enGurantorDetails = objTC.GettingGurantorsDetails(TransId);
            if (enGurantorDetails != null)
            {
                lstGurantorDetails = enGurantorDetails.ToList();
            }

            DataTable tblItems = (DataTable)grid.DataSource;

            if (tblItems.Rows.Count > 0)
            {
                tblItems.Rows.Clear();
            }
            grid.DataSource = tblItems;
            if (lstGurantorDetails.Count > 0)
            {

                for (int i = 0; i < lstGurantorDetails.Count; i++)
                {
                    DataRow drow1 = tblItems.NewRow();
                    tblItems.Rows.Add(drow1);
                }

                grid.DataSource = tblItems;

                for (int i = 0; i < lstGurantorDetails.Count; i++)
                {
                    gview.SetRowCellValue(i, "Mname", lstGurantorDetails[i].MemberName);
                    gview.SetRowCellValue(i, "Mno", lstGurantorDetails[i].MemberNo);
                    gview.SetRowCellValue(i, "desc", lstGurantorDetails[i].Description);

                    // With the Id 130010 entry's Status true, the picture cell is set to null.
                    // Otherwise only a non-empty byte array is decoded, so rows saved with a
                    // zero-length array keep a blank picture.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130010).Status)
                    {
                        gview.SetRowCellValue(i, "pic", null);
                    }
                    else if (lstGurantorDetails[i].Images != null && lstGurantorDetails[i].Images.Length != 0)
                    {
                        // The MemoryStream stays open because Image.FromStream needs its stream
                        // for the lifetime of the image. Bytes that are not a valid image make
                        // FromStream throw ArgumentException.
                        MemoryStream ms = new MemoryStream(lstGurantorDetails[i].Images);
                        gview.SetRowCellValue(i, "pic", System.Drawing.Image.FromStream(ms));
                    }
                }
            }

            return true;
        }


        /// <summary>
        /// Works like the overload above with records from dtt, and it also writes the VN and VNo
        /// columns, which the objTC-based overload leaves blank.
        /// </summary>
        public bool RetriveGurantorsDetail(string TransId, DataTable dtt, GridControl grid, GridView gview)
        {
            List<C13001_GurantorsDetailsEntity> lstGurantorDetails = new List<C13001_GurantorsDetailsEntity>();
            lstGurantorDetails = GeneralController.DataTableToList<C13001_GurantorsDetailsEntity>(dtt);

            DataTable tblItems = (DataTable)grid.DataSource;

            if (tblItems.Rows.Count > 0)
            {
                tblItems.Rows.Clear();
            }
            grid.DataSource = tblItems;

            if (lstGurantorDetails.Count > 0)
            {

                for (int i = 0; i < lstGurantorDetails.Count; i++)
                {
                    DataRow drow1 = tblItems.NewRow();
                    tblItems.Rows.Add(drow1);
                }

                grid.DataSource = tblItems;

                for (int i = 0; i < lstGurantorDetails.Count; i++)
                {
                    gview.SetRowCellValue(i, "Mname", lstGurantorDetails[i].MemberName);
                    gview.SetRowCellValue(i, "Mno", lstGurantorDetails[i].MemberNo);
                    gview.SetRowCellValue(i, "desc", lstGurantorDetails[i].Description);

                    gview.SetRowCellValue(i, "VN", lstGurantorDetails[i].VehicleName);
                    gview.SetRowCellValue(i, "VNo", lstGurantorDetails[i].VehicleNo);

                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130010).Status)
                    {
                        gview.SetRowCellValue(i, "pic", null);
                    }
                    else if (lstGurantorDetails[i].Images != null && lstGurantorDetails[i].Images.Length != 0)
                    {
                        MemoryStream ms = new MemoryStream(lstGurantorDetails[i].Images);
                        gview.SetRowCellValue(i, "pic", System.Drawing.Image.FromStream(ms));
                    }

                }

            }
            return true;
        }


        /// <summary>
        /// Saves each document row of the grid's table for TransId, deleting stored documents first
        /// when IsUpdate is true, and sends the whole list to objTC in one call. Images follow the
        /// same three-way rule as guarantor pictures, using the Imag column.
        /// </summary>
        public bool InsertDocuments(string TransId, GridControl grid, bool IsUpdate)
        {
            if (IsUpdate)
            {
                objTC.DeleteDocumentDetails(TransId);
            }

            List<C13001_DocumentDetailsEntity> lstDocument = new List<C13001_DocumentDetailsEntity>();

            DataTable tblDocs = (DataTable)grid.DataSource;

            for (int i = 0; i < tblDocs.Rows.Count; i++)
            {
                C13001_DocumentDetailsEntity enIUD = new C13001_DocumentDetailsEntity();
                enIUD.TransId = TransId;
                enIUD.DocumentName = (string.IsNullOrEmpty(tblDocs.Rows[i]["document"].ToString())) ? string.Empty : tblDocs.Rows[i]["document"].ToString();
                enIUD.Description = (string.IsNullOrEmpty(tblDocs.Rows[i]["des"].ToString())) ? string.Empty : tblDocs.Rows[i]["des"].ToString();
                // Every row gets a fresh GUID as RowId on each save, so a document's RowId changes
                // whenever the set is rewritten; InsertOtherDetails instead keeps an existing
                // RowId.
                enIUD.RowId = Guid.NewGuid().ToString();

                // As in InsertGurantors, the Id 130010 entry must exist in FrmMainForm.lstFCDEnt,
                // and a true Status stores a zero-length array in place of the image.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130010).Status)
                {
                    MemoryStream streamP = new MemoryStream();
                    Byte[] _ImageArrayP = streamP.ToArray();
                    enIUD.Image = _ImageArrayP;
                }
                else if (tblDocs.Rows[i]["Imag"] != DBNull.Value && tblDocs.Rows[i]["Imag"] != null)
                {
                    Image imgD = (Image)tblDocs.Rows[i]["Imag"];
                    MemoryStream streamD = new MemoryStream();
                    imgD.Save(streamD, ImageFormat.Jpeg);
                    Byte[] _ImageArrayD = streamD.ToArray();
                    enIUD.Image = _ImageArrayD;
                }
                else
                {
                    MemoryStream streamCD = new MemoryStream();
                    Byte[] _ImageArrayCD = streamCD.ToArray();
                    enIUD.Image = _ImageArrayCD;
                }

                lstDocument.Add(enIUD);
            }


            objTC.InsertDocumentDetails(lstDocument);

            return true;
        }

        public bool DeleteDocumentDetails(string TransId)
        {
            return objTC.DeleteDocumentDetails(TransId);
        }

        /// <summary>
        /// Reloads the document grid from objTC for TransId, treating a null result as no records.
        /// </summary>
        public bool RetriveDocumentsDetail(string TransId, GridControl grid, GridView gview)
        {
            List<C13001_DocumentDetailsEntity> lstDocumentDetails = new List<C13001_DocumentDetailsEntity>();
            IEnumerable<C13001_DocumentDetailsEntity> enDocumentDetails = objTC.GettingDocumentDetails(TransId);
            if (enDocumentDetails != null)
            {
                lstDocumentDetails = enDocumentDetails.ToList();
            }

            DataTable tblItems = (DataTable)grid.DataSource;

            if (tblItems.Rows.Count > 0)
            {
                tblItems.Rows.Clear();
            }
            grid.DataSource = tblItems;
            if (lstDocumentDetails.Count > 0)
            {

                for (int i = 0; i < lstDocumentDetails.Count; i++)
                {
                    DataRow drow1 = tblItems.NewRow();
                    tblItems.Rows.Add(drow1);
                }

                grid.DataSource = tblItems;

                for (int i = 0; i < lstDocumentDetails.Count; i++)
                {
                    gview.SetRowCellValue(i, "document", lstDocumentDetails[i].DocumentName);
                    gview.SetRowCellValue(i, "des", lstDocumentDetails[i].Description);

                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130010).Status)
                    {
                        gview.SetRowCellValue(i, "Imag", null);
                    }
                    else
                    {
                        // Null or zero-length bytes leave the Imag cell as blank as the new row
                        // made it. Only non-empty arrays are decoded, and the stream stays open
                        // for the image as Image.FromStream requires.
                        Byte[] bytes = lstDocumentDetails[i].Image;
                        if (bytes != null)
                        {
                            if (bytes.Length > 0)
                            {
                                MemoryStream ms = new MemoryStream(bytes);
                                gview.SetRowCellValue(i, "Imag", System.Drawing.Image.FromStream(ms));
                            }
                        }
                    }
                }

            }
            return true;
        }



        /// <summary>
        /// Works like the overload above, but the records come from dtt through
        /// GeneralController.DataTableToList and TransId is not read.
        /// </summary>
        public bool RetriveDocumentsDetail(string TransId, DataTable dtt, GridControl grid, GridView gview)
        {
            List<C13001_DocumentDetailsEntity> lstDocumentDetails = new List<C13001_DocumentDetailsEntity>();
            lstDocumentDetails = GeneralController.DataTableToList<C13001_DocumentDetailsEntity>(dtt);
            
            DataTable tblItems = (DataTable)grid.DataSource;

            if (tblItems.Rows.Count > 0)
            {
                tblItems.Rows.Clear();
            }
            grid.DataSource = tblItems;

            if (lstDocumentDetails.Count > 0)
            {

                for (int i = 0; i < lstDocumentDetails.Count; i++)
                {
                    DataRow drow1 = tblItems.NewRow();
                    tblItems.Rows.Add(drow1);
                }

                grid.DataSource = tblItems;

                for (int i = 0; i < lstDocumentDetails.Count; i++)
                {
                    gview.SetRowCellValue(i, "document", lstDocumentDetails[i].DocumentName);
                    gview.SetRowCellValue(i, "des", lstDocumentDetails[i].Description);

                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130010).Status)
                    {
                        gview.SetRowCellValue(i, "Imag", null);
                    }
                    else
                    {
                        Byte[] bytes = lstDocumentDetails[i].Image;
                        if (bytes != null)
                        {
                            if (bytes.Length > 0)
                            {
                                MemoryStream ms = new MemoryStream(bytes);
                                gview.SetRowCellValue(i, "Imag", System.Drawing.Image.FromStream(ms));
                            }
                        }
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Deletes the insurance records for TransId and returns objTC's result.
        /// </summary>
        public bool DeleteInsuranceDetails(string TransId)
        {
            return objTC.DeleteInsuranceDetails(TransId);
        }

        /// <summary>
        /// Saves each insurance row of the grid's table for TransId after deleting the stored ones
        /// when IsUpdate is true. It then inserts the list in one objTC call and returns true.
        /// </summary>
        public bool InsertInsuranceDetails(string TransId, GridControl grid, bool IsUpdate)
        {

            if (IsUpdate)
            {
                objTC.DeleteInsuranceDetails(TransId);
            }

            List<C13001_InsuranceDetailsEntity> lstInsurance = new List<C13001_InsuranceDetailsEntity>();

            DataTable tbl = (DataTable)grid.DataSource;


            for (int i = 0; i < tbl.Rows.Count; i++)
            {
                C13001_InsuranceDetailsEntity enIUD = new C13001_InsuranceDetailsEntity();
                enIUD.TransId = TransId;
                enIUD.Name = (string.IsNullOrEmpty(tbl.Rows[i]["name"].ToString())) ? string.Empty : tbl.Rows[i]["name"].ToString();
                enIUD.FatherName = (string.IsNullOrEmpty(tbl.Rows[i]["fname"].ToString())) ? string.Empty : tbl.Rows[i]["fname"].ToString();
                enIUD.NomineeName = (string.IsNullOrEmpty(tbl.Rows[i]["nominee"].ToString())) ? string.Empty : tbl.Rows[i]["nominee"].ToString();
                enIUD.Relation = (string.IsNullOrEmpty(tbl.Rows[i]["relation"].ToString())) ? string.Empty : tbl.Rows[i]["relation"].ToString();
                // A DBNull amount becomes 0. Any other value goes through Convert.ToDecimal, so a
                // decimal 1500 stays 1500 and the text "1500.00" is parsed in the current culture,
                // while non-numeric text throws.
                enIUD.Amount = (tbl.Rows[i]["amt"] is DBNull) ? decimal.Zero : Convert.ToDecimal(tbl.Rows[i]["amt"]);

                lstInsurance.Add(enIUD);
            }
            objTC.InsertInsuranceDetails(lstInsurance);

            return true;
        }

        /// <summary>
        /// Reloads the insurance grid from objTC for TransId, treating a null result as no records,
        /// and writes name, fname, nominee, relation and amt for each record.
        /// </summary>
        public bool RetriveInsuranceDetail(string TransId, GridControl grid, GridView gview)
        {
            List<C13001_InsuranceDetailsEntity> lstInsuranceDetails = new List<C13001_InsuranceDetailsEntity>();
            IEnumerable<C13001_InsuranceDetailsEntity> enInsuranceDetails = objTC.GettingInsuranceDetails(TransId);
            if (enInsuranceDetails != null)
            {
                lstInsuranceDetails = enInsuranceDetails.ToList();
            }

            DataTable tblItems = (DataTable)grid.DataSource;

            if (tblItems.Rows.Count > 0)
            {
                tblItems.Rows.Clear();
            }
            grid.DataSource = tblItems;
            if (lstInsuranceDetails.Count > 0)
            {

                for (int i = 0; i < lstInsuranceDetails.Count; i++)
                {
                    DataRow drow1 = tblItems.NewRow();
                    tblItems.Rows.Add(drow1);
                }

                grid.DataSource = tblItems;

                for (int i = 0; i < lstInsuranceDetails.Count; i++)
                {
                    gview.SetRowCellValue(i, "name", lstInsuranceDetails[i].Name);
                    gview.SetRowCellValue(i, "fname", lstInsuranceDetails[i].FatherName);
                    gview.SetRowCellValue(i, "nominee", lstInsuranceDetails[i].NomineeName);
                    gview.SetRowCellValue(i, "relation", lstInsuranceDetails[i].Relation);
                    gview.SetRowCellValue(i, "amt", lstInsuranceDetails[i].Amount);
                }

            }
            return true;
        }

        /// <summary>
        /// Works like the overload above with records from dtt, and it also writes LAmt, IAmt and
        /// Cmt, which the objTC-based overload leaves blank.
        /// </summary>
        public bool RetriveInsuranceDetail(string TransId, DataTable dtt, GridControl grid, GridView gview)
        {
            List<C13001_InsuranceDetailsEntity> lstInsuranceDetails = new List<C13001_InsuranceDetailsEntity>();
            lstInsuranceDetails = GeneralController.DataTableToList<C13001_InsuranceDetailsEntity>(dtt);
            
            DataTable tblItems = (DataTable)grid.DataSource;

            if (tblItems.Rows.Count > 0)
            {
                tblItems.Rows.Clear();
            }
            grid.DataSource = tblItems;

            if (lstInsuranceDetails.Count > 0)
            {

                for (int i = 0; i < lstInsuranceDetails.Count; i++)
                {
                    DataRow drow1 = tblItems.NewRow();
                    tblItems.Rows.Add(drow1);
                }

                grid.DataSource = tblItems;

                for (int i = 0; i < lstInsuranceDetails.Count; i++)
                {
                    gview.SetRowCellValue(i, "name", lstInsuranceDetails[i].Name);
                    gview.SetRowCellValue(i, "fname", lstInsuranceDetails[i].FatherName);
                    gview.SetRowCellValue(i, "nominee", lstInsuranceDetails[i].NomineeName);
                    gview.SetRowCellValue(i, "relation", lstInsuranceDetails[i].Relation);
                    gview.SetRowCellValue(i, "amt", lstInsuranceDetails[i].Amount);

                    gview.SetRowCellValue(i, "LAmt", lstInsuranceDetails[i].LoanAmount);
                    gview.SetRowCellValue(i, "IAmt", lstInsuranceDetails[i].InstallmentAmount);
                    gview.SetRowCellValue(i, "Cmt", lstInsuranceDetails[i].Comment);
                }

            }
            return true;
        }


        /// <summary>
        /// Saves each row of the grid's table as an other-detail record for TransId, deleting the
        /// stored ones first when IsUpdate is true. When a cell is DBNull, text columns become
        /// string.Empty, numeric columns become 0 and the E column becomes "-1". The list then goes
        /// to objTC in one call.
        /// </summary>
        public bool InsertOtherDetails(string TransId, GridControl grid, bool IsUpdate)
        {
            if (IsUpdate)
            {
                objTC.DeleteLoanOtherDetails(TransId);
            }

            List<C13001_LoanOtherDetailsEntity> lstOtherDetails = new List<C13001_LoanOtherDetailsEntity>();

            DataTable tbls = (DataTable)grid.DataSource;

            for (int i = 0; i < tbls.Rows.Count; i++)
            {
                C13001_LoanOtherDetailsEntity enIUD = new C13001_LoanOtherDetailsEntity();

                enIUD.TransId = TransId;
                enIUD.Account = (string.IsNullOrEmpty(tbls.Rows[i]["Account"].ToString())) ? string.Empty : tbls.Rows[i]["Account"].ToString();
                enIUD.MemberNumber = (string.IsNullOrEmpty(tbls.Rows[i]["MNum"].ToString())) ? string.Empty : tbls.Rows[i]["MNum"].ToString();
                // A DBNull E cell is stored as the text "-1"; any other value is kept as its
                // string form.
                enIUD.Executive = (tbls.Rows[i]["E"] is DBNull) ? "-1" : Convert.ToString(tbls.Rows[i]["E"]);
                enIUD.Amount = (tbls.Rows[i]["amount"] is DBNull) ? decimal.Zero : Convert.ToDecimal(tbls.Rows[i]["amount"]);
                enIUD.AlreadyAdjusted = (tbls.Rows[i]["AlA"] is DBNull) ? decimal.Zero : Convert.ToDecimal(tbls.Rows[i]["AlA"]);
                enIUD.AdjustedAmount = (tbls.Rows[i]["AAmt"] is DBNull) ? decimal.Zero : Convert.ToDecimal(tbls.Rows[i]["AAmt"]);
                // An existing RowId is kept, so a row holds the same identifier across saves; only
                // rows without one get a new GUID.
                enIUD.RowId = (tbls.Rows[i]["RowId"] is DBNull) ? Guid.NewGuid().ToString() : Convert.ToString(tbls.Rows[i]["RowId"]);
                // BodySerialNumber is the row's position in the table counting from 0, so three
                // rows get 0, 1 and 2. Reordering the table changes these numbers on the next
                // save.
                enIUD.BodySerialNumber = i;

                lstOtherDetails.Add(enIUD);
            }

            objTC.InsertLoanOtherDetails(lstOtherDetails);

            return true;
        }
    }
}
