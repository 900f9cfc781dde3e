using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;

namespace Analog1.My
{
	/// <summary>
	/// Visual Basic's My: the computer and the forms' default instances, each made on first use
	/// and made again after it has been disposed.
	/// </summary>
	internal static class MyProject
	{
		private static Computer m_Computer;

		internal static Computer Computer
		{
			get
			{
				if (m_Computer == null)
					m_Computer = new Computer();
				return m_Computer;
			}
		}

		internal static class Forms
		{
			private static Form1 m_Form1;
			private static Form2 m_Form2;
			private static Form3 m_Form3;
			private static Form4 m_Form4;
			private static Form5 m_Form5;
			private static Form6 m_Form6;

			internal static Form1 Form1 { get { return Create(ref m_Form1); } }
			internal static Form2 Form2 { get { return Create(ref m_Form2); } }
			internal static Form3 Form3 { get { return Create(ref m_Form3); } }
			internal static Form4 Form4 { get { return Create(ref m_Form4); } }
			internal static Form5 Form5 { get { return Create(ref m_Form5); } }
			internal static Form6 Form6 { get { return Create(ref m_Form6); } }

			private static T Create<T>(ref T Instance) where T : Form, new()
			{
				if (Instance == null || Instance.IsDisposed)
					Instance = new T();
				return Instance;
			}
		}
	}
}
