/*
 * A details-view list view that turns its rows into strings and back, and can stretch its last
 * column over the remaining client width. Lines and ToString flatten rows into strings joined by
 * "|". The last-column width is recomputed on resize, on column width changes and when child
 * controls are added or removed. A ResizeLastColumn handler may override that width, and a flag
 * blocks re-entry while the width is being set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace Toolbox
{
	[ToolboxBitmapAttribute(typeof(ListView))]
	public class BListView : ListView
	{
		#region Public Methods and Properties

		public BListView()
		{
			View = View.Details;
		}


		[Bindable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Category("Appearance")]
		[DefaultValue(false)]
		public virtual bool AutoSizeLastColumn
		{
			get
			{
				return _autoSizeLastColumn;
			}
			set
			{
				if (_autoSizeLastColumn != value)
				{
					_autoSizeLastColumn = value;
					// Turning the option on sizes the column at once. Turning it off leaves the
					// current width, because OnResizeLastColumn returns early when the option is
					// off.
					OnResizeLastColumn(EventArgs.Empty);
				}
			}
		}

		[Editor("System.Windows.Forms.Design.StringArrayEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
		[Localizable(true)]
		[MergableProperty(false)]
		[Browsable(true)]
		[Category("Data")]
		[Bindable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string[] Lines
		{
			get
			{
				// SubItems starts with the item's own text, so a row "a" with sub-items "b" and
				// "c" becomes "a|b|c".
				List<string> sl = new List<string>();
				for (int i = 0; i < Items.Count; i++)
				{
					List<string> l = new List<string>();
					foreach (ListViewItem.ListViewSubItem si in Items[i].SubItems)
					{
						l.Add(si.Text);
					}
					sl.Add(string.Join("|", l.ToArray()));
				}
				return sl.ToArray();
			}
			set
			{
				// Existing rows are always cleared, so null yields an empty list. Each string goes
				// through BString.Split, and the resulting array becomes one row's columns.
				Items.Clear();
				if (value != null)
					foreach (string s in value)
						Items.Add(new ListViewItem(Toolbox.BString.Split(s)));
			}
		}

		[Browsable(false)]
		[Localizable(false)]
		public new ListViewItemCollection Items
		{
			get { return base.Items; }
		}

		#endregion
		#region Methods

		public override string ToString()
		{
			List<string> sl = new List<string>();
			for (int i = 0; i < Items.Count; i++)
			{
				// A row with a Tag contributes Tag.ToString() instead of its column texts, and
				// rows are joined by tabs. For example, rows "a|b" and one tagged "x" give
				// "a|b\tx".
				if (Items[i].Tag == null)
				{
					List<string> l = new List<string>();
					foreach (ListViewItem.ListViewSubItem si in Items[i].SubItems)
					{
						l.Add(si.Text);
					}
					sl.Add(string.Join("|", l.ToArray()));
				}
				else
					sl.Add(Items[i].Tag.ToString());
			}
			return string.Join("\t", sl.ToArray());
		}

		#endregion
		#region Resize last column

		/// <summary>
		/// Delegate for scrollbar on last column overlapped
		/// </summary>
		public delegate void BResizeLastColumnEventHandler(object sender, BResizeLastColumnEventArgs e);
		/// <summary>
		/// Event for scrollbar on last column overlapped
		/// </summary>
		public event BResizeLastColumnEventHandler ResizeLastColumn;

		protected virtual void OnResizeLastColumn(EventArgs e)
		{
			// Setting Width below raises the column-width overrides, which call back here.
			// _isLastColumnResizing stops that recursion.
			if (_autoSizeLastColumn && !_isLastColumnResizing)
				if (Columns.Count != 0)
				{
					int sizeLast = 0;
					int count = Columns.Count;
					int iLast = count - 1;
					int sumOfSizes = 0;
					for (int i = 0; i < iLast; i++)
						sumOfSizes += Columns[i].Width;
					// Example: client width 300 with earlier columns 100 and 80 gives 120. If the
					// earlier columns are wider than the client area, the result is negative.
					sizeLast = ClientSize.Width - sumOfSizes;
					if (ResizeLastColumn != null)
					{
						BResizeLastColumnEventArgs ea = new BResizeLastColumnEventArgs(iLast, sizeLast);
						ResizeLastColumn(this, ea);
						// A handler can replace the computed width through NewWidth.
						sizeLast = ea.NewWidth;
					}
					_isLastColumnResizing = true;
					Columns[iLast].Width = sizeLast;
					_isLastColumnResizing = false;
				}
		}

		#endregion
		#region Overrides

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (_autoSizeLastColumn)
				OnResizeLastColumn(EventArgs.Empty);
		}

		protected override void OnControlRemoved(ControlEventArgs e)
		{
			base.OnControlRemoved(e);
			if (_autoSizeLastColumn)
				OnResizeLastColumn(EventArgs.Empty);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// Runs on every resize; the auto-size check happens inside.
			OnResizeLastColumn(e);
		}

		protected override void OnColumnWidthChanging(ColumnWidthChangingEventArgs e)
		{
			base.OnColumnWidthChanging(e);
			// Skipped in design mode, so dragging columns in the designer keeps their widths.
			if (!DesignMode)
				OnResizeLastColumn(e);
		}

		protected override void OnColumnWidthChanged(ColumnWidthChangedEventArgs e)
		{
			base.OnColumnWidthChanged(e);
			if (!DesignMode)
				OnResizeLastColumn(e);
		}

		#endregion

		private bool _autoSizeLastColumn;
		private bool _isLastColumnResizing;
	}

	/// <summary>
	/// Event args for resizing last column
	/// </summary>
	public class BResizeLastColumnEventArgs
	{
		public int ColumnIndex
		{
			get { return _columnIndex; }
		}
		/// <summary>
		/// The only settable value, used to return a handler's chosen width.
		/// </summary>
		public int NewWidth
		{
			get { return _newWidth; }
			set { _newWidth = value; }
		}

		public BResizeLastColumnEventArgs(int columnIndex, int newWidth)
		{
			_columnIndex = columnIndex;
			_newWidth = newWidth;
		}

		int _columnIndex = -1;
		int _newWidth;
	}
}
