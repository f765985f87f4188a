// Stand-in for MyGeneration.dOOdads (see BusinessEntity.cs): the SQL Server entity, over
// System.Data.SqlClient, and its dynamic query in SQL Server's dialect.
using System.Data;
using System.Data.SqlClient;

namespace MyGeneration.dOOdads
{
    public abstract class SqlClientEntity : BusinessEntity
    {
        protected override DynamicQuery CreateDynamicQuery() => new SqlClientDynamicQuery(this);
        protected internal override IDbConnection CreateIDbConnection() => new SqlConnection(ConnectionString);
        protected override IDbDataAdapter CreateIDbDataAdapter() => new SqlDataAdapter();
    }

    public class SqlClientDynamicQuery : DynamicQuery
    {
        public SqlClientDynamicQuery(BusinessEntity entity) : base(entity)
        {
        }

        protected override string ParameterPrefix => "@";

        protected override string QuoteName(string name) => "[" + name + "]";
    }
}
