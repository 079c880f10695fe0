namespace EvreVex.Vcp.Sms.Blazor.Menus;

public class SmsMenus
{
    /// <summary>
    /// The name of the module's item on the main menu.
    /// </summary>
    public const string Prefix = "Sms";
}
