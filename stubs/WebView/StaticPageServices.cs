// Stand-in for Microsoft.AspNetCore.Components.WebView.WindowsForms, a Windows-only WebView2 renderer
// that this machine lacks: what Blazor's
// Router and the pages inject, for pages served as static HTML where no script runs.
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.JSInterop;

namespace Microsoft.AspNetCore.Components.WebView.WindowsForms
{
    internal class StaticPageServices : INavigationInterception, IScrollToLocationHash, IJSRuntime
    {
        public Task EnableNavigationInterceptionAsync() => Task.CompletedTask;

        public Task RefreshScrollPositionForHash(string locationAbsolute) => Task.CompletedTask;

        public ValueTask<TValue> InvokeAsync<TValue>(string identifier, object[] args)
            => throw new InvalidOperationException($"No script runs in the served pages: {identifier}");

        public ValueTask<TValue> InvokeAsync<TValue>(string identifier, CancellationToken cancellationToken, object[] args)
            => InvokeAsync<TValue>(identifier, args);
    }
}
