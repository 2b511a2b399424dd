using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// 测试基类:每个测试一个临时软件目录(数据库、配置、命令日志都在里面),结束时关掉窗口
/// </summary>
public abstract class 测试基类 : IDisposable
{
    protected readonly string str_目录;
    protected readonly string str_命令日志;

    protected 测试基类()
    {
        str_目录 = Path.Combine(Path.GetTempPath(), "tasklock-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(str_目录);
        str_命令日志 = Path.Combine(str_目录, "cmd.log");
        Environment.SetEnvironmentVariable("CMD_EXE_LOG", str_命令日志);
        Class_all.str_软件运行目录 = str_目录;
        Class_all.str_安全密码 = "";
        Class_all.bool_锁屏中 = false;
        BL.bool是否已注册 = false;
    }

    //像用户启动软件一样显示主界面
    protected Form_主界面 启动()
    {
        MainLoad.mainfrm主界面 = new Form_主界面();
        MainLoad.mainfrm主界面.Show();
        Application.DoEvents();
        return MainLoad.mainfrm主界面;
    }

    public void Dispose()
    {
        if (MainLoad.frmLockScreen != null)
        {
            MainLoad.frmLockScreen.Dispose();
            MainLoad.frmLockScreen = null;
        }
        if (MainLoad.mainfrm主界面 != null && !MainLoad.mainfrm主界面.IsDisposed)
        {
            MainLoad.mainfrm主界面.Close();
        }
        Directory.Delete(str_目录, true);
    }

    /// <summary>
    /// 执行操作,期间弹出的模态窗口交给 处理;消息框记下内容后关闭
    /// </summary>
    protected static List<string> 弹窗(Action 操作, Action<Form> 处理 = null)
    {
        List<string> 消息 = new List<string>();
        HashSet<Form> 已处理 = new HashSet<Form>();
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += delegate
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || !已处理.Add(f))
                {
                    continue;
                }
                FieldInfo 文字 = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (文字 != null)
                {
                    消息.Add((string)文字.GetValue(f));
                    f.Close();
                }
                else if (处理 != null)
                {
                    处理(f);
                }
                else
                {
                    f.Close();
                }
            }
        };
        timer.Start();
        try
        {
            操作();
        }
        finally
        {
            timer.Dispose();
        }
        return 消息;
    }

    protected static object 调用(object 对象, string 方法, params object[] 参数)
    {
        return 对象.GetType().GetMethod(方法, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(对象, 参数);
    }

    //事件处理方法(sender, EventArgs)
    protected static void 点击(object 对象, string 方法)
    {
        调用(对象, 方法, null, EventArgs.Empty);
    }

    protected static T 取<T>(object 对象, string 字段)
    {
        return (T)对象.GetType().GetField(字段, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(对象);
    }

    protected static DataTable 查询(string sql)
    {
        return DataSql.Select_DataTable(sql);
    }

    //cmd.exe 替身是另一个进程,日志稍后才写入
    protected string 等待命令日志(string 内容)
    {
        for (int i = 0; i < 50 && !命令日志().Contains(内容); i++)
        {
            Thread.Sleep(100);
        }
        return 命令日志();
    }

    protected string 命令日志()
    {
        return File.Exists(str_命令日志) ? File.ReadAllText(str_命令日志) : "";
    }
}
