/*
 * Drives the program's settings dialogs through the main form's menu items. Each test registers a
 * handler with Harness.WhenDialogShows before clicking the item. The handler fills in or reads the
 * dialog's controls, found by name, and closes the dialog with OK or Cancel. The test then checks
 * the main form's controls or the settings files. A handler can register a further handler for a
 * message box that the dialog raises. Tests that change settings run inside the using block of
 * Harness.KeepSettings; the maintenance-interval and About tests do not.
 */
using System;
using System.Windows.Forms;
using BRALAVEX.PavementAnalysis;
using Xunit;

namespace PavementAnalysis.Tests
{
	/// <summary>
	/// The Config and Help dialogs, each opened from its menu the way a user does, with the real
	/// settings files beside the program.
	/// </summary>
	[Collection("WinForms")]
	public class DialogTests
	{
		/// <summary>
		/// Closes the dialog by clicking the button named OkBtn, so the dialog runs its own OK
		/// path, validation included.
		/// </summary>
		private static void Ok(Form dialog)
		{
			Harness.C<Button>(dialog, "OkBtn").PerformClick();
		}

		[Fact]
		public void SurfaceThicknessSavedIsWhatTheMainWindowReadsBack()
		{
			using (Harness.KeepSettings())
			{
				mainForm form = Harness.NewMainForm();
				Harness.WhenDialogShows(delegate(Form dialog) { Harness.C<TextBox>(dialog, "parkingAreaTextBox").Text = "3"; Ok(dialog); });
				Harness.Field<MenuItem>(form, "defaultAsphaltSurfaceMenuItem").PerformClick();
				Assert.Equal("3", Harness.C<TextBox>(form, "depthSurfaceParkingTextBox").Text);
				// The second check, after starting a new project, is what ties the 3 to the saved
				// settings rather than only to the project that was open.
				NewProjectWithoutSaving(form);
				Assert.Equal("3", Harness.C<TextBox>(form, "depthSurfaceParkingTextBox").Text);
				form.Dispose();
			}
		}

		[Fact]
		public void CancelledSurfaceThicknessChangesNothing()
		{
			using (Harness.KeepSettings())
			{
				mainForm form = Harness.NewMainForm();
				Harness.WhenDialogShows(delegate(Form dialog) { Harness.C<TextBox>(dialog, "parkingAreaTextBox").Text = "3"; Harness.C<Button>(dialog, "CancelBtn").PerformClick(); });
				Harness.Field<MenuItem>(form, "defaultAsphaltSurfaceMenuItem").PerformClick();
				// Cancel must leave the thickness at 2 and not at the 3 typed into the dialog.
				Assert.Equal("2", Harness.C<TextBox>(form, "depthSurfaceParkingTextBox").Text);
				form.Dispose();
			}
		}

		[Fact]
		public void AsphaltLayersDialogSetsTheConcreteCoefficientAndLayerTypes()
		{
			using (Harness.KeepSettings())
			{
				mainForm form = Harness.TypedProject();
				Harness.WhenDialogShows(delegate(Form dialog)
				{
					Harness.C<TextBox>(dialog, "concreteTextBox").Text = "0.60";
					Harness.C<DataGridView>(dialog, "surfaceGrid").Rows.Add("Open Graded Friction Course", "0.30", false);
					Ok(dialog);
				});
				Harness.Field<MenuItem>(form, "structLayerCoeffMenuItem").PerformClick();
				// 4.5 in. of concrete at 0.60
				Assert.Equal("2.700", Harness.C<TextBox>(form, "ACIStructuralParkingTextBox").Text);
				// Four choices, counting the layer type added to surfaceGrid above.
				Assert.Equal(4, Harness.C<ComboBox>(form, "specsCarSurfaceComboBox").Items.Count);
				form.Dispose();
			}
		}

		[Fact]
		public void ALetterInANumberBoxIsRefusedAndNothingIsSaved()
		{
			using (Harness.KeepSettings())
			{
				mainForm form = Harness.NewMainForm();
				string before = Settings();
				// Each pass puts a letter in a different kind of number box, first a text box and
				// then a grid cell, and both must be refused.
				foreach (Action<Form> type in new Action<Form>[] {
					delegate(Form dialog) { Harness.C<TextBox>(dialog, "concreteTextBox").Text = "x"; },
					delegate(Form dialog) { Harness.C<DataGridView>(dialog, "surfaceGrid").Rows[0].Cells[1].Value = "x"; } })
				{
					// Reset on each pass, so each pass must see its own error box.
					string error = null;
					Harness.WhenDialogShows(delegate(Form dialog)
					{
						type(dialog);
						// Registered inside the dialog's handler, so it catches the message box
						// that the OK click raises; it records the box's title and closes it.
						Harness.WhenDialogShows(delegate(Form box) { error = box.Text; box.DialogResult = DialogResult.OK; });
						Ok(dialog);
						// The refused OK leaves the dialog open, so Cancel is what closes it.
						Harness.C<Button>(dialog, "CancelBtn").PerformClick();
					});
					Harness.Field<MenuItem>(form, "structLayerCoeffMenuItem").PerformClick();
					Assert.Equal("Pavement Analysis Error", error);
					// Both settings files must read exactly as they did before the dialog opened.
					Assert.Equal(before, Settings());
				}
				// A new project still shows 2, so neither pass saved a default.
				NewProjectWithoutSaving(form);
				Assert.Equal("2", Harness.C<TextBox>(form, "depthSurfaceParkingTextBox").Text);
				form.Dispose();
			}
		}

