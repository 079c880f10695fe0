namespace EvreVex.Vcp.Sms.Blazor.Menus;

public class SmsMenus
{
    /// <summary>
    /// Unused by the contributor, which writes "Sms" directly.
    /// </summary>
    public const string Prefix = "Sms";
}
