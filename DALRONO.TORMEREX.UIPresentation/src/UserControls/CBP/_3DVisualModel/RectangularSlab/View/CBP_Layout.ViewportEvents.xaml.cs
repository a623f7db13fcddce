/*
 * Handles the rectangular-slab layout viewport: hover highlighting and selectability, the
 * dimension-edit popup's text box and buttons, and helpers that register materials and add, remove
 * or hide entities. The fields ent and entLabel hold the last hovered entity and label between
 * mouse moves, so each move first restores what the previous one highlighted. SelectedDim,
 * SelectedLabel, ArrLst and DimPopup are shared by the popup handlers. Enter and Apply both commit
 * through OnDimensionValueEdit, while Escape and Cancel close the popup and clear the edit state.
 */
using CustomControls;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Labels;
using devDept.Graphics;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.UserControls.Modeling.PIR_VisualModel.ViewModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using static System.FormattableString;
using Brushes = System.Windows.Media.Brushes;
using Color = System.Windows.Media.Color;
using Constants = DALRONO.TORMEREX.Shared.Constants;
using Font = System.Drawing.Font;
using Label = devDept.Eyeshot.Labels.Label;
using Point = System.Windows.Point;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View {
    public partial class CBP_Layout : UserControl {
        #region viewport event

        /// <summary>
        /// Runs on every mouse move over the viewport. Each lookup yields -1 when nothing is under
        /// the cursor or the viewport is null. The order matters: the cursor is reset first, the
        /// previously hovered entity is restored to black, and only then is the new hit
        /// highlighted. Otherwise a dimension left behind by the cursor would stay gold.
        /// </summary>
        private void ViewportLayout_CBP_MouseMove(object sender, MouseEventArgs e) {
            try {
                //get entity under mouse cursor
                int entityUnderMouseIndex = ViewportLayout_CBP?.GetEntityUnderMouseCursor(ViewportLayout_CBP.GetMousePosition(e).ConvertPoint())
                                            ?? -1;

                //get label under mouse cursor
                int LabelUnderMouseIndex = ViewportLayout_CBP?.GetLabelUnderMouseCursor(ViewportLayout_CBP.GetMousePosition(e).ConvertPoint())
                                            ?? -1;

                //change mouse cursor as hand
                if (IsActivePan && ViewportLayout_CBP != null) {
                    // While panning, the cursor stays SizeAll, because every branch that switches
                    // to Hand requires IsActivePan to be false.
                    ViewportLayout_CBP.Cursor = Cursors.SizeAll;
                } else if (ViewportLayout_CBP != null) {
                    ViewportLayout_CBP.Cursor = Cursors.Arrow;
                }

                // ent still refers to whatever was hovered on the previous move. Dimensions,
                // leaders and texts are repainted black here so that at most one of them is gold
                // at a time.
                if (ent != null) {
                    if ((ent is LinearDim) || (ent is Leader) || (ent is Text)) {
                        ent.ColorMethod = colorMethodType.byEntity;
                        ent.Color = System.Drawing.Color.Black;
                    }
                }


                // The hit index is used directly as a position in Entities, so it must come from
                // this same viewport's lookup above.
                if (entityUnderMouseIndex != -1 && !IsActivePan) {
                    if ((ViewportLayout_CBP.Entities != null) && (ViewportLayout_CBP.Entities.Count > 0)) {
                        ent = ViewportLayout_CBP.Entities[entityUnderMouseIndex];

                        if (ent != null) {
                            // Gold (255, 215, 0) marks a hovered dimension or leader. The
                            // validation check further down compares against this exact colour.
                            if ((ent is LinearDim) || (ent is Leader)) {
                                ent.ColorMethod = colorMethodType.byEntity;
                                ent.Color = System.Drawing.Color.FromArgb(255, 215, 0);
                                ViewportLayout_CBP.Cursor = System.Windows.Input.Cursors.Hand;
                            } else if (ent is Mesh) {
                                // A mesh whose line type is one of the eight directional or
                                // stretched types becomes selectable. Any other mesh is made
                                // unselectable, and trackball rotation is switched on so dragging
                                // it rotates the view.
                                if (ent.LineTypeName == Constants.Const_ydown_linetype || ent.LineTypeName == Constants.Const_xleft_linetype || ent.LineTypeName == Constants.Const_xright_linetype ||
                                        ent.LineTypeName == Constants.Const_yup_linetype || ent.LineTypeName == Constants.Const_ydown_linetypestretched || ent.LineTypeName == Constants.Const_yup_linetypestretched ||
                                        ent.LineTypeName == Constants.Const_xright_linetypestretched || ent.LineTypeName == Constants.Const_xleft_linetypestretched) {
                                    ent.Selectable = true;
                                    ViewportLayout_CBP.Cursor = System.Windows.Input.Cursors.Hand;
                                } else {
                                    ent.Selectable = false;
                                    ViewportLayout_CBP.Cursor = System.Windows.Input.Cursors.Hand;
                                    ViewportLayout_CBP.Rotate.RotationMode = rotationType.Trackball;
                                    ViewportLayout_CBP.Rotate.Enabled = true;
                                }
                                // This test runs after the line-type test, so its result is the
                                // one that stays in Selectable for every mesh. An arrow mesh is
                                // selectable only while its matching force or moment component is
                                // non-zero. For example, a line type containing XStraightArrow
                                // with ForceXAxisValue 0 is left unselectable.
                                if (ent.LineTypeName != null &&
                                    ((ent.LineTypeName.Contains(Constants.XStraightArrow) && ForceXAxisValue != 0) || (ent.LineTypeName.Contains(Constants.YStraightArrow) && ForceYAxisValue != 0) ||
                                     (ent.LineTypeName.Contains(Constants.ZStraightArrow) && ForceZAxisValue != 0) || (ent.LineTypeName.Contains(Constants.XTwsitedArrow) && MomentXAxisValue != 0) ||
                                     (ent.LineTypeName.Contains(Constants.YTwsitedArrow) && MomentYAxisValue != 0) || ((ent.LineTypeName.Contains(Constants.ZTwsitedArrow) && MomentZAxisValue != 0)))) {
                                    ent.Selectable = true;
                                    ViewportLayout_CBP.Cursor = System.Windows.Input.Cursors.Hand;
                                }
                                else {
                                    ent.Selectable = false;
                                    ViewportLayout_CBP.Cursor = System.Windows.Input.Cursors.Hand;
                                    ViewportLayout_CBP.Rotate.RotationMode = rotationType.Trackball;
                                    ViewportLayout_CBP.Rotate.Enabled = true;
                                }
                            } else if (ent is Text) {
                                ent.Selectable = true;
                                ViewportLayout_CBP.Cursor = System.Windows.Input.Cursors.Hand;
                            } else if (ent is Picture) {
                                ent.Selectable = true;
                                ViewportLayout_CBP.Cursor = System.Windows.Input.Cursors.Hand;
                            }
                        }
                    }
                } else {
                    // Reached when nothing is under the cursor or a pan is active. The last
                    // dimension, leader or text is returned to black, and any hovered label is
                    // deselected.
                    if (ent != null && ((ent is LinearDim) || (ent is Leader) || (ent is Text))) {
                        ent.ColorMethod = colorMethodType.byEntity;
                        ent.Color = System.Drawing.Color.Black;
                        if (entLabel != null) {
                            entLabel.Selected = false;
                        }
                    }
                }


                // The direct cast to LeaderAndText throws if the label at that index is of another
                // type; the outer catch then logs the error and skips the redraw for this move.
                if (LabelUnderMouseIndex != -1 && !IsActivePan) {
                    if ((ViewportLayout_CBP.Labels != null) && (ViewportLayout_CBP.Labels.Count > 0)) {
                        entLabel = (LeaderAndText)ViewportLayout_CBP.Labels[LabelUnderMouseIndex];
                        if (entLabel != null) {
                            if (entLabel != null) {
                                // Only labels whose Uid names a force or moment arrow are marked
                                // selected and selectable. Any other label is turned unselectable
                                // and trackball rotation is enabled, as for plain meshes.
                                if (entLabel.Uid != null &&
                                    (entLabel.Uid.Contains(Constants.XStraightArrow) || entLabel.Uid.Contains(Constants.YStraightArrow) ||
                                    entLabel.Uid.Contains(Constants.ZStraightArrow) || entLabel.Uid.Contains(Constants.XTwsitedArrow) ||
                                    entLabel.Uid.Contains(Constants.YTwsitedArrow) || entLabel.Uid.Contains(Constants.ZTwsitedArrow))) {
                                    entLabel.Selected = true;
                                    entLabel.Selectable = true;
                                    ViewportLayout_CBP.Cursor = System.Windows.Input.Cursors.Hand;
                                }
                                else {
                                    entLabel.Selectable = false;
                                    entLabel.Selected = false;
                                    ViewportLayout_CBP.Cursor = System.Windows.Input.Cursors.Hand;
                                    ViewportLayout_CBP.Rotate.RotationMode = rotationType.Trackball;
                                    ViewportLayout_CBP.Rotate.Enabled = true;
                                }
                            }
                        }
                    }
                } else {
                    if (entLabel != null) {
                        if (entLabel != null) {
                            entLabel.Selected = false;
                        }
                    }
                }

                // Validation is re-run only when 3D errors exist, an anchor force object is set,
                // and the remembered entity is not currently gold. Hovering a highlighted
                // dimension therefore does not trigger it.
                if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Count > 0 && ent != null && ent.Color != System.Drawing.Color.FromArgb(255, 215, 0) && Globals.Default.AnchorForceObj != null) {
                    TriggerValidationForUI((AnchorForce)Globals.Default.AnchorForceObj);
                }
                // Invalidate makes the colour, selection and cursor changes above appear on the
                // next repaint.
                ViewportLayout_CBP.Invalidate();
                base.OnMouseMove(e);
            }
            catch (Exception ex) {
                // Errors are only logged, with no message box, because this handler fires
                // continuously during mouse movement.
                Log.WriteLog("Error in function ViewportLayout_CBP_MouseMove(): ", LogType.Exception, ex);
            }
        }


        #region "DimPop Text Box and Button Events"


        /// <summary>
        /// Filters typed characters in the dimension box before they are inserted. The regex allows
        /// digits with at most one occurrence of the current culture's decimal separator, and
        /// unknown separators fall back to a dot. A non-matching character is rejected by setting
        /// Handled to true. For example, under a comma culture "7" and "," pass, but "." fails the
        /// pattern and is blocked.
        /// </summary>
        private void DimValue_PreviewTextInput(object sender, TextCompositionEventArgs e) {
            try {
                Regex regex;
                string numberSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                switch (numberSeparator) {
                    case ".":
                        regex = new Regex("^[0-9]*(?:\\.[0-9]*)?$");
                        break;
                    case ",":
                        regex = new Regex("^[0-9]*(?:\\,[0-9]*)?$");
                        break;
                    case " ":
                        regex = new Regex("^[0-9]*(?:\\ [0-9]*)?$");
                        break;
                    case "`":
                        regex = new Regex("^[0-9]*(?:\\`[0-9]*)?$");
                        break;
                    default:
                        regex = new Regex("^[0-9]*(?:\\.[0-9]*)?$");
                        break;
                }

                if (regex.IsMatch(e.Text)) {
                    // A dot that passed the pattern is still refused when the box already contains
                    // one, so the box holds at most one dot.
                    if (e.Text == "." || e.Text == "-") {
                        if (!((DevExpress.Xpf.Editors.ButtonEdit)sender).Text.Contains(e.Text)) {
                            e.Handled = false;
                        } else {
                            e.Handled = true;
                        }
                    } else {
                        e.Handled = false;
                    }
                } else {
                    e.Handled = true;
                }
            }
            catch (Exception ex) {
                Log.WriteLog("Error in function DimValue_PreviewTextInput(): ", LogType.Exception, ex);
            }
        }

        /// <summary>
        /// Enter commits the value, and Escape abandons the edit. Any other key only adjusts how
        /// the box looks or what it contains, after the character has already been inserted.
        /// </summary>
        private void DimValue_KeyUp(object sender, KeyEventArgs e) {
            try {
                if (e.Key == Key.Return) {
                    OnDimensionValueEdit();
                } else if (e.Key == Key.Escape) {
                    // Escape closes the popup, deselects the dimension, repaints, and clears both
                    // the edit value and ArrLst, so the next opening of the popup starts empty.
                    DimPopup.IsOpen = false;
                    if (SelectedDim != null) {
                        SelectedDim.Selected = false;
                    }
                    ViewportLayout_CBP.Invalidate();
                    this.DimValue.EditValue=string.Empty;
                    ArrLst = null;
                } else {
                    // The two branches depend on IsMomentForceAxisValueChanged. When it is false,
                    // a minus sign is flagged in bold orange-red and the dot key is normalised.
                    // When it is true, a minus key replaces the whole text with a lone "-".
                    if (!IsMomentForceAxisValueChanged()) {
                        if (DimValue.Text.Contains("-")) {
                            this.DimValue.FontWeight = FontWeight.FromOpenTypeWeight(600);
                            this.DimValue.Foreground = Brushes.OrangeRed;
                        } else if (e.Key == Key.OemPeriod || e.Key == Key.Decimal) {
                            // After a dot key, the text is reset to "0." in three cases: the box
                            // held the infinity constant, now holds two dots, or had a selection.
                            // For example, "1.5" followed by another dot gives "1.5.", which has
                            // two dots and becomes "0.".
                            if (DimValue.Text.Contains(Constants.Const_Infinity_Symbol)) {
                                DimValue.Text = "0.";
                            } else if (DimValue.Text.Count(c => c == '.') > 1) {
                                DimValue.Text = "0.";
                            } else if (DimValue.SelectedText.Count() > 0) {
                                DimValue.Text = "0.";
                            }
                            // Moves the caret to the end so the next digit lands after "0." and
                            // not before it.
                            DimValue.Select(DimValue.Text.Length, 0);

                        } else {
                            // Any other key restores the normal black text once no minus sign is
                            // present.
                            this.DimValue.Foreground = Brushes.Black;
                        }
                    } else {
                        if (e.Key == Key.OemMinus || e.Key == Key.Subtract) {
                            // The text is cleared before "-" is set, so the result is exactly "-"
                            // whatever the box held.
                            DimValue.Text = string.Empty;
                            DimValue.Text = "-";
                        }
                    }




                }
            } catch (Exception ex) {
                Log.WriteLog("Error in function DimValue_KeyUp(): ", LogType.Exception, ex);
                // Unlike the mouse handler, a key-up failure is also shown to the user in an error
                // box.
                WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Apply commits through the same method as Enter, so both paths behave identically.
        /// </summary>
        private void BtnApply_Click(object sender, RoutedEventArgs e) {
            try {
                OnDimensionValueEdit();
            } catch (Exception ex) {
                Log.WriteLog("Error in function BtnApply_Click(): ", LogType.Exception, ex);
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Cancel matches Escape and, in addition, deselects the selected label.
        /// </summary>
        private void BtnCancel_Click(object sender, RoutedEventArgs e) {
            try {
                DimPopup.IsOpen = false;
                if (SelectedDim != null) {
                    SelectedDim.Selected = false;
                }
                if (SelectedLabel != null) {
                    SelectedLabel.Selected = false;
                }
                ViewportLayout_CBP.Invalidate();
                this.DimValue.EditValue= string.Empty;
                ArrLst = null;
            } catch (Exception ex) {
                Log.WriteLog("Error in function BtnCancel_Click(): ", LogType.Exception, ex);
            }
        }

        /// <summary>
        /// Infinity is accepted only for the four edge line types CX plus/minus and CY plus/minus.
        /// For those, the box shows the infinity constant and PositiveInfinity is sent to the bound
        /// controls. For any other dimension only the selection is cleared. In both cases the popup
        /// is closed and the box border is reset.
        /// </summary>
        private void BtnInfinity_Click(object sender, RoutedEventArgs e) {
            try {
                if (SelectedDim != null) {
                    if (SelectedDim.LineTypeName == Constants.Const_EdgeCXPlus || SelectedDim.LineTypeName == Constants.Const_EdgeCXMinus ||
                        SelectedDim.LineTypeName == Constants.Const_EdgeCYPlus || SelectedDim.LineTypeName == Constants.Const_EdgeCYMinus) {
                        this.DimValue.Text = Constants.Const_Infinity_Symbol;
                        this.DimValue.EditValue= Constants.Const_Infinity_Symbol;
                        TriggerValueChangeFromGeometryToControls(SelectedDim.LineTypeName, Double.PositiveInfinity, true);
                        SelectedDim.Selected = false;
                    }
                    SelectedDim.Selected = false;
                }
                DimPopup.IsOpen = false;
                if (SelectedLabel != null) {
                    SelectedLabel.Selected = false;
                }
                DimValue.BorderBrush = null;
            } catch (Exception ex) {
                Log.WriteLog("Error in function btnInfinity_Click(): ", LogType.Exception, ex);
            }
        }
        #endregion
        #endregion
        private Uri GetUriFromResource(string ResourceFilename) {
            return new Uri("pack://application:,,,/Resources/ToolBar_ArrowIcons/" + ResourceFilename);
        }
        #region Public Methods

        /// <summary>
        /// Registers named materials and line types on the given viewport so that entities can
        /// refer to them by name. Concrete uses a textured material; plate and profile start from
        /// the library's structural steel preset, and anchors from its chrome preset with dimmer
        /// lighting terms. The Bitmap loads of the plate and profile textures are not attached to
        /// any material here.
        /// </summary>
        public void AddMaterials(ViewportLayout VP) {
            try {
                Bitmap concreteTexture = new Bitmap(Resource.Grey_Bump);
                Bitmap plateTexture = new Bitmap(Resource.BasePlate);
                Bitmap profileTexture = new Bitmap(Resource.profile);

                Material concreteMaterial = new Material(concreteTexture);
                Material plateMaterial = Material.StructuralSteel;
                Material profileMaterial = Material.StructuralSteel;
                Material anchorMaterial = Material.Chrome;
                concreteMaterial.Shininess = 0.02f;
                profileMaterial.Shininess = 0.01f;
                anchorMaterial.Environment = 0.1f;
                anchorMaterial.Ambient = System.Drawing.Color.FromArgb(25, 25, 25);
                anchorMaterial.Diffuse = System.Drawing.Color.LightGray;
                anchorMaterial.Specular = System.Drawing.Color.FromArgb(31, 31, 31);
                anchorMaterial.Shininess = 0.03f;
                // The dotted line's dash and gap scale with ScaleFactor. For example, a
                // ScaleFactor of 2 gives dashes and gaps of 1.2, while DashDot keeps a fixed 0.4.
                float dashSize = (float)(0.60 * ScaleFactor);
                VP.Materials.Add("concreteMaterial", concreteMaterial);
                VP.Materials.Add("plateMaterial", plateMaterial);
                VP.Materials.Add("profileMaterial", profileMaterial);
                VP.Materials.Add("anchorMaterial", anchorMaterial);
                VP.LineTypes.Add("DashDot", new float[] { 0.4f, -0.4f, 0.4f, -0.4f });
                VP.LineTypes.Add("DottedLine", new float[] { dashSize, -dashSize, dashSize, -dashSize });
            } catch (Exception ex) {
                Log.WriteLog("Error in function AddMaterials(): ", LogType.Exception, ex);
            }
        }

        /// <summary>
        /// The exact-type test applies LineThickness only to LinearDim itself, not to derived
        /// types. The entity then goes onto the given layer with the given colour. A null entity is
        /// ignored.
        /// </summary>
        public void AddEntityToViewport(Entity EntityToAdd, int LayerIndex, System.Drawing.Color EntityColor) {
            try {
                if (EntityToAdd != null) {
                    if (EntityToAdd.GetType() == typeof(LinearDim)) {
                        EntityToAdd.LineWeightMethod = colorMethodType.byEntity;
                        EntityToAdd.LineWeight = LineThickness;
                    }
                    ViewportLayout_CBP.Entities.Add(EntityToAdd, LayerIndex, EntityColor);
                    ViewportLayout_CBP.Invalidate();
                }
            } catch (Exception ex) {
                Log.WriteLog("Error in function AddEntityToViewport(): ", LogType.Exception, ex);
            }
        }

        /// <summary>
        /// Each entity keeps its own Color. The viewport is invalidated once per added entity. A
        /// null list makes the foreach throw, and that error is caught and logged.
        /// </summary>
        public void AddEntityToViewport(List<Entity> EntityToAdd, int LayerIndex) {
            try {
                foreach (Entity curEntity in EntityToAdd) {
                    if (curEntity != null) {
                        if (curEntity.GetType() == typeof(LinearDim)) {
                            curEntity.LineWeightMethod = colorMethodType.byEntity;
                            curEntity.LineWeight = LineThickness;
                        }
                        ViewportLayout_CBP.Entities.Add(curEntity, LayerIndex, curEntity.Color);
                        ViewportLayout_CBP.Invalidate();
                    }
                }
            } catch (Exception ex) {
                Log.WriteLog("Error in function AddEntityToViewport() overloaded: ", LogType.Exception, ex);
            }
        }


        /// <summary>
        /// Adds the labels in list order and skips null entries. Labels are added to the viewport's
        /// label collection without reference to LayerIndex.
        /// </summary>
        public void AddLabelToViewport(List<Label> LabelToAdd, int LayerIndex) {
            try {
                foreach (Label curEntity in LabelToAdd) {
                    if (curEntity != null) {
                        ViewportLayout_CBP.Labels.Add(curEntity);
                        ViewportLayout_CBP.Invalidate();
                    }
                }
            } catch (Exception ex) {
                Log.WriteLog("Error in function AddEntityToViewport() overloaded: ", LogType.Exception, ex);
            }
        }

        public void RemoveEntityFromViewport(Entity EntityToRemove) {
            try {
                if (EntityToRemove != null) {
                    ViewportLayout_CBP.Entities.Remove(EntityToRemove);
                    ViewportLayout_CBP.Invalidate();
                }
            } catch (Exception ex) {
                Log.WriteLog("Error in function RemoveEntityFromViewport(): ", LogType.Exception, ex);
            }
        }

        /// <summary>
        /// Unlike the list add, this overload repaints only once, after all removals.
        /// </summary>
        public void RemoveEntityFromViewport(List<Entity> EntityToRemove) {
            try {
                foreach (Entity curEntity in EntityToRemove) {
                    if (curEntity != null) {
                        ViewportLayout_CBP.Entities.Remove(curEntity);
                    }
                }
                ViewportLayout_CBP.Invalidate();
            } catch (Exception ex) {
                Log.WriteLog("Error in function RemoveEntityFromViewport(): ", LogType.Exception, ex);
            }
        }

        /// <summary>
        /// Removes every entity whose line type names a concrete or steel deck mesh or one of the
        /// deck dimensions. Matches are collected first because removing from Entities while
        /// enumerating it would fail. This method has no try/catch, so any exception reaches the
        /// caller.
        /// </summary>
        public void RemoveDeckMemberFromViewport() {
            List<Entity> RemoveEntities = new List<Entity>();

            List<string> ToBeRemovedLineTypes = new List<string>() {
                Constants.MeshConcreteDeck,Constants.MeshSteelDeckPlate
                ,Constants.LDSDLowerFluteWidth,Constants.LDSDUpperFluteWidth,Constants.LDSDFluteSpanWidth,Constants.LDSDHeight
            };

            foreach (var entity in ViewportLayout_CBP.Entities) {
                foreach (var type in ToBeRemovedLineTypes) {
                    if (entity.LineTypeName == type) {
                        RemoveEntities.Add(entity);
                    }
                }
            }

            foreach (var deckEntity in RemoveEntities) {
                ViewportLayout_CBP.Entities.Remove(deckEntity);
            }

            ViewportLayout_CBP.Invalidate();
        }
        /// <summary>
        /// Sets Visible on every entity with exactly this line type. Because isVisible defaults to
        /// true, a call with only a line type shows the entities rather than hiding them. ToList
        /// takes a snapshot, so the loop does not enumerate the live collection.
        /// </summary>
        public void HideEntityFromViewport(string LineTypeName, bool isVisible = true) {
            try {
                if ((ViewportLayout_CBP != null) && (ViewportLayout_CBP.Entities != null) && (ViewportLayout_CBP.Entities.Count > 0)) {
                    foreach (Entity entity in ViewportLayout_CBP.Entities.ToList()) {
                        if (entity.LineTypeName == LineTypeName) {
                            entity.Visible = isVisible;
                        }
                    }
                }
            } catch (Exception ex) {
                Log.WriteLog("Error in function RemoveEntityFromViewport(): ", LogType.Exception, ex);
            }
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Clamps the value used for drawing to the allowed range, while the display value keeps
        /// the raw input. For example, with an upper limit of 40 and an input of 55, BPThickness
        /// becomes 40 and BPThicknessDisplayValue is 55.
        /// </summary>
        private void SetBPThickness(double Thickness) {
            if (Thickness > BPThicknessUpperLimit) {
                BPThickness = BPThicknessUpperLimit;
            } else if (Thickness < BPThicknessLowerLimit) {
                BPThickness = BPThicknessLowerLimit;
            } else {
                BPThickness = Thickness;
            }
            BPThicknessDisplayValue = Thickness;

        }

        /// <summary>
        /// Caps the stand-off at Constants.StandOffValue(). There is no lower bound, so zero or
        /// negative values are stored unchanged.
        /// </summary>
        private void SetStandOffDistance(double standoffDistance) {
            if (standoffDistance > Constants.StandOffValue()) {
                StandOffDistance = Constants.StandOffValue();
            } else {
                StandOffDistance = standoffDistance;
            }
        }




        #endregion
    }
}
