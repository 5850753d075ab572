/*
 * Unit tests for the shared constants, the JSON payload types and the observable models. Payload
 * tests deserialize camelCase JSON and check that absent fields keep their defaults. Model tests
 * use Changes to record the PropertyChanged names raised by a batch of assignments, fixing both
 * which properties notify and the order they fire in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.Json;
using PowerEditor.Shared.Constants;
using PowerEditor.Shared.Models.Api;
using PowerEditor.Shared.Models.Languages;
using PowerEditor.Shared.Models.Purchases;
using PowerEditor.Shared.Models.Users;
using Xunit;

namespace PowerEditor.Shared.Tests;

public class SharedTests
{
    /// <summary>
    /// Web defaults read camelCase property names case-insensitively, as the payload JSON uses.
    /// </summary>
    private static readonly JsonSerializerOptions Web = new(JsonSerializerDefaults.Web);

    /// <summary>
    /// Subscribes before running the change, so every notification it triggers is collected in
    /// firing order.
    /// </summary>
    private static List<string?> Changes(INotifyPropertyChanged model, Action change)
    {
        var names = new List<string?>();
        model.PropertyChanged += (_, e) => names.Add(e.PropertyName);
        change();
        return names;
    }

    [Fact]
    public void ConfigGivesGoodsKeysAtRunTime()
    {
        Assert.Equal(["0988", "0987", "0986", "0985"], AppConfig.GoodsList);
    }

    [Fact]
    public void PayloadsReadCamelCaseJsonAndKeepDefaultsForMissingFields()
    {
        var goods = JsonSerializer.Deserialize<GoodsDto>("""{"goodsKey":"0988","title":"VIP","price":9.9}""", Web)!;
        // VipLevel is absent from the JSON, so it keeps its default.
        Assert.Equal(("0988", "VIP", 9.9, ""), (goods.GoodsKey, goods.Title, goods.Price, goods.VipLevel));

        var payment = JsonSerializer.Deserialize<PaymentDto>("""{"qrCodeUrl":"q"}""", Web)!;
        Assert.Equal(("", "q"), (payment.TradeId, payment.QrCodeUrl));

        var profile = JsonSerializer.Deserialize<UserProfileDto>(
            """{"userId":"u1","hasVipPermission":true,"vipExpirationTime":"2027-01-02T03:04:05"}""", Web)!;
        Assert.Equal(("u1", true, new DateTime(2027, 1, 2, 3, 4, 5)), (profile.UserId, profile.HasVipPermission, profile.VipExpirationTime));
        // VipPurchaseTime and AccessToken are absent, so both stay null.
        Assert.Null(profile.VipPurchaseTime);
        Assert.Null(profile.AccessToken);

        var token = JsonSerializer.Deserialize<WechatTokenDto>("""{"openId":"o"}""", Web)!;
        Assert.Equal(("o", null, null), (token.OpenId, token.AccessToken, token.UserId));
    }

    [Fact]
    public void LanguageNotifiesEachRealChangeOnly()
    {
        var language = new LanguageModel();
        var names = Changes(language, () =>
        {
            // Chained assignment runs right to left, so Extensions is set first and LanguageName
            // last, which the expected order mirrors.
            language.LanguageName = language.ShortName = language.LongName = language.Lexer = language.Extensions = "x";
            // Assigning the value Lexer already holds must raise nothing, so Lexer appears only
            // once.
            language.Lexer = "x";
        });
        Assert.Equal(["Extensions", "Lexer", "LongName", "ShortName", "LanguageName"], names);
    }

    [Fact]
    public void GoodsNotifiesGeneratedPropertiesButNotPlainOnes()
    {
        var goods = new GoodsModel();
        var names = Changes(goods, () =>
        {
            // These four are set but never reported, so the test expects them to stay plain,
            // non-notifying properties.
            goods.GoodsKey = goods.Title = goods.PurchaseType = goods.VipLevel = "x";
            goods.UseCoupon = true;
            // Right to left again: Average, Price, DiscountPrice, then Discount.
            goods.Discount = goods.DiscountPrice = goods.Price = goods.Average = 1;
            goods.Package = "p";
        });
        Assert.Equal(["UseCoupon", "Average", "Price", "DiscountPrice", "Discount", "Package"], names);
    }

    [Fact]
    public void UserInfoNotifiesSignInFields()
    {
        var user = new UserInfoModel();
        var names = Changes(user, () =>
        {
            // HasVipPermission is assigned before IsLoggedIn because chaining runs right to left.
            user.IsLoggedIn = user.HasVipPermission = true;
            user.UserId = "u1";
            user.VipPurchaseTime = user.VipExpirationTime = DateTime.Today;
        });
        Assert.Equal(["HasVipPermission", "IsLoggedIn", "UserId", "VipExpirationTime", "VipPurchaseTime"], names);
    }
}
