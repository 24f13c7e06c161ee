/*
 * Root component of the web view. It renders a Router over this assembly's routable components. A
 * matched route is shown through RouteView with MainLayout as the default layout, followed by
 * FocusOnNavigate. An unmatched address gets an alert paragraph inside the same layout. The six
 * injected properties are set by the component framework and are not read during rendering.
 */
namespace Watch_Assistant
{
    #pragma warning disable 1591

    public class Main : Microsoft.AspNetCore.Components.ComponentBase
    {
        #pragma warning disable 1998
        /// <summary>
        /// Sequence numbers 0 to 14 are fixed per frame so the renderer can diff one render against
        /// the next; reusing or reordering them makes it treat frames as new.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.Router>(0);
            __builder.AddAttribute(1, "AppAssembly", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Reflection.Assembly>(typeof(Main).Assembly));
            // Found is a template over RouteData, so the same routeData value reaches both
            // RouteView and FocusOnNavigate.
            __builder.AddAttribute(2, "Found", (Microsoft.AspNetCore.Components.RenderFragment<Microsoft.AspNetCore.Components.RouteData>)((routeData) => (__builder2) => {
                __builder2.OpenComponent<Microsoft.AspNetCore.Components.RouteView>(3);
                __builder2.AddAttribute(4, "RouteData", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.RouteData>(routeData));
                // Pages that declare their own layout keep it; only the rest fall back to
                // MainLayout.
                __builder2.AddAttribute(5, "DefaultLayout", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Type>(typeof(Shared.MainLayout)));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(6, "\r\n        ");
                __builder2.OpenComponent<Microsoft.AspNetCore.Components.Routing.FocusOnNavigate>(7);
                __builder2.AddAttribute(8, "RouteData", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.RouteData>(routeData));
                // After each navigation, focus moves to the first element matching h1.
                __builder2.AddAttribute(9, "Selector", "h1");
                __builder2.CloseComponent();
            }
            ));
            // Used when no component in AppAssembly matches the address.
            __builder.AddAttribute(10, "NotFound", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<Microsoft.AspNetCore.Components.LayoutView>(11);
                __builder2.AddAttribute(12, "Layout", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Type>(typeof(Shared.MainLayout)));
                __builder2.AddAttribute(13, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.AddMarkupContent(14, "<p role=\"alert\">Sorry, there\'s nothing at this address.</p>");
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }
        #pragma warning restore 1998
        /// <summary>
        /// default! only quiets the nullable check; these stay null until injection, which happens
        /// after the constructor runs.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private Mxl.Web.Services.IDispatchService<Model.Enum.Register_Data> RegisterDispatchService { get; set; } = default!;
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private Mxl.Web.Services.IDispatchService<Model.Enum.Msg_Data> DispatchService { get; set; } = default!;
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private Microsoft.AspNetCore.Components.NavigationManager nav { get; set; } = default!;
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private Microsoft.JSInterop.IJSRuntime JS { get; set; } = default!;
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private Mxl.Web.Components.MessageService MsgSer { get; set; } = default!;
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private Toolbelt.Blazor.I18nText.I18nText i18n { get; set; } = default!;
    }
    #pragma warning restore 1591
}
