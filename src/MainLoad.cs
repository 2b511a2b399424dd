using System;
using System.Windows.Forms;

/// <summary>
/// 程序入口和全局窗体
/// </summary>
public static class MainLoad
{
    public static Form_主界面 mainfrm主界面;
    public static Form_锁屏 frmLockScreen;
    public static Form_安全设置 form_安全设置;
    //主界面里的两个页面
    public static Form_定时关机 form_定时关机;
    public static Form_限玩模式 form_限玩模式;

    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        mainfrm主界面 = new Form_主界面();
        Application.Run(mainfrm主界面);
    }
}
