using System;
using UnitsNet;

namespace BusinessObjects.BusinessObjects
{
    /// <summary>
    /// Cast-in anchor properties read from a table. Quantity attributes tag each unit-bearing
    /// value, and untagged numbers carry no quantity type.
    /// </summary>
    [Serializable]
    public class AnchorSizeAdditionalPropertiesForCastInPlaceAnchors
    {
        private bool _isInteractionSP;
        private double _interactionExponet;

        private int _nutGeometryID;
        private int _nutFamilyID;
        private double _widthAcrossFlats;
        private double _widthAcrossCorners;
        private double _nutHeight;
        private int _washerGeometryID;
        private int _washerFamilyID;
        private double _washerOD;
        private double _washerThickness;

        private string _organizationAbbreviation;
        private string _materialType;
        private string _materialClassName;
        private string _specificationName;

        /// <summary>
        /// First parameter in the table
        /// </summary>
        public int AnchorID { get; set; }

        /// <summary>
        /// Second parameter in the table
        /// </summary>
        public int AnchorFamilyID { get; set; }

        /// <summary>
        /// Third parameter in the table
        /// </summary>
        public int AnchorGroupID { get; set; }

        /// <summary>
        /// FifTrue parameter in the table
        /// </summary>
        public bool IsPrePositioned { get; set; }

        /// <summary>
        /// Sixth parameter in the table
        /// </summary>
        public bool IsThroughFixtured { get; set; }

        /// <summary>
        /// Seventh parameter in the table
        /// </summary>
        public bool IsFlushMounted { get; set; }

        /// <summary>
        /// Eigth parameter in the table
        /// </summary>
        public bool IsStandoffPermitted { get; set; }

        /// <summary>
        /// Ninth parameter in the table
        /// </summary>
        public bool IsClampingRequired { get; set; }

        /// <summary>
        /// Tenth parameter in the table
        /// </summary>
        public bool IsAnchorCrackApproved { get; set; }

        /// <summary>
        /// Eleventh parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double AnchorDiameter { get; set; }

        /// <summary>
        /// Twelfth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double AnchorDiameterInsert { get; set; }

        /// <summary>
        /// Thirteenth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double AnchorDiameterFixture { get; set; }

        /// <summary>
        /// Fourteenth parameter in the table
        /// </summary>
        public int ConnectionStyleID { get; set; }

        /// <summary>
        /// Fifteenth parameter in the table
        /// </summary>
        public string AnchorDisplaySize { get; set; }

        /// <summary>
        /// Sixteenth parameter in the table
        /// </summary>
        public bool IsInteractionSP
        {
            get { return _isInteractionSP; }
            set
            {
                // Plain assignment with no notification, unlike the TORMEREX classes.
                _isInteractionSP = value;
            }
        }

        /// <summary>
        /// Seventeenth parameter in the table
        /// </summary>
        public double InteractionExponet
        {
            get { return _interactionExponet; }
            set
            {
                _interactionExponet = value;
            }
        }

        /// <summary>
        /// Eighteenth parameter in the table
        /// </summary>
        public int ACIMechanicalEmbedmentID { get; set; }

        /// <summary>
        /// Nineteenth parameter in the table
        /// </summary>
        public int ACIMechanicalID { get; set; }

        /// <summary>
        /// Twentieth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double EmbedmentNominal { get; set; }

        /// <summary>
        /// TwentyFirst parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double EmbedmentEffective { get; set; }

        /// <summary>
        /// TwentySecond parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double HoleDepth { get; set; }

        /// <summary>
        /// TwentyThird parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double AnchorLength { get; set; }

        /// <summary>
        /// TwentyFourth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double AnchorLengthEffective { get; set; }

        /// <summary>
        /// TwentyFifth parameter in the table
        /// </summary>
        public int Category { get; set; }

        /// <summary>
        /// TwentySixth parameter in the table
        /// </summary>
        public double Kuncr { get; set; }

        /// <summary>
        /// TwentySeventh parameter in the table
        /// </summary>
        public double Kcr { get; set; }

        /// <summary>
        /// TwentyEighth parameter in the table
        /// </summary>
        public int KCP { get; set; }

        /// <summary>
        /// TwentyNinth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Pressure, 16)]
        public double FutaN { get; set; }

