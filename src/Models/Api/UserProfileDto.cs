/*
 * Carries a user profile from the API; every field but HasVipPermission is nullable, so absent
 * values stay null.
 */
using System;

namespace PowerEditor.Shared.Models.Api;

public class UserProfileDto
{
    public DateTime? VipPurchaseTime { get; set; }

    public DateTime? VipExpirationTime { get; set; }

    public string? MobilePhone { get; set; }

    public bool HasVipPermission { get; set; }

    public string? AccessToken { get; set; }

    public string? UserId { get; set; }
}
