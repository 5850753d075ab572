/*
 * Prints the app name, version and goods keys, then copies four fields of a JSON user profile read
 * from standard input into a user model, echoing its change notifications.
 */
using System;
using System.Text.Json;
using PowerEditor.Shared.Constants;
using PowerEditor.Shared.Models.Api;
using PowerEditor.Shared.Models.Users;

Console.WriteLine($"{AppConfig.AppName} {AppConfig.Version}");
Console.WriteLine($"Goods: {string.Join(", ", AppConfig.GoodsList)}");

var profile = JsonSerializer.Deserialize<UserProfileDto>(Console.In.ReadToEnd(), new JsonSerializerOptions(JsonSerializerDefaults.Web))!;
var user = new UserInfoModel();
// Attached before the assignments below, so each notification they raise is printed, with its
// value read back by reflection.
user.PropertyChanged += (_, e) =>
    Console.WriteLine($"{e.PropertyName} = {typeof(UserInfoModel).GetProperty(e.PropertyName!)!.GetValue(user)}");
user.UserId = profile.UserId;
user.HasVipPermission = profile.HasVipPermission;
user.VipPurchaseTime = profile.VipPurchaseTime;
user.VipExpirationTime = profile.VipExpirationTime;
