/*
 * Top-level request body: unique id, app key, language and recipient entries, with Sign computed
 * over the other fields.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Email.Core.Notify
{
    public class MessageImportDoEntity
    {
        public Guid UniqueId { get; set; }
        public string App_Key { get; set; }
        public string Sign { get; set; }
        public string Language { get; set; }
        public List<MessageImport> MessageImports { get; set; }
    }
}
