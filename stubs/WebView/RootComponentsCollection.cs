// Stand-in for Microsoft.AspNetCore.Components.WebView.WindowsForms, a Windows-only WebView2 renderer
// that this machine lacks: the components
// that the served pages render, each at the element that its selector names.
using System.Collections.ObjectModel;

namespace Microsoft.AspNetCore.Components.WebView.WindowsForms
{
    public class RootComponentsCollection : Collection<RootComponent>
    {
        public void Add<TComponent>(string selector) where TComponent : IComponent
        {
            Add(new RootComponent { Selector = selector, ComponentType = typeof(TComponent) });
        }
    }
}
