/*
 * Holds two dimension strings for the 3D view. Each setter assigns only when the new value
 * differs, and neither setter raises any change notification.
 */
namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel
{
    public class userControl3DBMEViewModel
    {
        #region Dimension

        private string _maxLengthDim;
        public string MaxLengthDim
        {
            get
            {
                return _maxLengthDim;
            }
            set
            {
                // String inequality compares contents, so an equal string from another source
                // counts as unchanged, and so does null replacing null.
                if (value != _maxLengthDim)
                {
                    _maxLengthDim = value;
                }
            }
        }

        private string _dimPopupWidth;
        public string DimPopupWidth
        {
            get
            {
                return _dimPopupWidth;
            }
            set
            {
                if (value != _dimPopupWidth)
                {
                    _dimPopupWidth = value;
                }
            }
        }

        #endregion
    }
}
