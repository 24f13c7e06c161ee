using System;
using Avalonia.Controls;
using ReactiveUI;
using Watch_Assistant.ViewModels;

namespace Watch_Assistant.Views;

/// <summary>
/// The main window: a menu over the web view. The view model's exit request closes it.
/// </summary>
public partial class MainWindow : Window
{
    private IDisposable exitHandler;

    public MainWindow()
    {
        InitializeComponent();
    }

    protected override void OnDataContextChanged(EventArgs e)
    {
        base.OnDataContextChanged(e);
        exitHandler?.Dispose();
        exitHandler = (DataContext as MainWindowViewModel)?.ExitInteraction.RegisterHandler(context =>
        {
            Close();
            context.SetOutput(System.Reactive.Unit.Default);
        });
    }
}
