using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using BusinessObjects.Temporary;
using System.Collections.ObjectModel;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.CalculationDummy.ViewModel
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using devDept.Eyeshot;
    

    /// <summary>
    /// Holds two sets of points: the editable set shared through
    /// Shared.Globals.Default.TemporaryPoints, and a display copy built from the current plate and
    /// anchor data.
    /// </summary>
    internal class CalculateViewModel : INotifyPropertyChanged
    {


        #region Fields
        /// <summary>
        /// Anchor locations for USe Your Own 
        /// </summary>
        private ObservableCollection<AncLoc> _anchorLocations;

        /// <summary>
        /// Base Plate locations for USe Your Own 
        /// </summary>
        private ObservableCollection<BPPoint> _basePlatePoints;

        /// <summary>
        /// to use these points or deafult points flag
        /// </summary>
        private bool _useThese;


        #endregion

        /// <summary>
        /// Visible Anchor points
        /// </summary>
        private ObservableCollection<AncLoc> _anchorLocationsVisual;

        /// <summary>
        /// Visible Base Plate points
        /// </summary>
        private ObservableCollection<BPPoint> _basePlatePointsVisual;

        /// <summary>
        /// scaling 
        /// </summary>
        private double _scaling;

        /// <summary>
        /// Constructor
        /// </summary>
        public CalculateViewModel()
        {
            #region Try
            try
            {
                #region Initialize Commands

                InitializeCommands();
           

                #endregion
                #region Use your onwn values

                // The first view model creates the default square and stores it globally; later
                // ones reuse the stored collections, so edits from an earlier window carry over.
                if (Shared.Globals.Default.TemporaryPoints == null)
                {
                    #region Base Plate

                    BasePlatePoints = new ObservableCollection<BPPoint> ();
                    // Default plate corners form a 12 by 12 square centred on the origin, listed
                    // counter-clockwise from (-6,-6).
                    BasePlatePoints.Add(new BPPoint{PointX = -6 ,PointY =-6});
                    BasePlatePoints.Add(new BPPoint { PointX = 6, PointY = -6 });
                    BasePlatePoints.Add(new BPPoint { PointX = 6, PointY = 6 });
                    BasePlatePoints.Add(new BPPoint { PointX = -6, PointY = 6 });

                    #endregion


                    #region Anchor 


                    AnchorLocations = new ObservableCollection<AncLoc> ();
                    // Default anchors sit 1 unit inside each corner at (±5,±5), slotted in both
                    // directions; unlike the corners, they run row by row, not around the outline.
                    AnchorLocations.Add(new AncLoc { PointX = -5, PointY = -5, SlottedX = true, SlottedY = true });
                    AnchorLocations.Add(new AncLoc { PointX = 5, PointY = -5, SlottedX = true, SlottedY = true });
                    AnchorLocations.Add(new AncLoc { PointX = -5, PointY = 5, SlottedX = true, SlottedY = true });
                    AnchorLocations.Add(new AncLoc { PointX = 5, PointY = 5, SlottedX = true, SlottedY = true });

                    #endregion

                    Shared.Globals.Default.TemporaryPoints = new CBPPoints();
                    // The global holds these same collection instances, so grid edits show up
                    // there before the button stores them again.
                    Shared.Globals.Default.TemporaryPoints.AnchorLocations = AnchorLocations;
                    Shared.Globals.Default.TemporaryPoints.BasePlatePoints = BasePlatePoints;
                    // UseThese is still false here, so the stored flag starts false.
                    Shared.Globals.Default.TemporaryPoints.UseThese = UseThese;
                }
                else
                {
                    AnchorLocations = Shared.Globals.Default.TemporaryPoints.AnchorLocations;
                    BasePlatePoints = Shared.Globals.Default.TemporaryPoints.BasePlatePoints;
                    UseThese = Shared.Globals.Default.TemporaryPoints.UseThese;
                }
                #endregion
                #region Data Grids

                // Any failure reading the model data is swallowed here, leaving the display grids
                // empty without affecting the editable defaults above.
                try
                {
                        if (Shared.Globals.Default.PlateAndAnchorData != null)
                    {

                        Scaling = Shared.Globals.Default.PlateAndAnchorData.scalingFactor;
                        // Copies are taken, so edits in the display grids never write back to
                        // plateData or holeData.
                        BasePlatePointsVisual = Shared.Globals.Default.PlateAndAnchorData.plateData.listPlateCoordiantes.Select(points => new BPPoint
                        {
                            PointX = points.X,
                            PointY = points.Y
                        }).ToList().ToObservableCollection();

                        AnchorLocationsVisual = Shared.Globals.Default.PlateAndAnchorData.holeData.listAnchorPoints.Select(points => new AncLoc
                        {
                            PointX = points.X,
                            PointY = points.Y,
                            SlottedX = points.m_bIsSlottAlongX,
                            SlottedY= points.m_bIsSlottAlongY
                            
                        }).ToList().ToObservableCollection();
                    }
                }
                catch
                {
                }
                #endregion

            }
            catch (Exception ex)
            {
                // A failure in this outer block is only logged; the view model is still returned,
                // possibly with null collections.
                Logging.Log.WriteLog("error in CalculateViewModel(): ", Logging.LogType.ERROR, ex);
            }
            #endregion
        }
        #region Properties


        /// <summary>
        /// Gets or sets the anchor locations.
        /// </summary>
        /// <value>
        /// The anchor locations.
        /// </value>
        public ObservableCollection<AncLoc> AnchorLocations
        {
            get { return _anchorLocations; }
            // Assigning an equal reference raises no change notification, so the collection must
            // be replaced, not just mutated, to refresh list bindings.
            set { RaisePropertyChanged(value, ref _anchorLocations, "AnchorLocations"); }
        }

        /// <summary>
        /// Gets or sets the base plate points.
        /// </summary>
        /// <value>
        /// The base plate points.
        /// </value>
        public ObservableCollection <BPPoint> BasePlatePoints
        {
            get { return _basePlatePoints; }
            set
            {
                RaisePropertyChanged(value, ref _basePlatePoints, "BasePlatePoints");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [use these].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [use these]; otherwise, <c>false</c>.
        /// </value>
        public bool UseThese
        {
            get { return _useThese; }
            set {
                RaisePropertyChanged(value, ref _useThese, "UseThese");
            }
        } 
        #endregion
        #region Properties for Presentation

        /// <summary>
        /// Gets or sets the anchor locations visual.
        /// </summary>
        /// <value>
        /// The anchor locations visual.
        /// </value>
        public ObservableCollection<AncLoc> AnchorLocationsVisual
        {
            get { return _anchorLocationsVisual; }
            set { RaisePropertyChanged(value, ref _anchorLocationsVisual, "AnchorLocationsVisual"); }
        }

        /// <summary>
        /// Gets or sets the base plate points visual.
        /// </summary>
        /// <value>
        /// The base plate points visual.
        /// </value>
        public ObservableCollection<BPPoint> BasePlatePointsVisual
        {
            get { return _basePlatePointsVisual; }
            set { RaisePropertyChanged(value, ref _basePlatePointsVisual, "BasePlatePointsVisual"); }
        }
        /// <summary>
        /// Gets or sets the scaling.
        /// </summary>
        /// <value>
        /// The scaling.
        /// </value>
        public double Scaling
        {
            get { return _scaling; }
            set { RaisePropertyChanged(value, ref _scaling , "Scaling"); }
        }


        /// <summary>
        /// Gets or sets the button click.
        /// </summary>
        /// <value>
        /// The button click.
        /// </value>
        public ICommand ButtonClick { get; set; }

        /// <summary>
        /// Gets or sets the close button command.
        /// </summary>
        /// <value>
        /// The close button command.
        /// </value>
        public ICommand CloseButtonCommand { get; set; }

        public ICommand DragCommand { get; set; }

        #endregion
        #region Methods
        /// <summary>
        /// Initializes the commands.
        /// </summary>
        private void InitializeCommands()
        {
            ButtonClick = new UIPresentation.Utility.CustomCommand(OnCuttonClick, CanButtonClick);
            CloseButtonCommand = new UIPresentation.Utility.CustomCommand(OnCloseButtonClick, CanClose);
            DragCommand =new UIPresentation.Utility.CustomCommand(OnDragClick,CanDrag);
        }

        /// <summary>
        /// Determines whether this instance can close the specified object.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns>
        ///   <c>true</c> if this instance can close the specified object; otherwise, <c>false</c>.
        /// </returns>
        private bool CanClose(object obj)
        {
            return true;
        }

        /// <summary>
        /// Determines whether this instance can drag the specified object.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns>
        ///   <c>true</c> if this instance can drag the specified object; otherwise, <c>false</c>.
        /// </returns>
        private bool CanDrag(object obj)
        {
            return true;
        }

        /// <summary>
        /// Called when [drag click].
        /// </summary>
        /// <param name="obj">The object.</param>
        private void OnDragClick(object obj)
        {
            #region Try
            try
            {
                // SingleOrDefault throws if more than one window reports IsActive; the catch below
                // only logs that.
                Window currentWindow = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (currentWindow == null) return;
                currentWindow.DragMove();
            }
            catch (Exception ex)
            {
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error while drag in AboutVM", Logging.LogType.ERROR, ex);

            }
            #endregion
        }

        /// <summary>
        /// Called when [close button click].
        /// </summary>
        /// <param name="obj">The object.</param>
        private void OnCloseButtonClick(object obj)
        {

            #region try
            try
            {
                // Closes whichever window is active, which is only this screen's window if it has
                // focus.
                Window currentWindow = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (currentWindow == null) return;
                currentWindow.Close();
            }
            catch (Exception ex)
            {
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error whileclose in AboutVM", Logging.LogType.ERROR, ex);

            }
            #endregion
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Comparison uses object.Equals, so for collections it is by reference and for the double
        /// Scaling by value; notification fires only on a real change.
        /// </summary>
        private void RaisePropertyChanged<T>(T value, ref T field, [CallerMemberName] string propertyName = "")
        {
            if (!object.Equals(value, field))
            {
                field = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
        }
        /// <summary>
        /// Determines whether this instance [can button click] the specified object.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns>
        ///   <c>true</c> if this instance [can button click] the specified object; otherwise, <c>false</c>.
        /// </returns>
        private bool CanButtonClick(object obj)
        {
            return true;
        }
        /// <summary>
        /// Called when [button click].
        /// </summary>
        /// <param name="obj">The object.</param>
        private void OnCuttonClick(object obj)
        {

            // Stores the current edits first, because the slab calculation is started next and the
            // window is closed afterwards.
            Shared.Globals.Default.TemporaryPoints.AnchorLocations = AnchorLocations;
            Shared.Globals.Default.TemporaryPoints.BasePlatePoints = BasePlatePoints;
            Shared.Globals.Default.TemporaryPoints.UseThese = UseThese;
            // The calculation runs on the calling thread; if it throws, the window stays open,
            // since this method has no catch.
            BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance.CalculateRectangularSlab();
            OnCloseButtonClick(null);
        } 
        #endregion

    }
}
