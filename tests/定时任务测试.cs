using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// 添加、修改、删除、开关任务,到时执行各分类的任务
/// </summary>
public class 定时任务测试 : 测试基类
{
    private static void 添加任务(string 分类, string 命令, string 时间, string 提醒内容)
    {
        DataSql.Update_data("insert into dingshiguanji(分类,执行命令,开关,状态,执行时间,等待时间,每次执行日期,每周执行日期,每月执行日期,执行等待时间,提醒内容,上次执行时间) values('"
            + 分类 + "','" + 命令 + "','关闭','已开始定时','" + 时间 + "',0,'" + DateTime.Now.ToString("yyyy-MM-dd") + "','"
            + CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(DateTime.Now.DayOfWeek) + "','" + DateTime.Now.ToString("dd") + "日','0','" + 提醒内容 + "','2000-11-11 11:11:11')");
    }

    [Fact]
    public void 添加修改删除任务()
    {
        启动();
        Form_定时关机 页面 = MainLoad.form_定时关机;
        弹窗(() => 页面.button添加新任务.PerformClick(), f =>
        {
            Form_定时关机设置 设置 = (Form_定时关机设置)f;
            设置.comboBox分类.SelectedItem = "每天";
            设置.comboBox执行命令.SelectedItem = "关机";
            设置.dateTimePicker执行时间.Value = DateTime.Today.AddHours(8);
            设置.button保存.PerformClick();
        });
        Assert.Equal("每天 08:00:00 关机", 页面.dataGridView1.Rows[0].Cells["执行任务"].Value);
        Assert.Equal("关闭", 页面.dataGridView1.Rows[0].Cells["开关状态"].Value);
        Assert.Equal("已开始定时", 页面.dataGridView1.Rows[0].Cells["状态"].Value);

        页面.dataGridView1.Rows[0].Selected = true;
        弹窗(() => 调用(页面, "修改ToolStripMenuItem_Click", null, EventArgs.Empty), f =>
        {
            Form_定时关机设置 设置 = (Form_定时关机设置)f;
            Assert.Equal("每天", 设置.comboBox分类.SelectedItem);
            设置.comboBox分类.SelectedItem = "电脑空闲等待";
            设置.comboBox执行命令.SelectedItem = "提醒";
            设置.numericUpDown等待时间.Value = 15;
            设置.textBox提醒内容.Text = "休息一下";
            设置.button保存.PerformClick();
        });
        Assert.Equal(2, 页面.dataGridView1.Rows.Count);
        Assert.Equal("电脑空闲 15 分钟后 提醒:休息一下", 页面.dataGridView1.Rows[0].Cells["执行任务"].Value);
        Assert.Equal(15L, 查询("select 等待时间 from dingshiguanji").Rows[0][0]);

        页面.dataGridView1.Rows[0].Selected = true;
        调用(页面, "删除ToolStripMenuItem_Click", null, EventArgs.Empty);
        Assert.Equal(0, 查询("select * from dingshiguanji").Rows.Count);
        Assert.Equal("添加", 页面.dataGridView1.Rows[0].Cells["修改"].Value);
    }

    [Fact]
    public void 关闭和开启任务_现在开始等待重新计时()
    {
        启动();
        添加任务("现在开始等待", "关机", "00:00:00", "");
        DataSql.Update_data("update dingshiguanji set 等待时间=30");
        MainLoad.form_定时关机.get_初始化载入数据();

        调用(MainLoad.form_定时关机, "dataGridView1_CellClick", null, new DataGridViewCellEventArgs(4, 0));
        Assert.Equal("开启", 查询("select 开关 from dingshiguanji").Rows[0][0]);
        Assert.Equal("未开启任务", 查询("select 状态 from dingshiguanji").Rows[0][0]);

        调用(MainLoad.form_定时关机, "dataGridView1_CellClick", null, new DataGridViewCellEventArgs(4, 0));
        Assert.Equal("关闭", 查询("select 开关 from dingshiguanji").Rows[0][0]);
        TimeSpan 差 = DateTime.Parse((string)查询("select 执行时间 from dingshiguanji").Rows[0][0]).TimeOfDay - DateTime.Now.AddMinutes(30).TimeOfDay;
        Assert.True(Math.Abs(差.TotalSeconds) < 5);
    }

