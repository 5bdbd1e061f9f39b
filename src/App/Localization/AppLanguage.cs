/*
 * Exposes one shared LanguageBase subclass through the static Language property.
 */
using Localization2.Language;

namespace App.Localization
{
    /// <summary>
    /// 语言配置类。
    /// </summary>
    public sealed class AppLanguage : LanguageBase
    {
        /// <summary>
        /// 获取语言。
        /// </summary>
        public static AppLanguage Language { get { return instance; } }
        /// <summary>
        /// Created once during type initialization, so Language returns this same object on every
        /// call.
        /// </summary>
        static AppLanguage instance = new AppLanguage();
    }
}
