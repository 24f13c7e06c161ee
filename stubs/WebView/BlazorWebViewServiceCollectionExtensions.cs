// Stand-in for Microsoft.AspNetCore.Components.WebView.WindowsForms, a Windows-only WebView2 renderer
// that this machine lacks: registers what
// the served pages need.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.WebView.WindowsForms;
using Microsoft.JSInterop;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class BlazorWebViewServiceCollectionExtensions
    {
        public static IServiceCollection AddWindowsFormsBlazorWebView(this IServiceCollection services)
        {
            services.AddScoped<NavigationManager, StaticNavigationManager>();
            services.AddScoped<StaticPageServices>();
            services.AddScoped<INavigationInterception>(s => s.GetRequiredService<StaticPageServices>());
            services.AddScoped<IScrollToLocationHash>(s => s.GetRequiredService<StaticPageServices>());
            services.AddScoped<IJSRuntime>(s => s.GetRequiredService<StaticPageServices>());
            return services;
        }

        /// <summary>
        /// The served pages have no developer tools to open.
        /// </summary>
        public static IServiceCollection AddBlazorWebViewDeveloperTools(this IServiceCollection services)
        {
            return services;
        }
    }
}
