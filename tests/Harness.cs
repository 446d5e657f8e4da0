using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BRALAVEX.PavementAnalysis;

namespace PavementAnalysis.Tests
{
	/// <summary>
	/// Reaches the main window's controls and fields by name, the way the designer wires them.
	/// </summary>
	public static class Harness
	{
		public static T Field<T>(object owner, string name)
		{
			FieldInfo field = owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
			if (field == null)
				throw new ArgumentException(owner.GetType().Name + " has no field " + name);
			return (T)field.GetValue(owner);
		}

		public static void Invoke(object owner, string method)
		{
			owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { owner, EventArgs.Empty });
		}

		public static mainForm NewMainForm()
		{
			mainForm form = new mainForm();
			form.Show();
			Application.DoEvents();
			return form;
		}

		/// <summary>
		/// Answers the next modal dialog (a message box, or one of the program's dialogs) the way a
		/// user would: the action gets the dialog once it is on screen, and closes it. With more
		/// times, the dialogs that follow are answered the same way.
		/// </summary>
		public static void WhenDialogShows(Action<Form> answer, int times = 1)
		{
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form open in Application.OpenForms)
				{
					if (open.Modal && open.Visible)
					{
						if (--times == 0)
						{
							timer.Stop();
							timer.Dispose();
						}
						answer(open);
						return;
					}
				}
			};
			timer.Start();
		}

		/// <summary>
		/// Puts the settings files beside the program back as they were when the test ends.
		/// </summary>
		public static IDisposable KeepSettings()
		{
			return new SettingsKeeper();
		}

		private class SettingsKeeper : IDisposable
		{
			private readonly string[] names = { "sPAD.pcf", "PAD.pcf" };
			private readonly byte[][] saved = new byte[2][];

			public SettingsKeeper()
			{
				for (int i = 0; i < names.Length; i++)
					saved[i] = File.ReadAllBytes(Path.Combine(Application.StartupPath, names[i]));
			}

			public void Dispose()
			{
				for (int i = 0; i < names.Length; i++)
					File.WriteAllBytes(Path.Combine(Application.StartupPath, names[i]), saved[i]);
			}
		}

		public static string TempFile(string extension)
		{
			return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
		}
	}
}
