partial class Form_卸载窗口
{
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
        this.button我暂时不卸载了 = new System.Windows.Forms.Button();
        this.button继续卸载 = new System.Windows.Forms.Button();
        this.label1 = new System.Windows.Forms.Label();
        this.textBox安全密码 = new System.Windows.Forms.TextBox();
        this.label卸载过程 = new System.Windows.Forms.Label();
        this.label密码状态 = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // button我暂时不卸载了
        // 
        this.button我暂时不卸载了.Location = new System.Drawing.Point(198, 97);
        this.button我暂时不卸载了.Name = "button我暂时不卸载了";
        this.button我暂时不卸载了.Size = new System.Drawing.Size(114, 32);
        this.button我暂时不卸载了.TabIndex = 0;
        this.button我暂时不卸载了.Text = "我暂时不卸载了";
        this.button我暂时不卸载了.UseVisualStyleBackColor = true;
        this.button我暂时不卸载了.Click += new System.EventHandler(this.button我暂时不卸载了_Click);
        // 
        // button继续卸载
        // 
        this.button继续卸载.Location = new System.Drawing.Point(38, 97);
        this.button继续卸载.Name = "button继续卸载";
        this.button继续卸载.Size = new System.Drawing.Size(114, 32);
        this.button继续卸载.TabIndex = 1;
        this.button继续卸载.Text = "继续卸载";
        this.button继续卸载.UseVisualStyleBackColor = true;
        this.button继续卸载.Click += new System.EventHandler(this.button继续卸载_Click);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(36, 31);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(59, 12);
        this.label1.TabIndex = 2;
        this.label1.Text = "安全密码:";
        // 
        // textBox安全密码
        // 
        this.textBox安全密码.Location = new System.Drawing.Point(101, 28);
        this.textBox安全密码.Name = "textBox安全密码";
        this.textBox安全密码.PasswordChar = '*';
        this.textBox安全密码.Size = new System.Drawing.Size(211, 21);
        this.textBox安全密码.TabIndex = 3;
        // 
        // label卸载过程
        // 
        this.label卸载过程.AutoSize = true;
        this.label卸载过程.Location = new System.Drawing.Point(42, 132);
        this.label卸载过程.Name = "label卸载过程";
        this.label卸载过程.Size = new System.Drawing.Size(0, 12);
        this.label卸载过程.TabIndex = 4;
        // 
        // label密码状态
        // 
        this.label密码状态.AutoSize = true;
        this.label密码状态.Cursor = System.Windows.Forms.Cursors.Hand;
        this.label密码状态.ForeColor = System.Drawing.Color.Red;
        this.label密码状态.Location = new System.Drawing.Point(24, 61);
        this.label密码状态.Name = "label密码状态";
        this.label密码状态.Size = new System.Drawing.Size(305, 12);
        this.label密码状态.TabIndex = 5;
        this.label密码状态.Text = "您还没有设置安全密码不需要输入，如需设置请点击这里";
        this.label密码状态.Visible = false;
        this.label密码状态.Click += new System.EventHandler(this.label密码状态_Click);
        // 
        // Form_卸载窗口
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(341, 158);
        this.Controls.Add(this.label密码状态);
        this.Controls.Add(this.label卸载过程);
        this.Controls.Add(this.textBox安全密码);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.button继续卸载);
        this.Controls.Add(this.button我暂时不卸载了);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Form_卸载窗口";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "卸载确认";
        this.Load += new System.EventHandler(this.Form_卸载窗口_Load);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_卸载窗口_FormClosing);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.Windows.Forms.Button button我暂时不卸载了;
    private System.Windows.Forms.Button button继续卸载;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox textBox安全密码;
    private System.Windows.Forms.Label label卸载过程;
    private System.Windows.Forms.Label label密码状态;
}
