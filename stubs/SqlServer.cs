// Stand-in for SQL Server, which cannot run here: the User table and uspUpsertUser, on SQLite.
using System.Data.Common;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    public class StandInFactory : DbProviderFactory
    {
        public static readonly StandInFactory Instance = new StandInFactory();

        /// <summary>
        /// Only connections are overridden, so the other creators keep DbProviderFactory's base
        /// result of null, unlike SqlClientFactory, which returns SQL Server objects.
        /// </summary>
        public override DbConnection CreateConnection() => new StandInConnection();
    }

    public class StandInConnection : SqliteConnection
    {
        public override void Open()
        {
            base.Open();
            new SqliteCommand("CREATE TABLE IF NOT EXISTS [User] (userId INTEGER PRIMARY KEY, fName, lName, cellNo," +
                " email, uName, pass, guid, active, isBan, cellProvider, notify, isAdmin, agreedToTerms)", this).ExecuteNonQuery();
        }

        public override SqliteCommand CreateCommand() => new StandInCommand { Connection = this };
    }

    public class StandInCommand : SqliteCommand
    {
        // EXEC uspUpsertUser @name =@N, ... becomes INSERT OR REPLACE.
        public override int ExecuteNonQuery()
        {
            var args = Regex.Match(CommandText, @"EXEC\s+uspUpsertUser\s(.*)").Groups[1].Value;
            if (args != "")
                CommandText = "INSERT OR REPLACE INTO [User] (" + Regex.Replace(args, @"@+(\w+)\s*=\s*@\w+", "$1") +
                    ") VALUES (" + Regex.Replace(args, @"@+\w+\s*=\s*", "") + ")";
            return base.ExecuteNonQuery();
        }
    }
}
