/*
 * Tracks a user's login flag, VIP permission, id and VIP times as notifying properties; a new
 * instance reads as logged out without VIP.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;

namespace PowerEditor.Shared.Models.Users;

public partial class UserInfoModel : ObservableObject
{
    [ObservableProperty]
    private bool _isLoggedIn;

    [ObservableProperty]
    private bool _hasVipPermission;

    [ObservableProperty]
    private string? _userId;

    [ObservableProperty]
    private DateTime? _vipPurchaseTime;

    [ObservableProperty]
    private DateTime? _vipExpirationTime;
}
