// Stand-in for the maker's own Mxl.Web component library, which is not to be had: the members
// that the program names.
namespace Mxl.Web.Components
{
    public enum Color
    {
        BtnPrimary,
        BgPrimary,
    }
}
