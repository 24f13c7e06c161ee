// Stand-in for Toolbelt.Blazor.I18nText, which no package registry here serves: what a generated
// text table implements.
namespace Toolbelt.Blazor.I18nText.Interfaces
{
    public interface I18nTextFallbackLanguage
    {
        string FallBackLanguage { get; }
    }
}
