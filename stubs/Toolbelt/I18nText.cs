// Stand-in for Toolbelt.Blazor.I18nText, which no package registry here serves: fills a text
// table from the JSON table that the program embeds for the language.
using System.Reflection;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Options;
using Toolbelt.Blazor.I18nText.Interfaces;

namespace Toolbelt.Blazor.I18nText
{
    public class I18nText
    {
        private readonly string language;

        public I18nText(IOptions<RequestLocalizationOptions> options)
        {
            language = options.Value.DefaultRequestCulture.UICulture.Name;
        }

        /// <summary>
        /// Reads the resource "{table's full name}.{language}.json" of the table's assembly, a flat
        /// object of key and text, for the configured culture, else for the table's fallback
        /// language, and sets each public string field of that name.
        /// </summary>
        public Task<T> GetTextTableAsync<T>(ComponentBase component) where T : class, I18nTextFallbackLanguage, new()
        {
            var table = new T();
            var assembly = typeof(T).Assembly;
            var names = assembly.GetManifestResourceNames();
            var resource = new[] { language, table.FallBackLanguage }
                .Select(lang => names.FirstOrDefault(n => string.Equals(n, $"{typeof(T).FullName}.{lang}.json", StringComparison.OrdinalIgnoreCase)))
                .FirstOrDefault(n => n != null);
            if (resource != null)
            {
                using var stream = assembly.GetManifestResourceStream(resource);
                foreach (var text in JsonSerializer.Deserialize<Dictionary<string, string>>(stream))
                {
                    typeof(T).GetField(text.Key, BindingFlags.Public | BindingFlags.Instance)?.SetValue(table, text.Value);
                }
            }
            return Task.FromResult(table);
        }
    }
}
