// Stand-in for SQL Server: the provider factory, connection and transaction that LINQ to SQL
// takes for a ".sdf" database (SQL Server Compact's names); they hand on to SQLite.
using System.Data.Common;
using System.IO;
using System.Transactions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Registered under the invariant name System.Data.SqlServerCe.3.5 in the config's
    /// DbProviderFactories.
    /// </summary>
    public sealed class SqlCeProviderFactory : DbProviderFactory
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        public override DbConnection CreateConnection()
        {
            return new SqlCeConnection();
        }
    }

    /// <summary>
    /// A SQLite connection. Opened inside a TransactionScope it joins the scope: its work commits
    /// when the scope completes and rolls back otherwise, and a Close in between waits for that.
    /// </summary>
    public sealed class SqlCeConnection : DbConnection, IEnlistmentNotification
    {
        private readonly SqliteConnection inner = new SqliteConnection();
        private string connectionString;
        private SqlCeTransaction enlisted;
        private bool closeWhenDone;

        public SqlCeConnection()
        {
        }

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        internal SqliteConnection Inner { get { return inner; } }

        /// <summary>
        /// The transaction that the connection's commands run in, local or joined.
        /// </summary>
        internal SqlCeTransaction Transaction { get; set; }

        /// <summary>
        /// Takes the file of "Data Source", with |DataDirectory| expanded to the AppDomain's
        /// DataDirectory (App_Data in a web site). The SQLite connection does not join a
        /// TransactionScope by itself: this connection does.
        /// </summary>
        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                var builder = new DbConnectionStringBuilder { ConnectionString = value ?? "" };
                object source;
                string file = builder.TryGetValue("Data Source", out source) ? ((string)source).Replace('\\', '/') : "";
                if (file.StartsWith("|DataDirectory|", StringComparison.OrdinalIgnoreCase))
                {
                    string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
                    file = Path.Combine(dir, file.Substring("|DataDirectory|".Length).TrimStart('/'));
                }
                inner.ConnectionString = "Data Source=" + file + ";Enlist=False";
            }
        }

        public override string Database { get { return ""; } }

        public override string DataSource { get { return inner.DataSource; } }

        public override string ServerVersion { get { return inner.ServerVersion; } }

        public override ConnectionState State
        {
            get { return closeWhenDone ? ConnectionState.Closed : inner.State; }
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        public override void Open()
        {
            closeWhenDone = false;
            if (inner.State != ConnectionState.Open)
                inner.Open();
            if (System.Transactions.Transaction.Current != null)
                EnlistTransaction(System.Transactions.Transaction.Current);
        }

        public override void Close()
        {
            if (enlisted != null)
                closeWhenDone = true;
            else
                inner.Close();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            Transaction = new SqlCeTransaction(this, inner.BeginTransaction());
            return Transaction;
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlCeCommand { Connection = this };
        }

        public override void EnlistTransaction(System.Transactions.Transaction transaction)
        {
            if (enlisted != null || transaction == null)
                return;
            enlisted = (SqlCeTransaction)BeginTransaction();
            transaction.EnlistVolatile(this, EnlistmentOptions.None);
        }

        void IEnlistmentNotification.Prepare(PreparingEnlistment preparingEnlistment)
        {
            preparingEnlistment.Prepared();
        }

        void IEnlistmentNotification.Commit(Enlistment enlistment)
        {
            EndEnlistment(true);
            enlistment.Done();
        }

        void IEnlistmentNotification.Rollback(Enlistment enlistment)
        {
            EndEnlistment(false);
            enlistment.Done();
        }

        void IEnlistmentNotification.InDoubt(Enlistment enlistment)
        {
            EndEnlistment(false);
            enlistment.Done();
        }

        private void EndEnlistment(bool commit)
        {
            if (commit)
                enlisted.Commit();
            else
                enlisted.Rollback();
            enlisted = null;
            if (closeWhenDone)
            {
                closeWhenDone = false;
                inner.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            Close();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Reports the wrapper connection, as LINQ to SQL checks it.
    /// </summary>
    public sealed class SqlCeTransaction : DbTransaction
    {
        private readonly SqlCeConnection connection;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        internal SqliteTransaction Inner { get; private set; }

        protected override DbConnection DbConnection { get { return connection; } }

        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }

        public override void Commit()
        {
            Inner.Commit();
            connection.Transaction = null;
        }

        public override void Rollback()
        {
            Inner.Rollback();
            connection.Transaction = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (connection.Transaction == this)
            {
                Inner.Dispose();
                connection.Transaction = null;
            }
            base.Dispose(disposing);
        }
    }
}
