/*
 * WPF user control whose code-behind only loads its XAML and passes binding source-update events
 * on to the view model held in its DataContext.
 */
using System.Windows.Controls;
using System.Windows.Data;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.Installation.ViewModel;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.Installation
{
	/// <summary>
	/// Interaction logic for UserControlBaseMountedInstallationView.xaml
	/// </summary>
	public partial class userControlBaseMountedInstallationView : UserControl
	{
		public userControlBaseMountedInstallationView()
		{
			InitializeComponent();
		}

		private void OnBindingSourceUpdated(object sender, DataTransferEventArgs e)
		{
			// DataContext must already be the installation view model when a binding updates its
			// source; the event args and that view model's OnSourceUpdated are handed to
			// SourceUpdatedTags.Forward, typed by BMEProperties.
			SourceUpdatedTags.Forward<BMEProperties>(e, ((userControlBaseMountedInstallationViewModel)DataContext).OnSourceUpdated);
		}
	}
}
