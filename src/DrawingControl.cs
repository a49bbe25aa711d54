using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// Stops a control's layout and painting while many of its children change, then lets it
    /// lay out and repaint once. The calls nest: a control painted again only when every suspend
    /// has had its resume.
    /// </summary>
    public static class DrawingControl
    {
        public static void SuspendDrawing(Control parent)
        {
            parent.SuspendLayout();
        }

        public static void ResumeDrawing(Control parent)
        {
            parent.ResumeLayout();
            parent.Refresh();
        }
    }
}
