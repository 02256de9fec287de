using System.Drawing;
using System.Windows.Forms;

namespace DotNetTWAINSDK.CustomControls
{
    /// <summary>
    /// A tree view that draws each node's text itself (DrawMode OwnerDrawText), in the node's
    /// font and colour, moved in by the padding of a TreeNodeEx.
    /// </summary>
    public class TreeViewEx : TreeView
    {
        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            TreeNodeEx nodeEx = e.Node as TreeNodeEx;
            Padding padding = nodeEx != null ? nodeEx.Padding : Padding.Empty;
            Font font = e.Node.NodeFont ?? Font;
            bool selected = (e.State & TreeNodeStates.Selected) != 0;

            Rectangle bounds = new Rectangle(e.Bounds.X, e.Bounds.Y, ClientSize.Width - e.Bounds.X, e.Bounds.Height);
            using (Brush background = new SolidBrush(selected ? SystemColors.Highlight : BackColor))
            {
                e.Graphics.FillRectangle(background, bounds);
            }
            bounds = new Rectangle(bounds.X + padding.Left, bounds.Y + padding.Top,
                bounds.Width - padding.Horizontal, bounds.Height - padding.Vertical);
            TextRenderer.DrawText(e.Graphics, e.Node.Text, font, bounds,
                selected ? SystemColors.HighlightText : e.Node.ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);

            base.OnDrawNode(e);
        }
    }

    /// <summary>
    /// A tree node with the padding that TreeViewEx keeps around its text.
    /// </summary>
    public class TreeNodeEx : TreeNode
    {
        public TreeNodeEx(string text) : base(text)
        {
        }

        public Padding Padding { get; set; }
    }
}
