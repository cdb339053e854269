/*
 * Checks that the shares-closing form's save checks refuse a withdrawal of every available share
 * but pass a full closing. ChecksPass builds the form without running its constructor. It fills
 * the private fields the checks read through SetField and View. It then calls the private
 * GIValidations by reflection while a timer closes any form that opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using BRAROLIO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace UnitTests
{
    public class SharesClosingTests
    {
        /// <summary>
        /// Looks only at private instance fields of FrmSharesClosing; a wrong name makes GetField
        /// return null, and SetValue then throws.
        /// </summary>
        private static void SetField(object target, string name, object value)
        {
            typeof(FrmSharesClosing).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }

        /// <summary>
        /// Links the grid and the view both ways so that the view shows the table's rows.
        /// </summary>
        private static GridView View(DataTable dt)
        {
            GridControl grid = new GridControl();
            GridView gview = new GridView();
            grid.MainView = gview;
            gview.GridControl = grid;
            grid.DataSource = dt;
            return gview;
        }

        // Runs the form's save checks for one share row of 10 available shares, all 10 taken.
        private static bool ChecksPass(object type)
        {
            DataTable shares = new DataTable();
            foreach (string column in new[] { "Cat", "CC", "AS", "CS", "SV", "ToAcc", "ACCNo", "RowId" })
                shares.Columns.Add(column);
            shares.Rows.Add("C1", "M1", "10", "10", "100", "", "", "r1");
            // The constructor never runs, so every field the checks use must be set below or it
            // stays null.
            FrmSharesClosing form = (FrmSharesClosing)FormatterServices.GetUninitializedObject(typeof(FrmSharesClosing));
            SetField(form, "objFC", new FeatureController());
            SetField(form, "lstl", new List<LabelControl>());
            SetField(form, "lstC", new List<Control>());
            SetField(form, "gviewSC", View(shares));
            SetField(form, "gviewSC2", View(new DataTable()));
            SetField(form, "gViewReceipts", View(new DataTable()));
            SetField(form, "lueType", new LookUpEdit { EditValue = type });

            // Message boxes are closed as soon as they open.
            Timer closer = new Timer { Interval = 50 };
            closer.Tick += (s, e) =>
            {
                // ToList copies the list first, because closing a form changes
                // Application.OpenForms while it is being walked.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    open.Close();
            };
            closer.Start();
            try
            {
                // An exception thrown inside GIValidations comes out wrapped in a
                // TargetInvocationException.
                return (bool)typeof(FrmSharesClosing).GetMethod("GIValidations", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            }
            finally
            {
                // Stopped in finally, so the timer stops even when the checks throw.
                closer.Stop();
            }
        }

        [Fact]
        public void AWithdrawalOfEveryAvailableShareIsRefusedAndAFullClosingIsNot()
        {
            // Type 2 is a withdrawal, which must leave fewer shares closed than are available;
            // no type chosen saves as type 1, a closing.
            Assert.False(ChecksPass("2"));
            Assert.True(ChecksPass(null));
        }
    }
}
