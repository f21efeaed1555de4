/*
 * Resolves product folders from the directory of the assembly that contains Product, with Res and
 * Data as subfolders. Each path is recomputed on every access.
 */
using System.IO;
using System.Reflection;

namespace WelviVio.LIB
{
    /// <summary>
    /// 产品安装目录：均相对于插件程序集所在目录
    /// </summary>
    public static class Product
    {
        public static string BinLocation => Path.GetDirectoryName(typeof(Product).Assembly.Location);

        public static string ResLocation => Path.Combine(BinLocation, "Res");

        public static string DataLocation => Path.Combine(BinLocation, "Data");
    }
}
