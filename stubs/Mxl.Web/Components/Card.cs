// Stand-in for the maker's own Mxl.Web component library, which is not to be had: a card,
// rendered as plain HTML.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Mxl.Web.Components
{
    public class Card : ComponentBase
    {
        [Parameter]
        public string BgColor { get; set; }

        [Parameter]
        public RenderFragment BodyTemplate { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "card " + BgColor);
            builder.AddContent(2, BodyTemplate);
            builder.CloseElement();
        }
    }
}
