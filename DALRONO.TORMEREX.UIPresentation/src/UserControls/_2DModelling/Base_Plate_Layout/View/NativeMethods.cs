using System.Runtime.InteropServices;

namespace DALRONO.TORMEREX.UIPresentation.UserControls._2DModelling.Base_Plate_Layout.View
{
    /// <summary>Windows calls the plate editor makes.</summary>
    internal static class NativeMethods
    {
        /// <summary>Moves the mouse pointer to a screen point.</summary>
        [DllImport("user32.dll")]
        internal static extern bool SetCursorPos(int x, int y);
    }
}
