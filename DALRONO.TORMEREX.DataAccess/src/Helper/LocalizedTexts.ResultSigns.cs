/*
 * Supplies the text for popup labels, buttons and anchor design result headings, and the symbol
 * parts for design formulas, as bindable properties on a class that raises change notifications.
 * Each string property returns its stored field when that field holds visible text, and otherwise
 * returns a built-in English string, so an unset or blank entry never shows as empty. Each
 * string[] property builds its symbol from Shared.Globals.Default.CurrentDesignMethodValue every
 * time it is read. Most of them return parts only for values 3 or 38 and a pair of empty strings
 * otherwise, while the last four switch on value 4 instead. Setters assign a field and then call
 * RaisePropertyChanged, which prompts bound views to read the getter again.
 */
namespace DALRONO.TORMEREX.DataAccess.Helper
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public partial class LocalizedTexts : INotifyPropertyChanged
    {
        /// <summary>
        /// Label for the snap-to-grid toggle. Its getter prefers the stored text and falls back to
        /// an English default. Every other string property below follows the same getter and setter
        /// shape, so a change to this pattern must be repeated in each of them.
        /// </summary>
        public string PopupSnapToGrid
        {
            get
            {
                // IsNullOrWhiteSpace treats null, "" and whitespace-only text alike. For example,
                // a stored value of "   " fails this test, so the getter returns the default
                // rather than blank text.
                if (!string.IsNullOrWhiteSpace(this._popupSnapToGrid))
                {
                    return this._popupSnapToGrid;
                }
                else
                {
                    // This fallback is returned each time the field lacks visible text. It is not
                    // written back into the field, so the field stays null or blank until a setter
                    // assigns real text.
                    return "Snap to Grid (On / Off)";
                }
            }
            set
            {
                // String != compares the characters, not the references. The field is overwritten
                // only when the incoming text differs, and null counts as different from any
                // non-null text.
                if (value != this._popupSnapToGrid)
                {
                    this._popupSnapToGrid = value;
                }

                // The notification is raised on every set, even when the comparison above left the
                // field untouched. Assigning the same text twice therefore notifies listeners
                // twice.
                this.RaisePropertyChanged("PopupSnapToGrid");
            }
        }

        /// <summary>
        /// Label for the grid-visibility toggle. A whitespace-only assignment is stored, but the
        /// getter still returns this default.
        /// </summary>
        public string PopupViewGrid
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._popupViewGrid))
                {
                    return this._popupViewGrid;
                }
                else
                {
                    // This default is a fixed literal and is separate from the default of
                    // PopupSnapToGrid.
                    return "View Grid(On / Off)";
                }
            }
            set
            {
                if (value != this._popupViewGrid)
                {
                    this._popupViewGrid = value;
                }

                this.RaisePropertyChanged("PopupViewGrid");
            }
        }

        /// <summary>
        /// Text for the confirm button of the anchor-hole popup. It has its own field, so changing
        /// it leaves the base-plate and rotate buttons unchanged.
        /// </summary>
        public string PopupAnchorHoleOkButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._popupAnchorHoleOkButton))
                {
                    return this._popupAnchorHoleOkButton;
                }
                else
                {
                    // Used until a non-blank value is assigned to the field.
                    return "OK";
                }
            }
            set
            {
                if (value != this._popupAnchorHoleOkButton)
                {
                    this._popupAnchorHoleOkButton = value;
                }

                this.RaisePropertyChanged("PopupAnchorHoleOkButton");
            }
        }


        /// <summary>
        /// Cancel button text for the anchor-hole popup. The default is uppercase, like the other
        /// button defaults in this class.
        /// </summary>
        public string PopupAnchorHoleCancelButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._popupAnchorHoleCancelButton))
                {
                    return this._popupAnchorHoleCancelButton;
                }
                else
                {
                    return "CANCEL";
                }
            }
            set
            {
                // Same compare-then-assign step as the other setters. The notification below fires
                // whether or not the field changed.
                if (value != this._popupAnchorHoleCancelButton)
                {
                    this._popupAnchorHoleCancelButton = value;
                }

                this.RaisePropertyChanged("PopupAnchorHoleCancelButton");
            }
        }

        /// <summary>
        /// Snap-to-grid label for the base-plate popup. It starts with the same default text as
        /// PopupSnapToGrid but is backed by a separate field, so each can be translated on its own.
        /// </summary>
        public string PopupBasePlateSnapToGrid
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._popupBasePlateSnapToGrid))
                {
                    return this._popupBasePlateSnapToGrid;
                }
                else
                {
                    return "Snap to Grid (On / Off)";
                }
            }
            set
            {
                if (value != this._popupBasePlateSnapToGrid)
                {
                    this._popupBasePlateSnapToGrid = value;
                }

                this.RaisePropertyChanged("PopupBasePlateSnapToGrid");
            }
        }

        /// <summary>
        /// Heading for the node addition rule in a popup.
        /// </summary>
        public string PopupNodeAdditionRule
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._popupNodeAdditionRule))
                {
                    return this._popupNodeAdditionRule;
                }
                else
                {
                    // This default begins with a space and is returned exactly as written. The
                    // whitespace check above applies only to the stored field, never to this
                    // literal.
                    return " Node Addition Rule";
                }
            }
            set
            {
                if (value != this._popupNodeAdditionRule)
                {
                    this._popupNodeAdditionRule = value;
                }

                this.RaisePropertyChanged("PopupNodeAdditionRule");
            }
        }

        /// <summary>
        /// Grid-visibility label for the base-plate popup. It is kept apart from PopupViewGrid so
        /// the two popups can show different text.
        /// </summary>
        public string PopupBasePlateViewGrid
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._popupBasePlateViewGrid))
                {
                    return this._popupBasePlateViewGrid;
                }
                else
                {
                    return "View Grid(On / Off)";
                }
            }
            set
            {
                if (value != this._popupBasePlateViewGrid)
                {
                    this._popupBasePlateViewGrid = value;
                }

                this.RaisePropertyChanged("PopupBasePlateViewGrid");
            }
        }

        /// <summary>
        /// Confirm button text for the base-plate popup, with the same fallback to "OK" as the
        /// anchor-hole popup.
        /// </summary>
        public string PopupBasePlateOkButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._popupBasePlateOkButton))
                {
                    return this._popupBasePlateOkButton;
                }
                else
                {
                    return "OK";
                }
            }
            set
            {
                if (value != this._popupBasePlateOkButton)
                {
                    this._popupBasePlateOkButton = value;
                }

                this.RaisePropertyChanged("PopupBasePlateOkButton");
            }
        }

        /// <summary>
        /// Cancel button text for the base-plate popup. Assigning an empty string makes the getter
        /// return "CANCEL" again.
        /// </summary>
        public string PopupBasePlateCancelButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._popupBasePlateCancelButton))
                {
                    return this._popupBasePlateCancelButton;
                }
                else
                {
                    return "CANCEL";
                }
            }
            set
            {
                if (value != this._popupBasePlateCancelButton)
                {
                    this._popupBasePlateCancelButton = value;
                }

                this.RaisePropertyChanged("PopupBasePlateCancelButton");
            }
        }

        /// <summary>
        /// Label for the last-node choice. It sits next to NearestNode, so each choice has its own
        /// text.
        /// </summary>
        public string LastNode
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._lastNode))
                {
                    return this._lastNode;
                }
                else
                {
                    return "Last Node";
                }
            }
            set
            {
                if (value != this._lastNode)
                {
                    this._lastNode = value;
                }

                this.RaisePropertyChanged("LastNode");
            }
        }

        /// <summary>
        /// Label for the nearest-node choice, with the same stored-or-default rule.
        /// </summary>
        public string NearestNode
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._nearestNode))
                {
                    return this._nearestNode;
                }
                else
                {
                    return "Nearest Node";
                }
            }
            set
            {
                if (value != this._nearestNode)
                {
                    this._nearestNode = value;
                }

                this.RaisePropertyChanged("NearestNode");
            }
        }

        /// <summary>
        /// Caption for the rotation angle input in the rotate popup.
        /// </summary>
        public string PopupRotationAngle
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._popupRotationAngle))
                {
                    return this._popupRotationAngle;
                }
                else
                {
                    return "Rotation Angle";
                }
            }
            set
            {
                if (value != this._popupRotationAngle)
                {
                    this._popupRotationAngle = value;
                }

                this.RaisePropertyChanged("PopupRotationAngle");
            }
        }
        /// <summary>
        /// Unit text shown beside the rotation angle. The default is lowercase, so a translation
        /// assigned here replaces the whole unit string.
        /// </summary>
        public string PopupDeg
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._popupDeg))
                {
                    return this._popupDeg;
                }
                else
                {
                    return "deg";
                }
            }
            set
            {
                if (value != this._popupDeg)
                {
                    this._popupDeg = value;
                }

                this.RaisePropertyChanged("PopupDeg");
            }
        }

        /// <summary>
        /// Caption for the rotation direction choice in the rotate popup.
        /// </summary>
        public string PopupRotationDirection
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._popupRotationDirection))
                {
                    return this._popupRotationDirection;
                }
                else
                {
                    return "Rotation Direction";
                }
            }
            set
            {
                if (value != this._popupRotationDirection)
                {
                    this._popupRotationDirection = value;
                }

                this.RaisePropertyChanged("PopupRotationDirection");
            }
        }

        /// <summary>
        /// Text for the button that applies the rotation.
        /// </summary>
        public string PopupRotateAnchorButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._popupRotateAnchorButton))
                {
                    return this._popupRotateAnchorButton;
                }
                else
                {
                    return "ROTATE";
                }
            }
            set
            {
                if (value != this._popupRotateAnchorButton)
                {
                    this._popupRotateAnchorButton = value;
                }

                this.RaisePropertyChanged("PopupRotateAnchorButton");
            }
        }


        /// <summary>
        /// Cancel button of the rotate popup. It is kept apart from the anchor-hole and base-plate
        /// cancel buttons, so three separate fields hold cancel text.
        /// </summary>
        public string PopupRotateCancelButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._popupRotateCancelButton))
                {
                    return this._popupRotateCancelButton;
                }
                else
                {
                    return "CANCEL";
                }
            }
            set
            {
                if (value != this._popupRotateCancelButton)
                {
                    this._popupRotateCancelButton = value;
                }

                this.RaisePropertyChanged("PopupRotateCancelButton");
            }
        }

        /// <summary>
        /// Uppercase tension heading for the results. TensionLabel holds a mixed-case form in its
        /// own field, so setting one leaves the other unchanged.
        /// </summary>
        public string Tension
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._tension))
                {
                    return this._tension;
                }
                else
                {
                    return "TENSION";
                }
            }
            set
            {
                if (value != this._tension)
                {
                    this._tension = value;
                }

                this.RaisePropertyChanged("Tension");
            }
        }
        /// <summary>
        /// Uppercase shear heading. Its mixed-case counterpart is ShearLabel.
        /// </summary>
        public string Shear
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._shear))
                {
                    return this._shear;
                }
                else
                {
                    return "SHEAR";
                }
            }
            set
            {
                if (value != this._shear)
                {
                    this._shear = value;
                }

                this.RaisePropertyChanged("Shear");
            }
        }

        /// <summary>
        /// Uppercase heading for the combined tension and shear result.
        /// </summary>
        public string Interaction
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._interaction))
                {
                    return this._interaction;
                }
                else
                {
                    return "INTERACTION";
                }
            }
            set
            {
                if (value != this._interaction)
                {
                    this._interaction = value;
                }

                this.RaisePropertyChanged("Interaction");
            }
        }

        /// <summary>
        /// Label for the utilization value. It is blank-checked like the others, so a whitespace
        /// translation falls back to the English text.
        /// </summary>
        public string Utilization
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._utilization))
                {
                    return this._utilization;
                }
                else
                {
                    return "Utilization";
                }
            }
            set
            {
                if (value != this._utilization)
                {
                    this._utilization = value;
                }

                this.RaisePropertyChanged("Utilization");
            }
        }

        /// <summary>
        /// Mixed-case tension label, stored apart from the uppercase Tension heading.
        /// </summary>
        public string TensionLabel
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._tensionLabel))
                {
                    return this._tensionLabel;
                }
                else
                {
                    return "Tension";
                }
            }
            set
            {
                if (value != this._tensionLabel)
                {
                    this._tensionLabel = value;
                }

                this.RaisePropertyChanged("TensionLabel");
            }
        }

        /// <summary>
        /// Mixed-case shear label, stored apart from the uppercase Shear heading.
        /// </summary>
        public string ShearLabel
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._shearLabel))
                {
                    return this._shearLabel;
                }
                else
                {
                    return "Shear";
                }
            }
            set
            {
                if (value != this._shearLabel)
                {
                    this._shearLabel = value;
                }

                this.RaisePropertyChanged("ShearLabel");
            }
        }


        /// <summary>
        /// Label for the combination entry in the results.
        /// </summary>
        public string Combination
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._combination))
                {
                    return this._combination;
                }
                else
                {
                    return "Combination";
                }
            }
            set
            {
                if (value != this._combination)
                {
                    this._combination = value;
                }

                this.RaisePropertyChanged("Combination");
            }
        }

        /// <summary>
        /// Label for the design proof.
        /// </summary>
        public string DesignProof
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._designProof))
                {
                    return this._designProof;
                }
                else
                {
                    return "Design Proof";
                }
            }
            set
            {
                if (value != this._designProof)
                {
                    this._designProof = value;
                }

                this.RaisePropertyChanged("DesignProof");
            }
        }

        /// <summary>
        /// Label for the steel strength check.
        /// </summary>
        public string SteelStrength
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._steelStrength))
                {
                    return this._steelStrength;
                }
                else
                {
                    return "Steel Strength";
                }
            }
            set
            {
                if (value != this._steelStrength)
                {
                    this._steelStrength = value;
                }

                this.RaisePropertyChanged("SteelStrength");
            }
        }

        /// <summary>
        /// Steel strength label variant whose default names a lever arm. It is backed by its own
        /// field, separate from SteelStrength.
        /// </summary>
        public string SteelStrengthW
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._steelStrengthW))
                {
                    return this._steelStrengthW;
                }
                else
                {
                    return "Steel Strength(w/ Lever Arm)";
                }
            }
            set
            {
                if (value != this._steelStrengthW)
                {
                    this._steelStrengthW = value;
                }

                this.RaisePropertyChanged("SteelStrengthW");
            }
        }

        /// <summary>
        /// Label for the concrete breakout strength check.
        /// </summary>
        public string ConcreteBreakoutStrength
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._concreteBreakoutStrength))
                {
                    return this._concreteBreakoutStrength;
                }
                else
                {
                    return "Concrete Breakout Strength";
                }
            }
            set
            {
                if (value != this._concreteBreakoutStrength)
                {
                    this._concreteBreakoutStrength = value;
                }

                this.RaisePropertyChanged("ConcreteBreakoutStrength");
            }
        }

        /// <summary>
        /// Label for the pryout strength check.
        /// </summary>
        public string PryoutStrength
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._pryoutStrength))
                {
                    return this._pryoutStrength;
                }
                else
                {
                    return "Pryout Strength";
                }
            }
            set
            {
                if (value != this._pryoutStrength)
                {
                    this._pryoutStrength = value;
                }

                this.RaisePropertyChanged("PryoutStrength");
            }
        }

        /// <summary>
        /// Label for the pullout strength check.
        /// </summary>
        public string PulloutStrength
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._pulloutStrength))
                {
                    return this._pulloutStrength;
                }
                else
                {
                    return "Pullout Strength";
                }
            }
            set
            {
                if (value != this._pulloutStrength)
                {
                    this._pulloutStrength = value;
                }

                this.RaisePropertyChanged("PulloutStrength");
            }
        }

        /// <summary>
        /// Label for the bond strength check.
        /// </summary>
        public string BondStrength
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._bondStrength))
                {
                    return this._bondStrength;
                }
                else
                {
                    return "Bond Strength";
                }
            }
            set
            {
                if (value != this._bondStrength)
                {
                    this._bondStrength = value;
                }

                this.RaisePropertyChanged("BondStrength");
            }
        }

        /// <summary>
        /// The property name SplitCEN and its default text "Concrete Splitting" differ. Bindings
        /// must use the name SplitCEN, because that is the name passed to RaisePropertyChanged.
        /// </summary>
        public string SplitCEN
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._splitCEN))
                {
                    return this._splitCEN;
                }
                else
                {
                    return "Concrete Splitting";
                }
            }
            set
            {
                if (value != this._splitCEN)
                {
                    this._splitCEN = value;
                }

                this.RaisePropertyChanged("SplitCEN");
            }
        }

        /// <summary>
        /// Label for the side-face blowout strength check, the last plain text property before the
        /// symbol arrays.
        /// </summary>
        public string SideFaceBlowoutStrength
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this._sideFaceBlowoutStrength))
                {
                    return this._sideFaceBlowoutStrength;
                }
                else
                {
                    return "Side-Face Blowout Strength";
                }
            }
            set
            {
                if (value != this._sideFaceBlowoutStrength)
                {
                    this._sideFaceBlowoutStrength = value;
                }

                this.RaisePropertyChanged("SideFaceBlowoutStrength");
            }
        }


        /// <summary>
        /// First of the symbol properties. Element 0 holds the letter, and the later elements hold
        /// the text shown with it. The getter computes its result from CurrentDesignMethodValue
        /// alone and reads no field.
        /// </summary>
        public string[] NedSign
        {
            get
            {
                // Only design method values 3 or 38 produce a visible symbol. Any other value,
                // including 4, takes the else branch.
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    // A new array is built on each read, so a caller that edits the returned array
                    // does not affect later reads.
                    return new[] { "N", "ed" };
                }
                else
                {
                    // For other design methods the result has two empty parts. Views bound here
                    // then render nothing rather than failing on a null array.
                    return new[] { "", "" };
                }
            }
            // The setter assigns a field and notifies, so listeners re-read the getter. The value
            // shown still comes from the design method check.
            set
            {
                this._nedSign = value;
                this.RaisePropertyChanged("NedSign");
            }
        }

        /// <summary>
        /// Shear counterpart of NedSign, with the same 3-or-38 rule and the same two-part shape.
        /// </summary>
        public string[] VedSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "V", "ed" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._vedSign = value;
                this.RaisePropertyChanged("VedSign");
            }
        }

        /// <summary>
        /// Tension design resistance symbol. It returns the pair {"N", "Rd,s"} for values 3 or 38
        /// and the empty pair otherwise.
        /// </summary>
        public string[] NrdSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "N", "Rd,s" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._nedSign = value;
                this.RaisePropertyChanged("NrdSign");
            }
        }

        /// <summary>
        /// Same shape as NrdSign, with a different second part.
        /// </summary>
        public string[] NrdSpSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "N", "Rd,sp" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._nrdspSign = value;
                this.RaisePropertyChanged("NrdSpSign");
            }
        }

        /// <summary>
        /// For values 3 or 38 this returns three parts, but the fallback returns two. Consumers
        /// that index elements must handle both lengths; for example, element 2 exists only in the
        /// first case.
        /// </summary>
        public string[] Mrks0Sign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "M", "0", "Rk,s" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._nedSign = value;
                this.RaisePropertyChanged("_mrks0Sign");
            }
        }

        /// <summary>
        /// Two-part variant of Mrks0Sign. Both branches return two elements.
        /// </summary>
        public string[] MrksSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "M", "Rk,s" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._nedSign = value;
                this.RaisePropertyChanged("_mrksSign");
            }
        }

        /// <summary>
        /// Shear design resistance symbol, using the same design method test as the tension symbols
        /// above.
        /// </summary>
        public string[] VrdSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "V", "Rd,s" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._vrdSign = value;
                this.RaisePropertyChanged("VrdSign");
            }
        }
        /// <summary>
        /// Returns {"N", "Rk,s"} for values 3 or 38 and the empty pair otherwise.
        /// </summary>
        public string[] NrkfSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "N", "Rk,s" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._nrkfSign = value;
                this.RaisePropertyChanged("NrkfSign");
            }
        }

        /// <summary>
        /// Same rule as NrkfSign, with the second part "Rk,sp".
        /// </summary>
        public string[] NrkfSpSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "N", "Rk,sp" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._nrkfSpSign = value;
                this.RaisePropertyChanged("NrkfSpSign");
            }
        }

        /// <summary>
        /// Shear counterpart of NrkfSign.
        /// </summary>
        public string[] VrkfSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "V", "Rk,s" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._vrkfSign = value;
                this.RaisePropertyChanged("VrkfSign");
            }
        }

        /// <summary>
        /// Returns three parts for values 3 or 38 and two empty parts otherwise, so the length
        /// depends on the design method, as in Mrks0Sign.
        /// </summary>
        public string[] NRK0Sign
        {
            get
            {

                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "N", "0", "Rk,c" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._nrk0Sign = value;
                this.RaisePropertyChanged("NRK0Sign");
            }
        }

        /// <summary>
        /// Three-part symbol like NRK0Sign. The fallback is again a two-element empty array.
        /// </summary>
        public string[] NRK0SpSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "N", "0", "Rk,sp" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._nrk0SpSign = value;
                this.RaisePropertyChanged("_nrk0SpSign");
            }
        }

        /// <summary>
        /// Three-part shear symbol. The middle part "0" matches the pattern of NRK0Sign.
        /// </summary>
        public string[] VRK0Sign
        {
            get
            {

                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "V", "0", "Rk,s" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._vrk0Sign = value;
                this.RaisePropertyChanged("VRK0Sign");
            }
        }

        /// <summary>
        /// Two-part symbol built from a lowercase letter and a subscript, under the same 3-or-38
        /// rule.
        /// </summary>
        public string[] HefSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "h", "ef" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._hefSign = value;
                this.RaisePropertyChanged("HefSign");
            }
        }
        /// <summary>
        /// Two-part area symbol. AreaRefSign is the matching three-part form.
        /// </summary>
        public string[] AreaActSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "A", "c,N" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._nedSign = value;
                this.RaisePropertyChanged("AreaActSign");
            }
        }
        /// <summary>
        /// Three-part area symbol. Like the other three-part properties, its empty fallback has
        /// only two elements.
        /// </summary>
        public string[] AreaRefSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "A", "0", "c,N" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._nedSign = value;
                this.RaisePropertyChanged("AreaRefSign");
            }
        }
        /// <summary>
        /// The first part is the Greek letter gamma. The text relies on the source file's encoding
        /// to reach the view unchanged.
        /// </summary>
        public string[] GammaSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "γ", "Ms" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._gammaSign = value;
                this.RaisePropertyChanged("GammaSign");
            }
        }
        /// <summary>
        /// Gamma symbol with a different second part from GammaSign. Both follow the same 3-or-38
        /// rule.
        /// </summary>
        public string[] GammaSpSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "γ", "Msp" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._gammaSpSign = value;
                this.RaisePropertyChanged("GammaSpSign");
            }
        }
        /// <summary>
        /// Gamma symbol returned as a new two-element array on every read.
        /// </summary>
        public string[] GammaNBRSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "γ", "Mc" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._gammaNBRSign = value;
                this.RaisePropertyChanged("GammaNBRSign");
            }
        }
        /// <summary>
        /// The first part is the Greek letter alpha, with its subscript text in the second part.
        /// </summary>
        public string[] AlphaEqSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "α", "eq" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._alphaEqSign = value;
                this.RaisePropertyChanged("AlphaEqSign");
            }
        }
        /// <summary>
        /// Alpha symbol, differing from AlphaEqSign only in its second part.
        /// </summary>
        public string[] AlphaGapSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "α", "gap" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._alphaGapSign = value;
                this.RaisePropertyChanged("AlphaGapSign");
            }
        }
        /// <summary>
        /// Alpha symbol with a lowercase second part.
        /// </summary>
        public string[] AlphaMSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "α", "m" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._alphaMSign = value;
                this.RaisePropertyChanged("AlphaMSign");
            }
        }
        /// <summary>
        /// The property name starts with a lowercase letter and is notified as "laSign". A binding
        /// path must use the same casing to receive updates.
        /// </summary>
        public string[] laSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "l", "a" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._laSign = value;
                this.RaisePropertyChanged("laSign");
            }
        }
        /// <summary>
        /// Two-part symbol with a numeric second part, shown only for values 3 or 38.
        /// </summary>
        public string[] a3Sign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "a", "3" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._a3Sign = value;
                this.RaisePropertyChanged("a3Sign");
            }
        }
        /// <summary>
        /// Two-part symbol shown only for values 3 or 38. The getter ignores any stored value, like
        /// the other symbol getters.
        /// </summary>
        public string[] e1Sign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "e", "1" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._a3Sign = value;
                this.RaisePropertyChanged("e1Sign");
            }
        }
        /// <summary>
        /// The first part is the Greek letter psi. The five PSI properties that follow differ only
        /// in their second part.
        /// </summary>
        public string[] PSINSSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "Ψ", "s,N" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._nedSign = value;
                this.RaisePropertyChanged("PSINSSign");
            }
        }
        /// <summary>
        /// Psi symbol with the second part "re,N".
        /// </summary>
        public string[] PSINRESign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "Ψ", "re,N" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._nedSign = value;
                this.RaisePropertyChanged("PSINRESign");
            }
        }
        /// <summary>
        /// Psi symbol with the second part "ec,N".
        /// </summary>
        public string[] PSINECSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "Ψ", "ec,N" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._nedSign = value;
                this.RaisePropertyChanged("PSINECSign");
            }
        }
        /// <summary>
        /// Psi symbol with the second part "M,N".
        /// </summary>
        public string[] PSINMSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "Ψ", "M,N" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._psiNMSign = value;
                this.RaisePropertyChanged("PSINMSign");
            }
        }
        /// <summary>
        /// Psi symbol with the second part "h,sp".
        /// </summary>
        public string[] PSIHSpSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "Ψ", "h,sp" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._psiHSpSign = value;
                this.RaisePropertyChanged("PSIHSpSign");
            }
        }
        /// <summary>
        /// Two-part symbol with an uppercase S. SCRSPSign is the variant with "sp".
        /// </summary>
        public string[] SCRNSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "S", "cr,N" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._sCRNSign = value;
                this.RaisePropertyChanged("SCRNSign");
            }
        }
        /// <summary>
        /// Variant of SCRNSign with the second part "cr,sp".
        /// </summary>
        public string[] SCRSPSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "S", "cr,sp" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._sCRSPSign = value;
                this.RaisePropertyChanged("SCRSPSign");
            }
        }
        /// <summary>
        /// Two-part symbol with an uppercase C. CCRSPSign is the variant with "sp".
        /// </summary>
        public string[] CCRNSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "C", "cr,N" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._cCRNSign = value;
                this.RaisePropertyChanged("CCRNSign");
            }
        }
        /// <summary>
        /// Variant of CCRNSign with the second part "cr,sp".
        /// </summary>
        public string[] CCRSPSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "C", "cr,sp" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._cCRSPSign = value;
                this.RaisePropertyChanged("CCRSPSign");
            }
        }
        /// <summary>
        /// Lowercase two-part symbol, under the same 3-or-38 rule as the rest.
        /// </summary>
        public string[] FCKSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "f", "ck" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._fckSign = value;
                this.RaisePropertyChanged("FCKSign");
            }
        }
        /// <summary>
        /// Gamma symbol whose second part carries a parenthesised suffix. The four Disp properties
        /// differ only in that second part.
        /// </summary>
        public string[] DispDlsNSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "γ", "N,req(DLS)" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._dispDlsNSign = value;
                this.RaisePropertyChanged("DispDlsNSign");
            }
        }
        /// <summary>
        /// Shear form of DispDlsNSign, with "V" in place of "N" in the second part.
        /// </summary>
        public string[] DispDlsNVSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "γ", "V,req(DLS)" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._dispDlsNVSign = value;
                this.RaisePropertyChanged("DispDlsNVSign");
            }
        }
        /// <summary>
        /// Like DispDlsNSign, but with a different word inside the second part.
        /// </summary>
        public string[] DispDlsNAncSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "γ", "N,sei(DLS)" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._dispDlsNAncSign = value;
                this.RaisePropertyChanged("DispDlsNAncSign");
            }
        }
        /// <summary>
        /// Shear form of DispDlsNAncSign.
        /// </summary>
        public string[] DispDlsNAncVSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "γ", "V,sei(DLS)" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._dispDlsNAncVSign = value;
                this.RaisePropertyChanged("DispDlsNAncVSign");
            }
        }
        /// <summary>
        /// Tension symbol with the second part "Rd,c", under the same design method test as
        /// NrdSign.
        /// </summary>
        public string[] NrdNBRSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "N", "Rd,c" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._nedSign = value;
                this.RaisePropertyChanged("NrdNBRSign");
            }
        }
        /// <summary>
        /// Tension symbol with the second part "Rd,p".
        /// </summary>
        public string[] NrdpSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "N", "Rd,p" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._nrdpSign = value;
                this.RaisePropertyChanged("NrdpSign");
            }
        }
        /// <summary>
        /// Tension symbol with the second part "Rk,c".
        /// </summary>
        public string[] NrkfNBRSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "N", "Rk,c" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._nrkfNBRSign = value;
                this.RaisePropertyChanged("NrkfNBRSign");
            }
        }
        /// <summary>
        /// Tension symbol with the second part "Rk,p".
        /// </summary>
        public string[] NrkfNPulloutSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "N", "Rk,p" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._nrkfNPulloutSign = value;
                this.RaisePropertyChanged("NrkfNPulloutSign");
            }
        }
        /// <summary>
        /// Gamma symbol with the second part "Mp".
        /// </summary>
        public string[] GammaNPulloutSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "γ", "Mp" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._gammaNPulloutSign = value;
                this.RaisePropertyChanged("GammaNPulloutSign");
            }
        }

        /// <summary>
        /// The second part is empty in both branches, so only element 0 changes with the design
        /// method: "n" for values 3 or 38 and "" otherwise.
        /// </summary>
        public string[] nExpSign
        {
            get
            {
                if ((Shared.Globals.Default.CurrentDesignMethodValue == 3) || (Shared.Globals.Default.CurrentDesignMethodValue == 38))
                {
                    return new[] { "n", "" };
                }
                else
                {
                    return new[] { "", "" };
                }
            }
            set
            {
                this._nExpSign = value;
                this.RaisePropertyChanged("nExpSign");
            }
        }

        /// <summary>
        /// Unlike the properties above, this one tests only for value 4, and neither branch is
        /// empty. Value 4 gives {"N", "sar"}, while 3, 38 and all other values give {"φN", "sa"}.
        /// </summary>
        public string[] NsaSign
        {
            get
            {
                if (Shared.Globals.Default.CurrentDesignMethodValue == 4)
                {
                    return new[] { "N", "sar" };
                }
                else
                {
                    // The first part joins the Greek letter phi with "N" into one string, so a
                    // view shows them as a single piece.
                    return new[] { "φN", "sa" };
                }
            }
            set
            {
                this._nsaSign = value;
                this.RaisePropertyChanged("NsaSign");
            }
        }
        /// <summary>
        /// Element 0 is "N" in both branches, so only the second part changes: "fa" for value 4 and
        /// "ua" otherwise.
        /// </summary>
        public string[] NuaSign
        {
            get
            {
                if (Shared.Globals.Default.CurrentDesignMethodValue == 4)
                {
                    return new[] { "N", "fa" };
                }
                else
                {
                    return new[] { "N", "ua" };
                }
            }
            set
            {
                this._nuaSign = value;
                this.RaisePropertyChanged("NuaSign");
            }
        }
        /// <summary>
        /// Same value-4 switch as NsaSign. Value 4 yields {"N", "cbgr"}, and any other value yields
        /// the phi form {"φN", "cbg"}.
        /// </summary>
        public string[] NcbgSign
        {
            get
            {
                if (Shared.Globals.Default.CurrentDesignMethodValue == 4)
                {
                    return new[] { "N", "cbgr" };
                }
                else
                {
                    return new[] { "φN", "cbg" };
                }
            }
            set
            {
                this._ncbgSign = value;
                this.RaisePropertyChanged("NcbgSign");
            }
        }
        /// <summary>
        /// Matches NcbgSign without the "g". Value 4 gives {"N", "cbr"}, and every other value
        /// gives {"φN", "cb"}.
        /// </summary>
        public string[] NcbSign
        {
            get
            {
                if (Shared.Globals.Default.CurrentDesignMethodValue == 4)
                {
                    return new[] { "N", "cbr" };
                }
                else
                {
                    return new[] { "φN", "cb" };
                }
            }
            set
            {
                this._ncbSign = value;
                this.RaisePropertyChanged("NcbSign");
            }
        }
    }
}
