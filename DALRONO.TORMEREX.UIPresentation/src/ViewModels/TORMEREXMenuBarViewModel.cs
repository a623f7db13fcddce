/*
 * Backs the menu bar. File open and save go through a RepositoryViewModel created in the
 * constructor, and a bool message under the "OnCustomAnchorImport" token drives ShowSelectedMenu.
 * FileOpen marks the load in Globals, loads the file, broadcasts the resulting
 * StartUpProjectMessage and returns its design preset. FileSave passes on the repository's result.
 * TORMEREXMenuBarFilePath holds only a path string.
 */
using System;

using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.BusinessLogic.Messages;

namespace DALRONO.TORMEREX.UIPresentation.ViewModels
{
    public class TORMEREXMenuBarViewModel : PropertyChangedBase
    {
        RepositoryViewModel _repositoryViewModel;

        public TORMEREXMenuBarViewModel()
        {
            _repositoryViewModel = new RepositoryViewModel();
            Messenger.Default.Unregister("OnCustomAnchorImport");
            Messenger.Default.Register<bool>("OnCustomAnchorImport", setSelectedMenu, "IsCustomAnchorMenu");


        }

        /// <summary>
        /// The bool it receives is not read; only the current design preset is checked.
        /// </summary>
        private void setSelectedMenu(bool obj)
        {
            if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab)
            {
                ShowSelectedMenu = System.Windows.Visibility.Collapsed;
            }
            else
            {
                ShowSelectedMenu = System.Windows.Visibility.Collapsed;

            }
        }

        #region Public Properties

        System.Windows.Visibility _showSelectedMenu;
        /// <summary>
        /// The setter raises PropertyChanged on every assignment, including one that leaves the
        /// value unchanged.
        /// </summary>
        public System.Windows.Visibility ShowSelectedMenu
        {
            get
            {
                return _showSelectedMenu;
            }
            set
            {
                if(value != _showSelectedMenu)
                {
                    _showSelectedMenu = value;
                }

                RaisePropertyChanged("ShowSelectedMenu");
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// IsNewOrSavedDesignLoad is set before loading, so it is already true while the repository
        /// and the StartUpProjectMessage receivers run, and it stays true if loading throws. Any
        /// exception is logged and rethrown to the caller.
        /// </summary>
        internal DesignPresets FileOpen(string filePath)
        {
            try
            {
                Globals.Default.IsNewOrSavedDesignLoad = true;
                StartUpProjectMessage startUpProjectMessage = _repositoryViewModel.FileOpen(filePath);
                Messenger.Default.Send<StartUpProjectMessage>(startUpProjectMessage);

                return startUpProjectMessage.SelectedDesignPreset;
            }
            catch (Exception ex)
            {

                Log.WriteLog("Error while file opening-MenuBarVM", Logging.LogType.ERROR, ex);
                throw;
            }
        }

        /// <summary>
        /// Unlike FileOpen, a failure here is logged and returned as false instead of being
        /// rethrown, so the caller cannot tell an exception apart from a false result returned by
        /// the repository.
        /// </summary>
        internal bool FileSave(string filePath, bool isSaveAs)
        {
            try
            {
                return _repositoryViewModel.FileSave(filePath, isSaveAs);

            }
            catch (Exception ex)
            {

                Log.WriteLog("Error while file saving-MenuBarVM", Logging.LogType.ERROR, ex);
                return false;
            }
        }
        #endregion
    }

    /// <summary>
    /// A plain holder with a settable FilePath and an empty parameterless constructor.
    /// </summary>
    public class TORMEREXMenuBarFilePath
    {
        #region Properties
        public string FilePath { get; set; }
        #endregion

        #region Constructors
        public TORMEREXMenuBarFilePath()
        {

        }
        #endregion
    }
}
