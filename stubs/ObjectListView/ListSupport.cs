// Stand-in for the ObjectListView library's filter, click and header types: only the members this program uses.
using System;
using System.Drawing;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// Decides which models a list shows.
    /// </summary>
    public interface IModelFilter
    {
        bool Filter(object modelObject);
    }

    /// <summary>
    /// A click on a list row: ClickCount is 2 on a double click; Column is null outside the columns.
    /// </summary>
    public class CellClickEventArgs : EventArgs
    {
        internal CellClickEventArgs(int clickCount, OLVColumn column, object model)
        {
            ClickCount = clickCount;
            Column = column;
            Model = model;
        }

        public int ClickCount { get; private set; }

        public OLVColumn Column { get; private set; }

        public object Model { get; private set; }
    }

    /// <summary>
    /// Font and back colour of a list's column headers.
    /// </summary>
    public class HeaderFormatStyle
    {
        internal Font Font { get; private set; }

        internal Color BackColor { get; private set; }

        public void SetFont(Font font)
        {
            Font = font;
        }

        public void SetBackColor(Color backColor)
        {
            BackColor = backColor;
        }
    }
}
