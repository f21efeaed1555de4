/*
 * Shared configuration singleton. The meteorology database is Meteorology.db in the Data folder
 * beside the product assembly.
 */
using System.IO;
using WelviVio.LIB;

namespace WelviVio.DataModel
{
    /// <summary>
    /// 系统配置
    /// </summary>
    public class SystemConfig
    {
        public static SystemConfig Instance { get; } = new SystemConfig();

        /// <summary>
        /// 气象参数数据库
        /// </summary>
        public string MeteorologySqlitePath => Path.Combine(Product.DataLocation, "Meteorology.db");
    }
}
