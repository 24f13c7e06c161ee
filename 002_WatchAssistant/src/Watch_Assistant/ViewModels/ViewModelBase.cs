/*
 * Shared ReactiveObject base that gives view models property-change notification.
 */
using ReactiveUI;

namespace Watch_Assistant.ViewModels
{
    public class ViewModelBase : ReactiveObject
    {
    }
}
