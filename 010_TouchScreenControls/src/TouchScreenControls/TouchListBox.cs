/*
 * A list box for touch use, in the global namespace as the designers name it. With MShowScroll
 * false the vertical scrollbar is left out of the window style, and the owning form scrolls the
 * list with its own buttons by changing SelectedIndex.
 */
using System.Windows.Forms;

public class TouchListBox : ListBox
{
    private const int WS_VSCROLL = 0x00200000;

    private bool mshowscroll = true;

    public bool MShowScroll
    {
        get { return mshowscroll; }
        set
        {
            mshowscroll = value;
            if (IsHandleCreated)
            {
                RecreateHandle();
            }
        }
    }

    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams cp = base.CreateParams;
            if (!mshowscroll)
            {
                cp.Style &= ~WS_VSCROLL;
            }
            return cp;
        }
    }
}
