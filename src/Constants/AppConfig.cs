/*
 * Holds fixed app-wide settings as constants: app name, key, package id, version, two amounts,
 * WeChat and Alipay app ids, login source, platform tag and the goods keys offered.
 */
namespace PowerEditor.Shared.Constants;

public class AppConfig
{
    public const string AppName = "超级文本编辑器";

    public const string AppKey = "YOUR_APP_KEY";

    public const string Package = "windows.torlavex.texteditor";

    public const string Version = "6.0.1.0";

    public const double DiscountAmount = 50;

    public const double RetainAmount = 5;

    public const string WechatAppId = "YOUR_WECHAT_APP_ID";

    public const string AliPayAppId = "YOUR_ALIPAY_APP_ID";

    public const string LoginSource = "LX";

    public const string Platform = "LenovoIntermodal";

    /// <summary>
    /// C# allows no const arrays, so the goods keys sit in a static field.
    /// </summary>
    public static string[] GoodsList =
    [
        "0988",
        "0987",
        "0986",
        "0985",
    ];
}
