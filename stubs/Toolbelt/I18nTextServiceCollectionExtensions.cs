// Stand-in for Toolbelt.Blazor.I18nText, which no package registry here serves: registers the
// text service.
using Microsoft.Extensions.DependencyInjection;

namespace Toolbelt.Blazor.Extensions.DependencyInjection
{
    public static class I18nTextServiceCollectionExtensions
    {
        public static IServiceCollection AddI18nText(this IServiceCollection services)
        {
            return services.AddScoped<Toolbelt.Blazor.I18nText.I18nText>();
        }
    }
}
