/*
 * Copies the hovered wedge's fill onto Plate, which ColorPicker reads on mouse-up.
 */
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;

namespace Okra.View.ColorPicker
{
    /// <summary>
    /// Interaction logic for Wheel.xaml
    /// </summary>
    public partial class Wheel : UserControl
    {
        public Wheel()
            : base()
        {
            InitializeComponent();
        }

        private void WedgeMouseMove(object sender, MouseEventArgs e)
        {
            // The cast requires the sender to be a Path; any other sender throws.
            this.Plate.Fill = ((Path)sender).Fill;
        }
    }
}
