using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// 限玩模式:启用的检查、累计锁屏、自动解锁、提前提醒、星期、重启、解锁方式
/// </summary>
public class 限玩模式测试 : 测试基类
{
    private Form_限玩模式 页面
    {
        get { return MainLoad.form_限玩模式; }
    }

    //像用户一样填好时间后点击启用(或取消)
    private string[] 启用(bool 启用, int 每次使用时间, int 限制时间, int 提醒时间)
    {
        取<NumericUpDown>(页面, "numericUpDown每次使用时间").Value = 每次使用时间;
        取<NumericUpDown>(页面, "numericUpDown限制使用时间").Value = 限制时间;
        取<NumericUpDown>(页面, "numericUpDown提醒").Value = 提醒时间;
        页面.checkBox启用限玩模式.Checked = 启用;
        return 弹窗(() => 点击(页面, "checkBox启用限玩模式_Click")).ToArray();
    }

    private void 累计一分钟()
    {
        点击(页面, "timer使用时间累积_Tick");
    }

    [Fact]
    public void 启用时检查时间_保存后锁定设置_取消()
    {
        启动();
        Assert.Equal(new[] { "每次累积使用时间不能小于10分钟" }, 启用(true, 1, 1, 0));
        Assert.False(页面.checkBox启用限玩模式.Checked);
        Assert.Equal(new[] { "限制使用时间不能小于0" }, 启用(true, 2, 0, 0));
        Assert.False(页面.checkBox启用限玩模式.Checked);

        Assert.Empty(启用(true, 2, 1, 0));
        Assert.Equal("True|2|1", string.Join("|", 查询("select 开关,每次使用时间,每次限制时间 from xwms").Rows[0].ItemArray));
        Assert.False(取<NumericUpDown>(页面, "numericUpDown每次使用时间").Enabled);
        Assert.True(页面.timer使用时间累积.Enabled);

        Assert.Empty(启用(false, 2, 1, 0));
        Assert.Equal("False", 查询("select 开关 from xwms").Rows[0][0]);
        Assert.True(取<NumericUpDown>(页面, "numericUpDown每次使用时间").Enabled);
        Assert.False(页面.timer使用时间累积.Enabled);
    }

    [Fact]
    public void 累计到时间锁屏_到截止时间自动解锁()
    {
        启动();
        启用(true, 2, 1, 0);
        累计一分钟();
        Assert.Equal("已累计使用1分钟,使用2分钟将锁定电脑!", 取<Label>(页面, "label已累计使用时间").Text);
        Assert.False(MainLoad.frmLockScreen.Visible);

        累计一分钟();
        Assert.True(MainLoad.frmLockScreen.Visible);
        Assert.True(MainLoad.frmLockScreen.b_限玩模式);
        Assert.True(Class_all.bool_锁屏中);
        Assert.True(Math.Abs((DateTime.Parse(MainLoad.frmLockScreen.限玩截止时间) - DateTime.Now.AddMinutes(1)).TotalSeconds) < 5);
        Assert.Equal(MainLoad.frmLockScreen.限玩截止时间, 查询("select 限玩截止时间 from xwms").Rows[0][0]);
        Assert.False(页面.timer使用时间累积.Enabled);

        //截止时间前不解锁
        点击(页面, "timer等待解锁_Tick");
        Assert.True(MainLoad.frmLockScreen.Visible);
        页面.限玩截止时间 = DateTime.Now.AddSeconds(-1);
        点击(页面, "timer等待解锁_Tick");
        Assert.False(MainLoad.frmLockScreen.Visible);
        Assert.False(Class_all.bool_锁屏中);
        Assert.True(页面.timer使用时间累积.Enabled);
    }

