namespace Analog1
{
	public partial class Form3
	{
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.Button1 = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// GroupBox1
			// 
			this.GroupBox1.Location = new System.Drawing.Point(12, 12);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(200, 210);
			this.GroupBox1.TabIndex = 0;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "COM";
			// 
			// Button1
			// 
			this.Button1.Location = new System.Drawing.Point(230, 20);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(80, 25);
			this.Button1.TabIndex = 1;
			this.Button1.Text = "OK";
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			// 
			// Button2
			// 
			this.Button2.Location = new System.Drawing.Point(230, 55);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(80, 25);
			this.Button2.TabIndex = 2;
			this.Button2.Text = "Cancel";
			this.Button2.Click += new System.EventHandler(this.Button2_Click);
			// 
			// Form3
			// 
			this.AcceptButton = this.Button1;
			this.CancelButton = this.Button2;
			this.ClientSize = new System.Drawing.Size(325, 235);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.Button2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form3";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Comport";
			this.VisibleChanged += new System.EventHandler(this.Form3_VisibleChanged);
			this.ResumeLayout(false);
		}

		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.Button Button1;
		internal System.Windows.Forms.Button Button2;
	}
}
