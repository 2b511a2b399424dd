using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SQLite;

using Microsoft.Win32;
using System.Threading;

using System.Management;
using System.Globalization;

public class Form_定时关机 : Form
{

    public Form_定时关机()
    {
        InitializeComponent();
    }
    //定义变量值
    public bool bool_有开启的任务 = false;
    public bool bool_正在执行空闲任务 = false;
    public int int_列表当前位置 = 0;
    public double dou_电脑已空闲时间 = 0;

    private void Form_定时关机_Load(object sender, EventArgs e)
    {
    }

    public void set_初始化界面()
    {
        try
        {
            this.TopLevel = false;
            this.Show();//窗体一定要显示后才能执行它的事件。

            Application.DoEvents();
            this.Height = MainLoad.mainfrm主界面.splitContainer1.Panel2.Height + 20;
            this.Width = MainLoad.mainfrm主界面.splitContainer1.Panel2.Width;
            this.Left = 0;
            this.Top = 0;

            dataGridView1.Width = this.Width;
            dataGridView1.Height = this.Height - this.button添加新任务.Height-10;

            this.button添加新任务.Left = 0;
            this.button添加新任务.Width = this.Width;
        }
        catch (Exception err)
        {
            MessageBox.Show("F定时关机:" + (err.InnerException ?? err).ToString());
        }
    }

