/*
 * Describes a request sent to handlers: a facility, a command and two detail dictionaries.
 */
using System.Collections.Generic;

namespace RequestCenter
{
    public interface IRequest
    {
        string Facility { get; set; }
        string Command { get; set; }
        Dictionary<string, string> Info { get; set; }
        Dictionary<string, object> InfoEx { get; set; }
    }
}