    [Fact]
    public void 到时执行每种分类的任务()
    {
        启动();
        Config.Save("jintianleijidate", DateTime.Now.ToString("yyyyMMdd"));
        Config.Save("jintianleijishijian", "120000");
        //任务定在两秒后,到了那一秒再执行
        string 现在 = DateTime.Now.AddSeconds(2).ToString("HH:mm:ss");
        添加任务("每天", "关机", 现在, "");
        添加任务("现在开始等待", "重启", 现在, "");
        添加任务("一次", "注销", 现在, "");
        添加任务("每周", "提醒", 现在, "每周提醒");
        添加任务("每月", "锁定", 现在, "");
        添加任务("每天", "提醒", DateTime.Now.AddMinutes(5).ToString("HH:mm:ss"), "还没到时间");
        添加任务("电脑空闲等待", "提醒", "", "空闲提醒");
        添加任务("电脑开机等待", "提醒", "", "开机提醒");
        添加任务("每天累计使用时间", "提醒", "", "累计提醒");
        DataSql.Update_data("update dingshiguanji set 等待时间=1 where 分类='每天累计使用时间'");

        while (DateTime.Now.ToString("HH:mm:ss") != 现在)
        {
            Thread.Sleep(20);
        }
        Form_定时关机 页面 = MainLoad.form_定时关机;
        //每次只让测试调用的那个计时器执行
        Func<string, string[]> 执行 = 计时器 =>
        {
            页面.timer定时关机.Enabled = 页面.timer通用定时.Enabled = 页面.timer电脑空闲计时.Enabled = false;
            return 弹窗(() => 点击(页面, 计时器)).ToArray();
        };
        Assert.Equal(new[] { "每周提醒" }, 执行("timer定时关机_Tick"));
        Assert.Equal(new[] { "空闲提醒" }, 执行("timer电脑空闲计时_Tick"));
        //鼠标动过,不再算空闲
        Assert.True(Class_电脑空闲判断.GetIdleTick() < 60000);
        Assert.Equal(new[] { "累计提醒", "开机提醒" }, 执行("timer通用定时_Tick"));
        //开机等待每次开机只执行一次
        Assert.Equal(new[] { "累计提醒" }, 执行("timer通用定时_Tick"));

        string 日志 = 等待命令日志("shutdown -l");
        Assert.Contains("shutdown -s -t 0", 日志);
        Assert.Contains("shutdown -r -t 0", 日志);
        Assert.Contains("shutdown -l", 日志);
        Assert.True(MainLoad.frmLockScreen.Visible);
        Assert.True(MainLoad.frmLockScreen.pnlAera.Visible);
        Assert.True(Class_all.bool_锁屏中);
        //一次和现在开始等待执行后关闭
        Assert.Equal(2, 查询("select * from dingshiguanji where 开关='开启'").Rows.Count);
        Assert.Equal(0, 查询("select * from dingshiguanji where 开关='开启' and 分类<>'一次' and 分类<>'现在开始等待'").Rows.Count);
    }

    [Fact]
    public void 执行前倒计时_安全密码取消_时间到执行()
    {
        启动();
        Class_all.str_安全密码 = jiami.Encrypt("123");
        Action<Form> 输入密码 = f =>
        {
            f.Controls.OfType<TextBox>().First().Text = "１２３";
            f.Controls.OfType<Button>().First().PerformClick();
        };
        弹窗(() => Class_PC控制.get_执行命令代码("关机", "30", "即将关机", "测试"), 输入密码);

        Form 倒计时 = null;
        弹窗(() => Class_PC控制.get_执行命令代码("重启", "2", "即将重启", "测试"), f =>
        {
            倒计时 = f;
            f.Controls.OfType<TextBox>().First().Text = "错误";
            f.Controls.OfType<Button>().First().PerformClick();
        });
        Assert.Contains("shutdown -r -t 0", 等待命令日志("shutdown -r"));
        Assert.DoesNotContain("shutdown -s", 命令日志());
        Assert.NotNull(倒计时);
    }
}
