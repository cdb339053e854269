/*
 * This partial form class drives the loan entry screen's toolbar and menu actions. It saves or
 * clears the form, and it applies user-defined captions and translations from tables in dsLoadData
 * to layout groups and grid views. It exposes matched, position-aligned lists of labels and their
 * input controls for each form section, and opens the configuration dialog with the sections that
 * fit the current loan type. It also stores fixed grid column widths, moves focus to a chosen tab
 * or field, and computes a rounded instalment amount. Most actions first require a loan type to be
 * selected in lueLoanType, and the configuration action re-applies captions only after its modal
 * dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Entities;
using DevExpress.XtraNavBar;
using BRAROLIO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BRAROLIO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Windows.Forms;



using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Windows.Forms;
using Entities;
using BRAROLIO;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors.Controls;


using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Windows.Forms;
using Entities;
using BRAROLIO;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Mask;
using BRAROLIO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using Entities;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Mask;

namespace BRAROLIO
{
    public partial class FrmLoans : DevExpress.XtraEditors.XtraForm
    {
       
        /// <summary>
        /// SaveInfoNew always runs first. IsClearData is only checked after a successful save, so a
        /// failed save leaves everything the user entered on the form.
        /// </summary>
        private void tbtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SaveInfoNew() && IsClearData)
            {
                Clear();
            }
        }

        /// <summary>
        /// Rebuilds lstComponentRenameEntity from dsLoadData and passes each layout group or grid
        /// view, with its section key, to objFC.GetUserDeineName. When the rename list is empty, no
        /// control is touched and every control keeps its current captions.
        /// </summary>
        private void GetRenames()
        {
            // The field is replaced wholesale on every call rather than merged, so entries from an
            // earlier call do not carry over. brConfig_ItemClick relies on this when it calls this
            // method again after its dialog closes.
            lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
            // Table index 3 of dsLoadData is the rename source. The same list object is later
            // handed to FrmConfigureSettings.
            lstComponentRenameEntity = objFC.GetComponentRename(dsLoadData.Tables[3]);
            if (lstComponentRenameEntity.Count > 0)
            {
                // The tab control is keyed by the literal "tcOpeningDetails", while
                // GetTransalateText keys it by tcOpeningDetails.Name. The two calls therefore
                // match the same rows only while the control's Name equals that literal.
                objFC.GetUserDeineName(tcOpeningDetails, "tcOpeningDetails", lstComponentRenameEntity);
                objFC.GetUserDeineName(lstOrnt, "Ornaments Summary", lstComponentRenameEntity);
                objFC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
                objFC.GetUserDeineName(lstDetails, "BoardDetails", lstComponentRenameEntity);
                objFC.GetUserDeineName(lstOpening, "OpeningDetails", lstComponentRenameEntity);
                objFC.GetUserDeineName(lstMortigageL, "Mortigage Details", lstComponentRenameEntity);
                objFC.GetUserDeineName(lstInsurnceDetailsL, "Insurance Details", lstComponentRenameEntity);


                objFC.GetUserDeineName(gviewInstallments, "Installments", lstComponentRenameEntity);

                objFC.GetUserDeineName(gviewDepositDetails, "DepositDetails", lstComponentRenameEntity);
                objFC.GetUserDeineName(gviewOrnamentDetails, "OrnamentDetails", lstComponentRenameEntity);
                // Keys are matched as written. "Mortigage Details" is shared here by lstMortigageL
                // and gviewMortigageDetails, while "MortigageDetails" for gviewMSR is a different
                // key.
                objFC.GetUserDeineName(gviewMortigageDetails, "Mortigage Details", lstComponentRenameEntity);
                objFC.GetUserDeineName(gviewcharges, "Charges", lstComponentRenameEntity);
                objFC.GetUserDeineName(gviewgurantors, "Guarantors", lstComponentRenameEntity);
                objFC.GetUserDeineName(gviewdocument, "Documents", lstComponentRenameEntity);
                objFC.GetUserDeineName(gvInsuranceDetails, "Insurance Details", lstComponentRenameEntity);

                objFC.GetUserDeineName(gviewMSR, "MortigageDetails", lstComponentRenameEntity);
                objFC.GetUserDeineName(gvOtherDetails, "Others", lstComponentRenameEntity);

                objFC.GetUserDeineName(GVOtherLoanDetails, "OtherLoanDetails", lstComponentRenameEntity);
                objFC.GetUserDeineName(gViewReceipts, "Payments", lstComponentRenameEntity);
                objFC.GetUserDeineName(gvTransfers, "Transfers", lstComponentRenameEntity);
                // GVAdditionalAccounts and GVPaidDetails are both keyed "Paid Details", so both
                // receive the same rename entries.
                objFC.GetUserDeineName(GVAdditionalAccounts, "Paid Details", lstComponentRenameEntity);


                objFC.GetUserDeineName(GVPaidDetails, "Paid Details", lstComponentRenameEntity);

                // "Board Details" with a space is a separate key from "BoardDetails", which
                // lstDetails uses.
                objFC.GetUserDeineName(GVDrawal, "Board Details", lstComponentRenameEntity);








            }
        }
        /// <summary>
        /// Applies translated text from table index 8 of dsLoadData to the same kinds of controls
        /// GetRenames handles. In this code it is reached only from brConfig_ItemClick, and only
        /// for users whose SetLanguage flag is true. An empty translation list leaves every control
        /// unchanged.
        /// </summary>
        private void GetTransalateText()
        {

            List<TranslateTextDetailsEntity> lstTranslateText = objUC.getTranslateTextDetails(dsLoadData.Tables[8]);
            if (lstTranslateText.Count > 0)
            {

                // Keyed by the control's Name property, so renaming the control also changes which
                // translation rows apply to it.
                objFC.GetTranslateText(tcOpeningDetails, tcOpeningDetails.Name, lstTranslateText);
                objFC.GetTranslateText(lstl, "GI", lstTranslateText);
                objFC.GetTranslateText(lstOpening, "OpeningDetails", lstTranslateText);
                objFC.GetTranslateText(lstOrnt, "Ornaments Summary", lstTranslateText);

                objFC.GetTranslateText(gviewInstallments, "Installments", lstTranslateText);

                objFC.GetTranslateText(gviewDepositDetails, "DepositDetails", lstTranslateText);
                objFC.GetTranslateText(gviewOrnamentDetails, "OrnamentDetails", lstTranslateText);
                objFC.GetTranslateText(gviewMortigageDetails, "Mortigage Details", lstTranslateText);
                objFC.GetTranslateText(gviewcharges, "Charges", lstTranslateText);
                objFC.GetTranslateText(gviewgurantors, "Guarantors", lstTranslateText);
                objFC.GetTranslateText(gviewdocument, "Documents", lstTranslateText);
                objFC.GetTranslateText(gvInsuranceDetails, "Insurance Details", lstTranslateText);
                // gviewMSR is looked up under "Land Details" here, but under "MortigageDetails" in
                // GetRenames, so renames and translations for this grid come from differently
                // keyed rows.
                objFC.GetTranslateText(gviewMSR, "Land Details", lstTranslateText);
                objFC.GetTranslateText(gvOtherDetails, "Others", lstTranslateText);
                objFC.GetTranslateText(GVOtherLoanDetails, "OtherLoanDetails", lstTranslateText);
                objFC.GetTranslateText(gViewReceipts, "Payments", lstTranslateText);
                objFC.GetTranslateText(gvTransfers, "Transfers", lstTranslateText);
                // As in GetRenames, GVAdditionalAccounts and GVPaidDetails share the "Paid
                // Details" key.
                objFC.GetTranslateText(GVAdditionalAccounts, "Paid Details", lstTranslateText);


                objFC.GetTranslateText(GVPaidDetails, "Paid Details", lstTranslateText);






            }
        }
        /// <summary>
        /// Clears the form directly, with no confirmation and no save.
        /// </summary>
        private void tbtnClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Returns the voucher-number label as a one-item list, in the same
        /// List&lt;LabelControl&gt; shape as the other section lists.
        /// </summary>
        public List<DevExpress.XtraEditors.LabelControl> VoucherLables()
        {
            return new List<DevExpress.XtraEditors.LabelControl> {
                        lblVN
                    };
        }
        /// <summary>
        /// Builds the list from the logged-in sub-module id. For example, SubModuleId 104 yields
        /// only lblDirector, 102 yields only lblIRR, and any other id yields both. Since the id is
        /// a single value, the list is never empty.
        /// </summary>
        public List<DevExpress.XtraEditors.LabelControl> GISubmoduleList()
        {
            List<DevExpress.XtraEditors.LabelControl> lstSubModule = new List<DevExpress.XtraEditors.LabelControl>();
            if (FrmLogin.SubModuleId != 104)
            {
                lstSubModule.Add(lblIRR);
            }
            if (FrmLogin.SubModuleId != 102)
            {
                lstSubModule.Add(lblDirector);
            }
            return lstSubModule;
        }
        /// <summary>
        /// Returns the 35 general-information labels. Index for index, they line up with the 35
        /// controls from GIlistControls: position 4 is lblMemberNo with PnlMemberNo, and position
        /// 17 is lblEmidate with PnlEMIDate. Keep both lists in the same order when adding or
        /// removing an entry.
        /// </summary>
        public List<DevExpress.XtraEditors.LabelControl> GIlistLables()
        {
            return new List<DevExpress.XtraEditors.LabelControl> {
                        lblDate,
                        lblLoanDate,
                        lblBranch,
                        lblLoanType,
                        lblMemberNo,
                        lblMemberName,
                        lblDirector,
                        lblAccountNo,
                        lblHireDetails,
                        lblSanctionAmount,
                        lblLoanAmount,
                        lblTenure,
                        lblIntRate,
                        lblPenalIntType,
                        lblPenalIntRate,
                        lblPurpose,
                        lblSecurity,
                        lblEmidate,
                        lblEMI,
                        lblRoundOffEMI,
                        lblExecutive,
                        lblSeason,
                        lblFarmType,
                        lblDownPayment,
                        lblRoundOffPrinciple,
                        lblRoundOffIntrest,
                        lblGIOldAccountNo,
                        lblRemarks,
                        lblConsiderCharges,
                        lblNoOfMembers,
                        lblInsuranceAmount,
                        lblCopyValue,
                        lblAplicationNo,
                        lblOperativeType,lblCoMemberName

                    };
        }
        /// <summary>
        /// Typed as Control rather than an editor type because the list mixes editors with panels
        /// (PnlMemberNo, PnlEMIDate, pnlConsiderCharges), a button (btnHireDetails) and a check box
        /// (chkCopyValue).
        /// </summary>
        public List<System.Windows.Forms.Control> GIlistControls()
        {
            return new List<System.Windows.Forms.Control> {
                        deDate,
                        deLoanDate,
                        lueBranch,
                        lueLoanType,
                        PnlMemberNo,
                        lueMemberName,
                        lueDirector,
                        txtAccountNo,
                        btnHireDetails,
                        txtSanctionAmount,
                        txtLoanAmount,
                        txtTenure,
                        lueIntRate,
                        luePenalIntType,
                        txtPenalIntRate,
                        luePurpose,
                        lueSecurity,
                        PnlEMIDate,
                        txtEMI,
                        txtRoundOffEMI,
                        lueExecutive,
                        lueSeason,
                        lueFarmType,
                        txtDownPayment,
                        txtRoundOffPrinciple,
                        txtRoundOffIntrest,
                        txtGIOldAccountNo,
                        txtRemarks,
                        pnlConsiderCharges,
                        txtNoOfMembers,
                        txtInsuranceAmount,
                        chkCopyValue,
                        txtAppNo,lueOperativeType,lueCoMemberName

            };
        }
        /// <summary>
        /// Returns ten labels for the details section, in the same order as the ten controls from
        /// DetailsLabelsC. For example, position 0 pairs lblMeetingDate with deMeetingDate.
        /// </summary>
        public List<DevExpress.XtraEditors.LabelControl> DetailsLabels()
        {
            return new List<DevExpress.XtraEditors.LabelControl> {
                       this. lblMeetingDate,
                       this. lblDetails,
                        this.lblDeclarationNo,
                         this.lblDeclarationDate,
                        this.lblDeclarationAmount,
                        this.   lblCreditLimitNo,
                        this. lblCreditLimitDate,
                       this. lblCreditLimitAmount,
                        this.lblLoanApplicationNo,
                        this.lblDrawalNo
            }; ;
        }
        /// <summary>
        /// The order must match DetailsLabels: the declaration entries come before the credit-limit
        /// entries, then the application number and drawal number.
        /// </summary>
        public List<System.Windows.Forms.Control> DetailsLabelsC()
        {
            return new List<System.Windows.Forms.Control> {
                        this.deMeetingDate,
                       this.txtDetails,
                       this.txtDeclarationNo,this.deDeclarationDate,this.txtDeclarationAmount,this.txtCreditLimitNo,this.deCreditLimitDate,this.txtCreditLimitAmount,
                       this.txtLoanApplicationNo,this.txtDrawalNo
            }; ;
        }

        /// <summary>
        /// Returns nine labels for the opening section, position-aligned with OpeningLabelsC.
        /// lblLastIntCalDate at position 4 pairs with the date editor deLICD.
        /// </summary>
        public List<DevExpress.XtraEditors.LabelControl> OpeningLabels()
        {
            return new List<DevExpress.XtraEditors.LabelControl> {
                        this.lblOpeningBalance,
                        this.  lblReceivedAmount,
                        this. lblOpeningPenalInterest,
                        this.  lblPrinciplePending,
                        this. lblLastIntCalDate,
                        this. lblPendingInstallments,
                       this. lblIntPendings,
                       this. lblPaidPenalty,
                       this. lblPenalLastIntCalDate
            }; ;
        }

        /// <summary>
        /// The nine controls match OpeningLabels entry for entry, ending with dePenalLastIntCalDate
        /// for lblPenalLastIntCalDate.
        /// </summary>
        public List<System.Windows.Forms.Control> OpeningLabelsC()
        {
            return new List<System.Windows.Forms.Control> {
                        this.txtOpeningBalance,
                       this.txtReceivedAmount,
                       this.txtOpeningPenalInterest,this.txtPrinciplePending,this.deLICD,this.txtPendingInstallments,this.txtIntPendings,this.txtPaidPenalty,this.dePenalLastIntCalDate


            }; ;
        }
        /// <summary>
        /// Returns seven vehicle labels, aligned with the seven controls from VehicleLabelsC.
        /// lblVehicleName and lblColour pair with lookup editors rather than text boxes.
        /// </summary>
        public List<DevExpress.XtraEditors.LabelControl> VehicleLabels()
        {
            return new List<DevExpress.XtraEditors.LabelControl> {
                        this.lblVehicleName,
                        this. lblColour,
                        this.lblVehicleNo,
                        this.lblChassisNo,
                        this.lblEngineNo,
                        this.  lblModel,
                       this. lblOther
                        
            }; ;
        }
        public List<System.Windows.Forms.Control> VehicleLabelsC()
        {
            return new List<System.Windows.Forms.Control> {
                        this.lueVehicleName,
                       this.lueColour,
                        this. txtVehicleNo,
                        this.  txtChassisNo,
                       this. txtEngineNo,
                       this. txtModel,txtOther


            }; ;
        }
        /// <summary>
        /// Returns four insurance labels, aligned with InsurnceLabelsC. lblCompanyName pairs with
        /// the lookup lueInsurenceName.
        /// </summary>
        public List<DevExpress.XtraEditors.LabelControl> InsurnceLabels()
        {
            return new List<DevExpress.XtraEditors.LabelControl> {
                        this.lblCompanyName,
                        this. lblInsuranceNo,
                        this.lblStartDate,
                        this.lblEndDate                        
            }; ;
        }
        public List<System.Windows.Forms.Control> InsurnceLabelsC()
        {
            return new List<System.Windows.Forms.Control> {
                        this.lueInsurenceName,
                       this.txtInsuranceNo,
                        this.  deStartDate,
                        this. deEndDate }; ;
        }
        /// <summary>
        /// Returns seven mortgage labels, aligned with MortigageLabelsC. The last one,
        /// lblEncumburanceCertificate, pairs with peEncumburanceCertificate rather than a text box.
        /// </summary>
        public List<DevExpress.XtraEditors.LabelControl> MortigageLabels()
        {
            return new List<DevExpress.XtraEditors.LabelControl> {
                        this.lblDocumentNo,
                        this. lblLANO,
                        this.lblAmountSanctioned,
                        this.lblRegOfficeLNO,
                        this.lblRegPresentionDate,
                        this.  lblStampDutyPaid,
                       this. lblEncumburanceCertificate
                        
            }; ;
        }
        public List<System.Windows.Forms.Control> MortigageLabelsC()
        {
            return new List<System.Windows.Forms.Control> {
                        this.txtDocumentNo,
                       this.txtLANO,
                        this.  txtAmountSanctioned,
                        this. txtRegOfficeLNO,
                       this. deRegPresentionDate,
                       this. txtStampDutyPaid,peEncumburanceCertificate}; ;
        }

        /// <summary>
        /// Returns 30 labels. These are the first 29 entries of GIlistLables in the same order,
        /// then lblAplicationNo. It omits lblNoOfMembers, lblInsuranceAmount, lblCopyValue,
        /// lblOperativeType and lblCoMemberName.
        /// </summary>
        public List<DevExpress.XtraEditors.LabelControl> GIHidelistLables()
        {
            return new List<DevExpress.XtraEditors.LabelControl> {
                        lblDate,
                        lblLoanDate,
                        lblBranch,
                        lblLoanType,
                        lblMemberNo,
                        lblMemberName,
                        lblDirector,
                        lblAccountNo,
                        lblHireDetails,
                        lblSanctionAmount,
                        lblLoanAmount,
                        lblTenure,
                        lblIntRate,
                        lblPenalIntType,
                        lblPenalIntRate,
                        lblPurpose,
                        lblSecurity,
                        lblEmidate,
                        lblEMI,
                        lblRoundOffEMI,
                        lblExecutive,
                        lblSeason,
                        lblFarmType,
                        lblDownPayment,
                        lblRoundOffPrinciple,
                        lblRoundOffIntrest,
                        lblGIOldAccountNo,
                        lblRemarks,
                        lblConsiderCharges,
                        lblAplicationNo
                    };
        }
        /// <summary>
        /// Returns seven ornament labels, aligned with ListOrnamentControls. For example,
        /// lblloanSanction pairs with txtLoanSanction.
        /// </summary>
        public List<DevExpress.XtraEditors.LabelControl> ListOrnamentLabels()
        {
            return new List<DevExpress.XtraEditors.LabelControl> {
                        lblGrossWeight,
                        lblNetWeight,
                        lblRatePerGram,
                        lblApprisedValue,
                        lblloanSanction,
                        lblApprisalCharges,
                        lblInsuranceCharges
                    };
        }
        public List<System.Windows.Forms.Control> ListOrnamentControls()
        {
            return new List<System.Windows.Forms.Control> {
                        txtGrossWeight,
                        txtNetWeight,
                        txtRatePerGram,
                        txtApprisedValue,
                        txtLoanSanction,
                        txtApprisalCharges,
                        txtInsuranceCharges
                    };
        }

        /// <summary>
        /// Opens FrmConfigureSettings with the layout sections that match the current loan type.
        /// The opening section is passed only when deDate and deLoanDate fall on different days.
        /// For example, deDate on the 10th and deLoanDate on the 1st pass lstOpening with
        /// "OpeningDetails", while equal dates pass exLst2 with an empty title. Afterwards the
        /// method re-applies renames and, for users with SetLanguage, translations.
        /// </summary>
        private void brConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // A loan type must be chosen first: null, DBNull and "-1" all mean no selection, and
            // then the click does nothing.
            if (lueLoanType.EditValue != null && lueLoanType.EditValue != DBNull.Value && Convert.ToString(lueLoanType.EditValue) != "-1")
            {


                // One empty list instance fills both the "I" and "O" section slots.
                List<LabelControl> exLst4 = new List<LabelControl>();

                // LoanType is compared as a string and checked before SubLoanType. A loan type of
                // "6", "7" or "8" therefore takes this branch whatever its SubLoanType is. This
                // branch passes the board, insurance, opening and mortgage sections.
                if (objC13001_AccountTypeDetailsEntitty.LoanType == "6" || objC13001_AccountTypeDetailsEntitty.LoanType == "7" || objC13001_AccountTypeDetailsEntitty.LoanType == "8")
                {

                    FrmConfigureSettings frm1 = new FrmConfigureSettings(Convert.ToString(lueLoanType.EditValue), lstl, "GI", exLst4, "I", exLst4, "O", tabLst, tcOpeningDetails.Name,
                        lstDetails, "BoardDetails", lstInsurnceDetailsL, "Insurance Details", ((deDate.DateTime.Date != deLoanDate.DateTime.Date)) ? lstOpening : exLst2, ((deDate.DateTime.Date != deLoanDate.DateTime.Date)) ? "OpeningDetails" : string.Empty
                        , lstMortigageL, "Mortigage Details", lstComponentRenameEntity, lstTransactionHideColumnsEntity, lstReadOnly, lstRequired);

                    // ShowDialog blocks until the dialog closes, so the GetRenames call that
                    // follows sees whatever the dialog changed.
                    frm1.ShowDialog();
                    GetRenames();
                }

                else if (objC13001_AccountTypeDetailsEntitty.SubLoanType == 1)
                
                
                {

                    // SubLoanType 1 passes the insurance and ornament-summary sections in place of
                    // the board and mortgage sections.
                    FrmConfigureSettings frm1 = new FrmConfigureSettings(Convert.ToString(lueLoanType.EditValue), lstl, "GI", exLst4, "I", exLst4, "O",
                        tabLst, tcOpeningDetails.Name, lstInsurnceDetailsL, "Insurance Details", lstOrnt, "Ornaments Summary", ((deDate.DateTime.Date != deLoanDate.DateTime.Date)) ? lstOpening : exLst2
                        , ((deDate.DateTime.Date != deLoanDate.DateTime.Date)) ? "OpeningDetails" : string.Empty, lstComponentRenameEntity, lstTransactionHideColumnsEntity,lstReadOnly, lstRequired);
           

                    frm1.ShowDialog();
                    GetRenames();
                }
                else if(objC13001_AccountTypeDetailsEntitty.SubLoanType==9)
                {

                    // SubLoanType 9 passes the vehicle and insurance sections.
                    FrmConfigureSettings frm1 = new FrmConfigureSettings(Convert.ToString(lueLoanType.EditValue), lstl, "GI", exLst4, "I", exLst4, "O",
                        tabLst, tcOpeningDetails.Name, lstVehicleDetailsL, "Vehicle Details", lstInsurnceDetailsL, "Insurance Details", ((deDate.DateTime.Date != deLoanDate.DateTime.Date)) ? lstOpening : exLst2,
                        ((deDate.DateTime.Date != deLoanDate.DateTime.Date)) ? "OpeningDetails" : string.Empty, lstComponentRenameEntity, lstTransactionHideColumnsEntity, lstReadOnly, lstRequired);

                    frm1.ShowDialog();
                    GetRenames();
                }
                else
                {

                    // Any other loan type passes the placeholder lists exLst and exLst1 with empty
                    // titles, leaving only general information, tabs and the optional opening
                    // section.
                    FrmConfigureSettings frm1 = new FrmConfigureSettings(Convert.ToString(lueLoanType.EditValue), lstl, "GI", exLst4, "I", exLst4, "O", tabLst, tcOpeningDetails.Name
                        , exLst, string.Empty, exLst1, string.Empty, ((deDate.DateTime.Date != deLoanDate.DateTime.Date)) ? lstOpening : exLst2, ((deDate.DateTime.Date != deLoanDate.DateTime.Date)) ? "OpeningDetails" : string.Empty, lstComponentRenameEntity, lstTransactionHideColumnsEntity, lstReadOnly, lstRequired);

                    frm1.ShowDialog();
                    GetRenames();
                }
                // Looked up for the logged-in user. When no record is found, or SetLanguage is not
                // true, translations are not re-applied.
                UserAssignNumberEntity objUser = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
                if (objUser != null && objUser.SetLanguage == true)
                {
                    GetTransalateText();
                }

            }

        }

        /// <summary>
        /// After the same loan-type guard as brConfig_ItemClick and a Yes/No confirmation, this
        /// stores the current column widths of 15 grid and view pairs. Each is keyed by the
        /// selected loan type and the logged-in user. Choosing No stores nothing.
        /// </summary>
        private void brFixSizeColumns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (lueLoanType.EditValue != null && lueLoanType.EditValue != DBNull.Value && Convert.ToString(lueLoanType.EditValue) != "-1")
            {

                if (XtraMessageBox.Show("Do you want to FixSize ? ", "Loans", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    objFC.InsertFixAllColumnsSizes(this.gridInstallments, this.gviewInstallments, Convert.ToString(lueLoanType.EditValue), FrmLogin.LogInUserId);
                    objFC.InsertFixAllColumnsSizes(this.gridOrnamentDetails, this.gviewOrnamentDetails, Convert.ToString(lueLoanType.EditValue), FrmLogin.LogInUserId);
                    objFC.InsertFixAllColumnsSizes(this.gridDepositDetails, this.gviewDepositDetails, Convert.ToString(lueLoanType.EditValue), FrmLogin.LogInUserId);
                    objFC.InsertFixAllColumnsSizes(this.gridMortigageDetails, this.gviewMortigageDetails, Convert.ToString(lueLoanType.EditValue), FrmLogin.LogInUserId);
                    objFC.InsertFixAllColumnsSizes(this.gridcharges, this.gviewcharges, Convert.ToString(lueLoanType.EditValue), FrmLogin.LogInUserId);
                    objFC.InsertFixAllColumnsSizes(this.griddocument, this.gviewdocument, Convert.ToString(lueLoanType.EditValue), FrmLogin.LogInUserId);
                    objFC.InsertFixAllColumnsSizes(this.gridgurantors, this.gviewgurantors, Convert.ToString(lueLoanType.EditValue), FrmLogin.LogInUserId);
                    objFC.InsertFixAllColumnsSizes(this.gridInsuranceDetails, this.gvInsuranceDetails, Convert.ToString(lueLoanType.EditValue), FrmLogin.LogInUserId);
                    objFC.InsertFixAllColumnsSizes(this.gridOtherDetails, this.gvOtherDetails, Convert.ToString(lueLoanType.EditValue), FrmLogin.LogInUserId);
                    objFC.InsertFixAllColumnsSizes(this.gridMSR, this.gviewMSR, Convert.ToString(lueLoanType.EditValue), FrmLogin.LogInUserId);
                    objFC.InsertFixAllColumnsSizes(this.GCOtherLoanDetails, this.GVOtherLoanDetails, Convert.ToString(lueLoanType.EditValue), FrmLogin.LogInUserId);
                    objFC.InsertFixAllColumnsSizes(this.gridReceipts, this.gViewReceipts, Convert.ToString(lueLoanType.EditValue), FrmLogin.LogInUserId);
                    objFC.InsertFixAllColumnsSizes(this.gcTransfers, this.gvTransfers, Convert.ToString(lueLoanType.EditValue), FrmLogin.LogInUserId);
                    objFC.InsertFixAllColumnsSizes(this.GCAdditionalAccounts, this.GVAdditionalAccounts, Convert.ToString(lueLoanType.EditValue), FrmLogin.LogInUserId);
                    objFC.InsertFixAllColumnsSizes(this.GCPaidDetails, this.GVPaidDetails, Convert.ToString(lueLoanType.EditValue), FrmLogin.LogInUserId);
                }
            }
        }

        /// <summary>
        /// Moves focus to the first control in lstC that is both enabled and visible, so lstC's
        /// order decides which field is chosen. If none qualifies, focus stays where it was.
        /// </summary>
        private void brGeneralInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (System.Windows.Forms.Control con in lstC)
            {
                if (con.Enabled && con.Visible)
                {
                    con.Focus();
                    break;
                }
            }

        }

        /// <summary>
        /// Focuses the voucher-number box without any section or tab check.
        /// </summary>
        private void brVoucherNo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
            this.txtVNumber.Focus();
        }

        /// <summary>
        /// Checks for the opening tab page first because that page may not be in the tab control.
        /// When it is absent, the click does nothing.
        /// </summary>
        private void OpeningDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.tcOpeningDetails.TabPages.Contains(this.tbOpeningDetails))
            {
                this.txtOpeningBalance.Focus();
            }
        }

        /// <summary>
        /// Selects the tab before focusing the grid view so that the grid is on the page being
        /// shown. The same check, select and focus order repeats in the handlers below.
        /// </summary>
        private void Installments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.tcOpeningDetails.TabPages.Contains(this.tbInstallments))
            {
                this.tcOpeningDetails.SelectedTabPage = this.tbInstallments;
                this.gviewInstallments.Focus();
            }
        }

        private void DepositDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.tcOpeningDetails.TabPages.Contains(this.tbDepositDetails))
            {
                this.tcOpeningDetails.SelectedTabPage = this.tbDepositDetails;
                this.gviewDepositDetails.Focus();
            }
        }

        private void OrnamentDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.tcOpeningDetails.TabPages.Contains(this.tbOrnamentDetails))
            {
                this.tcOpeningDetails.SelectedTabPage = this.tbOrnamentDetails;
                this.gviewOrnamentDetails.Focus();
            }
        }

        private void MortigageDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.tcOpeningDetails.TabPages.Contains(this.tbMortigageDetails))
            {
                this.tcOpeningDetails.SelectedTabPage = this.tbMortigageDetails;
                this.gviewMortigageDetails.Focus();
            }
        }

        private void Charge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.tcOpeningDetails.TabPages.Contains(this.tbCharges))
            {
                this.tcOpeningDetails.SelectedTabPage = this.tbCharges;
                this.gviewcharges.Focus();
            }
        }

        private void Gurantors_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.tcOpeningDetails.TabPages.Contains(this.tbGurantors))
            {
                this.tcOpeningDetails.SelectedTabPage = this.tbGurantors;
                this.gviewgurantors.Focus();
            }
        }

        private void Document_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.tcOpeningDetails.TabPages.Contains(this.tbDocuments))
            {
                this.tcOpeningDetails.SelectedTabPage = this.tbDocuments;
                this.gviewdocument.Focus();
            }
        }

        /// <summary>
        /// Uses the documents tab page, but focuses the meeting-date editor rather than the
        /// document grid.
        /// </summary>
        private void Images_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.tcOpeningDetails.TabPages.Contains(this.tbDocuments))
            {
                this.tcOpeningDetails.SelectedTabPage = this.tbDocuments;
               this.deMeetingDate.Focus();
            }
        }
        #region Events
       
        /// <summary>
        /// Any change to the member-number text marks the member as edited.
        /// </summary>
        private void txtMemberNo_TextChanged(object sender, EventArgs e)
        {
           
            isMEdit = true;        
        }

        /// <summary>
        /// When check is true, the loan-type change reloads LoanLeaveDetails and GetLoanEndDate and
        /// resets IsLEdit to false. Otherwise it only sets IsLEdit to true.
        /// </summary>
        private void lueLoanType_EditValueChanged(object sender, EventArgs e)
        {

            if (check)
            {
                LoanLeaveDetails();
                GetLoanEndDate();
                IsLEdit = false;
            }
            else
            {
                IsLEdit = true;
            }
        }
        #endregion

        #region Method
        
        /// <summary>
        /// Computes a level instalment with the annuity formula A = P·r·(1+r)^n / ((1+r)^n − 1),
        /// where r is the yearly percentage rate divided by m·100 and n is the number of periods.
        /// For example, P=100000, rate 12, n=12 and m=12 give r=0.01, (1.01)^12≈1.126825 and
        /// A≈8884.88, which rounds up to 8885.
        /// </summary>
        private decimal calEmiAmount(decimal P, decimal r, decimal n, int m)

        {

            decimal A = 0;

            // m is the number of periods per year. m = 0 makes the divisor zero, and decimal
            // division then throws DivideByZeroException.
            r = r / (m * 100);

            // With a zero or negative rate the formula's denominator (1+r)^n − 1 would be zero or
            // misleading. A zero rate uses P / n instead, and a negative rate leaves A at 0.
            if (r > 0)

            {
                // The power is computed in double and converted back to decimal, so the result
                // carries double precision. With r > 0 and n = 0, (1+r)^0 − 1 is 0 and the decimal
                // division throws. A power too large for decimal makes Convert.ToDecimal throw
                // OverflowException.
                A = P * r * Convert.ToDecimal(Math.Pow((1 + Convert.ToDouble(r)), (Convert.ToDouble(n))))
                   / (Convert.ToDecimal(Math.Pow((1 + Convert.ToDouble(r)), (Convert.ToDouble(n)))) - 1);
            }
            else if (r == 0 && n > 0)
            {
                // For example, P=12000 with a zero rate and n=12 gives 1000. With both the rate
                // and n at zero, A stays 0.
                A = P / n;
            }

            // Rounds up to the next whole unit, so any fraction raises the instalment. For
            // example, 8884.88 becomes 8885, while 1000 stays 1000.
            return Math.Ceiling(A);

        }


        #endregion

      
    }
}
