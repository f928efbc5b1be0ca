/*
 * A handler returns true when it accepts a request, which ends dispatch.
 */
namespace RequestCenter
{
    public interface IRequestHandler
    {
        bool HandleRequest(IRequest request);
    }
}
