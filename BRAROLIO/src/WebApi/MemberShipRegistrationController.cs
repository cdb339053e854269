/*
 * Handles the membership registration screen: reading form-load and saved data, saving a
 * registration, checking membership numbers, and filling or reading the screen's controls. The Get
 * and Insert requests take a JObject whose parts are JSON strings, rebuild them as entities and
 * pass them to CMemberShipRegistrationServiceDetails. The SPMSR builders turn control values into
 * the entities that InsertMemberShipRegistration expects as parts, and the loaders do the reverse
 * from a DataTable. Pictures go to the entities as JPEG bytes through ImageBytes and come back
 * through ImageOf, where an empty array means no picture.
 */
using BRAROLIO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace TestWebApi.Controllers
{
    /// <summary>
    /// The membership registration screen's calls. The SP loaders and builders that the import
    /// screens share (SPMSRTransactionRetrive*, SPMSRTransactionInsertImagesDetails) and the
    /// transaction helpers come from ImportController.
    /// </summary>
    public class MemberShipRegistrationController : ImportController
    {
        #region Requests
        public DataSet GetFormLoadMemberShipRegistration(JObject data)
        {
            // The Header part is read directly, not through Part, so this request always needs it.
            GeneralHeaderEntity Header = JsonConvert.DeserializeObject<GeneralHeaderEntity>((string)data["Header"]);
            // Passes the header fields in the order the service method takes them; VSeries is not
            // used on form load.
            return ConnectionController.Get<CMemberShipRegistrationServiceDetails>().GetFormLoadMemberShipRegistration(Header.VNumber, Header.Action, Header.UserId, Header.TransType, Header.UpdateCommment, Header.Branch, Header.PostAccount);
        }

        public DataSet GetMemberShipRegistration(JObject data)
        {
            GeneralHeaderEntity Header = JsonConvert.DeserializeObject<GeneralHeaderEntity>((string)data["Header"]);
            // Reloads one saved voucher, identified by series and number, for the given action and
            // transaction type.
            return ConnectionController.Get<CMemberShipRegistrationServiceDetails>().RetriveData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber);
        }

        public string InsertMemberShipRegistration(JObject data)
        {
            // Every part goes through Part, so any part the client leaves out reaches InsertData
            // as null (an empty list part also arrives as null). Header is dereferenced here, so a
            // request without it fails before the service is called.
            GeneralHeaderEntity Header = Part<GeneralHeaderEntity>(data, "Header");
            // The arguments are matched by position to InsertData, so a new part must go in at the
            // same place in both.
            return ConnectionController.Get<CMemberShipRegistrationServiceDetails>().InsertData(Header.Action, Header.TransType, Header.VSeries, Header.VNumber, Header.CompanyId, Header.UpdateCommment, Header.UserId, Header.ManuallyVNumber,
                Part<C10001_GeneralInfoDetailsEntity>(data, "GeneralInfoDetails"), Part<SPC130001_MemberShipDetailsEntity>(data, "MemberShipDetails"), Part<C10001_AddressInfoDetailsEntity>(data, "AddressInfoDetails"),
                Part<C10001_PersonalInfoDetailsEntity>(data, "PersonalInfoDetails"), Part<C10001_ImagesEntity>(data, "Images"), Part<List<C13001_CustomerPropertyDetailsEntity>>(data, "CustomerPropertyDetails"),
                Part<List<SPC10001_AccountBankDetailsEntity>>(data, "AccountBankDetails"), Part<C13001_NomineeDetailsEntity>(data, "NomineeDetails"), Part<C13001_SharesLedgerDetailsEntity>(data, "SharesLedgerDetails"),
                Part<List<C10001_LedgerDetailsEntity>>(data, "LedgerDetails"), Part<List<C13001_AccountLedgerDetailsEntity>>(data, "AccountLedgerDetails"), Part<List<C13001_ScrollDetailsEntity>>(data, "ScrollDetails"),
                Part<List<TranslateTextDetailsEntity>>(data, "TranslateTextDetails"), Part<List<C10001_AssignBrachesToMastersEntity>>(data, "AssignBrachesToMasters"));
        }

        T Part<T>(JObject data, string key)
        {
            // Each part is carried as a JSON string inside the request and is parsed a second time
            // here. A missing key yields default(T), which is null for every entity and list type
            // used above.
            return data[key] == null ? default(T) : JsonConvert.DeserializeObject<T>((string)data[key]);
        }

        public C10001_CategoryAcctDetailsEntity RetriveCategoryAccountDetails(string MasterId, string Category, DateTime dtdate)
        {
            // Passes the values straight to the service; the date chooses which category account
            // details apply.
            return ConnectionController.Get<C10001_CategoryAcctDetailsServices>().GetCategoryAccDetailsById(MasterId, Category, dtdate);
        }
        #endregion

        #region Member numbers
        // The next membership number of the membership registration (230001).
        public string GetMemberNo()
        {
            // Uses the registration's own code, so every registration draws from the same number
            // sequence.
            return GetMemberNo("230001");
        }

        // True while no member holds this membership number.
        public bool checkMemberAlreadyAssigned(string MemberShipNo)
        {
            // Looks for a master of type 1312 whose name is the number, in the master list already
            // held by the main form rather than read from the database.
            MasterDetailEntity objMaster = FrmMainForm.lstMDEnt.Find(p => p.Name == MemberShipNo && p.MasterType == 1312);
            // The detail rows are compared with the master's NodeID, not with the number itself.
            // For example, a master named "M15" with NodeID 42 counts as taken only if some detail
            // has MemberShipNo "42". A null service result counts as no members.
            return objMaster == null || !(ConnectionController.Get<C130001_MemberShipDetailsServices>().GetAllMemberShipDetails() ?? Enumerable.Empty<C130001_MemberShipDetailsEntity>()).Any(p => p.MemberShipNo == objMaster.NodeID.ToString());
        }

        public bool ToVerifyMemberNoExisitsorNotNew(string CustomerCode)
        {
            // True when any membership detail already uses this customer code. A null service
            // result gives false.
            return (ConnectionController.Get<C130001_MemberShipDetailsServices>().GetAllMemberShipDetails() ?? Enumerable.Empty<C130001_MemberShipDetailsEntity>()).Any(p => p.CustomerCode == CustomerCode);
        }

        // Shows the voucher series and number of this member's registration.
        public void GetMenberVoucherNoAndVoucherSeries(string MasterId, TextEdit txtVSeries, TextEdit txtVNumber)
        {
            // Only the first membership row for the master is used, and a null result from the
            // service is treated as no member.
            C130001_MemberShipDetailsEntity objMember = ConnectionController.Get<C130001_MemberShipDetailsServices>().GetMemberShipDetailsByMasterName(MasterId)?.FirstOrDefault();
            // Loads every trans ID row and finds the one whose TransId matches the member's.
            C10001_TransIDDetailsEntity objTransId = objMember == null ? null : ConnectionController.Get<C10001_TransIDDetailServices>().GetAllTransIDDetails().FirstOrDefault(p => p.TransId == objMember.TransId);
            // If either the member or its trans ID row is missing, the two boxes keep whatever
            // they already showed.
            if (objTransId != null)
            {
                txtVSeries.Text = objTransId.VSeries;
                txtVNumber.Text = objTransId.VNumber.ToString();
            }
        }
        #endregion

        #region Builders
        public SPC130001_MemberShipDetailsEntity SPMSRTransactionInsertMemberShipDetails(string TransId, DateTime dtPurchaseDate, int CustomerType, string CustomerCode, string MemberShipNo, string Salutation, string NodeId, string Name, string Director, string Category,
            int No_OfShares, decimal ShareValue, decimal EntranceFee, decimal Amount1, decimal Amount2, decimal OpeningDivident, string OldMemberNo, string CustomerCodeName, string MemberNo, bool IsUpdate)
        {
            // InsertMemberShipDetailsAS builds the entity from the shared fields, and the two
            // fields it does not take are added afterwards.
            SPC130001_MemberShipDetailsEntity MSE = InsertMemberShipDetailsAS(TransId, dtPurchaseDate, CustomerType, CustomerCode, MemberShipNo, Salutation, NodeId, Name, Director, Category, No_OfShares, ShareValue, EntranceFee, Amount1, Amount2, OpeningDivident, OldMemberNo, IsUpdate);
            MSE.CustomerCodeName = CustomerCodeName;
            MSE.MemberNo = MemberNo;
            return MSE;
        }

        public C10001_AddressInfoDetailsEntity SPMSRTransactionInsertAddInfo(string MasterName, string MasterType, string Salutation, string RelationName, string Address1, string Address2, string Address3, string Taluk, string City, string PIN,
            string District, string State, string Country, string ContactPerson, string Telephone, string Mobile1, string Mobile2, string Email, string AddressType)
        {
            // The taluk is stored in Address4, and the company always comes from the logged-in
            // session rather than from a parameter.
            return new C10001_AddressInfoDetailsEntity
            {
                MasterName = MasterName, MasterType = MasterType, Salutation = Salutation, RelationName = RelationName, Address1 = Address1, Address2 = Address2, Address3 = Address3, Address4 = Taluk,
                City = City, PIN = PIN, District = District, State = State, Country = Country, ContactPerson = ContactPerson, Telephone = Telephone, Mobile1 = Mobile1, Mobile2 = Mobile2, Email = Email,
                AddressType = AddressType, CompanyId = FrmLogin.CompanyId
            };
        }

        // The voter ID is kept in SeniorCitizen, as the master import keeps it.
        public C10001_PersonalInfoDetailsEntity SPMSRTransactionInsertPersonalInfo(string MasterName, string MasterType, int Age, DateTime? DateOfBirth, DateTime? DateOfMarriage, int Gender, string BloodGroup, string CasteCategory, string SubCasteCategory, string Religion,
            string AadharNo, string PANNo, string FarmerType, string CitizenType, string RationNumber, string VoterID, PictureEdit peVoterID, PictureEdit peAadharNo, PictureEdit pePanNo, PictureEdit peRationNumber)
        {
            // Gender is saved as the text of its number, for example 2 becomes "2". Each picture
            // box becomes JPEG bytes, and an empty box becomes an empty array.
            return new C10001_PersonalInfoDetailsEntity
            {
                MasterName = MasterName, MasterType = MasterType, Age = Age, DateOfBirth = DateOfBirth, DateOfMarriage = DateOfMarriage, Gender = Gender.ToString(), BloodGroup = BloodGroup, CasteCategory = CasteCategory,
                SubCasteCategory = SubCasteCategory, Religion = Religion, AadharNo = AadharNo, PANNo = PANNo, FarmerType = FarmerType, CitizenType = CitizenType, RationNumber = RationNumber, SeniorCitizen = VoterID,
                Voterimage = ImageBytes(peVoterID), Aadharimage = ImageBytes(peAadharNo), PanNoimage = ImageBytes(pePanNo), RationNoimage = ImageBytes(peRationNumber), CompanyId = FrmLogin.CompanyId
            };
        }

        // A picture as JPEG bytes, or an empty array where there is none (as the images builder does).
        byte[] ImageBytes(PictureEdit pe)
        {
            // The picture is always encoded again as JPEG, whatever format it was loaded from.
            using (MemoryStream ms = new MemoryStream())
            {
                // With no picture nothing is written, so ToArray returns a zero-length array and
                // never null. ImageOf reads that back as no picture.
                if (pe.Image != null)
                    pe.Image.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        public C13001_NomineeDetailsEntity SPMSRTransactionInsertNomineeDetails(string TransId, string Salutation, string NomineeName, int Age, DateTime DateOfBirth, string RelationName, string Other1, string Other2, bool IsUpdate)
        {
            // The shared builder has no transaction parameter, so the nominee's TransId is set
            // afterwards.
            C13001_NomineeDetailsEntity entity = InsertNomineeDetails(Salutation, NomineeName, Age, DateOfBirth, RelationName, Other1, Other2);
            entity.TransId = TransId;
            return entity;
        }

        public C13001_SharesLedgerDetailsEntity SPMSRTransactionInsertShareLedger(string TransId, DateTime Date, string Category, string Customer, string CustomerCode, string MemberShipNo, int Debit, int Credit, decimal ShareValue, string RowId, int BodySerialNo)
        {
            // Copies the values field by field. Debit and Credit are share counts as ints, while
            // ShareValue holds the money value.
            return new C13001_SharesLedgerDetailsEntity { TransId = TransId, Date = Date, Category = Category, Customer = Customer, CustomerCode = CustomerCode, MemberShipNo = MemberShipNo, Debit = Debit, Credit = Credit, ShareValue = ShareValue, RowId = RowId, BodySerialNo = BodySerialNo };
        }

        public List<C13001_CustomerPropertyDetailsEntity> SPMSRTransactionInsertCustomerPropertyDetails(string MasterName, string MasterType, GridControl grid, bool IsUpdate)
        {
            // The shared builder reads the property rows from the grid, and each row is then
            // stamped with this master's name.
            List<C13001_CustomerPropertyDetailsEntity> lst = InsertCustomerPropertyDetails(MasterType, grid);
            lst.ForEach(p => p.MasterName = MasterName);
            return lst;
        }

        public TranslateTextDetailsEntity SPMSRTransactionIorUSettingsDisplayValues(string OriginalName, string DisplayName)
        {
            // CompanyName is filled with the logged-in company's id.
            return new TranslateTextDetailsEntity { CompanyName = FrmLogin.CompanyId, OriginalName = OriginalName, DisplayName = DisplayName };
        }

        // One ledger line with the debit and credit as given, added to the list.
        public List<C10001_LedgerDetailsEntity> IorULedgerTableOnlySingleLineMSR(string Account, string ContraAccount, decimal Debit, decimal Credit, string RowId, int Index, string TransId, DateTime dtDate, DateTime dtInDate, string BodyName, bool IsSegments,
            string Div, string Dept, string Project, string PC, string CC, string Naration, string InstrumentNo, List<C10001_LedgerDetailsEntity> lstLedgerEntity)
        {
            // Adds to the caller's list and returns that same list, so repeated calls build up one
            // ledger. Both dates lose their time of day, so any time on a day becomes midnight of
            // that day. Index becomes the line's BodySerialNo.
            lstLedgerEntity.Add(new C10001_LedgerDetailsEntity
            {
                TransId = TransId, RowId = RowId, BodySerialNo = Index, Account = Account, ContraAccount = ContraAccount, Debit = Debit, Credit = Credit, BodyName = BodyName, Date = dtDate.Date, InstrumentDate = dtInDate.Date,
                Division = Div, Department = Dept, Project = Project, ProfitCenter = PC, CostCenter = CC, Narration = Naration, InstrumentNo = InstrumentNo
            });
            // The returned list is the one passed in, not a copy.
            return lstLedgerEntity;
        }
        #endregion

        #region Loaders
        public bool SPMSRTransactionRetrivePersonalInfo(string MasterId, DataTable dtt, string MasterTYpe, TextEdit txtAge, DateEdit deDOB, DateEdit deDOM, LookUpEdit lueGender, LookUpEdit lueBG, LookUpEdit lueCaste, LookUpEdit lueSubCaste, LookUpEdit lueReligion,
            TextEdit txtAadharNo, TextEdit txtPanNo, LookUpEdit luefarmerType, LookUpEdit lueCitizenType, TextEdit txtRationNumber, TextEdit txtVoterID, PictureEdit peVoterID, PictureEdit peAadharNo, PictureEdit pePanNo, PictureEdit peRationNumber)
        {
            // The shorter overload fills the common personal fields first. This overload then adds
            // the voter ID and the four pictures from the same table.
            SPMSRTransactionRetrivePersonalInfo(MasterId, dtt, MasterTYpe, txtAge, deDOB, deDOM, lueGender, lueBG, lueCaste, lueSubCaste, lueReligion, txtAadharNo, txtPanNo, luefarmerType, lueCitizenType, txtRationNumber);
            // Reads only the first row. An empty table clears the voter ID box and all four
            // pictures.
            C10001_PersonalInfoDetailsEntity objEntity = GeneralController.DataTableToList<C10001_PersonalInfoDetailsEntity>(dtt).FirstOrDefault();
            // The voter ID is read back from SeniorCitizen, which is where the builder above puts
            // it.
            txtVoterID.Text = objEntity == null ? "" : objEntity.SeniorCitizen;
            peVoterID.Image = ImageOf(objEntity == null ? null : objEntity.Voterimage);
            peAadharNo.Image = ImageOf(objEntity == null ? null : objEntity.Aadharimage);
            pePanNo.Image = ImageOf(objEntity == null ? null : objEntity.PanNoimage);
            peRationNumber.Image = ImageOf(objEntity == null ? null : objEntity.RationNoimage);
            // Always returns true; an empty table still counts as loaded.
            return true;
        }

        /// <summary>
        /// Turns stored bytes back into a picture. Null and zero-length arrays both mean no
        /// picture.
        /// </summary>
        System.Drawing.Image ImageOf(byte[] b)
        {
            // The stream is not disposed, because Image.FromStream needs its stream to stay open
            // for as long as the image is used.
            return b == null || b.Length == 0 ? null : System.Drawing.Image.FromStream(new MemoryStream(b));
        }
        #endregion
    }
}
