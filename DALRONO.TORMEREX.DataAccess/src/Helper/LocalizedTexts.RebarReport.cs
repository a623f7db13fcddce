/*
 * Holds the display texts for a rebar design report and its input warnings as string properties of
 * the partial LocalizedTexts class, which implements INotifyPropertyChanged. Each property follows
 * one pattern. The getter returns the text stored in a private field, or a built-in English
 * default when that text is null, empty or only whitespace. The setter stores the supplied text,
 * and most setters also call RaisePropertyChanged with the property's own name. A caller can read
 * any text before anything is set and still get a usable label, and assigning a blank value
 * restores the default on the next read.
 */
using System.ComponentModel;
using System.Dynamic;
using System.Windows.Forms;

namespace DALRONO.TORMEREX.DataAccess.Helper
{
    public partial class LocalizedTexts : INotifyPropertyChanged
    {
        /// <summary>
        /// LOCALIZED RESULT MESSAGES 
        /// </summary>
        public string SelectedBaseMaterialStrength
        {
            // The getter and setter below set the template that the rest of the file repeats. The
            // stored text wins whenever it has at least one non-whitespace character; otherwise
            // the fixed English sentence is returned.
            get
            {
                // IsNullOrWhiteSpace treats null, "" and "   " alike, so none of them can ever be
                // shown as this text. For example, after SelectedBaseMaterialStrength = " " the
                // getter still returns the default sentence that begins "Base Material Strength:".
                if (!string.IsNullOrWhiteSpace(_selectedBaseMaterialStrength))
                    return _selectedBaseMaterialStrength;
                // The text before the colon names the input group. The caution sentence after it
                // is nearly the same in every input warning down to CalcAllEmbedmentWarning, so
                // that prefix is what tells the defaults apart.
                return @"Base Material Strength: You have selected one or more inputs that are outside the input / boundary conditions for the selected anchors. Please see and review all program Validations and report Warnings and Remarks. Proceed with caution!";
            }
            set
            {
                // The value is stored as given, with no trimming or checks. A whitespace-only
                // value is kept in the field even though the getter ignores it. Assigning null or
                // "" is the way to fall back to the default.
                _selectedBaseMaterialStrength = value;
                // This runs on every assignment, including one that repeats the current value. The
                // literal must be changed by hand if the property is renamed, because nothing ties
                // the string to the property name at compile time.
                RaisePropertyChanged("SelectedBaseMaterialStrength");
            }
        }

