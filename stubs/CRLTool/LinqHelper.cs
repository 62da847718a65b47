// Stand-in for NORLELIO.GPLX.CRLTool.DAL.LinqHelper<T> of the in-house CRLTool library: a LINQ to SQL
// DataContext with one explicit transaction, as the DAL classes (014, 019) and screens (018) use it.
using System;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Linq;

namespace NORLELIO.GPLX.CRLTool.DAL
{
    public class LinqHelper<T> : IDisposable where T : DataContext
    {
        public T DataContext { get; private set; }

        /// <summary>The transaction opened by BeginTransaction, null before.</summary>
        public DbTransaction Transaction { get; private set; }

        public LinqHelper(string connectionString)
        {
            DataContext = (T)Activator.CreateInstance(typeof(T), connectionString);
        }

        public void BeginTransaction()
        {
            if (DataContext.Connection.State != ConnectionState.Open)
                DataContext.Connection.Open();
            Transaction = DataContext.Connection.BeginTransaction();
            DataContext.Transaction = Transaction;
        }

        /// <summary>Inserts the row at once (inside the open transaction, if any).</summary>
        public void Insert<TEntity>(TEntity entity) where TEntity : class
        {
            DataContext.GetTable<TEntity>().InsertOnSubmit(entity);
            DataContext.SubmitChanges();
        }

        /// <summary>Writes the pending changes of the tracked rows.</summary>
        public void UpdateChanges()
        {
            DataContext.SubmitChanges();
        }

        public DateTime GetServerDateTime()
        {
            return DataContext.ExecuteQuery<DateTime>("SELECT GETDATE()").First();
        }

        public void Dispose()
        {
            if (DataContext != null)
                DataContext.Dispose();
        }
    }

    public static class TransactionExtensions
    {
        public static void CommitAndDispose(this DbTransaction transaction)
        {
            transaction.Commit();
            transaction.Dispose();
        }

        public static void RollbackAndDispose(this DbTransaction transaction)
        {
            transaction.Rollback();
            transaction.Dispose();
        }
    }
}
