/*
 * Reads and writes typed user settings by string key. UserConfigKey collects the key names as
 * constants.
 */
using MovieMaker.Models.Model;

namespace MovieMaker.Infrastructure.Interfaces
{
    /// <summary>
    /// These are compile-time constants, so callers use them in place of literal key strings.
    /// </summary>
    public struct UserConfigKey
    {
        public const string ExportPath = "ExportPath";
        public const string MessageVersion = "MessageVersion";
        public const string IsCleanMaterialCacheBefore730 = "IsCleanMaterialCacheBefore730";
    }
    /// <summary>
    /// 用户配置
    /// </summary>
    public interface IUserConfig
    {
        T Get<T>(string key);

        void Set<T>(string key, T value);
    }
}
