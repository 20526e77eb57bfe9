using System.Windows.Forms;

namespace RoboterArm
{
	public partial class MainForm : Form
	{
		private System.ComponentModel.IContainer components = null;

		private TextBox textBox_J1;

		private TextBox textBox_J4;

		private TextBox textBox_J2;

		private TextBox textBox_J3;

		private TextBox textBox_J5;

		private TextBox textBox_J6;

		private ComboBox comboBox_com;

		private Button button_com_connect;

		private TextBox textBox_test_com;

		private System.IO.Ports.SerialPort serialPort1;

		private Button button_com_close;

		private Label label_J1;

		private Label label_J2;

		private Label label_J3;

		private Label label_J4;

		private Label label_J5;

		private Label label_J6;

		private Button button_J1;

		private Button button_J2;

		private Button button_J3;

		private Button button_J4;

		private Button button_J5;

		private Button button_J6;

		private Label label_com;

		private Label label_Title;

		private Label label_Ixletia;

		private Label label_Name_2;

		private Label label_JointControl;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			textBox_J1 = new System.Windows.Forms.TextBox();
			textBox_J4 = new System.Windows.Forms.TextBox();
			textBox_J2 = new System.Windows.Forms.TextBox();
			textBox_J3 = new System.Windows.Forms.TextBox();
			textBox_J5 = new System.Windows.Forms.TextBox();
			textBox_J6 = new System.Windows.Forms.TextBox();
			comboBox_com = new System.Windows.Forms.ComboBox();
			button_com_connect = new System.Windows.Forms.Button();
			textBox_test_com = new System.Windows.Forms.TextBox();
			serialPort1 = new System.IO.Ports.SerialPort(components);
			button_com_close = new System.Windows.Forms.Button();
			label_J1 = new System.Windows.Forms.Label();
			label_J2 = new System.Windows.Forms.Label();
			label_J3 = new System.Windows.Forms.Label();
			label_J4 = new System.Windows.Forms.Label();
			label_J5 = new System.Windows.Forms.Label();
			label_J6 = new System.Windows.Forms.Label();
			button_J1 = new System.Windows.Forms.Button();
			button_J2 = new System.Windows.Forms.Button();
			button_J3 = new System.Windows.Forms.Button();
			button_J4 = new System.Windows.Forms.Button();
			button_J5 = new System.Windows.Forms.Button();
			button_J6 = new System.Windows.Forms.Button();
			label_com = new System.Windows.Forms.Label();
			label_Title = new System.Windows.Forms.Label();
			label_Ixletia = new System.Windows.Forms.Label();
			label_Name_2 = new System.Windows.Forms.Label();
			label_JointControl = new System.Windows.Forms.Label();
			SuspendLayout();
			textBox_J1.Location = new System.Drawing.Point(112, 298);
			textBox_J1.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
			textBox_J1.MaxLength = 3;
			textBox_J1.Name = "textBox_J1";
			textBox_J1.Size = new System.Drawing.Size(260, 38);
			textBox_J1.TabIndex = 2;
			textBox_J1.Text = "J1";
			textBox_J1.TextChanged += new System.EventHandler(textBox_J1_TextChanged);
			textBox_J4.Location = new System.Drawing.Point(112, 454);
			textBox_J4.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
			textBox_J4.Name = "textBox_J4";
			textBox_J4.Size = new System.Drawing.Size(260, 38);
			textBox_J4.TabIndex = 3;
			textBox_J4.Text = "J4";
			textBox_J2.Location = new System.Drawing.Point(112, 350);
			textBox_J2.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
			textBox_J2.Name = "textBox_J2";
			textBox_J2.Size = new System.Drawing.Size(260, 38);
			textBox_J2.TabIndex = 3;
			textBox_J2.Text = "J2";
			textBox_J3.Location = new System.Drawing.Point(112, 402);
			textBox_J3.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
			textBox_J3.Name = "textBox_J3";
			textBox_J3.Size = new System.Drawing.Size(260, 38);
			textBox_J3.TabIndex = 4;
			textBox_J3.Text = "J3";
			textBox_J5.Location = new System.Drawing.Point(112, 506);
			textBox_J5.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
			textBox_J5.Name = "textBox_J5";
			textBox_J5.Size = new System.Drawing.Size(260, 38);
			textBox_J5.TabIndex = 5;
			textBox_J5.Text = "J5";
			textBox_J6.Location = new System.Drawing.Point(112, 558);
			textBox_J6.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
			textBox_J6.Name = "textBox_J6";
			textBox_J6.Size = new System.Drawing.Size(260, 38);
			textBox_J6.TabIndex = 6;
			textBox_J6.Text = "J6";
			comboBox_com.FormattingEnabled = true;
			comboBox_com.Location = new System.Drawing.Point(112, 111);
			comboBox_com.Name = "comboBox_com";
			comboBox_com.Size = new System.Drawing.Size(260, 39);
			comboBox_com.TabIndex = 7;
			comboBox_com.SelectedIndexChanged += new System.EventHandler(comboBox_com_SelectedIndexChanged);
			button_com_connect.Location = new System.Drawing.Point(378, 111);
			button_com_connect.Name = "button_com_connect";
			button_com_connect.Size = new System.Drawing.Size(142, 39);
			button_com_connect.TabIndex = 8;
			button_com_connect.Text = "connect";
			button_com_connect.UseVisualStyleBackColor = true;
			button_com_connect.Click += new System.EventHandler(buttonOpen_Click);
			textBox_test_com.Location = new System.Drawing.Point(112, 170);
			textBox_test_com.Name = "textBox_test_com";
			textBox_test_com.Size = new System.Drawing.Size(556, 38);
			textBox_test_com.TabIndex = 9;
			button_com_close.Location = new System.Drawing.Point(526, 110);
			button_com_close.Name = "button_com_close";
			button_com_close.Size = new System.Drawing.Size(142, 39);
			button_com_close.TabIndex = 10;
			button_com_close.Text = "close";
			button_com_close.UseVisualStyleBackColor = true;
			button_com_close.Click += new System.EventHandler(buttonClose_Click);
			label_J1.AutoSize = true;
			label_J1.Location = new System.Drawing.Point(29, 298);
			label_J1.Name = "label_J1";
			label_J1.Size = new System.Drawing.Size(43, 31);
			label_J1.TabIndex = 11;
			label_J1.Text = "J1";
			label_J1.Click += new System.EventHandler(label_J1_Click);
			label_J2.AutoSize = true;
			label_J2.Location = new System.Drawing.Point(29, 350);
			label_J2.Name = "label_J2";
			label_J2.Size = new System.Drawing.Size(43, 31);
			label_J2.TabIndex = 12;
			label_J2.Text = "J2";
			label_J3.AutoSize = true;
			label_J3.Location = new System.Drawing.Point(29, 402);
			label_J3.Name = "label_J3";
			label_J3.Size = new System.Drawing.Size(43, 31);
			label_J3.TabIndex = 13;
			label_J3.Text = "J3";
			label_J4.AutoSize = true;
			label_J4.Location = new System.Drawing.Point(29, 454);
			label_J4.Name = "label_J4";
			label_J4.Size = new System.Drawing.Size(43, 31);
			label_J4.TabIndex = 14;
			label_J4.Text = "J4";
			label_J5.AutoSize = true;
			label_J5.Location = new System.Drawing.Point(29, 506);
			label_J5.Name = "label_J5";
			label_J5.Size = new System.Drawing.Size(43, 31);
			label_J5.TabIndex = 15;
			label_J5.Text = "J5";
			label_J6.AutoSize = true;
			label_J6.Location = new System.Drawing.Point(29, 561);
			label_J6.Name = "label_J6";
			label_J6.Size = new System.Drawing.Size(43, 31);
			label_J6.TabIndex = 16;
			label_J6.Text = "J6";
			button_J1.Location = new System.Drawing.Point(378, 298);
			button_J1.Name = "button_J1";
			button_J1.Size = new System.Drawing.Size(142, 38);
			button_J1.TabIndex = 17;
			button_J1.Text = "move";
			button_J1.UseVisualStyleBackColor = true;
			button_J1.Click += new System.EventHandler(button_J1_Click);
			button_J2.Location = new System.Drawing.Point(378, 350);
			button_J2.Name = "button_J2";
			button_J2.Size = new System.Drawing.Size(142, 38);
			button_J2.TabIndex = 18;
			button_J2.Text = "move";
			button_J2.UseVisualStyleBackColor = true;
			button_J2.Click += new System.EventHandler(button_J2_Click);
			button_J3.Location = new System.Drawing.Point(378, 402);
			button_J3.Name = "button_J3";
			button_J3.Size = new System.Drawing.Size(142, 38);
			button_J3.TabIndex = 19;
			button_J3.Text = "move";
			button_J3.UseVisualStyleBackColor = true;
			button_J3.Click += new System.EventHandler(button_J3_Click);
			button_J4.Location = new System.Drawing.Point(378, 454);
			button_J4.Name = "button_J4";
			button_J4.Size = new System.Drawing.Size(142, 38);
			button_J4.TabIndex = 20;
			button_J4.Text = "move";
			button_J4.UseVisualStyleBackColor = true;
			button_J4.Click += new System.EventHandler(button_J4_Click);
			button_J5.Location = new System.Drawing.Point(378, 506);
			button_J5.Name = "button_J5";
			button_J5.Size = new System.Drawing.Size(142, 38);
			button_J5.TabIndex = 21;
			button_J5.Text = "move";
			button_J5.UseVisualStyleBackColor = true;
			button_J5.Click += new System.EventHandler(button_J5_Click);
			button_J6.Location = new System.Drawing.Point(378, 558);
			button_J6.Name = "button_J6";
			button_J6.Size = new System.Drawing.Size(142, 38);
			button_J6.TabIndex = 22;
			button_J6.Text = "move";
			button_J6.UseVisualStyleBackColor = true;
			button_J6.Click += new System.EventHandler(button_J6_Click);
			label_com.AutoSize = true;
			label_com.Location = new System.Drawing.Point(29, 115);
			label_com.Name = "label_com";
			label_com.Size = new System.Drawing.Size(77, 31);
			label_com.TabIndex = 23;
			label_com.Text = "COM";
			label_Title.AutoSize = true;
			label_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 48f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label_Title.Location = new System.Drawing.Point(28, 25);
			label_Title.Name = "label_Title";
			label_Title.Size = new System.Drawing.Size(660, 73);
			label_Title.TabIndex = 24;
			label_Title.Text = "RoboticArm Hobbybot";
			label_Title.Click += new System.EventHandler(label_Title_Click);
			label_Ixletia.AutoSize = true;
			label_Ixletia.Location = new System.Drawing.Point(883, 737);
			label_Ixletia.Name = "label_Ixletia";
			label_Ixletia.Size = new System.Drawing.Size(202, 31);
			label_Ixletia.TabIndex = 25;
			label_Ixletia.Text = "Ixrevex Ixletia";
			label_Name_2.AutoSize = true;
			label_Name_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 3.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label_Name_2.Location = new System.Drawing.Point(888, 768);
			label_Name_2.Name = "label_Name_2";
			label_Name_2.Size = new System.Drawing.Size(48, 6);
			label_Name_2.TabIndex = 26;
			label_Name_2.Text = "Telnoro Lorriria";
			label_Name_2.Click += new System.EventHandler(label_Name_2_Click);
			label_JointControl.AutoSize = true;
			label_JointControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label_JointControl.Location = new System.Drawing.Point(28, 231);
			label_JointControl.Name = "label_JointControl";
			label_JointControl.Size = new System.Drawing.Size(212, 39);
			label_JointControl.TabIndex = 27;
			label_JointControl.Text = "Joint Control";
			AutoScaleDimensions = new System.Drawing.SizeF(16f, 31f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(1097, 777);
			Controls.Add(label_JointControl);
			Controls.Add(label_Name_2);
			Controls.Add(label_Ixletia);
			Controls.Add(label_Title);
			Controls.Add(label_com);
			Controls.Add(button_J6);
			Controls.Add(button_J5);
			Controls.Add(button_J4);
			Controls.Add(button_J3);
			Controls.Add(button_J2);
			Controls.Add(button_J1);
			Controls.Add(label_J6);
			Controls.Add(label_J5);
			Controls.Add(label_J4);
			Controls.Add(label_J3);
			Controls.Add(label_J2);
			Controls.Add(label_J1);
			Controls.Add(button_com_close);
			Controls.Add(textBox_test_com);
			Controls.Add(button_com_connect);
			Controls.Add(comboBox_com);
			Controls.Add(textBox_J6);
			Controls.Add(textBox_J5);
			Controls.Add(textBox_J3);
			Controls.Add(textBox_J2);
			Controls.Add(textBox_J4);
			Controls.Add(textBox_J1);
			Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
			Name = "MainForm";
			Text = "RoboticArm HobbyBot";
			Load += new System.EventHandler(MainForm_Load);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
