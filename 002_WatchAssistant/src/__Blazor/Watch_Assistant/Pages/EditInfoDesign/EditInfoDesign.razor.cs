/*
 * Helpers that place TemplateColumn and OperationColumn components from Mxl.Web.Components into a
 * render tree: two template builders and one operation builder. Each opens the generic component
 * at the caller's seq, adds attributes at caller-given sequence numbers and closes it.
 * __syntheticArg0 is never read; its type alone fixes TValue, and with it the argument type of
 * ChildContent. Values go in through the object overload of AddAttribute, so an empty Width
 * becomes a null reference.
 */
namespace __Blazor.Watch_Assistant.Pages.EditInfoDesign
{
    #pragma warning disable 1591

    #line hidden
    internal static class TypeInference
    {
        /// <summary>
        /// Attribute order is Width, Align, Key, Title, ChildContent, matched one-to-one with
        /// __seq0 to __seq4. Adding an attribute after a child frame or after CloseComponent is not
        /// allowed, so all five are written right after OpenComponent.
        /// </summary>
        public static void CreateTemplateColumn_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, TValue __syntheticArg0, int __seq0, global::System.Nullable<int> __arg0, int __seq1, global::Mxl.Web.Components.Align __arg1, int __seq2, global::System.String __arg2, int __seq3, global::System.String __arg3, int __seq4, global::Microsoft.AspNetCore.Components.RenderFragment<TValue> __arg4)
        {
            __builder.OpenComponent<global::Mxl.Web.Components.TemplateColumn<TValue>>(seq);
            __builder.AddAttribute(__seq0, "Width", (object)(__arg0));
            __builder.AddAttribute(__seq1, "Align", (object)(__arg1));
            __builder.AddAttribute(__seq2, "Key", (object)(__arg2));
            __builder.AddAttribute(__seq3, "Title", (object)(__arg3));
            __builder.AddAttribute(__seq4, "ChildContent", (object)(__arg4));
            __builder.CloseComponent();
        }
        /// <summary>
        /// Same five attributes and order as CreateTemplateColumn_0; the suffix just gives a
        /// separate name.
        /// </summary>
        public static void CreateTemplateColumn_1<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, TValue __syntheticArg0, int __seq0, global::System.Nullable<int> __arg0, int __seq1, global::Mxl.Web.Components.Align __arg1, int __seq2, global::System.String __arg2, int __seq3, global::System.String __arg3, int __seq4, global::Microsoft.AspNetCore.Components.RenderFragment<TValue> __arg4)
        {
            __builder.OpenComponent<global::Mxl.Web.Components.TemplateColumn<TValue>>(seq);
            __builder.AddAttribute(__seq0, "Width", (object)(__arg0));
            __builder.AddAttribute(__seq1, "Align", (object)(__arg1));
            __builder.AddAttribute(__seq2, "Key", (object)(__arg2));
            __builder.AddAttribute(__seq3, "Title", (object)(__arg3));
            __builder.AddAttribute(__seq4, "ChildContent", (object)(__arg4));
            __builder.CloseComponent();
        }
        /// <summary>
        /// Operation column: Key, IsSticky, StickyAlign, Title, Class, Width and a ChildContent
        /// template over TValue, each at its own caller-given sequence number.
        /// </summary>
        public static void CreateOperationColumn_2<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, TValue __syntheticArg0, int __seq0, global::System.String __arg0, int __seq1, global::System.Boolean __arg1, int __seq2, global::Mxl.Web.Components.StickyAlign __arg2, int __seq3, global::System.String __arg3, int __seq4, global::System.String __arg4, int __seq5, global::System.Nullable<int> __arg5, int __seq6, global::Microsoft.AspNetCore.Components.RenderFragment<TValue> __arg6)
        {
            __builder.OpenComponent<global::Mxl.Web.Components.OperationColumn<TValue>>(seq);
            __builder.AddAttribute(__seq0, "Key", (object)(__arg0));
            __builder.AddAttribute(__seq1, "IsSticky", (object)(__arg1));
            __builder.AddAttribute(__seq2, "StickyAlign", (object)(__arg2));
            __builder.AddAttribute(__seq3, "Title", (object)(__arg3));
            __builder.AddAttribute(__seq4, "Class", (object)(__arg4));
            __builder.AddAttribute(__seq5, "Width", (object)(__arg5));
            __builder.AddAttribute(__seq6, "ChildContent", (object)(__arg6));
            __builder.CloseComponent();
        }
    }
    #pragma warning restore 1591
}
