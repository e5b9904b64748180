/*
 * Entity storing a document's name and full text content, identified by DocumentId.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DocumentIndexer.Data
{
    public class Document
    {
        public long DocumentId { get; set; }

        public String Name { get; set; }

        public String Content { get; set; }
    }
}
