using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 设置或修改安全密码(修改时先输入原密码)
/// </summary>
public class Form_安全密码设置 : Form
{
    public Form_安全密码设置()
    {
        InitializeComponent();
    }

    private void Form_安全密码设置_Load(object sender, EventArgs e)
    {
        //没有设置过密码不用输入原密码
        this.textBox原密码.Enabled = Class_all.str_安全密码 != "";
    }

    private void button保存_Click(object sender, EventArgs e)
    {
        if (Class_all.str_安全密码 != "" && jiami.Encrypt(Class_半角全角转换.ToDBC(this.textBox原密码.Text.Trim())) != Class_all.str_安全密码)
        {
            MessageBox.Show("原密码错误!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        string str_新密码 = Class_半角全角转换.ToDBC(this.textBox新密码.Text.Trim());
        if (str_新密码 == "")
        {
            MessageBox.Show("新密码不能为空!", "提示");
            return;
        }
        if (str_新密码 != Class_半角全角转换.ToDBC(this.textBox确认密码.Text.Trim()))
        {
            MessageBox.Show("两次输入的密码不一致!", "提示");
            return;
        }

        Class_all.str_安全密码 = jiami.Encrypt(str_新密码);
        Config.Save("anquanmima", Class_all.str_安全密码);
        MessageBox.Show("安全密码设置成功!", "提示");
        this.Close();
    }

    private void button取消_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    #region InitializeComponent
    private System.Windows.Forms.Label label原密码;
    private System.Windows.Forms.Label label新密码;
    private System.Windows.Forms.Label label确认密码;
    private System.Windows.Forms.TextBox textBox原密码;
    private System.Windows.Forms.TextBox textBox新密码;
    private System.Windows.Forms.TextBox textBox确认密码;
    private System.Windows.Forms.Button button保存;
    private System.Windows.Forms.Button button取消;

    private void InitializeComponent()
    {
        this.label原密码 = new System.Windows.Forms.Label();
        this.label新密码 = new System.Windows.Forms.Label();
        this.label确认密码 = new System.Windows.Forms.Label();
        this.textBox原密码 = new System.Windows.Forms.TextBox();
        this.textBox新密码 = new System.Windows.Forms.TextBox();
        this.textBox确认密码 = new System.Windows.Forms.TextBox();
        this.button保存 = new System.Windows.Forms.Button();
        this.button取消 = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // label原密码
        // 
        this.label原密码.AutoSize = true;
        this.label原密码.Location = new System.Drawing.Point(30, 23);
        this.label原密码.Name = "label原密码";
        this.label原密码.Text = "原密码:";
        // 
        // label新密码
        // 
        this.label新密码.AutoSize = true;
        this.label新密码.Location = new System.Drawing.Point(30, 55);
        this.label新密码.Name = "label新密码";
        this.label新密码.Text = "新密码:";
        // 
        // label确认密码
        // 
        this.label确认密码.AutoSize = true;
        this.label确认密码.Location = new System.Drawing.Point(30, 87);
        this.label确认密码.Name = "label确认密码";
        this.label确认密码.Text = "确认密码:";
        // 
        // textBox原密码
        // 
        this.textBox原密码.Location = new System.Drawing.Point(100, 20);
        this.textBox原密码.Name = "textBox原密码";
        this.textBox原密码.PasswordChar = '*';
        this.textBox原密码.Size = new System.Drawing.Size(200, 21);
        this.textBox原密码.TabIndex = 0;
        // 
        // textBox新密码
        // 
        this.textBox新密码.Location = new System.Drawing.Point(100, 52);
        this.textBox新密码.Name = "textBox新密码";
        this.textBox新密码.PasswordChar = '*';
        this.textBox新密码.Size = new System.Drawing.Size(200, 21);
        this.textBox新密码.TabIndex = 1;
        // 
        // textBox确认密码
        // 
        this.textBox确认密码.Location = new System.Drawing.Point(100, 84);
        this.textBox确认密码.Name = "textBox确认密码";
        this.textBox确认密码.PasswordChar = '*';
        this.textBox确认密码.Size = new System.Drawing.Size(200, 21);
        this.textBox确认密码.TabIndex = 2;
        // 
        // button保存
        // 
        this.button保存.Location = new System.Drawing.Point(60, 120);
        this.button保存.Name = "button保存";
        this.button保存.Size = new System.Drawing.Size(90, 28);
        this.button保存.TabIndex = 3;
        this.button保存.Text = "保存";
        this.button保存.Click += new System.EventHandler(this.button保存_Click);
        // 
        // button取消
        // 
        this.button取消.Location = new System.Drawing.Point(190, 120);
        this.button取消.Name = "button取消";
        this.button取消.Size = new System.Drawing.Size(90, 28);
        this.button取消.TabIndex = 4;
        this.button取消.Text = "取消";
        this.button取消.Click += new System.EventHandler(this.button取消_Click);
        // 
        // Form_安全密码设置
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(340, 165);
        this.Controls.Add(this.label原密码);
        this.Controls.Add(this.label新密码);
        this.Controls.Add(this.label确认密码);
        this.Controls.Add(this.textBox原密码);
        this.Controls.Add(this.textBox新密码);
        this.Controls.Add(this.textBox确认密码);
        this.Controls.Add(this.button保存);
        this.Controls.Add(this.button取消);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Form_安全密码设置";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "安全密码设置";
        this.Load += new System.EventHandler(this.Form_安全密码设置_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
