/*
 * Tests MasterDetailServices.GetMasterDetailWithOutAccount against in-memory data instead of a
 * database. A UnitOfWork created without its constructor gets two ListRepository instances in its
 * private repository fields, and the service reaches those rows through its own private
 * _unitOfWork field. ListRepository overrides GetMany to filter a plain list. The test expects the
 * result to hold the nodes whose account-type row is missing or lists a type outside the given
 * set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using DataModel;
using DataModel.GenericRepository;
using DataModel.UnitOfWork;
using Services;
using Xunit;

namespace UnitTests
{
    public class MasterDetailServicesTests
    {
        // A repository that holds its rows in memory; made without its constructor, so no context.
        class ListRepository<T> : GenericRepository<T> where T : class
        {
            /// <summary>
            /// Filled by the Repository helper, because instances are created without running any
            /// constructor.
            /// </summary>
            public List<T> Rows;
            /// <summary>
            /// Exists only so the class compiles against the base constructor; Repository never
            /// calls it, so the base never receives this null.
            /// </summary>
            public ListRepository() : base(null) { }
            /// <summary>
            /// Only GetMany is overridden, so the service under test must read its rows through
            /// GetMany for this data to be seen.
            /// </summary>
            public override IEnumerable<T> GetMany(Func<T, bool> where) { return Rows.Where(where).ToList(); }
        }

        static ListRepository<T> Repository<T>(params T[] rows) where T : class
        {
            // GetUninitializedObject runs neither this class's constructor nor the base
            // constructor, leaving the base's own fields at their defaults.
            var repository = (ListRepository<T>)FormatterServices.GetUninitializedObject(typeof(ListRepository<T>));
            repository.Rows = rows.ToList();
            return repository;
        }

        [Fact]
        public void NodesWithoutTheListedAccountTypesIncludeANodeWithNoAccountTypeRow()
        {
            // Node 1 has a listed type, node 2 another type, node 3 no account-type row.
            UnitOfWork unitOfWork = (UnitOfWork)FormatterServices.GetUninitializedObject(typeof(UnitOfWork));
            typeof(UnitOfWork).GetField("_MasterDetailRepository", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(unitOfWork, Repository(
                new MasterDetail { NodeID = 1, Name = "Cash", MasterType = 1001, NodeType = false },
                new MasterDetail { NodeID = 2, Name = "Bank", MasterType = 1001, NodeType = false },
                new MasterDetail { NodeID = 3, Name = "Rent", MasterType = 1001, NodeType = false }));
            // MasterName holds the node id as text, which is how "1" links to node 1 and "2" to
            // node 2; node 3 has no row.
            typeof(UnitOfWork).GetField("_MasterAccountTypeRepository", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(unitOfWork, Repository(
                new MasterAccountType { MasterName = "1", AccountType = "199000002" },
                new MasterAccountType { MasterName = "2", AccountType = "199000007" }));
            MasterDetailServices services = (MasterDetailServices)FormatterServices.GetUninitializedObject(typeof(MasterDetailServices));
            typeof(MasterDetailServices).GetField("_unitOfWork", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(services, unitOfWork);

            // The ids are sorted so that the assertion does not depend on the order the service
            // returns them in.
            var nodes = services.GetMasterDetailWithOutAccount(new[] { "199000002" }, 1001).Select(n => n.NodeID).OrderBy(n => n);

            // Node 1 is excluded because its type is in the listed set; node 3 is kept even though
            // it has no account-type row at all.
            Assert.Equal(new[] { 2, 3 }, nodes);
        }
    }
}
