/*
 * Builds text lines describing columns, primary keys, indexes and foreign keys from the EF model.
 * It compares them with the same facts read from information_schema for the database Init created.
 * It then migrates back to nothing and checks that only the history table remains.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace ValteFen.Tests;

public class SchemaTests
{
    [Fact]
    public void InitCreatesTheMappedSchemaAndDownDropsIt()
    {
        using var db = Db.Fresh("schema");
        // A fresh database must have exactly one migration applied, Init.
        Assert.Equal(["20240506142308_Init"], db.Database.GetAppliedMigrations());

        var tables = db.Model.GetEntityTypes().Select(e => (e, t: StoreObjectIdentifier.Table(e.GetTableName()!))).ToList();
        // Cutting at '(' drops sizes, such as varchar(255) becoming varchar, because DATA_TYPE has
        // none; nullability prints as YES or NO to match IS_NULLABLE.
        var columns = tables.SelectMany(x => x.e.GetProperties().Select(p =>
            $"{x.t.Name}.{p.GetColumnName(x.t)} {p.GetColumnType(x.t).Split('(')[0]} {(p.IsColumnNullable(x.t) ? "YES" : "NO")}"));
        var keys = tables.Select(x => $"{x.t.Name} {string.Join(",", x.e.FindPrimaryKey()!.Properties.Select(p => p.GetColumnName(x.t)))}");
        var indexes = db.Model.GetEntityTypes().SelectMany(e => e.GetIndexes())
            .Select(i => $"{i.DeclaringEntityType.GetTableName()}.{i.GetDatabaseName()} {(i.IsUnique ? 0 : 1)}");
        var foreignKeys = db.Model.GetEntityTypes().SelectMany(e => e.GetForeignKeys())
            .Select(k => $"{k.GetConstraintName()} {(k.DeleteBehavior == DeleteBehavior.Cascade ? "CASCADE" : "RESTRICT")}");
        // Distinct is needed because entity types mapped to the same table repeat its columns.
        Assert.Equal(columns.Distinct().Order(), Schema(db, $"SELECT CONCAT(TABLE_NAME, '.', COLUMN_NAME, ' ', DATA_TYPE, ' ', IS_NULLABLE) AS Value FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = {Name(db)} AND TABLE_NAME <> '__EFMigrationsHistory'"));
        Assert.Equal(keys.Distinct().Order(), Schema(db, $"SELECT CONCAT(TABLE_NAME, ' ', GROUP_CONCAT(COLUMN_NAME ORDER BY ORDINAL_POSITION)) AS Value FROM information_schema.KEY_COLUMN_USAGE WHERE TABLE_SCHEMA = {Name(db)} AND CONSTRAINT_NAME = 'PRIMARY' AND TABLE_NAME <> '__EFMigrationsHistory' GROUP BY TABLE_NAME"));
        Assert.Equal(indexes.Distinct().Order(), Schema(db, $"SELECT DISTINCT CONCAT(TABLE_NAME, '.', INDEX_NAME, ' ', NON_UNIQUE) AS Value FROM information_schema.STATISTICS WHERE TABLE_SCHEMA = {Name(db)} AND INDEX_NAME <> 'PRIMARY'"));
        Assert.Equal(foreignKeys.Distinct().Order(), Schema(db, $"SELECT CONCAT(CONSTRAINT_NAME, ' ', DELETE_RULE) AS Value FROM information_schema.REFERENTIAL_CONSTRAINTS WHERE CONSTRAINT_SCHEMA = {Name(db)}"));

        // Migrating to "0" reverts every applied migration, running Init's Down.
        db.GetService<IMigrator>().Migrate("0");
        Assert.Empty(db.Database.GetAppliedMigrations());
        Assert.Equal(["__EFMigrationsHistory"], Schema(db, $"SELECT TABLE_NAME AS Value FROM information_schema.TABLES WHERE TABLE_SCHEMA = {Name(db)}"));
    }

    static string Name(DbContext db) => db.Database.GetDbConnection().Database;

    /// <summary>
    /// SqlQuery&lt;string&gt; reads a column named Value, which every query aliases. The
    /// interpolated values are sent as parameters.
    /// </summary>
    static List<string> Schema(DbContext db, FormattableString sql) => db.Database.SqlQuery<string>(sql).AsEnumerable().Order().ToList();
}
