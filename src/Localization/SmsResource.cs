/*
 * Declares no members; the type itself is all it provides.
 */
namespace EvreVex.Vcp.Sms.Localization;

public class SmsResource
{
}
