// Stand-in for the third-party CodeVendor Grouper control, which no package registry serves: a
// plain group box that shows GroupTitle over its children in BackgroundColor. The gradient,
// border, corner, image and shadow settings are kept but not drawn.
using System.Drawing;
using System.Windows.Forms;

namespace CodeVendor.Controls
{
    public class Grouper : GroupBox
    {
        public enum GroupBoxGradientMode { None }

        public string GroupTitle
        {
            get { return Text; }
            set { Text = value; }
        }
        public Color BackgroundColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }
        public Color BackgroundGradientColor { get; set; }
        public GroupBoxGradientMode BackgroundGradientMode { get; set; }
        public Color BorderColor { get; set; }
        public float BorderThickness { get; set; }
        public Color CustomGroupBoxColor { get; set; }
        public Image GroupImage { get; set; }
        public bool PaintGroupBox { get; set; }
        public int RoundCorners { get; set; }
        public Color ShadowColor { get; set; }
        public bool ShadowControl { get; set; }
        public int ShadowThickness { get; set; }
    }
}
