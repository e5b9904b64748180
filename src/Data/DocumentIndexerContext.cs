/*
 * Entity Framework context exposing documents and their index entries as persisted sets.
 */
using System.Data.Entity;

namespace DocumentIndexer.Data
{
    public class DocumentIndexerContext : DbContext
    {
        public DbSet<Document> Documents { get; set; }
        public DbSet<IndexEntry> IndexEntries { get; set; }
    }
}
