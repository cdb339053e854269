/*
 * Moves data between DataTables and DevExpress editors and grids for branch transfers, credit and
 * debit notes, executive assignments and locker records, and builds entity lists from the editors
 * for saving. Each Insert and Get wrapper creates a new API controller and passes the JObject
 * through unchanged, while the locker account-number lookups run SQL directly through
 * objTC.GetDataTableUsingQry. Debit-note rows have to be loaded before their tax details, because
 * tax rows are matched to grid rows by the RowId that RetriveDebitNoteDetails writes. The
 * CustomerPhotoInAccount feature status decides whether nominee photo and signature bytes are kept
 * or blanked, both when saving and when loading.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Entities;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Linq;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using TestWebApi;
using System.Text;
using System.Net.Http;
using System.Drawing;
using System.Security.Cryptography;
using DevExpress.XtraEditors.Repository;

namespace BRAROLIO
{
    public partial class TransactionController
    {

        #region Branch Transfer

        public bool RetriveTransactionGeneralInfoInventory(System.Data.DataTable dt,
            DateEdit date, LookUpEdit branch, LookUpEdit currency,
            TextEdit exchangeRate, LookUpEdit accountId, LookUpEdit executive, TextEdit billReference, MemoEdit remarks, LookUpEdit lueGstType, LookUpEdit lueGstSubType)
        {
            // Only the first mapped row is read. An empty table makes the [0] indexer throw before
            // any editor is touched.
            var generalInfoEntity = GeneralController.DataTableToList<C10001_GeneralInfoDetailsEntity>(dt)[0];

            date.EditValue = generalInfoEntity.Date;
            // Each stored value goes through the editor's lookup list: first to its display text,
            // then back to the key for that text. This selects the matching entry rather than
            // assigning the raw value.
            branch.EditValue = branch.Properties.GetKeyValueByDisplayText(branch.Properties.GetDisplayText(generalInfoEntity.Branch));
            currency.EditValue = currency.Properties.GetKeyValueByDisplayText(currency.Properties.GetDisplayText(generalInfoEntity.Currency));
            exchangeRate.Text = generalInfoEntity.ExchangeRate.ToString();
            accountId.EditValue = accountId.Properties.GetKeyValueByDisplayText(accountId.Properties.GetDisplayText(generalInfoEntity.AccountId));
            executive.EditValue = executive.Properties.GetKeyValueByDisplayText(executive.Properties.GetDisplayText(generalInfoEntity.Executive));
            billReference.Text = generalInfoEntity.BillReference;
            remarks.Text = generalInfoEntity.Remarks;
            // The GST type editor is filled from PartyCode, not from a field with a GST name.
            lueGstType.EditValue = lueGstType.Properties.GetKeyValueByDisplayText(lueGstType.Properties.GetDisplayText(generalInfoEntity.PartyCode));
            // Only the sub-type lookup is wrapped. If it throws, the editor keeps its earlier
            // value and every field above stays set.
            try
            {
                lueGstSubType.EditValue = lueGstSubType.Properties.GetKeyValueByDisplayText(lueGstSubType.Properties.GetDisplayText(generalInfoEntity.SubTypeCode));
            }
            catch (Exception ex)
            {

            }

            // The result is true on every path that returns, so callers learn nothing from it.
            return true;
        }
        #endregion

        #region CreditNote
        public bool RetriveCreditnoteGeneralInfo(System.Data.DataTable dt, LookUpEdit LUETaxType)
        {
            // An empty table throws at the indexer. The null check below only handles a null first
            // element.
            var generalInfoEntity = GeneralController.DataTableToList<C12001_InventoryGeneralDetailsEntity>(dt)[0];
            if (generalInfoEntity != null)
            {
                LUETaxType.EditValue = LUETaxType.Properties.GetKeyValueByDisplayText(LUETaxType.Properties.GetDisplayText(generalInfoEntity.TaxType));
            }
            return true;
        }
        #endregion
        #region Debit Note
        /// <summary>
        /// Appends one blank row to the grid's existing DataTable for each finance-note row, then
        /// writes the values into the view by row index 0 to n-1. The values land in the new rows
        /// only when the bound table was empty before the call. For example, with two rows already
        /// present and three notes, the notes overwrite view rows 0 to 2.
        /// </summary>
        public bool RetriveDebitNoteDetails(DataTable dtt, GridView gview, GridControl grid)
        {
            List<C10001_FinanceNoteDetailsEntity> lstFinanceNotes = new List<C10001_FinanceNoteDetailsEntity>();
            lstFinanceNotes = GeneralController.DataTableToList<C10001_FinanceNoteDetailsEntity>(dtt);
            // This assumes grid.DataSource is already a DataTable with the columns named below.
            // Any other source makes the cast throw.
            DataTable dt = (DataTable)grid.DataSource;
            if (lstFinanceNotes.Count > 0)
            {
                for (int i = 0; i < lstFinanceNotes.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    // All rows are added before any cell is written, so that every index used in
                    // the next loop exists in the view.
                    dt.Rows.Add(dr);

                }
                grid.DataSource = dt;
                for (int i = 0; i < lstFinanceNotes.Count; i++)
                {
                    gview.SetRowCellValue(i, "AI", lstFinanceNotes[i].Account);
                    gview.SetRowCellValue(i, "Amt", lstFinanceNotes[i].Amount);
                    gview.SetRowCellValue(i, "TAX", lstFinanceNotes[i].Tax);
                    gview.SetRowCellValue(i, "NET", lstFinanceNotes[i].Net);
                    // RowId is stored here so that RetriveTaxTableDetails can later find this row
                    // and attach its tax columns.
                    gview.SetRowCellValue(i, "RowId", lstFinanceNotes[i].RowId);
                    gview.SetRowCellValue(i, "BSN", lstFinanceNotes[i].BodySerialNo);
                }
            }
            return true;
        }
        /// <summary>
        /// Matches each tax entry to grid rows by comparing the grid's RowId cell text with the
        /// entry's RowId. The matched row's SGST, CGST and IGST account, rate and amount columns
        /// are filled, plus TId and BSNo.
        /// </summary>
        public bool RetriveTaxTableDetails(DataTable dtt, GridView gview, GridControl grid)
        {
            List<C10001_TaxTableEntity> lstTaxTable = new List<C10001_TaxTableEntity>();
            lstTaxTable = GeneralController.DataTableToList<C10001_TaxTableEntity>(dtt);
            for (int i = 0; i < lstTaxTable.Count; i++)
            {
                // Every grid row is checked for every tax entry. Rows with no matching entry are
                // left unchanged. If two entries share a RowId, the later one overwrites the
                // earlier one.
                for (int j = 0; j < gview.DataRowCount; j++)
                {
                    if (Convert.ToString(gview.GetRowCellValue(j, "RowId")) == lstTaxTable[i].RowId)
                    {
                        gview.SetRowCellValue(j, "SA", lstTaxTable[i].SGST_Account);
                        gview.SetRowCellValue(j, "CA", lstTaxTable[i].CGST_Account);
                        gview.SetRowCellValue(j, "IA", lstTaxTable[i].IGST_Account);
                        gview.SetRowCellValue(j, "SR", lstTaxTable[i].SGST_Rate);
                        gview.SetRowCellValue(j, "CR", lstTaxTable[i].CGST_Rate);
                        gview.SetRowCellValue(j, "IR", lstTaxTable[i].IGST_Rate);
                        gview.SetRowCellValue(j, "SAmt", lstTaxTable[i].SGST_Amount);
                        gview.SetRowCellValue(j, "CAmt", lstTaxTable[i].CGST_Amount);
                        gview.SetRowCellValue(j, "IAmt", lstTaxTable[i].IGST_Amount);
                        gview.SetRowCellValue(j, "TId", lstTaxTable[i].TransId);
                        gview.SetRowCellValue(j, "BSNo", lstTaxTable[i].BodySerialNo);
                    }
                }
            }
            return true;
        }

        #endregion Debit Note
        #region AssignExecutivesToAccount
        /// <summary>
        /// Passes the JObject straight to a new APIAssignExecutivesController and returns its
        /// string result as given.
        /// </summary>
        public string InsertAssignExecutives(JObject data)
        {
            var objdata = new APIAssignExecutivesController();
            return objdata.insertData(data);
        }

        public DataSet GetAssignExecutives(JObject data)
        {
            var objdata = new APIAssignExecutivesController();
            return objdata.RetriveData(data);
        }

        /// <summary>
        /// Builds one entity per grid data row. Account number, customer and TTransId come from the
        /// row's ANO, C and TTransId cells, while every entity gets the same Executive and WEF.
        /// TransId starts empty. The list is only returned and is not saved here.
        /// </summary>
        public List<C13001_AssignAccountToCustomerEntity> InsertAssignAccountToCustomer(GridView gvView, string Executive, DateTime WEF, bool IsUpdate)
        {
            List<C13001_AssignAccountToCustomerEntity> lstAssignAccount = new List<C13001_AssignAccountToCustomerEntity>();
            for (int i = 0; i < gvView.DataRowCount; i++)
            {
                C13001_AssignAccountToCustomerEntity objAssignAccount = new C13001_AssignAccountToCustomerEntity();
                objAssignAccount.TransId = "";
                objAssignAccount.AccountNo = Convert.ToString(gvView.GetRowCellValue(i, "ANO"));
                objAssignAccount.Customer = Convert.ToString(gvView.GetRowCellValue(i, "C"));
                objAssignAccount.Executive = Executive;
                objAssignAccount.WEF = WEF;
                objAssignAccount.TTransId = Convert.ToString(gvView.GetRowCellValue(i, "TTransId"));
                lstAssignAccount.Add(objAssignAccount);
            }
            return lstAssignAccount;
        }
        /// <summary>
        /// Appends one blank row per stored assignment and writes AccountNo, Customer and TTransId
        /// into view rows 0 to n-1. This expects the bound table to start empty, as in
        /// RetriveDebitNoteDetails.
        /// </summary>
        public bool RetriveAssignAccountToCustomer(DataTable dtt, GridView gview, GridControl grid, DateEdit deWEF, LookUpEdit ToExecutive)
        {
            List<C13001_AssignAccountToCustomerEntity> lstAssignAccount = new List<C13001_AssignAccountToCustomerEntity>();
            lstAssignAccount = GeneralController.DataTableToList<C13001_AssignAccountToCustomerEntity>(dtt);
            DataTable dt = (DataTable)grid.DataSource;
            grid.DataSource = dt;
            if (lstAssignAccount.Count > 0)
            {
                for (int i = 0; i < lstAssignAccount.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }
                grid.DataSource = dt;
                for (int i = 0; i < lstAssignAccount.Count; i++)
                {
                    gview.SetRowCellValue(i, "ANO", lstAssignAccount[i].AccountNo);
                    gview.SetRowCellValue(i, "C", lstAssignAccount[i].Customer);
                    // The executive and WEF editors hold single values but are set on every pass.
                    // After the loop they show the last assignment's executive and date.
                    ToExecutive.EditValue = ToExecutive.Properties.GetKeyValueByDisplayText(ToExecutive.Properties.GetDisplayText(lstAssignAccount[i].Executive));
                    deWEF.DateTime = lstAssignAccount[i].WEF;
                    gview.SetRowCellValue(i, "TTransId", lstAssignAccount[i].TTransId);
                }
            }
            return true;
        }
        #endregion
        /// <summary>
        /// Loads distinct membership numbers with account name, old member number and relation name
        /// into a search lookup. Rows with an empty Name are dropped, and a "Select" row with Id -1
        /// is put first.
        /// </summary>
        public void LoadAccountDetailsGridWithMemberNoonly(RepositoryItemCustomSearchLookUpEditEdit cmb)
        {
            StringBuilder Qry = new StringBuilder();
            Qry.AppendLine(" select distinct a.MembershipNo[Id],dbo.getnamebyid(a.MembershipNo)AccountNo,dbo.GetNameById(b.AccountId)[Name],OldMemberNo[OldAccountNo], ad.RelationName ");
            Qry.AppendLine(" into #tt from[130001_MemberShipDetails] a ");
            Qry.AppendLine(" inner join[10001_GeneralInfoDetails] b on a.TransId = b.TransId ");
            Qry.AppendLine(" left join[10001_AddressInfoDetails] ad on b.AccountId = ad.MasterName  ");
            // The sort key pads each AccountNo to ten characters so that numeric parts compare by
            // value. A leading letter is kept and the rest is padded to nine digits: "A12" becomes
            // "A000000012", and "345" becomes "0000000345".
            Qry.AppendLine(" select * from #tt where  Name<>'' order by case when left(AccountNo,1) like '%[A-Za-z]%' then left(AccountNo,1) + right('0000000000'  + substring(AccountNo,2,len(AccountNo) - 1), 9) else right('0000000000' + AccountNo, 10) end ");
            Qry.AppendLine(" drop table #tt ");
            DataTable getAccountNo = objTC.GetDataTableUsingQry(Qry.ToString());

            DataRow dr = getAccountNo.NewRow();
            dr["Id"] = "-1";
            dr["AccountNo"] = "Select";
            dr["Name"] = "Select";
            dr["OldAccountNo"] = "Select";
            dr["RelationName"] = "Select";
            // The placeholder row at index 0 lets the editor show "Select" with value "-1" when no
            // member is chosen.
            getAccountNo.Rows.InsertAt(dr, 0);

            cmb.DisplayMember = "AccountNo";
            cmb.ValueMember = "Id";
            cmb.DataSource = getAccountNo;
            cmb.PopulateViewColumns();
            // Id is the value member, so its column is hidden. The find filter searches all
            // columns, which lets users find a member by name or old number as well.
            cmb.View.Columns["Id"].Visible = false;
            cmb.View.OptionsFind.FindFilterColumns = "*";
            cmb.NullText = "Select";
        }
        #region LockerAllotment
        /// <summary>
        /// Proposes the next locker account number for a branch and locker type, using the series
        /// in force on dtDate. That series is the row with the latest WEF not after the date and
        /// master type '1002'. The result is the series prefix followed by a number, or an empty
        /// string when nothing is found or any exception is raised.
        /// </summary>
        public string GetAccountNoForLocker(string Branch, string AccountType, DateTime dtDate)
        {
            try
            {
                // Single quotes are doubled so that each value can sit inside the quoted SQL
                // literals built below. A null argument becomes an empty string.
                string safeBranch = (Branch ?? string.Empty).Replace("'", "''");
                string safeAccountType = (AccountType ?? string.Empty).Replace("'", "''");
                StringBuilder Qry = new StringBuilder();

                // For allotments of transaction type '230036' whose account name starts with the
                // series, the characters after the prefix are cast to int and the maximum plus one
                // is taken. For example, series "LK" with existing names "LK7" and "LK12" gives
                // 13, so "LK13" is returned.
                Qry.AppendLine(" select (max(cast( (SUBSTRING(dbo.getnamebyid(ld.AccountNo),LEN(b.Series)+1, ");
                Qry.AppendLine(" (LEN(dbo.getnamebyid(ld.AccountNo))-LEN(b.Series)))) as int))+1)[AccountNo], ");
                Qry.AppendLine(" b.Series,b.NO from[13001_LockerAllotmentDetails] ld ");
                Qry.AppendLine(" inner join[10001_TransIDDetails] t on t.TransId = ld.TransId  ");
                Qry.AppendLine(" inner join[10001_GeneralInfoDetails] g on ld.TransId = g.TransId  ");
                Qry.AppendLine(" inner join[13001_LockerTypeSeriesDetails] b on  g.Branch = b.MasterId    ");
                Qry.AppendLine(" and ld.LockerType = b.[Account Type]  and  dbo.getnamebyid(ld.AccountNo) like b.Series+'%'  ");
                Qry.AppendLine(" where t.TransType = '230036' and g.branch ='" + safeBranch + "' and ld.LockerType ='" + safeAccountType + "'  ");
                Qry.AppendLine(" and b.WEF = (select MAX(pd1.WEF) from[13001_LockerTypeSeriesDetails] pd1  ");
                Qry.AppendLine(" where pd1.MasterId = b.MasterId and pd1.[Account Type]=ld.LockerType  ");
                // The date is written as MM-dd-yyyy text inside the literal, and the server
                // interprets it from that text.
                Qry.AppendLine(" and pd1.WEF <='" + dtDate.ToString("MM-dd-yyyy") + "' and pd1.[Master Type]= '1002')  ");
                Qry.AppendLine(" group by b.NO,b.Series      ");

                DataTable getAccountNo = objTC.GetDataTableUsingQry(Qry.ToString());
                if (getAccountNo.Rows.Count > 0)
                {
                    // Joins Series, treated as empty when null or DBNull, with the computed
                    // AccountNo. If AccountNo is null or DBNull, the series' NO value is used
                    // instead.
                    return getAccountNo.Rows[0][0] == null ? string.Empty : (getAccountNo.Rows[0]["Series"] == null || getAccountNo.Rows[0]["Series"] == DBNull.Value || getAccountNo.Rows[0]["Series"] == string.Empty ? String.Empty : getAccountNo.Rows[0]["Series"].ToString()) + (getAccountNo.Rows[0]["AccountNo"] != null && getAccountNo.Rows[0]["AccountNo"] != DBNull.Value ? getAccountNo.Rows[0]["AccountNo"].ToString() : getAccountNo.Rows[0]["No"].ToString());
                }
                else
                {
                    // When no earlier allotment matches, the series row itself is read for the
                    // same branch and type, using the same latest-WEF rule, and Series plus NO is
                    // returned.
                    StringBuilder Qry1 = new StringBuilder();
                    Qry1.AppendLine(" select b.Series,b.NO from[13001_LockerTypeSeriesDetails] b   ");
                    Qry1.AppendLine(" where b.MasterId ='" + safeBranch + "' and b.[Account Type]='" + safeAccountType + "'   ");
                    Qry1.AppendLine(" and b.WEF = (select MAX(pd1.WEF) from[13001_LockerTypeSeriesDetails] pd1 ");
                    Qry1.AppendLine(" where pd1.MasterId =b.MasterId and pd1.[Account Type]= b.[Account Type] ");
                    Qry1.AppendLine(" and pd1.WEF <= '" + dtDate.ToString("MM-dd-yyyy") + "' and pd1.[Master Type]= '1002')  ");
                    Qry1.AppendLine(" group by b.No,b.Series ");


                    DataTable dtSeries = objTC.GetDataTableUsingQry(Qry1.ToString());
                    if (dtSeries.Rows.Count > 0)
                    {
                        // Series and NO are each treated as empty when null or DBNull. A series
                        // with neither value therefore yields an empty string.
                        return dtSeries.Rows[0][0] == null ? string.Empty : (dtSeries.Rows[0]["Series"] == null || dtSeries.Rows[0]["Series"] == DBNull.Value || dtSeries.Rows[0]["Series"] == string.Empty ? String.Empty : dtSeries.Rows[0]["Series"].ToString()) + (dtSeries.Rows[0]["NO"] == null || dtSeries.Rows[0]["NO"] == DBNull.Value || dtSeries.Rows[0]["NO"] == string.Empty ? string.Empty : dtSeries.Rows[0]["NO"].ToString());
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure, including errors from the query calls, turns into an empty
                // string, the same as "no series found".
                return string.Empty;
            }
        }
        /// <summary>
        /// These locker allotment members each create a new APILockerAllotmentController and pass
        /// the JObject through unchanged.
        /// </summary>
        public string InsertLockerAllotment(JObject data)
        {
            var objdata = new APILockerAllotmentController();
            return objdata.insertData(data);
        }
        public DataSet GetLockerAllotment(JObject data)
        {
            var objdata = new APILockerAllotmentController();
            return objdata.RetriveData(data);
        }

        public DataSet GetFormLoadLockerAllotment(JObject data)
        {
            var objdata = new APILockerAllotmentController();
            return objdata.GetFormLoadLockerAllotment(data);
        }


        #endregion LockerAllotment

        #region  LockerAccess

        /// <summary>
        /// The locker access members work the same way, each through a new
        /// APILockerAccessDetailsController.
        /// </summary>
        public string InsertLockerAccessDetails(JObject data)
        {
            var objdata = new APILockerAccessDetailsController();
            return objdata.insertData(data);
        }

        public DataSet GetLockerAccessDetails(JObject data)
        {
            var objdata = new APILockerAccessDetailsController();
            return objdata.RetriveData(data);
        }

        public DataSet GetFormLoadLockerAccess(JObject data)
        {
            var objdata = new APILockerAccessDetailsController();
            return objdata.GetFormLoadLockerAccess(data);
        }
        #endregion LockerAccess

        #region  LockerAllotAccessRights

        /// <summary>
        /// Builds a one-item list holding a nominee entry. The entry takes NodeId as its account
        /// number, Gender is 0, and the photo and signature come from the two picture editors. The
        /// AccountNo parameter is not read.
        /// </summary>
        public List<C13001_LockerAllotmentAccessRightsEntity> InsertLockerAllotmentAccessRightsSingleLine(int AccountNo, string NomineeName, string Relation, PictureEdit pePhoto, PictureEdit PeSign, int NodeId)
        {
            List<C13001_LockerAllotmentAccessRightsEntity> listEntity = new List<C13001_LockerAllotmentAccessRightsEntity>();

            C13001_LockerAllotmentAccessRightsEntity Entity = new C13001_LockerAllotmentAccessRightsEntity();
            Entity.TransId = "";
            Entity.AccountNo = NodeId;
            Entity.Name = NomineeName;
            Entity.Relation = Relation;
            Entity.Gender = 0;

            // When the CustomerPhotoInAccount feature is on, the photo is stored as an empty byte
            // array whatever the editor shows. When it is off, the editor's image is encoded as
            // JPEG, or an empty array is stored if there is no image.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == Feature.CustomerPhotoInAccount).Status)
            {
                Entity.Photo = new System.IO.MemoryStream().ToArray();
            }
            else
            {
                if (pePhoto.Image != null)
                {
                    System.IO.MemoryStream ms = new System.IO.MemoryStream();
                    pePhoto.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    Entity.Photo = ms.ToArray();
                }
                else
                {
                    Entity.Photo = new System.IO.MemoryStream().ToArray();
                }
            }
            // The signature follows the same CustomerPhotoInAccount rule as the photo, so both are
            // blanked together.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == Feature.CustomerPhotoInAccount).Status)
            {
                Entity.Signature = new System.IO.MemoryStream().ToArray();
            }
            else
            {
                if (PeSign.Image != null)
                {
                    System.IO.MemoryStream ms = new System.IO.MemoryStream();
                    PeSign.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    Entity.Signature = ms.ToArray();
                }
                else
                {
                    Entity.Signature = new System.IO.MemoryStream().ToArray();
                }
            }
            listEntity.Add(Entity);

            return listEntity;
        }
        /// <summary>
        /// Shows the first access-rights row's nominee name, relation, photo and signature. With no
        /// rows, nothing is changed. Other rows are ignored.
        /// </summary>
        public bool RetriveLockerAllotmentAccessRightsSingleLine(DataTable dtt, TextEdit txtNominee, TextEdit txtRelation, PictureEdit PeCustomer, PictureEdit PeSingn)
        {
            List<C13001_LockerAllotmentAccessRightsEntity> lstAccessRights = new List<C13001_LockerAllotmentAccessRightsEntity>();
            lstAccessRights = GeneralController.DataTableToList<C13001_LockerAllotmentAccessRightsEntity>(dtt);
            if (lstAccessRights.Count > 0)
            {
                txtNominee.Text = lstAccessRights[0].Name;
                txtRelation.Text = lstAccessRights[0].Relation;
                // With the feature on, both pictures are cleared. With it off, the stored bytes
                // are decoded. An empty or null array leaves the editor's current image in place,
                // and bytes that fail to decode clear it.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == Feature.CustomerPhotoInAccount).Status)
                {
                    PeCustomer.Image = null;
                }
                else
                {
                    try
                    {
                        byte[] Image = lstAccessRights[0].Photo;
                        if ((Image != null) && (Image.Length > 0))
                        {
                            var ms = new System.IO.MemoryStream(Image);
                            PeCustomer.Image = Image != null ? System.Drawing.Image.FromStream(ms) : null;
                        }
                    }
                    catch
                    {
                        PeCustomer.Image = null;
                    }
                }
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == Feature.CustomerPhotoInAccount).Status)
                {
                    PeSingn.Image = null;
                }
                else
                {
                    try
                    {
                        byte[] Signature = lstAccessRights[0].Signature;
                        if ((Signature != null) && (Signature.Length > 0))
                        {
                            var ms = new System.IO.MemoryStream(Signature);
                            PeSingn.Image = Signature != null ? System.Drawing.Image.FromStream(ms) : null;
                        }
                    }
                    catch
                    {
                        PeSingn.Image = null;
                    }
                }


            }
            return true;
        }
        #endregion  LockerAllotAccessRights

        #region LockerTransfer/LockerAccessTransfer
        /// <summary>
        /// Inserts a "Select" row with Id "-1" at the top of the caller's table, so the table is
        /// changed in place. Calling it twice on the same table adds two placeholder rows. The
        /// table must already have Id, AccountNo, Name and RelationName columns.
        /// </summary>
        public void LoadLockerTypeAccountNos(DataTable dt, CustomSearchLookUpEditEdit cmb, string Value, bool Refresh)
        {
            DataRow dr = dt.NewRow();
            dr["Id"] = "-1";
            dr["AccountNo"] = "Select";
            dr["Name"] = "Select";
            dr["RelationName"] = "Select";
            dt.Rows.InsertAt(dr, 0);

            cmb.Properties.DisplayMember = "AccountNo";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = dt;
            cmb.Properties.PopulateViewColumns();
            cmb.Properties.View.Columns["Id"].Visible = false;
            cmb.Properties.View.OptionsFind.FindFilterColumns = "*";
            // With Refresh set, the caller's Value is reselected, for example after a reload.
            // Otherwise the "-1" placeholder is selected.
            if (Refresh)
            {
                cmb.EditValue = Value;
            }
            else
            {
                cmb.EditValue = "-1";
            }
        }
        /// <summary>
        /// Only the time of day of each date editor is kept, and the date part is dropped.
        /// Convert.ToByte throws OverflowException when Accesstype is outside 0 to 255.
        /// </summary>
        public C13001_LockerAccessDetailsEntity InsertLockerAccessDetailss(int AccountNo, string Accessby, int Accesstype, DateEdit deFromTime, DateEdit deToTime)
        {
            C13001_LockerAccessDetailsEntity Entity = new C13001_LockerAccessDetailsEntity();
            Entity.TransId = "";
            Entity.AccountNo = AccountNo;
            Entity.Accessby = Accessby;
            Entity.Accesstype = Convert.ToByte(Accesstype);
            Entity.Fromtime = deFromTime.DateTime.TimeOfDay;
            Entity.ToTime = deToTime.DateTime.TimeOfDay;

            return Entity;
        }

        public bool Retrive_LockerAccessDetailss(DataTable dt, DateEdit deFromTime, DateEdit deToTime, CustomSearchLookUpEditEdit lueAccountNo, TextEdit txtAccessby, LookUpEdit lueAccessType)
        {
            List<C13001_LockerAccessDetailsEntity> lstAccessDetails = new List<C13001_LockerAccessDetailsEntity>();
            lstAccessDetails = GeneralController.DataTableToList<C13001_LockerAccessDetailsEntity>(dt);
            if (lstAccessDetails.Count > 0)
            {
                // The account number is assigned as a string, so that it matches string Id values
                // such as the "-1" placeholder set by LoadLockerTypeAccountNos.
                lueAccountNo.EditValue = Convert.ToString(lstAccessDetails[0].AccountNo);
                txtAccessby.Text = lstAccessDetails[0].Accessby;
                lueAccessType.EditValue = lueAccessType.Properties.GetKeyValueByDisplayText(lueAccessType.Properties.GetDisplayText(lstAccessDetails[0].Accesstype));
                try
                {
                    // The stored time span replaces the editor's time of day, and its date is
                    // kept. If the sum fails, the editor keeps its value.
                    deFromTime.EditValue = deFromTime.DateTime.Date.Add(lstAccessDetails[0].Fromtime);
                }
                catch (Exception ex)
                {
                }
                try
                {
                    deToTime.EditValue = deToTime.DateTime.Date.Add(lstAccessDetails[0].ToTime);
                }
                catch (Exception ex)
                {
                }
            }
            return true;
        }

        /// <summary>
        /// Loads one locker allotment by account number. It fills the member, locker type and
        /// locker number lookups and shows the member's photo and signature, which are joined by
        /// MemberName. Both pictures are cleared first, so stale images never remain when the query
        /// finds no row.
        /// </summary>
        public void GetLockerDetailsByAccountNo(int AccountNo, LookUpEdit lueMemberNo, LookUpEdit lueMemberName, LookUpEdit lueLockerType, LookUpEdit lueLockerNo,
            PictureEdit PeCustomer, PictureEdit PeSig)
        {
            StringBuilder Qry = new StringBuilder();
            PeSig.Image = null;
            PeCustomer.Image = null;
            Qry.AppendLine("select AccountNo,a.MemberName ,MemberNo,LockerType,LockerNo,im.Image1[CustPhoto],im.Image2[CustSig] ");
            Qry.AppendLine("from [13001_LockerAllotmentDetails] a  \t\t");
            Qry.AppendLine("inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId \t");
            Qry.AppendLine("left join  [10001_Images] im on im.MasterName=a.MemberName ");
            // AccountNo is an int, so it is written into the SQL without quotes.
            Qry.AppendLine("where  AccountNo=" + AccountNo + " ");
            DataTable DT = objTC.GetDataTableUsingQry(Qry.ToString());
            if (DT.Rows.Count > 0)
            {
                try
                {
                    // With no matching image row the column holds DBNull. The cast then throws,
                    // and the catch clears the picture.
                    byte[] Image = (byte[])DT.Rows[0]["CustPhoto"];
                    if ((Image != null) && (Image.Length > 0))
                    {
                        var ms = new System.IO.MemoryStream(Image);
                        PeCustomer.Image = Image != null ? System.Drawing.Image.FromStream(ms) : null;
                    }
                    else
                    {
                        PeCustomer.Image = null;
                    }
                }
                catch
                {
                    PeCustomer.Image = null;
                }
                try
                {
                    byte[] Signature = (byte[])DT.Rows[0]["CustSig"];
                    if ((Signature != null) && (Signature.Length > 0))
                    {
                        var ms = new System.IO.MemoryStream(Signature);
                        PeSig.Image = Signature != null ? System.Drawing.Image.FromStream(ms) : null;
                    }
                    else
                    {
                        PeSig.Image = null;
                    }
                }
                catch
                {
                    PeSig.Image = null;
                }
                // As in the other loaders, each lookup is set by turning the stored value into
                // display text and then back into that text's key.
                lueMemberNo.EditValue = lueMemberNo.Properties.GetKeyValueByDisplayText(lueMemberNo.Properties.GetDisplayText(DT.Rows[0]["MemberNo"]));
                lueMemberName.EditValue = lueMemberName.Properties.GetKeyValueByDisplayText(lueMemberName.Properties.GetDisplayText(DT.Rows[0]["MemberName"]));
                lueLockerType.EditValue = lueLockerType.Properties.GetKeyValueByDisplayText(lueLockerType.Properties.GetDisplayText(DT.Rows[0]["LockerType"]));
                lueLockerNo.EditValue = lueLockerNo.Properties.GetKeyValueByDisplayText(lueLockerNo.Properties.GetDisplayText(DT.Rows[0]["LockerNo"]));
            }
        }
        #endregion LockerTransfer/LockerAccessTransfer

    }


}
