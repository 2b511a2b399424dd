/*
 * Asks for the security password before uninstalling and then runs the uninstall itself. The
 * continue click turns the typed text into half-width characters and encrypts it when it is not
 * empty, then compares it with the stored encrypted password. On a match, set_xiezai runs a silent
 * msiexec uninstall and removes start-menu and registry entries. It then either hands off to an
 * interactive msiexec /x run and closes, or cleans up by hand and ends the process. The continue
 * button being disabled is the busy flag that FormClosing checks.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

public partial class Form_卸载窗口 : Form
{
    /// <summary>
    /// Wrong-password counter. Attempts one to three raise it to 3; the fourth wrong attempt finds
    /// it at 3 or more, sets it to 1 and closes the form.
    /// </summary>
    private int i_错误次数 = 0;
    public Form_卸载窗口()
    {
        InitializeComponent();
    }

    private void Form_卸载窗口_Load(object sender, EventArgs e)
    {
        this.Icon = MainLoad.mainfrm主界面.Icon;

        // With no stored password the box is disabled, so its text stays empty and matches the
        // empty stored value on continue.
        if (Class_all.str_安全密码 == "")
        {
            this.textBox安全密码.Enabled = false;
            this.label密码状态.Visible = true;
        }
        else
        {
            this.textBox安全密码.Enabled = true;
            this.label密码状态.Visible = false;
        }
       

    }

    [DllImport("kernel32.dll")]
    public static extern uint WinExec(string lpCmdLine, uint uCmdShow);

    private void button我暂时不卸载了_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void button继续卸载_Click(object sender, EventArgs e)
    {
        string str密码 = Class_半角全角转换.ToDBC(this.textBox安全密码.Text.Trim());

        // Empty input is not encrypted, so it can only match an empty stored password.
        if (str密码 != "")
        {
            str密码 = jiami.Encrypt(str密码);
        }

        if (str密码 == Class_all.str_安全密码)
        {
            set_xiezai();
        }
        else
        {
            if (i_错误次数 >= 3)
            {
                i_错误次数 = 1;
                MessageBox.Show("密码错误!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
            else
            {
                MessageBox.Show("密码错误!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.i_错误次数++;
            }
           
        }

        return;
    }

    private void set_xiezai()
    {

        // Disabling both buttons before DoEvents makes FormClosing refuse to close while work
        // runs.
        Yanshi 延时 = new Yanshi();


        button继续卸载.Text = "正在卸载";
        button继续卸载.Enabled = false;
        button我暂时不卸载了.Enabled = false;
        Application.DoEvents();

        string str_卸载命令 = "msiexec /qn /quiet /uninstall " + Class_all.卸载key;
        Class_PC控制.cmd_exe("卸载", str_卸载命令);

        // Five delay calls of 1000 each run after the silent msiexec command and before the
        // start-menu and registry cleanup.
        延时.yanshi(1000);
        延时.yanshi(1000);
        延时.yanshi(1000);
        延时.yanshi(1000);
        延时.yanshi(1000);

        MainLoad.form_安全设置.delete_删除开始菜单文件夹();

        Reg.delete_卸载key(Class_all.卸载key);
        Reg.delete_卸载3(Class_all.卸载名字_自身名称版本);


        // The same key2 deletion is repeated three times.
        for (int i = 0; i < 3; i++)
        {
            Reg.delete_卸载key2(Class_all.卸载key2);
        }

        if (bp_是不是卸载())
        {
            string str_32位卸载命令 = null;
            // The SysWOW64 copy is preferred; system32 is the fallback when it is absent.
            if (System.IO.File.Exists(@"C:\Windows\SysWOW64\msiexec.exe"))
            {
                str_32位卸载命令 = @"C:\Windows\SysWOW64\msiexec.exe /x " + Class_all.卸载key;
            }
            else if (System.IO.File.Exists(@"C:\Windows\system32\msiexec.exe"))
            {
                str_32位卸载命令 = @"C:\Windows\system32\msiexec.exe /x " + Class_all.卸载key;
            }
            else
            {
                // Restoring the buttons lets the user retry or close, since FormClosing accepts
                // the close again.
                MessageBox.Show("无法找到卸载程序！", "提示");
                //恢复按钮,窗口可以关闭
                button继续卸载.Text = "继续卸载";
                button继续卸载.Enabled = true;
                button我暂时不卸载了.Enabled = true;
                return;
            }

            try
            {
                Class_PC控制.cmd_exe("卸载", str_32位卸载命令);
            }
            catch
            {

                // If launching fails, the user gets the command on the clipboard to run by hand.
                Clipboard.SetText(str_32位卸载命令);
                MessageBox.Show("无法调用卸载命令，命令已复制到剪切板，如果还需要卸载，请使用快捷键Win+R打开[运行]命令窗口，粘贴命令后点确定即可以运行卸载程序！","提示");
            }
           
            Application.DoEvents();

            //已交给 msiexec 卸载,恢复按钮才能关闭窗口
            button继续卸载.Enabled = true;
            // The button was re-enabled just before this, so FormClosing lets this close go
            // through.
            this.Close();


        }
        else
        {
            label卸载过程.Text = "正在删除注册项....";
            Application.DoEvents();

            Reg.delete_卸载key(Class_all.卸载key);
            Reg.delete_卸载3(Class_all.卸载名字_自身名称版本);

            for (int i = 0; i < 3; i++)
            {
                Reg.delete_卸载key2(Class_all.卸载key2);
            }


            set_删除桌面快捷方式();

            label卸载过程.Text = "正在停止软件服务....";
            Application.DoEvents();

            // Service start type is set to 4 before the service is stopped.
            Class_操作系统服务.SetWindowsServiceStartType(4);

            Class_操作系统服务.StopService();

            // The flag is set before set_安装系统服务 runs so that the call only uninstalls.
            Class_安装系统服务.b_只卸载 = true;
            Class_安装系统服务.set_安装系统服务();


            Application.DoEvents();

            MainLoad.mainfrm主界面.notifyIcon1.Visible = false;


            label卸载过程.Text = "正在删除文件....";
            Application.DoEvents();


            try
            {
                // Errors are ignored, for example files still in use; the batch file then retries
                // the deletion.
                System.IO.Directory.Delete(Class_all.str_软件运行目录, true);
            }
            catch { }


            set_删除文件();

            // The Close in set_删除文件 is cancelled because the continue button is still disabled, so
            // this exit ends the process.
            Environment.Exit(0);
        }

    }


    private void set_删除桌面快捷方式()
    {
        //删除桌面快捷方式
        try
        {
            string sDesktopPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);

            // Subfolders of the desktop are searched too; any exception shows its message and
            // stops the remaining deletions.
            string[] Lnks = System.IO.Directory.GetFiles(sDesktopPath, "*.lnk", System.IO.SearchOption.AllDirectories);
            foreach (string Lnk in Lnks)
            {
                if (Lnk.Contains("易好用定时关机电脑锁"))
                {
                    System.IO.File.Delete(Lnk);
                }
            }
        }
        catch (Exception ex1)
        {
            MessageBox.Show(ex1.Message, "提示");
        }
    }

    private void set_删除文件()
    {
        // The batch file is written next to the running executable, in the system default ANSI
        // encoding.
        string mypath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\uninstall.bat";

        using (System.IO.StreamWriter sw = new System.IO.StreamWriter(mypath, false, Encoding.Default))
        {
            sw.Write("del /s /q \"" + Class_all.str_软件运行目录 + "\"");
        }

        // Show flag 0 runs the batch with a hidden window; the quotes keep paths with spaces
        // intact.
        WinExec("\"" + mypath + "\"", 0);
        this.Close();
    }



    bool bp_是不是卸载()
    {
        // True only when all three registry checks pass; the && chain stops at the first false.
        if (Reg.getSoftwareList() && Reg.getsoftwareprout() && Reg.getsoftwareUninstall())
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    private void label密码状态_Click(object sender, EventArgs e)
    {
        // Opens the password dialog modally, then closes this form, so uninstalling starts again
        // from scratch.
        Form_安全密码设置 安全密码设置 = new Form_安全密码设置();
        安全密码设置.ShowDialog();
        this.Close();
    }

    private void Form_卸载窗口_FormClosing(object sender, FormClosingEventArgs e)
    {
        // While uninstalling, the continue button is disabled, so every close request is cancelled
        // until the process exits or the uninstall is handed to msiexec.
        if (!this.button继续卸载.Enabled)
        {
            e.Cancel = true;
        }
    }
}
