/*
 * Handles the import form's button panel. Save writes the rows shown in the gvImport grid to the
 * database, and Close shuts the form. Save first runs GIValidation. The milk opening tab is then
 * sent as one JSON request through objTC, while every other case runs inside one ReadCommitted
 * TransactionScope. In master mode each grid row becomes a new master whose id counts up from a
 * node id fetched beforehand, with extra details chosen by MasterType. Otherwise TabName picks one
 * property section, whose rows are collected into entities and handed to objMC or objTC. A flag b
 * decides whether the scope is completed, which message is shown and what Status holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Entities;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System.Transactions;


namespace BRAROLIO
{
    public partial class FrmImportMasterProperties : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The clicked button arrives in e.Button, and its Tag text, not its caption, picks the
        /// action. A button whose Tag is neither "Save" nor "Close" falls to the default case and
        /// nothing happens.
        /// </summary>
        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // The button is cast to BaseButton only to read its Tag. The Tag is turned into a
            // string that the cases compare exactly, including letter case.
            switch (((DevExpress.XtraEditors.ButtonPanel.BaseButton)((DevExpress.XtraBars.Docking2010.WindowsUIButton)e.Button)).Tag.ToString())
            {
                case "Save":
                    // GIValidation gates the whole save. When it returns false, both save paths
                    // below are skipped and this method shows no message at all.
                    bool IsImportValidation = GIValidation();


                    // The milk opening tab takes its own path: one JSON request through objTC. It
                    // does not use the section-by-section inserts under the transaction scope
                    // further down.
                    if (IsImportValidation == true && TabName == "xtpMilkOpeningDetails")
                    {
                        // The wait form opens before the server call and is closed again in each
                        // reply branch, so it stays on screen while the request runs.
                        SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
                        // Clearing the flag keeps the general import block at the next if from
                        // running on the same click. The milk opening rows are therefore sent only
                        // once.
                        IsImportValidation = false;
                        GetRowIndex();

                        // The header tells the receiver which user and which company the import
                        // belongs to. Action "101", the empty voucher fields, VNumber 0 and the
                        // empty comment are sent as fixed values.
                        objGeneralHeaderEntity = new GeneralHeaderEntity();
                        objGeneralHeaderEntity.Action = "101";
                        objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                        objGeneralHeaderEntity.TransType = "";
                        objGeneralHeaderEntity.VSeries = "";
                        objGeneralHeaderEntity.VNumber = 0;
                        objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                        objGeneralHeaderEntity.UpdateCommment = "";

                        // Each part is serialized to JSON text first and then added as a string
                        // value. The outer object therefore carries the header and the dtData
                        // table as two JSON strings, not as nested objects, and the receiver has
                        // to parse each string again.
                        Newtonsoft.Json.Linq.JObject jsonData = new Newtonsoft.Json.Linq.JObject();
                        jsonData.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGeneralHeaderEntity));
                        jsonData.Add("TempMilkOpeningLiters", Newtonsoft.Json.JsonConvert.SerializeObject(dtData));

                        // Only the exact reply "Success" counts as saved. Any other text,
                        // including a different letter case or an empty reply, leads to "Data not
                        // Saved" with Status false.
                        string reply = objTC.ImportMilkOpeningLiters(jsonData);
                        if (reply == "Success")
                        {

                            // Unlike the general path below, a successful milk import leaves the
                            // form open. Only the message and Status report the result.
                            SplashScreenManager.CloseForm(false);
                            DevExpress.XtraEditors.XtraMessageBox.Show("Data Saved");
                            Status = true;
                        }
                        else
                        {
                            SplashScreenManager.CloseForm(false);
                            Status = false;
                            DevExpress.XtraEditors.XtraMessageBox.Show("Data not Saved");
                        }
                    }
                    // The general import path, used for master creation and for every property tab
                    // except the milk opening one, whose flag was cleared above.
                    if (IsImportValidation == true)
                    {

                        // b starts false, and only a branch that reaches its end without throwing
                        // sets it. A TabName that matches no branch therefore ends in "Data not
                        // Saved" and a discarded scope.
                        SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
                        bool b = false;

                        // nodeid is the base for ids of new masters: row i gets nodeid + 1 + i. It
                        // stays 0 unless one of the lookups below runs. For example, if
                        // getMasterNodeId returns 500, grid rows 0, 1 and 2 become masters 501,
                        // 502 and 503.
                        int nodeid = 0;
                        // nodeid_b is the base for the companion masters of type 1204. It is
                        // fetched only under the same three tests that later create those
                        // companions inside the loop.
                        int nodeid_b = 0;
                        // Filled only for MasterType "1001", and then written next to each new
                        // master of that type.
                        string ActMasterType = string.Empty;

                        // The lstFCDEnt entry with Id 120003 is looked up by value. When its
                        // Status is false, each new 1203 master also gets a companion 1204 master,
                        // whose ids count up from the value fetched here.
                        if (MasterType == "1203" && Ismaster == true)
                        {
                            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120003).Status == false)
                            {
                                nodeid_b = objMC.getMasterNodeId(1204);
                            }
                        }

                        // For TabName "1302" with MasterType "150001", the base id comes from
                        // master type 1302. If Ismaster is also true, the next lookup overwrites
                        // it with the value for MasterType.
                        if (TabName == "1302" && MasterType == "150001")
                        {
                            nodeid = objMC.getMasterNodeId(Convert.ToInt32(TabName));
                        }
                        if (Ismaster == true)
                        {
                            // In master mode the base id is looked up for MasterType itself, and
                            // row i is then created as nodeid + 1 + i under that type.
                            nodeid = objMC.getMasterNodeId(Convert.ToInt32(MasterType));
                        }

                        // The account type is read once from the parent, before the transaction
                        // starts, and reused for every row. If the lookup throws, an empty string
                        // is stored instead and the import carries on without a message.
                        if (MasterType == "1001")
                        {
                            try
                            {
                                ActMasterType = objMC.GetAccountType(ParentId);
                            }
                            catch (Exception)
                            {
                                ActMasterType = "";
                            }
                        }


                        // One ambient transaction spans every write of the chosen branch. Writes
                        // that enlist in it are kept only when the scope is completed, so a false
                        // b or a caught exception drops them together.
                        TransactionOptions txOptions = new TransactionOptions();
                        txOptions.IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted;
                        // TimeSpan.MaxValue asks for the longest timeout the scope permits instead
                        // of the default, so a slow import of many rows is not timed out at the
                        // default limit.
                        txOptions.Timeout = System.TimeSpan.MaxValue;

                        // Required joins an ambient transaction if one is already open; otherwise
                        // it starts a new one with the isolation level and timeout set above.
                        using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, txOptions))
                        {
                            try
                            {
                                // Master mode creates brand new masters from the grid. Otherwise
                                // TabName chooses which property section of existing masters the
                                // rows are written to.
                                if (Ismaster == true)
                                {
                                    // i is also the row handle passed to GetRowCellValue. Handles
                                    // 0 to DataRowCount - 1 are the view's data rows in the order
                                    // they are shown.
                                    for (int i = 0; i < gvImport.DataRowCount; i++)
                                    {
                                        // Each row becomes a master named by its "MN" cell, one
                                        // level below the parent (NodeLevel + 1) under ParentId.
                                        // If ParentId is not an integer, Convert.ToInt32 throws
                                        // and the catch leaves b false, so none of the new masters
                                        // is kept.
                                        objMC.CreateMaster(nodeid + (1 + i), Convert.ToString(gvImport.GetRowCellValue(i, "MN")), Convert.ToInt32(ParentId), NodeLevel + 1, false, Convert.ToInt32(MasterType), true);

                                        if (MasterType == "1001")
                                        {
                                            // Every new "1001" master gets the same account type,
                                            // the one read from the parent before the loop.
                                            objMC.InsertMasterAccountType(nodeid + (1 + i), Convert.ToString(ActMasterType), Convert.ToInt32(MasterType));
                                        }

                                        // With bool operands a single | gives the same result as
                                        // ||, only without short-circuiting, so any one of 1201,
                                        // 1202 or 1204 is enough. The id in column "OP1ID1" is
                                        // then assigned to the new master.
                                        if (MasterType == "1201" | MasterType == "1202" | MasterType == "1204")
                                        {
                                            objMC.InsertAssignMasterDetails(Convert.ToString(nodeid + (1 + i)), Convert.ToString(gvImport.GetRowCellValue(i, "OP1ID1")), Convert.ToString(MasterType));
                                        }

                                        if (MasterType == "1205" || MasterType == "1005" || MasterType == "1304" || MasterType == "1313")
                                        {
                                            // A DBNull or null "OP1" gives a percentage of 0. Any
                                            // other value must convert to decimal: "12.5" becomes
                                            // 12.5 in a culture that uses the dot, while text such
                                            // as "abc" throws and ends in the catch.
                                            objMC.InsertPercentageDetails(Convert.ToString(Convert.ToString(nodeid + (1 + i))),
                                                                                        gvImport.GetRowCellValue(i, "OP1") == DBNull.Value ||
                                                                                        gvImport.GetRowCellValue(i, "OP1") == null ? 0 : Convert.ToDecimal(gvImport.GetRowCellValue(i, "OP1")), Convert.ToString(MasterType));

                                        }

                                        // Rows of type 1006 with no "OP1" value get no tax detail
                                        // at all. The test checks DBNull, then null, then empty
                                        // text, so ToString() is reached only when a real value is
                                        // present.
                                        if (MasterType == "1006" && gvImport.GetRowCellValue(i, "OP1") != DBNull.Value && gvImport.GetRowCellValue(i, "OP1") != null && gvImport.GetRowCellValue(i, "OP1").ToString() != string.Empty)
                                        {
                                            // The comparison is case sensitive. "Slab" gives "1"
                                            // and "Value" gives "2", while anything else, for
                                            // example "slab" or "Fixed", keeps "-1".
                                            string SelectionType = "-1";
                                            if (gvImport.GetRowCellValue(i, "OP1").ToString() == "Slab")
                                            {
                                                SelectionType = "1";
                                            }
                                            if (gvImport.GetRowCellValue(i, "OP1").ToString() == "Value")
                                            {
                                                SelectionType = "2";
                                            }
                                            // From and to values are written as 0 and the date as
                                            // today. The linked id comes from column "OP2ID2", and
                                            // the tax detail is keyed by the same nodeid + 1 + i
                                            // as the new master.
                                            objMC.InsertHSNTaxesDetail(Convert.ToString(nodeid + 1 + i), SelectionType, Convert.ToString(gvImport.GetRowCellValue(i, "OP2ID2")), Convert.ToDecimal(0), Convert.ToDecimal(0), DateTime.Today);

                                        }

                                        // Type 1203 rows also carry "SN" and "Des" general
                                        // details, plus optional "UOMID" and "CODEID" links. Each
                                        // link is written only when its cell holds non-empty text.
                                        if (MasterType == "1203")
                                        {
                                            objMC.InsertMasterGeneralDetails(Convert.ToInt32(nodeid + 1 + i), Convert.ToString(gvImport.GetRowCellValue(i, "SN")), Convert.ToString(gvImport.GetRowCellValue(i, "Des")));

                                            if (gvImport.GetRowCellValue(i, "UOMID") != DBNull.Value && gvImport.GetRowCellValue(i, "UOMID") != null && gvImport.GetRowCellValue(i, "UOMID").ToString() != string.Empty)
                                            {
                                                objMC.InsertAssignMasterDetails(Convert.ToString(nodeid + (1 + i)), Convert.ToString(gvImport.GetRowCellValue(i, "UOMID")), Convert.ToString(MasterType));
                                            }

                                            if (gvImport.GetRowCellValue(i, "CODEID") != DBNull.Value && gvImport.GetRowCellValue(i, "CODEID") != null && gvImport.GetRowCellValue(i, "CODEID").ToString() != string.Empty)
                                            {
                                                objMC.InsertAssignHSNCode(Convert.ToString(nodeid + (1 + i)), Convert.ToString(gvImport.GetRowCellValue(i, "CODEID")), "", Convert.ToString(MasterType));
                                            }

                                            // The companion for row i gets id nodeid_b + 1 + i,
                                            // the row name with "Batch" appended, parent
                                            // 124000000, level 1 and type 1204. For example, with
                                            // nodeid 100 and nodeid_b 200, row 0 named "Item"
                                            // creates master 101 and companion 201 named
                                            // "ItemBatch".
                                            if (MasterType == "1203" && Ismaster == true)
                                            {
                                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120003).Status == false)
                                                {
                                                    objMC.CreateMaster(nodeid_b + 1 + i, Convert.ToString(gvImport.GetRowCellValue(i, "MN")) + "Batch", 124000000, 1, false, 1204, true);
                                                }
                                            }
                                            // The same test is repeated, so the link is written
                                            // exactly when the companion was created. Using the
                                            // numbers above, companion 201 is assigned master 101
                                            // under type "1204".
                                            if (MasterType == "1203" && Ismaster == true)
                                            {
                                                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 120003).Status == false)
                                                {
                                                    objMC.InsertAssignMasterDetails(Convert.ToString(nodeid_b + 1 + i), Convert.ToString(nodeid + 1 + i), "1204");
                                                }
                                            }
                                        }


                                        // Each created master gets a "New" master history entry
                                        // stamped with the logged-in user's name and id and the
                                        // current time, whatever its type.
                                        objMC.InsertMasterHistoryDetails(Convert.ToString(nodeid + (1 + i)), Convert.ToString(MasterType), FrmLogin.CName, FrmLogin.LogInUserId, System.DateTime.Now, "New");
                                    }
                                    // b is set only after every row got through without an
                                    // exception. An empty grid also reaches this line, so zero
                                    // rows still count as saved in master mode.
                                    b = true;
                                }
                                else
                                {
                                    // Each property branch below compares TabName with a different
                                    // fixed text, so at most one branch runs. This one sends
                                    // address rows as a single JSON batch.
                                    if (TabName == "tbAddressInfo")
                                    {
                                        List<C10001_AddressInfoDetailsEntity> lstitems = new List<C10001_AddressInfoDetailsEntity>();
                                        List<C10001_MasterPropertiesHistoryDetailsEntity> lstpropertyDetail = new List<C10001_MasterPropertiesHistoryDetailsEntity>();
                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {
                                            // Rows without a "MID" value are left out, so the
                                            // batch can be shorter than the grid. If no row has
                                            // one, nothing is sent and b stays false.
                                            if (gvImport.GetRowCellValue(i, "MID") != DBNull.Value && gvImport.GetRowCellValue(i, "MID") != null && Convert.ToString(gvImport.GetRowCellValue(i, "MID")) != string.Empty)
                                            {
                                                C10001_AddressInfoDetailsEntity objMasterAddEntity = new C10001_AddressInfoDetailsEntity();
                                                 objMasterAddEntity = new C10001_AddressInfoDetailsEntity();

                                                C10001_MasterPropertiesHistoryDetailsEntity objMasterPropertyHistory = new C10001_MasterPropertiesHistoryDetailsEntity();
                                                 objMasterPropertyHistory= new C10001_MasterPropertiesHistoryDetailsEntity();

                                                // Every optional cell that is DBNull or null becomes
                                                // "", so the serialized entity carries empty strings
                                                // rather than JSON nulls. RelationType, RowId and
                                                // AddressType are always sent empty.
                                                objMasterAddEntity.CompanyId = FrmLogin.CompanyId;
                                                objMasterAddEntity.MasterName = Convert.ToString(gvImport.GetRowCellValue(i, "MID"));
                                                objMasterAddEntity.MasterType = MasterType;
                                                objMasterAddEntity.Salutation = gvImport.GetRowCellValue(i, "S") == DBNull.Value || gvImport.GetRowCellValue(i, "S") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "S"));
                                                objMasterAddEntity.RelationName = gvImport.GetRowCellValue(i, "RN") == DBNull.Value || gvImport.GetRowCellValue(i, "RN") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "RN"));
                                                objMasterAddEntity.RelationType = "";
                                                objMasterAddEntity.Address1 = gvImport.GetRowCellValue(i, "Ad1") == DBNull.Value || gvImport.GetRowCellValue(i, "Ad1") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "Ad1")); ;
                                                objMasterAddEntity.Address2 = gvImport.GetRowCellValue(i, "Ad2") == DBNull.Value || gvImport.GetRowCellValue(i, "Ad2") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "Ad2"));
                                                objMasterAddEntity.Address3 = gvImport.GetRowCellValue(i, "Ad3") == DBNull.Value || gvImport.GetRowCellValue(i, "Ad3") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "Ad3"));
                                                // Address4, City, District, State and Country are
                                                // filled from the id columns "MDLID", "CITYId",
                                                // "DistID", "StaId" and "COId". These fields
                                                // therefore hold whatever those cells contain.
                                                objMasterAddEntity.Address4 = gvImport.GetRowCellValue(i, "MDLID") == DBNull.Value || gvImport.GetRowCellValue(i, "MDLID") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "MDLID"));
                                                objMasterAddEntity.City = gvImport.GetRowCellValue(i, "CITYId") == DBNull.Value || gvImport.GetRowCellValue(i, "CITYId") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "CITYId"));
                                                objMasterAddEntity.PIN = gvImport.GetRowCellValue(i, "Pin") == DBNull.Value || gvImport.GetRowCellValue(i, "Pin") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "Pin"));
                                                objMasterAddEntity.District = gvImport.GetRowCellValue(i, "DistID") == DBNull.Value || gvImport.GetRowCellValue(i, "DistID") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "DistID"));
                                                objMasterAddEntity.State = gvImport.GetRowCellValue(i, "StaId") == DBNull.Value || gvImport.GetRowCellValue(i, "StaId") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "StaId"));
                                                objMasterAddEntity.Country = gvImport.GetRowCellValue(i, "COId") == DBNull.Value || gvImport.GetRowCellValue(i, "COId") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "COId"));
                                                objMasterAddEntity.Mobile1 = gvImport.GetRowCellValue(i, "M1") == DBNull.Value || gvImport.GetRowCellValue(i, "M1") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "M1"));
                                                objMasterAddEntity.Mobile2 = gvImport.GetRowCellValue(i, "M2") == DBNull.Value || gvImport.GetRowCellValue(i, "M2") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "M2"));
                                                objMasterAddEntity.Telephone = gvImport.GetRowCellValue(i, "Tel") == DBNull.Value || gvImport.GetRowCellValue(i, "Tel") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "Tel"));
                                                objMasterAddEntity.Email = gvImport.GetRowCellValue(i, "Em") == DBNull.Value || gvImport.GetRowCellValue(i, "Em") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "Em"));
                                                objMasterAddEntity.RowId = "";
                                                objMasterAddEntity.AddressType = string.Empty;
                                                objMasterAddEntity.ContactPerson = gvImport.GetRowCellValue(i, "CP") == DBNull.Value || gvImport.GetRowCellValue(i, "CP") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "CP"));
                                                lstitems.Add(objMasterAddEntity);
                                            }
                                        }

                                        // The list is serialized and added as a JSON string under
                                        // "AddressInfoDetails", the same name that is passed as
                                        // the first argument. b turns true only on the exact reply
                                        // "Success".
                                        if (lstitems.Count > 0)
                                        {
                                            Newtonsoft.Json.Linq.JObject jsonDB = new Newtonsoft.Json.Linq.JObject();
                                            jsonDB.Add("AddressInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(lstitems));
                                            if (objMC.InsertMasterPropertiesDetails("AddressInfoDetails", jsonDB) == "Success")
                                            {
                                                b = true;
                                            }
                                        }
                                    }

                                    // This tab makes two passes: one saves codes and one saves
                                    // short name and description. b is true only when every call
                                    // in both passes succeeds.
                                    if (TabName == "tpGeneral")
                                    {
                                        List<MasterCodeDetailEntity> lstCodeitems = new List<MasterCodeDetailEntity>();
                                        bool allSaved = true;

                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {
                                            MasterCodeDetailEntity objCodeEntity = new MasterCodeDetailEntity();

                                            objCodeEntity.MasterName = Convert.ToString(gvImport.GetRowCellValue(i, "MID"));
                                            // A DBNull or null code gives 0. Any other value must
                                            // convert to int, so a code such as "A12" throws, and
                                            // the catch then leaves b false.
                                            objCodeEntity.Code = gvImport.GetRowCellValue(i, "Code") == DBNull.Value || gvImport.GetRowCellValue(i, "Code") == null ? 0 : Convert.ToInt32(gvImport.GetRowCellValue(i, "Code"));
                                            objCodeEntity.CompanyId = FrmLogin.CompanyId;

                                            // The &= keeps allSaved false once any call has
                                            // returned false, but every later call still runs. The
                                            // outcome is decided only at the end.
                                            allSaved &= objMC.InsertMasterCodeDetails(objCodeEntity, true);

                                            // History is written once in each of the two passes,
                                            // so every row gets two "New" property history entries
                                            // keyed by its "MID" value rather than by a node id.
                                            objMC.InsertMasterPropertyHistoryDetails(Convert.ToString(gvImport.GetRowCellValue(i, "MID")), Convert.ToString(MasterType), FrmLogin.CName, FrmLogin.LogInUserId, System.DateTime.Now, "New");


                                        }
                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {
                                            MasterGeneralDetailEntity objGsmMasterGenInfo = new MasterGeneralDetailEntity();
                                            objGsmMasterGenInfo.MasterName = Convert.ToString(gvImport.GetRowCellValue(i, "MID"));
                                            // Short name and description default to "" when the
                                            // cell is DBNull or null.
                                            objGsmMasterGenInfo.ShortName = gvImport.GetRowCellValue(i, "SN") == DBNull.Value || gvImport.GetRowCellValue(i, "SN") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "SN"));
                                            objGsmMasterGenInfo.Description = gvImport.GetRowCellValue(i, "Des") == DBNull.Value || gvImport.GetRowCellValue(i, "Des") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "Des"));
                                            objGsmMasterGenInfo.CompanyId = FrmLogin.CompanyId;
                                            objMC.InsertMasterPropertyHistoryDetails(Convert.ToString(gvImport.GetRowCellValue(i, "MID")), Convert.ToString(MasterType), FrmLogin.CName, FrmLogin.LogInUserId, System.DateTime.Now, "New");
                                            allSaved &= objMC.InsertMasterGeneralInfo(objGsmMasterGenInfo, true);
                                        }
                                        // For example, with three rows where the second
                                        // general-info insert returns false, allSaved ends false
                                        // and so does b, and the scope is disposed without
                                        // Complete. An empty grid also gives false here.
                                        b = allSaved && gvImport.DataRowCount > 0;
                                    }
                                    // Other info rows are built for every grid row, with no "MID"
                                    // check. They are saved in one objTC call, and b takes that
                                    // call's return value.
                                    if (TabName == "tpOtherInfo")
                                    {
                                        List<C10001_OtherInfoDetailsEntity> lstothistem = new List<C10001_OtherInfoDetailsEntity>();

                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {
                                            C10001_OtherInfoDetailsEntity objOtherInfo = new C10001_OtherInfoDetailsEntity();

                                            objOtherInfo.TransId = Convert.ToString(gvImport.GetRowCellValue(i, "MID"));
                                            objOtherInfo.OtherInfo1 = Convert.ToString(gvImport.GetRowCellValue(i, "OF1"));
                                            objOtherInfo.OtherInfo2 = Convert.ToString(gvImport.GetRowCellValue(i, "OF1"));
                                            objOtherInfo.OtherInfo3 = Convert.ToString(gvImport.GetRowCellValue(i, "OF1"));
                                            objOtherInfo.OtherInfo4 = Convert.ToString(gvImport.GetRowCellValue(i, "OF1"));
                                            objOtherInfo.OtherInfo5 = Convert.ToString(gvImport.GetRowCellValue(i, "OF1"));
                                            objOtherInfo.OtherInfo6 = Convert.ToString(gvImport.GetRowCellValue(i, "OF1"));
                                            objOtherInfo.OtherInfo7 = Convert.ToString(gvImport.GetRowCellValue(i, "OF1"));
                                            objOtherInfo.OtherInfo8 = Convert.ToString(gvImport.GetRowCellValue(i, "OF1"));
                                            objOtherInfo.OtherInfo9 = Convert.ToString(gvImport.GetRowCellValue(i, "OF1"));
                                            objOtherInfo.OtherInfo10 = Convert.ToString(gvImport.GetRowCellValue(i, "OF1"));
                                            objOtherInfo.TransType = FrmLogin.CompanyId;
                                            lstothistem.Add(objOtherInfo);


                                            objMC.InsertMasterPropertyHistoryDetails(Convert.ToString(nodeid + (1 + i)), Convert.ToString(MasterType), FrmLogin.CName, FrmLogin.LogInUserId, System.DateTime.Now, "New");

                                        }
                                        b = objTC.InsertOtherInfoDetails(lstothistem, true);
                                    }
                                    // HSN tax rows are saved with type "2", from and to values of
                                    // 0 and an empty cess. b takes whatever InsertHSNTaxsDetail
                                    // returns.
                                    if (TabName == "tpHSNType")
                                    {
                                        List<C10001_HSNTaxDetailsEntities> lstitems = new List<C10001_HSNTaxDetailsEntities>();

                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {
                                            C10001_HSNTaxDetailsEntities objTaxDetail = new C10001_HSNTaxDetailsEntities();

                                            objTaxDetail.MasterId = Convert.ToString(gvImport.GetRowCellValue(i, "MID"));
                                            objTaxDetail.Type = "2";
                                            objTaxDetail.FromValue = 0;
                                            objTaxDetail.ToValue = 0;
                                            // Values are read from the same grid row as "MID", so
                                            // filtering or sorting the grid keeps each master
                                            // paired with its own row's data.
                                            objTaxDetail.WEF = Convert.ToDateTime(gvImport.GetRowCellValue(i, "W"));
                                            // The tax rate is passed on as the text of "TR" with
                                            // no numeric check. The date read just above throws on
                                            // a DBNull cell, which sends the import to the catch.
                                            objTaxDetail.TaxRate = Convert.ToString(gvImport.GetRowCellValue(i, "TR"));
                                            objTaxDetail.Cess = "";
                                            lstitems.Add(objTaxDetail);
                                            objMC.InsertMasterPropertyHistoryDetails(Convert.ToString(gvImport.GetRowCellValue(i, "MID")), Convert.ToString(MasterType), FrmLogin.CName, FrmLogin.LogInUserId, System.DateTime.Now, "New");

                                        }
                                        b = objMC.InsertHSNTaxsDetail(lstitems, true);
                                    }
                                    // Assigned taxes take the rate id from "TRID" and the date
                                    // from "WEF". An empty date cell throws and ends in the catch,
                                    // and b otherwise takes the insert's return value.
                                    if (TabName == "tpAssginTaxes")
                                    {

                                        List<C10001_AssignTaxesEntities> lstitems = new List<C10001_AssignTaxesEntities>();

                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {
                                            C10001_AssignTaxesEntities objTax = new C10001_AssignTaxesEntities();
                                            objTax.MasterId = Convert.ToString(gvImport.GetRowCellValue(i, "MID"));
                                            objTax.TaxRate = Convert.ToString(gvImport.GetRowCellValue(i, "TRID"));
                                            // Convert.ToDateTime parses text in the current
                                            // culture, so a date written in another day-month
                                            // order can be read wrongly or throw.
                                            objTax.WEF = Convert.ToDateTime(gvImport.GetRowCellValue(i, "WEF"));
                                            objTax.MasterType = MasterType;
                                            lstitems.Add(objTax);
                                            objMC.InsertMasterPropertyHistoryDetails(Convert.ToString(gvImport.GetRowCellValue(i, "MID")), Convert.ToString(MasterType), FrmLogin.CName, FrmLogin.LogInUserId, System.DateTime.Now, "New");

                                        }
                                        b = objMC.InsertAssignTaxesDetail(lstitems, true);
                                    }
                                    // This branch and the ones that follow, except Member
                                    // Details, set b once their inserts have run; an exception
                                    // leaves b false.
                                    if (TabName == "Post Accounts")
                                    {

                                        // Each of the ten account fields is copied as text.
                                        // Convert.ToString turns a DBNull cell into "", so blank
                                        // accounts become empty strings without a null check.
                                        List<C10001_TaxPostAccountsEntities> lstitems = new List<C10001_TaxPostAccountsEntities>();

                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {
                                            C10001_TaxPostAccountsEntities objMasterAddEntity = new C10001_TaxPostAccountsEntities();
                                            objMasterAddEntity.MasterId = Convert.ToString(gvImport.GetRowCellValue(i, "MID"));
                                            objMasterAddEntity.Vat_In_Account = Convert.ToString(gvImport.GetRowCellValue(i, "VIA"));
                                            objMasterAddEntity.Vat_Out_Account = Convert.ToString(gvImport.GetRowCellValue(i, "VOA"));
                                            objMasterAddEntity.SGST_In_Account = Convert.ToString(gvImport.GetRowCellValue(i, "SGSTInAcct"));
                                            objMasterAddEntity.SGST_Out_Account = Convert.ToString(gvImport.GetRowCellValue(i, "SOA"));
                                            objMasterAddEntity.CGST_In_Account = Convert.ToString(gvImport.GetRowCellValue(i, "CIA"));
                                            objMasterAddEntity.CGST_Out_Account = Convert.ToString(gvImport.GetRowCellValue(i, "COA"));
                                            objMasterAddEntity.IGST_In_Account = Convert.ToString(gvImport.GetRowCellValue(i, "IGIA"));
                                            objMasterAddEntity.IGST_Out_Account = Convert.ToString(gvImport.GetRowCellValue(i, "IGOOut"));
                                            objMasterAddEntity.Cess_In_Account = Convert.ToString(gvImport.GetRowCellValue(i, "CessIA"));
                                            objMasterAddEntity.Cess_Out_Account = Convert.ToString(gvImport.GetRowCellValue(i, "CessOLutA"));
                                            lstitems.Add(objMasterAddEntity);

                                            objMC.InsertMasterPropertyHistoryDetails(Convert.ToString(nodeid + (1 + i)), Convert.ToString(MasterType), FrmLogin.CName, FrmLogin.LogInUserId, System.DateTime.Now, "New");


                                        }
                                        objMC.InsertMasterTaxPostDetails(lstitems, true);
                                        b = true;
                                    }

                                    if (TabName == "Member Details")
                                    {
                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {

                                        }

                                    }

                                    // Only DBNull is tested here, but a null cell also gets a
                                    // default: Convert gives "" for text, 0 for a decimal and
                                    // DateTime.MinValue for a date when handed null.
                                    if (TabName == "Category")
                                    {
                                        List<C10001_CategoryAcctDetailsEntity> lstCategory = new List<C10001_CategoryAcctDetailsEntity>();
                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {
                                            C10001_CategoryAcctDetailsEntity objCategory = new C10001_CategoryAcctDetailsEntity();
                                            objCategory.MasterId = Convert.ToString(gvImport.GetRowCellValue(i, "MID"));
                                            objCategory.ShareAccount = gvImport.GetRowCellValue(i, "SA") is DBNull ? string.Empty : Convert.ToString(gvImport.GetRowCellValue(i, "SA"));
                                            // Amounts must convert to decimal. For example, "1500"
                                            // gives 1500, and a blank cell gives 0 through the
                                            // DBNull test.
                                            objCategory.ShareAmount = gvImport.GetRowCellValue(i, "SAM") is DBNull ? 0 : Convert.ToDecimal(gvImport.GetRowCellValue(i, "SAM"));
                                            objCategory.EntrenceAccount = gvImport.GetRowCellValue(i, "EACC") is DBNull ? string.Empty : Convert.ToString(gvImport.GetRowCellValue(i, "EACC"));
                                            objCategory.EntranceAmount = gvImport.GetRowCellValue(i, "EA") is DBNull ? 0 : Convert.ToDecimal(gvImport.GetRowCellValue(i, "EA"));
                                            objCategory.Account1 = gvImport.GetRowCellValue(i, "A1") is DBNull ? string.Empty : Convert.ToString(gvImport.GetRowCellValue(i, "A1"));
                                            objCategory.Amount1 = gvImport.GetRowCellValue(i, "Am1") is DBNull ? 0 : Convert.ToDecimal(gvImport.GetRowCellValue(i, "Am1"));
                                            objCategory.Account2 = gvImport.GetRowCellValue(i, "Act2") is DBNull ? string.Empty : Convert.ToString(gvImport.GetRowCellValue(i, "Act2"));
                                            objCategory.Amount2 = gvImport.GetRowCellValue(i, "Amt2") is DBNull ? 0 : Convert.ToDecimal(gvImport.GetRowCellValue(i, "Amt2"));
                                            // A missing with-effect date becomes
                                            // DateTime.MinValue, the same value Convert.ToDateTime
                                            // returns for null.
                                            objCategory.WEF = gvImport.GetRowCellValue(i, "we") is DBNull ? DateTime.MinValue : Convert.ToDateTime(gvImport.GetRowCellValue(i, "we"));
                                            objCategory.MasterType = MasterType;
                                            lstCategory.Add(objCategory);
                                            objMC.InsertMasterPropertyHistoryDetails(Convert.ToString(nodeid + (1 + i)), Convert.ToString(MasterType), FrmLogin.CName, FrmLogin.LogInUserId, System.DateTime.Now, "New");
                                        }
                                        objMC.InsertCategoryAccountDetail(lstCategory, true);
                                        b = true;
                                    }

                                    // No cell is checked for DBNull here. Loan, Deposit, Period,
                                    // SeniorCitizen, Calculations and the three percentages throw
                                    // on an empty cell, so every row needs them filled in, while
                                    // the text fields turn blanks into "".
                                    if (TabName == "Society Type")
                                    {
                                        List<C13001_AccountTypeDetailsEntitty> lstAccountType = new List<C13001_AccountTypeDetailsEntitty>();
                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {
                                            C13001_AccountTypeDetailsEntitty objAccountType = new C13001_AccountTypeDetailsEntitty();
                                            objAccountType.MasterId = Convert.ToString(gvImport.GetRowCellValue(i, "MID"));
                                            // Convert.ToBoolean accepts bool values, numbers
                                            // (non-zero is true) and the texts "True" or "False"
                                            // in any case. Text such as "1" or "yes" throws a
                                            // FormatException.
                                            objAccountType.Loan = Convert.ToBoolean(gvImport.GetRowCellValue(i, "Lo"));
                                            objAccountType.Deposit = Convert.ToBoolean(gvImport.GetRowCellValue(i, "Dep"));
                                            objAccountType.LoanType = string.Empty;
                                            objAccountType.DepositType = string.Empty;
                                            objAccountType.Period = Convert.ToInt32(gvImport.GetRowCellValue(i, "p"));
                                            objAccountType.InterestPayableAccount = Convert.ToString(gvImport.GetRowCellValue(i, "IPA"));
                                            objAccountType.InterestAccount = Convert.ToString(gvImport.GetRowCellValue(i, "IA"));
                                            objAccountType.SeniorCitizen = Convert.ToDecimal(gvImport.GetRowCellValue(i, "Sn"));
                                            objAccountType.PostAccount = Convert.ToString(gvImport.GetRowCellValue(i, "posact"));
                                            // Convert.ToByte limits "CAl" to 0 through 255; a
                                            // value of 300 throws an OverflowException and ends in
                                            // the catch.
                                            objAccountType.Calculations = Convert.ToByte(gvImport.GetRowCellValue(i, "CAl"));
                                            objAccountType.Percentage1 = Convert.ToDecimal(gvImport.GetRowCellValue(i, "P1"));
                                            objAccountType.Percentage2 = Convert.ToDecimal(gvImport.GetRowCellValue(i, "P2"));
                                            objAccountType.Percentage3 = Convert.ToDecimal(gvImport.GetRowCellValue(i, "P3"));
                                            objAccountType.EMIType = Convert.ToString(gvImport.GetRowCellValue(i, "Ety"));
                                            objAccountType.IntRate = Convert.ToString(gvImport.GetRowCellValue(i, "IR"));
                                            objAccountType.IntType = Convert.ToString(gvImport.GetRowCellValue(i, "IntTyp"));
                                            objAccountType.MasterType = MasterType;
                                            lstAccountType.Add(objAccountType);
                                            objMC.InsertMasterPropertyHistoryDetails(Convert.ToString(nodeid + (1 + i)), Convert.ToString(MasterType), FrmLogin.CName, FrmLogin.LogInUserId, System.DateTime.Now, "New");
                                        }
                                        objMC.InsertAccounttypeDetails(lstAccountType, true);
                                        b = true;
                                    }

                                    if (TabName == "Master MRP")
                                    {
                                        List<C12001_MasterMRPDetailsEntity> lstMRP = new List<C12001_MasterMRPDetailsEntity>();
                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {
                                            C12001_MasterMRPDetailsEntity objMRP = new C12001_MasterMRPDetailsEntity();
                                            objMRP.MasterId = Convert.ToString(gvImport.GetRowCellValue(i, "MID"));
                                            // "M" and "wef" are converted without a DBNull test,
                                            // so each row needs both a price and a date.
                                            objMRP.MRP = Convert.ToDecimal(gvImport.GetRowCellValue(i, "M"));
                                            objMRP.WEF = Convert.ToDateTime(gvImport.GetRowCellValue(i, "wef"));
                                            objMRP.RowId = Guid.NewGuid().ToString();
                                            objMRP.BodySerialNo = i;
                                            objMRP.MasterType = MasterType;
                                            lstMRP.Add(objMRP);
                                            objMC.InsertMasterPropertyHistoryDetails(Convert.ToString(nodeid + (1 + i)), Convert.ToString(MasterType), FrmLogin.CName, FrmLogin.LogInUserId, System.DateTime.Now, "New");
                                        }
                                        objMC.InsertMasterMRPDetail(lstMRP, true);
                                        b = true;
                                    }

                                    // Alternate units follow the same numbering as the MRP rows.
                                    // "Con" must convert to decimal, for example "12" gives a
                                    // conversion of 12.
                                    if (TabName == "Alternate UOM Details")
                                    {
                                        List<C12001_AlternateUOMDetailsEntity> lstAlternateUOM = new List<C12001_AlternateUOMDetailsEntity>();
                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {
                                            C12001_AlternateUOMDetailsEntity objAlternateUOM = new C12001_AlternateUOMDetailsEntity();
                                            objAlternateUOM.MasterId = Convert.ToString(gvImport.GetRowCellValue(i, "MID"));
                                            objAlternateUOM.AlternateUOM = Convert.ToString(gvImport.GetRowCellValue(i, "AUOM"));
                                            objAlternateUOM.Conversion = Convert.ToDecimal(gvImport.GetRowCellValue(i, "Con"));
                                            objAlternateUOM.RowId = Guid.NewGuid().ToString();
                                            objAlternateUOM.BodySerialNo = i;
                                            objAlternateUOM.MasterType = MasterType;
                                            lstAlternateUOM.Add(objAlternateUOM);
                                            objMC.InsertMasterPropertyHistoryDetails(Convert.ToString(nodeid + (1 + i)), Convert.ToString(MasterType), FrmLogin.CName, FrmLogin.LogInUserId, System.DateTime.Now, "New");
                                        }
                                        objMC.InsertAlternateUOMDetail(lstAlternateUOM, true);
                                        b = true;
                                    }

                                    // Bank rows are inserted one at a time, and each has
                                    // MasterType fixed at "1302" whatever MasterType holds. Blank
                                    // text cells become "".
                                    if (TabName == "tbBankDetails")
                                    {
                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {
                                            MasterInfoDetailEntity objBankInfo = new MasterInfoDetailEntity();
                                            objBankInfo.MasterId = Convert.ToString(gvImport.GetRowCellValue(i, "MID"));
                                            objBankInfo.MasterType = "1302";
                                            objBankInfo.BankName = gvImport.GetRowCellValue(i, "BN") == DBNull.Value || gvImport.GetRowCellValue(i, "BN") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "BN"));
                                            objBankInfo.Branch = gvImport.GetRowCellValue(i, "B") == DBNull.Value || gvImport.GetRowCellValue(i, "B") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "B"));
                                            objBankInfo.AccountNumber = gvImport.GetRowCellValue(i, "ANO") == DBNull.Value || gvImport.GetRowCellValue(i, "ANO") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "ANO"));
                                            objBankInfo.IFSC_Code = gvImport.GetRowCellValue(i, "IFC") == DBNull.Value || gvImport.GetRowCellValue(i, "IFC") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "IFC"));
                                            objMC.InsertBankDetails(objBankInfo, true);
                                            objMC.InsertMasterPropertyHistoryDetails(Convert.ToString(nodeid + (1 + i)), Convert.ToString(MasterType), FrmLogin.CName, FrmLogin.LogInUserId, System.DateTime.Now, "New");
                                        }
                                        b = true;
                                    }

                                    // Rows are packed as JSON under "AccountBankDetails", with
                                    // BodySerialNo equal to the grid index and BankType and
                                    // BankPhoneNo sent empty. An empty grid sends nothing and
                                    // leaves b false.
                                    if (TabName == "tbBankAccountDet")
                                    {
                                        List<SPC10001_AccountBankDetailsEntity> lstitems = new List<SPC10001_AccountBankDetailsEntity>();

                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {
                                            SPC10001_AccountBankDetailsEntity objBankDetail = new SPC10001_AccountBankDetailsEntity();
                                            objBankDetail.MasterName = Convert.ToString(gvImport.GetRowCellValue(i, "MID"));
                                            objBankDetail.MasterType = MasterType;
                                            objBankDetail.BankName = gvImport.GetRowCellValue(i, "BankName") == DBNull.Value || gvImport.GetRowCellValue(i, "BankName") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "BankName"));
                                            objBankDetail.BankType = "";
                                            objBankDetail.BankAccountNo = gvImport.GetRowCellValue(i, "BankAccNo") == DBNull.Value || gvImport.GetRowCellValue(i, "BankAccNo") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "BankAccNo"));
                                            objBankDetail.IFSCCode = gvImport.GetRowCellValue(i, "IFSCCode") == DBNull.Value || gvImport.GetRowCellValue(i, "IFSCCode") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "IFSCCode"));
                                            objBankDetail.BankBranch = gvImport.GetRowCellValue(i, "BankBranch") == DBNull.Value || gvImport.GetRowCellValue(i, "BankBranch") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "BankBranch"));
                                            objBankDetail.BankPhoneNo = "";
                                            objBankDetail.BodySerialNo = Convert.ToInt32(i);
                                            lstitems.Add(objBankDetail);
                                        }
                                        // b turns true only when the reply is exactly "Success";
                                        // otherwise the scope is discarded.
                                        if (lstitems.Count > 0)
                                        {
                                            Newtonsoft.Json.Linq.JObject jsonDB = new Newtonsoft.Json.Linq.JObject();
                                            jsonDB.Add("AccountBankDetails", Newtonsoft.Json.JsonConvert.SerializeObject(lstitems));
                                            if (objMC.InsertMasterPropertiesDetails("AccountBankDetails", jsonDB) == "Success")
                                            {
                                                b = true;
                                            }
                                        }
                                    }

                                    // All registration fields go through Convert.ToString, so
                                    // blank cells become "" and no row is rejected for a missing
                                    // number.
                                    if (TabName == "Registration Info")
                                    {
                                        List<C10001_AccountRegInfoDetailsEntity> lstitems = new List<C10001_AccountRegInfoDetailsEntity>();
                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {
                                            C10001_AccountRegInfoDetailsEntity objMastRegInfo = new C10001_AccountRegInfoDetailsEntity();
                                            objMastRegInfo.MasterName = Convert.ToString(gvImport.GetRowCellValue(i, "MID"));
                                            objMastRegInfo.MasterType = Convert.ToString(MasterType);
                                            objMastRegInfo.GSTNo = Convert.ToString(gvImport.GetRowCellValue(i, "gNo"));
                                            objMastRegInfo.GSTStateCode = Convert.ToString(gvImport.GetRowCellValue(i, "Gststec"));
                                            objMastRegInfo.PANNo = Convert.ToString(gvImport.GetRowCellValue(i, "PNO"));
                                            objMastRegInfo.AadharNo = Convert.ToString(gvImport.GetRowCellValue(i, "Ano"));
                                            objMastRegInfo.TradeLicenseNo = Convert.ToString(gvImport.GetRowCellValue(i, "TLiNo"));
                                            objMastRegInfo.MunicipalLicenseNo = Convert.ToString(gvImport.GetRowCellValue(i, "Mno"));
                                            objMastRegInfo.CROLicenseNo = Convert.ToString(gvImport.GetRowCellValue(i, "CroNo"));
                                            objMastRegInfo.ExplosiveLicenseNo = Convert.ToString(gvImport.GetRowCellValue(i, "exlicNo"));
                                            objMastRegInfo.TANNo = Convert.ToString(gvImport.GetRowCellValue(i, "TNO"));
                                            objMastRegInfo.Other1 = Convert.ToString(gvImport.GetRowCellValue(i, "O1"));
                                            objMastRegInfo.Other2 = Convert.ToString(gvImport.GetRowCellValue(i, "O2"));
                                            objMastRegInfo.Other3 = Convert.ToString(gvImport.GetRowCellValue(i, "O3"));
                                            objMastRegInfo.Other4 = Convert.ToString(gvImport.GetRowCellValue(i, "O4"));
                                            objMastRegInfo.Other5 = Convert.ToString(gvImport.GetRowCellValue(i, "O5"));
                                            lstitems.Add(objMastRegInfo);

                                            objMC.InsertMasterPropertyHistoryDetails(Convert.ToString(nodeid + (1 + i)), Convert.ToString(MasterType), FrmLogin.CName, FrmLogin.LogInUserId, System.DateTime.Now, "New");

                                        }
                                        objMC.InsertAccountRegistrationInfoDetails(lstitems, true);
                                        b = true;
                                    }

                                    // Every cell here is optional: text becomes "", a missing age
                                    // becomes 0 and a missing date of birth becomes today's date.
                                    // Rows are then sent as one JSON batch under "NomineeDetails".
                                    if (TabName == "tbNomineeDetails")
                                    {


                                        List<C13001_NomineeDetailsEntity> lstitems = new List<C13001_NomineeDetailsEntity>();

                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {
                                            C13001_NomineeDetailsEntity objNominee = new C13001_NomineeDetailsEntity();

                                            objNominee.Salutation = gvImport.GetRowCellValue(i, "Salutation") == DBNull.Value || gvImport.GetRowCellValue(i, "Salutation") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "Salutation"));
                                            objNominee.TransId = gvImport.GetRowCellValue(i, "MID") == DBNull.Value || gvImport.GetRowCellValue(i, "MID") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "MID"));
                                            objNominee.NomineeName = gvImport.GetRowCellValue(i, "NN") == DBNull.Value || gvImport.GetRowCellValue(i, "NN") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "NN"));
                                            // Age stays 0 for DBNull, null or empty text. Other
                                            // text must parse as a whole number: "42" gives 42,
                                            // while "42.5" throws.
                                            objNominee.Age = gvImport.GetRowCellValue(i, "ag") == DBNull.Value || gvImport.GetRowCellValue(i, "ag") == null || Convert.ToString(gvImport.GetRowCellValue(i, "ag")) == string.Empty ? 0 : Convert.ToInt32(gvImport.GetRowCellValue(i, "ag"));
                                            // A blank "DateOfB" becomes today's date at midnight,
                                            // because DateTime.Now.Date drops the time of day.
                                            objNominee.DateOfBirth = gvImport.GetRowCellValue(i, "DateOfB") == DBNull.Value || gvImport.GetRowCellValue(i, "DateOfB") == null || Convert.ToString(gvImport.GetRowCellValue(i, "DateOfB")) == "" ? DateTime.Now.Date : Convert.ToDateTime(gvImport.GetRowCellValue(i, "DateOfB"));
                                            objNominee.RelationName = gvImport.GetRowCellValue(i, "rr") == DBNull.Value || gvImport.GetRowCellValue(i, "rr") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "rr"));
                                            objNominee.Other1 = gvImport.GetRowCellValue(i, "ote1") == DBNull.Value || gvImport.GetRowCellValue(i, "ote1") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "ote1"));
                                            objNominee.Other2 = gvImport.GetRowCellValue(i, "ote2") == DBNull.Value || gvImport.GetRowCellValue(i, "ote2") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "ote2"));

                                            lstitems.Add(objNominee);
                                        }

                                        // An empty grid leaves the list empty, so nothing is sent
                                        // and b stays false.
                                        if (lstitems.Count > 0)
                                        {
                                            Newtonsoft.Json.Linq.JObject jsonDB = new Newtonsoft.Json.Linq.JObject();
                                            jsonDB.Add("NomineeDetails", Newtonsoft.Json.JsonConvert.SerializeObject(lstitems));
                                            if (objMC.InsertMasterPropertiesDetails("NomineeDetails", jsonDB) == "Success")
                                            {
                                                b = true;
                                            }
                                        }
                                    }

                                    // "CL", "CPe", "ot1" and "ot2" are converted to decimal
                                    // without a DBNull test, so an empty cell throws. SubLedger is
                                    // always false.
                                    if (TabName == "Limit")
                                    {
                                        List<C10001_AccountLimitDetailsEntity> lstLimitInfo = new List<C10001_AccountLimitDetailsEntity>();
                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {
                                            C10001_AccountLimitDetailsEntity objLimitInfo = new C10001_AccountLimitDetailsEntity();

                                            objLimitInfo.MasterName = Convert.ToString(gvImport.GetRowCellValue(i, "MID"));
                                            objLimitInfo.MasterType = Convert.ToString(MasterType);
                                            objLimitInfo.CreditLimit = Convert.ToDecimal(gvImport.GetRowCellValue(i, "CL"));
                                            objLimitInfo.CreditPeriod = Convert.ToDecimal(gvImport.GetRowCellValue(i, "CPe"));
                                            objLimitInfo.Other1 = Convert.ToDecimal(gvImport.GetRowCellValue(i, "ot1"));
                                            objLimitInfo.Other2 = Convert.ToDecimal(gvImport.GetRowCellValue(i, "ot2"));
                                            objLimitInfo.SubLedger = false;
                                            lstLimitInfo.Add(objLimitInfo);
                                            objMC.InsertMasterPropertyHistoryDetails(Convert.ToString(nodeid + (1 + i)), Convert.ToString(MasterType), FrmLogin.CName, FrmLogin.LogInUserId, System.DateTime.Now, "New");


                                        }
                                        objMC.InsertAccountLimitDetails(lstLimitInfo, true);
                                        b = true;
                                    }

                                    // Division rows are saved through objTC rather than objMC. The
                                    // three amounts, "mc" and "Irat" must all hold values, because
                                    // their conversions throw on DBNull.
                                    if (TabName == "tbDivisions")
                                    {
                                        List<C10001_DivisionAccountDetailsEntity> lstDivisionCss = new List<C10001_DivisionAccountDetailsEntity>();
                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {
                                            C10001_DivisionAccountDetailsEntity objUsualAcc = new C10001_DivisionAccountDetailsEntity();

                                            objUsualAcc.MasterName = Convert.ToString(gvImport.GetRowCellValue(i, "MID"));
                                            objUsualAcc.MasterType = Convert.ToString(MasterType);
                                            objUsualAcc.Account1 = Convert.ToString(gvImport.GetRowCellValue(i, "PstAct1"));
                                            objUsualAcc.Account2 = Convert.ToString(gvImport.GetRowCellValue(i, "PstAct2"));
                                            objUsualAcc.Account3 = Convert.ToString(gvImport.GetRowCellValue(i, "PstAct3"));
                                            objUsualAcc.Amount1 = Convert.ToDecimal(gvImport.GetRowCellValue(i, "Amt1"));
                                            objUsualAcc.Amount2 = Convert.ToDecimal(gvImport.GetRowCellValue(i, "Amt2"));
                                            objUsualAcc.Amount3 = Convert.ToDecimal(gvImport.GetRowCellValue(i, "Amt3"));
                                            objUsualAcc.MC = Convert.ToBoolean(gvImport.GetRowCellValue(i, "mc"));
                                            objUsualAcc.InterestRate = Convert.ToDecimal(gvImport.GetRowCellValue(i, "Irat"));
                                            lstDivisionCss.Add(objUsualAcc);
                                            objMC.InsertMasterPropertyHistoryDetails(Convert.ToString(nodeid + (1 + i)), Convert.ToString(MasterType), FrmLogin.CName, FrmLogin.LogInUserId, System.DateTime.Now, "New");

                                        }

                                        objTC.InsertDivisionAccountDetails(lstDivisionCss, true);
                                        b = true;
                                    }

                                    // Unlike the other sections, MasterId is an int here, so "MID"
                                    // must hold a whole number such as "1045". Text that is not a
                                    // number throws.
                                    if (TabName == "Series")
                                    {
                                        List<C13001_AccountSeriesDetailsEntity> lstitems = new List<C13001_AccountSeriesDetailsEntity>();

                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {
                                            C13001_AccountSeriesDetailsEntity Obj1 = new C13001_AccountSeriesDetailsEntity();


                                            Obj1.MasterId = Convert.ToInt32(gvImport.GetRowCellValue(i, "MID"));
                                            Obj1.Account_Type = Convert.ToString(gvImport.GetRowCellValue(i, "At"));

                                            Obj1.Series = Convert.ToString(gvImport.GetRowCellValue(i, "Se"));
                                            // "No" must also be a whole number, and "we" must be a
                                            // date.
                                            Obj1.No = Convert.ToInt32(gvImport.GetRowCellValue(i, "No"));
                                            Obj1.WEF = Convert.ToDateTime(gvImport.GetRowCellValue(i, "we"));
                                            Obj1.Master_Type = Convert.ToString(MasterType);
                                            lstitems.Add(Obj1);
                                            objMC.InsertMasterPropertyHistoryDetails(Convert.ToString(nodeid + (1 + i)), Convert.ToString(MasterType), FrmLogin.CName, FrmLogin.LogInUserId, System.DateTime.Now, "New");


                                        }
                                        objMC.InsertSeriesDetails(lstitems, true);
                                        b = true;


                                    }

                                    // "CT" goes through Convert.ToByte, so it must lie between 0
                                    // and 255. Each row gets its own Guid as RowId and an int
                                    // MasterId parsed from "MID".
                                    if (TabName == "Member Series")
                                    {
                                        List<C13001_MemberSeriesDetailsEntity> lstitems = new List<C13001_MemberSeriesDetailsEntity>();

                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {
                                            C13001_MemberSeriesDetailsEntity objMemSeries = new C13001_MemberSeriesDetailsEntity();

                                            objMemSeries.MasterId = Convert.ToInt32(gvImport.GetRowCellValue(i, "MID"));
                                            objMemSeries.CustomerType = Convert.ToByte(gvImport.GetRowCellValue(i, "CT"));
                                            objMemSeries.Series = Convert.ToString(gvImport.GetRowCellValue(i, "Ser"));
                                            objMemSeries.No = Convert.ToInt32(gvImport.GetRowCellValue(i, "N"));
                                            objMemSeries.WEF = Convert.ToDateTime(gvImport.GetRowCellValue(i, "w"));
                                            objMemSeries.RowId = Guid.NewGuid().ToString();
                                            objMemSeries.MasterType = Convert.ToString(MasterType);
                                            lstitems.Add(objMemSeries);
                                            objMC.InsertMasterPropertyHistoryDetails(Convert.ToString(nodeid + (1 + i)), Convert.ToString(MasterType), FrmLogin.CName, FrmLogin.LogInUserId, System.DateTime.Now, "New");


                                        }
                                        objMC.InsertMemberSeriesDetails(lstitems, true);
                                        b = true;
                                    }
                                    // Exchange rows take the rate from "ER" and the date from "e",
                                    // each with a new Guid RowId. A blank rate or date throws.
                                    if (TabName == "Exchange Rate")
                                    {
                                        List<C10001_ExchangeRateDetailsEntity> objCSSEnt = new List<C10001_ExchangeRateDetailsEntity>();
                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {
                                            C10001_ExchangeRateDetailsEntity objEx = new C10001_ExchangeRateDetailsEntity();

                                            objEx.MasterId = Convert.ToString(gvImport.GetRowCellValue(i, "MID"));
                                            objEx.MasterType = Convert.ToString(MasterType);
                                            objEx.ExchangeRate = Convert.ToDecimal(gvImport.GetRowCellValue(i, "ER"));
                                            objEx.WEF = Convert.ToDateTime(gvImport.GetRowCellValue(i, "e"));
                                            objEx.RowId = Guid.NewGuid().ToString();
                                            objCSSEnt.Add(objEx);
                                            objMC.InsertMasterPropertyHistoryDetails(Convert.ToString(nodeid + (1 + i)), Convert.ToString(MasterType), FrmLogin.CName, FrmLogin.LogInUserId, System.DateTime.Now, "New");


                                        }
                                        objMC.InsertExchangeDetails(objCSSEnt, true);
                                        b = true;
                                    }

                                    // Prices are written in two passes over the same rows. The
                                    // first uses the purchase columns "R", "W", "I" and "U" with
                                    // BodyName 1, and writes the history.
                                    if (TabName == "Prices")
                                    {

                                        List<C12001_PriceDetailsEntity> lstitems = new List<C12001_PriceDetailsEntity>();

                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {
                                            C12001_PriceDetailsEntity objPPriceEntity = new C12001_PriceDetailsEntity();
                                            objPPriceEntity.MasterId = Convert.ToString(gvImport.GetRowCellValue(i, "MID"));
                                            objPPriceEntity.Rate = Convert.ToDecimal(gvImport.GetRowCellValue(i, "R"));
                                            objPPriceEntity.WEF = Convert.ToDateTime(gvImport.GetRowCellValue(i, "W"));
                                            // Inclusive defaults to false when "I" is null or
                                            // DBNull; otherwise Convert.ToBoolean decides, so
                                            // "True" gives true.
                                            objPPriceEntity.Inclusive = (gvImport.GetRowCellValue(i, "I") != null && gvImport.GetRowCellValue(i, "I") != DBNull.Value) ? Convert.ToBoolean(gvImport.GetRowCellValue(i, "I")) : false;
                                            objPPriceEntity.UOM = Convert.ToString(gvImport.GetRowCellValue(i, "U"));
                                            objPPriceEntity.BodyName = 1;
                                            lstitems.Add(objPPriceEntity);
                                            objMC.InsertMasterPropertyHistoryDetails(Convert.ToString(nodeid + (1 + i)), Convert.ToString(MasterType), FrmLogin.CName, FrmLogin.LogInUserId, System.DateTime.Now, "New");


                                        }
                                        objMC.InsertPricePurchaseDetails(lstitems, true);

                                        // The second pass reads the sales columns "Ra", "We", "In"
                                        // and "Uo" from the same rows and marks them BodyName 2.
                                        // Unlike the first pass, it writes no history entries.
                                        List<C12001_PriceDetailsEntity> lstitems2 = new List<C12001_PriceDetailsEntity>();

                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {
                                            C12001_PriceDetailsEntity objPPriceEntity = new C12001_PriceDetailsEntity();
                                            objPPriceEntity.MasterId = Convert.ToString(gvImport.GetRowCellValue(i, "MID"));
                                            objPPriceEntity.Rate = Convert.ToDecimal(gvImport.GetRowCellValue(i, "Ra"));
                                            objPPriceEntity.WEF = Convert.ToDateTime(gvImport.GetRowCellValue(i, "We"));
                                            objPPriceEntity.Inclusive = (gvImport.GetRowCellValue(i, "In") != null && gvImport.GetRowCellValue(i, "In") != DBNull.Value) ? Convert.ToBoolean(gvImport.GetRowCellValue(i, "In")) : false;
                                            objPPriceEntity.UOM = Convert.ToString(gvImport.GetRowCellValue(i, "Uo"));
                                            objPPriceEntity.BodyName = 2;
                                            lstitems2.Add(objPPriceEntity);
                                        }
                                        // Purchase and sales prices are sent in separate calls. b
                                        // becomes true once both have returned without throwing.
                                        objMC.InsertPriceSalesDetails(lstitems2, true);
                                        b = true;
                                    }

                                    // Product order rows are always saved with MasterType "1203",
                                    // whatever MasterType holds. b takes the insert's return
                                    // value.
                                    if (TabName == "tbProductDetails")
                                    {
                                        List<C12001_ProductOrderDetailsEntity> objCSSEnt = new List<C12001_ProductOrderDetailsEntity>();
                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {
                                            C12001_ProductOrderDetailsEntity objprodorddet = new C12001_ProductOrderDetailsEntity();

                                            objprodorddet.MasterName = Convert.ToString(gvImport.GetRowCellValue(i, "MID"));
                                            objprodorddet.MasterType = "1203";
                                            // Convert.ToInt32 rounds a fractional number to the
                                            // nearest even integer, so a cell holding the double
                                            // 2.5 becomes 2 and 3.5 becomes 4. The text "2.5"
                                            // throws instead.
                                            objprodorddet.Minimum = Convert.ToInt32(gvImport.GetRowCellValue(i, "ML"));
                                            objprodorddet.Maximum = Convert.ToInt32(gvImport.GetRowCellValue(i, "MaxL"));
                                            objprodorddet.ReOrder = Convert.ToInt32(gvImport.GetRowCellValue(i, "ReorderL"));
                                            objCSSEnt.Add(objprodorddet);
                                            objMC.InsertMasterPropertyHistoryDetails(Convert.ToString(nodeid + (1 + i)), Convert.ToString(MasterType), FrmLogin.CName, FrmLogin.LogInUserId, System.DateTime.Now, "New");


                                        }
                                        b = objMC.InsertProductOrderDetails(objCSSEnt, true);
                                    }

                                    // Personal rows are packed as JSON under
                                    // "PersonalInfoDetails". DateOfMarriage is set to today and
                                    // BloodGroup to "" for every row, and each row gets a new Guid
                                    // as RowId.
                                    if (TabName == "tbPersonalDetails")
                                    {
                                        List<C10001_PersonalInfoDetailsEntity> lstPersonelInfo = new List<C10001_PersonalInfoDetailsEntity>();
                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {

                                            C10001_PersonalInfoDetailsEntity objPersonelInfo = new C10001_PersonalInfoDetailsEntity();
                                            objPersonelInfo.CompanyId = FrmLogin.CompanyId;
                                            objPersonelInfo.MasterName = Convert.ToString(gvImport.GetRowCellValue(i, "MID"));
                                            objPersonelInfo.MasterType = Convert.ToString(MasterType);
                                            // A DBNull or null age becomes 0. Any other value must
                                            // be a whole number, for example 35 or "35", or the
                                            // conversion throws.
                                            objPersonelInfo.Age = gvImport.GetRowCellValue(i, "Ag") == DBNull.Value || gvImport.GetRowCellValue(i, "Ag") == null || gvImport.GetRowCellValue(i, "Ag") == string.Empty ? 0 : Convert.ToInt32(gvImport.GetRowCellValue(i, "Ag"));
                                            // A missing date of birth falls back to today's date.
                                            objPersonelInfo.DateOfBirth = gvImport.GetRowCellValue(i, "DOB") != DBNull.Value && gvImport.GetRowCellValue(i, "DOB") != null && gvImport.GetRowCellValue(i, "DOB") != string.Empty ? Convert.ToDateTime(gvImport.GetRowCellValue(i, "DOB")) : DateTime.Today.Date;
                                            objPersonelInfo.AadharNo = gvImport.GetRowCellValue(i, "AdarNo") == DBNull.Value || gvImport.GetRowCellValue(i, "AdarNo") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "AdarNo"));
                                            objPersonelInfo.PANNo = gvImport.GetRowCellValue(i, "PNO") == DBNull.Value || gvImport.GetRowCellValue(i, "PNO") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "PNO"));
                                            objPersonelInfo.CasteCategory = gvImport.GetRowCellValue(i, "CSTID") == DBNull.Value || gvImport.GetRowCellValue(i, "CSTID") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "CSTID"));
                                            objPersonelInfo.SubCasteCategory = gvImport.GetRowCellValue(i, "SCID") == DBNull.Value || gvImport.GetRowCellValue(i, "SCID") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "SCID"));
                                            objPersonelInfo.Religion = gvImport.GetRowCellValue(i, "RegID") == DBNull.Value || gvImport.GetRowCellValue(i, "RegID") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "RegID"));
                                            objPersonelInfo.DateOfMarriage = DateTime.Today;
                                            objPersonelInfo.BloodGroup = string.Empty;
                                            objPersonelInfo.RowId = Guid.NewGuid().ToString();
                                            objPersonelInfo.SeniorCitizen = gvImport.GetRowCellValue(i, "VID") == DBNull.Value || gvImport.GetRowCellValue(i, "VID") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "VID"));
                                            // A DBNull or null gender cell becomes "", which leads
                                            // to code "0" below.
                                            string Gender = gvImport.GetRowCellValue(i, "ge") == DBNull.Value || gvImport.GetRowCellValue(i, "ge") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "ge"));
                                            if (Gender != string.Empty)
                                            {
                                                // The test ignores case: "MALE" and "Male" both give
                                                // "1", "Female" gives "2" and "Others" gives "3".
                                                // Any other text, such as "M", gives "0".
                                                if (Gender.ToLower() == "male")
                                                {
                                                    objPersonelInfo.Gender = "1";
                                                }
                                                else if (Gender.ToLower() == "female")
                                                {
                                                    objPersonelInfo.Gender = "2";
                                                }
                                                else if (Gender.ToLower() == "others")
                                                {
                                                    objPersonelInfo.Gender = "3";
                                                }
                                                else
                                                {
                                                    objPersonelInfo.Gender = "0";
                                                }
                                            }
                                            else
                                            {
                                                objPersonelInfo.Gender = "0";
                                            }
                                            objPersonelInfo.FarmerType = gvImport.GetRowCellValue(i, "FTID") == DBNull.Value || gvImport.GetRowCellValue(i, "FTID") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "FTID"));
                                            objPersonelInfo.CitizenType = gvImport.GetRowCellValue(i, "CTID") == DBNull.Value || gvImport.GetRowCellValue(i, "CTID") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "CTID"));
                                            objPersonelInfo.RationNumber = gvImport.GetRowCellValue(i, "RN") == DBNull.Value || gvImport.GetRowCellValue(i, "RN") == null ? "" : Convert.ToString(gvImport.GetRowCellValue(i, "RN"));

                                            lstPersonelInfo.Add(objPersonelInfo);
                                        }

                                        // As with the other JSON sections, b turns true only on
                                        // the exact reply "Success", and an empty grid sends
                                        // nothing.
                                        if (lstPersonelInfo.Count > 0)
                                        {
                                            Newtonsoft.Json.Linq.JObject jsonDB = new Newtonsoft.Json.Linq.JObject();
                                            jsonDB.Add("PersonalInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(lstPersonelInfo));
                                            if (objMC.InsertMasterPropertiesDetails("PersonalInfoDetails", jsonDB) == "Success")
                                            {
                                                b = true;
                                            }
                                        }
                                    }

                                    // Others1, Others3, MemberNo, MemberName and Relation are
                                    // always sent empty; the other fields are taken from the grid
                                    // as text. The rows are then sent as one JSON batch under
                                    // "CustomerPropertyDetails".
                                    if (TabName == "tbPropertyDetails")
                                    {
                                        List<C13001_CustomerPropertyDetailsEntity> lstCustPro = new List<C13001_CustomerPropertyDetailsEntity>();

                                        // The loop covers every grid row on this tab. With five
                                        // rows, indices 0 to 4 are saved.
                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {
                                            C13001_CustomerPropertyDetailsEntity objCustPro = new C13001_CustomerPropertyDetailsEntity();
                                            objCustPro.MasterName = Convert.ToString(gvImport.GetRowCellValue(i, "MID"));
                                            objCustPro.MasterType = Convert.ToString(MasterType);
                                            // An empty cell of the bound table reads as DBNull
                                            // rather than null, and its ToString() is empty, so
                                            // empty cells become empty text.
                                            objCustPro.SurveyNo = string.IsNullOrEmpty(gvImport.GetRowCellValue(i, "SNO").ToString()) ? string.Empty : gvImport.GetRowCellValue(i, "SNO").ToString();
                                            objCustPro.NoOfAcers = string.IsNullOrEmpty(gvImport.GetRowCellValue(i, "NOA").ToString()) ? string.Empty : gvImport.GetRowCellValue(i, "NOA").ToString();
                                            objCustPro.Others1 = "";
                                            objCustPro.Others2 = string.IsNullOrEmpty(gvImport.GetRowCellValue(i, "O2").ToString()) ? string.Empty : gvImport.GetRowCellValue(i, "O2").ToString();
                                            objCustPro.Others3 = "";
                                            objCustPro.VillageName = string.IsNullOrEmpty(gvImport.GetRowCellValue(i, "VNID").ToString()) ? string.Empty : gvImport.GetRowCellValue(i, "VNID").ToString();
                                            objCustPro.PassBookNo = string.IsNullOrEmpty(gvImport.GetRowCellValue(i, "PBNO").ToString()) ? string.Empty : gvImport.GetRowCellValue(i, "PBNO").ToString();
                                            objCustPro.East = string.IsNullOrEmpty(gvImport.GetRowCellValue(i, "E").ToString()) ? string.Empty : gvImport.GetRowCellValue(i, "E").ToString();
                                            objCustPro.West = string.IsNullOrEmpty(gvImport.GetRowCellValue(i, "W").ToString()) ? string.Empty : gvImport.GetRowCellValue(i, "W").ToString();
                                            objCustPro.North = string.IsNullOrEmpty(gvImport.GetRowCellValue(i, "N").ToString()) ? string.Empty : gvImport.GetRowCellValue(i, "N").ToString();
                                            objCustPro.South = string.IsNullOrEmpty(gvImport.GetRowCellValue(i, "S").ToString()) ? string.Empty : gvImport.GetRowCellValue(i, "S").ToString();
                                            objCustPro.MemberNo = "";
                                            objCustPro.MemberName = "";
                                            objCustPro.Relation = "";
                                            lstCustPro.Add(objCustPro);
                                        }

                                        if (lstCustPro.Count > 0)
                                        {
                                            Newtonsoft.Json.Linq.JObject jsonDB = new Newtonsoft.Json.Linq.JObject();
                                            jsonDB.Add("CustomerPropertyDetails", Newtonsoft.Json.JsonConvert.SerializeObject(lstCustPro));
                                            if (objMC.InsertMasterPropertiesDetails("CustomerPropertyDetails", jsonDB) == "Success")
                                            {
                                                b = true;
                                            }
                                        }
                                    }


                                    // Each row is saved with its own InsertMasterGeneralInfo call,
                                    // and b is overwritten every time, so it holds the result of
                                    // the last row. An empty grid leaves b false.
                                    if (TabName == "tbGeneral")
                                    {
                                        List<MasterGeneralDetailEntity> lstitems = new List<MasterGeneralDetailEntity>();

                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {
                                            MasterGeneralDetailEntity objGenBank = new MasterGeneralDetailEntity();


                                            objGenBank.MasterName = Convert.ToString(gvImport.GetRowCellValue(i, "MID"));
                                            // Convert.ToString turns a DBNull cell into "", so
                                            // blank short names and descriptions are saved as
                                            // empty text.
                                            objGenBank.ShortName = Convert.ToString(gvImport.GetRowCellValue(i, "SN"));
                                            objGenBank.Description = Convert.ToString(gvImport.GetRowCellValue(i, "Des"));
                                            objGenBank.CompanyId = FrmLogin.CompanyId;
                                            lstitems.Add(objGenBank);
                                            objMC.InsertMasterPropertyHistoryDetails(Convert.ToString(gvImport.GetRowCellValue(i, "MID")), Convert.ToString(MasterType), FrmLogin.CName, FrmLogin.LogInUserId, System.DateTime.Now, "New");
                                            b = objMC.InsertMasterGeneralInfo(objGenBank, true);
                                        }




                                    }

                                    // For MasterType "1302", each row that has a "MID" value is
                                    // turned into an entity by InsertMilkOpeningLitersDetails1.
                                    // The collected list is then written in one
                                    // IorUMilkOpeningLiters call.
                                    if (TabName == "xtpMilkOpeningDetails")
                                    {
                                        if (MasterType == "1302")
                                        {
                                            List<C10001_MilkOpeningLitersEntity> lstitems = new List<C10001_MilkOpeningLitersEntity>();
                                            C10001_MilkOpeningLitersEntity objMilkEnt = new C10001_MilkOpeningLitersEntity();
                                            for (int i = 0; i < gvImport.DataRowCount; i++)
                                            {
                                                if (gvImport.GetRowCellValue(i, "MID") != DBNull.Value && gvImport.GetRowCellValue(i, "MID") != null && gvImport.GetRowCellValue(i, "MID").ToString() != string.Empty)
                                                {
                                                    objMilkEnt = new C10001_MilkOpeningLitersEntity();
                                                    // A blank date "D" falls back to today's date and a
                                                    // blank liters cell "L" falls back to 0. The fixed
                                                    // type "1302" is passed along with each row.
                                                    objMilkEnt = objMC.InsertMilkOpeningLitersDetails1(Convert.ToString(gvImport.GetRowCellValue(i, "MID")),
                                                        (gvImport.GetRowCellValue(i, "D") != DBNull.Value && gvImport.GetRowCellValue(i, "D") != null && gvImport.GetRowCellValue(i, "D").ToString() != string.Empty) ? Convert.ToDateTime(gvImport.GetRowCellValue(i, "D")) : DateTime.Now.Date,
                                                        gvImport.GetRowCellValue(i, "L") == DBNull.Value || gvImport.GetRowCellValue(i, "L") == null || gvImport.GetRowCellValue(i, "L").ToString() == string.Empty ? 0 : Convert.ToDecimal(gvImport.GetRowCellValue(i, "L")), "1302");
                                                }
                                                lstitems.Add(objMilkEnt);
                                            }

                                            if (lstitems.Count > 0)
                                            {
                                                objMC.IorUMilkOpeningLiters(lstitems);
                                            }

                                            // b becomes true after the write for type "1302". For
                                            // any other MasterType this branch leaves b false.
                                            b = true;
                                        }
                                    }



                                    // Each row becomes a new 1302 master under parent 131000000 at
                                    // level 1. Its id counts up from the base looked up for 1302
                                    // before the scope opened.
                                    if (TabName == "1302" && MasterType == "150001")
                                    {
                                        List<C13001_NomineeDetailsEntity> lstitems = new List<C13001_NomineeDetailsEntity>();
                                        for (int i = 0; i < gvImport.DataRowCount; i++)
                                        {
                                            objMC.CreateMaster(nodeid + (1 + i), Convert.ToString(gvImport.GetRowCellValue(i, "MN")), Convert.ToInt32(131000000), 1, false, 1302, true);
                                            // Blank "SN" or "D" cells give empty text. The id is
                                            // converted to text and back to int, which yields the
                                            // same number, for example 501.
                                            objMC.InsertMasterGeneralDetails(Convert.ToInt32(Convert.ToString(nodeid + (1 + i))), gvImport.GetRowCellValue(i, "SN") is DBNull ? string.Empty : Convert.ToString(gvImport.GetRowCellValue(i, "SN")), gvImport.GetRowCellValue(i, "D") is DBNull ? string.Empty : Convert.ToString(gvImport.GetRowCellValue(i, "D")));
                                            // The objTC helpers receive the grid and the row index
                                            // i, together with the new master's id as text and the
                                            // type "1302".
                                            objTC.InsertAddInfoGridDetails(Convert.ToString(nodeid + (i + 1)), i, gvImport, "1302");
                                            objTC.InsertPersonelInfoImportDetails(Convert.ToString(nodeid + (i + 1)), i, gvImport, "1302");
                                            objTC.InsertNomineeDetailsImport(Convert.ToString(nodeid + (i + 1)), i, gvImport, "1302");

                                            if (MasterType == "150001")
                                            {
                                                // The id in the row's "AI" cell is assigned to the
                                                // new master under type "1302".
                                                objMC.InsertAssignMasterDetails(Convert.ToString(nodeid + (1 + i)), Convert.ToString(gvImport.GetRowCellValue(i, "AI")), "1302");
                                            }
                                            // Both a master history entry and a property history
                                            // entry marked "New" are written for each created
                                            // master.
                                            objMC.InsertMasterHistoryDetails(Convert.ToString(nodeid + (1 + i)), Convert.ToString(MasterType), FrmLogin.CName, FrmLogin.LogInUserId, System.DateTime.Now, "New");
                                            objMC.InsertMasterPropertyHistoryDetails(Convert.ToString(nodeid + (1 + i)), Convert.ToString(MasterType), FrmLogin.CName, FrmLogin.LogInUserId, System.DateTime.Now, "New");
                                        }
                                        b = true;
                                    }


                                }
                            }
                            catch (Exception ex)
                            {
                                
                               
                                    // Any exception in the chosen branch lands here: the wait form
                                    // closes and the exception's message is shown. When b is still
                                    // false, the else branch below then follows with "Data not
                                    // Saved".
                                    SplashScreenManager.CloseForm(false);
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                               
                            }

                            // Completing and then disposing the scope commits the writes before
                            // "Data Saved" is shown. The form then closes with Status set to
                            // true.
                            if (b == true)
                            {
                                scope.Complete();
                                scope.Dispose();

                                SplashScreenManager.CloseForm(false);
                                DevExpress.XtraEditors.XtraMessageBox.Show("Data Saved");
                                Status = true;
                                this.Close();
                            }
                            else
                            {
                                // Disposing without Complete rolls back the ambient transaction,
                                // so writes enlisted in it are discarded. The form stays open with
                                // the grid unchanged, so the user can correct it and save again.
                                scope.Dispose();
                                Status = false;
                                SplashScreenManager.CloseForm(false);
                                DevExpress.XtraEditors.XtraMessageBox.Show("Data not Saved");
                            }
                        }//End Using
                    }
                    break;

                // Close leaves Status false, the same value a failed save sets.
                case "Close":
                    this.Close();
                    Status = false;
                    break;

                default:
                    break;
            }
        }
    }
}
