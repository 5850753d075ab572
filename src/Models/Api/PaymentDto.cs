/*
 * Carries a payment's trade id and QR code URL, both starting empty.
 */
namespace PowerEditor.Shared.Models.Api;

public class PaymentDto
{
    public string TradeId { get; set; } = string.Empty;

    public string QrCodeUrl { get; set; } = string.Empty;
}
