using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRAROLIO;
using DevExpress.XtraBars.Docking2010;
using Entities;
using Xunit;

namespace UnitTests
{
    public class SendSMSTests
    {
        // A name label that notes, each time its text is read, whether the ambient transaction is
        // still open (Transaction.Current throws once its scope is complete). The tests project does
        // not reference System.Transactions, so Transaction.Current is read by reflection.
        class TransactionWatchLabel : Label
        {
            static readonly PropertyInfo CurrentTransaction = Type.GetType("System.Transactions.Transaction, System.Transactions, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089").GetProperty("Current");
            public bool? InOpenTransaction;

            public override string Text
            {
                get
                {
                    try { InOpenTransaction = CurrentTransaction.GetValue(null) != null; }
                    catch (TargetInvocationException) { InOpenTransaction = false; }
                    return base.Text;
                }
                set { base.Text = value; }
            }
        }

        [Fact]
        public void TheSecondNumbersRecordIsWrittenInsideAnOpenTransaction()
        {
            // Only the second number has a message. The gateway's reply is read from a local file;
            // no database is set, so the insert itself fails here.
            string dir = Path.Combine(Path.GetTempPath(), "SendSMSTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "9876543210"), "success");
            string connectionString = ConnectionDetails.ConnectionString;
            ConnectionDetails.ConnectionString = null;

            FrmSendSMS frm = new FrmSendSMS();
            Set(frm, "APIInfo1", new Uri(dir).AbsoluteUri + "/<PhoneNo>");
            Set(frm, "PHNO1", string.Empty);
            Set(frm, "PHNO2", "9876543210");
            Set(frm, "msg2", "Loan paid");
            ((Control)Get(frm, "txtMessage2")).Text = "Loan paid";
            TransactionWatchLabel name2 = new TransactionWatchLabel { Text = "Ravi" };
            name2.InOpenTransaction = null;
            Set(frm, "LblMobileNumber2", name2);
            WindowsUIButtonPanel panel = (WindowsUIButtonPanel)Get(frm, "windowsUIButtonPanel1");

            // Message boxes are closed as soon as they open.
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
            closer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != frm).ToList())
                    open.Close();
            };
            closer.Start();
            try
            {
                typeof(FrmSendSMS).GetMethod("windowsUIButtonPanel1_ButtonClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(frm, new object[] { panel, new ButtonEventArgs(panel.Buttons[0]) });
            }
            finally
            {
                closer.Stop();
                ConnectionDetails.ConnectionString = connectionString;
                Directory.Delete(dir, true);
            }

            Assert.True(frm.Phone2ISSave);
            Assert.True(name2.InOpenTransaction);
        }

        static object Get(object obj, string name)
        {
            return typeof(FrmSendSMS).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        static void Set(object obj, string name, object value)
        {
            typeof(FrmSendSMS).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(obj, value);
        }
    }
}
