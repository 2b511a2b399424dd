using System;

/// <summary>
/// 安装或删除软件的系统服务
/// </summary>
public static class Class_安装系统服务
{
    //只删除服务,不重新安装(软件只在卸载时调用)
    public static bool b_只卸载 = false;

    public static void set_安装系统服务()
    {
        try
        {
            //删除服务
            Class_PC控制.cmd_exe("删除服务", "sc delete " + Class_操作系统服务.str_服务名称);
        }
        catch
        {
        }
    }
}
