using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Toolbox
{
	/// <summary>
	/// A panel that paints a gradient into its background
	/// </summary>
	[ToolboxBitmap(typeof(Panel))]
	[ToolboxItem(true)]
	public class BGradientPanel : Panel
	{
		#region Private_Fields

		//Since the base Panel class supports the BackColor
		//property, we'll make that property hidden.
		//To facilitate gradient painting we'll instead
		//use a starting and ending color to instantiate
		//a LinearGradientBrush.
		private Color _startcolor = Color.White;
		/// <summary>
		/// Both colors default to white, so a new panel paints plain white until a color is set.
		/// </summary>
		private Color _endcolor = Color.White;

		//We also add the ability to specify the 
		//LinearGradientMode parameter on the brush.
		private LinearGradientMode _gradientmode;

		#endregion
		#region Public_Properties

		/// <summary>
		/// A Color structure that represents the
		/// starting color for the gradient.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(typeof(Color), "White")]
		[Description("A Color structure that represents the starting color for the gradient.")]
		[Category("Appearance")]
		[EditorBrowsable(EditorBrowsableState.Always)]
		public Color StartColor
		{
			get
			{
				return _startcolor;
			}
			set
			{
				_startcolor = value;
				// Refresh repaints at once, so a change shows immediately, also in the designer.
				Refresh(); //cause the control to repaint itself
			}
		}

		/// <summary>
		/// A Color structure that represents the
		/// ending color for the gradient.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(typeof(Color), "White")]
		[Category("Appearance")]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[Description("A Color structure that represents the ending color for the gradient.")]
		public Color EndColor
		{
			get
			{
				return _endcolor;
			}
			set
			{
				_endcolor = value;
				// Same as StartColor: the new color shows at once.
				Refresh(); //cause the control to repaint itself
			}
		}

		/// <summary>
		/// A LinearGradientMode enumeration element that specifies
		/// the orientation of the gradient.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(typeof(LinearGradientMode), "Horizontal")]
		[Description("A LinearGradientMode enumeration element that specifies the orientation of the gradient.")]
		[Category("Appearance")]
		[EditorBrowsable(EditorBrowsableState.Always)]
		public LinearGradientMode GradientMode
		{
			get
			{
				return _gradientmode;
			}
			set
			{
				_gradientmode = value;
				// The brush is rebuilt on every paint, so the new orientation applies on the next
				// repaint.
				Refresh(); //cause the control to repaint itself
			}
		}

		/// <summary>
		/// Mark a property as hidden.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private new Color BackColor
		{
			get
			{
				return base.BackColor;
			}
			set
			{
				base.BackColor = Color.Transparent;
			}
		}

		#endregion
		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public BGradientPanel()
		{
			//This style flags are set to achieve 
			//a better drawing result.
			this.SetStyle(ControlStyles.ResizeRedraw |
							  ControlStyles.AllPaintingInWmPaint, true);
		}

		#endregion
		#region Protected_Methods

		/// <summary>
		/// Overriden Panel paint method.
		/// </summary>
		/// <param name="e">PaintEventArgs structure</param>
		protected override void OnPaint(PaintEventArgs e)
		{
			//Create the brush.
			LinearGradientBrush b =
				new LinearGradientBrush(ClientRectangle, _startcolor,
										  _endcolor, _gradientmode);

			//Fill the control's client rectangle.
			e.Graphics.FillRectangle(b, ClientRectangle);
			// A new brush is made for every paint, so it is released here to free its GDI+ handle.
			b.Dispose();
			// Called after the fill, so Paint handlers and child drawing appear on top of the
			// gradient.
			base.OnPaint(e);
		}

		#endregion
	}
}
