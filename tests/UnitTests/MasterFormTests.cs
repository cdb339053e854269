/*
 * Tests FrmMaster handlers on a form made without its constructor, with reflection setting only
 * the controls each handler touches. Choosing loan type "1" and calling CallLoanTypeLeaveEvent
 * should fill the EMI-type lookup, select "2" and hide its Id column. txtMaximum_Leave with a
 * maximum of 50 and an empty minimum should put 50 into the reorder box. The last test wires the
 * sub-caste and religion EditValueChanged handlers, selects a value and clears it again, and
 * passes as long as nothing throws.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using BRAROLIO;
using DevExpress.XtraEditors;
using Entities;
using Xunit;

namespace UnitTests
{
    public class MasterFormTests
    {
        /// <summary>
        /// Looks the field up on FrmMaster itself, so only fields declared there can be set.
        /// </summary>
        private static void SetField(object obj, string name, object value)
        {
            typeof(FrmMaster).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(obj, value);
        }

        [Fact]
        public void LoanCategoryOneAsTheFirstChoiceListsTheFrequenciesWithMonthlyChosenAndTheIdHidden()
        {
            object objFrmMaster = FormatterServices.GetUninitializedObject(typeof(FrmMaster));
            LookUpEdit lueLoanType = new LookUpEdit();
            LookUpEdit lueEMIType = new LookUpEdit();
            SetField(objFrmMaster, "lueLoanType", lueLoanType);
            SetField(objFrmMaster, "lueEMIType", lueEMIType);
            SetField(objFrmMaster, "lueSubType", new LookUpEdit());
            SetField(objFrmMaster, "lueAddIntCalType", new LookUpEdit());
            // The controller is built with its constructor, unlike the form, and the leave handler
            // relies on it for the lookup data.
            SetField(objFrmMaster, "objMC", new MastersController());
            // The value is the string "1", not an int, matching the value kind the form compares
            // against.
            lueLoanType.EditValue = "1";

            ((FrmMaster)objFrmMaster).CallLoanTypeLeaveEvent();

            // EditValue is compared as an object, so the handler must store the string "2".
            Assert.Equal("2", lueEMIType.EditValue);
            // The Id column has to exist after the call; if it were missing, Columns["Id"] would
            // give null and the test would fail here.
            Assert.False(lueEMIType.Properties.Columns["Id"].Visible);
        }

        [Fact]
        public void LeavingTheMaximumWithTheMinimumEmptyTakesTheMinimumAsZero()
        {
            // A product with maximum 50 and no minimum: the save sends the empty minimum as 0.
            object objFrmMaster = FormatterServices.GetUninitializedObject(typeof(FrmMaster));
            TextEdit txtReOrder = new TextEdit();
            SetField(objFrmMaster, "txtMaximum", new TextEdit { Text = "50" });
            SetField(objFrmMaster, "txtMinimum", new TextEdit());
            SetField(objFrmMaster, "txtReOrder", txtReOrder);

            // Called with a null sender, so the handler must not rely on sender.
            typeof(FrmMaster).GetMethod("txtMaximum_Leave", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(objFrmMaster, new object[] { null, EventArgs.Empty });

            Assert.Equal("50", txtReOrder.Text);
        }

        [Fact]
        public void ClearingAChosenSubCasteAndReligionDoesNotThrow()
        {
            // Clear() after a save, or on picking another master, sets every lookup to null.
            object objFrmMaster = FormatterServices.GetUninitializedObject(typeof(FrmMaster));
            // A controller without a connection: its translation lookup fails and changes nothing.
            SetField(objFrmMaster, "objTC", FormatterServices.GetUninitializedObject(typeof(TransactionController)));
            SetField(objFrmMaster, "txtCaste", new TextEdit());
            SetField(objFrmMaster, "txtSubCaste", new TextEdit());
            SetField(objFrmMaster, "txtReligion", new TextEdit());
            foreach (string name in new[] { "lueSubCaste", "lueReligion" })
            {
                LookUpEdit lue = new LookUpEdit();
                // DisplayMember and ValueMember over a one-item list let the value "5" resolve to
                // a real item, as a user's choice would.
                lue.Properties.DisplayMember = "Name";
                lue.Properties.ValueMember = "Id";
                lue.Properties.DataSource = new List<MaterInfoEntity> { new MaterInfoEntity { Id = "5", Name = "Five" } };
                SetField(objFrmMaster, name, lue);
                MethodInfo handler = typeof(FrmMaster).GetMethod(name + "_EditValueChanged", BindingFlags.NonPublic | BindingFlags.Instance);
                // The handlers are private, so they are reached through reflection inside a lambda
                // that runs on every EditValue change.
                lue.EditValueChanged += (s, e) => handler.Invoke(objFrmMaster, new object[] { s, e });
                lue.EditValue = "5";

                // Setting null runs the handler with no item chosen; any exception thrown inside
                // it reaches the test through Invoke and fails it.
                lue.EditValue = null;
            }
        }
    }
}
