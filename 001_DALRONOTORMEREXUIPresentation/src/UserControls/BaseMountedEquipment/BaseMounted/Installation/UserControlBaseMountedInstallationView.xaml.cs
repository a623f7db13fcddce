using DALRONO.TORMEREX.BusinessLogic.Bridging.BaseMountedEquipment.BaseMounted.Installation.Navigation.ViewModel;
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.Installation
{
	/// <summary>
	/// Interaction logic for UserControlBaseMountedInstallationView.xaml
	/// </summary>
	public partial class userControlBaseMountedInstallationView : UserControl
	{
		/// <summary>
		/// The lowercase class name must match x:Class in the XAML file.
		/// </summary>
		public userControlBaseMountedInstallationView()
		{
			// InitializeComponent builds the XAML-declared controls; the named fields stay null
			// until it runs.
			InitializeComponent();
		}
	}
}
