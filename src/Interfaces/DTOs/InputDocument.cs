/*
 * Transfer object holding a document's name and text content as input.
 */
using System;

namespace DocumentIndexer.Interfaces.DTOs
{
    public class InputDocument
    {
        public String DocumentName { get; set; }
        public String DocumentContent { get; set; }
    }
}
