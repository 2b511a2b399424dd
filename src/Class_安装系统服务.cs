using System;

/// <summary>
/// 安装或删除软件的系统服务
/// </summary>
public static class Class_安装系统服务
{
    //只删除服务,不重新安装
    public static bool b_只卸载 = false;

    public static void set_安装系统服务()
    {
        try
        {
            //先删除旧服务(软件没有单独的服务程序,只卸载时到此为止)
            Class_PC控制.cmd_exe("删除服务", "sc delete " + Class_操作系统服务.str_服务名称);
        }
        catch
        {
        }
    }
}
