/*
 * Blazor page at /Sms that renders a fixed heading and a paragraph with the localized
 * "SamplePageMessage" text.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using EvreVex.Vcp.Sms.Localization;

namespace EvreVex.Vcp.Sms.Blazor.Pages.Sms;

[Route("/Sms")]
public class Index : ComponentBase
{
    [Inject]
    private IStringLocalizer<SmsResource> L { get; set; } = default!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers must stay fixed for each call so the renderer can diff successive
        // renders.
        builder.AddMarkupContent(0, "<h1>Sms</h1>\r\n");
        builder.OpenElement(1, "p");
        builder.AddContent(2, L["SamplePageMessage"]);
        builder.CloseElement();
    }
}
