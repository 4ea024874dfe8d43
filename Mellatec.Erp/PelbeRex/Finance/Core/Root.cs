/*
 * Holds a request_id, a success flag and a list of Ret entries.
 */
using System.Collections.Generic;

namespace PelbeRex.Finance.Core
{
    public class Root
    {
        public string request_id { get; set; }
        public List<Ret> ret { get; set; }
        public bool success { get; set; }
    }
}
