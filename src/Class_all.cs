using System;
using System.IO;
using System.Reflection;

/// <summary>
/// 全局变量
/// </summary>
public static class Class_all
{
    //是否正在锁屏
    public static bool bool_锁屏中 = false;
    //安全密码(加密后),没有设置时为空
    public static string str_安全密码 = "";
    //软件运行目录
    public static string str_软件运行目录 = Path.GetDirectoryName(typeof(Class_all).Assembly.Location);

    //安装包的产品代码
    public static string 卸载key = "{6A3C2F1E-8B4D-4E7A-9C5B-2D1F0E3A4B6C}";
    //产品代码在 Installer\Products 下的压缩形式
    public static string 卸载key2 = "E1F2C3A6D4B8A7E4C9B5D2F1E0A3B4C6";
    //软件名称和版本
    public static string 卸载名字_自身名称版本 = typeof(Class_all).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product
        + " " + typeof(Class_all).Assembly.GetName().Version.ToString(3);

    /// <summary>
    /// 今天星期几(星期一..星期日,不随系统语言变化)
    /// </summary>
    public static string DayOfWeek()
    {
        string[] 星期 = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
        return 星期[(int)DateTime.Now.DayOfWeek];
    }
}
