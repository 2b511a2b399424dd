using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 主界面:左边功能按钮,右边显示定时任务和限玩模式页面
/// </summary>
public class Form_主界面 : Form
{
    //软件启动中(启动时限玩模式不提前提醒)
    public bool bool_启动软件中 = false;
    //试用时间是否已到
    public bool bool_试用时间到 = false;
    //试用天数
    private const int int_试用天数 = 30;

    public Form_主界面()
    {
        InitializeComponent();
    }

    #region 启动和退出
    private void Form_主界面_Load(object sender, EventArgs e)
    {
        try
        {
            this.bool_启动软件中 = true;
            Class_all.str_安全密码 = Config.Read("anquanmima");
            get_试用时间();

            MainLoad.frmLockScreen = new Form_锁屏();
            MainLoad.form_安全设置 = new Form_安全设置();

            //定时任务页面
            MainLoad.form_定时关机 = new Form_定时关机();
            MainLoad.form_定时关机.TopLevel = false;
            this.splitContainer1.Panel2.Controls.Add(MainLoad.form_定时关机);
            MainLoad.form_定时关机.set_初始化界面();

            //限玩模式页面,先隐藏
            MainLoad.form_限玩模式 = new Form_限玩模式();
            MainLoad.form_限玩模式.TopLevel = false;
            MainLoad.form_限玩模式.FormBorderStyle = FormBorderStyle.None;
            MainLoad.form_限玩模式.Dock = DockStyle.Fill;
            this.splitContainer1.Panel2.Controls.Add(MainLoad.form_限玩模式);

            MainLoad.form_定时关机.get_初始化载入数据();
            MainLoad.form_定时关机.timer定时关机.Enabled = true;
            MainLoad.form_定时关机.timer通用定时.Enabled = true;
            MainLoad.form_定时关机.timer电脑空闲计时.Enabled = true;
            MainLoad.form_限玩模式.get_限玩模式();
        }
        catch (Exception err)
        {
            MessageBox.Show("主界面:" + err.Message);
        }
        this.bool_启动软件中 = false;
    }

    private void Form_主界面_FormClosing(object sender, FormClosingEventArgs e)
    {
        MainLoad.form_定时关机.set_初始化设置();
        this.notifyIcon1.Visible = false;
    }
    #endregion

    #region 试用
    //第一次启动的日期保存在配置里,超过试用天数(或日期被改到之前)就算到期
    private void get_试用时间()
    {
        DateTime date_开始试用;
        string str_开始试用 = Config.Read("shiyongkaishi");
        if (str_开始试用 == "")
        {
            Config.Save("shiyongkaishi", DateTime.Today.ToString("yyyy-MM-dd"));
            date_开始试用 = DateTime.Today;
        }
        else if (!DateTime.TryParse(str_开始试用, out date_开始试用))
        {
            date_开始试用 = DateTime.MinValue;
        }
        double dou_已试用天数 = (DateTime.Today - date_开始试用).TotalDays;
        this.bool_试用时间到 = dou_已试用天数 >= int_试用天数 || dou_已试用天数 < 0;
    }

