// Stand-in for MyGeneration.dOOdads (see BusinessEntity.cs): the per-thread transaction that the
// entities' loads and saves join while it is open. Begin/Commit nest; the outermost Commit commits;
// any Rollback rolls back everything and leaves the thread with no open transaction.
using System;
using System.Collections.Generic;
using System.Data;

namespace MyGeneration.dOOdads
{
    public class TransactionMgr
    {
        [ThreadStatic] private static TransactionMgr threadTransactionMgr;

        private int nesting;
        private readonly Dictionary<string, IDbTransaction> transactions = new Dictionary<string, IDbTransaction>();

        public static TransactionMgr ThreadTransactionMgr()
        {
            return threadTransactionMgr ?? (threadTransactionMgr = new TransactionMgr());
        }

        public void BeginTransaction()
        {
            nesting++;
        }

        public void CommitTransaction()
        {
            if (nesting == 0)
                return;
            if (--nesting == 0)
                End(true);
        }

        public void RollbackTransaction()
        {
            nesting = 0;
            End(false);
        }

        private void End(bool commit)
        {
            foreach (IDbTransaction transaction in transactions.Values)
            {
                IDbConnection connection = transaction.Connection;
                if (commit)
                    transaction.Commit();
                else
                    transaction.Rollback();
                connection.Close();
            }
            transactions.Clear();
        }

        /// <summary>Gives the command a connection: the open transaction's for that database, or a new one opened for this command alone (returned, to be released).</summary>
        internal IDbConnection Enlist(BusinessEntity entity, IDbCommand command)
        {
            if (nesting > 0)
            {
                IDbTransaction transaction;
                if (!transactions.TryGetValue(entity.ConnectionString, out transaction))
                {
                    IDbConnection shared = entity.CreateIDbConnection();
                    shared.Open();
                    transaction = shared.BeginTransaction();
                    transactions.Add(entity.ConnectionString, transaction);
                }
                command.Connection = transaction.Connection;
                command.Transaction = transaction;
                return null;
            }
            IDbConnection connection = entity.CreateIDbConnection();
            connection.Open();
            command.Connection = connection;
            return connection;
        }

        internal void Release(IDbConnection connection)
        {
            connection?.Close();
        }
    }
}
