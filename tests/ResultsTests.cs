/*
 * Checks the results tab's charts against the report figures and how the tab responds to resizing,
 * using the typed project from Harness.
 */
using System;
using System.Windows.Forms;
using AxMSChart20Lib;
using BRALAVEX.PavementAnalysis;
using Xunit;

namespace PavementAnalysis.Tests
{
	[Collection("WinForms")]
	public class ResultsTests
	{
		[Fact]
		public void GraphsHoldTheCostsOfTheReportsInThousands()
		{
			mainForm form = Harness.TypedProject();
			Harness.C<TabControl>(form, "mainTabControl").SelectedIndex = 4;
			AxMSChart summary = Harness.Field<AxMSChart>(form, "ACICostSummaryGraph");
			// Row 1 is the concrete design: initial cost, then 20 years of current maintenance.
			Assert.Equal(889.83, summary.DataGrid.GetData(1, 1), 2);
			// Column 2 is the rest of the total: 961.802 - 889.83 = 71.972, compared in whole
			// units.
			Assert.Equal(961.802 - 889.83, summary.DataGrid.GetData(1, 2), 0);
			AxMSChart breakEven = Harness.Field<AxMSChart>(form, "ACIBreakEvenGraph");
			// One row per year of the 20 year project life.
			Assert.Equal(20, breakEven.RowCount);
			// Year 20 holds the whole current ownership cost of each design.
			Assert.Equal(961.802, breakEven.DataGrid.GetData(20, 1), 0);
			Assert.Equal(451.95, breakEven.DataGrid.GetData(20, 3), 0);
			// The inflated costs grow faster than the current ones.
			Assert.True(Harness.Field<AxMSChart>(form, "FDABreakEvenGraph").DataGrid.GetData(20, 3) > breakEven.DataGrid.GetData(20, 3));
			AxMSChart parking = Harness.Field<AxMSChart>(form, "designSummaryGraphParking");
			Assert.Equal(4.5, parking.DataGrid.GetData(1, 1));
			Assert.Equal(6.0, parking.DataGrid.GetData(3, 2));
			form.Dispose();
		}

		[Fact]
		public void ResizingScalesTheControlsAndPutsTheReportsBack()
		{
			mainForm form = Harness.TypedProject();
			Harness.C<TabControl>(form, "mainTabControl").SelectedIndex = 4;
			RichTextBox report = Harness.C<RichTextBox>(form, "ACICostSummaryRichTextBox");
			string built = report.Text;
			TextBox project = Harness.C<TextBox>(form, "projectTextBox");
			int width = project.Width;
			// The report is emptied so the check below proves the resize rebuilt it.
			report.Text = "";
			form.Width = form.Width * 3 / 2;
			Application.DoEvents();
			// The form grows by half and the project box must grow by more than a quarter; a 200
			// px box must exceed 250.
			Assert.True(project.Width > width * 5 / 4);
			Assert.Equal(built.TrimEnd(), report.Text.TrimEnd());
			form.Dispose();
		}
	}
}
