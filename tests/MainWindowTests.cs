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
		private static T C<T>(Form form, string name) where T : Control
		{
			Control[] found = form.Controls.Find(name, true);
			return found.Length > 0 ? (T)found[0] : Harness.Field<T>(form, name);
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
		private static void Click(mainForm form, int tab, int costsPage, string button)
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
			mainForm form = Harness.NewMainForm();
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
			Click(form, 3, 2, "button1");
			return form;
		}

		[Fact]
		public void StartsOnANewProjectWithTheDefaultsScattered()
		{
			mainForm form = Harness.NewMainForm();
			Assert.Equal("2", C<TextBox>(form, "depthSurfaceParkingTextBox").Text);
			Assert.Equal(4, C<ComboBox>(form, "curbWidthComboBox").Items.Count);
			Assert.True(Harness.Field<PavementAnalysisDocument>(form, "PAD").IsSaved);
			form.Dispose();
		}

		[Fact]
		public void ResultsTabBuildsTheReportsFromTheTypedProject()
		{
			mainForm form = TypedProject();
			C<TabControl>(form, "mainTabControl").SelectedIndex = 4;
			string aci = C<RichTextBox>(form, "ACICostSummaryRichTextBox").Text;
			string fda = C<RichTextBox>(form, "FDACostSummaryRichTextBox").Text;
			string existing = C<RichTextBox>(form, "ExistingDesignCostSummaryRichTextBox").Text;
			foreach (string report in new string[] { aci, fda, existing })
			{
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
			mainForm form = TypedProject();
			string file = Harness.TempFile(".pad");
			Harness.Field<PavementAnalysisDocument>(form, "PAD").DocumentName = file;
			C<CheckBox>(Harness.Field<DefaultMaintInt>(form, "maintIntervalsObj"), "seal3").Checked = true;
			Harness.Field<MenuItem>(form, "saveMenuItem").PerformClick();
			Assert.True(Harness.Field<PavementAnalysisDocument>(form, "PAD").IsSaved);
			Assert.EndsWith(file, form.Text);

			Harness.Field<MenuItem>(form, "newMenuItem").PerformClick();
			Assert.Equal("", C<TextBox>(form, "projectTextBox").Text);
			Harness.Field<OpenFileDialog>(form, "openFileDialog1").FileName = file;
			form.GetType().GetMethod("openFileDialog1_FileOk", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
				.Invoke(form, new object[] { form, new System.ComponentModel.CancelEventArgs() });
			Assert.Equal("Mall lot", C<TextBox>(form, "projectTextBox").Text);
			Assert.Equal("90000", C<TextBox>(form, "carLotTextBox").Text);
			Assert.Equal("12 in.", C<ComboBox>(form, "curbWidthComboBox").Text);
			Assert.Equal("4.5", C<TextBox>(form, "ACIThicknessParkingTextBox").Text);
			Assert.Equal("8.00", C<TextBox>(form, "ratesAnnualTextBox").Text);
			Assert.True(C<CheckBox>(Harness.Field<DefaultMaintInt>(form, "maintIntervalsObj"), "seal3").Checked);
			form.Dispose();
			File.Delete(file);
		}
	}
}
