// Stand-in for Toolbelt.Blazor.I18nText, which no package registry here serves: marks a text
// table whose texts are looked up by key at run time.
namespace Toolbelt.Blazor.I18nText.Interfaces
{
    public interface I18nTextLateBinding
    {
    }
}
