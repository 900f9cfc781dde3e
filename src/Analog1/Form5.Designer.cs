namespace Analog1
{
	public partial class Form5
	{
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.Label1 = new System.Windows.Forms.Label();
			this.Button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(20, 25);
			this.Label1.Name = "Label1";
			// 
			// Button1
			// 
			this.Button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button1.Location = new System.Drawing.Point(90, 65);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(80, 25);
			this.Button1.TabIndex = 0;
			this.Button1.Text = "OK";
			// 
			// Form5
			// 
			this.AcceptButton = this.Button1;
			this.ClientSize = new System.Drawing.Size(260, 105);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.Button1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form5";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Button Button1;
	}
}
