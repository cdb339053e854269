/*
 * Builds the purchase-invoice line-item grid in code. CreateInvoiceGridCols sets the caption,
 * bound field key, editor, width and visibility of each column field. It changes some of them
 * based on feature flags in FrmMainForm.lstFCDEnt and on the form's TransType. It then collects
 * the columns in objColInvoice in display order, together with the tax, comment and segment
 * columns that objGC supplies, before creating the GridView, attaching columns and handlers, and
 * placing the control on tbInvoice. Before each edit, the column key and old cell value are saved
 * in form fields, and paired helpers attach or detach the CellValueChanged handlers of the
 * invoice, CD and bills views.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Entities;
using Newtonsoft.Json;
using System.Transactions;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using BRAROLIO.Properties;
using DevExpress.Utils;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraReports.UI;
namespace BRAROLIO
{
    public partial class FrmPurchaseInvoice : DevExpress.XtraEditors.XtraForm
    {
        #region Purchage Invoice Window & it's related Functions

        #region Invoice Window Methods
        /// <summary>
        /// TransType and FrmMainForm.lstFCDEnt must already be set before this runs, because both
        /// are read to decide column visibility, captions and widths. The column and repository
        /// fields are existing objects that are only configured here. Each call creates a new
        /// GridControl and GridView.
        /// </summary>
        private void CreateInvoiceGridCols()
        {
            // The control is created first but gets its MainView only after every column has been
            // configured and collected.
            gridInvoice = new GridControl();
            gridInvoice.Name = "Purchase Invoice";
            gridInvoice.Dock = DockStyle.Fill;
            
            barCode.Caption = "Barcode";
            barCode.Name = "Barcode";
            // FieldName is the key each row stores the cell value under. Any code that reads or
            // writes cells by field name must use these same short strings, such as "BC" here.
            barCode.FieldName = "BC";            
            // Find returns the first flag entry whose Id is 120010, and its Status gates the
            // barcode column. The barcode becomes visible only when that flag is on and TransType
            // is one of the seven codes below. Otherwise its visibility is left as it was.
            if (FrmMainForm.lstFCDEnt.Find(p => (p.Id == 120010)).Status)
            {
                // TransType is compared as a string, so a code only matches when the text is
                // exactly equal, with no padding or number formatting.
                if (TransType == "220101" || TransType == "220204" || TransType == "230701" || TransType == "220205" || TransType == "220304" || TransType == "230702" || TransType == "220305")
                { barCode.Visible = true; }
            }
            barCode.Width = 160;
            // The barcode column is unbound and typed as String, so the grid stores "BC" as text
            // and keeps long values and leading zeros.
            barCode.UnboundType = DevExpress.Data.UnboundColumnType.String;
            
            
            productcol.Caption = "Product*";
            productcol.Name = "Product*";
            productcol.FieldName = "PI";
            // The column and its repository editor get the same Tag. A handler that holds only the
            // editor, or only the column, can read the same number. Batch, location, colour, size,
            // UOM, bin and the account columns follow this same pairing.
            productcol.ColumnEdit = repProductcol;
            productcol.Tag = 130003;
            repProductcol.Tag = 130003;
            productcol.Width = 200;
            productcol.Visible = true;
            productcol.VisibleIndex = 1;
            
            ShortNameCol.Caption = "ShortName";
            ShortNameCol.Name = "ShortName";
            ShortNameCol.FieldName = "SN";
            ShortNameCol.ColumnEdit = repShortNameCol;
            ShortNameCol.Visible = false;
            // ShortName is locked both on the column and on its editor. The flag check below
            // changes only its visibility, never its editability.
            ShortNameCol.OptionsColumn.ReadOnly = true;
            repShortNameCol.ReadOnly = true;
            ShortNameCol.Width = 100;
            DescriptionCol.Caption = "Description";
            DescriptionCol.Name = "Description";
            DescriptionCol.FieldName = "Des";
            DescriptionCol.ColumnEdit = repDescriptioncol;
            DescriptionCol.Visible = false;
            DescriptionCol.Width = 100;
            // Flag 120015 shows ShortName and Description together. When it is off, both keep the
            // hidden state set just above.
            if (FrmMainForm.lstFCDEnt.Find(p => (p.Id == 120015)).Status)
            {
                ShortNameCol.Visible = true;
                DescriptionCol.Visible = true;
            }
            
            
            
            
            productbatchcol.Caption = "Product Batch";
            productbatchcol.Name = "Product Batch";
            productbatchcol.FieldName = "PB";
            productbatchcol.ColumnEdit = repProductbatchcol;
            productbatchcol.Tag = 130004;
            repProductbatchcol.Tag = 130004;
            productbatchcol.Width = 160;           
            // Many columns get the ToolTip "1". Within this method, it is cleared only for Height
            // and Width, and only when flag 120024 is on.
            productbatchcol.ToolTip = "1";
            productbatchcol.Visible = false;
            

            Location.Caption = "Location";
            Location.Name = "Location";
            Location.FieldName = "Loc";
            Location.ColumnEdit = repLocation;
            Location.Tag = 130001;
            repLocation.Tag = 130001;
            Location.Width = 100;
            Location.ToolTip = "1";
            Location.Visible = false;
            

            brand.Caption = "Brand";
            brand.Name = "Brand";
            brand.FieldName = "Brnd";
            brand.ColumnEdit = repBrand;
            brand.ToolTip = "1";
            

            imei.Caption = "IMEI";
            imei.Name = "IMEI";
            imei.FieldName = "IMEI";
            imei.ColumnEdit = repImei;
            imei.Tag = 100001;
            imei.ToolTip = "1";
            

            Colourcol.Caption = "Colour";
            Colourcol.Name = "Colour";
            Colourcol.FieldName = "C";
            Colourcol.ColumnEdit = repColor;
            Colourcol.Tag = 130006;
            repColor.Tag = 130006;
            Colourcol.Width = 120;
            Colourcol.ToolTip = "1";
            

            Sizecol.Caption = "Size";
            Sizecol.Name = "Size";
            Sizecol.FieldName = "S";
            Sizecol.ColumnEdit = repSizecol;
            Sizecol.Tag = 130007;
            repSizecol.Tag = 130007;
            Sizecol.Width = 120;
            Sizecol.ToolTip = "1";
            

            MRPcol.Caption = "MRP";
            MRPcol.Name = "MRP";
            MRPcol.FieldName = "MRP";
            MRPcol.ColumnEdit = repMRPcol;
            MRPcol.Visible = false;
            MRPcol.ToolTip = "1";
            MRPcol.Width = 120;

            // A second MRP column bound to "MMRP" with its own editor, next to the one bound to
            // "MRP". Both start hidden, so either can be shown later without touching the other.
            lueMRPcol.Caption = "MRP";
            lueMRPcol.Name = "MRP";
            lueMRPcol.FieldName = "MMRP";
            lueMRPcol.ColumnEdit = replueMRPcol;
            lueMRPcol.Visible = false;
            lueMRPcol.ToolTip = "1";
            lueMRPcol.Width = 120;

            UOMcol.Caption = "UOM*";
            UOMcol.Name = "UOM*";
            UOMcol.FieldName = "UOM";
            UOMcol.ColumnEdit = repUOMcol;
            // The UOM editor is read-only, while the Alt UOM editor below is left editable. The
            // main conversion factor editor is read-only as well.
            repUOMcol.ReadOnly = true;
            UOMcol.Tag = 130005;
            repUOMcol.Tag = 130005;
            UOMcol.Width = 120;
            UOMcol.Visible = true;

            AltUOMcol.Caption = "Alt UOM*";
            AltUOMcol.Name = "Alt UOM*";
            AltUOMcol.FieldName = "AltUOM";
            AltUOMcol.ColumnEdit = repAltUOMcol;
            AltUOMcol.Tag = 130005;
            repAltUOMcol.Tag = 130005;
            AltUOMcol.Width = 120;
            AltUOMcol.ToolTip = "1";

            conversioncol.Caption = "Conversion Factor";
            conversioncol.Name = "Conversion Factor";
            conversioncol.FieldName = "ConF";
            conversioncol.ColumnEdit = repconversioncol;
            conversioncol.ToolTip = "1";
            repconversioncol.ReadOnly = true;
            conversioncol.Visible = false;
            

            bincol.Caption = "Storage Bin*";
            bincol.Name = "Storage Bin*";
            bincol.FieldName = "B";
            bincol.ColumnEdit = repBincol;
            bincol.Tag = 130002;
            repBincol.Tag = 130002;
            bincol.Width = 140;
            bincol.ToolTip = "1";
            

            TypeCol.Caption = "Type";
            TypeCol.Name = "Type";
            TypeCol.FieldName = "Type";
            TypeCol.ColumnEdit = repTypeCol;
            TypeCol.Width = 100;
            TypeCol.ToolTip = "1";

            Heightcol.Caption = "Height";
            Heightcol.Name = "Height";
            Heightcol.FieldName = "HT";
            Heightcol.ColumnEdit = repHeightcol;
            Heightcol.Visible = false;
            Heightcol.ToolTip = "1";

            Widthcol.Caption = "Width";
            Widthcol.Name = "Width";
            Widthcol.FieldName = "WT";
            Widthcol.ColumnEdit = repWidthcol;
            Widthcol.Visible = false;
            Widthcol.ToolTip = "1";

            // With flag 120024 on, Height and Width become visible, their captions and names gain
            // an asterisk, and their ToolTip is cleared. The quantity editor also turns read-only,
            // so Qty can no longer be typed. This block must follow the Height and Width defaults
            // above, which it overwrites.
            if (FrmMainForm.lstFCDEnt.Find(p => (p.Id == 120024)).Status)
            {
                Heightcol.Caption = "Height *";
                Heightcol.Name = "Height*";
                Widthcol.Caption = "Width *";
                Widthcol.Name = "Width*";
                Heightcol.ToolTip ="";
                Widthcol.ToolTip = "";
                Heightcol.Visible = true;
                Widthcol.Visible = true;
                // repquantitycol is the same editor object assigned to the quantity column just
                // below. The read-only setting made here therefore carries over, even though that
                // column is configured afterwards.
                repquantitycol.ReadOnly = true;
            }

            

            quantitycol.Caption = "Quantity*";
            quantitycol.Name = "Quantity*";
            quantitycol.FieldName = "Qty";
            quantitycol.ColumnEdit = repquantitycol;           
            quantitycol.Visible = true;
            

            quantityinSkucol.Caption = "Qty In SKU*";
            quantityinSkucol.Name = "Qty In SKU*";
            quantityinSkucol.FieldName = "QtyInSKU";
            quantityinSkucol.ColumnEdit = repquantityinSkucol;
            quantityinSkucol.ToolTip = "1";
            // QtyInSKU, the order and pending quantities and their SKU forms all have read-only
            // editors. Qty and Rate are not made read-only here, so they stay the typed inputs.
            repquantityinSkucol.ReadOnly = true;
            

            orderQtyI.Caption = "Inv Ord Qty";
            orderQtyI.Name = "Inv Ord Qty";
            orderQtyI.FieldName = "OrdQty";
            orderQtyI.ColumnEdit = repOrderQtyI;
            orderQtyI.ToolTip = "1";
            repOrderQtyI.ReadOnly = true;

            orderQtyInSKUI.Caption = "Inv Ord QtyINSKU";
            orderQtyInSKUI.Name = "Inv Ord QtyINSKU";
            orderQtyInSKUI.FieldName = "OrdQtyInSKU";
            orderQtyInSKUI.ColumnEdit = repOrderQtyInSKUI;
            orderQtyInSKUI.ToolTip = "1";
            repOrderQtyInSKUI.ReadOnly = true;

            pendingQtyI.Caption = "Inv Pen Qty";
            pendingQtyI.Name = "Inv Pen Qty";
            pendingQtyI.FieldName = "PenQty";
            pendingQtyI.ColumnEdit = repPenQtyI;
            pendingQtyI.ToolTip = "1";
            repPenQtyI.ReadOnly = true;

            penQtyInSKUI.Caption = "Inv Pen QtyINSKU";
            penQtyInSKUI.Name = "Inv Pen QtyINSKU";
            penQtyInSKUI.FieldName = "PenQtyInSKU";
            penQtyInSKUI.ColumnEdit = repPenQtyInSKUI;
            penQtyInSKUI.ToolTip = "1";
            repPenQtyInSKUI.ReadOnly = true;

            freeQtyI.Caption = "Free Quantity";
            freeQtyI.Name = "Free Quantity";
            freeQtyI.FieldName = "FRQty";
            freeQtyI.ColumnEdit = repFreeQtyI;
            freeQtyI.Visible = false;
            freeQtyI.ToolTip = "1";

            FreeUOMcol.Caption = "Free UOM";
            FreeUOMcol.Name = "Free UOM";
            FreeUOMcol.FieldName = "FUOM";
            FreeUOMcol.ColumnEdit = repFreeUOMcol;
            FreeUOMcol.Tag = 130005;
            repFreeUOMcol.Tag = 130005;
            FreeUOMcol.Width = 120;
            FreeUOMcol.ToolTip = "1";
            FreeUOMcol.Visible = false;

            Freeconversioncol.Caption = "Conversion Factor";
            Freeconversioncol.Name = "Conversion Factor";
            Freeconversioncol.FieldName = "FCon";
            Freeconversioncol.ColumnEdit = repFreeconversioncol;
            Freeconversioncol.ToolTip = "1";
            // The free conversion factor editor is explicitly left editable, unlike the main
            // conversion factor editor above.
            repFreeconversioncol.ReadOnly = false;
            Freeconversioncol.Visible = false;

            freeQtyInSKUI.Caption = "Free QtyInSKU";
            freeQtyInSKUI.Name = "Free QtyInSKU";
            freeQtyInSKUI.FieldName = "FRQtyInSKU";
            freeQtyInSKUI.ColumnEdit = repFreeQtyInSKUI;
            freeQtyInSKUI.Visible = false;
            freeQtyInSKUI.ToolTip = "1";
            repFreeQtyInSKUI.ReadOnly = true;

            ratecol.Caption = "Rate*";
            ratecol.Name = "Rate*";
            ratecol.FieldName = "rate";
            ratecol.ColumnEdit = repratecol;           
            ratecol.Visible = true;
            

            grosscol.Caption = "Gross";
            grosscol.Name = "Gross";
            grosscol.FieldName = "G";
            grosscol.ColumnEdit = repgrosscol;
            grosscol.Visible = true;

            inclusive.Caption = "Inclusive";
            inclusive.Name = "Inclusive";
            inclusive.FieldName = "INC";
            inclusive.ColumnEdit = repInclusive;
            inclusive.Visible = true;
            inclusive.ToolTip = "1";
            

            DiscountAc.Caption = "Discount A/C";
            DiscountAc.Name = "Discount A/C";
            DiscountAc.FieldName = "Disac";
            DiscountAc.ColumnEdit = repDiscountAc;
            DiscountAc.Tag = 100001;
            repDiscountAc.Tag = 100001;
            DiscountAc.Width = 140;
            DiscountAc.Visible = true;

            discountpercentagecol.Caption = "Discount%";
            discountpercentagecol.Name = "Discount%";
            discountpercentagecol.Name = "Discount%";
            discountpercentagecol.FieldName = "DP";
            discountpercentagecol.ColumnEdit = repdiscountpercentagecol;
            

            discountpercentagecol.Visible = true;
            

            discountamt.Caption = "Discount Amount";
            discountamt.Name = "Discount Amount";
            discountamt.FieldName = "D";
            discountamt.ColumnEdit = repdiscountamt;
            
            discountamt.Visible = true;
            

            AfterDiscountCol.Caption = "After Discount";
            AfterDiscountCol.Name = "After Discount";
            AfterDiscountCol.FieldName = "ADis";
            AfterDiscountCol.ColumnEdit = repAfterDiscountCol;
            AfterDiscountCol.Visible = true;
            // After Discount and Tax % are locked at column level through OptionsColumn.ReadOnly.
            // Tax Amount and Net Amount are locked on their repository editors instead.
            AfterDiscountCol.OptionsColumn.ReadOnly = true;

            TaxPercentageCol.Caption = "Tax %";
            TaxPercentageCol.Name = "Tax %";
            TaxPercentageCol.FieldName = "TP";
            TaxPercentageCol.OptionsColumn.ReadOnly = true;
            TaxPercentageCol.ColumnEdit = repTaxPercentageCol;
            TaxPercentageCol.Visible = false;
            TaxPercentageCol.Width = 58;
            TaxPercentageCol.ToolTip = "1";

            taxescol.Caption = "Taxes";
            taxescol.Name = "Taxes";
            taxescol.FieldName = "TB";
            taxescol.ColumnEdit = reptaxescol;
            
            taxescol.Visible = true;
            
            // DisableTextEditor stops typing into the Taxes cell, leaving the editor's button as
            // the only thing to act on there.
            reptaxescol.TextEditStyle = TextEditStyles.DisableTextEditor;

            // Buttons[0] assumes the editor already owns at least one button. That button is
            // turned into a glyph button showing the tax image resource.
            reptaxescol.Buttons[0].Kind = ButtonPredefines.Glyph;
            reptaxescol.Buttons[0].Image = BRAROLIO.Properties.Resources.tax;

            taxAmountcol.Caption = "Tax Amount";
            taxAmountcol.Name = "Tax Amount";
            taxAmountcol.FieldName = "TAmt";
            taxAmountcol.ColumnEdit = repMtaxAmountcol;
            repMtaxAmountcol.ReadOnly = true;           
            taxAmountcol.Visible = true;
            

            netAmt.Caption = "Net Amount";
            netAmt.Name = "Net Amount";
            netAmt.FieldName = "NetAmt";
            netAmt.ColumnEdit = repnetAmt;
            repnetAmt.ReadOnly = true;
            
            netAmt.Visible = true;            
            repnetAmt.ReadOnly = true;
            

            agstNoI.Caption = "Invoice No";
            agstNoI.Name = "Invoice No";
            agstNoI.FieldName = "AgstNo";
            agstNoI.Visible=false;
            agstNoI.OptionsColumn.ReadOnly = true;

            billNoI.Caption = "Bill No";
            billNoI.Name = "Bill No";
            billNoI.FieldName = "BillNoI";
            billNoI.Visible = false;
            

            billDateI.Caption = "Bill Date";
            billDateI.Name = "Bill Date";
            billDateI.FieldName = "BillDateI";
            billDateI.ColumnEdit = repBilldateI;
            billDateI.Visible = false;

            // Only these two TransType codes give Bill Date the "1" ToolTip. For every other code,
            // it keeps whatever value it had.
            if (TransType == "220304" || TransType == "230702")
            {
                billDateI.ToolTip = "1";
            }
            contraAcI.Caption = "Contra Account";
            contraAcI.Name = "Contra Account";
            contraAcI.FieldName = "CAC";
            contraAcI.Tag = 100001;
            repContraAcI.Tag = 100001;
            contraAcI.ColumnEdit = repContraAcI;
            contraAcI.Visible = false;
            contraAcI.VisibleIndex = 4;

            supplierI.Caption = "Supplier";
            supplierI.Name = "Supplier";
            supplierI.FieldName = "SupplierI";
            supplierI.ColumnEdit = repSupplierI;
            supplierI.Visible = false;
            

            Mtrs_Wgm_LtrsI.Caption = "Metres/Weight/Litres";
            Mtrs_Wgm_LtrsI.Name = "Metres/Weight/Litres";
            Mtrs_Wgm_LtrsI.FieldName = "MWL";
            Mtrs_Wgm_LtrsI.ToolTip = "1";

            trefBill.Caption = "TBillRef";
            trefBill.Name = "TBillRef";
            trefBill.FieldName = "TBillRef";
            trefBill.Visible = false;
            trefBill.ToolTip = "1";

            RowIDcol.Caption = "RowId";
            RowIDcol.Name = "RowId";
            RowIDcol.FieldName = "RowId";
            RowIDcol.Visible = false;
            RowIDcol.ToolTip = "1";

            trowId.Caption = "TRowId";
            trowId.Name = "TRowId";
            trowId.FieldName = "TRowId";
            trowId.Visible = false;
            trowId.ToolTip = "1";

            tTransIdI.Caption = "TTransId";
            tTransIdI.Name = "TTransId";
            tTransIdI.FieldName = "TTransId";
            tTransIdI.Visible = false;
            tTransIdI.ToolTip = "1";

            // For TransType "220101", ten columns are widened after all defaults are set, so these
            // values win. For example, Product goes from 200 to 350, UOM from 120 to 150, and Rate
            // gets 120.
            if(TransType == "220101")
            {
                productcol.Width = 350;
                ShortNameCol.Width = 150;
                DescriptionCol.Width = 150;
                quantitycol.Width = 120;
                ratecol.Width = 120;
                UOMcol.Width = 150;
                taxAmountcol.Width = 120;
                grosscol.Width = 120;
                AfterDiscountCol.Width = 150;
                netAmt.Width =150;
            }
            // The order of these Add calls is the order in which the view receives the columns.
            // Product columns come first, quantities and pricing in the middle, and the columns
            // from objGC.CreateTaxTableGrid sit between Taxes and Tax Amount. The hidden id
            // columns and the comment and segment columns come last. Moving an Add moves that
            // column in the grid.
            objColInvoice.Add(agstNoI);
            objColInvoice.Add(barCode);
            objColInvoice.Add(productcol);
            objColInvoice.Add(ShortNameCol);
            objColInvoice.Add(DescriptionCol);
            
            objColInvoice.Add(productbatchcol);
            objColInvoice.Add(brand);
            objColInvoice.Add(imei);
            objColInvoice.Add(Colourcol);
            objColInvoice.Add(Sizecol);
            objColInvoice.Add(contraAcI);
            objColInvoice.Add(MRPcol);
            objColInvoice.Add(lueMRPcol);
            objColInvoice.Add(UOMcol);
            objColInvoice.Add(AltUOMcol);
            objColInvoice.Add(conversioncol);
            objColInvoice.Add(Location);
            objColInvoice.Add(bincol);
            objColInvoice.Add(orderQtyI);
            objColInvoice.Add(orderQtyInSKUI);
            objColInvoice.Add(pendingQtyI);
            objColInvoice.Add(penQtyInSKUI);
            objColInvoice.Add(TypeCol);
            objColInvoice.Add(Heightcol);
            objColInvoice.Add(Widthcol);
            objColInvoice.Add(quantitycol);
            objColInvoice.Add(quantityinSkucol);
            objColInvoice.Add(freeQtyI);
            objColInvoice.Add(FreeUOMcol);
            objColInvoice.Add(Freeconversioncol);
            objColInvoice.Add(freeQtyInSKUI);
            objColInvoice.Add(ratecol);
            objColInvoice.Add(inclusive);
            objColInvoice.Add(grosscol);
            objColInvoice.Add(DiscountAc);
            objColInvoice.Add(discountpercentagecol);
            objColInvoice.Add(discountamt);
            objColInvoice.Add(AfterDiscountCol);            
            objColInvoice.Add(TaxPercentageCol);
            objColInvoice.Add(taxescol);            
            objColInvoice.AddRange(objGC.CreateTaxTableGrid());
            objColInvoice.Add(taxAmountcol);
            objColInvoice.Add(netAmt);
            objColInvoice.Add(billNoI);
            objColInvoice.Add(billDateI);
            objColInvoice.Add(supplierI);            
            objColInvoice.Add(Mtrs_Wgm_LtrsI);            
            objColInvoice.Add(RowIDcol);
            objColInvoice.Add(trowId);
            objColInvoice.Add(trefBill);
            objColInvoice.Add(tTransIdI);
            objColInvoice.AddRange(objGC.CreateCommentsGrid());
            objColInvoice.AddRange(objGC.CreateSegmentsGrid());            
            // The control is put on the tab page before its view exists. The view is assigned
            // right after, so nothing in between should rely on gridInvoice.MainView.
            tbInvoice.Controls.Add(gridInvoice);
            gviewInvoice = new GridView();
            gviewInvoice.Name= "Purchage Invoice";
            gridInvoice.MainView = gviewInvoice;
            gviewInvoice.OptionsView.ShowFooter = true;
            gviewInvoice.OptionsBehavior.ImmediateUpdateRowPosition = true;
            // With sorting off, rows stay in the order they were entered, and new lines come
            // through the new-item row at the bottom.
            gviewInvoice.OptionsCustomization.AllowSort = false;
            gviewInvoice.OptionsFilter.AllowFilterEditor = true;
            gviewInvoice.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gviewInvoice.OptionsView.ShowGroupPanel = false;
            // With ColumnAutoWidth off, the Width values set above are used as given rather than
            // stretched to fit the control. The grid scrolls sideways when their sum exceeds its
            // width.
            gviewInvoice.OptionsView.ColumnAutoWidth = false;
            gviewInvoice.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            gviewInvoice.OptionsBehavior.AllowAddRows = DefaultBoolean.True;                        
            gviewInvoice.OptionsCustomization.AllowColumnMoving = false;
            gviewInvoice.OptionsCustomization.AllowSort = false;
            // The columns reach the view here, before any handler is attached, so no handler runs
            // against a view that lacks its columns.
            gviewInvoice.Columns.AddRange(objColInvoice.ToArray());            
            // InitNewRow fires when the user starts a line in the bottom new-item row, giving the
            // handler a place to fill default cell values.
            gviewInvoice.InitNewRow += GviewInvoice_InitNewRow;
            gviewInvoice.CustomDrawRowIndicator += GviewInvoice_CustomDrawRowIndicator;
            gviewInvoice.RowCellDefaultAlignment += GviewInvoice_RowCellDefaultAlignment;      
            gviewInvoice.CustomRowCellEditForEditing += GviewInvoice_CustomRowCellEditForEditing;
            // CellValueChanged is attached through the helper so it can later be detached with the
            // matching remove call. Attaching it twice would make the handler run twice for every
            // change.
            AddCellValueChangedEvents();
            // ShowingEditor fires before a cell editor opens and can cancel it. ShownEditor fires
            // once the editor is active.
            gviewInvoice.ShowingEditor += GviewInvoice_ShowingEditor;
            gviewInvoice.ShownEditor += GviewInvoice_ShownEditor;
            // Widens the row indicator column to 35 pixels for what
            // GviewInvoice_CustomDrawRowIndicator paints in it.
            gviewInvoice.IndicatorWidth = 35;                    
            gviewInvoice.Columns.AddRange(objColInvoice.ToArray());
            gridInvoice.ProcessGridKey += GridInvoice_ProcessGridKey;
            // RetriveGridColumns runs only after the view holds every column and handler, so it
            // can reach any of them.
            RetriveGridColumns();
            // The product editor's UpdateDisplayFilter event is routed to OnUpdateDisplayFilter.
            // It is attached last, after the editor has been assigned to the product column.
            repProductcol.UpdateDisplayFilter += OnUpdateDisplayFilter;
            

        }
        private void RepAccNoCol_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }
        #endregion
        #endregion        

        #region Cell Value Change Events
        /// <summary>
        /// Fires before a cell's editor is chosen, saving the column's field key and the current
        /// value in form fields that outlast this event. The "as string" cast gives null for any
        /// non-string value. A decimal Qty of 5, for instance, leaves cellOldValue null rather than
        /// "5".
        /// </summary>
        void GviewInvoice_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            currentEditColumnName = e.Column.FieldName;
            cellOldValue = e.CellValue as string;
        }

        /// <summary>
        /// Callers pair this with RemoveCellValueChangedEvents to switch the handler off and back
        /// on around a block of work. Each extra Add adds another subscription, so the calls must
        /// stay balanced.
        /// </summary>
        void AddCellValueChangedEvents()
        {
            gviewInvoice.CellValueChanged += GviewInvoice_CellValueChanged;
        }

        void RemoveCellValueChangedEvents()
        {
            // Removing a handler that is not attached does nothing. A second Remove is harmless,
            // but one Remove undoes only one Add.
            gviewInvoice.CellValueChanged -= GviewInvoice_CellValueChanged;
        }

        void AddCDCellValueChangedEvents()
        {
            // gviewCD must already exist when this runs, because the event is reached through it.
            // Keep Add and Remove balanced, as with the invoice view.
            gviewCD.CellValueChanged += GviewCD_CellValueChanged;
        }

        void RemoveCDCellValueChangedEvents()
        {
            gviewCD.CellValueChanged -= GviewCD_CellValueChanged;
        }

        void AddBillCellValueChangedEvents()
        {
            // gviewBills must already exist when this runs. The same balancing rule applies: every
            // Add needs one matching Remove.
            gviewBills.CellValueChanged += GviewBills_CellValueChanged;
        }

        void RemoveBillsCellValueChangedEvents()
        {
            gviewBills.CellValueChanged -= GviewBills_CellValueChanged;
        }
        #endregion
    }
}
