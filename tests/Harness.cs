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

		public static string TempFile(string extension)
		{
			return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
		}
	}
}
