/*
 * Shows a Blazor page of current cards loaded from a Berkeley DB store. On initialization it takes
 * the language table from MainAssistant, reads the CurrentCard record and, when that read returns
 * text, parses it into the card list. BuildRenderTree then emits one Card component per entry.
 * RenderCardBody lays out each card's icon, order type, name, three labelled detail lines and two
 * circular buttons. The card list and language table are static, so every instance of this page in
 * the process shares them.
 */
using Mxl.Web.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Mxl.Web.Components;
using System.Reactive.Subjects;
using Model;
using Model.Model;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using Mxl.Web;
using Utils;
using Newtonsoft.Json;
using Model.Enum;
using Microsoft.AspNetCore.Components.Forms;
using Utils.BerkeleyDB;
using Watch_Assistant.Shared;


namespace Watch_Assistant.Pages
{
    [Layout(typeof(Watch_Assistant.Shared.MainAssistant))]
    [Route("/OrderDistribution")]
    public class OrderDistribution : ComponentBase
    {  
        [Inject]
        Toolbelt.Blazor.I18nText.I18nText I18nText { get; set; } = null!;
        [Inject]
        private IDispatchService<Register_Data> RegisterDispatchService { get; set; } = null!;
        [Inject] IDispatchService<Msg_Data> DispatchService { get; set; } = null!;
        [Inject] private NavigationManager nav { get; set; }
        [Inject] private IJSRuntime JS { get; set; }
        [Inject] private MessageService MsgSer { get; set; }
        [Inject]
        private Toolbelt.Blazor.I18nText.I18nText i18n { get; set; } = default!;

        /// <summary>
        /// Static, so every instance of the page sees it. It is replaced as a whole by each
        /// initialization whose read returns text; otherwise it keeps whatever it held before,
        /// which is empty at start-up.
        /// </summary>
        static List<CardModel> List_CurrentCards = new List<CardModel>();
        /// <summary>
        /// Starts as a fresh Lang, but OnInitializedAsync swaps in MainAssistant.Lan, and the
        /// detail labels in RenderCardBody are looked up here.
        /// </summary>
        static Watch_Assistant.I18nText.Lang Lan = new Watch_Assistant.I18nText.Lang();

        /// <summary>
        /// Builds a wrapper div around an inner "main" grid holding the cards. The loop reuses
        /// sequence numbers 5–7 for every card, which Blazor allows because sequence numbers mark
        /// source positions. The cards carry no key, so rerenders match them to the list by
        /// position.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "grid form-inline flex-wrap  md:grid-cols-12 grid-cols-1 gap-4 rounded p-3");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "id", "main");
            builder.AddAttribute(4, "class", "grid col-span-12 grid-cols-1 md:grid-cols-3");
            foreach (var card in List_CurrentCards)
            {
                builder.OpenComponent<Card>(5);
                builder.AddAttribute(6, "BgColor", card.CardBackColor);
                // C# foreach gives each iteration its own card variable, so each captured fragment
                // renders the card it was created for.
                builder.AddAttribute(7, "BodyTemplate", (RenderFragment)(body => RenderCardBody(body, card)));
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Builds three four-column sections inside a twelve-column grid: icon with order type,
        /// card name, and details with actions.
        /// </summary>
        private void RenderCardBody(RenderTreeBuilder builder, CardModel card)
        {
            // Used as the inline style on all three sections, so each card's text takes its own
            // font colour.
            var fontStyle = "color:" + card.CardFontColor;

            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", " grid md:grid-cols-12 grid-cols-1 gap-4");

            // icon and order type
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "lg:col-span-4 md:col-span-4 col-span-4");
            builder.AddAttribute(4, "style", fontStyle);
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "mb-4");
            builder.OpenComponent<ImageViewer>(7);
            builder.AddAttribute(8, "Url", card.CardIcon);
            builder.CloseComponent();
            builder.CloseElement();
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "mb-4 text-center text-4xl font-medium");
            builder.AddContent(11, card.OrderType);
            builder.CloseElement();
            builder.CloseElement();

