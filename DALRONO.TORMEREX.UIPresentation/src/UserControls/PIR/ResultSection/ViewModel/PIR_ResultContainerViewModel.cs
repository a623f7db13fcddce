/*
 * Holds the drilling length, the development length and the error/warning flag from the latest
 * PIRResultMessage so the result section can bind to them. The constructor registers a handler
 * with the shared Messenger under a fixed string token. Each received message is copied into the
 * three properties, whose setters raise PropertyChanged. The two length setters also write the
 * value into the lap splice business object held by LapSplice.Instance, so a result message
 * updates that object as well as the view.
 */
using DALRONO.TORMEREX.BusinessLogic;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.UIPresentation.ViewModels;
using DALRONO.TORMEREX.Shared.Utility;
using System.ComponentModel;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.ResultSection.ViewModel
{
	public class PIR_ResultContainerViewModel : PropertyChangedBase, INotifyPropertyChanged
	{
		private bool _hasErrorsAndWarnings;
		private int _drillingLength;
		private int _developmentLength;


		public PIR_ResultContainerViewModel()
		{
			Messenger.Default.Unregister("PIR_ResultContainerViewModel");
			Messenger.Default.Register<PIRResultMessage>("PIR_ResultContainerViewModel", OnCalculationResultReceived);
		}

		private void OnCalculationResultReceived(PIRResultMessage obj)
		{
			DrillingLength = obj.DrillingLength;
			DevelopmentLength = obj.DevelopmentLength;
			HasErrorsAndWarnings = obj.HasErrorsAndWarnings;
		}

		public new event PropertyChangedEventHandler PropertyChanged;
		public bool HasErrorsAndWarnings
		{
			get { return _hasErrorsAndWarnings; }
			set
			{
				if (value != _hasErrorsAndWarnings)
				{
					_hasErrorsAndWarnings = value;
				}
				// The event is raised on every assignment, even when the value is unchanged, so
				// bindings refresh after each result message.
				RaisePropertyChanged("HasErrorsAndWarnings");
			}
		}
		public int DrillingLength
		{
			get { return _drillingLength; }
			set
			{
				// The business object receives the value before the comparison, so it is written
				// on every set and not only when the value changes.
				LapSplice.Instance._lapspliceBusinessObject.DrillingLength = value;
				if (value != _drillingLength)
				{
					_drillingLength = value;
				}
				RaisePropertyChanged("DrillingLength");
			}
		}

		public int DevelopmentLength
		{
			get { return _developmentLength; }
			set
			{
				LapSplice.Instance._lapspliceBusinessObject.DevelopmentLength = value;
				if (value != _developmentLength)
				{
					_developmentLength = value;
				}
				RaisePropertyChanged("DevelopmentLength");
			}
		}

		void RaisePropertyChanged(string propertyChanged)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyChanged));
			}
		}
	}
}
