using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

/// <summary>
/// 安全密码设置、卸载窗口
/// </summary>
public class 密码和卸载测试 : 测试基类
{
    private static string[] 保存密码(string 原密码, string 新密码, string 确认密码)
    {
        Form_安全密码设置 设置 = new Form_安全密码设置();
        设置.Show();
        取<TextBox>(设置, "textBox原密码").Text = 原密码;
        取<TextBox>(设置, "textBox新密码").Text = 新密码;
        取<TextBox>(设置, "textBox确认密码").Text = 确认密码;
        string[] 消息 = 弹窗(() => 点击(设置, "button保存_Click")).ToArray();
        设置.Dispose();
        return 消息;
    }

    [Fact]
    public void 设置和修改安全密码()
    {
        启动();
        Assert.Equal(new[] { "安全密码设置成功!" }, 保存密码("", "１２３", "123"));
        Assert.Equal(jiami.Encrypt("123"), Class_all.str_安全密码);

        Assert.Equal(new[] { "原密码错误!" }, 保存密码("12", "456", "456"));
        Assert.Equal(new[] { "两次输入的密码不一致!" }, 保存密码("123", "456", "457"));
        Assert.Equal(new[] { "安全密码设置成功!" }, 保存密码("123", "456", "456"));

        //重新启动后载入密码
        MainLoad.mainfrm主界面.Close();
        Class_all.str_安全密码 = "";
        启动();
        Assert.Equal(jiami.Encrypt("456"), Class_all.str_安全密码);
    }

    [Fact]
    public void 卸载_没有密码时点链接去设置密码()
    {
        启动();
        Form_卸载窗口 卸载 = new Form_卸载窗口();
        卸载.Show();
        Assert.False(取<TextBox>(卸载, "textBox安全密码").Enabled);
        Form 打开的窗口 = null;
        弹窗(() => 点击(卸载, "label密码状态_Click"), f => { 打开的窗口 = f; f.Close(); });
        Assert.IsType<Form_安全密码设置>(打开的窗口);
        Assert.True(卸载.IsDisposed);
    }

    [Fact]
    public void 卸载_密码错误三次提示_第四次关闭()
    {
        Config.Save("anquanmima", jiami.Encrypt("123"));
        启动();
        Form_卸载窗口 卸载 = new Form_卸载窗口();
        卸载.Show();
        取<TextBox>(卸载, "textBox安全密码").Text = "321";
        for (int i = 0; i < 3; i++)
        {
            Assert.Equal(new[] { "密码错误!" }, 弹窗(() => 点击(卸载, "button继续卸载_Click")));
            Assert.False(卸载.IsDisposed);
        }
        弹窗(() => 点击(卸载, "button继续卸载_Click"));
        Assert.True(卸载.IsDisposed);
    }

    //软件副本(卸载删的是它),程序和载入的库设为不能删除(Windows 上运行中的文件删不掉)
    private const string str_锁定文件 = "TaskLock.exe TaskLock.Tests.exe System.Data.SQLite.dll libwinapi.so";

    private string 复制软件()
    {
        string 副本 = Path.Combine(str_目录, "程序");
        Directory.CreateDirectory(副本);
        foreach (string 文件 in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
        {
            File.Copy(文件, Path.Combine(副本, Path.GetFileName(文件)));
        }
        Class_all.str_软件运行目录 = 副本;
        Config.Save("anquanmima", jiami.Encrypt("123"));
        运行("chattr", "+i " + str_锁定文件, 副本);
        return 副本;
    }

    private static void 运行(string 程序, string 参数, string 目录)
    {
        Process.Start(new ProcessStartInfo(程序, 参数) { WorkingDirectory = 目录, UseShellExecute = false }).WaitForExit();
    }

    //在测试目录里启动副本的子进程(下面的 Main),返回它的输出
    private string 运行卸载(string 副本, int 退出代码)
    {
        ProcessStartInfo 启动信息 = new ProcessStartInfo("mono", "\"" + Path.Combine(副本, "TaskLock.Tests.exe") + "\"") { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = str_目录 };
        //桌面放在测试目录里
        启动信息.EnvironmentVariables["HOME"] = str_目录;
        Directory.CreateDirectory(Path.Combine(str_目录, "Desktop"));
        Process 卸载 = Process.Start(启动信息);
        //卸载中弹出消息框会一直等着
        bool bool_已退出 = 卸载.WaitForExit(60000);
        if (!bool_已退出)
        {
            卸载.Kill();
        }
        Assert.True(bool_已退出);
        Assert.Equal(退出代码, 卸载.ExitCode);
        return 卸载.StandardOutput.ReadToEnd().Trim();
    }

    [Fact]
    public void 卸载_密码正确执行每一步后退出()
    {
        string 副本 = 复制软件();
        准备注册项();
        try
        {
            //三个注册项已删除,服务禁用,卸载中关不掉窗口
            Assert.Equal("False False False 4 True", 运行卸载(副本, 0));
            string 日志 = 等待命令日志("sc delete");
            Assert.Contains("cmd.exe /c msiexec /qn /quiet /uninstall " + Class_all.卸载key, 日志);
            Assert.Contains("cmd.exe /c sc stop " + Class_操作系统服务.str_服务名称, 日志);
            Assert.Contains("cmd.exe /c sc delete " + Class_操作系统服务.str_服务名称, 日志);
            Assert.Contains("WinExec \"" + 副本 + "\\uninstall.bat\"", 日志);
            Assert.Equal("del /s /q \"" + 副本 + "\"", File.ReadAllText(Path.Combine(副本, "uninstall.bat")));
            //删不掉的只有运行中的文件
            Assert.Equal(new[] { "System.Data.SQLite.dll", "TaskLock.Tests.exe", "TaskLock.exe", "libwinapi.so", "uninstall.bat" },
                Directory.GetFiles(副本).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal));
        }
        finally
        {
            运行("chattr", "-i " + str_锁定文件, 副本);
        }
    }

