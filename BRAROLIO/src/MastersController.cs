/*
 * Moves data between DevExpress editors on the forms and the backend controller objects held in
 * the fields. Insert calls either build an entity or take a JObject and route it by master-type
 * code or property name to the matching objMC method, returning that method's result. Retrieve
 * calls read a stored record or a DataTable row and write it back into the editors. When nothing
 * is found they reset the editors to empty text, null dates or the "SELECT" entry. Lookup editors
 * are filled from SQL text run through objTC and bound by Name for display and NodeID for the
 * value.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Net.Http;
using System.Linq;
using System.Text;

using Entities;
using Newtonsoft.Json.Linq;

using Newtonsoft.Json;
using DevExpress.XtraTreeList;
using System.Security.Cryptography;
using DevExpress.XtraReports.UI;
using System.Web;
using DevExpress.XtraSplashScreen;
using DevExpress.Utils;
using DevExpress.XtraGrid;

namespace BRAROLIO
{
    public partial class MastersController : TransactionController
    {
        /// <summary>
        /// Backend controller used by every insert, delete and retrieve call in this class; each
        /// MastersController gets its own instance.
        /// </summary>
        TestWebApi.Controllers.MasterController objMC = new TestWebApi.Controllers.MasterController();
        /// <summary>
        /// Runs raw SQL text and returns a DataTable; used only by the lookup loaders below.
        /// </summary>
        TestWebApi.TransController objTC = new TestWebApi.TransController();
        UsersController objUC = new UsersController();


        /// <summary>
        /// Persists a director record for NodeId and returns true only when CreateDirectorDetails
        /// gives back a non-null string.
        /// </summary>
        public bool InsertDirectorDetails(int NodeId, int Designation, DateEdit deJoinDate, DateEdit deReliveDate, int Type, string MemberNo)
        {
            // The existing director row for this node is deleted before the new one is created, so
            // a node holds at most one director record. Both run in one transaction scope: if the
            // create fails, the delete is rolled back and the old row is kept.
            using (System.Transactions.TransactionScope transaction = new System.Transactions.TransactionScope())
            {
                // The node id is passed as text; any later lookup of the same record must use the
                // same string form.
                objMC.DeleteDirectorDetails(NodeId.ToString());
                C13001_DirectorDetailsEntity objcdt = new C13001_DirectorDetailsEntity();

                objcdt.MasterName = NodeId;
                objcdt.Designation = Designation;
                // The DateEdit DateTime values are copied into the entity, and an empty editor
                // stores null.
                DateTime? dtjoin = deJoinDate.EditValue == null || deJoinDate.EditValue == DBNull.Value ? (DateTime?)null : deJoinDate.DateTime;
                objcdt.JoinDate = dtjoin;
                DateTime? dtrelive = deReliveDate.EditValue == null || deReliveDate.EditValue == DBNull.Value ? (DateTime?)null : deReliveDate.DateTime;
                objcdt.ReliveDate = dtrelive;
                objcdt.Type = Type;
                objcdt.MemberNo = MemberNo;
                // A null result means the create failed, and the method returns false without
                // calling Complete. Disposing the scope then rolls back both the create and the
                // earlier delete.
                string Res = objMC.CreateDirectorDetails(objcdt);
                if (Res == null)
                {return false; }
                else
                {transaction.Complete(); return true; }
            }
        }
        /// <summary>
        /// Builds the same entity as the overload above but writes nothing to the database.
        /// MasterName is fixed at 0 because no node id is given, so the caller decides when and
        /// under which node it is saved.
        /// </summary>
        public C13001_DirectorDetailsEntity InsertDirectorDetails(int Designation, DateEdit deJoinDate, DateEdit deReliveDate, int Type, string MemberNo)
        {
            C13001_DirectorDetailsEntity objcdt = new C13001_DirectorDetailsEntity();

            objcdt.MasterName = 0;
            objcdt.Designation = Designation;
            DateTime? dtjoin = deJoinDate.EditValue == null || deJoinDate.EditValue == DBNull.Value ? (DateTime?)null : deJoinDate.DateTime;
            objcdt.JoinDate = dtjoin;
            DateTime? dtrelive = deReliveDate.EditValue == null || deReliveDate.EditValue == DBNull.Value ? (DateTime?)null : deReliveDate.DateTime;
            objcdt.ReliveDate = dtrelive;
            objcdt.Type = Type;
            objcdt.MemberNo = MemberNo;
            return objcdt;
        }
        /// <summary>
        /// Loads the stored director record for NodeId into the editors, or clears them when there
        /// is none. It returns true in both cases, so the result carries no success information.
        /// </summary>
        public bool RetriveDirectorDetails(int NodeId, LookUpEdit lueDesignation, DateEdit deJoinDate, DateEdit deReliveDate, LookUpEdit lueType, TextEdit txtMemberNo)
        {
            C13001_DirectorDetailsEntity objct = objMC.GetDirectorDetailsById(NodeId.ToString());
            if (objct != null)
            {

                // The stored designation key is turned into its display text and back into the key
                // from the editor's data source. The EditValue therefore matches an entry of the
                // list the editor is bound to.
                lueDesignation.EditValue = lueDesignation.Properties.GetKeyValueByDisplayText(lueDesignation.Properties.GetDisplayText(objct.Designation));
                // Each date editor is set only when a date is stored. A null JoinDate or
                // ReliveDate leaves whatever the editor showed before, unlike the not-found
                // branch, which nulls both editors.
                if (objct.JoinDate != null) { deJoinDate.DateTime = Convert.ToDateTime(objct.JoinDate); }
                if (objct.ReliveDate != null) { deReliveDate.DateTime = Convert.ToDateTime(objct.ReliveDate); }
                lueType.EditValue = lueType.Properties.GetKeyValueByDisplayText(lueType.Properties.GetDisplayText(objct.Type));
                txtMemberNo.Text = objct.MemberNo;

            }
            else
            {
                // With no record, both lookups are set to the key whose display text is "SELECT",
                // the placeholder entry of these lists.
                lueDesignation.EditValue = lueDesignation.Properties.GetKeyValueByDisplayText("SELECT");
                deJoinDate.EditValue = null;
                deReliveDate.EditValue = null;
                lueType.EditValue = lueType.Properties.GetKeyValueByDisplayText("SELECT");
                txtMemberNo.Text = "";
            }
            return true;
        }
        /// <summary>
        /// Fills a repository lookup, as used by grid columns, with the active rows of MasterType 1
        /// followed by the active rows of the given MasterType whose nodeType is 1.
        /// </summary>
        public void loadMasterRepositoryItemLookUpEditforMoveTo(int MasterType, RepositoryItemLookUpEdit lueMaster)
        {
            System.Data.DataTable dtLookUpData = new System.Data.DataTable();
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine(" select * from MAsterDetails where  MasterType='1' and [status]=1 ");
            sbSql.AppendLine(" union all ");
            // The int MasterType is written into the SQL as a quoted literal. For example, 1002
            // produces MasterType='1002'.
            sbSql.AppendLine(" select * from MAsterDetails where MasterType='" + MasterType + "' and nodeType=1 and [status]=1 ");
            // ORDER BY applies to the whole UNION ALL result, so rows from both halves are mixed
            // together by NodeId rather than kept as two blocks.
            sbSql.AppendLine(" order by NodeId ");
            dtLookUpData = objTC.GetDataTableUsingQry(sbSql.ToString());

            // "SELECT" is the text shown while no row is chosen.
            lueMaster.NullText = "SELECT";
            lueMaster.DisplayMember = "Name";
            lueMaster.ValueMember = "NodeID";
            lueMaster.DataSource = dtLookUpData;
            // PopulateColumns creates one column per field of the query result. The hidden columns
            // below must therefore exist in MAsterDetails for these indexers to find them.
            lueMaster.PopulateColumns();
            lueMaster.ForceInitialize();
            lueMaster.Columns["NodeID"].Visible = false;
            lueMaster.Columns["ParentId"].Visible = false;
            lueMaster.Columns["NodeLevel"].Visible = false;
            lueMaster.Columns["NodeType"].Visible = false;
            lueMaster.Columns["MasterType"].Visible = false;
            lueMaster.Columns["CompanyId"].Visible = false;
            lueMaster.Columns["status"].Visible = false;
            lueMaster.GetKeyValueByDisplayText("SELECT");
        }
        /// <summary>
        /// Binds a standalone LookUpEdit to the same union of master rows as the repository loader,
        /// then selects SelectedValue.
        /// </summary>
        public void loadMasterLookUpEditsMoveTo(int MasterType, LookUpEdit lueMaster, string SelectedValue)
        {
            System.Data.DataTable dtMaster = new System.Data.DataTable();
            StringBuilder sbSql = new StringBuilder();

            sbSql.AppendLine(" select * from MAsterDetails where MasterType='1' and [status]=1 ");
            sbSql.AppendLine(" union all ");
            // Only master type 1001 narrows its half of the union to NodeLevel greater than 2, so
            // nodes at levels 1 and 2 of that type are left out of the list. Every other type
            // lists all its active nodeType 1 rows.
            if (MasterType == 1001)
            {
                sbSql.AppendLine(" select * from MAsterDetails where MasterType='" + MasterType + "' and  NodeLevel>2 and nodeType=1 and [status]=1 ");
                sbSql.AppendLine(" order by NodeId ");
            }
            else
            {
                sbSql.AppendLine(" select * from MAsterDetails where MasterType='" + MasterType + "' and nodeType=1 and [status]=1 ");
                sbSql.AppendLine(" order by NodeId ");
            }

            dtMaster = objTC.GetDataTableUsingQry(sbSql.ToString());
            lueMaster.Properties.DisplayMember = "Name";
            lueMaster.Properties.ValueMember = "NodeID";
            lueMaster.Properties.DataSource = dtMaster;
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            // SelectedValue is mapped to its display text and back to a key in the new data
            // source, which selects the matching row.
            lueMaster.EditValue = lueMaster.Properties.GetKeyValueByDisplayText(lueMaster.Properties.GetDisplayText(SelectedValue));
        }

        /// <summary>
        /// Routes the JObject to the type-specific insert method by an exact string match on the
        /// master-type code. For example, "1009" goes to InsertDISTRICTSMasterData and "1302" to
        /// InsertCUSTOMERSMasterData. The backend's string result is returned unchanged.
        /// </summary>
        public string InsertMasterDetails(string MasterType, JObject data)
        {
            string Res = string.Empty;

            switch (MasterType)
            {
                case "1001":
                    Res = objMC.InsertAccountMasterData(data);
                    break;
                case "1002":
                    Res = objMC.InsertBranchesMasterData(data);
                    break;
                case "1008":
                    Res = objMC.InsertStatesMasterData(data);
                    break;
                case "1009":
                    Res = objMC.InsertDISTRICTSMasterData(data);
                    break;
                case "1010":
                    Res = objMC.InsertCITIESMasterData(data);
                    break;
                case "1012":
                    Res = objMC.InsertTALUKAMasterData(data);
                    break;
                case "1003":
                    Res = objMC.InsertCURRENCIESMasterData(data);
                    break;
                case "1004":
                    Res = objMC.InsertEXECUTIVESMasterData(data);
                    break;
                case "1005":
                    Res = objMC.InsertTAXRATESMasterData(data);
                    break;
                case "1006":
                    Res = objMC.InsertHSNSANCODESMasterData(data);
                    break;
                case "1016":
                    Res = objMC.InsertHSNCategoriesMasterData(data);
                    break;
                case "1017":
                    Res = objMC.InsertScheduleasterData(data);
                    break;
                case "1301":
                    Res = objMC.InsertCATEGORIESMasterData(data);
                    break;
                case "1201":
                    Res = objMC.InsertLOCATIONSMasterData(data);
                    break;
                case "1202":
                    Res = objMC.InsertBINSMasterData(data);
                    break;
                case "1203":
                    Res = objMC.InsertPRODUCTSMasterData(data);
                    break;
                case "1204":
                    Res = objMC.InsertPRODUCTBATCHESMasterData(data);
                    break;
                case "1327":
                    Res = objMC.InsertSerilaNosMasterData(data);
                    break;
                case "1205":
                    Res = objMC.InsertUOMSMasterData(data);
                    break;
                case "1304":
                    Res = objMC.InsertINTERESTRATESMasterData(data);
                    break;
                case "1313":
                    Res = objMC.InsertCITIZENTYPESMasterData(data);
                    break;
                case "1318":
                    Res = objMC.InsertNOTICESMasterData(data);
                    break;
                case "1321":
                    Res = objMC.InsertLOOKERNOSMasterData(data);
                    break;
                case "1303":
                    Res = objMC.InsertDIRECTORSMasterData(data);
                    break;
                case "1302":
                    Res = objMC.InsertCUSTOMERSMasterData(data);
                    break;
                case "1328":
                    Res = objMC.InsertAssetCategoryMasterDetails(data);
                    break;
                // Any code not listed above, including an empty or unknown one, goes to the common
                // insert instead of failing.
                default:
                    Res = objMC.InsertCOMMONMasterData(data);
                    break;

            }
            return Res;
        }
        /// <summary>
        /// Pass-through; the JObject is forwarded as received, with no added header.
        /// </summary>
        public DataSet RetriveMasterDetails(JObject data)
        {
            return objMC.RetriveMasterData(data);
        }
        /// <summary>
        /// Wraps the request in a GeneralMasterEntity and sends it under the "Header" key.
        /// MasterIds travels in the Action field.
        /// </summary>
        public DataSet GetMasterLoadData(string MasterIds, int MasterType)
        {
            GeneralMasterEntity objGen = new GeneralMasterEntity();
            objGen.Action = MasterIds;
            objGen.MasterType = MasterType.ToString();
            objGen.CompanyId = "";
            // User and role come from FrmLogin's static state, so a login must have set them
            // before this is called.
            objGen.UserId = FrmLogin.LogInUserId;
            // The RoleId field carries FrmLogin.SubModuleId.
            objGen.RoleId = FrmLogin.SubModuleId.ToString();
            JObject data = new JObject();
            // The header value is the entity serialized to a JSON string, so "Header" holds a
            // string containing JSON rather than a nested object.
            data.Add("Header", JsonConvert.SerializeObject(objGen));
            return objMC.GetMasterLoadData(data);
        }
        /// <summary>
        /// Routes property data to its insert method by exact, case-sensitive name. A name that
        /// matches none of the cases calls nothing and returns string.Empty.
        /// </summary>
        public string InsertMasterPropertiesDetails(string PropertyName, JObject data)
        {
            string Res = string.Empty;
            switch (PropertyName)
            {
                case "AddressInfoDetails":
                    Res = objMC.InsertAddressInfoDetails(data);
                    break;
                case "PersonalInfoDetails":
                    Res = objMC.InsertPersonalInfoDetails(data);
                    break;
                case "NomineeDetails":
                    Res = objMC.InsertNomineeDetails(data);
                    break;
                case "AccountBankDetails":
                    Res = objMC.InsertAccountBankDetails(data);
                    break;
                case "CustomerPropertyDetails":
                    Res = objMC.InsertCustomerPropertyDetails(data);
                    break;
            }
            return Res;
        }
        /// <summary>
        /// Works the same way for loan properties. The names must match exactly, including the
        /// spelling "LoanMortigageDetails". An unmatched name returns string.Empty without calling
        /// the backend.
        /// </summary>
        public string InsertLoanPropertiesDetails(string PropertyName, JObject data)
        {
            string Res = string.Empty;
            switch (PropertyName)
            {
                case "LoanDepositDetails":
                    Res = objMC.InsertLoanDepositDetails(data);
                    break;
                case "LoanMortigageDetails":
                    Res = objMC.InsertLoanMortigageDetails(data);
                    break;
                case "LoanInsuranceDetails":
                    Res = objMC.InsertLoanInsuranceDetails(data);
                    break;
                case "LoanVehicleDetails":
                    Res = objMC.InsertLoanVehicleDetails(data);
                    break;
            }

            return Res;
        }

        /// <summary>
        /// Fills the address editors from the first row of dt only; any further rows are ignored.
        /// An empty table resets every editor. The method returns true either way.
        /// </summary>
        public bool RetriveADAddInfo(System.Data.DataTable dt, string MasterId, string MasterTYpe, TextEdit txtSalutation, TextEdit txtRelationName, TextEdit txtAdd1, TextEdit txtAdd2, TextEdit txtAdd3, LookUpEdit lueMandal, LookUpEdit lueCity, TextEdit txtPin, LookUpEdit lueDistrict, LookUpEdit lueState, LookUpEdit lueCountry, TextEdit txtContactPerson, TextEdit txtPhone, TextEdit txtMobile1, TextEdit txtMobile2, TextEdit txtEmail, TextEdit txtMandal)
        {
            if (dt.Rows.Count > 0)
            {
                txtSalutation.Text = dt.Rows[0]["Salutation"] == DBNull.Value && dt.Rows[0]["Salutation"] == null ? "" : Convert.ToString(dt.Rows[0]["Salutation"]);
                txtRelationName.Text = dt.Rows[0]["RelationName"] == DBNull.Value && dt.Rows[0]["RelationName"] == null ? "" : Convert.ToString(dt.Rows[0]["RelationName"]);
                // A DBNull or null cell becomes an empty string. Each column name read here must
                // exist in dt, or the DataRow indexer throws an ArgumentException.
                txtAdd1.Text = dt.Rows[0]["Address1"] == DBNull.Value || dt.Rows[0]["Address1"] == null ? "" : Convert.ToString(dt.Rows[0]["Address1"]);
                txtAdd2.Text = dt.Rows[0]["Address2"] == DBNull.Value || dt.Rows[0]["Address2"] == null ? "" : Convert.ToString(dt.Rows[0]["Address2"]);
                txtAdd3.Text = dt.Rows[0]["Address3"] == DBNull.Value || dt.Rows[0]["Address3"] == null ? "" : Convert.ToString(dt.Rows[0]["Address3"]);
                // The Mandal column feeds the text box, while the Address4 column below feeds the
                // mandal lookup. The two editors can therefore show different values.
                txtMandal.Text = dt.Rows[0]["Mandal"] == DBNull.Value || dt.Rows[0]["Mandal"] == null ? "" : Convert.ToString(dt.Rows[0]["Mandal"]);
                // A missing Address4 is replaced by "-1" rather than "" before the display-text
                // round trip, unlike the other lookups in this method.
                lueMandal.EditValue = lueMandal.Properties.GetKeyValueByDisplayText(lueMandal.Properties.GetDisplayText(dt.Rows[0]["Address4"] == DBNull.Value || dt.Rows[0]["Address4"] == null ? "-1" : Convert.ToString(dt.Rows[0]["Address4"])));
                // City, district, state and country each go through the same
                // key-to-display-text-to-key round trip. A missing value is passed as "".
                lueCity.EditValue = lueCity.Properties.GetKeyValueByDisplayText(lueCity.Properties.GetDisplayText(dt.Rows[0]["City"] == DBNull.Value || dt.Rows[0]["City"] == null ? "" : Convert.ToString(dt.Rows[0]["City"])));
                txtPin.Text = dt.Rows[0]["PIN"] == DBNull.Value || dt.Rows[0]["PIN"] == null ? "" : Convert.ToString(dt.Rows[0]["PIN"]);
                lueDistrict.EditValue = lueDistrict.Properties.GetKeyValueByDisplayText(lueDistrict.Properties.GetDisplayText(dt.Rows[0]["District"] == DBNull.Value || dt.Rows[0]["District"] == null ? "" : Convert.ToString(dt.Rows[0]["District"])));
                lueState.EditValue = lueState.Properties.GetKeyValueByDisplayText(lueState.Properties.GetDisplayText(dt.Rows[0]["State"] == DBNull.Value || dt.Rows[0]["State"] == null ? "" : Convert.ToString(dt.Rows[0]["State"])));
                lueCountry.EditValue = lueCountry.Properties.GetKeyValueByDisplayText(lueCountry.Properties.GetDisplayText(dt.Rows[0]["Country"] == DBNull.Value || dt.Rows[0]["Country"] == null ? "" : Convert.ToString(dt.Rows[0]["Country"])));
                txtMobile1.Text = dt.Rows[0]["Mobile1"] == DBNull.Value || dt.Rows[0]["Mobile1"] == null ? "" : Convert.ToString(dt.Rows[0]["Mobile1"]);
                txtMobile2.Text = dt.Rows[0]["Mobile2"] == DBNull.Value || dt.Rows[0]["Mobile2"] == null ? "" : Convert.ToString(dt.Rows[0]["Mobile2"]);
                txtPhone.Text = dt.Rows[0]["Telephone"] == DBNull.Value || dt.Rows[0]["Telephone"] == null ? "" : Convert.ToString(dt.Rows[0]["Telephone"]);
                txtEmail.Text = dt.Rows[0]["Email"] == DBNull.Value || dt.Rows[0]["Email"] == null ? "" : Convert.ToString(dt.Rows[0]["Email"]);
                txtContactPerson.Text = dt.Rows[0]["ContactPerson"] == DBNull.Value || dt.Rows[0]["ContactPerson"] == null ? "" : Convert.ToString(dt.Rows[0]["ContactPerson"]);
            }
            else
            {
                txtSalutation.Text = "";
                txtRelationName.Text = "";
                txtAdd1.Text = "";
                txtAdd2.Text = "";
                txtAdd3.Text = "";
                txtMandal.Text = "";
                // Each lookup is reset to the key whose display text is "SELECT", the same
                // placeholder the other loaders use.
                lueMandal.EditValue = lueMandal.Properties.GetKeyValueByDisplayText("SELECT");
                lueCity.EditValue = lueCity.Properties.GetKeyValueByDisplayText("SELECT");
                txtPin.Text = "";
                lueDistrict.EditValue = lueDistrict.Properties.GetKeyValueByDisplayText("SELECT");
                lueState.EditValue = lueState.Properties.GetKeyValueByDisplayText("SELECT");
                lueCountry.EditValue = lueCountry.Properties.GetKeyValueByDisplayText("SELECT");
                txtMobile1.Text = "";
                txtMobile2.Text = "";
                txtPhone.Text = "";
                txtEmail.Text = "";
                txtContactPerson.Text = "";
            }
            return true;
        }
    }
}
