/*
 * Entry point: sets up a daily rolling Serilog file under the app's logs folder, builds and starts
 * a generic host holding the web-view services, then runs Avalonia with that host's service
 * provider. AddServices blocks on one read from the local BerkeleyDB store and hands the result to
 * AddMxlRazor. The host is disposed once the desktop lifetime returns.
 */
using Avalonia;
using Avalonia.ReactiveUI;
using System;
using Model.Model;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Mxl.Web.Components;
using Serilog;
using Toolbelt.Blazor.Extensions.DependencyInjection;
using Utils.BerkeleyDB;
using Watch_Assistant;

namespace Watch_Assistant;

class Program
{
    [STAThread]
    public static void Main(string[] args)
    {
        // LogHelper writes through Serilog's static logger, so it is set up before anything logs.
        Log.Logger = new LoggerConfiguration()
            .WriteTo.File(Path.Combine(AppContext.BaseDirectory, "logs", "log.txt"), rollingInterval: RollingInterval.Day)
            .CreateLogger();
        var builder = Host.CreateApplicationBuilder(args);
        AddServices(builder);
        using var host = builder.Build();
        host.Start();
        // StartWithClassicDesktopLifetime blocks until the desktop app shuts down, so the using
        // declaration disposes the host only after that.
        BuildAvaloniaApp(host.Services).StartWithClassicDesktopLifetime(args);

    }

    /// <summary>
    /// The services that the window's web view and its pages use.
    /// </summary>
    internal static void AddServices(HostApplicationBuilder builder)
    {
        builder.Logging.AddDebug();
        builder.Services.AddWindowsFormsBlazorWebView();
        builder.Services.AddBlazorWebViewDeveloperTools();
        // .Result waits for the read because AddMxlRazor needs its value at registration; a failed
        // read surfaces as an AggregateException and ends startup.
        var task = BerkeleyDataBase.ReadOneFromBerkeleyDB(new BerkeleyModel() { DbType = DBType.Local });
        builder.Services.AddMxlRazor(false, task.Result);
        builder.Services.AddScoped<TabItemTextOptions>();
        builder.Services.AddScoped<MessageService>();
        builder.Services.Configure<RequestLocalizationOptions>(options =>
        {
            // One list serves both formatting and UI cultures; zh-cn is also the default.
            var supportedCultures = new[] { "zh-cn", "en-US" };
            // DefaultRequestCulture
            options.DefaultRequestCulture = new Microsoft.AspNetCore.Localization.RequestCulture("zh-cn");

            options.AddSupportedCultures(supportedCultures);
            options.AddSupportedUICultures(supportedCultures);
        });
        builder.Services.AddI18nText();
    }

    /// <summary>
    /// A null provider is accepted; App stores whatever it gets unchanged.
    /// </summary>
    private static AppBuilder BuildAvaloniaApp(IServiceProvider? serviceProvider)
        => AppBuilder.Configure(() => new App(serviceProvider))
            .UsePlatformDetect()
            .LogToTrace()
            .UseReactiveUI();

    // Avalonia configuration, don't remove; also used by visual designer.
    public static AppBuilder BuildAvaloniaApp()
        => BuildAvaloniaApp(null);

}
