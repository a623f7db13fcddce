/*
 * Copies a stored design into the input panels. For the given preset, one business-object
 * singleton's copy is read and its fields are written into the view models of the panels in the
 * installation, geometric and load nav bar groups, and into project details at start-up. Each
 * branch casts the first item of each group to the panel type that preset expects, so those groups
 * must already hold that preset's panels. List choices are found again by Value in each panel's
 * own collection, and some later writes depend on earlier ones. The slab branch finally hands the
 * resolved values to the 3D view through the messenger.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using DALRONO.TORMEREX.BusinessLogic; 
using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.ViewModels;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.InstallationConditions.LapSplice;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.InstallationConditions.ShearDowels;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.InstallationConditions.SpecialMomentFrame;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.InstallationConditions.SpecialStructuralWall;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.InstallationConditions.StarterBars;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.LoadConditions.LapSlice;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.LoadConditions.ShearDowels;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.LoadConditions.SpecialMomentFrame;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.LoadConditions.SpecialStructuralWall;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.NavBar;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.LoadConditions.StarterBars;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.InstallationConditions;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.InstallationConditions.LapSplice;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.InstallationConditions.SpecialStructuralWall;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.InstallationConditions.SpecialMomentFrame;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.InstallationConditions.ShearDowels;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels;
using DALRONO.TORMEREX.UIPresentation.UserControls;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.InstallationConditions.StarterBars;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.ViewModel;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.Installation.ViewModel;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.Installation.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.Geometric.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.Geometric.ViewModel;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.Installation;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.Actions.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.Actions.ViewModel;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.Installation.RectangularSlab;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.Geometric.RectangularSlab;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.Geometric.RectangularSlab.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.Actions.RectangularSlab;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.Actions.RectangularSlab.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.Installation.ViewModel;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.Installation;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.Geometric.ViewModel;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.Geometric;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.Loads.ViewModel;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.Loads;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.LoadConditions;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.LoadConditions.LapSlice;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.LoadConditions.ShearDowels;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.LoadConditions.StarterBars;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.LoadConditions.SpecialMomemtFrame;
using DALRONO.TORMEREX.UIPresentation.UserControls.PIR.LoadConditions.SpecialStructuralWall;
using BaseMounted = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// Interaction logic for ProjectInputInformation.xaml
    /// </summary>
    public partial class ProjectInputInformation : UserControl
    {
        // <summary>
        // Populates data.
        // </summary>
        private void PopulateData(DesignPresets designPresets)
        {
            // The outer catch logs and swallows every failure, so callers never see an exception
            // from this method. Each case also logs and rethrows, which means one failure is
            // written to the log twice: once with the case message and once as "Error in
            // PopulateData".
            try
            {
            // The design method is captured once, before the switch. The slab branch reads
            // CurrentDesignMethodValue in its reduced-torque rule and its seismic fallbacks.
            // Elsewhere it reads SelectedDesignMethod.Value directly, so the two agree only
            // because of this assignment.
            Globals.Default.CurrentDesignMethodValue = Globals.Default.SelectedDesignMethod.Value;
            // A preset with no case here matches nothing and leaves every panel as it was. The
            // only effect of the call is then the design method capture above.
            switch (designPresets)
            {
                // Lap splice fills four panels in a fixed order: installation, geometric, loads,
                // then project details. Every value is read through
                // LapSplice.Instance._lapspliceBusinessObjectCopy. The panels therefore show that
                // copy as it is at the moment of the call, and a later change to the copy is not
                // picked up until this method runs again.
                case DesignPresets.LapSplice:
                    // Each preset has its own try so that its log line names the preset. The catch
                    // labels the error; it does not recover from it.
                    try
                    {
                        // Each panel is assumed to be the first item of its nav bar group. Another
                        // control type there throws InvalidCastException. A DataContext of another
                        // type gives null, and the first property write then throws.
                        var dataContextInstallationLapSplice = ((userControlPIRLapSplice)this.navBarGroupInstallationConditions.Items[0]).DataContext as userControlPIRLapSpliceViewModel;
                        // Each selection is looked up by Value in the panel's own list, so the
                        // selected item is the same instance the bound list holds. No match gives
                        // null. A null stored selection throws NullReferenceException, which the
                        // catch below logs and rethrows.
                        dataContextInstallationLapSplice.SelectedMaterial = dataContextInstallationLapSplice.Materials.Where(t => t.Value == LapSplice.Instance._lapspliceBusinessObjectCopy.SelectedMaterial.Value).FirstOrDefault();
                        // Plain values such as LambdaA are copied with no lookup and no check.
                        // Null, zero or out-of-range numbers in the business object reach the
                        // panel exactly as stored, and any validation is up to the view model's
                        // setters.
                        dataContextInstallationLapSplice.LambdaA = LapSplice.Instance._lapspliceBusinessObjectCopy.LambdaA;
                        // FirstOrDefault stops at the first match. If two States entries share one
                        // Value, the earlier one in list order is always selected and the later
                        // one can never be restored from a saved design.
                        dataContextInstallationLapSplice.SelectedState = dataContextInstallationLapSplice.States.Where(t => t.Value == LapSplice.Instance._lapspliceBusinessObjectCopy.SelectedState.Value).FirstOrDefault();
                        // Strength is copied raw for lap splice. Only the starter bar branch
                        // further down replaces a stored zero before it reaches the panel.
                        dataContextInstallationLapSplice.Strength = LapSplice.Instance._lapspliceBusinessObjectCopy.Strength;
                        // TieReinforcement is restored for lap splice and starter bars only. The
                        // other PIR branches write no tie value, so their panels keep whatever
                        // they held.
                        dataContextInstallationLapSplice.TieReinforcement = LapSplice.Instance._lapspliceBusinessObjectCopy.TieReinforcement;
                        // Drill bit type and hole condition use the same Value lookup. If a stored
                        // type is no longer in the panel's DrillBitTypes, the selection ends as
                        // null without any error, and the following lines still run.
                        dataContextInstallationLapSplice.SelectedDrillBitType = dataContextInstallationLapSplice.DrillBitTypes.Where(t => t.Value == LapSplice.Instance._lapspliceBusinessObjectCopy.SelectedDrillBitType.Value).FirstOrDefault();
                        dataContextInstallationLapSplice.SelectedHoleCondition = dataContextInstallationLapSplice.HoleConditions.Where(t => t.Value == LapSplice.Instance._lapspliceBusinessObjectCopy.SelectedHoleCondition.Value).FirstOrDefault();
                        // The RPI group (coating, location factor, excess, As required, As
                        // provided) is copied before the RCI group further down. The two groups
                        // use separate properties and separate lists, so a value in one never
                        // affects the other here.
                        dataContextInstallationLapSplice.RPIRebarCoating = LapSplice.Instance._lapspliceBusinessObjectCopy.RPIRebarCoating;
                        // The lap splice panel takes this factor as SelectedRPILocationFactor.
                        // Shear dowels and the moment frame write a property named LocationFactor
                        // instead, although all three search a list named RPILocationFactors.
                        dataContextInstallationLapSplice.SelectedRPILocationFactor = dataContextInstallationLapSplice.RPILocationFactors.Where(t => t.Value == LapSplice.Instance._lapspliceBusinessObjectCopy.SelectedRPILocationFactor.Value).FirstOrDefault();
                        dataContextInstallationLapSplice.RpiExcess = LapSplice.Instance._lapspliceBusinessObjectCopy.RpiExcess;
                        dataContextInstallationLapSplice.RPIAsReq = LapSplice.Instance._lapspliceBusinessObjectCopy.RPIAsReq;
                        dataContextInstallationLapSplice.RPIAsProv = LapSplice.Instance._lapspliceBusinessObjectCopy.RPIAsProv;
                        // CalculateTraverseReinforcement is set before Atr, Str and Ntr. All four
                        // are taken from the business object, and nothing here derives one of them
                        // from the others. The panel therefore shows them together even if it
                        // would normally compute some of them.
                        dataContextInstallationLapSplice.CalculateTraverseReinforcement = LapSplice.Instance._lapspliceBusinessObjectCopy.CalculateTraverseReinforcement;
                        dataContextInstallationLapSplice.Atr = LapSplice.Instance._lapspliceBusinessObjectCopy.Atr;
                        dataContextInstallationLapSplice.Str = LapSplice.Instance._lapspliceBusinessObjectCopy.Str;
                        dataContextInstallationLapSplice.Ntr = LapSplice.Instance._lapspliceBusinessObjectCopy.Ntr;
                        // The RCI values mirror the RPI ones, but they come from the RCI fields
                        // and the RCILocationFactors list. A stored RCI factor that is absent from
                        // that list gives a null selection, just as on the RPI side.
                        dataContextInstallationLapSplice.RCIRebarCoating = LapSplice.Instance._lapspliceBusinessObjectCopy.RCIRebarCoating;
                        dataContextInstallationLapSplice.SelectedRCILocationFactor = dataContextInstallationLapSplice.RCILocationFactors.Where(t => t.Value == LapSplice.Instance._lapspliceBusinessObjectCopy.SelectedRCILocationFactor.Value).FirstOrDefault();
                        dataContextInstallationLapSplice.RCIExcess = LapSplice.Instance._lapspliceBusinessObjectCopy.RCIExcess;
                        dataContextInstallationLapSplice.RCIAsReq = LapSplice.Instance._lapspliceBusinessObjectCopy.RCIAsReq;
                        dataContextInstallationLapSplice.RCIAsProv = LapSplice.Instance._lapspliceBusinessObjectCopy.RCIAsProv;

                        // If the geometric group still holds another preset's panel, this cast
                        // throws. The installation values already written stay in place, because
                        // nothing in this method undoes earlier writes.
                        var dataContextGeometricLapSplice = ((PIR_LapSplice_UCGeometricConditions)this.navBarGroupGeometricConditions.Items[0]).DataContext as PIR_LapSplice_UCGeometricConditionsViewModel;
                        // The six distances are copied as stored, BMEndCover first. No spacing is
                        // compared with any edge distance here, so a design that was saved with
                        // inconsistent distances loads them unchanged.
                        dataContextGeometricLapSplice.BMEndCover = LapSplice.Instance._lapspliceBusinessObjectCopy.BMEndCover;
                        dataContextGeometricLapSplice.PIBEdgeDistance = LapSplice.Instance._lapspliceBusinessObjectCopy.PIBEdgeDistance;
                        dataContextGeometricLapSplice.PIBSpacing = LapSplice.Instance._lapspliceBusinessObjectCopy.PIBSpacing;
                        dataContextGeometricLapSplice.PIBSpacingPIToCI = LapSplice.Instance._lapspliceBusinessObjectCopy.PIBSpacingPIToCI;
                        dataContextGeometricLapSplice.CIPBEdgeDistance = LapSplice.Instance._lapspliceBusinessObjectCopy.CIPBEdgeDistance;
                        dataContextGeometricLapSplice.CIPBSpacing = LapSplice.Instance._lapspliceBusinessObjectCopy.CIPBSpacing;

                        // The load panel type is spelled userControlLoadConditionsLapSlice, with
                        // Slice, and its view model follows the same spelling. A cast or type
                        // rename must use exactly these names, or the branch throws at this line.
                        var dataContextLoadsLapSplice = ((userControlLoadConditionsLapSlice)this.navBarGroupLoadConditions.Items[0]).DataContext as userControlLoadConditionsLapSliceViewModel;
                        // The load condition and both design classes are resolved one after
                        // another, so a missing match in one list does not stop the others. With a
                        // non-empty list, only a null stored selection, whose Value cannot be
                        // read, aborts the rest of the branch.
                        dataContextLoadsLapSplice.SelectedLoadCondition = dataContextLoadsLapSplice.LoadConditions.Where(t => t.Value == LapSplice.Instance._lapspliceBusinessObjectCopy.SelectedLoadCondition.Value).FirstOrDefault();
                        dataContextLoadsLapSplice.SelectedDesignClass1 = dataContextLoadsLapSplice.DesignClass1.Where(t => t.Value == LapSplice.Instance._lapspliceBusinessObjectCopy.SelectedDesignClass1.Value).FirstOrDefault();
                        dataContextLoadsLapSplice.SelectedDesignClass2 = dataContextLoadsLapSplice.DesignClass2.Where(t => t.Value == LapSplice.Instance._lapspliceBusinessObjectCopy.SelectedDesignClass2.Value).FirstOrDefault();

                        // Project details are copied only at application start. Later calls leave
                        // whatever the summary panel already holds.
                        if (Globals.Default.IsApplicationStart)
                        {
                            // Every branch casts the first project details item to DesignSummary.
                            // Unlike the other three groups, this panel type does not change with
                            // the preset.
                            var dataContextDesignSummaryLapSplice = ((DesignSummary)this.navBarGroupProjectDetails.Items[0]).DataContext as DesignSummaryViewModel;
                            // DesignName and the fields after it are plain copies into the
                            // summary. Nothing in this method writes summary edits back into the
                            // business object.
                            dataContextDesignSummaryLapSplice.DesignName = LapSplice.Instance._lapspliceBusinessObjectCopy.DesignName;
                            dataContextDesignSummaryLapSplice.DesignDate = LapSplice.Instance._lapspliceBusinessObjectCopy.DesignDate;
                            dataContextDesignSummaryLapSplice.ProjectName = LapSplice.Instance._lapspliceBusinessObjectCopy.ProjectName;
                            dataContextDesignSummaryLapSplice.ProjectAddress = LapSplice.Instance._lapspliceBusinessObjectCopy.ProjectAddress;
                            dataContextDesignSummaryLapSplice.Company = LapSplice.Instance._lapspliceBusinessObjectCopy.Company;
                            dataContextDesignSummaryLapSplice.ProjectEngineer = LapSplice.Instance._lapspliceBusinessObjectCopy.ProjectEngineer;
                            dataContextDesignSummaryLapSplice.Address = LapSplice.Instance._lapspliceBusinessObjectCopy.Address;
                            dataContextDesignSummaryLapSplice.Phone = LapSplice.Instance._lapspliceBusinessObjectCopy.Phone;
                            dataContextDesignSummaryLapSplice.Email = LapSplice.Instance._lapspliceBusinessObjectCopy.Email;
                        }

                    }
                    catch (Exception ex)
                    {
                        // The error is rethrown after logging, so the outer handler logs it again
                        // and stops the rest of the method.
                        Log.WriteLog("Error while PopulateData LapSlice", LogType.Error, ex);
                        // The bare throw keeps the original stack trace, so the outer log entry
                        // points at the failing assignment and not at this catch.
                        throw;
                    }
                    break;

                // Shear dowels follow the lap splice layout with fewer fields: no tie
                // reinforcement, no RCI group, and one load selection instead of three. Every
                // value is read from ShearDowels.Instance._shearDowelsBusinessObjectCopy.
                case DesignPresets.ShearDowels:
                    try
                    {
                        // The cast to userControlPIRShearDowels throws if the installation group
                        // still shows another preset's panel. In that case nothing is written for
                        // this preset and the failure is logged under the shear dowels message.
                        var dataContextInstallationShearDowels = ((userControlPIRShearDowels)this.navBarGroupInstallationConditions.Items[0]).DataContext as userControlPIRShearDowelsViewModel;
                        dataContextInstallationShearDowels.SelectedMaterial = dataContextInstallationShearDowels.Materials.Where(t => t.Value == ShearDowels.Instance._shearDowelsBusinessObjectCopy.SelectedMaterial.Value).FirstOrDefault();
                        dataContextInstallationShearDowels.LambdaA = ShearDowels.Instance._shearDowelsBusinessObjectCopy.LambdaA;
                        dataContextInstallationShearDowels.SelectedState = dataContextInstallationShearDowels.States.Where(t => t.Value == ShearDowels.Instance._shearDowelsBusinessObjectCopy.SelectedState.Value).FirstOrDefault();
                        dataContextInstallationShearDowels.Strength = ShearDowels.Instance._shearDowelsBusinessObjectCopy.Strength;
                        dataContextInstallationShearDowels.SelectedDrillBitType = dataContextInstallationShearDowels.DrillBitTypes.Where(t => t.Value == ShearDowels.Instance._shearDowelsBusinessObjectCopy.SelectedDrillBitType.Value).FirstOrDefault();
                        dataContextInstallationShearDowels.SelectedHoleCondition = dataContextInstallationShearDowels.HoleConditions.Where(t => t.Value == ShearDowels.Instance._shearDowelsBusinessObjectCopy.SelectedHoleCondition.Value).FirstOrDefault();
                        dataContextInstallationShearDowels.RPIRebarCoating = ShearDowels.Instance._shearDowelsBusinessObjectCopy.RPIRebarCoating;
                        // Here the stored LocationFactor is itself an item whose Value is searched
                        // in RPILocationFactors. The match is written to the panel's
                        // LocationFactor property, not to a property with a Selected prefix.
                        dataContextInstallationShearDowels.LocationFactor = dataContextInstallationShearDowels.RPILocationFactors.Where(t => t.Value == ShearDowels.Instance._shearDowelsBusinessObjectCopy.LocationFactor.Value).FirstOrDefault();
                        dataContextInstallationShearDowels.RpiExcess = ShearDowels.Instance._shearDowelsBusinessObjectCopy.RpiExcess;
                        dataContextInstallationShearDowels.RPIAsReq = ShearDowels.Instance._shearDowelsBusinessObjectCopy.RPIAsReq;
                        dataContextInstallationShearDowels.RPIAsProv = ShearDowels.Instance._shearDowelsBusinessObjectCopy.RPIAsProv;

                        // Shear dowel geometry adds WallWidth and splits spacing into SpacingX and
                        // SpacingY. Each value is copied unchanged, and nothing checks the
                        // spacings against the edge distance or the wall width.
                        var dataContextGeometricShearDowels = ((PIR_ShearDowels_UCGeometricConditions)this.navBarGroupGeometricConditions.Items[0]).DataContext as PIR_ShearDowels_UCGeometricConditionsViewModel;
                        dataContextGeometricShearDowels.WallWidth = ShearDowels.Instance._shearDowelsBusinessObjectCopy.WallWidth;
                        dataContextGeometricShearDowels.EndCover = ShearDowels.Instance._shearDowelsBusinessObjectCopy.EndCover;
                        dataContextGeometricShearDowels.EdgeDistance = ShearDowels.Instance._shearDowelsBusinessObjectCopy.EdgeDistance;
                        dataContextGeometricShearDowels.SpacingX = ShearDowels.Instance._shearDowelsBusinessObjectCopy.SpacingX;
                        dataContextGeometricShearDowels.SpacingY = ShearDowels.Instance._shearDowelsBusinessObjectCopy.SpacingY;

                        // Only the load condition is restored for shear dowels. This panel has no
                        // design class lists, so the lookup shape used for lap splice does not
                        // apply here.
                        var dataContextLoadsShearDowels = ((userControlLoadConditionsShearDowels)this.navBarGroupLoadConditions.Items[0]).DataContext as userControlLoadConditionsShearDowelsViewModel;
                        dataContextLoadsShearDowels.SelectedLoadCondition = dataContextLoadsShearDowels.LoadConditions.Where(t => t.Value == ShearDowels.Instance._shearDowelsBusinessObjectCopy.SelectedLoadCondition.Value).FirstOrDefault();
                        // The summary copy runs only when IsApplicationStart is set, and it reads
                        // the same copy object as the rest of this branch.
                        if (Globals.Default.IsApplicationStart)
                        {
                            var dataContextDesignSummaryShearDowels = ((DesignSummary)this.navBarGroupProjectDetails.Items[0]).DataContext as DesignSummaryViewModel;
                            dataContextDesignSummaryShearDowels.DesignName = ShearDowels.Instance._shearDowelsBusinessObjectCopy.DesignName;
                            dataContextDesignSummaryShearDowels.DesignDate = ShearDowels.Instance._shearDowelsBusinessObjectCopy.DesignDate;
                            dataContextDesignSummaryShearDowels.ProjectName = ShearDowels.Instance._shearDowelsBusinessObjectCopy.ProjectName;
                            dataContextDesignSummaryShearDowels.ProjectAddress = ShearDowels.Instance._shearDowelsBusinessObjectCopy.ProjectAddress;
                            dataContextDesignSummaryShearDowels.Company = ShearDowels.Instance._shearDowelsBusinessObjectCopy.Company;
                            dataContextDesignSummaryShearDowels.ProjectEngineer = ShearDowels.Instance._shearDowelsBusinessObjectCopy.ProjectEngineer;
                            dataContextDesignSummaryShearDowels.Address = ShearDowels.Instance._shearDowelsBusinessObjectCopy.Address;
                            dataContextDesignSummaryShearDowels.Phone = ShearDowels.Instance._shearDowelsBusinessObjectCopy.Phone;
                            dataContextDesignSummaryShearDowels.Email = ShearDowels.Instance._shearDowelsBusinessObjectCopy.Email;
                        }
                    }
                    catch (Exception ex)
                    {
                        // The message names the preset. That lets this entry be matched with the
                        // generic "Error in PopulateData" entry the outer catch writes for the
                        // same failure.
                        Log.WriteLog("Error while PopulateData ShearDowels", LogType.Error, ex);
                        throw;
                    }
                    break;
                // The special moment frame restores material, state, strength, drill bit, hole
                // condition, coating and location factor, then three geometric values and one load
                // condition. Every read goes through
                // SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.
                case DesignPresets.SpecialMomentFrame:
                    try
                    {
                        // No excess or area values are copied for the moment frame, unlike shear
                        // dowels. The installation panel keeps its own values for any field not
                        // written below.
                        var dataContextInstallationSMF = ((userControlPIRSpecialMomentFrame)this.navBarGroupInstallationConditions.Items[0]).DataContext as userControlPIRSpecialMomentFrameViewModel;
                        dataContextInstallationSMF.SelectedMaterial = dataContextInstallationSMF.Materials.Where(t => t.Value == SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.SelectedMaterial.Value).FirstOrDefault();
                        dataContextInstallationSMF.LambdaA = SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.LambdaA;
                        dataContextInstallationSMF.SelectedState = dataContextInstallationSMF.States.Where(t => t.Value == SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.SelectedState.Value).FirstOrDefault();
                        dataContextInstallationSMF.Strength = SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.Strength;
                        dataContextInstallationSMF.SelectedDrillBitType = dataContextInstallationSMF.DrillBitTypes.Where(t => t.Value == SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.SelectedDrillBitType.Value).FirstOrDefault();
                        dataContextInstallationSMF.SelectedHoleCondition = dataContextInstallationSMF.HoleConditions.Where(t => t.Value == SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.SelectedHoleCondition.Value).FirstOrDefault();
                        dataContextInstallationSMF.RPIRebarCoating = SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.RPIRebarCoating;
                        // The location factor uses the same match from LocationFactor to
                        // RPILocationFactors as shear dowels, and the result goes to the panel's
                        // LocationFactor.
                        dataContextInstallationSMF.LocationFactor = dataContextInstallationSMF.RPILocationFactors.Where(t => t.Value == SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.LocationFactor.Value).FirstOrDefault();

                        // Moment frame geometry is only Spacing, EdgeDistance and WallThickness,
                        // each copied without checks.
                        var dataContextGeometricSMF = ((PIR_SMF_UCGeometricConditions)this.navBarGroupGeometricConditions.Items[0]).DataContext as PIR_SMF_UCGeometricConditionsViewModel;
                        dataContextGeometricSMF.Spacing = SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.Spacing;
                        dataContextGeometricSMF.EdgeDistance = SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.EdgeDistance;
                        dataContextGeometricSMF.WallThickness = SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.WallThickness;

                        var dataContextLoadsSMF = ((userControlLoadConditionsSpecialMomentFrame)this.navBarGroupLoadConditions.Items[0]).DataContext as userControlLoadConditionsSpecialMomentFrameViewModel;
                        // The load condition is the only load value restored for the moment frame.
                        // No design class list is touched.
                        dataContextLoadsSMF.SelectedLoadCondition = dataContextLoadsSMF.LoadConditions.Where(t => t.Value == SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.SelectedLoadCondition.Value).FirstOrDefault();
                        if (Globals.Default.IsApplicationStart)
                        {
                            var dataContextDesignSummarySMF = ((DesignSummary)this.navBarGroupProjectDetails.Items[0]).DataContext as DesignSummaryViewModel;
                            dataContextDesignSummarySMF.DesignName = SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.DesignName;
                            dataContextDesignSummarySMF.DesignDate = SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.DesignDate;
                            dataContextDesignSummarySMF.ProjectName = SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.ProjectName;
                            dataContextDesignSummarySMF.ProjectAddress = SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.ProjectAddress;
                            dataContextDesignSummarySMF.Company = SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.Company;
                            dataContextDesignSummarySMF.ProjectEngineer = SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.ProjectEngineer;
                            dataContextDesignSummarySMF.Address = SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.Address;
                            dataContextDesignSummarySMF.Phone = SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.Phone;
                            dataContextDesignSummarySMF.Email = SpecialMomentFrame.Instance._specialMomentFrameBusinessObjectCopy.Email;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Error while populate data SMF", LogType.Error, ex);
                        throw;
                    }
                    break;

                // The special structural wall stores coating, location factor, spacing and edge
                // distance under a YE suffix. Its view model type is spelled
                // userControlPIRSpecialstructuralWallViewModel, with a lower-case s, and the
                // as-cast below must use exactly that name.
                case DesignPresets.SpecialStructuralWall:
                    try
                    {
                        var dataContextInstallationSSW = ((userControlPIRSpecialStructuralWall)this.navBarGroupInstallationConditions.Items[0]).DataContext as userControlPIRSpecialstructuralWallViewModel;
                        dataContextInstallationSSW.SelectedMaterial = dataContextInstallationSSW.Materials.Where(t => t.Value == SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.SelectedMaterial.Value).FirstOrDefault();
                        dataContextInstallationSSW.LambdaA = SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.LambdaA;
                        dataContextInstallationSSW.SelectedState = dataContextInstallationSSW.States.Where(t => t.Value == SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.SelectedState.Value).FirstOrDefault();
                        dataContextInstallationSSW.Strength = SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.Strength;
                        dataContextInstallationSSW.SelectedDrillBitType = dataContextInstallationSSW.DrillBitTypes.Where(t => t.Value == SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.SelectedDrillBitType.Value).FirstOrDefault();
                        dataContextInstallationSSW.SelectedHoleCondition = dataContextInstallationSSW.HoleConditions.Where(t => t.Value == SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.SelectedHoleCondition.Value).FirstOrDefault();
                        // The YE coating and the YE location factor are the only RPI fields
                        // restored for the wall. There are no excess or area values to copy.
                        dataContextInstallationSSW.RPIRebarCoatingYE = SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.RPIRebarCoatingYE;
                        dataContextInstallationSSW.LocationFactorYE = dataContextInstallationSSW.RPILocationFactorsYE.Where(t => t.Value == SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.LocationFactorYE.Value).FirstOrDefault();

                        var dataContextGeometricSSW = ((PIR_SSW_UCGeometricConditions)this.navBarGroupGeometricConditions.Items[0]).DataContext as PIR_SSW_UCGeometricConditionsViewModel;
                        // BMEndCover and BMThickness are copied before the YE spacing and YE edge
                        // distance. All four pass through unchanged.
                        dataContextGeometricSSW.BMEndCover = SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.BMEndCover;
                        dataContextGeometricSSW.BMThickness = SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.BMThickness;
                        dataContextGeometricSSW.PIBSpacingYE = SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.PIBSpacingYE;
                        dataContextGeometricSSW.PIBEdgeDistanceYE = SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.PIBEdgeDistanceYE;

                        var dataContextLoadsSSW = ((userControlLoadConditionsSpecialStructuralWall)this.navBarGroupLoadConditions.Items[0]).DataContext as userControlLoadConditionsSpecialStructuralWallViewModel;
                        // The load condition and DesignClass1 are restored. Unlike lap splice, the
                        // wall has no second design class to restore.
                        dataContextLoadsSSW.SelectedLoadCondition = dataContextLoadsSSW.LoadConditions.Where(t => t.Value == SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.SelectedLoadCondition.Value).FirstOrDefault();
                        dataContextLoadsSSW.SelectedDesignClass1 = dataContextLoadsSSW.DesignClass1.Where(t => t.Value == SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.SelectedDesignClass1.Value).FirstOrDefault();
                        if (Globals.Default.IsApplicationStart)
                        {
                            var dataContextDesignSummarySSW = ((DesignSummary)this.navBarGroupProjectDetails.Items[0]).DataContext as DesignSummaryViewModel;
                            dataContextDesignSummarySSW.DesignName = SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.DesignName;
                            dataContextDesignSummarySSW.DesignDate = SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.DesignDate;
                            dataContextDesignSummarySSW.ProjectName = SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.ProjectName;
                            dataContextDesignSummarySSW.ProjectAddress = SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.ProjectAddress;
                            dataContextDesignSummarySSW.Company = SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.Company;
                            dataContextDesignSummarySSW.ProjectEngineer = SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.ProjectEngineer;
                            dataContextDesignSummarySSW.Address = SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.Address;
                            dataContextDesignSummarySSW.Phone = SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.Phone;
                            dataContextDesignSummarySSW.Email = SpecialStructuralWall.Instance._specialStructuralWallBusinessObjectCopy.Email;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Error while populate data SSW", LogType.Error, ex);
                        throw;
                    }

                    break;

                // Starter bar fields in the business object have other names than the panel's
                // (PI_Coated, PI_Psi_T, PI_Excess_Reinforcement and so on). Each line below pairs
                // a stored name with a panel name, and a rename on either side has to be matched
                // here by hand.
                case DesignPresets.StarterBars:
                    try
                    {
                        var dataContextInstallationStarterBar = ((userControlPIRStarterBars)this.navBarGroupInstallationConditions.Items[0]).DataContext as userControlPIRStarterBarsViewModel;
                        dataContextInstallationStarterBar.SelectedMaterial = dataContextInstallationStarterBar.Materials.Where(t => t.Value == StarterBar.Instance._starterBarBusinessObjectCopy.SelectedMaterial.Value).FirstOrDefault();
                        dataContextInstallationStarterBar.LambdaA = StarterBar.Instance._starterBarBusinessObjectCopy.LambdaA;
                        dataContextInstallationStarterBar.SelectedState = dataContextInstallationStarterBar.States.Where(t => t.Value == StarterBar.Instance._starterBarBusinessObjectCopy.SelectedState.Value).FirstOrDefault();
                        // A stored strength of 0 is shown as 1, so the panel never receives zero.
                        // Any other value passes through unchanged.
                        dataContextInstallationStarterBar.Strength = StarterBar.Instance._starterBarBusinessObjectCopy.Base_Material_Strength == 0 ? 1 : StarterBar.Instance._starterBarBusinessObjectCopy.Base_Material_Strength;
                        // TieReinforcement is copied as stored, the same as in the lap splice
                        // branch.
                        dataContextInstallationStarterBar.TieReinforcement = StarterBar.Instance._starterBarBusinessObjectCopy.TieReinforcement;
                        dataContextInstallationStarterBar.SelectedDrillBitType = dataContextInstallationStarterBar.DrillBitTypes.Where(t => t.Value == StarterBar.Instance._starterBarBusinessObjectCopy.SelectedDrillBitType.Value).FirstOrDefault();
                        dataContextInstallationStarterBar.SelectedHoleCondition = dataContextInstallationStarterBar.HoleConditions.Where(t => t.Value == StarterBar.Instance._starterBarBusinessObjectCopy.SelectedHoleCondition.Value).FirstOrDefault();
                        // PI_Coated fills RPIRebarCoating, the property that the other PIR
                        // branches fill from a stored field of that same name.
                        dataContextInstallationStarterBar.RPIRebarCoating = StarterBar.Instance._starterBarBusinessObjectCopy.PI_Coated;
                        // This matches on the stored PI_Psi_T itself, not a .Value property like
                        // the other lookups.
                        dataContextInstallationStarterBar.SelectedRPILocationFactors = dataContextInstallationStarterBar.RPILocationFactors.Where(t => t.Value == StarterBar.Instance._starterBarBusinessObjectCopy.PI_Psi_T).FirstOrDefault();
                        // Excess reinforcement and the two areas come from the PI_ fields
                        // unchanged. No ratio between required and provided area is worked out
                        // here.
                        dataContextInstallationStarterBar.RpiExcess = StarterBar.Instance._starterBarBusinessObjectCopy.PI_Excess_Reinforcement;
                        dataContextInstallationStarterBar.RPIAsReq = StarterBar.Instance._starterBarBusinessObjectCopy.PI_Area_Required;
                        dataContextInstallationStarterBar.RPIAsProv = StarterBar.Instance._starterBarBusinessObjectCopy.PI_Area_Provided;

                        // Spacing and edge distance come from PI_Spacing and PI_Edge_Distance,
                        // while EndCover and Thickness have the same name on both sides.
                        var dataContextGeometricStarterBar = ((PIR_StarterBars_UCGeometricConditions)this.navBarGroupGeometricConditions.Items[0]).DataContext as PIR_StarterBars_UCGeometricConditionsViewModel;
                        dataContextGeometricStarterBar.Spacing = StarterBar.Instance._starterBarBusinessObjectCopy.PI_Spacing;
                        dataContextGeometricStarterBar.EdgeDistance = StarterBar.Instance._starterBarBusinessObjectCopy.PI_Edge_Distance;
                        dataContextGeometricStarterBar.EndCover = StarterBar.Instance._starterBarBusinessObjectCopy.EndCover;
                        dataContextGeometricStarterBar.Thickness = StarterBar.Instance._starterBarBusinessObjectCopy.Thickness;

                        var dataContextLoadsStarterBar = ((userControlLoadConditionsStarterBars)this.navBarGroupLoadConditions.Items[0]).DataContext as userControlLoadConditionsStarterBarsViewModel;
                        // The load condition and DesignClass1 use the Value lookup, and a missing
                        // match leaves a null selection.
                        dataContextLoadsStarterBar.SelectedLoadCondition = dataContextLoadsStarterBar.LoadConditions.Where(t => t.Value == StarterBar.Instance._starterBarBusinessObjectCopy.SelectedLoadCondition.Value).FirstOrDefault();
                        dataContextLoadsStarterBar.SelectedDesignClass1 = dataContextLoadsStarterBar.DesignClass1.Where(t => t.Value == StarterBar.Instance._starterBarBusinessObjectCopy.SelectedDesignClass1.Value).FirstOrDefault();
                        if (Globals.Default.IsApplicationStart)
                        {
                            var dataContextDesignSummaryStarterBar = ((DesignSummary)this.navBarGroupProjectDetails.Items[0]).DataContext as DesignSummaryViewModel;
                            dataContextDesignSummaryStarterBar.DesignName = StarterBar.Instance._starterBarBusinessObjectCopy.DesignName;
                            dataContextDesignSummaryStarterBar.DesignDate = StarterBar.Instance._starterBarBusinessObjectCopy.DesignDate;
                            dataContextDesignSummaryStarterBar.ProjectName = StarterBar.Instance._starterBarBusinessObjectCopy.ProjectName;
                            dataContextDesignSummaryStarterBar.ProjectAddress = StarterBar.Instance._starterBarBusinessObjectCopy.ProjectAddress;
                            dataContextDesignSummaryStarterBar.Company = StarterBar.Instance._starterBarBusinessObjectCopy.Company;
                            dataContextDesignSummaryStarterBar.ProjectEngineer = StarterBar.Instance._starterBarBusinessObjectCopy.ProjectEngineer;
                            dataContextDesignSummaryStarterBar.Address = StarterBar.Instance._starterBarBusinessObjectCopy.Address;
                            dataContextDesignSummaryStarterBar.Phone = StarterBar.Instance._starterBarBusinessObjectCopy.Phone;
                            dataContextDesignSummaryStarterBar.Email = StarterBar.Instance._starterBarBusinessObjectCopy.Email;
                        }
                    }
                    catch (Exception ex)
                    {
                        // The starter bar message lets this failure be told apart in the log from
                        // the same outer entry written for other presets.
                        Log.WriteLog("Error while populateData StarterBars", LogType.Error, ex);
                        throw;
                    }
                    break;

                // Both slab presets share one business object and one set of panels.
                case DesignPresets.RectangularSlab:
                case DesignPresets.TopOfDeckMember:
                    // The slab work has four stages, marked in the comments below, then the
                    // project summary, then the queued 3D update. The task is queued only after
                    // every earlier write has succeeded, because any throw jumps to the catch
                    // before StartNew is reached.
                    try
                    {
                        //1. installation condition for slab on grade
                        userControlRectangularSlabInstallationViewModel dataContextInstallationRectangleSlab = ((userControlRectangularslabInstallation)this.navBarGroupInstallationConditions.Items[0]).DataContext as userControlRectangularSlabInstallationViewModel;
                        // The installation panel's SelectedType comes from the stored
                        // SelectedBaseMaterialType. The geometric panel's SelectedType further
                        // down comes from the stored SelectedType instead, so the two panels use
                        // one property name for different stored fields.
                        dataContextInstallationRectangleSlab.SelectedType = dataContextInstallationRectangleSlab.Types.Where(t => t.Value == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedBaseMaterialType.Value).FirstOrDefault();
                        dataContextInstallationRectangleSlab.Strength = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.BaseMaterialStrength;
                        dataContextInstallationRectangleSlab.SelectedState = dataContextInstallationRectangleSlab.States.Where(t => t.Value == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedState.Value).FirstOrDefault();
                        // IsSupplemental and IsCENSupplemental are separate flags copied side by
                        // side. Neither one is derived from the other here.
                        dataContextInstallationRectangleSlab.IsSupplemental = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.IsSupplemental;
                        dataContextInstallationRectangleSlab.IsCENSupplemental = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.IsCENSupplemental;
                        // The edge and the two spacing choices are each looked up by Value in
                        // their own list. The anchor tension and shear flags after them are plain
                        // copies.
                        dataContextInstallationRectangleSlab.SelectedEdge = dataContextInstallationRectangleSlab.Edges.Where(t => t.Value == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedEdge.Value).FirstOrDefault();
                        dataContextInstallationRectangleSlab.SelectedSpacingTension = dataContextInstallationRectangleSlab.SpacingTensions.Where(t => t.Value == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedSpacingTension.Value).FirstOrDefault();
                        dataContextInstallationRectangleSlab.SelectedSpacingShear = dataContextInstallationRectangleSlab.SpacingShears.Where(t => t.Value == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedSpacingShear.Value).FirstOrDefault();
                        dataContextInstallationRectangleSlab.IsAnchorTension = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.IsAnchorTension;
                        dataContextInstallationRectangleSlab.IsAnchorShear = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.IsAnchorShear;
                        //1)prevent the need to actively select the “1.1.10 IS REDUCED TORQUE OF ANCHOR” checkbox after clicking the “New Design” button
                        //2)select the associated checkbox by default
                        if (Globals.Default.IsApplicationStart == false && Globals.Default.CurrentDesignMethodValue != 3 && Globals.Default.CurrentDesignMethodValue != 38)
                        {
                            dataContextInstallationRectangleSlab.IsReducedTorque = true;
                        }
                        else
                        {
                            // Example: CurrentDesignMethodValue 38 after a New Design keeps the
                            // stored flag, while method 1 after a New Design gets true whatever
                            // was stored. At start-up the stored flag is kept for every method.
                            dataContextInstallationRectangleSlab.IsReducedTorque = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.IsReducedTorque;
                        }

                        // Temperature ranges are matched by ID, not Value. Short and long term
                        // values are taken from the design only when the range is found.
                        var tempInstallationRectangleSlab = dataContextInstallationRectangleSlab.TemperatureRanges.Where(t => t.ID == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedTemperatureRange.ID).FirstOrDefault();
                        // When the stored range is null, the ID read above throws as soon as
                        // TemperatureRanges has an item. This fallback is therefore reached only
                        // for a range that is set but whose ID is absent, or for an empty list.
                        if (tempInstallationRectangleSlab != null)
                        {
                            dataContextInstallationRectangleSlab.SelectedTemperatureRange = tempInstallationRectangleSlab;
                            dataContextInstallationRectangleSlab.ShortTerm = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.ShortTerm;
                            dataContextInstallationRectangleSlab.LongTerm = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.LongTerm;
                        }
                        else
                        {
                            // Fallback when the stored range is not in the list: select ID 4 and
                            // use fixed short and long term strings. If ID 4 is missing too, the
                            // previous selection stays, but the two strings are still overwritten.
                            tempInstallationRectangleSlab = dataContextInstallationRectangleSlab.TemperatureRanges.Where(t => t.ID == 4).FirstOrDefault();
                            if (tempInstallationRectangleSlab != null)
                                dataContextInstallationRectangleSlab.SelectedTemperatureRange = tempInstallationRectangleSlab;
                            dataContextInstallationRectangleSlab.ShortTerm = "176";
                            dataContextInstallationRectangleSlab.LongTerm = "110";
                        }

                        // Method and direction are list lookups. SelectedLocation on the line
                        // after them is given the stored object directly, so the panel holds the
                        // business object's own instance, not an item from a list.
                        dataContextInstallationRectangleSlab.SelectedMethod = dataContextInstallationRectangleSlab.Methods.Where(t => t.Value == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedMethod.Value).FirstOrDefault();
                        dataContextInstallationRectangleSlab.SelectedDirection = dataContextInstallationRectangleSlab.Directions.Where(t => t.Value == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedDirection.Value).FirstOrDefault();
                        dataContextInstallationRectangleSlab.SelectedLocation = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedLocation;
                        dataContextInstallationRectangleSlab.SelectedHoleCondition = dataContextInstallationRectangleSlab.HoleConditions.Where(t => t.Value == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedHoleCondition.Value).FirstOrDefault();
                        // IsCloslySpaced has this spelling on both sides, and it is the last
                        // installation value restored.
                        dataContextInstallationRectangleSlab.IsCloslySpaced = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.IsCloslySpaced;
                        //3. geometric condition for slab on grade
                        userControlRectangularslabGeometricViewModel dataContextGeometricRectangleSlab = ((userControlRectangularslabGeometric)this.navBarGroupGeometricConditions.Items[0]).DataContext as userControlRectangularslabGeometricViewModel;
                        // This SelectedType is matched in the geometric panel's own Types list, a
                        // different collection from the installation panel's Types.
                        dataContextGeometricRectangleSlab.SelectedType = dataContextGeometricRectangleSlab.Types.Where(t => t.Value == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedType.Value).FirstOrDefault();
                        dataContextGeometricRectangleSlab.BaseMaterialThickness = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.BaseMaterialThickness;
                        // Each edge distance is copied together with its Is flag. The flag and the
                        // distance are independent here, so a distance is kept even when its flag
                        // is false.
                        dataContextGeometricRectangleSlab.EdgeCxMinus = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.EdgeCxMinus;
                        dataContextGeometricRectangleSlab.IsEdgeCxMinus = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.IsEdgeCxMinus;
                        dataContextGeometricRectangleSlab.EdgeCxPlus = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.EdgeCxPlus;
                        dataContextGeometricRectangleSlab.IsEdgeCxPlus = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.IsEdgeCxPlus;
                        dataContextGeometricRectangleSlab.EdgeCyMinus = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.EdgeCyMinus;
                        dataContextGeometricRectangleSlab.IsEdgeCyMinus = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.IsEdgeCyMinus;
                        dataContextGeometricRectangleSlab.EdgeCyPlus = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.EdgeCyPlus;
                        dataContextGeometricRectangleSlab.IsEdgeCyPlus = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.IsEdgeCyPlus;
                        dataContextGeometricRectangleSlab.SelectedPlateShape = dataContextGeometricRectangleSlab.PlateShapes.Where(t => t.Value == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedPlateShape.Value).FirstOrDefault();
                        // This writes onto the item found in the view model's PlateShapes list,
                        // not onto a copy. It throws NullReferenceException if no shape matched
                        // the stored Value.
                        dataContextGeometricRectangleSlab.SelectedPlateShape.OriginalPlateShape = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedPlateShape.OriginalPlateShape;
                        // This Strength belongs to the geometric panel and later reaches the 3D
                        // model as BasePlateStrength. The installation Strength is sent as
                        // BaseMaterialStrength.
                        dataContextGeometricRectangleSlab.Strength = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.Strength;
                        dataContextGeometricRectangleSlab.BasePlateThickness = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.BasePlateThickness;
                        // The standoff type is a list lookup, and StandoffDistance and
                        // DegofRestraint after it are plain copies.
                        dataContextGeometricRectangleSlab.SelectedStandoffType = dataContextGeometricRectangleSlab.StandoffTypes.Where(t => t.Value == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedStandoffType.Value).FirstOrDefault();
                        dataContextGeometricRectangleSlab.StandoffDistance = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.StandoffDistance;
                        dataContextGeometricRectangleSlab.DegofRestraint = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.DegofRestraint;
                        // The profile type is set before the profile member, and each is matched
                        // by Value in its own list.
                        dataContextGeometricRectangleSlab.SelectedProfileType = dataContextGeometricRectangleSlab.ProfileTypes.Where(t => t.Value == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedProfileType.Value).FirstOrDefault();
                        dataContextGeometricRectangleSlab.SelectedProfileMember = dataContextGeometricRectangleSlab.ProfileMembers.Where(t => t.Value == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedProfileMember.Value).FirstOrDefault();
                        // Rotation and the X and Y location are copied without range checks.
                        dataContextGeometricRectangleSlab.Rotation = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.Rotation;
                        dataContextGeometricRectangleSlab.LocationX = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.LocationX;
                        dataContextGeometricRectangleSlab.LocationY = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.LocationY;
                        dataContextGeometricRectangleSlab.SelectedPatternType =
                            dataContextGeometricRectangleSlab.PatternTypes.Where(
                                t => t.Value == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedPatternType.Value)
                                .FirstOrDefault();
                        // As with the plate shape, the list item itself is changed, and a missing
                        // match throws here.
                        dataContextGeometricRectangleSlab.SelectedPatternType.OriginalPatternType = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedPatternType.OriginalPatternType;
                        // Count is copied after the pattern type has been selected and its
                        // OriginalPatternType written.
                        dataContextGeometricRectangleSlab.Count = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.Count;

                        //4. action condition for slab on grade
                        userControlRectangularslabActionsViewModel dataContextActionsRectangleSlab =
                            ((userControlRectangularslabActions)this.navBarGroupLoadConditions.Items[0]).DataContext as userControlRectangularslabActionsViewModel;
                        // If the stored load combination is no longer in the list, the first one
                        // is used. It stays null only when the list is empty.
                        dataContextActionsRectangleSlab.SelectedLoadcombination = dataContextActionsRectangleSlab.LoadCombinations.Where(t => t.Value == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedLoadcombination.Value).FirstOrDefault();
                        // Example: a stored combination whose Value no longer appears in
                        // LoadCombinations leaves null after the lookup, so the first item of the
                        // list is selected instead.
                        if (dataContextActionsRectangleSlab.SelectedLoadcombination == null)
                        {
                            dataContextActionsRectangleSlab.SelectedLoadcombination = dataContextActionsRectangleSlab.LoadCombinations.FirstOrDefault();
                        }

                        // From here the action values are copied in the same order in which the 3D
                        // task further down reads them back.
                        dataContextActionsRectangleSlab.IsResultsinASD = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.IsResultsinASD;
                        // All six force and moment components are copied for the slab. The soffit
                        // branch copies only the three forces.
                        dataContextActionsRectangleSlab.ForceZAxis = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.ForceZAxis;
                        dataContextActionsRectangleSlab.ForceXAxis = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.ForceXAxis;
                        dataContextActionsRectangleSlab.ForceYAxis = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.ForceYAxis;
                        dataContextActionsRectangleSlab.MomentZAxis = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.MomentZAxis;
                        dataContextActionsRectangleSlab.MomentXAxis = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.MomentXAxis;
                        dataContextActionsRectangleSlab.MomentYAxis = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.MomentYAxis;
                        // CombinationSet is copied as a whole value. The load state that follows
                        // is a list lookup.
                        dataContextActionsRectangleSlab.CombinationSet = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.CombinationSet;
                        dataContextActionsRectangleSlab.SelectedLoadState = dataContextActionsRectangleSlab.LoadStates.Where(t => t.Value == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedLoadState.Value).FirstOrDefault();

                        // Seismic tension condition is resolved in order: the stored value if
                        // present, then the first list entry for methods 3 and 38, then the first
                        // entry whose name contains "(b)" in any case. If nothing matches, it
                        // stays null.
                        if (RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedSeismicConditionN != null)
                            dataContextActionsRectangleSlab.SelectedSeismicConditionN = dataContextActionsRectangleSlab.SeismicConditionsN.Where(t => t.Value == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedSeismicConditionN.Value).FirstOrDefault();
                        // If the stored condition is null, the panel's selection is not touched
                        // before this test. A selection left from an earlier design then counts as
                        // found, and both fallbacks are skipped.
                        if (dataContextActionsRectangleSlab.SelectedSeismicConditionN == null)
                            {
                                // The test uses CurrentDesignMethodValue, captured at the top.
                                // Example: for method 3 with a non-empty list, the first
                                // SeismicConditionsN item is chosen and the name search below is
                                // skipped.
                                if (Globals.Default.CurrentDesignMethodValue == 3 || Globals.Default.CurrentDesignMethodValue == 38)
                                    {
                                        dataContextActionsRectangleSlab.SelectedSeismicConditionN = dataContextActionsRectangleSlab.SeismicConditionsN.FirstOrDefault();
                                    }
                            }
                        // This also runs after a method 3 or 38 fallback that found nothing, so an
                        // empty list ends with a null selection.
                        if (dataContextActionsRectangleSlab.SelectedSeismicConditionN == null)
                            {
                                // ToLower on Name throws NullReferenceException if an item has a
                                // null Name, and the error goes through this branch's catch.
                                // Example: for the names "Condition (a)" and "Condition (B)", the
                                // second one is chosen.
                                dataContextActionsRectangleSlab.SelectedSeismicConditionN = dataContextActionsRectangleSlab.SeismicConditionsN.Where(t => t.Name.ToLower().Contains("(b)")).FirstOrDefault();
                            }

                        // Shear seismic condition follows the same three-step order as tension.
                        if (RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedSeismicConditionV != null)
                            dataContextActionsRectangleSlab.SelectedSeismicConditionV = dataContextActionsRectangleSlab.SeismicConditionsV.Where(t => t.Value == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedSeismicConditionV.Value).FirstOrDefault();
                        // A null stored shear condition also leaves the panel's earlier selection
                        // in place and skips the fallbacks.
                        if (dataContextActionsRectangleSlab.SelectedSeismicConditionV == null)
                            {
                                if (Globals.Default.CurrentDesignMethodValue == 3 || Globals.Default.CurrentDesignMethodValue == 38)
                                    {
                                        dataContextActionsRectangleSlab.SelectedSeismicConditionV = dataContextActionsRectangleSlab.SeismicConditionsV.FirstOrDefault();
                                    }
                            }
                        if (dataContextActionsRectangleSlab.SelectedSeismicConditionV == null)
                            {
                                // The name search here uses SeismicConditionsV, so a match in the
                                // tension list has no effect on the shear selection.
                                dataContextActionsRectangleSlab.SelectedSeismicConditionV = dataContextActionsRectangleSlab.SeismicConditionsV.Where(t => t.Name.ToLower().Contains("(b)")).FirstOrDefault();
                            }

                        // For a new design, the seismic choices worked out above are replaced by
                        // fixed list values for each design method. Methods 3 and 38 get the
                        // stored displacements instead. A method not listed keeps the fallback
                        // result.
                        if (Globals.Default.IsNewDesign)
                        {
                            // For method 1, tension becomes the item with Value 4 and shear the
                            // item with Value 3. If either item is absent, FirstOrDefault gives
                            // null, and that null replaces the fallback result chosen above.
                            if (Globals.Default.SelectedDesignMethod.Value == 1)
                            {
                                dataContextActionsRectangleSlab.SelectedSeismicConditionN = dataContextActionsRectangleSlab.SeismicConditionsN.Where(t => t.Value == 4).FirstOrDefault();
                                dataContextActionsRectangleSlab.SelectedSeismicConditionV = dataContextActionsRectangleSlab.SeismicConditionsV.Where(t => t.Value == 3).FirstOrDefault();
                            }
                            else if (Globals.Default.SelectedDesignMethod.Value == 2)
                            {
                                // Method 2 maps tension to Value 9 and shear to Value 7 in the
                                // same way.
                                dataContextActionsRectangleSlab.SelectedSeismicConditionN = dataContextActionsRectangleSlab.SeismicConditionsN.Where(t => t.Value == 9).FirstOrDefault();
                                dataContextActionsRectangleSlab.SelectedSeismicConditionV = dataContextActionsRectangleSlab.SeismicConditionsV.Where(t => t.Value == 7).FirstOrDefault();
                            }
                            else if (Globals.Default.SelectedDesignMethod.Value == 3 || Globals.Default.SelectedDesignMethod.Value == 38)
                            {
                                // Methods 3 and 38 keep the seismic choices from the fallback
                                // chain and take the stored displacements instead.
                                dataContextActionsRectangleSlab.DisplacementN = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.DisplacementN;
                                dataContextActionsRectangleSlab.DisplacementV = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.DisplacementV;
                            }
                            else if (Globals.Default.SelectedDesignMethod.Value == 40)
                            {
                                // Method 40 maps tension to Value 25 and shear to Value 15.
                                dataContextActionsRectangleSlab.SelectedSeismicConditionN = dataContextActionsRectangleSlab.SeismicConditionsN.Where(t => t.Value == 25).FirstOrDefault();
                                dataContextActionsRectangleSlab.SelectedSeismicConditionV = dataContextActionsRectangleSlab.SeismicConditionsV.Where(t => t.Value == 15).FirstOrDefault();
                            }
                            else if (Globals.Default.SelectedDesignMethod.Value == 57)
                            {
                                // Method 57 maps tension to Value 28 and shear to Value 18.
                                dataContextActionsRectangleSlab.SelectedSeismicConditionN = dataContextActionsRectangleSlab.SeismicConditionsN.Where(t => t.Value == 28).FirstOrDefault();
                                dataContextActionsRectangleSlab.SelectedSeismicConditionV = dataContextActionsRectangleSlab.SeismicConditionsV.Where(t => t.Value == 18).FirstOrDefault();
                            }

                        }
                        else if ((Globals.Default.SelectedDesignMethod.Value == 3 || Globals.Default.SelectedDesignMethod.Value == 38))
                        {
                            // For a saved design, only methods 3 and 38 change anything in this
                            // block: the displacements. Every other method keeps the seismic
                            // choices from the fallback chain and leaves DisplacementN and
                            // DisplacementV as the panel had them.
                            dataContextActionsRectangleSlab.DisplacementN = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.DisplacementN;
                            dataContextActionsRectangleSlab.DisplacementV = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.DisplacementV;
                        }

                        if (Globals.Default.SelectedDesignMethod.Value == 3 || Globals.Default.SelectedDesignMethod.Value == 38)
                        {
                            // IsFilledHoles is restored only for methods 3 and 38. For any other
                            // method the panel keeps its current value.
                            dataContextActionsRectangleSlab.IsFilledHoles = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.IsFilledHoles;
                        }

                        if (Globals.Default.SelectedDesignMethod.Value != 3 || Globals.Default.SelectedDesignMethod.Value != 38)
                        {
                            dataContextActionsRectangleSlab.IsTrilinear = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.IsTrilinearInteraction;
                        }
                        // Load reversal, sustained load, short-term loading and the torqued anchor
                        // flag are plain copies.
                        dataContextActionsRectangleSlab.LoadReversalX = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.LoadReversalX;
                        dataContextActionsRectangleSlab.LoadReversalY = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.LoadReversalY;
                        dataContextActionsRectangleSlab.SustainedLoadN = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SustainedLoadN;
                        dataContextActionsRectangleSlab.IsShorttermLoading = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.IsShorttermLoading;
                        dataContextActionsRectangleSlab.IsTorquedAnchor = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.IsTorquedAnchor;
                        // The base condition is matched by Value, and CoverBase and CoverEdge
                        // after it are plain copies.
                        dataContextActionsRectangleSlab.SelectedBaseCondition = dataContextActionsRectangleSlab.BaseConditions.Where(t => t.Value == RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedBaseCondition.Value).FirstOrDefault();
                        dataContextActionsRectangleSlab.CoverBase = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.CoverBase;
                        dataContextActionsRectangleSlab.CoverEdge = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.CoverEdge;
                        if (Globals.Default.IsApplicationStart)
                        {
                            // The slab summary uses the same DesignSummary panel as every other
                            // preset.
                            var dataContextDesignSummaryRectangleSlab = ((DesignSummary)this.navBarGroupProjectDetails.Items[0]).DataContext as DesignSummaryViewModel;
                            dataContextDesignSummaryRectangleSlab.DesignName = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.DesignName;
                            dataContextDesignSummaryRectangleSlab.DesignDate = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.DesignDate;
                            dataContextDesignSummaryRectangleSlab.ProjectName = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.ProjectName;
                            dataContextDesignSummaryRectangleSlab.ProjectAddress = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.ProjectAddress;
                            dataContextDesignSummaryRectangleSlab.Company = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.Company;
                            dataContextDesignSummaryRectangleSlab.ProjectEngineer = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.ProjectEngineer;
                            dataContextDesignSummaryRectangleSlab.Address = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.Address;
                            dataContextDesignSummaryRectangleSlab.Phone = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.Phone;
                            dataContextDesignSummaryRectangleSlab.Email = RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.Email;
                        }
                        // This task runs on a thread-pool thread. It reads the panel view models
                        // when it runs, not when it is queued. Edits made in the meantime
                        // therefore end up in the 3D values, not the stored design. Any exception
                        // in it is only logged here, never seen by the catch blocks of this
                        // method.
                        Task.Factory.StartNew(() =>
                        {
                            try
                            {
                                // A new ValuesTo3D is built on every call, so a later call sends a
                                // separate object and does not change one already sent.
                                ValuesTo3D values3D = new ValuesTo3D();
                                
                                // Everything is read back from the view models just filled, so the
                                // 3D model gets the resolved selections, fallbacks included, not
                                // the raw stored ones.
                                values3D.SelectedBaseMaterialType = dataContextInstallationRectangleSlab.SelectedType;
                                // BaseMaterialStrength takes the installation panel's Strength,
                                // which was filled from the stored BaseMaterialStrength.
                                values3D.BaseMaterialStrength = dataContextInstallationRectangleSlab.Strength;
                                values3D.SelectedState = dataContextInstallationRectangleSlab.SelectedState;
                                values3D.IsSupplemental = dataContextInstallationRectangleSlab.IsSupplemental;
                                values3D.IsCENSupplemental = dataContextInstallationRectangleSlab.IsCENSupplemental;
                                values3D.SelectedEdge = dataContextInstallationRectangleSlab.SelectedEdge;
                                values3D.SelectedSpacingTension = dataContextInstallationRectangleSlab.SelectedSpacingTension;
                                values3D.SelectedSpacingShear = dataContextInstallationRectangleSlab.SelectedSpacingShear;
                                values3D.IsAnchorTension = dataContextInstallationRectangleSlab.IsAnchorTension;
                                values3D.IsAnchorShear = dataContextInstallationRectangleSlab.IsAnchorShear;
                                // The temperature range and the ShortTerm and LongTerm strings are
                                // read after the fallback above. Example: a stored range that is
                                // missing from the list arrives here as ID 4 with "176" and "110",
                                // provided the list has ID 4.
                                values3D.SelectedTemperatureRange = dataContextInstallationRectangleSlab.SelectedTemperatureRange;
                                values3D.ShortTerm = dataContextInstallationRectangleSlab.ShortTerm;
                                values3D.LongTerm = dataContextInstallationRectangleSlab.LongTerm;
                                values3D.SelectedMethod = dataContextInstallationRectangleSlab.SelectedMethod;
                                values3D.SelectedDirection = dataContextInstallationRectangleSlab.SelectedDirection;
                                // SelectedLocation is the stored instance that was assigned
                                // directly earlier, not an item from a list.
                                values3D.SelectedLocation = dataContextInstallationRectangleSlab.SelectedLocation;
                                values3D.SelectedHoleCondition = dataContextInstallationRectangleSlab.SelectedHoleCondition;
                                values3D.IsCloslySpaced = dataContextInstallationRectangleSlab.IsCloslySpaced;

                                // The geometric panel's SelectedType is sent as
                                // SelectedBaseMaterialFormType, and the installation one as
                                // SelectedBaseMaterialType.
                                values3D.SelectedBaseMaterialFormType = dataContextGeometricRectangleSlab.SelectedType;
                                values3D.BaseMaterialThickness = dataContextGeometricRectangleSlab.BaseMaterialThickness;
                                values3D.BasePlateThickness = dataContextGeometricRectangleSlab.BasePlateThickness;
                                // SelectedPlateShape is the list item whose OriginalPlateShape was
                                // overwritten earlier, so the 3D side receives that updated
                                // instance.
                                values3D.SelectedPlateShape = dataContextGeometricRectangleSlab.SelectedPlateShape;
                                values3D.BasePlateStrength = dataContextGeometricRectangleSlab.Strength;
                                // Edge distances go through
                                // Utilities.GetDoubleValueOrPositiveInfinity here. The other
                                // fields are passed as the view model holds them.
                                values3D.EdgeCxMinus = Utilities.GetDoubleValueOrPositiveInfinity(dataContextGeometricRectangleSlab.EdgeCxMinus );
                                values3D.EdgeCxPlus = Utilities.GetDoubleValueOrPositiveInfinity(dataContextGeometricRectangleSlab.EdgeCxPlus);
                                values3D.EdgeCyMinus = Utilities.GetDoubleValueOrPositiveInfinity(dataContextGeometricRectangleSlab.EdgeCyMinus);
                                values3D.EdgeCyPlus = Utilities.GetDoubleValueOrPositiveInfinity(dataContextGeometricRectangleSlab.EdgeCyPlus);
                                values3D.SelectedStandoffType = dataContextGeometricRectangleSlab.SelectedStandoffType;
                                // Grout strength is not set in this method; it is whatever the
                                // geometric view model already holds.
                                values3D.GroutStrength = dataContextGeometricRectangleSlab.GroutStrength;
                                values3D.StandoffDistance = dataContextGeometricRectangleSlab.StandoffDistance;
                                values3D.DegofRestraint = dataContextGeometricRectangleSlab.DegofRestraint;
                                values3D.SelectedProfileType = dataContextGeometricRectangleSlab.SelectedProfileType;
                                values3D.SelectedProfileMember = dataContextGeometricRectangleSlab.SelectedProfileMember;
                                values3D.Rotation = dataContextGeometricRectangleSlab.Rotation;
                                values3D.LocationX = dataContextGeometricRectangleSlab.LocationX;
                                values3D.LocationY = dataContextGeometricRectangleSlab.LocationY;
                                // SelectedPatternType carries the OriginalPatternType written onto
                                // it earlier, in the same way.
                                values3D.SelectedPatternType = dataContextGeometricRectangleSlab.SelectedPatternType;

                                // The load combination is the stored one or, when that is absent,
                                // the first in the list.
                                values3D.SelectedLoadcombination = dataContextActionsRectangleSlab.SelectedLoadcombination;
                                values3D.IsResultsinASD = dataContextActionsRectangleSlab.IsResultsinASD;
                                values3D.ForceZAxis = dataContextActionsRectangleSlab.ForceZAxis;
                                values3D.ForceXAxis = dataContextActionsRectangleSlab.ForceXAxis;
                                values3D.ForceYAxis = dataContextActionsRectangleSlab.ForceYAxis;
                                values3D.MomentZAxis = dataContextActionsRectangleSlab.MomentZAxis;
                                values3D.MomentXAxis = dataContextActionsRectangleSlab.MomentXAxis;
                                values3D.MomentYAxis = dataContextActionsRectangleSlab.MomentYAxis;
                                values3D.CombinationSet = dataContextActionsRectangleSlab.CombinationSet;
                                values3D.SelectedLoadState = dataContextActionsRectangleSlab.SelectedLoadState;
                                // The seismic conditions are the results of the fallback chain and
                                // the new-design mapping. Either may be null when neither step
                                // found an item.
                                values3D.SelectedSeismicConditionN = dataContextActionsRectangleSlab.SelectedSeismicConditionN;
                                values3D.SelectedSeismicConditionV = dataContextActionsRectangleSlab.SelectedSeismicConditionV;
                                values3D.LoadReversalX = dataContextActionsRectangleSlab.LoadReversalX;
                                values3D.LoadReversalY = dataContextActionsRectangleSlab.LoadReversalY;
                                values3D.SustainedLoadN = dataContextActionsRectangleSlab.SustainedLoadN;
                                values3D.IsShorttermLoading = dataContextActionsRectangleSlab.IsShorttermLoading;
                                values3D.IsTorquedAnchor = dataContextActionsRectangleSlab.IsTorquedAnchor;
                                values3D.SelectedBaseCondition = dataContextActionsRectangleSlab.SelectedBaseCondition;
                                values3D.CoverBase = dataContextActionsRectangleSlab.CoverBase;
                                values3D.CoverEdge = dataContextActionsRectangleSlab.CoverEdge;

                                // Subscribers must listen on the exact token
                                // "InitialValuesOnCBPLoad". If either side is renamed, the 3D view
                                // gets no initial values and nothing reports it.
                                Messenger.Default.Send<ValuesTo3D>(values3D, "InitialValuesOnCBPLoad");

                            }
                            catch (Exception exception)
                            {
                                // The log text includes the exception message, and the exception
                                // itself is passed as well. If the failure happens before the
                                // send, nothing is sent for this call.
                                Log.WriteLog("Exception occured PopulateData():" + exception.Message, LogType.Error, exception);
                            }
                        });


                    }
                    catch (Exception ex)
                    {
                        // A failure here means the task was never queued, so the 3D view receives
                        // no initial values for this call.
                        Log.WriteLog("Error while populate data RectangulaeSlab", LogType.Error, ex);
                        throw;
                    }
                    break;



                // The soffit branch fills three panels plus the summary. It writes no temperature,
                // torque, plate or pattern values and queues no 3D update.
                case DesignPresets.SoffitOfDeckMember:
                    try
                    {
                        //1. installation condition for soffit of concrete deck
                        userControlSODMInstallationViewModel dataContextInstallationSoffitOfDeckMember = ((userControlSODMInstallationView)this.navBarGroupInstallationConditions.Items[0]).DataContext as userControlSODMInstallationViewModel;
                        // The installation property here is SelectedBaseMaterialType, not
                        // SelectedType as in the slab and base-mounted panels.
                        dataContextInstallationSoffitOfDeckMember.SelectedBaseMaterialType = dataContextInstallationSoffitOfDeckMember.Types.Where(t => t.Value == SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedBaseMaterialType.Value).FirstOrDefault();
                        dataContextInstallationSoffitOfDeckMember.Strength = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.BaseMaterialStrength;
                        dataContextInstallationSoffitOfDeckMember.SelectedState = dataContextInstallationSoffitOfDeckMember.States.Where(t => t.Value == SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedState.Value).FirstOrDefault();
                        dataContextInstallationSoffitOfDeckMember.SelectedSpacingTension = dataContextInstallationSoffitOfDeckMember.SpacingTensions.Where(t => t.Value == SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedSpacingTension.Value).FirstOrDefault();
                        dataContextInstallationSoffitOfDeckMember.SelectedSpacingShear = dataContextInstallationSoffitOfDeckMember.SpacingShears.Where(t => t.Value == SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedSpacingShear.Value).FirstOrDefault();
                        dataContextInstallationSoffitOfDeckMember.SelectedMethod = dataContextInstallationSoffitOfDeckMember.Methods.Where(t => t.Value == SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedMethod.Value).FirstOrDefault();
                        dataContextInstallationSoffitOfDeckMember.SelectedDirection = dataContextInstallationSoffitOfDeckMember.Directions.Where(t => t.Value == SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedDirection.Value).FirstOrDefault();
                        // The location is matched by Value in Locations, unlike the slab and
                        // base-mounted branches, which assign the stored location object directly.
                        dataContextInstallationSoffitOfDeckMember.SelectedLocation = dataContextInstallationSoffitOfDeckMember.Locations.Where(t => t.Value == SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedLocation.Value).FirstOrDefault();

                        //2. geometric condition for soffit of concrete deck
                        userControlGeometricSODMViewModel dataContextGeometricSoffitOfDeckMember = ((userControlGeometricSODM)this.navBarGroupGeometricConditions.Items[0]).DataContext as userControlGeometricSODMViewModel;
                        // SelectedBaseMaterialFormType is matched in the geometric panel's Types
                        // list, and only the thickness is copied next to it.
                        dataContextGeometricSoffitOfDeckMember.SelectedBaseMaterialFormType = dataContextGeometricSoffitOfDeckMember.Types.Where(t => t.Value == SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedBaseMaterialFormType.Value).FirstOrDefault();
                        dataContextGeometricSoffitOfDeckMember.BaseMaterialThickness = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.BaseMaterialThickness;

                        //4. action conditions for soffit of conc deck
                        userControlActionsSODMViewModel dataContextActionsSoffitOfDeckMember = ((userControlActionsSODM)this.navBarGroupLoadConditions.Items[0]).DataContext as userControlActionsSODMViewModel;
                        // Same first-item fallback as the slab loads when the stored combination
                        // is not listed.
                        dataContextActionsSoffitOfDeckMember.SelectedLoadcombination = dataContextActionsSoffitOfDeckMember.LoadCombinations.Where(t => t.Value == SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedLoadcombination.Value).FirstOrDefault();
                        // Example: with a stored combination absent from the list, the first
                        // LoadCombinations item is selected. The selection stays null only if the
                        // list is empty.
                        if (dataContextActionsSoffitOfDeckMember.SelectedLoadcombination == null)
                        {
                            dataContextActionsSoffitOfDeckMember.SelectedLoadcombination = dataContextActionsSoffitOfDeckMember.LoadCombinations.FirstOrDefault();
                        }

                        // Only the three forces are restored for the soffit. No moments, ASD flag,
                        // sustained load or covers are copied.
                        dataContextActionsSoffitOfDeckMember.ForceZAxis = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.ForceZAxis;
                        dataContextActionsSoffitOfDeckMember.ForceXAxis = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.ForceXAxis;
                        dataContextActionsSoffitOfDeckMember.ForceYAxis = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.ForceYAxis;
                        dataContextActionsSoffitOfDeckMember.CombinationSet = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.CombinationSet;
                        dataContextActionsSoffitOfDeckMember.SelectedLoadState = dataContextActionsSoffitOfDeckMember.LoadStates.Where(t => t.Value == SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedLoadState.Value).FirstOrDefault();
                        // Soffit seismic selections have no name fallback. A stored value missing
                        // from the list leaves null unless the new-design block below sets it.
                        dataContextActionsSoffitOfDeckMember.SelectedSeismicConditionN = dataContextActionsSoffitOfDeckMember.SeismicConditionsN.Where(t => t.Value == SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedSeismicConditionN.Value).FirstOrDefault();
                        // The shear condition follows the same rule as tension. A stored Value
                        // missing from SeismicConditionsV leaves null, and a null stored condition
                        // throws once the list has items.
                        dataContextActionsSoffitOfDeckMember.SelectedSeismicConditionV = dataContextActionsSoffitOfDeckMember.SeismicConditionsV.Where(t => t.Value == SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedSeismicConditionV.Value).FirstOrDefault();
                        // The load reversals are the last action values copied before the
                        // new-design mapping.
                        dataContextActionsSoffitOfDeckMember.LoadReversalX = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.LoadReversalX;
                        dataContextActionsSoffitOfDeckMember.LoadReversalY = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.LoadReversalY;

                        // Soffit maps design method 4 as well, which the slab branch does not.
                        // Other methods keep the stored selections.
                        if (Globals.Default.IsNewDesign)
                        {

                            // Example: a new design with method 4 gets tension Value 12 and shear
                            // Value 10. With method 3 or 38 neither selection is changed, so the
                            // stored ones stay.
                            if (Globals.Default.SelectedDesignMethod.Value == 1)
                            {
                                dataContextActionsSoffitOfDeckMember.SelectedSeismicConditionN = dataContextActionsSoffitOfDeckMember.SeismicConditionsN.Where(t => t.Value == 4).FirstOrDefault();
                                dataContextActionsSoffitOfDeckMember.SelectedSeismicConditionV = dataContextActionsSoffitOfDeckMember.SeismicConditionsV.Where(t => t.Value == 3).FirstOrDefault();
                            }
                            else if (Globals.Default.SelectedDesignMethod.Value == 2)
                            {
                                dataContextActionsSoffitOfDeckMember.SelectedSeismicConditionN = dataContextActionsSoffitOfDeckMember.SeismicConditionsN.Where(t => t.Value == 9).FirstOrDefault();
                                dataContextActionsSoffitOfDeckMember.SelectedSeismicConditionV = dataContextActionsSoffitOfDeckMember.SeismicConditionsV.Where(t => t.Value == 7).FirstOrDefault();
                            }
                            else if (Globals.Default.SelectedDesignMethod.Value == 4)
                            {
                                dataContextActionsSoffitOfDeckMember.SelectedSeismicConditionN = dataContextActionsSoffitOfDeckMember.SeismicConditionsN.Where(t => t.Value == 12).FirstOrDefault();
                                dataContextActionsSoffitOfDeckMember.SelectedSeismicConditionV = dataContextActionsSoffitOfDeckMember.SeismicConditionsV.Where(t => t.Value == 10).FirstOrDefault();
                            }
                            else if (Globals.Default.SelectedDesignMethod.Value == 40)
                            {
                                dataContextActionsSoffitOfDeckMember.SelectedSeismicConditionN = dataContextActionsSoffitOfDeckMember.SeismicConditionsN.Where(t => t.Value == 25).FirstOrDefault();
                                dataContextActionsSoffitOfDeckMember.SelectedSeismicConditionV = dataContextActionsSoffitOfDeckMember.SeismicConditionsV.Where(t => t.Value == 15).FirstOrDefault();
                            }
                            else if (Globals.Default.SelectedDesignMethod.Value == 57)
                            {
                                dataContextActionsSoffitOfDeckMember.SelectedSeismicConditionN = dataContextActionsSoffitOfDeckMember.SeismicConditionsN.Where(t => t.Value == 28).FirstOrDefault();
                                dataContextActionsSoffitOfDeckMember.SelectedSeismicConditionV = dataContextActionsSoffitOfDeckMember.SeismicConditionsV.Where(t => t.Value == 18).FirstOrDefault();
                            }
                        }

                        if (Globals.Default.SelectedDesignMethod.Value != 3 || Globals.Default.SelectedDesignMethod.Value != 38)
                        {
                            dataContextActionsSoffitOfDeckMember.IsTrilinear = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.IsTrilinearInteraction;
                        }

                        // The soffit summary is filled only at start-up, as in every other branch.
                        if (Globals.Default.IsApplicationStart)
                        {
                            var dataContextDesignSummarySoffitOfDeckMember = ((DesignSummary)this.navBarGroupProjectDetails.Items[0]).DataContext as DesignSummaryViewModel;
                            dataContextDesignSummarySoffitOfDeckMember.DesignName = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.DesignName;
                            dataContextDesignSummarySoffitOfDeckMember.DesignDate = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.DesignDate;
                            dataContextDesignSummarySoffitOfDeckMember.ProjectName = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.ProjectName;
                            dataContextDesignSummarySoffitOfDeckMember.ProjectAddress = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.ProjectAddress;
                            dataContextDesignSummarySoffitOfDeckMember.Company = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.Company;
                            dataContextDesignSummarySoffitOfDeckMember.ProjectEngineer = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.ProjectEngineer;
                            dataContextDesignSummarySoffitOfDeckMember.Address = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.Address;
                            dataContextDesignSummarySoffitOfDeckMember.Phone = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.Phone;
                            dataContextDesignSummarySoffitOfDeckMember.Email = SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.Email;
                        }

                    }
                    catch (Exception ex)
                    {
                        // The soffit message marks this preset's entry in the log before the outer
                        // catch writes its own.
                        Log.WriteLog("Error while populate data SoffitOfDeckMember", LogType.Error, ex);
                        throw;
                    }
                    break;
                // Base-mounted restores the slab-style installation values plus rooftop and
                // building data, equipment geometry and centre of gravity. Its loads panel also
                // takes a critical loading and a critical angle.
                case DesignPresets.BaseMounted:
                    try
                    {
                        //1. installation condition for base mounted
                        userControlBaseMountedInstallationViewModel dataContextInstallationBaseMounted = ((userControlBaseMountedInstallationView)this.navBarGroupInstallationConditions.Items[0]).DataContext as userControlBaseMountedInstallationViewModel;
                        // SelectedType is matched using the stored SelectedBaseMaterialType, as in
                        // the slab branch.
                        dataContextInstallationBaseMounted.SelectedType = dataContextInstallationBaseMounted.Types.Where(t => t.Value == BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedBaseMaterialType.Value).FirstOrDefault();
                        dataContextInstallationBaseMounted.Strength = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.BaseMaterialStrength;
                        dataContextInstallationBaseMounted.SelectedState = dataContextInstallationBaseMounted.States.Where(t => t.Value == BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedState.Value).FirstOrDefault();
                        // Only IsSupplemental is copied here. This installation panel receives no
                        // CEN supplemental flag.
                        dataContextInstallationBaseMounted.IsSupplemental = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.IsSupplemental;
                        dataContextInstallationBaseMounted.SelectedEdge = dataContextInstallationBaseMounted.Edges.Where(t => t.Value == BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedEdge.Value).FirstOrDefault();
                        dataContextInstallationBaseMounted.SelectedSpacingTension = dataContextInstallationBaseMounted.SpacingTensions.Where(t => t.Value == BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedSpacingTension.Value).FirstOrDefault();
                        dataContextInstallationBaseMounted.SelectedSpacingShear = dataContextInstallationBaseMounted.SpacingShears.Where(t => t.Value == BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedSpacingShear.Value).FirstOrDefault();
                        dataContextInstallationBaseMounted.IsAnchorTension = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.IsAnchorTension;
                        dataContextInstallationBaseMounted.IsAnchorShear = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.IsAnchorShear;
                        // The range is matched by ID. A null stored range throws once the list has
                        // an item, before the fallback below is reached.
                        var tempInstallationBaseMounted = dataContextInstallationBaseMounted.TemperatureRanges.Where(t => t.ID == BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedTemperatureRange.ID).FirstOrDefault();
                        if (tempInstallationBaseMounted != null)
                        {
                            dataContextInstallationBaseMounted.SelectedTemperatureRange = tempInstallationBaseMounted;
                            dataContextInstallationBaseMounted.ShortTerm = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.ShortTerm;
                            dataContextInstallationBaseMounted.LongTerm = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.LongTerm;
                        }
                        else
                        {
                            // Same fallback as the slab branch. ShortTerm and LongTerm are set
                            // even when no range with ID 4 exists.
                            tempInstallationBaseMounted = dataContextInstallationBaseMounted.TemperatureRanges.Where(t => t.ID == 4).FirstOrDefault();
                            if (tempInstallationBaseMounted != null)
                                dataContextInstallationBaseMounted.SelectedTemperatureRange = tempInstallationBaseMounted;
                            dataContextInstallationBaseMounted.ShortTerm = "176";
                            dataContextInstallationBaseMounted.LongTerm = "110";
                        }
                        dataContextInstallationBaseMounted.SelectedMethod = dataContextInstallationBaseMounted.Methods.Where(t => t.Value == BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedMethod.Value).FirstOrDefault();
                        dataContextInstallationBaseMounted.SelectedDirection = dataContextInstallationBaseMounted.Directions.Where(t => t.Value == BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedDirection.Value).FirstOrDefault();
                        // SelectedLocation is given the stored object directly, the same as in the
                        // slab branch.
                        dataContextInstallationBaseMounted.SelectedLocation = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedLocation;
                        dataContextInstallationBaseMounted.SelectedHoleCondition = dataContextInstallationBaseMounted.HoleConditions.Where(t => t.Value == BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedHoleCondition.Value).FirstOrDefault();
                        dataContextInstallationBaseMounted.IsCloslySpaced = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.IsCloslySpaced;

                        // The rooftop flag and the building length, width, mean roof height and
                        // equipment elevation are plain copies that only this preset restores.
                        dataContextInstallationBaseMounted.Is_EQ_Location_Rooftop = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.Is_EQ_Location_Rooftop;
                        dataContextInstallationBaseMounted.BuildingLength = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.BuildingLength;
                        dataContextInstallationBaseMounted.BuildingWidth = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.BuildingWidth;
                        dataContextInstallationBaseMounted.MeanRoofHeight = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.MeanRoofHeight;
                        dataContextInstallationBaseMounted.EquipmentElevation = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.EquipmentElevation;

                        // Unlike the slab branch, base-mounted forces reduced torque on for every
                        // design method whenever the application is not starting.
                        if (Globals.Default.IsApplicationStart == false)
                        {
                            dataContextInstallationBaseMounted.IsReducedTorque = true;
                        }
                        else
                        {
                            // At start-up the saved IsReducedTorque is kept as stored.
                            dataContextInstallationBaseMounted.IsReducedTorque = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.IsReducedTorque;
                        }

                        //2. geometric condition for base mounted
                        var dataContextGeometricBaseMounted = ((userControlBaseMountedGeometricView)this.navBarGroupGeometricConditions.Items[0]).DataContext as userControlBaseMountedGeometricViewModel;
                        // SelectedType is matched in the geometric panel's Types list, and the
                        // edge distances and their flags follow as plain copies.
                        dataContextGeometricBaseMounted.SelectedType = dataContextGeometricBaseMounted.Types.Where(t => t.Value == BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedType.Value).FirstOrDefault();
                        dataContextGeometricBaseMounted.BaseMaterialThickness = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.BaseMaterialThickness;
                        dataContextGeometricBaseMounted.EdgeCxMinus = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.EdgeCxMinus;
                        dataContextGeometricBaseMounted.IsEdgeCxMinus = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.IsEdgeCxMinus;
                        dataContextGeometricBaseMounted.EdgeCxPlus = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.EdgeCxPlus;
                        dataContextGeometricBaseMounted.IsEdgeCxPlus = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.IsEdgeCxPlus;
                        dataContextGeometricBaseMounted.EdgeCyMinus = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.EdgeCyMinus;
                        dataContextGeometricBaseMounted.IsEdgeCyMinus = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.IsEdgeCyMinus;
                        dataContextGeometricBaseMounted.EdgeCyPlus = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.EdgeCyPlus;
                        dataContextGeometricBaseMounted.IsEdgeCyPlus = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.IsEdgeCyPlus;
                        // The plate shape is assigned straight from the business object, not
                        // looked up in a list. So the Length, Width and Radius writes below change
                        // that same shape instance.
                        dataContextGeometricBaseMounted.SelectedPlateShape = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedPlateShape;
                        dataContextGeometricBaseMounted.Strength = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.Strength;
                        dataContextGeometricBaseMounted.BasePlateThickness = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.BasePlateThickness;
                        // Equipment weight and the equipment shape lookup come first. The
                        // equipment height, length, width and diameter are then copied as stored.
                        dataContextGeometricBaseMounted.EquipmentWeight = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.EquipmentWeight;
                        dataContextGeometricBaseMounted.SelectedEquipmentShape = dataContextGeometricBaseMounted.EquipmentShapes.Where(t => t.Value == BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedEquipmentShape.Value).FirstOrDefault();
                        dataContextGeometricBaseMounted.EquipmentHeight = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.EquipmentHeight;
                        dataContextGeometricBaseMounted.EquipmentLength = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.EquipmentLength;
                        dataContextGeometricBaseMounted.EquipmentWidth = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.EquipmentWidth;
                        dataContextGeometricBaseMounted.EquipmentDiameter = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.EquipmentDiameter;
                        // Length and width go onto the plate shape from the equipment values
                        // whatever equipment shape is chosen; no choice between shapes is made
                        // here. A null stored plate shape throws on this line.
                        dataContextGeometricBaseMounted.SelectedPlateShape.Length = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.EquipmentLength;
                        dataContextGeometricBaseMounted.SelectedPlateShape.Width = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.EquipmentWidth;
                        // The radius is half the stored diameter, e.g. an equipment diameter of 24
                        // gives a radius of 12.
                        dataContextGeometricBaseMounted.SelectedPlateShape.Radius = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.EquipmentDiameter / 2;
                        // The two inside-equipment flags are copied before CGx, CGy and CGz, and
                        // none of them is checked against the equipment dimensions.
                        dataContextGeometricBaseMounted.IsCGxInsideEquipment = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.IsCGxInsideEquipment;
                        dataContextGeometricBaseMounted.IsCGyInsideEquipment = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.IsCGyInsideEquipment;
                        dataContextGeometricBaseMounted.CGx = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.CGx;
                        dataContextGeometricBaseMounted.CGy = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.CGy;
                        dataContextGeometricBaseMounted.CGz = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.CGz;
                        dataContextGeometricBaseMounted.SelectedPatternType = dataContextGeometricBaseMounted.PatternTypes.Where(t => t.Value == BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedPatternType.Value).FirstOrDefault();
                        // This changes the matched PatternTypes item and throws if no pattern
                        // matched the stored Value.
                        dataContextGeometricBaseMounted.SelectedPatternType.OriginalPatternType = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedPatternType.OriginalPatternType;
                        // Count is copied after the pattern type has been set and updated.
                        dataContextGeometricBaseMounted.Count = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.Count;

                        //3. action condition for base mounted
                        Globals.Default.IsNewOrSavedDesignLoad = false;
                        // The loads panel is filled after IsNewOrSavedDesignLoad has been cleared
                        // on the line above.
                        var dataContextLoadsBaseMounted = ((userControlBaseMountedLoadsView)this.navBarGroupLoadConditions.Items[0]).DataContext as userControlBaseMountedLoadsViewModel;
                        // A missing load combination falls back to the first entry.
                        dataContextLoadsBaseMounted.SelectedLoadcombination = dataContextLoadsBaseMounted.LoadCombinations.Where(t => t.Value == BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedLoadcombination.Value).FirstOrDefault();
                        if (dataContextLoadsBaseMounted.SelectedLoadcombination == null)
                        {
                            dataContextLoadsBaseMounted.SelectedLoadcombination = dataContextLoadsBaseMounted.LoadCombinations.FirstOrDefault();
                        }
                        // The ASD flag and the six force and moment components are plain copies.
                        dataContextLoadsBaseMounted.IsResultsinASD = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.IsResultsinASD;
                        dataContextLoadsBaseMounted.ForceZAxis = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.ForceZAxis;
                        dataContextLoadsBaseMounted.ForceXAxis = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.ForceXAxis;
                        dataContextLoadsBaseMounted.ForceYAxis = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.ForceYAxis;
                        dataContextLoadsBaseMounted.MomentZAxis = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.MomentZAxis;
                        dataContextLoadsBaseMounted.MomentXAxis = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.MomentXAxis;
                        dataContextLoadsBaseMounted.MomentYAxis = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.MomentYAxis;
                        // CriticalLoading and CriticalAngle exist only in the base-mounted loads.
                        // They are copied here as stored and not worked out.
                        dataContextLoadsBaseMounted.CriticalLoading = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.CriticalLoading;
                        dataContextLoadsBaseMounted.CriticalAngle = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.CriticalAngle;
                        dataContextLoadsBaseMounted.SelectedLoadState = dataContextLoadsBaseMounted.LoadStates.Where(t => t.Value == BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedLoadState.Value).FirstOrDefault();
                        // Unlike the slab branch, the stored condition is not tested for null
                        // before .Value is read. A null stored condition therefore throws as soon
                        // as SeismicConditionsN has an item.
                        dataContextLoadsBaseMounted.SelectedSeismicConditionN = dataContextLoadsBaseMounted.SeismicConditionsN.Where(t => t.Value == BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedSeismicConditionN.Value).FirstOrDefault();
                        // A stored condition not in the list falls back to the first name
                        // containing "(b)", in any case.
                        if (dataContextLoadsBaseMounted.SelectedSeismicConditionN == null)
                        {
                            dataContextLoadsBaseMounted.SelectedSeismicConditionN = dataContextLoadsBaseMounted.SeismicConditionsN.Where(t => t.Name.ToLower().Contains("(b)")).FirstOrDefault();
                        }
                        // The shear condition gets the same lookup and the same "(b)" fallback. It
                        // has no design-method step and no new-design mapping.
                        dataContextLoadsBaseMounted.SelectedSeismicConditionV = dataContextLoadsBaseMounted.SeismicConditionsV.Where(t => t.Value == BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedSeismicConditionV.Value).FirstOrDefault();
                        if (dataContextLoadsBaseMounted.SelectedSeismicConditionV == null)
                        {
                            dataContextLoadsBaseMounted.SelectedSeismicConditionV = dataContextLoadsBaseMounted.SeismicConditionsV.Where(t => t.Name.ToLower().Contains("(b)")).FirstOrDefault();
                        }
                        // Load reversals, sustained load, short-term loading and the torqued
                        // anchor flag are plain copies.
                        dataContextLoadsBaseMounted.LoadReversalX = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.LoadReversalX;
                        dataContextLoadsBaseMounted.LoadReversalY = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.LoadReversalY;
                        dataContextLoadsBaseMounted.SustainedLoadN = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.SustainedLoadN;
                        dataContextLoadsBaseMounted.IsShorttermLoading = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.IsShorttermLoading;
                        dataContextLoadsBaseMounted.IsTorquedAnchor = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.IsTorquedAnchor;
                        // The base condition is a Value lookup, and the two covers are plain
                        // copies.
                        dataContextLoadsBaseMounted.SelectedBaseCondition = dataContextLoadsBaseMounted.BaseConditions.Where(t => t.Value == BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedBaseCondition.Value).FirstOrDefault();
                        dataContextLoadsBaseMounted.CoverBase = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.CoverBase;
                        dataContextLoadsBaseMounted.CoverEdge = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.CoverEdge;

                        if (Globals.Default.SelectedDesignMethod.Value != 3 || Globals.Default.SelectedDesignMethod.Value != 38)
                        {
                            dataContextLoadsBaseMounted.IsTrilinear = BaseMounted.BaseMounted.Instance._baseMountedBusinessObjectCopy.IsTrilinearInteraction;
                        }

                        // The summary is filled only at start-up, and DesignSummary is again the
                        // first project details item.
                        if (Globals.Default.IsApplicationStart)
                        {
                            var dataContextDesignSummaryBaseMounted = ((DesignSummary)this.navBarGroupProjectDetails.Items[0]).DataContext as DesignSummaryViewModel;
                            dataContextDesignSummaryBaseMounted.DesignName = BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.DesignName;
                            dataContextDesignSummaryBaseMounted.DesignDate = BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.DesignDate;
                            dataContextDesignSummaryBaseMounted.ProjectName = BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.ProjectName;
                            dataContextDesignSummaryBaseMounted.ProjectAddress = BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.ProjectAddress;
                            dataContextDesignSummaryBaseMounted.Company = BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.Company;
                            dataContextDesignSummaryBaseMounted.ProjectEngineer = BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.ProjectEngineer;
                            dataContextDesignSummaryBaseMounted.Address = BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.Address;
                            dataContextDesignSummaryBaseMounted.Phone = BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.Phone;
                            dataContextDesignSummaryBaseMounted.Email = BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.Email;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Logged and rethrown; the outer catch logs it again and swallows it.
                        Log.WriteLog("Error while populate data for Base Mounted Equipment.", LogType.Error, ex);
                        throw;
                    }
                    break;
            }
            }
            catch (Exception ex)
            {
                // After this log, panels written before the failure keep their new values and the
                // rest keep their old ones, because nothing is undone.
                Log.WriteLog("Error in PopulateData", LogType.Error, ex);
            }
        }
    }
}
