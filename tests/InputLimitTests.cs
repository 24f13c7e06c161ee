/*
 * Checks each InputLimit rule with one input just inside it and one just outside it.
 */
using Utils.Common;

namespace Tests
{
    public class InputLimitTests
    {
        [Fact]
        public void EachRulePassesAndFails()
        {
            Assert.True(InputLimit.AreaInputLimit("A"));
            Assert.False(InputLimit.AreaInputLimit("a"));
            Assert.True(InputLimit.CallerNameInputLimit("A12"));
            Assert.False(InputLimit.CallerNameInputLimit("A123"));
            Assert.True(InputLimit.BraceletIDInputLimit("123"));
            Assert.False(InputLimit.BraceletIDInputLimit("12A"));
            Assert.True(InputLimit.LauncherIDInputLimit("1234"));
            Assert.False(InputLimit.LauncherIDInputLimit("12345"));
            // Two characters pass a limit of 6 but fail a limit of 5, so this limit does not count
            // characters.
            Assert.True(InputLimit.MessageInputLimit("呼叫", 6));
            Assert.False(InputLimit.MessageInputLimit("呼叫", 5));
        }
    }
}
