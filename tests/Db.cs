using MySqlConnector;

namespace ValteFen.Tests;

/// <summary>
/// Opens LCDbContext on a database of the test's own, named after it, on the server that
/// VALTEFEN_CONNECTION points at.
/// </summary>
static class Db
{
    static readonly string Connection = Environment.GetEnvironmentVariable("VALTEFEN_CONNECTION")
        ?? "Server=localhost;Database=valtefen;User=valtefen;Password=valtefen";
    static readonly Lazy<ServerVersion> Version = new(() => ServerVersion.AutoDetect(Connection));

    public static LCDbContext Open(string name)
    {
        var connection = new MySqlConnectionStringBuilder(Connection) { Database = "valtefen_test_" + name };
        return new LCDbContext(new DbContextOptionsBuilder<LCDbContext>()
            .UseMySql(connection.ConnectionString, Version.Value).Options);
    }

    /// <summary>An empty database migrated by Init.</summary>
    public static LCDbContext Fresh(string name)
    {
        var db = Open(name);
        db.Database.EnsureDeleted();
        db.Database.Migrate();
        return db;
    }

    /// <summary>Stores with one context on a fresh database and returns another to load back with.</summary>
    public static LCDbContext Seed(string name, Action<LCDbContext> store)
    {
        using (var db = Fresh(name))
        {
            store(db);
            db.SaveChanges();
        }
        return Open(name);
    }
}
