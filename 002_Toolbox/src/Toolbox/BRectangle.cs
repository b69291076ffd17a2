using System.Windows.Forms;
using System.Drawing;

namespace Toolbox
{
    public static class BRectangle
    {
        /// <summary>
        /// Returns a copy of a Rectangle
        /// </summary>
        /// <param name="source">source rectangle</param>
        /// <returns>a copy (clone) of <b>source</b></returns>
        public static Rectangle Copy(Rectangle source)
        {
            // Rectangle is a value type, so the parameter is already a copy; this rebuilds it from
            // location and size.
            return new Rectangle(source.Location, source.Size);
        }
    }
}
