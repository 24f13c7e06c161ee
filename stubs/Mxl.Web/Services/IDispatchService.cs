// Stand-in for the maker's own Mxl.Web component library, which is not to be had: the message
// dispatch that pages inject; they call none of its members.
namespace Mxl.Web.Services
{
    public interface IDispatchService<T>
    {
    }
}
