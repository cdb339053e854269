/*
 * Loads a worksheet the user picks into the import grid and resolves the names in its cells to
 * stored IDs. btnBrowse_Click calls EXcel2Method to read the sheet into a DataTable, empties the
 * grid's bound table and adds one blank row per sheet row. It then writes each row's cells by
 * index while a wait form is shown. The columns read and written depend on form state: Ismaster
 * with MasterType first, otherwise MenuId "140002" with TabName, otherwise TabName alone. Names
 * become IDs by searching FrmMainForm.lstMDEnt for a matching Name and MasterType, and on the
 * "140002" menu also by matching LstEnty members; an unmatched name leaves an empty or "-1" ID.
 */
#region Using TTFractions
using System;
using System.Data.OleDb;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;

using Entities;
#endregion

namespace BRAROLIO
{
    public partial class FrmImportMasterProperties : DevExpress.XtraEditors.XtraForm
    {

        #region Events
        /// <summary>
        /// A lookup that fails leaves an empty ID cell and the import goes on. A sheet that lacks a
        /// column the chosen mapping reads throws out of the row loop instead, so the import stops
        /// at that row.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            #region  Getting Id's Existing data

            // The general-info list is fetched on every click. Only the xtpMilkOpeningDetails
            // mapping reads it, matching rows by ShortName.
            List<MasterGeneralDetailEntity> masterGType = new List<MasterGeneralDetailEntity>();
            masterGType = objMC.GetAllGeneralInfoDetalis();
            // On the "140002" menu the member list is fetched again before the sheet is read, so
            // the membership matches below use the list taken on this click.
            if (MenuId == "140002")
            {
                // LstEnty starts as an empty list and is replaced only when the fetch returns
                // non-null. Later Find calls on it then return null rather than failing on a null
                // list, and reading RowId or Name from that null lands in the matching catch.
                LstEnty = new List<C130001_MemberShipDetailsEntity>();
                IEnumerable<C130001_MemberShipDetailsEntity> lstOrdDDt = objTransC.GetAllMemberShipDetails();
                if (lstOrdDDt != null)
                {
                    LstEnty = lstOrdDDt.ToList();
                }
                objTC.GetAllAddressInfoDetails();
            }

            #endregion
          
          


            // EXcel2Method returns null when the chosen path is not an existing file, which ends
            // the handler with the grid untouched. When reading fails it returns an empty table
            // instead, so the grid is cleared below and gets no new rows.
            DataTable ds = EXcel2Method();

