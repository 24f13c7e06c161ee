/*
 * Holds the main window's exit and zoom state. ExitCommand only raises ExitInteraction and leaves
 * the actual exit to the handler the view registers. ZoomCommand stores its argument in Zoom,
 * which notifies any bindings.
 */
using System.Threading.Tasks;
using Avalonia.Controls;
using ReactiveUI;

namespace Watch_Assistant.ViewModels
{
    public class MainWindowViewModel : ViewModelBase
    {
        public ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> ExitCommand { get; }
        public ReactiveCommand<double, System.Reactive.Unit> ZoomCommand { get; }
        public Interaction<System.Reactive.Unit, System.Reactive.Unit> ExitInteraction { get; }

        private double _zoom = 1.0d;
        /// <summary>
        /// 缩放
        /// </summary>
        public double Zoom
        {
            get => _zoom;
            set => this.RaiseAndSetIfChanged(ref _zoom, value);
        }

        public MainWindowViewModel()
        {
            ExitCommand = ReactiveCommand.CreateFromTask(OnExit);
            ZoomCommand = ReactiveCommand.CreateFromTask<double, System.Reactive.Unit>(OnZoom);
            // A handler must be registered on this before ExitCommand runs, or ReactiveUI's Handle
            // throws for an unhandled interaction.
            ExitInteraction = new Interaction<System.Reactive.Unit, System.Reactive.Unit>();
        }

        private async Task OnExit()
        {
            await ExitInteraction.Handle(System.Reactive.Unit.Default);
        }

        private async Task<System.Reactive.Unit> OnZoom(double zoom)
        {
            // RaiseAndSetIfChanged sends no notification when the value is unchanged, for example
            // zooming to 1.0 at start.
            Zoom = zoom;
            await Task.CompletedTask;
            return System.Reactive.Unit.Default;
        }
    }
}
