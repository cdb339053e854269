/*
 * Moves SMS message settings and account ordering values between backend calls and DevExpress
 * WinForms controls. The SMS methods build a GeneralHeaderEntity and serialize it as a JSON string
 * under the "Header" key. They send it through FeatureController and turn the first returned table
 * into typed entities, then either fill edit controls from the first row or bind the rows to a
 * lookup behind a leading "SELECT" entry. Other SMS calls go through objTC, and their rows can
 * also become menu buttons. The account methods read type or group keys and an "S" value from grid
 * rows, delete the stored entries for those keys through objTC and insert fresh ones, while the
 * retrieve methods copy stored values back into a grid or text box.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using TestWebApi;

namespace BRAROLIO
{
    public partial class TransactionController
    {
        /// <summary>
        /// Fills three message, phone and master-type slots and four check boxes for one report and
        /// message type. The request carries Report as TransType, ReportType as VSeries and
        /// MessageType as PostAccount. Only the first returned row is read, and an empty result
        /// leaves every control untouched. The check-box mapping is shifted by one: isphone takes
        /// IsDPhone1, isphone1 takes IsDPhone2 and isphone2 takes IsDPhone3.
        /// </summary>
        public bool RetriveSMSReportMessageDetails( string  Report, string  ReportType, string MessageType,MemoEdit Message,TextEdit txtMesageType, TextEdit Phoneno, LookUpEdit lueMasterType,
            MemoEdit Message1, TextEdit Phoneno1, LookUpEdit MasterType1, MemoEdit Message2, TextEdit Phoneno2, LookUpEdit MasterType2, CheckEdit isphone, CheckEdit isphone1, CheckEdit isphone2,
            CheckEdit SetLanguage)
        {
            GeneralHeaderEntity objGeneral = new GeneralHeaderEntity();
            
            objGeneral.Action = "102";
            objGeneral.TransType = Report;
            objGeneral.VSeries = ReportType;
            objGeneral.UserId = FrmLogin.LogInUserId;
            objGeneral.PostAccount = MessageType;
            JObject jheaders = new JObject();
            // The header is added as a serialized string rather than a nested object, so the
            // payload holds JSON text inside a JSON property.
            jheaders.Add("Header", JsonConvert.SerializeObject(objGeneral));
            FeatureController c = new FeatureController();
            DataSet ds = c.GetSMSReportsDetails(jheaders);
            List<C10001_SMSReportsDetailsEntity> lstSmsDetails = new List<C10001_SMSReportsDetailsEntity>();
            // Only the first table of the returned DataSet is converted; any further tables are
            // ignored.
            lstSmsDetails = GeneralController.DataTableToList<C10001_SMSReportsDetailsEntity>(ds.Tables[0]);
            
            if (lstSmsDetails.Count > 0)
            {
                txtMesageType.Text = lstSmsDetails[0].MessageType.ToString();
                Message.Text = lstSmsDetails[0].Message.ToString();
                Phoneno.Text = lstSmsDetails[0].PhoneNo.ToString();
                // The stored MasterType is turned into the lookup's display text and then back
                // into a key, so EditValue receives the key that the lookup itself reports for
                // that text.
                lueMasterType.EditValue = lueMasterType.Properties.GetKeyValueByDisplayText(lueMasterType.Properties.GetDisplayText((object)lstSmsDetails[0].MasterType));

                Message1.Text = lstSmsDetails[0].Message1.ToString();
                Phoneno1.Text = lstSmsDetails[0].PhoneNo1.ToString();
                MasterType1.EditValue = MasterType1.Properties.GetKeyValueByDisplayText(MasterType1.Properties.GetDisplayText((object)lstSmsDetails[0].MasterType1));

                Message2.Text = lstSmsDetails[0].Message2.ToString();
                Phoneno2.Text = lstSmsDetails[0].PhoneNo2.ToString();
                MasterType2.EditValue = MasterType2.Properties.GetKeyValueByDisplayText(MasterType2.Properties.GetDisplayText((object)lstSmsDetails[0].MasterType2));
                // Convert.ToBoolean turns a null value into false, so an absent flag leaves the
                // box unchecked.
                isphone.Checked = Convert.ToBoolean(lstSmsDetails[0].IsDPhone1);
                isphone1.Checked = Convert.ToBoolean(lstSmsDetails[0].IsDPhone2);
                isphone2.Checked = Convert.ToBoolean(lstSmsDetails[0].IsDPhone3);
                SetLanguage.Checked = Convert.ToBoolean(lstSmsDetails[0].SetLanguage);

            }
            return true;
        }
        

        /// <summary>
        /// Binds the message types of one report and report type to the MessageType lookup. Unlike
        /// the details request, no PostAccount is set here, and every returned row becomes a lookup
        /// item.
        /// </summary>
        public bool RetriveSMSReport(string Report,  string  ReportType,  LookUpEdit MessageType)
        {
            GeneralHeaderEntity objGeneral = new GeneralHeaderEntity();

           
            objGeneral.Action = "105";
            objGeneral.TransType = Report;
            objGeneral.VSeries = ReportType;
            objGeneral.UserId = FrmLogin.LogInUserId;
            JObject jheaders = new JObject();
            jheaders.Add("Header", JsonConvert.SerializeObject(objGeneral));
            FeatureController c = new FeatureController();
            DataSet ds = c.GetSMSReportsDetails(jheaders);
            List<C10001_SMSReportsDetailsEntity> lstSmsDetails = new List<C10001_SMSReportsDetailsEntity>();
            lstSmsDetails = GeneralController.DataTableToList<C10001_SMSReportsDetailsEntity>(ds.Tables[0]);
            C10001_SMSReportsDetailsEntity objSelectEntry = new C10001_SMSReportsDetailsEntity();
           
            // The placeholder gets only Report and the text "SELECT"; all of its other fields keep
            // their default values.
            objSelectEntry.Report = Report;
            
            objSelectEntry.MessageType = "SELECT";
            // Inserting at index 0 puts the placeholder first however many rows came back,
            // including when none did, so the lookup always has at least this one item.
            lstSmsDetails.Insert(0,objSelectEntry);
            
            // Value and display both use MessageType, so the lookup's EditValue is the message
            // type text itself, for example "SELECT" while the placeholder is chosen.
            MessageType.Properties.ValueMember = "MessageType";
            MessageType.Properties.DisplayMember = "MessageType";
            MessageType.Properties.DataSource = lstSmsDetails;
            return true;
        }


        /// <summary>
        /// Fills two phone and message slots for a transaction, reading from objTC instead of
        /// FeatureController. Only a null result is skipped; otherwise the first item is read.
        /// </summary>
        public bool RetriveSMSTransactionDetails( string  Transaction, TextEdit txtMessageType, TextEdit txtPhone1,  MemoEdit Message1,  TextEdit txtPhone2,  MemoEdit Message2,  CheckEdit isphone1,  CheckEdit isphone2,  CheckEdit SetLanguage)
        {
            List<C10001_SMSTransactionDetailsEntity> lstSmsDetails = new List<C10001_SMSTransactionDetailsEntity>();
            // The query is keyed by the transaction alone, so no message type narrows the result.
            IEnumerable<C10001_SMSTransactionDetailsEntity> smsDetails = objTC.GetingSMSTransactionDetails(Transaction);
            if (smsDetails != null)
            {
                lstSmsDetails = smsDetails.ToList();
                Transaction = lstSmsDetails[0].Transaction;
                txtMessageType.Text = lstSmsDetails[0].MessageType.ToString();
                txtPhone1.Text = lstSmsDetails[0].Phone1.ToString();

                Message1.Text = lstSmsDetails[0].Message1.ToString();
                txtPhone2.Text = lstSmsDetails[0].Phone2.ToString();
                Message2.Text = lstSmsDetails[0].Message2.ToString();
                
                txtMessageType.Text = lstSmsDetails[0].MessageType.ToString();
                // isphone1 takes IsDPhone1 and isphone2 takes IsDPhone2; transactions have no
                // third phone slot.
                isphone1.Checked = Convert.ToBoolean(lstSmsDetails[0].IsDPhone1);
                isphone2.Checked = Convert.ToBoolean(lstSmsDetails[0].IsDPhone2);
                SetLanguage.Checked = Convert.ToBoolean(lstSmsDetails[0].SetLanguage);

            }
            return true;
        }
        
        /// <summary>
        /// This is the transaction counterpart of RetriveSMSReportMessageDetails. It uses the same
        /// action code, and PostAccount carries the message type, but no VSeries is sent and
        /// GetSMSTransactionDetails is called. Only the first row is used, and an empty result
        /// leaves the controls unchanged.
        /// </summary>
        public bool RetrieveSMSTransactionMesDetails( string  Transaction, string  MessageType, TextEdit txtMessageTYpe,  TextEdit txtPhone1,  MemoEdit Message1,  TextEdit txtPhone2,  MemoEdit Message2,  CheckEdit isphone1,  CheckEdit isphone2,  CheckEdit Setlanguage )
        
        {
            GeneralHeaderEntity objGeneral = new GeneralHeaderEntity();

            objGeneral.Action = "102";
            objGeneral.TransType = Transaction;
            objGeneral.UserId = FrmLogin.LogInUserId;
            objGeneral.PostAccount = MessageType;
            JObject jheaders = new JObject();
            jheaders.Add("Header", JsonConvert.SerializeObject(objGeneral));
            FeatureController c = new FeatureController();
            DataSet ds = c.GetSMSTransactionDetails(jheaders);
            List<C10001_SMSTransactionDetailsEntity> lstSmsDetails = new List<C10001_SMSTransactionDetailsEntity>();
            lstSmsDetails = GeneralController.DataTableToList<C10001_SMSTransactionDetailsEntity>(ds.Tables[0]);
            if (lstSmsDetails.Count > 0)
            {
                Transaction = lstSmsDetails[0].Transaction;
                MessageType = lstSmsDetails[0].MessageType;

                txtMessageTYpe.Text = lstSmsDetails[0].MessageType.ToString();
                txtPhone1.Text = lstSmsDetails[0].Phone1.ToString();

                Message1.Text = lstSmsDetails[0].Message1.ToString();
                txtPhone2.Text = lstSmsDetails[0].Phone2.ToString();
                Message2.Text = lstSmsDetails[0].Message2.ToString();
                isphone1.Checked = Convert.ToBoolean(lstSmsDetails[0].IsDPhone1);
                isphone2.Checked = Convert.ToBoolean(lstSmsDetails[0].IsDPhone2);
                Setlanguage.Checked = Convert.ToBoolean(lstSmsDetails[0].SetLanguage);
            }
            return true;
        }
        
        /// <summary>
        /// Binds a transaction's message types to a lookup, mirroring RetriveSMSReport with the
        /// transaction in place of the report and report type.
        /// </summary>
        public bool RetriveSMSTransaction( string  Transaction,LookUpEdit MessageType)
        {
            GeneralHeaderEntity objGeneral = new GeneralHeaderEntity();

            
            objGeneral.Action = "105";
            objGeneral.TransType = Transaction;
            objGeneral.UserId = FrmLogin.LogInUserId;
            JObject jheaders = new JObject();
            jheaders.Add("Header", JsonConvert.SerializeObject(objGeneral));
            FeatureController c = new FeatureController();
            DataSet ds = c.GetSMSTransactionDetails(jheaders);
            List<C10001_SMSTransactionDetailsEntity> lstSmsDetails = new List<C10001_SMSTransactionDetailsEntity>();
            lstSmsDetails = GeneralController.DataTableToList<C10001_SMSTransactionDetailsEntity>(ds.Tables[0]);
            C10001_SMSTransactionDetailsEntity objSelectEntry = new C10001_SMSTransactionDetailsEntity();
            // The leading "SELECT" entry carries the requested transaction and the placeholder
            // text; its remaining fields stay at their defaults.
            objSelectEntry.MessageType = "SELECT";
            objSelectEntry.Transaction = Transaction;
            lstSmsDetails.Insert(0, objSelectEntry);
            // As in the report lookup, the chosen value is the MessageType text, so "SELECT" comes
            // back as the value when the placeholder is picked.
            MessageType.Properties.ValueMember = "MessageType";
            MessageType.Properties.DisplayMember = "MessageType";
            MessageType.Properties.DataSource = lstSmsDetails;


           
            

            return true;
        }

        /// <summary>
        /// Adds one menu button per SMS message type of a transaction under parentMenuItem. A null
        /// result or an empty list adds nothing.
        /// </summary>
        public bool LoadSMSTransaction(String Transaction, BarSubItem parentMenuItem, BarManager menuBar, Bar mBar)
        {
            List<C10001_SMSTransactionDetailsEntity> lstSmsDetails = new List<C10001_SMSTransactionDetailsEntity>();
            IEnumerable<C10001_SMSTransactionDetailsEntity> smsDetails = objTC.GetingSMSTransactionDetails(Transaction);
            if (smsDetails != null)
            {
                lstSmsDetails = smsDetails.ToList();
                if (lstSmsDetails.Count > 0)
                {
                    for (int i = 0; i < lstSmsDetails.Count; i++)
                    {

                        // The message type serves as caption, Name and Tag; the Tag holds it as a
                        // string.
                        BarButtonItem barBatch = new BarButtonItem(menuBar, lstSmsDetails[i].MessageType);
                        barBatch.Name = lstSmsDetails[i].MessageType;
                        barBatch.Tag = lstSmsDetails[i].MessageType.ToString();
                        
                        // The font is set for both the in-menu and the normal appearance, and
                        // UseFont is enabled on each so the custom font replaces the default look
                        // in both places.
                        barBatch.ItemInMenuAppearance.Normal.Font = new Font("Georgia", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                        barBatch.ItemInMenuAppearance.Normal.Options.UseFont = true;
                        barBatch.ItemAppearance.Normal.Font = new Font("Georgia", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                        barBatch.ItemAppearance.Normal.Options.UseFont = true;
                        // The item is registered with the BarManager first and then linked into
                        // the submenu; the link is what makes it appear under parentMenuItem.
                        menuBar.Items.Add(barBatch);
                        parentMenuItem.ItemLinks.Add(barBatch);
                    }
                }

            }
            return true;
        }

        /// <summary>
        /// Builds the same menu as the other overload, but from a DataTable the caller already
        /// holds, converted with DataTableToList. A table with no rows adds nothing.
        /// </summary>
        public bool LoadSMSTransaction(DataTable dt, BarSubItem parentMenuItem, BarManager menuBar, Bar mBar)
        {
            if (dt.Rows.Count > 0)
            {
                List<C10001_SMSTransactionDetailsEntity> lstSmsDetails = new List<C10001_SMSTransactionDetailsEntity>();
                lstSmsDetails = GeneralController
                    .DataTableToList<C10001_SMSTransactionDetailsEntity>(dt);
                if (lstSmsDetails.Count > 0)
                {
                    for (int i = 0; i < lstSmsDetails.Count; i++)
                    {
                        BarButtonItem barBatch = new BarButtonItem(menuBar, lstSmsDetails[i].MessageType);
                        barBatch.Name = lstSmsDetails[i].MessageType;
                        barBatch.Tag = lstSmsDetails[i].MessageType.ToString();
                        barBatch.ItemInMenuAppearance.Normal.Font = new Font("Georgia", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                        barBatch.ItemInMenuAppearance.Normal.Options.UseFont = true;
                        barBatch.ItemAppearance.Normal.Font = new Font("Georgia", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                        barBatch.ItemAppearance.Normal.Options.UseFont = true;
                        menuBar.Items.Add(barBatch);
                        parentMenuItem.ItemLinks.Add(barBatch);
                    }
                }
            }
            return true;
        }
        #region /////LOW BATCH BALANCE///////
        /// <summary>
        /// Saves the account-type sequence edited in the grid. A row is included only when its AID
        /// is non-null, not DBNull and not the text "0". Both loops use this filter, so the
        /// deletion list and the inserted entries cover the same keys. For example, rows (AID "12",
        /// S 3) and (AID "0", S 5) delete key "12" and insert AccountType "12" with Sequence 3,
        /// while the second row is skipped.
        /// </summary>
        public bool InsertAccountTypeSequenceDetails(GridView gvView)
        {
            List<String> lstAccountType = new List<string>();
            // Row handles from 0 to DataRowCount minus one address the view's data rows one by
            // one.
            for (int i = 0; i < gvView.DataRowCount; i++)
            {
                if (gvView.GetRowCellValue(i, "AID") != System.DBNull.Value && gvView.GetRowCellValue(i, "AID") != null && Convert.ToString(gvView.GetRowCellValue(i, "AID")) != "0")
                {
                    lstAccountType.Add(Convert.ToString(gvView.GetRowCellValue(i, "AID")));
                }
            }
            // Deletion runs before the insert below, so each key's stored entry is cleared before
            // the grid's current value is written for it.
            objTC.DeleteAccountTypeSequenceDetails(lstAccountType);

            List<C10001_AccountTypeSequenceDetailsEntity> lstAccountSequenceDetailsEntity = new List<C10001_AccountTypeSequenceDetailsEntity>();
            for (int i = 0; i < gvView.DataRowCount; i++)
            {
                if (gvView.GetRowCellValue(i, "AID") != System.DBNull.Value && gvView.GetRowCellValue(i, "AID") != null && Convert.ToString(gvView.GetRowCellValue(i, "AID")) != "0")
                {
                    C10001_AccountTypeSequenceDetailsEntity objAccountSequenceDetails = new C10001_AccountTypeSequenceDetailsEntity();
                    objAccountSequenceDetails.AccountType = gvView.GetRowCellValue(i, "AID") is System.DBNull ? string.Empty : Convert.ToString(gvView.GetRowCellValue(i, "AID"));

                    // A DBNull sequence becomes 0. Text that is not a number makes Convert.ToInt32
                    // throw, which leaves the method after the delete call has already run.
                    objAccountSequenceDetails.Sequence = gvView.GetRowCellValue(i, "S") is System.DBNull ? 0 : Convert.ToInt32(gvView.GetRowCellValue(i, "S"));
                    lstAccountSequenceDetailsEntity.Add(objAccountSequenceDetails);
                }
            }
            objTC.InsertAccountTypeSequenceDetails(lstAccountSequenceDetailsEntity);
            return true;
        }
        /// <summary>
        /// Saves group sequences from a ready-made list. Every entry's GroupId goes into the
        /// deletion list without filtering, and then the whole list is inserted as given.
        /// </summary>
        public bool InsertAccountGroupSequenceDetails(List<C1001_AccountGroupSequenceDetailsEntity> lstAccountSequenceDetailsEntity)
        {
            List<String> lstAct = new List<string>();
            for (int i = 0; i < lstAccountSequenceDetailsEntity.Count; i++)
            {
                    // Convert.ToString makes the deletion keys text, matching the string keys the
                    // grid overload collects.
                    lstAct.Add(Convert.ToString(lstAccountSequenceDetailsEntity[i].GroupId));
            }
            objTC.DeleteAccounTypeGroupDetails(lstAct);
            objTC.InsertAccountTypeGroupDetails(lstAccountSequenceDetailsEntity);
            return true;
        }
        /// <summary>
        /// This is the grid version of the group save. It is keyed on the "GID" column, applies the
        /// same non-null, non-DBNull and not-"0" filter, and keeps the same delete-then-insert
        /// order as InsertAccountTypeSequenceDetails.
        /// </summary>
        public bool InsertAccountGroupSequenceDetails(GridView gvView)
        {
            
            List<String> lstAct = new List<string>();
            for (int i = 0; i < gvView.DataRowCount; i++)
            {
                if (gvView.GetRowCellValue(i, "GID") != System.DBNull.Value && gvView.GetRowCellValue(i, "GID") != null && Convert.ToString(gvView.GetRowCellValue(i, "GID")) != "0")
                {
                    lstAct.Add(Convert.ToString(gvView.GetRowCellValue(i, "GID")));
                }
            }
            objTC.DeleteAccounTypeGroupDetails(lstAct);

            List<C1001_AccountGroupSequenceDetailsEntity> lstAccountSequenceDetailsEntity = new List<C1001_AccountGroupSequenceDetailsEntity>();
            for (int i = 0; i < gvView.DataRowCount; i++)
            {
                if (gvView.GetRowCellValue(i, "GID") != System.DBNull.Value && gvView.GetRowCellValue(i, "GID") != null && Convert.ToString(gvView.GetRowCellValue(i, "GID")) != "0")
                {
                    C1001_AccountGroupSequenceDetailsEntity objAccountSequenceDetails = new C1001_AccountGroupSequenceDetailsEntity();
                    objAccountSequenceDetails.GroupId = gvView.GetRowCellValue(i, "GID") is System.DBNull ? string.Empty : Convert.ToString(gvView.GetRowCellValue(i, "GID"));

                    objAccountSequenceDetails.Sequence = gvView.GetRowCellValue(i, "S") is System.DBNull ? 0 : Convert.ToInt32(gvView.GetRowCellValue(i, "S"));
                    lstAccountSequenceDetailsEntity.Add(objAccountSequenceDetails);
                }
            }
            objTC.InsertAccountTypeGroupDetails(lstAccountSequenceDetailsEntity);
            return true;
        }
        /// <summary>
        /// Writes stored account-type sequences into the grid's "S" column by matching AccountType
        /// against each row's AID as text. A null result from objTC is treated as an empty list,
        /// and rows without a match keep their current S. If two stored entries share a key, the
        /// later one's Sequence wins because it is written last.
        /// </summary>
        public bool RetriveAccountTypeSequence(GridView gviewDeposit)
        {
            List<C10001_AccountTypeSequenceDetailsEntity> lstAccountSequenceDetailsEntity = new List<C10001_AccountTypeSequenceDetailsEntity>();
            IEnumerable<C10001_AccountTypeSequenceDetailsEntity> lstAccountSequenceDetailsEntity1 = objTC.GettingAllAccountTypeSequenceDetails();
            if (lstAccountSequenceDetailsEntity1 != null)
            {
                lstAccountSequenceDetailsEntity = lstAccountSequenceDetailsEntity1.ToList();
            }
            if (lstAccountSequenceDetailsEntity.Count > 0)
            {
                for (int i = 0; i < lstAccountSequenceDetailsEntity.Count; i++)
                {
                    // Every stored entry is compared with every grid row, so the work grows with
                    // the number of entries times the number of rows.
                    for (int j = 0; j < gviewDeposit.DataRowCount; j++)
                    {
                        // The comparison is string equality after Convert.ToString, so a grid AID
                        // held as the number 12 matches a stored "12".
                        if (lstAccountSequenceDetailsEntity[i].AccountType == Convert.ToString(gviewDeposit.GetRowCellValue(j, "AID")))
                        {
                            gviewDeposit.SetRowCellValue(j, "S", lstAccountSequenceDetailsEntity[i].Sequence);
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// This is the group counterpart. It matches stored GroupId against the "GID" column text
        /// and writes Sequence into "S", with the same null handling and last-match-wins behaviour.
        /// </summary>
        public bool RetriveAccountGroupSequence(GridView gviewDeposit)
        {
            List<C1001_AccountGroupSequenceDetailsEntity> lstAccountSequenceDetailsEntity = new List<C1001_AccountGroupSequenceDetailsEntity>();
            IEnumerable<C1001_AccountGroupSequenceDetailsEntity> lstAccountSequenceDetailsEntity1 = objTC.GettingAllAccountTypeGroupDetails();
            if (lstAccountSequenceDetailsEntity1 != null)
            {
                lstAccountSequenceDetailsEntity = lstAccountSequenceDetailsEntity1.ToList();
            }
            if (lstAccountSequenceDetailsEntity.Count > 0)
            {
                for (int i = 0; i < lstAccountSequenceDetailsEntity.Count; i++)
                {
                    for (int j = 0; j < gviewDeposit.DataRowCount; j++)
                    {
                        if (lstAccountSequenceDetailsEntity[i].GroupId == Convert.ToString(gviewDeposit.GetRowCellValue(j, "GID")))
                        {
                            gviewDeposit.SetRowCellValue(j, "S", lstAccountSequenceDetailsEntity[i].Sequence);
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Looks up one group's sequence and shows it in txtSqu. The whole list is scanned, so the
        /// last matching entry sets the text, and with no match the text box keeps whatever it
        /// already held.
        /// </summary>
        public bool RetriveAccountGroupSequence(string AccountGroup, TextEdit txtSqu)
        {
            List<C1001_AccountGroupSequenceDetailsEntity> lstAccountSequenceDetailsEntity = new List<C1001_AccountGroupSequenceDetailsEntity>();
            IEnumerable<C1001_AccountGroupSequenceDetailsEntity> lstAccountSequenceDetailsEntity1 = objTC.GettingAllAccountTypeGroupDetails();
            if (lstAccountSequenceDetailsEntity1 != null)
            {
                lstAccountSequenceDetailsEntity = lstAccountSequenceDetailsEntity1.ToList();
            }
            if (lstAccountSequenceDetailsEntity.Count > 0)
            {
                for (int i = 0; i < lstAccountSequenceDetailsEntity.Count; i++)
                {
                    if (lstAccountSequenceDetailsEntity[i].GroupId == AccountGroup)
                    {
                        txtSqu.Text = lstAccountSequenceDetailsEntity[i].Sequence.ToString();
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Saves account-type schedules the same way as the sequence save: it filters rows on AID
        /// and deletes those keys, then inserts entries whose Schedule comes from the "S" column,
        /// with DBNull giving 0.
        /// </summary>
        public bool InsertAccountTypeScheduleDetails(GridView gvView)
        {
            List<string> lstAccountType = new List<string>();
            for (int i = 0; i < gvView.DataRowCount; i++)
            {
                if (gvView.GetRowCellValue(i, "AID") != System.DBNull.Value && gvView.GetRowCellValue(i, "AID") != null && Convert.ToString(gvView.GetRowCellValue(i, "AID")) != "0")
                {
                    lstAccountType.Add(Convert.ToString(gvView.GetRowCellValue(i, "AID")));
                }
            }
            objTC.DeleteAccountTypeScheduleDetails(lstAccountType);

            List<C10001_AccountTypeScheduleDetailsEntity> lstAccountScheduleDetailsEntity = new List<C10001_AccountTypeScheduleDetailsEntity>();
            for (int i = 0; i < gvView.DataRowCount; i++)
            {
                if (gvView.GetRowCellValue(i, "AID") != System.DBNull.Value && gvView.GetRowCellValue(i, "AID") != null && Convert.ToString(gvView.GetRowCellValue(i, "AID")) != "0")
                {
                    C10001_AccountTypeScheduleDetailsEntity objLoanAccountScheduleDetails = new C10001_AccountTypeScheduleDetailsEntity();
                    objLoanAccountScheduleDetails.AccountType = gvView.GetRowCellValue(i, "AID") is System.DBNull ? string.Empty : Convert.ToString(gvView.GetRowCellValue(i, "AID"));
                    objLoanAccountScheduleDetails.Schedule = gvView.GetRowCellValue(i, "S") is System.DBNull ? 0 : Convert.ToInt32(gvView.GetRowCellValue(i, "S"));
                    lstAccountScheduleDetailsEntity.Add(objLoanAccountScheduleDetails);
                }
            }
            objTC.InsertAccountTypeScheduleDetails(lstAccountScheduleDetailsEntity);
            return true;
        }
        /// <summary>
        /// Saves group schedules from a list. All GroupId values are deleted without filtering, and
        /// then the list is inserted as given.
        /// </summary>
        public bool InsertAccountGroupScheduleDetails(List<C1001_AccountGroupScheduleDetailsEntity> lstAccountScheduleDetailsEntity)
        {
            List<String> lstAct = new List<string>();
            for (int i = 0; i < lstAccountScheduleDetailsEntity.Count; i++)
            {
                lstAct.Add(Convert.ToString(lstAccountScheduleDetailsEntity[i].GroupId));
            }
            objTC.DeleteAccounTypeGroupScheduleDetails(lstAct);
            objTC.InsertAccountTypeGroupScheduleDetails(lstAccountScheduleDetailsEntity);
            return true;
        }
        /// <summary>
        /// This is the grid version of the group schedule save. It filters rows on "GID", deletes
        /// the collected keys, and then inserts entries whose Schedule is taken from "S".
        /// </summary>
        public bool InsertAccountGroupScheduleDetails(GridView gvView)
        {

            List<String> lstAct = new List<string>();
            for (int i = 0; i < gvView.DataRowCount; i++)
            {
                if (gvView.GetRowCellValue(i, "GID") != System.DBNull.Value && gvView.GetRowCellValue(i, "GID") != null && Convert.ToString(gvView.GetRowCellValue(i, "GID")) != "0")
                {
                    lstAct.Add(Convert.ToString(gvView.GetRowCellValue(i, "GID")));
                }
            }
            objTC.DeleteAccounTypeGroupScheduleDetails(lstAct);

            List<C1001_AccountGroupScheduleDetailsEntity> lstAccountScheduleDetailsEntity = new List<C1001_AccountGroupScheduleDetailsEntity>();
            for (int i = 0; i < gvView.DataRowCount; i++)
            {
                if (gvView.GetRowCellValue(i, "GID") != System.DBNull.Value && gvView.GetRowCellValue(i, "GID") != null && Convert.ToString(gvView.GetRowCellValue(i, "GID")) != "0")
                {
                    C1001_AccountGroupScheduleDetailsEntity objLoanAccountScheduleDetails  = new C1001_AccountGroupScheduleDetailsEntity();
                    objLoanAccountScheduleDetails.GroupId = gvView.GetRowCellValue(i, "GID") is System.DBNull ? string.Empty : Convert.ToString(gvView.GetRowCellValue(i, "GID"));
                    // A DBNull schedule becomes 0, so a row with a group but no schedule value is
                    // still saved, with Schedule 0.
                    objLoanAccountScheduleDetails.Schedule = gvView.GetRowCellValue(i, "S") is System.DBNull ? 0 : Convert.ToInt32(gvView.GetRowCellValue(i, "S"));
                    lstAccountScheduleDetailsEntity.Add(objLoanAccountScheduleDetails);
                }
            }
            objTC.InsertAccountTypeGroupScheduleDetails(lstAccountScheduleDetailsEntity);
            return true;
        }
        #endregion
    }
}
