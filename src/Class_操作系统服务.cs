using System;
using Microsoft.Win32;

/// <summary>
/// 软件的系统服务:启动类型和停止
/// </summary>
public static class Class_操作系统服务
{
    //服务名称
    public const string str_服务名称 = "DingShiGuanJiService";

    /// <summary>
    /// 设置服务启动类型(2 自动,3 手动,4 禁用)
    /// </summary>
    public static void SetWindowsServiceStartType(int int_启动类型)
    {
        try
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\" + str_服务名称, true))
            {
                if (key != null)
                {
                    key.SetValue("Start", int_启动类型, RegistryValueKind.DWord);
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// 停止服务
    /// </summary>
    public static void StopService()
    {
        try
        {
            Class_PC控制.cmd_exe("停止服务", "sc stop " + str_服务名称);
        }
        catch
        {
        }
    }
}
