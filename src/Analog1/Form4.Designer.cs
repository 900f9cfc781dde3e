namespace Analog1
{
	public partial class Form4
	{
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.RadioButton1 = new System.Windows.Forms.RadioButton();
			this.RadioButton2 = new System.Windows.Forms.RadioButton();
			this.Button1 = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// RadioButton1
			// 
			this.RadioButton1.AutoSize = true;
			this.RadioButton1.Checked = true;
			this.RadioButton1.Location = new System.Drawing.Point(20, 20);
			this.RadioButton1.Name = "RadioButton1";
			this.RadioButton1.TabIndex = 0;
			this.RadioButton1.TabStop = true;
			this.RadioButton1.Text = "English";
			// 
			// RadioButton2
			// 
			this.RadioButton2.AutoSize = true;
			this.RadioButton2.Location = new System.Drawing.Point(20, 50);
			this.RadioButton2.Name = "RadioButton2";
			this.RadioButton2.TabIndex = 1;
			this.RadioButton2.Text = "中文";
			// 
			// Button1
			// 
			this.Button1.Location = new System.Drawing.Point(150, 18);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(80, 25);
			this.Button1.TabIndex = 2;
			this.Button1.Text = "OK";
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			// 
			// Button2
			// 
			this.Button2.Location = new System.Drawing.Point(150, 50);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(80, 25);
			this.Button2.TabIndex = 3;
			this.Button2.Text = "Cancel";
			this.Button2.Click += new System.EventHandler(this.Button2_Click);
			// 
			// Form4
			// 
			this.AcceptButton = this.Button1;
			this.CancelButton = this.Button2;
			this.ClientSize = new System.Drawing.Size(250, 95);
			this.Controls.Add(this.RadioButton1);
			this.Controls.Add(this.RadioButton2);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.Button2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form4";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Language";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal System.Windows.Forms.RadioButton RadioButton1;
		internal System.Windows.Forms.RadioButton RadioButton2;
		internal System.Windows.Forms.Button Button1;
		internal System.Windows.Forms.Button Button2;
	}
}
