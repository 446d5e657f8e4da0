using System;
using System.IO;
using System.Windows.Forms;
using BRALAVEX.PavementAnalysis;
using Xunit;

namespace PavementAnalysis.Tests
{
	[Collection("WinForms")]
	public class JobTests
	{
		private static T C<T>(Form form, string name) where T : Control
		{
			Control[] found = form.Controls.Find(name, true);
			return found.Length > 0 ? (T)found[0] : Harness.Field<T>(form, name);
		}

		[Fact]
		public void ClosingWithUnsavedChangesAsksAndCancelKeepsTheWindowAndItsDialogs()
		{
			mainForm form = Harness.NewMainForm();
			C<TextBox>(form, "projectTextBox").Text = "Changed";
			string asked = null;
			Harness.WhenDialogShows(delegate(Form box) { asked = box.Text; box.DialogResult = DialogResult.Cancel; });
			form.Close();
			Assert.Equal("Exit Application", asked);
			Assert.True(form.Visible);
			Harness.WhenDialogShows(delegate(Form dialog) { asked = dialog.Text; dialog.DialogResult = DialogResult.Cancel; });
			Harness.Field<MenuItem>(form, "costsMenuItem").PerformClick();
			Assert.Equal("Set Default Costs and Rates", asked);
			asked = null;
			// Under Mono the main window's Closed handler (Application.Exit) raises Closing once more,
			// so the question comes twice.
			Harness.WhenDialogShows(delegate(Form box) { asked = box.Text; box.DialogResult = DialogResult.No; }, 2);
			form.Close();
			Application.DoEvents();
			Assert.Equal("Exit Application", asked);
			Assert.True(form.IsDisposed || !form.Visible);
		}
	}
}
