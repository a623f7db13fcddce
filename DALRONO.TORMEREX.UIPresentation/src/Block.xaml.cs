using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation
{
    /// <summary>
    /// Interaction logic for Block.xaml
    /// </summary>
    public partial class Block : UserControl
    {
        /// <summary>
        /// One block of the loading animation; its layout comes from Block.xaml.
        /// </summary>
        public Block()
        {
            InitializeComponent();
        }
    }
}
