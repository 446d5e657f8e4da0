/*
 * Prints the full depth asphalt cost summary and checks the resulting PDF's text. It polls the PDF
 * folder under HOME for a new, non-empty file, then extracts its text with pdftotext.
 */
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BRALAVEX.PavementAnalysis;
using Xunit;

namespace PavementAnalysis.Tests
{
	[Collection("WinForms")]
	public class ReportPrintTests
	{
		/// <summary>
		/// The cost summary printed to the PDF printer (CUPS with cups-pdf, see printer-setup.sh)
		/// holds the report's text.
		/// </summary>
		[Fact]
		public void PrintedCostSummaryHoldsTheReportText()
		{
			mainForm form = Harness.TypedProject();
			Harness.Field<TabControl>(form, "mainTabControl").SelectedIndex = 4;
			string pdfFolder = Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "/root", "PDF");
			// Set one second back so a PDF stamped within the same second still counts as new.
			DateTime started = DateTime.Now.AddSeconds(-1);
			Harness.Field<PrintDocument>(form, "FDACostSummaryPrintDocument").Print();
			form.Dispose();

			string pdf = null;
			// Polls up to 60 times every half second, about 30 seconds in all.
			for (int i = 0; i < 60 && pdf == null; i++)
			{
				Thread.Sleep(500);
				if (Directory.Exists(pdfFolder))
					pdf = new DirectoryInfo(pdfFolder).GetFiles("*.pdf").Where(f => f.LastWriteTime >= started && f.Length > 0)
						.Select(f => f.FullName).FirstOrDefault();
			}
			Assert.NotNull(pdf);
			Thread.Sleep(500);
			Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
			// Output is read to the end before WaitForExit so a full pipe cannot stall the child
			// process.
			string text = pdftotext.StandardOutput.ReadToEnd();
			pdftotext.WaitForExit();
			Assert.Contains("FULL DEPTH ASPHALT DESIGN - COST SUMMARY", text);
			Assert.Contains("Mall lot", text);
			Assert.Contains("Total Ownership Cost", text);
		}
	}
}
