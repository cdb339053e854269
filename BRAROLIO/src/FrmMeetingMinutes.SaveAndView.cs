/*
 * Saves and reloads a meeting-minutes voucher made of a date and two attendance grids, one for
 * employees and one for directors. On save, tbtnSave_ItemClick calls SaveInfo, which reads both
 * grids through GetAttendance, confirms, and sends the voucher to objTC.InsertMeetingMinutes as
 * one JObject. Clear runs only after the reply is "Success". GetViewData fills dtEmployee and
 * dtDirector from a stored voucher and takes its TransId, which a later update reuses. Both
 * GetViewData and Clear set check while they change controls from code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BRAROLIO
{
    public partial class FrmMeetingMinutes
    {
        /// <summary>
        /// Clear runs only after a successful save, so the user's rows stay on screen when
        /// validation, confirmation or the server call fails.
        /// </summary>
        private void tbtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SaveInfo())
                Clear();
        }

        /// <summary>
        /// Saves the minutes through IURD_SP_MeetingMinutes (101 new, 103 the voucher loaded by
        /// txtVNumber): the date in the general info, the minutes' header row under the voucher's
        /// TransId (the screen holds none of its other fields) and the employee and director
        /// attendance rows.
        /// </summary>
        private bool SaveInfo()
        {
            // UpdateCurrentRow commits a cell still being edited; without it GetRowCellValue could
            // miss the last change in either grid.
            GVEmployeeAttendance.UpdateCurrentRow();
            GVBoardOfDirectorAttendance.UpdateCurrentRow();
            List<C13001_EmployeeAttandanceEntity> lstEmployee = new List<C13001_EmployeeAttandanceEntity>();
            List<C13001_DirectorAttandanceEntity> lstDirector = new List<C13001_DirectorAttandanceEntity>();
            // Because of the short-circuit ||, a bad employee row stops the check before the
            // director grid is read, so only one message appears.
            if (!GetAttendance(GVEmployeeAttendance, "EN", EmployeeNameCol.Caption, (No, Name, Designation, Present) => lstEmployee.Add(new C13001_EmployeeAttandanceEntity { MemberNo = No, MemberName = Name, Designation = Designation, Present = Present }))
                || !GetAttendance(GVBoardOfDirectorAttendance, "Dir", DirectorCol.Caption, (No, Name, Designation, Present) => lstDirector.Add(new C13001_DirectorAttandanceEntity { MemberNo = No, DirectorName = Name, Designation = Designation, Present = Present })))
                return false;
            // Validation runs before this prompt, so the user is asked only once every row names a
            // person.
            if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            string Comment = string.Empty;
            // An update needs a comment from FrmUpdateComment, and cancelling that dialog stops
            // the save before anything is sent. A new voucher gets a fresh Guid as its TransId,
            // while an update keeps the TransId loaded by GetViewData.
            if (IsUpdate)
            {
                FrmUpdateComment frm = new FrmUpdateComment();
                frm.ShowDialog();
                if (!frm.Status)
                    return false;
                Comment = frm.Comment;
            }
            else
            {
                TransId = Guid.NewGuid().ToString();
            }
            // A new voucher goes with number 0 and the procedure gives it the next one, as shown.
            int VNumber = IsUpdate ? Convert.ToInt32(txtVNumber.Text) : GetMaxVnumber() + 1;
            // Every attendance row is stamped with the voucher's TransId before serialising.
            lstEmployee.ForEach(p => p.TransId = TransId);
            lstDirector.ForEach(p => p.TransId = TransId);
            GeneralHeaderEntity objHeader = new GeneralHeaderEntity();
            objHeader.Action = IsUpdate ? "103" : "101";
            objHeader.UserId = FrmLogin.LogInUserId;
            objHeader.TransType = TransType;
            objHeader.VSeries = VSeries;
            objHeader.VNumber = IsUpdate ? VNumber : 0;
            objHeader.CompanyId = FrmLogin.CompanyId;
            objHeader.UpdateCommment = Comment;
            // Each section is serialised on its own and added as a JSON string value, not as a
            // nested object, so the receiver must parse each property again.
            JObject jsonObject = new JObject();
            jsonObject.Add("Header", JsonConvert.SerializeObject(objHeader));
            jsonObject.Add("GeneralInfoDetails", JsonConvert.SerializeObject(objTC.InsertGeneralInfoDetail(TransId, dateEdit.DateTime.Date, "-1", FrmLogin.ComCurrency, 1, "-1", "-1", "", "", IsUpdate)));
            jsonObject.Add("MeetingMinutesInfo", JsonConvert.SerializeObject(new C13001_MeetingMinutesInfoEntity { TransId = TransId }));
            jsonObject.Add("EmployeeAttandance", JsonConvert.SerializeObject(lstEmployee));
            jsonObject.Add("DirectorAttandance", JsonConvert.SerializeObject(lstDirector));
            string InsertStatus;
            // An exception from the call is handled like any reply other than "Success": the user
            // sees "Data not saved" and the form keeps its data.
            try
            {
                InsertStatus = objTC.InsertMeetingMinutes(jsonObject);
            }
            catch (Exception)
            {
                InsertStatus = "";
            }
            if (InsertStatus == "Success")
            {
                // For a new voucher the number shown is GetMaxVnumber() + 1; for example, a
                // maximum of 7 shows 8.
                XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + VSeries + " " + VNumber.ToString(), this.Text);
                return true;
            }
            XtraMessageBox.Show("Data not saved", this.Text);
            return false;
        }

        /// <summary>
        /// Hands each attendance row to add: the person's master id (the starred column, which
        /// must be chosen) and name, the designation id and Present as 1 or 0.
        /// </summary>
        private bool GetAttendance(GridView view, string FieldName, string Caption, Action<string, string, string, int> add)
        {
            // An empty grid adds nothing and still returns true, so minutes without attendance
            // pass.
            for (int i = 0; i < view.DataRowCount; i++)
            {
                string No = Convert.ToString(view.GetRowCellValue(i, FieldName));
                // Convert.ToString turns null or DBNull into "", so an unpicked cell fails this
                // check just as the "-1" value does.
                if (No == string.Empty || No == "-1")
                {
                    XtraMessageBox.Show("Please Enter Valid Data In  " + Caption + " Column", TransType);
                    return false;
                }
                // Present becomes 1 only when the cell holds boolean true; null, DBNull or any
                // other value gives 0.
                object Present = view.GetRowCellValue(i, "P");
                // The name passed on is the cell's display text, so it is what the column's editor
                // shows for the id.
                add(No, view.GetRowCellDisplayText(i, FieldName), Convert.ToString(view.GetRowCellValue(i, "D")), Present is bool && (bool)Present ? 1 : 0);
            }
            return true;
        }

        /// <summary>
        /// Loads the voucher in txtVNumber (102): table 0 the general info, 3 the employee and 4
        /// the director attendance, in the order of IURD_SP_MeetingMinutes' table parameters.
        /// </summary>
        private void GetViewData()
        {
            GeneralHeaderEntity objHeader = new GeneralHeaderEntity();
            objHeader.Action = "102";
            objHeader.UserId = FrmLogin.LogInUserId;
            objHeader.TransType = TransType;
            objHeader.VSeries = VSeries;
            objHeader.VNumber = Convert.ToInt32(txtVNumber.Text);
            objHeader.CompanyId = FrmLogin.CompanyId;
            objHeader.UpdateCommment = "";
            JObject jsonObject = new JObject();
            jsonObject.Add("Header", JsonConvert.SerializeObject(objHeader));
            DataSet ds = objTC.GetMeetingMinutes(jsonObject);
            // With fewer than five tables or no general-info row, for example an unknown voucher
            // number, the form is left unchanged. Tables 1 and 2 are not read.
            if (ds.Tables.Count < 5 || ds.Tables[0].Rows.Count == 0)
                return;
            // check keeps the date and designation handlers from taking the load for user edits.
            check = true;
            TransId = Convert.ToString(ds.Tables[0].Rows[0]["TransId"]);
            if (ds.Tables[0].Rows[0]["Date"] != DBNull.Value)
                dateEdit.DateTime = Convert.ToDateTime(ds.Tables[0].Rows[0]["Date"]);
            dtEmployee.Rows.Clear();
            // Values are added by position (member id, designation, Present as a bool, a new Guid
            // string), so the column order of dtEmployee must match. A stored 1 gives true; null
            // or any other number gives false.
            foreach (DataRow dr in ds.Tables[3].Rows)
                dtEmployee.Rows.Add(Convert.ToString(dr["MemberNo"]), Convert.ToString(dr["Designation"]), dr["Present"] != DBNull.Value && Convert.ToInt32(dr["Present"]) == 1, Guid.NewGuid().ToString());
            GCEmployeeAttendance.DataSource = dtEmployee;
            dtDirector.Rows.Clear();
            foreach (DataRow dr in ds.Tables[4].Rows)
                dtDirector.Rows.Add(Convert.ToString(dr["MemberNo"]), Convert.ToString(dr["Designation"]), dr["Present"] != DBNull.Value && Convert.ToInt32(dr["Present"]) == 1, Guid.NewGuid().ToString());
            GCBoardOfDirectorAttendance.DataSource = dtDirector;
            check = false;
        }

        /// <summary>
        /// Back to a new voucher: today's date, empty grids and the series' highest number.
        /// </summary>
        private void Clear()
        {
            // check is raised before dateEdit is set to today, so the date handlers see that
            // change as coming from code.
            check = true;
            IsUpdate = false;
            TransId = string.Empty;
            txtVNumber.Text = "";
            lblDisplayVNO.Visible = false;
            dateEdit.DateTime = DateTime.Today;
            dtEmployee.Rows.Clear();
            dtDirector.Rows.Clear();
            // lblMVno shows the current highest number, while a save uses that value plus one.
            lblMVno.Text = GetMaxVnumber().ToString();
            check = false;
            IsDateChange = false;
        }
    }
}
