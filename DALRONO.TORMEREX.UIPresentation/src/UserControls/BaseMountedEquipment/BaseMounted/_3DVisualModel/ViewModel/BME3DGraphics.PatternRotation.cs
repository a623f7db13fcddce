/*
 * Rotates the base plate's anchor pattern about a computed centre and then rebuilds the 3D scene
 * around the new anchor positions. AnchorPatternRotationByAngle is the entry point. It first calls
 * RotateMatrixPoints, which picks the centre of rotation from the custom-plate and custom-layout
 * flags, rotates every point in TempAnchorPatternPointList through RotatePoint, and writes the
 * results back into that same list. It then strips old anchor, dimension and label items from
 * CurrentViewPort, derives AnchorPatternPointList from the rotated points, and redraws the plate,
 * concrete, anchors and dimensions. Trigger3DGeometricLayoutHasChanged separately broadcasts a
 * layout-change message.
 */
using CustomControls;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Labels;
using devDept.Geometry;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using Color = System.Drawing.Color;
using Point = System.Windows.Point;
using BMEValues = DALRONO.TORMEREX.Shared.Globals;
using System.Windows.Media.Imaging;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel
{
    public partial class BME3DGraphics
    {
        #region Matrix Points Rotation functionality

        /// <summary>
        /// Function used to Rotate Matrix Points based on Eccentricity X and Y values
        /// </summary>
        /// <param name="angle">Angle of Rotation</param>
        private void RotateMatrixPoints(double angle, bool flag)
        {
            try
            {
                // Rotated points are gathered in a separate list so every rotation reads an
                // unrotated source point; the originals are replaced only once all points are
                // done.
                List<AnchorPoint> TempAnchorPatternPointListNew = new List<AnchorPoint>();
                AnchorPoint CenterPoint = new AnchorPoint();
                // The anchor centroid is the default centre. It is kept whenever IsCustomBP is
                // true, since neither branch below runs in that case.
                CenterPoint.X = BMEValues.Default.PlateAndAnchorData.holeData.ptAnchorCG.X;
                CenterPoint.Y = BMEValues.Default.PlateAndAnchorData.holeData.ptAnchorCG.Y;
                // For a standard plate with a standard layout, the centre is the eccentricity
                // offset, optionally shifted by the plate centroid.
                if (IsCustomBP == false && IsCustomAnchorLayout == false)
                {
                    CenterPoint.X = BMEValues.Default.PlateAndAnchorData.holeData.dEccentricInX;
                    CenterPoint.Y = BMEValues.Default.PlateAndAnchorData.holeData.dEccentricInY;
                    if (IsEccentricityShiftNeeded == true)
                    {
                        CenterPoint.X += BMEValues.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                        CenterPoint.Y += BMEValues.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                    }
                    // The flag overrides both steps above. For example, eccentricity (10, 5) with
                    // plate centroid (2, 3) gives (12, 8), but a true flag resets the centre to
                    // (0, 0).
                    if (flag == true)
                    {
                        CenterPoint.X = 0;
                        CenterPoint.Y = 0;
                    }
                }
                else if (IsCustomBP == false && IsCustomAnchorLayout == true)
                {
                    // For a custom layout on a standard plate, the centre is replaced only when a
                    // shift is needed and the plate centroid exists and is not at the origin.
                    // Otherwise the anchor centroid stays the centre.
                    if (IsEccentricityShiftNeeded == true)
                    {
                        if (BMEValues.Default.PlateAndAnchorData.plateData.ptBasePlateCG != null)
                        {
                            if (BMEValues.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X != 0 || BMEValues.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y != 0)
                            {
                                // Adding a non-negative coordinate or subtracting a negative one
                                // both add its absolute value. For example, eccentricity X of 10
                                // with centroid X of -4 gives 10 - (-4) = 14.
                                if (BMEValues.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X >= 0)
                                {
                                    CenterPoint.X = BMEValues.Default.PlateAndAnchorData.holeData.dEccentricInX + BMEValues.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                                }
                                else
                                {
                                    CenterPoint.X = BMEValues.Default.PlateAndAnchorData.holeData.dEccentricInX - BMEValues.Default.PlateAndAnchorData.plateData.ptBasePlateCG.X;
                                }
                                if (BMEValues.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y >= 0)
                                {
                                    CenterPoint.Y = BMEValues.Default.PlateAndAnchorData.holeData.dEccentricInY + BMEValues.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                                }
                                else
                                {
                                    CenterPoint.Y = BMEValues.Default.PlateAndAnchorData.holeData.dEccentricInY - BMEValues.Default.PlateAndAnchorData.plateData.ptBasePlateCG.Y;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without a shift, the eccentricity offsets alone form the centre.
                        CenterPoint.X = BMEValues.Default.PlateAndAnchorData.holeData.dEccentricInX;
                        CenterPoint.Y = BMEValues.Default.PlateAndAnchorData.holeData.dEccentricInY;
                    }
                }
                for (int i = 0; i < TempAnchorPatternPointList.Count; i++)
                {
                    // The angle is negated, so a positive input turns the pattern opposite to
                    // RotatePoint's counterclockwise formula.
                    TempAnchorPatternPointListNew.Add(RotatePoint(-angle, TempAnchorPatternPointList[i], CenterPoint));
                }
                // Clearing and refilling keeps the same list instance, so anything holding a
                // reference to TempAnchorPatternPointList sees the rotated points.
                TempAnchorPatternPointList.Clear();
                TempAnchorPatternPointList.AddRange(TempAnchorPatternPointListNew);
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so AnchorPatternRotationByAngle goes on redrawing
                // with whatever TempAnchorPatternPointList holds at that point.
                Log.WriteLog("Error in function DrawRotatedMatrixPoints", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.SaveError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Get Rotated Point based Eccentricity
        /// </summary>
        /// <param name="Angle">angle of rotation</param>
        /// <param name="PT">Actual point to be rotated by certain angle</param>
        public AnchorPoint RotatePoint(double Angle, AnchorPoint PT)
        {
            try
            {
                // Converts degrees to radians for Math.Cos and Math.Sin.
                double angle = Angle * Math.PI / 180.0;
                double cos = Math.Cos(angle);
                double sin = Math.Sin(angle);

                // Applies the standard 2D rotation about the origin, rounded to two decimals, with
                // Z unchanged and both slot flags set to false. For example, (10, 0) at 90 degrees
                // gives a cosine near 6e-17, so the result rounds to (0, 10).
                return new AnchorPoint(Math.Round(((PT.X * cos) - (PT.Y * (sin))), 2), Math.Round((PT.X * sin + (PT.Y * cos)), 2), PT.Z, false, false);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function RotatePoint(): ", LogType.Error, ex);
                // Rethrows after logging, so the caller decides how to handle the failure.
                throw;
            }
        }

        /// <summary>
        /// Get Rotated Point based Eccentricity
        /// </summary>
        /// <param name="Angle">angle of rotation</param>
        /// <param name="PT">Actual point to be rotated by certain angle</param>
        public AnchorPoint RotatePoint(double Angle, AnchorPoint PT, AnchorPoint CenterPoint)
        {
            try
            {
                double angle = Angle * Math.PI / 180.0;
                double cos = Math.Cos(angle);
                double sin = Math.Sin(angle);

                // Shifts the point so the centre becomes the origin, rotates it, shifts it back,
                // and keeps the point's slot flags. For example, point (3, 1) about centre (1, 1)
                // at 90 degrees gives offsets (2, 0), which rotate to (0, 2) and shift back to (1,
                // 3).
                return new AnchorPoint(Math.Round(((PT.X - CenterPoint.X) * cos) - ((PT.Y - CenterPoint.Y) * (sin)) + CenterPoint.X, 2), Math.Round((PT.X - CenterPoint.X) * sin + ((PT.Y - CenterPoint.Y) * cos) + CenterPoint.Y, 2), PT.Z, PT.m_bIsSlottAlongX, PT.m_bIsSlottAlongY);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function RotatePoint(): ", LogType.Error, ex);
                // Rethrows after logging so RotateMatrixPoints' own handler reports the error.
                throw;
            }
        }

        /// <summary>
        /// Function used to Rotate Anchor Pattern based on Eccentricity X and Y values
        /// </summary>
        /// <param name="angle">Angle of Rotation</param>
        public void AnchorPatternRotationByAngle(double angle, bool EccentricityFlag)
        {
            try
            {
                //Start : Get Rotated points based on eccentricity in X and Y direction
                RotateMatrixPoints(angle, EccentricityFlag);
                //End : Get Rotated points based on eccentricity in X and Y direction

                //Start : Remove all cross hair lines
                List<int> ListIndexToBeDeleted = new List<int>();
                // Entities to remove are collected first and removed afterwards, so the index loop
                // never walks a collection that is shrinking under it.
                List<Entity> arrowLinesToBeDeleted = new List<Entity>();
                for (int i = 0; i < CurrentViewPort.Entities.Count; i++)
                {
                    // The null check must come first, because calling Contains on a null line type
                    // name would throw. Entities named exactly "anchors", or whose names contain
                    // one of the edge or anchor-to-anchor markers, are removed so they can be
                    // redrawn at the new positions.
                    if (CurrentViewPort.Entities[i].LineTypeName != null)
                        if (CurrentViewPort.Entities[i].LineTypeName == "anchors" || CurrentViewPort.Entities[i].LineTypeName.Contains("EdgeXMinusAnchor2Anchor") || CurrentViewPort.Entities[i].LineTypeName.Contains("EdgeYPlusAnchor2Anchor") || CurrentViewPort.Entities[i].LineTypeName.Contains(Constants.LDConcreteMaterialHeight) || CurrentViewPort.Entities[i].LineTypeName.Contains(Constants.Const_EdgeCYMinus) || CurrentViewPort.Entities[i].LineTypeName.Contains(Constants.Const_EdgeCYPlus) || CurrentViewPort.Entities[i].LineTypeName.Contains(Constants.Const_EdgeCXMinus) || CurrentViewPort.Entities[i].LineTypeName.Contains(Constants.Const_EdgeCXPlus))
                        {
                            arrowLinesToBeDeleted.Add(CurrentViewPort.Entities[i]);
                        }
                }
                for (int i = 0; i < arrowLinesToBeDeleted.Count; i++)
                {
                    CurrentViewPort.Entities.Remove(arrowLinesToBeDeleted[i]);
                }
                //End : Remove all cross hair lines

                //Start : Remove Labels
                for (int i = 0; i < CurrentViewPort.Labels.Count; i++)
                {
                    // Anchor number labels are matched by their Uid and recorded by index.
                    if (CurrentViewPort.Labels[i].Uid == "anchorNumber")
                    {

                        ListIndexToBeDeleted.Add(i);
                    }
                }
                // Removing from the highest index down keeps each lower recorded index pointing at
                // the same label.
                ListIndexToBeDeleted = ListIndexToBeDeleted.OrderByDescending(t => t).ToList();
                for (int i = 0; i < ListIndexToBeDeleted.Count; i++)
                {
                    CurrentViewPort.Labels.Remove(CurrentViewPort.Labels[ListIndexToBeDeleted[i]]);
                }
                //End : Remove labels

                CurrentViewPort.Invalidate();

                // Every later drawing step reads AnchorPatternPointList, so it is rebuilt from the
                // rotated points before any redraw.
                AnchorPatternPointList = ConvertAnchorPointtoPoint3D(TempAnchorPatternPointList);

                if (SelectedAnchorPatternType == "Custom")
                {
                    // A custom pattern keeps its own copy of the rotated positions, so it stays in
                    // step with the drawn anchors.
                    CustomAnchorPatternPointList.Clear();
                    CustomAnchorPatternPointList.AddRange(TempAnchorPatternPointList);
                }

                // Sorted coordinates are refreshed here from the new points, and again after the
                // plate and concrete are rebuilt.
                SetSortedCordValues();

                // The previous plate mesh is removed before a new one is drawn, so two plates are
                // not shown.
                CurrentViewPort.Entities.Remove(MeshBasePlate);

                Mesh MeshTemp = null;

                //Start : Draw Base Plate
                MeshTemp = DrawBasePlate();
                if (MeshTemp != null)
                {
                    MeshTemp.ApplyMaterial("SteelPlateMaterial");
                    // Lifts the plate by BaseMaterialThickness so it sits on top of the concrete,
                    // which stays at Z = 0.
                    MeshTemp.Translate(0, 0, BaseMaterialThickness);
                    // The plate is added on layer 0 and colored blue.
                    CurrentViewPort.Entities.Add(MeshTemp, 0, Color.Blue);
                }
                //End : Draw Base Plate

                CurrentViewPort.Entities.Remove(MeshConcreteBaseMaterial);

                //Start : Draw Concrete 
                MeshTemp = DrawBaseConcreteMaterial();
                if (MeshTemp != null)
                {
                    MeshTemp.ApplyMaterial("ConcreteBaseMaterial");
                    MeshTemp.Translate(0, 0, 0);
                    CurrentViewPort.Entities.Add(MeshTemp);
                }
                //End : Draw Concrete

                SetSortedCordValues();

                //Start : Draw Actual Anchor bolts
                DrawActualAnchorWithSelectedPattern();
                //End : Draw Actual Anchor bolts

                //Start : Draw Nearest Anchor Dimensions
                DrawNearestAnchorDimension();
                //End : Draw Nearest Anchor Dimensions

                //Start : Draw A2A Dimensions
                A2ADimForXMinus(AnchorPatternPointList);
                // Anchor-to-anchor dimensions are drawn from the rotated AnchorPatternPointList,
                // replacing the dimension lines removed above.
                A2ADimForYPlus(AnchorPatternPointList);
                //End : Draw A2A Dimensions

                //Start : Draw Edge dims                    
                Validate(Constants.Const_ValidatePlateToBM);
                //End : Draw Edge dims

                //Start : Draw Centroid eccentricity dims               
                Validate("CentroidEccentricityHorizontal");
                //End : Draw Centroid eccentricity dims

                //Start : Draw Centroid eccentricity dims               
                Validate("CentroidEccentricityVertical");
                //End : Draw Centroid eccentricity dims

                //Start : Draw Centroid eccentricity dims               
                Validate("CentroidEccentricityZAxisVerticalDim");
                //End : Draw Centroid eccentricity dims

                //Start : Assign Global variables
                AssignValuesToGlobalVariables();
                //End : Assign Global variables
            }
            catch (Exception ex)
            {
                // Failures here are only logged. No message is shown and the scene may be left
                // partly rebuilt.
                Log.WriteLog("Error in function AnchorPatternRotationByAngle(): ", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Notifies the geometric control that a property changed, and passes whether a callback is
        /// expected.
        /// </summary>
        private void Trigger3DGeometricLayoutHasChanged(string PropertyName, bool CallBack)
        {
            try
            {
                // Sends the message to whichever recipients are registered for
                // BMEValues3DToGeometricControl.
                Messenger.Default.Send<BMEValues3DToGeometricControl>(new BMEValues3DToGeometricControl()
                {
                    PropertyName = PropertyName,
                    IsCallBackRequired = CallBack,
                });
            }
            catch (Exception ex)
            {
                // Send failures are logged and otherwise ignored.
                Log.WriteLog("Error in function Trigger3DLayoutHasChanged", LogType.Error, ex);
            }
        }
        #endregion
    }
}
