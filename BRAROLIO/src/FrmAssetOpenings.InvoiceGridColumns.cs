/*
 * Builds the invoice entry grid for the asset openings form and manages the CellValueChanged
 * subscriptions of three grid views. CreateInvoiceGridCols sets up each column field with a
 * caption, data field key, repository editor, width, visibility, tag and tooltip, some of them
 * depending on TransType. It then gathers the columns in display order in objColInvoice, together
 * with the tax, comment and segment columns returned by objGC. Next it creates the GridView,
 * applies its options, attaches the columns and hooks the event handlers, and calls
 * RetriveGridColumns last. While a cell is being edited, its column's field name and old string
 * value are kept in the shared fields currentEditColumnName and cellOldValue. The Add/Remove
 * method pairs subscribe and unsubscribe the change handlers of gviewInvoice, gviewCD and
 * gviewBills, so callers can turn change handling off and on.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWaitForm;
using Entities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace BRAROLIO {
    public partial class FrmAssetOpenings : DevExpress.XtraEditors.XtraForm {

        private void CreateInvoiceGridCols()
        {
            // A new GridControl is made on each call and docked to fill its parent. It is added to
            // tbInvoice further down, just before its view is created and assigned.
            gridInvoice = new DevExpress.XtraGrid.GridControl();
            gridInvoice.Name = "Asset Purchase Invoice";
            gridInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            // Barcode starts hidden, and the check below is the only place that can make it
            // visible.
            barCode.Caption = "Barcode";
            barCode.Name = "Barcode";
            barCode.FieldName = "BC";
            barCode.ColumnEdit = repbarCode;
            barCode.Visible = false;
            // Precondition: lstFCDEnt must hold an entry with Id 120010, because List.Find returns
            // null when nothing matches and reading Status would then throw. Barcode becomes
            // visible only when that entry's Status is true and TransType is one of 250001 to
            // 250005. For example, Status true with TransType "250006" leaves it hidden.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120010).Status)
            {
                if(TransType== "250001" || TransType == "250002" || TransType == "250003" || TransType == "250004" || TransType == "250005")
                {
                    barCode.Visible = true;
                }
                
            }
            barCode.Width = 160;
            // The column is unbound with string type, so long barcodes and leading zeros are kept;
            // its values are not read from a data source field and must be supplied by the view.
            barCode.UnboundType = DevExpress.Data.UnboundColumnType.String;

            productcol.Caption = "Asset Name*";
            productcol.Name = "Asset Name*";
            // FieldName values such as "PI" are the keys the view uses to read and write each
            // row's value for this column, so they must match the fields of the bound rows.
            productcol.FieldName = "PI";
            productcol.ColumnEdit = repProductcol;
            // The same Tag value goes on both the column and its repository editor, so code
            // holding either object reads the same number.
            productcol.Tag = 130003;
            repProductcol.Tag = 130003;
            productcol.Width = 200;
            productcol.Visible = true;
            // VisibleIndex 1 puts the asset column at position 1 among the visible columns when
            // the grid first shows.
            productcol.VisibleIndex = 1;


            ShortNameCol.Caption = "ShortName";
            ShortNameCol.Name = "ShortName";
            ShortNameCol.FieldName = "SN";
            ShortNameCol.ColumnEdit = repShortNameCol;
            // Short name is locked twice, on the column options and on its editor, so the value
            // shows but cannot be typed over.
            ShortNameCol.Visible = false;
            ShortNameCol.OptionsColumn.ReadOnly = true;
            repShortNameCol.ReadOnly = true;
            ShortNameCol.Width = 100;


            // Description gets an editor and a width but starts hidden. Nothing in this method
            // turns it on.
            DescriptionCol.Caption = "Description";
            DescriptionCol.Name = "Description";
            DescriptionCol.FieldName = "Des";
            DescriptionCol.ColumnEdit = repDescriptioncol;
            DescriptionCol.Visible = false;
            DescriptionCol.Width = 100;

            // The batch column shares the Tag-on-column-and-editor pattern of the asset column,
            // with its own value, and starts hidden.
            productbatchcol.Caption = "Product Batch";
            productbatchcol.Name = "Product Batch";
            productbatchcol.FieldName = "PB";
            productbatchcol.ColumnEdit = repProductbatchcol;
            productbatchcol.Tag = 130004;
            repProductbatchcol.Tag = 130004;
            productbatchcol.Width = 160;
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

            // Brand and IMEI set no Width or Visible here, so they keep whatever values those
            // column objects already hold. IMEI's Tag goes on the column only, not on repImei.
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

            // Colour and size each carry their own Tag on both column and editor, with a fixed
            // width of 120.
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


            // The two MRP columns share the caption and name "MRP" but bind different fields:
            // "MRP" through repMRPcol and "MMRP" through replueMRPcol. Both start hidden.
            MRPcol.Caption = "MRP";
            MRPcol.Name = "MRP";
            MRPcol.FieldName = "MRP";
            MRPcol.ColumnEdit = repMRPcol;
            MRPcol.Visible = false;
            MRPcol.ToolTip = "1";
            MRPcol.Width = 120;



            lueMRPcol.Caption = "MRP";
            lueMRPcol.Name = "MRP";
            lueMRPcol.FieldName = "MMRP";
            lueMRPcol.ColumnEdit = replueMRPcol;
            lueMRPcol.Visible = false;
            lueMRPcol.ToolTip = "1";
            lueMRPcol.Width = 120;

            // Tag 130005 is shared by the UOM, Alt UOM and Free UOM columns and their editors. The
            // UOM editor is read-only and the column starts hidden, while Alt UOM stays editable.
            UOMcol.Caption = "UOM*";
            UOMcol.Name = "UOM*";
            UOMcol.FieldName = "UOM";
            UOMcol.ColumnEdit = repUOMcol;
            repUOMcol.ReadOnly = true;
            UOMcol.Tag = 130005;
            repUOMcol.Tag = 130005;
            UOMcol.Width = 120;
            UOMcol.Visible = false;

            AltUOMcol.Caption = "Alt UOM*";
            AltUOMcol.Name = "Alt UOM*";
            AltUOMcol.FieldName = "AltUOM";
            AltUOMcol.ColumnEdit = repAltUOMcol;
            AltUOMcol.Tag = 130005;
            repAltUOMcol.Tag = 130005;
            AltUOMcol.Width = 120;
            AltUOMcol.ToolTip = "1";

            // The conversion factor editor is read-only, while the free-quantity conversion editor
            // further down is set editable.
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

            // Quantity and rate set no width here. Only the TransType 250001 block below gives
            // them one (120 each).
            quantitycol.Caption = "Quantity*";
            quantitycol.Name = "Quantity*";
            quantitycol.FieldName = "Qty";
            quantitycol.ColumnEdit = repquantitycol;
            quantitycol.Visible = true;

            // Qty In SKU shows through a read-only editor, so users can't type into it.
            quantityinSkucol.Caption = "Qty In SKU*";
            quantityinSkucol.Name = "Qty In SKU*";
            quantityinSkucol.FieldName = "QtyInSKU";
            quantityinSkucol.ColumnEdit = repquantityinSkucol;
            quantityinSkucol.ToolTip = "1";
            repquantityinSkucol.ReadOnly = true;

            SerialNo.Caption = "Serial No";
            SerialNo.Name = "Serial No";
            SerialNo.FieldName = "SERNO";
            SerialNo.ColumnEdit = repSerialNoCol;
            SerialNo.Visible = true;

            // DisableTextEditor stops typing in the cell, so the glyph button is the only way to
            // work with it. Buttons[0] assumes the editor already holds at least one button, whose
            // kind and image are replaced here.
            repSerialNoCol.TextEditStyle = TextEditStyles.DisableTextEditor;
            repSerialNoCol.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            repSerialNoCol.Buttons[0].Image = global::BRAROLIO.Properties.Resources.icon;
            SerialNo.Width = 100;



            // The four ordered and pending quantity columns all use read-only editors and set no
            // visibility here.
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


            // The free quantity group (quantity, UOM, conversion, SKU quantity) starts hidden.
            // Only its SKU quantity editor is read-only.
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
            // Unlike the main conversion factor editor, this editor is explicitly left editable.
            repFreeconversioncol.ReadOnly = false;
            Freeconversioncol.Visible = false;

            freeQtyInSKUI.Caption = "Free QtyInSKU";
            freeQtyInSKUI.Name = "Free QtyInSKU";
            freeQtyInSKUI.FieldName = "FRQtyInSKU";
            freeQtyInSKUI.ColumnEdit = repFreeQtyInSKUI;
            freeQtyInSKUI.Visible = false;
            freeQtyInSKUI.ToolTip = "1";
            repFreeQtyInSKUI.ReadOnly = true;


            // Rate, gross, inclusive and discount account are visible from the start.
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

            // Discount A/C uses Tag 100001, the same value as IMEI and the contra account columns.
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

            // After Discount is read-only only through the column options. repAfterDiscountCol
            // itself is not made read-only here.
            AfterDiscountCol.Caption = "After Discount";
            AfterDiscountCol.Name = "After Discount";
            AfterDiscountCol.FieldName = "ADis";
            AfterDiscountCol.ColumnEdit = repAfterDiscountCol;
            AfterDiscountCol.Visible = true;
            AfterDiscountCol.OptionsColumn.ReadOnly = true;

            // Tax % is read-only, hidden and narrow (58).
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

            // Like Serial No, the Taxes cell takes no typed text, and its first button shows the
            // tax image instead.
            reptaxescol.TextEditStyle = TextEditStyles.DisableTextEditor;
            reptaxescol.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            reptaxescol.Buttons[0].Image = global::BRAROLIO.Properties.Resources.tax;

            taxAmountcol.Caption = "Tax Amount";
            taxAmountcol.Name = "Tax Amount";
            taxAmountcol.FieldName = "TAmt";
            taxAmountcol.ColumnEdit = repMtaxAmountcol;
            repMtaxAmountcol.ReadOnly = true;
            taxAmountcol.Visible = true;


            // Net amount is read-only through its editor. The column itself is left editable in
            // its options.
            netAmt.Caption = "Net Amount";
            netAmt.Name = "Net Amount";
            netAmt.FieldName = "NetAmt";
            netAmt.ColumnEdit = repnetAmt;
            repnetAmt.ReadOnly = true;

            netAmt.Visible = true;
            repnetAmt.ReadOnly = true;

            // Invoice No, Bill No and Supplier set no editor of their own here, and only Invoice
            // No is made read-only.
            agstNoI.Caption = "Invoice No";
            agstNoI.Name = "Invoice No";
            agstNoI.FieldName = "AgstNo";
            agstNoI.Visible = false;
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
          
            // Bill Date gets ToolTip "1" only when TransType is 250004. Otherwise its ToolTip is
            // not set here.
            if (TransType == "250004")
            {
                billDateI.ToolTip = "1";
            }



            // The contra account column uses Tag 100001 on both the column and its editor. It is
            // given VisibleIndex 4 while Visible is set false.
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

            // Metres/Weight/Litres has no editor or visibility set, only a field and a tooltip.
            Mtrs_Wgm_LtrsI.Caption = "Metres/Weight/Litres";
            Mtrs_Wgm_LtrsI.Name = "Metres/Weight/Litres";
            Mtrs_Wgm_LtrsI.FieldName = "MWL";
            Mtrs_Wgm_LtrsI.ToolTip = "1";

            // TBillRef, RowId, TRowId and TTransId are hidden columns. A hidden column still binds
            // its field, so these per-row values can be read and written through the view without
            // being shown.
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

            // TransType 250001 widens the main columns, for example asset 200 to 350 and UOM 120
            // to 150. Other types keep the widths set above. Because ColumnAutoWidth is turned off
            // further down, these widths are used as given rather than squeezed to fit.
            if(TransType== "250001")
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
                netAmt.Width = 150;
            }

            // The order of these Add calls is the order of the array handed to the view, so moving
            // a line here changes where that column sits.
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
            objColInvoice.Add(quantitycol);
            objColInvoice.Add(quantityinSkucol);
            objColInvoice.Add(freeQtyI);
            objColInvoice.Add(FreeUOMcol);
            objColInvoice.Add(Freeconversioncol);
            objColInvoice.Add(freeQtyInSKUI);
            objColInvoice.Add(SerialNo);
            objColInvoice.Add(ratecol);
            objColInvoice.Add(inclusive);
            objColInvoice.Add(grosscol);
            objColInvoice.Add(DiscountAc);
            objColInvoice.Add(discountpercentagecol);
            objColInvoice.Add(discountamt);
            objColInvoice.Add(AfterDiscountCol);
            objColInvoice.Add(TaxPercentageCol);
            objColInvoice.Add(taxescol);
            // The tax table columns from objGC sit between Taxes and Tax Amount.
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
            // The comment and segment columns from objGC go at the very end, after the hidden id
            // columns.
            objColInvoice.AddRange(objGC.CreateCommentsGrid());
            objColInvoice.AddRange(objGC.CreateSegmentsGrid());
            tbInvoice.Controls.Add(gridInvoice);
            // The view is created after the grid and set as its MainView before any options or
            // columns are applied to it.
            gviewInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            gviewInvoice.Name = "Purchage Invoice";
            gridInvoice.MainView = gviewInvoice;
            gviewInvoice.OptionsView.ShowFooter = true;

            #region OptionsBehavior
            // With ImmediateUpdateRowPosition off, an edited row is not moved to a new position
            // until its editing ends.
            gviewInvoice.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gviewInvoice.OptionsCustomization.AllowSort = false;
            gviewInvoice.OptionsFilter.AllowFilterEditor = true;
            // The new-item row sits at the bottom, and AllowAddRows together with AllowDeleteRows
            // lets users add and remove invoice lines.
            gviewInvoice.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gviewInvoice.OptionsView.ShowGroupPanel = false;
            gviewInvoice.OptionsView.ColumnAutoWidth = false;
            gviewInvoice.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewInvoice.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;

            // Column moving and sorting are switched off, so rows keep their entry order and
            // columns keep the order set in objColInvoice.
            gviewInvoice.OptionsCustomization.AllowColumnMoving = false;
            gviewInvoice.OptionsCustomization.AllowSort = false;
            #endregion

            // The columns are attached before any handler is hooked, so handlers that look up
            // columns find them in place.
            gviewInvoice.Columns.AddRange(objColInvoice.ToArray());

            gviewInvoice.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(GviewInvoice_InitNewRow);
            gviewInvoice.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GviewInvoice_CustomDrawRowIndicator);
            gviewInvoice.RowCellDefaultAlignment += new DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventHandler(GviewInvoice_RowCellDefaultAlignment);
            gviewInvoice.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(GviewInvoice_CustomRowCellEditForEditing);
            // The change handler is attached through the helper so that
            // RemoveCellValueChangedEvents can detach the same method later.
            AddCellValueChangedEvents();
            gviewInvoice.ShowingEditor += new System.ComponentModel.CancelEventHandler(GviewInvoice_ShowingEditor);
            gviewInvoice.ShownEditor += new System.EventHandler(GviewInvoice_ShownEditor);
            // The row indicator is made 35 pixels wide, which is the area
            // GviewInvoice_CustomDrawRowIndicator paints.
            gviewInvoice.IndicatorWidth = 35;
            gviewInvoice.Columns.AddRange(objColInvoice.ToArray());
            // ProcessGridKey is handled on the grid control, not the view, so it receives keys for
            // the grid as a whole.
            gridInvoice.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(GridInvoice_ProcessGridKey);
            // RetriveGridColumns runs only after the view has its columns, handlers and options.
            RetriveGridColumns();

            // The product editor's display filter handler is attached last, on the repository item
            // shared by the asset column.
            repProductcol.UpdateDisplayFilter += new UpdateDisplayFilterHandler(OnUpdateDisplayFilter);

        }

        private void RepAccNoCol_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }
        /// <summary>
        /// Runs when the view picks an editor for a cell about to be edited, and stores the
        /// column's field key and the value before editing in form fields for other handlers.
        /// Because of "as string", cellOldValue is null when the cell holds no string. For example,
        /// a numeric Qty of 5 or an empty cell both give null.
        /// </summary>
        private void GviewInvoice_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            currentEditColumnName = e.Column.FieldName;
            cellOldValue = e.CellValue as string;
        }


        /// <summary>
        /// Each call adds one more subscription, so calling it twice without a Remove runs
        /// GviewInvoice_CellValueChanged twice for every change.
        /// </summary>
        private void AddCellValueChangedEvents()
        {
            gviewInvoice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(GviewInvoice_CellValueChanged);
        }
        /// <summary>
        /// A new delegate to the same method on the same form compares equal, so this removes one
        /// matching subscription. If none is attached, it does nothing.
        /// </summary>
        private void RemoveCellValueChangedEvents()
        {
            gviewInvoice.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(GviewInvoice_CellValueChanged);
        }

        /// <summary>
        /// Same attach and detach pattern for the gviewCD view and its GviewCD_CellValueChanged
        /// handler.
        /// </summary>
        private void AddCDCellValueChangedEvents()
        {
            gviewCD.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(GviewCD_CellValueChanged);
        }
        private void RemoveCDCellValueChangedEvents()
        {
            gviewCD.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(GviewCD_CellValueChanged);
        }

        /// <summary>
        /// Same pattern for gviewBills. AddBillCellValueChangedEvents and
        /// RemoveBillsCellValueChangedEvents must be called in balanced pairs to leave exactly one
        /// handler attached.
        /// </summary>
        private void AddBillCellValueChangedEvents()
        {
            gviewBills.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(GviewBills_CellValueChanged);
        }
        private void RemoveBillsCellValueChangedEvents()
        {
            gviewBills.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(GviewBills_CellValueChanged);
        }
    }
}
