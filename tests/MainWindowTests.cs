/*
 * Checks the main window as a whole: its state at start, File > New from the toolbar, the reports
 * on the results tab, and a save followed by an open. The tests read controls and the PAD document
 * through Harness, and call private event handlers by reflection where a real click would need a
 * toolbar event or a file dialog.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BRALAVEX.PavementAnalysis;
using Xunit;

namespace PavementAnalysis.Tests
{
	[Collection("WinForms")]
	public class MainWindowTests
	{
		[Fact]
		public void StartsOnANewProjectWithTheDefaultsScattered()
		{
			mainForm form = Harness.NewMainForm();
			Assert.Equal("2", Harness.C<TextBox>(form, "depthSurfaceParkingTextBox").Text);
			Assert.Equal(4, Harness.C<ComboBox>(form, "curbWidthComboBox").Items.Count);
			Assert.True(Harness.Field<PavementAnalysisDocument>(form, "PAD").IsSaved);
			string title = form.Text;

			// The toolbar's first button is File > New Project; it asks before unsaved changes go.
			Harness.C<TextBox>(form, "projectTextBox").Text = "Old lot";
			// A changed title lets the final check prove that New Project puts the start title
			// back.
			form.Text = "changed";
			ToolBar toolBar = Harness.C<ToolBar>(form, "mainToolBar");
			string asked = null;
			// Cancel must keep the typed name; No must discard it and clear the box.
			foreach (DialogResult answer in new DialogResult[] { DialogResult.Cancel, DialogResult.No })
			{
				Harness.WhenDialogShows(delegate(Form box) { asked = box.Text; box.DialogResult = answer; });
				// The handler is invoked with the first button, as the toolbar itself would raise
				// it.
				form.GetType().GetMethod("mainToolBar_ButtonClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
					.Invoke(form, new object[] { toolBar, new ToolBarButtonClickEventArgs(toolBar.Buttons[0]) });
				Assert.Equal("New Project", asked);
				Assert.Equal(answer == DialogResult.No ? "" : "Old lot", Harness.C<TextBox>(form, "projectTextBox").Text);
			}
			Assert.Equal(title, form.Text);
			Assert.True(Harness.Field<PavementAnalysisDocument>(form, "PAD").IsSaved);
			form.Dispose();
		}

		[Fact]
		public void ResultsTabBuildsTheReportsFromTheTypedProject()
		{
			mainForm form = Harness.TypedProject();
			Harness.C<TabControl>(form, "mainTabControl").SelectedIndex = 4;
			string aci = Harness.C<RichTextBox>(form, "ACICostSummaryRichTextBox").Text;
			string fda = Harness.C<RichTextBox>(form, "FDACostSummaryRichTextBox").Text;
			string existing = Harness.C<RichTextBox>(form, "ExistingDesignCostSummaryRichTextBox").Text;
			foreach (string report in new string[] { aci, fda, existing })
			{
				// No report may still hold a double asterisk.
				Assert.DoesNotContain("**", report);
				Assert.Contains("Mall lot", report);
			}
			// 4.5 in. of concrete for category A at 1 ADTT on k 300, and the default joint
			// sealing every ten years.
			Assert.Contains("Car Parking Area thickness:     4.50 in.", aci);
			Assert.Matches(@"Seal Joints\s+10 ", aci);
			Assert.Matches(@"Overlay\s+15 ", existing);
			form.Dispose();
		}

		[Fact]
		public void SaveThenOpenBringsTheProjectBackIntoTheTabs()
		{
			mainForm form = Harness.TypedProject();
			string file = Harness.TempFile(".pad");
			// Giving the document a name lets Save write the temp file without asking for one.
			Harness.Field<PavementAnalysisDocument>(form, "PAD").DocumentName = file;
			// A maintenance interval box is ticked so the round trip also covers the separate
			// intervals object.
			Harness.C<CheckBox>(Harness.Field<DefaultMaintInt>(form, "maintIntervalsObj"), "seal3").Checked = true;
			Harness.Field<MenuItem>(form, "saveMenuItem").PerformClick();
			Assert.True(Harness.Field<PavementAnalysisDocument>(form, "PAD").IsSaved);
			Assert.EndsWith(file, form.Text);

			// No question is answered here, since the project was just saved.
			Harness.Field<MenuItem>(form, "newMenuItem").PerformClick();
			Assert.Equal("", Harness.C<TextBox>(form, "projectTextBox").Text);
			Harness.Field<OpenFileDialog>(form, "openFileDialog1").FileName = file;
			form.GetType().GetMethod("openFileDialog1_FileOk", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
				.Invoke(form, new object[] { form, new System.ComponentModel.CancelEventArgs() });
			Assert.Equal("Mall lot", Harness.C<TextBox>(form, "projectTextBox").Text);
			Assert.Equal("90000", Harness.C<TextBox>(form, "carLotTextBox").Text);
			Assert.Equal("12 in.", Harness.C<ComboBox>(form, "curbWidthComboBox").Text);
			Assert.Equal("4.5", Harness.C<TextBox>(form, "ACIThicknessParkingTextBox").Text);
			Assert.Equal("8.00", Harness.C<TextBox>(form, "ratesAnnualTextBox").Text);
			// The tick survives the save and reopen.
			Assert.True(Harness.C<CheckBox>(Harness.Field<DefaultMaintInt>(form, "maintIntervalsObj"), "seal3").Checked);
			form.Dispose();
			File.Delete(file);
		}
	}
}
