// Stand-in for the maker's own Mxl.Web component library, which is not to be had: a table
// column type; the program names the type only.
using Microsoft.AspNetCore.Components;

namespace Mxl.Web.Components
{
    public class TemplateColumn<TValue> : ComponentBase
    {
    }
}
