/*
 * Two serializable, change-notifying data holders: LoadWizardDataCollection pairs an integer Id
 * with one LoadWizardCollection, which holds two observable collections and three double values.
 * Every setter stores its field and then raises PropertyChanged with the property name as a string
 * literal, so renaming a property means updating that literal too. The events are excluded from
 * serialization, so listeners are not carried along with the data.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP.LoadWizard;

namespace DALRONO.TORMEREX.BusinessLogic.Models.CBP.LoadWizard
{
	[Serializable]
	public class LoadWizardDataCollection : INotifyPropertyChanged
    {

		private int _id;
		private LoadWizardCollection _loadwizardDataCollection;


		public int Id
		{
			get { return _id; }
			// Raises PropertyChanged on every assignment, even when the new value equals the old
			// one.
			set
			{
				_id = value;
				RaisePropertyChanged("Id");
			}
		}

		public LoadWizardCollection LoadwizardDataCollection
		{
			get { return _loadwizardDataCollection; }
			set
			{
				_loadwizardDataCollection = value;
				RaisePropertyChanged("LoadwizardDataCollection");
			}
		}



		/// <summary>
		/// Copies the event into a local before the null check so that a handler removed on another
		/// thread between the check and the call cannot cause a null invocation; the name passed
		/// must match the property name exactly for bindings to refresh.
		/// </summary>
		private void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Starts with an empty delegate; the event is not serialized, so it is null after
		/// deserialization and RaisePropertyChanged checks it before invoking.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged = delegate { };
	}

	[Serializable]
	public class LoadWizardCollection : INotifyPropertyChanged
    {
		private ObservableCollection<LoadWizardComponentLoadsModel> _loadWizardComponentLoadsCollection;
		private ObservableCollection<LoadWizardModel> _loadWizardLoadCombinationsCollection;
		private double _cLOmega;
		private double _cLf1;
		private double _cLf2;

		public ObservableCollection<LoadWizardComponentLoadsModel> LoadWizardComponentLoadsCollection
		{
			get { return _loadWizardComponentLoadsCollection; }
			// Only replacing the whole collection raises PropertyChanged here; adding or removing
			// items raises the collection's own CollectionChanged instead.
			set
			{
				_loadWizardComponentLoadsCollection = value;
				RaisePropertyChanged("LoadWizardComponentLoadsCollection");
			}
		}

		public ObservableCollection<LoadWizardModel> LoadWizardLoadCombinationsCollection
		{
			get { return _loadWizardLoadCombinationsCollection; }
			set
			{
				_loadWizardLoadCombinationsCollection = value;
				RaisePropertyChanged("LoadWizardLoadCombinationsCollection");
			}
		}

		public double CLOmega
		{
			get { return _cLOmega; }
			set
			{
				_cLOmega = value;
				RaisePropertyChanged("CLOmega");
			}
		}

		public double CLf1
		{
			get { return _cLf1; }
			set
			{
				_cLf1 = value;
				RaisePropertyChanged("CLf1");
			}
		}

		public double CLf2
		{
			get { return _cLf2; }
			set
			{
				_cLf2 = value;
				RaisePropertyChanged("CLf2");
			}
		}

		private void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged = delegate { };

	}
}
