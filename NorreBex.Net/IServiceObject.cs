/*
 * Declares an interface with no members, so implementing it adds no methods to a type.
 */
namespace NorreBex.Net
{
    public interface IServiceObject
    {
    }
}
