/*
 * Checks the EF model of WEBAPIDBEntities without a database. The first test requires each DbSet
 * property's generated SQL to select from its table, with one column per entity property. The
 * second requires each function import to match its method's parameters, result type and stored
 * procedure. Both tests build the context through Context and end by asserting that the connection
 * is still closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Text.RegularExpressions;
using DataModel;
using Xunit;

namespace UnitTests
{
    /// <summary>
    /// The EF model of WEBAPIDBEntities, loaded as FrmLogin loads it (res://*/ over SqlClient). EF writes each query from
    /// the model and the provider manifest alone: no connection is opened, no server is needed.
    /// </summary>
    public class ModelTests
    {
        /// <summary>
        /// Builds a new context for each test. The provider string names a local server, and the
        /// tests assert that it is never opened.
        /// </summary>
        static WEBAPIDBEntities Context()
        {
            EntityConnectionStringBuilder eb = new EntityConnectionStringBuilder();
            eb.Metadata = "res://*/";
            eb.Provider = "System.Data.SqlClient";
            eb.ProviderConnectionString = "Data Source=localhost;Initial Catalog=WEBAPIDB;Integrated Security=True;MultipleActiveResultSets=True";
            return new WEBAPIDBEntities(eb.ConnectionString);
        }

        [Fact]
        public void EachEntitySetSelectsEveryPropertyFromItsTable()
        {
            var failed = new List<string>();
            using (WEBAPIDBEntities ctx = Context())
            {
                // Only properties typed DbSet<T> count as entity sets, so other public properties
                // of the context are skipped.
                foreach (var set in typeof(WEBAPIDBEntities).GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>)))
                {
                    // The table as the code's SQL names it: no C before a digit; MasterAccountTypes reads MasterAccountType.
                    string table = set.Name == "MasterAccountTypes" ? "MasterAccountType" : Regex.Replace(set.Name, @"^C(?=\d)", "");
                    // The expected column count is the number of public properties on the entity
                    // type.
                    int properties = set.PropertyType.GetGenericArguments()[0].GetProperties().Length;
                    try
                    {
                        // Calling ToString on a DbSet query gives its SQL without running it.
                        string sql = set.GetValue(ctx).ToString();
                        // Each selected column appears as " AS [name]", and the FROM clause adds
                        // one more match for [Extent1], hence the minus one. For example, four
                        // columns plus the table alias give five matches.
                        int columns = Regex.Matches(sql, @" AS \[").Count - 1;
                        if (!sql.Contains("FROM [dbo].[" + table + "] AS [Extent1]") || columns != properties)
                            failed.Add(set.Name + ": " + columns + " of " + properties + " columns: " + sql);
                    }
                    catch (Exception ex)
                    {
                        // A set whose SQL fails to generate is recorded instead of ending the
                        // loop, so a single run lists every broken set.
                        failed.Add(set.Name + ": " + ex.GetBaseException().Message);
                    }
                }
                Assert.Equal(ConnectionState.Closed, ((IObjectContextAdapter)ctx).ObjectContext.Connection.State);
            }
            Assert.Empty(failed);
        }

        [Fact]
        public void EachFunctionImportTakesTheContextsParametersAndCallsItsProcedure()
        {
            using (WEBAPIDBEntities ctx = Context())
            {
                ObjectContext oc = ((IObjectContextAdapter)ctx).ObjectContext;
                oc.MetadataWorkspace.LoadFromAssembly(typeof(WEBAPIDBEntities).Assembly);
                EntityContainer container = oc.MetadataWorkspace.GetEntityContainer("WEBAPIDBEntities", DataSpace.CSpace);
                var methods = typeof(WEBAPIDBEntities).GetMethods().Where(m => m.ReturnType.IsGenericType && m.ReturnType.GetGenericTypeDefinition() == typeof(ObjectResult<>)).ToList();
                // Exactly three methods return ObjectResult<T>, so adding or removing a function
                // import must change this count.
                Assert.Equal(3, methods.Count);
                foreach (var method in methods)
                {
                    EdmFunction import = container.FunctionImports.Single(f => f.Name == method.Name);
                    // Each ObjectParameter is named as the method's parameter, capitalised, and typed as it.
                    Assert.Equal(method.GetParameters().Select(p => char.ToUpper(p.Name[0]) + p.Name.Substring(1) + ":" + (Nullable.GetUnderlyingType(p.ParameterType) ?? p.ParameterType).Name),
                        import.Parameters.Select(p => p.Name + ":" + p.TypeUsage.EdmType.Name));
                    // The import returns a collection, and its element type is mapped to its CLR
                    // type and looked up in the DataModel assembly.
                    var result = (StructuralType)((CollectionType)import.ReturnParameter.TypeUsage.EdmType).TypeUsage.EdmType;
                    Assert.Equal(method.ReturnType.GetGenericArguments()[0], Type.GetType(oc.MetadataWorkspace.GetObjectSpaceType(result).FullName + ", DataModel"));
                    var command = new EntityCommand("WEBAPIDBEntities." + method.Name, (EntityConnection)oc.Connection) { CommandType = CommandType.StoredProcedure };
                    // ToTraceString gives the store command text, which for a stored procedure is
                    // its schema-qualified name.
                    Assert.Equal("[dbo].[" + method.Name + "]", command.ToTraceString().Trim());
                }
                Assert.Equal(ConnectionState.Closed, oc.Connection.State);
            }
        }
    }
}
