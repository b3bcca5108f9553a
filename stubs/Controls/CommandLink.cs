// Stand-in for the GenericCommandLink control library: a clickable link that draws its image, a
// header and an optional description, and is marked while its function is active.
using System.Drawing;
using System.Windows.Forms;

namespace GenericCommandLink
{
    public class CommandLink : Control
    {
        public enum VerticalAlign { Top, Middle, Bottom }

        private string descriptionText = "";
        private Image image;
        private VerticalAlign imageVerticalAlign = VerticalAlign.Middle;

        public CommandLink()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Cursor = Cursors.Hand;
        }

        public string HeaderText
        {
            get { return Text; }
            set { Text = value; Invalidate(); }
        }

        public string DescriptionText
        {
            get { return descriptionText; }
            set { descriptionText = value ?? ""; Invalidate(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; Invalidate(); }
        }

        public VerticalAlign ImageVerticalAlign
        {
            get { return imageVerticalAlign; }
            set { imageVerticalAlign = value; Invalidate(); }
        }

        public void setActive(bool active)
        {
            BackColor = active ? SystemColors.GradientInactiveCaption : Color.Transparent;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = 4;
            if (image != null)
            {
                int y = imageVerticalAlign == VerticalAlign.Top ? 2
                    : imageVerticalAlign == VerticalAlign.Bottom ? Height - image.Height - 2
                    : (Height - image.Height) / 2;
                e.Graphics.DrawImage(image, x, y, image.Width, image.Height);
                x += image.Width + 4;
            }
            using (Font descriptionFont = new Font(Font.FontFamily, Font.Size * 0.8f))
            {
                int headerHeight = Font.Height;
                int textHeight = descriptionText == "" ? headerHeight : headerHeight + descriptionFont.Height;
                int top = (Height - textHeight) / 2;
                TextRenderer.DrawText(e.Graphics, HeaderText, Font, new Point(x, top), ForeColor);
                if (descriptionText != "")
                    TextRenderer.DrawText(e.Graphics, descriptionText, descriptionFont, new Point(x, top + headerHeight), SystemColors.GrayText);
            }
        }
    }
}
