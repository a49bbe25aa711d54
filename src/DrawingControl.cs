using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// Suspends a control's layout while many of its children change. Resuming lays it out once
    /// every suspend has had its resume (SuspendLayout counts them), and repaints it at each resume.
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