        /// <summary>
        /// Pairs the label "Strength:" with the shared caution sentence. Each warning owns a
        /// separate field, so replacing this one leaves SelectedBaseMaterialStrength and the others
        /// on their own values or defaults.
        /// </summary>
        public string SelectedStrength
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_selectedStrength))
                    return _selectedStrength;
                return @"Strength: You have selected one or more inputs that are outside the input / boundary conditions for the selected anchors. Please see and review all program Validations and report Warnings and Remarks. Proceed with caution!";
            }
            set
            {
                _selectedStrength = value;
                RaisePropertyChanged("SelectedStrength");
            }
        }

        public string SelectedStandoffDistance
        {
            get
            {
                // Trace: when _selectedStandoffDistance is still null, as it is before any
                // assignment, this check fails and the literal below is returned. After a
                // translated sentence is assigned, the same read returns that sentence unchanged.
                if (!string.IsNullOrWhiteSpace(_selectedStandoffDistance))
                    return _selectedStandoffDistance;
                return @"Standoff Distance: You have selected one or more inputs that are outside the input / boundary conditions for the selected anchors. Please see and review all program Validations and report Warnings and Remarks. Proceed with caution!";
            }
            set
            {
                // Assigning null here clears the translation. The field becomes null and the next
                // read returns the English default again, yet RaisePropertyChanged is still called
                // for the change.
                _selectedStandoffDistance = value;
                RaisePropertyChanged("SelectedStandoffDistance");
            }
        }

        /// <summary>
        /// Grout strength warning. Its default differs from its neighbours only in the "Grout
        /// Strength:" prefix, so a translator has to keep that prefix to keep the warnings
        /// distinguishable.
        /// </summary>
        public string SelectedGroutStrength
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_selectedGroutStrength))
                    return _selectedGroutStrength;
                return @"Grout Strength: You have selected one or more inputs that are outside the input / boundary conditions for the selected anchors. Please see and review all program Validations and report Warnings and Remarks. Proceed with caution!";
            }
            set
            {
                _selectedGroutStrength = value;
                RaisePropertyChanged("SelectedGroutStrength");
            }
        }

        /// <summary>
        /// The short term and long term temperature warnings are separate properties with separate
        /// fields. One can be translated while the other keeps its English default.
        /// </summary>
        public string SelectedShortTermTemparature
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_selectedShortTermTemparature))
                    return _selectedShortTermTemparature;
                return @"Short Term Temparature: You have selected one or more inputs that are outside the input / boundary conditions for the selected anchors.Please see and review all program Validations and report Warnings and Remarks.Proceed with caution!";
            }
            set
            {
                // The name passed to RaisePropertyChanged keeps exactly the spelling of the
                // property, and it must keep matching for any lookup by name to find it.
                _selectedShortTermTemparature = value;
                RaisePropertyChanged("SelectedShortTermTemparature");
            }
        }

        public string SelectedLongTermTemparature
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_selectedLongTermTemparature))
                    return _selectedLongTermTemparature;
                // The "Long Term Temparature:" prefix is all that separates this default from the
                // short term one. The text is returned exactly as written in the literal.
                return @"Long Term Temparature: You have selected one or more inputs that are outside the input / boundary conditions for the selected anchors. Please see and review all program Validations and report Warnings and Remarks. Proceed with caution!";
            }
            set
            {
                _selectedLongTermTemparature = value;
                RaisePropertyChanged("SelectedLongTermTemparature");
            }
        }

        /// <summary>
        /// The "forWarnings" suffix keeps this warning apart from other base material texts such as
        /// BaseMaterialInformation and BaseMaterialType further down, which are plain captions.
        /// </summary>
        public string BaseMaterialThicknessforWarnings
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_baseMaterialThicknessforWarnings))
                    return _baseMaterialThicknessforWarnings;
                // The return keyword and its literal are split over two source lines, but the
                // returned string itself contains no line break.
                return
                    @"Base Material Thickness: You have selected one or more inputs that are outside the input / boundary conditions for the selected anchors.Please see and review all program Validations and report Warnings and Remarks.Proceed with caution!";
            }
            set
            {
                _baseMaterialThicknessforWarnings = value;
                RaisePropertyChanged("BaseMaterialThicknessforWarnings");
            }
        }

        /// <summary>
        /// Warning for the edge inputs. The parentheses and slash in "Edge (Cx/Cy):" are literal
        /// parts of the returned text.
        /// </summary>
        public string EdgeCxCyWarnings
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_edgeCxCyWarnings))
                    return _edgeCxCyWarnings;
                return
                    @"Edge (Cx/Cy): You have selected one or more inputs that are outside the input / boundary conditions for the selected anchors.Please see and review all program Validations and report Warnings and Remarks.Proceed with caution!";
            }
            set
            {
                _edgeCxCyWarnings = value;
                RaisePropertyChanged("EdgeCxCyWarnings");
            }
        }

        /// <summary>
        /// Steel profile warning. It follows the same stored-or-default read and notify-on-set
        /// write as the warnings above it.
        /// </summary>
        public string SteelProfileWarning
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_steelProfileWarning))
                    return _steelProfileWarning;
                return @"Steel Profile: You have selected one or more inputs that are outside the input / boundary conditions for the selected anchors. Please see and review all program Validations and report Warnings and Remarks. Proceed with caution!";
            }
            set
            {
                _steelProfileWarning = value;
                RaisePropertyChanged("SteelProfileWarning");
            }
        }

        /// <summary>
        /// Anchor spacing warning. An assigned translation replaces the whole sentence, prefix
        /// included, so the translation has to carry its own label.
        /// </summary>
        public string AnchorSpacingWarning
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_anchorSpacingWarning))
                    return _anchorSpacingWarning;
                return @"Anchor Spacing: You have selected one or more inputs that are outside the input / boundary conditions for the selected anchors. Please see and review all program Validations and report Warnings and Remarks. Proceed with caution!";
            }
            set
            {
                _anchorSpacingWarning = value;
                RaisePropertyChanged("AnchorSpacingWarning");
            }
        }

        /// <summary>
        /// The default label reads "Anchor layouts - Base Plate:", and the spaced hyphen is part of
        /// the text.
        /// </summary>
        public string AnchoronBasePlateWarning
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_anchoronBasePlateWarning))
                    return _anchoronBasePlateWarning;
                return
                    @"Anchor layouts - Base Plate: You have selected one or more inputs that are outside the input / boundary conditions for the selected anchors.Please see and review all program Validations and report Warnings and Remarks.Proceed with caution!";
            }
            set
            {
                _anchoronBasePlateWarning = value;
                RaisePropertyChanged("AnchoronBasePlateWarning");
            }
        }

        /// <summary>
        /// Last of the input warnings that share the caution sentence. The two validation texts
        /// that follow carry a {0} placeholder instead.
        /// </summary>
        public string CalcAllEmbedmentWarning
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_calcAllEmbedmentWarning))
                    return _calcAllEmbedmentWarning;
                return @"Embedment: You have selected one or more inputs that are outside the input / boundary conditions for the selected anchors. Please see and review all program Validations and report Warnings and Remarks. Proceed with caution!";
            }
            set
            {
                _calcAllEmbedmentWarning = value;
                RaisePropertyChanged("CalcAllEmbedmentWarning");
            }
        }

        /// <summary>
        /// A validation message rather than a warning. Its default ends in a composite-format
        /// placeholder, so a caller can insert the limit value with string.Format.
        /// </summary>
        public string LongTermTempValidation
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_longTermTempValidation))
                    return _longTermTempValidation;
                // Example: string.Format(LongTermTempValidation, 43) yields the default text
                // ending in "limit 43". A stored translation that drops {0} loses the limit
                // silently, and one with an unmatched brace makes string.Format throw
                // FormatException.
                return
                    @"Selected adhesive anchor not permitted for the entered long term temperature range , limit {0}";
            }
            set
            {
                _longTermTempValidation = value;
                RaisePropertyChanged("LongTermTempValidation");
            }
        }

        /// <summary>
        /// Same shape as LongTermTempValidation, but its default names the short term temperature
        /// range.
        /// </summary>
        public string ShortTermTempValidation
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_shortTermTempValidation))
                    return _shortTermTempValidation;
                // When this is formatted with a single argument, an index such as {1} in a stored
                // translation makes string.Format throw FormatException. Only {0} is matched by
                // the one argument.
                return
                    @"Selected adhesive anchor not permitted for the entered short term temperature range , limit {0}";
            }
            set
            {
                _shortTermTempValidation = value;
                RaisePropertyChanged("ShortTermTempValidation");
            }
        }

        /// <summary>
        /// From here on the properties are report captions rather than sentences. Most of their
        /// defaults have no punctuation, and none contain placeholders.
        /// </summary>
        public string ProjectInformation
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_projectInformation))
                    return _projectInformation;
                return "Project Information";
            }
            set
            {
                _projectInformation = value;
                RaisePropertyChanged("ProjectInformation");
            }
        }

        /// <summary>
        /// An empty company translation cannot blank this caption; the getter falls back to
        /// "Company".
        /// </summary>
        public string Company
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_company))
                    return _company;
                return "Company";
            }
            set
            {
                _company = value;
                RaisePropertyChanged("Company");
            }
        }

        public string ProjectEngineer
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_projectEngineer))
                    return _projectEngineer;
                return "Project Engineer";
            }
            set
            {
                _projectEngineer = value;
                RaisePropertyChanged("ProjectEngineer");
            }
        }

        /// <summary>
        /// The default is just "Address", while ProjectAddress further down defaults to "Project
        /// Address". The two have separate fields and are translated independently.
        /// </summary>
        public string SpecifierAddress
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_specifierAddress))
                    return _specifierAddress;
                return "Address";
            }
            set
            {
                _specifierAddress = value;
                RaisePropertyChanged("SpecifierAddress");
            }
        }

        public string SpecifierPhone
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_specifierPhone))
                    return _specifierPhone;
                return "Phone";
            }
            set
            {
                _specifierPhone = value;
                RaisePropertyChanged("SpecifierPhone");
            }
        }

        /// <summary>
        /// Like the other captions, this one is returned untouched when stored, so any casing or
        /// punctuation in the translation appears as given.
        /// </summary>
        public string SpecifierEmail
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_specifierEmail))
                    return _specifierEmail;
                return "Email";
            }
            set
            {
                _specifierEmail = value;
                RaisePropertyChanged("SpecifierEmail");
            }
        }

        /// <summary>
        /// The default is "Project Name", not a spelled-out form of the property name.
        /// </summary>
        public string SpecifierProject
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_specifierProject))
                    return _specifierProject;
                return "Project Name";
            }
            set
            {
                _specifierProject = value;
                RaisePropertyChanged("SpecifierProject");
            }
        }

        public string ProjectAddress
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_projectAddress))
                    return _projectAddress;
                return "Project Address";
            }
            set
            {
                _projectAddress = value;
                RaisePropertyChanged("ProjectAddress");
            }
        }

        /// <summary>
        /// The default is "Additional Comments". No trimming is applied, so a stored caption with
        /// leading spaces is returned with them.
        /// </summary>
        public string SpecifierComments
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_specifierComments))
                    return _specifierComments;
                return "Additional Comments";
            }
            set
            {
                _specifierComments = value;
                RaisePropertyChanged("SpecifierComments");
            }
        }

        /// <summary>
        /// Heading for the anchor block. The captions from SelectedAnchorName through
        /// SelectedAnchorIssuedValidDate follow it.
        /// </summary>
        public string SelectedAnchorInformation
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_selectedAnchorInformation))
                    return _selectedAnchorInformation;
                return "Selected Anchor Information";
            }
            set
            {
                _selectedAnchorInformation = value;
                RaisePropertyChanged("SelectedAnchorInformation");
            }
        }

        public string SelectedAnchorName
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_selectedAnchorName))
                    return _selectedAnchorName;
                return "Name";
            }
            set
            {
                _selectedAnchorName = value;
                RaisePropertyChanged("SelectedAnchorName");
            }
        }

        /// <summary>
        /// The default "Nominal Rebar Size" is longer than the "Rebar Size" of PrintPIRRebarSize.
        /// Both are translated independently.
        /// </summary>
        public string SelectedAnchorNominalRebarSize
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_selectedAnchorNominalRebarSize))
                    return _selectedAnchorNominalRebarSize;
                return "Nominal Rebar Size";
            }
            set
            {
                _selectedAnchorNominalRebarSize = value;
                RaisePropertyChanged("SelectedAnchorNominalRebarSize");
            }
        }

        public string SelectedAnchorMaterial
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_selectedAnchorMaterial))
                    return _selectedAnchorMaterial;
                return "Material";
            }
            set
            {
                _selectedAnchorMaterial = value;
                RaisePropertyChanged("SelectedAnchorMaterial");
            }
        }

        public string SelectedAnchorApproval
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_selectedAnchorApproval))
                    return _selectedAnchorApproval;
                return "Approval";
            }
            set
            {
                _selectedAnchorApproval = value;
                RaisePropertyChanged("SelectedAnchorApproval");
            }
        }

        /// <summary>
        /// One caption covers two values, joined by a literal " | " in the default. The getter
        /// returns any stored text untouched, separator included.
        /// </summary>
        public string SelectedAnchorIssuedValidDate
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_selectedAnchorIssuedValidDate))
                    return _selectedAnchorIssuedValidDate;
                return "Issued | Valid";
            }
            set
            {
                _selectedAnchorIssuedValidDate = value;
                RaisePropertyChanged("SelectedAnchorIssuedValidDate");
            }
        }

        /// <summary>
        /// Heading for the installation block. The next eight properties hold its captions, from
        /// drill method to hole condition.
        /// </summary>
        public string InstallationInformation
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_installationInformation))
                    return _installationInformation;
                return "Installation Information";
            }
            set
            {
                _installationInformation = value;
                RaisePropertyChanged("InstallationInformation");
            }
        }

        public string InstallationDrillMethod
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_installationDrillMethod))
                    return _installationDrillMethod;
                return "Drill Method";
            }
            set
            {
                _installationDrillMethod = value;
                RaisePropertyChanged("InstallationDrillMethod");
            }
        }

        public string InstallationDrillBitDiameter
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_installationDrillBitDiameter))
                    return _installationDrillBitDiameter;
                return "Drill Bit Diameter";
            }
            set
            {
                _installationDrillBitDiameter = value;
                RaisePropertyChanged("InstallationDrillBitDiameter");
            }
        }

        public string InstallationBaseMaterialTemperature
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_installationBaseMaterialTemperature))
                    return _installationBaseMaterialTemperature;
                return "BaseMaterialTemperature";
            }
            set
            {
                _installationBaseMaterialTemperature = value;
                RaisePropertyChanged("InstallationBaseMaterialTemperature");
            }
        }

        public string InstallationAdhesiveCartridgeTemperature
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_installationAdhesiveCartridgeTemperature))
                    return _installationAdhesiveCartridgeTemperature;
                return "Adhesive Cartridge Temperature";
            }
            set
            {
                _installationAdhesiveCartridgeTemperature = value;
                RaisePropertyChanged("InstallationAdhesiveCartridgeTemperature");
            }
        }

        public string InstallationEffectiveEmbedment
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_installationEffectiveEmbedment))
                    return _installationEffectiveEmbedment;
                return "Effective Embedment";
            }
            set
            {
                _installationEffectiveEmbedment = value;
                RaisePropertyChanged("InstallationEffectiveEmbedment");
            }
        }

        /// <summary>
        /// The default repeats the word Installation, giving "Installation Torque", while the other
        /// captions in this block do not.
        /// </summary>
        public string InstallationTorque
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_installationTorque))
                    return _installationTorque;
                return "Installation Torque";
            }
            set
            {
                _installationTorque = value;
                RaisePropertyChanged("InstallationTorque");
            }
        }

        public string InstallationMinimumTemperature
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_installationMinimumTemperature))
                    return _installationMinimumTemperature;
                return "Minimum Temperature";
            }
            set
            {
                _installationMinimumTemperature = value;
                RaisePropertyChanged("InstallationMinimumTemperature");
            }
        }

        public string InstallationHoleCondition
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_installationHoleCondition))
                    return _installationHoleCondition;
                return "Hole Condition";
            }
            set
            {
                _installationHoleCondition = value;
                RaisePropertyChanged("InstallationHoleCondition");
            }
        }

        /// <summary>
        /// Heading for the base material block. Three captions follow it: type, concrete state and
        /// concrete compressive strength.
        /// </summary>
        public string BaseMaterialInformation
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_baseMaterialInformation))
                    return _baseMaterialInformation;
                return "Base Material Information";
            }
            set
            {
                _baseMaterialInformation = value;
                RaisePropertyChanged("BaseMaterialInformation");
            }
        }

        public string BaseMaterialType
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_baseMaterialType))
                    return _baseMaterialType;
                return "Base Material Type";
            }
            set
            {
                _baseMaterialType = value;
                RaisePropertyChanged("BaseMaterialType");
            }
        }

        public string BaseMaterialConcreteState
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_baseMaterialConcreteState))
                    return _baseMaterialConcreteState;
                return "Concrete State";
            }
            set
            {
                _baseMaterialConcreteState = value;
                RaisePropertyChanged("BaseMaterialConcreteState");
            }
        }

        public string BaseMaterialConcreteCompressiveStrength
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_baseMaterialConcreteCompressiveStrength))
                    return _baseMaterialConcreteCompressiveStrength;
                return "Concrete Compressive Strength";
            }
            set
            {
                _baseMaterialConcreteCompressiveStrength = value;
                RaisePropertyChanged("BaseMaterialConcreteCompressiveStrength");
            }
        }

        /// <summary>
        /// Heading for the summary block. SummaryDesignMethod through SummaryDrillLength are its
        /// five captions.
        /// </summary>
        public string SummaryResults
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_summaryResults))
                    return _summaryResults;
                return "Summary Results";
            }
            set
            {
                _summaryResults = value;
                RaisePropertyChanged("SummaryResults");
            }
        }

        public string SummaryDesignMethod
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_summaryDesignMethod))
                    return _summaryDesignMethod;
                return "Design Method";
            }
            set
            {
                _summaryDesignMethod = value;
                RaisePropertyChanged("SummaryDesignMethod");
            }
        }

        public string SummaryPostInstalledConnectionType
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_summaryPostInstalledConnectionType))
                    return _summaryPostInstalledConnectionType;
                return "Post-Installed Connection Type";
            }
            set
            {
                _summaryPostInstalledConnectionType = value;
                RaisePropertyChanged("SummaryPostInstalledConnectionType");
            }
        }

        /// <summary>
        /// Shares the default "Development Length" with CalResultsSummaryDevelopmentLength, but the
        /// two are separate fields, so changing one leaves the other as it was.
        /// </summary>
        public string SummaryDevelopmentLength
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_summaryDevelopmentLength))
                    return _summaryDevelopmentLength;
                return "Development Length";
            }
            set
            {
                _summaryDevelopmentLength = value;
                RaisePropertyChanged("SummaryDevelopmentLength");
            }
        }

        public string SummarySpliceLength
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_summarySpliceLength))
                    return _summarySpliceLength;
                return "Splice Length";
            }
            set
            {
                _summarySpliceLength = value;
                RaisePropertyChanged("SummarySpliceLength");
            }
        }

        public string SummaryDrillLength
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_summaryDrillLength))
                    return _summaryDrillLength;
                return "Drill Length";
            }
            set
            {
                _summaryDrillLength = value;
                RaisePropertyChanged("SummaryDrillLength");
            }
        }

        /// <summary>
        /// A standalone heading. It reads and writes through _geometricConditions alone, like every
        /// property here, with no link to the other headings.
        /// </summary>
        public string GeometricConditions
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_geometricConditions))
                    return _geometricConditions;
                return "Geometric Conditions";
            }
            set
            {
                _geometricConditions = value;
                RaisePropertyChanged("GeometricConditions");
            }
        }

        public string DesignInputs
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_designInputs))
                    return _designInputs;
                return "Design Inputs";
            }
            set
            {
                _designInputs = value;
                RaisePropertyChanged("DesignInputs");
            }
        }

        /// <summary>
        /// Heading for the post-installed bar block. Eight PrintPIR captions follow it; the
        /// PrintCIP block further down has no confining reinforcement or rebar yielding caption.
        /// </summary>
        public string PrintPIRSection
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printPIRSection))
                    return _printPIRSection;
                // The default keeps its trailing spaces, and they are returned as part of the
                // caption. Only a stored value made wholly of whitespace falls back to it.
                return "Post-Installed Reinforcement Bars   ";
            }
            set
            {
                _printPIRSection = value;
                RaisePropertyChanged("PrintPIRSection");
            }
        }

        public string PrintPIRRebarSize
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printPIRRebarSize))
                    return _printPIRRebarSize;
                return "Rebar Size";
            }
            set
            {
                _printPIRRebarSize = value;
                RaisePropertyChanged("PrintPIRRebarSize");
            }
        }

        public string PrintPIRMaterialGrade
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printPIRMaterialGrade))
                    return _printPIRMaterialGrade;
                return "Material/Grade";
            }
            set
            {
                _printPIRMaterialGrade = value;
                RaisePropertyChanged("PrintPIRMaterialGrade");
            }
        }

        public string PrintPIRRebarCoating
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printPIRRebarCoating))
                    return _printPIRRebarCoating;
                return "Rebar Coating";
            }
            set
            {
                _printPIRRebarCoating = value;
                RaisePropertyChanged("PrintPIRRebarCoating");
            }
        }

        public string PrintPIRExcessReinforcement
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printPIRExcessReinforcement))
                    return _printPIRExcessReinforcement;
                return "Excess Reinforcement";
            }
            set
            {
                _printPIRExcessReinforcement = value;
                RaisePropertyChanged("PrintPIRExcessReinforcement");
            }
        }

        /// <summary>
        /// The provided area and required area captions come as a pair, each with its own field, so
        /// they can be translated separately.
        /// </summary>
        public string PrintPIRAreaProvided
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printPIRAreaProvided))
                    return _printPIRAreaProvided;
                return "Area Provided";
            }
            set
            {
                _printPIRAreaProvided = value;
                RaisePropertyChanged("PrintPIRAreaProvided");
            }
        }

        public string PrintPIRAreaRequired
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printPIRAreaRequired))
                    return _printPIRAreaRequired;
                return "Area Required";
            }
            set
            {
                _printPIRAreaRequired = value;
                RaisePropertyChanged("PrintPIRAreaRequired");
            }
        }

        public string PrintPIRConfiningReinforcement
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printPIRConfiningReinforcement))
                    return _printPIRConfiningReinforcement;
                return "Confining Reinforcement";
            }
            set
            {
                _printPIRConfiningReinforcement = value;
                RaisePropertyChanged("PrintPIRConfiningReinforcement");
            }
        }

        /// <summary>
        /// The default is "Rebar Yielding Expected" with no question mark, while
        /// CalRebarYieldingLikelytoOccur phrases the same topic as a question.
        /// </summary>
        public string PrintPIRRebarYieldingExpected
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printPIRRebarYieldingExpected))
                    return _printPIRRebarYieldingExpected;
                return "Rebar Yielding Expected";
            }
            set
            {
                _printPIRRebarYieldingExpected = value;
                RaisePropertyChanged("PrintPIRRebarYieldingExpected");
            }
        }

        /// <summary>
        /// Heading for the cast-in block. Its six captions reuse the first six PrintPIR default
        /// texts word for word.
        /// </summary>
        public string PrintCIPSection
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printCIPSection))
                    return _printCIPSection;
                return "Cast-In Place Reinforcement Bars";
            }
            set
            {
                _printCIPSection = value;
                RaisePropertyChanged("PrintCIPSection");
            }
        }

        /// <summary>
        /// Although its default equals that of PrintPIRRebarSize, this property never reads
        /// _printPIRRebarSize; only _printCIPRebarSize decides its result.
        /// </summary>
        public string PrintCIPRebarSize
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printCIPRebarSize))
                    return _printCIPRebarSize;
                return "Rebar Size";
            }
            set
            {
                _printCIPRebarSize = value;
                RaisePropertyChanged("PrintCIPRebarSize");
            }
        }

        public string PrintCIPMaterialGrade
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printCIPMaterialGrade))
                    return _printCIPMaterialGrade;
                return "Material/Grade";
            }
            set
            {
                _printCIPMaterialGrade = value;
                RaisePropertyChanged("PrintCIPMaterialGrade");
            }
        }

        public string PrintCIPRebarCoating
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printCIPRebarCoating))
                    return _printCIPRebarCoating;
                return "Rebar Coating";
            }
            set
            {
                _printCIPRebarCoating = value;
                RaisePropertyChanged("PrintCIPRebarCoating");
            }
        }

        public string PrintCIPExcessReinforcement
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printCIPExcessReinforcement))
                    return _printCIPExcessReinforcement;
                return "Excess Reinforcement";
            }
            set
            {
                _printCIPExcessReinforcement = value;
                RaisePropertyChanged("PrintCIPExcessReinforcement");
            }
        }

        public string PrintCIPAreaProvided
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printCIPAreaProvided))
                    return _printCIPAreaProvided;
                return "Area Provided";
            }
            set
            {
                _printCIPAreaProvided = value;
                RaisePropertyChanged("PrintCIPAreaProvided");
            }
        }

        public string PrintCIPAreaRequired
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printCIPAreaRequired))
                    return _printCIPAreaRequired;
                return "Area Required";
            }
            set
            {
                _printCIPAreaRequired = value;
                RaisePropertyChanged("PrintCIPAreaRequired");
            }
        }

        /// <summary>
        /// Heading for load conditions. Three captions follow it: load state, load direction and
        /// one whose default reads "Splice Class".
        /// </summary>
        public string LoadConditions
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_loadConditions))
                    return _loadConditions;
                return "Load Conditions";
            }
            set
            {
                _loadConditions = value;
                RaisePropertyChanged("LoadConditions");
            }
        }

        public string LoadConditionsLoadState
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_loadConditionsLoadState))
                    return _loadConditionsLoadState;
                return "Load State";
            }
            set
            {
                _loadConditionsLoadState = value;
                RaisePropertyChanged("LoadConditionsLoadState");
            }
        }

        public string LoadConditionsLoadDirection
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_loadConditionsLoadDirection))
                    return _loadConditionsLoadDirection;
                return "Load Direction";
            }
            set
            {
                _loadConditionsLoadDirection = value;
                RaisePropertyChanged("LoadConditionsLoadDirection");
            }
        }

        public string LoadConditionsDesignClass
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_loadConditionsDesignClass))
                    return _loadConditionsDesignClass;
                return "Splice Class";
            }
            set
            {
                _loadConditionsDesignClass = value;
                RaisePropertyChanged("LoadConditionsDesignClass");
            }
        }

        /// <summary>
        /// Heading for the calculations block. The Cal and Calculations properties after it, down
        /// to CalIncreasingFactorDuetoYielding, hold that block's captions.
        /// </summary>
        public string Calculations
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_calculations))
                    return _calculations;
                return "Calculations";
            }
            set
            {
                _calculations = value;
                RaisePropertyChanged("Calculations");
            }
        }

        public string CalPostInstalledReinforcement
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_calPostInstalledReinforcement))
                    return _calPostInstalledReinforcement;
                return "Development Length - Post-Installed Reinforcement";
            }
            set
            {
                _calPostInstalledReinforcement = value;
                RaisePropertyChanged("CalPostInstalledReinforcement");
            }
        }

        /// <summary>
        /// Its default is the splice length caption, while CalPostInstalledReinforcement, without
        /// the suffix, gives the development length one. Both name post-installed reinforcement.
        /// </summary>
        public string CalPostInstalledReinforcementLP
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_calPostInstalledReinforcementLP))
                    return _calPostInstalledReinforcementLP;
                return "Splice Length - Post-Installed Reinforcement";
            }
            set
            {
                _calPostInstalledReinforcementLP = value;
                RaisePropertyChanged("CalPostInstalledReinforcementLP");
            }
        }

        public string CalSpliceLength
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_calSpliceLength))
                    return _calSpliceLength;
                return "SpliceLength";
            }
            set
            {
                _calSpliceLength = value;
                RaisePropertyChanged("CalSpliceLength");
            }
        }

        public string CalRemarksandWarnings
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_calRemarksandWarnings))
                    return _calRemarksandWarnings;
                return "Remarks and Warnings";
            }
            set
            {
                _calRemarksandWarnings = value;
                RaisePropertyChanged("CalRemarksandWarnings");
            }
        }

        /// <summary>
        /// The default "Per Design Standard" is a phrase rather than a noun caption. It is returned
        /// as written whenever nothing visible is stored.
        /// </summary>
        public string CalculationsDesignStandard
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_calculationsDesignStandard))
                    return _calculationsDesignStandard;
                return "Per Design Standard";
            }
            set
            {
                _calculationsDesignStandard = value;
                RaisePropertyChanged("CalculationsDesignStandard");
            }
        }

        public string CalculationsDesignCase
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_calculationsDesignCase))
                    return _calculationsDesignCase;
                return "Design Case";
            }
            set
            {
                _calculationsDesignCase = value;
                RaisePropertyChanged("CalculationsDesignCase");
            }
        }

        /// <summary>
        /// Cast-in counterpart of CalPostInstalledReinforcementLP. Both defaults start with "Splice
        /// Length - " and differ only in the reinforcement type.
        /// </summary>
        public string CalCastInReinforcement
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_calCastInReinforcement))
                    return _calCastInReinforcement;
                return "Splice Length - Cast-In Reinforcement";
            }
            set
            {
                _calCastInReinforcement = value;
                RaisePropertyChanged("CalCastInReinforcement");
            }
        }

        public string CalCIPExcessReinforcementFactor
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_calCIPExcessReinforcementFactor))
                    return _calCIPExcessReinforcementFactor;
                return "Excess Reinforcement Factor";
            }
            set
            {
                _calCIPExcessReinforcementFactor = value;
                RaisePropertyChanged("CalCIPExcessReinforcementFactor");
            }
        }

        /// <summary>
        /// Heading for the results summary in the calculations block. Its splice and development
        /// length captions follow, kept apart from the SummarySpliceLength and
        /// SummaryDevelopmentLength fields.
        /// </summary>
        public string CalResultsSummary
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_calResultsSummary))
                    return _calResultsSummary;
                return "Results Summary";
            }
            set
            {
                _calResultsSummary = value;
                RaisePropertyChanged("CalResultsSummary");
            }
        }

        public string CalResultsSummarySpliceLength
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_calResultsSummarySpliceLength))
                    return _calResultsSummarySpliceLength;
                return "Splice Length";
            }
            set
            {
                _calResultsSummarySpliceLength = value;
                RaisePropertyChanged("CalResultsSummarySpliceLength");
            }
        }

        public string CalResultsSummaryDevelopmentLength
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_calResultsSummaryDevelopmentLength))
                    return _calResultsSummaryDevelopmentLength;
                return "Development Length";
            }
            set
            {
                _calResultsSummaryDevelopmentLength = value;
                RaisePropertyChanged("CalResultsSummaryDevelopmentLength");
            }
        }

        /// <summary>
        /// The default "Drilling Length" differs from the "Drill Length" of SummaryDrillLength.
        /// Since they are separate properties, matching wording needs both to be set.
        /// </summary>
        public string CalDrillingLength
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_calDrillingLength))
                    return _calDrillingLength;
                return "Drilling Length";
            }
            set
            {
                _calDrillingLength = value;
                RaisePropertyChanged("CalDrillingLength");
            }
        }

        /// <summary>
        /// One of several factor captions in the calculations block. Each has its own field, so one
        /// factor name can be translated without affecting the others.
        /// </summary>
        public string CalConfiningReinforcementFactor
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_calConfiningReinforcementFactor))
                    return _calConfiningReinforcementFactor;
                return "Confining Reinforcement Factor";
            }
            set
            {
                _calConfiningReinforcementFactor = value;
                RaisePropertyChanged("CalConfiningReinforcementFactor");
            }
        }

        public string CalFactorforconcretecompressivestrength
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_calFactorforconcretecompressivestrength))
                    return _calFactorforconcretecompressivestrength;
                return "Factor for concrete compressive strength";
            }
            set
            {
                _calFactorforconcretecompressivestrength = value;
                RaisePropertyChanged("CalFactorforconcretecompressivestrength");
            }
        }

        /// <summary>
        /// The only default in this file that ends in a question mark, and the mark is part of the
        /// returned text.
        /// </summary>
        public string CalRebarYieldingLikelytoOccur
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_calRebarYieldingLikelytoOccur))
                    return _calRebarYieldingLikelytoOccur;
                return "Rebar Yielding Likely to Occur?";
            }
            set
            {
                _calRebarYieldingLikelytoOccur = value;
                RaisePropertyChanged("CalRebarYieldingLikelytoOccur");
            }
        }

        public string CalIncreasingFactorDuetoYielding
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_calIncreasingFactorDuetoYielding))
                    return _calIncreasingFactorDuetoYielding;
                return "Increasing Factor Due to Yielding";
            }
            set
            {
                _calIncreasingFactorDuetoYielding = value;
                RaisePropertyChanged("CalIncreasingFactorDuetoYielding");
            }
        }

        /// <summary>
        /// A notice rather than a caption. Its default says the design specification text was
        /// copied to the clipboard, but the getter only returns this text and does not touch the
        /// clipboard.
        /// </summary>
        public string DesignNotesInformationText
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_designNotesInformationText))
                    return _designNotesInformationText;
                return "NOTE: Design Specification text is copied to clipboard!!";
            }
            set
            {
                _designNotesInformationText = value;
            }
        }
    }
}
