/*
 * Scripts the SQL that migrations would run from an empty database and checks that the model
 * produces the expected Word column, index and foreign key.
 */
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using DocumentIndexer.Data;
using Xunit;

public class ContextTest : IManifestTokenResolver
{
    /// <summary>
    /// A fixed provider manifest token lets the SQL be generated without querying a server.
    /// </summary>
    public string ResolveManifestToken(DbConnection c) => "2012";

    [Fact]
    public void MapsEntitiesToSchema()
    {
        DbConfiguration.Loaded += (s, e) => e.ReplaceService<IManifestTokenResolver>((r, k) => this);
        // "0" starts from an empty database and null targets the latest model, which automatic
        // migrations derive.
        var sql = new MigratorScriptingDecorator(new DbMigrator(new DbMigrationsConfiguration<DocumentIndexerContext> { AutomaticMigrationsEnabled = true })).ScriptUpdate("0", null);
        Assert.Contains("[Word] [nvarchar](128)", sql);
        Assert.Contains("IX_Word", sql);
        Assert.Contains("FOREIGN KEY ([DocumentId]) REFERENCES [dbo].[Documents] ([DocumentId])", sql);
        Assert.NotNull(new DocumentIndexerContext().Documents);
    }
}
