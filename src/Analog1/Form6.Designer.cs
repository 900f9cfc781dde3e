namespace Analog1
{
	public partial class Form6
	{
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.Label1 = new System.Windows.Forms.Label();
			this.Button1 = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.Button3 = new System.Windows.Forms.Button();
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
			this.Button1.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.Button1.Location = new System.Drawing.Point(20, 65);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(80, 25);
			this.Button1.TabIndex = 0;
			this.Button1.Text = "Yes";
			// 
			// Button2
			// 
			this.Button2.DialogResult = System.Windows.Forms.DialogResult.No;
			this.Button2.Location = new System.Drawing.Point(110, 65);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(80, 25);
			this.Button2.TabIndex = 1;
			this.Button2.Text = "No";
			// 
			// Button3
			// 
			this.Button3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button3.Location = new System.Drawing.Point(200, 65);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(80, 25);
			this.Button3.TabIndex = 2;
			this.Button3.Text = "Cancel";
			// 
			// Form6
			// 
			this.AcceptButton = this.Button1;
			this.CancelButton = this.Button3;
			this.ClientSize = new System.Drawing.Size(300, 105);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form6";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Button Button1;
		internal System.Windows.Forms.Button Button2;
		internal System.Windows.Forms.Button Button3;
	}
}
