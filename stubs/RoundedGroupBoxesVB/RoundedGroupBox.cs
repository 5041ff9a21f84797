// Stand-in for the RoundedGroupBoxesVB library's group box: only the members this program uses.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RoundedGroupBoxesVB
{
    /// <summary>
    /// A panel with a rounded border and a caption band across its top; it hosts child controls.
    /// </summary>
    public class RoundedGroupBox : Panel
    {
        /// <summary>
        /// Every caller sets BackgroundColorGradient to Transparent, so no mode paints a gradient.
        /// </summary>
        public enum GroupBoxGradientMode
        {
            None,
            HorizontalCenter
        }

        /// <summary>
        /// The caption is drawn at the left of its band: at the band's top for TopLeft, centred
        /// in its height otherwise.
        /// </summary>
        public enum GroupBoxCaptionAlignment
        {
            Left,
            MiddleLeft,
            TopLeft
        }

        [Flags]
        public enum GroupBoxCorners
        {
            TopLeft = 2,
            TopRight = 4,
            BottomLeft = 8,
            BottomRight = 16,
            All = TopLeft | TopRight | BottomLeft | BottomRight
        }

        private string caption = string.Empty;

        public RoundedGroupBox()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            BackgroundColor = SystemColors.Control;
            BorderColor = SystemColors.ControlDark;
            BorderWidth = 1f;
            CaptionBackColor = SystemColors.ActiveCaption;
            CaptionHeight = 20;
            CaptionVisible = true;
            CornerRadius = 5;
            Corners = GroupBoxCorners.All;
        }

        /// <summary>
        /// The text in the caption band; setting it repaints the box.
        /// </summary>
        public string Caption
        {
            get
            {
                return caption;
            }
            set
            {
                caption = value;
                Invalidate();
            }
        }

        public bool CaptionVisible { get; set; }

        public int CaptionHeight { get; set; }

        /// <summary>
        /// Its Left and Right keep the caption text off the band's ends.
        /// </summary>
        public Padding CaptionPadding { get; set; }

        public GroupBoxCaptionAlignment CaptionAlignment { get; set; }

        public Color CaptionBackColor { get; set; }

        /// <summary>
        /// Fills the inside of the border.
        /// </summary>
        public Color BackgroundColor { get; set; }

        /// <summary>
        /// Kept for the designers, like BackgroundGradientMode: the inside is filled with BackgroundColor alone.
        /// </summary>
        public Color BackgroundColorGradient { get; set; }

        public GroupBoxGradientMode BackgroundGradientMode { get; set; }

        public Color BorderColor { get; set; }

        public float BorderWidth { get; set; }

        public int CornerRadius { get; set; }

        /// <summary>
        /// The corners drawn rounded; the others are square.
        /// </summary>
        public GroupBoxCorners Corners { get; set; }

        /// <summary>
        /// Kept for the designers, like DropShadowVisible: every caller turns the shadow off.
        /// </summary>
        public int DropShadowThickness { get; set; }

        public bool DropShadowVisible { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics graphics = e.Graphics;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle box = new Rectangle(0, 0, Width - 1, Height - 1);
            using (GraphicsPath outline = Outline(box))
            {
                using (Brush brush = new SolidBrush(BackgroundColor))
                {
                    graphics.FillPath(brush, outline);
                }
                if (CaptionVisible)
                {
                    Rectangle band = new Rectangle(box.X, box.Y, box.Width, CaptionHeight);
                    graphics.SetClip(outline);
                    using (Brush brush = new SolidBrush(CaptionBackColor))
                    {
                        graphics.FillRectangle(brush, band);
                    }
                    graphics.ResetClip();
                    Rectangle textBounds = new Rectangle(band.X + CaptionPadding.Left, band.Y, band.Width - CaptionPadding.Horizontal, band.Height);
                    TextFormatFlags flags = TextFormatFlags.Left | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
                    flags |= CaptionAlignment == GroupBoxCaptionAlignment.TopLeft ? TextFormatFlags.Top : TextFormatFlags.VerticalCenter;
                    TextRenderer.DrawText(graphics, Caption, Font, textBounds, ForeColor, flags);
                }
                using (Pen pen = new Pen(BorderColor, BorderWidth))
                {
                    graphics.DrawPath(pen, outline);
                }
            }
        }

        /// <summary>
        /// The box's border, with an arc of CornerRadius at each corner named in Corners.
        /// </summary>
        private GraphicsPath Outline(Rectangle box)
        {
            int diameter = Math.Min(CornerRadius * 2, Math.Min(box.Width, box.Height));
            GraphicsPath path = new GraphicsPath();
            AddCorner(path, GroupBoxCorners.TopLeft, box.Left, box.Top, box.Left, box.Top, 180, diameter);
            AddCorner(path, GroupBoxCorners.TopRight, box.Right, box.Top, box.Right - diameter, box.Top, 270, diameter);
            AddCorner(path, GroupBoxCorners.BottomRight, box.Right, box.Bottom, box.Right - diameter, box.Bottom - diameter, 0, diameter);
            AddCorner(path, GroupBoxCorners.BottomLeft, box.Left, box.Bottom, box.Left, box.Bottom - diameter, 90, diameter);
            path.CloseFigure();
            return path;
        }

        private void AddCorner(GraphicsPath path, GroupBoxCorners corner, int x, int y, int arcX, int arcY, float startAngle, int diameter)
        {
            if ((Corners & corner) != 0 && diameter > 0)
            {
                path.AddArc(arcX, arcY, diameter, diameter, startAngle, 90);
            }
            else
            {
                path.AddLine(x, y, x, y);
            }
        }
    }
}
