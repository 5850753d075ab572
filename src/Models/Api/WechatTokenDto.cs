/*
 * Carries a WeChat login's access token, user id and open id, all nullable.
 */
namespace PowerEditor.Shared.Models.Api;

public class WechatTokenDto
{
    public string? AccessToken { get; set; }

    public string? UserId { get; set; }

    public string? OpenId { get; set; }
}
