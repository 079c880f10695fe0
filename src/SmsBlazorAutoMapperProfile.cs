/*
 * Empty AutoMapper profile for the Blazor module; it declares no type mappings.
 */
using AutoMapper;
using EvreVex.Vcp.Sms;

namespace EvreVex.Vcp.Sms.Blazor;

public class SmsBlazorAutoMapperProfile : Profile
{
    public SmsBlazorAutoMapperProfile()
    {
    }
}