    [Fact]
    public void 卸载_注册项删不掉时交给msiexec后关闭窗口()
    {
        string 副本 = 复制软件();
        //注册项删不掉(Mono 的注册表目录设为不能修改,其它 有删不掉的子项时它的值才留着);Windows 的 msiexec 在(Mono 按原样查找这个路径)
        准备注册项();
        Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\其它\子项").Close();
        string 注册表 = "/etc/mono/registry/LocalMachine/software/";
        string 注册项目录 = 注册表 + "microsoft/windows/currentversion/uninstall " + 注册表 + "microsoft/windows/currentversion/uninstall/其它 " + 注册表 + "classes/installer/products";
        运行("touch", @"'C:\Windows\system32\msiexec.exe'", str_目录);
        运行("chattr", "+i " + 注册项目录, "/");
        try
        {
            //注册项还在,服务没动,窗口已关闭
            Assert.Equal("True True True 2 False", 运行卸载(副本, 2));
            //Mono 传给 cmd.exe 替身的参数里没有反斜杠
            Assert.Contains("system32msiexec.exe /x " + Class_all.卸载key, 等待命令日志("/x"));
        }
        finally
        {
            运行("chattr", "-i " + 注册项目录, "/");
            运行("chattr", "-i " + str_锁定文件, 副本);
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + Class_all.卸载key);
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\其它");
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Classes\Installer\Products\" + Class_all.卸载key2);
        }
    }

    private static void 准备注册项()
    {
        Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + Class_all.卸载key).Close();
        using (RegistryKey 其它 = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\其它"))
        {
            其它.SetValue("DisplayName", Class_all.卸载名字_自身名称版本);
        }
        Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Classes\Installer\Products\" + Class_all.卸载key2).Close();
    }

    /// <summary>
    /// 上面两个测试的子进程:启动主界面,在卸载窗口输入正确密码后继续卸载
    /// </summary>
    [STAThread]
    public static int Main()
    {
        string str_服务 = @"SYSTEM\CurrentControlSet\Services\" + Class_操作系统服务.str_服务名称;
        Registry.LocalMachine.CreateSubKey(str_服务).SetValue("Start", 2);

        MainLoad.mainfrm主界面 = new Form_主界面();
        MainLoad.mainfrm主界面.Show();
        Form_卸载窗口 卸载 = new Form_卸载窗口();
        卸载.Show();
        Timer timer关闭 = new Timer { Interval = 200 };
        timer关闭.Tick += delegate { 卸载.Close(); };
        timer关闭.Start();
        AppDomain.CurrentDomain.ProcessExit += delegate
        {
            Console.WriteLine(Reg.getSoftwareList() + " " + Reg.getsoftwareprout() + " " + Reg.getsoftwareUninstall() + " "
                + Registry.LocalMachine.OpenSubKey(str_服务).GetValue("Start") + " " + !卸载.IsDisposed);
            Registry.LocalMachine.DeleteSubKeyTree(str_服务);
        };
        取<TextBox>(卸载, "textBox安全密码").Text = "123";
        点击(卸载, "button继续卸载_Click");
        return 2;
    }
}
