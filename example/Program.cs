using System;
using Okra.IoC;
using Okra.View;
using Okra.View.ColorPicker;

namespace Okra.Example
{
    /// <summary>
    /// Prints a complaint's message, then lets the user pick a colour at the mouse pointer.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Console.WriteLine(FriendNotInvitedComplaint.For("ILogger").Message);

            var picker = new ColorPicker();
            picker.ShowDialogAt(new CurrentMousePosition());

            Console.WriteLine(picker.Color == null ? "No colour was picked." : "Picked colour: " + picker.Color);
        }
    }
}
