using DevExpress.XtraEditors;
using Entities;
using System.Collections.Generic;

namespace BRAROLIO
{
    public partial class FrmFeatureConfiguration
    {
        #region Methods

        /// <summary>
        /// Binds a list of Id/Name pairs to a lookup, shown by name and keyed by id.
        /// </summary>
        private void LoadItems(LookUpEdit cmb, string[,] items)
        {
            List<MaterInfoEntity> lst = new List<MaterInfoEntity>();
            for (int i = 0; i < items.GetLength(0); i++)
                lst.Add(new MaterInfoEntity { Id = items[i, 0], Name = items[i, 1] });
            cmb.Properties.DataSource = lst;
            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();
            cmb.Properties.Columns["Id"].Visible = false;
        }

        // Member and account numbers are either plain running numbers or a letter prefix followed
        // by the running number (the forms sort them both ways).
        private void MemberNoType(LookUpEdit cmb)
        {
            LoadItems(cmb, new string[,] { { "1", "Numeric" }, { "2", "Prefix and Numeric" } });
        }

        private void AccountNoType(LookUpEdit cmb)
        {
            LoadItems(cmb, new string[,] { { "1", "Numeric" }, { "2", "Prefix and Numeric" } });
        }

        // The stored value is the numeric format string the edits use (settings 100016, 100017).
        private void LoadDecimals(LookUpEdit cmb)
        {
            LoadItems(cmb, new string[,] { { "N0", "0" }, { "N1", "0.0" }, { "N2", "0.00" }, { "N3", "0.000" }, { "N4", "0.0000" }, { "N5", "0.00000" }, { "N6", "0.000000" } });
        }

        // The stored value is the display format and edit mask of every date edit (setting 100014).
        private void LoadDateFormats(LookUpEdit cmb)
        {
            LoadItems(cmb, new string[,] { { "dd-MM-yyyy", "dd-MM-yyyy" }, { "dd/MM/yyyy", "dd/MM/yyyy" }, { "MM-dd-yyyy", "MM-dd-yyyy" }, { "MM/dd/yyyy", "MM/dd/yyyy" }, { "yyyy-MM-dd", "yyyy-MM-dd" }, { "dd-MMM-yyyy", "dd-MMM-yyyy" } });
        }

        // The stored value is the language code that Translator passes to the translation service
        // (setting 100011).
        private void LoadLanguagesCmb(LookUpEdit cmb)
        {
            LoadItems(cmb, new string[,] { { "en", "English" }, { "hi", "Hindi" }, { "te", "Telugu" }, { "kn", "Kannada" }, { "ta", "Tamil" }, { "ml", "Malayalam" }, { "mr", "Marathi" }, { "gu", "Gujarati" }, { "bn", "Bengali" }, { "or", "Odia" }, { "pa", "Punjabi" } });
        }

        /// <summary>
        /// Shows the saved settings: each check box takes the status of its setting and each
        /// lookup the setting's default value.
        /// </summary>
        private void SetValuesOfGetDate()
        {
            SetValue(100011, chkUseLanguageConvertion, cmbLanguages);
            SetValue(100014, chkSetDateFormat, cmbDateFormat);
            SetValue(100016, null, cmbQty);
            SetValue(100017, chkSetDecimals, cmbAmount);
            SetValue(100018, chkBranches, cmbBranches);
            SetValue(100019, chkMultiCurrency, cmbCurrency);
            SetValue(100021, chkDivisions, cmbDivisions);
            SetValue(100022, chkDepartment, cmbDepartment);
            SetValue(100023, chkProject, cmbProjects);
            SetValue(100024, chkProfitCenters, cmbProfitCenter);
            SetValue(100025, chkCostcenters, cmbCostcenter);
            SetValue(120001, chkIlocation, lueILocation);
            SetValue(120002, chkIBins, lueIBin);
            SetValue(130002, chkEnableScroll, null);
            SetValue(130028, chkConsiderLeapYear, null);
        }

        private void SetValue(int Id, CheckEdit chk, LookUpEdit cmb)
        {
            FeatureConfigarationDetailEntity objEnt = FrmMainForm.lstFCDEnt.Find(p => p.Id == Id);
            if (objEnt == null)
                return;
            if (chk != null)
                chk.Checked = objEnt.Status;
            if (cmb != null && !string.IsNullOrEmpty(objEnt.DefaultValue))
                cmb.EditValue = cmb.Properties.GetKeyValueByDisplayText(cmb.Properties.GetDisplayText(objEnt.DefaultValue));
        }

        #endregion
    }
}
