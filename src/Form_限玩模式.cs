/*
 * A Windows Forms settings page that counts minutes of use and locks the screen once a set number
 * of minutes is reached, keeping it locked until a deadline passes. Settings, the running minute
 * count and the lock deadline are stored in the xwms table through DataSql, so a restart continues
 * the count and resumes an unexpired lock. A one-minute timer calls add_使用时间 and then bp_使用时间.
 * When the limit is reached, that check sets the deadline, shows MainLoad.frmLockScreen and starts
 * a three-second timer. That timer hides the lock screen once the deadline has passed and restarts
 * counting. Weekday checkboxes decide on which days any of this is enforced.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Web;
using System.Security.Principal;
using System.Threading;
using System.Data.SQLite;
using System.ServiceProcess;
using System.Management;
using PVOID = System.IntPtr;

/// <summary>
/// 限玩模式
/// </summary>
public class Form_限玩模式 : System.Windows.Forms.Form
{
    #region 变量
    //已使用过的时间
    int int_已使用时间 = 0;
    //允许使用的时间
    int int_每次使用时间 = 0;
    //限制使用的时间
    int int_限制使用时间 = 0;
    //限制时间截止时间
    public DateTime 限玩截止时间 = new DateTime() ;

    //锁屏窗口句柄
    IntPtr hwnd_锁屏窗口 = new IntPtr();

    //提前提醒时间
    int int_提醒时间 = 0;

    private System.ComponentModel.IContainer components = null;

    #endregion

    #region 初始化
    public Form_限玩模式()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Stretches the header panel and status label to the form width and centres the enable
    /// checkbox horizontally in the panel.
    /// </summary>
    private void Form_限玩模式_Load(object sender, System.EventArgs e)
    {
        panel1.Width = this.Width;
        panel1.Top = 0;
        label已累计使用时间.Left = 0;
        label已累计使用时间.Width = this.Width;
        label已累计使用时间.Top = panel1.Top + panel1.Height + 2;
        checkBox启用限玩模式.Left = panel1.Width / 2 - checkBox启用限玩模式.Width / 2;
    }
    #endregion

    #region 读取和保存设置
    /// <summary>
    /// 保存限玩模式设置
    /// </summary>
    public void save_保存设置()
    {
        // Any database error is swallowed, so a failed save leaves the UI showing values that were
        // not stored.
        try
        {
            // The statement has no WHERE clause, so it rewrites every row of xwms. Checkbox states
            // are stored as "True"/"False", which get_启用限玩模式 reads back with bool.Parse. The
            // used-minute count and deadline are not written here; add_使用时间 and bp_使用时间 store
            // them.
            string sql = "update xwms set " +
            " 开关='" + checkBox启用限玩模式.Checked.ToString () + "'" +
            ",每次使用时间='" + numericUpDown每次使用时间.Value.ToString () + "'" +
            ",每次限制时间='" + numericUpDown限制使用时间.Value.ToString() + "'" +
            ",提醒时间='" + numericUpDown提醒.Value.ToString() + "'" +
            ",星期一='" + checkBox星期一.Checked.ToString() + "'" +
            ",星期二='" + checkBox星期二.Checked.ToString() + "'" +
            ",星期三='" + checkBox星期三.Checked.ToString() + "'" +
            ",星期四='" + checkBox星期四.Checked.ToString() + "'" +
            ",星期五='" + checkBox星期五.Checked.ToString() + "'" +
            ",星期六='" + checkBox星期六.Checked.ToString() + "'" +
            ",星期日='" + checkBox星期日.Checked.ToString() + "'";

            DataSql.Update_data(sql);
        }
        catch
        {
        }
    }

    /// <summary>
    /// 获取限玩模式设置
    /// </summary>
    public void get_限玩模式()
    {
        try
        {
            string xwmsjspwd = Config.Read("xwmsjspwd");
            // Only the exact string "false" selects the no-password option; any other value,
            // including an empty or missing setting, selects password unlocking.
            if (xwmsjspwd == "false")
            {
                radioButton不能使用安全密码解锁.Checked = true;
            }
            else
            {
                radioButton可以使用安全密码解锁.Checked = true;
            }

            //获取设置
            get_启用限玩模式();
            // Settings must be loaded first, because this check reads the loaded counters and
            // deadline. If a saved deadline is still in the future, for example after a restart
            // during a lock, the screen locks again here and the minute timer stays off.
            if (!bp_使用时间())
            {
                //使用时间累计时钟
                timer使用时间累积.Enabled = checkBox启用限玩模式.Checked;
            }
            set_提示修改_锁定控件();
        }       
        catch (Exception)
        {

        }
    }
    #endregion

    #region 控件锁定
    /// <summary>
    /// 设置修改和禁止修改
    /// </summary>
    ///     
    private void set_提示修改_锁定控件()
    {
        // While the mode is enabled, every setting control is disabled, so limits can only be
        // changed after switching the mode off.
        this.radioButton不能使用安全密码解锁.Enabled = radioButton可以使用安全密码解锁.Enabled = !this.checkBox启用限玩模式.Checked;

        this.checkBox星期一.Enabled =        
            this.checkBox星期二.Enabled =
            this.checkBox星期三.Enabled =
            this.checkBox星期四.Enabled =
           this.checkBox星期五.Enabled =
            this.checkBox星期六.Enabled =
            this.checkBox星期日.Enabled =

            this.numericUpDown限制使用时间.Enabled =
            this.numericUpDown提醒.Enabled =

            this.numericUpDown每次使用时间.Enabled = !this.checkBox启用限玩模式.Checked;        

        if (checkBox启用限玩模式.Checked) 
        {
            //设置工具栏提示
            toolTip1.SetToolTip(this.groupBox设置时间, "修改此处请先取消限玩模式！");
            toolTip1.SetToolTip(this.groupBox指定锁屏方式, "修改此处请先取消限玩模式！");
            toolTip1.SetToolTip(this.groupBox指定星期执行, "修改此处请先取消限玩模式！");            
        }
        else 
        {
            //设置工具栏提示
            toolTip1.SetToolTip(this.groupBox设置时间, "");
            toolTip1.SetToolTip(this.groupBox指定锁屏方式, "");
            toolTip1.SetToolTip(this.groupBox指定星期执行, "");            
        }
    }
    #endregion

    #region 启用限玩模式处理
    //启用限玩模式处理
    private void checkBox启用限玩模式_Click(object sender, EventArgs e)
    {
        //启用
        if (checkBox启用限玩模式.Checked)
        {
            // Enabling is refused once the trial has expired on an unregistered copy. The checkbox
            // is unchecked again because Click fires after the box has already toggled.
            if ((MainLoad.mainfrm主界面.bool_试用时间到) && !BL.bool是否已注册) 
            {
                MainLoad.mainfrm主界面.set_试用时间到期注册提醒();
                checkBox启用限玩模式.Checked = false;
                return;
            }

            // Rejects values below 2. The control's own Minimum is 1.
            if (numericUpDown每次使用时间.Value < 2)
            {
                numericUpDown每次使用时间.Focus();
                checkBox启用限玩模式.Checked = false;
                MessageBox.Show("每次累积使用时间不能小于10分钟", "提示");
                return;
            }

            if (numericUpDown限制使用时间.Value <= 0)
            {
                numericUpDown限制使用时间.Focus();
                checkBox启用限玩模式.Checked = false;
                MessageBox.Show("限制使用时间不能小于0", "提示");
                return;
            }

            label已累计使用时间.Text = "正在累计使用时间,每隔一分钟更新一次!";

            //检查当前星期是否执行;
            if (!bp_星期()) 
            {
                label已累计使用时间.Text = "已设置 " + Class_all.DayOfWeek() + " 不启用限玩模式！";
            }

            //每次使用时间
            int_每次使用时间 = int.Parse(numericUpDown每次使用时间.Value.ToString());

            int_提醒时间 = int.Parse(numericUpDown提醒.Value.ToString());

            //限制使用时间
            int_限制使用时间 = int.Parse(numericUpDown限制使用时间.Value.ToString());
        }
        else //取消
        {
            label已累计使用时间.Text = "未启用限玩模式!";
        }

        //已使用过的时间
        int_已使用时间 = 0;

        //保存设置
        save_保存设置();

        set_提示修改_锁定控件();

        //使用时间累计时钟
        timer使用时间累积.Enabled = checkBox启用限玩模式.Checked;
    }    

    /// <summary>
    /// 读取限玩模式设置
    /// </summary>
    private bool get_启用限玩模式()
    {
        // Loads only when exactly one settings row exists; otherwise the fields and controls keep
        // their current values. A failed TryParse leaves the field at 0. Assigning a NumericUpDown
        // value outside its Minimum or Maximum, or a bool.Parse of any text other than True/False,
        // throws. The catch then skips every later assignment.
        try
        {
            string sql = "select * from xwms";
            DataTable dt = DataSql.Select_DataTable(sql);
            if (dt.Rows.Count == 1)
            {
                //查询提醒时间
                int.TryParse(dt.Rows[0]["提醒时间"].ToString(),out int_提醒时间);
                //提醒时间
                this.numericUpDown提醒.Value = int_提醒时间;

                //查询已使用的时间
                int.TryParse(dt.Rows[0]["已使用时间"].ToString(), out int_已使用时间);

                //查询限玩截止时间
                DateTime.TryParse(dt.Rows[0]["限玩截止时间"].ToString(), out 限玩截止时间);

                //查询每次使用时间
                int.TryParse(dt.Rows[0]["每次使用时间"].ToString(),out int_每次使用时间);
                //查询开关状态
                checkBox启用限玩模式.Checked = bool.Parse(dt.Rows[0]["开关"].ToString());


                //查询每次使用时间
                numericUpDown每次使用时间.Value = int_每次使用时间;

                //查询限制使用时间
                int.TryParse(dt.Rows[0]["每次限制时间"].ToString(), out int_限制使用时间);
                //限制使用时间
                numericUpDown限制使用时间.Value = int_限制使用时间;

                //查询提醒时间
                int.TryParse(dt.Rows[0]["提醒时间"].ToString(), out int_提醒时间);

                //执行星期
                checkBox星期一.Checked = bool.Parse(dt.Rows[0]["星期一"].ToString());
                checkBox星期二.Checked = bool.Parse(dt.Rows[0]["星期二"].ToString());
                checkBox星期三.Checked = bool.Parse(dt.Rows[0]["星期三"].ToString());
                checkBox星期四.Checked = bool.Parse(dt.Rows[0]["星期四"].ToString());
                checkBox星期五.Checked = bool.Parse(dt.Rows[0]["星期五"].ToString());
                checkBox星期六.Checked = bool.Parse(dt.Rows[0]["星期六"].ToString());
                checkBox星期日.Checked = bool.Parse(dt.Rows[0]["星期日"].ToString());


            }
            dt.Dispose(); dt = null;
        }
        catch
        {
        }

        //查询开关状态
        if (checkBox启用限玩模式.Checked)
        {
            label已累计使用时间.Text = "已累计使用" + int_已使用时间.ToString() + "分钟,每隔一分钟更新一次!";
        }
        else
        {
            label已累计使用时间.Text = "未启用限玩模式!";
        }
        // Always returns false; callers cannot tell whether loading succeeded.
        return false;
    }
    #endregion

    #region 计时
    //使用时间累计时钟
    private void timer使用时间累积_Tick(object sender, EventArgs e)
    {
        // The timer is stopped while the tick runs and restarted only when no lock was triggered.
        // While a lock is active, the unlock timer takes over.
        timer使用时间累积.Enabled = false;

        //加时间
        add_使用时间();
        if (!bp_使用时间())
        {
            timer使用时间累积.Enabled = true;
        }
    }
    #endregion

    #region 判断使用时间过长
    /// <summary>
    /// 判断时间
    /// </summary>
    private bool bp_使用时间()
    {
        //限玩模式关闭
        if (!checkBox启用限玩模式.Checked)
        {
            return false;
        }
        else if (!bp_星期()) 
        {
            label已累计使用时间.Text = "已设置 " + Class_all.DayOfWeek() + " 不启用限玩模式！";
            return false;
        }

        // Locks when the used minutes reach the allowance, or when a saved deadline is still
        // ahead. Example: allowance 60 and limit 30. On the 60th tick, 60 >= 60, so the deadline
        // becomes now + 30 minutes. It is stored with the count reset to 0 in the format
        // DateTime.TryParse reads back on load.
        try
        {
            //判断时间
            if ((int_已使用时间 >= int_每次使用时间)||(限玩截止时间>DateTime.Now))
            {
                //已使用过的时间归零;
                int_已使用时间 = 0;
                label已累计使用时间.Text = "正在累计使用时间,每隔一分钟更新一次!";
                //截止时间未到(锁屏中重启软件)时不延长
                if (限玩截止时间 <= DateTime.Now)
                {
                    限玩截止时间 = DateTime.Now.AddMinutes(int_限制使用时间);
                }
                DataSql.Update_data("update xwms set 已使用时间='0',限玩截止时间='" + 限玩截止时间.ToString("yyyy-MM-dd HH:mm:ss") + "' ");
                timer等待解锁.Enabled = true;

                //返回提前提醒
                if (int_提醒时间 > 0 && (!MainLoad.mainfrm主界面.bool_启动软件中))
                {
                    label已累计使用时间.Text = "正在累计使用时间,每隔一分钟更新一次!";
                    bool bool_已取消 = Class_PC控制.set_执行等待时间(int_提醒时间.ToString(),"");
                    if (bool_已取消)
                    {
                        //重新累计使用时间
                        set_重新累计使用时间();
                        return true;
                    }
                }
    
                hwnd_锁屏窗口 = MainLoad.frmLockScreen.Handle;

                MainLoad.frmLockScreen.b_限玩模式 = true;
                MainLoad.frmLockScreen.限玩截止时间 = 限玩截止时间.ToString("yyyy-MM-dd HH:mm:ss");
                // With the no-password option, the lock screen's password area is hidden, so the
                // user can only wait for timer等待解锁 to release it.
                if (radioButton不能使用安全密码解锁.Checked) 
                {
                    //隐藏密码输入
                    MainLoad.frmLockScreen.pnlAera.Visible = false;
                }

                MainLoad.frmLockScreen.set_锁屏();

                //返回true;
                return true;
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
        return false;
    }
    #endregion

    #region 计算累计使用时间
    /// <summary>
    /// 计算时间
    /// </summary>
    private void add_使用时间()
    {
        // Each call adds one minute and stores it immediately, so a restart resumes from the last
        // stored minute.
        int_已使用时间++;

        label已累计使用时间.Text = "已累计使用" + int_已使用时间.ToString() + "分钟,使用" + int_每次使用时间.ToString() + "分钟将锁定电脑!";

        DataSql.Update_data("update xwms set 已使用时间='" + int_已使用时间.ToString() + "'");
    }
    #endregion

    #region 星期判断
    /// <summary>
    /// True only if today's checkbox is ticked and its Text exactly matches the string from
    /// Class_all.DayOfWeek(). With no day ticked, bp_使用时间 never locks.
    /// </summary>
    private bool bp_星期()
    {
        //当前星期
        string str_星期 = Class_all.DayOfWeek();
        if (checkBox星期一.Checked && str_星期 == checkBox星期一.Text) { return true; }
        else if (checkBox星期二.Checked && str_星期 == checkBox星期二.Text) { return true; }
        else if (checkBox星期三.Checked && str_星期 == checkBox星期三.Text) { return true; }
        else if (checkBox星期四.Checked && str_星期 == checkBox星期四.Text) { return true; }
        else if (checkBox星期五.Checked && str_星期 == checkBox星期五.Text) { return true; }
        else if (checkBox星期六.Checked && str_星期 == checkBox星期六.Text) { return true; }
        else if (checkBox星期日.Checked && str_星期 == checkBox星期日.Text) { return true; }
        else return false;
    }
    #endregion

    #region 等待解锁
    //等待解锁
    private void timer等待解锁_Tick(object sender, EventArgs e)
    {
        // Polls every 3 seconds. After the deadline passes, it clears the global lock flag, hides
        // the lock screen and resumes counting only if the mode is still enabled.
        timer等待解锁.Enabled = false;
        if (限玩截止时间 < DateTime.Now)
        {
            Class_all.bool_锁屏中 = false;

            try { MainLoad.frmLockScreen.Hide(); }  catch { }

            //使用时间累计时钟
            timer使用时间累积.Enabled = checkBox启用限玩模式.Checked;
        }
        else
            timer等待解锁.Enabled = true;
    }
    #endregion

    #region 重新累计使用时间
    //重新累计使用时间
    public void set_重新累计使用时间()
    {
        try 
        {
            // Moving the deadline an hour into the past makes the "deadline still ahead" branch of
            // bp_使用时间 false. The next lock therefore computes a fresh deadline.
            限玩截止时间 = DateTime.Now.AddHours(-1);
            DataSql.Update_data("update xwms set 已使用时间='0',限玩截止时间='" + 限玩截止时间.ToString("yyyy-MM-dd HH:mm:ss") + "' ");
            timer等待解锁.Enabled = false;
            //使用时间累计时钟
            timer使用时间累积.Enabled = checkBox启用限玩模式.Checked;
        }
        catch { }
    }
    #endregion

    #region 密码配置

    private void radioButton可以使用安全密码解锁_Click(object sender, EventArgs e)
    {
        Config.Save("xwmsjspwd", "true");
    }

    private void radioButton不能使用安全密码解锁_Click(object sender, EventArgs e)
    {
        // Unregistered copies cannot choose the no-password option. The selection reverts to
        // password unlocking and the setting is not saved.
        if (!BL.bool是否已注册 && radioButton不能使用安全密码解锁.Checked) 
        {
            MessageBox.Show("软件未注册不能选择该项！", "提示");
            radioButton不能使用安全密码解锁.Checked = false;
            radioButton可以使用安全密码解锁.Checked = true;
            return;
        }

            Config.Save("xwmsjspwd", "false");
    }

    #endregion 

    #region 初始化
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The usage timer ticks every 60000 ms, which is one counted minute, and the unlock timer
    /// every 3000 ms. Both timers belong to components, so Dispose releases them.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.checkBox启用限玩模式 = new System.Windows.Forms.CheckBox();
        this.label1 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.timer使用时间累积 = new System.Windows.Forms.Timer(this.components);
        this.numericUpDown每次使用时间 = new System.Windows.Forms.NumericUpDown();
        this.numericUpDown限制使用时间 = new System.Windows.Forms.NumericUpDown();
        this.timer等待解锁 = new System.Windows.Forms.Timer(this.components);
        this.label已累计使用时间 = new System.Windows.Forms.Label();
        this.radioButton可以使用安全密码解锁 = new System.Windows.Forms.RadioButton();
        this.radioButton不能使用安全密码解锁 = new System.Windows.Forms.RadioButton();
        this.label6 = new System.Windows.Forms.Label();
        this.numericUpDown提醒 = new System.Windows.Forms.NumericUpDown();
        this.label7 = new System.Windows.Forms.Label();
        this.imageList1 = new System.Windows.Forms.ImageList(this.components);
        this.textBox说明 = new System.Windows.Forms.TextBox();
        this.groupBox指定星期执行 = new System.Windows.Forms.GroupBox();
        this.checkBox星期日 = new System.Windows.Forms.CheckBox();
        this.checkBox星期六 = new System.Windows.Forms.CheckBox();
        this.checkBox星期五 = new System.Windows.Forms.CheckBox();
        this.checkBox星期四 = new System.Windows.Forms.CheckBox();
        this.checkBox星期三 = new System.Windows.Forms.CheckBox();
        this.checkBox星期二 = new System.Windows.Forms.CheckBox();
        this.checkBox星期一 = new System.Windows.Forms.CheckBox();
        this.groupBox指定锁屏方式 = new System.Windows.Forms.GroupBox();
        this.groupBox设置时间 = new System.Windows.Forms.GroupBox();
        this.panel1 = new System.Windows.Forms.Panel();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown每次使用时间)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown限制使用时间)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown提醒)).BeginInit();
        this.groupBox指定星期执行.SuspendLayout();
        this.groupBox指定锁屏方式.SuspendLayout();
        this.groupBox设置时间.SuspendLayout();
        this.panel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // checkBox启用限玩模式
        // 
        this.checkBox启用限玩模式.AutoSize = true;
        this.checkBox启用限玩模式.Cursor = System.Windows.Forms.Cursors.Hand;
        this.checkBox启用限玩模式.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.checkBox启用限玩模式.Location = new System.Drawing.Point(208, 6);
        this.checkBox启用限玩模式.Name = "checkBox启用限玩模式";
        this.checkBox启用限玩模式.Size = new System.Drawing.Size(467, 28);
        this.checkBox启用限玩模式.TabIndex = 0;
        this.checkBox启用限玩模式.TabStop = false;
        this.checkBox启用限玩模式.Text = "启用限玩模式-达到设定条件将自动锁屏";
        this.checkBox启用限玩模式.UseVisualStyleBackColor = true;
        this.checkBox启用限玩模式.Click += new System.EventHandler(this.checkBox启用限玩模式_Click);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.label1.Location = new System.Drawing.Point(7, 20);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(63, 14);
        this.label1.TabIndex = 2;
        this.label1.Text = "累积使用";
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.label3.Location = new System.Drawing.Point(151, 20);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(105, 14);
        this.label3.TabIndex = 5;
        this.label3.Text = "分钟后限制使用";
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.label5.Location = new System.Drawing.Point(338, 18);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(35, 14);
        this.label5.TabIndex = 8;
        this.label5.Text = "分钟";
        // 
        // timer使用时间累积
        // 
        this.timer使用时间累积.Interval = 60000;
        this.timer使用时间累积.Tick += new System.EventHandler(this.timer使用时间累积_Tick);
        // 
        // numericUpDown每次使用时间
        // 
        this.numericUpDown每次使用时间.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.numericUpDown每次使用时间.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
        this.numericUpDown每次使用时间.Location = new System.Drawing.Point(74, 16);
        this.numericUpDown每次使用时间.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.numericUpDown每次使用时间.Name = "numericUpDown每次使用时间";
        this.numericUpDown每次使用时间.Size = new System.Drawing.Size(72, 23);
        this.numericUpDown每次使用时间.TabIndex = 12;
        this.numericUpDown每次使用时间.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.numericUpDown每次使用时间.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
        // 
        // numericUpDown限制使用时间
        // 
        this.numericUpDown限制使用时间.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.numericUpDown限制使用时间.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
        this.numericUpDown限制使用时间.Location = new System.Drawing.Point(260, 16);
        this.numericUpDown限制使用时间.Name = "numericUpDown限制使用时间";
        this.numericUpDown限制使用时间.Size = new System.Drawing.Size(72, 23);
        this.numericUpDown限制使用时间.TabIndex = 12;
        this.numericUpDown限制使用时间.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.numericUpDown限制使用时间.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
        // 
        // timer等待解锁
        // 
        this.timer等待解锁.Interval = 3000;
        this.timer等待解锁.Tick += new System.EventHandler(this.timer等待解锁_Tick);
        // 
        // label已累计使用时间
        // 
        this.label已累计使用时间.ForeColor = System.Drawing.Color.Red;
        this.label已累计使用时间.Location = new System.Drawing.Point(-1, 43);
        this.label已累计使用时间.Name = "label已累计使用时间";
        this.label已累计使用时间.Size = new System.Drawing.Size(835, 21);
        this.label已累计使用时间.TabIndex = 13;
        this.label已累计使用时间.Text = ".........";
        this.label已累计使用时间.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // radioButton可以使用安全密码解锁
        // 
        this.radioButton可以使用安全密码解锁.AutoSize = true;
        this.radioButton可以使用安全密码解锁.Font = new System.Drawing.Font("宋体", 10.5F);
        this.radioButton可以使用安全密码解锁.Location = new System.Drawing.Point(6, 24);
        this.radioButton可以使用安全密码解锁.Name = "radioButton可以使用安全密码解锁";
        this.radioButton可以使用安全密码解锁.Size = new System.Drawing.Size(165, 18);
        this.radioButton可以使用安全密码解锁.TabIndex = 17;
        this.radioButton可以使用安全密码解锁.TabStop = true;
        this.radioButton可以使用安全密码解锁.Text = "可以使用安全密码解锁";
        this.radioButton可以使用安全密码解锁.UseVisualStyleBackColor = true;
        this.radioButton可以使用安全密码解锁.Click += new System.EventHandler(this.radioButton可以使用安全密码解锁_Click);
        // 
        // radioButton不能使用安全密码解锁
        // 
        this.radioButton不能使用安全密码解锁.AutoSize = true;
        this.radioButton不能使用安全密码解锁.Font = new System.Drawing.Font("宋体", 10.5F);
        this.radioButton不能使用安全密码解锁.Location = new System.Drawing.Point(6, 48);
        this.radioButton不能使用安全密码解锁.Name = "radioButton不能使用安全密码解锁";
        this.radioButton不能使用安全密码解锁.Size = new System.Drawing.Size(431, 18);
        this.radioButton不能使用安全密码解锁.TabIndex = 17;
        this.radioButton不能使用安全密码解锁.TabStop = true;
        this.radioButton不能使用安全密码解锁.Text = "不能使用安全密码解锁(此种方式只能等待自动解锁才能使用电脑)";
        this.radioButton不能使用安全密码解锁.UseVisualStyleBackColor = true;
        this.radioButton不能使用安全密码解锁.Click += new System.EventHandler(this.radioButton不能使用安全密码解锁_Click);
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.label6.Location = new System.Drawing.Point(6, 49);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(63, 14);
        this.label6.TabIndex = 19;
        this.label6.Text = "锁屏提前";
        // 
        // numericUpDown提醒
        // 
        this.numericUpDown提醒.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.numericUpDown提醒.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
        this.numericUpDown提醒.Location = new System.Drawing.Point(74, 45);
        this.numericUpDown提醒.Name = "numericUpDown提醒";
        this.numericUpDown提醒.Size = new System.Drawing.Size(72, 23);
        this.numericUpDown提醒.TabIndex = 20;
        this.numericUpDown提醒.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.numericUpDown提醒.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.label7.Location = new System.Drawing.Point(151, 49);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(49, 14);
        this.label7.TabIndex = 21;
        this.label7.Text = "秒提醒";
        // 
        // imageList1
        // 
        this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
        this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
        this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // textBox说明
        // 
        this.textBox说明.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBox说明.Location = new System.Drawing.Point(1, 305);
        this.textBox说明.Multiline = true;
        this.textBox说明.Name = "textBox说明";
        this.textBox说明.ReadOnly = true;
        this.textBox说明.Size = new System.Drawing.Size(833, 67);
        this.textBox说明.TabIndex = 22;
        this.textBox说明.TabStop = false;
        this.textBox说明.Text = "说明：\r\n1、累积使用的时间指软件启用限玩模式后运行使用的时间\r\n2、软件重启或电脑重启，上次使用的时间不会" +
    "清零，会累积算在一起\r\n3、如果取消限玩模式则原先使用时间会清零\r\n4、限制使用时间内，强制重启电脑会也会进入锁定界面";
        // 
        // groupBox指定星期执行
        // 
        this.groupBox指定星期执行.Controls.Add(this.checkBox星期日);
        this.groupBox指定星期执行.Controls.Add(this.checkBox星期六);
        this.groupBox指定星期执行.Controls.Add(this.checkBox星期五);
        this.groupBox指定星期执行.Controls.Add(this.checkBox星期四);
        this.groupBox指定星期执行.Controls.Add(this.checkBox星期三);
        this.groupBox指定星期执行.Controls.Add(this.checkBox星期二);
        this.groupBox指定星期执行.Controls.Add(this.checkBox星期一);
        this.groupBox指定星期执行.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.groupBox指定星期执行.Location = new System.Drawing.Point(1, 147);
        this.groupBox指定星期执行.Name = "groupBox指定星期执行";
        this.groupBox指定星期执行.Size = new System.Drawing.Size(833, 55);
        this.groupBox指定星期执行.TabIndex = 24;
        this.groupBox指定星期执行.TabStop = false;
        this.groupBox指定星期执行.Text = "指定星期执行";
        // 
        // checkBox星期日
        // 
        this.checkBox星期日.AutoSize = true;
        this.checkBox星期日.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.checkBox星期日.Location = new System.Drawing.Point(533, 26);
        this.checkBox星期日.Name = "checkBox星期日";
        this.checkBox星期日.Size = new System.Drawing.Size(68, 18);
        this.checkBox星期日.TabIndex = 31;
        this.checkBox星期日.Text = "星期日";
        this.checkBox星期日.UseVisualStyleBackColor = true;
        // 
        // checkBox星期六
        // 
        this.checkBox星期六.AutoSize = true;
        this.checkBox星期六.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.checkBox星期六.Location = new System.Drawing.Point(445, 26);
        this.checkBox星期六.Name = "checkBox星期六";
        this.checkBox星期六.Size = new System.Drawing.Size(68, 18);
        this.checkBox星期六.TabIndex = 30;
        this.checkBox星期六.Text = "星期六";
        this.checkBox星期六.UseVisualStyleBackColor = true;
        // 
        // checkBox星期五
        // 
        this.checkBox星期五.AutoSize = true;
        this.checkBox星期五.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.checkBox星期五.Location = new System.Drawing.Point(358, 26);
        this.checkBox星期五.Name = "checkBox星期五";
        this.checkBox星期五.Size = new System.Drawing.Size(68, 18);
        this.checkBox星期五.TabIndex = 29;
        this.checkBox星期五.Text = "星期五";
        this.checkBox星期五.UseVisualStyleBackColor = true;
        // 
        // checkBox星期四
        // 
        this.checkBox星期四.AutoSize = true;
        this.checkBox星期四.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.checkBox星期四.Location = new System.Drawing.Point(265, 26);
        this.checkBox星期四.Name = "checkBox星期四";
        this.checkBox星期四.Size = new System.Drawing.Size(68, 18);
        this.checkBox星期四.TabIndex = 28;
        this.checkBox星期四.Text = "星期四";
        this.checkBox星期四.UseVisualStyleBackColor = true;
        // 
        // checkBox星期三
        // 
        this.checkBox星期三.AutoSize = true;
        this.checkBox星期三.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.checkBox星期三.Location = new System.Drawing.Point(178, 26);
        this.checkBox星期三.Name = "checkBox星期三";
        this.checkBox星期三.Size = new System.Drawing.Size(68, 18);
        this.checkBox星期三.TabIndex = 27;
        this.checkBox星期三.Text = "星期三";
        this.checkBox星期三.UseVisualStyleBackColor = true;
        // 
        // checkBox星期二
        // 
        this.checkBox星期二.AutoSize = true;
        this.checkBox星期二.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.checkBox星期二.Location = new System.Drawing.Point(93, 26);
        this.checkBox星期二.Name = "checkBox星期二";
        this.checkBox星期二.Size = new System.Drawing.Size(68, 18);
        this.checkBox星期二.TabIndex = 26;
        this.checkBox星期二.Text = "星期二";
        this.checkBox星期二.UseVisualStyleBackColor = true;
        // 
        // checkBox星期一
        // 
        this.checkBox星期一.AutoSize = true;
        this.checkBox星期一.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.checkBox星期一.Location = new System.Drawing.Point(8, 26);
        this.checkBox星期一.Name = "checkBox星期一";
        this.checkBox星期一.Size = new System.Drawing.Size(68, 18);
        this.checkBox星期一.TabIndex = 25;
        this.checkBox星期一.Text = "星期一";
        this.checkBox星期一.UseVisualStyleBackColor = true;
        // 
        // groupBox指定锁屏方式
        // 
        this.groupBox指定锁屏方式.Controls.Add(this.radioButton可以使用安全密码解锁);
        this.groupBox指定锁屏方式.Controls.Add(this.radioButton不能使用安全密码解锁);
        this.groupBox指定锁屏方式.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.groupBox指定锁屏方式.Location = new System.Drawing.Point(1, 213);
        this.groupBox指定锁屏方式.Name = "groupBox指定锁屏方式";
        this.groupBox指定锁屏方式.Size = new System.Drawing.Size(833, 74);
        this.groupBox指定锁屏方式.TabIndex = 25;
        this.groupBox指定锁屏方式.TabStop = false;
        this.groupBox指定锁屏方式.Text = "指定锁屏方式";
        // 
        // groupBox设置时间
        // 
        this.groupBox设置时间.Controls.Add(this.label1);
        this.groupBox设置时间.Controls.Add(this.label3);
        this.groupBox设置时间.Controls.Add(this.numericUpDown每次使用时间);
        this.groupBox设置时间.Controls.Add(this.numericUpDown限制使用时间);
        this.groupBox设置时间.Controls.Add(this.label7);
        this.groupBox设置时间.Controls.Add(this.label5);
        this.groupBox设置时间.Controls.Add(this.label6);
        this.groupBox设置时间.Controls.Add(this.numericUpDown提醒);
        this.groupBox设置时间.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.groupBox设置时间.Location = new System.Drawing.Point(1, 63);
        this.groupBox设置时间.Name = "groupBox设置时间";
        this.groupBox设置时间.Size = new System.Drawing.Size(833, 74);
        this.groupBox设置时间.TabIndex = 26;
        this.groupBox设置时间.TabStop = false;
        this.groupBox设置时间.Text = "设置时间";
        // 
        // panel1
        // 
        this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.panel1.Controls.Add(this.checkBox启用限玩模式);
        this.panel1.Location = new System.Drawing.Point(1, 1);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(833, 40);
        this.panel1.TabIndex = 0;
        this.panel1.TabStop = true;
        // 
        // toolTip1
        // 
        this.toolTip1.AutoPopDelay = 5000;
        this.toolTip1.InitialDelay = 200;
        this.toolTip1.ReshowDelay = 100;
        // 
        // Form_限玩模式
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(835, 375);
        this.Controls.Add(this.label已累计使用时间);
        this.Controls.Add(this.groupBox设置时间);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.groupBox指定锁屏方式);
        this.Controls.Add(this.groupBox指定星期执行);
        this.Controls.Add(this.textBox说明);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
        this.Name = "Form_限玩模式";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "限玩模式";
        this.Load += new System.EventHandler(this.Form_限玩模式_Load);
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown每次使用时间)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown限制使用时间)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown提醒)).EndInit();
        this.groupBox指定星期执行.ResumeLayout(false);
        this.groupBox指定星期执行.PerformLayout();
        this.groupBox指定锁屏方式.ResumeLayout(false);
        this.groupBox指定锁屏方式.PerformLayout();
        this.groupBox设置时间.ResumeLayout(false);
        this.groupBox设置时间.PerformLayout();
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.NumericUpDown numericUpDown每次使用时间;
    private System.Windows.Forms.NumericUpDown numericUpDown限制使用时间;
    private System.Windows.Forms.Label label已累计使用时间;
    public System.Windows.Forms.Timer timer等待解锁;
    public System.Windows.Forms.CheckBox checkBox启用限玩模式;
    public System.Windows.Forms.Timer timer使用时间累积;
    private System.Windows.Forms.RadioButton radioButton可以使用安全密码解锁;
    private System.Windows.Forms.RadioButton radioButton不能使用安全密码解锁;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.NumericUpDown numericUpDown提醒;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.TextBox textBox说明;
    private System.Windows.Forms.GroupBox groupBox指定星期执行;
    private System.Windows.Forms.CheckBox checkBox星期日;
    private System.Windows.Forms.CheckBox checkBox星期六;
    private System.Windows.Forms.CheckBox checkBox星期五;
    private System.Windows.Forms.CheckBox checkBox星期四;
    private System.Windows.Forms.CheckBox checkBox星期三;
    private System.Windows.Forms.CheckBox checkBox星期二;
    private System.Windows.Forms.CheckBox checkBox星期一;
    private System.Windows.Forms.GroupBox groupBox指定锁屏方式;
    private System.Windows.Forms.GroupBox groupBox设置时间;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.ToolTip toolTip1;
}
