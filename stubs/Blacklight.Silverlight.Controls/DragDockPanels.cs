// Stands in for the Blacklight controls, which can't be had here.
// The host lays its panels out in rows and columns; nothing is dragged, docked, maximised or minimised.
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Blacklight.Silverlight.Controls
{
    public class DragDockPanel : HeaderedContentControl
    {
    }

    public class DragDockPanelHost : UniformGrid
    {
        public void AddPanel(DragDockPanel panel)
        {
            Children.Add(panel);
        }
    }
}
