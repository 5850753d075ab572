/*
 * Holds one goods entry: the GoodsDto fields plus coupon, discount, discounted price, package and
 * average. GoodsKey through VipLevel are plain properties that raise no change notifications; the
 * remaining fields generate notifying properties.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace PowerEditor.Shared.Models.Purchases;

public partial class GoodsModel : ObservableObject
{
    public string GoodsKey { get; set; } = string.Empty;

    public string Title { get; set; } = string.Empty;

    public string PurchaseType { get; set; } = string.Empty;

    public string VipLevel { get; set; } = string.Empty;

    [ObservableProperty]
    private bool _useCoupon;

    [ObservableProperty]
    private double _discount;

    [ObservableProperty]
    private double _discountPrice;

    [ObservableProperty]
    private string _package = string.Empty;

    [ObservableProperty]
    private double _price;

    [ObservableProperty]
    private double _average;
}
