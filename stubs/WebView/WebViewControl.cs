// Stand-in for Microsoft.AspNetCore.Components.WebView.WindowsForms, a Windows-only WebView2 renderer
// that this machine lacks: the browser
// control inside the web view, of which the window sets the zoom.
namespace Microsoft.AspNetCore.Components.WebView.WindowsForms
{
    public class WebViewControl
    {
        public double ZoomFactor { get; set; } = 1.0;
    }
}
