/*
 * Hosts an integer number spinner as an in-place cell editor for the grid. The grid hands the
 * control a cell through InitializeContext or EditorCell. After that, value changes flow back to
 * that cell through OnValueChanged and repaint requests go out through OnInvalidated, and
 * SuspendUpdate can switch both off. Incoming cell values pass through GetValue, which turns null
 * or database-null into 0, evaluates expression cells and converts the result to int. The
 * remaining members answer the grid's questions about sizing, key routing and mouse forwarding.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace PELLABEX.Component
{
	[ToolboxItem(false)]
    public class GridNumberSpinnerControl : NumberSpinner, IGridCellEditControl
	{
		/// <summary>
		/// The edited cell, set by InitializeContext or EditorCell; value write-back, painting,
		/// value conversion and dirty marking all go through it.
		/// </summary>
		private GridCell _Cell;
		private EditorPanel _EditorPanel;
		private System.Drawing.Bitmap _EditorCellBitmap;
		private bool _ValueChanged = false;
		/// <summary>
		/// When true, value changes are not copied into the cell and invalidations do not ask the
		/// cell to re-render.
		/// </summary>
		private bool _SuspendUpdate = false;

		/// <summary>
		/// By default the editor stretches to fill the cell both horizontally and vertically.
		/// </summary>
		private StretchBehavior _StretchBehavior = StretchBehavior.Height | StretchBehavior.Width;

        public GridNumberSpinnerControl()
		{
        }

        protected override void OnValueChanged(EventArgs e)
		{
            // Skipping this while suspended lets Value be set without writing it back to the cell
            // or notifying it.
            if (!_SuspendUpdate)
            {
                _Cell.Value = this.Value;
                _Cell.EditorValueChanged(this);
            }
            base.OnValueChanged(e);
		}

		protected override void OnInvalidated(InvalidateEventArgs e)
		{
			base.OnInvalidated(e);
			if(_Cell!=null && !_SuspendUpdate)
				_Cell.InvalidateRender();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			_Cell.PaintEditorBackground(e,this);
			base.OnPaint(e);
		}

		public virtual int GetValue(object value)
		{
			GridPanel grid=_Cell.GridPanel;

			// Null maps to 0, and so does DBNull when the panel stores nulls as DBNull.
			if(value==null || (grid.NullValue==NullValue.DBNull && value==System.DBNull.Value))
				return 0;
			// For an expression cell, the value is treated as expression text and evaluated first,
			// so an expression that yields 7 returns 7.
			if(_Cell.IsValueExpression)
				value=_Cell.GetExpValue((string)value);
			// Convert accepts strings and other numeric types, so both the string "42" and the
			// long 42 give 42.
			return Convert.ToInt32(value);
		}

		#region IGridCellEditControl Members

		public bool CanInterrupt
		{
			get
			{
				return true;
			}
		}

        public CellEditMode CellEditMode
        {
            get
            {
                return CellEditMode.InPlace;
            }
        }

		public GridCell EditorCell
        {
			get
            {
				return _Cell;
            }
			set
            {
				_Cell = value;
            }
        }

		public System.Drawing.Bitmap EditorCellBitmap
		{
			get
			{
				return _EditorCellBitmap;
			}
			set
			{
				// The previous bitmap is disposed before it is replaced, so the control owns
				// whatever bitmap is assigned here.
				if(_EditorCellBitmap!=null)
					_EditorCellBitmap.Dispose();
				_EditorCellBitmap=value;
			}
		}

		public virtual string EditorFormattedValue
		{
			get 
			{ 
				// A null cell value shows the cell's null text instead of the spinner's number.
				if(_Cell!=null && _Cell.IsValueNull)
					return _Cell.NullString;
				return Value.ToString();
			}
		}

		public EditorPanel EditorPanel
		{
			get
			{
				return _EditorPanel;
			}
			set
			{
				_EditorPanel=value;
			}
		}


		public virtual object EditorValue
		{
			get
			{
				return Value;
			}
			set
			{
				Value=GetValue(value);
			}
		}
		
		public virtual bool EditorValueChanged
		{
			get
			{
				return _ValueChanged;
			}
			set
			{
				// Only a change from false to true marks the cell's editor dirty; setting true
				// again, or setting false, does not notify the cell.
				if(_ValueChanged!=value)
				{
					_ValueChanged=value;
					if(value==true)
						_Cell.SetEditorDirty(this);
				}
			}
		}

		public virtual Type EditorValueType
		{
			get
			{
				return typeof(int);
			}
		}

		public virtual StretchBehavior StretchBehavior
		{
			get
			{
				return _StretchBehavior;
			}
			set
			{
				_StretchBehavior=value;
			}
		}

		#endregion

		public bool SuspendUpdate
		{
			get 
			{ 
				return _SuspendUpdate; 
			}
			set 
			{ 
				_SuspendUpdate = value; 
			}
		}

        public virtual ValueChangeBehavior ValueChangeBehavior
        {
            get
            {
                return ValueChangeBehavior.InvalidateRender;
            }
        }

		public virtual void InitializeContext(GridCell cell, CellVisualStyle style)
		{
			_Cell=cell;
			if(style!=null)
			{
				// Style settings are applied only when a style is given; a read-only cell disables
				// the spinner.
				this.Enabled=!_Cell.ReadOnly;
				this.Font=style.Font;
				this.ForeColor=style.TextColor;
				this.SetTextAlign(style);
			}

			// Setting Value runs OnValueChanged, which copies the value back into the cell unless
			// SuspendUpdate is set.
			this.Value=GetValue(cell.Value);
			// Writing the field directly clears the flag without going through the
			// EditorValueChanged setter, so SetEditorDirty is not called for the freshly loaded
			// value.
			this._ValueChanged=false;
		}

		/// <summary>
		/// Sets the proper text alignment.
		/// </summary>
		private void SetTextAlign(CellVisualStyle style)
		{
			// Only the horizontal part of the alignment is used, so MiddleLeft and BottomLeft both
			// give Left; any alignment not listed leaves TextAlign unchanged.
			switch (style.Alignment)
			{
				case Alignment.TopLeft:
				case Alignment.MiddleLeft:
				case Alignment.BottomLeft:
					TextAlign = eHorizontalAlignment.Left;
					break;

				case Alignment.TopCenter:
				case Alignment.MiddleCenter:
				case Alignment.BottomCenter:
					TextAlign = eHorizontalAlignment.Center;
					break;

				case Alignment.TopRight:
				case Alignment.MiddleRight:
				case Alignment.BottomRight:
					TextAlign = eHorizontalAlignment.Right;
					break;
			}
		}

		/// <summary>
		/// Arranges and sizes editor when it is hosted by Grid.
		/// </summary>
		/// <param name="g">Graphics context.</param>
		/// <param name="cell">Edited cell.</param>
		/// <param name="style">Cell style object.</param>
		/// <param name="constraintSize">Size of the cell bounds.</param>
		/// <returns>preferred size for the grid odering</returns>
		public virtual Size GetProposedSize(Graphics g, GridCell cell, CellVisualStyle style, Size constraintSize)
		{
			// AutoSize is on only while measuring, then switched off so the grid can size the
			// control itself.
			this.AutoSize = true;
			Size preferredSize = this.GetPreferredSize(constraintSize);
			this.AutoSize = false;
			// A positive constraint width replaces the measured width: a measured 80x22 in a
			// 120-wide cell gives 120x22, while a constraint width of 0 keeps 80.
			if (constraintSize.Width > 0)
				preferredSize.Width = constraintSize.Width;
			return preferredSize;
		}

        public virtual bool BeginEdit(bool selectAll)
        {
            // BeginEdit, EndEdit and CancelEdit do nothing and all return false.
            return false;
        }

        public virtual bool EndEdit()
        {
            return false;
        }
        
        public virtual bool CancelEdit()
        {
            return false;
        }

        public virtual void CellRender(Graphics g)
        {
            _Cell.CellRender(this, g);
        }

		public virtual void CellKeyDown(KeyEventArgs e)
		{
		}

        public virtual bool WantsInputKey(Keys key, bool gridWantsKey)
        {
            // Modifier bits are masked off, so Shift+Left is treated as Left.
            Keys keyCode = (key & Keys.KeyCode);

            switch (keyCode)
            {
                case Keys.End:
                case Keys.Home:
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                    // These navigation keys are always kept by the editor, whatever the grid
                    // wants.
                    return true;
            }

            // Any other key goes to the editor only when the grid does not claim it; for example,
            // Enter with gridWantsKey true returns false.
            return !gridWantsKey;
        }

		public virtual void OnCellMouseMove(MouseEventArgs e)
		{
		}

		public virtual void OnCellMouseEnter(EventArgs e)
		{
		}

		public virtual void OnCellMouseLeave(EventArgs e)
		{
		}

        public virtual void OnCellMouseUp(MouseEventArgs e)
        {
            // Mouse events from the grid are replayed through the control's own handlers, as if
            // the spinner had been clicked directly.
            OnMouseUp(e);
        }

        public virtual void OnCellMouseDown(MouseEventArgs e)
        {
            OnMouseDown(e);
        }

	}
}
