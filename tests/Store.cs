using Model.Model;
using Utils.BerkeleyDB;

namespace Tests
{
    /// <summary>
    /// Tests that read or write the record store share one folder, so they run one at a time.
    /// </summary>
    [CollectionDefinition("Store", DisableParallelization = true)]
    public class Store
    {
        public static void Write(DBType type, string content)
            => BerkeleyDataBase.WriteOneToBerkeleyDB(new BerkeleyModel { DbType = type, Content = content }).Wait();

        public static string Read(DBType type)
            => BerkeleyDataBase.ReadOneFromBerkeleyDB(new BerkeleyModel { DbType = type }).Result;

        public static void Remove(DBType type)
            => File.Delete(Path.Combine(AppContext.BaseDirectory, "DataBase", type.ToString()));
    }
}
