/*
 * Registers the module's Blazor services at startup: an AutoMapper-backed object mapper with its
 * profile, the menu contributor, and this assembly for routing, after the listed dependency
 * modules.
 */
using Microsoft.Extensions.DependencyInjection;
using Verto.Vcp.AspNetCore.Components.Web.Theming;
using Verto.Vcp.AspNetCore.Components.Web.Theming.Routing;
using Verto.Vcp.AutoMapper;
using EvreVex.Vcp.Sms;
using Verto.Vcp.Modularity;
using Verto.Vcp.UI.Navigation;
using EvreVex.Vcp.Sms.Blazor.Menus;

namespace EvreVex.Vcp.Sms.Blazor;

[DependsOn(
    typeof(SmsApplicationContractsModule),
    typeof(VcpAspNetCoreComponentsWebThemingModule),
    typeof(VcpAutoMapperModule)
    )]
public class SmsBlazorModule : VcpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddAutoMapperObjectMapper<SmsBlazorModule>();

        Configure<VcpAutoMapperOptions>(options =>
        {
            options.AddProfile<SmsBlazorAutoMapperProfile>(validate: true);
        });

        Configure<VcpNavigationOptions>(options =>
        {
            // Without this registration the Sms link would not appear in the "Main" menu.
            options.MenuContributors.Add(new SmsMenuContributor());
        });

        Configure<VcpRouterOptions>(options =>
        {
            // Lets the router find routable components in this assembly, such as the /Sms page.
            options.AdditionalAssemblies.Add(typeof(SmsBlazorModule).Assembly);
        });

    }
}
