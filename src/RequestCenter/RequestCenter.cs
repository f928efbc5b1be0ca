/*
 * Holds one shared RequestManager, built by the static constructor before Manager is first read
 * and not reassigned afterward.
 */
namespace RequestCenter
{
    public class RequestCenter : IRequestCenter
    {
        static IRequestManager _manager;

        public static IRequestManager Manager
        {
            get
            {
                return _manager;
            }
        }

        static RequestCenter()
        {
            _manager = new RequestManager();
        }
    }
}
