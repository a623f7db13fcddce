/*
 * Computes the development and drilling length of post-installed rebar for a special moment frame
 * and sends the outcome as a PIRResultMessage. The inputs come from one shared business object. A
 * lazily created singleton holds the working business object and a copy, and IsDirty compares the
 * two. CalculateSpecialMomentFrame derives PsiE and a tension development length, picks a
 * governing length by concrete type, then adjusts it for wall thickness before rounding up. The
 * result message is filled, stored on the business object and sent. Every run ends with the
 * calculations-completed notification, whether or not it failed.
 */
using CommonModel;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.SpecialMomentFrames;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame
{
    public class SpecialMomentFrame
    {
        #region Properties

        /// <summary>
        /// Guards first creation of the singleton so concurrent callers of Instance share one
        /// instance.
        /// </summary>
        private static readonly object _lockObject = new object();
        private static SpecialMomentFrame _specialMomentFrame = null;

        /// <summary>
        /// Working inputs read by CalculateSpecialMomentFrame; public, so callers may replace it.
        /// </summary>
        public SpecialMomentFrameBusinessObject _specialMomentFrameBusinessObject;
        /// <summary>
        /// Companion object created with the working one; IsDirty reports a difference between
        /// them.
        /// </summary>
        public SpecialMomentFrameBusinessObject _specialMomentFrameBusinessObjectCopy;

        #endregion

        #region Constructor

        private SpecialMomentFrame()
        {

        }
        /// <summary>
        /// Method to instantiate an instance for Special Moment Frame
        /// </summary>
        public static SpecialMomentFrame Instance
        {
            // Double-checked locking: the outer null test avoids the lock once the instance
            // exists, and the inner test keeps a waiting thread from building a second one.
            get
            {
                if (_specialMomentFrame == null)
                {
                    lock (_lockObject)
                    {
                        if (_specialMomentFrame == null)
                        {
                            _specialMomentFrame = new SpecialMomentFrame();
                            _specialMomentFrame._specialMomentFrameBusinessObject = new SpecialMomentFrameBusinessObject();
                            _specialMomentFrame._specialMomentFrameBusinessObjectCopy = new SpecialMomentFrameBusinessObject();
                        }
                    }
                }
                return _specialMomentFrame;
            }
            // Any assigned value, null or not, discards the instance, so the next get rebuilds it
            // with fresh business objects.
            set
            {
                _specialMomentFrame = null;
            }
        }

        public bool IsDirty()
        {
            return Utilities.IsBusinessObjectDirty(_specialMomentFrameBusinessObject, _specialMomentFrameBusinessObjectCopy);
        }
        /// <summary>
        /// Method to Calculate Special Moment Frame
        /// </summary>
        public void CalculateSpecialMomentFrame()
        {
            // Created outside the try so the catch can still send it with the error flag set.
            PIRResultMessage pirResultMessage = new PIRResultMessage();
            try
            {
                // Stays false until the result is sent or the catch restores it.
                _specialMomentFrameBusinessObject.CanCalculate = false;
                // Declare Variable
                double lambda = 1.0;
                // LdL is the scaled governing length, Ldref the thickness-adjusted length times
                // PsiE, and Ld that value rounded up.
                double Ldref, LdL, Ld;
                try
                {
                    // If building the text throws, for example on a missing anchor, a placeholder
                    // is stored and the calculation continues.
                    string specificationText = _specialMomentFrameBusinessObject.SelectedInsertSize.DisplayNominalDiameter + " " + _specialMomentFrameBusinessObject.SelectedInsertSize.ProductMaterial + " Reinforcing bar with " + _specialMomentFrameBusinessObject.SelectedAnchor.AnchorFamilyName + " " + _specialMomentFrameBusinessObject.SelectedAnchor.AnchorTypeName;
                    Globals.Default.SpecificationText = specificationText;
                }
                catch (Exception)
                {
                    Globals.Default.SpecificationText = "Invalid Text";
                }
                // (E24) psi_E: Coated reinforcing coefficient
                var PsiE = ModificationFactors.Psi_E(_specialMomentFrameBusinessObject.RPIRebarCoating,
                    _specialMomentFrameBusinessObject.Spacing,
                    _specialMomentFrameBusinessObject.SelectedInsertSize.NominalDiameter,
                    _specialMomentFrameBusinessObject.EdgeDistance);

                // Calculate Tension Development Length
                var TensionDevelopmentLength = (_specialMomentFrameBusinessObject.PI_Yield * _specialMomentFrameBusinessObject.SelectedInsertSize.NominalDiameter) /
                    (Constants.SpecialMomentFrame_Const0() * Math.Sqrt(_specialMomentFrameBusinessObject.Strength));

                // Normalweight concrete takes the largest of the tension length, 8 bar diameters
                // and SpecialMomentFrame_Const1. Any other type takes the largest of 1.25 times
                // the tension length, 10 diameters and SpecialMomentFrame_Const2. The local named
                // lambda holds this governing length; it is not the LambdaA reported as Lambda
                // below. Math.Max returns NaN if an argument is NaN, such as from a negative
                // Strength under the square root, so NaN carries through to Ld.
                if (_specialMomentFrameBusinessObject.SelectedMaterial.Value == (int)ConcreteType.Normalweight)
                {
                    lambda = Math.Max(Math.Max(TensionDevelopmentLength, 8 * _specialMomentFrameBusinessObject.SelectedInsertSize.NominalDiameter), Constants.SpecialMomentFrame_Const1());
                }
                else
                {
                    lambda = Math.Max(Math.Max((1.25 * TensionDevelopmentLength), 10 * _specialMomentFrameBusinessObject.SelectedInsertSize.NominalDiameter), Constants.SpecialMomentFrame_Const2());
                }

                // Calculate LdL
                LdL = lambda * 2.5;

                // Calculation of Ld reference
                if (LdL <= _specialMomentFrameBusinessObject.WallThickness)
                {
                    // Up to the wall thickness the length counts once: LdL 10, thickness 12 and
                    // PsiE 1 give 10.
                    Ldref = LdL * PsiE;
                }
                else
                {
                    // Only the part beyond the wall thickness is multiplied by 1.6: LdL 20,
                    // thickness 12 and PsiE 1 give 12 + 1.6 × 8 = 24.8, which rounds up to 25.
                    Ldref = (_specialMomentFrameBusinessObject.WallThickness + 1.6 * (LdL - _specialMomentFrameBusinessObject.WallThickness)) * PsiE;
                }
                //(D17) Calculate Development Length
                Ld = Math.Ceiling(Ldref);

                List<string> warnings = new List<string>();

                // The warnings message goes out before the result message, and the flag below is
                // set only when the list has entries.
                WarningsAndErrorsMessage warningsAndErrorsMessage = new WarningsAndErrorsMessage { WarningsAndErrors = warnings };
                Messenger.Default.Send(warningsAndErrorsMessage);
                if (warnings.Count > 0)
                {
                    pirResultMessage.HasErrorsAndWarnings = true;
                }
                try
                {
                    // Only infinity is tested here. Convert.ToInt32 throws OverflowException on
                    // NaN, and the catch logs it, so neither length is assigned.
                    pirResultMessage.DevelopmentLength = double.IsInfinity(Ld) ? 0 : Convert.ToInt32(Math.Ceiling(Ld));
                    pirResultMessage.DrillingLength = double.IsInfinity(Ld) ? 0 : Convert.ToInt32(Math.Ceiling(Ld));
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Error in calculating SMF", LogType.ERROR,ex);
                }
                pirResultMessage.BaseMaterialStrength = _specialMomentFrameBusinessObject.Strength;
                pirResultMessage.Lambda = _specialMomentFrameBusinessObject.LambdaA;
                pirResultMessage.BarDiameter = _specialMomentFrameBusinessObject.SelectedInsertSize.NominalDiameter;
                pirResultMessage.YieldStrength = _specialMomentFrameBusinessObject.PI_Yield;
                pirResultMessage.PsiE = PsiE;
                pirResultMessage.PsiT = _specialMomentFrameBusinessObject.LocationFactor.Value.GetValueOrDefault();
                // LdCalc carries the unrounded Ldref, such as 24.8 while Ld is 25.
                pirResultMessage.LdCalc = Ldref;
                try
                {
                    // This guard tests both infinity and NaN, so the texts get placeholders even
                    // when the integer conversion above threw.
                    if (double.IsInfinity(Ld) || double.IsNaN(Ld))
                    {
                        pirResultMessage.Ld = "Invalid Text";
                        pirResultMessage.Ldrill = "Invalid Text";
                    }
                    else
                    {
                        pirResultMessage.Ld = Math.Ceiling(Ld).ToString("N1");
                        pirResultMessage.Ldrill = Math.Ceiling(Ld).ToString("N1");
                    }
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Error in function ShowBackgroundGrid", LogType.ERROR, ex);
                }

                // Selections are dereferenced directly from here on. A missing one throws into the
                // outer catch, which sends the message as filled so far.
                pirResultMessage.AnchorImage = _specialMomentFrameBusinessObject.SelectedAnchor.Image;
                pirResultMessage.InsertImage = _specialMomentFrameBusinessObject.SelectedInsertMaterial.Image;
                pirResultMessage.DrillBitDiameter = _specialMomentFrameBusinessObject.SelectedInsertSize.DrillBitName;
                pirResultMessage.DrillMethod = _specialMomentFrameBusinessObject.SelectedDrillBitType.Name;
                pirResultMessage.BaseMaterialType = _specialMomentFrameBusinessObject.SelectedMaterial.Name;
                pirResultMessage.ConcreteState = _specialMomentFrameBusinessObject.SelectedState.Name;
                pirResultMessage.ConcreteCompressiveStrength = _specialMomentFrameBusinessObject.Strength;
                pirResultMessage.RebarSize = _specialMomentFrameBusinessObject.SelectedInsertSize.DisplayNominalDiameter;
                pirResultMessage.LoadState = _specialMomentFrameBusinessObject.SelectedLoadCondition.Name;
                pirResultMessage.SelectedAnchorName = _specialMomentFrameBusinessObject.SelectedAnchor.AnchorFamilyName;
                pirResultMessage.DisplayNominalDiameter = _specialMomentFrameBusinessObject.SelectedInsertSize.DisplayNominalDiameter;
                pirResultMessage.Material = _specialMomentFrameBusinessObject.SelectedInsertMaterial.ProductMaterialHeader + _specialMomentFrameBusinessObject.SelectedInsertMaterial.ProductMaterialDescription;
                pirResultMessage.HoleCondition = _specialMomentFrameBusinessObject.SelectedHoleCondition.Name;
                pirResultMessage.ConcreteState = _specialMomentFrameBusinessObject.SelectedState.Name;
                pirResultMessage.ConcreteCompressiveStrength = _specialMomentFrameBusinessObject.Strength;
                // The design method is the only selection tested for null; null gives an empty
                // string.
                pirResultMessage.DesignMethod = _specialMomentFrameBusinessObject.SelectedDesignMethod == null ? string.Empty : _specialMomentFrameBusinessObject.SelectedDesignMethod.Name;
                pirResultMessage.PostInstalledConnectionType = _specialMomentFrameBusinessObject.SelectedDesignPreset.ToString();
                pirResultMessage.AdditionalComments = _specialMomentFrameBusinessObject.DesignNotes;
                pirResultMessage.RebarCoating = _specialMomentFrameBusinessObject.RPIRebarCoating ? "Yes" : "No";
                pirResultMessage.SelectedAnchor = _specialMomentFrameBusinessObject.SelectedAnchor;
                // The same message object is stored here and again after the summary, so the
                // business object sees the summary entries either way.
                _specialMomentFrameBusinessObject.PirResultMessage = pirResultMessage;

                pirResultMessage.CalculationSummary = new ObservableCollection<CalculationSummary>();
                pirResultMessage.CalculationSummary.Add(new CalculationSummary { Name = "PI_Psi_E", Value = PsiE.ToString() });
                // The summary records the raw tension length and the governing length at full
                // precision through default ToString.
                pirResultMessage.CalculationSummary.Add(new CalculationSummary { Name = "PI_Development_Length_1", Value = TensionDevelopmentLength.ToString() });
                pirResultMessage.CalculationSummary.Add(new CalculationSummary { Name = "PI_Development_Length_2", Value = lambda.ToString() });
                _specialMomentFrameBusinessObject.PirResultMessage = pirResultMessage;

                // CanCalculate is restored only after the send returns.
                Messenger.Default.Send(pirResultMessage);
                _specialMomentFrameBusinessObject.CanCalculate = true;
            }
            catch (Exception ex)
            {
                // On failure the partly filled message is flagged and sent. CanCalculate is reset
                // if the business object exists, and the error is logged.
                pirResultMessage.HasErrorsAndWarnings = true;
                Messenger.Default.Send(pirResultMessage);
                if (_specialMomentFrameBusinessObject != null)
                {
                    _specialMomentFrameBusinessObject.CanCalculate = true;
                }
                Log.WriteLog("Error in CalCulateSMF", LogType.ERROR,ex);
            }
            finally
            {
                // Sent on both the success and the failure path, as true under the
                // CALCULATIONS_COMPLETED token.
                Messenger.Default.Send(true, Constants.CALCULATIONS_COMPLETED);
            }
        }
        internal void TriggerPostWarningsForSpecialMomentFrame(string propertyName, object property)
        {
        }
        #endregion
    }

}
