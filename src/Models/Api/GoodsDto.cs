/*
 * Carries one goods entry from the API; strings start empty rather than null, Price at zero.
 */
namespace PowerEditor.Shared.Models.Api;

public class GoodsDto
{
    public string GoodsKey { get; set; } = string.Empty;

    public string Title { get; set; } = string.Empty;

    public string PurchaseType { get; set; } = string.Empty;

    public string VipLevel { get; set; } = string.Empty;

    public double Price { get; set; }
}
