/*
 * Holds one shared instance of each view model for the PIR geometric-condition controls, the PIR
 * load-condition controls and the startup project control. Each instance is built by a static
 * field initializer before the class is first used. It is then handed out by a static member, so
 * every consumer that reads the same member sees the same object and any state it holds for the
 * life of the process. The class itself never replaces an instance after creation.
 */
using DALRONO.TORMEREX.BusinessLogic;
using DALRONO.TORMEREX.UIPresentation;
using DALRONO.TORMEREX.UIPresentation.ViewModels;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.LoadConditions.LapSlice;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.LoadConditions.ShearDowels;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.LoadConditions.SpecialMomentFrame;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.LoadConditions.SpecialStructuralWall;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.LoadConditions.StarterBars;

namespace DALRONO.TORMEREX.UIPresentation
{
    public class ViewModelLocator
    {

        #region PIR UserControl ViewModel
        /// <summary>
        /// One geometric-condition view model per PIR case. These are created eagerly, so any work
        /// done in their constructors happens when the locator is first touched, not when a control
        /// is shown.
        /// </summary>
        private static PIR_LapSplice_UCGeometricConditionsViewModel pirLapSliceGeometricConditionsViewModel = new PIR_LapSplice_UCGeometricConditionsViewModel();
        private static PIR_ShearDowels_UCGeometricConditionsViewModel pirShearDowelsGeometricConditionsViewModel = new PIR_ShearDowels_UCGeometricConditionsViewModel();
        private static PIR_SMF_UCGeometricConditionsViewModel pirSMFGeometricConditionsViewModel = new PIR_SMF_UCGeometricConditionsViewModel();
        private static PIR_SSW_UCGeometricConditionsViewModel pirSSWGeometricConditionsViewModel = new PIR_SSW_UCGeometricConditionsViewModel();
        private static PIR_StarterBars_UCGeometricConditionsViewModel pirStarterBarsGeometricConditionsViewModel = new PIR_StarterBars_UCGeometricConditionsViewModel();
        /// <summary>
        /// Returns the stored instance rather than a new one, so data entered through one control
        /// bound to it stays visible to every other consumer.
        /// </summary>
        public static PIR_LapSplice_UCGeometricConditionsViewModel PIRLapSliceGeometricConditionsViewModel
        {
            get
            {
                return pirLapSliceGeometricConditionsViewModel;
            }
        }
        public static PIR_ShearDowels_UCGeometricConditionsViewModel PIRShearDowelsGeometricConditionsViewModel
        {
            get
            {
                return pirShearDowelsGeometricConditionsViewModel;
            }
        }
        public static PIR_SMF_UCGeometricConditionsViewModel PIRSMFGeometricConditionsViewModel
        {
            get
            {
                return pirSMFGeometricConditionsViewModel;
            }
        }
        public static PIR_SSW_UCGeometricConditionsViewModel PIRSSWGeometricConditionsViewModel
        {
            get
            {
                return pirSSWGeometricConditionsViewModel;
            }
        }
        public static PIR_StarterBars_UCGeometricConditionsViewModel PIRStarterBarsGeometricConditionsViewModel
        {
            get
            {
                return pirStarterBarsGeometricConditionsViewModel;
            }
        }
        #endregion

        #region LoadConditions UserControl ViewModels
        /// <summary>
        /// Load-condition view models, built eagerly in the same way as the geometric ones above.
        /// </summary>
        private static userControlLoadConditionsLapSliceViewModel loadConditionsPIRLapSpliceViewModel = new userControlLoadConditionsLapSliceViewModel();
        private static userControlLoadConditionsShearDowelsViewModel loadConditionsPIRShearDowels = new userControlLoadConditionsShearDowelsViewModel();
        private static userControlLoadConditionsSpecialMomentFrameViewModel loadConditionsPIRSpecialMomentFrame = new userControlLoadConditionsSpecialMomentFrameViewModel();
        private static userControlLoadConditionsSpecialStructuralWallViewModel loadConditionsPIRSpecialstructuralWall = new userControlLoadConditionsSpecialStructuralWallViewModel();
        /// <summary>
        /// Unlike its neighbours, the special structural wall instance is exposed through a public
        /// static field copied from the private one. Static initializers run in text order, so this
        /// line must stay below the initializer of loadConditionsPIRSpecialstructuralWall; placed
        /// above it, the field would copy null. Because it is a writable field, assigning it
        /// elsewhere changes what readers see without touching the private field.
        /// </summary>
        public static userControlLoadConditionsSpecialStructuralWallViewModel LoadConditionsPIRSpecialstructuralWall = loadConditionsPIRSpecialstructuralWall;
        private static userControlLoadConditionsStarterBarsViewModel loadConditionsStarterBarsViewModel = new userControlLoadConditionsStarterBarsViewModel();

        /// <summary>
        /// Get-only, so callers cannot swap the shared lap-splice load-condition instance.
        /// </summary>
        public static userControlLoadConditionsLapSliceViewModel LoadConditionsPIRLapSpliceViewModel
        {
            get
            {
                return loadConditionsPIRLapSpliceViewModel;
            }
        }

        public static userControlLoadConditionsShearDowelsViewModel LoadConditionsPIRShearDowels
        {
            get
            {
                return loadConditionsPIRShearDowels;
            }
        }


        public static userControlLoadConditionsSpecialMomentFrameViewModel LoadConditionsPIRSpecialMomentFrame
        {
            get
            {
                return loadConditionsPIRSpecialMomentFrame;
            }
        }

        public static userControlLoadConditionsStarterBarsViewModel LoadConditionsStarterBarsViewModel
        {
            get
            {
                return loadConditionsStarterBarsViewModel;
            }
        }
        #endregion

        #region Startup Project
        /// <summary>
        /// Startup project view model, also a single instance shared through the read-only property
        /// below.
        /// </summary>
        private static UserControls.StartupProjectViewModel startupProjectViewModel = new UserControls.StartupProjectViewModel();
        public static UserControls.StartupProjectViewModel StartupProjectViewModel
        {
            get
            {
                return startupProjectViewModel;
            }
        }
        #endregion
    }
}
