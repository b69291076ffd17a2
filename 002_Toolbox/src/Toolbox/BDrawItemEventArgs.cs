/*
 * Draw-item event data that adds two read-only values to the standard graphics, font, bounds,
 * index, state and colors: the item's text and an image index. Both are fixed once the object is
 * constructed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace  Toolbox
{

	public class BDrawItemEventArgs : DrawItemEventArgs
  {
    #region Public Methods and Properties

    /// <summary>
    /// Image index of the item
    /// </summary>
    public int ImageIndex
    {
      get { return _imageIndex; }
    }

    /// <summary>
    /// Text of the item
    /// </summary>
    public string Text
    {
      get { return _text; }
    }

    #endregion
    /// <summary>
    /// Only text and imageIndex are kept here. Every other argument goes to the base
    /// DrawItemEventArgs constructor.
    /// </summary>
    public BDrawItemEventArgs(Graphics graphics, string text, Font font, Rectangle rect, int index, DrawItemState state, int imageIndex, Color foreColor, Color backColor)
      : base(graphics, font, rect, index, state, foreColor, backColor)
    {
      _imageIndex = imageIndex;
      _text = text;
    }

    private int _imageIndex = -1;
    private string _text = string.Empty;
  }
}
