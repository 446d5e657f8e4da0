/*
 * Builds and wires the controls of two tab pages on mainForm. The "Pavement Design" page collects
 * compressive strength, a soil value (modulus or CBR), truck traffic and traffic category for
 * parking and drive areas, and a design life. Below those inputs it shows two bordered panels of
 * read-only results, one row per area. The "Existing Design" page takes a base course thickness
 * for each area and shows read-only equivalent thickness and structural number fields, plus an
 * Apply Defaults button. Every control is a field of the form that must already exist, and all
 * event handlers are methods of mainForm.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using MSChart20Lib;

namespace BRALAVEX.PavementAnalysis
{
	public partial class mainForm : System.Windows.Forms.Form
	{

        /// <summary>
        /// Sets the properties, parents and event wiring of every control on both design tab pages.
        /// It only configures fields that are already constructed. Any field still null here throws
        /// NullReferenceException at its first use. Child Location values are relative to the
        /// parent container, not the form. For example, FDADriveStructuralNumberTextBox at (104,
        /// 120) inside panel2 at (312, 288) lands at (416, 408) on the tab page.
        /// </summary>
        private void InitializeDesignTabs()
        {

            // pavementAnalysisTabPage
            //
            this.pavementAnalysisTabPage.Controls.Add(this.panel2);
            // Adding a control to a Controls collection reparents it. Controls added earlier sit
            // higher in the z-order, so panel2 and panel1 are drawn above the labels added after
            // them wherever they overlap.
            this.pavementAnalysisTabPage.Controls.Add(this.panel1);
            this.pavementAnalysisTabPage.Controls.Add(this.label6);
            this.pavementAnalysisTabPage.Controls.Add(this.label5);
            this.pavementAnalysisTabPage.Controls.Add(this.label308);
            this.pavementAnalysisTabPage.Controls.Add(this.label309);
            this.pavementAnalysisTabPage.Controls.Add(this.label3);
            this.pavementAnalysisTabPage.Controls.Add(this.projectLifeComboBox);
            this.pavementAnalysisTabPage.Controls.Add(this.ACIDriveLabel);
            this.pavementAnalysisTabPage.Controls.Add(this.ACIParkingLabel);
            this.pavementAnalysisTabPage.Controls.Add(this.ADDTDriveTextBox);
            this.pavementAnalysisTabPage.Controls.Add(this.ADTTParkingTextBox);
            this.pavementAnalysisTabPage.Controls.Add(this.trafficDriveComboBox);
            this.pavementAnalysisTabPage.Controls.Add(this.trafficParkingComboBox);
            this.pavementAnalysisTabPage.Controls.Add(this.ADTTDriveAreaLabel);
            this.pavementAnalysisTabPage.Controls.Add(this.ADTTParkingAreaLabel);
            this.pavementAnalysisTabPage.Controls.Add(this.trafficCategoryLabel);
            this.pavementAnalysisTabPage.Controls.Add(this.ADTTLabel);
            this.pavementAnalysisTabPage.Controls.Add(this.recommendationTableButton);
            this.pavementAnalysisTabPage.Controls.Add(this.soilGroupBox);
            this.pavementAnalysisTabPage.Controls.Add(this.flexStrTextBox);
            this.pavementAnalysisTabPage.Controls.Add(this.flexStrLabel);
            this.pavementAnalysisTabPage.Controls.Add(this.compStrComboBox);
            this.pavementAnalysisTabPage.Controls.Add(this.compStrLabel);
            // Location and Size match existingDesignTabPage exactly, at (4, 25) and 704 by 452.
            // The positions of the panels and combo boxes below are chosen to fit inside that 704
            // by 452 area.
            this.pavementAnalysisTabPage.Location = new System.Drawing.Point(4, 25);
            this.pavementAnalysisTabPage.Name = "pavementAnalysisTabPage";
            this.pavementAnalysisTabPage.Size = new System.Drawing.Size(704, 452);
            this.pavementAnalysisTabPage.TabIndex = 2;
            // Text is the caption on the tab header. Name is the identifier WinForms uses for the
            // control, separate from the caption.
            this.pavementAnalysisTabPage.Text = "Pavement Design";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // panel2 lays out a grid with four columns and two data rows. Columns sit at x 16
            // (full depth), 104 (structural number), 192 (surface) and 280 (base). The parking row
            // is at y 88 and the drive row at y 120. Headers use two lines at y 48 and y 64. The
            // column a value appears under depends only on these coordinates, not on the order of
            // the Add calls.
            this.panel2.Controls.Add(this.FDADriveStructuralNumberTextBox);
            this.panel2.Controls.Add(this.depthBaseCourseLabel);
            this.panel2.Controls.Add(this.depthStructuralLabel);
            this.panel2.Controls.Add(this.depthBaseDriveTextBox);
            this.panel2.Controls.Add(this.depthSurfaceDriveTextBox);
            this.panel2.Controls.Add(this.depthSurfaceCourseLabel);
            this.panel2.Controls.Add(this.depthSurfaceParkingTextBox);
            this.panel2.Controls.Add(this.fullDepthEquivalentParkingTextBox);
            this.panel2.Controls.Add(this.FDAParkingStructuralNumberTextBox);
            this.panel2.Controls.Add(this.fullDepthEquivalentDriveTextBox);
            this.panel2.Controls.Add(this.depthBaseParkingTextBox);
            this.panel2.Controls.Add(this.depthThicknessLabel);
            this.panel2.Controls.Add(this.depthBaseLabel);
            this.panel2.Controls.Add(this.fullDepthAsphaltLabel);
            this.panel2.Controls.Add(this.depthSurfaceLabel);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.fullDepthLabel);
            // Placed at (312, 288) with width 368, panel2 ends at x 680. That matches the right
            // edge of the traffic combo boxes (208 + 472). Its top y of 288 equals panel1's, so
            // rows at the same inner y line up across both panels.
            this.panel2.Location = new System.Drawing.Point(312, 288);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(368, 152);
            this.panel2.TabIndex = 32;
            // 
            // FDADriveStructuralNumberTextBox
            // 
            this.FDADriveStructuralNumberTextBox.Location = new System.Drawing.Point(104, 120);
            this.FDADriveStructuralNumberTextBox.Name = "FDADriveStructuralNumberTextBox";
            // Output-only field. ReadOnly stops typing, and TabStop false removes it from keyboard
            // Tab order, so its TabIndex of 18 has no effect on focus.
            this.FDADriveStructuralNumberTextBox.ReadOnly = true;
            this.FDADriveStructuralNumberTextBox.Size = new System.Drawing.Size(64, 20);
            this.FDADriveStructuralNumberTextBox.TabIndex = 18;
            this.FDADriveStructuralNumberTextBox.TabStop = false;
            this.FDADriveStructuralNumberTextBox.Text = "";
            // TextChanged fires on every write to Text, including writes from code. The handler is
            // attached after Text is set to "" so this setup step cannot trigger it.
            this.FDADriveStructuralNumberTextBox.TextChanged += new System.EventHandler(this.FDADriveStructuralNumberTextBox_TextChanged);
            // 
            // depthBaseCourseLabel
            // 
            this.depthBaseCourseLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // The second header line uses bold plus underline to mark the bottom of a two-line
            // column heading. The first line, at y 48, uses bold only. Here "Course" completes the
            // "Base" heading in the x 280 column.
            this.depthBaseCourseLabel.Location = new System.Drawing.Point(280, 64);
            this.depthBaseCourseLabel.Name = "depthBaseCourseLabel";
            this.depthBaseCourseLabel.Size = new System.Drawing.Size(72, 16);
            this.depthBaseCourseLabel.TabIndex = 21;
            this.depthBaseCourseLabel.Text = "Course";
            // 
            // depthStructuralLabel
            // 
            this.depthStructuralLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // "Structural #" sits at y 64 in the x 104 column with no first line above it, so its
            // underline aligns with the other second-line headings.
            this.depthStructuralLabel.Location = new System.Drawing.Point(104, 64);
            this.depthStructuralLabel.Name = "depthStructuralLabel";
            this.depthStructuralLabel.Size = new System.Drawing.Size(72, 16);
            this.depthStructuralLabel.TabIndex = 2;
            this.depthStructuralLabel.Text = "Structural #";
            // 
            // depthBaseDriveTextBox
            // 
            this.depthBaseDriveTextBox.Location = new System.Drawing.Point(280, 120);
            // Drive-row cell of the base column, at (280, 120). It is 64 wide like every result
            // box in this panel, so it ends at x 344, inside panel2's 368 width.
            this.depthBaseDriveTextBox.Name = "depthBaseDriveTextBox";
            this.depthBaseDriveTextBox.ReadOnly = true;
            this.depthBaseDriveTextBox.Size = new System.Drawing.Size(64, 20);
            this.depthBaseDriveTextBox.TabIndex = 25;
            this.depthBaseDriveTextBox.TabStop = false;
            this.depthBaseDriveTextBox.Text = "";
            // Wired like the other result boxes in panel2: read-only, no tab stop, empty initial
            // text, with the handler attached last.
            this.depthBaseDriveTextBox.TextChanged += new System.EventHandler(this.depthBaseDriveTextBox_TextChanged);
            // 
            // depthSurfaceDriveTextBox
            // 
            this.depthSurfaceDriveTextBox.Location = new System.Drawing.Point(192, 120);
            // Drive-row cell of the surface column, at (192, 120). It is directly below
            // depthSurfaceParkingTextBox at (192, 88), 32 pixels lower, which is the row pitch
            // used in both panels.
            this.depthSurfaceDriveTextBox.Name = "depthSurfaceDriveTextBox";
            this.depthSurfaceDriveTextBox.ReadOnly = true;
            this.depthSurfaceDriveTextBox.Size = new System.Drawing.Size(64, 20);
            this.depthSurfaceDriveTextBox.TabIndex = 23;
            this.depthSurfaceDriveTextBox.TabStop = false;
            this.depthSurfaceDriveTextBox.Text = "";
            this.depthSurfaceDriveTextBox.TextChanged += new System.EventHandler(this.depthSurfaceDriveTextBox_TextChanged);
            // 
            // depthSurfaceCourseLabel
            // 
            this.depthSurfaceCourseLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // Completes the "Surface" heading in the x 192 column. It is 64 wide, while its
            // base-column twin is 72 wide.
            this.depthSurfaceCourseLabel.Location = new System.Drawing.Point(192, 64);
            this.depthSurfaceCourseLabel.Name = "depthSurfaceCourseLabel";
            this.depthSurfaceCourseLabel.Size = new System.Drawing.Size(64, 16);
            this.depthSurfaceCourseLabel.TabIndex = 20;
            this.depthSurfaceCourseLabel.Text = "Course";
            // 
            // depthSurfaceParkingTextBox
            // 
            this.depthSurfaceParkingTextBox.Location = new System.Drawing.Point(192, 88);
            // Parking-row cell of the surface column. Parking rows use y 88 and drive rows y 120
            // throughout panel2 and panel1.
            this.depthSurfaceParkingTextBox.Name = "depthSurfaceParkingTextBox";
            this.depthSurfaceParkingTextBox.ReadOnly = true;
            this.depthSurfaceParkingTextBox.Size = new System.Drawing.Size(64, 20);
            this.depthSurfaceParkingTextBox.TabIndex = 22;
            this.depthSurfaceParkingTextBox.TabStop = false;
            this.depthSurfaceParkingTextBox.Text = "";
            this.depthSurfaceParkingTextBox.TextChanged += new System.EventHandler(this.depthSurfaceParkingTextBox_TextChanged);
            // 
            // fullDepthEquivalentParkingTextBox
            // 
            this.fullDepthEquivalentParkingTextBox.Location = new System.Drawing.Point(16, 88);
            // Parking-row cell of the leftmost column (x 16), under the "Full Depth" / "Thickness"
            // heading.
            this.fullDepthEquivalentParkingTextBox.Name = "fullDepthEquivalentParkingTextBox";
            this.fullDepthEquivalentParkingTextBox.ReadOnly = true;
            this.fullDepthEquivalentParkingTextBox.Size = new System.Drawing.Size(64, 20);
            this.fullDepthEquivalentParkingTextBox.TabIndex = 15;
            this.fullDepthEquivalentParkingTextBox.TabStop = false;
            this.fullDepthEquivalentParkingTextBox.Text = "";
            this.fullDepthEquivalentParkingTextBox.TextChanged += new System.EventHandler(this.fullDepthEquivalentParkingTextBox_TextChanged);
            // 
            // FDAParkingStructuralNumberTextBox
            // 
            this.FDAParkingStructuralNumberTextBox.Location = new System.Drawing.Point(104, 88);
            // Parking-row cell of the structural number column. Its TabIndex of 17 is one below
            // the drive cell's 18, keeping parking before drive, although TabStop false means
            // neither is focused by Tab.
            this.FDAParkingStructuralNumberTextBox.Name = "FDAParkingStructuralNumberTextBox";
            this.FDAParkingStructuralNumberTextBox.ReadOnly = true;
            this.FDAParkingStructuralNumberTextBox.Size = new System.Drawing.Size(64, 20);
            this.FDAParkingStructuralNumberTextBox.TabIndex = 17;
            this.FDAParkingStructuralNumberTextBox.TabStop = false;
            this.FDAParkingStructuralNumberTextBox.Text = "";
            this.FDAParkingStructuralNumberTextBox.TextChanged += new System.EventHandler(this.FDAParkingStructuralNumberTextBox_TextChanged);
            // 
            // fullDepthEquivalentDriveTextBox
            // 
            this.fullDepthEquivalentDriveTextBox.Location = new System.Drawing.Point(16, 120);
            // Drive-row cell of the full depth column, directly below
            // fullDepthEquivalentParkingTextBox.
            this.fullDepthEquivalentDriveTextBox.Name = "fullDepthEquivalentDriveTextBox";
            this.fullDepthEquivalentDriveTextBox.ReadOnly = true;
            this.fullDepthEquivalentDriveTextBox.Size = new System.Drawing.Size(64, 20);
            this.fullDepthEquivalentDriveTextBox.TabIndex = 16;
            this.fullDepthEquivalentDriveTextBox.TabStop = false;
            this.fullDepthEquivalentDriveTextBox.Text = "";
            this.fullDepthEquivalentDriveTextBox.TextChanged += new System.EventHandler(this.fullDepthEquivalentDriveTextBox_TextChanged);
            // 
            // depthBaseParkingTextBox
            // 
            this.depthBaseParkingTextBox.Location = new System.Drawing.Point(280, 88);
            // Parking-row cell of the base column. Its TabIndex of 24 comes before the drive
            // cell's 25, the same parking-then-drive pattern as the other columns.
            this.depthBaseParkingTextBox.Name = "depthBaseParkingTextBox";
            this.depthBaseParkingTextBox.ReadOnly = true;
            this.depthBaseParkingTextBox.Size = new System.Drawing.Size(64, 20);
            this.depthBaseParkingTextBox.TabIndex = 24;
            this.depthBaseParkingTextBox.TabStop = false;
            this.depthBaseParkingTextBox.Text = "";
            this.depthBaseParkingTextBox.TextChanged += new System.EventHandler(this.depthBaseParkingTextBox_TextChanged);
            // 
            // depthThicknessLabel
            // 
            this.depthThicknessLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // Second heading line for the x 16 column, pairing with fullDepthLabel ("Full Depth")
            // at y 48.
            this.depthThicknessLabel.Location = new System.Drawing.Point(16, 64);
            this.depthThicknessLabel.Name = "depthThicknessLabel";
            this.depthThicknessLabel.Size = new System.Drawing.Size(64, 16);
            this.depthThicknessLabel.TabIndex = 1;
            this.depthThicknessLabel.Text = "Thickness";
            // 
            // depthBaseLabel
            // 
            this.depthBaseLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // First heading line of the base column, bold but not underlined, matching
            // depthSurfaceLabel and fullDepthLabel.
            this.depthBaseLabel.Location = new System.Drawing.Point(280, 48);
            this.depthBaseLabel.Name = "depthBaseLabel";
            this.depthBaseLabel.Size = new System.Drawing.Size(64, 16);
            this.depthBaseLabel.TabIndex = 27;
            this.depthBaseLabel.Text = "Base";
            // 
            // fullDepthAsphaltLabel
            // 
            this.fullDepthAsphaltLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // Title across the top of panel2. Starting at x 8 with width 352 leaves an 8-pixel
            // margin on each side of the 368-wide panel. TopCenter alignment centres the text over
            // the grid.
            this.fullDepthAsphaltLabel.Location = new System.Drawing.Point(8, 8);
            this.fullDepthAsphaltLabel.Name = "fullDepthAsphaltLabel";
            this.fullDepthAsphaltLabel.Size = new System.Drawing.Size(352, 14);
            this.fullDepthAsphaltLabel.TabIndex = 0;
            this.fullDepthAsphaltLabel.Text = "Full Depth Asphalt";
            this.fullDepthAsphaltLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // depthSurfaceLabel
            // 
            this.depthSurfaceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.depthSurfaceLabel.Location = new System.Drawing.Point(192, 48);
            this.depthSurfaceLabel.Name = "depthSurfaceLabel";
            this.depthSurfaceLabel.Size = new System.Drawing.Size(64, 16);
            this.depthSurfaceLabel.TabIndex = 26;
            this.depthSurfaceLabel.Text = "Surface";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // Second title line directly under fullDepthAsphaltLabel (y 8 plus 14 high plus a
            // 2-pixel gap). It uses the same width and centring.
            this.label4.Location = new System.Drawing.Point(8, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(352, 16);
            this.label4.TabIndex = 28;
            this.label4.Text = "Asphalt Institute";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // fullDepthLabel
            // 
            this.fullDepthLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // First heading line over the x 16 column. Together with depthThicknessLabel below it,
            // it reads as a two-line heading.
            this.fullDepthLabel.Location = new System.Drawing.Point(16, 48);
            this.fullDepthLabel.Name = "fullDepthLabel";
            this.fullDepthLabel.Size = new System.Drawing.Size(64, 16);
            this.fullDepthLabel.TabIndex = 19;
            this.fullDepthLabel.Text = "Full Depth";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            // panel1 uses the system Window colour set just above, while panel2 keeps the default.
            // This visually separates the two result panels even though both have a single fixed
            // border.
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ACIRecommendationsLabel);
            this.panel1.Controls.Add(this.ACIThicknessLabel);
            this.panel1.Controls.Add(this.ACIStructuralLabel);
            this.panel1.Controls.Add(this.ACIStructuralParkingTextBox);
            this.panel1.Controls.Add(this.ACIThicknessParkingTextBox);
            this.panel1.Controls.Add(this.ACIThicknessDrivingTextBox);
            this.panel1.Controls.Add(this.ACIStructuralDrivingTextBox);
            // At (104, 288) with width 200, panel1 ends at x 304, leaving an 8-pixel gap before
            // panel2 at x 312. Both are 152 high, so they end together at y 440, inside the
            // 452-high tab page.
            this.panel1.Location = new System.Drawing.Point(104, 288);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 152);
            this.panel1.TabIndex = 31;
            // 
            // ACIRecommendationsLabel
            // 
            this.ACIRecommendationsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // A 184 by 32 label gives the long caption room to wrap onto two centred lines inside
            // the 200-wide panel.
            this.ACIRecommendationsLabel.Location = new System.Drawing.Point(8, 8);
            this.ACIRecommendationsLabel.Name = "ACIRecommendationsLabel";
            this.ACIRecommendationsLabel.Size = new System.Drawing.Size(184, 32);
            this.ACIRecommendationsLabel.TabIndex = 0;
            this.ACIRecommendationsLabel.Text = "Recommended Concrete American Concrete Institute";
            this.ACIRecommendationsLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ACIThicknessLabel
            // 
            this.ACIThicknessLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // Column heading over x 24 in panel1. This panel uses one heading line at y 56, unlike
            // panel2's two lines.
            this.ACIThicknessLabel.Location = new System.Drawing.Point(24, 56);
            this.ACIThicknessLabel.Name = "ACIThicknessLabel";
            this.ACIThicknessLabel.Size = new System.Drawing.Size(64, 16);
            this.ACIThicknessLabel.TabIndex = 1;
            this.ACIThicknessLabel.Text = "Thickness";
            // 
            // ACIStructuralLabel
            // 
            this.ACIStructuralLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // Column heading over x 104, the same x as panel2's structural column. That keeps the
            // structural number columns of both panels at the same relative offset.
            this.ACIStructuralLabel.Location = new System.Drawing.Point(104, 56);
            this.ACIStructuralLabel.Name = "ACIStructuralLabel";
            this.ACIStructuralLabel.Size = new System.Drawing.Size(72, 16);
            this.ACIStructuralLabel.TabIndex = 2;
            this.ACIStructuralLabel.Text = "Structural #";
            // 
            // ACIStructuralParkingTextBox
            // 
            this.ACIStructuralParkingTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // Result boxes in panel1 use a bold font, while panel2's result boxes keep the
            // default. Parking value at y 88, matching panel2's parking row.
            this.ACIStructuralParkingTextBox.Location = new System.Drawing.Point(104, 88);
            this.ACIStructuralParkingTextBox.Name = "ACIStructuralParkingTextBox";
            this.ACIStructuralParkingTextBox.ReadOnly = true;
            this.ACIStructuralParkingTextBox.Size = new System.Drawing.Size(64, 20);
            this.ACIStructuralParkingTextBox.TabIndex = 17;
            this.ACIStructuralParkingTextBox.TabStop = false;
            this.ACIStructuralParkingTextBox.Text = "";
            this.ACIStructuralParkingTextBox.TextChanged += new System.EventHandler(this.ACIStructuralParkingTextBox_TextChanged);
            // 
            // ACIThicknessParkingTextBox
            // 
            this.ACIThicknessParkingTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // Parking-row thickness cell at (24, 88), under ACIThicknessLabel.
            this.ACIThicknessParkingTextBox.Location = new System.Drawing.Point(24, 88);
            this.ACIThicknessParkingTextBox.Name = "ACIThicknessParkingTextBox";
            this.ACIThicknessParkingTextBox.ReadOnly = true;
            this.ACIThicknessParkingTextBox.Size = new System.Drawing.Size(64, 20);
            this.ACIThicknessParkingTextBox.TabIndex = 15;
            this.ACIThicknessParkingTextBox.TabStop = false;
            this.ACIThicknessParkingTextBox.Text = "";
            this.ACIThicknessParkingTextBox.TextChanged += new System.EventHandler(this.ACIThicknessParkingTextBox_TextChanged);
            // 
            // ACIThicknessDrivingTextBox
            // 
            this.ACIThicknessDrivingTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // Drive-row thickness cell at (24, 120), 32 pixels below the parking cell.
            this.ACIThicknessDrivingTextBox.Location = new System.Drawing.Point(24, 120);
            this.ACIThicknessDrivingTextBox.Name = "ACIThicknessDrivingTextBox";
            this.ACIThicknessDrivingTextBox.ReadOnly = true;
            this.ACIThicknessDrivingTextBox.Size = new System.Drawing.Size(64, 20);
            this.ACIThicknessDrivingTextBox.TabIndex = 16;
            this.ACIThicknessDrivingTextBox.TabStop = false;
            this.ACIThicknessDrivingTextBox.Text = "";
            this.ACIThicknessDrivingTextBox.TextChanged += new System.EventHandler(this.ACIThicknessDrivingTextBox_TextChanged);
            // 
            // ACIStructuralDrivingTextBox
            // 
            this.ACIStructuralDrivingTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // Drive-row structural cell. Like every result box in both panels it is read-only and
            // skipped by Tab, with its TextChanged handler attached after the empty text is set.
            this.ACIStructuralDrivingTextBox.Location = new System.Drawing.Point(104, 120);
            this.ACIStructuralDrivingTextBox.Name = "ACIStructuralDrivingTextBox";
            this.ACIStructuralDrivingTextBox.ReadOnly = true;
            this.ACIStructuralDrivingTextBox.Size = new System.Drawing.Size(64, 20);
            this.ACIStructuralDrivingTextBox.TabIndex = 18;
            this.ACIStructuralDrivingTextBox.TabStop = false;
            this.ACIStructuralDrivingTextBox.Text = "";
            this.ACIStructuralDrivingTextBox.TextChanged += new System.EventHandler(this.ACIStructuralDrivingTextBox_TextChanged);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // label5, label309, label308 and label6 form a row of single-character labels at x
            // 120, 136, 152 and 168, each 13 pixels square in a smaller 6.75-point font. The row
            // begins exactly where flexStrLabel ends (x 24 + width 96 = 120), so it reads as a
            // suffix to "Flexural Strength".
            this.label6.Location = new System.Drawing.Point(168, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 13);
            this.label6.TabIndex = 30;
            this.label6.Text = ")";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // Opening character of the suffix, at y 56, the same row as flexStrLabel.
            this.label5.Location = new System.Drawing.Point(120, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "(";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label308
            // 
            this.label308.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // This character sits at y 64, 8 pixels lower than its neighbours at y 56, so it
            // appears dropped below the line like a subscript.
            this.label308.Location = new System.Drawing.Point(152, 64);
            this.label308.Name = "label308";
            this.label308.Size = new System.Drawing.Size(13, 13);
            this.label308.TabIndex = 28;
            this.label308.Text = "R";
            this.label308.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label309
            // 
            this.label309.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // Second character of the suffix, on the y 56 baseline with the brackets.
            this.label309.Location = new System.Drawing.Point(136, 56);
            this.label309.Name = "label309";
            this.label309.Size = new System.Drawing.Size(13, 13);
            this.label309.TabIndex = 27;
            this.label309.Text = "M";
            this.label309.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // The label is at y 256 and projectLifeComboBox at y 252. The 4-pixel offset lines up
            // the 16-high label text with the centre of the 21-high combo box.
            this.label3.Location = new System.Drawing.Point(24, 256);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 16);
            this.label3.TabIndex = 26;
            this.label3.Text = "Project Design Life";
            // 
            // projectLifeComboBox
            // 
            this.projectLifeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // The three choices are strings, not numbers, so any handler reading SelectedItem
            // receives text such as "30". No item is selected here, so SelectedIndex starts at -1.
            this.projectLifeComboBox.Items.AddRange(new object[] {
                                                                      "20",
                                                                      "30",
                                                                      "40"});
            // The combo box starts at x 136, just past the 104-wide label that begins at x 24.
            this.projectLifeComboBox.Location = new System.Drawing.Point(136, 252);
            this.projectLifeComboBox.Name = "projectLifeComboBox";
            this.projectLifeComboBox.Size = new System.Drawing.Size(121, 21);
            this.projectLifeComboBox.TabIndex = 7;
            // SelectedIndexChanged fires for user choices and for any code that sets
            // SelectedIndex, but not during this setup, since nothing is selected.
            this.projectLifeComboBox.SelectedIndexChanged += new System.EventHandler(this.projectLifeComboBox_SelectedIndexChanged);
            // 
            // ACIDriveLabel
            // 
            this.ACIDriveLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // The label is at y 416 on the tab page, and the panel drive rows are at 288 + 120 =
            // 408. The 8-pixel offset centres the 16-high label against the 20-high text boxes of
            // that row.
            this.ACIDriveLabel.Location = new System.Drawing.Point(24, 416);
            this.ACIDriveLabel.Name = "ACIDriveLabel";
            this.ACIDriveLabel.Size = new System.Drawing.Size(72, 16);
            this.ACIDriveLabel.TabIndex = 16;
            this.ACIDriveLabel.Text = "Drive Area";
            // 
            // ACIParkingLabel
            // 
            this.ACIParkingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // The label is at y 384, against the panel parking rows at 288 + 88 = 376. It is
            // offset by the same 8 pixels as ACIDriveLabel.
            this.ACIParkingLabel.Location = new System.Drawing.Point(24, 384);
            this.ACIParkingLabel.Name = "ACIParkingLabel";
            this.ACIParkingLabel.Size = new System.Drawing.Size(88, 16);
            this.ACIParkingLabel.TabIndex = 15;
            this.ACIParkingLabel.Text = "Parking Area";
            // 
            // ADDTDriveTextBox
            // 
            this.ADDTDriveTextBox.Location = new System.Drawing.Point(128, 216);
            // Editable drive-area traffic count, on the y 216 row beside ADTTDriveAreaLabel and
            // trafficDriveComboBox.
            this.ADDTDriveTextBox.Name = "ADDTDriveTextBox";
            this.ADDTDriveTextBox.Size = new System.Drawing.Size(48, 20);
            this.ADDTDriveTextBox.TabIndex = 5;
            this.ADDTDriveTextBox.Text = "";
            // KeyPress sees each typed character before it enters the box, and a handler can
            // suppress it. Text pasted or assigned from code bypasses this event and raises only
            // TextChanged.
            this.ADDTDriveTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ADDTDriveTextBox_KeyPress);
            // TextChanged fires after every change, including edits that reach the box without
            // passing through KeyPress.
            this.ADDTDriveTextBox.TextChanged += new System.EventHandler(this.ADDTDriveTextBox_TextChanged);
            // 
            // ADTTParkingTextBox
            // 
            this.ADTTParkingTextBox.Location = new System.Drawing.Point(128, 192);
            // Editable parking-area traffic count on the y 192 row. Its TabIndex of 3 puts it
            // right after the soil group (2) and before the parking category (4).
            this.ADTTParkingTextBox.Name = "ADTTParkingTextBox";
            this.ADTTParkingTextBox.Size = new System.Drawing.Size(48, 20);
            this.ADTTParkingTextBox.TabIndex = 3;
            this.ADTTParkingTextBox.Text = "";
            this.ADTTParkingTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ADTTParkingTextBox_KeyPress);
            this.ADTTParkingTextBox.TextChanged += new System.EventHandler(this.ADTTParkingTextBox_TextChanged);
            // 
            // trafficDriveComboBox
            // 
            this.trafficDriveComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // DropDownList allows only choices from the list, with no free text. At x 208 with
            // width 472 it ends at x 680, the same right edge as panel2.
            this.trafficDriveComboBox.Location = new System.Drawing.Point(208, 216);
            this.trafficDriveComboBox.Name = "trafficDriveComboBox";
            this.trafficDriveComboBox.Size = new System.Drawing.Size(472, 21);
            this.trafficDriveComboBox.TabIndex = 6;
            this.trafficDriveComboBox.SelectedIndexChanged += new System.EventHandler(this.trafficDriveComboBox_SelectedIndexChanged);
            // 
            // trafficParkingComboBox
            // 
            this.trafficParkingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // Parking-area traffic category, one row (24 pixels) above the drive-area category.
            // Nothing is selected during setup, so SelectedIndex is -1 until a choice is made.
            this.trafficParkingComboBox.Location = new System.Drawing.Point(208, 192);
            this.trafficParkingComboBox.Name = "trafficParkingComboBox";
            this.trafficParkingComboBox.Size = new System.Drawing.Size(472, 21);
            this.trafficParkingComboBox.TabIndex = 4;
            this.trafficParkingComboBox.SelectedIndexChanged += new System.EventHandler(this.trafficParkingComboBox_SelectedIndexChanged);
            // 
            // ADTTDriveAreaLabel
            // 
            this.ADTTDriveAreaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // Row caption for the drive-area inputs, at the same y (216) as ADDTDriveTextBox and
            // trafficDriveComboBox.
            this.ADTTDriveAreaLabel.Location = new System.Drawing.Point(24, 216);
            this.ADTTDriveAreaLabel.Name = "ADTTDriveAreaLabel";
            this.ADTTDriveAreaLabel.Size = new System.Drawing.Size(80, 16);
            this.ADTTDriveAreaLabel.TabIndex = 9;
            this.ADTTDriveAreaLabel.Text = "Drive Areas";
            // 
            // ADTTParkingAreaLabel
            // 
            this.ADTTParkingAreaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // Row caption for the parking-area inputs, at the same y (192) as ADTTParkingTextBox
            // and trafficParkingComboBox.
            this.ADTTParkingAreaLabel.Location = new System.Drawing.Point(24, 192);
            this.ADTTParkingAreaLabel.Name = "ADTTParkingAreaLabel";
            this.ADTTParkingAreaLabel.Size = new System.Drawing.Size(80, 16);
            this.ADTTParkingAreaLabel.TabIndex = 8;
            this.ADTTParkingAreaLabel.Text = "Parking Area";
            // 
            // trafficCategoryLabel
            // 
            this.trafficCategoryLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // Bottom-aligned so its text sits on y 160 + 16 = 176, the same baseline as ADTTLabel
            // (144 + 32). This makes the two column headings line up over the rows at y 192. x 206
            // is within 2 pixels of the combo boxes' left edge.
            this.trafficCategoryLabel.Location = new System.Drawing.Point(206, 160);
            this.trafficCategoryLabel.Name = "trafficCategoryLabel";
            this.trafficCategoryLabel.Size = new System.Drawing.Size(120, 16);
            this.trafficCategoryLabel.TabIndex = 7;
            this.trafficCategoryLabel.Text = "Traffic Category";
            this.trafficCategoryLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // ADTTLabel
            // 
            this.ADTTLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // Two-line heading, 32 high, over the traffic count column. BottomCenter keeps the
            // wrapped text resting on y 176, just above the first input row.
            this.ADTTLabel.Location = new System.Drawing.Point(24, 144);
            this.ADTTLabel.Name = "ADTTLabel";
            this.ADTTLabel.Size = new System.Drawing.Size(120, 32);
            this.ADTTLabel.TabIndex = 6;
            this.ADTTLabel.Text = "Average Daily Truck Traffic (ADTT)";
            this.ADTTLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // recommendationTableButton
            // 
            this.recommendationTableButton.Location = new System.Drawing.Point(366, 24);
            // At (366, 24), the button sits to the right of the strength inputs, above the right
            // end of the 480-wide soil group box.
            this.recommendationTableButton.Name = "recommendationTableButton";
            this.recommendationTableButton.Size = new System.Drawing.Size(136, 40);
            this.recommendationTableButton.TabIndex = 8;
            // With TabStop false, Tab never moves focus here, so it is reached by mouse.
            this.recommendationTableButton.TabStop = false;
            this.recommendationTableButton.Text = "View Recommendation Table";
            // Click is the only event wired on this button.
            this.recommendationTableButton.Click += new System.EventHandler(this.recommendationTableButton_Click);
            // 
            // soilGroupBox
            // 
            this.soilGroupBox.Controls.Add(this.CBRTextBox);
            // The soil inputs run left to right: modulusLabel, modulusComboBox, the "- or -"
            // label, CBRLabel and CBRTextBox. This places the two soil inputs side by side as
            // alternatives.
            this.soilGroupBox.Controls.Add(this.CBRLabel);
            this.soilGroupBox.Controls.Add(this.soilOrLabel);
            this.soilGroupBox.Controls.Add(this.modulusComboBox);
            this.soilGroupBox.Controls.Add(this.modulusLabel);
            // Child controls take the parent's font unless they set their own. This bold font
            // therefore also applies to the group box caption "Soil" and to any child without an
            // explicit Font.
            this.soilGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.soilGroupBox.Location = new System.Drawing.Point(24, 88);
            this.soilGroupBox.Name = "soilGroupBox";
            // 480 by 48 at (24, 88). It ends at y 136, just above ADTTLabel at y 144.
            this.soilGroupBox.Size = new System.Drawing.Size(480, 48);
            this.soilGroupBox.TabIndex = 2;
            // The group box itself takes no focus, but its children still do. Tab goes to
            // modulusComboBox (0) and then CBRTextBox (1) inside it.
            this.soilGroupBox.TabStop = false;
            this.soilGroupBox.Text = "Soil";
            // 
            // CBRTextBox
            // 
            this.CBRTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // Set to Regular explicitly so the typed value is not shown in the bold font inherited
            // from soilGroupBox.
            this.CBRTextBox.Location = new System.Drawing.Point(404, 18);
            this.CBRTextBox.Name = "CBRTextBox";
            this.CBRTextBox.Size = new System.Drawing.Size(56, 20);
            this.CBRTextBox.TabIndex = 1;
            this.CBRTextBox.Text = "";
            // KeyPress and TextChanged are wired as on the traffic count boxes: KeyPress for typed
            // characters, TextChanged for every resulting change.
            this.CBRTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CBRTextBox_KeyPress);
            this.CBRTextBox.TextChanged += new System.EventHandler(this.CBRTextBox_TextChanged);
            // 
            // CBRLabel
            // 
            this.CBRLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // Sits between soilOrLabel (ends at 318 + 34 = 352) and CBRTextBox at x 404.
            this.CBRLabel.Location = new System.Drawing.Point(362, 21);
            this.CBRLabel.Name = "CBRLabel";
            this.CBRLabel.Size = new System.Drawing.Size(34, 16);
            this.CBRLabel.TabIndex = 6;
            this.CBRLabel.Text = "CBR";
            // 
            // soilOrLabel
            // 
            this.soilOrLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // Separator label placed between modulusComboBox (ends at 217 + 88 = 305) and
            // CBRLabel.
            this.soilOrLabel.Location = new System.Drawing.Point(318, 21);
            this.soilOrLabel.Name = "soilOrLabel";
            this.soilOrLabel.Size = new System.Drawing.Size(34, 16);
            this.soilOrLabel.TabIndex = 5;
            this.soilOrLabel.Text = "- or -";
            // 
            // modulusComboBox
            // 
            this.modulusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // Regular font overrides the bold inherited from soilGroupBox, matching CBRTextBox.
            this.modulusComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.modulusComboBox.Location = new System.Drawing.Point(217, 18);
            this.modulusComboBox.Name = "modulusComboBox";
            this.modulusComboBox.Size = new System.Drawing.Size(88, 21);
            // TabIndex 0 within soilGroupBox makes this the first focus stop in the group, before
            // CBRTextBox.
            this.modulusComboBox.TabIndex = 0;
            this.modulusComboBox.SelectedIndexChanged += new System.EventHandler(this.modulusComboBox_SelectedIndexChanged);
            // 
            // modulusLabel
            // 
            this.modulusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // 189 wide from x 19, so its text ends before modulusComboBox at x 217.
            this.modulusLabel.Location = new System.Drawing.Point(19, 22);
            this.modulusLabel.Name = "modulusLabel";
            this.modulusLabel.Size = new System.Drawing.Size(189, 16);
            this.modulusLabel.TabIndex = 3;
            this.modulusLabel.Text = "Modulus of subgrade reaction (k)";
            // 
            // flexStrTextBox
            // 
            this.flexStrTextBox.Location = new System.Drawing.Point(208, 56);
            // Read-only display on the row below compStrComboBox. Its TabIndex of 1 overlaps
            // compStrComboBox's, but TabStop false keeps it out of Tab order.
            this.flexStrTextBox.Name = "flexStrTextBox";
            this.flexStrTextBox.ReadOnly = true;
            this.flexStrTextBox.Size = new System.Drawing.Size(120, 20);
            this.flexStrTextBox.TabIndex = 1;
            this.flexStrTextBox.TabStop = false;
            this.flexStrTextBox.Text = "";
            // Fires whenever code writes the displayed value, not in response to typing.
            this.flexStrTextBox.TextChanged += new System.EventHandler(this.flexStrTextBox_TextChanged);
            // 
            // flexStrLabel
            // 
            this.flexStrLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // Width 96 from x 24 ends at x 120, where the single-character suffix labels begin.
            this.flexStrLabel.Location = new System.Drawing.Point(24, 56);
            this.flexStrLabel.Name = "flexStrLabel";
            this.flexStrLabel.Size = new System.Drawing.Size(96, 16);
            this.flexStrLabel.TabIndex = 2;
            this.flexStrLabel.Text = "Flexural Strength";
            // 
            // compStrComboBox
            // 
            this.compStrComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // First focus stop on the page (TabIndex 1 among the page's direct children). The full
            // Tab order on this page is this box, the soil group, parking ADTT, parking category,
            // drive ADTT, drive category, then design life.
            this.compStrComboBox.Location = new System.Drawing.Point(208, 24);
            this.compStrComboBox.Name = "compStrComboBox";
            this.compStrComboBox.Size = new System.Drawing.Size(121, 21);
            this.compStrComboBox.TabIndex = 1;
            this.compStrComboBox.SelectedIndexChanged += new System.EventHandler(this.compStrComboBox_SelectedIndexChanged);
            // 
            // compStrLabel
            // 
            this.compStrLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // Row caption at the same y (24) as compStrComboBox.
            this.compStrLabel.Location = new System.Drawing.Point(24, 24);
            this.compStrLabel.Name = "compStrLabel";
            this.compStrLabel.Size = new System.Drawing.Size(168, 16);
            this.compStrLabel.TabIndex = 0;
            this.compStrLabel.Text = "Compressive Strength (psi)";
			
			// The second page sets system Control and ControlText colours explicitly, while the
			// first page relies on defaults.
			this.existingDesignTabPage.BackColor = System.Drawing.SystemColors.Control;
            // Three direct children: the defaults button and two group boxes. The concrete
            // equivalent group sits to the right at x 360, leaving the area left of it to
            // asphaltSpecsGroupBox.
            this.existingDesignTabPage.Controls.Add(this.applyExistingDesignDefaultsButton);
            this.existingDesignTabPage.Controls.Add(this.concreteEquivalentGroupBox);
            this.existingDesignTabPage.Controls.Add(this.asphaltSpecsGroupBox);
            this.existingDesignTabPage.ForeColor = System.Drawing.SystemColors.ControlText;
            // Same location and size as pavementAnalysisTabPage. TabIndex 1 is lower than that
            // page's 2.
            this.existingDesignTabPage.Location = new System.Drawing.Point(4, 25);
            this.existingDesignTabPage.Name = "existingDesignTabPage";
            this.existingDesignTabPage.Size = new System.Drawing.Size(704, 452);
            this.existingDesignTabPage.TabIndex = 1;
            this.existingDesignTabPage.Text = "Existing Design";
			// 
            // applyExistingDesignDefaultsButton
            // 
            this.applyExistingDesignDefaultsButton.Location = new System.Drawing.Point(600, 407);
            // At (600, 407), the button ends at x 686, inside concreteEquivalentGroupBox's right
            // edge (360 + 328 = 688). It starts 7 pixels below that box's bottom (8 + 392 = 400).
            this.applyExistingDesignDefaultsButton.Name = "applyExistingDesignDefaultsButton";
            this.applyExistingDesignDefaultsButton.Size = new System.Drawing.Size(86, 23);
            this.applyExistingDesignDefaultsButton.TabIndex = 2;
            this.applyExistingDesignDefaultsButton.Text = "Apply Defaults";
            // Click is wired to the handler on mainForm.
            this.applyExistingDesignDefaultsButton.Click += new System.EventHandler(this.applyExistingDesignDefaultsButton_Click);
            // 
            // concreteEquivalentGroupBox
            // 
            this.concreteEquivalentGroupBox.Controls.Add(this.driveTruckAreaConcreteGroupBox);
            // Holds two stacked sub-groups. The car parking group (TabIndex 0) is at the top and
            // the drive group (TabIndex 1) below, so Tab visits the car parking area first.
            this.concreteEquivalentGroupBox.Controls.Add(this.carParkingAreaConcreteGroupBox);
            // This bold font flows into both nested group boxes and to every child that does not
            // set its own font, including the plain row captions.
            this.concreteEquivalentGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // 328 by 392 at (360, 8). It reaches y 400, and the two 176-high sub-groups at y 16
            // and 208 end at 384 inside it.
            this.concreteEquivalentGroupBox.Location = new System.Drawing.Point(360, 8);
            this.concreteEquivalentGroupBox.Name = "concreteEquivalentGroupBox";
            this.concreteEquivalentGroupBox.Size = new System.Drawing.Size(328, 392);
            this.concreteEquivalentGroupBox.TabIndex = 1;
            this.concreteEquivalentGroupBox.TabStop = false;
            this.concreteEquivalentGroupBox.Text = "Anecdotal Concrete Equivalent";
            // 
            // driveTruckAreaConcreteGroupBox
            // 
            this.driveTruckAreaConcreteGroupBox.Controls.Add(this.label2);
            // Each area group repeats the same three rows: base course thickness at y 32, concrete
            // thickness at y 80, structural number at y 144.
            this.driveTruckAreaConcreteGroupBox.Controls.Add(this.BaseCourseThicknessDriveTextBox);
            this.driveTruckAreaConcreteGroupBox.Controls.Add(this.equivalentDriveThicknessTextBox);
            this.driveTruckAreaConcreteGroupBox.Controls.Add(this.equivalentDriveThicknessLabel);
            this.driveTruckAreaConcreteGroupBox.Controls.Add(this.equivalentDriveStructuralTextBox);
            this.driveTruckAreaConcreteGroupBox.Controls.Add(this.equivalentDriveStructuralLabel);
            // Drive group at (8, 208), below the car group (16 + 176 = 192) with a 16-pixel gap.
            this.driveTruckAreaConcreteGroupBox.Location = new System.Drawing.Point(8, 208);
            this.driveTruckAreaConcreteGroupBox.Name = "driveTruckAreaConcreteGroupBox";
            this.driveTruckAreaConcreteGroupBox.Size = new System.Drawing.Size(312, 176);
            this.driveTruckAreaConcreteGroupBox.TabIndex = 1;
            this.driveTruckAreaConcreteGroupBox.TabStop = false;
            this.driveTruckAreaConcreteGroupBox.Text = "Drive and Truck Area";
            //
            // label2
            //
            this.label2.Location = new System.Drawing.Point(12, 32);
            // No Font is set, so this caption shows in the bold inherited from
            // concreteEquivalentGroupBox through driveTruckAreaConcreteGroupBox.
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(192, 16);
            this.label2.TabIndex = 22;
            this.label2.Text = "Base Course Thickness (in inches)";
			// Regular font overrides the inherited bold so the entered number looks different from
			// the captions.
			this.BaseCourseThicknessDriveTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.BaseCourseThicknessDriveTextBox.Location = new System.Drawing.Point(208, 32);
            this.BaseCourseThicknessDriveTextBox.Name = "BaseCourseThicknessDriveTextBox";
            this.BaseCourseThicknessDriveTextBox.Size = new System.Drawing.Size(80, 20);
            this.BaseCourseThicknessDriveTextBox.TabIndex = 0;
            // The "0.00" default is assigned before the handlers below are attached, so no handler
            // runs for it. Moving the subscription above this line would make the handler run
            // during form setup.
            this.BaseCourseThicknessDriveTextBox.Text = "0.00";
            this.BaseCourseThicknessDriveTextBox.TextAlign = HorizontalAlignment.Right;
            // The only editable field in the drive group. KeyPress sees typed characters, and
            // TextChanged follows any change, including paste or code.
            this.BaseCourseThicknessDriveTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BaseCourseThicknessDriveTextBox_KeyPress);
            this.BaseCourseThicknessDriveTextBox.TextChanged += new System.EventHandler(this.BaseCourseThicknessDriveTextBox_TextChanged);
            // 
            // equivalentDriveThicknessTextBox
            // 
            this.equivalentDriveThicknessTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // Read-only result on the concrete thickness row, right-aligned like the other numeric
            // boxes in this group.
            this.equivalentDriveThicknessTextBox.Location = new System.Drawing.Point(208, 80);
            this.equivalentDriveThicknessTextBox.Name = "equivalentDriveThicknessTextBox";
            this.equivalentDriveThicknessTextBox.ReadOnly = true;
            this.equivalentDriveThicknessTextBox.Size = new System.Drawing.Size(80, 20);
            this.equivalentDriveThicknessTextBox.TabIndex = 0;
            this.equivalentDriveThicknessTextBox.TabStop = false;
            // Starts empty, unlike the structural box, which starts at "0.00".
            this.equivalentDriveThicknessTextBox.Text = "";
            this.equivalentDriveThicknessTextBox.TextAlign = HorizontalAlignment.Right;
            this.equivalentDriveThicknessTextBox.TextChanged += new System.EventHandler(this.equivalentDriveThicknessTextBox_TextChanged);
            //
            // equivalentDriveThicknessLabel
            //
            this.equivalentDriveThicknessLabel.Location = new System.Drawing.Point(12, 80);
            // Caption for the y 80 row. It is 192 wide to the textbox at x 208, the same as label2
            // on the row above.
            this.equivalentDriveThicknessLabel.Name = "equivalentDriveThicknessLabel";
            this.equivalentDriveThicknessLabel.Size = new System.Drawing.Size(192, 16);
            this.equivalentDriveThicknessLabel.TabIndex = 0;
            this.equivalentDriveThicknessLabel.Text = "Concrete Thickness (in inches)";
            // 
            // equivalentDriveStructuralTextBox
            // 
            this.equivalentDriveStructuralTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // At x 144 this box is further left than the x 208 boxes above it, with its caption at
            // x 64.
            this.equivalentDriveStructuralTextBox.Location = new System.Drawing.Point(144, 144);
            this.equivalentDriveStructuralTextBox.Name = "equivalentDriveStructuralTextBox";
            this.equivalentDriveStructuralTextBox.ReadOnly = true;
            this.equivalentDriveStructuralTextBox.Size = new System.Drawing.Size(80, 20);
            this.equivalentDriveStructuralTextBox.TabIndex = 0;
            this.equivalentDriveStructuralTextBox.TabStop = false;
            // Initial "0.00" is set before TextChanged is attached, so this default does not
            // trigger the handler.
            this.equivalentDriveStructuralTextBox.Text = "0.00";
            this.equivalentDriveStructuralTextBox.TextAlign = HorizontalAlignment.Right;
            this.equivalentDriveStructuralTextBox.TextChanged += new System.EventHandler(this.equivalentDriveStructuralTextBox_TextChanged);
            // 
            // equivalentDriveStructuralLabel
            // 
            this.equivalentDriveStructuralLabel.Location = new System.Drawing.Point(64, 144);
            // Caption for the structural number box, on the same y 144 row.
            this.equivalentDriveStructuralLabel.Name = "equivalentDriveStructuralLabel";
            this.equivalentDriveStructuralLabel.Size = new System.Drawing.Size(72, 16);
            this.equivalentDriveStructuralLabel.TabIndex = 0;
            this.equivalentDriveStructuralLabel.Text = "Structural #";
            // 
            // carParkingAreaConcreteGroupBox
            // 
            this.carParkingAreaConcreteGroupBox.Controls.Add(this.label1);
            // Same structure and offsets as the drive group, so the car parking rows sit exactly
            // 192 pixels above the matching drive rows.
            this.carParkingAreaConcreteGroupBox.Controls.Add(this.BaseCourseThicknessCarTextBox);
            this.carParkingAreaConcreteGroupBox.Controls.Add(this.equivalentCarThicknessTextBox);
            this.carParkingAreaConcreteGroupBox.Controls.Add(this.equivalentCarThicknessLabel);
            this.carParkingAreaConcreteGroupBox.Controls.Add(this.equivalentCarStructuralTextBox);
            this.carParkingAreaConcreteGroupBox.Controls.Add(this.label12);
            // Car group at (8, 16) within concreteEquivalentGroupBox, the top of the two stacked
            // area groups.
            this.carParkingAreaConcreteGroupBox.Location = new System.Drawing.Point(8, 16);
            this.carParkingAreaConcreteGroupBox.Name = "carParkingAreaConcreteGroupBox";
            this.carParkingAreaConcreteGroupBox.Size = new System.Drawing.Size(312, 176);
            this.carParkingAreaConcreteGroupBox.TabIndex = 0;
            this.carParkingAreaConcreteGroupBox.TabStop = false;
            this.carParkingAreaConcreteGroupBox.Text = "Car Parking Area";
			//
            // label1
            //
            this.label1.Location = new System.Drawing.Point(12, 32);
            // Like label2, it sets no font and so shows inherited bold.
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 16);
            this.label1.TabIndex = 19;
            this.label1.Text = "Base Course Thickness (in inches)";
            // Regular font overrides the inherited bold, as on BaseCourseThicknessDriveTextBox.
            this.BaseCourseThicknessCarTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.BaseCourseThicknessCarTextBox.Location = new System.Drawing.Point(208, 32);
            this.BaseCourseThicknessCarTextBox.Name = "BaseCourseThicknessCarTextBox";
            this.BaseCourseThicknessCarTextBox.Size = new System.Drawing.Size(80, 20);
            this.BaseCourseThicknessCarTextBox.TabIndex = 0;
            // Default "0.00" is assigned before the KeyPress and TextChanged handlers are
            // attached, so setup triggers neither.
            this.BaseCourseThicknessCarTextBox.Text = "0.00";
            this.BaseCourseThicknessCarTextBox.TextAlign = HorizontalAlignment.Right;
            // This is the car group's only focusable field. With the drive group's base course
            // box, it makes up the page's Tab stops before the Apply Defaults button.
            this.BaseCourseThicknessCarTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BaseCourseThicknessCarTextBox_KeyPress);
            this.BaseCourseThicknessCarTextBox.TextChanged += new System.EventHandler(this.BaseCourseThicknessCarTextBox_TextChanged);
            // 
            // equivalentCarThicknessTextBox
            // 
            this.equivalentCarThicknessTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // Read-only concrete thickness for the car area, starting empty.
            this.equivalentCarThicknessTextBox.Location = new System.Drawing.Point(208, 80);
            this.equivalentCarThicknessTextBox.Name = "equivalentCarThicknessTextBox";
            this.equivalentCarThicknessTextBox.ReadOnly = true;
            this.equivalentCarThicknessTextBox.Size = new System.Drawing.Size(80, 20);
            this.equivalentCarThicknessTextBox.TabIndex = 0;
            this.equivalentCarThicknessTextBox.TabStop = false;
            // The empty initial text is set before TextChanged is attached, so no handler runs
            // here.
            this.equivalentCarThicknessTextBox.Text = "";
            this.equivalentCarThicknessTextBox.TextAlign = HorizontalAlignment.Right;
            this.equivalentCarThicknessTextBox.TextChanged += new System.EventHandler(this.equivalentCarThicknessTextBox_TextChanged);
            //
            // equivalentCarThicknessLabel
            //
            this.equivalentCarThicknessLabel.Location = new System.Drawing.Point(12, 80);
            // 176 wide, while the drive group's matching label is 192. Both still end before the
            // textbox at x 208.
            this.equivalentCarThicknessLabel.Name = "equivalentCarThicknessLabel";
            this.equivalentCarThicknessLabel.Size = new System.Drawing.Size(176, 16);
            this.equivalentCarThicknessLabel.TabIndex = 0;
            this.equivalentCarThicknessLabel.Text = "Concrete Thickness (in inches)";
            // 
            // equivalentCarStructuralTextBox
            // 
            this.equivalentCarStructuralTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            // Structural number box for the car area, at the same offset as
            // equivalentDriveStructuralTextBox.
            this.equivalentCarStructuralTextBox.Location = new System.Drawing.Point(144, 144);
            this.equivalentCarStructuralTextBox.Name = "equivalentCarStructuralTextBox";
            this.equivalentCarStructuralTextBox.ReadOnly = true;
            this.equivalentCarStructuralTextBox.Size = new System.Drawing.Size(80, 20);
            this.equivalentCarStructuralTextBox.TabIndex = 0;
            this.equivalentCarStructuralTextBox.TabStop = false;
            // Starts at "0.00" with TextChanged attached afterward, as in the drive group.
            this.equivalentCarStructuralTextBox.Text = "0.00";
            this.equivalentCarStructuralTextBox.TextAlign = HorizontalAlignment.Right;
            this.equivalentCarStructuralTextBox.TextChanged += new System.EventHandler(this.equivalentCarStructuralTextBox_TextChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(64, 144);
            // Position and size match equivalentDriveStructuralLabel, keeping the two area groups
            // aligned row for row.
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 16);
            this.label12.TabIndex = 0;
        }
    }
}
