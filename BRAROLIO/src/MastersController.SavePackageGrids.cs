/*
 * Turns the rows of the master screens' detail grids, along with a few loose field values, into
 * entity lists and single entities for saving a master. Every grid reader goes through GridRows,
 * which yields only the live rows of a grid bound to a DataTable. Cells are read through Cell and
 * CellDecimal, which turn a missing column or DBNull into an empty string or zero, and a row whose
 * key cell is empty is skipped. Grids without screen-set column names are mapped wholesale by
 * GeneralController.DataTableToList through GridEntities. Most rows get MasterId "0" and the
 * caller's MasterType, and serial numbers count only the rows kept. RetrieveSPAccountBankDetails
 * works in the other direction, refilling the bank grid from stored rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Entities;

namespace BRAROLIO
{
    /// <summary>
    /// The master screens' grid and detail rows, built for the master save package. Grids read by
    /// the column names the screens give them (FrmMaster.RatePricePropertyGrids, FrmNewMaster.PriceAndTaxGrids,
    /// FrmMemberShipRegistration.ViewAndBankGrid); the grids whose columns no screen sets up are read by the
    /// entity's own property names.
    /// </summary>
    public partial class MastersController
    {
        /// <summary>
        /// Lazily yields the rows of the grid's DataTable and skips rows marked Deleted, because
        /// reading a Deleted row's values throws. A grid bound to anything other than a DataTable,
        /// or to nothing, yields no rows. Because the iteration is lazy, adding or removing table
        /// rows while a caller is still looping throws InvalidOperationException.
        /// </summary>
        private static IEnumerable<DataRow> GridRows(GridControl grid)
        {
            DataTable dt = grid.DataSource as DataTable;
            if (dt == null)
                yield break;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                    yield return dr;
            }
        }

        /// <summary>
        /// Reads a cell as text. It returns an empty string both when the table has no such column
        /// and when the cell holds DBNull, so every reader below treats an empty string as its skip
        /// or default signal.
        /// </summary>
        private static string Cell(DataRow dr, string Column)
        {
            return dr.Table.Columns.Contains(Column) && dr[Column] != DBNull.Value ? Convert.ToString(dr[Column]) : string.Empty;
        }

        /// <summary>
        /// An empty cell reads as 0. Otherwise the text from Cell is parsed under the current
        /// culture, so a cell holding 12.5 becomes 12.5m and non-numeric text throws
        /// FormatException.
        /// </summary>
        private static decimal CellDecimal(DataRow dr, string Column)
        {
            return Cell(dr, Column) == string.Empty ? 0 : Convert.ToDecimal(Cell(dr, Column));
        }

        /// <summary>
        /// Maps the whole DataTable to T through GeneralController.DataTableToList and does not
        /// pass through GridRows. A grid that isn't bound to a DataTable gives an empty list, never
        /// null.
        /// </summary>
        private static List<T> GridEntities<T>(GridControl grid) where T : new()
        {
            DataTable dt = grid.DataSource as DataTable;
            return dt == null ? new List<T>() : GeneralController.DataTableToList<T>(dt);
        }

        /// <summary>
        /// Narrows to int and calls the int overload. The cast is unchecked by default, so a value
        /// outside the int range wraps instead of throwing.
        /// </summary>
        public int getMasterNodeId(long MasterType)
        {
            return getMasterNodeId((int)MasterType);
        }

        /// <summary>
        /// Exchange rate rows (ER, e, RID).
        /// </summary>
        public List<C10001_ExchangeRateDetailsEntity> InsertExchangeDetails(GridControl grid, string MasterType)
        {
            List<C10001_ExchangeRateDetailsEntity> lst = new List<C10001_ExchangeRateDetailsEntity>();
            foreach (DataRow dr in GridRows(grid))
            {
                // A row counts only when ER holds a value, so rows with an empty ER are dropped
                // without error.
                if (Cell(dr, "ER") == string.Empty)
                    continue;
                C10001_ExchangeRateDetailsEntity objEnt = new C10001_ExchangeRateDetailsEntity();
                objEnt.MasterId = "0";
                objEnt.MasterType = MasterType;
                objEnt.ExchangeRate = CellDecimal(dr, "ER");
                // The WEF is converted from the raw cell value rather than its string form, and it
                // stays null when the cell is empty.
                objEnt.WEF = Cell(dr, "e") == string.Empty ? (DateTime?)null : Convert.ToDateTime(dr["e"]);
                // A row that already carries a RowId keeps it. A row without one gets a fresh GUID
                // on every call.
                objEnt.RowId = Cell(dr, "RID") == string.Empty ? Guid.NewGuid().ToString() : Cell(dr, "RID");
                lst.Add(objEnt);
            }
            return lst;
        }

        /// <summary>
        /// Tax rates assigned with their WEF (TR, wef).
        /// </summary>
        public List<C10001_AssignTaxesEntities> InsertAssignTaxesDetail(GridControl grid, string MasterType)
        {
            List<C10001_AssignTaxesEntities> lst = new List<C10001_AssignTaxesEntities>();
            foreach (DataRow dr in GridRows(grid))
            {
                // A tax rate of "-1" is treated the same as an empty cell, and either way the row
                // is skipped.
                if (Cell(dr, "TR") == string.Empty || Cell(dr, "TR") == "-1")
                    continue;
                C10001_AssignTaxesEntities objEnt = new C10001_AssignTaxesEntities();
                objEnt.MasterId = "0";
                objEnt.MasterType = MasterType;
                // TaxRate keeps the cell's text as is and is not parsed.
                objEnt.TaxRate = Cell(dr, "TR");
                objEnt.WEF = Cell(dr, "wef") == string.Empty ? (DateTime?)null : Convert.ToDateTime(dr["wef"]);
                lst.Add(objEnt);
            }
            return lst;
        }

        /// <summary>
        /// HSN slabs: slab type, from and to value, tax rate, cess, WEF (S, V, TV, TR, CE, W).
        /// </summary>
        public List<C10001_HSNTaxDetailsEntities> InsertHSNTaxsDetail(GridControl grid)
        {
            List<C10001_HSNTaxDetailsEntities> lst = new List<C10001_HSNTaxDetailsEntities>();
            foreach (DataRow dr in GridRows(grid))
            {
                // A row without a tax rate is dropped even when its slab values are filled.
                if (Cell(dr, "TR") == string.Empty)
                    continue;
                C10001_HSNTaxDetailsEntities objEnt = new C10001_HSNTaxDetailsEntities();
                objEnt.MasterId = "0";
                objEnt.Type = Cell(dr, "S");
                // From and to values are read as decimals and then converted to int.
                // Convert.ToInt32 on a decimal rounds halves to even, so 2.5 gives 2 and 3.5 gives
                // 4, and an empty cell gives 0.
                objEnt.FromValue = Cell(dr, "V") == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(dr["V"]));
                objEnt.ToValue = Cell(dr, "TV") == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(dr["TV"]));
                objEnt.TaxRate = Cell(dr, "TR");
                objEnt.Cess = Cell(dr, "CE");
                // Unlike the exchange-rate and tax grids, an empty WEF here falls back to today's
                // date instead of null.
                objEnt.WEF = Cell(dr, "W") == string.Empty ? DateTime.Today : Convert.ToDateTime(dr["W"]);
                lst.Add(objEnt);
            }
            return lst;
        }

        /// <summary>
        /// Shared by the purchase and sales price readers. The column names arrive as arguments,
        /// and rows are appended to the caller's list instead of being returned, so both grids can
        /// fill one list whose rows are told apart by BodyName.
        /// </summary>
        private static void AddPriceRows(string MasterId, GridControl grid, int BodyName, string Rate, string WEF, string Inclusive, string UOM, string MRP, List<C12001_PriceDetailsEntity> lst)
        {
            foreach (DataRow dr in GridRows(grid))
            {
                if (Cell(dr, Rate) == string.Empty)
                    continue;
                C12001_PriceDetailsEntity objEnt = new C12001_PriceDetailsEntity();
                objEnt.MasterId = MasterId;
                objEnt.Rate = CellDecimal(dr, Rate);
                // An empty WEF becomes today's date with no time part.
                objEnt.WEF = Cell(dr, WEF) == string.Empty ? DateTime.Today : Convert.ToDateTime(dr[WEF]);
                // An empty Inclusive cell gives false. Otherwise the cell value goes through
                // Convert.ToBoolean, so text that isn't a boolean throws FormatException.
                objEnt.Inclusive = Cell(dr, Inclusive) != string.Empty && Convert.ToBoolean(dr[Inclusive]);
                objEnt.UOM = Cell(dr, UOM);
                objEnt.BodyName = BodyName;
                // A null MRP column name gives every row an MRP of 0. A name the table lacks also
                // gives 0, through Cell.
                objEnt.MRP = MRP == null ? 0 : CellDecimal(dr, MRP);
                lst.Add(objEnt);
            }
        }

        /// <summary>
        /// Purchase prices (R, W, I, U), added to the price rows with body 1.
        /// </summary>
        public void InsertPricePurchaseDetails(string MasterId, GridControl grid, string MasterType, int BodyName, ref List<C12001_PriceDetailsEntity> lst)
        {
            // The purchase grid's column names, with null for MRP, so each purchase row's MRP is
            // 0.
            AddPriceRows(MasterId, grid, BodyName, "R", "W", "I", "U", null, lst);
        }

        /// <summary>
        /// Sales prices (Ra, We, In, Uo, MRP), added to the price rows with body 2.
        /// </summary>
        public void InsertPriceSalesDetails(string MasterId, GridControl grid, string MasterType, int BodyName, ref List<C12001_PriceDetailsEntity> lst)
        {
            // The same reader with the sales grid's column names; only this caller reads an MRP
            // column.
            AddPriceRows(MasterId, grid, BodyName, "Ra", "We", "In", "Uo", "MRP", lst);
        }

        /// <summary>
        /// Bank accounts of the master (BankName, BankType, BankAccNo, IFSCCode, BankBranch,
        /// BankPhone).
        /// </summary>
        public List<SPC10001_AccountBankDetailsEntity> InsertSPAccountBankDetails(string MasterName, GridControl grid, string MasterType)
        {
            List<SPC10001_AccountBankDetailsEntity> lst = new List<SPC10001_AccountBankDetailsEntity>();
            // Holds the serial number of the next kept row and advances only when a row is added.
            int i = 0;
            foreach (DataRow dr in GridRows(grid))
            {
                // A row is dropped only when both bank name and account number are empty, so a row
                // with just one of them is kept. For rows A, blank, B the serials come out as 0
                // and 1.
                if (Cell(dr, "BankName") == string.Empty && Cell(dr, "BankAccNo") == string.Empty)
                    continue;
                SPC10001_AccountBankDetailsEntity objEnt = new SPC10001_AccountBankDetailsEntity();
                objEnt.MasterName = MasterName;
                objEnt.MasterType = MasterType;
                objEnt.BankName = Cell(dr, "BankName");
                objEnt.BankType = Cell(dr, "BankType");
                objEnt.BankAccountNo = Cell(dr, "BankAccNo");
                objEnt.IFSCCode = Cell(dr, "IFSCCode");
                objEnt.BankBranch = Cell(dr, "BankBranch");
                objEnt.BankPhoneNo = Cell(dr, "BankPhone");
                objEnt.BodySerialNo = i++;
                lst.Add(objEnt);
            }
            return lst;
        }

        public List<SPC10001_AccountBankDetailsEntity> InsertAccountBankDetails(GridControl grid, string MasterType)
        {
            // Produces the same rows with MasterName set to "0" instead of a name.
            return InsertSPAccountBankDetails("0", grid, MasterType);
        }

        /// <summary>
        /// The stored bank accounts back into the bank grid.
        /// </summary>
        public bool RetrieveSPAccountBankDetails(DataTable dtt, GridView gview, GridControl grid)
        {
            List<SPC10001_AccountBankDetailsEntity> lst = GeneralController.DataTableToList<SPC10001_AccountBankDetailsEntity>(dtt);
            // The grid must be bound to a DataTable that has the BankName through BodySerialNo
            // columns. Any other data source fails this cast, and a missing column throws when its
            // cell is set.
            DataTable dtGrid = (DataTable)grid.DataSource;
            // Rows.Clear removes rows outright instead of marking them Deleted, so the previous
            // contents are gone before the stored rows are added.
            dtGrid.Rows.Clear();
            foreach (SPC10001_AccountBankDetailsEntity objEnt in lst)
            {
                DataRow dr = dtGrid.NewRow();
                dr["BankName"] = objEnt.BankName;
                dr["BankType"] = objEnt.BankType;
                dr["BankAccNo"] = objEnt.BankAccountNo;
                dr["IFSCCode"] = objEnt.IFSCCode;
                dr["BankBranch"] = objEnt.BankBranch;
                dr["BankPhone"] = objEnt.BankPhoneNo;
                // A missing serial becomes DBNull in the grid.
                dr["BodySerialNo"] = objEnt.BodySerialNo == null ? (object)DBNull.Value : objEnt.BodySerialNo;
                dtGrid.Rows.Add(dr);
            }
            // Assigns the same table back as the data source. The method returns true on every
            // path that completes.
            grid.DataSource = dtGrid;
            return true;
        }

        public List<C13001_InterestRateDetailsEntity> InsertInterestRateDetail(GridControl grid, string MasterType)
        {
            // DataTableToList matches columns to entity properties, and afterwards only MasterType
            // is set, on every row.
            List<C13001_InterestRateDetailsEntity> lst = GridEntities<C13001_InterestRateDetailsEntity>(grid);
            lst.ForEach(p => p.MasterType = MasterType);
            return lst;
        }

        public List<C13001_DoubleDepositIRDetailsEntity> InsertDoubleDepositInterestRateDetail(GridControl grid, string MasterType)
        {
            List<C13001_DoubleDepositIRDetailsEntity> lst = GridEntities<C13001_DoubleDepositIRDetailsEntity>(grid);
            lst.ForEach(p => p.MasterType = MasterType);
            return lst;
        }

        public List<C12001_MasterMRPDetailsEntity> InsertMasterMRPDetail(GridControl grid, string MasterType)
        {
            List<C12001_MasterMRPDetailsEntity> lst = GridEntities<C12001_MasterMRPDetailsEntity>(grid);
            // BodySerialNo becomes the row's position in the list, counting from 0, and overwrites
            // whatever the grid held.
            for (int i = 0; i < lst.Count; i++)
            {
                lst[i].MasterType = MasterType;
                lst[i].BodySerialNo = i;
            }
            return lst;
        }

        public List<C12001_AlternateUOMDetailsEntity> InsertAlternateUOMDetail(GridControl grid, string MasterType)
        {
            List<C12001_AlternateUOMDetailsEntity> lst = GridEntities<C12001_AlternateUOMDetailsEntity>(grid);
            // Numbered the same way as the MRP rows: list position from 0, overwriting any grid
            // value.
            for (int i = 0; i < lst.Count; i++)
            {
                lst[i].MasterType = MasterType;
                lst[i].BodySerialNo = i;
            }
            return lst;
        }

        public List<C10001_ScheduleAccountTypeDetailsEntity> InserScheduleAccountTypeDetails(GridControl grid)
        {
            // Returned exactly as mapped, with no MasterType or serial set.
            return GridEntities<C10001_ScheduleAccountTypeDetailsEntity>(grid);
        }

        public List<C10001_AssignAUOMEntity> InsertAssignAUOMGrid(GridControl grid, string MasterType)
        {
            // Only MasterType is stamped on each mapped row.
            List<C10001_AssignAUOMEntity> lst = GridEntities<C10001_AssignAUOMEntity>(grid);
            lst.ForEach(p => p.MasterType = MasterType);
            return lst;
        }

        /// <summary>
        /// The account series of the branch (MasterId) for the account type, from WEF.
        /// </summary>
        public List<C13001_AccountSeriesDetailsEntity> InsertMasterSeriesDetails(string AccountType, string Series, int No, DateTime WEF, string Branch, string MasterType)
        {
            C13001_AccountSeriesDetailsEntity objEnt = new C13001_AccountSeriesDetailsEntity();
            // Branch must be integer text. Convert.ToInt32 gives 0 for null and throws
            // FormatException for anything else that isn't an integer.
            objEnt.MasterId = Convert.ToInt32(Branch);
            objEnt.Master_Type = MasterType;
            objEnt.Account_Type = AccountType;
            objEnt.Series = Series;
            objEnt.No = No;
            objEnt.WEF = WEF;
            // Always a one-element list.
            return new List<C13001_AccountSeriesDetailsEntity> { objEnt };
        }

        /// <summary>
        /// The member number series of the branch (MasterId), from WEF.
        /// </summary>
        public C13001_MemberSeriesDetailsEntity InsertMasterMemberSeriesDetails(string Series, int No, DateTime WEF, string Branch, string MasterType)
        {
            C13001_MemberSeriesDetailsEntity objEnt = new C13001_MemberSeriesDetailsEntity();
            objEnt.MasterId = Convert.ToInt32(Branch);
            objEnt.MasterType = MasterType;
            objEnt.Series = Series;
            objEnt.No = No;
            objEnt.WEF = WEF;
            // A fresh RowId is made on every call, so two calls for the same series give two
            // distinct rows.
            objEnt.RowId = Guid.NewGuid().ToString();
            return objEnt;
        }

        /// <summary>
        /// The category's share, entrance, other and dividend accounts with their amounts, from WEF.
        /// </summary>
        public C10001_CategoryAcctDetailsEntity InsertMasterCategoryAccountDetailNew(string MasterType, string Branch, string ShareAccount, decimal ShareAmount, string EntranceAccount, decimal EntranceAmount,
            string Account1, decimal Amount1, string Account2, decimal Amount2, string DividendAccount, DateTime WEF)
        {
            C10001_CategoryAcctDetailsEntity objEnt = new C10001_CategoryAcctDetailsEntity();
            // Each argument is copied unchanged into its matching property.
            objEnt.MasterType = MasterType;
            objEnt.ShareAccount = ShareAccount;
            objEnt.ShareAmount = ShareAmount;
            objEnt.EntrenceAccount = EntranceAccount;
            objEnt.EntranceAmount = EntranceAmount;
            objEnt.Account1 = Account1;
            objEnt.Amount1 = Amount1;
            objEnt.Account2 = Account2;
            objEnt.Amount2 = Amount2;
            objEnt.DividendAccount = DividendAccount;
            objEnt.WEF = WEF;
            return objEnt;
        }

        /// <summary>
        /// Re-encodes the editor's image as JPEG, whatever format it was loaded in. An editor with
        /// no image gives an empty array, not null.
        /// </summary>
        private static byte[] PictureBytes(PictureEdit pe)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                if (pe.Image != null)
                    pe.Image.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The personal details, in the order SPMSRTransactionRetrivePersonalInfo shows them, with
        /// the voter, Aadhaar, PAN and ration card images.
        /// </summary>
        public C10001_PersonalInfoDetailsEntity InsertPersonalInfo(string MasterType, int Age, DateTime? DateOfBirth, DateTime? DateOfMarriage, int Gender, string BloodGroup, string Caste, string SubCaste,
            string Religion, string AadharNo, string PANNo, string FarmerType, string CitizenType, string RationNumber, PictureEdit peVoter, PictureEdit peAadhar, PictureEdit pePan, PictureEdit peRation)
        {
            C10001_PersonalInfoDetailsEntity objEnt = new C10001_PersonalInfoDetailsEntity();
            // MasterName is "0", and CompanyId comes from the logged-in company in FrmLogin
            // instead of from an argument.
            objEnt.MasterName = "0";
            objEnt.MasterType = MasterType;
            objEnt.Age = Age;
            objEnt.DateOfBirth = DateOfBirth;
            objEnt.DateOfMarriage = DateOfMarriage;
            // Gender is stored as the integer's text, so 1 becomes "1".
            objEnt.Gender = Convert.ToString(Gender);
            objEnt.BloodGroup = BloodGroup;
            objEnt.CasteCategory = Caste;
            objEnt.SubCasteCategory = SubCaste;
            objEnt.Religion = Religion;
            objEnt.AadharNo = AadharNo;
            objEnt.PANNo = PANNo;
            objEnt.FarmerType = FarmerType;
            objEnt.CitizenType = CitizenType;
            objEnt.RationNumber = RationNumber;
            objEnt.CompanyId = Convert.ToString(FrmLogin.CompanyId);
            // Each call makes a new RowId.
            objEnt.RowId = Guid.NewGuid().ToString();
            objEnt.Voterimage = PictureBytes(peVoter);
            objEnt.Aadharimage = PictureBytes(peAadhar);
            objEnt.PanNoimage = PictureBytes(pePan);
            objEnt.RationNoimage = PictureBytes(peRation);
            return objEnt;
        }

        public C10001_PersonalInfoDetailsEntity InsertPersonalInfoNew(string MasterType, int Age, DateTime? DateOfBirth, DateTime? DateOfMarriage, int Gender, string BloodGroup, string Caste, string SubCaste,
            string Religion, string AadharNo, string PANNo, string FarmerType, string CitizenType, string RationNumber, PictureEdit peVoter, PictureEdit peAadhar, PictureEdit pePan, PictureEdit peRation, string VoterId)
        {
            // Passes every argument except VoterId on to InsertPersonalInfo.
            return InsertPersonalInfo(MasterType, Age, DateOfBirth, DateOfMarriage, Gender, BloodGroup, Caste, SubCaste, Religion, AadharNo, PANNo, FarmerType, CitizenType, RationNumber, peVoter, peAadhar, pePan, peRation);
        }
    }
}