            // card name
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "lg:col-span-4 md:col-span-4 col-span-4");
            builder.AddAttribute(14, "style", fontStyle);
            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", "mb-4 text-center text-4xl font-medium");
            builder.AddContent(17, card.CardName);
            builder.CloseElement();
            builder.CloseElement();

            // details and actions
            builder.OpenElement(18, "div");
            builder.AddAttribute(19, "class", " lg:col-span-4 md:col-span-4 col-span-4");
            builder.AddAttribute(20, "style", fontStyle);
            // Each helper call opens its own region at sequence 21–25, so the helpers can restart
            // their inner numbering at 0 without clashing with this method's numbers.
            RenderInfoLine(builder, 21, Lan["Common_EmployeeName"], card.EmployeeName);
            RenderInfoLine(builder, 22, Lan["Common_BraceletID"], card.BraceletID);
            RenderInfoLine(builder, 23, Lan["Common_AreaName"], card.AreaName);
            // A large BtnPrimary button with the phone icon, followed by a medium BgPrimary button
            // with the ashbin icon.
            RenderActionButton(builder, 24, Color.BtnPrimary, Size.Large, "tw-phone");
            RenderActionButton(builder, 25, Color.BgPrimary, Size.Medium, "tw-ashbin");
            builder.CloseElement();

            builder.CloseElement();
        }

        /// <summary>
        /// Writes one centred line as "label:  value". A null value adds no text after the
        /// separator, because the object overload of AddContent renders null as nothing.
        /// </summary>
        private static void RenderInfoLine(RenderTreeBuilder builder, int sequence, string label, object? value)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "mb-4 text-center text-1xl font-medium");
            builder.AddContent(2, label);
            builder.AddContent(3, ":  ");
            builder.AddContent(4, value);
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Wraps a full-width circular MxButton in a centred div, with the caller choosing the
        /// colour, size and icon.
        /// </summary>
        private static void RenderActionButton(RenderTreeBuilder builder, int sequence, Color color, Size size, string icon)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "mb-4 text-center");
            builder.OpenComponent<MxButton>(2);
            builder.AddAttribute(3, "IsFull", true);
            builder.AddAttribute(4, "Color", color);
            builder.AddAttribute(5, "Size", size);
            builder.AddAttribute(6, "Shape", Shape.BtnCircle);
            builder.AddAttribute(7, "ButtonIcon", icon);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// The language table is assigned before the awaited read, so it is already in place if the
        /// page renders while the read is pending.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
             Lan = MainAssistant.Lan;
             var configValue = new BerkeleyModel
                {
                    DbType = DBType.CurrentCard,
                };
                var value = await BerkeleyDataBase.ReadOneFromBerkeleyDB(configValue);
                // Only a non-empty result is parsed; otherwise the static list keeps its earlier
                // contents.
                if (value!="")
                {
                    List_CurrentCards =AnalyzeDataBase.ReadCurrentCardsInfor(value);
                }
        }
       /// <summary>
       /// Visits each card in the list, then requests a rerender through InvokeAsync so that
       /// StateHasChanged runs on the component's dispatcher.
       /// </summary>
       private async Task InitOrder(){
        for(int index=0;index<List_CurrentCards.Count;index++)
        {
            var item = List_CurrentCards[index];

        }
         await InvokeAsync(StateHasChanged);
        }
         /// <summary>
         /// Only queues a rerender through the component's dispatcher.
         /// </summary>
         private async Task StartOrder(){
         await InvokeAsync(StateHasChanged);
        }

        /// <summary>
        /// Like StartOrder, this only queues a rerender so that changes to the card list show up.
        /// </summary>
        private async Task FinishOrder(){
         await InvokeAsync(StateHasChanged);
        }
    }
}
