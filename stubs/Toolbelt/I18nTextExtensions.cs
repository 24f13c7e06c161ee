// Stand-in for Toolbelt.Blazor.I18nText, which no package registry here serves: a text of a
// table by its key.
namespace Toolbelt.Blazor.I18nText
{
    public static class I18nTextExtensions
    {
        public static string GetFieldValue<T>(T table, string key)
        {
            return typeof(T).GetField(key)?.GetValue(table) as string;
        }
    }
}