            if (ds != null)
            {


                // The cast takes the DataTable the grid is already bound to, so new rows carry the
                // grid's own columns (MN, OP1, MID and so on) rather than the sheet's headers. The
                // grid must be bound to a DataTable before the button is used, because this code
                // runs outside any try block.
                DataTable dt = (DataTable)gridImport.DataSource;
                if (dt.Rows.Count > 0)
                {
                    // Clearing first makes a second browse replace the earlier import instead of
                    // appending to it.
                    dt.Rows.Clear();
                }
                gridImport.DataSource = dt;


                // A sheet with no data rows stops here: the grid stays empty and no wait form is
                // shown.
                if (ds.Rows.Count > 0)
                {
                    #region Binding Count based on Excel Count
                    // One blank row per sheet row is added before any cell is written, because the
                    // fill loop below addresses grid rows by the same index i it uses for ds. For
                    // example, a sheet with 3 data rows gives grid rows 0 to 2, and sheet row 1
                    // fills grid row 1.
                    for (int i = 0; i < ds.Rows.Count; i++)
                    {
                        DataRow _newRow = dt.NewRow();
                        dt.Rows.Add(_newRow);
                    }

                    gridImport.DataSource = dt;
                    #endregion

                    #region Showing Split Screen  while Binding Excel Data
                    //for Binding Data
                    SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
                    #endregion


                    // The wait form stays up while cells are written. Any exception that escapes a
                    // row ends the whole loop and goes to the catch that closes the form.
                    try
                    {
                        for (int i = 0; i < ds.Rows.Count; i++)
                        {

                            #region Getting Id's
                            // Ismaster is checked first, so it takes precedence over MenuId
                            // "140002". A MasterType that matches no case below leaves only MN
                            // filled for the row.
                            if (Ismaster)
                            {
                                // Master Name* is written before the type switch, so it is filled
                                // even when a later cell of the same row throws.
                                gvImport.SetRowCellValue(i, "MN", ds.Rows[i]["Master Name*"]);
                                // Each case copies one or more starred sheet columns into OP1 or
                                // OP2. Where an ID is needed, it looks up the entry whose Name
                                // equals the cell text and whose MasterType is the fixed code
                                // written in that case.
                                switch (MasterType)
                                {
                                    #region Company
                                    case "1204":
                                        string OPT1ID = "";
                                        gvImport.SetRowCellValue(i, "OP1", ds.Rows[i]["Product*"]);
                                        try
                                        {
                                            // Find returns null when no entry has that Name with
                                            // MasterType 1203, and reading NodeID from null
                                            // throws; the catch turns this into an empty OP1ID1.
                                            // For example, Product* "X" with a matching entry of
                                            // NodeID 42 stores "42", and with no match it stores
                                            // "".
                                            OPT1ID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Product*"]) && p.MasterType == 1203).NodeID.ToString();
                                        }
                                        catch (Exception ex) { OPT1ID = ""; }
                                        gvImport.SetRowCellValue(i, "OP1ID1", OPT1ID);
                                        break;
                                    #endregion
                                    #region Department
                                    case "1201":
                                        string OP1ID = "";
                                        gvImport.SetRowCellValue(i, "OP1", ds.Rows[i]["Branch*"]);
                                        try
                                        {
                                            // This uses the same lookup pattern, matching the
                                            // Branch* text against entries with MasterType 1002.
                                            OP1ID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Branch*"]) && p.MasterType == 1002).NodeID.ToString();
                                        }
                                        catch (Exception ex) { OP1ID = ""; }
                                        gvImport.SetRowCellValue(i, "OP1ID1", OP1ID);
                                        break;
                                    #endregion
                                    #region Tax Item
                                    case "1006":
                                        string OP2ID = "";
                                        // Type* and TaxRate* both go into text cells, but only the
                                        // TaxRate* text is resolved, into OP2ID2. OP1ID1 is not
                                        // written for this type.
                                        gvImport.SetRowCellValue(i, "OP1", ds.Rows[i]["Type*"]);
                                        gvImport.SetRowCellValue(i, "OP2", ds.Rows[i]["TaxRate*"]);
                                        try
                                        {
                                            OP2ID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["TaxRate*"]) && p.MasterType == 1005).NodeID.ToString();
                                        }
                                        catch (Exception ex) { OP2ID = ""; }
                                        gvImport.SetRowCellValue(i, "OP2ID2", OP2ID);
                                        break;

                                    #endregion

                                    #region Section
                                    case "1202":
                                        string OP3ID = "";
                                        gvImport.SetRowCellValue(i, "OP1", ds.Rows[i]["Location*"]);
                                        try
                                        {
                                            // Location* is matched against MasterType 1201
                                            // entries, and the result goes into OP1ID1, the same
                                            // cell the other single-lookup cases use.
                                            OP3ID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Location*"]) && p.MasterType == 1201).NodeID.ToString();
                                        }
                                        catch (Exception ex) { OP3ID = ""; }
                                        gvImport.SetRowCellValue(i, "OP1ID1", OP3ID);
                                        break;
                                    #endregion
                                    #region Drug
                                    case "1205":
                                        // The Converstion* column text is copied as it is. This
                                        // case and the percentage cases below resolve no ID.
                                        gvImport.SetRowCellValue(i, "OP1", ds.Rows[i]["Converstion*"]);
                                        break;
                                    #endregion
                                    #region Super
                                    case "1005":
                                        gvImport.SetRowCellValue(i, "OP1", ds.Rows[i]["Percentage*"]);
                                        break;
                                    #endregion
                                    #region Labe
                                    // 1304 and 1313 share the single-cell mapping of 1005, copying
                                    // Percentage* into OP1.
                                    case "1304":
                                        gvImport.SetRowCellValue(i, "OP1", ds.Rows[i]["Percentage*"]);
                                        break;
                                    #endregion
                                    case "1313":
                                        gvImport.SetRowCellValue(i, "OP1", ds.Rows[i]["Percentage*"]);
                                        break;
                                    #region Item
                                    case "1203":
                                        // The sheet headers read here show Short Name, Description
                                        // and Code without an asterisk, unlike UOM*. The text
                                        // cells are copied first and the IDs are resolved after
                                        // them.
                                        gvImport.SetRowCellValue(i, "SN", ds.Rows[i]["Short Name"]);
                                        gvImport.SetRowCellValue(i, "Des", ds.Rows[i]["Description"]);
                                        gvImport.SetRowCellValue(i, "UOM", ds.Rows[i]["UOM*"]);
                                        gvImport.SetRowCellValue(i, "CODE", ds.Rows[i]["Code"]); 

                                        string UOMid = "";
                                        string CODEid = "";
                                        try
                                        {
                                            // The UOM text is resolved against MasterType 1205
                                            // entries and the Code text against MasterType 1006
                                            // entries. Each falls back to an empty ID when no
                                            // entry matches.
                                            UOMid = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["UOM*"]) && p.MasterType == 1205).NodeID.ToString();
                                        }
                                        catch (Exception ex) { UOMid = ""; }
                                        try
                                        {
                                            CODEid = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Code"]) && p.MasterType == 1006).NodeID.ToString();
                                        }
                                        catch (Exception ex) { CODEid = ""; }
                                        try
                                        {
                                            string TaxRateId = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Tax Rate"]) && p.MasterType == 1005).NodeID.ToString();
                                        }
                                        catch (Exception ex) {  }
                                        gvImport.SetRowCellValue(i, "UOMID", UOMid);
                                        gvImport.SetRowCellValue(i, "CODEID", CODEid);

                                        break;
                                    #endregion
                                }
                            }
                            #endregion

