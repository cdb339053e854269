using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Linq;
using System.Reflection;
using BRAROLIO;
using DataModel;
using DataModel.UnitOfWork;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Entities;
using Xunit;

namespace UnitTests
{
    /// <summary>
    /// The grid savers of TransactionController, run over a unit of work whose server can't be
    /// reached: the rows they hand on are read from the context, where the save left them.
    /// </summary>
    public class TransactionControllerTests
    {
        private static T[] Saved<T>(Action save) where T : class
        {
            EntityConnectionStringBuilder eb = new EntityConnectionStringBuilder();
            eb.Metadata = "res://*/";
            eb.Provider = "System.Data.SqlClient";
            // Port 1 of this machine: nothing listens, so the save fails at once and writes nothing.
            eb.ProviderConnectionString = "Data Source=127.0.0.1,1;Initial Catalog=WEBAPIDB;Integrated Security=True;Connect Timeout=1";
            UnitOfWork unitOfWork = new UnitOfWork(eb.ConnectionString);
            UnitOfWorkOBJ._unitOfWork = unitOfWork;
            try
            {
                Assert.ThrowsAny<Exception>(save);
                DbContext context = (DbContext)typeof(UnitOfWork).GetField("_context", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(unitOfWork);
                return context.ChangeTracker.Entries<T>().Select(e => e.Entity).ToArray();
            }
            finally
            {
                UnitOfWorkOBJ._unitOfWork = null;
            }
        }

        [Fact]
        public void ATaxRowKeepsItsVatAndItsCess()
        {
            DataTable dt = new DataTable();
            foreach (string column in new[] { "SA", "CA", "IA", "SR", "CR", "IR", "SAmt", "CAmt", "IAmt", "VATAC", "VATR", "VATAMT", "CEA", "CER", "CEAMT", "RowId" })
                dt.Columns.Add(column);
            dt.Rows.Add("", "", "", "0", "0", "0", "0", "0", "0", "V", "5", "50", "C", "1", "10", "r1");
            GridControl grid = new GridControl { DataSource = dt };

            C10001_TaxTable row = Saved<C10001_TaxTable>(() => new TransactionController().InsertTaxTableDetail("T1", grid, false)).Single();

            Assert.Equal(new decimal?[] { 5m, 50m, 1m, 10m }, new[] { row.VAT_Rate, row.VAT_Amount, row.Cess_Rate, row.Cess_Amount });
        }

        [Fact]
        public void TransferRowsWithABlankAmountAreSavedAsZero()
        {
            DataTable dt = new DataTable();
            foreach (string column in new[] { "ANO", "AT", "MN", "Amt", "RowId" })
                dt.Columns.Add(column);
            dt.Rows.Add("A1", "T", "M", DBNull.Value, "r1");
            dt.Rows.Add("A2", "T", "M", "", "r2");
            GridControl grid = new GridControl { DataSource = dt };

            // Not an update: the update's delete would need the server. A blank amount threw here,
            // after that delete.
            Assert.Equal(new decimal?[] { 0m, 0m }, Saved<C13001_AccountTransferDetails>(() => new TransactionController().InsertAccountTransferDetails("T1", grid)).Select(r => r.Amount));
            Assert.Equal(new decimal?[] { 0m, 0m }, Saved<C13001_AccountTransferDetails>(() => new TransactionController().InsertAccountTransferDetailsNew("T1", grid)).Select(r => r.Amount));
        }

        [Fact]
        public void BothInterestTypeListsNameEachIdAlike()
        {
            LookUpEdit full = new LookUpEdit(), refresh = new LookUpEdit();
            new TransactionController().IntType(full, "1", "-1");
            new TransactionController().IntTypeRefresh(refresh, "-1");
            Dictionary<string, string> names = ((List<MaterInfoEntity>)full.Properties.DataSource).ToDictionary(m => m.Id, m => m.Name);
            // A value stored through one list names the same option in the other.
            foreach (MaterInfoEntity m in (List<MaterInfoEntity>)refresh.Properties.DataSource)
                Assert.Equal(names[m.Id], m.Name);
        }
    }
}
