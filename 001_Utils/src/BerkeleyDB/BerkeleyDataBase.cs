using Model.Model;
using System.Text;

namespace Utils.BerkeleyDB
{
    /// <summary>
    /// 配置数据库：每种记录一个文件，存放在程序旁的 DataBase 文件夹
    /// </summary>
    public class BerkeleyDataBase
    {
        /// <summary>
        /// 数据库文件夹
        /// </summary>
        private static readonly string DataBaseFolder = Path.Combine(AppContext.BaseDirectory, "DataBase");

        /// <summary>
        /// 读取一条记录，没有记录时返回 ""
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static Task<string> ReadOneFromBerkeleyDB(BerkeleyModel model)
        {
            // The file is named after the DBType member, so renaming a member loses access to its
            // stored record.
            string file = Path.Combine(DataBaseFolder, model.DbType.ToString());
            return Task.FromResult(File.Exists(file) ? File.ReadAllText(file, Encoding.UTF8) : "");
        }

        /// <summary>
        /// 写入一条记录，覆盖原有的记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static Task WriteOneToBerkeleyDB(BerkeleyModel model)
        {
            Directory.CreateDirectory(DataBaseFolder);
            // A null Content is stored as empty text, which reads back the same as a missing
            // record; no byte-order mark is written.
            File.WriteAllText(Path.Combine(DataBaseFolder, model.DbType.ToString()), model.Content ?? "", new UTF8Encoding(false));
            return Task.CompletedTask;
        }
    }
}
