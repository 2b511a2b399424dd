using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

public class Form_定时关机设置 : Form
{
    public Form_定时关机设置()
    {
        InitializeComponent();
    }
    //定义变量值
    public bool bool_保存 = false;//true为修改编号为str_编号的任务
    public string str_编号 = "";

    private void Form_定时关机设置_Load(object sender, EventArgs e)
    {
        try
        {
            set_初始化选项();
            if (bool_保存 == true)
            {
                get_载入任务();
            }
            set_控件可用();
        }
        catch (Exception err)
        {
            MessageBox.Show("F定时关机设置:" + (err.InnerException ?? err).ToString());
        }
    }

    #region 初始化
    //星期和几号的选项,默认选中今天
    private void set_初始化选项()
    {
        DayOfWeek[] 星期 = { DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday, DayOfWeek.Saturday, DayOfWeek.Sunday };
        for (int i = 0; i < 星期.Length; i++)
        {
            //要和Form_定时关机里的星期比较,用同样的写法
            comboBox每周执行日期.Items.Add(CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(星期[i]));
        }
        for (int i = 1; i <= 31; i++)
        {
            comboBox每月执行日期.Items.Add(i.ToString("00") + "日");
        }
        comboBox分类.SelectedIndex = 0;
        comboBox执行命令.SelectedIndex = 0;
        comboBox每周执行日期.SelectedItem = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(DateTime.Now.DayOfWeek);
        comboBox每月执行日期.SelectedItem = DateTime.Now.ToString("dd") + "日";
    }

