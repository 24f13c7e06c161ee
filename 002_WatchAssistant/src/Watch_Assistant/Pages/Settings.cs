/*
 * Settings page component at /Settings inside the MainAssistant layout. When it first initializes,
 * it takes the layout's language table and loads the launcher and watch settings through
 * AnalyzeDataBase into launcher and watch.
 */
using Watch_Assistant.I18nText;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Utils.BerkeleyDB;
using Mxl.Web.Components;
using Mxl.Web.Services;
using Newtonsoft.Json;
using static Watch_Assistant.Shared.MainAssistant;
using static Utils.BerkeleyDB.BerkeleyDataBase;
using Model;
using Model.Model;

namespace Watch_Assistant.Pages
{
    [Route("/Settings")]
    [Layout(typeof(Watch_Assistant.Shared.MainAssistant))]
    public partial class Settings : ComponentBase
    {
        [Inject]
        private IDispatchService<Model.Enum.Register_Data> RegisterDispatchService { get; set; }

        [Inject]
        private IDispatchService<Model.Enum.Msg_Data> DispatchService { get; set; }

        [Inject]
        private NavigationManager nav { get; set; }

        [Inject]
        private IJSRuntime JS { get; set; }

        [Inject]
        private MessageService MsgSer { get; set; }

        [Inject]
        private Toolbelt.Blazor.I18nText.I18nText i18n { get; set; }

        /// <summary>
        /// This field is static, so all instances of the page share it, and each initialization
        /// overwrites it with the layout's table.
        /// </summary>
        static Lang Lan = new();

        /// <summary>
        /// Copies the layout's language table so the page texts use the current language, then reads the launcher's and the watch's settings.
        /// </summary>
        protected async override Task OnInitializedAsync()
        {
            Lan = Watch_Assistant.Shared.MainAssistant.Lan;
            // The two reads run one after the other, so the watch settings are requested only
            // after the launcher settings have been read.
            launcher = await AnalyzeDataBase.GetLauncherSettingInfor();
            watch = await AnalyzeDataBase.GetWatchSettingInfor();
        }
    }
}
