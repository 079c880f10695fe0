/*
 * Derives from VcpModule and adds no members or overrides.
 */
using Verto.Vcp.Modularity;

namespace EvreVex.Vcp.Sms;

public class SmsApplicationContractsModule : VcpModule
{
}
