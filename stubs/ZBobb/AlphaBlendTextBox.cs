/*
 * Stand-in for the third-party alpha-blended text box (ZBobb.AlphaBlendTextBox), which no package
 * registry serves. It is a plain TextBox that stores BackAlpha (0 = see-through, 255 = opaque)
 * but draws an ordinary opaque background; only the looks differ.
 */
using System.Windows.Forms;

namespace ZBobb
{
    public class AlphaBlendTextBox : TextBox
    {
        private int backalpha = 255;

        /// <summary>
        /// Gets or sets the opacity of the background, 0 to 255.
        /// </summary>
        public int BackAlpha
        {
            get { return backalpha; }
            set { backalpha = value; Invalidate(); }
        }
    }
}