    [Fact]
    public void 提前提醒可用密码取消_锁屏可用密码提前解锁()
    {
        启动();
        Class_all.str_安全密码 = jiami.Encrypt("abc");
        启用(true, 2, 5, 10);
        累计一分钟();
        弹窗(累计一分钟, f =>
        {
            f.Controls.OfType<TextBox>().First().Text = "abc";
            f.Controls.OfType<Button>().First().PerformClick();
        });
        Assert.False(MainLoad.frmLockScreen.Visible);
        Assert.True(页面.限玩截止时间 < DateTime.Now);
        Assert.True(页面.timer使用时间累积.Enabled);

        启用(false, 2, 5, 0);
        启用(true, 2, 5, 0);
        累计一分钟();
        累计一分钟();
        Form_锁屏 锁屏 = MainLoad.frmLockScreen;
        Assert.True(锁屏.Visible);
        取<TextBox>(锁屏, "textBox安全密码").Text = "错";
        点击(锁屏, "button解锁_Click");
        Assert.Equal("密码错误!", 取<Label>(锁屏, "label密码错误").Text);
        Assert.True(锁屏.Visible);

        取<TextBox>(锁屏, "textBox安全密码").Text = "ａｂｃ";
        点击(锁屏, "button解锁_Click");
        Assert.False(锁屏.Visible);
        Assert.False(Class_all.bool_锁屏中);
        //重新开始累计
        Assert.Equal("0", 查询("select 已使用时间 from xwms").Rows[0][0]);
        Assert.True(页面.限玩截止时间 < DateTime.Now);
        Assert.True(页面.timer使用时间累积.Enabled);
    }

    [Fact]
    public void 没有勾选的星期不锁屏()
    {
        启动();
        取<GroupBox>(页面, "groupBox指定星期执行").Controls.OfType<CheckBox>().Single(c => c.Text == Class_all.DayOfWeek()).Checked = false;
        启用(true, 2, 1, 0);
        累计一分钟();
        累计一分钟();
        累计一分钟();
        Assert.False(MainLoad.frmLockScreen.Visible);
        Assert.Equal("已设置 " + Class_all.DayOfWeek() + " 不启用限玩模式！", 取<Label>(页面, "label已累计使用时间").Text);
    }

    [Fact]
    public void 截止时间内重启软件再次锁屏()
    {
        string str_截止时间 = DateTime.Now.AddMinutes(10).ToString("yyyy-MM-dd HH:mm:ss");
        DataSql.Update_data("update xwms set 开关='True',每次使用时间='2',每次限制时间='60',提醒时间='10',限玩截止时间='" + str_截止时间 + "'");
        //启动时不提前提醒,直接锁屏,截止时间不变
        启动();
        Assert.True(MainLoad.frmLockScreen.Visible);
        Assert.True(MainLoad.frmLockScreen.b_限玩模式);
        Assert.True(页面.checkBox启用限玩模式.Checked);
        Assert.Equal(str_截止时间, MainLoad.frmLockScreen.限玩截止时间);
        Assert.Equal(str_截止时间, 查询("select 限玩截止时间 from xwms").Rows[0][0]);
    }

    [Fact]
    public void 不能用密码解锁_未注册时不能选择_选择后锁屏不显示密码()
    {
        启动();
        RadioButton 不能 = 取<RadioButton>(页面, "radioButton不能使用安全密码解锁");
        不能.Checked = true;
        Assert.Equal(new[] { "软件未注册不能选择该项！" }, 弹窗(() => 点击(页面, "radioButton不能使用安全密码解锁_Click")));
        Assert.True(取<RadioButton>(页面, "radioButton可以使用安全密码解锁").Checked);
        Assert.Equal("", Config.Read("xwmsjspwd"));

        BL.bool是否已注册 = true;
        不能.Checked = true;
        点击(页面, "radioButton不能使用安全密码解锁_Click");
        Assert.Equal("false", Config.Read("xwmsjspwd"));
        启用(true, 2, 1, 0);
        累计一分钟();
        累计一分钟();
        Assert.True(MainLoad.frmLockScreen.Visible);
        Assert.False(MainLoad.frmLockScreen.pnlAera.Visible);

        //自动解锁后改回可以用密码解锁,下次锁屏显示密码输入
        页面.限玩截止时间 = DateTime.Now.AddSeconds(-1);
        点击(页面, "timer等待解锁_Tick");
        启用(false, 2, 1, 0);
        取<RadioButton>(页面, "radioButton可以使用安全密码解锁").Checked = true;
        点击(页面, "radioButton可以使用安全密码解锁_Click");
        Assert.Equal("true", Config.Read("xwmsjspwd"));
        启用(true, 2, 1, 0);
        累计一分钟();
        累计一分钟();
        Assert.True(MainLoad.frmLockScreen.Visible);
        Assert.True(MainLoad.frmLockScreen.pnlAera.Visible);
    }
}
