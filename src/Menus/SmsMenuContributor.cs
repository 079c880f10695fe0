/*
 * Adds one entry, keyed by SmsMenus.Prefix and linking to /Sms, to the navigation menu named
 * "Main".
 */
using System.Threading.Tasks;
using Verto.Vcp.UI.Navigation;

namespace EvreVex.Vcp.Sms.Blazor.Menus;

public class SmsMenuContributor : IMenuContributor
{
    public async Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        // The name match is exact and case-sensitive, so any other menu, such as "main", gets
        // nothing.
        if (context.Menu.Name == "Main")
        {
            await ConfigureMainMenuAsync(context).ConfigureAwait(false);
        }
    }

    private Task ConfigureMainMenuAsync(MenuConfigurationContext context)
    {
        //Add main menu items.
        context.Menu.AddItem(new ApplicationMenuItem(SmsMenus.Prefix, "Sms", "/Sms", icon: "fa fa-globe"));

        return Task.CompletedTask;
    }
}
