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

		public static mainForm NewMainForm()
		{
			mainForm form = new mainForm();
			form.Show();
			Application.DoEvents();
			return form;
		}

		/// <summary>
		/// Answers the next modal dialog (a message box, or one of the program's dialogs) the way a
		/// user would: the action gets the dialog on top once it is on screen, and closes it. With
		/// more times, the dialogs that follow are answered the same way. Stopping the returned timer
		/// ends the wait for a dialog that should not come.
		/// </summary>
		public static Timer WhenDialogShows(Action<Form> answer, int times = 1)
		{
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				Form top = null;
				foreach (Form open in Application.OpenForms)
				{
					if (open.Modal && open.Visible)
						top = open;
				}
				if (top == null)
					return;
				if (--times == 0)
				{
					timer.Stop();
					timer.Dispose();
				}
				answer(top);
			};
			timer.Start();
			return timer;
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

		public static T C<T>(Control owner, string name) where T : Control
		{
			Control[] found = owner.Controls.Find(name, true);
			return found.Length > 0 ? (T)found[0] : Field<T>(owner, name);
		}

		public static void Pick(ComboBox box, string text)
		{
			foreach (object item in box.Items)
			{
				if (((mainForm.ListBoxItem)item).ItemText == text)
				{
					box.SelectedItem = item;
					return;
				}
			}
			throw new InvalidOperationException(text + " is not in " + box.Name);
		}

		/// <summary>
		/// Opens the tab (and Costs / Rates page) that holds the button, then clicks it.
		/// </summary>
		public static void Click(mainForm form, int tab, int costsPage, string button)
		{
			C<TabControl>(form, "mainTabControl").SelectedIndex = tab;
			if (costsPage >= 0)
				C<TabControl>(form, "subCostsRatesTabControl").SelectedIndex = costsPage;
			Application.DoEvents();
			C<Button>(form, button).PerformClick();
		}

		/// <summary>
		/// A project typed in the way a user fills the tabs.
		/// </summary>
		public static mainForm TypedProject()
		{
			mainForm form = NewMainForm();
			C<TextBox>(form, "projectTextBox").Text = "Mall lot";
			Pick(C<ComboBox>(form, "curbWidthComboBox"), "12 in.");
			C<TextBox>(form, "carLotTextBox").Text = "90000";
			C<TextBox>(form, "carCurbLnFtTextBox").Text = "900";
			C<TextBox>(form, "driveLotTextBox").Text = "45000";
			C<TextBox>(form, "driveCurbTextBox").Text = "450";
			Pick(C<ComboBox>(form, "compStrComboBox"), "3500");
			Pick(C<ComboBox>(form, "modulusComboBox"), "300");
			C<ComboBox>(form, "projectLifeComboBox").SelectedItem = "20";
			Pick(C<ComboBox>(form, "trafficParkingComboBox"), "A - Car parking areas and access lanes");
			Pick(C<ComboBox>(form, "trafficDriveComboBox"), "B - Shopping center entrance and service lanes");
			C<TextBox>(form, "ADTTParkingTextBox").Text = "1";
			C<TextBox>(form, "ADDTDriveTextBox").Text = "50";
			Click(form, 2, -1, "applyExistingDesignDefaultsButton");
			Click(form, 3, 0, "applyDefaultsConcreteCostsButton");
			Click(form, 3, 1, "applyDefaultsAsphaltCosts");
			Click(form, 3, 2, "applyDefaultsRatesButton");
			return form;
		}

	}
}
