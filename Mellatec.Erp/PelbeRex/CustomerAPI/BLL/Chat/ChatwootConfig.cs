/*
 * Supplies the settings for the Chatwoot chat integration. It reads the public API address, the
 * WebSocket address and the source_id prefix from appSettings, each with a built-in fallback, and
 * returns localized platform-support names and "chat not enabled" messages. Every
 * language-dependent method first passes the request's language header through NormalizeLanguage,
 * so all lookups use one of the keys CN, EN or KH, and unrecognized values go to the CN branch.
 * Each property reads appSettings on every access rather than storing the value.
 */
using System;
using System.Configuration;

namespace PelbeRex.CustomerAPI.BLL.Chat
{
    /// <summary>
    /// Chatwoot 集成的内部配置常量（不含凭据）。
    /// 这些值从 Web.config appSettings 读取。
    /// </summary>
    internal static class ChatwootConfig
    {
        /// <summary>
        /// 渠道方的平台商店ID（平台自营店铺客服），固定为 0，不可更改。
        /// </summary>
        public const int PlatformShopId = 0;

        /// <summary>
        /// 是否为平台自营店铺客服（shopId == 0）。
        /// </summary>
        public static bool IsPlatformShop(int shopId) => shopId == PlatformShopId;

        /// <summary>
        /// Chatwoot 客户端 API 基础地址（public API）。
        /// </summary>
        public static string PublicApiBaseUrl =>
            ConfigurationManager.AppSettings["Chatwoot:PublicApiBaseUrl"]
            ?? "https://chat.example/public/api/v1";

        /// <summary>
        /// Chatwoot ActionCable WebSocket 地址。
        /// </summary>
        public static string WebSocketUrl =>
            ConfigurationManager.AppSettings["Chatwoot:WebSocketUrl"]
            ?? "wss://chat.example/cable";

        /// <summary>
        /// source_id 前缀，用于在多系统之间区分访客。
        /// </summary>
        public static string SourceIdPrefix =>
            ConfigurationManager.AppSettings["Chatwoot:SourceIdPrefix"]
            ?? "loda_";

        /// <summary>
        /// 按渠道方的语言（请求头 language）返回平台客服的本地化名称。
        /// 配置键优先级：Chatwoot:PlatformShopName:{LANG} → Chatwoot:PlatformShopName（仅中文回退）→ 内置默认值。
        /// </summary>
        public static string GetPlatformShopName(string language)
        {
            // Example: the header "en-US" normalizes to EN, so the key read is
            // Chatwoot:PlatformShopName:EN. A missing or blank value falls through to the later
            // steps.
            var normalized = NormalizeLanguage(language);
            var key = "Chatwoot:PlatformShopName:" + normalized;
            var value = ConfigurationManager.AppSettings[key];
            if (!string.IsNullOrWhiteSpace(value))
            {
                return value.Trim();
            }

            // 兼容历史配置：旧单键 Chatwoot:PlatformShopName 视为中文默认值
            var legacyZh = ConfigurationManager.AppSettings["Chatwoot:PlatformShopName"];
            // The single unsuffixed key applies only when the normalized language is CN. That also
            // covers empty and unrecognized headers, because NormalizeLanguage maps them to CN.
            if (!string.IsNullOrWhiteSpace(legacyZh) && normalized == "CN")
            {
                return legacyZh.Trim();
            }

            // Built-in names are the last resort. CN shares the default branch, so any other value
            // still gets the Chinese name.
            switch (normalized)
            {
                case "EN":
                    return "Platform Support";
                case "KH":
                    return "សេវាជំនួយវេទិកា";
                case "CN":
                default:
                    return "平台客服";
            }
        }

        /// <summary>
        /// 按渠道方语言返回“客服未开通”提示的本地化文案。
        /// </summary>
        public static string GetChatNotEnabledMessage(int shopId, string language)
        {
            // These messages have no configuration keys, unlike the shop name. Built-in text is
            // chosen first by whether shopId is the platform shop (0) and then by language.
            var normalized = NormalizeLanguage(language);
            if (IsPlatformShop(shopId))
            {
                switch (normalized)
                {
                    case "EN":
                        return "Platform support is not available";
                    case "KH":
                        return "សេវាជំនួយវេទិកាមិនទាន់បើកដំណើរការ";
                    case "CN":
                    default:
                        return "平台客服未开通";
                }
            }

            // Any non-zero shopId, including negative values, gets the merchant wording.
            switch (normalized)
            {
                case "EN":
                    return "This shop has not enabled customer service";
                case "KH":
                    return "ហាងនេះមិនទាន់បើកសេវាអតិថិជន";
                case "CN":
                default:
                    return "该商家未开通客服";
            }
        }

        /// <summary>
        /// 规范化 header language 为 CN / EN / KH 三种 key。
        /// 兼容：zh / zh-CN / zh-Hans → CN；en / en-US / en-GB → EN；km / km-KH → KH。
        /// </summary>
        public static string NormalizeLanguage(string language)
        {
            // Null, empty or whitespace-only input defaults to CN.
            if (string.IsNullOrWhiteSpace(language))
            {
                return "CN";
            }

            // The input is trimmed and upper-cased with the invariant culture, so " zh-hans " and
            // "ZH-HANS" compare the same. All comparisons below are ordinal on this upper-case
            // form.
            var lower = language.Trim().ToUpperInvariant();
            // The ZH prefix test accepts any ZH-... tag, and CN and CHS are also accepted as whole
            // values.
            if (lower.StartsWith("ZH", StringComparison.Ordinal) || lower == "CN" || lower == "CHS" || lower == "ZH-CN" || lower == "ZH-HANS")
            {
                return "CN";
            }

            // Besides the EN prefix, the whole values UK and US also map to EN.
            if (lower.StartsWith("EN", StringComparison.Ordinal) || lower == "UK" || lower == "US" || lower == "EN-US" || lower == "EN-GB")
            {
                return "EN";
            }

            // Besides the KM prefix, the whole values KH and CA also map to KH.
            if (lower.StartsWith("KM", StringComparison.Ordinal) || lower == "KH" || lower == "KM-KH" || lower == "CA")
            {
                return "KH";
            }

            // Any other tag, such as "fr-FR", falls back to CN.
            return "CN";
        }
    }
}
