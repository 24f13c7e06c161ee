// Stand-in for Toolbelt.Blazor.I18nText, which no package registry here serves: the hash of the
// text table that a table was generated from.
namespace Toolbelt.Blazor.I18nText.Interfaces
{
    public interface I18nTextTableHash
    {
        string Hash { get; }
    }
}