                            #region Getting Id's
                            else if ((MenuId == "140002"))
                            {
                                // MNo is shared by the tbGeneral and tbBankDetails cases. Both
                                // fall back to a lookup by Master Name when no member row matches.
                                string MNo = "";

                                // TabName decides which set of sheet columns is expected. A name
                                // that matches no case writes nothing, so the grid row stays
                                // blank.
                                switch (TabName)
                                {
                                    case "tbGeneral":
                                        gvImport.SetRowCellValue(i, "MN", ds.Rows[i]["Master Name"]);
                                        gvImport.SetRowCellValue(i, "MNO", Convert.ToString(ds.Rows[i]["Membership No"]));
                                        string MNoId1 = "";
                                        try
                                        {
                                            // Membership matching takes two steps. First the
                                            // Membership No text is resolved to a NodeID among
                                            // MasterType 1312 entries; the null check gives "-1"
                                            // when none match, and the catch gives "" only for
                                            // other failures. Then that NodeID text is compared
                                            // with MemberShipNo in LstEnty. For example, "M7" with
                                            // NodeID 57 gives "57", and an LstEnty row with
                                            // MemberShipNo "57" and RowId "9" gives MID "9".
                                            MNoId1 = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Membership No"]) && p.MasterType == 1312) !=null? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Membership No"]) && p.MasterType == 1312).NodeID):"-1";
                                        }
                                        catch (Exception ex) { MNoId1 = ""; }
                                        string MID = "";
                                        try
                                        {
                                            // When no LstEnty row has that MemberShipNo, Find
                                            // returns null and reading RowId throws, so MID
                                            // becomes "-1".
                                            MID = LstEnty.Find(p => p.MemberShipNo == Convert.ToString(MNoId1)).RowId;
                                        }
                                        catch (Exception ex)
                                        {
                                            MID = "-1";
                                        }
                                        // A null, empty or "-1" RowId means no member row was
                                        // found. MID then falls back to the NodeID of the lstMDEnt
                                        // entry whose Name equals Master Name and whose MasterType
                                        // equals MasterType parsed as an integer. If the parse or
                                        // the lookup fails, MID is written as empty.
                                        if (MID == null || MID == string.Empty || MID == "-1")
                                        {
                                            try
                                            {
                                                MNo = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Master Name"]) && p.MasterType == Convert.ToInt32(MasterType)).NodeID.ToString();
                                            }
                                            catch (Exception ex) { MNo = ""; }
                                            // MID ends up as the member RowId, the Master Name
                                            // NodeID, or an empty string.
                                            gvImport.SetRowCellValue(i, "MID", MNo);
                                        }
                                        else
                                        {
                                            gvImport.SetRowCellValue(i, "MID", MID);
                                        }

                                        // Short Name and Description are copied whichever way MID
                                        // was resolved.
                                        gvImport.SetRowCellValue(i, "SN", ds.Rows[i]["Short Name"]);
                                        gvImport.SetRowCellValue(i, "Des", ds.Rows[i]["Description"]);
                                        break;
                                    case "tbAddressInfo":
                                        // The CellValueChanged handler is detached while this
                                        // row's cells are written and reattached at the end of the
                                        // case. The tbGeneral and tbBankDetails cases leave it
                                        // attached.
                                        gvImport.CellValueChanged -=  gvImport_CellValueChanged;
                                        gvImport.SetRowCellValue(i, "MNO", Convert.ToString(ds.Rows[i]["Membership No"]));
                                        string MNoId = "";
                                        string Mname = "";
                                        
                                        
                                        try
                                        {
                                            // This is the same two-step membership match as
                                            // tbGeneral. Here, though, a missing member clears MID
                                            // and MN instead of falling back to a Master Name
                                            // lookup.
                                            MNoId = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Membership No"]) && p.MasterType == 1312) != null? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Membership No"]) && p.MasterType == 1312).NodeID) : "-1";
                                        }
                                        catch (Exception ex) { MNoId = ""; }
                                        string MchNoId = "";
                                        try
                                        {
                                            MchNoId = LstEnty.Find(p => p.MemberShipNo == Convert.ToString(MNoId)).RowId;
                                        }
                                        catch (Exception ex)
                                        {
                                            MchNoId = "-1";
                                         
                                        }

                                        try
                                        {
                                            // The member name comes from the same LstEnty match
                                            // whose RowId is read above; Find runs a second time
                                            // to get it.
                                            Mname = LstEnty.Find(p => p.MemberShipNo == Convert.ToString(MNoId)).Name;
                                        }
                                        catch (Exception ex)
                                        {
                                            Mname = "";

                                        }
                                        // Only "-1" counts as no match here. A RowId that is null
                                        // or empty goes to the else branch and is written as it
                                        // is.
                                        if (MchNoId == "-1")
                                        {
                                            gvImport.SetRowCellValue(i, "MID", "");
                                            gvImport.SetRowCellValue(i, "MN", "");
                                        }
                                        else
                                        {
                                            gvImport.SetRowCellValue(i, "MID", MchNoId);
                                            gvImport.SetRowCellValue(i, "MN", Mname);
                                        }
                                        // The address text columns are copied straight from the
                                        // sheet. Only City, Mandal, District, State and Country
                                        // are also resolved to IDs.
                                        gvImport.SetRowCellValue(i, "S", ds.Rows[i]["Salutation"]);
                                        gvImport.SetRowCellValue(i, "RN", ds.Rows[i]["Relation Name"]);
                                        gvImport.SetRowCellValue(i, "Ad1", ds.Rows[i]["Address1"]);
                                        gvImport.SetRowCellValue(i, "Ad2", ds.Rows[i]["Address2"]);
                                        gvImport.SetRowCellValue(i, "Ad3", ds.Rows[i]["Address3"]);
                                        gvImport.SetRowCellValue(i, "C", ds.Rows[i]["City"]);
                                        string Cityid = "";
                                        try
                                        {
                                            // Each place name is matched against entries of its
                                            // own MasterType: 1010, 1012, 1009, 1008 and 1011 in
                                            // turn. An unmatched name writes an empty ID beside
                                            // the copied text.
                                            Cityid = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["City"]) && p.MasterType == 1010).NodeID.ToString();
                                        }
                                        catch (Exception ex) { Cityid = ""; }
                                        gvImport.SetRowCellValue(i, "CITYId", Cityid);
                                        gvImport.SetRowCellValue(i, "MDL", ds.Rows[i]["Mandal"]);
                                        string MDLid = "";
                                        try
                                        {
                                            MDLid = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Mandal"]) && p.MasterType == 1012).NodeID.ToString();
                                        }
                                        catch (Exception ex) { MDLid = ""; }
                                        gvImport.SetRowCellValue(i, "MDLID", MDLid);
                                        gvImport.SetRowCellValue(i, "Pin", ds.Rows[i]["Pin"]);
                                        gvImport.SetRowCellValue(i, "Di", ds.Rows[i]["District"]);
                                        string DistId = "";
                                        try
                                        {
                                            DistId = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["District"]) && p.MasterType == 1009).NodeID.ToString();
                                        }
                                        catch (Exception ex) { DistId = ""; }
                                        gvImport.SetRowCellValue(i, "DistID", DistId);
                                        gvImport.SetRowCellValue(i, "State", ds.Rows[i]["State"]);
                                        string StaId = "";
                                        try
                                        {
                                            StaId = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["State"]) && p.MasterType == 1008).NodeID.ToString();
                                        }
                                        catch (Exception ex) { StaId = ""; }
                                        gvImport.SetRowCellValue(i, "StaId", StaId);
                                        gvImport.SetRowCellValue(i, "CO", ds.Rows[i]["Country"]);
                                        string COId = "";
                                        try
                                        {
                                            COId = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Country"]) && p.MasterType == 1011).NodeID.ToString();
                                        }
                                        catch (Exception ex) { COId = ""; }
                                        gvImport.SetRowCellValue(i, "COId", COId);
                                        gvImport.SetRowCellValue(i, "CP", ds.Rows[i]["Contact Person"]);
                                        gvImport.SetRowCellValue(i, "Tel", ds.Rows[i]["Telephone"]);
                                        gvImport.SetRowCellValue(i, "M1", ds.Rows[i]["Mobile1"]);
                                        gvImport.SetRowCellValue(i, "M2", ds.Rows[i]["Mobile2"]);
                                        gvImport.SetRowCellValue(i, "Em", ds.Rows[i]["Email"]);
                                        gvImport.CellValueChanged += gvImport_CellValueChanged;
                                        break;
                                    case "tbPersonalDetails":
                                        gvImport.CellValueChanged -= gvImport_CellValueChanged;
                                        gvImport.SetRowCellValue(i, "MNO", Convert.ToString(ds.Rows[i]["Membership No"]));
                                        string MNoId2 = "";
                                        string Mname2 = "";
                                        try
                                        {
                                            MNoId2 = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Membership No"]) && p.MasterType == 1312) != null? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Membership No"]) && p.MasterType == 1312).NodeID) : "-1";
                                        }
                                        catch (Exception ex) { MNoId2 = ""; }
                                        string MchNoId2 = "";
                                        try
                                        {
                                            // This uses the same member lookup and clear-on-miss
                                            // rule as the address tab.
                                            MchNoId2 = LstEnty.Find(p => p.MemberShipNo == Convert.ToString(MNoId2)).RowId;
                                        }
                                        catch (Exception ex)
                                        {
                                            MchNoId2 = "-1";
                                        }
                                        try
                                        {
                                            Mname2 = LstEnty.Find(p => p.MemberShipNo == Convert.ToString(MNoId2)).Name;
                                        }
                                        catch (Exception ex)
                                        {
                                            Mname2 = "";
                                        }
                                        if (MchNoId2 == "-1")
                                        {
                                            gvImport.SetRowCellValue(i, "MID", "");
                                            gvImport.SetRowCellValue(i, "MN", "");
                                        }
                                        else
                                        {
                                            gvImport.SetRowCellValue(i, "MID", MchNoId2);
                                            gvImport.SetRowCellValue(i, "MN", Mname2);
                                        }
                                        // A DBNull, null or empty birth date is replaced by
                                        // today's date. Convert.ToString of DBNull gives an empty
                                        // string, so a blank cell is caught by either check. Any
                                        // other text goes through Convert.ToDateTime, and text
                                        // that cannot be parsed throws out to the outer catch,
                                        // which stops the import at this row.
                                        gvImport.SetRowCellValue(i, "DOB", ds.Rows[i]["Date Of birth"] == DBNull.Value || ds.Rows[i]["Date Of birth"] == null || Convert.ToString(ds.Rows[i]["Date Of birth"]) == string.Empty ? DateTime.Now.Date : Convert.ToDateTime(ds.Rows[i]["Date Of birth"]));
                                        try
                                        {
                                            // Ag gets the year part of the parsed birth date as
                                            // text. A blank cell cannot be converted and falls
                                            // into the catch, which writes "0".
                                            gvImport.SetRowCellValue(i, "Ag", Convert.ToDateTime(ds.Rows[i]["Date Of birth"]).Year.ToString());
                                        }
                                        catch { gvImport.SetRowCellValue(i, "Ag", "0"); }
                                        gvImport.SetRowCellValue(i, "ge", ds.Rows[i]["Gender"]);
                                        gvImport.SetRowCellValue(i, "CST", ds.Rows[i]["Caste"]);
                                        string CSTid = "";
                                        try
                                        {
                                            // Caste, Religion and Farmer Type follow one pattern:
                                            // the text is copied and its ID is looked up among
                                            // entries of MasterType 1306, 1308 and 1305
                                            // respectively.
                                            CSTid = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Caste"]) && p.MasterType == 1306).NodeID.ToString();
                                        }
                                        catch (Exception ex) { CSTid = ""; }
                                        gvImport.SetRowCellValue(i, "CSTID", CSTid);
                                        gvImport.SetRowCellValue(i, "Reg", ds.Rows[i]["Religion"]);
                                        string Regid = "";
                                        try
                                        {
                                            Regid = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Religion"]) && p.MasterType == 1308).NodeID.ToString();
                                        }
                                        catch (Exception ex) { Regid = ""; }
                                        gvImport.SetRowCellValue(i, "RegID", Regid);
                                        gvImport.SetRowCellValue(i, "FT", ds.Rows[i]["Farmer Type"]);
                                        string FTid = "";
                                        try
                                        {
                                            FTid = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Farmer Type"]) && p.MasterType == 1305).NodeID.ToString();
                                        }
                                        catch (Exception ex) { FTid = ""; }
                                        gvImport.SetRowCellValue(i, "FTID", FTid);
                                        // These identity numbers are copied as text, and no ID is
                                        // looked up for them.
                                        gvImport.SetRowCellValue(i, "AdarNo", ds.Rows[i]["Aadhar No"]);
                                        gvImport.SetRowCellValue(i, "PNO", ds.Rows[i]["PanNo"]);
                                        gvImport.SetRowCellValue(i, "RN", ds.Rows[i]["Ration Number"]);
                                        gvImport.SetRowCellValue(i, "VID", ds.Rows[i]["VoterID"]);
                                        // The Sc text cell is set to empty, while SCID below still
                                        // receives the ID looked up from the Sub Caste column.
                                        gvImport.SetRowCellValue(i, "Sc", "");
                                        string SCid = "";
                                        try
                                        {
                                            SCid = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Sub Caste"]) && p.MasterType == 1307).NodeID.ToString();
                                        }
                                        catch (Exception ex) { SCid = ""; }
                                        gvImport.SetRowCellValue(i, "SCID", SCid);
                                        gvImport.SetRowCellValue(i, "CT", ds.Rows[i]["Citizen Type"]);

                                        string CTid = "";
                                        try
                                        {
                                            // Citizen Type is resolved against MasterType 1313
                                            // entries, and CTID is the last cell filled before the
                                            // handler comes back.
                                            CTid = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Citizen Type"]) && p.MasterType == 1313).NodeID.ToString();
                                        }
                                        catch (Exception ex) { CTid = ""; }
                                        gvImport.SetRowCellValue(i, "CTID", CTid);
                                        // Reattached after the last personal cell so the handler
                                        // never runs for the cells filled above.
                                        gvImport.CellValueChanged += gvImport_CellValueChanged;
                                        break;
                                    case "tbPropertyDetails":
                                        // The property tab detaches the handler and matches
                                        // members the same way as the address and personal tabs.
                                        gvImport.CellValueChanged -= gvImport_CellValueChanged;
                                        gvImport.SetRowCellValue(i, "MNO", Convert.ToString(ds.Rows[i]["Membership No"]));
                                        string MNoId3 = "";
                                        string Mname3 = "";
                                        try
                                        {
                                            MNoId3 = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Membership No"]) && p.MasterType == 1312) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Membership No"]) && p.MasterType == 1312).NodeID) : "-1";
                                        }
                                        catch (Exception ex) { MNoId3 = ""; }
                                        string MchNoId3 = "";
                                        try
                                        {
                                            MchNoId3 = LstEnty.Find(p => p.MemberShipNo == Convert.ToString(MNoId3)).RowId;
                                        }
                                        catch (Exception ex)
                                        {
                                            MchNoId3 = "-1";
                                        }
                                        try
                                        {
                                            Mname3 = LstEnty.Find(p => p.MemberShipNo == Convert.ToString(MNoId3)).Name;
                                        }
                                        catch (Exception ex)
                                        {
                                            Mname3 = "";
                                        }
                                        if (MchNoId3 == "-1")
                                        {
                                            gvImport.SetRowCellValue(i, "MID", "");
                                            gvImport.SetRowCellValue(i, "MN", "");
                                        }
                                        else
                                        {
                                            gvImport.SetRowCellValue(i, "MID", MchNoId3);
                                            gvImport.SetRowCellValue(i, "MN", Mname3);
                                        }
                                        string VNid = "";
                                        try
                                        {
                                            // The village name is checked for a match before
                                            // NodeID is read, so an unmatched name gives an empty
                                            // VNID without relying on the catch. The lookup uses
                                            // MasterType 1010, the same code used for City on the
                                            // address tab.
                                            VNid = (FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Village Name"]) && p.MasterType == 1010)) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Village Name"]) && p.MasterType == 1010).NodeID) : "";
                                        }
                                        catch (Exception ex) { VNid = ""; }
                                        gvImport.SetRowCellValue(i, "VN", ds.Rows[i]["Village Name"]);
                                        gvImport.SetRowCellValue(i, "VNID", VNid);
                                        gvImport.SetRowCellValue(i, "SNO", ds.Rows[i]["Survey No"]);
                                        gvImport.SetRowCellValue(i, "NOA", ds.Rows[i]["No Of Acers"]);
                                        // O1 and O3 are set to empty, and O2 takes the Patta No
                                        // column.
                                        gvImport.SetRowCellValue(i, "O1", "");
                                        gvImport.SetRowCellValue(i, "O2", ds.Rows[i]["Patta No"]);
                                        gvImport.SetRowCellValue(i, "O3","");
                                        gvImport.SetRowCellValue(i, "NOA", ds.Rows[i]["No Of Acers"]);
                                        gvImport.SetRowCellValue(i, "PBNO", ds.Rows[i]["Pass BookNo"]);
                                        gvImport.SetRowCellValue(i, "E", ds.Rows[i]["East"]);
                                        gvImport.SetRowCellValue(i, "W", ds.Rows[i]["West"]);
                                        gvImport.SetRowCellValue(i, "N", ds.Rows[i]["North"]);
                                        gvImport.SetRowCellValue(i, "S", ds.Rows[i]["South"]);
                                        gvImport.CellValueChanged += gvImport_CellValueChanged;
                                        break;
                                    case "tbBankDetails":
                                        // tbBankDetails copies Master Name into MN and resolves
                                        // MID the same way as tbGeneral, including the fallback to
                                        // a Master Name lookup.
                                        gvImport.SetRowCellValue(i, "MN", ds.Rows[i]["Master Name"]);
                                        gvImport.SetRowCellValue(i, "MNO", Convert.ToString(ds.Rows[i]["Membership No"]));
                                        string MNoId4 = "";
                                        try
                                        {
                                            MNoId4 = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Membership No"]) && p.MasterType == 1312) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Membership No"]) && p.MasterType == 1312).NodeID) : "-1";
                                        }
                                        catch (Exception ex) { MNoId4 = ""; }
                                        string MchNoId4 = "";
                                        try
                                        {
                                            MchNoId4 = LstEnty.Find(p => p.MemberShipNo == Convert.ToString(MNoId4)).RowId;
                                        }
                                        catch (Exception ex)
                                        {
                                            MchNoId4 = "-1";
                                        }

                                        // As in tbGeneral, a null or empty RowId also triggers the
                                        // Master Name fallback here, not only "-1".
                                        if (MchNoId4 == null || MchNoId4 == string.Empty || MchNoId4 == "-1")
                                        {
                                            try
                                            {
                                                MNo = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Master Name"]) && p.MasterType == Convert.ToInt32(MasterType)).NodeID.ToString();
                                            }
                                            catch (Exception ex) { MNo = ""; }
                                            gvImport.SetRowCellValue(i, "MID", MNo);
                                        }
                                        else
                                        {
                                            gvImport.SetRowCellValue(i, "MID", MchNoId4);
                                        }
                                        gvImport.SetRowCellValue(i, "BN", ds.Rows[i]["Bank Name"]);
                                        gvImport.SetRowCellValue(i, "ANO", ds.Rows[i]["Account Number"]);
                                        gvImport.SetRowCellValue(i, "B", ds.Rows[i]["Branch"]);
                                        gvImport.SetRowCellValue(i, "IFC", ds.Rows[i]["IFSC Code"]);
                                        break;
                                    case "tbBankAccountDet":
                                        // tbBankAccountDet uses the clear-on-miss membership rule.
                                        // It writes bank fields into cells named differently from
                                        // tbBankDetails: BankName, BankAccNo, IFSCCode and
                                        // BankBranch.
                                        gvImport.CellValueChanged -= gvImport_CellValueChanged;
                                        gvImport.SetRowCellValue(i, "MNO", Convert.ToString(ds.Rows[i]["Membership No"]));
                                        string MNoId5 = "";
                                        string Mname5 = "";
                                        try
                                        {
                                            MNoId5 = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Membership No"]) && p.MasterType == 1312) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Membership No"]) && p.MasterType == 1312).NodeID) : "-1";
                                        }
                                        catch (Exception ex) { MNoId5 = ""; }
                                        string MchNoId5 = "";
                                        try
                                        {
                                            MchNoId5 = LstEnty.Find(p => p.MemberShipNo == Convert.ToString(MNoId5)).RowId;
                                        }
                                        catch (Exception ex)
                                        {
                                            MchNoId5 = "-1";
                                        }
                                        try
                                        {
                                            Mname5 = LstEnty.Find(p => p.MemberShipNo == Convert.ToString(MNoId5)).Name;
                                        }
                                        catch (Exception ex)
                                        {
                                            Mname5 = "";
                                        }
                                        if (MchNoId5 == "-1")
                                        {
                                            gvImport.SetRowCellValue(i, "MID", "");
                                            gvImport.SetRowCellValue(i, "MN", "");
                                        }
                                        else
                                        {
                                            gvImport.SetRowCellValue(i, "MID", MchNoId5);
                                            gvImport.SetRowCellValue(i, "MN", Mname5);
                                        }
                                        gvImport.SetRowCellValue(i, "BankName", ds.Rows[i]["Bank Name"]);
                                        gvImport.SetRowCellValue(i, "BankAccNo", ds.Rows[i]["Bank Account No"]);
                                        gvImport.SetRowCellValue(i, "IFSCCode", ds.Rows[i]["IFSC Code"]);
                                        gvImport.SetRowCellValue(i, "BankBranch", ds.Rows[i]["Bank Branch"]);
                                        gvImport.CellValueChanged += gvImport_CellValueChanged;
                                        break;

                                    case "tbNomineeDetails":
                                        gvImport.CellValueChanged -= gvImport_CellValueChanged;
                                        gvImport.SetRowCellValue(i, "MNO", Convert.ToString(ds.Rows[i]["Membership No"]));
                                        string MNoId6 = "";
                                        string Mname6 = "";
                                        try
                                        {
                                            MNoId6 = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Membership No"]) && p.MasterType == 1312) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Membership No"]) && p.MasterType == 1312).NodeID) : "-1";
                                        }
                                        catch (Exception ex) { MNoId6 = ""; }
                                        string MchNoId6 = "";
                                        try
                                        {
                                            MchNoId6 = LstEnty.Find(p => p.MemberShipNo == Convert.ToString(MNoId6)).RowId;
                                        }
                                        catch (Exception ex)
                                        {
                                            MchNoId6 = "-1";
                                        }
                                        try
                                        {
                                            Mname6 = LstEnty.Find(p => p.MemberShipNo == Convert.ToString(MNoId6)).Name;
                                        }
                                        catch (Exception ex)
                                        {
                                            Mname6 = "";
                                        }
                                        if (MchNoId6 == "-1")
                                        {
                                            gvImport.SetRowCellValue(i, "MID", "");
                                            gvImport.SetRowCellValue(i, "MN", "");
                                        }
                                        else
                                        {
                                            gvImport.SetRowCellValue(i, "MID", MchNoId6);
                                            gvImport.SetRowCellValue(i, "MN", Mname6);
                                        }
                                        // Salutation is written empty and ag as "0" for every
                                        // nominee row. The other nominee cells, including DateOfB,
                                        // are copied from the sheet unchanged.
                                        gvImport.SetRowCellValue(i, "Salutation","");
                                        gvImport.SetRowCellValue(i, "DateOfB", ds.Rows[i]["DateOfB"]);
                                        gvImport.SetRowCellValue(i, "NN", ds.Rows[i]["Nominee Name"]);
                                        gvImport.SetRowCellValue(i, "rr", ds.Rows[i]["Relation"]);
                                        gvImport.SetRowCellValue(i, "ag", "0");
                                        gvImport.SetRowCellValue(i, "ote1", ds.Rows[i]["Other 1"]);
                                        gvImport.SetRowCellValue(i, "ote2", ds.Rows[i]["Other 2"]);
                                        gvImport.CellValueChanged += gvImport_CellValueChanged;
                                        break;

                                    
                                }

                            }
                            #endregion

                            #region Getting Id's
                            else
                            {
                                // Outside the master and "140002" paths, TabName alone picks the
                                // mapping. This MNo is separate from the one in the "140002"
                                // branch.
                                string MNo = "";
                                switch (TabName)
                                {
                                    // MID is the NodeID of the entry whose Name equals Master Name
                                    // and whose MasterType equals MasterType parsed as an integer,
                                    // or empty when none matches. MN is not written in this case.
                                    case "General Info":

                                        try
                                        {
                                            MNo = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Master Name"]) && p.MasterType == Convert.ToInt32(MasterType)).NodeID.ToString();
                                        }
                                        catch (Exception ex) { MNo = ""; }

                                        gvImport.SetRowCellValue(i, "SN", ds.Rows[i]["Short Name"]);
                                        gvImport.SetRowCellValue(i, "Des", ds.Rows[i]["Description"]);

                                        gvImport.SetRowCellValue(i, "MID", MNo);

                                        break;
                                    case "xtpMilkOpeningDetails":
                                        gvImport.SetRowCellValue(i, "MN", ds.Rows[i]["Master Name"]);
                                        gvImport.SetRowCellValue(i, "SN", ds.Rows[i]["Short Name"]);
                                        gvImport.SetRowCellValue(i, "L", ds.Rows[i]["Liters"]);
                                        
                                        // A DBNull or null Joining Date becomes today's date. Any
                                        // other value, including text, is passed to the grid as it
                                        // was read.
                                        gvImport.SetRowCellValue(i, "D", ds.Rows[i]["Joining Date"] == DBNull.Value || ds.Rows[i]["Joining Date"]==null? DateTime.Now.Date : ds.Rows[i]["Joining Date"]);
                                        string ITId = "";
                                        try
                                        {
                                            // The lookup runs only for a Short Name that is not
                                            // blank after trimming, but the comparison uses the
                                            // untrimmed text. MID receives the matched entry's
                                            // MasterName rather than a NodeID, and stays empty
                                            // when nothing matches.
                                            if (Convert.ToString(ds.Rows[i]["Short Name"]).Trim().ToString() != "")
                                            {
                                                ITId =masterGType.Find(p => p.ShortName == Convert.ToString(ds.Rows[i]["Short Name"])).MasterName.ToString();
                                            }
                                        }
                                        catch (Exception ex) { ITId = ""; }
                                        gvImport.SetRowCellValue(i, "MID", ITId);
                                        break;

                                    // These tab names have no mapping here, so their grid rows
                                    // stay blank.
                                    case "tpOtherInfo":
                                        break;
                                    case "tpGeneralinfoWithAddressinfo2":
                                        break;

                                    case "tpMRP":
                                        break;

                                    case "tbAddressInfo":
                                        break;

                                    // This case resolves two IDs: MID from the Master Name among
                                    // MasterType 1203 entries, and TRID from the Tax Rate text
                                    // among MasterType 1005 entries.
                                    case "tpAssginTaxes":
                                        gvImport.SetRowCellValue(i, "MN", ds.Rows[i]["Master Name"]);
                                        gvImport.SetRowCellValue(i, "TR", ds.Rows[i]["Tax Rate"]);
                                        gvImport.SetRowCellValue(i, "WEF", ds.Rows[i]["WEF"]);
                                        string mid = "";
                                        string otid = "";
                                        try
                                        {
                                            otid = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Master Name"]) && p.MasterType == 1203).NodeID.ToString();
                                        }
                                        catch (Exception ex)
                                        { otid = ""; }
                                        try
                                        {
                                            mid = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(ds.Rows[i]["Tax Rate"]) && p.MasterType == 1005).NodeID.ToString();
                                        }
                                        catch (Exception ex) { mid = ""; }
                                        gvImport.SetRowCellValue(i, "MID", otid);
                                        gvImport.SetRowCellValue(i, "TRID", mid);
                                        break;

                                    case "tpHMPostAccount":
                                        break;

                                    case "tpTestParameter":
                                        break;

                                    case "tpDoctorDetails":
                                        break;
                                }
                            }
                            #endregion
                        }

                    }

                    catch (Exception)
                    {
                        // The wait form is closed when a row throws. The loop stops at that row,
                        // so later grid rows keep the blank cells added before the loop.
                        SplashScreenManager.CloseForm(false);
                    }

                    #region Closing Splitscreen
                    // This line runs both after the loop finishes and after the catch above,
                    // because the catch does not return.
                    SplashScreenManager.CloseForm(false);
                    #endregion
                }
            }
        }
        #endregion


        /// <summary>
        /// Lets the user pick a workbook and reads its worksheet named Sheet into a DataTable. It
        /// returns null when the chosen path is not an existing file. When opening or reading
        /// throws, it shows the exception message and returns an empty table; otherwise it returns
        /// the filled table.
        /// </summary>
        private DataTable EXcel2Method()
        {
            DataTable d = new DataTable();
            try
            {
                // HDR=Yes makes the provider take the first worksheet row as column names. That is
                // why the caller reads cells by header text such as "Master Name*", and the
                // headers must match those names exactly.
                string hasHeader = "Yes";
                string pathToExcelFile = string.Empty;
                OpenFileDialog op = new OpenFileDialog();
                op.ShowDialog();
                pathToExcelFile = op.FileName;
                // A path that is not an existing file shows a message and returns null, which the
                // caller treats as nothing to import.
                if (!File.Exists(pathToExcelFile))
                {
                    XtraMessageBox.Show("File not found");
                    return null;
                }
                string connectionString = string.Empty;
                // The extension is taken from the last dot and lower-cased, so ".XLSX" also picks
                // the ACE provider, and every other extension uses the Jet provider. A path with
                // no dot passes -1 to Substring, which throws, and the catch reports the error.
                if (pathToExcelFile.Substring(pathToExcelFile.LastIndexOf('.')).ToLower() == ".xlsx")
                {
                    connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + pathToExcelFile +
                    ";Extended Properties=\"Excel 12.0;HDR=" + hasHeader + ";IMEX=0\"";
                }
                else
                {
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + pathToExcelFile +
                         ";Extended Properties=\"Excel 8.0;HDR=" + hasHeader + ";IMEX=0\"";
                }

                // The query reads the whole worksheet named Sheet. A workbook without a sheet of
                // that name makes Fill throw, and the catch reports it and returns an empty table.
                OleDbDataAdapter reader = new OleDbDataAdapter("select * from [Sheet$]", connectionString);
                DataSet source = new DataSet();
                string sourceTable = "excelData";

                // Fill creates the table "excelData" inside the DataSet, and that table is
                // returned.
                reader.Fill(source, sourceTable);
                d = source.Tables[sourceTable];
                return d;
            }
            catch (Exception ex)
            {
                // After showing the exception text, the method returns the empty table created at
                // the start, not null.
                XtraMessageBox.Show(ex.Message.ToString());
            }
            return d;
        }
    }
}