        /// <summary>
        /// Thirtieth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Force, -1)]
        public double Nsa { get; set; }

        /// <summary>
        /// Thirty First parameter in the table
        /// </summary>
        public double nExp { get; set; }

        /// <summary>
        /// Thirty Second parameter in the table
        /// </summary>
        public int InstallationTorque { get; set; }

        /// <summary>
        /// Thirty Third parameter in the table
        /// </summary>
        public double GammaMsN { get; set; }

        /// <summary>
        /// Thirty Fourth parameter in the table
        /// </summary>
        public double GammaMsV { get; set; }

        /// <summary>
        /// Thirty Fifth parameter in the table
        /// </summary>
        public double GammaInstMcUncr { get; set; }

        /// <summary>
        /// Thirty sixth parameter in the table
        /// </summary>
        public double GammaInstMcCr { get; set; }

        /// <summary>
        /// Thirty Seventh parameter in the table
        /// </summary>
        public double GammaInstMpUncr { get; set; }

        /// <summary>
        /// Thirty Eighth parameter in the table
        /// </summary>
        public double GammaInstMpCr { get; set; }

        /// <summary>
        /// Thirty ninth parameter in the table
        /// </summary>
        public double GammaInstMspUncr { get; set; }

        /// <summary>
        /// Fourtieth parameter in the table
        /// </summary>
        public double GammaInstMspCr { get; set; }

        /// <summary>
        /// Fourty First parameter in the table
        /// </summary>
        public double GammaInstVconc { get; set; }

        /// <summary>
        /// Fourty Second parameter in the table
        /// </summary>
        public int ACIMechanicalMaterialID { get; set; }

        /// <summary>
        /// Fourty Third parameter in the table
        /// </summary>
        public int BaseMaterialID { get; set; }

        /// <summary>
        /// Fourty Fifth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double Hmin { get; set; }

        /// <summary>
        /// Fourty Sixth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double Cmin { get; set; }

        /// <summary>
        /// Fourty Seventh parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double SminC { get; set; }

        /// <summary>
        /// Fourty eighth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double Smin { get; set; }

        /// <summary>
        /// Fourty ninth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double CminS { get; set; }

        /// <summary>
        /// Fiftieth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double Cac { get; set; }

        /// <summary>
        /// Fifty first parameter in the table
        /// </summary>
        [Quantity(QuantityType.Force, -1)]
        public double NpUncr { get; set; }

        /// <summary>
        /// Fifty second parameter in the table
        /// </summary>
        [Quantity(QuantityType.Force, -1)]
        public double NpCr { get; set; }

        /// <summary>
        /// Fifty third parameter in the table
        /// </summary>
        [Quantity(QuantityType.Force, -1)]
        public double NpEq { get; set; }

        /// <summary>
        /// Fifty fourth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Force, -1)]
        public double Vsa { get; set; }

        /// <summary>
        /// Fifty fifth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Force, -1)]
        public double VsaEq { get; set; }

        /// <summary>
        /// Fifty sixth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double Clearance { get; set; }

        /// <summary>
        /// Fifty seventh parameter in the table
        /// </summary>
        public double CminF { get; set; }

        /// <summary>
        /// Fifty eighth parameter in the table
        /// </summary>
        public int HoleLocationID { get; set; }

        /// <summary>
        /// Fifty ninth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Pressure, 16)]
        public double FyaV { get; set; }

        /// <summary>
        /// Sixtieth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Pressure, 16)]
        public double FutaV { get; set; }

        /// <summary>
        /// Sixty first parameter in the table
        /// </summary>
        [Quantity(QuantityType.Pressure, 22)]
        public int TestStrength { get; set; }


        /// <summary>
        /// Sixty second parameter in the table
        /// </summary>
        public double NpEqC2 { get; set; }

        /// <summary>
        /// Sixty third parameter in the table
        /// </summary>
        public double VsaEqC2 { get; set; }

        /// <summary>
        /// Sixty fourth parameter in the table
        /// </summary>
        public double AlphaGap { get; set; }

        /// <summary>
        /// Sixty fifth parameter in the table
        /// </summary>
        public double ScrN { get; set; }

