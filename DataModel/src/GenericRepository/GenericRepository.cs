/*
 * Generic data access over an Entity Framework 6 context for one entity type. Reads return
 * materialised lists, while Insert, Update and Delete only change what the context tracks; nothing
 * is written until the owner calls SaveChanges. Stored-procedure helpers run fixed procedures and
 * map the rows by column name onto TEntity.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace DataModel.GenericRepository
{
    /// <summary>
    /// Reads and stages changes of one entity type over the shared context; nothing is written
    /// until the unit of work saves.
    /// </summary>
    public class GenericRepository<TEntity> where TEntity : class
    {
        /// <summary>
        /// Owned by the caller and shared with it; this class never saves or disposes it.
        /// </summary>
        internal WEBAPIDBEntities Context;
        /// <summary>
        /// Resolved once in the constructor and reused by every method.
        /// </summary>
        internal DbSet<TEntity> DbSet;

        public GenericRepository(WEBAPIDBEntities context)
        {
            this.Context = context;
            this.DbSet = context.Set<TEntity>();
        }

        public virtual IEnumerable<TEntity> GetAll()
        {
            return DbSet.ToList();
        }

        public virtual IEnumerable<TEntity> GetMany(Func<TEntity, bool> where)
        {
            // The filter is a Func, not an Expression, so the whole table is loaded and filtered
            // in memory, and every loaded row is tracked.
            return DbSet.Where(where).ToList();
        }

        public virtual IEnumerable<TEntity> GetManySqlQuary(string query)
        {
            // The text is sent as given, with no parameters, and the returned entities are tracked
            // by the context.
            return DbSet.SqlQuery(query).ToList();
        }

        /// <summary>
        /// Rows come back untracked; remove them with DeletemulipleAsNoTrack.
        /// </summary>
        public virtual IEnumerable<TEntity> FindWhere(Expression<Func<TEntity, bool>> where)
        {
            // Here the Expression is translated to SQL, so only matching rows are read.
            return DbSet.AsNoTracking().Where(where).ToList();
        }

        public virtual TEntity GetByID(object id)
        {
            // Find first looks in the entities the context already tracks, then queries by key; it
            // returns null when no row matches.
            return DbSet.Find(id);
        }

        public virtual void Insert(TEntity entity)
        {
            DbSet.Add(entity);
        }

        public virtual void InsertMultiple(IEnumerable<TEntity> entities)
        {
            DbSet.AddRange(entities);
        }

        public virtual void Update(TEntity entityToUpdate)
        {
            // Attaches a detached entity and marks every property Modified, so all columns are
            // written on save. It throws if another instance with the same key is already tracked.
            Context.Entry(entityToUpdate).State = EntityState.Modified;
        }

        public virtual void Delete(TEntity entityToDelete)
        {
            // Remove throws on a detached entity, so the entity is attached first.
            if (Context.Entry(entityToDelete).State == EntityState.Detached)
                DbSet.Attach(entityToDelete);
            DbSet.Remove(entityToDelete);
        }

        public virtual void Deletemuliple(IEnumerable<TEntity> entitiesToDelete)
        {
            // Copied with ToList first, so removing entities can't disturb a live query or a
            // tracked collection being enumerated.
            foreach (TEntity entity in entitiesToDelete.ToList())
            {
                Delete(entity);
            }
        }

        public virtual void DeletemulipleAsNoTrack(IEnumerable<TEntity> entitiesToDelete)
        {
            foreach (TEntity entity in entitiesToDelete.ToList())
            {
                // Setting Deleted attaches each detached entity directly, which suits untracked
                // rows; it throws if the context already tracks another instance with the same
                // key.
                Context.Entry(entity).State = EntityState.Deleted;
            }
        }

        /// <summary>
        /// Rows of sp_GetOBDetails.
        /// </summary>
        public virtual List<TEntity> SqlQuery<T>(DateTime FromDate, DateTime ToDate, string Branch, bool SBranches, string Account, bool SAccounts)
        {
            // Null strings go as DBNull so the procedure gets SQL NULL; the result columns must
            // match TEntity's property names.
            return Context.Database.SqlQuery<TEntity>("exec sp_GetOBDetails @FromDate = @FromDate, @ToDate = @ToDate, @Branch = @Branch, @SBranches = @SBranches, @Account = @Account, @SAccounts = @SAccounts",
                new SqlParameter("@FromDate", FromDate),
                new SqlParameter("@ToDate", ToDate),
                new SqlParameter("@Branch", (object)Branch ?? DBNull.Value),
                new SqlParameter("@SBranches", SBranches),
                new SqlParameter("@Account", (object)Account ?? DBNull.Value),
                new SqlParameter("@SAccounts", SAccounts)).ToList();
        }

        /// <summary>
        /// Rows of sp_GetReceiptsDetails; the parameters not passed here keep the procedure's defaults.
        /// </summary>
        public virtual List<TEntity> SqlQuery<T>(DateTime FromDate, DateTime ToDate, string Branch, bool SBranch, string Currency, bool SCurrency, string Account, bool SAccounts, string Executive, bool SExecutive, string Divisions, bool SDivisions, string Departments, bool SDepertments, string Projects, bool SProjects, string ProfitCenter, bool SProfitCenter, string CostCenter, bool SCostCenter, string PaymentMode, string PaymentType)
        {
            // Same pattern with twenty-two parameters; every string is sent as DBNull when null,
            // and each flag goes with its matching value.
            return Context.Database.SqlQuery<TEntity>("exec sp_GetReceiptsDetails @FromDate = @FromDate, @ToDate = @ToDate, @Branch = @Branch, @SBranch = @SBranch, @Currency = @Currency, @SCurrency = @SCurrency, @Account = @Account, @SAccounts = @SAccounts, @Executive = @Executive, @SExecutive = @SExecutive, @Divisions = @Divisions, @SDivisions = @SDivisions, @Departments = @Departments, @SDepertments = @SDepertments, @Projects = @Projects, @SProjects = @SProjects, @ProfitCenter = @ProfitCenter, @SProfitCenter = @SProfitCenter, @CostCenter = @CostCenter, @SCostCenter = @SCostCenter, @PaymentMode = @PaymentMode, @PaymentType = @PaymentType",
                new SqlParameter("@FromDate", FromDate),
                new SqlParameter("@ToDate", ToDate),
                new SqlParameter("@Branch", (object)Branch ?? DBNull.Value),
                new SqlParameter("@SBranch", SBranch),
                new SqlParameter("@Currency", (object)Currency ?? DBNull.Value),
                new SqlParameter("@SCurrency", SCurrency),
                new SqlParameter("@Account", (object)Account ?? DBNull.Value),
                new SqlParameter("@SAccounts", SAccounts),
                new SqlParameter("@Executive", (object)Executive ?? DBNull.Value),
                new SqlParameter("@SExecutive", SExecutive),
                new SqlParameter("@Divisions", (object)Divisions ?? DBNull.Value),
                new SqlParameter("@SDivisions", SDivisions),
                new SqlParameter("@Departments", (object)Departments ?? DBNull.Value),
                new SqlParameter("@SDepertments", SDepertments),
                new SqlParameter("@Projects", (object)Projects ?? DBNull.Value),
                new SqlParameter("@SProjects", SProjects),
                new SqlParameter("@ProfitCenter", (object)ProfitCenter ?? DBNull.Value),
                new SqlParameter("@SProfitCenter", SProfitCenter),
                new SqlParameter("@CostCenter", (object)CostCenter ?? DBNull.Value),
                new SqlParameter("@SCostCenter", SCostCenter),
                new SqlParameter("@PaymentMode", (object)PaymentMode ?? DBNull.Value),
                new SqlParameter("@PaymentType", (object)PaymentType ?? DBNull.Value)).ToList();
        }

        /// <summary>
        /// Rows of sp_GetBillPendingDetails.
        /// </summary>
        public virtual List<TEntity> SqlQuery_sp_GetBillPendingDetails<T>(string Branch, string Account, DateTime BillDate, string BillType)
        {
            // BillDate is a non-nullable DateTime, so a date is always sent; the three strings may
            // be DBNull.
            return Context.Database.SqlQuery<TEntity>("exec sp_GetBillPendingDetails @Branch = @Branch, @Account = @Account, @BillDate = @BillDate, @BillType = @BillType",
                new SqlParameter("@Branch", (object)Branch ?? DBNull.Value),
                new SqlParameter("@Account", (object)Account ?? DBNull.Value),
                new SqlParameter("@BillDate", BillDate),
                new SqlParameter("@BillType", (object)BillType ?? DBNull.Value)).ToList();
        }
    }
}
