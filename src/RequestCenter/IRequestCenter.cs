/*
 * Declares an empty public interface with no members.
 */
namespace RequestCenter
{
    public interface IRequestCenter
    {
    }
}
