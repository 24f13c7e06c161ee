// Stand-in for Furion.LinqBuilder, which no package registry serves for this program: only the
// string check that AudioHelper calls.
namespace Furion.LinqBuilder
{
    public static class StringExtensions
    {
        public static bool IsNullOrEmpty(this string str)
        {
            return string.IsNullOrEmpty(str);
        }
    }
}
