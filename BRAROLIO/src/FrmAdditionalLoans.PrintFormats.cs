using System;

namespace BRAROLIO
{
    partial class FrmAdditionalLoans
    {
        private void brAddPrintFormat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TestWebApi.TransController tc = new TestWebApi.TransController();
            System.Data.DataSet ds = new System.Data.DataSet();

            //first
            System.Text.StringBuilder strReportSql = new System.Text.StringBuilder();
            strReportSql.AppendLine("\tselect b.Date,a.VSeries + ' '+                                                                ");
            strReportSql.AppendLine("\tcast(a.VNumber as varchar(10))[VNo]																	  ");
            strReportSql.AppendLine("\t,dbo.getnamebyId(c.AccountNo)[AccountNo],b.AccountId[Account]									  ");
            strReportSql.AppendLine("\t,dbo.getnamebyid(c.Name) Name,dbo.getnamebyid(c.AccountType) [Account Type]					  ");
            strReportSql.AppendLine("\t,dbo.getnamebyid(b.Branch) Branch,c.Amount,b.Remarks										  ");
            strReportSql.AppendLine("\t,mb.Address1,mb.Address2,mb.Address3 ,dbo.GetNameById(mb.City)[City],mb.PIN,mb.Mobile1,mb.Mobile2	");
            strReportSql.AppendLine("\t,dbo.GetNameById(mb.State)[State],dbo.GetNameById(mb.District)[District],							");
            strReportSql.AppendLine("\tcn.CompanyName ,dbo.NumberToWord(c.Amount)[AmountInWords]							 		");
            strReportSql.AppendLine("\t,dbo.NumberToWord(c.Amount)[AmountInWords1] 													");
            strReportSql.AppendLine("\t,cn.DisplayName[Company DisplayName],cn.ShortName[CompanyShortName]								");
            strReportSql.AppendLine("\t,mbA.Address1[BranchAddress1],mba.Address2[BranchAddress2],mba.Address3[BranchAddress3] 		");
            strReportSql.AppendLine("\t,dbo.GetNameById(mbA.City)[BranchCity],mbA.PIN[BranchPin],mbA.Mobile1[BranchMobile1]			");
            strReportSql.AppendLine("\t,mbA.Mobile2[BranchMobile2],dbo.GetNameById(mbA.State)[BranchState] 							");
            strReportSql.AppendLine("\t,dbo.GetNameById(mbA.District)[BranchDistrict],maCM.Address1[CompanyAddress1]					");
            strReportSql.AppendLine("\t,maCM.Address2[CompanyAddress2],maCM.Address3[CompanyAddress3] 									");
            strReportSql.AppendLine("\t,dbo.GetNameById(maCM.City)[CompanyCity],maCM.PIN[CompanyPin],maCM.Mobile1[CompanyMobile1]		");
            strReportSql.AppendLine("\t,maCM.Mobile2[CompanyMobile2],dbo.GetNameById(maCM.State)[CompanyState]							");
            strReportSql.AppendLine("\t,dbo.GetNameById(maCM.District)[CompanyDistrict]											  ");
            strReportSql.AppendLine("\tfrom [10001_TransIDDetails] a 																		  ");
            strReportSql.AppendLine("\tINNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId 									  ");
            strReportSql.AppendLine("\tINNER JOIN [13001_AdditionalLoanDetails] c on b.TransId=c.TransId							  ");
            strReportSql.AppendLine("\tinner join [10001_HistoryDetails] h on h.TransId=a.TransId and h.[Type]='New'  					");
            strReportSql.AppendLine("\tand modifiedDate =(select Max(ModifiedDate) 													");
            strReportSql.AppendLine("\tfrom  [10001_HistoryDetails] hh where hh.TransId=h.TransID and Type='New')						");
            strReportSql.AppendLine("\tinner join companyDetails cn on cn.Companyid=h.CompanyId 										");
            strReportSql.AppendLine("\tleft join [10001_AddressInfoDetails] mb on mb.MasterName=c.Name 								");
            strReportSql.AppendLine("\tleft join [10001_AddressInfoDetails] mbA on mbA.MasterName=b.Branch 							");
            strReportSql.AppendLine("\tleft join [10001_AddressInfoDetails] maCM on maCM.MasterName=cn.CompanyId 					  ");
            strReportSql.AppendLine("\twhere a.TransType='230014' and a.Vseries=@VS and a.vnumber=@VN 												");

