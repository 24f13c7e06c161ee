// Stand-in for the maker's own Mxl.Web component library, which is not to be had: registers
// the library's services.
using Microsoft.Extensions.DependencyInjection;
using Mxl.Web.Services;

namespace Mxl.Web.Components
{
    public static class MxlRazorServiceCollectionExtensions
    {
        /// <summary>
        /// The stand-in's services need neither of the two settings.
        /// </summary>
        public static IServiceCollection AddMxlRazor(this IServiceCollection services, bool isDebug, string local)
        {
            return services.AddScoped(typeof(IDispatchService<>), typeof(DispatchService<>));
        }
    }
}