        /// <summary>
        /// Sixth-Six parameter in the table
        /// </summary>
        public double CcrN { get; set; }

        /// <summary>
        /// Sixty seventh parameter in the table
        /// </summary>
        public double ScrSP { get; set; }

        /// <summary>
        /// Sixty eighth parameter in the table
        /// </summary>
        public double CcrSP { get; set; }

        /// <summary>
        /// Sixty ninth parameter in the table
        /// </summary>
        public double DispDlsN { get; set; }

        /// <summary>
        /// Seventieth parameter in the table
        /// </summary>
        public double DispUlsN { get; set; }

        /// <summary>
        /// Seventy first parameter in the table
        /// </summary>
        public double DispDlsV { get; set; }

        /// <summary>
        /// Seventy second parameter in the table
        /// </summary>
        public double DispUlsV { get; set; }

        /// <summary>
        /// Seventy third parameter in the table
        /// </summary>
        public double DeckSize { get; set; }

        /// <summary>
        /// Seventy fourth parameter in the table
        /// </summary>
        public int DrillBitID { get; set; }

        /// <summary>
        /// Seventy fifth parameter in the table
        /// </summary>
        public int SettingAccessoryID { get; set; }

        /// <summary>
        /// Seventy Sixth parameter in the table
        /// </summary>
        public int MaterialID { get; set; }

        /// <summary>
        /// Seventy Seventh parameter in the table
        /// </summary>
        public int MaterialSteelID { get; set; }

        /// <summary>
        /// Seventy Eighth parameter in the table
        /// </summary>
        public bool IsDuctile { get; set; }

        /// <summary>
        /// Seventy Ninth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Area, -1)]
        public double AseN { get; set; }

        /// <summary>
        /// Eightieth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Area, -1)]
        public double AseV { get; set; }

        /// <summary>
        /// Eighty First parameter in the table
        /// </summary>
        public double PsiCN { get; set; }

        /// <summary>
        /// Eigth Second parameter in the table
        /// </summary>
        public double PsiCP { get; set; }

        /// <summary>
        /// Eigth Third parameter in the table
        /// </summary>
        [Quantity(QuantityType.Area, -1)]
        public double Abrg { get; set; }

        /// <summary>
        /// Eigth Fourth parameter in the table
        /// </summary>
        public double AlphaSeismicV { get; set; }

        /// <summary>
        /// Eigth Fifth parameter in the table
        /// </summary>
        public int MaterialClassID { get; set; }

        /// <summary>
        /// Eigth Sixth parameter in the table
        /// </summary>
        public int SpecificationID { get; set; }

        /// <summary>
        /// Eigth Seventh parameter in the table
        /// </summary>
        public string MaterialGrade { get; set; }

        /// <summary>
        /// Eigth Eigth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Pressure, 16)]
        public double MaterialYield { get; set; }

        /// <summary>
        /// Eigth ninth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Pressure, 16)]
        public double MaterialUltimate { get; set; }

        /// <summary>
        /// Ninetieth parameter in the table
        /// </summary>
        public bool IsBrittle { get; set; }

        /// <summary>
        /// Ninety First parameter in the table
        /// </summary>
        public int InsertGeometryID { get; set; }

        /// <summary>
        /// Ninety Second parameter in the table
        /// </summary>
        public int InsertFamilyID { get; set; }

        /// <summary>
        /// Ninety Third parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double NominalDiameter { get; set; }

        /// <summary>
        /// Ninety Fourth parameter in the table
        /// </summary>
        public string DisplayNominalDiameter { get; set; }

        /// <summary>
        /// Ninety Fifth parameter in the table
        /// </summary>
        public int ThreadsPerInch { get; set; }

        /// <summary>
        /// Ninety Sixth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Area, -1)]
        public double EffectiveSteelArea { get; set; }

        /// <summary>
        /// Ninety Seventh parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double DistanceF { get; set; }

        /// <summary>
        /// Ninety eighth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double DistanceFMin { get; set; }

        /// <summary>
        /// Ninety Ninth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double DistanceFMax { get; set; }

        /// <summary>
        /// Hundredth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double DistanceC { get; set; }

        /// <summary>
        /// One Hundredth and first parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double DistanceCMin { get; set; }

