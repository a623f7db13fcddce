/*
 * Rebuilds the project-input navigation panel whenever the design preset changes. The handler
 * reads the new preset from the event arguments and empties the nav bar groups. It then fills each
 * group with the installation, geometric, load, warnings, calculation summary and design summary
 * views for that preset. For each preset it calls PopulateData, records the preset on the matching
 * singleton business object and, where the case calls for it, runs that object's calculation. It
 * then copies selected business-object values into a message object sent through Messenger.Default
 * to the 2D or 3D layout views. State is shared through the static Instance singletons and
 * Globals.Default.PlateAndAnchorData, so the order of population, preset assignment, calculation
 * and sending in each case matters; any exception is shown to the user, logged and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using DALRONO.TORMEREX.BusinessLogic;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember._3DVisualModel.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember._3DVisualModel.ViewModel;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.Actions.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.CalculationSummary.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.Geometric.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.Installation.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.Geometric;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.Loads;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.CalculationSummary.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.Installation;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.ViewModel;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.Actions.RectangularSlab.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.CalculationSummary.RectangularSlab.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.Geometric.RectangularSlab.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.Installation.RectangularSlab;
using DALRONO.TORMEREX.UIPresentation.UserControls.Modeling;
using DALRONO.TORMEREX.UIPresentation.UserControls.Modeling.PIR_VisualModel.ViewModel;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.InstallationConditions.LapSplice;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.InstallationConditions.ShearDowels;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.InstallationConditions.SpecialMomentFrame;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.InstallationConditions.SpecialStructuralWall;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.InstallationConditions.StarterBars;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.LoadConditions.LapSlice;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.LoadConditions.ShearDowels;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.LoadConditions.SpecialMomemtFrame;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.LoadConditions.SpecialStructuralWall;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.LoadConditions.StarterBars;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.Geometric;
using DevExpress.Xpf.NavBar;
using DALRONO.TORMEREX.UIPresentation.ViewModels;
using CustomControls;
using System.Windows.Threading;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// Interaction logic for ProjectInputInformation.xaml
    /// </summary>
    public partial class ProjectInputInformation : System.Windows.Controls.UserControl
    {     
        /// <summary>
        /// On desgin preset change 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Globals_DesignPresetChanged(object sender, EventArgs e)
        {
            // The handler does no work outside this delegate. The rebuild is handed to
            // InvokeOnUIThreadIfRequired together with DispatcherPriority.Background, which
            // appears after the lambda's closing brace. WPF controls such as navBarControl1 and
            // the new child views must be created and changed on the dispatcher thread that owns
            // them.
            this.InvokeOnUIThreadIfRequired(() =>
            {
                // This try covers every case of the switch. A failure in any view constructor,
                // PopulateData, calculation, 3D setup or message assignment ends up in the catch
                // at the bottom, which reports, logs and rethrows.
                try
                {
                    // The cast assumes the event was raised with a Globals.args instance. Any
                    // other EventArgs type throws InvalidCastException here, before anything on
                    // the panel has changed, and goes straight to the catch block. The preset
                    // stored in designPreset drives the switch and is passed on to the 2D image
                    // and 3D object calls in several cases.
                    designPreset = ((Globals.args)(e)).DesignPresets;
                    // Called before any view is added, so each case below adds exactly one item
                    // per group on top of what ClearNavBarGroupItems leaves. A preset that matches
                    // no case adds nothing at all.
                    ClearNavBarGroupItems();
                    // Expansion animation is switched off only around the ActiveGroup change, so
                    // the jump to the installation group after a preset change happens at once. It
                    // is switched back on right after, so later group changes still animate.
                    navBarControl1.View.AnimateGroupExpansion = false;
                    // Every preset change makes navBarGroupInstallationConditions the active
                    // group, whichever group was open before. This happens before the groups are
                    // refilled by the switch.
                    navBarControl1.ActiveGroup = navBarGroupInstallationConditions;
                    navBarControl1.View.AnimateGroupExpansion = true;
                    // The switch has no default branch: a preset not listed here gets no views, no
                    // PopulateData, no calculation and no layout message. The first five cases
                    // share one message type, PIR_LayoutViewModel, and a 2D image call.
                    switch (designPreset)
                    {
                        // Order in this case: views are added, the 2D image is set, PopulateData
                        // fills the business object, CanCalculate is enabled, the preset is
                        // recorded and the calculation runs. Only after all that is the layout
                        // message built, so it carries post-calculation values.
                        case DesignPresets.LapSplice:
                            // Each group gets a newly constructed view on every preset change, so
                            // state held by a view instance from the previous preset is not
                            // carried over.
                            navBarGroupInstallationConditions.Items.Add(new userControlPIRLapSplice());
                            navBarGroupGeometricConditions.Items.Add(new PIR_LapSplice_UCGeometricConditions());
                            navBarGroupLoadConditions.Items.Add(new userControlLoadConditionsLapSlice());
                            // WarningsandErrors and DesignSummary are the same view types in every
                            // case; only the installation, geometric, load and calculation summary
                            // views differ between presets.
                            navBarGroupWarningErrors.Items.Add(new WarningsandErrors());
                            navBarCalculationSummary.Items.Add(new CalculationSummary_LapSplice());
                            navBarGroupProjectDetails.Items.Add(new DesignSummary());
                            // The 2D image is chosen from designPreset alone, before PopulateData
                            // runs. The populated values reach the layout later, through the
                            // message sent at the end of the case.
                            PIR_Layout.Instance.Se2DImage(designPreset);
                            // PopulateData runs after the views exist and before CanCalculate is
                            // set. The population step therefore sees whatever CanCalculate value
                            // the singleton business object already held.
                            PopulateData(DesignPresets.LapSplice);
                            // Set on the shared singleton business object immediately before the
                            // calculation below. It remains true afterwards for any other code
                            // that uses the same Instance.
                            LapSplice.Instance._lapspliceBusinessObject.CanCalculate = true;
                            LapSplice.Instance._lapspliceBusinessObject.SelectedDesignPreset = DesignPresets.LapSplice;
                            // Runs the calculation with the preset just assigned. The message
                            // fields below are read from the same business object afterwards, so
                            // they reflect its results.
                            LapSplice.Instance.CalculateLapSplice();
                            // Called once the calculation has finished. Any return value is not
                            // used here.
                            LapSplice.Instance.IsDirty();
                            // A fresh PIR_LayoutViewModel serves as the message. Only the fields
                            // assigned below are set; every other property keeps the value the
                            // PIR_LayoutViewModel constructor gives it.
                            PIR_LayoutViewModel msgLapSplice = new PIR_LayoutViewModel();
                            // Both insert selections are dereferenced directly. If
                            // SelectedPIRInsertSize or SelectedCIPInsertSize is null at this
                            // point, reading DisplayNominalDiameter throws NullReferenceException,
                            // which lands in the outer catch.
                            msgLapSplice.PIRNominalDiameter = LapSplice.Instance._lapspliceBusinessObject.SelectedPIRInsertSize.DisplayNominalDiameter;
                            msgLapSplice.CIPNominalDiameter = LapSplice.Instance._lapspliceBusinessObject.SelectedCIPInsertSize.DisplayNominalDiameter;
                            // Cover, edge and spacing values are copied one to one under the same
                            // property names as on the business object.
                            msgLapSplice.BMEndCover = LapSplice.Instance._lapspliceBusinessObject.BMEndCover;
                            msgLapSplice.CIPBEdgeDistance = LapSplice.Instance._lapspliceBusinessObject.CIPBEdgeDistance;
                            msgLapSplice.CIPBSpacing = LapSplice.Instance._lapspliceBusinessObject.CIPBSpacing;
                            msgLapSplice.PIBEdgeDistance = LapSplice.Instance._lapspliceBusinessObject.PIBEdgeDistance;
                            msgLapSplice.PIBSpacing = LapSplice.Instance._lapspliceBusinessObject.PIBSpacing;
                            msgLapSplice.PIBSpacingPIToCI = LapSplice.Instance._lapspliceBusinessObject.PIBSpacingPIToCI;
                            // Sent last, after calculation and after every field has been filled.
                            // Recipients registered with Messenger.Default for PIR_LayoutViewModel
                            // receive this instance.
                            Messenger.Default.Send(msgLapSplice);
                            break;
                        // Same order as the LapSplice case (views, 2D image, PopulateData,
                        // CanCalculate, preset, calculation, message), without the IsDirty call.
                        case DesignPresets.ShearDowels:
                            // The installation, geometric, load and summary views are the
                            // shear-dowel variants; the warnings and design summary views are
                            // shared.
                            navBarGroupInstallationConditions.Items.Add(new userControlPIRShearDowels());
                            navBarGroupGeometricConditions.Items.Add(new PIR_ShearDowels_UCGeometricConditions());
                            navBarGroupLoadConditions.Items.Add(new userControlLoadConditionsShearDowels());
                            navBarGroupWarningErrors.Items.Add(new WarningsandErrors());
                            navBarCalculationSummary.Items.Add(new CalculationSummary_ShearDowels());
                            navBarGroupProjectDetails.Items.Add(new DesignSummary());
                            PIR_Layout.Instance.Se2DImage(designPreset);
                            // Population again precedes enabling CanCalculate and recording the
                            // preset.
                            PopulateData(DesignPresets.ShearDowels);
                            ShearDowels.Instance._shearDowelsBusinessObject.CanCalculate = true;
                            ShearDowels.Instance._shearDowelsBusinessObject.SelectedDesignPreset = DesignPresets.ShearDowels;
                            // The calculation completes before any message field is read, so the
                            // layout receives post-calculation values.
                            ShearDowels.Instance.CalculateShearDowels();                            
                            PIR_LayoutViewModel msgShearDowels = new PIR_LayoutViewModel();
                            // Property names differ between the business object and the message.
                            // EdgeDistance goes into PIBEdgeDistance and EndCover into BMEndCover,
                            // while WallWidth, SpacingX and SpacingY keep their names.
                            msgShearDowels.WallWidth = ShearDowels.Instance._shearDowelsBusinessObject.WallWidth;
                            msgShearDowels.PIBEdgeDistance = ShearDowels.Instance._shearDowelsBusinessObject.EdgeDistance;
                            msgShearDowels.SpacingX = ShearDowels.Instance._shearDowelsBusinessObject.SpacingX;
                            msgShearDowels.SpacingY = ShearDowels.Instance._shearDowelsBusinessObject.SpacingY;
                            msgShearDowels.BMEndCover = ShearDowels.Instance._shearDowelsBusinessObject.EndCover;
                            // This preset has a single insert selection. Its display diameter goes
                            // into SheardowelsnominalDiameter, and a null SelectedInsertSize
                            // throws here as in the other cases.
                            msgShearDowels.SheardowelsnominalDiameter = ShearDowels.Instance._shearDowelsBusinessObject.SelectedInsertSize.DisplayNominalDiameter;
                            Messenger.Default.Send(msgShearDowels);
                            break;
                        // Same order as ShearDowels, with the special-moment-frame views and
                        // calculation.
                        case DesignPresets.SpecialMomentFrame:
                            navBarGroupInstallationConditions.Items.Add(new userControlPIRSpecialMomentFrame());
                            navBarGroupGeometricConditions.Items.Add(new PIR_SMF_UCGeometricConditions());
                            navBarGroupLoadConditions.Items.Add(new userControlLoadConditionsSpecialMomentFrame());
                            navBarGroupWarningErrors.Items.Add(new WarningsandErrors());
                            navBarCalculationSummary.Items.Add(new CalculationSummary_SMF());
                            navBarGroupProjectDetails.Items.Add(new DesignSummary());
                            PIR_Layout.Instance.Se2DImage(designPreset);
                            // PopulateData fills the special-moment-frame business object before
                            // CanCalculate is switched on.
                            PopulateData(DesignPresets.SpecialMomentFrame);
                            SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.CanCalculate = true;
                            SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedDesignPreset = DesignPresets.SpecialMomentFrame;
                            // The calculation runs before the message is built, as in the other
                            // cases that use PIR_LayoutViewModel.
                            SpecialMomentFrame.Instance.CalculateSpecialMomentFrame();
                            PIR_LayoutViewModel msgSMF = new PIR_LayoutViewModel();
                            // WallThickness is sent as Thickness, EdgeDistance as PIBEdgeDistance
                            // and Spacing as PIBSpacing. No end cover is assigned in this case, so
                            // BMEndCover keeps the message default.
                            msgSMF.Thickness = SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.WallThickness;
                            msgSMF.PIBEdgeDistance = SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.EdgeDistance;
                            msgSMF.PIBSpacing = SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.Spacing;
                            // The diameter goes into SpfwnominalDiameter, a field used only by
                            // this case.
                            msgSMF.SpfwnominalDiameter = SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedInsertSize.DisplayNominalDiameter;
                            Messenger.Default.Send(msgSMF);
                            break;
                        // Same order as the previous two cases, with the special-structural-wall
                        // views and calculation.
                        case DesignPresets.SpecialStructuralWall:
                            navBarGroupInstallationConditions.Items.Add(new userControlPIRSpecialStructuralWall());
                            navBarGroupGeometricConditions.Items.Add(new PIR_SSW_UCGeometricConditions());
                            navBarGroupLoadConditions.Items.Add(new userControlLoadConditionsSpecialStructuralWall());
                            navBarGroupWarningErrors.Items.Add(new WarningsandErrors());
                            navBarCalculationSummary.Items.Add(new CalculationSummary_SSW());
                            navBarGroupProjectDetails.Items.Add(new DesignSummary());
                            PIR_Layout.Instance.Se2DImage(designPreset);
                            // Population precedes enabling the calculation, as in the cases above.
                            PopulateData(DesignPresets.SpecialStructuralWall);
                            SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.CanCalculate = true;
                            SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedDesignPreset = DesignPresets.SpecialStructuralWall;
                            // The calculation completes before the message fields are read.
                            SpecialStructuralWall.Instance.CalculateSpecialStructuralWall();
                            PIR_LayoutViewModel msgSSW = new PIR_LayoutViewModel();
                            // BMEndCover keeps its name. The YE variants of edge distance and
                            // spacing are the ones sent as PIBEdgeDistance and PIBSpacing, and
                            // BMThickness becomes Thickness.
                            msgSSW.BMEndCover = SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.BMEndCover;
                            msgSSW.PIBEdgeDistance = SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.PIBEdgeDistanceYE;
                            msgSSW.PIBSpacing = SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.PIBSpacingYE;
                            msgSSW.Thickness = SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.BMThickness;
                            // The diameter goes into StwnominalDiameter, used only by this case.
                            msgSSW.StwnominalDiameter = SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedInsertSize.DisplayNominalDiameter;
                            Messenger.Default.Send(msgSSW);
                            break;
                        // Differs from the other cases that use PIR_LayoutViewModel by switching
                        // CanCalculate off before any view is created. It is switched on again
                        // only after PopulateData, so the flag is false for the whole construction
                        // and population phase.
                        case DesignPresets.StarterBars:
                            // Cleared before the views below are constructed. Anything in their
                            // construction or in PopulateData that reads CanCalculate sees false.
                            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.CanCalculate = false;
                            navBarGroupInstallationConditions.Items.Add(new userControlPIRStarterBars());
                            navBarGroupGeometricConditions.Items.Add(new PIR_StarterBars_UCGeometricConditions());
                            navBarGroupLoadConditions.Items.Add(new userControlLoadConditionsStarterBars());
                            navBarGroupWarningErrors.Items.Add(new WarningsandErrors());
                            navBarCalculationSummary.Items.Add(new CalculationSummary_StarterBars());
                            // The shared warnings and design summary views are added just as in
                            // the other cases.
                            navBarGroupProjectDetails.Items.Add(new DesignSummary());
                            PIR_Layout.Instance.Se2DImage(designPreset);
                            PopulateData(DesignPresets.StarterBars);
                            // Re-enabled only after population. The preset is recorded next, and
                            // CalculateStarterBars then runs with both in place.
                            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.CanCalculate = true;
                            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.SelectedDesignPreset = DesignPresets.StarterBars;
                            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance.CalculateStarterBars();
                            PIR_LayoutViewModel msgStarterBars = new PIR_LayoutViewModel();
                            // EndCover, PI_Edge_Distance, PI_Spacing and Thickness map onto the
                            // message fields BMEndCover, PIBEdgeDistance, PIBSpacing and
                            // Thickness.
                            msgStarterBars.BMEndCover = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.EndCover;
                            msgStarterBars.PIBEdgeDistance = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.PI_Edge_Distance;
                            msgStarterBars.PIBSpacing = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.PI_Spacing;
                            msgStarterBars.Thickness = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.Thickness;
                            // The diameter goes into StbnominalDiameter; a null SelectedInsertSize
                            // throws here.
                            msgStarterBars.StbnominalDiameter = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.SelectedInsertSize.DisplayNominalDiameter;
                            Messenger.Default.Send(msgStarterBars);
                            break;
                        // IsDataPopulationComplete is set false before any view is built or data
                        // populated. This case has no 2D image or CanCalculate step. Its
                        // calculation runs last, after the 3D slab model is set up and the layout
                        // message is sent.
                        case DesignPresets.RectangularSlab:
                            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.IsDataPopulationComplete = false;
                            navBarGroupInstallationConditions.Items.Add(new userControlRectangularslabInstallation());
                            navBarGroupGeometricConditions.Items.Add(new userControlRectangularslabGeometric());
                            navBarGroupLoadConditions.Items.Add(new userControlRectangularslabActions());
                            navBarGroupWarningErrors.Items.Add(new WarningsandErrors());
                            navBarCalculationSummary.Items.Add(new CalculationSummary_RectangularSlab());
                            // This preset's summary group uses DeferredWithScrollButtons. The PIR
                            // cases never assign GroupScrollMode, so after switching from a slab,
                            // soffit or base-mounted preset to a PIR preset, the previous mode
                            // stays in force.
                            navBarCalculationSummary.GroupScrollMode = ScrollMode.DeferredWithScrollButtons;
                            navBarGroupProjectDetails.Items.Add(new DesignSummary());
                            // PopulateData runs before the preset is recorded on the slab business
                            // object, the same order as the PIR cases.
                            PopulateData(DesignPresets.RectangularSlab);
                            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedDesignPreset = DesignPresets.RectangularSlab;
                            // The 3D slab model is set up for this preset before any values are
                            // sent. The CBPLayoutViewModel message therefore goes out after
                            // Se3DConcreteSlab has run.
                            CBP_Layout.Instance.Se3DConcreteSlab(DesignPresets.RectangularSlab);                            
                            // One CBPLayoutViewModel collects loads, edge distances, thicknesses,
                            // profile placement and anchor pattern from the slab business object.
                            CBPLayoutViewModel layoutmsg5 = new CBPLayoutViewModel();
                            layoutmsg5.ForceXAxis = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ForceXAxis;
                            layoutmsg5.ForceYAxis = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ForceYAxis;
                            layoutmsg5.ForceZAxis = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ForceZAxis;
                            layoutmsg5.MomentXAxis = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.MomentXAxis;
                            layoutmsg5.MomentYAxis = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.MomentYAxis;
                            layoutmsg5.MomentZAxis = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.MomentZAxis;
                            // Only the four edge distances pass through
                            // Utilities.GetDoubleValueOrPositiveInfinity before being sent. Loads,
                            // thicknesses and profile values are copied unchanged.
                            layoutmsg5.EdgeCxMinus = Utilities.GetDoubleValueOrPositiveInfinity(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.EdgeCxMinus);
                            layoutmsg5.EdgeCxPlus = Utilities.GetDoubleValueOrPositiveInfinity(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.EdgeCxPlus);
                            layoutmsg5.EdgeCyMinus = Utilities.GetDoubleValueOrPositiveInfinity(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.EdgeCyMinus);
                            layoutmsg5.EdgeCyPlus = Utilities.GetDoubleValueOrPositiveInfinity(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.EdgeCyPlus);
                            layoutmsg5.BaseMaterialThickness = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.BaseMaterialThickness;
                            layoutmsg5.BasePlateThickness = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.BasePlateThickness;
                            layoutmsg5.SelectedPlateShape = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape;
                            layoutmsg5.SelectedProfileType = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedProfileType;
                            layoutmsg5.SelectedProfileMember = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedProfileMember;                            
                            // StandoffDistance keeps its name. Rotation, LocationX and LocationY
                            // are sent as ProfileRotation, ProfileEccentrictyX and
                            // ProfileEccentrictyY.
                            layoutmsg5.StandoffDistance = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.StandoffDistance;
                            layoutmsg5.ProfileRotation = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Rotation;
                            layoutmsg5.ProfileEccentrictyX = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.LocationX;
                            layoutmsg5.ProfileEccentrictyY = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.LocationY;
                            layoutmsg5.SelectedPatternType = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPatternType;
                            // The two component identifiers come from Constants, not from the
                            // business object, and are the same in both slab cases.
                            layoutmsg5.Component_Profile = Constants.Const_Component_Profile;
                            layoutmsg5.Component_BasePlate = Constants.Const_Component_BasePlate;
                            layoutmsg5.SelectedHnom = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedHnom;
                            // The global layout comes from _rectangularSlabBusinessObjectCopy,
                            // whereas every message field above reads
                            // _rectangularSlabBusinessObject. It is assigned before Send, so it is
                            // already in place when the message goes out.
                            Globals.Default.PlateAndAnchorData = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.PlateAndAnchorData;
                            Messenger.Default.Send(layoutmsg5);
                            // The calculation starts only after the 3D model and the message are
                            // in place, the reverse of the PIR cases. The message therefore
                            // carries the values as they stood before this calculation.
                            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance.CalculateRectangularSlab();                            
                            break;
                        // This case builds its views, populates data, records the preset, prepares
                        // the 3D object and sends an SODMValuesTo3D message. No calculation is
                        // started in this case.
                        case DesignPresets.SoffitOfDeckMember:
                            SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.IsDataPopulationComplete = false;
                            // The soffit installation, geometric, actions and summary views are
                            // added, plus the shared warnings and design summary views.
                            navBarGroupInstallationConditions.Items.Add(new userControlSODMInstallationView());
                            navBarGroupGeometricConditions.Items.Add(new userControlGeometricSODM());
                            navBarGroupLoadConditions.Items.Add(new userControlActionsSODM());
                            navBarGroupWarningErrors.Items.Add(new WarningsandErrors());
                            navBarCalculationSummary.Items.Add(new userControlCalculationSummarySODM());
                            // The soffit summary group uses DeferredWithVirtualScrollBar, unlike
                            // the scroll-button mode of the slab and base-mounted cases.
                            navBarCalculationSummary.GroupScrollMode = ScrollMode.DeferredWithVirtualScrollBar;
                            navBarGroupProjectDetails.Items.Add(new DesignSummary());
                            // IsDataPopulationComplete was set false before this call, as in the
                            // slab case.
                            PopulateData(DesignPresets.SoffitOfDeckMember);
                            SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedDesignPreset = DesignPresets.SoffitOfDeckMember;
                            // The 3D soffit object is prepared for designPreset before the value
                            // message is built and sent.
                            userControl3DSODM.Instance.SoffitDeck3DObject(designPreset);
                            SODMValuesTo3D layoutmsg6 = new SODMValuesTo3D();
                            // Every value in this message is read from
                            // _soffitOfDeckMemberBusinessObjectCopy. The population flag, the
                            // preset and the plate-and-anchor data use
                            // _soffitOfDeckMemberBusinessObject, so a change here must pick the
                            // object that actually holds the value.
                            layoutmsg6.SelectedBaseMaterialType = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedBaseMaterialType;
                            layoutmsg6.Strength = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.BaseMaterialStrength;
                            layoutmsg6.SelectedState = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedState;
                            layoutmsg6.SelectedSpacingTension = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedSpacingTension;
                            layoutmsg6.SelectedSpacingShear = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedSpacingShear;
                            layoutmsg6.SelectedMethod = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedMethod;
                            layoutmsg6.SelectedDirection = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedDirection;
                            layoutmsg6.SelectedLocation = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedLocation;
                            layoutmsg6.SelectedBaseMaterialFormType = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedBaseMaterialFormType;
                            layoutmsg6.BaseMaterialThickness = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.BaseMaterialThickness;
                            layoutmsg6.SelectedLoadcombination = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedLoadcombination;
                            // The three force components are sent, but no moments are sent for
                            // this preset.
                            layoutmsg6.ForceZAxis = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.ForceZAxis;
                            layoutmsg6.ForceXAxis = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.ForceXAxis;
                            layoutmsg6.ForceYAxis = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.ForceYAxis;
                            // Combination set, load state, seismic conditions and load reversal
                            // flags are passed through unchanged.
                            layoutmsg6.CombinationSet = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.CombinationSet;
                            layoutmsg6.SelectedLoadState = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedLoadState;
                            layoutmsg6.SelectedSeismicConditionN = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedSeismicConditionN;
                            layoutmsg6.SelectedSeismicConditionV = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedSeismicConditionV;
                            layoutmsg6.LoadReversalX = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.LoadReversalX;
                            layoutmsg6.LoadReversalY = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.LoadReversalY;
                            // A missing plate-and-anchor layout is replaced with a minimal one, so
                            // the global assignment below never receives null from this case. An
                            // existing layout is kept as it is.
                            if ( SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.PlateAndAnchorData == null)
                            {
                                // The default holds a hole layout with a single anchor point at
                                // the origin (0, 0, 0). plateData is not assigned in this default.
                                SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.PlateAndAnchorData = new _2DLayoutData();
                                SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.PlateAndAnchorData.holeData = new AnchorHoleLayoutData();                                 
                                SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.PlateAndAnchorData.holeData.listAnchorPoints = new List<AnchorPoint>();
                                SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.PlateAndAnchorData.holeData.listAnchorPoints.Add(new AnchorPoint() { X = 0, Y = 0, Z = 0 });
                            }
                            // Taken from the main business object, after the null check and before
                            // the message is sent.
                            Globals.Default.PlateAndAnchorData = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.PlateAndAnchorData;                            
                            Messenger.Default.Send(layoutmsg6);
                            break;
                        // This case reuses the rectangular-slab business object and the same four
                        // slab views as the RectangularSlab case. Only the preset passed to
                        // PopulateData, SelectedDesignPreset and Se3DConcreteSlab differs, so a
                        // change to the message built in one case is not picked up by the other.
                        case DesignPresets.TopOfDeckMember:
                            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.IsDataPopulationComplete = false;
                            navBarGroupInstallationConditions.Items.Add(new userControlRectangularslabInstallation());
                            navBarGroupGeometricConditions.Items.Add(new userControlRectangularslabGeometric());
                            navBarGroupLoadConditions.Items.Add(new userControlRectangularslabActions());
                            navBarGroupWarningErrors.Items.Add(new WarningsandErrors());
                            navBarCalculationSummary.Items.Add(new CalculationSummary_RectangularSlab());
                            navBarCalculationSummary.GroupScrollMode = ScrollMode.DeferredWithScrollButtons;
                            navBarGroupProjectDetails.Items.Add(new DesignSummary());
                            // The slab business object is populated for the top-of-deck preset
                            // before that preset is recorded on it.
                            PopulateData(DesignPresets.TopOfDeckMember);
                            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedDesignPreset = DesignPresets.TopOfDeckMember;
                            // The 3D slab is set up with TopOfDeckMember, so the model follows
                            // this preset even though the business object is shared with
                            // RectangularSlab.
                            CBP_Layout.Instance.Se3DConcreteSlab(DesignPresets.TopOfDeckMember);                            
                            CBPLayoutViewModel layoutmsg7 = new CBPLayoutViewModel();
                            layoutmsg7.ForceXAxis = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ForceXAxis;
                            layoutmsg7.ForceYAxis = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ForceYAxis;
                            layoutmsg7.ForceZAxis = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.ForceZAxis;
                            layoutmsg7.MomentXAxis = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.MomentXAxis;
                            layoutmsg7.MomentYAxis = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.MomentYAxis;
                            layoutmsg7.MomentZAxis = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.MomentZAxis;
                            // Edge distances pass through the same
                            // Utilities.GetDoubleValueOrPositiveInfinity conversion as in the
                            // RectangularSlab case.
                            layoutmsg7.EdgeCxMinus = Utilities.GetDoubleValueOrPositiveInfinity(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.EdgeCxMinus);
                            layoutmsg7.EdgeCxPlus = Utilities.GetDoubleValueOrPositiveInfinity(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.EdgeCxPlus);
                            layoutmsg7.EdgeCyMinus = Utilities.GetDoubleValueOrPositiveInfinity(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.EdgeCyMinus);
                            layoutmsg7.EdgeCyPlus = Utilities.GetDoubleValueOrPositiveInfinity(DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.EdgeCyPlus);
                            layoutmsg7.BaseMaterialThickness = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.BaseMaterialThickness;
                            layoutmsg7.BasePlateThickness = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.BasePlateThickness;
                            layoutmsg7.SelectedPlateShape = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPlateShape;
                            layoutmsg7.SelectedProfileType = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedProfileType;
                            layoutmsg7.SelectedProfileMember = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedProfileMember;
                            layoutmsg7.StandoffDistance = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.StandoffDistance;
                            layoutmsg7.ProfileRotation = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Rotation;
                            layoutmsg7.ProfileEccentrictyX = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.LocationX;
                            layoutmsg7.ProfileEccentrictyY = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.LocationY;
                            layoutmsg7.SelectedPatternType = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedPatternType;
                            layoutmsg7.Component_Profile = Constants.Const_Component_Profile;
                            layoutmsg7.Component_BasePlate = Constants.Const_Component_BasePlate;
                            layoutmsg7.SelectedHnom = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedHnom;
                            // As in the RectangularSlab case, the global layout comes from the
                            // copy object while the message fields come from the main one.
                            Globals.Default.PlateAndAnchorData = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.PlateAndAnchorData;
                            Messenger.Default.Send(layoutmsg7);
                            // The calculation again runs after the message has been sent.
                            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance.CalculateRectangularSlab();
                            break;
                        // This case has its own try, whose catch rethrows unchanged. Any failure
                        // therefore still reaches the outer catch with its message box and log
                        // entry.
                        case DesignPresets.BaseMounted:
                            try
                            {
                                //Base Mounted Equipment
                                BaseMounted.Instance._baseMountedBusinessObject.IsDataPopulationComplete = false;
                                // The base-mounted installation, geometric, loads and summary
                                // views are added, plus the shared warnings and design summary
                                // views.
                                navBarGroupInstallationConditions.Items.Add(new userControlBaseMountedInstallationView());
                                navBarGroupGeometricConditions.Items.Add(new userControlBaseMountedGeometricView());
                                navBarGroupLoadConditions.Items.Add(new userControlBaseMountedLoadsView());
                                navBarGroupWarningErrors.Items.Add(new WarningsandErrors());
                                // Every assignment to GroupScrollMode in this case uses
                                // DeferredWithScrollButtons, so the group ends in the same mode as
                                // the slab cases.
                                navBarCalculationSummary.GroupScrollMode = ScrollMode.DeferredWithScrollButtons;
                                navBarCalculationSummary.Items.Add(new CalculationSummary_BaseMounted());
                                navBarCalculationSummary.GroupScrollMode = ScrollMode.DeferredWithScrollButtons;
                                navBarCalculationSummary.GroupScrollMode = ScrollMode.DeferredWithScrollButtons;
                                navBarGroupProjectDetails.Items.Add(new DesignSummary());
                                // PopulateData fills the base-mounted business object before any
                                // of its values are copied into the message.
                                PopulateData(DesignPresets.BaseMounted);
                                BaseMounted.Instance._baseMountedBusinessObject.SelectedDesignPreset = DesignPresets.BaseMounted;
                                // The 3D object is prepared for designPreset before the
                                // BMEValuesTo3D message is built. As with the soffit case, no
                                // calculation is started here.
                                userControl3DBME.Instance.BME3DObject(designPreset);
                                // Unlike the soffit case, every field of this message is read from
                                // _baseMountedBusinessObject, not from a copy object.
                                BMEValuesTo3D msg = new BMEValuesTo3D();
                                msg.SelectedBaseMaterialType = BaseMounted.Instance._baseMountedBusinessObject.SelectedBaseMaterialType;
                                msg.BaseMaterialStrength = BaseMounted.Instance._baseMountedBusinessObject.BaseMaterialStrength;
                                msg.SelectedState = BaseMounted.Instance._baseMountedBusinessObject.SelectedState;
                                msg.SelectedEdge = BaseMounted.Instance._baseMountedBusinessObject.SelectedEdge;
                                msg.SelectedSpacingTension = BaseMounted.Instance._baseMountedBusinessObject.SelectedSpacingTension;
                                msg.SelectedSpacingShear = BaseMounted.Instance._baseMountedBusinessObject.SelectedSpacingShear;
                                msg.IsAnchorTension = BaseMounted.Instance._baseMountedBusinessObject.IsAnchorTension;
                                msg.IsAnchorShear = BaseMounted.Instance._baseMountedBusinessObject.IsAnchorShear;
                                msg.SelectedTemperatureRange = BaseMounted.Instance._baseMountedBusinessObject.SelectedTemperatureRange;
                                msg.ShortTerm = BaseMounted.Instance._baseMountedBusinessObject.ShortTerm;
                                msg.LongTerm = BaseMounted.Instance._baseMountedBusinessObject.LongTerm;
                                msg.SelectedMethod = BaseMounted.Instance._baseMountedBusinessObject.SelectedMethod;
                                msg.SelectedDirection = BaseMounted.Instance._baseMountedBusinessObject.SelectedDirection;
                                msg.SelectedLocation = BaseMounted.Instance._baseMountedBusinessObject.SelectedLocation;
                                msg.SelectedHoleCondition = BaseMounted.Instance._baseMountedBusinessObject.SelectedHoleCondition;
                                msg.IsCloslySpaced = BaseMounted.Instance._baseMountedBusinessObject.IsCloslySpaced;
                                // Rooftop flag and building dimensions are copied as they stand,
                                // alongside the equipment elevation.
                                msg.Is_EQ_Location_Rooftop = BaseMounted.Instance._baseMountedBusinessObject.Is_EQ_Location_Rooftop;
                                msg.BuildingLength = BaseMounted.Instance._baseMountedBusinessObject.BuildingLength;
                                msg.BuildingWidth = BaseMounted.Instance._baseMountedBusinessObject.BuildingWidth;
                                msg.MeanRoofHeight = BaseMounted.Instance._baseMountedBusinessObject.MeanRoofHeight;
                                msg.EquipmentElevation = BaseMounted.Instance._baseMountedBusinessObject.EquipmentElevation;
                                // Both SelectedBaseMaterialFormType and SelectedType on the
                                // message receive the business object's SelectedType value.
                                msg.SelectedBaseMaterialFormType = BaseMounted.Instance._baseMountedBusinessObject.SelectedType;
                                msg.SelectedType = BaseMounted.Instance._baseMountedBusinessObject.SelectedType;
                                msg.BaseMaterialThickness = BaseMounted.Instance._baseMountedBusinessObject.BaseMaterialThickness;
                                msg.EdgeCxMinus = BaseMounted.Instance._baseMountedBusinessObject.EdgeCxMinus;
                                msg.EdgeCxPlus = BaseMounted.Instance._baseMountedBusinessObject.EdgeCxPlus;
                                msg.EdgeCyMinus = BaseMounted.Instance._baseMountedBusinessObject.EdgeCyMinus;
                                msg.EdgeCyPlus = BaseMounted.Instance._baseMountedBusinessObject.EdgeCyPlus;
                                msg.SelectedPlateShape = BaseMounted.Instance._baseMountedBusinessObject.SelectedPlateShape;
                                msg.SelectedBPNumberOfSides = BaseMounted.Instance._baseMountedBusinessObject.SelectedBPNumberOfSides;
                                // The business object's Strength is sent as BasePlateStrength,
                                // separate from the BaseMaterialStrength field set earlier.
                                msg.BasePlateStrength = BaseMounted.Instance._baseMountedBusinessObject.Strength;
                                msg.BasePlateThickness = BaseMounted.Instance._baseMountedBusinessObject.BasePlateThickness;
                                msg.EquipmentWeight = BaseMounted.Instance._baseMountedBusinessObject.EquipmentWeight;
                                msg.SelectedEquipmentShape = BaseMounted.Instance._baseMountedBusinessObject.SelectedEquipmentShape;
                                msg.EquipmentHeight = BaseMounted.Instance._baseMountedBusinessObject.EquipmentHeight;
                                msg.EquipmentLength = BaseMounted.Instance._baseMountedBusinessObject.EquipmentLength;
                                msg.EquipmentWidth = BaseMounted.Instance._baseMountedBusinessObject.EquipmentWidth;
                                msg.EquipmentDiameter = BaseMounted.Instance._baseMountedBusinessObject.EquipmentDiameter;
                                msg.CGx = BaseMounted.Instance._baseMountedBusinessObject.CGx;
                                msg.CGy = BaseMounted.Instance._baseMountedBusinessObject.CGy;
                                msg.CGz = BaseMounted.Instance._baseMountedBusinessObject.CGz;
                                msg.SelectedPatternType = BaseMounted.Instance._baseMountedBusinessObject.SelectedPatternType;
                                msg.SelectedLoadcombination = BaseMounted.Instance._baseMountedBusinessObject.SelectedLoadcombination;
                                msg.ForceZAxis = BaseMounted.Instance._baseMountedBusinessObject.ForceZAxis;
                                msg.ForceXAxis = BaseMounted.Instance._baseMountedBusinessObject.ForceXAxis;
                                msg.ForceYAxis = BaseMounted.Instance._baseMountedBusinessObject.ForceYAxis;
                                msg.MomentZAxis = BaseMounted.Instance._baseMountedBusinessObject.MomentZAxis;
                                msg.MomentXAxis = BaseMounted.Instance._baseMountedBusinessObject.MomentXAxis;
                                msg.MomentYAxis = BaseMounted.Instance._baseMountedBusinessObject.MomentYAxis;
                                // CriticalLoading and CriticalAngle are copied as they stand; no
                                // calculation runs in this case to refresh them first.
                                msg.CriticalLoading = BaseMounted.Instance._baseMountedBusinessObject.CriticalLoading;
                                msg.CriticalAngle = BaseMounted.Instance._baseMountedBusinessObject.CriticalAngle;
                                msg.CombinationSet = BaseMounted.Instance._baseMountedBusinessObject.CombinationSet;
                                msg.SelectedLoadState = BaseMounted.Instance._baseMountedBusinessObject.SelectedLoadState;
                                msg.SelectedSeismicConditionN = BaseMounted.Instance._baseMountedBusinessObject.SelectedSeismicConditionN;
                                msg.SelectedSeismicConditionV = BaseMounted.Instance._baseMountedBusinessObject.SelectedSeismicConditionV;
                                msg.LoadReversalX = BaseMounted.Instance._baseMountedBusinessObject.LoadReversalX;
                                msg.LoadReversalY = BaseMounted.Instance._baseMountedBusinessObject.LoadReversalY;
                                msg.SustainedLoadN = BaseMounted.Instance._baseMountedBusinessObject.SustainedLoadN;
                                msg.IsShorttermLoading = BaseMounted.Instance._baseMountedBusinessObject.IsShorttermLoading;
                                msg.IsTorquedAnchor = BaseMounted.Instance._baseMountedBusinessObject.IsTorquedAnchor;
                                // Base condition and the two cover values are the last fields
                                // copied before the layout check.
                                msg.SelectedBaseCondition = BaseMounted.Instance._baseMountedBusinessObject.SelectedBaseCondition;
                                msg.CoverBase = BaseMounted.Instance._baseMountedBusinessObject.CoverBase;
                                msg.CoverEdge = BaseMounted.Instance._baseMountedBusinessObject.CoverEdge;
                                #region "Plate & Anchor Layout"
                                // When no plate-and-anchor layout exists yet, a default
                                // eight-anchor layout and a rectangular plate outline are built,
                                // so the global below is non-null. An existing layout is left
                                // untouched.
                                if (BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData == null)
                                {
                                    BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData = new _2DLayoutData();
                                    BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.holeData = new AnchorHoleLayoutData();
                                    BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.holeData.listAnchorPoints = new List<AnchorPoint>();
                                    // The eight anchor points walk the perimeter of a 44 by 32
                                    // rectangle centred on the origin. They are the corners at X =
                                    // ±22, Y = ±16 and the mid-side points (±22, 0) and (0, ±16),
                                    // all at Z = 1. The walk starts at (22, 16) and runs down the
                                    // X = 22 side first.
                                    BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.holeData.listAnchorPoints.Add(new AnchorPoint() { X = 22, Y = 16, Z = 1 });
                                    BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.holeData.listAnchorPoints.Add(new AnchorPoint() { X = 22, Y = 0, Z = 1 });
                                    BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.holeData.listAnchorPoints.Add(new AnchorPoint() { X = 22, Y = -16, Z = 1 });
                                    BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.holeData.listAnchorPoints.Add(new AnchorPoint() { X = 0, Y = -16, Z = 1 });
                                    BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.holeData.listAnchorPoints.Add(new AnchorPoint() { X = -22, Y = -16, Z = 1 });
                                    BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.holeData.listAnchorPoints.Add(new AnchorPoint() { X = -22, Y = 0, Z = 1 });
                                    BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.holeData.listAnchorPoints.Add(new AnchorPoint() { X = -22, Y = 16, Z = 1 });
                                    BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.holeData.listAnchorPoints.Add(new AnchorPoint() { X = 0, Y = 16, Z = 1 });
                                    // plateData holds the plate outline and a base-material
                                    // coordinate list; the base-material list is created empty and
                                    // stays empty in this default.
                                    BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.plateData = new PlateLayoutData();
                                    BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.plateData.listPlateCoordiantes = new List<devDept.Geometry.Point3D>();
                                    BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.plateData.listBaseMtlCoordiantes = new List<devDept.Geometry.Point3D>();
                                    // The plate outline is the rectangle X = ±24, Y = ±18 at Z =
                                    // 0.5. It reaches 2 beyond the anchor ring on every side (24 −
                                    // 22 and 18 − 16).
                                    BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.plateData.listPlateCoordiantes.Add(new devDept.Geometry.Point3D() { X = 24, Y = -18, Z = 0.5 });
                                    BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.plateData.listPlateCoordiantes.Add(new devDept.Geometry.Point3D() { X = 24, Y = 18, Z = 0.5 });
                                    BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.plateData.listPlateCoordiantes.Add(new devDept.Geometry.Point3D() { X = -24, Y = 18, Z = 0.5 });
                                    BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.plateData.listPlateCoordiantes.Add(new devDept.Geometry.Point3D() { X = -24, Y = -18, Z = 0.5 });
                                    // The fifth point repeats the first, (24, −18), so consecutive
                                    // points in the list close the outline.
                                    BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData.plateData.listPlateCoordiantes.Add(new devDept.Geometry.Point3D() { X = 24, Y = -18, Z = 0.5 });
                                }
                                // Set from the main business object after the default check, so it
                                // is non-null whenever this line runs.
                                Globals.Default.PlateAndAnchorData = BaseMounted.Instance._baseMountedBusinessObject.PlateAndAnchorData;
                                #endregion
                                // Sent last, after the 3D object exists and the global layout has
                                // been set.
                                Messenger.Default.Send(msg);
                            }
                            catch (Exception)
                            {
                                // throw; passes the same exception, with its stack trace, on to
                                // the outer catch.
                                throw;
                            }

                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the rebuild is shown in a WPFMessageBox with a localized
                    // caption, the exception's message, an OK button and an error image.
                    WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, ex.Message,
                            WPFMessageBoxButtons.OK, WPFMessageBoxImage.Error);
                    // The log entry receives the full exception object, so the stack trace the
                    // message box does not show is still recorded.
                    Log.WriteLog("Error while global_designPresetChange in ProjectInpuInfo page", LogType.Error, ex);
                    // throw; rethrows with the original stack trace after the message box and the
                    // log entry, so the failure still leaves the delegate. By then the panel may
                    // be partly rebuilt, because the groups are cleared and refilled before most
                    // of the calls that can fail.
                    throw;
                }
            }, DispatcherPriority.Background);
        }

    }
}
