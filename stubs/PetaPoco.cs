// Stand-in for PetaPoco, which no registry here serves: Database and Sql on NPoco.
using System.Data.Common;

namespace PetaPoco
{
    public class Database : NPoco.Database
    {
        public Database(string connectionString, string providerName)
            : base(connectionString, NPoco.DatabaseType.Resolve("", providerName), DbProviderFactories.GetFactory(providerName))
        {
        }
    }

    public class Sql : NPoco.Sql
    {
        public static new Sql Builder => new Sql();

        public new Sql Append(string sql, params object[] args)
        {
            base.Append(sql, args);
            return this;
        }
    }
}
