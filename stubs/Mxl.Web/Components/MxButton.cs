// Stand-in for the maker's own Mxl.Web component library, which is not to be had: a button,
// rendered as plain HTML.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Mxl.Web.Components
{
    public class MxButton : ComponentBase
    {
        [Parameter]
        public bool IsFull { get; set; }

        [Parameter]
        public Color Color { get; set; }

        [Parameter]
        public Size Size { get; set; }

        [Parameter]
        public Shape Shape { get; set; }

        [Parameter]
        public string ButtonIcon { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "class", $"btn {Color} {Size} {Shape}{(IsFull ? " full" : "")}");
            builder.OpenElement(2, "i");
            builder.AddAttribute(3, "class", ButtonIcon);
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
