/*
 * While a WaitCursor exists, the mouse shows the wait cursor; Dispose restores the previous
 * override, so it is meant for a using block.
 */
using System;
using System.Windows.Input;

namespace DALRONO.TORMEREX.UIPresentation
{
    public class WaitCursor : IDisposable
    {
        private Cursor _previousCursor;

        public WaitCursor()
        {
            _previousCursor = Mouse.OverrideCursor;
            Mouse.OverrideCursor = Cursors.Wait;
        }

        #region IDisposable Members

        public void Dispose()
        {
            Mouse.OverrideCursor = _previousCursor;
        }

        #endregion
    }
}
