using System;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// 启动、状态栏、当天累计使用、退出、试用到期
/// </summary>
public class 主界面测试 : 测试基类
{
    [Fact]
    public void 启动后显示定时任务页面和状态栏()
    {
        Form_主界面 主界面 = 启动();
        点击(MainLoad.form_定时关机, "timer通用定时_Tick");

        Assert.True(MainLoad.form_定时关机.Visible);
        Assert.Same(主界面.splitContainer1.Panel2, MainLoad.form_定时关机.Parent);
        Assert.Same(主界面.splitContainer1.Panel2, MainLoad.form_限玩模式.Parent);
        Assert.StartsWith("时间:" + DateTime.Now.ToString("yyyy年MM月dd日"), 主界面.toolStripStatusLabel运行状态.Text);
        Assert.Matches("开机到现在已运行:\\d+天\\d+小时\\d+分钟", 主界面.toolStripStatusLabel电脑开机运行时间.Text);
        Assert.StartsWith("当天累计使用:", 主界面.toolStripStatusLabel当天累计使用时间.Text);
        Assert.True(主界面.notifyIcon1.Visible);
        Assert.True(MainLoad.form_定时关机.timer定时关机.Enabled);
        Assert.False(主界面.bool_试用时间到);
        //空库里只有“添加”一行
        Assert.Equal("添加", MainLoad.form_定时关机.dataGridView1.Rows[0].Cells["修改"].Value);
    }

    [Fact]
    public void 当天累计使用时间重启后接着累计_换天重新计()
    {
        Config.Save("jintianleijidate", DateTime.Now.ToString("yyyyMMdd"));
        Config.Save("jintianleijishijian", "120000");
        启动();
        MainLoad.form_定时关机.add_运行时间();
        Assert.Equal("120500", Config.Read("jintianleijishijian"));
        MainLoad.form_定时关机.set_判断每天累计使用时间();
        Assert.Equal("当天累计使用:0 天 0 小时 2 分钟", MainLoad.mainfrm主界面.toolStripStatusLabel当天累计使用时间.Text);

        Config.Save("jintianleijidate", "20000101");
        MainLoad.form_定时关机.add_运行时间();
        Assert.Equal("0", Config.Read("jintianleijishijian"));
    }

    [Fact]
    public void 退出时现在开始等待任务恢复为关闭()
    {
        启动();
        DataSql.Update_data("insert into dingshiguanji(分类,开关,状态,执行时间,等待时间) values('现在开始等待','关闭','已开始定时','10:00:00',5)");
        DataSql.Update_data("insert into dingshiguanji(分类,开关,状态,执行时间) values('每天','关闭','已开始定时','10:00:00')");
        MainLoad.mainfrm主界面.Close();

        Assert.Equal("开启", 查询("select 开关 from dingshiguanji where 分类='现在开始等待'").Rows[0][0]);
        Assert.Equal("关闭", 查询("select 开关 from dingshiguanji where 分类='每天'").Rows[0][0]);
    }

    [Fact]
    public void 试用到期后不能添加开启任务和启用限玩模式()
    {
        Config.Save("shiyongkaishi", DateTime.Today.AddDays(-30).ToString("yyyy-MM-dd"));
        启动();
        Assert.True(MainLoad.mainfrm主界面.bool_试用时间到);
        DataSql.Update_data("insert into dingshiguanji(分类,开关,状态,执行时间) values('每天','开启','','10:00:00')");
        MainLoad.form_定时关机.get_初始化载入数据();

        string str_提醒 = "试用时间已到,请注册后再使用此功能!";
        //添加
        Assert.Equal(new[] { str_提醒 }, 弹窗(() => MainLoad.form_定时关机.button添加新任务.PerformClick()));
        //开启任务
        Assert.Equal(new[] { str_提醒 }, 弹窗(() => 调用(MainLoad.form_定时关机, "dataGridView1_CellClick", null, new DataGridViewCellEventArgs(4, 0))));
        Assert.Equal("开启", 查询("select 开关 from dingshiguanji").Rows[0][0]);
        //修改后保存不开启任务
        MainLoad.form_定时关机.dataGridView1.Rows[0].Selected = true;
        弹窗(() => 调用(MainLoad.form_定时关机, "修改ToolStripMenuItem_Click", null, EventArgs.Empty), f => ((Form_定时关机设置)f).button保存.PerformClick());
        Assert.Equal("开启", 查询("select 开关 from dingshiguanji").Rows[0][0]);
        //启用限玩模式
        MainLoad.form_限玩模式.checkBox启用限玩模式.Checked = true;
        Assert.Equal(new[] { str_提醒 }, 弹窗(() => 点击(MainLoad.form_限玩模式, "checkBox启用限玩模式_Click")));
        Assert.False(MainLoad.form_限玩模式.checkBox启用限玩模式.Checked);
    }

    [Fact]
    public void 改到试用开始之前的日期也算到期()
    {
        Config.Save("shiyongkaishi", DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"));
        启动();
        Assert.True(MainLoad.mainfrm主界面.bool_试用时间到);
    }
}
