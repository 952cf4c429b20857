/*
 * Draws a clickable button in every row of a Windows Forms DataGrid column and raises Click when a
 * left press and its release land on the same cell. Paint builds each cell in an off-screen bitmap
 * and draws the button pressed or raised from the mouse state. That state is kept by handlers
 * attached to the grid when the column joins it. MouseDown records the hit cell, MouseMove tracks
 * the pointer while the button is held, and MouseUp decides on Click and then clears the state.
 * Each step calls Invalidate so the grid repaints the button.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// Summary description for DataGridButtonColumn.
	/// </summary>
	public class DataGridButtonColumn : DataGridColumnStyle 
	{

		/// <summary>
		/// Signature for Click handlers; the arguments carry the row and column where both press
		/// and release landed.
		/// </summary>
		public delegate void ClickEventHandler(object sender, DataGridButtonEventArgs e);

		public event ClickEventHandler Click;

		/// <summary>
		/// Inset of the button inside its cell. With a 100x20 cell the button rectangle starts at
		/// (2,1) and is 96x18.
		/// </summary>
		private int _xMargin=2;
		private int _yMargin=1;
		private string _buttonName = "";
		/// <summary>
		/// Cell hit by the latest left press on the grid, in any column; -1 until the first press.
		/// </summary>
		private int _mouseRow = -1, _mouseCol=-1;

		/// <summary>
		/// Set by Edit and cleared by endEdit; Commit only ends an edit while this is true.
		/// </summary>
		private bool _editing = false;
		private int _editingRowNum;


		 //The Constructor
		public DataGridButtonColumn(string buttonName)
		{
			_buttonName =  buttonName;
		}

		protected override void Abort(int rowNum)
		{
			endEdit();
		}
 
 
 
		protected override bool Commit(CurrencyManager dataSource, int rowNum)
		{
			// Commit always reports success, because the column holds no value of its own to save.
			if (_editing) 
				endEdit();
			return true;
		}

        protected override void Edit( CurrencyManager source,
                int rowNum,
                System.Drawing.Rectangle bounds,
                bool readOnly,
                string instantText,
                bool cellIsVisible)
		{
			_editingRowNum = rowNum;
			_editing = true;
		}

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum)
		{
			Paint(g, bounds, source, rowNum, false);
		}

        protected override void Paint( Graphics g,
           Rectangle bounds,
           CurrencyManager source,
           int rowNum,
           bool alignToRight)
        {

			// Create a Bitmap and set the size to that of the cell
			Bitmap tempImage = new Bitmap(bounds.Width, bounds.Height);

			//Get the Graphics dc
			Graphics tempImageDC = Graphics.FromImage(tempImage);

			//create an internal rectangle
			Rectangle tempImageRect = new Rectangle(0,0,bounds.Width, bounds.Height);

			//Determine the brush to use for the background
			Brush backBrush;

			// Even rows use the table's back color and odd rows the alternating color, so the
			// button cell matches the rest of the row.
			if ((rowNum % 2) == 0)
			{
				backBrush = new SolidBrush(DataGridTableStyle.BackColor);
			}
			else
			{
				backBrush = new SolidBrush(DataGridTableStyle.AlternatingBackColor);
			}

			//Determine the foreground brush to use
			Brush foreBrush = new SolidBrush(DataGridTableStyle.ForeColor);

			//Fill the button background with the background color
			tempImageDC.FillRectangle(backBrush, tempImageRect);

			//Create the internal rectangle used for placement of the button
			Rectangle theButtonRect = tempImageRect;
			theButtonRect.Offset(_xMargin, _yMargin);
			theButtonRect.Width -= (_xMargin*2);
			theButtonRect.Height -= (_yMargin*2);

			// The text rectangle starts 20 pixels in and is 35 narrower. For the 96x18 button
			// above it is at x=22 and 61 wide. Both the button frame and its label are drawn in
			// it.
			Rectangle theTextRect = new Rectangle(theButtonRect.X + 20, theButtonRect.Y,
				theButtonRect.Width - 35, theButtonRect.Height);
	
			// Draws pressed only in the row and column of the press, and only while the latest hit
			// test is still that cell. Moving off the cell shows the button raised again.
			if (_isMouseDown && rowNum == _mouseRow && _mousePos != null &&
				_mousePos.Row  == _mouseRow && _mousePos.Column == _mouseCol)
			{
				DrawDown(tempImageDC, theTextRect);
				// Shifts the finished pressed image one pixel right and down when it is drawn,
				// which adds to the pressed look.
				bounds.Offset(1,1);
				PaintText(tempImageDC, theTextRect, _buttonName, foreBrush, alignToRight);
			}
			else
			{
				DrawUp(tempImageDC, theTextRect);
				PaintText(tempImageDC, theTextRect, _buttonName, foreBrush, alignToRight);
			}
		

			// Draw the image onto the received graphical dc
			g.DrawImageUnscaled(tempImage, bounds);
			// The brushes, bitmap and its Graphics are made anew on each paint, so they are all
			// disposed here.
			backBrush.Dispose();
			foreBrush.Dispose();
			tempImageDC.Dispose();
			tempImage.Dispose();
			return;
		}

		protected override void Paint( Graphics g,
			Rectangle bounds,
			CurrencyManager source,
			int rowNum,
			Brush backBrush,
			Brush foreBrush,
			bool alignToRight)
		{
			base.Paint( g, bounds, source, rowNum, backBrush, foreBrush, alignToRight);
		}
 
		protected override int GetMinimumHeight()
		{
			return 0;
		}
 
 
 
		protected override int GetPreferredHeight( Graphics g, object value)
		{      
				return 0;
		}
        protected override Size GetPreferredSize( Graphics g, object value)
		{
			return new Size(0, 0);
		}

		protected override void SetDataGridInColumn(DataGrid value)
		{
			// Removing the handlers before adding them keeps repeated calls from attaching them
			// twice. Removing a handler that is not attached does nothing.
			base.SetDataGridInColumn( value );
			RemoveMouseHandlers(value);
			AddMouseHandlers(value);		
		}

		public void RemoveMouseHandlers(DataGrid dg)
		{
			//wireup up our events
			dg.MouseDown -= new MouseEventHandler(DataGridMouseDown);
			dg.MouseUp -= new MouseEventHandler(DataGridMouseUp);			
			dg.MouseMove -= new MouseEventHandler(DataGridMouseMove);
		}

		private void AddMouseHandlers(DataGrid dg)
		{
			//wireup up our events
			dg.MouseDown += new MouseEventHandler(DataGridMouseDown);
			dg.MouseUp += new MouseEventHandler(DataGridMouseUp);			
			dg.MouseMove += new MouseEventHandler(DataGridMouseMove);
		}

		private void endEdit()
		{
			_editing = false;
			Invalidate();
		}

        private void PaintText(Graphics g,
                Rectangle TextBounds, String Text,
                System.Drawing.Brush ForeBrush,
                bool AlignToRight)
		{
			Rectangle rect = TextBounds;
			StringFormat theStringAlign = new StringFormat();  
			
			if (AlignToRight)
				theStringAlign.FormatFlags = StringFormatFlags.DirectionRightToLeft;
                
			// set the alignment
			switch(this.Alignment) 
			{
				case HorizontalAlignment.Left:
					theStringAlign.Alignment = StringAlignment.Near;
					break;
				case HorizontalAlignment.Right:
					theStringAlign.Alignment = StringAlignment.Far;
					break;
				case HorizontalAlignment.Center:
					theStringAlign.Alignment = StringAlignment.Center;
					break;
			}
   
			// The no-wrap flag is ORed in, so a right-to-left flag set above is kept.
			theStringAlign.FormatFlags = theStringAlign.FormatFlags | StringFormatFlags.NoWrap;

			// build theRect
			rect.Offset(0, _yMargin);
			rect.Height -= _yMargin;
			RectangleF theRect = (RectangleF) rect;

			// paint theRect with theBrush
			g.DrawString(Text,
				this.DataGridTableStyle.DataGrid.Font,
				ForeBrush,
				theRect,
				theStringAlign);
				
			theStringAlign.Dispose();
		}


		//Draw the button--this one looks like it is not pressed.
		private void DrawUp(Graphics g, Rectangle bounds)
		{

			ButtonState theState = ButtonState.Normal;
			ControlPaint.DrawButton(g, bounds, theState);
		}



		//Draw the button--this one looks like it is pressed.
		private void DrawDown(Graphics g, Rectangle bounds)
		{
			ButtonState theState = ButtonState.Pushed;
			ControlPaint.DrawButton(g, bounds, theState);
		}
		
		/// <summary>
		/// Returns this column's index among the table style's column styles, or -1 if it is not
		/// among them. Mouse handling compares it with the hit-test column.
		/// </summary>
		private int getColumnNumber()
		{
			for(int index=0;index<DataGridTableStyle.GridColumnStyles.Count;index++)
			{
				if (this == DataGridTableStyle.GridColumnStyles[index] as DataGridButtonColumn)
				{
					return index;
				}
			}

			return -1;
		}

		#region Mouse Handling

		private bool _isMouseDown = false;
		private DataGrid.HitTestInfo _mousePos = null;

		private void DataGridMouseDown(object sender, MouseEventArgs e) {
			//we only care about left mouse button
			if (e.Button != MouseButtons.Left) 
				return;

			DataGrid theDataGrid = DataGridTableStyle.DataGrid;

			DataGrid.HitTestInfo hitTestInfo = theDataGrid.HitTest(new Point(e.X, e.Y));
			_mouseRow = hitTestInfo.Row;
			_mouseCol = hitTestInfo.Column;

				// Only a press in this column arms the button; row and column are still recorded
				// for presses anywhere.
				if (_mouseCol == getColumnNumber())
				{
					_isMouseDown = true;
					_mousePos = hitTestInfo;
				}
			Invalidate();
		}


		private void DataGridMouseUp(object sender, MouseEventArgs e) 
		{
			DataGrid theDataGrid = DataGridTableStyle.DataGrid;
			DataGrid.HitTestInfo hitTestInfo = theDataGrid.HitTest(new Point(e.X, e.Y));

			// only send event if mouse was down over button the entire time
			if (_isMouseDown && hitTestInfo.Row == _mouseRow && hitTestInfo.Column == _mouseCol) 
			{
				if (Click != null) 
				{
					Click(this, new DataGridButtonEventArgs(_mouseRow, _mouseCol));					
				}
			}

			_isMouseDown = false;
            _mousePos = null;
			Invalidate();
		}

		private void DataGridMouseMove(object sender, MouseEventArgs e) {
			if (_isMouseDown) 
			{
				DataGrid theDataGrid = DataGridTableStyle.DataGrid;
				DataGrid.HitTestInfo hitTestInfo = theDataGrid.HitTest(new Point(e.X, e.Y));

				// The cast makes this a reference comparison, so a new hit-test object replaces
				// the stored one even for the same cell, and the grid repaints.
				if ((object)hitTestInfo != (object)_mousePos)
				{
					_mousePos = hitTestInfo;
					Invalidate();
				}
			}
		}

		#endregion


    }

    	/// <summary>
    	/// Carries the row and column of a completed click to Click handlers.
    	/// </summary>
    	public class DataGridButtonEventArgs : EventArgs
	{
		int _column;
		int _row;

		public DataGridButtonEventArgs(int row, int col)
		{
			_row = row;
			_column = col;
		}
		public int Column
		{
			get {return _column;}
		}

		public int Row
		{
			get {return _row;}
		}
	}
}
