/*
 * A key-entry dialog that must be owned by a 启动窗口. Its click handler trims the key and asks the
 * server, then either saves the key and closes or shows the reply in the hint label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 通用
{
	public class 激活窗口 : Form
	{
		private Label label_卡密;

		private TextBox textBox_卡密;

		private Button button_激活;

		private Label label_提示;

		public 激活窗口()
		{
			InitializeComponent();
		}

		private void button_激活_Click(object sender, EventArgs e)
		{
			string 卡密 = textBox_卡密.Text.Trim();
			if (卡密 == string.Empty)
			{
				label_提示.Text = "请输入卡密！";
				return;
			}
			// Only the licence server's 激活成功 stores the key and enables generation.
			string 返回 = fun.yanzheng(卡密);
			if (fun.寻找文本(返回, "激活成功"))
			{
				fun.写入文件(卡密, fun.qu_mulu() + "config\\kami.ini");
				((启动窗口)Owner).启用按钮();
				Close();
				return;
			}
			// An empty reply means the request failed.
			label_提示.Text = 返回 != string.Empty ? 返回 : "激活失败，无法连接验证服务器！";
		}

		private void InitializeComponent()
		{
			label_卡密 = new Label();
			textBox_卡密 = new TextBox();
			button_激活 = new Button();
			label_提示 = new Label();
			SuspendLayout();
			label_卡密.AutoSize = true;
			label_卡密.ForeColor = Color.FromArgb(64, 64, 64);
			label_卡密.Location = new Point(12, 24);
			label_卡密.Name = "label_卡密";
			label_卡密.Size = new Size(51, 20);
			label_卡密.TabIndex = 0;
			label_卡密.Text = "卡密：";
			textBox_卡密.Location = new Point(69, 21);
			textBox_卡密.Name = "textBox_卡密";
			textBox_卡密.Size = new Size(290, 26);
			textBox_卡密.TabIndex = 1;
			button_激活.BackColor = Color.FromArgb(54, 108, 179);
			button_激活.FlatStyle = FlatStyle.Flat;
			button_激活.ForeColor = Color.White;
			button_激活.Location = new Point(365, 17);
			button_激活.Name = "button_激活";
			button_激活.Size = new Size(98, 33);
			button_激活.TabIndex = 2;
			button_激活.Text = "激活";
			button_激活.UseVisualStyleBackColor = false;
			button_激活.Click += button_激活_Click;
			label_提示.ForeColor = Color.Tomato;
			label_提示.Location = new Point(12, 62);
			label_提示.Name = "label_提示";
			label_提示.Size = new Size(451, 44);
			label_提示.TabIndex = 3;
			label_提示.Text = "软件未激活，请输入卡密激活后使用。";
			AcceptButton = button_激活;
			AutoScaleDimensions = new SizeF(8f, 20f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			ClientSize = new Size(475, 115);
			Controls.Add(label_卡密);
			Controls.Add(textBox_卡密);
			Controls.Add(button_激活);
			Controls.Add(label_提示);
			Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "激活窗口";
			Text = "软件激活";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
