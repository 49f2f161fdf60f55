// Stand-in for DevExpress XtraGrid's Views.Base (BaseView and the view events): a view shows
// the rows of its GridControl's data source inside that control.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl m_cGrid;
        BorderStyles m_eBorder;
        int m_nInit;

        public string Name { get; set; }
        public event EventHandler DoubleClick;

        public GridControl GridControl
        {
            get { return m_cGrid; }
            set { m_cGrid = value; OnDataChanged(); }
        }

        public BorderStyles BorderStyle { get { return m_eBorder; } set { m_eBorder = value; OnLayoutChanged(); } }

        public void BeginInit() { m_nInit++; }
        public void EndInit() { if (--m_nInit == 0) OnDataChanged(); }
        internal bool IsLoading { get { return m_nInit > 0; } }

        internal void RaiseDoubleClick(EventArgs e) { if (DoubleClick != null) DoubleClick(this, e); }
        internal void OnLayoutChanged() { if (m_cGrid != null) m_cGrid.Invalidate(); }

        /// <summary>Reads the rows again from the grid's data source.</summary>
        internal abstract void OnDataChanged();
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);

    /// <summary>Lets a handler draw on the view; Bounds is the area it may draw in.</summary>
    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics graphics, Rectangle bounds) { Graphics = graphics; Bounds = bounds; }
        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public bool Handled { get; set; }
    }
}
