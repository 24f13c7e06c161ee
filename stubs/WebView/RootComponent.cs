// Stand-in for Microsoft.AspNetCore.Components.WebView.WindowsForms, a Windows-only WebView2 renderer
// that this machine lacks: a root
// component and the selector of the element it renders in.
namespace Microsoft.AspNetCore.Components.WebView.WindowsForms
{
    public class RootComponent
    {
        public string Selector { get; set; }

        public Type ComponentType { get; set; }
    }
}
