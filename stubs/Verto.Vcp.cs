// A plain stand-in for the Verto.Vcp framework, the host that loads this module: only the members
// that src/ calls and example/Program.cs reads.
using System.Reflection;
using AutoMapper;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

namespace Verto.Vcp.Modularity
{
    public class DependsOnAttribute(params Type[] dependedTypes) : Attribute
    {
        public Type[] DependedTypes { get; } = dependedTypes;
    }

    public record ServiceConfigurationContext(IServiceCollection Services);

    public abstract class VcpModule
    {
        public ServiceConfigurationContext ServiceConfigurationContext { get; set; }

        public virtual void ConfigureServices(ServiceConfigurationContext context) { }

        protected void Configure<TOptions>(Action<TOptions> configureOptions) where TOptions : class =>
            ServiceConfigurationContext.Services.Configure(configureOptions);
    }
}

namespace Verto.Vcp.AutoMapper
{
    public class VcpAutoMapperModule : Modularity.VcpModule
    {
    }

    public class VcpAutoMapperOptions
    {
        public List<Type> Profiles { get; } = [];

        public void AddProfile<TProfile>(bool validate = false) where TProfile : Profile, new()
        {
            Profiles.Add(typeof(TProfile));
            if (validate)
            {
                new MapperConfiguration(cfg => cfg.AddProfile<TProfile>()).AssertConfigurationIsValid();
            }
        }
    }

    public static class VcpAutoMapperServiceCollectionExtensions
    {
        public static IServiceCollection AddAutoMapperObjectMapper<TContext>(this IServiceCollection services) =>
            services.AddSingleton<IMapper>(provider => new MapperConfiguration(cfg =>
                provider.GetRequiredService<IOptions<VcpAutoMapperOptions>>().Value.Profiles.ForEach(cfg.AddProfile))
                .CreateMapper());
    }
}

namespace Verto.Vcp.UI.Navigation
{
    public interface IMenuContributor
    {
        Task ConfigureMenuAsync(MenuConfigurationContext context);
    }

    public record MenuConfigurationContext(ApplicationMenu Menu);

    public class ApplicationMenu(string name)
    {
        public string Name { get; } = name;

        public List<ApplicationMenuItem> Items { get; } = [];

        public void AddItem(ApplicationMenuItem item) => Items.Add(item);
    }

    public class ApplicationMenuItem(string name, string displayName, string url, string icon = null)
    {
        public string Name { get; } = name;

        public string DisplayName { get; } = displayName;

        public string Url { get; } = url;

        public string Icon { get; } = icon;
    }

    public class VcpNavigationOptions
    {
        public List<IMenuContributor> MenuContributors { get; } = [];
    }
}

namespace Verto.Vcp.AspNetCore.Components.Web.Theming
{
    public class VcpAspNetCoreComponentsWebThemingModule : Modularity.VcpModule
    {
    }
}

namespace Verto.Vcp.AspNetCore.Components.Web.Theming.Routing
{
    public class VcpRouterOptions
    {
        public List<Assembly> AdditionalAssemblies { get; } = [];
    }
}
