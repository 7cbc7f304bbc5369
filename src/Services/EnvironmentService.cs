/*
 * Picks the service base URL from app settings. The "Environment" setting is parsed
 * case-insensitively into the nested enum, and each member maps to its own url-* key. Enum.Parse
 * throws if the setting is missing or is not a member name. It also accepts numeric text: "2"
 * selects Qa, while "42" parses and then reaches the default branch, which throws
 * ArgumentOutOfRangeException.
 */
using System;
using System.Configuration;

namespace ZalroNo.Services
{
    internal static class EnvironmentService
    {
        /// <summary>
        /// Read afresh from configuration on every access.
        /// </summary>
        public static Environment UserEnvironment =>
            (Environment)System.Enum.Parse(
                typeof(Environment),
                ConfigurationManager.AppSettings["Environment"],
                true);
        
        public static string GetUrl()
        {
            return GetUrl(UserEnvironment);
        }

        private static string GetUrl(Environment environment)
        {
            switch (environment)
            {
                case Environment.Live:
                    // AppSettings returns null when the key is absent, so a missing url-* entry
                    // yields a null URL rather than an exception.
                    return ConfigurationManager.AppSettings["url-live"];
                case Environment.Uat:
                    return ConfigurationManager.AppSettings["url-uat"];
                case Environment.Qa:
                    return ConfigurationManager.AppSettings["url-qa"];
                case Environment.Dev:
                    return ConfigurationManager.AppSettings["url-dev"];
                case Environment.Local:
                    return ConfigurationManager.AppSettings["url-local"];
                case Environment.LiveEu:
                    return ConfigurationManager.AppSettings["url-live-eu"];
                case Environment.UatEu:
                    return ConfigurationManager.AppSettings["url-uat-eu"];
                case Environment.LiveUs:
                    return ConfigurationManager.AppSettings["url-live-us"];
                case Environment.UatUs:
                    return ConfigurationManager.AppSettings["url-uat-us"];
                default:
                    throw new ArgumentOutOfRangeException(nameof(environment), environment, null);
            }
        }
        /// <summary>
        /// Declaration order fixes the numeric values (Live is 0 and UatEu is 8), which matter only
        /// if the setting is given as a number.
        /// </summary>
        public enum Environment
        {
            Live,
            Uat,
            Qa,
            Dev,
            Local,
            LiveUs,
            UatUs,
            LiveEu,
            UatEu
        }
    }
}
