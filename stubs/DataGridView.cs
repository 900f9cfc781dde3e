// Stand-in for .NET's DataGridView under Mono: .NET raises CellValueChanged only when a cell's
// value really changes, and Form1's handler relies on that when it writes the rounded value back
// into the cell it handles; Mono raises it on every write, so the handler would call itself
// without end. This subclass, declared as Form1.DGV's type, drops the event where the value is
// equal to the one it last raised it for (null for a new cell).
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Analog1
{
	public class DataGridView : System.Windows.Forms.DataGridView
	{
		private readonly Dictionary<Point, object> raised = new Dictionary<Point, object>();

		protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
			{
				Point cell = new Point(e.ColumnIndex, e.RowIndex);
				object value = this[e.ColumnIndex, e.RowIndex].Value;
				object last;
				raised.TryGetValue(cell, out last);
				if (Equals(last, value))
					return;
				raised[cell] = value;
			}
			base.OnCellValueChanged(e);
		}
	}
}
