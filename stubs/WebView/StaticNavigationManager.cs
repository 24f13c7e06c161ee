// Stand-in for Microsoft.AspNetCore.Components.WebView.WindowsForms, a Windows-only WebView2 renderer
// that this machine lacks: the address of
// the page being served; navigating from a static page does nothing.
namespace Microsoft.AspNetCore.Components.WebView.WindowsForms
{
    internal class StaticNavigationManager : NavigationManager
    {
        public new void Initialize(string baseUri, string uri)
        {
            base.Initialize(baseUri, uri);
        }

        protected override void NavigateToCore(string uri, NavigationOptions options)
        {
        }
    }
}
