// Stand-in for the SevenSegment control library: a row of seven-segment digits that draws the
// text given in Value (digits, '-', and '.' or ',' as a decimal point).
using System.Drawing;
using System.Windows.Forms;

namespace SevenSegment
{
    public class SevenSegmentArray : Control
    {
        // Segments a to g as bits 0 to 6, for the digits 0 to 9.
        private static readonly int[] Digits = { 0x3F, 0x06, 0x5B, 0x4F, 0x66, 0x6D, 0x7D, 0x07, 0x7F, 0x6F };
        private string value = "";

        public SevenSegmentArray()
        {
            DoubleBuffered = true;
            BackColor = Color.Black;
            ForeColor = Color.Lime;
        }

        public string Value
        {
            get { return value; }
            set { this.value = value ?? ""; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int cells = System.Math.Max(1, value.Replace(".", "").Replace(",", "").Length);
            // Digits keep a display's proportions and stand to the right, as on a meter.
            float w = System.Math.Min((float)Width / cells, Height * 0.6f), h = Height, t = System.Math.Max(2f, w / 7);
            float x = Width - cells * w;
            using (Brush on = new SolidBrush(ForeColor))
            {
                foreach (char c in value)
                {
                    if (c == '.' || c == ',')
                    {
                        e.Graphics.FillRectangle(on, x - t * 1.5f, h - t * 2, t, t);
                        continue;
                    }
                    int mask = c == '-' ? 0x40 : (c >= '0' && c <= '9' ? Digits[c - '0'] : 0);
                    float l = x + t * 1.5f, r = x + w - t * 2.5f, top = t, mid = h / 2 - t / 2, bottom = h - t * 2;
                    RectangleF[] segments =
                    {
                        new RectangleF(l, top, r - l, t), new RectangleF(r, top, t, mid - top), new RectangleF(r, mid, t, bottom - mid),
                        new RectangleF(l, bottom, r - l, t), new RectangleF(l - t, mid, t, bottom - mid), new RectangleF(l - t, top, t, mid - top),
                        new RectangleF(l, mid, r - l, t)
                    };
                    for (int i = 0; i < 7; i++)
                        if ((mask & (1 << i)) != 0)
                            e.Graphics.FillRectangle(on, segments[i]);
                    x += w;
                }
            }
        }
    }
}
