// Stand-in for the maker's own Mxl.Web component library, which is not to be had: one entry of a
// choice list.
namespace Mxl.Web.Components.Base
{
    public class SelectedItem
    {
        public string Value { get; set; }

        public string Text { get; set; }

        public bool Active { get; set; }

        public string GroupName { get; set; }
    }
}
