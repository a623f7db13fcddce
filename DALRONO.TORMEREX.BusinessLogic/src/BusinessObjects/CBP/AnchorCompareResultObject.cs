/*
 * Carries the result of comparing one anchor: its identification, size and embedment, approval
 * data, minimum dimensions, utilization ratios and design capacities. Nearly every property is a
 * plain get/set over a private backing field, so the object holds whatever a caller assigns, with
 * no validation or cross-field checks. The one derived value, ProductVersion, is not stored; it is
 * computed on each read from the shared global application version.
 */
using System;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP
{
    public class AnchorCompareResultObject
    {
        private string _anchoebrandNameWithBrand;
        private string _designName;
        private byte[] _anchorImage;
        private int _anchorImageId;
        private string _anchorName;
        private string _anchorMaterial;
        private double _diameter;
        private string _anchorDisplaySize;
        private double _embedment;
        private string _approval;
        private DateTime _issued;
        private double _hmin;
        private double? _cmin;
        private double? _smin;
        private double _tensionUtilization;
        private double _shearUtilization;
        private double _combinationUtilization;
        private string _tensionDesignProof;
        private double _tensionCapacity;
        private string _shearDesignProof;
        private double _shearCapacity;
        private bool _isHiltiAnchorSelected;

        public string ProductVersion
        {
            get
            {
                // Fallback returned when the shared application version is null, empty or only
                // whitespace.
                var version = "1.0.0.0";

                if (!string.IsNullOrWhiteSpace(Shared.Globals.Default.ApplicationVersion))
                {
                    var pVersion = Shared.Globals.Default.ApplicationVersion.Split('.');
                    version = pVersion[0] + "." + pVersion[1] + "." + pVersion[2] + "." + pVersion[3];
                }

                return version;
            }
        }

        public string AnchorNameWithBrand
        {
            get { return _anchoebrandNameWithBrand; }
            set
            {
                // Skipping the write when the value is unchanged has no visible effect, since the
                // setter does nothing else; DesignName uses the same pattern.
                if (value != _anchoebrandNameWithBrand)
                {
                    _anchoebrandNameWithBrand = value;
                }
            }
        }

        public string DesignName
        {
            get { return _designName; }
            set
            {
                if (value != _designName)
                {
                    _designName = value;
                }
            }
        }

        /// <summary>
        /// Nullable, so an unset design date stays null, unlike Issued, which reads
        /// DateTime.MinValue until assigned.
        /// </summary>
        public DateTime? DesignDate { get; set; }

        public byte[] AnchorImage
        {
            get { return _anchorImage; }
            // Stores the caller's array reference, so later changes to that array show through
            // this property.
            set { _anchorImage = value; }
        }

        public int AnchorImageId
        {
            get { return _anchorImageId; }
            set { _anchorImageId = value; }
        }

        public string AnchorName
        {
            get { return _anchorName; }
            set { _anchorName = value; }
        }

        public string AnchorMaterial
        {
            get { return _anchorMaterial; }
            set { _anchorMaterial = value; }
        }

        public double Diameter
        {
            get { return _diameter; }
            set { _diameter = value; }
        }

        public string AnchorDisplaySize
        {
            get { return _anchorDisplaySize; }
            set { _anchorDisplaySize = value; }
        }

        public double Embedment
        {
            get { return _embedment; }
            set { _embedment = value; }
        }

        public string Approval
        {
            get { return _approval; }
            set { _approval = value; }
        }

        public DateTime Issued
        {
            get { return _issued; }
            set { _issued = value; }
        }

        public double Hmin
        {
            get { return _hmin; }
            set { _hmin = value; }
        }

        /// <summary>
        /// Null here means no value was assigned, while Hmin always holds a number and reads 0
        /// until set; Smin follows the same rule.
        /// </summary>
        public double? Cmin
        {
            get { return _cmin; }
            set { _cmin = value; }
        }

        public double? Smin
        {
            get { return _smin; }
            set { _smin = value; }
        }

        /// <summary>
        /// The tension, shear and combination utilizations are stored independently; the
        /// combination value is not derived from the other two here.
        /// </summary>
        public double TensionUtilizitaion
        {
            get { return _tensionUtilization; }
            set { _tensionUtilization = value; }
        }

        public double ShearUtilizitaion
        {
            get { return _shearUtilization; }
            set { _shearUtilization = value; }
        }

        public double CombinationUtilizitaion
        {
            get { return _combinationUtilization; }
            set { _combinationUtilization = value; }
        }

        public string TensionDesignProof
        {
            get { return _tensionDesignProof; }
            set { _tensionDesignProof = value; }
        }

        public double TensionCapacity
        {
            get { return _tensionCapacity; }
            set { _tensionCapacity = value; }
        }

        public string ShearDesignProof
        {
            get { return _shearDesignProof; }
            set { _shearDesignProof = value; }
        }

        public double ShearCapacity
        {
            get { return _shearCapacity; }
            set { _shearCapacity = value; }
        }

        /// <summary>
        /// Reads false until a caller sets it.
        /// </summary>
        public bool IsHiltiAnchorSelected
        {
            get { return _isHiltiAnchorSelected; }
            set { _isHiltiAnchorSelected = value; }
        }
    }
}
