/*
 * Checks DeviceInfo's static area and employee lists: each call replaces the list, the first item
 * is active and becomes the default edit value, and an empty input yields one active item.
 */
using Model.Model;
using Watch_Assistant.Pages;

namespace Tests
{
    public class DeviceInfoTests
    {
        [Fact]
        public void TheFirstAreaIsActiveAndTheDefaultAndACallReplacesTheLast()
        {
            DeviceInfo.GetItem_Area(new List<AreaModel> { new AreaModel { AreaName = "A" }, new AreaModel { AreaName = "B" } });
            Assert.Equal(new[] { ("A", true), ("B", false) }, DeviceInfo.Items_Area.Select(i => (i.Text, i.Active)));
            Assert.Equal("A", DeviceInfo.callerEditArea);

            // An empty list yields one placeholder item with empty Value and Text, and it clears
            // callerEditArea to an empty string.
            DeviceInfo.GetItem_Area(new List<AreaModel>());
            Assert.Equal(("", "", true), (DeviceInfo.Items_Area.Single().Value, DeviceInfo.Items_Area.Single().Text, DeviceInfo.Items_Area.Single().Active));
            Assert.Equal("", DeviceInfo.callerEditArea);
        }

        [Fact]
        public void TheFirstEmployeeIsActiveAndTheDefaultAndACallReplacesTheLast()
        {
            // Starting from the empty case shows that the next call replaces the single
            // placeholder rather than appending to it.
            DeviceInfo.GetItem_Employee(new List<EmployeeModel>());
            Assert.True(DeviceInfo.Items_Employee.Single().Active);

            DeviceInfo.GetItem_Employee(new List<EmployeeModel> { new EmployeeModel { EmployeeName = "张三" }, new EmployeeModel { EmployeeName = "李四" } });
            Assert.Equal(new[] { ("张三", true), ("李四", false) }, DeviceInfo.Items_Employee.Select(i => (i.Text, i.Active)));
            Assert.Equal("张三", DeviceInfo.callerEditEmployeeName);
        }
    }
}
