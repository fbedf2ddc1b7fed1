// Replacement for Microsoft.VisualBasic.PowerPacks, which this machine does not have: only the
// ShapeContainer and OvalShape members that MelmeLix's form and its designer use for the lamps.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// A control that holds its shapes and paints each one.
    /// </summary>
    public class ShapeContainer : Control
    {
        public ShapeContainer()
        {
            Shapes = new ShapeCollection(this);
        }

        public ShapeCollection Shapes { get; private set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (OvalShape shape in Shapes)
            {
                Rectangle bounds = new Rectangle(shape.Location, shape.Size);
                if (shape.FillColor != Color.Transparent)
                {
                    using (SolidBrush brush = new SolidBrush(shape.FillColor))
                        e.Graphics.FillEllipse(brush, bounds);
                }
                e.Graphics.DrawEllipse(Pens.Black, bounds);
            }
        }
    }

    public class ShapeCollection : List<OvalShape>
    {
        private readonly ShapeContainer owner;

        public ShapeCollection(ShapeContainer owner)
        {
            this.owner = owner;
        }

        public void AddRange(OvalShape[] shapes)
        {
            foreach (OvalShape shape in shapes)
                shape.Parent = owner;
            base.AddRange(shapes);
            owner.Invalidate();
        }
    }

    /// <summary>
    /// An ellipse at Location and Size, outlined, and filled with FillColor unless that is
    /// Transparent.
    /// </summary>
    public class OvalShape
    {
        private Color fillColor = Color.Transparent;

        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public ShapeContainer Parent { get; set; }

        public Color FillColor
        {
            get { return fillColor; }
            set
            {
                fillColor = value;
                if (Parent != null)
                    Parent.Invalidate();
            }
        }
    }
}
