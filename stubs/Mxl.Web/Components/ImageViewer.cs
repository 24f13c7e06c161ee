// Stand-in for the maker's own Mxl.Web component library, which is not to be had: an image,
// rendered as plain HTML.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Mxl.Web.Components
{
    public class ImageViewer : ComponentBase
    {
        [Parameter]
        public string Url { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "img");
            builder.AddAttribute(1, "src", Url);
            builder.CloseElement();
        }
    }
}
