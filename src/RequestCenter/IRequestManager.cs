/*
 * Being a handler itself, a manager can be registered inside another manager.
 */
namespace RequestCenter
{
    public interface IRequestManager : IRequestHandler
    {
        void RegisterHandler(IRequestHandler a_handler);

        void RemoveHandler(IRequestHandler a_handler);
    }
}