    public void get_初始化载入数据()
    {
        try
        {
            dataGridView1.Rows.Clear();

            DataTable dataTable = DataSql.Select_DataTable("select * from dingshiguanji");
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                dataGridView1.Rows.Add();
                dataGridView1.Rows[i].Cells["序号"].Value = (i + 1).ToString();
                dataGridView1.Rows[i].Cells["编号"].Value = dataTable.Rows[i]["编号"].ToString().Trim();
                dataGridView1.Rows[i].Cells["执行任务"].Value = dataTable.Rows[i]["执行任务"].ToString().Trim();
                dataGridView1.Rows[i].Cells["状态"].Value = dataTable.Rows[i]["状态"].ToString().Trim();
                dataGridView1.Rows[i].Cells["开关状态"].Value = dataTable.Rows[i]["开关"].ToString().Trim();

                if (dataTable.Rows[i]["开关"].ToString().Trim() == "开启")
                {
                    dataGridView1.Rows[i].Cells["开关"].Value = MainLoad.mainfrm主界面.imageList1.Images[0];
                    dataGridView1.Rows[i].Cells["开关"].ToolTipText = "已关闭,点击开启任务";
                }
                else
                {
                    dataGridView1.Rows[i].Cells["开关"].Value = MainLoad.mainfrm主界面.imageList1.Images[1];
                    dataGridView1.Rows[i].Cells["开关"].ToolTipText = "已开启,点击关闭任务";
                    this.bool_有开启的任务 = true;
                }
                dataGridView1.Rows[i].Cells["分类"].Value = dataTable.Rows[i]["分类"].ToString().Trim();
                dataGridView1.Rows[i].Cells["修改"].Value = "修改";
            }
            try
            {
                if (dataGridView1.Rows.Count > 0)
                {
                    dataGridView1.Rows[this.int_列表当前位置].Selected = true;
                }
            }
            catch
            {
            }

            dataGridView1.Rows.Add();
            dataGridView1.Rows[dataTable.Rows.Count].Cells["开关"].Value = MainLoad.mainfrm主界面.imageList1.Images[2];
            dataGridView1.Rows[dataTable.Rows.Count].Cells["修改"].Value = "添加";
            dataGridView1.Rows[dataTable.Rows.Count].Cells["修改"].Style.ForeColor = Color.Blue;
            dataTable.Dispose();
            dataTable = null;
        }
        catch
        {
        }
    }
    public void set_初始化设置()
    {
        try
        {
            //如何是执行现在开始等待的任务。退出时更新为开启。下次自动执行
            DataSql.Update_data("update dingshiguanji set 开关='开启',状态='' where 分类='现在开始等待'");
        }
        catch
        {
        }
    }

    //基础命令操作
    //==============================================
    #region 远程操作-事件
    private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
    {

        try
        {

            int ColumnIndex = e.ColumnIndex;
            int RowIndex = e.RowIndex;
            //记录列表的位置
            this.int_列表当前位置 = RowIndex;
            //4的位置是开关的位置
            if (ColumnIndex == 4)
            {
                //获取开关的状态
                string str_开关状态 = dataGridView1.Rows[RowIndex].Cells["开关状态"].Value.ToString();
                string str_编号 = dataGridView1.Rows[RowIndex].Cells["编号"].Value.ToString();
                string str_分类 = dataGridView1.Rows[RowIndex].Cells["分类"].Value.ToString().Trim();
                //当前是开启状态.点击后就是关闭
                //点击前是开启状态.点击后是关闭
                if (str_开关状态 == "开启")
                {
                    //试用期间是关闭的。不能开启
                    //注册后才能打开
                    if (MainLoad.mainfrm主界面.bool_试用时间到 == true && BL.bool是否已注册 == false)
                    {
                        MainLoad.mainfrm主界面.set_试用时间到期注册提醒();
                        return;
                    }
                    str_开关状态 = "关闭";
                    dataGridView1.Rows[RowIndex].Cells["开关状态"].Value = str_开关状态;
                    dataGridView1.Rows[RowIndex].Cells["状态"].Value = "已开始定时";

                    //如果 是现在开始等待或者是电脑空闲等待。他们的执行时间需要更新。 
                    if (str_分类 == "现在开始等待" || str_分类 == "电脑空闲等待" || str_分类 == "电脑开机等待")
                    {
                        set_更新开启定时时间(str_编号, str_分类);
                    }
                }
                else
                {
                    //点击前是关闭状态.点击后是开启
                    str_开关状态 = "开启";
                    dataGridView1.Rows[RowIndex].Cells["开关状态"].Value = str_开关状态;
                    dataGridView1.Rows[RowIndex].Cells["状态"].Value = "未开启任务";
                }


                if (str_开关状态 == "开启")
                {
                    dataGridView1.Rows[RowIndex].Cells["开关"].Value = MainLoad.mainfrm主界面.imageList1.Images[0];
                    dataGridView1.Rows[RowIndex].Cells["开关"].ToolTipText = "已关闭,点击开启任务";
                }
                else
                {
                    dataGridView1.Rows[RowIndex].Cells["开关"].Value = MainLoad.mainfrm主界面.imageList1.Images[1];
                    dataGridView1.Rows[RowIndex].Cells["开关"].ToolTipText = "已开启,点击关闭任务";
                }
                DataSql.Update_data("update dingshiguanji set 开关='" + str_开关状态 + "',状态='" + dataGridView1.Rows[RowIndex].Cells["状态"].Value.ToString() + "',上次执行时间='2000-11-11 11:11:11' where 编号=" + str_编号);
            }
            //5是修改按鈕。点击后会出现右键菜单
            if (ColumnIndex == 5)
            {
                if (dataGridView1.Rows[RowIndex].Cells[ColumnIndex].Value.ToString() == "修改")
                {
                    Point home = Control.MousePosition;
                    Point point = this.PointToClient(home);
                    contextMenuStrip任务操作菜单.Show(this, point);
                }
                else
                {
                    //试用期间不得添加新任务
                    if (MainLoad.mainfrm主界面.bool_试用时间到 == true && BL.bool是否已注册 == false)
                    {
                        MainLoad.mainfrm主界面.set_试用时间到期注册提醒();
                        return;
                    }

                    button添加新任务.PerformClick();
                }
            }
        }
        catch
        {
        }
    }

    //更新开启时间-针对于现在开始等待。和电脑空闲等待
    private void set_更新开启定时时间(string 编号, string str_分类)
    {
        try
        {
            string query = "select * from dingshiguanji where 编号=" + 编号;
            DataTable dataTable = DataSql.Select_DataTable(query);
            if (str_分类 == "现在开始等待")
            {
                string str_等待时间 = dataTable.Rows[0]["等待时间"].ToString().Trim();
                string str_时间;
                //要先转到几分钟或者几个小时之后
                str_时间 = DateTime.Now.AddMinutes(double.Parse(str_等待时间)).ToString("HH:mm:ss");
                DataSql.Update_data("update dingshiguanji set 执行时间='" + str_时间 + "'  where 编号=" + 编号);
            }
            dataTable.Dispose();
            dataTable = null;
        }
        catch
        {
        }
    }
    #endregion
    //定时任务操作
    //==================================================
    #region 定时执行任务

    private void timer定时关机_Tick(object sender, EventArgs e)
    {
        //先关闭
        timer定时关机.Enabled = false;
        try
        {
            string sql = "select * from dingshiguanji where (分类='每天' or 分类='现在开始等待')  and 开关='关闭' and 执行时间>='" + DateTime.Now.ToString("HH:mm:ss") + "' and 执行时间<'" + DateTime.Now.AddSeconds(2).ToString("HH:mm:ss") + "' ";
            DataTable dataTable = DataSql.Select_DataTable(sql);
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                string str_执行任务 = dataTable.Rows[i]["执行命令"].ToString().Trim();
                string str_分类 = dataTable.Rows[i]["分类"].ToString().Trim();
                string str_编号 = dataTable.Rows[i]["编号"].ToString().Trim();
                string str_执行等待时间 = dataTable.Rows[i]["执行等待时间"].ToString().Trim();
                string str_提醒内容 = dataTable.Rows[i]["提醒内容"].ToString().Trim();
                //看是由什么分类任务。如果是一次性的则需把次任务关闭.如果不是则不改变开关状态
                //如果是一次和现在开始等待的情况.去掉开启操作，试用期显示的闲置时间会越来越长，试用时间快到时。注册后，会发现，有时候能执行，有时候不能执行，因为闲置时间太长了
                if (str_分类 == "一次" || str_分类 == "现在开始等待")
                {
                    sql = "update dingshiguanji set 开关='开启',状态='' where 编号=" + str_编号;
                    set_更新数据(sql);
                }
                Class_PC控制.get_执行命令代码(str_执行任务, str_执行等待时间, str_提醒内容, "【定时任务】发起请求");
            }

            dataTable.Dispose();
            dataTable = null;


            //判断每月几号
            set_执行每月几号();
            //执行 一次性
            set_执行一次();
            //执行每周几号
            set_执行每周几号();
        }
        catch
        {
        }
        //再打开
        timer定时关机.Enabled = true;
    }

    #region 通用的定时方法

    private void set_更新数据(string query)
    {
        DataSql.Update_data(query);
        get_初始化载入数据();
    }


    private void timer通用定时_Tick(object sender, EventArgs e)
    {
        timer通用定时.Enabled = false;
        //时间增加
        this.add_运行时间();
        try
        {
            long 开机分钟数 = 0;
            MainLoad.mainfrm主界面.toolStripStatusLabel运行状态.Text = "时间:" + DateTime.Now.ToString("yyyy年MM月dd日 HH时mm分ss秒") + "    ";
            MainLoad.mainfrm主界面.toolStripStatusLabel电脑开机运行时间.Text = "开机到现在已运行:" + Class_PC控制.get_电脑从开机到现在已运行时间(ref 开机分钟数);
            set_判断每天累计使用时间();
            set_判断电脑开机等待();
        }
        catch
        {
        }

        timer通用定时.Enabled = true;
    }

    private void set_执行一次()
    {
        //看一次的记录里年月及是否是满足当前的年月日
        //然后看当前是否是满足一次的条件
        //满足条件则执行任务。并把开关这是开启
        try
        {
            string sql = "select * from dingshiguanji where 分类='一次' and 开关='关闭' and 执行时间>='" + DateTime.Now.ToString("HH:mm:ss") + "' and 执行时间<'" + DateTime.Now.AddSeconds(1).ToString("HH:mm:ss") + "' and 每次执行日期='" + DateTime.Now.ToString("yyyy-MM-dd") + "' ";
            DataTable dataTable = DataSql.Select_DataTable(sql);
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                string str_执行任务 = dataTable.Rows[i]["执行命令"].ToString().Trim();
                string str_分类 = dataTable.Rows[i]["分类"].ToString().Trim();
                string str_编号 = dataTable.Rows[i]["编号"].ToString().Trim();
                string str_执行等待时间 = dataTable.Rows[i]["执行等待时间"].ToString().Trim();
                string str_提醒内容 = dataTable.Rows[i]["提醒内容"].ToString().Trim();
                //看是由什么分类任务。如果是一次性的则需把次任务关闭.如果不是则不改变开关状态
                if (str_分类 == "一次")
                {
                    sql = "update dingshiguanji set 开关='开启',状态='' where 编号=" + str_编号;
                    set_更新数据(sql);
                }
                Class_PC控制.get_执行命令代码(str_执行任务, str_执行等待时间, str_提醒内容, "【定时任务】发起请求");
            }
            dataTable.Dispose();
            dataTable = null;
        }
        catch
        {
        }
    }
    private void set_执行每周几号()
    {
        try
        {
            string str_今天是星期几 = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(DateTime.Now.DayOfWeek);
            string sql = "select * from dingshiguanji where 分类='每周' and 开关='关闭' and 执行时间>='" + DateTime.Now.ToString("HH:mm:ss") + "' and 执行时间<'" + DateTime.Now.AddSeconds(1).ToString("HH:mm:ss") + "' and 每周执行日期='" + str_今天是星期几 + "' ";
            DataTable dataTable = DataSql.Select_DataTable(sql);
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                string str_执行任务 = dataTable.Rows[i]["执行命令"].ToString().Trim();
                string str_分类 = dataTable.Rows[i]["分类"].ToString().Trim();
                string str_编号 = dataTable.Rows[i]["编号"].ToString().Trim();
                string str_执行等待时间 = dataTable.Rows[i]["执行等待时间"].ToString().Trim();
                string str_提醒内容 = dataTable.Rows[i]["提醒内容"].ToString().Trim();

                Class_PC控制.get_执行命令代码(str_执行任务, str_执行等待时间, str_提醒内容, "【定时任务】发起请求");
            }
            dataTable.Dispose();
            dataTable = null;
        }
        catch
        {
        }
    }

    private void set_执行每月几号()
    {
        try
        {
            string str_今天是_几号 = DateTime.Now.Date.ToString("dd") + "日";
            string sql = "select * from dingshiguanji where 分类='每月' and 开关='关闭' and 执行时间>='" + DateTime.Now.ToString("HH:mm:ss") + "' and 执行时间<'" + DateTime.Now.AddSeconds(1).ToString("HH:mm:ss") + "' and 每月执行日期='" + str_今天是_几号 + "' ";
            DataTable dataTable = DataSql.Select_DataTable(sql);
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                string str_执行任务 = dataTable.Rows[i]["执行命令"].ToString().Trim();
                string str_分类 = dataTable.Rows[i]["分类"].ToString().Trim();
                string str_编号 = dataTable.Rows[i]["编号"].ToString().Trim();
                string str_执行等待时间 = dataTable.Rows[i]["执行等待时间"].ToString().Trim();
                string str_提醒内容 = dataTable.Rows[i]["提醒内容"].ToString().Trim();

                Class_PC控制.get_执行命令代码(str_执行任务, str_执行等待时间, str_提醒内容, "【定时任务】发起请求");
            }
            dataTable.Dispose();
            dataTable = null;
        }
        catch
        {
        }
    }
    //执行每天累计使用时间
    public void set_判断每天累计使用时间()
    {
        try
        {
            int int_每天已累计使用时间 = 0;

            //获取当天已累计使用时间
            this.get_当天已累计使用时间(ref int_每天已累计使用时间);
            int_每天已累计使用时间 = int_每天已累计使用时间 / 60000;//毫秒转为分钟
            string sql = "select * from dingshiguanji where 分类='每天累计使用时间' and 开关='关闭' and 等待时间<" + int_每天已累计使用时间;
            DataTable dataTable = DataSql.Select_DataTable(sql);
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                string str_执行任务 = dataTable.Rows[i]["执行命令"].ToString().Trim();
                string str_分类 = dataTable.Rows[i]["分类"].ToString().Trim();
                string str_编号 = dataTable.Rows[i]["编号"].ToString().Trim();
                string str_执行等待时间 = dataTable.Rows[i]["执行等待时间"].ToString().Trim();
                string str_提醒内容 = dataTable.Rows[i]["提醒内容"].ToString().Trim();
                Class_PC控制.get_执行命令代码(str_执行任务, str_执行等待时间, str_提醒内容, "【定时任务】发起请求");
            }
            dataTable.Dispose();
            dataTable = null;

        }
        catch
        {
        }
    }
    private void get_当天已累计使用时间(ref int int_每天已累计使用时间)
    {
        try
        {
            int_每天已累计使用时间 = 0;
            string out_string_时间 = "";
            int.TryParse(Config.Read("jintianleijishijian"), out int_每天已累计使用时间);
            int int_分钟数 = int_每天已累计使用时间 / 60000;
            int day = int_分钟数 / 60 / 24;
            int hour = int_分钟数 / 60 % 24;
            int min = int_分钟数 % 60;
            if (int_每天已累计使用时间 > 60)
                out_string_时间 = string.Format("{0} 天 {1} 小时 {2} 分钟", day, hour, min);

            if (out_string_时间 == "")
            {
                out_string_时间 = "0 分钟";
            }
            MainLoad.mainfrm主界面.toolStripStatusLabel当天累计使用时间.Text = "当天累计使用:" + out_string_时间;
        }
        catch
        {
        }
    }

    //增加当天已运行时间

    public void add_运行时间()
    {
        int int_运行时间 = 0;
        try
        {
            int timer_时间 = timer通用定时.Interval;//计时器时间
            string str_日期 = Config.Read("jintianleijidate");
            if (DateTime.Now.ToString("yyyyMMdd") == str_日期)
            {
                int.TryParse(Config.Read("jintianleijishijian"), out int_运行时间);
                int_运行时间 = int_运行时间 + timer_时间;//计时器增加的运行时间
            }

        }
        catch
        {
        }
        //保存
        try
        {
            Config.Save("jintianleijishijian", int_运行时间.ToString());
            Config.Save("jintianleijidate", DateTime.Now.ToString("yyyyMMdd"));
        }
        catch
        {
        }
    }
    #endregion
    #region 电脑闲置任务

    private void timer电脑空闲计时_Tick(object sender, EventArgs e)
    {
        //先关闭，避免进入之后执行后台查询方法
        this.timer电脑空闲计时.Enabled = false;
        try
        {
            long t = Class_电脑空闲判断.GetIdleTick();
            t = t / 60000;//转为分钟
            string sql = "select * from dingshiguanji where 分类='电脑空闲等待' and 开关='关闭' and 等待时间<=" + t + " ";
            DataTable dataTable = DataSql.Select_DataTable(sql);
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                //电脑空闲时间的判断.这个时间以下.其实电脑还不算空闲
                Class_电脑空闲判断.set_移动鼠标();
                string str_执行任务 = dataTable.Rows[i]["执行命令"].ToString().Trim();
                string str_分类 = dataTable.Rows[i]["分类"].ToString().Trim();
                string str_编号 = dataTable.Rows[i]["编号"].ToString().Trim();
                string str_执行等待时间 = dataTable.Rows[i]["执行等待时间"].ToString().Trim();
                string str_提醒内容 = dataTable.Rows[i]["提醒内容"].ToString().Trim();
                Class_PC控制.get_执行命令代码(str_执行任务, str_执行等待时间, str_提醒内容, "【定时任务】发起请求");
            }
            dataTable.Dispose();
            dataTable = null;



        }
        catch
        {
        }
        //再打开
        timer电脑空闲计时.Enabled = true;
    }
    #endregion

    //电脑开机等待
    private void set_判断电脑开机等待()
    {
        try
        {
            //将开机执行的任务的上次执行时间。必须小于开机时间。如果为空，或者是开机执行时间查询取出来的开机时间要小于上次执行时间，则开启
            long t = 0;
            Class_PC控制.get_电脑从开机到现在已运行时间(ref t);
            DateTime startupTime_开机时间 = DateTime.Now.AddMinutes(-t);
            string sql = "select * from dingshiguanji where 分类='电脑开机等待' and 开关='关闭' and 等待时间<=" + t + " and  上次执行时间<'" + startupTime_开机时间.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            DataTable dataTable = DataSql.Select_DataTable(sql);
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                string str_执行任务 = dataTable.Rows[i]["执行命令"].ToString().Trim();
                string str_分类 = dataTable.Rows[i]["分类"].ToString().Trim();
                string str_编号 = dataTable.Rows[i]["编号"].ToString().Trim();
                string str_执行等待时间 = dataTable.Rows[i]["执行等待时间"].ToString().Trim();
                string str_提醒内容 = dataTable.Rows[i]["提醒内容"].ToString().Trim();


                DataSql.Update_data("update dingshiguanji set 上次执行时间='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where 编号=" + str_编号);
                Class_PC控制.get_执行命令代码(str_执行任务, str_执行等待时间, str_提醒内容, "【定时任务】发起请求");
            }

            dataTable.Dispose();
            dataTable = null;
        }
        catch
        {
        }
    }
    #endregion
    //右键的修改按钮
    private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        string str_编号 = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["编号"].Value.ToString();

        //以编号为准
        //dataGridView四列的位置.执行任务会被切过，所以不准
        Form_定时关机设置 frmSetting = new Form_定时关机设置();
        frmSetting.Text = "修改定时任务";
        frmSetting.bool_保存 = true;
        frmSetting.str_编号 = str_编号;
        frmSetting.ShowDialog();
        this.get_初始化载入数据();
    }


    //右键的删除按钮
    private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        string str_编号 = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["编号"].Value.ToString();
        string sql = "delete from dingshiguanji where 编号=" + str_编号;
        DataSql.Update_data(sql);
        this.get_初始化载入数据();
    }











    //添加新任务
    private void button添加新任务_Click(object sender, EventArgs e)
    {
        //试用期间不得添加新任务
        if (MainLoad.mainfrm主界面.bool_试用时间到 == true && BL.bool是否已注册 == false)
        {
            MainLoad.mainfrm主界面.set_试用时间到期注册提醒();
            return;
        }

        Form_定时关机设置 frmSetting = new Form_定时关机设置();
        frmSetting.Text = "添加新定时任务";
        frmSetting.ShowDialog();
        //重新获取数据库
        this.get_初始化载入数据();
    }
    private void dataGridView1_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
    {
        if (e.ColumnIndex == 4 || e.ColumnIndex == 5)
        {
            this.Cursor = Cursors.Hand;
        }
        else
        {
            this.Cursor = Cursors.Default;
        }
    }

    private void dataGridView1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
    {
        this.Cursor = Cursors.Default;
    }


    #region 原始代码
    //本页代码
    //===========================================
    #region InitializeComponent
    //窗体全局申明
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip任务操作菜单;
    private System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;

    public System.Windows.Forms.Timer timer定时关机;
    public System.Windows.Forms.Timer timer电脑空闲计时;
    public System.Windows.Forms.DataGridView dataGridView1;
    public System.Windows.Forms.Button button添加新任务;

    private System.Windows.Forms.ToolTip toolTip1;
    public System.Windows.Forms.Timer timer通用定时;
    private DataGridViewTextBoxColumn 序号;
    private DataGridViewTextBoxColumn 编号;
    private DataGridViewTextBoxColumn 执行任务;
    private DataGridViewTextBoxColumn 状态;
    private DataGridViewImageColumn 开关;
    private DataGridViewButtonColumn 修改;
    private DataGridViewTextBoxColumn 分类;
    private DataGridViewTextBoxColumn 开关状态;
    private System.ComponentModel.IContainer components = null;


    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
        this.dataGridView1 = new System.Windows.Forms.DataGridView();
        this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.执行任务 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.开关 = new System.Windows.Forms.DataGridViewImageColumn();
        this.修改 = new System.Windows.Forms.DataGridViewButtonColumn();
        this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.开关状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.contextMenuStrip任务操作菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.timer定时关机 = new System.Windows.Forms.Timer(this.components);
        this.button添加新任务 = new System.Windows.Forms.Button();
        this.timer电脑空闲计时 = new System.Windows.Forms.Timer(this.components);
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.timer通用定时 = new System.Windows.Forms.Timer(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
        this.contextMenuStrip任务操作菜单.SuspendLayout();
        this.SuspendLayout();
        // 
        // dataGridView1
        // 
        this.dataGridView1.AllowUserToAddRows = false;
        this.dataGridView1.AllowUserToDeleteRows = false;
        this.dataGridView1.AllowUserToResizeColumns = false;
        this.dataGridView1.AllowUserToResizeRows = false;
        this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
        this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.dataGridView1.ColumnHeadersHeight = 30;
        this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.序号,
        this.编号,
        this.执行任务,
        this.状态,
        this.开关,
        this.修改,
        this.分类,
        this.开关状态});
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
        this.dataGridView1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
        this.dataGridView1.Location = new System.Drawing.Point(0, 45);
        this.dataGridView1.MultiSelect = false;
        this.dataGridView1.Name = "dataGridView1";
        this.dataGridView1.ReadOnly = true;
        this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
        this.dataGridView1.RowHeadersVisible = false;
        dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
        dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle3;
        this.dataGridView1.RowTemplate.Height = 40;
        this.dataGridView1.RowTemplate.ReadOnly = true;
        this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataGridView1.Size = new System.Drawing.Size(749, 248);
        this.dataGridView1.TabIndex = 1;
        this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
        this.dataGridView1.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseMove);
        this.dataGridView1.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellMouseLeave);
        // 
        // 序号
        // 
        this.序号.HeaderText = "序号";
        this.序号.Name = "序号";
        this.序号.ReadOnly = true;
        this.序号.Width = 60;
        // 
        // 编号
        // 
        dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
        this.编号.DefaultCellStyle = dataGridViewCellStyle4;
        this.编号.HeaderText = "编号";
        this.编号.Name = "编号";
        this.编号.ReadOnly = true;
        this.编号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.编号.Visible = false;
        this.编号.Width = 50;
        // 
        // 执行任务
        // 
        this.执行任务.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
        this.执行任务.DefaultCellStyle = dataGridViewCellStyle5;
        this.执行任务.HeaderText = "执行任务";
        this.执行任务.Name = "执行任务";
        this.执行任务.ReadOnly = true;
        this.执行任务.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.执行任务.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // 状态
        // 
        dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Red;
        dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
        dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Red;
        this.状态.DefaultCellStyle = dataGridViewCellStyle6;
        this.状态.HeaderText = "状态";
        this.状态.Name = "状态";
        this.状态.ReadOnly = true;
        this.状态.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.状态.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.状态.Width = 220;
        // 
        // 开关
        // 
        this.开关.HeaderText = "";
        this.开关.Name = "开关";
        this.开关.ReadOnly = true;
        this.开关.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.开关.Width = 60;
        // 
        // 修改
        // 
        dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
        this.修改.DefaultCellStyle = dataGridViewCellStyle7;
        this.修改.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.修改.HeaderText = "";
        this.修改.Name = "修改";
        this.修改.ReadOnly = true;
        this.修改.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.修改.Width = 70;
        // 
        // 分类
        // 
        this.分类.HeaderText = "分类";
        this.分类.Name = "分类";
        this.分类.ReadOnly = true;
        this.分类.Visible = false;
        // 
        // 开关状态
        // 
        this.开关状态.HeaderText = "开关状态";
        this.开关状态.Name = "开关状态";
        this.开关状态.ReadOnly = true;
        this.开关状态.Visible = false;
        // 
        // contextMenuStrip任务操作菜单
        // 
        this.contextMenuStrip任务操作菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.修改ToolStripMenuItem,
        this.删除ToolStripMenuItem});
        this.contextMenuStrip任务操作菜单.Name = "contextMenuStrip任务操作菜单";
        this.contextMenuStrip任务操作菜单.Size = new System.Drawing.Size(101, 48);
        // 
        // 修改ToolStripMenuItem
        // 
        this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
        this.修改ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
        this.修改ToolStripMenuItem.Text = "修改";
        this.修改ToolStripMenuItem.Click += new System.EventHandler(this.修改ToolStripMenuItem_Click);
        // 
        // 删除ToolStripMenuItem
        // 
        this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
        this.删除ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
        this.删除ToolStripMenuItem.Text = "删除";
        this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
        // 
        // timer定时关机
        // 
        this.timer定时关机.Interval = 1000;
        this.timer定时关机.Tick += new System.EventHandler(this.timer定时关机_Tick);
        // 
        // button添加新任务
        // 
        this.button添加新任务.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
        this.button添加新任务.Cursor = System.Windows.Forms.Cursors.Hand;
        this.button添加新任务.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.button添加新任务.ForeColor = System.Drawing.Color.Red;
        this.button添加新任务.Location = new System.Drawing.Point(0, 0);
        this.button添加新任务.Name = "button添加新任务";
        this.button添加新任务.Size = new System.Drawing.Size(749, 45);
        this.button添加新任务.TabIndex = 2;
        this.button添加新任务.Text = "定时任务";
        this.toolTip1.SetToolTip(this.button添加新任务, "点击添加多条定时关机、注销、重启、锁定、提醒等任务");
        this.button添加新任务.UseVisualStyleBackColor = false;
        this.button添加新任务.Click += new System.EventHandler(this.button添加新任务_Click);
        // 
        // timer电脑空闲计时
        // 
        this.timer电脑空闲计时.Interval = 3000;
        this.timer电脑空闲计时.Tick += new System.EventHandler(this.timer电脑空闲计时_Tick);
        // 
        // timer通用定时
        // 
        this.timer通用定时.Interval = 500;
        this.timer通用定时.Tick += new System.EventHandler(this.timer通用定时_Tick);
        // 
        // Form_定时关机
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.Control;
        this.ClientSize = new System.Drawing.Size(749, 292);
        this.Controls.Add(this.dataGridView1);
        this.Controls.Add(this.button添加新任务);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.Name = "Form_定时关机";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "定时开关";
        this.Load += new System.EventHandler(this.Form_定时关机_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
        this.contextMenuStrip任务操作菜单.ResumeLayout(false);
        this.ResumeLayout(false);

    }
    #endregion
    #endregion

}
