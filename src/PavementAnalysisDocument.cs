/*
 * Holds one pavement analysis project in memory as plain string fields, moves those fields to and
 * from a PAD XML file, and supplies the arithmetic and table lookups used to size asphalt and
 * concrete layers. The constructor loads either the PAD.pdt template or an existing project into
 * PADDoc, copies element text into the fields through ParsePADXML, and keeps the PAD.pcf
 * configuration file in the startup folder in step with the project's Configuration element.
 * Callers then read and write the fields through properties, and every setter clears isSaved. Save
 * pushes each field back into PADDoc with SaveFieldsToXML before writing the file, asking for a
 * name when there is none. Maintenance intervals skip the fields and go straight into PADDoc, so
 * they reach disk on the next Save or SaveToOriginal.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace BRALAVEX.PavementAnalysis
{
    /// <summary>
    /// Manages input / output processing for the PAD project
    /// </summary>
    public class PavementAnalysisDocument
    {
        //temp xml node
        private XmlNode tempNode;
        /// <summary>
        /// An empty name means the project has no file yet: the constructor then starts from the
        /// template, and Save opens a file dialog to choose a path before writing anything.
        /// </summary>
        private string documentName = string.Empty;
        /// <summary>
        /// The XML tree behind the project. Field values reach it only when SaveFieldsToXML runs,
        /// while maintenance intervals are written into it at once, so between saves the tree and
        /// the fields can disagree.
        /// </summary>
        private XmlDocument PADDoc = new XmlDocument();
        /// <summary>
        /// Dirty flag, where true means nothing has been assigned since the last load or write.
        /// Every property setter clears it; Save, SaveToOriginal, the IsSaved setter and the
        /// loading branch of the constructor set it back to true.
        /// </summary>
        private bool isSaved = true;

        //Project Information fields
        private string projectDate = "";
        /// <summary>
        /// Project information is kept as raw strings; nothing in this class parses or checks them,
        /// and each one maps to a single element under /PavementAnalysis/ProjectInformation.
        /// </summary>
        private string preparedFor = "";
        private string preparedBy = "";
        private string projectName = "";
        /// <summary>
        /// Car lot area in square feet and in square yards sits side by side; SqFtToSqYds divides
        /// by 9, so 900 square feet corresponds to 100 square yards.
        /// </summary>
        private string carLotSqFt = "";
        private string carLotSqYds = "";
        /// <summary>
        /// Curb length in lineal feet and curb area in square yards; LinearFtToSqYds turns the
        /// first into the second by multiplying by a curb width coefficient.
        /// </summary>
        private string carCurbLnFt = "";
        private string carCurbSqYds = "";
        /// <summary>
        /// Drive and truck area counterparts of the car lot and curb fields, stored under
        /// DriveAndTruckArea with the same four child element names as the car parking area.
        /// </summary>
        private string driveLotSqFt = "";
        private string driveLotSqYds = "";
        private string driveCurbLnFt = "";
        private string driveCurbSqYds = "";
        /// <summary>
        /// Curb width is held as a Value and Text pair, written to CurbWidth/Value and
        /// CurbWidth/Text respectively.
        /// </summary>
        private string curbWidthValue = "";
        private string curbWidthText = "";

        //Existing Design, Asphalt Pavement Specifications 
        private string specsCarSurfaceValue = "";
        /// <summary>
        /// Each asphalt layer (surface course, bituminous treated base, base course) keeps a Value
        /// string per area here, written to the Value child of that layer's element under
        /// ExistingDesign/AsphaltSpecifications.
        /// </summary>
        private string specsDriveSurfaceValue = "";
        private string specsCarBituminousValue = "";
        private string specsDriveBituminousValue = "";
        private string specsCarBaseValue = "";
        private string specsDriveBaseValue = "";
        //textual representation of combobox values
        private string specsCarSurfaceText = "";
        private string specsDriveSurfaceText = "";
        private string specsCarBituminousText = "";
        private string specsDriveBituminousText = "";
        private string specsCarBaseText = "";
        private string specsDriveBaseText = "";

        /// <summary>
        /// Layer thicknesses in inches for the car parking area, written to each layer's Inches
        /// child. AsphaltSpecsStructuralNumber works on the same three-layer split, multiplying a
        /// thickness by a coefficient for each layer.
        /// </summary>
        private string specsCarSurfaceInches = "";
        private string specsCarBituminousInches = "";
        private string specsCarBaseInches = "";

        /// <summary>
        /// Drive and truck area layer thicknesses in inches, stored under DriveAndTruckArea in the
        /// same layout as the car parking values.
        /// </summary>
        private string specsDriveSurfaceInches = "";
        private string specsDriveBituminousInches = "";
        private string specsDriveBaseInches = "";

        //results
        //car parking area
        private string specsCarStructuralNumber = "";
        //drive and truck area
        private string specsDriveStructuralNumber = "";

        // Concrete Equivalent fields
        private string concreteEquivalentCarThickness = "";
        /// <summary>
        /// Concrete equivalent values per area, written under ExistingDesign/ConcreteEquivalent;
        /// ConcreteEquivalentConcreteThickness computes a thickness of this kind from a structural
        /// number.
        /// </summary>
        private string concreteEquivalentDriveThickness = "";
        private string concreteEquivalentCarStructuralNumber = "";
        private string concreteEquivalentDriveStructuralNumber = "";
        /// <summary>
        /// Unlike the other fields these start as "0.00" instead of empty, and that text is what a
        /// new project writes to the BaseCourseThickness elements until a value is assigned.
        /// </summary>
        private string baseCourseThicknessCar = "0.00";
        private string baseCourseThicknessDrive = "0.00";

        //Design Table Data parameters
        private string compressiveStrength = "";
        /// <summary>
        /// Design table inputs, written under PavementDesign: CompressiveStrength and
        /// FlexuralStrength directly, modulus and cbr under its Soil child.
        /// </summary>
        private string flexuralStrength = "";
        private string modulus = "";
        private string cbr = "";

        //Pavement Design fields
        //Asphalt Design
        //Average Daily Truck Traffic (ADTT)
        private string adttParkingArea = "";
        /// <summary>
        /// Average daily truck traffic per area, written to the Traffic child of ADTT/ParkingArea
        /// and ADTT/DriveArea.
        /// </summary>
        private string adttDriveArea = "";
        /// <summary>
        /// Traffic category strings for each area. ACIConcreteThicknessLookup recognises only the
        /// exact, case-sensitive strings "A", "A1", "B", "C" and "D"; anything else yields 0 there.
        /// </summary>
        private string adttParkingAreaTrafficCategory = "";
        private string adttDriveAreaTrafficCategory = "";
        //Rigid Concrete Pavement (ACI)
        private string aciParkingAreaThickness = "";
        /// <summary>
        /// Rigid concrete thickness and structural number per area, written under
        /// PavementDesign/RCACI. ACIStructuralNumber multiplies a thickness by a concrete
        /// coefficient to give such a number.
        /// </summary>
        private string aciDriveAreaThickness ="";
        private string aciParkingAreaStructuralNumber = "";
        private string aciDriveAreaStructuralNumber = "";
        //Full Depth Asphalt (FDA)
        private string fdaParkingAreaEquivalent = "";
        /// <summary>
        /// Full depth asphalt results per area. FullDepthEquivalent adds a base course thickness to
        /// a surface course thickness, and FullDepthAsphaltBaseCourse derives the base course from
        /// a structural number.
        /// </summary>
        private string fdaDriveAreaEquivalent = "";
        private string fdaParkingAreaStructuralNumber = "";
        private string fdaDriveAreaStructuralNumber = "";
        private string fdaParkingAreaSurfaceCourse = "";
        private string fdaDriveAreaSurfaceCourse = "";
        private string fdaParkingAreaBaseCourse = "";
        private string fdaDriveAreaBaseCourse = "";
        /// <summary>
        /// Starts at "20", the life for which ACIConcreteThickness leaves the table thickness
        /// unchanged; "30" and "40" add half an inch and one inch.
        /// </summary>
        private string projectDesignLifeDesignTab = "20";

        //Cost And Rates fields
        //Asphalt Costs
        private string surfaceAsphaltInPlace = "";
        /// <summary>
        /// Asphalt unit costs, written under CostAndRates/AsphaltCosts. Some element names differ
        /// from the field names, e.g. this one goes to BlackBaseInPlacePerTon and
        /// surfaceAsphaltInPlace to SurfaceAsphaltInPlacePerTon.
        /// </summary>
        private string blackBaseInPlace = "";
        /// <summary>
        /// The crushed stone total and its three parts (aggregate, haul, placeAndCompact) are
        /// written as sibling children under CrushedStoneBasePerTon; no code here adds the parts to
        /// form the total.
        /// </summary>
        private string crushedStoneInPlace = "";
        private string aggregate = "";
        private string haul = "";
        private string placeAndCompact = "";
        private string aggregateBaseSqYdIn = "";//Aggregate Base, Sq.Yd/In
        private string stabilizedSoilSqYdIn = "";
        private string concreteCurb = "";
        private string asphaltMaintenance = "";
        private string sealCoat = "";
        /// <summary>
        /// Stall count and striping costs are plain strings like the rest, so any arithmetic on
        /// them has to parse the text first.
        /// </summary>
        private string numberCarParkingStalls = "";
        private string additionalStripping = "";
        private string costPerFtstripping = "";//Cost Per Ft, Striping
        private string costRestrippingOnce = "";
        private string asphaltOverlay = ""; // from "ConcreteMaintenance" section
        private string excavationCostPerCubicYd = "";
        private string addExcavationCostFullDepth = "";
        private string addExcavationCostExisting = "";
        private string costOneLightingStandard = "";
        private string additionalLightingCosts = "";
        //Concrete Costs
        private string concreteCubicYard = "";
        /// <summary>
        /// Concrete unit costs, written under CostAndRates/ConcreteCosts; concreteSYI goes to
        /// ConcretePerSQYardInch and concreteLineal to LinealFeetPerSqYard.
        /// </summary>
        private string concreteSYI = "";
        private string concretePlaceJoints = "";
        private string integralCurb = "";
        private string concreteMaintenance = "";
        private string cleanAndResealJoints = "";
        private string concreteLineal = "";
        //Financial Rates
        private string annualInterestRate = "";
        /// <summary>
        /// Financial rates, written under CostAndRates/FinancialRates; annualInterestRate and
        /// annualInflationRate go to elements with the same names capitalised.
        /// </summary>
        private string annualInflationRate = "";
        private string realInterestRate = "";
        private string projectServiceLife = "";

        //Multiplication Factors fields
        private string asphSurfaceCourse = "";
        /// <summary>
        /// Multiplication factors, each written to the element under MultiplicationFactors whose
        /// name is the field name with its first letter capitalised.
        /// </summary>
        private string asphBaseCourse = "";
        private string aggrBaseCourse = "";
        private string excavatedSoil = "";
        private string sqYdsCarParkingStall = "";
        private string linealFtStrippingPerStall = "";
        private string reducedLighting = "";
        private string sqFtIlluminated = "";
        private string jointingLinealFtSqYd = "";
        private string by8Jointing = "";
        private string by10Jointing = "";
        private string by12Jointing = "";
        
        //Configuration Xml
        private string configuration = "";

        /// <summary>
        /// Constructor
        /// Loads the named PAD document, or the blank template when no name is given,
        /// and keeps the configuration file in step with the project's configuration.
        /// </summary>
        /// <param name="docName">
        /// The PAD file to open. If empty, a blank project is created from the template for user input.
        /// </param>
        public PavementAnalysisDocument(string docName)
        {
            // Assigned to the field, not the DocumentName property, so this step by itself does
            // not clear isSaved.
            documentName = docName;
            // A separate document used only to copy and rewrite the PAD.pcf configuration file; it
            // is dropped when the constructor returns.
            XmlDocument config = new XmlDocument();
            try
            {
                // Only the empty string selects the new-project path; a null name is not equal to
                // "" and goes to the loading branch.
                if (documentName == "")
                {
                    // The template is loaded but not parsed into the fields, so a new project
                    // keeps every field at its initialiser ("", "0.00" or "20") until callers
                    // assign values.
                    PADDoc = this.GetPADTemplate();
                    // sPAD.pcf is read and saved out as PAD.pcf, so each new project resets the
                    // working configuration file to the contents of sPAD.pcf, replacing whatever
                    // an earlier project left there.
                    config.Load(Application.StartupPath + "\\sPAD.pcf");
                    config.Save(Application.StartupPath + "\\PAD.pcf");
                    // The configuration's root element must be PavementAnalysis; otherwise
                    // SelectSingleNode returns null and the next line throws
                    // NullReferenceException, which this constructor does not catch.
                    XmlNode nodeConfig = config.SelectSingleNode("/PavementAnalysis");
                    // Set through the property, so isSaved turns false even for a new project
                    // nobody has touched yet.
                    Configuration = nodeConfig.InnerXml;
                }
                else
                {
                    // With no resolver, Load does not fetch external DTDs or entities referenced
                    // by the project file.
                    PADDoc.XmlResolver = null;
                    PADDoc.Load(documentName);
                    // Marked clean after loading, but the CurbWidthValue and Configuration setters
                    // used later in this branch clear the flag again, so the finished object
                    // reports IsSaved as false.
                    isSaved = true;
                    // Copies each mapped element into its field; a missing element makes
                    // ParsePADXML throw, which ends construction with that exception.
                    this.ParsePADXML();

                    // PAD.pcf must already exist here; if it does not, the FileNotFoundException
                    // goes to the catch below and on to the caller.
                    config.Load(Application.StartupPath + "\\PAD.pcf");
                    XmlNode nodeConfig = config.SelectSingleNode("/PavementAnalysis");
                    try
                    {
                        // A file with no Configuration element returns null from SelectSingleNode,
                        // the InnerXml access then throws, and the empty catch leaves PAD.pcf with
                        // whatever root content it held before.
                        nodeConfig.InnerXml = PADDoc.SelectSingleNode("PavementAnalysis/Configuration").InnerXml;
                    }
                    catch
                    {
                        //empty configuration - new style pad
                    }
                    // Written back even when nothing changed, so PAD.pcf always matches the
                    // configuration now in memory.
                    config.Save(Application.StartupPath + "\\PAD.pcf");
                    // The in-memory Configuration string is read from the synchronised file node
                    // rather than from the project, so file and field end up identical.
                    Configuration = nodeConfig.InnerXml;
                }
            }
            catch (FileNotFoundException fnf)
            {
                // Only a missing file is caught, and it goes straight on to the caller; XML parse
                // errors, null references and other failures pass through this try without
                // stopping.
                throw fnf;
            }
        }

        /// <summary>
        /// Create an xml document that corresponds to the 'template' pad file
        /// </summary>
        /// <returns>XmlDocument blank empty PAD document</returns>
        private XmlDocument GetPADTemplate()
        {
            //create new xml document
            XmlDocument PADdoc = new XmlDocument();
            //load the template into the document
            try
            {
                // Reads PAD.pdt from the application startup folder into a fresh document on each
                // call, so changes made to a new project stay in memory and never touch the
                // template file.
                PADdoc.Load(Application.StartupPath + "\\PAD.pdt");
                return PADdoc;
            }
            catch (FileNotFoundException fnf)
            {
                // A missing template is handed to the constructor, whose own catch passes it on to
                // its caller.
                throw fnf;
            }
        }
        /// <summary>
        /// Saves the current project data to the document file, asking for a file name if there is none yet
        /// </summary>
        /// <returns>true if saved, false if the file dialog was cancelled</returns>
        public bool Save()
        {
            //save Xml to file
            try
            {
                // Fields are pushed into PADDoc before the name check, so even a cancelled dialog
                // leaves PADDoc updated in memory while the file on disk and isSaved stay as they
                // were.
                this.SaveFieldsToXML();
                // A name cleared through the DocumentName property also brings the dialog back on
                // the next Save.
                if (documentName.Length == 0)
                {
                    SaveFileDialog saveDlgPAD = new SaveFileDialog();
                    // The dialog opens in the process's current working directory, not in the
                    // folder of any earlier project.
                    saveDlgPAD.InitialDirectory = Directory.GetCurrentDirectory();
                    saveDlgPAD.DefaultExt = "pad";
                    // In the filter, the part before the bar is the label and the part after it is
                    // the match pattern; DefaultExt adds .pad when the user types a name without
                    // an extension.
                    saveDlgPAD.Filter = "PAD FILES| *.pad";
                    if (saveDlgPAD.ShowDialog() == DialogResult.OK)
                    {
                        // Assigned to the field directly, so choosing a name does not itself clear
                        // isSaved, and the flag is set true just below once the write succeeds.
                        documentName = saveDlgPAD.FileName;
                    }
                    else
                    {
                        // A cancel returns false without raising anything; the caller gets no file
                        // written and isSaved unchanged.
                        return false;
                    }
                    
                }
                // Writes the whole tree, including intervals placed earlier by
                // SetMaintenanceIntervals, and replaces any existing file at that path.
                PADDoc.Save(this.DocumentName);
                isSaved = true;
                return true;
            }
            catch (Exception exc)
            {
                // A write failure, such as an unwritable path, reaches the caller, and isSaved
                // keeps its earlier value because the line setting it was not reached.
                throw exc;
            }
        }

        /// <summary>
        /// Writes PADDoc as it stands to DocumentName without calling SaveFieldsToXML, so field
        /// assignments since the last Save are not in the output, while anything put straight into
        /// PADDoc, such as maintenance intervals, is. An empty DocumentName makes XmlDocument.Save
        /// throw ArgumentException, which nothing here catches; after a successful write the
        /// project is marked saved.
        /// </summary>
        public bool SaveToOriginal()
        {
            PADDoc.Save(this.DocumentName);
            isSaved = true;
            return true;
        }

        /// <summary>
        /// saves the field values to an xml document with nodes corresponding to the original field names
        /// </summary>
        /// <returns></returns>
        private void SaveFieldsToXML()
        {
            //save the fields to the PAD document
            //as name/value pairs
            try
            {
                //configuration  xml document
                XmlNode configuration = PADDoc.SelectSingleNode("PavementAnalysis/Configuration");
                // A project without a Configuration element gets one appended to the root, so
                // every file written from here on carries the configuration.
                if (configuration == null)
                {
                    // The root must be PavementAnalysis; otherwise nodePad is null and AppendChild
                    // throws into the catch at the end of this method.
                    XmlNode nodePad = PADDoc.SelectSingleNode("/PavementAnalysis");
                    // Created with an empty namespace, giving a plain Configuration element that
                    // the path lookups below can find.
                    XmlNode node = PADDoc.CreateNode(XmlNodeType.Element, "Configuration", "");
                    nodePad.AppendChild(node);
                    // Looked up again by path, which now resolves to the element just appended.
                    configuration = PADDoc.SelectSingleNode("PavementAnalysis/Configuration");
                }
                // Assigning InnerXml parses the string as XML; malformed configuration text throws
                // XmlException, and the catch then reports it before any field below is written.
                configuration.InnerXml = Configuration;
                //Project Information fields
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ProjectInformation/Date");
                // Each pair of lines selects one element by absolute path and replaces its text.
                // Every path must already exist in PADDoc, because a missing element returns null
                // and the InnerText assignment throws NullReferenceException.
                tempNode.InnerText = projectDate;
                // tempNode is a class field used as scratch, so after this method it still refers
                // to the last element written.
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ProjectInformation/PreparedBy");
                tempNode.InnerText = preparedBy;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ProjectInformation/PreparedFor");
                tempNode.InnerText = preparedFor;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ProjectInformation/ProjectName");
                tempNode.InnerText = projectName;
                // Car values go under CarParkingArea and drive values under DriveAndTruckArea,
                // using the same four child names: LotSqFt, LotSqYds, CurbLnFt and CurbSqYds.
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ProjectInformation/CarParkingArea/LotSqFt");
                tempNode.InnerText = carLotSqFt;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ProjectInformation/CarParkingArea/LotSqYds");
                tempNode.InnerText = carLotSqYds;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ProjectInformation/CarParkingArea/CurbLnFt");
                tempNode.InnerText = carCurbLnFt;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ProjectInformation/CarParkingArea/CurbSqYds");
                tempNode.InnerText = carCurbSqYds;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ProjectInformation/DriveAndTruckArea/LotSqFt");
                tempNode.InnerText = driveLotSqFt;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ProjectInformation/DriveAndTruckArea/LotSqYds");
                tempNode.InnerText = driveLotSqYds;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ProjectInformation/DriveAndTruckArea/CurbLnFt");
                tempNode.InnerText = driveCurbLnFt;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ProjectInformation/DriveAndTruckArea/CurbSqYds");
                tempNode.InnerText = driveCurbSqYds;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ProjectInformation/CurbWidth/Text");
                tempNode.InnerText = curbWidthText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ProjectInformation/CurbWidth/Value");
                // Read through the CurbWidthValue property getter, which returns the same
                // curbWidthValue field.
                tempNode.InnerText = CurbWidthValue;

                //Existing Design, Asphalt Pavement Specifications                
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/CarParkingArea/SurfaceCourse/Text");
                // For each layer the Text, Value and Inches children are written in that order,
                // first for the car parking area and then for the drive and truck area.
                tempNode.InnerText = specsCarSurfaceText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/CarParkingArea/SurfaceCourse/Value");
                tempNode.InnerText = specsCarSurfaceValue;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/CarParkingArea/SurfaceCourse/Inches");
                tempNode.InnerText = specsCarSurfaceInches;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/CarParkingArea/BituminousTreatedBase/Text");
                tempNode.InnerText = specsCarBituminousText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/CarParkingArea/BituminousTreatedBase/Value");
                tempNode.InnerText = specsCarBituminousValue;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/CarParkingArea/BituminousTreatedBase/Inches");
                tempNode.InnerText = specsCarBituminousInches;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/CarParkingArea/BaseCourse/Text");
                tempNode.InnerText = specsCarBaseText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/CarParkingArea/BaseCourse/Value");
                tempNode.InnerText = specsCarBaseValue;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/CarParkingArea/BaseCourse/Inches");
                tempNode.InnerText = specsCarBaseInches;

                // Same three layers and three children as above, under DriveAndTruckArea.
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/DriveAndTruckArea/SurfaceCourse/Text");
                tempNode.InnerText = specsDriveSurfaceText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/DriveAndTruckArea/SurfaceCourse/Value");
                tempNode.InnerText = specsDriveSurfaceValue;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/DriveAndTruckArea/SurfaceCourse/Inches");
                tempNode.InnerText = specsDriveSurfaceInches;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/DriveAndTruckArea/BituminousTreatedBase/Text");
                tempNode.InnerText = specsDriveBituminousText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/DriveAndTruckArea/BituminousTreatedBase/Value");
                tempNode.InnerText = specsDriveBituminousValue;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/DriveAndTruckArea/BituminousTreatedBase/Inches");
                tempNode.InnerText = specsDriveBituminousInches;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/DriveAndTruckArea/BaseCourse/Text");
                tempNode.InnerText = specsDriveBaseText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/DriveAndTruckArea/BaseCourse/Value");
                tempNode.InnerText = specsDriveBaseValue;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/DriveAndTruckArea/BaseCourse/Inches");
                tempNode.InnerText = specsDriveBaseInches;

                // Structural numbers sit directly inside each area element beside the layer
                // elements, not inside any layer.
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/CarParkingArea/StructuralNumber");
                tempNode.InnerText = specsCarStructuralNumber;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/DriveAndTruckArea/StructuralNumber");
                tempNode.InnerText = specsDriveStructuralNumber;

                // Concrete Equivalent fields
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/ConcreteEquivalent/CarParkingArea/ConcreteThickness");
                // Thickness, structural number and base course thickness for each area go under
                // ExistingDesign/ConcreteEquivalent.
                tempNode.InnerText = concreteEquivalentCarThickness;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/ConcreteEquivalent/DriveAndTruckArea/ConcreteThickness");
                tempNode.InnerText = concreteEquivalentDriveThickness;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/ConcreteEquivalent/CarParkingArea/StructuralNumber");
                tempNode.InnerText = concreteEquivalentCarStructuralNumber;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/ConcreteEquivalent/DriveAndTruckArea/StructuralNumber");
                tempNode.InnerText = concreteEquivalentDriveStructuralNumber;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/ConcreteEquivalent/DriveAndTruckArea/BaseCourseThickness");
                // The drive base course thickness is written before the car one; the order has no
                // effect since each targets its own element.
                tempNode.InnerText = baseCourseThicknessDrive;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/ConcreteEquivalent/CarParkingArea/BaseCourseThickness");
                tempNode.InnerText = baseCourseThicknessCar;

                //pavement design Tab fields
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/ProjectDesignLife");
                // The design life string goes to PavementDesign/ProjectDesignLife;
                // ACIConcreteThickness compares such a string against "20", "30" and "40".
                tempNode.InnerText = projectDesignLifeDesignTab;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/CompressiveStrength");
                tempNode.InnerText = compressiveStrength;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/FlexuralStrength");
                tempNode.InnerText = flexuralStrength;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/Soil/Modulus");
                // The soil values go under PavementDesign/Soil, the strengths directly under
                // PavementDesign.
                tempNode.InnerText = modulus;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/Soil/CBR");
                tempNode.InnerText = cbr;

                //Pavement Design fields
                //Asphalt Design
                //Average Daily Truck Traffic (ADTT)
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/ADTT/ParkingArea/Traffic");
                // Traffic counts and categories share the ADTT element, with ParkingArea and
                // DriveArea children each holding Traffic and Category.
                tempNode.InnerText = adttParkingArea;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/ADTT/DriveArea/Traffic");
                tempNode.InnerText = adttDriveArea;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/ADTT/ParkingArea/Category");
                tempNode.InnerText = adttParkingAreaTrafficCategory;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/ADTT/DriveArea/Category");
                tempNode.InnerText = adttDriveAreaTrafficCategory;
                //Rigid Concrete Pavement (ACI)
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/RCACI/ParkingArea/Thickness");
                // Rigid concrete results go under PavementDesign/RCACI, with Thickness and
                // StructuralNumber per area.
                tempNode.InnerText = aciParkingAreaThickness;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/RCACI/DriveArea/Thickness");
                tempNode.InnerText = aciDriveAreaThickness;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/RCACI/ParkingArea/StructuralNumber");
                tempNode.InnerText = aciParkingAreaStructuralNumber;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/RCACI/DriveArea/StructuralNumber");
                tempNode.InnerText = aciDriveAreaStructuralNumber;
                //Full Depth Asphalt (FDA)
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/FullDepthAsphalt/ParkingArea/FullDepthEquivalent");
                // Full depth asphalt results go under PavementDesign/FullDepthAsphalt, with
                // FullDepthEquivalent, StructuralNumber and SurfaceCourse per area.
                tempNode.InnerText = fdaParkingAreaEquivalent;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/FullDepthAsphalt/DriveArea/FullDepthEquivalent");
                tempNode.InnerText = fdaDriveAreaEquivalent;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/FullDepthAsphalt/ParkingArea/StructuralNumber");
                tempNode.InnerText = fdaParkingAreaStructuralNumber;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/FullDepthAsphalt/DriveArea/StructuralNumber");
                tempNode.InnerText = fdaDriveAreaStructuralNumber;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/FullDepthAsphalt/ParkingArea/SurfaceCourse");
                tempNode.InnerText = fdaParkingAreaSurfaceCourse;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/FullDepthAsphalt/DriveArea/SurfaceCourse");
                tempNode.InnerText = fdaDriveAreaSurfaceCourse;

                //Cost And Rates fields
                //Asphalt Costs
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/SurfaceAsphaltInPlacePerTon");
                // Asphalt cost fields go under CostAndRates/AsphaltCosts; asphaltOverlay is stored
                // in that section too, as the Overlay element.
                tempNode.InnerText = surfaceAsphaltInPlace;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/BlackBaseInPlacePerTon");
                tempNode.InnerText = blackBaseInPlace;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/CrushedStoneBasePerTon/Total");
                // The crushed stone total lands in CrushedStoneBasePerTon/Total, with its parts
                // written as the siblings that follow.
                tempNode.InnerText = crushedStoneInPlace;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/CrushedStoneBasePerTon/Aggregate");
                tempNode.InnerText = aggregate;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/CrushedStoneBasePerTon/Haul");
                tempNode.InnerText = haul;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/CrushedStoneBasePerTon/PlaceAndCompact");
                tempNode.InnerText = placeAndCompact;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/AggregateBaseSqYdIn");
                tempNode.InnerText = aggregateBaseSqYdIn;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/StabilizedSoilSqYdIn");
                tempNode.InnerText = stabilizedSoilSqYdIn;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/ConcreteCurb");
                tempNode.InnerText = concreteCurb;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/AsphaltMaintenance");
                tempNode.InnerText = asphaltMaintenance;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/SealCoat");
                tempNode.InnerText = sealCoat;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/NumberCarParkingStalls");
                tempNode.InnerText = numberCarParkingStalls;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/AdditionalStripping");
                tempNode.InnerText = additionalStripping;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/CostPerFtStripping");
                // The element name is CostPerFtStripping with a capital S, while the field and
                // property spell it costPerFtstripping and CostPerFtstripping.
                tempNode.InnerText = costPerFtstripping;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/CostRestrippingOnce");
                tempNode.InnerText = costRestrippingOnce;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/Overlay");
                tempNode.InnerText = asphaltOverlay;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/ExcavationCostPerCubicYd");
                tempNode.InnerText = excavationCostPerCubicYd;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/AddExcavationCostFullDepth");
                tempNode.InnerText = addExcavationCostFullDepth;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/AddExcavationCostExisting");
                tempNode.InnerText = addExcavationCostExisting;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/CostOneLightingStandard");
                tempNode.InnerText = costOneLightingStandard;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/AdditionalLightingCosts");
                tempNode.InnerText = additionalLightingCosts;
                //Concrete Costs
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/ConcreteCosts/ConcretePerCubicYard");
                // Concrete costs go under CostAndRates/ConcreteCosts; concreteSYI is written to
                // ConcretePerSQYardInch and concreteLineal to LinealFeetPerSqYard.
                tempNode.InnerText = concreteCubicYard;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/ConcreteCosts/ConcretePerSQYardInch");
                tempNode.InnerText = concreteSYI;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/ConcreteCosts/PlaceFinishCureCutSealJoints");
                tempNode.InnerText = concretePlaceJoints;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/ConcreteCosts/IntegralCurb");
                tempNode.InnerText = integralCurb;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/ConcreteCosts/ConcreteMaintenance");
                tempNode.InnerText = concreteMaintenance;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/ConcreteCosts/CleanAndResealJoints");
                tempNode.InnerText = cleanAndResealJoints;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/ConcreteCosts/LinealFeetPerSqYard");
                tempNode.InnerText = concreteLineal;
                //Financial Rates
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/FinancialRates/AnnualInterestRate");
                // Financial rates go under CostAndRates/FinancialRates: AnnualInterestRate,
                // AnnualInflationRate and ProjectServiceLife.
                tempNode.InnerText = annualInterestRate;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/FinancialRates/AnnualInflationRate");
                tempNode.InnerText = annualInflationRate;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/FinancialRates/ProjectServiceLife");
                tempNode.InnerText = projectServiceLife;

                //Multiplication Factors fields
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/AsphSurfaceCourse");
                // Each factor goes to the element of the same name, capitalised, under
                // MultiplicationFactors.
                tempNode.InnerText = asphSurfaceCourse;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/AsphBaseCourse");
                tempNode.InnerText = asphBaseCourse;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/AggrBaseCourse");
                tempNode.InnerText = aggrBaseCourse;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/ExcavatedSoil");
                tempNode.InnerText = excavatedSoil;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/SqYdsCarParkingStall");
                tempNode.InnerText = sqYdsCarParkingStall;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/LinealFtStrippingPerStall");
                tempNode.InnerText = linealFtStrippingPerStall;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/ReducedLighting");
                tempNode.InnerText = reducedLighting;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/SqFtIlluminated");
                tempNode.InnerText = sqFtIlluminated;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/JointingLinealFtSqYd");
                tempNode.InnerText = jointingLinealFtSqYd;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/By8Jointing");
                tempNode.InnerText = by8Jointing;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/By10Jointing");
                tempNode.InnerText = by10Jointing;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/By12Jointing");
                tempNode.InnerText = by12Jointing;
            }
            catch (Exception x)
            {
                // Any failure stops writing at that element and is shown in a message box instead
                // of being thrown, so Save goes on to write the file holding only the values
                // processed before the failure.
                MessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Reads the project information from the PAD XML document
        /// </summary>
        private void ParsePADXML()
        {
            // Runs only from the loading branch of the constructor, after PADDoc.Load, so PADDoc
            // already holds the file being opened.
            try
            {
                //Project Information Fields 
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ProjectInformation/Date");
                // Mirror of SaveFieldsToXML: each element's text replaces its field, and a missing
                // element returns null so the InnerText read throws.
                projectDate = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ProjectInformation/PreparedBy");
                preparedBy = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ProjectInformation/PreparedFor");
                preparedFor = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ProjectInformation/ProjectName");
                projectName = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ProjectInformation/CarParkingArea/LotSqFt");
                carLotSqFt = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ProjectInformation/CarParkingArea/CurbLnFt");
                carCurbLnFt = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ProjectInformation/DriveAndTruckArea/LotSqFt");
                driveLotSqFt = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ProjectInformation/DriveAndTruckArea/CurbLnFt");
                driveCurbLnFt = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ProjectInformation/CurbWidth/Text");
                curbWidthText = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ProjectInformation/CurbWidth/Value");
                // Assigned through the CurbWidthValue property, so loading passes through its
                // setter and clears isSaved.
                CurbWidthValue = tempNode.InnerText;

                //Existing Design, Asphalt Pavement Specifications 
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/CarParkingArea/SurfaceCourse/Text");
                // Text, Value and Inches are read for each layer in the same order SaveFieldsToXML
                // writes them, car parking area first.
                specsCarSurfaceText = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/CarParkingArea/SurfaceCourse/Value");
                specsCarSurfaceValue = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/CarParkingArea/SurfaceCourse/Inches");
                specsCarSurfaceInches = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/CarParkingArea/BituminousTreatedBase/Text");
                specsCarBituminousText = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/CarParkingArea/BituminousTreatedBase/Value");
                specsCarBituminousValue = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/CarParkingArea/BituminousTreatedBase/Inches");
                specsCarBituminousInches = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/CarParkingArea/BaseCourse/Text");
                specsCarBaseText = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/CarParkingArea/BaseCourse/Value");
                specsCarBaseValue = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/CarParkingArea/BaseCourse/Inches");
                specsCarBaseInches = tempNode.InnerText;

                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/DriveAndTruckArea/SurfaceCourse/Text");
                specsDriveSurfaceText = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/DriveAndTruckArea/SurfaceCourse/Value");
                specsDriveSurfaceValue = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/DriveAndTruckArea/SurfaceCourse/Inches");
                specsDriveSurfaceInches = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/DriveAndTruckArea/BituminousTreatedBase/Text");
                specsDriveBituminousText = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/DriveAndTruckArea/BituminousTreatedBase/Value");
                specsDriveBituminousValue = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/DriveAndTruckArea/BituminousTreatedBase/Inches");
                specsDriveBituminousInches = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/DriveAndTruckArea/BaseCourse/Text");
                specsDriveBaseText = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/DriveAndTruckArea/BaseCourse/Value");
                specsDriveBaseValue = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/DriveAndTruckArea/BaseCourse/Inches");
                specsDriveBaseInches = tempNode.InnerText;

                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/CarParkingArea/StructuralNumber");
                // Structural numbers are read from the area elements, beside the layers.
                specsCarStructuralNumber = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/AsphaltSpecifications/DriveAndTruckArea/StructuralNumber");
                specsDriveStructuralNumber = tempNode.InnerText;

                // Concrete Equivalent fields
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/ConcreteEquivalent/CarParkingArea/ConcreteThickness");
                // Concrete equivalent values come from ExistingDesign/ConcreteEquivalent for each
                // area.
                concreteEquivalentCarThickness = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/ConcreteEquivalent/DriveAndTruckArea/ConcreteThickness");
                concreteEquivalentDriveThickness = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/ConcreteEquivalent/CarParkingArea/StructuralNumber");
                concreteEquivalentCarStructuralNumber = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/ConcreteEquivalent/DriveAndTruckArea/StructuralNumber");
                concreteEquivalentDriveStructuralNumber = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/ConcreteEquivalent/DriveAndTruckArea/BaseCourseThickness");
                // An empty element loads as an empty string, replacing the "0.00" initialiser.
                baseCourseThicknessDrive = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/ExistingDesign/ConcreteEquivalent/CarParkingArea/BaseCourseThickness");
                baseCourseThicknessCar = tempNode.InnerText;

                //Pavement Design Tab fields
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/ProjectDesignLife");
                // An empty or missing-text design life replaces the "20" default, and
                // ACIConcreteThickness then adds nothing for it.
                projectDesignLifeDesignTab = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/CompressiveStrength");
                compressiveStrength = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/FlexuralStrength");
                flexuralStrength = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/Soil/Modulus");
                modulus = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/Soil/CBR");
                cbr = tempNode.InnerText;

                //Pavement Design fields
                //Asphalt Design
                //Average Daily Truck Traffic (ADTT)
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/ADTT/ParkingArea/Traffic");
                // Traffic counts and categories are loaded as text; a category stored as "a"
                // rather than "A" matches nothing in the thickness lookup.
                adttParkingArea = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/ADTT/DriveArea/Traffic");
                adttDriveArea = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/ADTT/ParkingArea/Category");
                adttParkingAreaTrafficCategory = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/ADTT/DriveArea/Category");
                adttDriveAreaTrafficCategory = tempNode.InnerText;
                //Rigid Concrete Pavement (ACI)
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/RCACI/ParkingArea/Thickness");
                // Rigid concrete values come from PavementDesign/RCACI.
                aciParkingAreaThickness = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/RCACI/DriveArea/Thickness");
                aciDriveAreaThickness = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/RCACI/ParkingArea/StructuralNumber");
                aciParkingAreaStructuralNumber = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/RCACI/DriveArea/StructuralNumber");
                aciDriveAreaStructuralNumber = tempNode.InnerText;
                //Full Depth Asphalt (FDA)
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/FullDepthAsphalt/ParkingArea/FullDepthEquivalent");
                // Full depth asphalt values come from PavementDesign/FullDepthAsphalt.
                fdaParkingAreaEquivalent = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/FullDepthAsphalt/DriveArea/FullDepthEquivalent");
                fdaDriveAreaEquivalent = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/FullDepthAsphalt/ParkingArea/StructuralNumber");
                fdaParkingAreaStructuralNumber = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/FullDepthAsphalt/DriveArea/StructuralNumber");
                fdaDriveAreaStructuralNumber = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/FullDepthAsphalt/ParkingArea/SurfaceCourse");
                fdaParkingAreaSurfaceCourse = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/FullDepthAsphalt/DriveArea/SurfaceCourse");
                fdaDriveAreaSurfaceCourse = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/PavementDesign/ProjectDesignLife");
                projectDesignLifeDesignTab = tempNode.InnerText;

                //Cost And Rates fields
                //Asphalt Costs
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/SurfaceAsphaltInPlacePerTon");
                // Asphalt costs come from CostAndRates/AsphaltCosts, using the same element names
                // SaveFieldsToXML writes.
                surfaceAsphaltInPlace = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/BlackBaseInPlacePerTon");
                blackBaseInPlace = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/CrushedStoneBasePerTon/Total");
                crushedStoneInPlace = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/CrushedStoneBasePerTon/Aggregate");
                aggregate = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/CrushedStoneBasePerTon/Haul");
                haul = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/CrushedStoneBasePerTon/PlaceAndCompact");
                placeAndCompact = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/AggregateBaseSqYdIn");
                aggregateBaseSqYdIn = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/StabilizedSoilSqYdIn");
                stabilizedSoilSqYdIn = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/ConcreteCurb");
                concreteCurb = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/AsphaltMaintenance");
                asphaltMaintenance = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/SealCoat");
                sealCoat = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/NumberCarParkingStalls");
                numberCarParkingStalls = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/AdditionalStripping");
                additionalStripping = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/CostPerFtStripping");
                costPerFtstripping = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/CostRestrippingOnce");
                costRestrippingOnce = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/Overlay");
                asphaltOverlay = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/ExcavationCostPerCubicYd");
                excavationCostPerCubicYd = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/AddExcavationCostFullDepth");
                addExcavationCostFullDepth = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/AddExcavationCostExisting");
                addExcavationCostExisting = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/CostOneLightingStandard");
                costOneLightingStandard = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/AsphaltCosts/AdditionalLightingCosts");
                additionalLightingCosts = tempNode.InnerText;
                //Concrete Costs
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/ConcreteCosts/ConcretePerCubicYard");
                // Concrete costs come from CostAndRates/ConcreteCosts.
                concreteCubicYard = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/ConcreteCosts/ConcretePerSQYardInch");
                concreteSYI = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/ConcreteCosts/PlaceFinishCureCutSealJoints");
                concretePlaceJoints = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/ConcreteCosts/IntegralCurb");
                integralCurb = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/ConcreteCosts/ConcreteMaintenance");
                concreteMaintenance = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/ConcreteCosts/CleanAndResealJoints");
                cleanAndResealJoints = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/ConcreteCosts/LinealFeetPerSqYard");
                concreteLineal = tempNode.InnerText;
                //Financial Rates
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/FinancialRates/AnnualInterestRate");
                // Financial rates come from CostAndRates/FinancialRates.
                annualInterestRate = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/FinancialRates/AnnualInflationRate");
                annualInflationRate = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/CostAndRates/FinancialRates/ProjectServiceLife");
                projectServiceLife = tempNode.InnerText;

                //Multiplication Factors fields
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/AsphSurfaceCourse");
                // Multiplication factors come from the MultiplicationFactors element.
                asphSurfaceCourse = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/AsphBaseCourse");
                asphBaseCourse = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/AggrBaseCourse");
                aggrBaseCourse = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/ExcavatedSoil");
                excavatedSoil = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/SqYdsCarParkingStall");
                sqYdsCarParkingStall = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/LinealFtStrippingPerStall");
                linealFtStrippingPerStall = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/ReducedLighting");
                reducedLighting = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/SqFtIlluminated");
                sqFtIlluminated = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/JointingLinealFtSqYd");
                jointingLinealFtSqYd = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/By8Jointing");
                by8Jointing = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/By10Jointing");
                by10Jointing = tempNode.InnerText;
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/MultiplicationFactors/By12Jointing");
                by12Jointing = tempNode.InnerText;
            }
            catch (Exception noe)
            {
                // Any failure, including a NullReferenceException from a missing element, goes to
                // the caller; the constructor catches only FileNotFoundException, so a file
                // missing any mapped element cannot be opened at all.
                throw noe;
            }
        }

        /// <summary>
        /// sets the maintenance interval nodes into the pad document
        /// </summary>
        /// <param name="slMaintInt"></param>
        /// <param name="intervalType"></param>
        public void SetMaintenanceIntervals(SortedList slMaintInt, string intervalType)
        {
            try
            {
                // intervalType is appended to the path as a child element name under
                // MaintenanceIntervals, so that element must already exist; otherwise tempNode is
                // null and RemoveAll throws.
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/MaintenanceIntervals/"+intervalType);
                // RemoveAll clears both the element's children and its attributes, so the element
                // ends up holding only the intervals appended below.
                tempNode.RemoveAll();
                XmlNode nodeInterval;
                XmlAttribute attInterval;
                MaintenanceInterval maint;
                // A SortedList enumerates in ascending key order, so intervals are written in key
                // order whatever order they were added in.
                foreach (DictionaryEntry de in slMaintInt)
                {
                    // Each value must be a MaintenanceInterval; any other type makes the cast
                    // throw, and that reaches the caller after earlier entries were already
                    // appended.
                    maint = (MaintenanceInterval)de.Value;
                    // Created with an empty namespace, giving plain maintenanceinterval elements
                    // that PopulateMaintenanceIntervals reads back by position.
                    nodeInterval = PADDoc.CreateNode(XmlNodeType.Element, "maintenanceinterval", "");
                    attInterval = PADDoc.CreateAttribute("year");
                    // The year attribute copies Year.Text as it is; an empty text box gives an
                    // empty year attribute.
                    attInterval.Value = maint.Year.Text;
                    nodeInterval.Attributes.Append(attInterval);
                    // Seal and overlay are recorded only when checked, with the value "y"; an
                    // unchecked box leaves the attribute out, and PopulateMaintenanceIntervals
                    // treats the mere presence of the attribute as checked.
                    if (maint.Seal.Checked)
                    {
                        attInterval = PADDoc.CreateAttribute("seal");
                        attInterval.Value = "y";
                        nodeInterval.Attributes.Append(attInterval);
                    }
                    // Overlay is tested for null before Checked is read, so intervals without an
                    // overlay control are allowed; Seal has no such test and must be present.
                    if (maint.Overlay != null)
                    {
                        if (maint.Overlay.Checked)
                        {
                            attInterval = PADDoc.CreateAttribute("overlay");
                            attInterval.Value = "y";
                            nodeInterval.Attributes.Append(attInterval);       
                        }
                    }
                    // Elements are appended one by one, so a failure part way through leaves the
                    // earlier intervals in PADDoc.
                    tempNode.AppendChild(nodeInterval);
                }
            }
            catch (Exception err)
            {
                // Any failure goes to the caller after the children already removed and appended
                // stay as they are.
                throw err;
            }
        }

        /// <summary>
        /// Reads intervals saved by SetMaintenanceIntervals back into existing MaintenanceInterval
        /// objects, pairing the j-th child element with the list entry looked up by key j. It fills
        /// at most as many entries as there are both elements and list entries; e.g. 5 saved
        /// elements and 3 entries fill entries 0 to 2. Check boxes are only ever set to true here,
        /// never cleared, so an entry keeps its earlier checked state when the attribute is absent.
        /// </summary>
        public void PopulateMaintenanceIntervals(SortedList slMaintInt,string intervalType)
        {
            XmlNodeList nodeListInterval;
            XmlAttribute attInterval;
            MaintenanceInterval maintInt;
            // Declared outside the loop, which therefore has no initialiser and starts from 0.
            int j = 0;
            try
            {
                //if node has any intervals
                tempNode = PADDoc.SelectSingleNode("/PavementAnalysis/MaintenanceIntervals/" + intervalType);
                // A missing interval element leaves tempNode null, so HasChildNodes throws and the
                // catch passes it on; an element with no children simply fills nothing.
                if (tempNode.HasChildNodes)
                {
                    //get list of nodes
                    nodeListInterval = tempNode.ChildNodes;
                    //go through the nodes, while there are intervals to fill
                    for(;j<nodeListInterval.Count;j++)
                    {
                        // Stops once the list has no entry left for this position, so surplus
                        // saved elements are ignored.
                        if (j >= slMaintInt.Count)
                            break;
                        // SortedList's indexer takes a key, not a position, so this fetches the
                        // entry whose key is the integer j; if no such key exists the result is
                        // null and the member access two lines down throws.
                        maintInt = (MaintenanceInterval)slMaintInt[j];
                        // tempNode is reused for the child element; XmlNodeList indexing, unlike
                        // the SortedList lookup above, is positional.
                        tempNode = nodeListInterval[j];
                        // A child without a year attribute gives null, and the Value read on the
                        // next line throws.
                        attInterval = (XmlAttribute)tempNode.Attributes.GetNamedItem("year");
                        maintInt.Year.Text = (attInterval.Value);
                        attInterval = (XmlAttribute)tempNode.Attributes.GetNamedItem("seal");
                        // Only presence is tested; the stored value "y" is not compared.
                        if (attInterval != null)
                        {
                            maintInt.Seal.Checked = (true);
                        }
                        attInterval = (XmlAttribute)tempNode.Attributes.GetNamedItem("overlay");
                        if (attInterval != null)
                        {
                            // Overlay is dereferenced without a null test, so an entry whose saved
                            // element has an overlay attribute must have an Overlay control.
                            maintInt.Overlay.Checked = (true);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Any failure goes to the caller, with the entries before it already filled.
                throw err;
            }
        }
        //the rest are properties
        public string Configuration
        {
            get { return configuration; }
            // The configuration XML is kept as a string and only parsed when SaveFieldsToXML
            // assigns it to the Configuration element's InnerXml.
            set
            {
                isSaved = false;
                this.configuration = value;
            }
        }
        public string DocumentName
        {
            get { return documentName; }
            // Changing the target file this way marks the project unsaved; Save and SaveToOriginal
            // both write to whatever this getter returns.
            set
            {
                isSaved = false;
                documentName = value;
            }
        }
        public bool IsSaved
        {
            get { return isSaved; }
            // The only setter that can mark the project clean without writing anything; callers
            // can also use it to force the unsaved state.
            set { isSaved = value; }
        }
        /// <summary>
        /// Every data property below follows one pattern: the getter returns the field, and the
        /// setter clears isSaved and stores the value, even when the new value equals the old one.
        /// </summary>
        public string ProjectDate
        {
            get { return projectDate; }
            set
            {
                isSaved = false;
                projectDate = value;
            }
        }
        public string PreparedBy
        {
            get { return preparedBy; }
            set
            {
                isSaved = false;
                preparedBy = value;
            }
        }
        public string PreparedFor
        {
            get { return preparedFor; }
            set
            {
                isSaved = false;
                preparedFor = value;
            }
        }
        public string ProjectName
        {
            get { return projectName; }
            set
            {
                isSaved = false;
                projectName = value;
            }
        }
        /// <summary>
        /// Read from and written to ProjectInformation/CarParkingArea/LotSqFt.
        /// </summary>
        public string CarLotSqFt
        {
            get { return carLotSqFt; }
            set
            {
                isSaved = false;
                carLotSqFt = value;
            }
        }
        /// <summary>
        /// Written by SaveFieldsToXML to ProjectInformation/CarParkingArea/LotSqYds.
        /// </summary>
        public string CarLotSqYds
        {
            get { return carLotSqYds; }
            set
            {
                isSaved = false;
                carLotSqYds = value;
            }
        }
        /// <summary>
        /// Read from and written to ProjectInformation/CarParkingArea/CurbLnFt.
        /// </summary>
        public string CarCurbLnFt
        {
            get { return carCurbLnFt; }
            set
            {
                isSaved = false;
                carCurbLnFt = value;
            }
        }
        public string CarCurbSqYds
        {
            get { return carCurbSqYds; }
            set
            {
                isSaved = false;
                carCurbSqYds = value;
            }
        }
        public string DriveLotSqFt
        {
            get { return driveLotSqFt; }
            set
            {
                isSaved = false;
                driveLotSqFt = value;
            }
        }
        public string DriveLotSqYds
        {
            get { return driveLotSqYds; }
            set
            {
                isSaved = false;
                driveLotSqYds = value;
            }
        }
        public string DriveCurbLnFt
        {
            get { return driveCurbLnFt; }
            set
            {
                isSaved = false;
                driveCurbLnFt = value;
            }
        }
        public string DriveCurbSqYds
        {
            get { return driveCurbSqYds; }
            set
            {
                isSaved = false;
                driveCurbSqYds = value;
            }
        }
        /// <summary>
        /// ParsePADXML assigns this property rather than its field, so opening a file runs this
        /// setter and leaves the project marked unsaved.
        /// </summary>
        public string CurbWidthValue
        {
            get { return curbWidthValue; }
            set
            {
                isSaved = false;
                curbWidthValue = value;
            }
        }
        public string CurbWidthText
        {
            get { return curbWidthText; }
            set
            {
                isSaved = false;
                curbWidthText = value;
            }
        }
        /// <summary>
        /// Stored in the Value child of the car parking SurfaceCourse element under
        /// ExistingDesign/AsphaltSpecifications.
        /// </summary>
        public string SpecsCarSurfaceValue
        {
            get { return specsCarSurfaceValue; }
            set
            {
                isSaved = false;
                specsCarSurfaceValue = value;
            }
        }
        public string SpecsDriveSurfaceValue
        {
            get { return specsDriveSurfaceValue; }
            set
            {
                isSaved = false;
                specsDriveSurfaceValue = value;
            }
        }
        public string SpecsCarBituminousValue
        {
            get { return specsCarBituminousValue; }
            set
            {
                isSaved = false;
                specsCarBituminousValue = value;
            }
        }
        public string SpecsDriveBituminousValue
        {
            get { return specsDriveBituminousValue; }
            set
            {
                isSaved = false;
                specsDriveBituminousValue = value;
            }
        }
        public string SpecsCarBaseValue
        {
            get { return specsCarBaseValue; }
            set
            {
                isSaved = false;
                specsCarBaseValue = value;
            }
        }
        public string SpecsDriveBaseValue
        {
            get { return specsDriveBaseValue; }
            set
            {
                isSaved = false;
                specsDriveBaseValue = value;
            }
        }
        /// <summary>
        /// The Text counterparts of the Value properties above, stored in each layer's Text child.
        /// </summary>
        public string SpecsCarSurfaceText
        {
            get { return specsCarSurfaceText; }
            set
            {
                isSaved = false;
                specsCarSurfaceText = value;
            }
        }
        public string SpecsDriveSurfaceText
        {
            get { return specsDriveSurfaceText; }
            set
            {
                isSaved = false;
                specsDriveSurfaceText = value;
            }
        }
        public string SpecsCarBituminousText
        {
            get { return specsCarBituminousText; }
            set
            {
                isSaved = false;
                specsCarBituminousText = value;
            }
        }
        public string SpecsDriveBituminousText
        {
            get { return specsDriveBituminousText; }
            set
            {
                isSaved = false;
                specsDriveBituminousText = value;
            }
        }
        public string SpecsCarBaseText
        {
            get { return specsCarBaseText; }
            set
            {
                isSaved = false;
                specsCarBaseText = value;
            }
        }
        public string SpecsDriveBaseText
        {
            get { return specsDriveBaseText; }
            set
            {
                isSaved = false;
                specsDriveBaseText = value;
            }
        }
        /// <summary>
        /// Stored in the StructuralNumber element directly inside the car parking area of
        /// AsphaltSpecifications.
        /// </summary>
        public string SpecsCarStructuralNumber
        {
            get { return specsCarStructuralNumber; }
            set
            {
                isSaved = false;
                specsCarStructuralNumber = value;
            }
        }
        public string SpecsDriveStructuralNumber
        {
            get { return specsDriveStructuralNumber; }
            set
            {
                isSaved = false;
                specsDriveStructuralNumber = value;
            }
        }
        /// <summary>
        /// Layer thicknesses in inches, stored in each layer's Inches child.
        /// </summary>
        public string SpecsCarSurfaceInches
        {
            get { return specsCarSurfaceInches; }
            set
            {
                isSaved = false;
                specsCarSurfaceInches = value;
            }
        }
        public string SpecsCarBituminousInches
        {
            get { return specsCarBituminousInches; }
            set
            {
                isSaved = false;
                specsCarBituminousInches = value;
            }
        }
        public string SpecsCarBaseInches
        {
            get { return specsCarBaseInches; }
            set
            {
                isSaved = false;
                specsCarBaseInches = value;
            }
        }
        public string SpecsDriveSurfaceInches
        {
            get { return specsDriveSurfaceInches; }
            set
            {
                isSaved = false;
                specsDriveSurfaceInches = value;
            }
        }
        public string SpecsDriveBituminousInches
        {
            get { return specsDriveBituminousInches; }
            set
            {
                isSaved = false;
                specsDriveBituminousInches = value;
            }
        }
        public string SpecsDriveBaseInches
        {
            get { return specsDriveBaseInches; }
            set
            {
                isSaved = false;
                specsDriveBaseInches = value;
            }
        }
        /// <summary>
        /// Stored under ExistingDesign/ConcreteEquivalent, in each area's ConcreteThickness
        /// element.
        /// </summary>
        public string ConcreteEquivalentCarThickness
        {
            get { return concreteEquivalentCarThickness; }
            set
            {
                isSaved = false;
                concreteEquivalentCarThickness = value;
            }
        }
        public string ConcreteEquivalentDriveThickness
        {
            get { return concreteEquivalentDriveThickness; }
            set
            {
                isSaved = false;
                concreteEquivalentDriveThickness = value;
            }
        }
        public string ConcreteEquivalentCarStructuralNumber
        {
            get { return concreteEquivalentCarStructuralNumber; }
            set
            {
                isSaved = false;
                concreteEquivalentCarStructuralNumber = value;
            }
        }
        public string ConcreteEquivalentDriveStructuralNumber
        {
            get { return concreteEquivalentDriveStructuralNumber; }
            set
            {
                isSaved = false;
                concreteEquivalentDriveStructuralNumber = value;
            }
        }
        /// <summary>
        /// Returns "0.00" on a new project until something is assigned.
        /// </summary>
        public string BaseCourseThicknessCar
        {
            get { return baseCourseThicknessCar; }
            set
            {
                isSaved = false;
                baseCourseThicknessCar = value;
            }
        }
        public string BaseCourseThicknessDrive
        {
            get { return baseCourseThicknessDrive; }
            set
            {
                isSaved = false;
                baseCourseThicknessDrive = value;
            }
        }
        /// <summary>
        /// Returns "20" on a new project; ACIConcreteThickness adds nothing for "20".
        /// </summary>
        public string ProjectDesignLifeDesignTab
        {
            get { return projectDesignLifeDesignTab; }
            set
            {
                isSaved = false;
                projectDesignLifeDesignTab = value;
            }
        }
        /// <summary>
        /// Strength and soil values are stored as text under PavementDesign.
        /// </summary>
        public string CompressiveStrength
        {
            get { return compressiveStrength; }
            set
            {
                isSaved = false;
                compressiveStrength = value;
            }
        }
        public string FlexuralStrength
        {
            get { return flexuralStrength; }
            set
            {
                isSaved = false;
                flexuralStrength = value;
            }
        }
        public string Modulus
        {
            get { return modulus; }
            set
            {
                isSaved = false;
                modulus = value;
            }
        }
        /// <summary>
        /// Stored in PavementDesign/Soil/CBR.
        /// </summary>
        public string CBR
        {
            get { return cbr; }
            set
            {
                isSaved = false;
                cbr = value;
            }
        }
        /// <summary>
        /// Traffic counts, stored in the Traffic child of each ADTT area element.
        /// </summary>
        public string ADTTParkingArea
        {
            get { return adttParkingArea; }
            set
            {
                isSaved = false;
                adttParkingArea = value;
            }
        }
        public string ADTTDriveArea
        {
            get { return adttDriveArea; }
            set
            {
                isSaved = false;
                adttDriveArea = value;
            }
        }
        /// <summary>
        /// Category strings, stored in the Category child of each ADTT area element; the thickness
        /// lookup only knows "A", "A1", "B", "C" and "D".
        /// </summary>
        public string ADTTParkingAreaTrafficCategory
        {
            get { return adttParkingAreaTrafficCategory; }
            set
            {
                isSaved = false;
                adttParkingAreaTrafficCategory = value;
            }
        }
        public string ADTTDriveAreaTrafficCategory
        {
            get { return adttDriveAreaTrafficCategory; }
            set
            {
                isSaved = false;
                adttDriveAreaTrafficCategory = value;
            }
        }
        /// <summary>
        /// Stored in PavementDesign/RCACI/ParkingArea/Thickness.
        /// </summary>
        public string ACIParkingAreaThickness
        {
            get { return aciParkingAreaThickness; }
            set
            {
                isSaved = false;
                aciParkingAreaThickness = value;
            }
        }
        public string ACIDriveAreaThickness
        {
            get { return aciDriveAreaThickness; }
            set
            {
                isSaved = false;
                aciDriveAreaThickness = value;
            }
        }
        public string ACIParkingAreaStructuralNumber
        {
            get { return aciParkingAreaStructuralNumber; }
            set
            {
                isSaved = false;
                aciParkingAreaStructuralNumber = value;
            }
        }
        public string ACIDriveAreaStructuralNumber
        {
            get { return aciDriveAreaStructuralNumber; }
            set
            {
                isSaved = false;
                aciDriveAreaStructuralNumber = value;
            }
        }
        /// <summary>
        /// Stored in PavementDesign/FullDepthAsphalt/ParkingArea/FullDepthEquivalent.
        /// </summary>
        public string FDAParkingAreaEquivalent
        {
            get { return fdaParkingAreaEquivalent; }
            set
            {
                isSaved = false;
                fdaParkingAreaEquivalent = value;
            }
        }
        public string FDADriveAreaEquivalent
        {
            get { return fdaDriveAreaEquivalent; }
            set
            {
                isSaved = false;
                fdaDriveAreaEquivalent = value;
            }
        }
        public string FDAParkingAreaStructuralNumber
        {
            get { return fdaParkingAreaStructuralNumber; }
            set
            {
                isSaved = false;
                fdaParkingAreaStructuralNumber = value;
            }
        }
        public string FDADriveAreaStructuralNumber
        {
            get { return fdaDriveAreaStructuralNumber; }
            set
            {
                isSaved = false;
                fdaDriveAreaStructuralNumber = value;
            }
        }
        public string FDAParkingAreaSurfaceCourse
        {
            get { return fdaParkingAreaSurfaceCourse; }
            set
            {
                isSaved = false;
                fdaParkingAreaSurfaceCourse = value;
            }
        }
        public string FDADriveAreaSurfaceCourse
        {
            get { return fdaDriveAreaSurfaceCourse; }
            set
            {
                isSaved = false;
                fdaDriveAreaSurfaceCourse = value;
            }
        }
        public string FDAParkingAreaBaseCourse
        {
            get { return fdaParkingAreaBaseCourse; }
            set
            {
                isSaved = false;
                fdaParkingAreaBaseCourse = value;
            }
        }
        public string FDADriveAreaBaseCourse
        {
            get { return fdaDriveAreaBaseCourse; }
            set
            {
                isSaved = false;
                fdaDriveAreaBaseCourse = value;
            }
        }
        /// <summary>
        /// Stored in CostAndRates/AsphaltCosts/SurfaceAsphaltInPlacePerTon.
        /// </summary>
        public string SurfaceAsphaltInPlace
        {
            get { return surfaceAsphaltInPlace; }
            set
            {
                isSaved = false;
                surfaceAsphaltInPlace = value;
            }
        }
        public string BlackBaseInPlace
        {
            get { return blackBaseInPlace; }
            set
            {
                isSaved = false;
                blackBaseInPlace = value;
            }
        }
        /// <summary>
        /// Stored in CrushedStoneBasePerTon/Total, beside the Aggregate, Haul and PlaceAndCompact
        /// parts.
        /// </summary>
        public string CrushedStoneInPlace
        {
            get { return crushedStoneInPlace; }
            set
            {
                isSaved = false;
                crushedStoneInPlace = value;
            }
        }
        public string Aggregate
        {
            get { return aggregate; }
            set
            {
                isSaved = false;
                aggregate = value;
            }
        }
        public string Haul
        {
            get { return haul; }
            set
            {
                isSaved = false;
                haul = value;
            }
        }
        public string PlaceAndCompact
        {
            get { return placeAndCompact; }
            set
            {
                isSaved = false;
                placeAndCompact = value;
            }
        }
        public string AggregateBaseSqYdIn
        {
            get { return aggregateBaseSqYdIn; }
            set
            {
                isSaved = false;
                aggregateBaseSqYdIn = value;
            }
        }
        public string StabilizedSoilSqYdIn
        {
            get { return stabilizedSoilSqYdIn; }
            set
            {
                isSaved = false;
                stabilizedSoilSqYdIn = value;
            }
        }
        public string ConcreteCurb
        {
            get { return concreteCurb; }
            set
            {
                isSaved = false;
                concreteCurb = value;
            }
        }
        public string AsphaltMaintenance
        {
            get { return asphaltMaintenance; }
            set
            {
                isSaved = false;
                asphaltMaintenance = value;
            }
        }
        public string SealCoat
        {
            get { return sealCoat; }
            set
            {
                isSaved = false;
                sealCoat = value;
            }
        }
        public string NumberCarParkingStalls
        {
            get { return numberCarParkingStalls; }
            set
            {
                isSaved = false;
                numberCarParkingStalls = value;
            }
        }
        /// <summary>
        /// The property is spelled Additionalstripping, with a lower-case s, while its field and
        /// element are additionalStripping and AdditionalStripping; callers must use this exact
        /// spelling.
        /// </summary>
        public string Additionalstripping
        {
            get { return additionalStripping; }
            set
            {
                isSaved = false;
                additionalStripping = value;
            }
        }
        /// <summary>
        /// Stored in the CostPerFtStripping element.
        /// </summary>
        public string CostPerFtstripping
        {
            get { return costPerFtstripping; }
            set
            {
                isSaved = false;
                costPerFtstripping = value;
            }
        }
        public string CostRestrippingOnce
        {
            get { return costRestrippingOnce; }
            set
            {
                isSaved = false;
                costRestrippingOnce = value;
            }
        }
        /// <summary>
        /// Stored in the Overlay element under AsphaltCosts.
        /// </summary>
        public string AsphaltOverlay
        {
            get { return asphaltOverlay; }
            set
            {
                isSaved = false;
                asphaltOverlay = value;
            }
        }
        public string ExcavationCostPerCubicYd
        {
            get { return excavationCostPerCubicYd; }
            set
            {
                isSaved = false;
                excavationCostPerCubicYd = value;
            }
        }
        public string AddExcavationCostFullDepth
        {
            get { return addExcavationCostFullDepth; }
            set
            {
                isSaved = false;
                addExcavationCostFullDepth = value;
            }
        }
        public string AddExcavationCostExisting
        {
            get { return addExcavationCostExisting; }
            set
            {
                isSaved = false;
                addExcavationCostExisting = value;
            }
        }
        public string CostOneLightingStandard
        {
            get { return costOneLightingStandard; }
            set
            {
                isSaved = false;
                costOneLightingStandard = value;
            }
        }
        public string AdditionalLightingCosts
        {
            get { return additionalLightingCosts; }
            set
            {
                isSaved = false;
                additionalLightingCosts = value;
            }
        }
        /// <summary>
        /// Stored in CostAndRates/ConcreteCosts/ConcretePerCubicYard.
        /// </summary>
        public string ConcreteCubicYard
        {
            get { return concreteCubicYard; }
            set
            {
                isSaved = false;
                concreteCubicYard = value;
            }
        }
        /// <summary>
        /// Stored in ConcretePerSQYardInch under ConcreteCosts.
        /// </summary>
        public string ConcreteSYI
        {
            get { return concreteSYI; }
            set
            {
                isSaved = false;
                concreteSYI = value;
            }
        }
        public string ConcretePlaceJoints
        {
            get { return concretePlaceJoints; }
            set
            {
                isSaved = false;
                concretePlaceJoints = value;
            }
        }
        public string IntegralCurb
        {
            get { return integralCurb; }
            set
            {
                isSaved = false;
                integralCurb = value;
            }
        }
        public string ConcreteMaintenance
        {
            get { return concreteMaintenance; }
            set
            {
                isSaved = false;
                concreteMaintenance = value;
            }
        }
        public string CleanAndResealJoints
        {
            get { return cleanAndResealJoints; }
            set
            {
                isSaved = false;
                cleanAndResealJoints = value;
            }
        }
        /// <summary>
        /// Stored in LinealFeetPerSqYard under ConcreteCosts.
        /// </summary>
        public string ConcreteLineal
        {
            get { return concreteLineal; }
            set
            {
                isSaved = false;
                concreteLineal = value;
            }
        }
        /// <summary>
        /// Stored in CostAndRates/FinancialRates/AnnualInterestRate.
        /// </summary>
        public string AnnualInterestRate
        {
            get { return annualInterestRate; }
            set
            {
                isSaved = false;
                annualInterestRate = value;
            }
        }
        public string AnnualInflationRate
        {
            get { return annualInflationRate; }
            set
            {
                isSaved = false;
                annualInflationRate = value;
            }
        }
        public string RealInterestRate
        {
            get { return realInterestRate; }
            set
            {
                isSaved = false;
                realInterestRate = value;
            }
        }
        /// <summary>
        /// Stored in CostAndRates/FinancialRates/ProjectServiceLife, separate from the
        /// PavementDesign/ProjectDesignLife value.
        /// </summary>
        public string ProjectServiceLife
        {
            get { return projectServiceLife; }
            set
            {
                isSaved = false;
                projectServiceLife = value;
            }
        }
        /// <summary>
        /// Stored in MultiplicationFactors/AsphSurfaceCourse.
        /// </summary>
        public string AsphSurfaceCourse
        {
            get { return asphSurfaceCourse; }
            set
            {
                isSaved = false;
                asphSurfaceCourse = value;
            }
        }
        public string AsphBaseCourse
        {
            get { return asphBaseCourse; }
            set
            {
                isSaved = false;
                asphBaseCourse = value;
            }
        }
        public string AggrBaseCourse
        {
            get { return aggrBaseCourse; }
            set
            {
                isSaved = false;
                aggrBaseCourse = value;
            }
        }
        public string ExcavatedSoil
        {
            get { return excavatedSoil; }
            set
            {
                isSaved = false;
                excavatedSoil = value;
            }
        }
        /// <summary>
        /// Stored in MultiplicationFactors/SqYdsCarParkingStall.
        /// </summary>
        public string SqYdsCarParkingStall
        {
            get { return sqYdsCarParkingStall; }
            set
            {
                isSaved = false;
                sqYdsCarParkingStall = value;
            }
        }
        public string LinealFtStrippingPerStall
        {
            get { return linealFtStrippingPerStall; }
            set
            {
                isSaved = false;
                linealFtStrippingPerStall = value;
            }
        }
        public string ReducedLighting
        {
            get { return reducedLighting; }
            set
            {
                isSaved = false;
                reducedLighting = value;
            }
        }
        public string SqFtIlluminated
        {
            get { return sqFtIlluminated; }
            set
            {
                isSaved = false;
                sqFtIlluminated = value;
            }
        }
        public string JointingLinealFtSqYd
        {
            get { return jointingLinealFtSqYd; }
            set
            {
                isSaved = false;
                jointingLinealFtSqYd = value;
            }
        }
        /// <summary>
        /// By8Jointing, By10Jointing and By12Jointing each map to the element of the same name
        /// under MultiplicationFactors.
        /// </summary>
        public string By8Jointing
        {
            get { return by8Jointing; }
            set
            {
                isSaved = false;
                by8Jointing = value;
            }
        }
        public string By10Jointing
        {
            get { return by10Jointing; }
            set
            {
                isSaved = false;
                by10Jointing = value;
            }
        }
        public string By12Jointing
        {
            get { return by12Jointing; }
            set
            {
                isSaved = false;
                by12Jointing = value;
            }
        }
        /// <summary>
        /// Converts a decimal squre feet to a decimal sqare yard value
        /// </summary>
        /// <param name="sqFt"></param>
        /// <returns></returns>
        public decimal SqFtToSqYds(decimal sqFt)
        {
            // Divides by the 9 square feet in a square yard; decimal division keeps the fraction
            // with no rounding here, e.g. 1000 gives 111.111… and 900 gives exactly 100.
            return (sqFt / 9);
        }
        /// <summary>
        /// Converts a linear measure into a squre yard measure using a given curb width coefficient
        /// </summary>
        /// <param name="linearFt"></param>
        /// <param name="curbWidthCoefficient"></param>
        /// <returns></returns>
        public decimal LinearFtToSqYds(decimal linearFt, decimal curbWidthCoefficient)
        {
            // No width conversion happens here, so the coefficient must already be square yards
            // per lineal foot; e.g. 300 feet at 0.5 gives 150 square yards.
            return linearFt * curbWidthCoefficient;
        }

        /// <summary>
        /// Computes the aggregate base course structural number using surface course,
        /// bituminous treated base and base course parameters.
        /// Output is computed structural number
        /// </summary>
        /// <returns></returns>
        public decimal AsphaltSpecsStructuralNumber(AsphaltSpecsParameters asphaltSpecsParameters)
        {
            // Sum of coefficient times thickness over the three layers; e.g. coefficients 0.4, 0.3
            // and 0.1 with thicknesses 2, 4 and 6 give 0.8 + 1.2 + 0.6 = 2.6. A zero thickness
            // drops that layer's term, and no input is range-checked.
            return (asphaltSpecsParameters.surfaceCourseCoefficient * asphaltSpecsParameters.surfaceCourseThickness) +
                (asphaltSpecsParameters.bituminousTreatedBaseCoefficient * asphaltSpecsParameters.bituminousTreatedBaseThickness) +
                (asphaltSpecsParameters.baseCourseCoefficient * asphaltSpecsParameters.baseCourseThickness);
        }

        /// <summary>
        /// Computes the concreteEquivalent Concrete Thickness based on
        /// asphaltStructuralNumber,
        /// concreteCoefficient, 
        /// baseCourseThickness, 
        /// baseCourseCoefficient,
        /// </summary>
        /// <param name="asphaltStructuralNumber"></param>
        /// <param name="concreteCoefficient"></param>
        /// <param name="baseCourseThickness"></param>
        /// <param name="baseCourseCoefficient"></param>
        /// <returns></returns>
        public decimal ConcreteEquivalentConcreteThickness(decimal asphaltStructuralNumber, 
            decimal concreteCoefficient, 
            decimal baseCourseThickness, 
            decimal baseCourseCoefficient)
        {
            // Division by a decimal zero throws rather than giving infinity, which is why this one
            // formula is wrapped.
            try
            {
                // Removes the base course share from the structural number, then divides the rest
                // by the concrete coefficient; e.g. (2.6 - 6 × 0.1) / 0.5 = 4.0. The result is
                // negative when the base course share alone exceeds the structural number.
                return (asphaltStructuralNumber - (baseCourseThickness * baseCourseCoefficient)) / concreteCoefficient;
            }
            catch
            {
                // A zero concreteCoefficient throws DivideByZeroException and an out-of-range
                // result throws OverflowException; either way 0 is returned instead.
                return 0;
            }
        }

        /// <summary>
        /// Computes the Rigid Concrete Pavement (ACI) Structural Number value
        /// using concreteThickness and concreteCoefficient values
        /// </summary>
        /// <param name="concreteThickness"></param>
        /// <param name="concreteCoefficient"></param>
        /// <returns></returns>
        public decimal ACIStructuralNumber(decimal concreteThickness, decimal concreteCoefficient)
        {
            // e.g. 6 inches at 0.5 gives 3.0; with no base course this reverses
            // ConcreteEquivalentConcreteThickness, since 3.0 / 0.5 returns the 6 inches.
            return concreteThickness * concreteCoefficient;
        }

        /// <summary>
        /// Computes the full depth asphalt base course value using
        /// structuralNumber,
        /// surfaceCourse,
        /// surfaceCourseCoefficient,
        /// bituminousBaseCoefficient
        /// </summary>
        /// <param name="structuralNumber"></param>
        /// <param name="surfaceCourse"></param>
        /// <param name="surfaceCourseCoefficient"></param>
        /// <param name="bituminousBaseCoefficient"></param>
        /// <returns></returns>
        public decimal FullDepthAsphaltBaseCourse(decimal structuralNumber,
            decimal surfaceCourse,
            decimal surfaceCourseCoefficient,
            decimal bituminousBaseCoefficient)
        {
            // Subtracts the surface course share and divides what is left by the bituminous base
            // coefficient; e.g. (3.0 - 2 × 0.4) / 0.3 ≈ 7.33. There is no catch, so a zero
            // bituminousBaseCoefficient throws DivideByZeroException to the caller.
            return (structuralNumber - (surfaceCourse * surfaceCourseCoefficient)) / bituminousBaseCoefficient;
        }

        /// <summary>
        /// Computes the full depth equivalent value using the
        /// baseCourse and asphaltSurfaceCourseParking values
        /// </summary>
        /// <param name="baseCourse"></param>
        /// <param name="asphaltSurfaceCourseParking"></param>
        /// <returns></returns>
        public decimal FullDepthEquivalent(decimal baseCourse, decimal asphaltSurfaceCourseParking)
        {
            // Plain sum of the two thicknesses; e.g. a 7.33 base course plus a 2 surface course
            // gives 9.33.
            return baseCourse + asphaltSurfaceCourseParking;
        }

        /// <summary>
        /// Computes the ACI (Rigid Pavements) concrete thickness using the
        /// designTableParameters and projectLife parameters
        /// </summary>
        /// <param name="designTableParameters"></param>
        /// <param name="projectLife"></param>
        /// <returns></returns>
        public decimal ACIConcreteThickness(DesignTableParameters designTableParameters, string projectLife)
        {
            // Refer to the concrete design table program

            // You need to know 4 things:
            //   1. The flexural strength of the concrete
            //   2. The modulus of the subgrade
            //   3. The ADTT 
            //   4. The project life

            // The output of the design table program the thickness of the concrete to the nearest 0.5 inch. Use the following
            // table to find the thickness of the pavement
            // ADDT / Flexural Strength   Thickness
            // A
            //     0                        3.5 inches
            //     1 (will be 9 or more)    4.0 inches
            //      2 to 25                 5.0
            //     26 to 300                5.5
            //     301 to 800               6.0

            // Get the table lookup value
            decimal aciThickness = this.ACIConcreteThicknessLookup(designTableParameters);

            // Adjust the table value for the project life 
            switch(projectLife)
            {
                // projectLife is matched as an exact string; values such as "25", " 30" or an
                // empty string match no case and leave the table value as it is.
                case "20":
                    // Do nothing
                    break;
                case "30":
                    //Add 0.5 inches for a 30 year design life
                    aciThickness = aciThickness + (decimal)0.5;
                    break;
                case "40":
                    // Add 1 inch for a 40 year design life
                    aciThickness = aciThickness + (decimal)1.0;
                    break;

            }

            // e.g. k 500, flexural strength 580, category "B" and ADDT 100 give 5.0 from the
            // lookup, and a "30" life returns 5.5. A zero lookup still becomes 0.5 or 1.0 for "30"
            // or "40", so zero no longer marks an unmatched input after this step.
            return aciThickness;
        }

        /// <summary>
        /// Computes the table lookup values for ACI Concrete Thickness
        /// using a designTableParameters input parameter
        /// </summary>
        /// <param name="designTableParameters"></param>
        /// <returns></returns>
        public decimal ACIConcreteThicknessLookup(DesignTableParameters designTableParameters)
        {
            // The outer switch picks a block by k; only 500, 400, 300, 200, 100 and 50 have
            // blocks, and any other k skips to the final return 0. Inside a block, strengths 478
            // and 530 share one column, 580 and 627 each have their own, and every other strength
            // uses the last branch. The innermost switch compares trafficCategory case-sensitively
            // with "A", "A1", "B", "C" and "D"; any other string, null included, matches nothing
            // and ends at the block's break, which returns 0.
            switch (designTableParameters.k)
            {
                case 500:
                    // k 500, strengths 478 and 530: category A splits ADDT into 0, 1, below 26,
                    // below 301 and the rest, giving 3.5, 4, 5, 5.5 and 6.
                    if (designTableParameters.flexuralStrength == 478 || designTableParameters.flexuralStrength == 530)
                    {
                        switch (designTableParameters.trafficCategory)
                        {
                            case "A":
                                // Thresholds are tested in ascending order and the first that
                                // holds wins; e.g. ADDT 30 fails == 0, == 1 and < 26, then passes
                                // < 301 and returns 5.5. The (decimal) casts of these half-inch
                                // literals convert exactly.
                                if (designTableParameters.ADDT == 0) return (decimal)3.5;
                                else if (designTableParameters.ADDT == 1) return (decimal)4;
                                else if (designTableParameters.ADDT < 26) return (decimal)5;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.5;
                                else return (decimal)6;
                            case "A1":
                                // A1 folds ADDT 0 into the ADDT 1 value, so ADDT 0 gives 4 here
                                // where A gives 3.5; from ADDT 1 upward A and A1 agree.
                                if (designTableParameters.ADDT < 2) return (decimal)4;
                                else if (designTableParameters.ADDT < 26) return (decimal)5;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.5;
                                else return (decimal)6;
                            case "B":
                                // B starts at the below-26 band, so any ADDT under 26 gives 5, the
                                // value A gives for 2 to 25.
                                if (designTableParameters.ADDT < 26) return (decimal)5;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.5;
                                else return (decimal)6;
                            case "C":
                                // In this column C and D ignore ADDT: C gives 6 and D gives 6.5
                                // for any traffic.
                                return (decimal)6;
                            case "D":
                                return (decimal)6.5;
                        }
                    }
                    else if (designTableParameters.flexuralStrength == 580)
                    {
                        // k 500, strength 580: the 2 to 25 band drops to 4.5 and 26 to 300 to 5.0,
                        // while 301 and above stays at 6.
                        switch (designTableParameters.trafficCategory)
                        {
                            case "A":
                                if (designTableParameters.ADDT == 0) return (decimal)3.5;
                                else if (designTableParameters.ADDT == 1) return (decimal)4;
                                else if (designTableParameters.ADDT < 26) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.0;
                                else return (decimal)6.0;
                            case "A1":
                                if (designTableParameters.ADDT < 2) return (decimal)4;
                                else if (designTableParameters.ADDT < 26) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.0;
                                else return (decimal)6;
                            case "B":
                                if (designTableParameters.ADDT < 26) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.0;
                                else return (decimal)6;
                            case "C":
                                // C now depends on ADDT: 5.5 below 301 and 6 from 301 on, e.g.
                                // ADDT 150 gives 5.5.
                                if (designTableParameters.ADDT < 301) return (decimal)5.5;
                                else return (decimal)6;
                            case "D":
                                return (decimal)6.5;
                        }
                    }
                    else if (designTableParameters.flexuralStrength == 627)
                    {
                        // k 500, strength 627: ADDT 0 and 1 both give 3.5, and the top band falls
                        // to 5.5.
                        switch (designTableParameters.trafficCategory)
                        {
                            case "A":
                                if (designTableParameters.ADDT == 0) return (decimal)3.5;
                                else if (designTableParameters.ADDT == 1) return (decimal)3.5;
                                else if (designTableParameters.ADDT < 26) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.0;
                                else return (decimal)5.5;
                            case "A1":
                                if (designTableParameters.ADDT < 2) return (decimal)3.5;
                                else if (designTableParameters.ADDT < 26) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.0;
                                else return (decimal)5.5;
                            case "B":
                                if (designTableParameters.ADDT < 26) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.0;
                                else return (decimal)5.5;
                            case "C":
                                // C at this strength splits at 101 instead of 301: ADDT 100 gives
                                // 5 and ADDT 101 gives 5.5.
                                if (designTableParameters.ADDT < 101) return (decimal)5;
                                else return (decimal)5.5;
                            case "D":
                                return (decimal)6.5;
                        }
                    }
                    else
                    {
                        // Any strength other than 478, 530, 580 and 627 at k 500 lands here, e.g.
                        // 650 or 0; the 2 to 25 band is 4 in this column.
                        switch (designTableParameters.trafficCategory)
                        {
                            case "A":
                                if (designTableParameters.ADDT == 0) return (decimal)3.5;
                                else if (designTableParameters.ADDT == 1) return (decimal)3.5;
                                else if (designTableParameters.ADDT < 26) return (decimal)4;
                                else if (designTableParameters.ADDT < 301) return (decimal)5;
                                else return (decimal)5.5;
                            case "A1":
                                if (designTableParameters.ADDT < 2) return (decimal)3.5;
                                else if (designTableParameters.ADDT < 26) return (decimal)4;
                                else if (designTableParameters.ADDT < 301) return (decimal)5;
                                else return (decimal)5.5;
                            case "B":
                                if (designTableParameters.ADDT < 26) return (decimal)4;
                                else if (designTableParameters.ADDT < 301) return (decimal)5;
                                else return (decimal)5.5;
                            case "C":
                                // C has three bands in this column: 4.5 below 101, 5 below 301 and
                                // 5.5 from 301.
                                if (designTableParameters.ADDT < 101) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)5;
                                else return (decimal)5.5;
                            case "D":
                                // At k 500, D gives 6.5 in all four strength columns.
                                return (decimal)6.5;
                        }
                    }
                    // Reached only when the category matched no case; control leaves the outer
                    // switch and returns 0 at the end.
                    break;
                case 400:
                    // k 400, strengths 478 and 530: category A adds a threshold at 11, so 2 to 10
                    // gives 5 and 11 to 25 gives 5.5; e.g. ADDT 10 gives 5 and ADDT 11 gives 5.5.
                    if (designTableParameters.flexuralStrength == 478 || designTableParameters.flexuralStrength == 530)
                    {
                        switch (designTableParameters.trafficCategory)
                        {
                            case "A":
                                if (designTableParameters.ADDT == 0) return (decimal)3.5;
                                else if (designTableParameters.ADDT == 1) return (decimal)4;
                                else if (designTableParameters.ADDT < 11) return (decimal)5;
                                else if (designTableParameters.ADDT < 26) return (decimal)5.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)6;
                                else return (decimal)6.5;
                            case "A1":
                                // A1 keeps the same bands with 0 and 1 merged at 4.
                                if (designTableParameters.ADDT < 2) return (decimal)4;
                                else if (designTableParameters.ADDT < 11) return (decimal)5;
                                else if (designTableParameters.ADDT < 26) return (decimal)5.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)6;
                                else return (decimal)6.5;
                            case "B":
                                // B has no split at 11 and starts at 5.5, so ADDT 5 gives 5.5
                                // under B but 5 under A and A1.
                                if (designTableParameters.ADDT < 26) return (decimal)5.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)6;
                                else return (decimal)6.5;
                            case "C":
                                // C gives 6 below 301 and 6.5 from 301; D gives 6.5 for any
                                // traffic.
                                if (designTableParameters.ADDT < 301) return (decimal)6;
                                else return (decimal)6.5;
                            case "D":
                                return (decimal)6.5;
                        }
                    }
                    else if (designTableParameters.flexuralStrength == 580)
                    {
                        // k 400, strength 580: category A gives 3.5, 4, 5.0, 5.5 and 6.0 across
                        // the five bands.
                        switch (designTableParameters.trafficCategory)
                        {
                            case "A":
                                if (designTableParameters.ADDT == 0) return (decimal)3.5;
                                else if (designTableParameters.ADDT == 1) return (decimal)4;
                                else if (designTableParameters.ADDT < 26) return (decimal)5.0;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.5;
                                else return (decimal)6.0;
                            case "A1":
                                if (designTableParameters.ADDT < 2) return (decimal)4;
                                else if (designTableParameters.ADDT < 26) return (decimal)5.0;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.5;
                                else return (decimal)6;
                            case "B":
                                if (designTableParameters.ADDT < 26) return (decimal)5.0;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.5;
                                else return (decimal)6;
                            case "C":
                                // C splits at 101: 5.5 below it and 6 from it.
                                if (designTableParameters.ADDT < 101) return (decimal)5.5;
                                else return (decimal)6;
                            case "D":
                                return (decimal)6.5;
                        }
                    }
                    else if (designTableParameters.flexuralStrength == 627)
                    {
                        // k 400, strength 627: category A gives 3.5, 4, 4.5, 5.0 and 5.5.
                        switch (designTableParameters.trafficCategory)
                        {
                            case "A":
                                if (designTableParameters.ADDT == 0) return (decimal)3.5;
                                else if (designTableParameters.ADDT == 1) return (decimal)4;
                                else if (designTableParameters.ADDT < 26) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.0;
                                else return (decimal)5.5;
                            case "A1":
                                if (designTableParameters.ADDT < 2) return (decimal)4;
                                else if (designTableParameters.ADDT < 26) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.0;
                                else return (decimal)5.5;
                            case "B":
                                if (designTableParameters.ADDT < 26) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.0;
                                else return (decimal)5.5;
                            case "C":
                                // C splits at 101: 5 below and 5.5 from there on.
                                if (designTableParameters.ADDT < 101) return (decimal)5;
                                else return (decimal)5.5;
                            case "D":
                                return (decimal)6.5;
                        }
                    }
                    else
                    {
                        // k 400, any other strength: ADDT 0 and 1 both give 3.5 under A, then 4.5,
                        // 5 and 5.5.
                        switch (designTableParameters.trafficCategory)
                        {
                            case "A":
                                if (designTableParameters.ADDT == 0) return (decimal)3.5;
                                else if (designTableParameters.ADDT == 1) return (decimal)3.5;
                                else if (designTableParameters.ADDT < 26) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)5;
                                else return (decimal)5.5;
                            case "A1":
                                if (designTableParameters.ADDT < 2) return (decimal)3.5;
                                else if (designTableParameters.ADDT < 26) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)5;
                                else return (decimal)5.5;
                            case "B":
                                if (designTableParameters.ADDT < 26) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)5;
                                else return (decimal)5.5;
                            case "C":
                                // C here splits at 301, not 101: 5 below and 5.5 from there on.
                                if (designTableParameters.ADDT < 301) return (decimal)5;
                                else return (decimal)5.5;
                            case "D":
                                // At k 400, D gives 6.5 in all four strength columns.
                                return (decimal)6.5;
                        }
                    }
                    // Unmatched categories at k 400 leave here and return 0.
                    break;
                case 300:
                    // k 300, strengths 478 and 530: ADDT 0 gives 4 rather than 3.5 and ADDT 1
                    // gives 4.5, followed by 5.5, 6 and 6.5.
                    if (designTableParameters.flexuralStrength == 478 || designTableParameters.flexuralStrength == 530)
                    {
                        switch (designTableParameters.trafficCategory)
                        {
                            case "A":
                                if (designTableParameters.ADDT == 0) return (decimal)4;
                                else if (designTableParameters.ADDT == 1) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 26) return (decimal)5.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)6;
                                else return (decimal)6.5;
                            case "A1":
                                if (designTableParameters.ADDT < 2) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 26) return (decimal)5.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)6;
                                else return (decimal)6.5;
                            case "B":
                                if (designTableParameters.ADDT < 26) return (decimal)5.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)6;
                                else return (decimal)6.5;
                            case "C":
                                // C splits at 101: 6 below and 6.5 from there on.
                                if (designTableParameters.ADDT < 101) return (decimal)6;
                                else return (decimal)6.5;
                            case "D":
                                // D gives 6.5 in this column, the same as C at its top band.
                                return (decimal)6.5;
                        }
                    }
                    else if (designTableParameters.flexuralStrength == 580)
                    {
                        // k 300, strength 580: every category returns the same values as strength
                        // 580 at k 400, e.g. B with ADDT 100 gives 5.5 in both.
                        switch (designTableParameters.trafficCategory)
                        {
                            case "A":
                                if (designTableParameters.ADDT == 0) return (decimal)3.5;
                                else if (designTableParameters.ADDT == 1) return (decimal)4;
                                else if (designTableParameters.ADDT < 26) return (decimal)5.0;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.5;
                                else return (decimal)6.0;
                            case "A1":
                                if (designTableParameters.ADDT < 2) return (decimal)4;
                                else if (designTableParameters.ADDT < 26) return (decimal)5.0;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.5;
                                else return (decimal)6.0;
                            case "B":
                                if (designTableParameters.ADDT < 26) return (decimal)5.0;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.5;
                                else return (decimal)6.0;
                            case "C":
                                if (designTableParameters.ADDT < 101) return (decimal)5.5;
                                else return (decimal)6.0;
                            case "D":
                                return (decimal)6.5;
                        }
                    }
                    else if (designTableParameters.flexuralStrength == 627)
                    {
                        // k 300, strength 627: category A gives 3.5, 4, 4.5, 5.5 and 6.0, so the
                        // 26 to 300 band jumps a full inch over 2 to 25.
                        switch (designTableParameters.trafficCategory)
                        {
                            case "A":
                                if (designTableParameters.ADDT == 0) return (decimal)3.5;
                                else if (designTableParameters.ADDT == 1) return (decimal)4;
                                else if (designTableParameters.ADDT < 26) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.5;
                                else return (decimal)6.0;
                            case "A1":
                                if (designTableParameters.ADDT < 2) return (decimal)4;
                                else if (designTableParameters.ADDT < 26) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.5;
                                else return (decimal)6.0;
                            case "B":
                                if (designTableParameters.ADDT < 26) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.5;
                                else return (decimal)6.0;
                            case "C":
                                // C splits at 301: 5.5 below and 6.0 from there on.
                                if (designTableParameters.ADDT < 301) return (decimal)5.5;
                                else return (decimal)6.0;
                            case "D":
                                return (decimal)6.5;
                        }
                    }
                    else
                    {
                        // k 300, any other strength: this column returns the same values as
                        // strength 627 at k 400, including C splitting at 101 and D at 6.5.
                        switch (designTableParameters.trafficCategory)
                        {
                            case "A":
                                if (designTableParameters.ADDT == 0) return (decimal)3.5;
                                else if (designTableParameters.ADDT == 1) return (decimal)4;
                                else if (designTableParameters.ADDT < 26) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.0;
                                else return (decimal)5.5;
                            case "A1":
                                if (designTableParameters.ADDT < 2) return (decimal)4;
                                else if (designTableParameters.ADDT < 26) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.0;
                                else return (decimal)5.5;
                            case "B":
                                if (designTableParameters.ADDT < 26) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.0;
                                else return (decimal)5.5;
                            case "C":
                                if (designTableParameters.ADDT < 101) return (decimal)5.0;
                                else return (decimal)5.5;
                            case "D":
                                return (decimal)6.5;
                        }
                    }
                    // Unmatched categories at k 300 leave here and return 0.
                    break;
                case 200:
                    // k 200, strengths 478 and 530: A gives 4 and 4.5 for ADDT 0 and 1, then 5.5
                    // for 2 to 10, 6 for 11 to 25, 6.5 for 26 to 300 and 7.0 from 301.
                    if (designTableParameters.flexuralStrength == 478 || designTableParameters.flexuralStrength == 530)
                    {
                        switch (designTableParameters.trafficCategory)
                        {
                            case "A":
                                if (designTableParameters.ADDT == 0) return (decimal)4;
                                else if (designTableParameters.ADDT == 1) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 11) return (decimal)5.5;
                                else if (designTableParameters.ADDT < 26) return (decimal)6;
                                else if (designTableParameters.ADDT < 301) return (decimal)6.5;
                                else return (decimal)7.0;
                            case "A1":
                                if (designTableParameters.ADDT < 2) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 11) return (decimal)5.5;
                                else if (designTableParameters.ADDT < 26) return (decimal)6;
                                else if (designTableParameters.ADDT < 301) return (decimal)6.5;
                                else return (decimal)7.0;
                            case "B":
                                // B starts at 6 for anything under 26, the value A gives for 11 to
                                // 25.
                                if (designTableParameters.ADDT < 26) return (decimal)6;
                                else if (designTableParameters.ADDT < 301) return (decimal)6.5;
                                else return (decimal)7;
                            case "C":
                                // C gives 6.5 below 101 and 7 from 101; D gives 7 for any traffic.
                                if (designTableParameters.ADDT < 101) return (decimal)6.5;
                                else return (decimal)7;
                            case "D":
                                return (decimal)7;
                        }
                    }
                    else if (designTableParameters.flexuralStrength == 580)
                    {
                        // k 200, strength 580: ADDT 1 already gives 4.5 under A, then 5.5, 6 and
                        // 6.5.
                        switch (designTableParameters.trafficCategory)
                        {
                            case "A":
                                if (designTableParameters.ADDT == 0) return (decimal)3.5;
                                else if (designTableParameters.ADDT == 1) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 26) return (decimal)5.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)6;
                                else return (decimal)6.5;
                            case "A1":
                                if (designTableParameters.ADDT < 2) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 26) return (decimal)5.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)6;
                                else return (decimal)6.5;
                            case "B":
                                if (designTableParameters.ADDT < 26) return (decimal)5.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)6;
                                else return (decimal)6.5;
                            case "C":
                                // C splits at 101: 6 below and 6.5 from there on.
                                if (designTableParameters.ADDT < 101) return (decimal)6;
                                else return (decimal)6.5;
                            case "D":
                                // At k 200, D gives 7 in all four strength columns.
                                return (decimal)7;
                        }
                    }
                    else if (designTableParameters.flexuralStrength == 627)
                    {
                        // k 200, strength 627: A, A1, B and C return the same values as strength
                        // 580 at k 400; only D differs, at 7.0.
                        switch (designTableParameters.trafficCategory)
                        {
                            case "A":
                                if (designTableParameters.ADDT == 0) return (decimal)3.5;
                                else if (designTableParameters.ADDT == 1) return (decimal)4;
                                else if (designTableParameters.ADDT < 26) return (decimal)5.0;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.5;
                                else return (decimal)6.0;
                            case "A1":
                                if (designTableParameters.ADDT < 2) return (decimal)4;
                                else if (designTableParameters.ADDT < 26) return (decimal)5.0;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.5;
                                else return (decimal)6.0;
                            case "B":
                                if (designTableParameters.ADDT < 26) return (decimal)5.0;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.5;
                                else return (decimal)6.0;
                            case "C":
                                if (designTableParameters.ADDT < 101) return (decimal)5.5;
                                else return (decimal)6.0;
                            case "D":
                                return (decimal)7.0;
                        }
                    }
                    else
                    {
                        // k 200, any other strength: A gives 3.5, 4, 4.5 and 5.0, then jumps
                        // straight to 6.0 from 301.
                        switch (designTableParameters.trafficCategory)
                        {
                            case "A":
                                if (designTableParameters.ADDT == 0) return (decimal)3.5;
                                else if (designTableParameters.ADDT == 1) return (decimal)4;
                                else if (designTableParameters.ADDT < 26) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.0;
                                else return (decimal)6.0;
                            case "A1":
                                if (designTableParameters.ADDT < 2) return (decimal)4;
                                else if (designTableParameters.ADDT < 26) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.0;
                                else return (decimal)6.0;
                            case "B":
                                if (designTableParameters.ADDT < 26) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.0;
                                else return (decimal)6.0;
                            case "C":
                                // C splits at 301: 5.5 below and 6.0 from there on.
                                if (designTableParameters.ADDT < 301) return (decimal)5.5;
                                else return (decimal)6.0;
                            case "D":
                                return (decimal)7.0;
                        }
                    }
                    break;
                case 100:
                    // k 100, strengths 478 and 530: A gives 4, 5, 6 for 2 to 10, 6.5 for 11 to 25,
                    // 7 for 26 to 300 and 7.5 from 301.
                    if (designTableParameters.flexuralStrength == 478 || designTableParameters.flexuralStrength == 530)
                    {
                        switch (designTableParameters.trafficCategory)
                        {
                            case "A":
                                if (designTableParameters.ADDT == 0) return (decimal)4;
                                else if (designTableParameters.ADDT == 1) return (decimal)5;
                                else if (designTableParameters.ADDT < 11) return (decimal)6;
                                else if (designTableParameters.ADDT < 26) return (decimal)6.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)7;
                                else return (decimal)7.5;
                            case "A1":
                                if (designTableParameters.ADDT < 2) return (decimal)5;
                                else if (designTableParameters.ADDT < 11) return (decimal)6;
                                else if (designTableParameters.ADDT < 26) return (decimal)6.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)7;
                                else return (decimal)7.5;
                            case "B":
                                if (designTableParameters.ADDT < 26) return (decimal)6.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)7;
                                else return (decimal)7.5;
                            case "C":
                                // C gives 7 below 101 and 7.5 from 101; D gives 8 for any traffic.
                                if (designTableParameters.ADDT < 101) return (decimal)7;
                                else return (decimal)7.5;
                            case "D":
                                return (decimal)8;
                        }
                    }
                    else if (designTableParameters.flexuralStrength == 580)
                    {
                        // k 100, strength 580: A gives 3.5, 4.5, 6.0, 6.5 and 7.0.
                        switch (designTableParameters.trafficCategory)
                        {
                            case "A":
                                if (designTableParameters.ADDT == 0) return (decimal)3.5;
                                else if (designTableParameters.ADDT == 1) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 26) return (decimal)6.0;
                                else if (designTableParameters.ADDT < 301) return (decimal)6.5;
                                else return (decimal)7.0;
                            case "A1":
                                if (designTableParameters.ADDT < 2) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 26) return (decimal)6.0;
                                else if (designTableParameters.ADDT < 301) return (decimal)6.5;
                                else return (decimal)7.0;
                            case "B":
                                if (designTableParameters.ADDT < 26) return (decimal)6.0;
                                else if (designTableParameters.ADDT < 301) return (decimal)6.5;
                                else return (decimal)7.0;
                            case "C":
                                // C splits at 101: 6.5 below and 7.0 from there on.
                                if (designTableParameters.ADDT < 101) return (decimal)6.5;
                                else return (decimal)7.0;
                            case "D":
                                return (decimal)8.0;
                        }
                    }
                    else if (designTableParameters.flexuralStrength == 627)
                    {
                        // k 100, strength 627: A gives 3.5, 4.5, 5.5, 6 and 6.5.
                        switch (designTableParameters.trafficCategory)
                        {
                            case "A":
                                if (designTableParameters.ADDT == 0) return (decimal)3.5;
                                else if (designTableParameters.ADDT == 1) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 26) return (decimal)5.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)6;
                                else return (decimal)6.5;
                            case "A1":
                                if (designTableParameters.ADDT < 2) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 26) return (decimal)5.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)6;
                                else return (decimal)6.5;
                            case "B":
                                if (designTableParameters.ADDT < 26) return (decimal)5.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)6;
                                else return (decimal)6.5;
                            case "C":
                                if (designTableParameters.ADDT < 101) return (decimal)6;
                                else return (decimal)6.5;
                            case "D":
                                return (decimal)8.0;
                        }
                    }
                    else
                    {
                        // k 100, any other strength: A gives 3.5, 4.0, 5.0 and 5.5, then jumps a
                        // full inch to 6.5 from 301.
                        switch (designTableParameters.trafficCategory)
                        {
                            case "A":
                                if (designTableParameters.ADDT == 0) return (decimal)3.5;
                                else if (designTableParameters.ADDT == 1) return (decimal)4.0;
                                else if (designTableParameters.ADDT < 26) return (decimal)5.0;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.5;
                                else return (decimal)6.5;
                            case "A1":
                                if (designTableParameters.ADDT < 2) return (decimal)4.0;
                                else if (designTableParameters.ADDT < 26) return (decimal)5.0;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.5;
                                else return (decimal)6.5;
                            case "B":
                                if (designTableParameters.ADDT < 26) return (decimal)5.0;
                                else if (designTableParameters.ADDT < 301) return (decimal)5.5;
                                else return (decimal)6.5;
                            case "C":
                                // C splits at 301: 6.0 below and 6.5 from there on.
                                if (designTableParameters.ADDT < 301) return (decimal)6.0;
                                else return (decimal)6.5;
                            case "D":
                                // At k 100, D gives 8 in all four strength columns.
                                return (decimal)8.0;
                        }
                    }
                    break;
                case 50:
                    // k 50, strengths 478 and 530: A gives 4 and 5.5 for ADDT 0 and 1, 7 for both
                    // the 2 to 10 and 11 to 25 bands, 7.5 for 26 to 300 and 8.5 from 301.
                    if (designTableParameters.flexuralStrength == 478 || designTableParameters.flexuralStrength == 530)
                    {
                        switch (designTableParameters.trafficCategory)
                        {
                            case "A":
                                if (designTableParameters.ADDT == 0) return (decimal)4;
                                else if (designTableParameters.ADDT == 1) return (decimal)5.5;
                                else if (designTableParameters.ADDT < 11) return (decimal)7;
                                else if (designTableParameters.ADDT < 26) return (decimal)7;
                                else if (designTableParameters.ADDT < 301) return (decimal)7.5;
                                else return (decimal)8.5;
                            case "A1":
                                if (designTableParameters.ADDT < 2) return (decimal)5.5;
                                else if (designTableParameters.ADDT < 11) return (decimal)7;
                                else if (designTableParameters.ADDT < 26) return (decimal)7;
                                else if (designTableParameters.ADDT < 301) return (decimal)7.5;
                                else return (decimal)8.5;
                            case "B":
                                if (designTableParameters.ADDT < 26) return (decimal)7;
                                else if (designTableParameters.ADDT < 301) return (decimal)7.5;
                                else return (decimal)8.5;
                            case "C":
                                // C gives 8 below 301 and 8.5 from 301; D gives 9 for any traffic.
                                if (designTableParameters.ADDT < 301) return (decimal)8;
                                else return (decimal)8.5;
                            case "D":
                                return (decimal)9;
                        }
                    }
                    else if (designTableParameters.flexuralStrength == 580)
                    {
                        // k 50, strength 580: A gives 4, 5, 6.5, 7 and 8.
                        switch (designTableParameters.trafficCategory)
                        {
                            case "A":
                                if (designTableParameters.ADDT == 0) return (decimal)4;
                                else if (designTableParameters.ADDT == 1) return (decimal)5;
                                else if (designTableParameters.ADDT < 26) return (decimal)6.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)7;
                                else return (decimal)8;
                            case "A1":
                                if (designTableParameters.ADDT < 2) return (decimal)5;
                                else if (designTableParameters.ADDT < 26) return (decimal)6.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)7;
                                else return (decimal)8;
                            case "B":
                                if (designTableParameters.ADDT < 26) return (decimal)6.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)7;
                                else return (decimal)8;
                            case "C":
                                // C splits at 301: 7.5 below and 8 from there on.
                                if (designTableParameters.ADDT < 301) return (decimal)7.5;
                                else return (decimal)8;
                            case "D":
                                return (decimal)9;
                        }
                    }
                    else if (designTableParameters.flexuralStrength == 627)
                    {
                        // k 50, strength 627: A gives 4, 5, 6, 6.5 and 7.5.
                        switch (designTableParameters.trafficCategory)
                        {
                            case "A":
                                if (designTableParameters.ADDT == 0) return (decimal)4;
                                else if (designTableParameters.ADDT == 1) return (decimal)5;
                                else if (designTableParameters.ADDT < 26) return (decimal)6;
                                else if (designTableParameters.ADDT < 301) return (decimal)6.5;
                                else return (decimal)7.5;
                            case "A1":
                                if (designTableParameters.ADDT < 2) return (decimal)5;
                                else if (designTableParameters.ADDT < 26) return (decimal)6;
                                else if (designTableParameters.ADDT < 301) return (decimal)6.5;
                                else return (decimal)7.5;
                            case "B":
                                if (designTableParameters.ADDT < 26) return (decimal)6;
                                else if (designTableParameters.ADDT < 301) return (decimal)6.5;
                                else return (decimal)7.5;
                            case "C":
                                if (designTableParameters.ADDT < 301) return (decimal)7;
                                else return (decimal)7.5;
                            case "D":
                                // At k 50, D gives 9 in all four strength columns.
                                return (decimal)9.0;
                        }
                    }
                    else
                    {
                        // k 50, any other strength: A gives 4, 4.5, 5.5, 6.5 and 7; ADDT 0 never
                        // drops to 3.5 at k 50.
                        switch (designTableParameters.trafficCategory)
                        {
                            case "A":
                                if (designTableParameters.ADDT == 0) return (decimal)4;
                                else if (designTableParameters.ADDT == 1) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 26) return (decimal)5.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)6.5;
                                else return (decimal)7;
                            case "A1":
                                if (designTableParameters.ADDT < 2) return (decimal)4.5;
                                else if (designTableParameters.ADDT < 26) return (decimal)5.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)6.5;
                                else return (decimal)7;
                            case "B":
                                if (designTableParameters.ADDT < 26) return (decimal)5.5;
                                else if (designTableParameters.ADDT < 301) return (decimal)6.5;
                                else return (decimal)7;
                            case "C":
                                // C splits at 301: 6.5 below and 7 from there on.
                                if (designTableParameters.ADDT < 301) return (decimal)6.5;
                                else return (decimal)7;
                            case "D":
                                return (decimal)9.0;
                        }
                    }
                    // Unmatched categories at k 50 leave here and return 0.
                    break;
            }
            // Shared fallback: an unlisted k, or a listed k with an unlisted category, gives 0,
            // which ACIConcreteThickness then raises only for a "30" or "40" life.
            return 0;
        }


    }
}
