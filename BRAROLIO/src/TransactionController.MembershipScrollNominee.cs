/*
 * Fills DevExpress editors on membership, category-account, scroll and nominee screens, and builds
 * or saves scroll and nominee entities. Every read goes through objTC or objMC or through a
 * DataTable the caller supplies, and each Retrive/Load method copies the first matching record
 * into the controls it is given. When no record is found, most of these methods blank the controls
 * or set them to zero. Shared state read here includes the logged-in user id on FrmLogin and the
 * node list FrmMainForm.lstMDEnt, which turns a stored membership number into its display name.
 * Some of the "Insert" methods save to the store, while others only build and return an entity for
 * the caller to pass on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Entities;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using TestWebApi;
using TestWebApi.Controllers;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// Loads a membership row from a DataTable the caller already holds, and does not fetch it.
        /// Only the first row is used. Lookup editors are set by mapping the stored key to its
        /// display text and back to the editor's own key. For example, a stored Director value
        /// becomes whatever key in the lookup's data source carries the same display text. The
        /// search lookup's EditValue is assigned an Int32, so its value member must compare equal
        /// to an int.
        /// </summary>
        public void RetriveShareAllocationShipDetails(DataTable dtt, DateEdit dtPurchaseDate,
            LookUpEdit lueCustomerType, TextEdit txtCustomerCode, SearchLookUpEdit txtMemberShipNo,
            TextEdit txtSalutation, TextEdit txtName, LookUpEdit lueDirector, LookUpEdit lueCategory, TextEdit txtNo_OfShares,
            TextEdit txtShareValue, TextEdit txtEntranceFee, TextEdit txtAmount1, TextEdit txtAmount2, TextEdit txtopeningdivident)
        {
            List<SPC130001_MemberShipDetailsEntity> LstEnt = new List<SPC130001_MemberShipDetailsEntity>();
            // GeneralController converts the table into typed entities, and an empty table leaves
            // every control untouched.
            LstEnt = GeneralController.DataTableToList<SPC130001_MemberShipDetailsEntity>(dtt);
            if (LstEnt.Count > 0)
            {
                dtPurchaseDate.EditValue = LstEnt[0].PurchaseDate;
                lueCustomerType.EditValue = lueCustomerType.Properties.GetKeyValueByDisplayText(lueCustomerType.Properties.GetDisplayText(LstEnt[0].CustomerType));
                txtMemberShipNo.EditValue = Convert.ToInt32(LstEnt[0].MemberShipNo);
                txtCustomerCode.Text = LstEnt[0].CustomerCode.ToString();
                txtSalutation.Text = LstEnt[0].Salutation;
                txtName.Text = LstEnt[0].Name;
                // The record's RowId is kept in the name box's Tag, apart from the visible text,
                // so that it can be read back later.
                txtName.Tag = LstEnt[0].RowId;
                lueDirector.EditValue = lueDirector.Properties.GetKeyValueByDisplayText(lueDirector.Properties.GetDisplayText(LstEnt[0].Director));
                lueCategory.EditValue = lueCategory.Properties.GetKeyValueByDisplayText(lueCategory.Properties.GetDisplayText(LstEnt[0].Category));
                txtNo_OfShares.Text = LstEnt[0].NoOfShares.ToString();
                txtShareValue.Text = LstEnt[0].ShareValue.ToString();
                txtEntranceFee.Text = LstEnt[0].EntranceFee.ToString();
                txtAmount1.Text = LstEnt[0].Amount1.ToString();
                txtAmount2.Text = LstEnt[0].Amount2.ToString();
                txtopeningdivident.Text = LstEnt[0].OpeningDivident.ToString();
            }
        }


        /// <summary>
        /// Fetches membership details for a transaction id through objTC and fills the form from
        /// the first record. The membership number editor here is a plain TextEdit: its Tag keeps
        /// the raw number, and its Text shows a friendly name.
        /// </summary>
        public void RetriveMemberShipDetails(string TransId, DateEdit dtPurchaseDate, LookUpEdit lueCustomerType, TextEdit txtCustomerCode,
            TextEdit txtMemberShipNo, TextEdit txtSalutation, TextEdit txtName, LookUpEdit lueDirector, LookUpEdit lueCategory,
            TextEdit txtNo_OfShares, TextEdit txtShareValue, TextEdit txtEntranceFee, TextEdit txtAmount1, TextEdit txtAmount2, TextEdit txtopeningdivident, TextEdit txtOldMemberNo)
        {
            List<C130001_MemberShipDetailsEntity> LstEnt = new List<C130001_MemberShipDetailsEntity>();
            var objList = objTC.GettingMembershipDetails(TransId);
            if (objList != null && objList.Any())
            {
                LstEnt = objList.ToList();
                dtPurchaseDate.EditValue = LstEnt[0].PurchaseDate;
                lueCustomerType.EditValue = lueCustomerType.Properties.GetKeyValueByDisplayText(lueCustomerType.Properties.GetDisplayText(LstEnt[0].CustomerType));
                txtCustomerCode.Text = LstEnt[0].CustomerCode.ToString();
                // The raw membership number goes into Tag because Text is overwritten on the next
                // line with a display name.
                txtMemberShipNo.Tag = LstEnt[0].MemberShipNo.ToString();
                // The display name is the Name of the FrmMainForm.lstMDEnt entry whose NodeID,
                // compared as a string, equals the stored membership number.
                txtMemberShipNo.Text = FrmMainForm.lstMDEnt.Find(p => p.NodeID.ToString() == LstEnt[0].MemberShipNo).Name;
                txtSalutation.Text = LstEnt[0].Salutation;
                txtName.Text = LstEnt[0].Name;
                txtName.Tag = LstEnt[0].RowId;
                lueDirector.EditValue = lueDirector.Properties.GetKeyValueByDisplayText(lueDirector.Properties.GetDisplayText(LstEnt[0].Director));
                lueCategory.EditValue = lueCategory.Properties.GetKeyValueByDisplayText(lueCategory.Properties.GetDisplayText(LstEnt[0].Category));
                txtNo_OfShares.Text = LstEnt[0].No_OfShares.ToString();
                txtShareValue.Text = LstEnt[0].ShareValue.ToString();
                txtEntranceFee.Text = LstEnt[0].EntranceFee.ToString();
                txtAmount1.Text = LstEnt[0].Amount1.ToString();
                txtAmount2.Text = LstEnt[0].Amount2.ToString();
                txtopeningdivident.Text = LstEnt[0].OpeningDivident.ToString();
                txtOldMemberNo.Text = LstEnt[0].OldMemberNo.ToString();
            }
        }

        /// <summary>
        /// Same fetch and fill as the TextEdit overload, but the membership number control is a
        /// LookUpEdit. Its EditValue is set through the display-text round trip, and its Text is
        /// then overwritten with the node name from lstMDEnt.
        /// </summary>
        public void RetriveMemberShipDetails(string TransId, DateEdit dtPurchaseDate, LookUpEdit lueCustomerType, TextEdit txtCustomerCode,
           LookUpEdit txtMemberShipNo, TextEdit txtSalutation, TextEdit txtName, LookUpEdit lueDirector, LookUpEdit lueCategory,
           TextEdit txtNo_OfShares, TextEdit txtShareValue, TextEdit txtEntranceFee, TextEdit txtAmount1, TextEdit txtAmount2, TextEdit txtopeningdivident)
        {
            List<C130001_MemberShipDetailsEntity> LstEnt = new List<C130001_MemberShipDetailsEntity>();
            var objList = objTC.GettingMembershipDetails(TransId);
            if (objList != null && objList.Any())
            {
                LstEnt = objList.ToList();
                dtPurchaseDate.EditValue = LstEnt[0].PurchaseDate;
                lueCustomerType.EditValue = lueCustomerType.Properties.GetKeyValueByDisplayText(lueCustomerType.Properties.GetDisplayText(LstEnt[0].CustomerType));
                // EditValue is assigned before Text, so the later Text assignment is applied last.
                txtMemberShipNo.EditValue = txtMemberShipNo.Properties.GetKeyValueByDisplayText(txtMemberShipNo.Properties.GetDisplayText(LstEnt[0].MemberShipNo));
                txtCustomerCode.Text = LstEnt[0].CustomerCode.ToString();
                txtMemberShipNo.Text = FrmMainForm.lstMDEnt.Find(p => p.NodeID.ToString() == LstEnt[0].MemberShipNo).Name;
                txtSalutation.Text = LstEnt[0].Salutation;
                txtName.Text = LstEnt[0].Name;
                txtName.Tag = LstEnt[0].RowId;
                lueDirector.EditValue = lueDirector.Properties.GetKeyValueByDisplayText(lueDirector.Properties.GetDisplayText(LstEnt[0].Director));
                lueCategory.EditValue = lueCategory.Properties.GetKeyValueByDisplayText(lueCategory.Properties.GetDisplayText(LstEnt[0].Category));
                txtNo_OfShares.Text = LstEnt[0].No_OfShares.ToString();
                txtShareValue.Text = LstEnt[0].ShareValue.ToString();
                txtEntranceFee.Text = LstEnt[0].EntranceFee.ToString();
                txtAmount1.Text = LstEnt[0].Amount1.ToString();
                txtAmount2.Text = LstEnt[0].Amount2.ToString();
                txtopeningdivident.Text = LstEnt[0].OpeningDivident.ToString();
            }
        }


        /// <summary>
        /// Looks up all membership rows for a membership number and fills customer code, name and
        /// category. The purchase date must first pass VerifyPurchaseDate, and if it fails the
        /// fields are cleared and nothing else is filled. A row with category 130000001 is
        /// preferred for the category lookup; otherwise the first row's category is used. Type 1
        /// takes the first row's customer code. Any other Type takes the customer code of the row
        /// whose category matches the lookup's resulting EditValue.
        /// </summary>
        public void LoadMemberShipDetails(string MNo, TextEdit txtCustomerCode, TextEdit txtName, LookUpEdit lueCategory, DateTime dtPurchasedate, int Type)
        {
            List<C130001_MemberShipDetailsEntity> LstEnt = new List<C130001_MemberShipDetailsEntity>();
            var objList = objTC.GetMemberShipDetailsWithMNo(MNo);
            if (objList != null)
            {
                LstEnt = objList.ToList();
                if (LstEnt.Count > 0)
                {
                    bool flagacc = false;
                    // The date check runs before any field is filled, so a rejected date never
                    // leaves a partly filled form.
                    if (!VerifyPurchaseDate(MNo, dtPurchasedate))
                    {
                        XtraMessageBox.Show("PurchaseDate Should be Greater then Membership Purchase Date");
                        txtCustomerCode.Text = "";
                        txtName.Text = "";
                        txtName.Tag = "";
                        // "SELECT" is matched as a display text to return the lookup to its
                        // placeholder entry.
                        lueCategory.EditValue =lueCategory.Properties.GetKeyValueByDisplayText("SELECT");
                        return;
                    }

                    txtName.Text = LstEnt[0].Name;
                    txtName.Tag = LstEnt[0].RowId;
                    if (LstEnt.Count > 0)
                    {

                        // Every row is scanned, so a row with category 130000001 wins wherever it
                        // sits in the list. For example, rows (cat X, code A) and (cat 130000001,
                        // code B) set the category to 130000001.
                        for (int i = 0; i < LstEnt.Count; i++)
                        {
                            if (LstEnt[i].Category == "130000001")
                            {
                                flagacc = true;
                                lueCategory.EditValue = lueCategory.Properties.GetKeyValueByDisplayText(lueCategory.Properties.GetDisplayText(LstEnt[i].Category));
                            }
                        }


                    }
                    // Fallback used only when no row carried the preferred category.
                    if (!flagacc)
                    {
                        lueCategory.EditValue = lueCategory.Properties.GetKeyValueByDisplayText(lueCategory.Properties.GetDisplayText(LstEnt[0].Category));
                    }

                    if (Type == 1)
                    {
                        txtCustomerCode.Text = LstEnt[0].CustomerCode.ToString();
                    }
                    else
                    {
                        // The lookup's current EditValue, as a string, picks the matching row. In
                        // the example above, Type 2 yields customer code B, while Type 1 would
                        // yield A.
                        var membershipOfCategory = LstEnt.Find(a => a.Category == lueCategory.EditValue.ToString());
                        txtCustomerCode.Text = membershipOfCategory.CustomerCode.ToString();
                    }


                }
                else
                {
                    // Rows were returned but the list is empty, so the form is reset the same way
                    // as when the fetch gives null.
                    txtCustomerCode.Text = "";
                    txtName.Text = "";
                    txtName.Tag = "";
                    lueCategory.EditValue = lueCategory.Properties.GetKeyValueByDisplayText("SELECT");
                }
            }
            else
            {
                txtCustomerCode.Text = "";
                txtName.Text = "";
                txtName.Tag = "";
                lueCategory.EditValue = lueCategory.Properties.GetKeyValueByDisplayText("SELECT");
            }
        }

        /// <summary>
        /// Fills a customer code lookup with the distinct customer codes held under one membership
        /// number. Each code becomes a MaterInfoEntity whose Name and Id are both the code, so
        /// display text and key are the same. The first code is preselected. A null fetch leaves
        /// the list empty, and the lookup then gets an empty data source.
        /// </summary>
        public void LoadMemberShipDetails(string MNo, LookUpEdit lueCustomerCode)
        {
            List<C130001_MemberShipDetailsEntity> LstEnt = new List<C130001_MemberShipDetailsEntity>();
            var objList = objTC.GetMemberShipDetailsWithMNo(MNo);
            if (objList != null)
            {
                LstEnt = objList.ToList();
            }
            // Distinct keeps each customer code once even when the member has several category
            // rows under the same code.
            var genList = LstEnt.Select(x => x.CustomerCode).Distinct();
            List<MaterInfoEntity> matList = new List<MaterInfoEntity>();
            for (int i = 0; i < genList.ToList().Count; i++)
            {
                MaterInfoEntity ent = new MaterInfoEntity();
                ent.Name = genList.ToList()[i];
                ent.Id = genList.ToList()[i];
                matList.Add(ent);
            }
            // Display and value members must be set before the data source is bound so the lookup
            // can resolve keys to names.
            lueCustomerCode.Properties.DisplayMember = "Name";
            lueCustomerCode.Properties.ValueMember = "Id";
            lueCustomerCode.Properties.DataSource = matList;
            lueCustomerCode.Properties.PopulateColumns();
            lueCustomerCode.Properties.ForceInitialize();
            // Selects the first code by display text when there is one; with no codes, an empty
            // string is passed instead.
            lueCustomerCode.EditValue = lueCustomerCode.Properties.GetKeyValueByDisplayText(lueCustomerCode.Properties.GetDisplayText(matList.Count > 0 ? matList[0].Name : ""));
            lueCustomerCode.Properties.NullText = "SELECT";
            lueCustomerCode.Properties.PopulateColumns();
            lueCustomerCode.Properties.ForceInitialize();
            // The Id column duplicates Name, so it is hidden from the dropdown. It exists only
            // after PopulateColumns has built columns from MaterInfoEntity.
            lueCustomerCode.Properties.Columns["Id"].Visible = false;
        }


        /// <summary>
        /// Fills share value, entrance fee and two amounts from the category-account record that
        /// objMC returns for a master id, category and date. A record counts as found only if it is
        /// non-null and its Category is non-empty; otherwise all four boxes are set to "0". The
        /// result is always true.
        /// </summary>
        public bool RetriveCategoryAccountDetails(string Masterid, string Category, TextEdit txtValue,
            TextEdit txtEF, TextEdit txtAmt1, TextEdit txtAmt2, DateTime dtDate)
        {
            C10001_CategoryAcctDetailsEntity entity = objMC.GettingCategoryaccountDetails(Masterid, Category, dtDate);
            if (entity != null && entity.Category != null && entity.Category != string.Empty)
            {
                txtValue.Text = entity.ShareAmount.ToString();
                txtEF.Text = entity.EntranceAmount.ToString();
                txtAmt1.Text = entity.Amount1.ToString();
                txtAmt2.Text = entity.Amount2.ToString();
            }
            else
            {
                txtValue.Text = "0";
                txtEF.Text = "0";
                txtAmt1.Text = "0";
                txtAmt2.Text = "0";
            }
            return true;
        }

        /// <summary>
        /// Same lookup as the overload above, but the fee and both amounts are copied only when
        /// Type is "1". For any other Type only the share amount is taken, and the other three
        /// boxes are set to "0". For example, Type "2" with ShareAmount 100 gives 100, 0, 0, 0.
        /// </summary>
        public bool RetriveCategoryAccountDetails(string Masterid, string Category, TextEdit txtValue,
            TextEdit txtEF, TextEdit txtAmt1, TextEdit txtAmt2, DateTime dtDate, string Type)
        {
            C10001_CategoryAcctDetailsEntity entity = objMC.GettingCategoryaccountDetails(Masterid, Category, dtDate);
            if (entity != null && entity.Category != null && entity.Category != string.Empty)
            {
                txtValue.Text = entity.ShareAmount.ToString();
                if (Type == "1")
                {
                    txtEF.Text = entity.EntranceAmount.ToString();
                    txtAmt1.Text = entity.Amount1.ToString();
                    txtAmt2.Text = entity.Amount2.ToString();
                }
                else
                {
                    txtEF.Text = "0";
                    txtAmt1.Text = "0";
                    txtAmt2.Text = "0";
                }

            }
            else
            {
                txtValue.Text = "0";
                txtEF.Text = "0";
                txtAmt1.Text = "0";
                txtAmt2.Text = "0";
            }
            return true;
        }

        public bool DeleteScrollDetails(string MasterId)
        {
            return objTC.DeleteScrollDetails(MasterId);
        }

        /// <summary>
        /// Builds one scroll entry and saves it at once through objTC. It returns true whatever the
        /// insert call reports.
        /// </summary>
        public bool InsertScrollDetailsSingle(string TransId, DateTime dtDate, int ScrollNo, string Account, string ContraAccount, string AccountNo,
            string Customer, decimal Credit, decimal Debit, string RowId)
        {
            C13001_ScrollDetailsEntity entity = new C13001_ScrollDetailsEntity();
            entity.Date = dtDate;
            entity.ScrollNo = ScrollNo;
            entity.TransId = TransId;
            entity.Account = Account;
            entity.ContraAccount = ContraAccount;
            entity.Credit = Credit;
            entity.Debit = Debit;
            entity.AccountNo = AccountNo;
            entity.Customer = Customer;
            entity.RowId = RowId;
            objTC.InsertScrollDetails(entity);
            return true;
        }

        /// <summary>
        /// Batch form that passes the whole list to objTC and returns its result.
        /// </summary>
        public bool InsertScrollDetails(List<C13001_ScrollDetailsEntity> lstSDEntity)
        {
            return objTC.InsertScrollDetails(lstSDEntity);
        }

        /// <summary>
        /// Builds a scroll entry without saving it, with BodyName fixed to "MainBranch" and the
        /// given branch as AccountBranch.
        /// </summary>
        public C13001_ScrollDetailsEntity InsertScrollDetails(string TransId, DateTime dtDate, int ScrollNo, string Account, string ContraAccount, string AccountNo, string Customer, decimal Credit, decimal Debit, string RowId, string Branch)
        {
            C13001_ScrollDetailsEntity entity = new C13001_ScrollDetailsEntity
            {
                Date = dtDate,
                ScrollNo = ScrollNo,
                TransId = TransId,
                Account = Account,
                ContraAccount = ContraAccount,
                Credit = Credit,
                Debit = Debit,
                RowId = RowId,
                AccountNo = AccountNo,
                Customer = Customer,
                AccountBranch = Branch,
                BodyName = "MainBranch"
            };
            return entity;
        }

        /// <summary>
        /// Like the builder above, but the caller supplies the BodyName as well as the account
        /// branch.
        /// </summary>
        public C13001_ScrollDetailsEntity InsertScrollDetailsAccountBranch(string TransId, DateTime dtDate, int ScrollNo, string Account, string ContraAccount, string AccountNo, string Customer, decimal Credit, decimal Debit, string RowId, string AccountBranch, string BodyName)
        {
            C13001_ScrollDetailsEntity entity = new C13001_ScrollDetailsEntity
            {
                Date = dtDate,
                ScrollNo = ScrollNo,
                TransId = TransId,
                Account = Account,
                ContraAccount = ContraAccount,
                Credit = Credit,
                Debit = Debit,
                RowId = RowId,
                AccountNo = AccountNo,
                Customer = Customer,
                AccountBranch = AccountBranch,
                BodyName = BodyName
            };
            return entity;
        }



        /// <summary>
        /// Returns the highest scroll number recorded on the given date for transactions linked to
        /// the logged-in user through the user-details table. Because MAX over no rows still gives
        /// one row holding NULL, the DBNull check turns "no scrolls yet" into null. For example,
        /// scrolls 3 and 7 on that date give 7. Any exception while querying also gives null.
        /// </summary>
        public int? GettingScrollDetails(DateTime dtDate)
        {
            try
            {
                DataTable dt = new DataTable();
                StringBuilder sqlqry = new StringBuilder();
                sqlqry.AppendLine(" select Max(isnull(ScrollNo,0))[ScrollNo] from [13001_ScrollDetails]  sc ");
                sqlqry.AppendLine(" inner join [10001_TransUserDetails] td on sc.TransId=td.TransId ");
                // Single quotes in the user id are doubled so that the text stays inside its SQL
                // string literal. The date is written as month-day-year text to compare against
                // sc.Date.
                sqlqry.AppendLine("  where UserId='" + (FrmLogin.LogInUserId + "").Replace("'", "''") + "' and sc.Date='" + dtDate.ToString("MM-dd-yyyy") + "' ");
                dt = objTC.GetDataTableUsingQry(sqlqry.ToString());
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != System.DBNull.Value && dt.Rows[0][0] != null && Convert.ToString(dt.Rows[0][0]) != string.Empty)
                {
                    return Convert.ToInt32(dt.Rows[0][0]);
                }

            }
            catch (Exception)
            {
                return null;
            }
            return null;
        }

        public int? RetriveScrollDetails(string TransId)
        {
            return objTC.GetScrollDetails(TransId);
        }

        /// <summary>
        /// Reads ScrollNo from the first row of a caller-supplied table. An empty table gives 0,
        /// not null.
        /// </summary>
        public int? RetriveScrollDetails(DataTable dt)
        {
            int value = 0;
            if (dt.Rows.Count > 0)
            {
                value = Convert.ToInt32(dt.Rows[0]["ScrollNo"]);
            }
            return value;
        }

        /// <summary>
        /// Stores the first row's TTransId in the scroll number box's Tag, or an empty string when
        /// the table has no rows.
        /// </summary>
        public void RetriveScrollAdjsutedDetails(DataTable dt, TextEdit txtScrollNo)
        {
            if (dt.Rows.Count > 0)
            {
                txtScrollNo.Tag = "";
                txtScrollNo.Tag = Convert.ToString(dt.Rows[0]["TTransId"]);
            }
            else
            {
                txtScrollNo.Tag = "";
            }
        }
        /// <summary>
        /// Returns the ScrollNo of the first row whose BodyName equals the given name. For example,
        /// rows (MainBranch, 5) and (Sub, 9) with "Sub" give 9. No match, an empty table or a
        /// conversion error all give 0.
        /// </summary>
        public int? RetriveScrollDetails(DataTable dt, string BodyName)
        {
            int value = 0;
            try
            {
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (Convert.ToString(dt.Rows[i]["BodyName"]) == BodyName)
                        {
                            value = Convert.ToInt32(dt.Rows[i]["ScrollNo"]);
                            return value;
                        }
                    }
                }
                else
                {
                    return value;
                }
            }
            catch
            {
                return value;
            }
            return value;

        }
        public int? RetriveScrollDetails(string TransId, string BodyName)
        {
            return objTC.GetScrollDetails(TransId, BodyName);
        }

        /// <summary>
        /// Saves one nominee for a transaction. When IsUpDate is true, the existing nominee rows
        /// for that TransId are deleted first, so an update replaces them instead of adding
        /// another. Always returns true.
        /// </summary>
        public bool InsertNomineeDetails(string TransId, string Salutation, string NomineeName, int Age, DateTime DateOfBirth, string RelationName, string Other1, string Other2, bool IsUpDate)
        {
            if (IsUpDate)
            {
                objTC.DeleteNomineeDetails(TransId);
            }
            C13001_NomineeDetailsEntity entity = new C13001_NomineeDetailsEntity();
            entity.Salutation = Salutation;
            entity.TransId = TransId;
            entity.NomineeName = NomineeName;
            entity.Age = Convert.ToString(Age) == string.Empty ? 0 : Age;
            entity.DateOfBirth = Convert.ToString(DateOfBirth) == string.Empty ? System.DateTime.Now : DateOfBirth;
            entity.RelationName = RelationName;
            entity.Other1 = Other1;
            entity.Other2 = Other2;
            objTC.InsertNomineeDetails(entity);
            return true;
        }

        /// <summary>
        /// Builds a nominee entity without saving it. TransId is set to "0", so the caller must
        /// give it a real transaction id before it is stored.
        /// </summary>
        public C13001_NomineeDetailsEntity InsertNomineeDetails(string Salutation, string NomineeName, int Age, DateTime DateOfBirth, string RelationName, string Other1, string Other2)
        {
            C13001_NomineeDetailsEntity entity = new C13001_NomineeDetailsEntity();
            entity.Salutation = Salutation;
            entity.TransId = "0";
            entity.NomineeName = NomineeName;
            entity.Age = Convert.ToString(Age) == string.Empty ? 0 : Age;
            entity.DateOfBirth = Convert.ToString(DateOfBirth) == string.Empty ? System.DateTime.Now : DateOfBirth;
            entity.RelationName = RelationName;
            entity.Other1 = Other1;
            entity.Other2 = Other2;

            return entity;
        }

        /// <summary>
        /// List form of the update path: deletes by the list when updating, then inserts the whole
        /// list, and always returns true.
        /// </summary>
        public bool InsertNomineeDetails(List<C13001_NomineeDetailsEntity> lstC13001_NomineeDetailsEntity, bool IsUpDate)
        {
            if (IsUpDate)
            {
                objTC.DeleteNomineeDetails(lstC13001_NomineeDetailsEntity);
            }
            objTC.InsertNomineeDetails(lstC13001_NomineeDetailsEntity);
            return true;
        }

        public bool DeleteNomineeDetails(string TransId)
        {
            return objTC.DeleteNomineeDetails(TransId);
        }

        /// <summary>
        /// Fills the nominee controls from the first nominee stored for the transaction. An age of
        /// 0 is shown as a blank box. With no nominee, the text boxes are cleared and the date of
        /// birth is set to today. The string returned is jsonData as first initialized, since
        /// nothing here assigns it again.
        /// </summary>
        public string RetriveNomineeDetails(string TransId, TextEdit txtSalutation, TextEdit txtNomineeName,
            TextEdit txtAge, DateEdit deDateOfBirth, TextEdit txtRelationName, TextEdit txtOther1, TextEdit txtOther2)
        {
            string jsonData = string.Empty;
            List<C13001_NomineeDetailsEntity> LstEnt = new List<C13001_NomineeDetailsEntity>();
            var objList = objTC.GetNomineeDetails(TransId);
            if (objList != null)
            {
                LstEnt = objList.ToList();
            }
            if (LstEnt.Count > 0)
            {
                txtSalutation.Text = LstEnt[0].Salutation;
                txtNomineeName.Text = LstEnt[0].NomineeName;
                txtAge.Text = LstEnt[0].Age == 0 ? "" : LstEnt[0].Age.ToString();
                deDateOfBirth.DateTime = LstEnt[0].DateOfBirth;
                txtRelationName.Text = LstEnt[0].RelationName;
                txtOther1.Text = LstEnt[0].Other1;
                txtOther2.Text = LstEnt[0].Other2;
            }
            else
            {
                txtSalutation.Text = "";
                txtNomineeName.Text = "";
                txtAge.Text = "";
                deDateOfBirth.DateTime = System.DateTime.Today;
                txtRelationName.Text = "";
                txtOther1.Text = "";
                txtOther2.Text = "";
            }
            return jsonData;
        }
    }
}
