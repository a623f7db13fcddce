using DevExpress.XtraReports.UI;

namespace DALRONO.TORMEREX.UIPresentation.Reports
{
    /// <summary>
    /// A report label that carries the keys of its localized text and of the control it describes.
    /// </summary>
    public class CustomLabel : XRLabel
    {
        public string LocalizationKey { get; set; }

        public string ControlKey { get; set; }
    }
}