        /// <summary>
        /// One Hundredth and second parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double DistanceCMax { get; set; }

        /// <summary>
        /// One Hundredth and third parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double DistanceH { get; set; }

        /// <summary>
        /// One Hundredth and sixth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double DistanceHMin { get; set; }

        /// <summary>
        /// One Hundredth and seventh parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double DistanceHMax { get; set; }

        /// <summary>
        /// One Hundredth and eighth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double DistanceAH { get; set; }

        /// <summary>
        /// One Hundredth and ninth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Length, -1)]
        public double DistanceAD { get; set; }

        /// <summary>
        /// One Hundredth and tenth parameter in the table
        /// </summary>
        [Quantity(QuantityType.Area, -1)]
        public double BearingArea { get; set; }

        /// <summary>
        /// The equality check has no effect here, because the value would be the same either way
        /// and nothing is notified.
        /// </summary>
        public int NutGeometryID
        {
            get { return _nutGeometryID; }

            set
            {
                if (value != _nutGeometryID)
                {
                    _nutGeometryID = value;
                }
            }
        }

        public int NutFamilyID
        {
            get { return _nutFamilyID; }

            set
            {
                if (value != _nutFamilyID)
                {
                    _nutFamilyID = value;
                }
            }
        }

        public double WidthAcrossFlats
        {
            get { return _widthAcrossFlats; }

            set
            {
                if (value != _widthAcrossFlats)
                {
                    _widthAcrossFlats = value;
                }
            }
        }

        public double WidthAcrossCorners
        {
            get { return _widthAcrossCorners; }

            set
            {
                if (value != _widthAcrossCorners)
                {
                    _widthAcrossCorners = value;
                }
            }
        }

        public double NutHeight
        {
            get { return _nutHeight; }

            set
            {
                if (value != _nutHeight)
                {
                    _nutHeight = value;
                }
            }
        }

        public int WasherGeometryID
        {
            get { return _washerGeometryID; }

            set
            {
                if (value != _washerGeometryID)
                {
                    _washerGeometryID = value;
                }
            }
        }

        public int WasherFamilyID
        {
            get { return _washerFamilyID; }

            set
            {
                if (value != _washerFamilyID)
                {
                    _washerFamilyID = value;
                }
            }
        }

        public double WasherOD
        {
            get { return _washerOD; }

            set
            {
                if (value != _washerOD)
                {
                    _washerOD = value;
                }
            }
        }

        public double WasherThickness
        {
            get { return _washerThickness; }

            set
            {
                if (value != _washerThickness)
                {
                    _washerThickness = value;
                }
            }
        }

        /// <summary>
        /// One Hundredth and elevent parameter in the table
        /// </summary>
        public int ImageId { get; set; }

        /// <summary>
        /// One Hundredth and twelveth parameter in the table
        /// </summary>
        public DateTime IssuedDate { get; set; }

        /// <summary>
        /// One Hundredth and thirteenth parameter in the table
        /// </summary>
        public DateTime ApprovalEndDate { get; set; }

        /// <summary>
        /// One Hundredth and fourteenth parameter in the table
        /// </summary>
        public string Approval { get; set; }

        /// <summary>
        /// One Hundredth and fifteenth parameter in the table
        /// </summary>
        public string ApprovalReportNumber { get; set; }

        /// <summary>
        /// One Hundredth and sixteenth parameter in the table
        /// </summary>
        public string ApprovalReportTitle { get; set; }

        /// <summary>
        /// Plain assignment. OrganizationAbbreviation and SpecificationName skip the equality guard
        /// used by the other nut and material properties.
        /// </summary>
        public string OrganizationAbbreviation
        {
            get { return _organizationAbbreviation; }
            set
            {
                _organizationAbbreviation = value;
            }
        }

        public string MaterialType
        {
            get { return _materialType; }

            set
            {
                if (value != _materialType)
                {
                    _materialType = value;
                }
            }
        }

        public string MaterialClassName
        {
            get { return _materialClassName; }

            set
            {
                if (value != _materialClassName)
                {
                    _materialClassName = value;
                }
            }
        }

        public string SpecificationName
        {
            get { return _specificationName; }
            set
            {
                _specificationName = value;
            }
        }
    }
}
