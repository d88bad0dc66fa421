/*
 * Pairs message text with the list of mentions it contains.
 */
using System.Collections.Generic;

namespace Bellanex.Interfaces
{
    public class MessagePlainTextWithAt
    {
        public string PlainText { get; set; }
        public List<MentionAtLocation> Uids { get; set; }
    }
}
