using System.Windows;
using System.Windows.Controls;

namespace TileManager
{
    /// <summary>
    /// Interaction logic for Content.xaml
    /// </summary>
    public partial class Content : UserControl
    {
        /// <summary>
        /// This control's layout comes only from Content.xaml, which holds an empty Grid.
        /// </summary>
        public Content()
        {
            InitializeComponent();
        }
    }
}
