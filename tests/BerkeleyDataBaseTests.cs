/*
 * Checks the record store through Store: a second write replaces the first, and a record whose
 * file is gone reads as an empty string.
 */
using Model.Model;

namespace Tests
{
    [Collection("Store")]
    public class BerkeleyDataBaseTests
    {
        [Fact]
        public void WrittenRecordReadsBackAndOverwrites()
        {
            Store.Write(DBType.Local, "zh-cn");
            Store.Write(DBType.Local, "en-US");
            Assert.Equal("en-US", Store.Read(DBType.Local));
        }

        [Fact]
        public void RecordNeverWrittenReadsEmpty()
        {
            Store.Remove(DBType.Local);
            Assert.Equal("", Store.Read(DBType.Local));
        }
    }
}
