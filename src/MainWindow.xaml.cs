/*
 * Two button handlers switch the window's tile manager between resizing tiles together and
 * resizing each tile on its own by setting its normal-mode sizing option.
 */
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Layouts;


namespace TileManager
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // This must run before either click handler, since it sets up the tileMgr those
            // handlers use.
            InitializeComponent();
        }

        private void btnSync_Click(object sender, RoutedEventArgs e)
        {
            this.tileMgr.NormalModeSettings.AllowTileSizing = AllowTileSizing.Synchronized;
        }
        private void btnIndiv_Click(object sender, RoutedEventArgs e)
        {
            this.tileMgr.NormalModeSettings.AllowTileSizing = AllowTileSizing.Individually;
        }
    }
}
