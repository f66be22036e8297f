/*
 * A list of Help items with a Header, for grouped list display; the constructor copies the given
 * items into itself.
 */
using System.Collections.Generic;

namespace DradaTix.ViewModels
{
    public class HelpGroup : List<Help>
    {
        public HelpGroup(string header, List<Help> Helps) : base(Helps)
        {
            Header = header;
        }

        public string Header { get; set; }
    }
}
