/*
 * Moves data between WinForms and DevExpress editors and the data layer reached through objTC.
 * Deposit details are read cell by cell from one grid row and handed on as an entity. Two pictures
 * are stored as JPEG bytes, with a zero-length array standing for an absent picture; the retrieval
 * methods read such an array back as no image. Member numbers are loaded either as autocomplete
 * text or as a searchable lookup grid topped by a "SELECT" placeholder row. Gold-loan interest
 * comes from a ledger query of opening balances and dated movements, charged period by period at
 * balance × days × rate / 36500.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Entities;
using System.Data;
using System.Transactions;
using System.Drawing;
using System.IO;
using DevExpress.XtraEditors;
using TestWebApi;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        #region Methods

        /// <summary>
        /// Builds one deposit entity from row i of the grid, reading each cell by column name, and
        /// passes it to objTC.InsertDepositNumberDetails. The result is true whenever the call
        /// returns; any failure shows up as an exception, not as false. The grid must have every
        /// column named here, or the Cells indexer throws.
        /// </summary>
        public bool InsertImportAllDepositNumberDetails(string TransId, string TypeID, string nodeId, int i, System.Windows.Forms.DataGridView gview)
        {
            C13001_DepositNumberDetailsEntity objC13001_DepositNumberDetailsEntity = new C13001_DepositNumberDetailsEntity();
            objC13001_DepositNumberDetailsEntity.TransId = TransId;
            objC13001_DepositNumberDetailsEntity.Type = Convert.ToString(TypeID);
            // The checks run in this order for a reason: DBNull and null are tested before
            // ToString(), so a null cell never reaches ToString(). Blank text also maps to 0, and
            // only what is left goes to Convert.ToDecimal. The same pattern is used for Amt, PY,
            // PM, PD, MAmt and MIn.
            objC13001_DepositNumberDetailsEntity.OpeningBalanceAmount = gview.Rows[i].Cells["OBAmt"].Value == DBNull.Value || gview.Rows[i].Cells["OBAmt"].Value == null || gview.Rows[i].Cells["OBAmt"].Value.ToString() == string.Empty ? 0 : Convert.ToDecimal(gview.Rows[i].Cells["OBAmt"].Value);
            // Only null and DBNull map to 0 for this column. Any other value, blank text included,
            // goes straight to Convert.ToDecimal, which throws FormatException on text it cannot
            // parse.
            objC13001_DepositNumberDetailsEntity.InterestPayableAmount = gview.Rows[i].Cells["IPAmt"].Value == null || gview.Rows[i].Cells["IPAmt"].Value == DBNull.Value ? 0 : Convert.ToDecimal(gview.Rows[i].Cells["IPAmt"].Value);
            objC13001_DepositNumberDetailsEntity.Amount = gview.Rows[i].Cells["Amt"].Value == DBNull.Value || gview.Rows[i].Cells["Amt"].Value == null || gview.Rows[i].Cells["Amt"].Value.ToString() == string.Empty ? 0 : Convert.ToDecimal(gview.Rows[i].Cells["Amt"].Value);
            objC13001_DepositNumberDetailsEntity.PeriodYear = gview.Rows[i].Cells["PY"].Value == DBNull.Value || gview.Rows[i].Cells["PY"].Value == null || gview.Rows[i].Cells["PY"].Value.ToString() == string.Empty ? 0 : Convert.ToInt32(gview.Rows[i].Cells["PY"].Value);
            objC13001_DepositNumberDetailsEntity.PeriodMonths = gview.Rows[i].Cells["PM"].Value == DBNull.Value || gview.Rows[i].Cells["PM"].Value == null || gview.Rows[i].Cells["PM"].Value.ToString() == string.Empty ? 0 : Convert.ToInt32(gview.Rows[i].Cells["PM"].Value);
            objC13001_DepositNumberDetailsEntity.PeriodDays = gview.Rows[i].Cells["PD"].Value == DBNull.Value || gview.Rows[i].Cells["PD"].Value == null || gview.Rows[i].Cells["PD"].Value.ToString() == string.Empty ? 0 : Convert.ToInt32(gview.Rows[i].Cells["PD"].Value);
            objC13001_DepositNumberDetailsEntity.MaturityAmount = gview.Rows[i].Cells["MAmt"].Value == DBNull.Value || gview.Rows[i].Cells["MAmt"].Value == null || gview.Rows[i].Cells["MAmt"].Value.ToString() == string.Empty ? 0 : Convert.ToDecimal(gview.Rows[i].Cells["MAmt"].Value);
            // DBNull.Value.ToString() returns an empty string, so a DBNull cell also falls back to
            // today's date here, even though only null and empty text are tested.
            objC13001_DepositNumberDetailsEntity.MaturityDate = gview.Rows[i].Cells["MD"].Value == null || gview.Rows[i].Cells["MD"].Value.ToString() == string.Empty ? DateTime.Now.Date : Convert.ToDateTime(gview.Rows[i].Cells["MD"].Value);
            objC13001_DepositNumberDetailsEntity.lastIntCalDate = gview.Rows[i].Cells["LID"].Value == null || gview.Rows[i].Cells["LID"].Value.ToString() == string.Empty ? DateTime.Now.Date : Convert.ToDateTime(gview.Rows[i].Cells["LID"].Value);
            objC13001_DepositNumberDetailsEntity.MonthlyInstallment = gview.Rows[i].Cells["MIn"].Value == DBNull.Value || gview.Rows[i].Cells["MIn"].Value == null || gview.Rows[i].Cells["MIn"].Value.ToString() == string.Empty ? 0 : Convert.ToDecimal(gview.Rows[i].Cells["MIn"].Value);
            // The interest rate is read from the cell's Tag, not its Value, and kept as a string.
            // A null Tag becomes an empty string through Convert.ToString.
            objC13001_DepositNumberDetailsEntity.InterestRate = Convert.ToString(gview.Rows[i].Cells["IR"].Tag);
            // There is no fallback for the account start date. Convert.ToDateTime gives
            // DateTime.MinValue for null, throws InvalidCastException for DBNull, and throws
            // FormatException for text that is not a date.
            objC13001_DepositNumberDetailsEntity.AccountStartDate = Convert.ToDateTime(gview.Rows[i].Cells["OD"].Value);

            objTC.InsertDepositNumberDetails(objC13001_DepositNumberDetailsEntity);
            return true;
        }

        /// <summary>
        /// To Insert Image Details for Loans (not using  "givenDate" 
        /// </summary>
        /// <param name="MasterName"></param>
        /// <param name="MasterType"></param>
        /// <param name="peImg1"></param>
        /// <param name="peImg2"></param>
        /// <param name="IsUpdate"></param>
        /// <returns></returns>
        public bool InsertImagesDetailsLoans(string MasterName, string MasterType, PictureEdit peImg1, PictureEdit peImg2, bool IsUpdate)
        {
            // The existing image row for MasterName is deleted every time, whatever IsUpdate
            // holds, so each call leaves at most the single row inserted below.
            objTC.DeleteImageDetails(MasterName);
            #region Insert into Images tbale
            C10001_ImagesEntity CImgObjEntity = new C10001_ImagesEntity();

            CImgObjEntity.MasterName = MasterName;
            CImgObjEntity.MasterType = MasterType;

            // A present picture is re-encoded as JPEG, whatever format it was loaded in. The bytes
            // are taken with ToArray, which copies just the written length.
            if (peImg1.Image != null)
            {
                MemoryStream ms1 = new MemoryStream();
                peImg1.Image.Save(ms1, System.Drawing.Imaging.ImageFormat.Jpeg);
                byte[] byteImage1;
                byteImage1 = ms1.ToArray();
                CImgObjEntity.Image1 = byteImage1;
            }
            else
            {
                // An empty MemoryStream gives a zero-length array, not null, so the column gets an
                // empty value. The Retrive methods treat a zero-length buffer as no picture.
                byte[] bytes = new MemoryStream().ToArray();
                CImgObjEntity.Image1 = bytes;
            }
            if (peImg2.Image != null)
            {
                MemoryStream ms2 = new MemoryStream();
                peImg2.Image.Save(ms2, System.Drawing.Imaging.ImageFormat.Jpeg);
                byte[] byteImage2;
                byteImage2 = ms2.ToArray();
                CImgObjEntity.Image2 = byteImage2;
            }
            else
            {
                byte[] bytes = new MemoryStream().ToArray();
                CImgObjEntity.Image2 = bytes;
            }
            // Insert runs after the delete above. Reversing the two calls would remove the row
            // that was just written.
            objTC.InsertImageDetails(CImgObjEntity);

            return true;
            #endregion
        }

        /// <summary>
        /// To Save Image details
        /// </summary>
        /// <param name="MasterName"></param>
        /// <param name="MasterType"></param>
        /// <param name="peImg1"></param>
        /// <param name="peImg2"></param>
        /// <param name="IsUpdate"></param>
        /// <returns></returns>
        public bool InsertImagesDetails(string MasterName, string MasterType, PictureEdit peImg1, PictureEdit peImg2, bool IsUpdate)
        {
            // Without IsUpdate nothing is deleted first. A second insert for the same MasterName
            // would then sit beside the earlier row, and the Retrive methods read only the first
            // row returned.
            if (IsUpdate)
            {
                objTC.DeleteImageDetails(MasterName);
            }
            #region Insert into Images tbale
            C10001_ImagesEntity CImgObjEntity = new C10001_ImagesEntity();
            CImgObjEntity.MasterName = MasterName;
            CImgObjEntity.MasterType = MasterType;

            // The encoding here matches InsertImagesDetailsLoans: JPEG bytes when a picture is
            // present and a zero-length array when it is absent, so either method's rows read back
            // the same way.
            if (peImg1.Image != null)
            {
                MemoryStream ms1 = new MemoryStream();
                peImg1.Image.Save(ms1, System.Drawing.Imaging.ImageFormat.Jpeg);
                byte[] byteImage1;
                byteImage1 = ms1.ToArray();
                CImgObjEntity.Image1 = byteImage1;
            }
            else
            {
                byte[] bytes = new MemoryStream().ToArray();
                CImgObjEntity.Image1 = bytes;
            }
            if (peImg2.Image != null)
            {
                MemoryStream ms2 = new MemoryStream();
                peImg2.Image.Save(ms2, System.Drawing.Imaging.ImageFormat.Jpeg);
                byte[] byteImage2;
                byteImage2 = ms2.ToArray();
                CImgObjEntity.Image2 = byteImage2;
            }
            else
            {
                byte[] bytes = new MemoryStream().ToArray();
                CImgObjEntity.Image2 = bytes;
            }
            objTC.InsertImageDetails(CImgObjEntity);

            return true;
            #endregion
        }
        /// <summary>
        /// Builds the same image entity as the insert overloads but writes nothing to the database.
        /// The entity is returned with MasterName fixed at "0", and IsUpdate is not read.
        /// </summary>
        public C10001_ImagesEntity InsertImagesDetails( string MasterType, PictureEdit peImg1, PictureEdit peImg2, bool IsUpdate)
        {
            #region Insert into Images tbale
            C10001_ImagesEntity CImgObjEntity = new C10001_ImagesEntity();
            // MasterName is set to the literal "0" and not taken from a parameter. Any later write
            // of this entity needs a real key set on it first.
            CImgObjEntity.MasterName = "0";
            CImgObjEntity.MasterType = MasterType;

            if (peImg1.Image != null)
            {
                MemoryStream ms1 = new MemoryStream();
                peImg1.Image.Save(ms1, System.Drawing.Imaging.ImageFormat.Jpeg);
                byte[] byteImage1;
                byteImage1 = ms1.ToArray();
                CImgObjEntity.Image1 = byteImage1;
            }
            else
            {
                byte[] bytes = new MemoryStream().ToArray();
                CImgObjEntity.Image1 = bytes;
            }
            if (peImg2.Image != null)
            {
                MemoryStream ms2 = new MemoryStream();
                peImg2.Image.Save(ms2, System.Drawing.Imaging.ImageFormat.Jpeg);
                byte[] byteImage2;
                byteImage2 = ms2.ToArray();
                CImgObjEntity.Image2 = byteImage2;
            }
            else
            {
                byte[] bytes = new MemoryStream().ToArray();
                CImgObjEntity.Image2 = bytes;
            }

            return CImgObjEntity;
            #endregion
        }

        /// <summary>
        /// To Delete Image Details
        /// </summary>
        /// <param name="MasterName"></param>
        /// <returns></returns>
        public bool DeleteImagesDetails(string MasterName)
        {
            // Passes objTC's boolean result straight through, unlike the insert methods, which
            // always return true.
            return objTC.DeleteImageDetails(MasterName);
        }

        /// <summary>
        /// Fills both pictures from the first row of a table that has Image1 and Image2 columns. An
        /// empty table leaves both editors untouched, and the method still returns true.
        /// </summary>
        public bool RetriveImagesDetailsSP(DataTable dtt, PictureEdit peImg1, PictureEdit peImg2)
        {

            if (dtt.Rows.Count > 0)
            {

                try
                {
                    // A DBNull cell fails this cast with InvalidCastException, and bytes that are
                    // not an image make Image.FromStream throw. Either way the catch clears the
                    // picture. Each picture has its own try, so a bad Image1 does not stop Image2
                    // from loading.
                    byte[] imageBuffer1 = (byte[])dtt.Rows[0]["Image1"];
                    if (imageBuffer1 != null && imageBuffer1.Length > 0)
                    {
                        // The stream is left open because GDI+ needs the source stream to stay
                        // open for the Image's whole lifetime.
                        MemoryStream ms1 = new MemoryStream(imageBuffer1);
                        peImg1.Image = Image.FromStream(ms1);
                    }
                    else
                    {
                        peImg1.Image = null;
                    }

                }
                catch
                {
                    peImg1.Image = null;
                }

                try
                {
                    byte[] imageBuffer2 = (byte[])dtt.Rows[0]["Image2"];
                    if (imageBuffer2 != null && imageBuffer2.Length > 0)
                    {
                        MemoryStream ms2 = new MemoryStream(imageBuffer2);
                        peImg2.Image = Image.FromStream(ms2);
                    }
                    else
                    {
                        peImg2.Image = null;
                    }
                }
                catch
                {
                    peImg2.Image = null;
                }

            }
            return true;
        }
        /// <summary>
        /// To Retrive Images Details
        /// </summary>
        /// <param name="MasterName"></param>
        /// <param name="peImg1"></param>
        /// <param name="peImg2"></param>
        /// <returns></returns>
        public bool RetriveImagesDetails(string MasterName, PictureEdit peImg1, PictureEdit peImg2)
        {
            List<C10001_ImagesEntity> loc10001_imgList = new List<C10001_ImagesEntity>();

            IEnumerable<C10001_ImagesEntity> objE10001_imgList = objTC.GettingImageDetails(MasterName);
            if (objE10001_imgList != null)
            {
                loc10001_imgList = objE10001_imgList.ToList();
            }

            // Only the row at index 0 is used; any further rows for the same MasterName are
            // ignored.
            if (loc10001_imgList.Count > 0)
            {
                byte[] imageBuffer1 = loc10001_imgList[0].Image1;
                // A zero-length buffer is the absent-picture marker written by the insert methods,
                // so it clears the editor. There is no try here, so undecodable bytes make
                // Image.FromStream throw to the caller.
                if (imageBuffer1 != null && imageBuffer1.Length > 0)
                {
                    MemoryStream ms1 = new MemoryStream(imageBuffer1);
                    peImg1.Image = Image.FromStream(ms1);
                }
                else
                {
                    peImg1.Image = null;
                }
                byte[] imageBuffer2 = loc10001_imgList[0].Image2;
                if (imageBuffer2 != null && imageBuffer2.Length > 0)
                {
                    MemoryStream ms2 = new MemoryStream(imageBuffer2);
                    peImg2.Image = Image.FromStream(ms2);
                }
                else
                {
                    peImg2.Image = null;
                }
            }
            return true;
        }
        /// <summary>
        /// To Retrive Images Details
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="peImg1"></param>
        /// <param name="peImg2"></param>
        /// <returns></returns>
        public bool RetriveImagesDetails(DataTable dt, PictureEdit peImg1, PictureEdit peImg2)
        {
            List<C10001_ImagesEntity> loc10001_imgList = new List<C10001_ImagesEntity>();  
            loc10001_imgList = GeneralController.DataTableToList<C10001_ImagesEntity>(dt);
            if (loc10001_imgList.Count > 0)
            {
                byte[] imageBuffer1 = loc10001_imgList[0].Image1;
                if (imageBuffer1 != null && imageBuffer1.Length > 0)
                {
                    MemoryStream ms1 = new MemoryStream(imageBuffer1);
                    peImg1.Image = Image.FromStream(ms1);
                }
                else
                {
                    peImg1.Image = null;
                }
                byte[] imageBuffer2 = loc10001_imgList[0].Image2;
                if (imageBuffer2 != null && imageBuffer2.Length > 0)
                {
                    MemoryStream ms2 = new MemoryStream(imageBuffer2);
                    peImg2.Image = Image.FromStream(ms2);
                }
                else
                {
                    peImg2.Image = null;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns only the first picture of the first image row for MasterName, decoded as an
        /// Image. The result is null when no row exists or Image1 is empty, so callers must check
        /// for null before using it.
        /// </summary>
        public Image RetriveImagesDetails(string MasterName)
        {
            Image img = null;
            List<C10001_ImagesEntity> loc10001_imgList = new List<C10001_ImagesEntity>();

            IEnumerable<C10001_ImagesEntity> objE10001_imgList = objTC.GettingImageDetails(MasterName);
            if (objE10001_imgList != null)
            {
                loc10001_imgList = objE10001_imgList.ToList();
            }

            if (loc10001_imgList.Count > 0)
            {
                byte[] imageBuffer1 = loc10001_imgList[0].Image1;
                if (imageBuffer1 != null && imageBuffer1.Length > 0)
                {
                    MemoryStream ms1 = new MemoryStream(imageBuffer1);
                    img = Image.FromStream(ms1);
                }
            }
            return img;
        }

        /// <summary>
        /// Fills the editor's inner MaskBox with autocomplete entries, one for each MemberShipNo
        /// returned by GetAllMemberShipDetails. A null result gives an empty suggestion list.
        /// </summary>
        public void LoadMumberNumbers(TextEdit txtTextEdit)
        {
            AutoCompleteStringCollection col = new AutoCompleteStringCollection();

            List<C130001_MemberShipDetailsEntity> lstMemberships = new List<C130001_MemberShipDetailsEntity>();

            IEnumerable<C130001_MemberShipDetailsEntity> memberships = objTC.GetAllMemberShipDetails();
            if (memberships != null)
            {
                lstMemberships = memberships.ToList();
            }

            for (int i = 0; i < lstMemberships.Count; i++)
            {
                col.Add(lstMemberships[i].MemberShipNo);
            }
            // CustomSource must be chosen for AutoCompleteCustomSource to be used. SuggestAppend
            // both shows the drop-down and completes the typed text inline.
            txtTextEdit.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtTextEdit.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtTextEdit.MaskBox.AutoCompleteCustomSource = col;
        }
        /// <summary>
        /// Binds the lookup to membership rows from one SQL batch. Each row holds a hidden Id (the
        /// membership number), a displayed CustomerNo, a Name and a RelationName, and the table is
        /// topped by a placeholder row.
        /// </summary>
        public void LoadMumberNumbers(DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit cmb)
        {
            StringBuilder strqry = new StringBuilder();
            // DISTINCT applies across all four columns. Because of the left join on address
            // details, a member with two different RelationName values still gives two rows.
            strqry.AppendLine(" select   distinct a.membershipno[Id],dbo.getnamebyid(a.membershipno)CustomerNo, " +
                " dbo.GetNameById(a.Rowid) [Name], ad.RelationName [RelationName]    ");
            strqry.AppendLine(" into #tt from [130001_membershipdetails] a  ");
            strqry.AppendLine(" inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId ");
            strqry.AppendLine(" left join [10001_AddressInfoDetails] ad on b.AccountId=ad.MasterName ");
            strqry.AppendLine("  inner join[10001_transiddetails] t on a.transid = t.transid ");
            // Only memberships whose transaction has type '230001' in the transaction table are
            // listed.
            strqry.AppendLine(" where t.transtype = '230001' ");
            // Sorts on a padded key so that numbers order by value, not as text. A leading letter
            // is kept and the rest is padded to 9 characters, so "A12" becomes "A000000012". An
            // all-digit number is padded to 10, so "7" becomes "0000000007" and sorts before "12"
            // ("0000000012").
            strqry.AppendLine(" select * from #tt order by case when left(CustomerNo,1) like '%[A-Za-z]%' then left(CustomerNo,1) + right('0000000000'  + substring(CustomerNo,2,len(CustomerNo) - 1), 9) else right('0000000000' + CustomerNo, 10) end ");
            // The temp table is dropped in the same batch, so a second call on the same connection
            // can create #tt again.
            strqry.AppendLine(" drop table #tt ");

            DataTable dt = objTC.GetDataTableUsingQry(strqry.ToString());
            // The placeholder row is added in memory only, after the query runs, so it always
            // stays at index 0 regardless of the sort. Its Id "-1" is the value bound when nothing
            // real is chosen. RelationName stays DBNull.
            DataRow dr = dt.NewRow();
            dr["Id"] = "-1";
            dr["CustomerNo"] = "SELECT";
            dr["Name"] = "SELECT";
            dt.Rows.InsertAt(dr, 0);
            cmb.DisplayMember = "CustomerNo";
            cmb.ValueMember = "Id";
            cmb.DataSource = dt;
            // Columns are generated from the DataSource, so this call has to follow the binding.
            // Only after it does Columns["Id"] exist to be hidden.
            cmb.PopulateViewColumns();
            cmb.View.Columns["Id"].Visible = false;
            // "*" lets the find panel search every column, so users can find a member by name or
            // relation as well as by number.
            cmb.View.OptionsFind.FindFilterColumns = "*";
            cmb.NullText = "SELECT";
        }

        /// <summary>
        /// Uses the same binding and sort as LoadMumberNumbers, but leaves out every membership
        /// number found as Executive in share-closing rows. Those are the rows whose general-info
        /// BillReference equals '1', with NULL counted as empty text.
        /// </summary>
        public void LoadActiveMumberNumbers(DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit cmb)
        {
            StringBuilder strqry = new StringBuilder();
            strqry.AppendLine(" Select Executive as MemberNo                                                                                      ");
            strqry.AppendLine(" Into #TempMemShareClosing\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t   ");
            strqry.AppendLine(" From [13001_ShareClosingDetails] sc \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t   ");
            // The inner join to the transaction table means a share-closing row with no matching
            // transaction row does not exclude its member.
            strqry.AppendLine(" join [10001_TransIDDetails] t on sc.TransId=t.TransId \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t   ");
            strqry.AppendLine(" Join [10001_GeneralInfoDetails] g on g.TransId=sc.TransId \t\t\t\t\t\t\t\t\t\t\t\t\t\t   ");
            strqry.AppendLine(" where Isnull(g.BillReference,'')='1' \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t   ");
            strqry.AppendLine(" select   distinct a.membershipno[Id],dbo.getnamebyid(a.membershipno)CustomerNo,\t\t\t\t\t\t\t\t   ");
            strqry.AppendLine(" dbo.GetNameById(a.Rowid) [Name], ad.RelationName [RelationName]   \t\t\t\t\t\t\t\t\t\t\t\t   ");
            strqry.AppendLine(" into #tt\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t   ");
            strqry.AppendLine(" from [130001_membershipdetails] a  \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t   ");
            strqry.AppendLine(" inner join [10001_GeneralInfoDetails] b on a.TransId=b.TransId \t\t\t\t\t\t\t\t\t\t\t\t   ");
            strqry.AppendLine(" left join [10001_AddressInfoDetails] ad on b.AccountId=ad.MasterName \t\t\t\t\t\t\t\t\t\t\t   ");
            strqry.AppendLine(" inner join[10001_transiddetails] t on a.transid = t.transid \t\t\t\t\t\t\t\t\t\t\t\t\t   ");
            // The exclusion is applied before the sort and before the placeholder row is added, so
            // the placeholder is never filtered out.
            strqry.AppendLine(" where t.transtype = '230001' and membershipno not in (Select * from #TempMemShareClosing)\t\t\t\t\t\t   ");
            strqry.AppendLine(" select * from #tt order by case when left(CustomerNo,1)\t\t\t\t\t\t\t\t\t\t\t\t\t\t   ");
            strqry.AppendLine(" like '%[A-Za-z]%' then left(CustomerNo,1) + right('0000000000'  + substring(CustomerNo,2,len(CustomerNo) - 1), 9) ");
            strqry.AppendLine(" else right('0000000000' + CustomerNo, 10) end \t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t   ");
            // Both temp tables are dropped at the end of the batch, so the names are free again
            // for the next call.
            strqry.AppendLine(" drop table #tt drop table #TempMemShareClosing\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t   ");

            DataTable dt = objTC.GetDataTableUsingQry(strqry.ToString());
            DataRow dr = dt.NewRow();
            dr["Id"] = "-1";
            dr["CustomerNo"] = "SELECT";
            dr["Name"] = "SELECT";
            dt.Rows.InsertAt(dr, 0);
            cmb.DisplayMember = "CustomerNo";
            cmb.ValueMember = "Id";
            cmb.DataSource = dt;
            cmb.PopulateViewColumns();
            cmb.View.Columns["Id"].Visible = false;
            cmb.View.OptionsFind.FindFilterColumns = "*";
            cmb.NullText = "SELECT";
        }

        /// <summary>
        /// Returns simple interest for one loan account from fromdate to todate. Each period is
        /// charged at balance × days × InterestRate / 36500, with the rate taken as a yearly
        /// percentage over 365 days. For example, 10000 over 30 days at 12 gives 10000 × 30 × 12 /
        /// 36500 ≈ 98.63. The result is 0 when LICDate is not earlier than todate or when the query
        /// returns no rows.
        /// </summary>
        public decimal calInterestGoldLoanDetails(DateTime fromdate, DateTime todate, decimal InterestRate, string AccountNo, string AccountType, string Branch, DateTime LICDate)

        {
            DateTime NewDate = LICDate;
            decimal totinterest = 0;
            // Each single quote is doubled, so the account number stays inside its quoted SQL
            // literal in the two queries built below. A null AccountNo becomes an empty string.
            string safeAccountNo = (AccountNo ?? string.Empty).Replace("'", "''");

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("  select * from [13001_LoanGeneralDetails] where AccountNo='" + safeAccountNo + "' ");
            objTC.GetDataTableUsingQry(sb.ToString());

            // NewDate.Date drops the time, but todate keeps its own. So a todate at midnight on
            // the same day as LICDate fails this test, and the method returns 0.
            if (NewDate.Date < todate)
            {
                StringBuilder sbQry = new StringBuilder();
                // The dates go into the SQL as MM-dd-yyyy text literals that the server casts to
                // datetime. Any time of day on fromdate or todate is dropped.
                sbQry.AppendLine(" Declare @AccountNo nvarchar(50)='" + safeAccountNo + "' ,@FromDate datetime='" + fromdate.ToString("MM-dd-yyyy") + "',@ToDate datetime='" + todate.ToString("MM-dd-yyyy") + "' ");
                // The first three selects give rank-0 opening rows, all dated @FromDate. They
                // cover ordinary ledger entries before the period, loan-opening entries whose last
                // interest date is before it, and additional-loan entries whose loan date is
                // before it.
                sbQry.AppendLine(" select cast( @FromDate as datetime) date,a.AccountNo,a.Account,0 as Debit,0 as Credit,sum(Debit-Credit)balance ,0 as rnk  ");
                sbQry.AppendLine(" into #tt from [13001_AccountLedgerDetails] a ");
                sbQry.AppendLine(" left join [13001_loangeneraldetails] l on a.transid=l.transid ");
                sbQry.AppendLine(" left join [13001_AdditionalLoanDetails] al on a.transid=al.transid ");
                sbQry.AppendLine(" where a.AccountNo=@AccountNo and date<@FromDate and l.transid is null and al.transid is null ");
                sbQry.AppendLine(" group by a.AccountNo, a.Account  ");
                sbQry.AppendLine(" union all  ");
                sbQry.AppendLine(" select cast( @FromDate as datetime) date,a.AccountNo,a.Account,0 as Debit,0 as Credit,sum(Debit-Credit)balance ,0 as rnk  ");
                sbQry.AppendLine("  from [13001_AccountLedgerDetails] a ");
                sbQry.AppendLine(" inner join [13001_loangeneraldetails] l on a.transid=l.transid ");
                sbQry.AppendLine(" inner join [13001_loanopeningDetails] lo on lo.transid=a.transid ");
                sbQry.AppendLine(" where a.AccountNo=@AccountNo and lo.lastintCalDate<@FromDate  ");
                sbQry.AppendLine(" group by a.AccountNo, a.Account  ");
                sbQry.AppendLine(" union all  ");
                sbQry.AppendLine("  select cast( @FromDate as datetime) date,a.AccountNo,a.Account,0 as Debit,0 as Credit,sum(Debit-Credit)balance ,0 as rnk  ");
                sbQry.AppendLine("  from [13001_AccountLedgerDetails] a  ");
                sbQry.AppendLine(" left join [13001_AdditionalLoanDetails] al on a.transid=al.transid ");
                sbQry.AppendLine(" where a.AccountNo=@AccountNo and al.loandate<@FromDate  ");
                sbQry.AppendLine(" group by a.AccountNo, a.Account  ");
                sbQry.AppendLine(" union all  ");
                // The last three selects give the movements inside the period. Ordinary entries
                // are dated by their ledger date, loan-opening entries by lastintCalDate, and
                // additional-loan entries by loandate. Each is ranked by ROW_NUMBER over the
                // ledger date.
                sbQry.AppendLine(" select date, a.AccountNo, a.Account, Debit, Credit, (Debit-Credit)balance, ROW_NUMBER() over(order by Date) as rnk  ");
                sbQry.AppendLine(" from[13001_AccountLedgerDetails] a ");
                sbQry.AppendLine("  left join [13001_loangeneraldetails] l on a.transid=l.transid ");
                sbQry.AppendLine(" left join [13001_AdditionalLoanDetails] al on a.transid=al.transid ");
                sbQry.AppendLine(" where a.AccountNo = @AccountNo and date between @FromDate and @ToDate  and l.transid is null and al.transid is null ");
                sbQry.AppendLine("  union all  ");
                sbQry.AppendLine(" select lo.lastintCalDate, a.AccountNo, a.Account, Debit, Credit, (Debit-Credit)balance, ROW_NUMBER() over(order by Date) as rnk  ");
                sbQry.AppendLine(" from[13001_AccountLedgerDetails] a ");
                sbQry.AppendLine("  inner join [13001_loangeneraldetails] l on a.transid=l.transid  ");
                sbQry.AppendLine("   inner join [13001_loanopeningDetails] lo on lo.transid=a.transid ");
                sbQry.AppendLine(" where a.AccountNo = @AccountNo and lo.lastintCalDate between @FromDate and @ToDate   ");
                sbQry.AppendLine("  union all  ");
                sbQry.AppendLine(" select al.loandate, a.AccountNo, a.Account, Debit, Credit, (Debit-Credit)balance, ROW_NUMBER() over(order by Date) as rnk  ");
                sbQry.AppendLine(" from[13001_AccountLedgerDetails] a  ");
                sbQry.AppendLine(" left join [13001_AdditionalLoanDetails] al on a.transid=al.transid ");
                sbQry.AppendLine(" where a.AccountNo = @AccountNo and  al.loandate between @FromDate and @ToDate    ");
                // Each output balance is the running total of the nets up to and including that
                // row, taken in date then rnk order; rows tied on both (the opening rows) share
                // one total.
                sbQry.AppendLine(" select date, AccountNo, Account, Debit, Credit, (sum(balance) over(order by date,rnk))balance, rnk from #tt     ");
                // Rows come back ordered by date then rnk, so the rnk 0 opening rows come first.
                // The loop below pairs each row with the one after it in this order.
                sbQry.AppendLine(" order by date, rnk  ");
                sbQry.AppendLine(" drop table #tt  ");

                DataTable dtpendings = objTC.GetDataTableUsingQry(sbQry.ToString());

                if (dtpendings.Rows.Count > 0)
                {
                    // The column lookups "Date"/"date" and "Balance"/"balance" both resolve,
                    // because DataTable column lookup falls back to a case-insensitive match.
                    if (dtpendings.Rows.Count == 1 && fromdate.Date == Convert.ToDateTime(dtpendings.Rows[0]["Date"]).Date)
                    {
                        // With a single row dated fromdate, a span over 30 days is charged without
                        // counting the end day, and a shorter span includes it. From 1 Jan: to 2
                        // Mar is 60 days, charged 60; to 21 Jan is 20 days, charged 21.
                        if (todate.Date.Subtract(Convert.ToDateTime(dtpendings.Rows[0]["Date"]).Date).Days > 30)
                        {
                            totinterest = totinterest + (Convert.ToDecimal(dtpendings.Rows[0]["Balance"]) * (Convert.ToDateTime(todate)).Subtract(Convert.ToDateTime(dtpendings.Rows[0]["date"])).Days * InterestRate / 36500);
                        }
                        else
                        {
                            totinterest = totinterest + (Convert.ToDecimal(dtpendings.Rows[0]["Balance"]) * ((Convert.ToDateTime(todate)).Subtract(Convert.ToDateTime(dtpendings.Rows[0]["date"])).Days + 1) * InterestRate / 36500);
                        }
                    }
                    else if (dtpendings.Rows.Count == 1 && fromdate.Date != Convert.ToDateTime(dtpendings.Rows[0]["Date"]).Date)
                    {
                        // A single row dated other than fromdate is always charged from its own
                        // date to todate inclusive, so it gets days + 1.
                        totinterest = totinterest + (Convert.ToDecimal(dtpendings.Rows[0]["Balance"])) * ((Convert.ToDateTime(todate)).Subtract(Convert.ToDateTime(dtpendings.Rows[0]["date"])).Days + 1) * InterestRate / 36500;
                    }
                    else
                    {
                        if (Convert.ToDateTime(NewDate.Date) > fromdate)
                        {
                            fromdate = Convert.ToDateTime(NewDate.Date);
                        }
                        // Each row's running balance is charged from its date to the next row's
                        // date, and rows sharing a date contribute 0 days. For example, rows on 1
                        // Jan (10000) and 11 Jan (15000) with todate 31 Jan give 10000 × 10 plus
                        // 15000 × 21, each times rate / 36500.
                        for (int i = 0; i < dtpendings.Rows.Count; i++)
                        {
                            if (i != dtpendings.Rows.Count - 1)
                            {
                                int value = Convert.ToDateTime(dtpendings.Rows[i + 1]["date"]).Subtract(Convert.ToDateTime(dtpendings.Rows[i]["date"])).Days;
                                totinterest = totinterest + (Convert.ToDecimal(dtpendings.Rows[i]["Balance"]) * value * InterestRate / 36500);
                            }
                            else
                            {
                                // The final row is charged up to todate inclusive, which gives
                                // days + 1. This includes a row dated on todate itself, which gets
                                // one day.
                                int value = 0;
                                if (todate == Convert.ToDateTime(dtpendings.Rows[i]["date"]))
                                {
                                    value = (Convert.ToDateTime(todate)).Subtract(Convert.ToDateTime(dtpendings.Rows[i]["date"])).Days + 1;
                                }
                                else
                                {
                                    value = (Convert.ToDateTime(todate)).Subtract(Convert.ToDateTime(dtpendings.Rows[i]["date"])).Days + 1;
                                }
                                totinterest = totinterest + (Convert.ToDecimal(dtpendings.Rows[i]["Balance"]) * value * InterestRate / 36500);
                            }
                        }
                    }
                }
            }
            return totinterest;
        }

        #endregion
    }
}
