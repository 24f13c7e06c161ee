/*
 * Avalonia application object: Initialize loads the matching XAML, and once the framework is ready
 * a classic desktop lifetime gets a MainWindow bound to a fresh MainWindowViewModel.
 */
using System;
using Avalonia;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Markup.Xaml;
using Watch_Assistant.ViewModels;
using Watch_Assistant.Views;

namespace Watch_Assistant;

public class App : Application
{
    /// <summary>
    /// Host services handed in by Program; null when the parameterless BuildAvaloniaApp builds the
    /// app.
    /// </summary>
    public IServiceProvider Services { get; private set; }

    public App(IServiceProvider services)
    {
        Services = services;
    }

    public override void Initialize()
    {
        AvaloniaXamlLoader.Load(this);
    }

    public override void OnFrameworkInitializationCompleted()
    {
        if (ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
        {
            desktop.MainWindow = new MainWindow
            {
                DataContext = new MainWindowViewModel(),
            };
        }

        base.OnFrameworkInitializationCompleted();
    }
}
