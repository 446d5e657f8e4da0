/*
 * Tests PavementAnalysisDocument and its helper classes directly, without the main form. Fields
 * and a maintenance-interval flag are set, saved to a temporary .pad file, and read back through a
 * new document built from that file. The design methods are checked against figures worked out
 * from set layer values.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using BRALAVEX.PavementAnalysis;
using Xunit;

namespace PavementAnalysis.Tests
{
	[Collection("WinForms")]
	public class DocumentTests
	{
		[Fact]
		public void NewDocumentSavedAndOpenedGivesBackItsFields()
		{
			PavementAnalysisDocument doc = new PavementAnalysisDocument("");
			doc.ProjectName = "Lot 7";
			doc.CarLotSqFt = "9000";
			doc.AnnualInterestRate = "6.5";
			doc.AsphSurfaceCourse = "150";
			DefaultMaintInt intervals = new DefaultMaintInt(doc);
			((MaintenanceInterval)intervals.ConcreteIntervals[7]).Seal.Checked = true;
			intervals.SaveMaintenanceIntervals();
			string file = Harness.TempFile(".pad");
			doc.DocumentName = file;
			Assert.True(doc.Save());

			PavementAnalysisDocument opened = new PavementAnalysisDocument(file);
			Assert.Equal("Lot 7", opened.ProjectName);
			Assert.Equal("9000", opened.CarLotSqFt);
			Assert.Equal("6.5", opened.AnnualInterestRate);
			Assert.Equal("150", opened.AsphSurfaceCourse);
			DefaultMaintInt reopened = new DefaultMaintInt(opened);
			Assert.True(((MaintenanceInterval)reopened.ConcreteIntervals[7]).Seal.Checked);
			// Interval 8 stays clear, so only the interval that was ticked comes back ticked.
			Assert.False(((MaintenanceInterval)reopened.ConcreteIntervals[8]).Seal.Checked);
			File.Delete(file);
		}

		[Fact]
		public void DesignFormulasFollowTheLayerEquations()
		{
			PavementAnalysisDocument doc = new PavementAnalysisDocument("");
			AsphaltSpecsParameters specs = new AsphaltSpecsParameters();
			specs.surfaceCourseCoefficient = 0.44m; specs.surfaceCourseThickness = 2;
			specs.bituminousTreatedBaseCoefficient = 0.34m; specs.bituminousTreatedBaseThickness = 3;
			specs.baseCourseCoefficient = 0.14m; specs.baseCourseThickness = 6;
			// 0.44 × 2 + 0.34 × 3 + 0.14 × 6 = 0.88 + 1.02 + 0.84 = 2.74.
			Assert.Equal(2.74m, doc.AsphaltSpecsStructuralNumber(specs));
			Assert.Equal(4.32m, doc.ConcreteEquivalentConcreteThickness(3.00m, 0.5m, 6, 0.14m));
			Assert.Equal(0m, doc.ConcreteEquivalentConcreteThickness(3.00m, 0m, 6, 0.14m));
			Assert.Equal(8.24m, Math.Round(doc.FullDepthEquivalent(doc.FullDepthAsphaltBaseCourse(3.00m, 2, 0.44m, 0.34m), 2), 2));
			// The expected 3.0 is 6 × 0.5.
			Assert.Equal(3.0m, doc.ACIStructuralNumber(6, 0.5m));
		}

		[Fact]
		public void ACIThicknessAddsForLongerLivesAndIsZeroOutsideTheTable()
		{
			PavementAnalysisDocument doc = new PavementAnalysisDocument("");
			DesignTableParameters p = new DesignTableParameters();
			p.k = 500; p.flexuralStrength = 530; p.trafficCategory = "A"; p.ADDT = 26;
			// The three lives step from 5.5 to 6.0 to 6.5, half an inch per step, for the same k,
			// strength, category and ADDT.
			Assert.Equal(5.5m, doc.ACIConcreteThickness(p, "20"));
			Assert.Equal(6.0m, doc.ACIConcreteThickness(p, "30"));
			Assert.Equal(6.5m, doc.ACIConcreteThickness(p, "40"));
			// At k 400, category A1 takes category A's bands from 2 trucks a day up.
			p.k = 400; p.flexuralStrength = 478; p.trafficCategory = "A1";
			Assert.Equal(6m, doc.ACIConcreteThicknessLookup(p));
			// Raising ADDT to 301 moves the lookup into the next band, half an inch thicker.
			p.ADDT = 301;
			Assert.Equal(6.5m, doc.ACIConcreteThicknessLookup(p));
			// At k 250 the lookup gives 0.
			p.k = 250;
			Assert.Equal(0m, doc.ACIConcreteThicknessLookup(p));
		}

		[Fact]
		public void MultiplicationFactorsLoadFromTheDocumentAndSaveBack()
		{
			PavementAnalysisDocument doc = new PavementAnalysisDocument("");
			// The document's AsphSurfaceCourse reads 145 once this object has been built on it.
			MultiplicationFactors fresh = new MultiplicationFactors(doc);
			Assert.Equal("145", doc.AsphSurfaceCourse);
			doc.AsphBaseCourse = "150";
			doc.By8Jointing = "2.25"; doc.By10Jointing = "1.8"; doc.By12Jointing = "1.5";
			doc.JointingLinealFtSqYd = "1.8";
			string file = Harness.TempFile(".pad");
			doc.DocumentName = file;
			doc.Save();
			PavementAnalysisDocument opened = new PavementAnalysisDocument(file);
			MultiplicationFactors factors = new MultiplicationFactors(opened);
			Assert.Equal(150m, factors.AsphBaseCourse);
			// The expected pattern is 10'x10', whose factor By10Jointing is the same 1.8 that is
			// stored as JointingLinealFtSqYd.
			Assert.Equal("10'x10'", factors.JointPattern);
			factors.AsphSurfaceCourse = 160;
			factors.SaveToPAD();
			// SaveToPAD writes the new value back into the opened document as the string "160".
			Assert.Equal("160", opened.AsphSurfaceCourse);
			File.Delete(file);
		}
	}
}
