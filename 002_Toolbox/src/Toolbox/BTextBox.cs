using System.Drawing;
using System.Windows.Forms;

namespace Toolbox
{
    /// <summary>
    /// A text box that can take the path of a file dragged onto it
    /// </summary>
    [ToolboxBitmap(typeof(TextBox))]
    public class BTextBox : TextBox
    {
        /// <summary>
        /// If true, files can be dropped onto the box; the full path of the first file becomes its text
        /// </summary>
        public bool FileDrop
        {
            get { return AllowDrop; }
            set { AllowDrop = value; }
        }

        /// <summary>
        /// Shows the copy cursor while files are dragged over the box
        /// </summary>
        /// <param name="e">drag arguments</param>
        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Takes the full path of the first dropped file as text
        /// </summary>
        /// <param name="e">drop arguments</param>
        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (files != null && files.Length > 0)
                Text = files[0];
        }
    }
}
