using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Analog1.My;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Analog1.Tests
{
	/// <summary>
	/// Runs each test on one UI thread, starts Form1 as the program does, and answers the dialogs
	/// that open as a user's clicks would.
	/// </summary>
	internal static class UI
	{
		private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

		/// <summary>What each answered dialog said: its title, its texts and its controls' texts.</summary>
		internal static readonly List<string> Seen = new List<string>();

		static UI()
		{
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
			Thread thread = new Thread(() => { foreach (Action action in Work.GetConsumingEnumerable()) action(); });
			thread.SetApartmentState(ApartmentState.STA);
			thread.IsBackground = true;
			thread.Start();
		}

		internal static void Run(Action test)
		{
			Exception error = null;
			ManualResetEventSlim done = new ManualResetEventSlim();
			Work.Add(() =>
			{
				try { test(); }
				catch (Exception e) { error = e; }
				finally { done.Set(); }
			});
			if (!done.Wait(TimeSpan.FromMinutes(2)))
				throw new TimeoutException();
			if (error != null)
				ExceptionDispatchInfo.Capture(error).Throw();
		}

		/// <summary>A new start of the program's main window: Form1's default instance shown.</summary>
		internal static Form1 Start()
		{
			Form1 old = (Form1)typeof(MyProject.Forms).GetField("m_Form1", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			if (old != null && !old.IsDisposed)
			{
				Answer(dialog => ((Form6)dialog).Button2.PerformClick());
				old.Close();
			}
			Module1_Setting.CB1Flag = false;
			Seen.Clear();
			Form1 form = MyProject.Forms.Form1;
			form.Show();
			return form;
		}

		/// <summary>Answers the next dialogs, one step each, in the order they open.</summary>
		internal static void Answer(params Action<Form>[] steps)
		{
			if (steps.Length == 0)
				return;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
			timer.Tick += (sender, e) =>
			{
				Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
				if (dialog == null)
					return;
				timer.Dispose();
				Seen.Add(Texts(dialog));
				Answer(steps.Skip(1).ToArray());
				steps[0](dialog);
			};
			timer.Start();
		}

		internal static Action<Form> Click(string text)
		{
			return dialog => Find<Button>(dialog, text).PerformClick();
		}

		internal static readonly Action<Form> Close = dialog => dialog.Close();

		internal static T Find<T>(Control parent, string text) where T : Control
		{
			return All(parent).OfType<T>().First(c => c.Text.Replace("&", "") == text);
		}

		private static IEnumerable<Control> All(Control parent)
		{
			return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
		}

		private static string Texts(Form dialog)
		{
			IEnumerable<string> fields = dialog.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(dialog));
			return string.Join("|", new[] { dialog.Text }.Concat(fields).Concat(All(dialog).Select(c => c.Text)));
		}

		/// <summary>Raises a control's event as Windows Forms does, through its On... method.</summary>
		internal static void Raise(object control, string method, EventArgs e)
		{
			control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
		}
	}
}
