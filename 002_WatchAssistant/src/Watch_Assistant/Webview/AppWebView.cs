using System.Reflection;

namespace Watch_Assistant.Webview;

/// <summary>
/// Web view whose page files come from resources built into an assembly instead of a folder on
/// disk.
/// </summary>
public class AppWebView : Microsoft.AspNetCore.Components.WebView.WindowsForms.BlazorWebView
{
    /// <summary>
    /// The passed content root is ignored. Files are resolved against the assembly holding
    /// Assets.AssetsMarker, under the "Assets.wwwroot" resource prefix, so a page file only loads
    /// if it is built into that assembly as an embedded resource.
    /// </summary>
    public override Microsoft.Extensions.FileProviders.IFileProvider CreateFileProvider(string contentRootDir)
        => new Microsoft.Extensions.FileProviders.EmbeddedFileProvider(typeof(Assets.AssetsMarker).GetTypeInfo().Assembly, "Assets.wwwroot");
}
