/*
 * Moves detail rows between DevExpress grids and entity lists, fills lookup editors with fixed
 * option lists, and passes member, account, ledger and delete requests on to the objTC, objUC,
 * objMC and objGeneralSevice objects. The Retrive methods fetch details and write them into a grid
 * through its view. Their Insert counterparts read the same column names back from the grid's
 * bound DataTable into entities, so the column names must stay in step between each pair. Every
 * lookup loader puts a "SELECT" item with Id "-1" at index 0. User and company come from the
 * static values on FrmLogin.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using TestWebApi;
using TestWebApi.Controllers;
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;
using Entities;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// Adds one blank row per fetched detail to the grid's bound DataTable, then writes each
        /// detail into view rows 0 to n-1 by index. The bound table is therefore expected to start
        /// empty, or the values land in rows already there. For example, three details add three
        /// rows, and row 2 gets the third detail's Account, Amount, Tax, Net, RowId and
        /// BodySerialNo. The method returns true whether or not anything was found.
        /// </summary>
        public bool RetriveDebitNoteDetails(string transId, DevExpress.XtraGrid.Views.Grid.GridView gview, DevExpress.XtraGrid.GridControl grid )
        {
            List<C10001_FinanceNoteDetailsEntity> lst = new List<C10001_FinanceNoteDetailsEntity>();
            var result = objTC.GettingFinanaceNoteDetails(transId);
            // A null result leaves the list empty, so the grid is left unchanged.
            if (result != null)
                lst = result.ToList();
            // The grid must be bound to a DataTable, or this cast throws.
            DataTable sourceData = (DataTable)grid.DataSource;
            if (lst.Count > 0)
            {
                for (int i = 0; i < lst.Count; i++)
                {
                    DataRow dr = sourceData.NewRow();
                    // All rows are added before any cell is set, so every index used by
                    // SetRowCellValue below already exists.
                    sourceData.Rows.Add(dr);
                }
                grid.DataSource = sourceData;
                for (int i = 0; i < lst.Count; i++)
                {
                    gview.SetRowCellValue(i, "AI", lst[i].Account);
                    gview.SetRowCellValue(i, "Amt", lst[i].Amount);
                    gview.SetRowCellValue(i, "TAX", lst[i].Tax);
                    gview.SetRowCellValue(i, "NET", lst[i].Net);
                    gview.SetRowCellValue(i, "RowId", lst[i].RowId);
                    gview.SetRowCellValue(i, "BSN", lst[i].BodySerialNo);
                }
            }
            return true;
        }
        /// <summary>
        /// Builds one entity per row of the bound DataTable and returns the list without saving it.
        /// The row's position becomes BodySerialNo, so the first row is 0 and the third is 2,
        /// whatever BSN value the grid showed.
        /// </summary>
        public List<C10001_FinanceNoteDetailsEntity> InsertFinanaceNoteDetail(string TransId, DevExpress.XtraGrid.GridControl grid, bool IsUpdate)
        {
            List<C10001_FinanceNoteDetailsEntity> lst = new List<C10001_FinanceNoteDetailsEntity>();
            DataTable sourceData = (DataTable)grid.DataSource;
            for (int i = 0; i < sourceData.Rows.Count; i++)
            {
                C10001_FinanceNoteDetailsEntity entity = new C10001_FinanceNoteDetailsEntity();
                entity.TransId = TransId;
                // A DBNull account becomes an empty string. Amt, TAX and NET are read with
                // ToString, which turns DBNull into an empty string as well.
                entity.Account = sourceData.Rows[i]["AI"] is DBNull ? string.Empty : Convert.ToString(sourceData.Rows[i]["AI"]);
                entity.Amount = sourceData.Rows[i]["Amt"].ToString();
                entity.Tax = sourceData.Rows[i]["TAX"].ToString();
                entity.Net = sourceData.Rows[i]["NET"].ToString();
                entity.RowId = Convert.ToString(sourceData.Rows[i]["RowId"]);
                entity.BodySerialNo = i;
                lst.Add(entity);
            }
            return lst;
        }
        /// <summary>
        /// Gets the voucher series detail entries for the transaction type and collects their
        /// NewVSeries values, then puts the passed vSeries at the front. The result always has at
        /// least one entry, and duplicates are not removed. For example, vSeries "A" with details
        /// "B" and "C" gives A, B, C.
        /// </summary>
        public List<string> LoadVSeriesTT(string vSeries, string transType)
        {
            List<string> lstVSeries = new List<string>();
            List<VoucherSeriesDetailEntity> lst = new List<VoucherSeriesDetailEntity>();
            var result = objUC.GettingVoucherSeriesDetais(transType);
            if (result != null)
                lst = result.ToList();
            if (lst.Count > 0)
            {
                foreach (VoucherSeriesDetailEntity objEntity in lst)
                {
                    lstVSeries.Add(objEntity.NewVSeries);
                }
            }
            lstVSeries.Insert(0, vSeries);
            return lstVSeries;
        }
        /// <summary>
        /// Lists the distinct voucher series used by the transaction type in branches the logged-in
        /// user can reach. This is worked out through the joins from transaction to general info,
        /// to the master's assigned branches, to the user's area branches and then to the user's
        /// role areas. An AssignBranch of 9999 matches every branch row. The passed VSeries is
        /// returned alone only when the query finds nothing; it is not added when rows come back.
        /// </summary>
        public List<string> LoadVSeries(string VSeries, string transType)
        {
            List<string> lstVSeries = new List<string>();
            // Both filter values go through EscapeSqlLiteral before being placed inside the quoted
            // literals.
            string qry = "select distinct VSeries from [10001_TransIDDetails] td \n" +
                         "inner join[10001_GeneralInfoDetails] g on g.TransId = td.Transid \n" +
                         "inner join[10001_AssignBrachesToMasters] ab on g.Branch = ab.MasterName \n" +
                         "inner join dbo.UserAreas_Branches B on ab.AssignBranch = B.Branch or ab.AssignBranch = 9999 \n" +
                         "inner join dbo.USerAssignRoleDetails a on A.AreaId = B.AreaId \n" +
                         "where TD.TransType = '" + EscapeSqlLiteral(transType) + "' AND A.UserId ='" + EscapeSqlLiteral(Convert.ToString(FrmLogin.LogInUserId)) + "' \n";
            DataTable dtbl = objTC.GetDataTableUsingQry(qry.ToString());
            if (dtbl.Rows.Count > 0)
            {
                foreach (DataRow row in dtbl.Rows)
                {
                    // Only the first column, VSeries, is read from each row.
                    lstVSeries.Add(row[0].ToString());
                }
            }
            else
            {
                lstVSeries.Add(VSeries);
            }
            return lstVSeries;
        }

        /// <summary>
        /// Treats null, DBNull or an empty string as no choice. In that case it sets the editor to
        /// the key whose display text is "Select", moves focus there so the user sees which field
        /// is missing, and returns false. Any other value returns true and leaves the editor
        /// untouched.
        /// </summary>
        public bool CheckMasterCombo(DevExpress.XtraEditors.LookUpEdit cmb)
        {
            if (cmb.EditValue == DBNull.Value || cmb.EditValue == null || Convert.ToString(cmb.EditValue) == string.Empty)
            {
                cmb.EditValue = cmb.Properties.GetKeyValueByDisplayText("Select");
                cmb.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Hands the deletion to objTC and returns its result unchanged.
        /// </summary>
        public bool DeletePendingDetails(string TransId)
        {
            return objTC.DeletePADetails(TransId);
        }

        /// <summary>
        /// Uses the same append-then-fill pattern as RetriveDebitNoteDetails, but fills only the
        /// PENVAl and PenAdjust cells. The bound table should therefore start empty for values to
        /// match their rows. It returns true whether or not any details existed.
        /// </summary>
        public bool RetrivePendingValues(string transId, DevExpress.XtraGrid.Views.Grid.GridView gview, DevExpress.XtraGrid.GridControl grid)
        {
            List<C10001_PendingAdjustedDetailsEntity> lst = new List<C10001_PendingAdjustedDetailsEntity>();
            var result = objTC.GettingPADetails(transId);
            if (result != null)
                lst = result.ToList();
            DataTable sourceData = (DataTable)grid.DataSource;
            if (lst.Count > 0)
            {
                for (int i = 0; i < lst.Count; i++)
                {
                    DataRow dr = sourceData.NewRow();
                    sourceData.Rows.Add(dr);
                }
                grid.DataSource = sourceData;
                for (int i = 0; i < lst.Count; i++)
                {
                    gview.SetRowCellValue(i, "PENVAl", lst[i].PendingValue);
                    gview.SetRowCellValue(i, "PenAdjust", lst[i].PendingAdjustedValue);
                }

            }
            return true;
        }
        /// <summary>
        /// Converts every row of the bound DataTable into a pending-adjusted entity and passes the
        /// whole list to objTC.InsertPADetailEntity in one call. It returns true without looking at
        /// what that call gives back. Row position becomes BodySerialNo, as in
        /// InsertFinanaceNoteDetail.
        /// </summary>
        public bool InsertPendingValues(string TransId, DevExpress.XtraGrid.GridControl grid, bool IsUpdate)
        {
            List<C10001_PendingAdjustedDetailsEntity> lst = new List<C10001_PendingAdjustedDetailsEntity>();
            DataTable sourceData = (DataTable)grid.DataSource;
            for (int i = 0; i < sourceData.Rows.Count; i++)
            {
                C10001_PendingAdjustedDetailsEntity entity = new C10001_PendingAdjustedDetailsEntity();
                entity.TransId = TransId;
                // A DBNull cell becomes "0.00" and so converts to 0. A non-null value that
                // Convert.ToDecimal cannot parse throws, and nothing is inserted for any row.
                entity.PendingAdjustedValue = Convert.ToDecimal(sourceData.Rows[i]["PenAdjust"] is DBNull ? "0.00" : sourceData.Rows[i]["PenAdjust"]);
                entity.PendingValue = Convert.ToDecimal(sourceData.Rows[i]["PENVAl"] is DBNull ? "0.00" : sourceData.Rows[i]["PENVAl"]);
                // The company comes from the logged-in session, not from the grid.
                entity.CompanyId = FrmLogin.CompanyId;
                entity.RowId = Convert.ToString(sourceData.Rows[i]["RowId"]);
                entity.BodySerialNo = i;
                lst.Add(entity);
            }
            objTC.InsertPADetailEntity(lst);
            return true;
        }
        /// <summary>
        /// Offers Round Up, Round Down and Nearest Rupee with Ids 1 to 3, after SELECT. Unlike the
        /// other loaders, it starts on Nearest Rupee instead of SELECT.
        /// </summary>
        public void LoadRoundOffType( LookUpEdit cmb)
        {
            List<MaterInfoEntity> objList = new List<MaterInfoEntity>();

            MaterInfoEntity objAll = new MaterInfoEntity();
            MaterInfoEntity objUp = new MaterInfoEntity();
            MaterInfoEntity objDown = new MaterInfoEntity();
            MaterInfoEntity objnear = new MaterInfoEntity();
            objAll.Id = "-1";
            objAll.Name = "SELECT";

            objUp.Id = "1";
            objUp.Name = "Round Up";

            objDown.Id = "2";
            objDown.Name = "Round Down";

            objnear.Id = "3";
            objnear.Name = "Nearest Rupee";

            objList.Add(objUp);
            objList.Add(objDown);
            objList.Add(objnear);
            // SELECT is inserted after the others are added, so it ends at index 0, which puts
            // Nearest Rupee at index 3.
            objList.Insert(0, objAll);
            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = objList;
            // Columns are built and the editor initialised after DataSource is set, so the key
            // lookup by display text below can resolve against the bound list.
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();
            cmb.EditValue = cmb.Properties.GetKeyValueByDisplayText("Nearest Rupee");
            // This assignment runs last, so the editor ends on "3", the Id of Nearest Rupee at
            // index 3.
            cmb.EditValue = objList[3].Id;

        }
        /// <summary>
        /// Offers Nearest Rupee as Id "1" and Round Up as Id "2", and starts on SELECT. These Ids
        /// differ from LoadRoundOffType, where "1" is Round Up and "3" is Nearest Rupee. A stored
        /// value therefore means different things depending on which list filled the editor.
        /// </summary>
        public void LoadType(LookUpEdit cmb)
        {
            List<MaterInfoEntity> objList = new List<MaterInfoEntity>();

            MaterInfoEntity objAll = new MaterInfoEntity();
            MaterInfoEntity objStandard = new MaterInfoEntity();
            MaterInfoEntity objRoundOff = new MaterInfoEntity();
            objAll.Id = "-1";
            objAll.Name = "SELECT";

            objStandard.Id = "1";
            objStandard.Name = "Nearest Rupee";

            objRoundOff.Id = "2";
            objRoundOff.Name = "Round Up";

            objList.Add(objStandard);
            objList.Add(objRoundOff);
            objList.Insert(0, objAll);
            cmb.Properties.DataSource = objList;
            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();
            cmb.EditValue = objList[0].Id;
        }
        /// <summary>
        /// Cash is Id "1" and Cheque is Id "2", and the editor starts on SELECT ("-1").
        /// </summary>
        public void Loadcashmode(LookUpEdit cmb)
        {
            List<MaterInfoEntity> objList = new List<MaterInfoEntity>();

            MaterInfoEntity objAll = new MaterInfoEntity();
            MaterInfoEntity objFixed = new MaterInfoEntity();
            MaterInfoEntity objStandard = new MaterInfoEntity();
            objAll.Id = "-1";
            objAll.Name = "SELECT";

            objFixed.Id = "1";
            objFixed.Name = "Cash";

            objStandard.Id = "2";
            objStandard.Name = "Cheque";

            objList.Add(objFixed);
            objList.Add(objStandard);
            objList.Insert(0, objAll);
            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = objList;
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();
            cmb.EditValue = objList[0].Id;
            

        }
        /// <summary>
        /// Fills a grid repository lookup with SELECT, Cash and Cheque, using the same Ids as
        /// Loadcashmode. A repository item has no EditValue of its own, so empty cells show the
        /// NullText "SELECT" instead.
        /// </summary>
        public void LoadPaymentModeForGrid(RepositoryItemLookUpEdit cmb)
        {
            List<MaterInfoEntity> objList = new List<MaterInfoEntity>();

            MaterInfoEntity objAll = new MaterInfoEntity();
            MaterInfoEntity objFixed = new MaterInfoEntity();
            MaterInfoEntity objStandard = new MaterInfoEntity();
            objAll.Id = "-1";
            objAll.Name = "SELECT";
            cmb.NullText = "SELECT";
            objFixed.Id = "1";
            objFixed.Name = "Cash";

            objStandard.Id = "2";
            objStandard.Name = "Cheque";

            objList.Add(objFixed);
            objList.Add(objStandard);
            objList.Insert(0, objAll);
            cmb.DisplayMember = "Name";
            cmb.ValueMember = "Id";
            cmb.DataSource = objList;
            cmb.PopulateColumns();
            cmb.ForceInitialize();
            // The Id column made by PopulateColumns is hidden, so the dropdown shows only names.
            cmb.Columns["Id"].Visible = false;
            cmb.GetKeyValueByDisplayText("SELECT");
            cmb.NullText = "SELECT";


        }
        /// <summary>
        /// Receipt is Id "1" and Payment is Id "2", and the editor starts on SELECT.
        /// </summary>
        public void LoadPayment(LookUpEdit cmb)
        {
            List<MaterInfoEntity> objList = new List<MaterInfoEntity>();

            MaterInfoEntity objAll = new MaterInfoEntity();
            MaterInfoEntity objFixed = new MaterInfoEntity();
            MaterInfoEntity objStandard = new MaterInfoEntity();
            objAll.Id = "-1";
            objAll.Name = "SELECT";

            objFixed.Id = "1";
            objFixed.Name = "Receipt";

            objStandard.Id = "2";
            objStandard.Name = "Payment";

            objList.Add(objFixed);
            objList.Add(objStandard);
            objList.Insert(0, objAll);
            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = objList;
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();
            cmb.EditValue = objList[0].Id;


        }
        /// <summary>
        /// Offers five operative types with Ids 1 to 5, listed in Id order after SELECT. The editor
        /// starts on "-1", and a null value shows as "SELECT".
        /// </summary>
        public void OperativeType(LookUpEdit cmb)
        {
            List<MaterInfoEntity> objList = new List<MaterInfoEntity>();

            MaterInfoEntity objAll = new MaterInfoEntity();
            MaterInfoEntity objFixed = new MaterInfoEntity();
            MaterInfoEntity objStandard = new MaterInfoEntity();
            MaterInfoEntity objReduce = new MaterInfoEntity();
            MaterInfoEntity objSociety = new MaterInfoEntity();
            MaterInfoEntity objMinorGuardian = new MaterInfoEntity();
            objAll.Id = "-1";
            objAll.Name = "SELECT";

            objFixed.Id = "1";
            objFixed.Name = "Solo";

            objStandard.Id = "2";
            objStandard.Name = "Joint";

            objReduce.Id = "3";
            objReduce.Name = "Either or Survival";

            objSociety.Id = "4";
            objSociety.Name = "Society";

            objMinorGuardian.Id = "5";
            objMinorGuardian.Name = "Minor Guardian";

                        objList.Add(objFixed);
            objList.Add(objStandard);
            objList.Add(objReduce); objList.Add(objSociety); objList.Add(objMinorGuardian);

            objList.Insert(0, objAll);
            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = objList;
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();
            cmb.EditValue = objList[0].Id;
            cmb.Properties.NullText = "SELECT";
        }
        /// <summary>
        /// Offers only Cash, with Id "1", after SELECT, and starts on SELECT.
        /// </summary>
        public void Loadtransfercash(LookUpEdit cmb)
        {
            List<MaterInfoEntity> objList = new List<MaterInfoEntity>();
            MaterInfoEntity objAll = new MaterInfoEntity();
            MaterInfoEntity objCheque = new MaterInfoEntity();
            MaterInfoEntity objOnline = new MaterInfoEntity();

            objAll.Id = "-1";
            objAll.Name = "SELECT";

            objCheque.Id = "1";
            objCheque.Name = "Cash";


            objList.Add(objCheque);

            objList.Insert(0, objAll);

            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = objList;
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();

            cmb.EditValue = objList[0].Id;
        }
        /// <summary>
        /// Grid version of Loadtransfercash: SELECT and Cash, with the Id column hidden so only
        /// names show.
        /// </summary>
        public void LoadtransfercashForGrid(RepositoryItemLookUpEdit cmb)
        {
            List<MaterInfoEntity> objList = new List<MaterInfoEntity>();
            MaterInfoEntity objAll = new MaterInfoEntity();
            MaterInfoEntity objCheque = new MaterInfoEntity();
            MaterInfoEntity objOnline = new MaterInfoEntity();

            objAll.Id = "-1";
            objAll.Name = "SELECT";

            objCheque.Id = "1";
            objCheque.Name = "Cash";


            objList.Add(objCheque);

            objList.Insert(0, objAll);

            cmb.DisplayMember = "Name";
            cmb.ValueMember = "Id";
            cmb.DataSource = objList;
            cmb.PopulateColumns();
            cmb.ForceInitialize();
            cmb.Columns["Id"].Visible = false;
            cmb.GetDisplayValueByKeyValue(objList[1].Id);
        }

        /// <summary>
        /// Always offers Fixed ("1") and Standard ("2"), and adds Reduce with Id "4" only when type
        /// is "1". For example, type "1" gives SELECT, Fixed, Standard, Reduce, while any other
        /// type gives SELECT, Fixed, Standard. No Id "3" is used. The editor starts on SELECT in
        /// both cases.
        /// </summary>
        public void IntType(LookUpEdit cmb,string type,string Selectvalue)
        {
            List<MaterInfoEntity> objList = new List<MaterInfoEntity>();

            MaterInfoEntity objAll = new MaterInfoEntity();
            MaterInfoEntity objFixed = new MaterInfoEntity();
            MaterInfoEntity objStandard = new MaterInfoEntity();
            MaterInfoEntity objReduce = new MaterInfoEntity();
            objAll.Id = "-1";
            objAll.Name = "SELECT";

            objFixed.Id = "1";
            objFixed.Name = "Fixed";

            objStandard.Id = "2";
            objStandard.Name = "Standard";

            objReduce.Id = "4";
            objReduce.Name = "Reduce";

            objList.Add(objFixed);
            objList.Add(objStandard);
            if (type == "1")
            {
                objList.Add(objReduce);
            }
            objList.Insert(0, objAll);
            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = objList;
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();
            cmb.EditValue = objList[0].Id;

        }

        /// <summary>
        /// Offers Fixed and Reduce without Standard. They keep Ids "1" and "4" as in IntType, so a
        /// value saved from one list still matches the same name in the other. The editor starts on
        /// SELECT.
        /// </summary>
        public void IntTypeRefresh(LookUpEdit cmb,string SelectValue)
        {
            List<MaterInfoEntity> objList = new List<MaterInfoEntity>();

            MaterInfoEntity objAll = new MaterInfoEntity();
            MaterInfoEntity objFixed = new MaterInfoEntity();
            MaterInfoEntity objReduce = new MaterInfoEntity();
            objAll.Id = "-1";
            objAll.Name = "SELECT";

            objFixed.Id = "1";
            objFixed.Name = "Fixed";

            objReduce.Id = "4";
            objReduce.Name = "Reduce";

            objList.Add(objFixed);
           
                objList.Add(objReduce);

            objList.Insert(0, objAll);
            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = objList;
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();
            cmb.EditValue =  objList[0].Id;

        }

        /// <summary>
        /// Offers Cheque, Online, CC and DD with Ids 2 to 5, with no Cash entry. The Ids match
        /// LoadTransferForGrid, where Cash takes Id "1", so values agree between the form editor
        /// and the grid.
        /// </summary>
        public void LoadTransfer(LookUpEdit cmb)
        {
            List<MaterInfoEntity> objList = new List<MaterInfoEntity>();
            MaterInfoEntity objAll = new MaterInfoEntity();
            MaterInfoEntity objFixed = new MaterInfoEntity();
            MaterInfoEntity objStandard = new MaterInfoEntity();
            MaterInfoEntity objReduce = new MaterInfoEntity();
            MaterInfoEntity objSociety = new MaterInfoEntity();

            objAll.Id = "-1";
            objAll.Name = "SELECT";

            objFixed.Id = "2";
            objFixed.Name = "Cheque";

            objStandard.Id = "3";
            objStandard.Name = "Online";

            objReduce.Id = "4";
            objReduce.Name = "CC";

            objSociety.Id = "5";
            objSociety.Name = "DD";

            objList.Add(objFixed);
            objList.Add(objStandard);
            objList.Add(objReduce); objList.Add(objSociety);
            objList.Insert(0, objAll);
            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = objList;
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();
            cmb.EditValue = objList[0].Id;

        }


        /// <summary>
        /// Grid lookup holding all five modes, Cash "1" to DD "5", after SELECT. The Id column is
        /// hidden, and an empty cell shows "SELECT".
        /// </summary>
        public void LoadTransferForGrid(RepositoryItemLookUpEdit cmb)
        {
            List<MaterInfoEntity> objList = new List<MaterInfoEntity>();
            MaterInfoEntity objAll = new MaterInfoEntity();
            MaterInfoEntity objCash = new MaterInfoEntity();
            MaterInfoEntity objCheque = new MaterInfoEntity();
            MaterInfoEntity objOnline = new MaterInfoEntity();
            MaterInfoEntity objCC = new MaterInfoEntity();
            MaterInfoEntity objDD = new MaterInfoEntity();
            
            objAll.Id = "-1";
            objAll.Name = "SELECT";

            objCash.Id = "1";
            objCash.Name = "Cash";

            objCheque.Id = "2";
            objCheque.Name = "Cheque"; 

            objOnline.Id = "3";
            objOnline.Name = "Online";

            objCC.Id = "4";
            objCC.Name = "CC";

            objDD.Id = "5";
            objDD.Name = "DD";

            objList.Add(objCash);
            objList.Add(objCheque);
            objList.Add(objOnline);
            objList.Add(objCC); objList.Add(objDD);
            objList.Insert(0, objAll);
            cmb.DisplayMember = "Name";
            cmb.ValueMember = "Id";
            cmb.DataSource = objList;
            cmb.PopulateColumns();
            cmb.ForceInitialize();
            cmb.Columns["Id"].Visible = false;
            cmb.GetDisplayValueByKeyValue(objList[0].Id);
            cmb.NullText = "SELECT";
            

        }

        /// <summary>
        /// Same as LoadTransferForGrid but without Cash, so cells can only take Ids 2 to 5. A cell
        /// already holding "1" has no matching item in this list.
        /// </summary>
        public void LoadTransferForGridNew(RepositoryItemLookUpEdit cmb)
        {
            List<MaterInfoEntity> objList = new List<MaterInfoEntity>();
            MaterInfoEntity objAll = new MaterInfoEntity();
            MaterInfoEntity objCash = new MaterInfoEntity();
            MaterInfoEntity objCheque = new MaterInfoEntity();
            MaterInfoEntity objOnline = new MaterInfoEntity();
            MaterInfoEntity objCC = new MaterInfoEntity();
            MaterInfoEntity objDD = new MaterInfoEntity();

            objAll.Id = "-1";
            objAll.Name = "SELECT";

            objCheque.Id = "2";
            objCheque.Name = "Cheque";

            objOnline.Id = "3";
            objOnline.Name = "Online";

            objCC.Id = "4";
            objCC.Name = "CC";

            objDD.Id = "5";
            objDD.Name = "DD";

            objList.Add(objCheque);
            objList.Add(objOnline);
            objList.Add(objCC); objList.Add(objDD);
            objList.Insert(0, objAll);
            cmb.DisplayMember = "Name";
            cmb.ValueMember = "Id";
            cmb.DataSource = objList;
            cmb.PopulateColumns();
            cmb.ForceInitialize();
            cmb.Columns["Id"].Visible = false;
            cmb.GetDisplayValueByKeyValue(objList[0].Id);
            cmb.NullText = "SELECT";

        }

        /// <summary>
        /// The delete template keeps a {0} placeholder, and TransId goes to
        /// objMC.DeleteTablesValues with it. The method returns true without checking the outcome
        /// of that call.
        /// </summary>
        public bool DeleteMilkCollectedDetaileByQry(string TransId)
        {
            string strDelete = "delete from dbo.[14001_MilkCollectedDetails] where TransId = {0} ";
            objMC.DeleteTablesValues(strDelete, TransId);
            return true;
        }

        /// <summary>
        /// Same pattern for the account ledger table: template and TransId are passed to
        /// DeleteTablesValues, and true is returned whatever that call does.
        /// </summary>
        public bool DeleteAccountLedgerByQry(string TransId)
        {
            string strDelete = "delete from dbo.[13001_AccountLedgerDetails] where TransId = {0} ";
            objMC.DeleteTablesValues(strDelete, TransId);
            return true;
        }

        /// <summary>
        /// Same pattern for the bills pending table.
        /// </summary>
        public bool DeleteBillsPendingDetailsByQry(string TransId)
        {
            string strDelete = "delete from dbo.[10001_BillsPendingDetails] where TransId = {0} ";
            objMC.DeleteTablesValues(strDelete, TransId);
            return true;
        }

        /// <summary>
        /// Forwards the JSON request to the general service and returns its string reply as is.
        /// </summary>
        public string DeleteLedgerFromSP(JObject data)
        {
            return objGeneralSevice.DeleteLedger(data);
        }
        /// <summary>
        /// Passes the request straight to the general service and returns its DataSet.
        /// </summary>
        public DataSet GetMemberNoData(JObject data)
        {
            DataSet ds1 = new DataSet();
            return  objGeneralSevice.GetMemberNoData(data);
        }
        /// <summary>
        /// JObject form that the string overload below calls; it returns the service's DataSet as
        /// is.
        /// </summary>
        public DataSet GetMemberNamebasedonMemberNo(JObject data)
        {
            DataSet ds1 = new DataSet();
            return objGeneralSevice.GetMemberNamebasedonMemberNo(data);
        }
        /// <summary>
        /// Wraps the member number in a GeneralHeaderEntity for the JObject overload. The number
        /// travels in the TransType field, with user and company taken from the login. For example,
        /// MemberNo "M12" gives TransType "M12", VSeries "" and VNumber 0. If anything throws, the
        /// method returns the empty DataSet created at the start instead of passing the exception
        /// on.
        /// </summary>
        public DataSet GetMemberNamebasedonMemberNo(string MemberNo)
        {
            DataSet ds = new DataSet();
            var header = new GeneralHeaderEntity();
            header = new GeneralHeaderEntity();
            header.Action = "";
            header.UserId = FrmLogin.LogInUserId;
            header.TransType = MemberNo;
            header.VSeries = "";
            header.VNumber = 0;
            header.CompanyId = FrmLogin.CompanyId;
            header.UpdateCommment = "";
            try
            {
                JObject jsondata = new JObject();


                // The header is serialised to a JSON string and stored as the string value of
                // "Header", not as a nested object.
                jsondata.Add("Header", JsonConvert.SerializeObject(header));
               
                ds = GetMemberNamebasedonMemberNo(jsondata);
                return ds;
            }
            catch (Exception Ex)
            { return ds; }
        }
        /// <summary>
        /// Passes the request straight to the general service and returns its DataSet.
        /// </summary>
        public DataSet GetAccountDetailsData(JObject data)
        {
            DataSet ds1 = new DataSet();
            return objGeneralSevice.GetAccountDetailsData(data);
        }
        /// <summary>
        /// Builds the same kind of header as the member-number lookup, but MemberName goes in
        /// TransType and MemberNo in VSeries. It then calls the JObject overload and returns an
        /// empty DataSet if anything throws.
        /// </summary>
        public DataSet GetAccountDetailsData(string MemberName,string MemberNo)
        {
            DataSet ds = new DataSet();
            var header = new GeneralHeaderEntity();
            header = new GeneralHeaderEntity();
            header.Action = "";
            header.UserId = FrmLogin.LogInUserId;
            header.TransType = MemberName;
            header.VSeries = MemberNo;
            header.VNumber = 0;
            header.CompanyId = FrmLogin.CompanyId;
            header.UpdateCommment = "";
            try
            {
                JObject jsondata = new JObject();


                jsondata.Add("Header", JsonConvert.SerializeObject(header));

                ds = GetAccountDetailsData(jsondata);
                return ds;
            }
            catch (Exception Ex)
            { return ds; }
        }
        /// <summary>
        /// Forwards the request unchanged to the general service.
        /// </summary>
        public DataSet GetMemberNameAndOpenDateAndBranchBasedonAccountnoORMemberNo(JObject data)
        {
            DataSet ds1 = new DataSet();
            return objGeneralSevice.GetMemberNameAndOpenDateAndBranchBasedonAccountnoORMemberNo(data);
        }
        /// <summary>
        /// Forwards the request unchanged to the general service and returns its DataSet.
        /// </summary>
        public DataSet GetMilkData(JObject data)
        {
            DataSet ds1 = new DataSet();
            return objGeneralSevice.GetMilkData(data);
        }

    }
}
