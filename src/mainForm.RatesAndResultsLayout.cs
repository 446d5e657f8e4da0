namespace BRALAVEX.PavementAnalysis
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using AxHost = System.Windows.Forms.AxHost;

    public partial class mainForm : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Assigns layout, input limits, event wiring and parent-child links for the costs
        /// controls, the Financial Rates tab and the Results tabs. It only sets properties and adds
        /// controls to containers, so every field it touches must already be constructed before it
        /// runs, or the first access throws NullReferenceException.
        /// </summary>
        private void InitializeRatesAndResultsTabs()
        {	
            // A ResourceManager built from typeof(mainForm) finds resources named after the type's
            // full name in its own assembly. Renaming the class or moving it to another namespace
            // changes where the three chart states below are looked up.
            ResourceManager resources = new ResourceManager(typeof(mainForm));
            // The box is read-only with TabStop off, so the stall count comes from code and Tab
            // skips it. ReadOnly blocks typing but not assignments to Text, so the TextChanged
            // handler still runs on every programmatic update.
            this.costsNumCarParkingStallsTextBox.ReadOnly = true;
            this.costsNumCarParkingStallsTextBox.Size = new System.Drawing.Size(64, 20);
            this.costsNumCarParkingStallsTextBox.TabIndex = 86;
            this.costsNumCarParkingStallsTextBox.TabStop = false;
            this.costsNumCarParkingStallsTextBox.Text = "";
            this.costsNumCarParkingStallsTextBox.TextAlign = HorizontalAlignment.Right;
            // Each handler is attached after Text is set to empty, so that initial assignment runs
            // none of them. The same order holds for every box in this method. Moving a += above
            // its Text line would let setup code run the handler.
            this.costsNumCarParkingStallsTextBox.TextChanged += new System.EventHandler(this.costsNumCarParkingStallsTextBox_TextChanged);
            // 
            // costsExcavationCostLabel
            // 
            this.costsExcavationCostLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            // "Cost in $" heads the column at x = 543. Its 64 px width equals the width of the
            // boxes below it, so TopCenter centres it over the Full Depth box (y 158) and the
            // Existing box (y 182). Moving the header means moving the whole column.
            this.costsExcavationCostLabel.Location = new System.Drawing.Point(543, 142);
            this.costsExcavationCostLabel.Name = "costsExcavationCostLabel";
            this.costsExcavationCostLabel.Size = new System.Drawing.Size(64, 14);
            this.costsExcavationCostLabel.TabIndex = 84;
            this.costsExcavationCostLabel.Text = "Cost in $";
            this.costsExcavationCostLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // costsExcavationCubicYdTextBox
            // 
            this.costsExcavationCubicYdTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            // The per-cubic-yard rate box shares x = 611 with the Tons column. It sits above the
            // header row at y 142, so it reads as its own row beside its caption at (319, 118).
            this.costsExcavationCubicYdTextBox.Location = new System.Drawing.Point(611, 114);
            // MaxLength 12 caps what the user can type or paste. Text assigned from code is not
            // cut to that length. Every editable entry box here uses the same cap, and the
            // read-only result boxes set none.
            this.costsExcavationCubicYdTextBox.MaxLength = 12;
            this.costsExcavationCubicYdTextBox.Name = "costsExcavationCubicYdTextBox";
            this.costsExcavationCubicYdTextBox.Size = new System.Drawing.Size(64, 20);
            this.costsExcavationCubicYdTextBox.TabIndex = 74;
            this.costsExcavationCubicYdTextBox.Text = "";
            this.costsExcavationCubicYdTextBox.TextAlign = HorizontalAlignment.Right;
            // Boxes that accept typing get both a KeyPress and a TextChanged handler. Read-only
            // result boxes get at most a TextChanged handler.
            this.costsExcavationCubicYdTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.costsExcavationCubicYdTextBox_KeyPress);
            this.costsExcavationCubicYdTextBox.TextChanged += new System.EventHandler(this.costsExcavationCubicYdTextBox_TextChanged);
            // 
            // costsExcavationCubicYdLabel
            // 
            this.costsExcavationCubicYdLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            // Most label-box pairs here drop the label 4 px below its box (118 against 114). A 14
            // px label beside a 20 px box then has its text roughly level with the box text.
            this.costsExcavationCubicYdLabel.Location = new System.Drawing.Point(319, 118);
            this.costsExcavationCubicYdLabel.Name = "costsExcavationCubicYdLabel";
            this.costsExcavationCubicYdLabel.Size = new System.Drawing.Size(172, 14);
            this.costsExcavationCubicYdLabel.TabIndex = 83;
            this.costsExcavationCubicYdLabel.Text = "Excavation costs per cubic yd.";
            // 
            // costsExistingExcvLabel
            // 
            this.costsExistingExcvLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            // The row captions start at x = 335, 16 px right of the "Additional excavation costs"
            // heading at 319, which sets them out as its sub-rows. This row at y 186 lines up with
            // the boxes at y 182.
            this.costsExistingExcvLabel.Location = new System.Drawing.Point(335, 186);
            this.costsExistingExcvLabel.Name = "costsExistingExcvLabel";
            this.costsExistingExcvLabel.Size = new System.Drawing.Size(172, 14);
            this.costsExistingExcvLabel.TabIndex = 82;
            this.costsExistingExcvLabel.Text = "Existing Design";
            // 
            // costsFullDepthExcvLabel
            // 
            this.costsFullDepthExcvLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            // The Full Depth caption at y 162 pairs with the two boxes at y 158, one row above
            // Existing.
            this.costsFullDepthExcvLabel.Location = new System.Drawing.Point(335, 162);
            this.costsFullDepthExcvLabel.Name = "costsFullDepthExcvLabel";
            this.costsFullDepthExcvLabel.Size = new System.Drawing.Size(172, 14);
            this.costsFullDepthExcvLabel.TabIndex = 81;
            this.costsFullDepthExcvLabel.Text = "Full Depth Design";
            // 
            // costsExcavationTonsLabel
            // 
            this.costsExcavationTonsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            // "Tons" heads the column at x = 611 in the same way, over the two read-only tons
            // boxes at y 158 and 182.
            this.costsExcavationTonsLabel.Location = new System.Drawing.Point(611, 142);
            this.costsExcavationTonsLabel.Name = "costsExcavationTonsLabel";
            this.costsExcavationTonsLabel.Size = new System.Drawing.Size(64, 14);
            this.costsExcavationTonsLabel.TabIndex = 77;
            this.costsExcavationTonsLabel.Text = "Tons";
            this.costsExcavationTonsLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // costsExcavationLabel
            // 
            this.costsExcavationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            // This heading shares y 142 with the "Cost in $" and "Tons" column headings, forming a
            // single header row.
            this.costsExcavationLabel.Location = new System.Drawing.Point(319, 142);
            this.costsExcavationLabel.Name = "costsExcavationLabel";
            this.costsExcavationLabel.Size = new System.Drawing.Size(172, 14);
            this.costsExcavationLabel.TabIndex = 75;
            this.costsExcavationLabel.Text = "Additional excavation costs";
            // 
            // costsFullDepthExcvTonsTextBox
            // 
            this.costsFullDepthExcvTonsTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.costsFullDepthExcvTonsTextBox.Location = new System.Drawing.Point(611, 158);
            this.costsFullDepthExcvTonsTextBox.Name = "costsFullDepthExcvTonsTextBox";
            // The tons result is read-only and has no handler. Code fills it, and nothing in this
            // method reacts when it changes.
            this.costsFullDepthExcvTonsTextBox.ReadOnly = true;
            this.costsFullDepthExcvTonsTextBox.Size = new System.Drawing.Size(64, 20);
            this.costsFullDepthExcvTonsTextBox.TabIndex = 78;
            this.costsFullDepthExcvTonsTextBox.TabStop = false;
            this.costsFullDepthExcvTonsTextBox.Text = "";
            this.costsFullDepthExcvTonsTextBox.TextAlign = HorizontalAlignment.Right;
            // 
            // costsExistingExcvTonsTextBox
            // 
            this.costsExistingExcvTonsTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.costsExistingExcvTonsTextBox.Location = new System.Drawing.Point(611, 182);
            this.costsExistingExcvTonsTextBox.Name = "costsExistingExcvTonsTextBox";
            this.costsExistingExcvTonsTextBox.ReadOnly = true;
            this.costsExistingExcvTonsTextBox.Size = new System.Drawing.Size(64, 20);
            this.costsExistingExcvTonsTextBox.TabIndex = 80;
            this.costsExistingExcvTonsTextBox.TabStop = false;
            this.costsExistingExcvTonsTextBox.Text = "";
            this.costsExistingExcvTonsTextBox.TextAlign = HorizontalAlignment.Right;
            // 
            // costsExistingExcvTextBox
            // 
            this.costsExistingExcvTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.costsExistingExcvTextBox.Location = new System.Drawing.Point(543, 182);
            this.costsExistingExcvTextBox.Name = "costsExistingExcvTextBox";
            this.costsExistingExcvTextBox.ReadOnly = true;
            this.costsExistingExcvTextBox.Size = new System.Drawing.Size(64, 20);
            this.costsExistingExcvTextBox.TabIndex = 79;
            this.costsExistingExcvTextBox.TabStop = false;
            this.costsExistingExcvTextBox.Text = "";
            this.costsExistingExcvTextBox.TextAlign = HorizontalAlignment.Right;
            // This cost result is read-only, yet it has a TextChanged handler. The handler runs
            // whenever code writes a new value.
            this.costsExistingExcvTextBox.TextChanged += new System.EventHandler(this.costsExistingExcvTextBox_TextChanged);
            // 
            // costsFullDepthExcvTextBox
            // 
            this.costsFullDepthExcvTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.costsFullDepthExcvTextBox.Location = new System.Drawing.Point(543, 158);
            this.costsFullDepthExcvTextBox.Name = "costsFullDepthExcvTextBox";
            this.costsFullDepthExcvTextBox.ReadOnly = true;
            this.costsFullDepthExcvTextBox.Size = new System.Drawing.Size(64, 20);
            this.costsFullDepthExcvTextBox.TabIndex = 76;
            this.costsFullDepthExcvTextBox.TabStop = false;
            this.costsFullDepthExcvTextBox.Text = "";
            this.costsFullDepthExcvTextBox.TextAlign = HorizontalAlignment.Right;
            // This box has the same wiring as the Existing Design cost box: it is filled by code
            // and watched through TextChanged.
            this.costsFullDepthExcvTextBox.TextChanged += new System.EventHandler(this.costsFullDepthExcvTextBox_TextChanged);
            // 
            // costsStabilizedSoilLabel
            // 
            this.costsStabilizedSoilLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.costsStabilizedSoilLabel.Location = new System.Drawing.Point(17, 183);
            this.costsStabilizedSoilLabel.Name = "costsStabilizedSoilLabel";
            this.costsStabilizedSoilLabel.Size = new System.Drawing.Size(200, 14);
            this.costsStabilizedSoilLabel.TabIndex = 73;
            this.costsStabilizedSoilLabel.Text = "Stabilized soil (per sq. yd. in.)";
            // 
            // costsStabilizedSoilTextBox
            // 
            this.costsStabilizedSoilTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.costsStabilizedSoilTextBox.Location = new System.Drawing.Point(225, 179);
            this.costsStabilizedSoilTextBox.MaxLength = 12;
            this.costsStabilizedSoilTextBox.Name = "costsStabilizedSoilTextBox";
            this.costsStabilizedSoilTextBox.Size = new System.Drawing.Size(64, 20);
            this.costsStabilizedSoilTextBox.TabIndex = 47;
            this.costsStabilizedSoilTextBox.Text = "";
            this.costsStabilizedSoilTextBox.TextAlign = HorizontalAlignment.Right;
            this.costsStabilizedSoilTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.costsStabilizedSoilTextBox_KeyPress);
            this.costsStabilizedSoilTextBox.TextChanged += new System.EventHandler(this.costsStabilizedSoilTextBox_TextChanged);
            // 
            // costsOverlayTextBox
            // 
            this.costsOverlayTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            // The right-hand rate boxes sit at x = 609 with captions at x 401. A 184 px caption
            // ends at 585, leaving 24 px before the box.
            this.costsOverlayTextBox.Location = new System.Drawing.Point(609, 13);
            this.costsOverlayTextBox.MaxLength = 12;
            this.costsOverlayTextBox.Name = "costsOverlayTextBox";
            this.costsOverlayTextBox.Size = new System.Drawing.Size(64, 20);
            this.costsOverlayTextBox.TabIndex = 57;
            this.costsOverlayTextBox.Text = "";
            this.costsOverlayTextBox.TextAlign = HorizontalAlignment.Right;
            this.costsOverlayTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.costsOverlayTextBox_KeyPress);
            this.costsOverlayTextBox.TextChanged += new System.EventHandler(this.costsOverlayTextBox_TextChanged);
            // 
            // costsConcreteCurbTextBox
            // 
            this.costsConcreteCurbTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.costsConcreteCurbTextBox.Location = new System.Drawing.Point(225, 203);
            this.costsConcreteCurbTextBox.MaxLength = 12;
            this.costsConcreteCurbTextBox.Name = "costsConcreteCurbTextBox";
            this.costsConcreteCurbTextBox.Size = new System.Drawing.Size(64, 20);
            this.costsConcreteCurbTextBox.TabIndex = 49;
            this.costsConcreteCurbTextBox.Text = "";
            this.costsConcreteCurbTextBox.TextAlign = HorizontalAlignment.Right;
            this.costsConcreteCurbTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.costsConcreteCurbTextBox_KeyPress);
            this.costsConcreteCurbTextBox.TextChanged += new System.EventHandler(this.costsConcreteCurbTextBox_TextChanged);
            // 
            // costsSealCoatTextBox
            // 
            this.costsSealCoatTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.costsSealCoatTextBox.Location = new System.Drawing.Point(609, 37);
            this.costsSealCoatTextBox.MaxLength = 12;
            this.costsSealCoatTextBox.Name = "costsSealCoatTextBox";
            this.costsSealCoatTextBox.Size = new System.Drawing.Size(64, 20);
            this.costsSealCoatTextBox.TabIndex = 59;
            this.costsSealCoatTextBox.Text = "";
            this.costsSealCoatTextBox.TextAlign = HorizontalAlignment.Right;
            this.costsSealCoatTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.costsSealCoatTextBox_KeyPress);
            this.costsSealCoatTextBox.TextChanged += new System.EventHandler(this.costsSealCoatTextBox_TextChanged);
            // 
            // costsSealCoatLabel
            // 
            this.costsSealCoatLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.costsSealCoatLabel.Location = new System.Drawing.Point(401, 41);
            this.costsSealCoatLabel.Name = "costsSealCoatLabel";
            this.costsSealCoatLabel.Size = new System.Drawing.Size(184, 14);
            this.costsSealCoatLabel.TabIndex = 64;
            this.costsSealCoatLabel.Text = "Seal coat (per square yard)";
            // 
            // costsOverlayLabel
            // 
            this.costsOverlayLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.costsOverlayLabel.Location = new System.Drawing.Point(401, 17);
            this.costsOverlayLabel.Name = "costsOverlayLabel";
            this.costsOverlayLabel.Size = new System.Drawing.Size(184, 14);
            this.costsOverlayLabel.TabIndex = 66;
            this.costsOverlayLabel.Text = "Overlay (per square yard)";
            // 
            // costsConcreteCurbLabel
            // 
            this.costsConcreteCurbLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.costsConcreteCurbLabel.Location = new System.Drawing.Point(17, 207);
            this.costsConcreteCurbLabel.Name = "costsConcreteCurbLabel";
            this.costsConcreteCurbLabel.Size = new System.Drawing.Size(184, 14);
            this.costsConcreteCurbLabel.TabIndex = 62;
            this.costsConcreteCurbLabel.Text = "Concrete curb (per lineal foot)";
            // 
            // costsAggregateBaseSqYdInTextBox
            // 
            this.costsAggregateBaseSqYdInTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            // This read-only box is captioned "Aggregate base (per sq. yd. in.)" at (17, 159). It
            // has no handler, so updating it triggers nothing here.
            this.costsAggregateBaseSqYdInTextBox.Location = new System.Drawing.Point(225, 155);
            this.costsAggregateBaseSqYdInTextBox.Name = "costsAggregateBaseSqYdInTextBox";
            this.costsAggregateBaseSqYdInTextBox.ReadOnly = true;
            this.costsAggregateBaseSqYdInTextBox.Size = new System.Drawing.Size(64, 20);
            this.costsAggregateBaseSqYdInTextBox.TabIndex = 60;
            this.costsAggregateBaseSqYdInTextBox.TabStop = false;
            this.costsAggregateBaseSqYdInTextBox.Text = "";
            this.costsAggregateBaseSqYdInTextBox.TextAlign = HorizontalAlignment.Right;
            // 
            // costsAggregateBaseSqYdInLabel
            // 
            this.costsAggregateBaseSqYdInLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.costsAggregateBaseSqYdInLabel.Location = new System.Drawing.Point(17, 159);
            this.costsAggregateBaseSqYdInLabel.Name = "costsAggregateBaseSqYdInLabel";
            this.costsAggregateBaseSqYdInLabel.Size = new System.Drawing.Size(200, 14);
            this.costsAggregateBaseSqYdInLabel.TabIndex = 58;
            this.costsAggregateBaseSqYdInLabel.Text = "Aggregate base (per sq. yd. in.)";
            // 
            // costsPlaceAndCompactTextBox
            // 
            this.costsPlaceAndCompactTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.costsPlaceAndCompactTextBox.Location = new System.Drawing.Point(156, 128);
            this.costsPlaceAndCompactTextBox.MaxLength = 12;
            this.costsPlaceAndCompactTextBox.Name = "costsPlaceAndCompactTextBox";
            this.costsPlaceAndCompactTextBox.Size = new System.Drawing.Size(64, 20);
            this.costsPlaceAndCompactTextBox.TabIndex = 44;
            this.costsPlaceAndCompactTextBox.Text = "";
            this.costsPlaceAndCompactTextBox.TextAlign = HorizontalAlignment.Right;
            this.costsPlaceAndCompactTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.costsPlaceAndCompactTextBox_KeyPress);
            this.costsPlaceAndCompactTextBox.TextChanged += new System.EventHandler(this.costsPlaceAndCompactTextBox_TextChanged);
            // 
            // costsCrushedStonePlaceLabel
            // 
            this.costsCrushedStonePlaceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.costsCrushedStonePlaceLabel.Location = new System.Drawing.Point(39, 130);
            this.costsCrushedStonePlaceLabel.Name = "costsCrushedStonePlaceLabel";
            this.costsCrushedStonePlaceLabel.Size = new System.Drawing.Size(122, 14);
            this.costsCrushedStonePlaceLabel.TabIndex = 54;
            this.costsCrushedStonePlaceLabel.Text = "Place and Compact";
            // 
            // costsHaulTextBox
            // 
            this.costsHaulTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.costsHaulTextBox.Location = new System.Drawing.Point(156, 107);
            this.costsHaulTextBox.MaxLength = 12;
            this.costsHaulTextBox.Name = "costsHaulTextBox";
            this.costsHaulTextBox.Size = new System.Drawing.Size(64, 20);
            this.costsHaulTextBox.TabIndex = 43;
            this.costsHaulTextBox.Text = "";
            this.costsHaulTextBox.TextAlign = HorizontalAlignment.Right;
            this.costsHaulTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.costsHaulTextBox_KeyPress);
            this.costsHaulTextBox.TextChanged += new System.EventHandler(this.costsHaulTextBox_TextChanged);
            // 
            // costCrushedStoneHaulLable
            // 
            this.costCrushedStoneHaulLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.costCrushedStoneHaulLable.Location = new System.Drawing.Point(38, 109);
            this.costCrushedStoneHaulLable.Name = "costCrushedStoneHaulLable";
            this.costCrushedStoneHaulLable.Size = new System.Drawing.Size(88, 14);
            this.costCrushedStoneHaulLable.TabIndex = 52;
            this.costCrushedStoneHaulLable.Text = "Haul";
            // 
            // costsCrushedStoneLabel
            // 
            this.costsCrushedStoneLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            // Aggregate, Haul and Place and Compact are indented beneath the Aggregate base (per
            // ton) row, which has its label at x 17 and its box at x 225. Their labels sit at x 38
            // and their boxes at x 155 or 156. A 64 px box at 156 ends at 220, so these inputs
            // stay clear of the result column at 225.
            this.costsCrushedStoneLabel.Location = new System.Drawing.Point(38, 86);
            this.costsCrushedStoneLabel.Name = "costsCrushedStoneLabel";
            this.costsCrushedStoneLabel.Size = new System.Drawing.Size(88, 14);
            this.costsCrushedStoneLabel.TabIndex = 48;
            this.costsCrushedStoneLabel.Text = "Aggregate";
            // 
            // costsAggregateTextBox
            // 
            this.costsAggregateTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.costsAggregateTextBox.Location = new System.Drawing.Point(155, 84);
            this.costsAggregateTextBox.MaxLength = 12;
            this.costsAggregateTextBox.Name = "costsAggregateTextBox";
            this.costsAggregateTextBox.Size = new System.Drawing.Size(64, 20);
            this.costsAggregateTextBox.TabIndex = 42;
            this.costsAggregateTextBox.Text = "";
            this.costsAggregateTextBox.TextAlign = HorizontalAlignment.Right;
            this.costsAggregateTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.costsAggregateTextBox_KeyPress);
            this.costsAggregateTextBox.TextChanged += new System.EventHandler(this.costsAggregateTextBox_TextChanged);
            // 
            // costsCrushedStoneTotalTextBox
            // 
            this.costsCrushedStoneTotalTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            // This box, named for crushed stone, is the one captioned "Aggregate base (per ton)"
            // at (17, 63). It is read-only and filled by code, and its TextChanged handler reacts
            // to each fill.
            this.costsCrushedStoneTotalTextBox.Location = new System.Drawing.Point(225, 63);
            this.costsCrushedStoneTotalTextBox.Name = "costsCrushedStoneTotalTextBox";
            this.costsCrushedStoneTotalTextBox.ReadOnly = true;
            this.costsCrushedStoneTotalTextBox.Size = new System.Drawing.Size(64, 20);
            this.costsCrushedStoneTotalTextBox.TabIndex = 46;
            this.costsCrushedStoneTotalTextBox.TabStop = false;
            this.costsCrushedStoneTotalTextBox.Text = "";
            this.costsCrushedStoneTotalTextBox.TextAlign = HorizontalAlignment.Right;
            this.costsCrushedStoneTotalTextBox.TextChanged += new System.EventHandler(this.costsCrushedStoneTotalTextBox_TextChanged);
            // 
            // costsSurfaceAsphaltTextBox
            // 
            this.costsSurfaceAsphaltTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.costsSurfaceAsphaltTextBox.Location = new System.Drawing.Point(225, 15);
            this.costsSurfaceAsphaltTextBox.MaxLength = 12;
            this.costsSurfaceAsphaltTextBox.Name = "costsSurfaceAsphaltTextBox";
            this.costsSurfaceAsphaltTextBox.Size = new System.Drawing.Size(64, 20);
            // Tab order runs down the editable left-hand boxes (TabIndex 38, 40, 42, 43, 44, 47,
            // 49), then the right-hand ones (57, 59, 61), then the excavation rate (74). Read-only
            // boxes hold numbers too (46, 60, 68, 76 and others), but TabStop off keeps Tab from
            // landing on them. Labels never take focus, so their numbers do not affect Tab order.
            this.costsSurfaceAsphaltTextBox.TabIndex = 38;
            this.costsSurfaceAsphaltTextBox.Text = "";
            this.costsSurfaceAsphaltTextBox.TextAlign = HorizontalAlignment.Right;
            this.costsSurfaceAsphaltTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.costsSurfaceAsphaltTextBox_KeyPress);
            this.costsSurfaceAsphaltTextBox.TextChanged += new System.EventHandler(this.costsSurfaceAsphaltTextBox_TextChanged);
            // 
            // costsBlackBaseLabel
            // 
            this.costsBlackBaseLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.costsBlackBaseLabel.Location = new System.Drawing.Point(17, 40);
            this.costsBlackBaseLabel.Name = "costsBlackBaseLabel";
            this.costsBlackBaseLabel.Size = new System.Drawing.Size(184, 14);
            this.costsBlackBaseLabel.TabIndex = 41;
            this.costsBlackBaseLabel.Text = "Bituminous base in place (per ton)";
            // 
            // costsOneLightingStandardTextBox
            // 
            this.costsOneLightingStandardTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.costsOneLightingStandardTextBox.Location = new System.Drawing.Point(609, 61);
            this.costsOneLightingStandardTextBox.MaxLength = 12;
            this.costsOneLightingStandardTextBox.Name = "costsOneLightingStandardTextBox";
            this.costsOneLightingStandardTextBox.Size = new System.Drawing.Size(64, 20);
            this.costsOneLightingStandardTextBox.TabIndex = 61;
            this.costsOneLightingStandardTextBox.Text = "";
            this.costsOneLightingStandardTextBox.TextAlign = HorizontalAlignment.Right;
            this.costsOneLightingStandardTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.costsOneLightingStandardTextBox_KeyPress);
            this.costsOneLightingStandardTextBox.TextChanged += new System.EventHandler(this.costsOneLightingStandardTextBox_TextChanged);
            // 
            // costsOneLightingStandardLabel
            // 
            this.costsOneLightingStandardLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.costsOneLightingStandardLabel.Location = new System.Drawing.Point(401, 65);
            this.costsOneLightingStandardLabel.Name = "costsOneLightingStandardLabel";
            this.costsOneLightingStandardLabel.Size = new System.Drawing.Size(184, 14);
            this.costsOneLightingStandardLabel.TabIndex = 72;
            this.costsOneLightingStandardLabel.Text = "Costs of one lighting standard";
            // 
            // costsAddlLightingTextBox
            // 
            this.costsAddlLightingTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            // Additional lighting is read-only and filled by code. Its TextChanged handler still
            // fires on each programmatic update.
            this.costsAddlLightingTextBox.Location = new System.Drawing.Point(609, 85);
            this.costsAddlLightingTextBox.Name = "costsAddlLightingTextBox";
            this.costsAddlLightingTextBox.ReadOnly = true;
            this.costsAddlLightingTextBox.Size = new System.Drawing.Size(64, 20);
            this.costsAddlLightingTextBox.TabIndex = 68;
            this.costsAddlLightingTextBox.TabStop = false;
            this.costsAddlLightingTextBox.Text = "";
            this.costsAddlLightingTextBox.TextAlign = HorizontalAlignment.Right;
            this.costsAddlLightingTextBox.TextChanged += new System.EventHandler(this.costsAddlLightingTextBox_TextChanged);
            // 
            // costsCrushedStoneTotalLabel
            // 
            this.costsCrushedStoneTotalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            // This caption is level with its box at y 63, with no 4 px drop.
            this.costsCrushedStoneTotalLabel.Location = new System.Drawing.Point(17, 63);
            this.costsCrushedStoneTotalLabel.Name = "costsCrushedStoneTotalLabel";
            this.costsCrushedStoneTotalLabel.Size = new System.Drawing.Size(184, 14);
            this.costsCrushedStoneTotalLabel.TabIndex = 45;
            this.costsCrushedStoneTotalLabel.Text = "Aggregate base (per ton)";
            // 
            // costsSurfaceAsphaltLabel
            // 
            this.costsSurfaceAsphaltLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.costsSurfaceAsphaltLabel.Location = new System.Drawing.Point(17, 17);
            this.costsSurfaceAsphaltLabel.Name = "costsSurfaceAsphaltLabel";
            this.costsSurfaceAsphaltLabel.Size = new System.Drawing.Size(184, 14);
            this.costsSurfaceAsphaltLabel.TabIndex = 39;
            this.costsSurfaceAsphaltLabel.Text = "Surface asphalt in place (per ton)";
            // 
            // costsAddlLightingLabel
            // 
            this.costsAddlLightingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.costsAddlLightingLabel.Location = new System.Drawing.Point(401, 89);
            this.costsAddlLightingLabel.Name = "costsAddlLightingLabel";
            this.costsAddlLightingLabel.Size = new System.Drawing.Size(192, 14);
            this.costsAddlLightingLabel.TabIndex = 67;
            this.costsAddlLightingLabel.Text = "Additional lighting costs";
            // 
            // costsBlackBaseTextBox
            // 
            this.costsBlackBaseTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.costsBlackBaseTextBox.Location = new System.Drawing.Point(225, 39);
            this.costsBlackBaseTextBox.MaxLength = 12;
            this.costsBlackBaseTextBox.Name = "costsBlackBaseTextBox";
            this.costsBlackBaseTextBox.Size = new System.Drawing.Size(64, 20);
            this.costsBlackBaseTextBox.TabIndex = 40;
            this.costsBlackBaseTextBox.Text = "";
            this.costsBlackBaseTextBox.TextAlign = HorizontalAlignment.Right;
            this.costsBlackBaseTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.costsBlackBaseTextBox_KeyPress);
            this.costsBlackBaseTextBox.TextChanged += new System.EventHandler(this.costsBlackBaseTextBox_TextChanged);
            // 
            // FinancialRatesTabPage
            // 
            this.FinancialRatesTabPage.Controls.Add(this.applyDefaultsRatesButton);
            this.FinancialRatesTabPage.Controls.Add(this.label11);
            this.FinancialRatesTabPage.Controls.Add(this.label10);
            this.FinancialRatesTabPage.Controls.Add(this.label8);
            this.FinancialRatesTabPage.Controls.Add(this.ratesServiceLifeTextBox);
            this.FinancialRatesTabPage.Controls.Add(this.ratesServiceLifeLabel);
            this.FinancialRatesTabPage.Controls.Add(this.ratesInflationTextBox);
            this.FinancialRatesTabPage.Controls.Add(this.ratesInflationLabel);
            this.FinancialRatesTabPage.Controls.Add(this.ratesAnnualTextBox);
            this.FinancialRatesTabPage.Controls.Add(this.ratesInterestLabel);
            // (4, 25) is where a page sits inside its tab control, below the tab strip. The tab
            // control positions its pages itself, so these values mainly record the layout.
            this.FinancialRatesTabPage.Location = new System.Drawing.Point(4, 25);
            this.FinancialRatesTabPage.Name = "FinancialRatesTabPage";
            this.FinancialRatesTabPage.Size = new System.Drawing.Size(696, 426);
            this.FinancialRatesTabPage.TabIndex = 0;
            this.FinancialRatesTabPage.Text = "Financial Rates";
            // 
            // applyDefaultsRatesButton
            // 
            this.applyDefaultsRatesButton.Location = new System.Drawing.Point(593, 394);
            this.applyDefaultsRatesButton.Name = "applyDefaultsRatesButton";
            this.applyDefaultsRatesButton.Size = new System.Drawing.Size(88, 23);
            this.applyDefaultsRatesButton.TabIndex = 97;
            this.applyDefaultsRatesButton.Text = "Apply Defaults";
            this.applyDefaultsRatesButton.Click += new System.EventHandler(this.applyDefaultsRatesButton_Click);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            // The unit captions sit at x = 338. The rate boxes start at 266 and are 64 px wide,
            // ending at 330, which leaves an 8 px gap. "years" sits beside service life (y 59),
            // and the two "%" captions beside inflation (y 35) and interest (y 11).
            this.label11.Location = new System.Drawing.Point(338, 59);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(39, 16);
            this.label11.TabIndex = 32;
            this.label11.Text = "years";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label10.Location = new System.Drawing.Point(338, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 16);
            this.label10.TabIndex = 31;
            this.label10.Text = "%";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label8.Location = new System.Drawing.Point(338, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(24, 16);
            this.label8.TabIndex = 30;
            this.label8.Text = "%";
            // 
            // ratesServiceLifeTextBox
            // 
            this.ratesServiceLifeTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ratesServiceLifeTextBox.Location = new System.Drawing.Point(266, 59);
            this.ratesServiceLifeTextBox.MaxLength = 12;
            this.ratesServiceLifeTextBox.Name = "ratesServiceLifeTextBox";
            this.ratesServiceLifeTextBox.Size = new System.Drawing.Size(64, 20);
            // Interest, inflation and service life carry TabIndex 24, 25 and 26, so Tab walks them
            // top to bottom.
            this.ratesServiceLifeTextBox.TabIndex = 26;
            this.ratesServiceLifeTextBox.Text = "";
            this.ratesServiceLifeTextBox.TextAlign = HorizontalAlignment.Right;
            this.ratesServiceLifeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ratesServiceLifeTextBox_KeyPress);
            this.ratesServiceLifeTextBox.TextChanged += new System.EventHandler(this.ratesServiceLifeTextBox_TextChanged);
            // 
            // ratesServiceLifeLabel
            // 
            this.ratesServiceLifeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ratesServiceLifeLabel.Location = new System.Drawing.Point(19, 63);
            this.ratesServiceLifeLabel.Name = "ratesServiceLifeLabel";
            this.ratesServiceLifeLabel.Size = new System.Drawing.Size(184, 16);
            this.ratesServiceLifeLabel.TabIndex = 29;
            this.ratesServiceLifeLabel.Text = "Project service life";
            // 
            // ratesInflationTextBox
            // 
            this.ratesInflationTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ratesInflationTextBox.Location = new System.Drawing.Point(266, 35);
            this.ratesInflationTextBox.MaxLength = 12;
            this.ratesInflationTextBox.Name = "ratesInflationTextBox";
            this.ratesInflationTextBox.Size = new System.Drawing.Size(64, 20);
            this.ratesInflationTextBox.TabIndex = 25;
            this.ratesInflationTextBox.Text = "";
            this.ratesInflationTextBox.TextAlign = HorizontalAlignment.Right;
            this.ratesInflationTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ratesInflationTextBox_KeyPress);
            this.ratesInflationTextBox.TextChanged += new System.EventHandler(this.ratesInflationTextBox_TextChanged);
            // 
            // ratesInflationLabel
            // 
            this.ratesInflationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ratesInflationLabel.Location = new System.Drawing.Point(19, 39);
            this.ratesInflationLabel.Name = "ratesInflationLabel";
            this.ratesInflationLabel.Size = new System.Drawing.Size(184, 16);
            this.ratesInflationLabel.TabIndex = 28;
            this.ratesInflationLabel.Text = "Annual Inflation Rate";
            // 
            // ratesAnnualTextBox
            // 
            this.ratesAnnualTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            // Despite the name, this box is the one captioned "Annual Interest Rate" at (19, 15).
            this.ratesAnnualTextBox.Location = new System.Drawing.Point(266, 11);
            this.ratesAnnualTextBox.MaxLength = 12;
            this.ratesAnnualTextBox.Name = "ratesAnnualTextBox";
            this.ratesAnnualTextBox.Size = new System.Drawing.Size(64, 20);
            this.ratesAnnualTextBox.TabIndex = 24;
            this.ratesAnnualTextBox.Text = "";
            this.ratesAnnualTextBox.TextAlign = HorizontalAlignment.Right;
            this.ratesAnnualTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ratesAnnualTextBox_KeyPress);
            this.ratesAnnualTextBox.TextChanged += new System.EventHandler(this.ratesAnnualTextBox_TextChanged);
            // 
            // ratesInterestLabel
            // 
            this.ratesInterestLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ratesInterestLabel.Location = new System.Drawing.Point(19, 15);
            this.ratesInterestLabel.Name = "ratesInterestLabel";
            this.ratesInterestLabel.Size = new System.Drawing.Size(184, 14);
            this.ratesInterestLabel.TabIndex = 27;
            this.ratesInterestLabel.Text = "Annual Interest Rate";
            // 
            // DefaultsBtn
            // 
            this.DefaultsBtn.Location = new System.Drawing.Point(0, 0);
            this.DefaultsBtn.Name = "DefaultsBtn";
            this.DefaultsBtn.TabIndex = 6;
            // 
            // resultsTabPage
            // 
            this.resultsTabPage.Controls.Add(this.subReportTabControl);
            this.resultsTabPage.Location = new System.Drawing.Point(4, 25);
            this.resultsTabPage.Name = "resultsTabPage";
            this.resultsTabPage.Size = new System.Drawing.Size(704, 452);
            this.resultsTabPage.TabIndex = 5;
            this.resultsTabPage.Text = "Results";
            // 
            // subReportTabControl
            // 
            this.subReportTabControl.Appearance = TabAppearance.FlatButtons;
            // Pages appear, and are indexed, in the order they are added: Cost Summary Reports 0,
            // Design Summary Graphs 1, Cost Summary Graphs 2, breakEvenTabPage 3. A TabPage's own
            // TabIndex does not set its place in the strip.
            this.subReportTabControl.Controls.Add(this.costSummaryTabPage);
            this.subReportTabControl.Controls.Add(this.designSummaryTabPage);
            this.subReportTabControl.Controls.Add(this.costSummaryGraphsTabPage);
            this.subReportTabControl.Controls.Add(this.breakEvenTabPage);
            // With Dock set to Fill, the Location and Size below are overridden by the parent's
            // bounds. They match resultsTabPage's 704 by 452 anyway.
            this.subReportTabControl.Dock = DockStyle.Fill;
            this.subReportTabControl.Location = new System.Drawing.Point(0, 0);
            this.subReportTabControl.Name = "subReportTabControl";
            this.subReportTabControl.SelectedIndex = 0;
            this.subReportTabControl.Size = new System.Drawing.Size(704, 452);
            this.subReportTabControl.TabIndex = 0;
            // 
            // costSummaryTabPage
            // 
            this.costSummaryTabPage.Controls.Add(this.subCostSummaryTabControl);
            this.costSummaryTabPage.Location = new System.Drawing.Point(4, 25);
            this.costSummaryTabPage.Name = "costSummaryTabPage";
            this.costSummaryTabPage.Size = new System.Drawing.Size(696, 423);
            this.costSummaryTabPage.TabIndex = 0;
            this.costSummaryTabPage.Text = "Cost Summary Reports";
            // 
            // subCostSummaryTabControl
            // 
            this.subCostSummaryTabControl.Appearance = TabAppearance.FlatButtons;
            // Adding the pages in this order fixes their indices at ACI 0, FDA 1 and existing 2.
            // Anything that maps SelectedIndex to a design relies on this order, not on the pages'
            // TabIndex values.
            this.subCostSummaryTabControl.Controls.Add(this.ACICostSummaryTabPage);
            this.subCostSummaryTabControl.Controls.Add(this.FDACostSummaryTabPage);
            this.subCostSummaryTabControl.Controls.Add(this.existingCostSummaryTabPage);
            this.subCostSummaryTabControl.Dock = DockStyle.Fill;
            this.subCostSummaryTabControl.Location = new System.Drawing.Point(0, 0);
            this.subCostSummaryTabControl.Name = "subCostSummaryTabControl";
            this.subCostSummaryTabControl.SelectedIndex = 0;
            this.subCostSummaryTabControl.Size = new System.Drawing.Size(696, 423);
            this.subCostSummaryTabControl.TabIndex = 0;
            // The handler is attached after the pages are added and SelectedIndex is set to 0, so
            // none of that setup reaches it.
            this.subCostSummaryTabControl.SelectedIndexChanged += new System.EventHandler(this.subCostSummaryTabControl_SelectedIndexChanged);
            // 
            // ACICostSummaryTabPage
            // 
            this.ACICostSummaryTabPage.Controls.Add(this.ACICostSummaryRichTextBox);
            // The inner page is placed at (4, 25) and measures 688 by 394 inside a 696 by 423
            // page. Across, 4 + 688 + 4 = 696; down, 25 + 394 = 419, leaving 4 px at the bottom.
            this.ACICostSummaryTabPage.Location = new System.Drawing.Point(4, 25);
            this.ACICostSummaryTabPage.Name = "ACICostSummaryTabPage";
            this.ACICostSummaryTabPage.Size = new System.Drawing.Size(688, 394);
            this.ACICostSummaryTabPage.TabIndex = 0;
            this.ACICostSummaryTabPage.Text = "Recommended Concrete Design (ACI-330)";
            // 
            // ACICostSummaryRichTextBox
            // 
            this.ACICostSummaryRichTextBox.Dock = DockStyle.Fill;
            this.ACICostSummaryRichTextBox.Location = new System.Drawing.Point(0, 0);
            this.ACICostSummaryRichTextBox.Name = "ACICostSummaryRichTextBox";
            // ReadOnly stops user edits only. Report text written into the box by code still
            // appears, and Dock Fill makes the box follow the page size.
            this.ACICostSummaryRichTextBox.ReadOnly = true;
            this.ACICostSummaryRichTextBox.Size = new System.Drawing.Size(688, 394);
            this.ACICostSummaryRichTextBox.TabIndex = 0;
            this.ACICostSummaryRichTextBox.Text = "";
            // 
            // FDACostSummaryTabPage
            // 
            this.FDACostSummaryTabPage.Controls.Add(this.FDACostSummaryRichTextBox);
            this.FDACostSummaryTabPage.Location = new System.Drawing.Point(4, 25);
            this.FDACostSummaryTabPage.Name = "FDACostSummaryTabPage";
            this.FDACostSummaryTabPage.Size = new System.Drawing.Size(688, 394);
            this.FDACostSummaryTabPage.TabIndex = 1;
            this.FDACostSummaryTabPage.Text = "Full Depth Asphalt Design (Asphalt Institute)";
            // 
            // FDACostSummaryRichTextBox
            // 
            this.FDACostSummaryRichTextBox.Dock = DockStyle.Fill;
            this.FDACostSummaryRichTextBox.Location = new System.Drawing.Point(0, 0);
            this.FDACostSummaryRichTextBox.Name = "FDACostSummaryRichTextBox";
            this.FDACostSummaryRichTextBox.ReadOnly = true;
            this.FDACostSummaryRichTextBox.Size = new System.Drawing.Size(688, 394);
            this.FDACostSummaryRichTextBox.TabIndex = 0;
            this.FDACostSummaryRichTextBox.Text = "";
            // 
            // existingCostSummaryTabPage
            // 
            this.existingCostSummaryTabPage.Controls.Add(this.ExistingDesignCostSummaryRichTextBox);
            this.existingCostSummaryTabPage.Location = new System.Drawing.Point(4, 25);
            this.existingCostSummaryTabPage.Name = "existingCostSummaryTabPage";
            this.existingCostSummaryTabPage.Size = new System.Drawing.Size(688, 394);
            this.existingCostSummaryTabPage.TabIndex = 2;
            this.existingCostSummaryTabPage.Text = "Existing Spec Asphalt Design";
            // 
            // ExistingDesignCostSummaryRichTextBox
            // 
            this.ExistingDesignCostSummaryRichTextBox.Dock = DockStyle.Fill;
            this.ExistingDesignCostSummaryRichTextBox.Location = new System.Drawing.Point(0, 0);
            this.ExistingDesignCostSummaryRichTextBox.Name = "ExistingDesignCostSummaryRichTextBox";
            this.ExistingDesignCostSummaryRichTextBox.ReadOnly = true;
            this.ExistingDesignCostSummaryRichTextBox.Size = new System.Drawing.Size(688, 394);
            this.ExistingDesignCostSummaryRichTextBox.TabIndex = 0;
            this.ExistingDesignCostSummaryRichTextBox.Text = "";
            // 
            // designSummaryTabPage
            // 
            this.designSummaryTabPage.Controls.Add(this.subDesignSummaryGraphsTabControl);
            this.designSummaryTabPage.Location = new System.Drawing.Point(4, 25);
            this.designSummaryTabPage.Name = "designSummaryTabPage";
            this.designSummaryTabPage.Size = new System.Drawing.Size(696, 423);
            this.designSummaryTabPage.TabIndex = 1;
            this.designSummaryTabPage.Text = "Design Summary Graphs";
            // 
            // subDesignSummaryGraphsTabControl
            // 
            this.subDesignSummaryGraphsTabControl.Appearance = TabAppearance.FlatButtons;
            this.subDesignSummaryGraphsTabControl.Controls.Add(this.designSummaryGraphParkingTabPage);
            this.subDesignSummaryGraphsTabControl.Controls.Add(this.designSummaryGraphsDriveTabPage);
            this.subDesignSummaryGraphsTabControl.Dock = DockStyle.Fill;
            this.subDesignSummaryGraphsTabControl.Location = new System.Drawing.Point(0, 0);
            this.subDesignSummaryGraphsTabControl.Name = "subDesignSummaryGraphsTabControl";
            this.subDesignSummaryGraphsTabControl.SelectedIndex = 0;
            this.subDesignSummaryGraphsTabControl.Size = new System.Drawing.Size(696, 423);
            this.subDesignSummaryGraphsTabControl.TabIndex = 0;
            // 
            // designSummaryGraphParkingTabPage
            // 
            this.designSummaryGraphParkingTabPage.Controls.Add(this.designSummaryGraphParking);
            this.designSummaryGraphParkingTabPage.Location = new System.Drawing.Point(4, 25);
            this.designSummaryGraphParkingTabPage.Name = "designSummaryGraphParkingTabPage";
            this.designSummaryGraphParkingTabPage.Size = new System.Drawing.Size(688, 394);
            this.designSummaryGraphParkingTabPage.TabIndex = 0;
            this.designSummaryGraphParkingTabPage.Text = "Parking Area";
            // 
            // designSummaryGraphParking
            // 
            this.designSummaryGraphParking.ContainingControl = this;
            // No data source is bound here, so the chart is not tied to a data set at design time.
            this.designSummaryGraphParking.DataSource = null;
            this.designSummaryGraphParking.Dock = DockStyle.Fill;
            this.designSummaryGraphParking.Location = new System.Drawing.Point(0, 0);
            this.designSummaryGraphParking.Name = "designSummaryGraphParking";
            // The key string must match the entry name in this form's resource file exactly. It
            // restores the chart's saved ActiveX settings, so the control and its resource entry
            // have to be renamed together.
            this.designSummaryGraphParking.OcxState = ((AxHost.State)(resources.GetObject("designSummaryGraphParking.OcxState")));
            this.designSummaryGraphParking.Size = new System.Drawing.Size(688, 394);
            this.designSummaryGraphParking.TabIndex = 4;
            // 
            // designSummaryGraphsDriveTabPage
            // 
            this.designSummaryGraphsDriveTabPage.Controls.Add(this.designSummaryGraphDrive);
            this.designSummaryGraphsDriveTabPage.Location = new System.Drawing.Point(4, 25);
            this.designSummaryGraphsDriveTabPage.Name = "designSummaryGraphsDriveTabPage";
            this.designSummaryGraphsDriveTabPage.Size = new System.Drawing.Size(688, 394);
            this.designSummaryGraphsDriveTabPage.TabIndex = 1;
            this.designSummaryGraphsDriveTabPage.Text = "Drive Area";
            // 
            // designSummaryGraphDrive
            // 
            this.designSummaryGraphDrive.ContainingControl = this;
            this.designSummaryGraphDrive.DataSource = null;
            this.designSummaryGraphDrive.Dock = DockStyle.Fill;
            this.designSummaryGraphDrive.Location = new System.Drawing.Point(0, 0);
            this.designSummaryGraphDrive.Name = "designSummaryGraphDrive";
            // This key must also match its resource entry exactly, the same as the parking chart's
            // key.
            this.designSummaryGraphDrive.OcxState = ((AxHost.State)(resources.GetObject("designSummaryGraphDrive.OcxState")));
            this.designSummaryGraphDrive.Size = new System.Drawing.Size(688, 394);
            this.designSummaryGraphDrive.TabIndex = 3;
            // 
            // costSummaryGraphsTabPage
            // 
            this.costSummaryGraphsTabPage.Controls.Add(this.subCostSummaryGraphsTabControl);
            this.costSummaryGraphsTabPage.Location = new System.Drawing.Point(4, 25);
            this.costSummaryGraphsTabPage.Name = "costSummaryGraphsTabPage";
            this.costSummaryGraphsTabPage.Size = new System.Drawing.Size(696, 423);
            this.costSummaryGraphsTabPage.TabIndex = 2;
            this.costSummaryGraphsTabPage.Text = "Cost Summary Graphs";
            // 
            // subCostSummaryGraphsTabControl
            // 
            this.subCostSummaryGraphsTabControl.Appearance = TabAppearance.FlatButtons;
            this.subCostSummaryGraphsTabControl.Controls.Add(this.currentCostsSummaryGraphsTabPage);
            this.subCostSummaryGraphsTabControl.Controls.Add(this.inflatedCostsSummaryGraphTabPage);
            this.subCostSummaryGraphsTabControl.Controls.Add(this.presentCostsSummaryGraphTabPage);
            this.subCostSummaryGraphsTabControl.Dock = DockStyle.Fill;
            this.subCostSummaryGraphsTabControl.Location = new System.Drawing.Point(0, 0);
            this.subCostSummaryGraphsTabControl.Name = "subCostSummaryGraphsTabControl";
            this.subCostSummaryGraphsTabControl.SelectedIndex = 0;
            this.subCostSummaryGraphsTabControl.Size = new System.Drawing.Size(696, 423);
            this.subCostSummaryGraphsTabControl.TabIndex = 0;
            // 
            // currentCostsSummaryGraphsTabPage
            // 
            this.currentCostsSummaryGraphsTabPage.Controls.Add(this.ACICostSummaryGraph);
            this.currentCostsSummaryGraphsTabPage.Location = new System.Drawing.Point(4, 25);
            this.currentCostsSummaryGraphsTabPage.Name = "currentCostsSummaryGraphsTabPage";
            this.currentCostsSummaryGraphsTabPage.Size = new System.Drawing.Size(688, 397);
            this.currentCostsSummaryGraphsTabPage.TabIndex = 0;
            this.currentCostsSummaryGraphsTabPage.Text = "Current Costs";
            // 
            // ACICostSummaryGraph
            // 
            this.ACICostSummaryGraph.ContainingControl = this;
            this.ACICostSummaryGraph.DataSource = null;
            // This chart is not docked. At (-4, -9) and 697 by 431 on a 688 by 397 page, it
            // overhangs by 4 px on the left and 9 px at the top. Its right edge is at -4 + 697 =
            // 693, 5 px past the page, and its bottom at -9 + 431 = 422, 25 px past the page. The
            // overhang is clipped, and the chart keeps this size when the page resizes, unlike the
            // docked design charts.
            this.ACICostSummaryGraph.Location = new System.Drawing.Point(-4, -9);
            this.ACICostSummaryGraph.Name = "ACICostSummaryGraph";
            this.ACICostSummaryGraph.OcxState = ((AxHost.State)(resources.GetObject("ACICostSummaryGraph.OcxState")));
            this.ACICostSummaryGraph.Size = new System.Drawing.Size(697, 431);
            this.ACICostSummaryGraph.TabIndex = 3;
            // 
            // inflatedCostsSummaryGraphTabPage
            // 
            this.inflatedCostsSummaryGraphTabPage.Controls.Add(this.FDACostSummaryGraph);
            // The page captioned "Inflated Costs" hosts the control named FDACostSummaryGraph.
            this.inflatedCostsSummaryGraphTabPage.Location = new System.Drawing.Point(4, 25);
            this.inflatedCostsSummaryGraphTabPage.Name = "inflatedCostsSummaryGraphTabPage";
            this.inflatedCostsSummaryGraphTabPage.Size = new System.Drawing.Size(688, 397);
            this.inflatedCostsSummaryGraphTabPage.TabIndex = 1;
            this.inflatedCostsSummaryGraphTabPage.Text = "Inflated Costs";
        }
        #endregion
    }
}
