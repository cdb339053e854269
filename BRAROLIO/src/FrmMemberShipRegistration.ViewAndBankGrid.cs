/*
 * Loads a saved membership registration back into the form, builds the print-format report for it,
 * and sets up and checks the editable grid of bank details. GetViewDataNew sends one header
 * request and copies the tables of the returned DataSet into the form's controls and grids,
 * including the bank grid that CreateGridBankDetails built. It updates the shared form fields
 * TransId, ScrollNumber and isValueChanged. The print-format handler uses the same voucher series
 * and number text boxes. The bank grid's event handlers stop a row without a bank name from being
 * committed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Entities;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json;
using System.Web;
using Newtonsoft.Json.Linq;
using DevExpress.XtraPrinting;
using TestWebApi;
using System.Linq;

namespace BRAROLIO
{
    public partial class FrmMemberShipRegistration : DevExpress.XtraEditors.XtraForm
    {
        


        /// <summary>
        /// Reloads a saved registration, identified by the series and number on screen, into every
        /// tab of the form. It returns true when the load succeeds and false when it fails.
        /// </summary>
        private bool GetViewDataNew()
        {
            try
            {
                // These three controls are created here and never added to the form, so the
                // retrieval calls below can write into them without touching anything on screen,
                // and their values are lost when the method returns.
                TextEdit txtPreParedBy = new TextEdit();
                LookUpEdit lueApprovedBy = new LookUpEdit();
                DateEdit deRecdate = new DateEdit();
                txtMemberShip.Enabled = false;
                // When the multiple-series setting is 1, the series lookup is reloaded and shown
                // in place of the text box and takes the text box's series. A null EditValue
                // throws, so the catch shows the error and the method returns false.
                if (AllowMVSeries == 1)
                {
                    objTC.LoadVSeries(LUEVSeries.EditValue.ToString(), TransType);
                    LUEVSeries.Visible = true;
                    txtVSeries.Visible = false;
                    txtVSeries.Enabled = true;
                    txtVSeries.ReadOnly = false;
                    LUEVSeries.Text = txtVSeries.Text;
                }
                objGeneralHeaderEntity = new GeneralHeaderEntity();
                // Action "102" is sent together with the user, transaction type, series, number
                // and company. A voucher number that isn't an integer makes Convert.ToInt32 throw,
                // which ends the load with false.
                objGeneralHeaderEntity.Action = "102";
                objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                objGeneralHeaderEntity.TransType = TransType;
                objGeneralHeaderEntity.VSeries = VSeries;
                objGeneralHeaderEntity.VNumber = Convert.ToInt32(txtVNumber.Text);
                objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                objGeneralHeaderEntity.UpdateCommment = "";
                JObject jRequestHeader = new JObject();
                // The header entity goes in as a JSON string under the key "Header", so the JSON
                // holds a string property and not a nested object.
                jRequestHeader.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));

                DataSet ds = objjMilkCC.GetMemberShipRegistration(jRequestHeader);
                // Each table has a fixed position: 0 general info, 1 membership, 2 address, 3
                // personal, 4 images, 5 property, 6 bank, 7 nominee, 8 scroll. Only the table
                // count is checked, so a first table with no rows throws on Rows[0] and is
                // reported by the catch.
                if (ds.Tables.Count > 0)
                {
                    TransId = (ds.Tables[0].Rows[0]["TransId"] != DBNull.Value  || ds.Tables[0].Rows[0]["TransId"] != null) ? Convert.ToString(ds.Tables[0].Rows[0]["TransId"]) : "";
                    objjMilkCC.RetriveTransactionGeneralInfo(TransId, ds.Tables[0], deDate, lueBranch, lueApprovedBy, txtPreParedBy, lueApprovedBy, lueApprovedBy, txtPreParedBy, txtRemarks,IsUpdate);
                    objjMilkCC.SPMSRTransactionRetriveMemberShipDetails(TransId, ds.Tables[1], dePurchasedDate, lueCustomerType, txtCustomerCode, txtMemberShip, txtSal, txtName, lueDirector, lueCategory, txtNoOfShares, txtValue, txtEntranceFee, txtAmount1, txtAmount2, txtDividentBalance,txtOldMemberNo);
                    // The address, personal, property and image calls are keyed by txtName.Tag at
                    // the time of each call. The other calls use TransId. A null Tag throws here,
                    // and the load ends with false.
                    objjMilkCC.SPMSRTransactionRetriveAddInfo(txtName.Tag.ToString(), ds.Tables[2], "1302", txtSal1, txtRelationName, txtAddress1, txtAddress2, txtAddress3, lueTaluk, lueCity, txtPIN, lueDistrict, lueState, lueCountry, txtContactPerson, txtTelephone, txtMobile1, txtMobile2, txtEmail);
                    objjMilkCC.SPMSRTransactionRetrivePersonalInfo(txtName.Tag.ToString(), ds.Tables[3], "1302", txtAge, deDOB, deRecdate, lueGender, lueApprovedBy, lueCaste, lueSubCaste, lueReligion, txtAadharNo, txtPANNo, lueFarmerType, lueCitizenType, txtRationNumber, txtVoterID, peVoterID, peAadharNo, pePanNo, peRationNumber);
                    ScrollNumber = Convert.ToInt32(objjMilkCC.RetriveScrollDetails(ds.Tables[8]));
                    objjMilkCC.SPMSRTransactionRetriveNomineeDetails(TransId, ds.Tables[7], txtSal2, txtNomineeName, txtAge1, deDateOfBirth, txtRelation, txtOthers1, txtOthers2);
                    objjMilkCC.SPMSRTransactionRetriveCustomerPropertyDetails(txtName.Tag.ToString(), ds.Tables[5], gviewMSR, gridMSR);

                    // The bank rows are written into gdvBankDetails, so the columns built by
                    // CreateGridBankDetails must already exist for these fields to appear.
                    objMC.RetrieveSPAccountBankDetails(ds.Tables[6], gdvBankDetails, GridBankDetails);
                    // Feature entry 130010 chooses where the photo and signature come from. When
                    // it is on, PhotoandSinaturegetfilename is called. When it is off, the images
                    // are read from table 4.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130010).Status)
                    {
                        PhotoandSinaturegetfilename();
                    }
                    else
                    {
                        objjMilkCC.SPMSRTransactionRetriveImagesDetails(txtName.Tag.ToString(), ds.Tables[4], Customer, Signature);
                    }
                    // The dividend balance box and its label are shown only when the purchase date
                    // is earlier than the voucher date. For example, a purchase one day before the
                    // voucher date shows them, and a purchase on the same day hides them.
                    if (dePurchasedDate.DateTime < deDate.DateTime)
                    {
                        txtDividentBalance.Visible = true;
                        lblDividentBalance.Visible = true;
                        lblDividentBalance.Enabled = true;
                    }
                    else
                    {
                        txtDividentBalance.Visible = false;
                        lblDividentBalance.Visible = false;
                        lblDividentBalance.Enabled = false;
                    }

                   
                   GIHidLabels(Sharelstl, SharelstC, 11);
                }
                // Cleared after loading, so values filled in by the load don't count as user
                // changes. It is cleared even when no tables come back, but not when an exception
                // is thrown.
                isValueChanged = false;
            }
            catch (Exception ex)
            {
                // Any failure during the load is shown in a message box and reported to the caller
                // as false. Controls filled before the failure keep their new values.
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void brAddPrintFormat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TransController objTrans = new TransController();
            DataSet rds = new DataSet();
            StringBuilder SBQuery = new StringBuilder();
            // This query uses the @VS and @VN placeholders and is only handed to the report
            // designer as the report's query text. It is never run here.
            SBQuery.AppendLine("	select b.Date,a.VSeries + ' '+ cast(a.VNumber as varchar(10))[VNo]                                                          ");
            SBQuery.AppendLine("	, dbo.getnamebyId(b.Branch) Branch,c.PurchaseDate[Purchase Date]								");
            // Customer type codes map to text: 1 is customer, 2 is Member, 3 is Non Member, and
            // anything else is an empty string.
            SBQuery.AppendLine("	,case when c.CustomerType =1 then'customer' when c.CustomerType=2 then 'Member' 				");
            SBQuery.AppendLine("	when c.CustomerType=3 then 'Non Member' else '' end [Customer Type]								");
            SBQuery.AppendLine("	,c.CustomerCode[Customer Code], dbo.getnamebyId(c.MembershipNo)[Membership No]					");
            SBQuery.AppendLine("	,OldMemberNo,c.Salutation,c.Name,ad.RelationName												");
            SBQuery.AppendLine("	,dbo.GetNamebyId(pd.FarmerType)[FarmerType] , dbo.getnamebyId(c.Director) Director				");
            SBQuery.AppendLine("	, dbo.getnamebyId(c.Category) Category, c.[No.OfShares][No Of Shares]							");
            SBQuery.AppendLine("	, c.ShareValue[Share Value]																		");
            SBQuery.AppendLine("	, c.[No.OfShares] * c.ShareValue[Total Shares Value]											");
            SBQuery.AppendLine("	, c.entranceFee[Entrance Fee], c.Amount1, c.Amount2, b.Remarks									");
            SBQuery.AppendLine("	,mb.Address1,mb.Address2,mb.Address3 ,dbo.GetNameById(mb.City)[City],mb.PIN,mb.Mobile1,mb.Mobile2");
            SBQuery.AppendLine("	,dbo.GetNameById(mb.State)[State],dbo.GetNameById(mb.District)[District],					");
            SBQuery.AppendLine("	cn.CompanyName ,dbo.NumberToWord((c.[No.OfShares] * c.ShareValue))[AmountInWords]				");
            SBQuery.AppendLine("	,cn.DisplayName[Company DisplayName],cn.ShortName[CompanyShortName]								");
            SBQuery.AppendLine("	,mbA.Address1[BranchAddress1],mba.Address2[BranchAddress2],mba.Address3[BranchAddress3] 		");
            SBQuery.AppendLine("	,dbo.GetNameById(mbA.City)[BranchCity],mbA.PIN[BranchPin],mbA.Mobile1[BranchMobile1]			");
            SBQuery.AppendLine("	,mbA.Mobile2[BranchMobile2],dbo.GetNameById(mbA.State)[BranchState] 							");
            SBQuery.AppendLine("	,dbo.GetNameById(mbA.District)[BranchDistrict],maCM.Address1[CompanyAddress1]					");
            SBQuery.AppendLine("	,maCM.Address2[CompanyAddress2],maCM.Address3[CompanyAddress3] 									");
            SBQuery.AppendLine("	,dbo.GetNameById(maCM.City)[CompanyCity],maCM.PIN[CompanyPin],maCM.Mobile1[CompanyMobile1]		");
            SBQuery.AppendLine("	,maCM.Mobile2[CompanyMobile2],dbo.GetNameById(maCM.State)[CompanyState]							");
            SBQuery.AppendLine("	,dbo.GetNameById(maCM.District)[CompanyDistrict] 												");
            // Total Value adds shares times share value, entrance fee, Amount1, Amount2 and
            // opening dividend, and counts nulls as 0. For example, 10 shares at 100 with an
            // entrance fee of 50 and nulls elsewhere gives 1050. Total Shares Value has no isnull,
            // so a null share count makes it null.
            SBQuery.AppendLine("  ,((isnull(c.[No.OfShares],0) * isnull(c.ShareValue,0))+isnull(c.entranceFee,0)");
            SBQuery.AppendLine("  +isnull(c.Amount1,0)+isnull(c.Amount2,0)+isnull(c.OpeningDivident,0))[Total Value],");
            SBQuery.AppendLine("  dbo.NumberToWord(((isnull(c.[No.OfShares],0) * isnull(c.ShareValue,0))+isnull(c.entranceFee,0)");
            SBQuery.AppendLine("  +isnull(c.Amount1,0)+isnull(c.Amount2,0)+isnull(c.OpeningDivident,0)))[AmountInWords1]");
            SBQuery.AppendLine("	from dbo.[10001_TransIDDetails] a 																");
            SBQuery.AppendLine("	INNER JOIN [dbo].[10001_GeneralInfoDetails] b on a.TransId=b.TransId 							");
            SBQuery.AppendLine("	INNER JOIN [dbo].[130001_MemberShipDetails] c on b.TransId=c.TransId 							");
            SBQuery.AppendLine("	left join [10001_AddressInfoDetails] ad on ad.MasterName=c.RowId 								");
            SBQuery.AppendLine("	left join [10001_PersonalInfoDetails] pd on pd.MasterName=c.RowId								");
            // Joins only the latest 'New' history row of the transaction, and the company header
            // and address come from that row's CompanyId.
            SBQuery.AppendLine("	inner join [10001_HistoryDetails] h on h.TransId=a.TransId and h.[Type]='New'  					");
            SBQuery.AppendLine("	and modifiedDate =(select Max(ModifiedDate) from  [10001_HistoryDetails] hh where hh.TransId=h.TransID and Type='New')		");
            SBQuery.AppendLine("	inner join companyDetails cn on cn.Companyid=h.CompanyId 										");
            SBQuery.AppendLine("	left join [10001_AddressInfoDetails] mb on mb.MasterName=c.Rowid 								");
            SBQuery.AppendLine("	left join [10001_AddressInfoDetails] mbA on mbA.MasterName=b.Branch 							");
            SBQuery.AppendLine("	left join [10001_AddressInfoDetails] maCM on maCM.MasterName=cn.CompanyId 						");
            SBQuery.AppendLine("	where a.TransType='230001' and a.Vseries=@VS and a.vnumber=@VN 						");
            StringBuilder sbQuery1 = new StringBuilder();
            int VN = 0;
            try
            {
                // A voucher number that isn't an integer falls back to 1, so the sample data comes
                // from voucher 1 of the series instead of stopping the designer.
                VN = Convert.ToInt32(txtVNumber.Text);

            }
            catch (Exception ex)
            {
                VN = 1;
            }


            // This query is the same as the one above except for its last lines, where the current
            // series and number are written in as values so it can be run directly to get sample
            // data for the designer.
            sbQuery1.AppendLine("	select b.Date,a.VSeries + ' '+ cast(a.VNumber as varchar(10))[VNo]                                                          ");
            sbQuery1.AppendLine("	, dbo.getnamebyId(b.Branch) Branch,c.PurchaseDate[Purchase Date]								");
            sbQuery1.AppendLine("	,case when c.CustomerType =1 then'customer' when c.CustomerType=2 then 'Member' 				");
            sbQuery1.AppendLine("	when c.CustomerType=3 then 'Non Member' else '' end [Customer Type]								");
            sbQuery1.AppendLine("	,c.CustomerCode[Customer Code], dbo.getnamebyId(c.MembershipNo)[Membership No]					");
            sbQuery1.AppendLine("	,OldMemberNo,c.Salutation,c.Name,ad.RelationName												");
            sbQuery1.AppendLine("	,dbo.GetNamebyId(pd.FarmerType)[FarmerType] , dbo.getnamebyId(c.Director) Director				");
            sbQuery1.AppendLine("	, dbo.getnamebyId(c.Category) Category, c.[No.OfShares][No Of Shares]							");
            sbQuery1.AppendLine("	, c.ShareValue[Share Value]																		");
            sbQuery1.AppendLine("	, c.[No.OfShares] * c.ShareValue[Total Shares Value]											");
            sbQuery1.AppendLine("	, c.entranceFee[Entrance Fee], c.Amount1, c.Amount2, b.Remarks									");
            sbQuery1.AppendLine("	,mb.Address1,mb.Address2,mb.Address3 ,dbo.GetNameById(mb.City)[City],mb.PIN,mb.Mobile1,mb.Mobile2");
            sbQuery1.AppendLine("	,dbo.GetNameById(mb.State)[State],dbo.GetNameById(mb.District)[District],					");
            sbQuery1.AppendLine("	cn.CompanyName ,dbo.NumberToWord((c.[No.OfShares] * c.ShareValue))[AmountInWords]				");
            sbQuery1.AppendLine("	,cn.DisplayName[Company DisplayName],cn.ShortName[CompanyShortName]								");
            sbQuery1.AppendLine("	,mbA.Address1[BranchAddress1],mba.Address2[BranchAddress2],mba.Address3[BranchAddress3] 		");
            sbQuery1.AppendLine("	,dbo.GetNameById(mbA.City)[BranchCity],mbA.PIN[BranchPin],mbA.Mobile1[BranchMobile1]			");
            sbQuery1.AppendLine("	,mbA.Mobile2[BranchMobile2],dbo.GetNameById(mbA.State)[BranchState] 							");
            sbQuery1.AppendLine("	,dbo.GetNameById(mbA.District)[BranchDistrict],maCM.Address1[CompanyAddress1]					");
            sbQuery1.AppendLine("	,maCM.Address2[CompanyAddress2],maCM.Address3[CompanyAddress3] 									");
            sbQuery1.AppendLine("	,dbo.GetNameById(maCM.City)[CompanyCity],maCM.PIN[CompanyPin],maCM.Mobile1[CompanyMobile1]		");
            sbQuery1.AppendLine("	,maCM.Mobile2[CompanyMobile2],dbo.GetNameById(maCM.State)[CompanyState]							");
            sbQuery1.AppendLine("	,dbo.GetNameById(maCM.District)[CompanyDistrict] 												");
            sbQuery1.AppendLine("  ,((isnull(c.[No.OfShares],0) * isnull(c.ShareValue,0))+isnull(c.entranceFee,0)");
            sbQuery1.AppendLine("  +isnull(c.Amount1,0)+isnull(c.Amount2,0)+isnull(c.OpeningDivident,0))[Total Value],");
            sbQuery1.AppendLine("  dbo.NumberToWord(((isnull(c.[No.OfShares],0) * isnull(c.ShareValue,0))+isnull(c.entranceFee,0)");
            sbQuery1.AppendLine("  +isnull(c.Amount1,0)+isnull(c.Amount2,0)+isnull(c.OpeningDivident,0)))[AmountInWords1]");
            sbQuery1.AppendLine("	from dbo.[10001_TransIDDetails] a 																");
            sbQuery1.AppendLine("	INNER JOIN [dbo].[10001_GeneralInfoDetails] b on a.TransId=b.TransId 							");
            sbQuery1.AppendLine("	INNER JOIN [dbo].[130001_MemberShipDetails] c on b.TransId=c.TransId 							");
            sbQuery1.AppendLine("	left join [10001_AddressInfoDetails] ad on ad.MasterName=c.RowId 								");
            sbQuery1.AppendLine("	left join [10001_PersonalInfoDetails] pd on pd.MasterName=c.RowId								");
            sbQuery1.AppendLine("	inner join [10001_HistoryDetails] h on h.TransId=a.TransId and h.[Type]='New'  					");
            sbQuery1.AppendLine("	and modifiedDate =(select Max(ModifiedDate) from  [10001_HistoryDetails] hh where hh.TransId=h.TransID and Type='New')		");
            sbQuery1.AppendLine("	inner join companyDetails cn on cn.Companyid=h.CompanyId 										");
            sbQuery1.AppendLine("	left join [10001_AddressInfoDetails] mb on mb.MasterName=c.Rowid 								");
            sbQuery1.AppendLine("	left join [10001_AddressInfoDetails] mbA on mbA.MasterName=b.Branch 							");
            sbQuery1.AppendLine("	left join [10001_AddressInfoDetails] maCM on maCM.MasterName=cn.CompanyId 						");
            sbQuery1.AppendLine("	where a.TransType='230001'						");
            // Single quotes in the series are doubled so the value stays inside its SQL string
            // literal. For example, O'K becomes 'O''K'.
            sbQuery1.AppendLine(" and a.Vseries='" + txtVSeries.Text.Replace("'", "''") + "' and a.vnumber='" + VN + "' ");


            rds = objTrans.GetDataSetUsingQry(sbQuery1.ToString()); ;

            // The designer gets the parameterised query text, the sample DataSet and the
            // transaction type.
            objPD.CreateReportDesign(SBQuery.ToString(), rds, TransType);
        }

        private void brDeletePrintFormat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opens the delete-or-update form for this transaction type without blocking the
                // form. Any exception while creating or showing it is caught and ignored, so
                // nothing is shown to the user.
                XFrmDeleteorUpdatePrintFormat objDeletePF = new XFrmDeleteorUpdatePrintFormat(TransType);
                objDeletePF.Show();
            }
            catch (Exception ee) { }
        }

        private void gdvBankDetails_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            GridView view = sender as GridView;
            GridColumn colBankName = view.Columns["BankName"];
            // A DBNull cell becomes an empty string, so an empty cell and an unset cell are
            // handled the same way below.
            string strPressedrowItem = (view.GetRowCellValue(e.RowHandle, colBankName)) is DBNull ? string.Empty : Convert.ToString(view.GetRowCellValue(e.RowHandle, colBankName));


            // An empty bank name or the value "-1" makes the row invalid and puts the error on the
            // BankName column. Any other value clears the row's column errors, including errors on
            // other columns.
            if (string.IsNullOrEmpty(strPressedrowItem) || strPressedrowItem.Equals("-1"))
            {
                view.SetColumnError(colBankName, @"Please Select Bank Name");
                e.Valid = false;
            }
            else
            {
                view.ClearColumnErrors();
            }
        }

        void gdvBankDetails_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction turns off the grid's default error handling for an invalid row, so the user
            // sees only the column error set in ValidateRow.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// Must run once per form, because it adds the columns to gdvBankDetails and subscribes the
        /// handlers. A second call would add both again. It loads the bank rows after the columns
        /// exist and only then sizes the columns to fit the data.
        /// </summary>
        private void CreateGridBankDetails()
        {
            GridColumn objCol = new GridColumn();
            GridColumn objbankcol = new GridColumn();
            GridColumn objbankacccol = new GridColumn();
            GridColumn objIFSCcol = new GridColumn();
            GridColumn objbranchcol = new GridColumn();
            GridColumn objbankphonecol = new GridColumn();
            GridColumn objbodyserialnocol = new GridColumn();


            RepositoryItemTextEdit txtBankName = new RepositoryItemTextEdit();
            RepositoryItemTextEdit txtbanktype = new RepositoryItemTextEdit();
            RepositoryItemTextEdit txtbankacc = new RepositoryItemTextEdit();
            RepositoryItemTextEdit txtifsc = new RepositoryItemTextEdit();
            RepositoryItemTextEdit txtbanbranch = new RepositoryItemTextEdit();
            RepositoryItemTextEdit txtbankphone = new RepositoryItemTextEdit();
            RepositoryItemLookUpEdit ImgLusName = new RepositoryItemLookUpEdit();


            // The shared column list is replaced on each call and holds the seven columns in
            // display order.
            objCol1 = new List<GridColumn>();

            objCol.Caption = "Bank Name";
            objCol.FieldName = "BankName";
            objCol.Tag = 100001;
            objCol.Tag = 100001;
            objCol.Name = "BankName";
            objCol.ColumnEdit = txtBankName;
            objCol.Visible = true;
            objCol.Width = 160;


            objbankcol.Caption = "Bank Type";
            objbankcol.FieldName = "BankType";
            objbankcol.Tag = 100001;
            objbankcol.Tag = 100001;
            objbankcol.Name = "BankType";
            objbankcol.ColumnEdit = txtbanktype;
            // Bank Type is hidden and has ToolTip "1", the same as Bank Phone below. Its value
            // still travels with the row.
            objbankcol.Visible = false;
            objbankcol.Width = 10;
            objbankcol.ToolTip = "1";


            objbankacccol.Caption = "Bank Account No";
            objbankacccol.FieldName = "BankAccNo";
            objbankacccol.Tag = 100001;
            objbankacccol.Tag = 100001;
            objbankacccol.Name = "BankA/CNo";
            objbankacccol.ColumnEdit = txtbankacc;
            objbankacccol.Visible = true;
            objbankacccol.Width = 160;
            // Account number and IFSC code editors accept at most 20 characters each.
            txtbankacc.MaxLength = 20;


            objIFSCcol.Caption = "IFSC Code";
            objIFSCcol.FieldName = "IFSCCode";
            objIFSCcol.Tag = 100001;
            objIFSCcol.Tag = 100001;
            objIFSCcol.Name = "IFSCCode";
            objIFSCcol.ColumnEdit = txtifsc;
            objIFSCcol.Visible = true;
            objIFSCcol.Width = 160;
            txtifsc.MaxLength = 20;



            objbranchcol.Caption = "Bank Branch";
            objbranchcol.FieldName = "BankBranch";
            objbranchcol.Tag = 100001;
            objbranchcol.Tag = 100001;
            objbranchcol.Name = "BankBranch";
            objbranchcol.ColumnEdit = txtbanbranch;
            objbranchcol.Visible = true;
            objbranchcol.Width = 160;

            objbankphonecol.Caption = "Bank Phone No";
            objbankphonecol.FieldName = "BankPhone";
            objbankphonecol.Tag = 100001;
            objbankphonecol.Tag = 100001;
            objbankphonecol.Name = "BankPhone";
            objbankphonecol.ColumnEdit = txtbankphone;
            objbankphonecol.Visible = false;
            objbankphonecol.Width = 160;
            objbankphonecol.ToolTip = "1";


            objbodyserialnocol.Caption = "Body Serial No";
            objbodyserialnocol.FieldName = "BodySerialNo";
            // Body Serial No has only a field name and is hidden. It has no editor, width or tag.
            objbodyserialnocol.Visible = false;

            objCol1.Add(objCol);
            objCol1.Add(objbankcol);
            objCol1.Add(objbankacccol);
            objCol1.Add(objIFSCcol);
            objCol1.Add(objbranchcol);
            objCol1.Add(objbankphonecol);
            objCol1.Add(objbodyserialnocol);




            gdvBankDetails.Columns.AddRange(objCol1.ToArray());
            GridBankDetails.Visible = true;
            gdvBankDetails.OptionsView.ShowFooter = true;
            // ImmediateUpdateRowPosition set to false keeps an edited row in place until editing
            // ends, so the focus doesn't jump while the user types.
            gdvBankDetails.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gdvBankDetails.OptionsFilter.AllowFilterEditor = false;
            // Rows can be added through the new-item row at the bottom and can also be deleted.
            // Column moving is turned off so the seven columns keep their order.
            gdvBankDetails.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gdvBankDetails.OptionsView.ShowGroupPanel = false;
            // With auto width off, the fixed widths above and BestFitColumns decide the column
            // sizes, and the grid scrolls sideways instead of squeezing the columns.
            gdvBankDetails.OptionsView.ColumnAutoWidth = false;
            gdvBankDetails.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gdvBankDetails.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gdvBankDetails.OptionsCustomization.AllowColumnMoving = false;
            // Loads the saved bank rows after the columns are added, so the data fills existing
            // columns and BestFitColumns can size them to that data.
            RetrieveBankDetails();
            gdvBankDetails.BestFitColumns();
            gdvBankDetails.ShowingEditor += GdvBankDetails_ShowingEditor;

            // New-row setup, row validation and the invalid-row handler are attached here. They
            // work together: ValidateRow flags a missing bank name, and InvalidRowException
            // suppresses the default error handling.
            gdvBankDetails.InitNewRow += GdvBankDetails_InitNewRow;
            gdvBankDetails.ValidateRow += gdvBankDetails_ValidateRow;
            gdvBankDetails.InvalidRowException += gdvBankDetails_InvalidRowException;
            gdvBankDetails.IndicatorWidth = 35;
            GridBankDetails.ProcessGridKey += GridBankDetails_ProcessGridKey;

            objTC.SetGridFont(gdvBankDetails, new Font("Palatino Linotype", 11));
        }

        /// <summary>
        /// Before an editor opens on any of the six bank columns, the focused row is committed.
        /// This runs ValidateRow on it, so moving into an IFSC cell on a row with no bank name
        /// flags BankName at once. Other columns, such as Body Serial No, skip this step.
        /// </summary>
        private void gdvBankDetails_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (gdvBankDetails.FocusedColumn.FieldName == "BankName")
            {
                this.gdvBankDetails.UpdateCurrentRow();
            }
            if (gdvBankDetails.FocusedColumn.FieldName == "BankType")
            {
                this.gdvBankDetails.UpdateCurrentRow();
            }
            if (gdvBankDetails.FocusedColumn.FieldName == "BankAccNo")
            {
                this.gdvBankDetails.UpdateCurrentRow();
            }
            if (gdvBankDetails.FocusedColumn.FieldName == "IFSCCode")
            {
                this.gdvBankDetails.UpdateCurrentRow();
            }
            if (gdvBankDetails.FocusedColumn.FieldName == "BankBranch")
            {
                this.gdvBankDetails.UpdateCurrentRow();
            }
            if (gdvBankDetails.FocusedColumn.FieldName == "BankPhone")
            {
                this.gdvBankDetails.UpdateCurrentRow();
            }
        }
    }
}
