using System.Threading.Tasks;

namespace EvreVex.Vcp.Sms.Blazor.Menus;

public class SmsMenuContributor : Verto.Vcp.UI.Navigation.IMenuContributor
{
    public async Task ConfigureMenuAsync(Verto.Vcp.UI.Navigation.MenuConfigurationContext context)
    {
        // Only the menu named "Main" gets the item; every other menu is left unchanged.
        if (context.Menu.Name == "Main")
        {
            await ConfigureMainMenuAsync(context).ConfigureAwait(false);
        }
    }

    private Task ConfigureMainMenuAsync(Verto.Vcp.UI.Navigation.MenuConfigurationContext context)
    {
        //Add main menu items.
        context.Menu.AddItem(new Verto.Vcp.UI.Navigation.ApplicationMenuItem("Sms", "Sms", "/Sms", icon: "fa fa-globe"));

        return Task.CompletedTask;
    }
}
