using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 电脑控制:关机、重启、注销、锁定、提醒
/// </summary>
public static class Class_PC控制
{
    #region 执行命令
    /// <summary>
    /// 执行任务命令,执行等待时间(秒)大于0时先倒计时,倒计时中用安全密码取消则不执行
    /// </summary>
    public static void get_执行命令代码(string 执行命令, string 执行等待时间, string 提醒内容, string 来源)
    {
        int int_等待秒数 = 0;
        int.TryParse(执行等待时间, out int_等待秒数);
        if (int_等待秒数 > 0 && set_执行等待时间(执行等待时间, 提醒内容))
        {
            return;
        }

        switch (执行命令)
        {
            case "关机":
                cmd_exe(执行命令, "shutdown -s -t 0");
                break;
            case "重启":
                cmd_exe(执行命令, "shutdown -r -t 0");
                break;
            case "注销":
                cmd_exe(执行命令, "shutdown -l");
                break;
            case "锁定":
                //任务锁屏总是可以用密码解锁
                MainLoad.frmLockScreen.b_限玩模式 = false;
                MainLoad.frmLockScreen.pnlAera.Visible = true;
                MainLoad.frmLockScreen.set_锁屏();
                break;
            case "提醒":
                MessageBox.Show(提醒内容, 来源);
                break;
        }
    }

    /// <summary>
    /// 调用 cmd.exe 隐藏执行命令,不等待
    /// </summary>
    public static void cmd_exe(string 名称, string 命令)
    {
        ProcessStartInfo startInfo = new ProcessStartInfo("cmd.exe", "/c " + 命令);
        startInfo.UseShellExecute = false;
        startInfo.CreateNoWindow = true;
        startInfo.WindowStyle = ProcessWindowStyle.Hidden;
        Process.Start(startInfo);
    }
    #endregion

    #region 执行前倒计时
    /// <summary>
    /// 倒计时窗口,用安全密码取消返回true,时间到返回false
    /// </summary>
    public static bool set_执行等待时间(string 秒数, string 提醒内容)
    {
        int int_剩余秒数 = 0;
        int.TryParse(秒数, out int_剩余秒数);

        Form form_倒计时 = new Form();
        Label label提醒 = new Label();
        TextBox textBox安全密码 = new TextBox();
        Button button取消执行 = new Button();
        Timer timer倒计时 = new Timer();

        form_倒计时.Text = "即将执行";
        form_倒计时.ClientSize = new Size(360, 130);
        form_倒计时.FormBorderStyle = FormBorderStyle.FixedDialog;
        form_倒计时.StartPosition = FormStartPosition.CenterScreen;
        form_倒计时.ControlBox = false;
        form_倒计时.TopMost = true;
        label提醒.Location = new Point(10, 10);
        label提醒.Size = new Size(340, 60);
        label提醒.Text = 提醒内容 + "\r\n" + int_剩余秒数 + " 秒后执行";
        textBox安全密码.Location = new Point(10, 85);
        textBox安全密码.Size = new Size(200, 21);
        textBox安全密码.PasswordChar = '*';
        button取消执行.Location = new Point(220, 82);
        button取消执行.Size = new Size(130, 27);
        button取消执行.Text = "输入安全密码取消";
        form_倒计时.Controls.AddRange(new Control[] { label提醒, textBox安全密码, button取消执行 });

        //密码判断和卸载窗口一样
        button取消执行.Click += delegate
        {
            string str密码 = Class_半角全角转换.ToDBC(textBox安全密码.Text.Trim());
            if (str密码 != "")
            {
                str密码 = jiami.Encrypt(str密码);
            }
            if (str密码 == Class_all.str_安全密码)
            {
                form_倒计时.DialogResult = DialogResult.Cancel;
            }
            else
            {
                label提醒.Text = 提醒内容 + "\r\n密码错误!" + int_剩余秒数 + " 秒后执行";
            }
        };
        timer倒计时.Interval = 1000;
        timer倒计时.Tick += delegate
        {
            int_剩余秒数--;
            label提醒.Text = 提醒内容 + "\r\n" + int_剩余秒数 + " 秒后执行";
            if (int_剩余秒数 <= 0)
            {
                form_倒计时.DialogResult = DialogResult.OK;
            }
        };
        timer倒计时.Start();
        bool bool_取消 = form_倒计时.ShowDialog() == DialogResult.Cancel;
        timer倒计时.Dispose();
        form_倒计时.Dispose();
        return bool_取消;
    }
    #endregion

    #region 开机时间
    /// <summary>
    /// 开机到现在已运行的时间,分钟数放在 int_分钟 里
    /// </summary>
    public static string get_电脑从开机到现在已运行时间(ref long int_分钟)
    {
        int_分钟 = (Environment.TickCount & int.MaxValue) / 60000;
        return string.Format("{0}天{1}小时{2}分钟", int_分钟 / 1440, int_分钟 / 60 % 24, int_分钟 % 60);
    }
    #endregion
}
