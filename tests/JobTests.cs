/*
 * Drives the main window through whole user tasks: closing with unsaved changes, typing project
 * figures and reading the derived values, the costs and defaults, opening a file that is not a
 * project, and saving an untitled one. Each test builds a window through Harness, sets control
 * text or picks list items, and then reads other controls, the error provider or the PAD document
 * field, since the handlers recompute as soon as an input changes. Modal questions are answered by
 * a Harness timer armed before the action that raises them, because that action blocks until the
 * dialog closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BRALAVEX.PavementAnalysis;
using Xunit;

namespace PavementAnalysis.Tests
{
	/// <summary>
	/// The WinForms collection stops xUnit from running these tests in parallel with the other
	/// window tests, which share Application.OpenForms and the settings files.
	/// </summary>
	[Collection("WinForms")]
	public class JobTests
	{
		[Fact]
		public void ClosingWithUnsavedChangesAsksAndCancelKeepsTheWindowAndItsDialogs()
		{
			mainForm form = Harness.NewMainForm();
			Harness.C<TextBox>(form, "projectTextBox").Text = "Changed";
			string asked = null;
			// The timer is armed first: Close blocks inside the modal question, and only the
			// message loop that the question runs lets the timer find and cancel it.
			Harness.WhenDialogShows(delegate(Form box) { asked = box.Text; box.DialogResult = DialogResult.Cancel; });
			form.Close();
			Assert.Equal("Exit Application", asked);
			Assert.True(form.Visible);
			// Yes, then Cancel in the file dialog of the untitled project: nothing is saved, so the
			// window stays.
			int answered = 0;
			// The first dialog is the exit question, answered Yes; the second is the save dialog,
			// answered Cancel, and a count of 2 shows both came.
			Harness.WhenDialogShows(delegate(Form dialog) { dialog.DialogResult = ++answered == 1 ? DialogResult.Yes : DialogResult.Cancel; }, 2);
			form.Close();
			Assert.Equal(2, answered);
			Assert.True(form.Visible);
			Harness.WhenDialogShows(delegate(Form dialog) { asked = dialog.Text; dialog.DialogResult = DialogResult.Cancel; });
			// The window must still take menu commands after the aborted closes; this one opens
			// the default costs dialog, which is cancelled.
			Harness.Field<MenuItem>(form, "costsMenuItem").PerformClick();
			Assert.Equal("Set Default Costs and Rates", asked);
			// Cleared so the last check proves the exit question came again rather than reading a
			// leftover caption.
			asked = null;
			// Under Mono the main window's Closed handler (Application.Exit) raises Closing once more,
			// so the question comes twice.
			Harness.WhenDialogShows(delegate(Form box) { asked = box.Text; box.DialogResult = DialogResult.No; }, 2);
			form.Close();
			Application.DoEvents();
			Assert.Equal("Exit Application", asked);
			// After No the window is either disposed or hidden, depending on how the platform
			// finishes the close.
			Assert.True(form.IsDisposed || !form.Visible);
		}

		[Fact]
		public void ProjectInformationTurnsLotAndCurbIntoSquareYards()
		{
			mainForm form = Harness.NewMainForm();
			Harness.C<TextBox>(form, "carLotTextBox").Text = "900";
			// 900 sq. ft. / 9 = 100 sq. yd.
			Assert.Equal("100", Harness.C<TextBox>(form, "carLotSqYrdTextBox").Text);
			Harness.Pick(Harness.C<ComboBox>(form, "curbWidthComboBox"), "12 in.");
			Harness.C<TextBox>(form, "carCurbLnFtTextBox").Text = "90";
			// With a 12 in. curb, 90 ln. ft. x 1 ft. / 9 = 10 sq. yd.; switching to 24 in. below
			// doubles it to 20 without retyping the length.
			Assert.Equal("10", Harness.C<TextBox>(form, "carCurbSqYdsTextBox").Text);
			Harness.Pick(Harness.C<ComboBox>(form, "curbWidthComboBox"), "24 in.");
			Assert.Equal("20", Harness.C<TextBox>(form, "carCurbSqYdsTextBox").Text);
			form.Dispose();
		}

		[Fact]
		public void PavementDesignGivesThicknessesAndOpensTheRecommendationTable()
		{
			mainForm form = Harness.TypedProject();
			Assert.Equal("4.5", Harness.C<TextBox>(form, "ACIThicknessParkingTextBox").Text);
			Assert.Equal("2.250", Harness.C<TextBox>(form, "ACIStructuralParkingTextBox").Text);
			Assert.Equal("4.03", Harness.C<TextBox>(form, "depthBaseParkingTextBox").Text);
			// 6.03 equals the default 2 in. surface plus the 4.03 in. base.
			Assert.Equal("6.03", Harness.C<TextBox>(form, "fullDepthEquivalentParkingTextBox").Text);
			Harness.C<ComboBox>(form, "projectLifeComboBox").SelectedItem = "40";
			// Doubling the project life from 20 to 40 years adds an inch of concrete.
			Assert.Equal("5.5", Harness.C<TextBox>(form, "ACIThicknessParkingTextBox").Text);
			// A CBR of 30 picks k 400.
			Harness.C<TextBox>(form, "CBRTextBox").Text = "30";
			Assert.Equal("400", Harness.C<ComboBox>(form, "modulusComboBox").Text);

			string table = null;
			// The table text is read while its dialog is still open, before OK closes it.
			Harness.WhenDialogShows(delegate(Form dialog) { table = dialog.Controls.Find("tableTextBox", true)[0].Text; dialog.DialogResult = DialogResult.OK; });
			Harness.C<TabControl>(form, "mainTabControl").SelectedIndex = 1;
			Application.DoEvents();
			Harness.C<Button>(form, "recommendationTableButton").PerformClick();
			Assert.Contains("Subgrade k = 500 pci", table);
			Assert.Matches(@"478\s+A\s+3\.5\s+4\.0\s+5\.0", table);
			form.Dispose();
		}

		[Fact]
		public void ExistingDesignWarnsUnderFourInchesOfEquivalentConcrete()
		{
			mainForm form = Harness.TypedProject();
			Assert.Equal("2.40", Harness.C<TextBox>(form, "specsCarStructuralTextBox").Text);
			Assert.Equal("4.80", Harness.C<TextBox>(form, "equivalentCarThicknessTextBox").Text);
			ErrorProvider errors = Harness.Field<ErrorProvider>(form, "mainErrorProvider");
			// An empty error means no warning at 4.80 in., above the four inch limit.
			Assert.Equal("", errors.GetError(Harness.C<TextBox>(form, "equivalentCarThicknessTextBox")));
			Harness.C<TextBox>(form, "specsCarStoneInchesTextBox").Text = "2";
			TextBox thin = Harness.C<TextBox>(form, "equivalentCarThicknessTextBox");
			Assert.Equal("3.68", thin.Text);
			// Cutting the stone to 2 in. drops the equivalent to 3.68 in., under four inches, so
			// the provider now holds a message.
			Assert.NotEqual("", errors.GetError(thin));
			// The error provider's icon is drawn beside the box, inside its group box.
			Application.DoEvents();
			Control icon = null;
			// The icon is found by its runtime type name among the box's siblings, keeping only
			// one that overlaps the box vertically.
			foreach (Control c in thin.Parent.Controls)
				if (c.GetType().Name == "ErrorWindow" && c.Top < thin.Bottom && c.Bottom > thin.Top)
					icon = c;
			Assert.True(thin.Parent.ClientRectangle.Contains(icon.Bounds), icon.Bounds + " in " + thin.Parent.ClientRectangle);
			Assert.InRange(icon.Left - thin.Right, 0, 8);
			form.Dispose();
		}

		[Fact]
		public void CostsDeriveUnitCostsAndRefuseLetters()
		{
			mainForm form = Harness.TypedProject();
			Harness.C<TextBox>(form, "costsHaulTextBox").Text = "7";
			// A haul cost of 7 brings the crushed stone total to $22, which feeds the aggregate
			// base cost below.
			Assert.Equal("22.00", Harness.C<TextBox>(form, "costsCrushedStoneTotalTextBox").Text);
			// 135 lb/cu ft x 27 / 2000 x $22 / 36 per sq. yd.-in.
			Assert.Equal("1.11", Harness.C<TextBox>(form, "costsAggregateBaseSqYdInTextBox").Text);
			Assert.Equal("2.64", Harness.C<TextBox>(form, "costsConcreteSqYdInTextBox").Text);
			// (10000 + 100) sq. yds. / 36 per stall.
			Assert.Equal("280.56", Harness.C<TextBox>(form, "costsNumCarParkingStallsTextBox").Text);
			// The handler is called directly with a letter; Handled set to true means the key is
			// refused.
			KeyPressEventArgs letter = new KeyPressEventArgs('a');
			form.GetType().GetMethod("costsHaulTextBox_KeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
				.Invoke(form, new object[] { form, letter });
			Assert.True(letter.Handled);
			// Without the settings file, Apply Defaults says so and the tab keeps its figures.
			using (Harness.KeepSettings())
			{
				// KeepSettings restores both settings files when the block ends, so this deletion
				// lasts only for the check.
				File.Delete(Path.Combine(Application.StartupPath, "sPAD.pcf"));
				string caption = null;
				Harness.WhenDialogShows(delegate(Form box) { caption = box.Text; box.DialogResult = DialogResult.OK; });
				Harness.Click(form, 3, 0, "applyDefaultsConcreteCostsButton");
				Assert.Equal("Error loading defaults to main Costs/Rates tab", caption);
				Assert.Equal("2.64", Harness.C<TextBox>(form, "costsConcreteSqYdInTextBox").Text);
			}
			form.Dispose();
		}

		[Fact]
		public void UseDefaultsAndMultiplicationFactorsChangeTheMainWindowsFigures()
		{
			mainForm form = Harness.TypedProject();
			// Moves the curb width to the list's first entry so Use Defaults can be seen to
			// restore 12 in.
			Harness.C<ComboBox>(form, "curbWidthComboBox").SelectedIndex = 0;
			Harness.Field<MenuItem>(form, "useDefaultsMenuItem").PerformClick();
			Assert.Equal("12 in.", Harness.C<ComboBox>(form, "curbWidthComboBox").Text);

			Harness.WhenDialogShows(delegate(Form dialog)
			{
				dialog.Controls.Find("AggrBaseCourseTxt", true)[0].Text = "150";
				((Button)dialog.Controls.Find("OkBtn", true)[0]).PerformClick();
			});
			Harness.Field<MenuItem>(form, "multiplicationFactorsMenuItem").PerformClick();
			// 150 x 27 / 2000 x $20 / 36 = 1.125, rounded to even
			Assert.Equal("1.12", Harness.C<TextBox>(form, "costsAggregateBaseSqYdInTextBox").Text);
			// The main window must be enabled again once the factors dialog has closed.
			Assert.True(form.Enabled);
			form.Dispose();
		}

		[Fact]
		public void OpeningAFileThatIsNotAProjectKeepsTheCurrentOne()
		{
			mainForm form = Harness.TypedProject();
			string file = Harness.TempFile(".pad");
			File.WriteAllText(file, "<notes>not a project</notes>");
			string caption = null;
			Harness.WhenDialogShows(delegate(Form box) { caption = box.Text; box.DialogResult = DialogResult.OK; });
			Harness.Field<OpenFileDialog>(form, "openFileDialog1").FileName = file;
			// The FileOk handler is invoked directly with the file name preset, skipping the open
			// dialog itself.
			form.GetType().GetMethod("openFileDialog1_FileOk", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
				.Invoke(form, new object[] { form, new System.ComponentModel.CancelEventArgs() });
			Assert.Equal("Open File Error", caption);
			Assert.Equal("Mall lot", Harness.Field<PavementAnalysisDocument>(form, "PAD").ProjectName);
			Assert.Equal("Mall lot", Harness.C<TextBox>(form, "projectTextBox").Text);
			// File > Open asks to save the changes; Yes, then Cancel in the save dialog: the open
			// dialog does not follow.
			int shown = 0;
			// Three answers are allowed so that an open dialog appearing after the cancelled save
			// would be answered and counted, failing the check for 2.
			Timer wait = Harness.WhenDialogShows(delegate(Form dialog) { dialog.DialogResult = ++shown == 1 ? DialogResult.Yes : DialogResult.Cancel; }, 3);
			Harness.Field<MenuItem>(form, "openMenuItem").PerformClick();
			// Only two answers were used, so the timer is stopped here instead of being left
			// polling.
			wait.Stop();
			Assert.Equal(2, shown);
			form.Dispose();
			File.Delete(file);
		}

		[Fact]
		public void SavingAnUntitledProjectAsksForAName()
		{
			mainForm form = Harness.NewMainForm();
			Harness.C<TextBox>(form, "projectTextBox").Text = "Untitled lot";
			bool asked = false;
			Harness.WhenDialogShows(delegate(Form dialog) { asked = true; dialog.DialogResult = DialogResult.Cancel; });
			Harness.Field<MenuItem>(form, "saveMenuItem").PerformClick();
			Assert.True(asked);
			// The document stays unsaved because no name was given.
			Assert.False(Harness.Field<PavementAnalysisDocument>(form, "PAD").IsSaved);
			form.Dispose();
		}
	}
}
