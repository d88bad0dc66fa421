/*
 * Pairs a message's text with the list of clickable elements inside it.
 */
using System.Collections.Generic;

namespace Bellanex.Client.AndroidClient.Models
{
    public class ClickableMessage
    {
        public string Text { get; set; }

        public List<Clickable> RichElements { get; set; }
    }
}
