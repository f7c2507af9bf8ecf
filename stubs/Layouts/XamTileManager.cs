// Stand-in for the tile-manager control library, which no registry serves: only the members
// that MainWindow uses, written from its calls.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Layouts")]

namespace Infragistics.Controls.Layouts
{
    public enum AllowTileSizing
    {
        Synchronized,
        Individually
    }

    public class NormalModeSettings
    {
        public AllowTileSizing AllowTileSizing { get; set; }
    }

    /// <summary>
    /// A tile that shows its Header above its content, inside a frame.
    /// </summary>
    public class XamTile : HeaderedContentControl
    {
        protected override void OnRender(DrawingContext drawingContext)
        {
            drawingContext.DrawRectangle(Brushes.White, new Pen(Brushes.Gray, 1), new Rect(RenderSize));
        }
    }

    /// <summary>
    /// Lays its tiles out side by side, wrapping. Dragging a tile with the left mouse button
    /// resizes it, and every tile with it when NormalModeSettings.AllowTileSizing is Synchronized.
    /// </summary>
    public class XamTileManager : ItemsControl
    {
        private XamTile dragged;
        private Point start;
        private Size startSize;

        public XamTileManager()
        {
            NormalModeSettings = new NormalModeSettings();
            ItemsPanel = new ItemsPanelTemplate(new FrameworkElementFactory(typeof(WrapPanel)));
        }

        public NormalModeSettings NormalModeSettings { get; set; }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            dragged = ContainerFromElement(this, (DependencyObject)e.OriginalSource) as XamTile;
            if (dragged != null)
            {
                start = e.GetPosition(this);
                startSize = dragged.RenderSize;
                CaptureMouse();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (dragged == null)
                return;
            Vector moved = e.GetPosition(this) - start;
            double width = Math.Max(startSize.Width + moved.X, 0);
            double height = Math.Max(startSize.Height + moved.Y, 0);
            foreach (XamTile tile in Items)
            {
                if (tile == dragged || NormalModeSettings.AllowTileSizing == AllowTileSizing.Synchronized)
                {
                    tile.Width = width;
                    tile.Height = height;
                }
            }
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            ReleaseMouseCapture();
        }

        protected override void OnLostMouseCapture(MouseEventArgs e)
        {
            dragged = null;
        }
    }
}
