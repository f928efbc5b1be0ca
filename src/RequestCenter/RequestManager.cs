/*
 * Routes a request through the registered handlers in the order they were added and stops at the
 * first that returns true. The string overload wraps its arguments in a Request, leaving InfoEx
 * null, and then runs the same loop.
 */
using System.Collections.Generic;

namespace RequestCenter
{
    public class RequestManager : IRequestManager
    {
        List<IRequestHandler> _handler_list = new List<IRequestHandler>();

        public bool HandleRequest(IRequest request)
        {
            bool ret = false;

            // Registering or removing a handler from inside this loop throws, because the list
            // changes during foreach.
            foreach (IRequestHandler handler in _handler_list)
            {
                if (handler.HandleRequest(request))
                {
                    ret = true;
                    break;
                }
            }

            // The result is false when no handler is registered or none accepts.
            return ret;
        }

        public bool HandleRequest(string facility, string command, Dictionary<string, string> info = null)
        {
            Request request = new Request()
            {
                Facility = facility,
                Command = command,
                Info = info
            };

            return HandleRequest(request);
        }

        public void RegisterHandler(IRequestHandler a_handler)
        {
            _handler_list.Add(a_handler);
        }

        public void RemoveHandler(IRequestHandler a_handler)
        {
            // Only the first matching entry is removed, so a handler added twice stays once.
            _handler_list.Remove(a_handler);
        }
    }
}
