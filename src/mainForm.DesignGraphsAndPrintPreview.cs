/*
 * Fills two chart controls with pavement layer thicknesses and structural-number labels read from
 * the form's text boxes, and previews or prints whichever report view the nested tab controls
 * currently show. UpdateDesignSummaryGraphs writes a fixed three-row grid into each chart (ACI,
 * FDA and specs rows) and rescales the Y axis only when some design totals 7 or more. The menu
 * handler turns the tab selection into a ResultTab value, maps that value to a PrintDocument and
 * opens the preview, which raises that document's PrintPage handler once per page. All PrintPage
 * handlers share m_nFirstCharOnPage, the character index where the next page's rich text starts,
 * so its value carries from one page event to the next. Graph handlers also resize their chart,
 * copy it through the clipboard as a bitmap, draw it centered under the header text and then
 * restore the chart's size.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using Microsoft.Win32;
using MSChart20Lib;

namespace BRALAVEX.PavementAnalysis
{
	public partial class mainForm : System.Windows.Forms.Form
	{
		//
		// Procedures used by software
		//
		private void UpdateDesignSummaryGraphs()
		{
			// Drive Lane
			designSummaryGraphDrive.Row = (short)1;
			// The label level is set once while row 1 is current. The RowLabel assignments below
			// each pick a row through Row first, so every label lands on the row selected just
			// before it.
			designSummaryGraphDrive.RowLabelIndex = (short)3;
			// Row 1 is labelled with the ACI structural number, row 2 with the FDA one and row 3
			// with the specs one, each formatted with LSTR_N_FORMAT and followed by " SN".
			designSummaryGraphDrive.RowLabel = GetDoubleTextBoxValue(ACIStructuralDrivingTextBox).ToString(LSTR_N_FORMAT) + " SN";
			designSummaryGraphDrive.Row = (short)2;
			designSummaryGraphDrive.RowLabel = GetDoubleTextBoxValue(FDADriveStructuralNumberTextBox).ToString(LSTR_N_FORMAT) + " SN";
			designSummaryGraphDrive.Row = (short)3;
			designSummaryGraphDrive.RowLabel = GetDoubleTextBoxValue(specsDriveStructuralTextBox).ToString(LSTR_N_FORMAT) + " SN";

			// Parking Lane
			designSummaryGraphParking.Row = (short)1;
			// The parking chart uses the same three-row label layout as the drive chart, with the
			// parking-lane text boxes as the sources.
			designSummaryGraphParking.RowLabelIndex = (short)3;
			designSummaryGraphParking.RowLabel = GetDoubleTextBoxValue(ACIStructuralParkingTextBox).ToString(LSTR_N_FORMAT) + " SN";
			designSummaryGraphParking.Row = (short)2;
			designSummaryGraphParking.RowLabel = GetDoubleTextBoxValue(FDAParkingStructuralNumberTextBox).ToString(LSTR_N_FORMAT) + " SN";
			designSummaryGraphParking.Row = (short)3;
			designSummaryGraphParking.RowLabel = GetDoubleTextBoxValue(specsCarStructuralTextBox).ToString(LSTR_N_FORMAT) + " SN";

			// Drive Lanes
			double dACIThicknessDriving;
			try
			{
				dACIThicknessDriving = Convert.ToDouble(ACIThicknessDrivingTextBox.Text);
			}
			catch
			{
				dACIThicknessDriving = 0;
			}
			// Grid layout for row 1 (ACI): column 1 holds the single ACI thickness, and columns 2
			// to 4 are written as 0. The zeros also clear any values left in those cells by an
			// earlier update.
			designSummaryGraphDrive.DataGrid.SetData(1,1,dACIThicknessDriving,0);
			designSummaryGraphDrive.DataGrid.SetData(1,2,0,0);
			designSummaryGraphDrive.DataGrid.SetData(1,3,0,0);
			designSummaryGraphDrive.DataGrid.SetData(1,4,0,0);

			// The FDA row is built from two layers, base and surface. Each is parsed on its own,
			// so one bad box zeroes only that layer.
			double dFDABaseThickDriving;
			try
			{
				dFDABaseThickDriving = Convert.ToDouble(depthBaseDriveTextBox.Text);
			}
			catch
			{
				dFDABaseThickDriving = 0;
			}
			double dFDASurfaceThickDriving;
			try
			{
				dFDASurfaceThickDriving = Convert.ToDouble(depthSurfaceDriveTextBox.Text);
			}
			catch
			{
				dFDASurfaceThickDriving = 0;
			}
			// Row 2 (FDA) leaves columns 1 and 2 at 0 and puts base in column 3 and surface in
			// column 4. These are the same columns the specs row uses for its base and surface.
			designSummaryGraphDrive.DataGrid.SetData(2,1,0,0);
			designSummaryGraphDrive.DataGrid.SetData(2,2,0,0);
			designSummaryGraphDrive.DataGrid.SetData(2,3,dFDABaseThickDriving,0);
			designSummaryGraphDrive.DataGrid.SetData(2,4,dFDASurfaceThickDriving,0);

			// The specs row has three layers (stone, base and surface), each parsed separately
			// with the same fall-back to 0.
			double dSpecsStoneThickDriving;
			try
			{
				dSpecsStoneThickDriving = Convert.ToDouble(specsDriveStoneInchesTextBox.Text);
			}
			catch
			{
				dSpecsStoneThickDriving = 0;
			}
			double dSpecsBaseThickDriving;
			try
			{
				dSpecsBaseThickDriving = Convert.ToDouble(specsDriveBaseInchesTextBox.Text);
			}
			catch
			{
				dSpecsBaseThickDriving = 0;
			}
			double dSpecsSurfaceThickDriving;
			try
			{
				dSpecsSurfaceThickDriving = Convert.ToDouble(specsDriveSurfaceInchesTextBox.Text);
			}
			catch
			{
				dSpecsSurfaceThickDriving = 0;
			}
			// Row 3 (specs) fills columns 2, 3 and 4 with stone, base and surface, and column 1
			// stays 0 because only ACI uses it.
			designSummaryGraphDrive.DataGrid.SetData(3,1,0,0);
			designSummaryGraphDrive.DataGrid.SetData(3,2,dSpecsStoneThickDriving,0);
			designSummaryGraphDrive.DataGrid.SetData(3,3,dSpecsBaseThickDriving,0);
			designSummaryGraphDrive.DataGrid.SetData(3,4,dSpecsSurfaceThickDriving,0);

			// The axis is only rescaled when at least one design totals 7 or more. Otherwise the Y
			// maximum and divisions are left at whatever they were before this call, whether from
			// design time or from an earlier update with larger values.
			if (dACIThicknessDriving >= 7 || (dFDABaseThickDriving + dFDASurfaceThickDriving) >= 7 || (dSpecsStoneThickDriving + dSpecsBaseThickDriving + dSpecsSurfaceThickDriving) >= 7)
			{
				// The axis follows the largest of the three totals. On a tie ACI wins over both
				// others, and FDA wins over specs. Example: ACI 8.4, FDA 3+2=5, specs 4+2+1.5=7.5,
				// so the ACI branch is taken.
				if (dACIThicknessDriving >= (dFDABaseThickDriving + dFDASurfaceThickDriving) && dACIThicknessDriving >= (dSpecsStoneThickDriving + dSpecsBaseThickDriving + dSpecsSurfaceThickDriving))
				{
					decimal dACIThicknessDrivingRounded;
					// Math.Round on a decimal rounds halves to the even neighbour (6.5 gives 6,
					// 7.5 gives 8). Adding 1 afterwards keeps the maximum at least half a unit
					// above the tallest bar. Example: 8.4 rounds to 8, so the maximum becomes 9.
					dACIThicknessDrivingRounded = Math.Round(Convert.ToDecimal(dACIThicknessDriving),0);
					dACIThicknessDrivingRounded += 1;
					designSummaryGraphDrive.Plot.get_Axis(VtChAxisId.VtChAxisIdY, 1).ValueScale.Maximum = Convert.ToDouble(dACIThicknessDrivingRounded);
					// Setting MajorDivision to the same integer as the maximum gives one division
					// per unit of thickness. A maximum of 9 therefore gets 9 divisions.
					designSummaryGraphDrive.Plot.get_Axis(VtChAxisId.VtChAxisIdY, 1).ValueScale.MajorDivision = Convert.ToInt16(dACIThicknessDrivingRounded);
				}
				else if ((dFDABaseThickDriving + dFDASurfaceThickDriving) >= (dSpecsStoneThickDriving + dSpecsBaseThickDriving + dSpecsSurfaceThickDriving) && (dFDABaseThickDriving + dFDASurfaceThickDriving) >= dACIThicknessDriving)
				{
					decimal dFDABaseAndSurfaceThickDrivingRounded;
					// The FDA total is summed before rounding. Example: base 4.3 + surface 3.4 =
					// 7.7, which rounds to 8, so the maximum is 9.
					dFDABaseAndSurfaceThickDrivingRounded = Math.Round(Convert.ToDecimal((dFDABaseThickDriving + dFDASurfaceThickDriving)),0);
					dFDABaseAndSurfaceThickDrivingRounded += 1;
					designSummaryGraphDrive.Plot.get_Axis(VtChAxisId.VtChAxisIdY, 1).ValueScale.Maximum = Convert.ToDouble(dFDABaseAndSurfaceThickDrivingRounded);
					designSummaryGraphDrive.Plot.get_Axis(VtChAxisId.VtChAxisIdY, 1).ValueScale.MajorDivision = Convert.ToInt16(dFDABaseAndSurfaceThickDrivingRounded);
				}
				else
				{
					decimal dSpecsThicknessDrivingRounded;
					// The specs branch is reached when specs is strictly greater than at least one
					// of the other totals. Example: stone 4 + base 2 + surface 1.5 = 7.5, which
					// rounds to 8 with banker's rounding, giving a maximum of 9 with 9 divisions.
					dSpecsThicknessDrivingRounded = Math.Round(Convert.ToDecimal((dSpecsStoneThickDriving + dSpecsBaseThickDriving + dSpecsSurfaceThickDriving)),0);
					dSpecsThicknessDrivingRounded += 1;
					designSummaryGraphDrive.Plot.get_Axis(VtChAxisId.VtChAxisIdY, 1).ValueScale.Maximum = Convert.ToDouble(dSpecsThicknessDrivingRounded);
					designSummaryGraphDrive.Plot.get_Axis(VtChAxisId.VtChAxisIdY, 1).ValueScale.MajorDivision = Convert.ToInt16(dSpecsThicknessDrivingRounded);
				}

			}

			// Parking Lanes
			double dACIThicknessParking;
			// The parking lane repeats the drive-lane steps with the parking and car text boxes:
			// same parsing fall-back to 0, same grid cells and same axis rule on
			// designSummaryGraphParking.
			try
			{
				dACIThicknessParking = Convert.ToDouble(ACIThicknessParkingTextBox.Text);
			}
			catch
			{
				dACIThicknessParking = 0;
			}
			// Row 1 gets only the ACI parking thickness in column 1, and the other columns are
			// cleared to 0.
			designSummaryGraphParking.DataGrid.SetData(1,1,dACIThicknessParking,0);
			designSummaryGraphParking.DataGrid.SetData(1,2,0,0);
			designSummaryGraphParking.DataGrid.SetData(1,3,0,0);
			designSummaryGraphParking.DataGrid.SetData(1,4,0,0);

			double dFDABaseThickParking;
			try
			{
				dFDABaseThickParking = Convert.ToDouble(depthBaseParkingTextBox.Text);
			}
			catch
			{
				dFDABaseThickParking = 0;
			}
			double dFDASurfaceThickParking;
			try
			{
				dFDASurfaceThickParking = Convert.ToDouble(depthSurfaceParkingTextBox.Text);
			}
			catch
			{
				dFDASurfaceThickParking = 0;
			}
			// The FDA parking base and surface go in columns 3 and 4 of row 2, matching the drive
			// chart's layout.
			designSummaryGraphParking.DataGrid.SetData(2,1,0,0);
			designSummaryGraphParking.DataGrid.SetData(2,2,0,0);
			designSummaryGraphParking.DataGrid.SetData(2,3,dFDABaseThickParking,0);
			designSummaryGraphParking.DataGrid.SetData(2,4,dFDASurfaceThickParking,0);

			double dSpecsStoneThickParking;
			try
			{
				dSpecsStoneThickParking = Convert.ToDouble(specsCarStoneInchesTextBox.Text);
			}
			catch
			{
				dSpecsStoneThickParking = 0;
			}
			double dSpecsBaseThickParking;
			try
			{
				dSpecsBaseThickParking = Convert.ToDouble(specsCarBaseInchesTextBox.Text);
			}
			catch
			{
				dSpecsBaseThickParking = 0;
			}
			double dSpecsSurfaceThickParking;
			try
			{
				dSpecsSurfaceThickParking = Convert.ToDouble(specsCarSurfaceInchesTextBox.Text);
			}
			catch
			{
				dSpecsSurfaceThickParking = 0;
			}
			// The specs parking stone, base and surface go in columns 2 to 4 of row 3.
			designSummaryGraphParking.DataGrid.SetData(3,1,0,0);
			designSummaryGraphParking.DataGrid.SetData(3,2,dSpecsStoneThickParking,0);
			designSummaryGraphParking.DataGrid.SetData(3,3,dSpecsBaseThickParking,0);
			designSummaryGraphParking.DataGrid.SetData(3,4,dSpecsSurfaceThickParking,0);

			// As with the drive lane, the parking axis is rescaled only when some total reaches 7,
			// and ties are resolved in favour of ACI, then FDA.
			if (dACIThicknessParking >= 7 || (dFDABaseThickParking + dFDASurfaceThickParking) >= 7 || (dSpecsStoneThickParking + dSpecsBaseThickParking + dSpecsSurfaceThickParking) >= 7)
			{
				if (dACIThicknessParking >= (dFDABaseThickParking + dFDASurfaceThickParking) && dACIThicknessParking >= (dSpecsStoneThickParking + dSpecsBaseThickParking + dSpecsSurfaceThickParking))
				{
					decimal dACIThicknessParkingRounded;
					// Example: an ACI parking thickness of 7.5 rounds to 8 under banker's
					// rounding, so the maximum becomes 9.
					dACIThicknessParkingRounded = Math.Round(Convert.ToDecimal(dACIThicknessParking),0);
					dACIThicknessParkingRounded += 1;
					designSummaryGraphParking.Plot.get_Axis(VtChAxisId.VtChAxisIdY, 1).ValueScale.Maximum = Convert.ToDouble(dACIThicknessParkingRounded);
					designSummaryGraphParking.Plot.get_Axis(VtChAxisId.VtChAxisIdY, 1).ValueScale.MajorDivision = Convert.ToInt16(dACIThicknessParkingRounded);
				}
				else if ((dFDABaseThickParking + dFDASurfaceThickParking) >= (dSpecsStoneThickParking + dSpecsBaseThickParking + dSpecsSurfaceThickParking) && (dFDABaseThickParking + dFDASurfaceThickParking) >= dACIThicknessParking)
				{
					decimal dFDABaseAndSurfaceThickParkingRounded;
					// Example: base 5 + surface 2.5 = 7.5, which rounds to 8, giving a maximum of
					// 9 with 9 major divisions.
					dFDABaseAndSurfaceThickParkingRounded = Math.Round(Convert.ToDecimal((dFDABaseThickParking + dFDASurfaceThickParking)),0);
					dFDABaseAndSurfaceThickParkingRounded += 1;
					designSummaryGraphParking.Plot.get_Axis(VtChAxisId.VtChAxisIdY, 1).ValueScale.Maximum = Convert.ToDouble(dFDABaseAndSurfaceThickParkingRounded);
					designSummaryGraphParking.Plot.get_Axis(VtChAxisId.VtChAxisIdY, 1).ValueScale.MajorDivision = Convert.ToInt16(dFDABaseAndSurfaceThickParkingRounded);
				}
				else
				{
					decimal dSpecsThicknessParkingRounded;
					// The specs parking total is rounded the same way and raised by one unit to
					// give the Y maximum and division count.
					dSpecsThicknessParkingRounded = Math.Round(Convert.ToDecimal((dSpecsStoneThickParking + dSpecsBaseThickParking + dSpecsSurfaceThickParking)),0);
					dSpecsThicknessParkingRounded += 1;
					designSummaryGraphParking.Plot.get_Axis(VtChAxisId.VtChAxisIdY, 1).ValueScale.Maximum = Convert.ToDouble(dSpecsThicknessParkingRounded);
					designSummaryGraphParking.Plot.get_Axis(VtChAxisId.VtChAxisIdY, 1).ValueScale.MajorDivision = Convert.ToInt16(dSpecsThicknessParkingRounded);
				}
			}
		}
		//
		// Procedures used for results printing
		//
		private void printViewMenuItem_Click(object sender, System.EventArgs e)
		{
			// Need to print different result panels
			if (mainTabControl.SelectedIndex == (int)MainTab.Report)
			{
				// The handler only does anything while the Report tab is selected. It first
				// reduces the two-level tab selection to a single ResultTab, then maps that value
				// to the matching PrintDocument.
				mainForm.ResultTab tabToPrint;
				switch (subReportTabControl.SelectedIndex)
				{
					// Cost summary sub-tabs choose between the ACI, FDA and existing-design text
					// reports. An unrecognised sub-tab index falls back to the ACI cost summary.
					case (int)SubReportTabControl.CostSummary:
					{
						switch (subCostSummaryTabControl.SelectedIndex)
						{
							case (int)SubCostSummaryTabControl.ACI:
							{
								tabToPrint = mainForm.ResultTab.ACICostSummary;
								break;
							}
							case (int)SubCostSummaryTabControl.FDA:
							{
								tabToPrint = mainForm.ResultTab.FDACostSummary;
								break;
							}
							case (int)SubCostSummaryTabControl.ExistingDesign:
							{
								tabToPrint = mainForm.ResultTab.ExistingDesignCostSummary;
								break;
							}
							default:
							{
								tabToPrint = mainForm.ResultTab.ACICostSummary;
								break;
							}
						}
						break;
					}
					// Design summary graph sub-tabs choose the parking or drive chart. Any other
					// index falls back to the ACI cost summary text document, not to a graph.
					case (int)SubReportTabControl.DesignSummaryGraphs:
					{
						switch (subDesignSummaryGraphsTabControl.SelectedIndex)
						{
							case (int)SubDesignSummaryGraphsTabControl.ParkingGraph:
							{
								tabToPrint = mainForm.ResultTab.ParkingDesignSummaryGraph;
								break;
							}
							case (int)SubDesignSummaryGraphsTabControl.DriveGraph:
							{
								tabToPrint = mainForm.ResultTab.DriveDesignSummaryGraph;
								break;
							}
							default:
							{
								tabToPrint = mainForm.ResultTab.ACICostSummary;
								break;
							}
						}
						break;
					}
					// Cost summary graph sub-tabs map to the three cost graphs, with the same ACI
					// cost summary fall-back.
					case (int)SubReportTabControl.CostSummaryGraphs:
					{
						switch (subCostSummaryGraphsTabControl.SelectedIndex)
						{
							case (int)SubCostSummaryGraphsTabControl.ACIGraph:
							{
								tabToPrint = mainForm.ResultTab.ACICostSummaryGraph;
								break;
							}
							case (int)SubCostSummaryGraphsTabControl.FDAGraph:
							{
								tabToPrint = mainForm.ResultTab.FDACostSummaryGraph;
								break;
							}
							case (int)SubCostSummaryGraphsTabControl.ExistingDesignGraph:
							{
								tabToPrint = mainForm.ResultTab.ExistingCostSummaryGraph;
								break;
							}
							default:
							{
								tabToPrint = mainForm.ResultTab.ACICostSummary;
								break;
							}
						}
						break;
					}
					// Break-even graph sub-tabs map to the three break-even graphs. Any other
					// index again falls back to the ACI cost summary.
					case (int)SubReportTabControl.BreakEvenGraphs:
					{
						switch (subBreakEvenTabControl.SelectedIndex)
						{
							case (int)SubBreakEvenTabControl.ACIGraph:
							{
								tabToPrint = mainForm.ResultTab.ACIBreakEvenGraph;
								break;
							}
							case (int)SubBreakEvenTabControl.FDAGraph:
							{
								tabToPrint = mainForm.ResultTab.FDABreakEvenGraph; 
								break;
							}
							case (int)SubBreakEvenTabControl.ExistingDesignGraph:
							{
								tabToPrint = mainForm.ResultTab.ExistingBreakEvenGraph;
								break;
							}
							default:
							{
								tabToPrint = mainForm.ResultTab.ACICostSummary;
								break;
							}
						}
						break;
					}
					// Every path above assigns tabToPrint, which the compiler requires before the
					// switch below reads it.
					default:	// Should not occur
					{
						tabToPrint = mainForm.ResultTab.ACICostSummary;
						break;
					}
				}
				// Each ResultTab value assigned above has its own case, so the preview always
				// receives the PrintDocument whose PrintPage handler below renders that view.
				switch (tabToPrint)
				{
					case mainForm.ResultTab.ACICostSummary:
					{
						printPreviewDialog1.Document = ACICostSummaryPrintDocument;
						break;
					}
					case mainForm.ResultTab.FDACostSummary:
					{
						printPreviewDialog1.Document = FDACostSummaryPrintDocument;
						break;
					}
					case mainForm.ResultTab.ExistingDesignCostSummary:
					{
						printPreviewDialog1.Document = ExistingDesignCostSummaryPrintDocument;
						break;
					}
					case mainForm.ResultTab.ParkingDesignSummaryGraph:
					{
						printPreviewDialog1.Document = ParkingDesignGraphPrintDocument;
						break;
					}
					case mainForm.ResultTab.DriveDesignSummaryGraph:
					{
						printPreviewDialog1.Document = DriveDesignGraphPrintDocument;
						break;
					}
					case mainForm.ResultTab.ACICostSummaryGraph:
					{
						printPreviewDialog1.Document = ACICostSummaryGraphPrintDocument;
						break;
					}
					case mainForm.ResultTab.FDACostSummaryGraph:
					{
						printPreviewDialog1.Document = FDACostSummaryGraphPrintDocument;
						break;
					}
					case mainForm.ResultTab.ExistingCostSummaryGraph:
					{
						printPreviewDialog1.Document = ExistingDesignCostSummaryGraphPrintDocument;
						break;
					}
					case mainForm.ResultTab.ACIBreakEvenGraph:
					{
						printPreviewDialog1.Document = ACIBreakEvenGraphPrintDocument;
						break;
					}
					case mainForm.ResultTab.FDABreakEvenGraph:
					{
						printPreviewDialog1.Document = FDABreakEvenGraphPrintDocument;
						break;
					}
					case mainForm.ResultTab.ExistingBreakEvenGraph:
					{
						printPreviewDialog1.Document = ExistingDesignBreakEvenGraphPrintDocument;
						break;
					}
					// The default case leaves the preview's Document as it was.
					default:
					{
						break;
					}
				}

				// Height and Width are set before the window is maximized, so they act as the
				// preview's size when the user restores it from maximized.
				printPreviewDialog1.Height = 600;
				printPreviewDialog1.Width = 800;
				printPreviewDialog1.WindowState = FormWindowState.Maximized;
				// If the preview window throws for any reason, the same document is offered
				// through the print dialog instead, so the user can still print without a preview.
				try
				{
					printPreviewDialog1.ShowDialog();
				}
				catch
				{
					// The print dialog reuses whichever document the preview was given, so the
					// fallback prints the same report.
					printDialog1.Document = printPreviewDialog1.Document;
					if (printDialog1.ShowDialog() == DialogResult.OK)
					{
						try
						{
							// Print raises the same PrintPage handlers as the preview. Any
							// exception while printing is reported with a message box instead of
							// reaching the caller.
							printDialog1.Document.Print();
						}
						catch
						{
							MessageBox.Show("There was an error printing to this printer.  Check if the printer is online and try again.");
						}
					}
				}
			}
		}

		/// <summary>
		/// The header text is laid out first. The returned index is stored in the shared
		/// m_nFirstCharOnPage, and another page is requested while that index is still short of the
		/// text length. The graph is drawn on every page this handler produces, including
		/// continuation pages of a long header.
		/// </summary>
		private void ParkingDesignGraphPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			m_nFirstCharOnPage = GraphHeaderRichTextBox.FormatRange(false, e, m_nFirstCharOnPage, GraphHeaderRichTextBox.TextLength);
			if (m_nFirstCharOnPage < GraphHeaderRichTextBox.TextLength)
			{
				e.HasMorePages = true;
			}
			else
			{
				e.HasMorePages = false;
			}

			// Grab current size information
			int nGraphWidth = designSummaryGraphParking.Width;
			// The on-screen size is saved so it can be put back once the bitmap has been taken.
			int nGraphHeight = designSummaryGraphParking.Height;

			// Resize graph for printing
			designSummaryGraphParking.Dock = DockStyle.None;
			// Docking is switched off first because a control docked with Fill is sized by its
			// parent's layout. Without this step the 696 by 432 size could be overridden and the
			// printed image would depend on the window size.
			designSummaryGraphParking.Width = 696;
			designSummaryGraphParking.Height = 432;

			// Copy graph to paste buffer
			Clipboard.GetDataObject();
			// EditCopy places the chart on the clipboard. The data object is then read back and
			// the bitmap format taken from it, with automatic conversion allowed.
			designSummaryGraphParking.EditCopy();
			IDataObject data = Clipboard.GetDataObject();
			// The bitmap reflects the temporary 696 by 432 size, because the copy is taken after
			// the resize.
			Bitmap bitmap = (Bitmap)data.GetData(DataFormats.Bitmap, true); 

			// Get position information
			int nLeftPos = 0;	// Initialize so we don't get error
			// The graph's top edge is placed 180 page units down, which leaves room for the header
			// text drawn above it.
			int nTopPos = 180;	// Actual graph area

			StringFormat sf = new StringFormat();

			// Center graph on page
			nLeftPos = (Convert.ToInt32(ParkingDesignGraphPrintDocument.PrinterSettings.DefaultPageSettings.Margins.Left)/2);
			// The horizontal position centers the chart width on the default paper width, with
			// integer division. Example: a paper width of 850 gives (850 - 696) / 2 = 77.
			nLeftPos = (ParkingDesignGraphPrintDocument.PrinterSettings.DefaultPageSettings.PaperSize.Width - designSummaryGraphParking.Width)/2;

			Graphics printerGraphics = e.Graphics;
			// DrawImage places the bitmap's top-left corner at the computed position on this
			// page's graphics.
			printerGraphics.DrawImage(bitmap,nLeftPos,nTopPos);

			// Resize back to original size
			designSummaryGraphParking.Width = nGraphWidth;
			// The saved size is restored and the chart is then docked with Fill again, so the
			// on-screen layout returns once the page has been drawn.
			designSummaryGraphParking.Height = nGraphHeight;

			// Restore docking
			designSummaryGraphParking.Dock = DockStyle.Fill;
		}

		/// <summary>
		/// The drive chart is printed the same way as the parking chart: header text paging through
		/// m_nFirstCharOnPage, a temporary undocked 696 by 432 resize, a clipboard bitmap, centered
		/// drawing, then the original size and Fill docking are restored.
		/// </summary>
		private void DriveDesignGraphPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			m_nFirstCharOnPage = GraphHeaderRichTextBox.FormatRange(false, e, m_nFirstCharOnPage, GraphHeaderRichTextBox.TextLength);
			if (m_nFirstCharOnPage < GraphHeaderRichTextBox.TextLength)
			{
				e.HasMorePages = true;
			}
			else
			{
				e.HasMorePages = false;
			}

			// Grab current size information
			int nGraphWidth = designSummaryGraphDrive.Width;
			int nGraphHeight = designSummaryGraphDrive.Height;

			// Resize graph for printing
			designSummaryGraphDrive.Dock = DockStyle.None;
			// Docking was cleared on the line above, so this fixed size is the one the clipboard
			// copy captures.
			designSummaryGraphDrive.Width = 696;
			designSummaryGraphDrive.Height = 432;

			// Copy graph to paste buffer
			Clipboard.GetDataObject();
			designSummaryGraphDrive.EditCopy();
			IDataObject data = Clipboard.GetDataObject();
			Bitmap bitmap = (Bitmap)data.GetData(DataFormats.Bitmap, true); 

			// Get position information
			int nLeftPos = 0;	// Initialize so we don't get error
			int nTopPos = 180;	// Actual graph area

			StringFormat sf = new StringFormat();

			// Center graph on page
			nLeftPos = (Convert.ToInt32(DriveDesignGraphPrintDocument.PrinterSettings.DefaultPageSettings.Margins.Left)/2);
			// Example: with a paper width of 850 and the chart at 696 wide, the left position is
			// 77.
			nLeftPos = (DriveDesignGraphPrintDocument.PrinterSettings.DefaultPageSettings.PaperSize.Width - designSummaryGraphDrive.Width)/2;

			Graphics printerGraphics = e.Graphics;
			printerGraphics.DrawImage(bitmap,nLeftPos,nTopPos);

			// Resize back to original size
			designSummaryGraphDrive.Width = nGraphWidth;
			// The chart goes back to its saved size before being docked with Fill again.
			designSummaryGraphDrive.Height = nGraphHeight;

			// Restore docking
			designSummaryGraphDrive.Dock = DockStyle.Fill;
		}

		/// <summary>
		/// Text-only report: each page continues from m_nFirstCharOnPage, and pages keep coming
		/// until the returned index reaches the end of the ACI cost summary text.
		/// </summary>
		private void ACICostSummaryPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			m_nFirstCharOnPage = ACICostSummaryRichTextBox.FormatRange(false, e, m_nFirstCharOnPage, ACICostSummaryRichTextBox.TextLength);
			if (m_nFirstCharOnPage < ACICostSummaryRichTextBox.TextLength)
			{
				e.HasMorePages = true;
			}
			else
			{
				e.HasMorePages = false;
			}
		}

		/// <summary>
		/// Same paging scheme for the FDA cost summary text, sharing the same m_nFirstCharOnPage
		/// field as every other handler.
		/// </summary>
		private void FDACostSummaryPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			m_nFirstCharOnPage = FDACostSummaryRichTextBox.FormatRange(false, e, m_nFirstCharOnPage, FDACostSummaryRichTextBox.TextLength);
			if (m_nFirstCharOnPage < FDACostSummaryRichTextBox.TextLength)
			{
				e.HasMorePages = true;
			}
			else
			{
				e.HasMorePages = false;
			}
		}

		/// <summary>
		/// Same paging scheme for the existing-design cost summary text.
		/// </summary>
		private void ExistingDesignCostSummaryPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			m_nFirstCharOnPage = ExistingDesignCostSummaryRichTextBox.FormatRange(false, e, m_nFirstCharOnPage, ExistingDesignCostSummaryRichTextBox.TextLength);
			if (m_nFirstCharOnPage < ExistingDesignCostSummaryRichTextBox.TextLength)
			{
				e.HasMorePages = true;
			}
			else
			{
				e.HasMorePages = false;
			}
		}


		/// <summary>
		/// Like the design graph handlers, but docking is not touched here. The chart is resized in
		/// place and only its width and height are restored afterwards.
		/// </summary>
		private void ACICostSummaryGraphPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			m_nFirstCharOnPage = GraphHeaderRichTextBox.FormatRange(false, e, m_nFirstCharOnPage, GraphHeaderRichTextBox.TextLength);
			if (m_nFirstCharOnPage < GraphHeaderRichTextBox.TextLength)
			{
				e.HasMorePages = true;
			}
			else
			{
				e.HasMorePages = false;
			}

			// Grab current size information
			int nGraphWidth = ACICostSummaryGraph.Width;
			int nGraphHeight = ACICostSummaryGraph.Height;

			// Resize graph for printing
			ACICostSummaryGraph.Width = 696;
			ACICostSummaryGraph.Height = 432;

			// Copy graph to paste buffer
			Clipboard.GetDataObject();
			ACICostSummaryGraph.EditCopy();
			IDataObject data = Clipboard.GetDataObject();
			// The bitmap is taken from the clipboard after EditCopy, at the temporary print size.
			Bitmap bitmap = (Bitmap)data.GetData(DataFormats.Bitmap, true); 

			// Get position information
			int nLeftPos = 0;	// Initialize so we don't get error
			int nTopPos = 180;	// Actual graph area

			StringFormat sf = new StringFormat();

			// Center graph on page
			nLeftPos = (Convert.ToInt32(ACICostSummaryGraphPrintDocument.PrinterSettings.DefaultPageSettings.Margins.Left)/2);
			// The chart is centered against the paper width of this document's default printer
			// settings, using the same integer formula as the design graphs.
			nLeftPos = (ACICostSummaryGraphPrintDocument.PrinterSettings.DefaultPageSettings.PaperSize.Width - ACICostSummaryGraph.Width)/2;

			Graphics printerGraphics = e.Graphics;
			printerGraphics.DrawImage(bitmap,nLeftPos,nTopPos);

			// Resize back to original size
			ACICostSummaryGraph.Width = nGraphWidth;
			ACICostSummaryGraph.Height = nGraphHeight;
		}

		/// <summary>
		/// The FDA cost summary graph is printed with the same header paging, resize, clipboard
		/// copy and centered drawing, without any docking change.
		/// </summary>
		private void FDACostSummaryGraphPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			m_nFirstCharOnPage = GraphHeaderRichTextBox.FormatRange(false, e, m_nFirstCharOnPage, GraphHeaderRichTextBox.TextLength);
			if (m_nFirstCharOnPage < GraphHeaderRichTextBox.TextLength)
			{
				e.HasMorePages = true;
			}
			else
			{
				e.HasMorePages = false;
			}

			// Grab current size information
			int nGraphWidth = FDACostSummaryGraph.Width;
			int nGraphHeight = FDACostSummaryGraph.Height;

			// Resize graph for printing
			FDACostSummaryGraph.Width = 696;
			FDACostSummaryGraph.Height = 432;

			// Copy graph to paste buffer
			Clipboard.GetDataObject();
			FDACostSummaryGraph.EditCopy();
			IDataObject data = Clipboard.GetDataObject();
			Bitmap bitmap = (Bitmap)data.GetData(DataFormats.Bitmap, true); 

			// Get position information
			int nLeftPos = 0;	// Initialize so we don't get error
			int nTopPos = 180;	// Actual graph area

			StringFormat sf = new StringFormat();

			// Center graph on page
			nLeftPos = (Convert.ToInt32(FDACostSummaryGraphPrintDocument.PrinterSettings.DefaultPageSettings.Margins.Left)/2);
			// Example: paper width 850 minus chart width 696, halved with integer division, gives
			// a left offset of 77.
			nLeftPos = (FDACostSummaryGraphPrintDocument.PrinterSettings.DefaultPageSettings.PaperSize.Width - FDACostSummaryGraph.Width)/2;

			Graphics printerGraphics = e.Graphics;
			printerGraphics.DrawImage(bitmap,nLeftPos,nTopPos);

			// Resize back to original size
			FDACostSummaryGraph.Width = nGraphWidth;
			FDACostSummaryGraph.Height = nGraphHeight;
		}

		/// <summary>
		/// The existing-design cost summary graph follows the same print steps, again leaving the
		/// chart's docking as it is.
		/// </summary>
		private void ExistingDesignCostSummaryGraphPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			m_nFirstCharOnPage = GraphHeaderRichTextBox.FormatRange(false, e, m_nFirstCharOnPage, GraphHeaderRichTextBox.TextLength);
			if (m_nFirstCharOnPage < GraphHeaderRichTextBox.TextLength)
			{
				e.HasMorePages = true;
			}
			else
			{
				e.HasMorePages = false;
			}

			// Grab current size information
			int nGraphWidth = ExistingDesignCostSummaryGraph.Width;
			int nGraphHeight = ExistingDesignCostSummaryGraph.Height;

			// Resize graph for printing
			ExistingDesignCostSummaryGraph.Width = 696;
			ExistingDesignCostSummaryGraph.Height = 432;

			// Copy graph to paste buffer
			Clipboard.GetDataObject();
			ExistingDesignCostSummaryGraph.EditCopy();
			IDataObject data = Clipboard.GetDataObject();
			Bitmap bitmap = (Bitmap)data.GetData(DataFormats.Bitmap, true); 

			// Get position information
			int nLeftPos = 0;	// Initialize so we don't get error
			int nTopPos = 180;	// Actual graph area

			StringFormat sf = new StringFormat();

			// Center graph on page
			nLeftPos = (Convert.ToInt32(ExistingDesignCostSummaryGraphPrintDocument.PrinterSettings.DefaultPageSettings.Margins.Left)/2);
			nLeftPos = (ExistingDesignCostSummaryGraphPrintDocument.PrinterSettings.DefaultPageSettings.PaperSize.Width - ExistingDesignCostSummaryGraph.Width)/2;

			Graphics printerGraphics = e.Graphics;
			// The bitmap is drawn 180 units down, below the header text laid out by FormatRange at
			// the start of this page.
			printerGraphics.DrawImage(bitmap,nLeftPos,nTopPos);

			// Resize back to original size
			ExistingDesignCostSummaryGraph.Width = nGraphWidth;
			ExistingDesignCostSummaryGraph.Height = nGraphHeight;
		}

		/// <summary>
		/// The ACI break-even graph follows the same steps. The break-even handlers for the other
		/// views are attached elsewhere, and this one serves only ACIBreakEvenGraphPrintDocument.
		/// </summary>
		private void ACIBreakEvenGraphPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			m_nFirstCharOnPage = GraphHeaderRichTextBox.FormatRange(false, e, m_nFirstCharOnPage, GraphHeaderRichTextBox.TextLength);
			if (m_nFirstCharOnPage < GraphHeaderRichTextBox.TextLength)
			{
				e.HasMorePages = true;
			}
			else
			{
				e.HasMorePages = false;
			}

			// Grab current size information
			int nGraphWidth = ACIBreakEvenGraph.Width;
			int nGraphHeight = ACIBreakEvenGraph.Height;

			// Resize graph for printing
			ACIBreakEvenGraph.Width = 696;
			ACIBreakEvenGraph.Height = 432;

			// Copy graph to paste buffer
			Clipboard.GetDataObject();
			ACIBreakEvenGraph.EditCopy();
			IDataObject data = Clipboard.GetDataObject();
			Bitmap bitmap = (Bitmap)data.GetData(DataFormats.Bitmap, true); 

			// Get position information
			int nLeftPos = 0;	// Initialize so we don't get error
			int nTopPos = 180;	// Actual graph area

			StringFormat sf = new StringFormat();

			// Center graph on page
			nLeftPos = (Convert.ToInt32(ACIBreakEvenGraphPrintDocument.PrinterSettings.DefaultPageSettings.Margins.Left)/2);
			// Centering uses the break-even document's default paper width and the chart's
			// temporary 696 width.
			nLeftPos = (ACIBreakEvenGraphPrintDocument.PrinterSettings.DefaultPageSettings.PaperSize.Width - ACIBreakEvenGraph.Width)/2;

			Graphics printerGraphics = e.Graphics;
			printerGraphics.DrawImage(bitmap,nLeftPos,nTopPos);

			// Resize back to original size
			ACIBreakEvenGraph.Width = nGraphWidth;
			// Only width and height are restored here, because docking was never changed for this
			// chart.
			ACIBreakEvenGraph.Height = nGraphHeight;
		}
	}
}
