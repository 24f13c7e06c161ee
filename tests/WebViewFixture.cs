using System.Net;
using System.Net.Sockets;
using Microsoft.AspNetCore.Components.WebView.WindowsForms;
using Microsoft.Extensions.Hosting;
using Watch_Assistant;
using Watch_Assistant.Webview;

namespace Tests
{
    /// <summary>
    /// The window's web view, with the services that Program registers, serving on a free port.
    /// </summary>
    public class WebViewFixture : IDisposable
    {
        private readonly IHost host;
        private readonly AppWebView webView;
        private readonly HttpClient client = new HttpClient();

        public WebViewFixture()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Environment.SetEnvironmentVariable(BlazorWebView.UrlSetting, $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/");
            probe.Stop();
            var builder = Host.CreateApplicationBuilder();
            Program.AddServices(builder);
            host = builder.Build();
            webView = WebViewHost.Create(host.Services);
            client.BaseAddress = new Uri(webView.Url);
        }

        /// <summary>
        /// The page at the address, with its characters decoded.
        /// </summary>
        public string Get(string path) => WebUtility.HtmlDecode(client.GetStringAsync(path).Result);

        public void Dispose()
        {
            webView.Dispose();
            host.Dispose();
            client.Dispose();
        }
    }
}
