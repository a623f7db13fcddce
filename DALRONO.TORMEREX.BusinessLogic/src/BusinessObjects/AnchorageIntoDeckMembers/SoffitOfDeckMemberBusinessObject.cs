/*
 * Holds the inputs, selections and results of one soffit-of-deck anchor design, and turns them
 * into text and equation images for a printed report. Most engineering inputs send every
 * assignment through TriggerCalculation. That method passes the property name and value to the
 * shared SoffitOfDeckMember instance's CalculateSODM, but only while CanCalculate is true;
 * LoadReversalY is passed on regardless. The approval and validity-date getters read
 * SelectedAnchor, and several report getters read CalculationResult, so both must be set before
 * those are read. The report members check Globals.Default.SelectedDesignMethod on every read to
 * pick CSA or ACI reference text, symbol labels and image files under the application folder.
 */
using DALRONO.TORMEREX.BusinessLogic.CatalogueIds;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using InsertSize = DALRONO.TORMEREX.BusinessLogic.Models.CBP.InsertSize;
using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.Shared;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;
using UnitsNet;
using UnitsNet.Units;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorageIntoDeckMembers
{
	/// <summary>
	/// Design state meant for XML serialisation: XmlIgnore marks members that stay out of the file.
	/// When XmlSerializer rebuilds an instance it assigns properties one by one, so the setters
	/// that call TriggerCalculation run during loading. CanCalculate starts false on the new
	/// object, which keeps those assignments from calculating, except for LoadReversalY.
	/// </summary>
	[Serializable]
	public class SoffitOfDeckMemberBusinessObject
	{
		/// <summary>
		/// Gate read by TriggerCalculation. While it is false, setter changes are stored but not
		/// recalculated (LoadReversalY excepted). It is not serialised, so every new or loaded
		/// instance starts at false, and recalculation on input changes begins only once it is set
		/// to true.
		/// </summary>
		[XmlIgnore]
		public bool CanCalculate { get; set; }

		/// <summary>
		/// Not serialised, so a new or loaded instance starts with false.
		/// </summary>
		[XmlIgnore]
		public bool IsDataPopulationComplete { get; set; }

		/// <summary>
		/// The file identity and timestamps are plain stored values with no logic. They keep
		/// whatever the caller or the XML file supplies; on a new instance the dates are
		/// DateTime.MinValue.
		/// </summary>
		private string _fileUniqueID;

		public String FileUniqueID
		{
			get { return _fileUniqueID; }
			set { _fileUniqueID = value; }
		}

		private DateTime _fileCreatedDate;

		public DateTime FileCreatedDate
		{
			get { return _fileCreatedDate; }
			set { _fileCreatedDate = value; }
		}

		private DateTime _fileUpdatedDate;

		public DateTime FileUpdatedDate
		{
			get { return _fileUpdatedDate; }
			set { _fileUpdatedDate = value; }
		}

		public string DesignName { get; set; }

		public string DesignType { get; set; }

		public string ApplicationVersion { get; set; }

		/// <summary>
		/// Nullable, so a design without a date keeps no value rather than DateTime.MinValue.
		/// </summary>
		public DateTime? DesignDate { get; set; }

		public string DesignLanguage { get; set; }

		/// <summary>
		/// The change check in this setter and in the description setters that follow only skips a
		/// redundant store. The outcome is the same as plain assignment, and none of these setters
		/// calls TriggerCalculation.
		/// </summary>
		private string _designNotes;

		public string DesignNotes
		{
			get { return _designNotes; }
			set { if (value != _designNotes) { _designNotes = value; } }
		}

		private DesignMethod _selectedDesignMethod;

		public DesignMethod SelectedDesignMethod
		{
			get { return _selectedDesignMethod; }
			set { if (value != _selectedDesignMethod) { _selectedDesignMethod = value; } }
		}

		private DesignPresets _selectedDesignPreset;

		public DesignPresets SelectedDesignPreset
		{
			get { return _selectedDesignPreset; }
			set { if (value != _selectedDesignPreset) { _selectedDesignPreset = value; } }
		}

		private string _projectName;

		public string ProjectName
		{
			get { return _projectName; }
			set { if (value != _projectName) { _projectName = value; } }
		}

		private string _projectAddress;

		public string ProjectAddress
		{
			get { return _projectAddress; }
			set { if (value != _projectAddress) { _projectAddress = value; } }
		}

		private string _company;

		public string Company
		{
			get { return _company; }
			set { if (value != _company) { _company = value; } }
		}

		private string _projectEngineer;

		public string ProjectEngineer
		{
			get { return _projectEngineer; }
			set { if (value != _projectEngineer) { _projectEngineer = value; } }
		}

		private string _address;

		public string Address
		{
			get { return _address; }
			set { if (value != _address) { _address = value; } }
		}

		private string _phone;

		public string Phone
		{
			get { return _phone; }
			set { if (value != _phone) { _phone = value; } }
		}

		private string _email;

		public string Email
		{
			get { return _email; }
			set { if (value != _email) { _email = value; } }
		}

		public string ProductVersion
		{
			get
			{
				var version = "1.0.0.0";
				if (!String.IsNullOrWhiteSpace(Globals.Default.ApplicationVersion))
				{
					var parts = Globals.Default.ApplicationVersion.Split('.');
					version = parts[0] + "." + parts[1] + "." + parts[2] + "." + parts[3];
				}
				return version;
			}
		}

		private string _approval;

		/// <summary>
		/// Always built from SelectedAnchor as organisation abbreviation, a space, then approval
		/// report number, so SelectedAnchor must be non-null when this is read.
		/// </summary>
		public string Approval
		{
			get
			{
				return SelectedAnchor.OrganizationAbbreviation + " " + SelectedAnchor.ApprovalReportNumber;
			}
			set { if (value != _approval) { _approval = value; } }
		}

		private DateTime _validFromDate;

		/// <summary>
		/// Read from SelectedAnchor.ApprovalStartDate on every access, so it follows the selected
		/// anchor and needs SelectedAnchor to be set.
		/// </summary>
		public DateTime ValidFromDate
		{
			get { return SelectedAnchor.ApprovalStartDate; }
			set { if (value != _validFromDate) { _validFromDate = value; } }
		}

		private String _validFromDateString;

		/// <summary>
		/// Formats ValidFromDate as the abbreviated month name, a comma and the four-digit year
		/// with no space, using the current culture's month names. DateTime.MinValue, the value of
		/// an unassigned DateTime, is shown as "-".
		/// </summary>
		public String ValidFromDateString
		{
			get
			{
				if (ValidFromDate == DateTime.MinValue)
				{
					return "-";
				}
				return ValidFromDate.ToString("MMM,yyyy");
			}
			set
			{
				if (value != _validFromDateString)
				{
					_validFromDateString = value;
				}
			}
		}

		private DateTime _validToDate;

		/// <summary>
		/// Taken from SelectedAnchor.ApprovalEndDate on each read; ValidToDateString applies the
		/// same "-" rule and format.
		/// </summary>
		public DateTime ValidToDate
		{
			get { return SelectedAnchor.ApprovalEndDate; }
			set { if (value != _validToDate) { _validToDate = value; } }
		}

		private String _validToDateString;

		public String ValidToDateString
		{
			get
			{
				if (ValidToDate == DateTime.MinValue)
				{
					return "-";
				}
				return ValidToDate.ToString("MMM,yyyy");
			}
			set
			{
				if (value != _validToDateString)
				{
					_validToDateString = value;
				}
			}
		}

		private DateTime _validRevisionDate;

		/// <summary>
		/// Taken from SelectedAnchor.ApprovalDateRevision; ValidRevisionDateString below formats it
		/// like the other two approval dates.
		/// </summary>
		public DateTime ValidRevisionDate
		{
			get { return SelectedAnchor.ApprovalDateRevision; }
			set { if (value != _validRevisionDate) { _validRevisionDate = value; } }
		}

		private String _validRevisionDateString;

		public String ValidRevisionDateString
		{
			get
			{
				if (ValidRevisionDate == DateTime.MinValue)
				{
					return "-";
				}
				return ValidRevisionDate.ToString("MMM,yyyy");
			}
			set
			{
				if (value != _validRevisionDateString)
				{
					_validRevisionDateString = value;
				}
			}
		}

		/// <summary>
		/// Returns the fixed unit text "psi" on every read.
		/// </summary>
		public string LabelPSI
		{
			get { var unitMode = Globals.Default.CurrentDesignUnit; return "psi"; }
		}

		private BaseMaterialType _selectedBaseMaterialType;

		/// <summary>
		/// Stores without a change check, then calls TriggerCalculation with the property name and
		/// the new value.
		/// </summary>
		public BaseMaterialType SelectedBaseMaterialType
		{
			get { return _selectedBaseMaterialType; }
			set
			{
				_selectedBaseMaterialType = value;
				TriggerCalculation(nameof(SelectedBaseMaterialType), SelectedBaseMaterialType);
			}
		}

		private double _baseMaterialStrength;

		/// <summary>
		/// The change check only guards the store; TriggerCalculation runs on every assignment,
		/// even when the same value is set again. Each input setter below that calls it works the
		/// same way. For example, setting 4000 twice passes ("BaseMaterialStrength", 4000) to
		/// CalculateSODM twice while CanCalculate is true.
		/// </summary>
		public double BaseMaterialStrength
		{
			get
			{
				return _baseMaterialStrength;
			}
			set
			{
				if (value != _baseMaterialStrength)
				{
					_baseMaterialStrength = value;
				}
				TriggerCalculation(nameof(BaseMaterialStrength), BaseMaterialStrength);
			}
		}

		private SpacingTension _selectedSpacingTension;

		/// <summary>
		/// Each calculation-triggering setter passes nameof(...), so CalculateSODM receives the
		/// property name as a string, and renaming such a property changes the string it sees.
		/// </summary>
		public SpacingTension SelectedSpacingTension
		{
			get
			{
				return _selectedSpacingTension;
			}
			set
			{
				if (value != _selectedSpacingTension)
				{
					_selectedSpacingTension = value;
				}
				TriggerCalculation(nameof(SelectedSpacingTension), SelectedSpacingTension);
			}
		}

		private SpacingShear _selectedSpacingShear;

		public SpacingShear SelectedSpacingShear
		{
			get
			{
				return _selectedSpacingShear;
			}
			set
			{
				if (value != _selectedSpacingShear)
				{
					_selectedSpacingShear = value;
				}
				TriggerCalculation(nameof(SelectedSpacingShear), SelectedSpacingShear);
			}
		}

		private Method _selectedMethod;

		public Method SelectedMethod
		{
			get { return _selectedMethod; }
			set
			{
				if (value != _selectedMethod)
				{
					_selectedMethod = value;
				}
				TriggerCalculation(nameof(SelectedMethod), SelectedMethod);
			}
		}

		private Direction _selectedDirection;

		public Direction SelectedDirection
		{
			get { return _selectedDirection; }
			set
			{
				if (value != _selectedDirection)
				{
					_selectedDirection = value;
				}
				TriggerCalculation(nameof(SelectedDirection), SelectedDirection);
			}
		}

		private Location _selectedLocation;

		/// <summary>
		/// Besides triggering a calculation, the location's Name is appended to the
		/// BaseMaterialConcreteType report text.
		/// </summary>
		public Location SelectedLocation
		{
			get { return _selectedLocation; }
			set
			{
				if (value != _selectedLocation)
				{
					_selectedLocation = value;
				}
				TriggerCalculation(nameof(SelectedLocation), SelectedLocation);
			}
		}

		private AnchorFamily _selectedAnchor;

		/// <summary>
		/// Set without a change check and without a calculation. Approval, the three approval dates
		/// and AnchorMaterialforReport all read it, and its AnchorGroupId of 1 selects the
		/// insert-first wording in AnchorMaterialforReport.
		/// </summary>
		public AnchorFamily SelectedAnchor
		{
			get { return _selectedAnchor; }
			set { _selectedAnchor = value; }
		}

		private AnchorMaterial _selectedAnchorMaterial;

		/// <summary>
		/// The anchor material and size selections store only on change and never call
		/// TriggerCalculation; AnchorMaterialforReport reads them as its fallback description.
		/// </summary>
		public AnchorMaterial SelectedAnchorMaterial
		{
			get { return _selectedAnchorMaterial; }
			set
			{
				if (value != _selectedAnchorMaterial)
				{
					_selectedAnchorMaterial = value;
				}
			}
		}

		private AnchorSize _selectedAnchorSize;

		public AnchorSize SelectedAnchorSize
		{
			get { return _selectedAnchorSize; }
			set
			{
				if (value != _selectedAnchorSize)
				{
					_selectedAnchorSize = value;
				}
			}
		}

		private Hnom _selectedHNOM;

		public Hnom SelectedHnom
		{
			get { return _selectedHNOM; }
			set { _selectedHNOM = value; }
		}

		private double _baseMaterialThickness;

		public double BaseMaterialThickness
		{
			get { return _baseMaterialThickness; }
			set
			{
				if (value != _baseMaterialThickness)
				{
					_baseMaterialThickness = value;
				}
				TriggerCalculation(nameof(BaseMaterialThickness), BaseMaterialThickness);
			}
		}

		private HoleCondition _selectedHoleCondition;

		public HoleCondition SelectedHoleCondition
		{
			get
			{
				return _selectedHoleCondition;
			}
			set
			{
				if (value != _selectedHoleCondition)
				{
					_selectedHoleCondition = value;
				}
				TriggerCalculation(nameof(SelectedHoleCondition), SelectedHoleCondition);
			}
		}

		private bool _isTorquedAnchor;

		/// <summary>
		/// Boolean inputs follow the same rule: every assignment, whether it flips the flag or not,
		/// passes the bool to TriggerCalculation.
		/// </summary>
		public bool IsTorquedAnchor
		{
			get
			{
				return _isTorquedAnchor;
			}
			set
			{
				if (value != _isTorquedAnchor)
				{
					_isTorquedAnchor = value;
				}
				TriggerCalculation(nameof(IsTorquedAnchor), IsTorquedAnchor);
			}
		}

		private double _coverEdge;

		public double CoverEdge
		{
			get { return _coverEdge; }
			set
			{
				if (value != _coverEdge)
				{
					_coverEdge = value;
				}
				TriggerCalculation(nameof(CoverEdge), CoverEdge);
			}
		}

		/// <summary>
		/// Hef and Hmin are plain auto-properties; assigning them does not call TriggerCalculation.
		/// </summary>
		public double Hef { get; set; }

		public double Hmin { get; set; }

		private double? a_Cmin;

		/// <summary>
		/// Nullable so that an unset minimum stays distinct from 0. The comparison is lifted, so
		/// assigning null over null stores nothing.
		/// </summary>
		public double? A_Cmin
		{
			get { return a_Cmin; }
			set { if (value != a_Cmin) { a_Cmin = value; } }
		}

		private double? a_Smin;

		public double? A_Smin
		{
			get { return a_Smin; }
			set { if (value != a_Smin) { a_Smin = value; } }
		}

		private double _initialEmbedment;

		/// <summary>
		/// Stored only on change; unlike CoverBase and CoverEdge, it does not trigger a
		/// calculation.
		/// </summary>
		public double InitialEmbedment
		{
			get
			{
				return _initialEmbedment;
			}
			set
			{
				if (value != _initialEmbedment)
				{
					_initialEmbedment = value;
				}
			}
		}

		private double _coverBase;

		public double CoverBase
		{
			get { return _coverBase; }
			set
			{
				if (value != _coverBase)
				{
					_coverBase = value;
				}
				TriggerCalculation(nameof(CoverBase), CoverBase);
			}
		}

		/// <summary>
		/// The three insert selections store only on change without triggering a calculation;
		/// AnchorMaterialforReport reads all three when building its description.
		/// </summary>
		private InsertFamilyType _selectedInsertFamilyType;

		/// <summary>
		/// Gets or sets the insert.
		/// </summary>
		public InsertFamilyType SelectedInsertFamilyType
		{
			get
			{
				return _selectedInsertFamilyType;
			}
			set
			{
				if (value != _selectedInsertFamilyType)
				{
					_selectedInsertFamilyType = value;
				}
			}
		}

		private InsertMaterialType _selectedInsertMaterialType;

		/// <summary>
		/// Gets or sets the insert material.
		/// </summary>
		public InsertMaterialType SelectedInsertMaterialType
		{
			get
			{
				return _selectedInsertMaterialType;
			}
			set
			{
				if (value != _selectedInsertMaterialType)
				{
					_selectedInsertMaterialType = value;
				}
			}
		}

		private InsertSize _selectedInsertSize;

		/// <summary>
		/// Gets or sets the size of the insert.
		/// </summary>
		public InsertSize SelectedInsertSize
		{
			get
			{
				return _selectedInsertSize;
			}
			set
			{
				if (_selectedInsertSize != value)
				{
					_selectedInsertSize = value;
				}
			}
		}

		private LoadCombination _selectedLoadcombination;

		public LoadCombination SelectedLoadcombination
		{
			get { return _selectedLoadcombination; }
			set
			{
				if (value != _selectedLoadcombination)
				{
					_selectedLoadcombination = value;
				}
				TriggerCalculation(nameof(SelectedLoadcombination), SelectedLoadcombination);
			}
		}

		private double _forceZAxis;

		/// <summary>
		/// Each force component passes its own name, so editing all three axes gives three separate
		/// CalculateSODM calls while CanCalculate is true.
		/// </summary>
		public double ForceZAxis
		{
			get { return _forceZAxis; }
			set
			{
				if (value != _forceZAxis)
				{
					_forceZAxis = value;
				}
				TriggerCalculation(nameof(ForceZAxis), ForceZAxis);
			}
		}

		private double _forceXAxis;

		public double ForceXAxis
		{
			get { return _forceXAxis; }
			set
			{
				if (value != _forceXAxis)
				{
					_forceXAxis = value;
				}
				TriggerCalculation(nameof(ForceXAxis), ForceXAxis);
			}
		}

		private double _forceYAxis;

		public double ForceYAxis
		{
			get { return _forceYAxis; }
			set
			{
				if (value != _forceYAxis)
				{
					_forceYAxis = value;
				}
				TriggerCalculation(nameof(ForceYAxis), ForceYAxis);
			}
		}

		private LoadState _selectedLoadState;

		public LoadState SelectedLoadState
		{
			get { return _selectedLoadState; }
			set
			{
				if (value != _selectedLoadState)
				{
					_selectedLoadState = value;
				}
				TriggerCalculation(nameof(SelectedLoadState), SelectedLoadState);
			}
		}

		private SeismicConditionV _selectedSeismicConditionV;

		public SeismicConditionV SelectedSeismicConditionV
		{
			get { return _selectedSeismicConditionV; }
			set
			{
				if (value != _selectedSeismicConditionV)
				{
					_selectedSeismicConditionV = value;
				}
				TriggerCalculation(nameof(SelectedSeismicConditionV), SelectedSeismicConditionV);
			}
		}

		private SeismicConditionN _selectedSeismicConditionN;

		public SeismicConditionN SelectedSeismicConditionN
		{
			get { return _selectedSeismicConditionN; }
			set
			{
				if (value != _selectedSeismicConditionN)
				{
					_selectedSeismicConditionN = value;
				}
				TriggerCalculation(nameof(SelectedSeismicConditionN), SelectedSeismicConditionN);
			}
		}

		private double _loadReversalX;

		/// <summary>
		/// LoadReversalX follows the normal CanCalculate gate; only LoadReversalY bypasses it.
		/// </summary>
		public double LoadReversalX
		{
			get { return _loadReversalX; }
			set
			{
				if (value != _loadReversalX)
				{
					_loadReversalX = value;
				}
				TriggerCalculation(nameof(LoadReversalX), LoadReversalX);
			}
		}

		private double _loadReversalY;

		/// <summary>
		/// LoadReversalY is the one name TriggerCalculation passes on even while CanCalculate is
		/// false.
		/// </summary>
		public double LoadReversalY
		{
			get { return _loadReversalY; }
			set
			{
				if (value != _loadReversalY)
				{
					_loadReversalY = value;
				}
				TriggerCalculation(nameof(LoadReversalY), LoadReversalY);
			}
		}

		private State _selectedState;

		public State SelectedState
		{
			get { return _selectedState; }
			set
			{
				if (value != _selectedState)
				{
					_selectedState = value;
				}
				TriggerCalculation(nameof(SelectedState), SelectedState);
			}
		}

		private BaseMaterialForm _selectedBaseMaterialFormType;

		public BaseMaterialForm SelectedBaseMaterialFormType
		{
			get { return _selectedBaseMaterialFormType; }
			set
			{
				if (value != _selectedBaseMaterialFormType)
				{
					_selectedBaseMaterialFormType = value;
				}
				TriggerCalculation(nameof(SelectedBaseMaterialFormType), SelectedBaseMaterialFormType);
			}
		}

		/// <summary>
		/// The CLOmega setter compares this text, so it must be assigned before CLOmega for the
		/// user-defined override to apply.
		/// </summary>
		public string CombinationSet { get; set; }

		/// <summary>
		/// Set to the local time when the object is constructed; a value loaded from a file
		/// replaces it when present.
		/// </summary>
		public DateTime? DesignDateforReport { get; set; } = DateTime.Now;
		public _2DLayoutData PlateAndAnchorData { get; set; }

		/// <summary>
		/// Raw image bytes kept with the design for the report; XmlSerializer writes byte arrays as
		/// base64 text.
		/// </summary>
		public byte[] VisualImage { get; set; }

		public string SpecText { get; set; }

		/// <summary>
		/// Output of the calculation. Ncbr_Report_Tension_ConcreteBreakout, the non-CSA branch of
		/// PhiC_Tension_ConcreteBreakout_Value and Vsar_Report_Shear_SteelStrength read it without
		/// a null check, so it must be set before those are read.
		/// </summary>
		public AnchorForce CalculationResult { get; set; }

		public byte[] SelectedAnchorImage { get; set; }

		private string _anchorMaterialforReport;

		/// <summary>
		/// Builds the anchor description on each read and also stores the result in
		/// _anchorMaterialforReport. With SelectedAnchor null it returns AnchorMaterialforReport1
		/// instead, so a description stored there is shown when no anchor object is set.
		/// </summary>
		public string AnchorMaterialforReport
		{
			get
			{
				if (SelectedAnchor != null)
				{
					// Group 1 prefers the insert description built from insert size, family and
					// material. For example, nominal diameter D, family F, report material M and
					// grade G give "D Ø F M G". Without all three insert selections it falls back
					// to anchor size and material.
					if (SelectedAnchor.AnchorGroupId == 1)
					{
						if (SelectedInsertSize != null && SelectedInsertFamilyType != null && SelectedInsertMaterialType != null)
						{
							var MaterialGradeSel = SelectedInsertMaterialType.ProductMaterialforReport + " " + SelectedInsertMaterialType.MaterialGrade;
							_anchorMaterialforReport = SelectedInsertSize.DisplayNominalDiameter + " Ø " + SelectedInsertFamilyType.InsertFamilyName + " " + MaterialGradeSel;
						}
						else if (SelectedAnchorSize != null && SelectedAnchorMaterial != null)
						{
							_anchorMaterialforReport = SelectedAnchorSize.AnchorDisplaySize + " Ø " + SelectedAnchorMaterial.MaterialType + " " + SelectedAnchorMaterial.MaterialClassName;
						}
						else
						{
							_anchorMaterialforReport = string.Empty;
						}
					}
					else if (SelectedAnchorSize != null && SelectedAnchorSize.AnchorDisplaySize != null && SelectedInsertFamilyType != null && SelectedInsertFamilyType.InsertFamilyName != null && SelectedInsertMaterialType != null)
					{
						// For other groups the size text comes from SelectedAnchorSize rather than
						// the insert size. The insert family and material must be set, and the
						// size and family display strings must be non-null.
						var MaterialGradeSel = SelectedInsertMaterialType.ProductMaterialforReport + " " + SelectedInsertMaterialType.MaterialGrade;
						_anchorMaterialforReport = SelectedAnchorSize.AnchorDisplaySize + " Ø " + SelectedInsertFamilyType.InsertFamilyName + " " + MaterialGradeSel;
					}
					else if (SelectedAnchorSize != null && SelectedAnchorMaterial != null)
					{
						// Fallback of anchor display size, material type and class name; when
						// neither pairing is complete the result is an empty string.
						_anchorMaterialforReport = SelectedAnchorSize.AnchorDisplaySize + " Ø " + SelectedAnchorMaterial.MaterialType + " " + SelectedAnchorMaterial.MaterialClassName;
					}
					else
					{
						_anchorMaterialforReport = string.Empty;
					}
					return _anchorMaterialforReport;
				}
				return AnchorMaterialforReport1;
			}
			set { if (value != _anchorMaterialforReport) { _anchorMaterialforReport = value; } }
		}

		private string _anchorMaterialforReport1;

		/// <summary>
		/// Plain stored text, used by AnchorMaterialforReport only when SelectedAnchor is null.
		/// </summary>
		public string AnchorMaterialforReport1
		{
			get { return _anchorMaterialforReport1; }
			set { if (value != _anchorMaterialforReport1) { _anchorMaterialforReport1 = value; } }
		}

		private string _baseMaterialConcreteType;

		/// <summary>
		/// Built from SelectedBaseMaterialType.Name and SelectedLocation.Name, and empty if either
		/// selection is null. Example: "Sand-Lightweight" with location name L gives "Sand Light
		/// Weight Concrete Over Steel Deck L".
		/// </summary>
		public string BaseMaterialConcreteType
		{
			get
			{
				if (SelectedBaseMaterialType != null && SelectedLocation != null)
				{
					string displayValue = string.Empty;
					switch (SelectedBaseMaterialType.Name)
					{
						case "Normalweight":
							displayValue = "Normal Weight Concrete";
							break;

						case "Sand-Lightweight":
							displayValue = "Sand Light Weight Concrete";
							break;

						case "All-Lightweight":
							displayValue = "All Light Weight Concrete";
							break;

						// Any name other than the three listed, including one that differs only in
						// case or spacing, is reported as normal weight, since a string switch
						// compares exactly.
						default:
							displayValue = "Normal Weight Concrete";
							break;
					}
					return displayValue + " Over Steel Deck " + SelectedLocation.Name;
				}
				return string.Empty;
			}
			set { if (value != _baseMaterialConcreteType) { _baseMaterialConcreteType = value; } }
		}

		/// <summary>
		/// Starts as "User Defined Loads", so a new instance reports that text until a different
		/// value is set.
		/// </summary>
		private string _cLOmega = "User Defined Loads";

		public string CLOmega
		{
			get { return _cLOmega; }
			set
			{
				if (value != _cLOmega)
				{
					// When CombinationSet is either user-defined label, any new value is replaced
					// by the fixed "User Defined Loads"; otherwise the value is stored. A value
					// equal to the current one skips both branches.
					if (CombinationSet == "User Defined Loads" || CombinationSet == "User Defined")
					{
						_cLOmega = "User Defined Loads";
					}
					else
					{
						_cLOmega = value;
					}
				}
			}
		}

		private bool _isTrilinearInteraction;

		public bool IsTrilinearInteraction
		{
			get
			{
				return _isTrilinearInteraction;
			}
			set
			{
				if (value != _isTrilinearInteraction)
				{
					_isTrilinearInteraction = value;
				}
				TriggerCalculation(nameof(IsTrilinearInteraction), _isTrilinearInteraction);
			}
		}
		/// <summary>
		/// Not initialised here, so it stays null until it is assigned or filled from XML.
		/// </summary>
		public List<WarningsforReport> WarningsandRemarksforReport { get; set; }

		/// <summary>
		/// The application folder, read once when the instance is constructed. Every equation image
		/// path is this folder plus a relative path starting with "/". As a non-public field it is
		/// not written by XmlSerializer.
		/// </summary>
		string path = Utilities.GetApplicationFolder();

		#region METHODS

		/// <summary>
		/// Passes a changed input to the SoffitOfDeckMember instance. The name "LoadReversalY" is
		/// passed on even while CanCalculate is false; every other name only while it is true. With
		/// CanCalculate true, a LoadReversalY change passes both checks, and CalculateSODM receives
		/// it twice in a row.
		/// </summary>
		private void TriggerCalculation(string name, object v)
		{
			if (name == "LoadReversalY")
			{
				BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance.CalculateSODM(name, v);
			}

			if (CanCalculate)
			{
				BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance.CalculateSODM(name, v);
			}
		}
		#endregion METHODS

		#region Report Literal
		/// <summary>
		/// Evaluated once as a field initialiser when the object is built, so it keeps the design
		/// method current at construction even if Globals changes later; the report getters below
		/// re-read Globals on every access instead. A value stored in a loaded file replaces it.
		/// </summary>
		public bool IsCSADesignMethod { get; set; } = Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 || Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19;
		/// <summary>
		/// Captured at construction the same way: true only when CurrentDesignUnit equals the
		/// Metric value.
		/// </summary>
		public bool ShowMetricEquationOnReport { get; set; } = Globals.Default.CurrentDesignUnit == (int)Enumerations.Metrication.Metric;
		/// <summary>
		/// Maps the current design method to a code clause. Any method other than the four tested
		/// gets the ACI 318-11 clause from the final else.
		/// </summary>
		public string Report_Tension_SteelStrength_RefText
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14)
				{
					return "CSA A23.3-14 D.6.1";
				}
				else if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return "CSA A23.3-19 D.6.1";
				}
				else if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.ACI_318_14)
				{
					return "ACI 318-14 17.4.1";
				}
				else if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.ACI_318_19)
				{
					return "ACI 318-19 17.6.1";
				}
				else
				{
					return "ACI 318-11 D.5.1";
				}
			}
		}
		/// <summary>
		/// This chain has its own ACI 318-14 branch and falls back to ACI 318-11, unlike
		/// Report_Tension_ConcreteBreakout_RefText further down.
		/// </summary>
		public string Report_Concrete_Breakout_RefText
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14)
				{
					return "CSA A23.3-14 D.6.2";
				}
				else if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return "CSA A23.3-19 D.6.2";
				}
				else if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.ACI_318_14)
				{
					return "ACI 318-14 17.4.2";
				}
				else if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.ACI_318_19)
				{
					return "ACI 318-19 17.6.2";
				}
				else
				{
					return "ACI 318-11 D.5.2";
				}
			}
		}
		public string Report_Pullout_RefText
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14)
				{
					return "CSA A23.3-14 D.6.3";
				}
				else if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return "CSA A23.3-19 D.6.3";
				}
				else if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.ACI_318_14)
				{
					return "ACI 318-14 17.4.3";
				}
				else if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.ACI_318_19)
				{
					return "ACI 318-19 17.6.3";
				}
				else
				{
					return "ACI 318-11 D.5.3";
				}
			}
		}
		/// <summary>
		/// The CSA editions get NsarLabel and every other method gets φNsaLabel. Most label getters
		/// below make this same two-way test on the two CSA editions.
		/// </summary>
		public string Nsar_Report_Tension_SteelStrength
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return NsarLabel;
				}
				else
				{
					return φNsaLabel;
				}
			}
		}
		public string Nfa_Report_Tension_SteelStrength
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return NfaLabel;
				}
				else
				{
					return NuaLabel;
				}
			}
		}
		public string Phis_Report_Tension_SteelStrength
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return ΦsLabel;
				}
				else
				{
					return "φ";
				}
			}
		}
		public string D1_Report_Tension_SteelStrength_RefEq
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return "Table D.1";
				}
				else if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.ACI_318_19)
				{
					return "Table 17.5.2";
				}
				else
				{
					return "Table 17.3.1.1";
				}
			}
		}
		/// <summary>
		/// Any method other than the two CSA editions and ACI 318-19, including CSA_A23_3_04 and
		/// ACI_318_14, gets the ACI 318-14 clause here.
		/// </summary>
		public string Report_Tension_ConcreteBreakout_RefText
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14)
				{
					return "CSA A23.3-14 D.6.2";
				}
				else if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return "CSA A23.3-19 D.6.2";
				}
				else if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.ACI_318_19)
				{
					return "ACI 318-19 17.6.2";
				}
				else
				{
					return "ACI 318-14 17.4.2";
				}
			}
		}
		/// <summary>
		/// Among the CSA values only CSA_A23_3_04 is tested. CSA_A23_3_14 and CSA_A23_3_19, like
		/// any method not listed, get "Eqn. D.15".
		/// </summary>
		public string D13_Report_Tension_Pullout_RefEq
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_04)
				{
					return "Eqn. D-13";
				}
				else if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.ACI_318_14)
				{
					return "Eqn. 17.4.3.1";
				}
				else if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.ACI_318_19)
				{
					return "Eqn. 17.6.3.1";
				}
				else
				{
					return "Eqn. D.15";
				}
			}
		}
		/// <summary>
		/// The breakout equation references from D3 to D7 share one pattern: both CSA editions get
		/// the D number, ACI 318-19 its 17.6.2 form, and anything else the 17.4.2 form.
		/// </summary>
		public string D3_Report_Tension_ConcreteBreakout_RefEq
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return "Eqn. D.3";
				}
				else if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.ACI_318_19)
				{
					return "Eqn. 17.6.2.1a";
				}
				else
				{
					return "Eqn. 17.4.2.1a";
				}
			}
		}
		public string D4_Report_Tension_ConcreteBreakout_RefEq
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return "Eqn. D.4";
				}
				else if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.ACI_318_19)
				{
					return "Eqn. 17.6.2.1b";
				}
				else
				{
					return "Eqn. 17.4.2.1b";
				}
			}
		}
		public string D6_Report_Tension_ConcreteBreakout_RefEq
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return "Eqn. D.6";
				}
				else if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.ACI_318_19)
				{
					return "Eqn. 17.6.2.2.1";
				}
				else
				{
					return "Eqn. 17.4.2.2a";
				}
			}
		}
		public string D7_Report_Tension_ConcreteBreakout_RefEq
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return "Eqn. D.7";
				}
				else if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.ACI_318_19)
				{
					return "Eqn. 17.6.2.2.1b";
				}
				else
				{
					return "Eqn. 17.4.2.2b";
				}
			}
		}
		/// <summary>
		/// Loads a new Image from disk on every read through Image.FromFile, which keeps the file
		/// open until the Image is disposed, so the caller owns the returned object. A missing file
		/// throws FileNotFoundException. XmlIgnore keeps the image out of serialisation.
		/// </summary>
		[XmlIgnore]
		public System.Drawing.Image Report_Tension_ConcreteBreakout_Equation1
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Tension_ConcreteBreakout_Eq1.png");
				}
				else
				{
					return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportTensionCalcEquation3.png");
				}
			}
		}
		/// <summary>
		/// Chooses CSA equation image 2 or tension image 4 for other methods, with the same loading
		/// rules as Equation1.
		/// </summary>
		[XmlIgnore]
		public System.Drawing.Image Report_Tension_ConcreteBreakout_Equation2
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Tension_ConcreteBreakout_Eq2.png");
				}
				else
				{
					return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportTensionCalcEquation4.png");
				}
			}
		}
		[XmlIgnore]
		public System.Drawing.Image Report_Tension_ConcreteBreakout_Equation3
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Tension_ConcreteBreakout_Eq3.png");
				}
				else
				{
					return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportTensionCalcEquation5.png");
				}
			}
		}
		/// <summary>
		/// After the CSA check, the unit mode decides between two shear pryout images: Imperial
		/// gets ReportShearCalcEquation23, and any other unit value gets the metric pryout image.
		/// </summary>
		[XmlIgnore]
		public System.Drawing.Image Report_Tension_ConcreteBreakout_Equation4
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Tension_ConcreteBreakout_Eq4.png");
				}
				if (Globals.Default.CurrentDesignUnit == (int)Enumerations.Metrication.Imperial)
				{
					return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportShearCalcEquation23.png");
				}
				else
				{
					return Image.FromFile(path + "/Images/PrintImages/CBP/MetricEquations/Metric_Shear_Pryout_Equation.png");
				}
			}
		}
		/// <summary>
		/// Only the CSA branch depends on units; every other method shares deck pullout image 8
		/// whatever the unit mode.
		/// </summary>
		[XmlIgnore]
		public System.Drawing.Image Report_Tension_PullOutStrength_Equation
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					if (Globals.Default.CurrentDesignUnit == (int)Enumerations.Metrication.Imperial)
					{
						return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Tension_SODM_Pullout_Eq1.png");
					}
					else
					{
						return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Tension_SODM_PulloutMetric_Eq1.png");
					}
				}
				else
				{
					return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportTensionDeckPulloutCalcEquation8.png");
				}
			}
		}
		/// <summary>
		/// Depends only on the unit mode, not on the design method. Imperial gives the same deck
		/// pullout image as the non-CSA branch above; otherwise it returns the metric pullout
		/// equation.
		/// </summary>
		public System.Drawing.Image Report_Tension_PullOutStrength_SODM_Equation
		{
			get
			{
				if (Globals.Default.CurrentDesignUnit == (int)Enumerations.Metrication.Imperial)
				{
					return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportTensionDeckPulloutCalcEquation8.png");
				}
				else
				{
					return Image.FromFile(path + "/Images/PrintImages/CBP/MetricEquations/Metric_Tension_Pullout_Equation2.png");
				}
			}
		}
		public string Nbr_Report_Tension_ConcreteBreakout
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 || Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return NbrLabel;
				}
				else
				{
					return NbLabel;
				}
			}
		}
		/// <summary>
		/// Methods other than the CSA editions show a bare "φ" rather than a label property.
		/// </summary>
		public string Phic_Report_Tension_ConcreteBreakout
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14
                    || Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return ΦcLabel;
				}
				else
				{
					return "φ";
				}
			}
		}
		public string PhiSeis_Report_Tension_ConcreteBreakout
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return RseisLabel;
				}
				else
				{
					return φseisLabel;
				}
			}
		}
		/// <summary>
		/// Differs from PhiSeis_Report_Tension_ConcreteBreakout only in the CSA branch, which
		/// returns a bare "R" instead of RseisLabel.
		/// </summary>
		public string PhiSeis_Report_Tension_SODM_PullStrength
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return "R";
				}
				else
				{
					return φseisLabel;
				}
			}
		}
		/// <summary>
		/// Reads CalculationResult.A_GROUPING, so a result must be set. Grouped anchors get the
		/// group label (NcbgrLabel for CSA, NcbgLabel otherwise), and single anchors get the
		/// individual label.
		/// </summary>
		public string Ncbr_Report_Tension_ConcreteBreakout
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					if (CalculationResult.A_GROUPING)
					{
						return NcbgrLabel;
					}
					else
					{
						return NcbrLabel;
					}
				}
				else
				{
					if (CalculationResult.A_GROUPING)
					{
						return NcbgLabel;
					}
					else
					{
						return NcbLabel;
					}
				}
			}
		}
		/// <summary>
		/// The CSA editions return the fixed 0.65. Other methods return PHI_N_Breakout from
		/// CalculationResult, which must then be non-null.
		/// </summary>
		public double PhiC_Tension_ConcreteBreakout_Value
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return 0.65;
				}
				else
				{
					return CalculationResult.PHI_N_Breakout;
				}
			}
		}
		public string Npr_Report_Tension_Pullout
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return NprLabel;
				}
				else
				{
					return φNpnLabel;
				}
			}
		}
		public string Report_Shear_SteelStrength_RefText
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14)
				{
					return "CSA A23.3-14 D.7.1";
				}
				else if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return "CSA A23.3-19 D.7.1";
				}
				else if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.ACI_318_14)
				{
					return "ACI 318-14 17.5.1";
				}
				else if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.ACI_318_19)
				{
					return "ACI 318-19 17.7.1";
				}
				else
				{
					return "ACI 318-11 D.6.1";
				}
			}
		}
		/// <summary>
		/// The seismic shear label is used when L_State is one of the four listed states and the
		/// seismic shear condition's Name is anything but "None". Example: CSA with L_State Cracked
		/// and L_SeismicV named "None" gives VsarLabel, while any other name gives VsareqLabel. Any
		/// other L_State gives the plain label.
		/// </summary>
		public string Vsar_Report_Shear_SteelStrength
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					if (CalculationResult.L_State.Value == (int)LoadStates.Cracked ||
						CalculationResult.L_State.Value == (int)LoadStates.CrackedAndSeismic ||
						CalculationResult.L_State.Value == (int)LoadStates.Uncracked ||
						CalculationResult.L_State.Value == (int)LoadStates.UncrackedAndSeismic)
					{
						if (CalculationResult.L_SeismicV.Name != "None")
						{
							return VsareqLabel;
						}
					}
					return VsarLabel;
				}
				else
				{
					if (CalculationResult.L_State.Value == (int)LoadStates.Cracked ||
						CalculationResult.L_State.Value == (int)LoadStates.CrackedAndSeismic ||
						CalculationResult.L_State.Value == (int)LoadStates.Uncracked ||
						CalculationResult.L_State.Value == (int)LoadStates.UncrackedAndSeismic)
					{
						if (CalculationResult.L_SeismicV.Name != "None")
						{
							return ΦVsaeq;
						}
					}
					return ΦVsa;
				}
			}
		}
		public string Vfa_Report_Shear_LeverArm
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14
                    || Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return vfaLabel;
				}
				else
				{
					return Vua;
				}
			}
		}
		public string Report_Interaction_RefText
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14)
				{
					return "CSA A23.3-14 D.8";
				}
				else if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return "CSA A23.3-19 D.8";
				}
				else if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.ACI_318_14)
				{
					return "ACI 318-14 17.6";
				}
				else if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.ACI_318_19)
				{
					return "ACI 318-19 17.8";
				}
				else
				{
					return "ACI 318-11 D.7";
				}
			}
		}
		/// <summary>
		/// Four-way: both CSA editions share "Eqn. D.46", ACI 318-14 and ACI 318-19 each have their
		/// own text, and any other method gets the final text.
		/// </summary>
		public string D46_Report_Interaction_RefEq
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return "Eqn. D.46";
				}
				else if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.ACI_318_14)
				{
					return "Eqn. 17.6.3";
				}
				else if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.ACI_318_19)
				{
					return "Eqn. 17.8.3";
				}
				else
				{
					return "Eqn.D - 42";
				}
			}
		}
		[XmlIgnore]
		public System.Drawing.Image Report_Interaction_Equation1
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Interaction_Eq1.png");
				}
				else
				{
					return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportInteractionCalcEquation24.png");
				}
			}
		}
		/// <summary>
		/// States the interaction check with exponent 5/3 on each ratio. CSA writes the ratios with
		/// N~{f}, N~{r}, V~{f} and V~{r}; other methods use N~{ua} and V~{ua} over φ times N~{n}
		/// and V~{n}.
		/// </summary>
		public string Report_Interaction_ACI_CSA_EquationText1
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return "( N~{f} / N~{r} )^{5/3} + ( V~{f} / V~{r} )^{5/3} <= 1.0";
				}
				else
				{
					return "( N~{ua} / φ ∙ N~{n} )^{5/3} + ( V~{ua} / φ ∙ V~{n} )^{5/3} <= 1.0";
				}
			}
		}
		/// <summary>
		/// Linear form of the check: the sum of the tension and shear ratios divided by 1.2 must
		/// not exceed 1.0. For example, ratios 0.7 and 0.5 give 1.2 / 1.2 = 1.0, which meets the
		/// limit as written.
		/// </summary>
		public string Report_Interaction_EquationText1
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return "( ( N~{f} / N~{r} ) + ( V~{f} / V~{r} ) ) / 1.2 <= 1.0";
				}
				else
				{
					return "( ( ( N~{ua} / φ . N~{n} ) + ( V~{ua} / φ . V~{n} ) ) / 1.2 ) <= 1.0";
				}
			}
		}
		/// <summary>
		/// Tension ratio on its own; Report_Interaction_VariableEquationText3 gives the matching
		/// shear ratio with the same CSA test.
		/// </summary>
		public string Report_Interaction_VariableEquationText2
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					(Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19))
				{
					return "N~{f} / N~{r}";
				}
				else
				{
					return "N~{ua} / φ ∙ N~{n}";
				}
			}
		}
		public string Report_Interaction_VariableEquationText3
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return "V~{f} / V~{r}";
				}
				else
				{
					return "V~{ua} / φ ∙ V~{n}";
				}
			}
		}
		/// <summary>
		/// Interaction images 1 to 6 pair each CSA_Interaction_EqN file with
		/// ReportInteractionCalcEquation number N+23 for other methods; for example, Equation4 maps
		/// to CSA Eq4 or image 27.
		/// </summary>
		[XmlIgnore]
		public System.Drawing.Image Report_Interaction_Equation2
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Interaction_Eq2.png");
				}
				else
				{
					return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportInteractionCalcEquation25.png");
				}
			}
		}
		[XmlIgnore]
		public System.Drawing.Image Report_Interaction_Equation3
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Interaction_Eq3.png");
				}
				else
				{
					return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportInteractionCalcEquation26.png");
				}
			}
		}
		[XmlIgnore]
		public System.Drawing.Image Report_Interaction_Equation4
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Interaction_Eq4.png");
				}
				else
				{
					return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportInteractionCalcEquation27.png");
				}
			}
		}
		[XmlIgnore]
		public System.Drawing.Image Report_Interaction_Equation5
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Interaction_Eq5.png");
				}
				else
				{
					return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportInteractionCalcEquation28.png");
				}
			}
		}
		[XmlIgnore]
		public System.Drawing.Image Report_Interaction_Equation6
		{
			get
			{
				if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_14 ||
					Globals.Default.SelectedDesignMethod.Value == DesignMethod.CSA_A23_3_19)
				{
					return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Interaction_Eq6.png");
				}
				else
				{
					return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportInteractionCalcEquation29.png");
				}
			}
		}
		#endregion

		#region SUBSCRIPT LABEL
		/// <summary>
		/// Symbol labels for report text; as the region name indicates, the part written ~{...} is
		/// the subscript, so "N~{sa}" is N with subscript sa. Each is get-only and returns a
		/// constant string.
		/// </summary>
		public string hef2Label { get { return "h’~{ef}"; } }
		public string HefLabel { get { return "h~{ef}"; } }
		public string HnomLabel { get { return "h~{nom}"; } }
		public string HminLabel { get { return "h~{min}"; } }
		public string NnLabel { get { return "N~{n}"; } }
		public string NsLabel { get { return "1/2N~{sa}"; } }
		public string NsaLabel { get { return "N~{sa}"; } }
		public string NuaLabel { get { return "N~{ua}"; } }
		public string ΦNsaLabel { get { return "φN~{sa}"; } }
		public string AncLabel { get { return "A~{Nc}"; } }
		public string Anc0Label { get { return "A~{Nc0}"; } }
		public string ΨecNLabel { get { return "Ψ~{ec,N}"; } }
		public string ΨedNLabel { get { return "Ψ~{ed,N}"; } }
		public string ΨcNLabel { get { return "Ψ~{c,N}"; } }
		public string ΨcpNLabel { get { return "Ψ~{cp,N}"; } }
		public string CacLabel { get { return "c~{ac}"; } }
		public string kcLabel { get { return "k~{c}"; } }
		public string λaLabel { get { return "λ~{a}"; } }
		public string fcLabel { get { return "f~{c}"; } }
		public string fc2Label { get { return "f'~{c}"; } }
		public string caminLabel { get { return "c~{a,min}"; } }
		public string NbLabel { get { return "N~{b}"; } }
		/// <summary>
		/// ΦseisLabel and φseisLabel differ only in the capital or small Greek letter of the name
		/// and return the same text, as do ΦNsaLabel/φNsaLabel and Φgrout/φgroutLabel. The report
		/// getters above reference φseisLabel and φNsaLabel.
		/// </summary>
		public string ΦseisLabel { get { return "φs~{eis}"; } }
		public string ΦNcbLabel { get { return "φN~{cb}"; } }
		public string ΦNcbgLabel { get { return "φN~{cbg}"; } }
		public string ΨcPLabel { get { return "Ψ~{c,P}"; } }
		public string Npdeckcr { get { return "N~{p,deck,cr}"; } }
		public string Npdeckuncr { get { return "N~{p,deck,uncr}"; } }
		public string Npdeckeq { get { return "N~{p,deck,eq}"; } }
		public string φNpnLabel { get { return "φN~{pn}"; } }
		public string Vsadeck { get { return "V~{sa,deck}"; } }
		public string Vsadeckeq { get { return "V~{sa,deck,eq}"; } }
		public string Φgrout { get { return "φg~{rout}"; } }
		public string ΦVsa { get { return "φV~{sa}"; } }
		public string ΦVsaeq { get { return "φV~{sa,eq}"; } }
		public string Vua { get { return "V~{ua}"; } }
		public string NfaLabel { get { return "N~{fa}"; } }
		public string ΦsLabel { get { return "φ~{s}"; } }
		public string NsarLabel { get { return "N~{sar}"; } }
		public string φNsaLabel { get { return "φN~{sa}"; } }
		public string NbrLabel { get { return "N~{br}"; } }
		public string ΦcLabel { get { return "φ~{c}"; } }
		public string RseisLabel { get { return "R~{seis}"; } }
		public string NcbrLabel { get { return "N~{cbr}"; } }
		public string NcbgrLabel { get { return "N~{cbgr}"; } }
		public string φseisLabel { get { return "φs~{eis}"; } }
		public string φNbaLabel { get { return "φN~{ba}"; } }
		public string φgroutLabel { get { return "φg~{rout}"; } }
		public string NcbgLabel { get { return "N~{cbg}"; } }
		public string NcbLabel { get { return "N~{cb}"; } }
		public string NprLabel { get { return "N~{pr}"; } }
		public string VsareqLabel { get { return "V~{sar,eq}"; } }
		public string VsarLabel { get { return "V~{sar}"; } }
		public string VsaeqLabel { get { return "V~{sa,eq}"; } }
		public string VsaLabel { get { return "V~{sa}"; } }
		public string vfaLabel { get { return "V~{fa}"; } }
		public string NuLabel { get { return "N~{u}"; } }
		public string VuxLabel { get { return "V~{ux}"; } }
		public string VuyLabel { get { return "V~{uy}"; } }
		public string MuzLabel { get { return "M~{uz}"; } }
		public string MuxLabel { get { return "M~{ux}"; } }
		public string MuyLabel { get { return "M~{uy}"; } }

		/// <summary>
		/// Ratio texts N~{ua} over 1.2N~{sa} and N~{ua} over N~{sa}, using the same subscript
		/// notation.
		/// </summary>
		public string AnchorDuctilityEqu1 { get { return "N~{ua}/1.2N~{sa}"; } }
		public string AnchorDuctilityEqu2 { get { return "N~{ua}/N~{sa}"; } }
		#endregion
	}
}
