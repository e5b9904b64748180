/*
 * Entity pairing one word with a document that holds it, through DocumentId and the Document
 * navigation property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DocumentIndexer.Data
{
    public class IndexEntry
    {
        public long IndexEntryId { get; set; }
        /// <summary>
        /// Database index on Word, capped at 128 characters.
        /// </summary>
        [Index]
        [MaxLength(128)]
        public String Word { get; set; }
        public long DocumentId { get; set; }
        public virtual Document Document { get; set; }
    }
}
