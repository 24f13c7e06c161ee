/*
 * Fills static dropdown option lists for this Blazor page from area and employee models. Each fill
 * clears the shared list, adds one item per name, marks the first item active and stores its text
 * as the default selection. Because these members are static, every instance of the page shares
 * them, and the latest call overwrites what earlier calls set.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Model.Enum;
using Mxl.Web.Components;
using Mxl.Web.Components.Base;
using Mxl.Web.Services;
using System.Collections.Generic;

namespace Watch_Assistant.Pages
{
    [Layout(typeof(Watch_Assistant.Shared.MainAssistant))]
    public class DeviceInfo : ComponentBase
    {
        [Inject]
        private IDispatchService<Register_Data> RegisterDispatchService { get; set; }
        [Inject]
        private IDispatchService<Msg_Data> DispatchService { get; set; }
        [Inject]
        private NavigationManager nav { get; set; }
        [Inject]
        private IJSRuntime JS { get; set; }
        [Inject]
        private MessageService MsgSer { get; set; }         
        [Inject]
        private Toolbelt.Blazor.I18nText.I18nText i18n { get; set; }
       
        /// <summary>
        /// Shared by all instances of the page and refilled wholesale by GetItem_Area, so readers
        /// always see the most recent call's result.
        /// </summary>
        public static List<SelectedItem> Items_Area = new List<SelectedItem>();
        public static List<SelectedItem> Items_Employee = new List<SelectedItem>();
        public static string callerEditArea { get; set; }
        /// <summary>
        /// A null list throws on Count; each area name becomes both value and text, so duplicate
        /// names give duplicate options.
        /// </summary>
        public static void GetItem_Area(List<Model.Model.AreaModel> areaInforList)
        {
            Items_Area.Clear();
            if (areaInforList.Count > 0)
            {
                for (int i = 0; i < areaInforList.Count; i++)
                {
                    // Only index 0 is flagged Active, making it the initially selected option.
                    if (i == 0)
                    {
                        Items_Area.Add(new SelectedItem { Value = areaInforList[i].AreaName, Text = areaInforList[i].AreaName, Active = true });
                    }
                    else
                    {
                        Items_Area.Add(new SelectedItem { Value = areaInforList[i].AreaName, Text = areaInforList[i].AreaName });
                    }
                }
            }
            else
            {
                // An empty input still yields one blank active item, so Items_Area[0] below always
                // exists and the default becomes an empty string.
                Items_Area.Add(new SelectedItem { Value = "", Text = "", Active = true });
            }
            callerEditArea = Items_Area[0].Text;//获取默认值


        }
        public static string callerEditEmployeeName { get; set; }
        /// <summary>
        /// Same pattern as GetItem_Area, applied to employee names and Items_Employee.
        /// </summary>
        public static void GetItem_Employee(List<Model.Model.EmployeeModel> employeeInforList)
        {
            Items_Employee.Clear();
            if (employeeInforList.Count > 0)
            {
                for (int i = 0; i < employeeInforList.Count; i++)
                {
                    if (i == 0)
                    {
                        Items_Employee.Add(new SelectedItem { Value = employeeInforList[i].EmployeeName, Text = employeeInforList[i].EmployeeName, Active = true });
                    }
                    else
                    {
                        Items_Employee.Add(new SelectedItem { Value = employeeInforList[i].EmployeeName, Text = employeeInforList[i].EmployeeName });
                    }
                }
            }
            else
            {
                Items_Employee.Add(new SelectedItem { Value = "", Text = "", Active = true });
            }
            // For names ["A","B"], Items_Employee holds A (active) and B, and the default becomes
            // "A".
            callerEditEmployeeName = Items_Employee[0].Text;//获取默认值
        }

    }
}