    public void set_试用时间到期注册提醒()
    {
        MessageBox.Show("试用时间已到,请注册后再使用此功能!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }
    #endregion

    #region 功能按钮
    private void button定时任务_Click(object sender, EventArgs e)
    {
        MainLoad.form_限玩模式.Hide();
        MainLoad.form_定时关机.Show();
    }

    private void button限玩模式_Click(object sender, EventArgs e)
    {
        MainLoad.form_定时关机.Hide();
        MainLoad.form_限玩模式.Show();
    }

    private void button安全密码_Click(object sender, EventArgs e)
    {
        new Form_安全密码设置().ShowDialog();
    }

    private void button卸载软件_Click(object sender, EventArgs e)
    {
        new Form_卸载窗口().ShowDialog();
    }
    #endregion

    #region InitializeComponent
    private System.ComponentModel.IContainer components = null;
    public System.Windows.Forms.SplitContainer splitContainer1;
    public System.Windows.Forms.ImageList imageList1;
    public System.Windows.Forms.NotifyIcon notifyIcon1;
    private System.Windows.Forms.StatusStrip statusStrip1;
    public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel运行状态;
    public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel电脑开机运行时间;
    public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel当天累计使用时间;
    private System.Windows.Forms.Button button定时任务;
    private System.Windows.Forms.Button button限玩模式;
    private System.Windows.Forms.Button button安全密码;
    private System.Windows.Forms.Button button卸载软件;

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
        this.splitContainer1 = new System.Windows.Forms.SplitContainer();
        this.button定时任务 = new System.Windows.Forms.Button();
        this.button限玩模式 = new System.Windows.Forms.Button();
        this.button安全密码 = new System.Windows.Forms.Button();
        this.button卸载软件 = new System.Windows.Forms.Button();
        this.imageList1 = new System.Windows.Forms.ImageList(this.components);
        this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
        this.statusStrip1 = new System.Windows.Forms.StatusStrip();
        this.toolStripStatusLabel运行状态 = new System.Windows.Forms.ToolStripStatusLabel();
        this.toolStripStatusLabel电脑开机运行时间 = new System.Windows.Forms.ToolStripStatusLabel();
        this.toolStripStatusLabel当天累计使用时间 = new System.Windows.Forms.ToolStripStatusLabel();
        this.splitContainer1.Panel1.SuspendLayout();
        this.splitContainer1.SuspendLayout();
        this.statusStrip1.SuspendLayout();
        this.SuspendLayout();
        // 
        // splitContainer1
        // 
        this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
        this.splitContainer1.IsSplitterFixed = true;
        this.splitContainer1.Location = new System.Drawing.Point(0, 0);
        this.splitContainer1.Name = "splitContainer1";
        this.splitContainer1.Panel1.Controls.Add(this.button卸载软件);
        this.splitContainer1.Panel1.Controls.Add(this.button安全密码);
        this.splitContainer1.Panel1.Controls.Add(this.button限玩模式);
        this.splitContainer1.Panel1.Controls.Add(this.button定时任务);
        this.splitContainer1.Size = new System.Drawing.Size(960, 400);
        this.splitContainer1.SplitterDistance = 120;
        this.splitContainer1.TabIndex = 0;
        // 
        // button定时任务
        // 
        this.button定时任务.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.button定时任务.Location = new System.Drawing.Point(5, 10);
        this.button定时任务.Name = "button定时任务";
        this.button定时任务.Size = new System.Drawing.Size(110, 40);
        this.button定时任务.TabIndex = 0;
        this.button定时任务.Text = "定时任务";
        this.button定时任务.Click += new System.EventHandler(this.button定时任务_Click);
        // 
        // button限玩模式
        // 
        this.button限玩模式.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.button限玩模式.Location = new System.Drawing.Point(5, 60);
        this.button限玩模式.Name = "button限玩模式";
        this.button限玩模式.Size = new System.Drawing.Size(110, 40);
        this.button限玩模式.TabIndex = 1;
        this.button限玩模式.Text = "限玩模式";
        this.button限玩模式.Click += new System.EventHandler(this.button限玩模式_Click);
        // 
        // button安全密码
        // 
        this.button安全密码.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.button安全密码.Location = new System.Drawing.Point(5, 110);
        this.button安全密码.Name = "button安全密码";
        this.button安全密码.Size = new System.Drawing.Size(110, 40);
        this.button安全密码.TabIndex = 2;
        this.button安全密码.Text = "安全密码";
        this.button安全密码.Click += new System.EventHandler(this.button安全密码_Click);
        // 
        // button卸载软件
        // 
        this.button卸载软件.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.button卸载软件.Location = new System.Drawing.Point(5, 160);
        this.button卸载软件.Name = "button卸载软件";
        this.button卸载软件.Size = new System.Drawing.Size(110, 40);
        this.button卸载软件.TabIndex = 3;
        this.button卸载软件.Text = "卸载软件";
        this.button卸载软件.Click += new System.EventHandler(this.button卸载软件_Click);
        // 
        // imageList1 (0 关闭开关,1 开启开关,2 添加;占位空白图)
        // 
        this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
        this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
        this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
        this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
        // 
        // notifyIcon1
        // 
        this.notifyIcon1.Icon = System.Drawing.SystemIcons.Application;
        this.notifyIcon1.Text = "定时关机";
        this.notifyIcon1.Visible = true;
        // 
        // statusStrip1
        // 
        this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolStripStatusLabel运行状态,
        this.toolStripStatusLabel电脑开机运行时间,
        this.toolStripStatusLabel当天累计使用时间});
        this.statusStrip1.Location = new System.Drawing.Point(0, 400);
        this.statusStrip1.Name = "statusStrip1";
        this.statusStrip1.Size = new System.Drawing.Size(960, 22);
        this.statusStrip1.TabIndex = 1;
        // 
        // toolStripStatusLabel运行状态
        // 
        this.toolStripStatusLabel运行状态.Name = "toolStripStatusLabel运行状态";
        this.toolStripStatusLabel运行状态.Text = "时间:";
        // 
        // toolStripStatusLabel电脑开机运行时间
        // 
        this.toolStripStatusLabel电脑开机运行时间.Name = "toolStripStatusLabel电脑开机运行时间";
        this.toolStripStatusLabel电脑开机运行时间.Text = "开机到现在已运行:";
        // 
        // toolStripStatusLabel当天累计使用时间
        // 
        this.toolStripStatusLabel当天累计使用时间.Name = "toolStripStatusLabel当天累计使用时间";
        this.toolStripStatusLabel当天累计使用时间.Text = "当天累计使用:";
        // 
        // Form_主界面
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(960, 422);
        this.Controls.Add(this.splitContainer1);
        this.Controls.Add(this.statusStrip1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = System.Drawing.SystemIcons.Application;
        this.MaximizeBox = false;
        this.Name = "Form_主界面";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "定时关机";
        this.Load += new System.EventHandler(this.Form_主界面_Load);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_主界面_FormClosing);
        this.splitContainer1.Panel1.ResumeLayout(false);
        this.splitContainer1.ResumeLayout(false);
        this.statusStrip1.ResumeLayout(false);
        this.statusStrip1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
