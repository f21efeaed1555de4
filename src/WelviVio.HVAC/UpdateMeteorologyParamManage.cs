/*
 * Names of the meteorological standards. Each name is also the name of that standard's parameter
 * table, so renaming one points at a different table.
 */
namespace WelviVio.HVAC
{
    /// <summary>
    /// 气象参数表：每种气象标准一张表，表名即标准名
    /// </summary>
    public static class UpdateMeteorologyParamManage
    {
        public const string WeatherTbName_GB = "GB50016-2014";

        public const string WeatherTbName_ZZ = "ZZ-2015";

        public const string WeatherTbName_OS = "其他标准";
    }
}
