// Example of AxInterop.WelvaRel: an AxZenlanoCalibration, activated with the stand-ins of stubs/,
// converts a screen point to user coordinates and back, then draws the user axes on a display.
// Usage: Example.exe Angle MoveX MoveY ScaleX ScaleY RIGHT_HAND|LEFT_HAND x y
using System;
using System.Drawing;
using System.Windows.Forms;
using AxFVXCOMDISPLAYEXLib;
using AxWelvaRel;
using FVDATASLib;

namespace Example
{
    static class Program
    {
        /// <summary>
        /// The ActiveX controls and COM objects used here need a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length != 8)
            {
                Console.Error.WriteLine("usage: Example.exe Angle MoveX MoveY ScaleX ScaleY RIGHT_HAND|LEFT_HAND x y");
                Environment.Exit(2);
            }
            var calibration = new AxZenlanoCalibration();
            // Activation comes before any property is set, because an AxHost wrapper without its
            // control rejects property access.
            Stubs.AxActivation.Activate(calibration, new Stubs.ZenlanoCalibration());
            // Parsing follows the current culture, so the expected decimal separator depends on
            // it.
            calibration.Angle = double.Parse(args[0]);
            calibration.MoveX = double.Parse(args[1]);
            calibration.MoveY = double.Parse(args[2]);
            calibration.ScaleX = double.Parse(args[3]);
            calibration.ScaleY = double.Parse(args[4]);
            // Enum.Parse matches the names case-sensitively and also accepts digits.
            calibration.CoordinateType = (WelvaRel.COORDINATE_TYPE)Enum.Parse(typeof(WelvaRel.COORDINATE_TYPE), args[5]);

            var screen = new INT2D { x = int.Parse(args[6]), y = int.Parse(args[7]) };
            var user = new FLOAT2D();
            var back = new INT2D();
            calibration.ScreenToUser(screen, user);
            // back holds integers, so the round trip can land off the original screen point.
            calibration.UserToScreen(user, back);
            Console.WriteLine("screen ({0}, {1}) -> user ({2:0.####}, {3:0.####})", screen.x, screen.y, user.x, user.y);
            Console.WriteLine("user ({0:0.####}, {1:0.####}) -> screen ({2}, {3})", user.x, user.y, back.x, back.y);

            var form = new Form { Text = "DrawAxis", ClientSize = new Size(320, 240) };
            var display = new AxZenlanoDisplayEx { Dock = DockStyle.Fill };
            form.Controls.Add(display);
            // The display's control is there once the form is shown.
            form.Shown += (sender, e) =>
            {
                // CreateDisplay runs before DrawAxis, and GetOcx hands over the COM object that
                // the IUnknown parameter takes.
                display.CreateDisplay();
                calibration.DrawAxis(display.GetOcx(), 100);
            };
            Application.Run(form);
        }
    }
}