    //修改时载入原来的任务
    private void get_载入任务()
    {
        DataTable dataTable = DataSql.Select_DataTable("select * from dingshiguanji where 编号=@编号", new SQLiteParameter("@编号", str_编号));
        if (dataTable.Rows.Count > 0)
        {
            DataRow row = dataTable.Rows[0];
            comboBox分类.SelectedItem = row["分类"].ToString().Trim();
            comboBox执行命令.SelectedItem = row["执行命令"].ToString().Trim();

            DateTime 时间;
            if (DateTime.TryParseExact(row["执行时间"].ToString().Trim(), "HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out 时间))
            {
                dateTimePicker执行时间.Value = 时间;
            }
            if (DateTime.TryParseExact(row["每次执行日期"].ToString().Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out 时间))
            {
                dateTimePicker每次执行日期.Value = 时间;
            }
            if (comboBox每周执行日期.Items.Contains(row["每周执行日期"].ToString().Trim()))
            {
                comboBox每周执行日期.SelectedItem = row["每周执行日期"].ToString().Trim();
            }
            if (comboBox每月执行日期.Items.Contains(row["每月执行日期"].ToString().Trim()))
            {
                comboBox每月执行日期.SelectedItem = row["每月执行日期"].ToString().Trim();
            }

            int int_等待时间 = 0;
            int int_执行等待时间 = 0;
            int.TryParse(row["等待时间"].ToString().Trim(), out int_等待时间);
            int.TryParse(row["执行等待时间"].ToString().Trim(), out int_执行等待时间);
            numericUpDown等待时间.Value = Math.Max(numericUpDown等待时间.Minimum, Math.Min(numericUpDown等待时间.Maximum, int_等待时间));
            numericUpDown执行等待时间.Value = Math.Max(numericUpDown执行等待时间.Minimum, Math.Min(numericUpDown执行等待时间.Maximum, int_执行等待时间));
            textBox提醒内容.Text = row["提醒内容"].ToString().Trim();
        }
        dataTable.Dispose();
        dataTable = null;
    }
    #endregion

    #region 界面事件
    private void comboBox分类_SelectedIndexChanged(object sender, EventArgs e)
    {
        set_控件可用();
    }

    //只开放当前分类要用的输入
    private void set_控件可用()
    {
        string str_分类 = comboBox分类.Text;
        dateTimePicker执行时间.Enabled = (str_分类 == "每天" || str_分类 == "一次" || str_分类 == "每周" || str_分类 == "每月");
        dateTimePicker每次执行日期.Enabled = (str_分类 == "一次");
        comboBox每周执行日期.Enabled = (str_分类 == "每周");
        comboBox每月执行日期.Enabled = (str_分类 == "每月");
        numericUpDown等待时间.Enabled = (str_分类 == "现在开始等待" || str_分类 == "电脑空闲等待" || str_分类 == "电脑开机等待" || str_分类 == "每天累计使用时间");
    }

    private void button取消_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void button保存_Click(object sender, EventArgs e)
    {
        try
        {
            string str_分类 = comboBox分类.Text;
            string str_执行命令 = comboBox执行命令.Text;
            string str_执行时间 = dateTimePicker执行时间.Value.ToString("HH:mm:ss");
            string str_每次执行日期 = dateTimePicker每次执行日期.Value.ToString("yyyy-MM-dd");
            string str_每周执行日期 = comboBox每周执行日期.Text;
            string str_每月执行日期 = comboBox每月执行日期.Text;
            int int_等待时间 = (int)numericUpDown等待时间.Value;
            string str_执行等待时间 = ((int)numericUpDown执行等待时间.Value).ToString();
            string str_提醒内容 = textBox提醒内容.Text.Trim();

            //现在开始等待:执行时间为现在加上等待的分钟
            if (str_分类 == "现在开始等待")
            {
                str_执行时间 = DateTime.Now.AddMinutes(int_等待时间).ToString("HH:mm:ss");
            }

            //列表里显示的任务说明
            string str_命令说明 = str_执行命令;
            if (str_执行命令 == "提醒")
            {
                str_命令说明 = "提醒:" + str_提醒内容;
            }
            string str_执行任务 = "";
            switch (str_分类)
            {
                case "每天":
                    str_执行任务 = "每天 " + str_执行时间 + " " + str_命令说明;
                    break;
                case "一次":
                    str_执行任务 = str_每次执行日期 + " " + str_执行时间 + " " + str_命令说明;
                    break;
                case "每周":
                    str_执行任务 = "每周 " + str_每周执行日期 + " " + str_执行时间 + " " + str_命令说明;
                    break;
                case "每月":
                    str_执行任务 = "每月 " + str_每月执行日期 + " " + str_执行时间 + " " + str_命令说明;
                    break;
                case "现在开始等待":
                    str_执行任务 = "现在开始 " + int_等待时间 + " 分钟后 " + str_命令说明;
                    break;
                case "电脑空闲等待":
                    str_执行任务 = "电脑空闲 " + int_等待时间 + " 分钟后 " + str_命令说明;
                    break;
                case "电脑开机等待":
                    str_执行任务 = "电脑开机 " + int_等待时间 + " 分钟后 " + str_命令说明;
                    break;
                case "每天累计使用时间":
                    str_执行任务 = "每天累计使用 " + int_等待时间 + " 分钟后 " + str_命令说明;
                    break;
            }

            List<SQLiteParameter> 参数 = new List<SQLiteParameter>();
            参数.Add(new SQLiteParameter("@执行任务", str_执行任务));
            参数.Add(new SQLiteParameter("@执行命令", str_执行命令));
            参数.Add(new SQLiteParameter("@分类", str_分类));
            参数.Add(new SQLiteParameter("@执行时间", str_执行时间));
            参数.Add(new SQLiteParameter("@等待时间", int_等待时间));
            参数.Add(new SQLiteParameter("@每次执行日期", str_每次执行日期));
            参数.Add(new SQLiteParameter("@每周执行日期", str_每周执行日期));
            参数.Add(new SQLiteParameter("@每月执行日期", str_每月执行日期));
            参数.Add(new SQLiteParameter("@执行等待时间", str_执行等待时间));
            参数.Add(new SQLiteParameter("@提醒内容", str_提醒内容));

            //添加的任务直接开启(开关'关闭'就是任务已开启),修改时开关不变
            string sql;
            if (bool_保存 == true)
            {
                sql = "update dingshiguanji set 执行任务=@执行任务,执行命令=@执行命令,分类=@分类,执行时间=@执行时间,等待时间=@等待时间,每次执行日期=@每次执行日期,每周执行日期=@每周执行日期,每月执行日期=@每月执行日期,执行等待时间=@执行等待时间,提醒内容=@提醒内容,上次执行时间='2000-11-11 11:11:11' where 编号=@编号";
                参数.Add(new SQLiteParameter("@编号", str_编号));
            }
            else
            {
                sql = "insert into dingshiguanji(执行任务,执行命令,分类,状态,开关,执行时间,等待时间,每次执行日期,每周执行日期,每月执行日期,执行等待时间,提醒内容,上次执行时间) values(@执行任务,@执行命令,@分类,'已开始定时','关闭',@执行时间,@等待时间,@每次执行日期,@每周执行日期,@每月执行日期,@执行等待时间,@提醒内容,'2000-11-11 11:11:11')";
            }

            if (DataSql.Update_data(sql, 参数.ToArray()) == false)
            {
                MessageBox.Show("保存失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.Close();
        }
        catch (Exception err)
        {
            MessageBox.Show("F定时关机设置:" + (err.InnerException ?? err).ToString());
        }
    }
    #endregion

    #region 原始代码
    #region InitializeComponent
    //窗体全局申明
    private System.Windows.Forms.Label label分类;
    private System.Windows.Forms.Label label执行命令;
    private System.Windows.Forms.Label label执行时间;
    private System.Windows.Forms.Label label每次执行日期;
    private System.Windows.Forms.Label label每周执行日期;
    private System.Windows.Forms.Label label每月执行日期;
    private System.Windows.Forms.Label label等待时间;
    private System.Windows.Forms.Label label分钟;
    private System.Windows.Forms.Label label执行等待时间;
    private System.Windows.Forms.Label label秒;
    private System.Windows.Forms.Label label提醒内容;
    public System.Windows.Forms.ComboBox comboBox分类;
    public System.Windows.Forms.ComboBox comboBox执行命令;
    public System.Windows.Forms.DateTimePicker dateTimePicker执行时间;
    public System.Windows.Forms.DateTimePicker dateTimePicker每次执行日期;
    public System.Windows.Forms.ComboBox comboBox每周执行日期;
    public System.Windows.Forms.ComboBox comboBox每月执行日期;
    public System.Windows.Forms.NumericUpDown numericUpDown等待时间;
    public System.Windows.Forms.NumericUpDown numericUpDown执行等待时间;
    public System.Windows.Forms.TextBox textBox提醒内容;
    public System.Windows.Forms.Button button保存;
    public System.Windows.Forms.Button button取消;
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
        this.label分类 = new System.Windows.Forms.Label();
        this.label执行命令 = new System.Windows.Forms.Label();
        this.label执行时间 = new System.Windows.Forms.Label();
        this.label每次执行日期 = new System.Windows.Forms.Label();
        this.label每周执行日期 = new System.Windows.Forms.Label();
        this.label每月执行日期 = new System.Windows.Forms.Label();
        this.label等待时间 = new System.Windows.Forms.Label();
        this.label分钟 = new System.Windows.Forms.Label();
        this.label执行等待时间 = new System.Windows.Forms.Label();
        this.label秒 = new System.Windows.Forms.Label();
        this.label提醒内容 = new System.Windows.Forms.Label();
        this.comboBox分类 = new System.Windows.Forms.ComboBox();
        this.comboBox执行命令 = new System.Windows.Forms.ComboBox();
        this.dateTimePicker执行时间 = new System.Windows.Forms.DateTimePicker();
        this.dateTimePicker每次执行日期 = new System.Windows.Forms.DateTimePicker();
        this.comboBox每周执行日期 = new System.Windows.Forms.ComboBox();
        this.comboBox每月执行日期 = new System.Windows.Forms.ComboBox();
        this.numericUpDown等待时间 = new System.Windows.Forms.NumericUpDown();
        this.numericUpDown执行等待时间 = new System.Windows.Forms.NumericUpDown();
        this.textBox提醒内容 = new System.Windows.Forms.TextBox();
        this.button保存 = new System.Windows.Forms.Button();
        this.button取消 = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown等待时间)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown执行等待时间)).BeginInit();
        this.SuspendLayout();
        // 
        // label分类
        // 
        this.label分类.AutoSize = true;
        this.label分类.Location = new System.Drawing.Point(20, 23);
        this.label分类.Name = "label分类";
        this.label分类.TabIndex = 0;
        this.label分类.Text = "分类:";
        // 
        // comboBox分类
        // 
        this.comboBox分类.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBox分类.Items.AddRange(new object[] {
        "每天",
        "一次",
        "每周",
        "每月",
        "现在开始等待",
        "电脑空闲等待",
        "电脑开机等待",
        "每天累计使用时间"});
        this.comboBox分类.Location = new System.Drawing.Point(140, 20);
        this.comboBox分类.Name = "comboBox分类";
        this.comboBox分类.Size = new System.Drawing.Size(200, 22);
        this.comboBox分类.TabIndex = 1;
        this.comboBox分类.SelectedIndexChanged += new System.EventHandler(this.comboBox分类_SelectedIndexChanged);
        // 
        // label执行命令
        // 
        this.label执行命令.AutoSize = true;
        this.label执行命令.Location = new System.Drawing.Point(20, 58);
        this.label执行命令.Name = "label执行命令";
        this.label执行命令.TabIndex = 2;
        this.label执行命令.Text = "执行命令:";
        // 
        // comboBox执行命令
        // 
        this.comboBox执行命令.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBox执行命令.Items.AddRange(new object[] {
        "关机",
        "重启",
        "注销",
        "锁定",
        "提醒"});
        this.comboBox执行命令.Location = new System.Drawing.Point(140, 55);
        this.comboBox执行命令.Name = "comboBox执行命令";
        this.comboBox执行命令.Size = new System.Drawing.Size(200, 22);
        this.comboBox执行命令.TabIndex = 3;
        // 
        // label执行时间
        // 
        this.label执行时间.AutoSize = true;
        this.label执行时间.Location = new System.Drawing.Point(20, 93);
        this.label执行时间.Name = "label执行时间";
        this.label执行时间.TabIndex = 4;
        this.label执行时间.Text = "执行时间:";
        // 
        // dateTimePicker执行时间
        // 
        this.dateTimePicker执行时间.CustomFormat = "HH:mm:ss";
        this.dateTimePicker执行时间.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.dateTimePicker执行时间.Location = new System.Drawing.Point(140, 90);
        this.dateTimePicker执行时间.Name = "dateTimePicker执行时间";
        this.dateTimePicker执行时间.ShowUpDown = true;
        this.dateTimePicker执行时间.Size = new System.Drawing.Size(200, 23);
        this.dateTimePicker执行时间.TabIndex = 5;
        // 
        // label每次执行日期
        // 
        this.label每次执行日期.AutoSize = true;
        this.label每次执行日期.Location = new System.Drawing.Point(20, 128);
        this.label每次执行日期.Name = "label每次执行日期";
        this.label每次执行日期.TabIndex = 6;
        this.label每次执行日期.Text = "执行日期:";
        // 
        // dateTimePicker每次执行日期
        // 
        this.dateTimePicker每次执行日期.CustomFormat = "yyyy-MM-dd";
        this.dateTimePicker每次执行日期.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.dateTimePicker每次执行日期.Location = new System.Drawing.Point(140, 125);
        this.dateTimePicker每次执行日期.Name = "dateTimePicker每次执行日期";
        this.dateTimePicker每次执行日期.Size = new System.Drawing.Size(200, 23);
        this.dateTimePicker每次执行日期.TabIndex = 7;
        // 
        // label每周执行日期
        // 
        this.label每周执行日期.AutoSize = true;
        this.label每周执行日期.Location = new System.Drawing.Point(20, 163);
        this.label每周执行日期.Name = "label每周执行日期";
        this.label每周执行日期.TabIndex = 8;
        this.label每周执行日期.Text = "每周:";
        // 
        // comboBox每周执行日期
        // 
        this.comboBox每周执行日期.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBox每周执行日期.Location = new System.Drawing.Point(140, 160);
        this.comboBox每周执行日期.Name = "comboBox每周执行日期";
        this.comboBox每周执行日期.Size = new System.Drawing.Size(200, 22);
        this.comboBox每周执行日期.TabIndex = 9;
        // 
        // label每月执行日期
        // 
        this.label每月执行日期.AutoSize = true;
        this.label每月执行日期.Location = new System.Drawing.Point(20, 198);
        this.label每月执行日期.Name = "label每月执行日期";
        this.label每月执行日期.TabIndex = 10;
        this.label每月执行日期.Text = "每月:";
        // 
        // comboBox每月执行日期
        // 
        this.comboBox每月执行日期.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBox每月执行日期.Location = new System.Drawing.Point(140, 195);
        this.comboBox每月执行日期.Name = "comboBox每月执行日期";
        this.comboBox每月执行日期.Size = new System.Drawing.Size(200, 22);
        this.comboBox每月执行日期.TabIndex = 11;
        // 
        // label等待时间
        // 
        this.label等待时间.AutoSize = true;
        this.label等待时间.Location = new System.Drawing.Point(20, 233);
        this.label等待时间.Name = "label等待时间";
        this.label等待时间.TabIndex = 12;
        this.label等待时间.Text = "等待时间:";
        // 
        // numericUpDown等待时间
        // 
        this.numericUpDown等待时间.Location = new System.Drawing.Point(140, 230);
        this.numericUpDown等待时间.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
        this.numericUpDown等待时间.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.numericUpDown等待时间.Name = "numericUpDown等待时间";
        this.numericUpDown等待时间.Size = new System.Drawing.Size(120, 23);
        this.numericUpDown等待时间.TabIndex = 13;
        this.numericUpDown等待时间.Value = new decimal(new int[] { 10, 0, 0, 0 });
        // 
        // label分钟
        // 
        this.label分钟.AutoSize = true;
        this.label分钟.Location = new System.Drawing.Point(266, 233);
        this.label分钟.Name = "label分钟";
        this.label分钟.TabIndex = 14;
        this.label分钟.Text = "分钟";
        // 
        // label执行等待时间
        // 
        this.label执行等待时间.AutoSize = true;
        this.label执行等待时间.Location = new System.Drawing.Point(20, 268);
        this.label执行等待时间.Name = "label执行等待时间";
        this.label执行等待时间.TabIndex = 15;
        this.label执行等待时间.Text = "执行前倒计时:";
        // 
        // numericUpDown执行等待时间
        // 
        this.numericUpDown执行等待时间.Location = new System.Drawing.Point(140, 265);
        this.numericUpDown执行等待时间.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
        this.numericUpDown执行等待时间.Name = "numericUpDown执行等待时间";
        this.numericUpDown执行等待时间.Size = new System.Drawing.Size(120, 23);
        this.numericUpDown执行等待时间.TabIndex = 16;
        // 
        // label秒
        // 
        this.label秒.AutoSize = true;
        this.label秒.Location = new System.Drawing.Point(266, 268);
        this.label秒.Name = "label秒";
        this.label秒.TabIndex = 17;
        this.label秒.Text = "秒(0为不倒计时)";
        // 
        // label提醒内容
        // 
        this.label提醒内容.AutoSize = true;
        this.label提醒内容.Location = new System.Drawing.Point(20, 303);
        this.label提醒内容.Name = "label提醒内容";
        this.label提醒内容.TabIndex = 18;
        this.label提醒内容.Text = "提醒内容:";
        // 
        // textBox提醒内容
        // 
        this.textBox提醒内容.Location = new System.Drawing.Point(140, 300);
        this.textBox提醒内容.Multiline = true;
        this.textBox提醒内容.Name = "textBox提醒内容";
        this.textBox提醒内容.Size = new System.Drawing.Size(260, 60);
        this.textBox提醒内容.TabIndex = 19;
        // 
        // button保存
        // 
        this.button保存.Location = new System.Drawing.Point(100, 380);
        this.button保存.Name = "button保存";
        this.button保存.Size = new System.Drawing.Size(100, 32);
        this.button保存.TabIndex = 20;
        this.button保存.Text = "保存";
        this.button保存.UseVisualStyleBackColor = true;
        this.button保存.Click += new System.EventHandler(this.button保存_Click);
        // 
        // button取消
        // 
        this.button取消.Location = new System.Drawing.Point(240, 380);
        this.button取消.Name = "button取消";
        this.button取消.Size = new System.Drawing.Size(100, 32);
        this.button取消.TabIndex = 21;
        this.button取消.Text = "取消";
        this.button取消.UseVisualStyleBackColor = true;
        this.button取消.Click += new System.EventHandler(this.button取消_Click);
        // 
        // Form_定时关机设置
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.button取消;
        this.ClientSize = new System.Drawing.Size(430, 430);
        this.Controls.Add(this.label分类);
        this.Controls.Add(this.comboBox分类);
        this.Controls.Add(this.label执行命令);
        this.Controls.Add(this.comboBox执行命令);
        this.Controls.Add(this.label执行时间);
        this.Controls.Add(this.dateTimePicker执行时间);
        this.Controls.Add(this.label每次执行日期);
        this.Controls.Add(this.dateTimePicker每次执行日期);
        this.Controls.Add(this.label每周执行日期);
        this.Controls.Add(this.comboBox每周执行日期);
        this.Controls.Add(this.label每月执行日期);
        this.Controls.Add(this.comboBox每月执行日期);
        this.Controls.Add(this.label等待时间);
        this.Controls.Add(this.numericUpDown等待时间);
        this.Controls.Add(this.label分钟);
        this.Controls.Add(this.label执行等待时间);
        this.Controls.Add(this.numericUpDown执行等待时间);
        this.Controls.Add(this.label秒);
        this.Controls.Add(this.label提醒内容);
        this.Controls.Add(this.textBox提醒内容);
        this.Controls.Add(this.button保存);
        this.Controls.Add(this.button取消);
        this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Form_定时关机设置";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "定时任务";
        this.Load += new System.EventHandler(this.Form_定时关机设置_Load);
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown等待时间)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown执行等待时间)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
    #endregion
}