		/// <summary>
		/// File > New Project on a project that the dialog's new values changed, answering No to
		/// saving it.
		/// </summary>
		private static void NewProjectWithoutSaving(mainForm form)
		{
			Harness.WhenDialogShows(delegate(Form box) { box.DialogResult = DialogResult.No; });
			Harness.Field<MenuItem>(form, "newMenuItem").PerformClick();
		}

		private static string Settings()
		{
			// Joins both settings files, so a change to either one makes the text differ.
			return System.IO.File.ReadAllText(Application.StartupPath + "/sPAD.pcf") + System.IO.File.ReadAllText(Application.StartupPath + "/PAD.pcf");
		}

		[Fact]
		public void CurbWidthAddedIsOfferedOnTheNextProject()
		{
			using (Harness.KeepSettings())
			{
				mainForm form = Harness.NewMainForm();
				Harness.WhenDialogShows(delegate(Form dialog) { Harness.C<DataGridView>(dialog, "curbWidthGrid").Rows.Add("30 in.", "0.2778", false); Ok(dialog); });
				Harness.Field<MenuItem>(form, "curbWidthMenuItem").PerformClick();
				Harness.Field<MenuItem>(form, "newMenuItem").PerformClick();
				Harness.Pick(Harness.C<ComboBox>(form, "curbWidthComboBox"), "30 in.");
				Harness.C<TextBox>(form, "carCurbLnFtTextBox").Text = "100";
				// 100 lineal feet times the 0.2778 factor of the added row gives 27.78, shown as
				// 28.
				Assert.Equal("28", Harness.C<TextBox>(form, "carCurbSqYdsTextBox").Text);
				form.Dispose();
			}
		}

		[Fact]
		public void CostsAndRatesSavedAreWhatApplyDefaultsLoads()
		{
			using (Harness.KeepSettings())
			{
				mainForm form = Harness.NewMainForm();
				Harness.WhenDialogShows(delegate(Form dialog) { Harness.C<TextBox>(dialog, "asphaltCostsSealCoatTextBox").Text = "0.99"; Ok(dialog); });
				Harness.Field<MenuItem>(form, "costsMenuItem").PerformClick();
				Harness.Click(form, 3, 1, "applyDefaultsAsphaltCosts");
				Assert.Equal("0.99", Harness.C<TextBox>(form, "costsSealCoatTextBox").Text);
				// The same dialog comes back with the saved value.
				string shown = null;
				Harness.WhenDialogShows(delegate(Form dialog) { shown = Harness.C<TextBox>(dialog, "asphaltCostsSealCoatTextBox").Text; Harness.C<Button>(dialog, "CancelBtn").PerformClick(); });
				Harness.Field<MenuItem>(form, "costsMenuItem").PerformClick();
				Assert.Equal("0.99", shown);
				form.Dispose();
			}
		}

		[Fact]
		public void MaintenanceIntervalsSetInTheDialogDriveTheOwnershipSchedule()
		{
			mainForm form = Harness.TypedProject();
			Harness.WhenDialogShows(delegate(Form dialog)
			{
				Assert.Equal(3, Harness.C<TabControl>(dialog, "plansTabControl").TabPages.Count);
				// Index 1 selects the second of the three plan tabs, the one that holds
				// fdaAsphaltPanel.
				Harness.C<TabControl>(dialog, "plansTabControl").SelectedIndex = 1;
				Harness.C<CheckBox>(Harness.C<Panel>(dialog, "fdaAsphaltPanel"), "seal4").Checked = true;
				Ok(dialog);
			});
			Harness.Field<MenuItem>(form, "maintIntervalsMenuItem").PerformClick();
			// The ticked box sits on fdaAsphaltPanel, so only the FDA cost summary should list
			// Seal Coat with a 4, and the existing-design summary must not.
			Assert.Matches(@"Seal Coat\s+4 ", Harness.C<RichTextBox>(form, "FDACostSummaryRichTextBox").Text);
			Assert.DoesNotMatch(@"Seal Coat\s+4 ", Harness.C<RichTextBox>(form, "ExistingDesignCostSummaryRichTextBox").Text);
			form.Dispose();
		}

		[Fact]
		public void AboutShowsTheProgramsNameAndVersion()
		{
			mainForm form = Harness.NewMainForm();
			string text = null;
			Harness.WhenDialogShows(delegate(Form dialog) { text = Harness.C<Label>(dialog, "nameLabel").Text + " " + Harness.C<Label>(dialog, "versionLabel").Text; dialog.DialogResult = DialogResult.OK; });
			Harness.Field<MenuItem>(form, "aboutMenuItem").PerformClick();
			// The name label and the version label are joined with one space before they are
			// compared.
			Assert.Equal("Pavement Analysis Version 1.0", text);
			form.Dispose();
		}
	}
}