            System.Text.StringBuilder strsql = new System.Text.StringBuilder();
            int vno = 1;
            try
            {
                vno = Convert.ToInt32(txtVNumber.Text);
            }
            catch (Exception)
            {
                vno = 1;
            }
            strsql.AppendLine("\tselect b.Date,a.VSeries + ' '+                                                                ");
            strsql.AppendLine("\tcast(a.VNumber as varchar(10))[VNo]																	  ");
            strsql.AppendLine("\t,dbo.getnamebyId(c.AccountNo)[AccountNo],b.AccountId[Account]									  ");
            strsql.AppendLine("\t,dbo.getnamebyid(c.Name) Name,dbo.getnamebyid(c.AccountType) [Account Type]					  ");
            strsql.AppendLine("\t,dbo.getnamebyid(b.Branch) Branch,c.Amount,b.Remarks										  ");
            strsql.AppendLine("\t,mb.Address1,mb.Address2,mb.Address3 ,dbo.GetNameById(mb.City)[City],mb.PIN,mb.Mobile1,mb.Mobile2	");
            strsql.AppendLine("\t,dbo.GetNameById(mb.State)[State],dbo.GetNameById(mb.District)[District],							");
            strsql.AppendLine("\tcn.CompanyName ,dbo.NumberToWord(c.Amount)[AmountInWords]							 		");
            strsql.AppendLine("\t,dbo.NumberToWord(c.Amount)[AmountInWords1] 													");
            strsql.AppendLine("\t,cn.DisplayName[Company DisplayName],cn.ShortName[CompanyShortName]								");
            strsql.AppendLine("\t,mbA.Address1[BranchAddress1],mba.Address2[BranchAddress2],mba.Address3[BranchAddress3] 		");
            strsql.AppendLine("\t,dbo.GetNameById(mbA.City)[BranchCity],mbA.PIN[BranchPin],mbA.Mobile1[BranchMobile1]			");
            strsql.AppendLine("\t,mbA.Mobile2[BranchMobile2],dbo.GetNameById(mbA.State)[BranchState] 							");
            strsql.AppendLine("\t,dbo.GetNameById(mbA.District)[BranchDistrict],maCM.Address1[CompanyAddress1]					");
            strsql.AppendLine("\t,maCM.Address2[CompanyAddress2],maCM.Address3[CompanyAddress3] 									");
            strsql.AppendLine("\t,dbo.GetNameById(maCM.City)[CompanyCity],maCM.PIN[CompanyPin],maCM.Mobile1[CompanyMobile1]		");
            strsql.AppendLine("\t,maCM.Mobile2[CompanyMobile2],dbo.GetNameById(maCM.State)[CompanyState]							");
            strsql.AppendLine("\t,dbo.GetNameById(maCM.District)[CompanyDistrict]											  ");
            strsql.AppendLine("\tfrom [10001_TransIDDetails] a 																		  ");
            strsql.AppendLine("\tINNER JOIN [10001_GeneralInfoDetails] b on a.TransId=b.TransId 									  ");
            strsql.AppendLine("\tINNER JOIN [13001_AdditionalLoanDetails] c on b.TransId=c.TransId							  ");
            strsql.AppendLine("\tinner join [10001_HistoryDetails] h on h.TransId=a.TransId and h.[Type]='New'  					");
            strsql.AppendLine("\tand modifiedDate =(select Max(ModifiedDate) 													");
            strsql.AppendLine("\tfrom  [10001_HistoryDetails] hh where hh.TransId=h.TransID and Type='New')						");
            strsql.AppendLine("\tinner join companyDetails cn on cn.Companyid=h.CompanyId 										");
            strsql.AppendLine("\tleft join [10001_AddressInfoDetails] mb on mb.MasterName=c.Name 								");
            strsql.AppendLine("\tleft join [10001_AddressInfoDetails] mbA on mbA.MasterName=b.Branch 							");
            strsql.AppendLine("\tleft join [10001_AddressInfoDetails] maCM on maCM.MasterName=cn.CompanyId 					  ");
            strsql.AppendLine("\twhere a.TransType='230014'  												");
            string vseries = (this.txtVSeries.Text ?? string.Empty).Replace("'", "''");
            strsql.AppendLine(" and a.Vseries='" + vseries + "' and a.vnumber='" + vno.ToString() + "' ");

            ds = tc.GetDataSetUsingQry(strsql.ToString());
            this.objPD.CreateReportDesign(strReportSql.ToString(), ds, this.TransType);
        }

        private void brDeletePrintFormat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                XFrmDeleteorUpdatePrintFormat xfrm = new XFrmDeleteorUpdatePrintFormat(this.TransType);
                xfrm.Show();
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void btnGIDetails_Click(object sender, EventArgs e)
        {
            this.gbDetails.BringToFront();
            this.gbDetails.Visible = true;
            this.gbDetails.Location = new System.Drawing.Point(251, 139);
            this.lblEMIType.Visible = true;
            this.lblIntType.Visible = true;
            this.lueEMIType.Visible = true;
            this.lueIntType.Visible = true;
        }

        private void btnDetailsClose_Click(object sender, EventArgs e)
        {
            this.gbDetails.SendToBack();
            this.gbDetails.Visible = false;
        }
    }
}
