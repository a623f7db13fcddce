/*
 * Holds the program's settings and the current design's state in one process-wide instance,
 * Globals.Default. It also raises the static events the views use to signal each other. Static
 * members and the XmlIgnore members stay out of the saved file, and the rest round-trip through
 * it. An instance built while reading the file is not Default, so its preset setter raises no
 * DesignPresetChanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Xml.Serialization;
using BusinessObjects.Temporary;
using DALRONO.TORMEREX.BusinessObject;

namespace DALRONO.TORMEREX.Shared
{
    /// <summary>
    /// The program's settings and current-design state (Globals.Default). It is saved to and read
    /// from the user settings file by Repository; the members that only hold run-time objects are
    /// not serialized.
    /// </summary>
    [Serializable]
    public class Globals
    {
        /// <summary>
        /// Imperial is 1 and Metric is 2, so zero, the default of an unset field, names neither.
        /// </summary>
        public enum Unit
        {
            Imperial = 1,
            Metric = 2
        }

        /// <summary>Carries the preset of a DesignPresetChanged event.</summary>
        public class args : EventArgs
        {
            /// <summary>
            /// Handlers receive this as plain EventArgs and must cast it to Globals.args to read
            /// the preset.
            /// </summary>
            public DesignPresets DesignPresets { get; set; }
        }

        /// <summary>
        /// Created once when the type loads, and its getter has no setter. Values read from the
        /// file can therefore reach it only by being set on its members.
        /// </summary>
        public static Globals Default { get; } = new Globals();

        public static CultureInfo CurrentCultureInfo { get; set; }

        public static event EventHandler DesignPresetChanged;

        public static event EventHandler StartDesignClick;

        public static event Action<DesignConditionTypes, bool> ErrorsAndWarningsChanged;

        public static void OnStartDesignClick()
        {
            // Always passes Default as the sender, whichever instance is in use. With no
            // subscribers the call does nothing.
            StartDesignClick?.Invoke(Default, EventArgs.Empty);
        }

        public static void OnErrorsAndWarningsChanged(DesignConditionTypes designCondition, bool errorsPresent)
        {
            ErrorsAndWarningsChanged?.Invoke(designCondition, errorsPresent);
        }

        private DesignPresets _selectedDesignPreset;

        public DesignPresets SelectedDesignPreset
        {
            get { return _selectedDesignPreset; }
            set
            {
                // Compared before the assignment, since afterwards the two would always match.
                // Setting the same preset again raises nothing.
                bool changed = value != _selectedDesignPreset;
                _selectedDesignPreset = value;
                if (changed && this == Default)
                {
                    DesignPresetChanged?.Invoke(this, new args { DesignPresets = value });
                }
            }
        }

        public ApplicationProfile ProfileInformation { get; set; }
        public DesignMethod SelectedDesignMethod { get; set; }
        public int CurrentDesignMethodValue { get; set; }
        public int CurrentDesignUnit { get; set; }
        public Cultures CurrentCulture { get; set; }
        public DesignTypes DesignType { get; set; }
        public string DesignName { get; set; }
        public string ApplicationVersion { get; set; }
        public int SaveTriggerType { get; set; }
        public int SelectedLoadCombinationValue { get; set; }
        public int BaseMaterialId { get; set; }
        public string SpecificationText { get; set; }
        public bool SetSpecValue { get; set; }

        public string SdfFilePath { get; set; }
        /// <summary>
        /// Kept when the settings file supplies no value for it.
        /// </summary>
        public string SdfFileName { get; set; } = "Lookups.sdf";
        public string AppSettingsFolder { get; set; }
        public string AppSettingsFolderPath { get; set; }
        public string CAAppSettingsFolderPath { get; set; }
        public string UserSettingsFileName { get; set; }

        public bool IsApplicationStart { get; set; }
        public bool StartupScreenLoaded { get; set; }
        public bool IsNewDesign { get; set; }
        public bool IsNewOrSavedDesignLoad { get; set; }
        public bool IsTopoftheDeckSelected { get; set; }
        public bool IsCustomAnchorActive { get; set; }
        public bool IsCbpLoading { get; set; }
        public bool IsRotationChange { get; set; }
        public bool CloseReport { get; set; }
        public bool closeAnyway { get; set; }

        public bool IsAnchoronBasePlateforWarning { get; set; }
        public bool IsAnchoronBasePlateWarningforBME { get; set; }
        public bool IsStrength_SingleAnchor_NoBP_forWarning { get; set; }
        public bool IsSteelProfileWarning { get; set; }

        public bool IsHiltiFooteronCoverPage1 { get; set; }
        public bool IsHiltiFooteronCoverPage2 { get; set; }
        public bool IsHiltiFooteronCoverPage3 { get; set; }
        public bool IsEltezaFooteronCoverPage1 { get; set; }
        public bool IsEltezaFooteronCoverPage2 { get; set; }
        public bool IsEltezaFooteronCoverPage3 { get; set; }
        public string ApprovalReportNumber { get; set; }
        public string AnchorBrandName { get; set; }
        public int AnchorFamilyId { get; set; }

        /// <summary>
        /// Run-time only: a new list is created for each new instance and never written to the
        /// settings file.
        /// </summary>
        [XmlIgnore]
        public List<string> ErrorList3D { get; set; } = new List<string>();

        [XmlIgnore]
        public _2DLayoutData PlateAndAnchorData { get; set; }

        [XmlIgnore]
        public CBPPoints TemporaryPoints { get; set; }

        /// <summary>The last AnchorForce result (a BusinessLogic type, so held as object).</summary>
        [XmlIgnore]
        public object AnchorForceObj { get; set; }

        [XmlIgnore]
        public DataSet TestData { get; set; }
    }
}
