using Mxl.Web.Components.Base;

namespace Model.Model
{
    /// <summary>
    /// 员工的信息
    /// </summary>
    public class EmployeeModel
    {
        public int Index { get; set; }
        public string EmployeeID { get; set; }
        public string Describtion { get; set; }
        /// <summary>
        /// Stored as an object with Value, Text and Active, and read back into the option as
        /// stored.
        /// </summary>
        public SelectedItem Sex { get; set; }
        public string EmployeeName { get; set; }
        public string BraceletID { get; set; }
        public string Infor { get; set; }
    }
}
