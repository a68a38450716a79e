using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Okra.View.ColorPicker
{
    /// <summary>
    /// Interaction logic for ColorPicker.xaml
    /// </summary>
    public partial class ColorPicker : Window
    {
        /// <summary>
        /// Null until a mouse-up picks a colour.
        /// </summary>
        public Brush Color { get; private set; }

        public ColorPicker()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the picker as a dialog, centred on the given mouse position.
        /// </summary>
        /// <param name="position">The current mouse position.</param>
        public void ShowDialogAt(CurrentMousePosition position)
        {
            this.SetPosition(position.X, position.Y);
            this.ShowDialog();
        }

        private void SetPosition(int x, int y)
        {
            // Centres the window on the pointer: at the XAML width of 200, a pointer at x=500
            // gives Left 400.
            this.Left = x - this.Width / 2;
            this.Top = y - this.Height / 2;
        }

        private void WheelMouseUp(object sender, MouseButtonEventArgs e)
        {
            // Takes the brush of the last wedge hovered, or White if no wedge was hovered.
            this.Color = this.Wheel.Plate.Fill;
            this.Close();
        }

        private void WindowLostFocus(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
