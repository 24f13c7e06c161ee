// Stand-in for Microsoft.AspNetCore.Components.WebView.WindowsForms, a Windows-only WebView2 renderer
// that this machine lacks: it serves the root components as static HTML pages on a
// loopback address instead of showing them in a window. No script runs there, and clicks do nothing.
using System.Globalization;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;

namespace Microsoft.AspNetCore.Components.WebView.WindowsForms
{
    public class BlazorWebView : IDisposable
    {
        /// <summary>
        /// The setting that chooses the loopback address the pages are served on.
        /// </summary>
        public const string UrlSetting = "BLAZOR_WEBVIEW_URL";

        private string hostPage;
        private IServiceProvider services;
        private HttpListener listener;

        public string HostPage
        {
            get => hostPage;
            set { hostPage = value; Start(); }
        }

        public IServiceProvider Services
        {
            get => services;
            set { services = value; Start(); }
        }

        public RootComponentsCollection RootComponents { get; } = new RootComponentsCollection();

        /// <summary>
        /// Its ZoomFactor scales the served pages.
        /// </summary>
        public WebViewControl WebView { get; } = new WebViewControl();

        /// <summary>
        /// The stand-in is no native window, so it has no handle.
        /// </summary>
        public IntPtr Handle => IntPtr.Zero;

        /// <summary>
        /// The address the pages are served on, once started.
        /// </summary>
        public string Url { get; private set; }

        /// <summary>
        /// A missing folder throws here, because PhysicalFileProvider requires the folder to exist;
        /// the WindowsForms BlazorWebView gives a NullFileProvider for a missing folder instead.
        /// </summary>
        public virtual IFileProvider CreateFileProvider(string contentRootDir)
        {
            return new PhysicalFileProvider(contentRootDir);
        }

        private void Start()
        {
            if (listener != null || hostPage == null || services == null)
            {
                return;
            }
            Url = Environment.GetEnvironmentVariable(UrlSetting) ?? "http://127.0.0.1:5080/";
            if (!Url.EndsWith('/'))
            {
                Url += "/";
            }
            listener = new HttpListener();
            listener.Prefixes.Add(Url);
            listener.Start();
            Console.WriteLine($"Web view pages at {Url}");
            var files = CreateFileProvider(Path.GetDirectoryName(Path.GetFullPath(hostPage)));
            _ = Task.Run(() => Serve(listener, files));
        }

        private async Task Serve(HttpListener serving, IFileProvider files)
        {
            while (serving.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await serving.GetContextAsync();
                }
                catch (Exception) when (!serving.IsListening)
                {
                    return;
                }
                _ = Task.Run(() => Answer(context, files));
            }
        }

        private async Task Answer(HttpListenerContext context, IFileProvider files)
        {
            var response = context.Response;
            try
            {
                var path = context.Request.Url.AbsolutePath;
                var file = files.GetFileInfo(path);
                byte[] body;
                if (file.Exists && !file.IsDirectory)
                {
                    response.ContentType = new FileExtensionContentTypeProvider().TryGetContentType(path, out var type) ? type : "application/octet-stream";
                    using var stream = file.CreateReadStream();
                    using var copy = new MemoryStream();
                    await stream.CopyToAsync(copy);
                    body = copy.ToArray();
                }
                else
                {
                    response.ContentType = "text/html; charset=utf-8";
                    body = Encoding.UTF8.GetBytes(await RenderPage(files, context.Request.Url.PathAndQuery));
                }
                await response.OutputStream.WriteAsync(body);
            }
            catch (Exception ex)
            {
                response.StatusCode = 500;
                await response.OutputStream.WriteAsync(Encoding.UTF8.GetBytes(ex.ToString()));
            }
            response.Close();
        }

        /// <summary>
        /// The host page with each root component rendered at the address in place of the element
        /// that its selector ("#id") names.
        /// </summary>
        private async Task<string> RenderPage(IFileProvider files, string pathAndQuery)
        {
            string page;
            using (var reader = new StreamReader(files.GetFileInfo(Path.GetFileName(hostPage)).CreateReadStream()))
            {
                page = await reader.ReadToEndAsync();
            }
            using var scope = services.CreateScope();
            ((StaticNavigationManager)scope.ServiceProvider.GetRequiredService<NavigationManager>()).Initialize(Url, Url + pathAndQuery.TrimStart('/'));
            await using var renderer = new HtmlRenderer(scope.ServiceProvider, scope.ServiceProvider.GetService<ILoggerFactory>() ?? NullLoggerFactory.Instance);
            foreach (var root in RootComponents)
            {
                var html = await renderer.Dispatcher.InvokeAsync(async () => (await renderer.RenderComponentAsync(root.ComponentType)).ToHtmlString());
                var element = new Regex($"(<(\\w+)[^>]*\\bid=\"{Regex.Escape(root.Selector.TrimStart('#'))}\"[^>]*>).*?(</\\2>)", RegexOptions.Singleline);
                page = element.Replace(page, m => m.Groups[1].Value + html + m.Groups[3].Value, 1);
            }
            var zoom = WebView.ZoomFactor.ToString(CultureInfo.InvariantCulture);
            return page.Replace("</head>", $"<style>html {{ zoom: {zoom}; }}</style></head>");
        }

        public void Dispose()
        {
            listener?.Close();
        }
    }
}
