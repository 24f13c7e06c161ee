// Stand-in for the maker's own Mxl.Web component library, which is not to be had: a service
// that the program registers and injects; it calls none of its members.
namespace Mxl.Web.Components
{
    public class TabItemTextOptions
    {
    }
}
