/*
 * A plain mutable request whose dictionaries stay null until assigned, so readers must allow null
 * Info and InfoEx.
 */
using System.Collections.Generic;

namespace RequestCenter
{
    public class Request : IRequest
    {
        public string Facility { get; set; }
        public string Command { get; set; }
        public Dictionary<string, string> Info { get; set; }
        public Dictionary<string, object> InfoEx { get; set; }
    }
}
