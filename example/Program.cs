/*
 * Modules are configured depth-first into one shared ServiceCollection, and only then is the
 * provider built, so menus and the routed page come from options that every loaded module has
 * already set.
 */
#:project ../src
#:property PublishAot=false
// The host application's part, for the example: loads SmsBlazorModule as the Verto.Vcp framework
// would, prints the items of the menus "Main" and "User", and renders the page at a route.
using System.Reflection;
using AutoMapper;
using EvreVex.Vcp.Sms.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Verto.Vcp.AspNetCore.Components.Web.Theming.Routing;
using Verto.Vcp.Modularity;
using Verto.Vcp.UI.Navigation;

var services = new ServiceCollection().AddLogging().AddLocalization();
var loaded = new HashSet<Type>();
void Load(Type type)
{
    // Add returns false for a type already seen, so a shared dependency or a cycle is configured
    // only once.
    if (!loaded.Add(type)) return;
    foreach (var dependency in type.GetCustomAttribute<DependsOnAttribute>()?.DependedTypes ?? [])
        Load(dependency);
    var module = (VcpModule)Activator.CreateInstance(type)!;
    // Set before ConfigureServices, because the module's Configure helper reads its services from
    // this context.
    module.ServiceConfigurationContext = new ServiceConfigurationContext(services);
    module.ConfigureServices(module.ServiceConfigurationContext);
}
Load(typeof(SmsBlazorModule));

await using var provider = services.BuildServiceProvider();
// Forces the IMapper factory to run now, before any menu or page output.
provider.GetRequiredService<IMapper>();

foreach (var name in new[] { "Main", "User" })
{
    var menu = new ApplicationMenu(name);
    foreach (var contributor in provider.GetRequiredService<IOptions<VcpNavigationOptions>>().Value.MenuContributors)
        await contributor.ConfigureMenuAsync(new MenuConfigurationContext(menu));
    foreach (var item in menu.Items)
        Console.WriteLine($"{name}: {item.DisplayName} {item.Url} {item.Icon}");
}

var route = args.FirstOrDefault() ?? "/Sms";
// Templates are compared as exact strings, so a route with parameters or with different casing
// never matches.
var page = provider.GetRequiredService<IOptions<VcpRouterOptions>>().Value.AdditionalAssemblies
    .SelectMany(assembly => assembly.GetTypes())
    .FirstOrDefault(type => type.GetCustomAttributes<RouteAttribute>().Any(r => r.Template == route));
if (page == null)
{
    Console.WriteLine($"No page at {route}");
    return;
}
// Components must render on the renderer's dispatcher, so rendering and the HTML conversion both
// run inside it.
await using var renderer = new HtmlRenderer(provider, provider.GetRequiredService<ILoggerFactory>());
Console.WriteLine(await renderer.Dispatcher.InvokeAsync(async () =>
    (await renderer.RenderComponentAsync(page)).ToHtmlString()));
