using DevExpress.Xpf.DocumentViewer;
using DALRONO.TORMEREX.LogAndValidation.TraceAndDebug;
using DALRONO.TORMEREX.Services;
using DALRONO.TORMEREX.Shared.AppVariables;
using DALRONO.TORMEREX.Shared.TORMEREXHelper;
using DALRONO.TORMEREX.Shared.ReportGeneration;
using DALRONO.TORMEREX.Shared.ReportGeneration.Enums;
using DALRONO.TORMEREX.Shared.ReportGeneration.Helpers;
using System.Windows;
using DALRONO.TORMEREX.Shared.Enums;
using DALRONO.TORMEREX.Shared.ReportGeneration.ContractDocuments;
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR
{
    /// <summary>
    /// Interaction logic for PIR_ResultContainer.xaml
    /// </summary>
    public partial class PIR_ResultContainer : UserControl
    {

        #region CONSTRUCTOR
        /// <summary>
        /// The constructor only builds the visual tree, so the two result rows start empty. Values
        /// and unit labels are assigned elsewhere through the named labels.
        /// </summary>
        public PIR_ResultContainer()
        {
            // InitializeComponent must run first; until it does, fields such as txtLdBarLength are
            // null.
            InitializeComponent();
        }
        #endregion

    }
}
