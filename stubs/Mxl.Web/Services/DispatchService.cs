// Stand-in for the maker's own Mxl.Web component library, which is not to be had: the message
// dispatch that AddMxlRazor registers.
namespace Mxl.Web.Services
{
    public class DispatchService<T> : IDispatchService<T>
    {
    }
}
