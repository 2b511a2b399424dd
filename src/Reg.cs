using System;
using Microsoft.Win32;

/// <summary>
/// 注册表操作(HKEY_LOCAL_MACHINE 下的卸载信息)
/// </summary>
public static class Reg
{
    private const string str_卸载路径 = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
    private const string str_安装产品路径 = @"SOFTWARE\Classes\Installer\Products";

    #region 删除
    //删除 Uninstall 下的产品代码项
    public static void delete_卸载key(string key)
    {
        try
        {
            Registry.LocalMachine.DeleteSubKeyTree(str_卸载路径 + "\\" + key, false);
        }
        catch
        {
        }
    }

    //删除 Uninstall 下显示名称为 name 的项
    public static void delete_卸载3(string name)
    {
        try
        {
            using (RegistryKey 卸载 = Registry.LocalMachine.OpenSubKey(str_卸载路径, true))
            {
                foreach (string str_子项 in 卸载.GetSubKeyNames())
                {
                    if (get_显示名称(卸载, str_子项) == name)
                    {
                        卸载.DeleteSubKeyTree(str_子项, false);
                    }
                }
            }
        }
        catch
        {
        }
    }

    //删除 Installer\Products 下的产品项
    public static void delete_卸载key2(string key2)
    {
        try
        {
            Registry.LocalMachine.DeleteSubKeyTree(str_安装产品路径 + "\\" + key2, false);
        }
        catch
        {
        }
    }
    #endregion

    #region 查询是否还在
    //Uninstall 下的产品代码项还在
    public static bool getSoftwareList()
    {
        return get_项存在(str_卸载路径 + "\\" + Class_all.卸载key);
    }

    //Installer\Products 下的产品项还在
    public static bool getsoftwareprout()
    {
        return get_项存在(str_安装产品路径 + "\\" + Class_all.卸载key2);
    }

    //Uninstall 下还有显示名称为本软件名称版本的项
    public static bool getsoftwareUninstall()
    {
        using (RegistryKey 卸载 = Registry.LocalMachine.OpenSubKey(str_卸载路径))
        {
            if (卸载 == null)
            {
                return false;
            }
            foreach (string str_子项 in 卸载.GetSubKeyNames())
            {
                if (get_显示名称(卸载, str_子项) == Class_all.卸载名字_自身名称版本)
                {
                    return true;
                }
            }
        }
        return false;
    }

    private static bool get_项存在(string str_路径)
    {
        using (RegistryKey key = Registry.LocalMachine.OpenSubKey(str_路径))
        {
            return key != null;
        }
    }

    private static string get_显示名称(RegistryKey 卸载, string str_子项)
    {
        using (RegistryKey key = 卸载.OpenSubKey(str_子项))
        {
            return key == null ? null : key.GetValue("DisplayName") as string;
        }
    }
    #endregion
}
