/*
 * Checks that ZoomCommand sets Zoom and that ExitCommand raises ExitInteraction for the window to
 * handle.
 */
using System.Reactive.Linq;
using Watch_Assistant.ViewModels;

namespace Tests
{
    public class MainWindowViewModelTests
    {
        [Fact]
        public async Task ZoomSetsTheFactorAndExitReachesTheWindow()
        {
            var model = new MainWindowViewModel();
            await model.ZoomCommand.Execute(1.25);
            Assert.Equal(1.25, model.Zoom);

            var asked = false;
            model.ExitInteraction.RegisterHandler(context =>
            {
                asked = true;
                // Setting an output marks the interaction handled; otherwise ReactiveUI raises it
                // as unhandled and the awaited command fails.
                context.SetOutput(System.Reactive.Unit.Default);
            });
            await model.ExitCommand.Execute();
            Assert.True(asked);
        }
    }
}
