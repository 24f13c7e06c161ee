/*
 * Column builders for one table: seven helpers each open a TemplateColumn<TValue>, and one opens
 * an OperationColumn<TValue>. Each writes its attributes between OpenComponent and CloseComponent.
 * TValue is taken from the type of __syntheticArg0 and its value is ignored, so the row item the
 * caller passes sets the parameter type of every ChildContent template. All sequence numbers come
 * from the caller, which keeps the frames stable from one render to the next. Values are cast to
 * object before AddAttribute, so nullable and enum arguments arrive boxed, and a missing Width
 * arrives as null. #line hidden keeps the debugger out of these helpers.
 */
namespace __Blazor.Watch_Assistant.Pages.EmployeeDeviceInfo
{
    #pragma warning disable 1591

    #line hidden
    internal static class TypeInference
    {
        /// <summary>
        /// Writes Width, Align, Key, Title and ChildContent at __seq0 to __seq4, in that order.
        /// Example: Width 80 at __seq0 = 3 yields frame 3 holding a boxed 80, while a null Width
        /// yields frame 3 holding null. Every open needs its close, or the frames that follow would
        /// be nested into this column.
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
        /// Same steps as CreateTemplateColumn_0; the numeric suffix only separates the names.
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
        /// Identical body: TemplateColumn&lt;TValue&gt; at seq, five attributes, close.
        /// </summary>
        public static void CreateTemplateColumn_2<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, TValue __syntheticArg0, int __seq0, global::System.Nullable<int> __arg0, int __seq1, global::Mxl.Web.Components.Align __arg1, int __seq2, global::System.String __arg2, int __seq3, global::System.String __arg3, int __seq4, global::Microsoft.AspNetCore.Components.RenderFragment<TValue> __arg4)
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
        /// As above, so changes to the column's attributes would have to be made in each of these
        /// copies alike.
        /// </summary>
        public static void CreateTemplateColumn_3<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, TValue __syntheticArg0, int __seq0, global::System.Nullable<int> __arg0, int __seq1, global::Mxl.Web.Components.Align __arg1, int __seq2, global::System.String __arg2, int __seq3, global::System.String __arg3, int __seq4, global::Microsoft.AspNetCore.Components.RenderFragment<TValue> __arg4)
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
        /// Same five attributes; Key and Title are plain strings and pass through unchanged apart
        /// from the object cast.
        /// </summary>
        public static void CreateTemplateColumn_4<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, TValue __syntheticArg0, int __seq0, global::System.Nullable<int> __arg0, int __seq1, global::Mxl.Web.Components.Align __arg1, int __seq2, global::System.String __arg2, int __seq3, global::System.String __arg3, int __seq4, global::Microsoft.AspNetCore.Components.RenderFragment<TValue> __arg4)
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
        /// Same sequence layout: __seq0 is Width through __seq4 for ChildContent.
        /// </summary>
        public static void CreateTemplateColumn_5<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, TValue __syntheticArg0, int __seq0, global::System.Nullable<int> __arg0, int __seq1, global::Mxl.Web.Components.Align __arg1, int __seq2, global::System.String __arg2, int __seq3, global::System.String __arg3, int __seq4, global::Microsoft.AspNetCore.Components.RenderFragment<TValue> __arg4)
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
        /// Seventh and last template helper, with unchanged steps.
        /// </summary>
        public static void CreateTemplateColumn_6<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, TValue __syntheticArg0, int __seq0, global::System.Nullable<int> __arg0, int __seq1, global::Mxl.Web.Components.Align __arg1, int __seq2, global::System.String __arg2, int __seq3, global::System.String __arg3, int __seq4, global::Microsoft.AspNetCore.Components.RenderFragment<TValue> __arg4)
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
        /// Opens an OperationColumn&lt;TValue&gt; and writes seven attributes: Key, IsSticky,
        /// StickyAlign, Title, Class, Width, then ChildContent. The attribute order differs from
        /// the template helpers, since Key comes first here and Width comes sixth, so __seq0 and
        /// __seq5 mean different things than in those helpers. The ChildContent template is typed
        /// by the same TValue.
        /// </summary>
        public static void CreateOperationColumn_7<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, TValue __syntheticArg0, int __seq0, global::System.String __arg0, int __seq1, global::System.Boolean __arg1, int __seq2, global::Mxl.Web.Components.StickyAlign __arg2, int __seq3, global::System.String __arg3, int __seq4, global::System.String __arg4, int __seq5, global::System.Nullable<int> __arg5, int __seq6, global::Microsoft.AspNetCore.Components.RenderFragment<TValue> __arg6)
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
