using System.Reflection;

namespace JalnoTra
{
    /// <summary>
    /// DALNERIX 版本配置: 工厂版/POS版 的版本号, 以及 Beta 小版本号 (空 = 非 Beta 版)
    /// </summary>
    public static class GlobalDalnerixCfgVerOrOther
    {
        public static string M_CBetaVerStr = "";

        public static string Version_DalnerixFactory = Assembly.GetExecutingAssembly().GetName().Version.ToString();

        public static string Version_DalnerixPosPrts = Assembly.GetExecutingAssembly().GetName().Version.ToString();
    }
}
