using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 锁屏窗口:全屏置顶,用户不能关闭
/// </summary>
public class Form_锁屏 : Form
{
    //限玩模式锁屏,解锁后重新累计使用时间
    public bool b_限玩模式 = false;
    //限玩模式的自动解锁时间
    public string 限玩截止时间 = "";

    public Form_锁屏()
    {
        InitializeComponent();
    }

    #region 锁屏和解锁
    public void set_锁屏()
    {
        Class_all.bool_锁屏中 = true;
        if (b_限玩模式)
        {
            this.label锁屏说明.Text = "已达到限玩时间,电脑已锁定\r\n" + 限玩截止时间 + " 自动解锁";
        }
        else
        {
            this.label锁屏说明.Text = "电脑已锁定,请输入安全密码解锁";
        }
        this.textBox安全密码.Text = "";
        this.label密码错误.Text = "";
        this.Show();
        this.Activate();
    }

    private void button解锁_Click(object sender, EventArgs e)
    {
        //密码判断和卸载窗口一样
        string str密码 = Class_半角全角转换.ToDBC(this.textBox安全密码.Text.Trim());
        if (str密码 != "")
        {
            str密码 = jiami.Encrypt(str密码);
        }

        if (str密码 == Class_all.str_安全密码)
        {
            this.Hide();
            Class_all.bool_锁屏中 = false;
            if (b_限玩模式)
            {
                MainLoad.form_限玩模式.set_重新累计使用时间();
            }
        }
        else
        {
            this.label密码错误.Text = "密码错误!";
        }
    }

    private void Form_锁屏_VisibleChanged(object sender, EventArgs e)
    {
        //解锁后恢复密码输入,下次由锁屏的发起方决定是否隐藏
        if (!this.Visible)
        {
            this.pnlAera.Visible = true;
        }
    }

    private void Form_锁屏_FormClosing(object sender, FormClosingEventArgs e)
    {
        //用户不能关闭
        if (e.CloseReason == CloseReason.UserClosing)
        {
            e.Cancel = true;
        }
    }
    #endregion

    #region InitializeComponent
    public System.Windows.Forms.Panel pnlAera;
    private System.Windows.Forms.Label label锁屏说明;
    private System.Windows.Forms.Label label密码错误;
    private System.Windows.Forms.TextBox textBox安全密码;
    private System.Windows.Forms.Button button解锁;

    private void InitializeComponent()
    {
        this.label锁屏说明 = new System.Windows.Forms.Label();
        this.pnlAera = new System.Windows.Forms.Panel();
        this.textBox安全密码 = new System.Windows.Forms.TextBox();
        this.button解锁 = new System.Windows.Forms.Button();
        this.label密码错误 = new System.Windows.Forms.Label();
        this.pnlAera.SuspendLayout();
        this.SuspendLayout();
        // 
        // label锁屏说明
        // 
        this.label锁屏说明.Dock = System.Windows.Forms.DockStyle.Top;
        this.label锁屏说明.Font = new System.Drawing.Font("宋体", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.label锁屏说明.ForeColor = System.Drawing.Color.White;
        this.label锁屏说明.Name = "label锁屏说明";
        this.label锁屏说明.Size = new System.Drawing.Size(800, 240);
        this.label锁屏说明.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        // 
        // pnlAera
        // 
        this.pnlAera.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.pnlAera.Controls.Add(this.textBox安全密码);
        this.pnlAera.Controls.Add(this.button解锁);
        this.pnlAera.Controls.Add(this.label密码错误);
        this.pnlAera.Location = new System.Drawing.Point(250, 280);
        this.pnlAera.Name = "pnlAera";
        this.pnlAera.Size = new System.Drawing.Size(300, 70);
        // 
        // textBox安全密码
        // 
        this.textBox安全密码.Location = new System.Drawing.Point(10, 10);
        this.textBox安全密码.Name = "textBox安全密码";
        this.textBox安全密码.PasswordChar = '*';
        this.textBox安全密码.Size = new System.Drawing.Size(180, 21);
        this.textBox安全密码.TabIndex = 0;
        // 
        // button解锁
        // 
        this.button解锁.BackColor = System.Drawing.SystemColors.Control;
        this.button解锁.Location = new System.Drawing.Point(200, 8);
        this.button解锁.Name = "button解锁";
        this.button解锁.Size = new System.Drawing.Size(90, 25);
        this.button解锁.TabIndex = 1;
        this.button解锁.Text = "解锁";
        this.button解锁.Click += new System.EventHandler(this.button解锁_Click);
        // 
        // label密码错误
        // 
        this.label密码错误.ForeColor = System.Drawing.Color.Red;
        this.label密码错误.Location = new System.Drawing.Point(10, 40);
        this.label密码错误.Name = "label密码错误";
        this.label密码错误.Size = new System.Drawing.Size(180, 20);
        // 
        // Form_锁屏
        // 
        this.AcceptButton = this.button解锁;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.Black;
        this.ClientSize = new System.Drawing.Size(800, 600);
        this.Controls.Add(this.pnlAera);
        this.Controls.Add(this.label锁屏说明);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = "Form_锁屏";
        this.ShowInTaskbar = false;
        this.Text = "锁屏";
        this.TopMost = true;
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.VisibleChanged += new System.EventHandler(this.Form_锁屏_VisibleChanged);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_锁屏_FormClosing);
        this.pnlAera.ResumeLayout(false);
        this.pnlAera.PerformLayout();
        this.ResumeLayout(false);
    }
    #endregion
}
