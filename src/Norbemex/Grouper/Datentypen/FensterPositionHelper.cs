/*
 * Records a form's size, location and state into a FensterPosition and applies them back to a
 * Form. SetPos restores all of them only when the saved top-left corner lies in some screen's
 * working area; otherwise it restores the state alone. GetWindowState turns stored text into a
 * FormWindowState.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Norbemex.Grouper.Enumerationen;
using Norbemex.Grouper.Datentypen;

namespace Norbemex.Grouper.Datentypen
{
    public static class FensterPositionHelper
    {
        public static void SaveLocationState(FensterPosition fensterPosition, Point location, FormWindowState windowState)
        {
            // Location is kept only while the window is Normal, so a maximized or minimized window
            // leaves the last normal location in place. A null fensterPosition throws
            // NullReferenceException.
            if (windowState == FormWindowState.Normal)
                fensterPosition.Location = location;

            fensterPosition.WindowState = windowState;
        }

        public static void SaveHeightWidth(FensterPosition fensterPosition, int height, int width)
        {
            fensterPosition.Height = height;
            fensterPosition.Width = width;
        }

        public static void SetPos(Form form, FensterPosition fensterPosition)
        {
            Messaging.HandleInfo(MethodInfo.GetCurrentMethod(), EnumTraceInfo.Start, form.Name);

            // When the saved corner is off every screen, size and location are skipped and only
            // the state is applied. This early return also skips the Ende trace.
            if (fensterPosition?.Location != null && !IsOnScreen(fensterPosition.Location.Value))
            {
                if (fensterPosition?.WindowState != null && form.WindowState != fensterPosition.WindowState) form.WindowState = fensterPosition.WindowState.Value;

                return;
            }

            // Stored sizes below the form's MinimumSize are raised to it: with a minimum height of
            // 300 and a stored 200, Height becomes 300.
            if (fensterPosition?.Height != null) form.Height = form.MinimumSize.Height > fensterPosition.Height ? form.MinimumSize.Height : fensterPosition.Height.Value;
            if (fensterPosition?.Width != null) form.Width = form.MinimumSize.Width > fensterPosition.Width ? form.MinimumSize.Width : fensterPosition.Width.Value;

            if (fensterPosition?.Location != null && form.Location != fensterPosition.Location) form.Location = fensterPosition.Location.Value;
            if (fensterPosition?.WindowState != null && form.WindowState != fensterPosition.WindowState)
                form.WindowState = fensterPosition.WindowState.Value;

            Messaging.HandleInfo(MethodInfo.GetCurrentMethod(), EnumTraceInfo.Ende, form.Name);
        }

        public static FormWindowState GetWindowState(string windowState, bool defaultMaximizied = false)
        {
            // Enum.Parse is case-sensitive here and throws ArgumentException for an unknown name.
            // A saved Minimized state comes back as Normal, so windows are never restored
            // minimized.
            if (string.IsNullOrEmpty(windowState)) return defaultMaximizied ? FormWindowState.Maximized : FormWindowState.Normal;

            var currentWindowState = (FormWindowState) System.Enum.Parse(typeof(FormWindowState), windowState);

            if (currentWindowState == FormWindowState.Minimized)
                return FormWindowState.Normal;

            return currentWindowState;
        }

        /// <summary>
        /// Only the top-left point is tested, against each screen's WorkingArea.
        /// </summary>
        private static bool IsOnScreen(Point formTopLeft)
        {
            return Screen.AllScreens.Any(screen => screen.WorkingArea.Contains(formTopLeft));
        }
    }
}
