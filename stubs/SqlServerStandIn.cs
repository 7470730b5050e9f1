// SQL Server stand-in: SQL Server cannot run on these machines, so the tests and the example hand the
// contexts options for an in-memory SQLite database (Microsoft.EntityFrameworkCore.Sqlite) instead.
// The connection stays open, so every context built on the same options sees the same database, and
// it carries getdate(), which the models' HasDefaultValueSql("(getdate())") defaults call.
using System;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;

namespace Welderia.Stubs
{
    public static class SqlServerStandIn
    {
        public static DbContextOptions<T> Options<T>() where T : DbContext
        {
            var connection = new SqliteConnection("Data Source=:memory:");
            connection.Open();
            connection.CreateFunction("getdate", () => DateTime.Now, isDeterministic: false);
            return new DbContextOptionsBuilder<T>().UseSqlite(connection).Options;
        }
    }
}
