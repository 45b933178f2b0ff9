/*
 * Checks the AxZenlanoCalibration wrapper activated with a Stubs.ZenlanoCalibration: an
 * unactivated wrapper throws, properties read back, both conversions match hand-worked values of
 * the formula and invert each other, every call sets the code that GetErrReport gives, the dialogs
 * are answered through RyudoTests.Answering, and DrawAxis is checked by reading pixels back from a
 * display.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxFVXCOMDISPLAYEXLib;
using AxWelvaRel;
using FVDATASLib;
using NUnit.Framework;
using WelvaRel;

namespace Tests
{
    [TestFixture]
    public class CalibrationTests
    {
        // An AxZenlanoCalibration activated as the example does.
        static AxZenlanoCalibration Activated()
        {
            var calibration = new AxZenlanoCalibration();
            // Without this step every call throws InvalidActiveXStateException, as the next test
            // shows.
            Stubs.AxActivation.Activate(calibration, new Stubs.ZenlanoCalibration());
            return calibration;
        }

        [Test]
        public void WrapperWithNoControlRefusesEveryCall()
        {
            var calibration = new AxZenlanoCalibration();
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => { double angle = calibration.Angle; });
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => calibration.MoveX = 1);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => calibration.ScreenToUser(new INT2D(), new FLOAT2D()));
        }

        [Test]
        public void PropertiesSetThroughTheWrapperReadBack()
        {
            var calibration = Activated();
            calibration.Angle = 0.25;
            calibration.MoveX = -3.5;
            calibration.MoveY = 7;
            calibration.ScaleX = 0.1;
            calibration.ScaleY = 4;
            calibration.CoordinateType = COORDINATE_TYPE.LEFT_HAND;
            Assert.AreEqual(new object[] { 0.25, -3.5, 7.0, 0.1, 4.0, COORDINATE_TYPE.LEFT_HAND },
                new object[] { calibration.Angle, calibration.MoveX, calibration.MoveY, calibration.ScaleX, calibration.ScaleY, calibration.CoordinateType });
        }

        // Angle 30 degrees, origin (160, 120), scale (2, 0.5); values worked out by hand from the formula.
        [TestCase(COORDINATE_TYPE.RIGHT_HAND, 89.2820, -1.3397, 165, 108)]
        [TestCase(COORDINATE_TYPE.LEFT_HAND, 49.2820, -18.6603, 165, 132)]
        public void ConversionsFollowTheFormulaAndInvertEachOther(COORDINATE_TYPE type, double ux, double uy, int sx, int sy)
        {
            var calibration = Activated();
            calibration.Angle = Math.PI / 6;
            calibration.MoveX = 160;
            calibration.MoveY = 120;
            calibration.ScaleX = 2;
            calibration.ScaleY = 0.5;
            calibration.CoordinateType = type;

            var user = new FLOAT2D();
            var back = new INT2D();
            // For RIGHT_HAND, dx = 40 and dy = -(100 - 120) = 20, so ux = (40 * 0.8660 + 20 * 0.5)
            // * 2 = 89.2820 and uy = (-40 * 0.5 + 20 * 0.8660) * 0.5 = -1.3397; LEFT_HAND makes dy
            // -20, giving 49.2820 and -18.6603.
            calibration.ScreenToUser(new INT2D { x = 200, y = 100 }, user);
            Assert.AreEqual(ux, user.x, 1e-4);
            Assert.AreEqual(uy, user.y, 1e-4);
            calibration.UserToScreen(user, back);
            // Rounding in UserToScreen brings the unrounded user point back to exactly (200, 100).
            Assert.AreEqual(new[] { 200, 100 }, new[] { back.x, back.y });

            // Here rx = 10 and ry = 8, so x = 160 + 8.660 - 4 = 164.66, rounded to 165, and y is
            // 120 - 11.928 for RIGHT_HAND or 120 + 11.928 for LEFT_HAND, rounded to 108 and 132.
            calibration.UserToScreen(new FLOAT2D { x = 20, y = 4 }, back);
            Assert.AreEqual(new[] { sx, sy }, new[] { back.x, back.y });
        }

        [Test]
        public void WrongArgumentOrZeroScaleThrowsAndErrReportGivesItsCode()
        {
            var calibration = Activated();
            int code;
            // A FLOAT2D source fails the INT2D check, which gives code 1.
            Assert.Throws<COMException>(() => calibration.ScreenToUser(new FLOAT2D(), new FLOAT2D()));
            calibration.GetErrReport(out code);
            Assert.AreEqual(1, code);
            // A call that succeeds resets the code to 0.
            calibration.UserToScreen(new FLOAT2D(), new INT2D());
            calibration.GetErrReport(out code);
            Assert.AreEqual(0, code);

            Assert.Throws<COMException>(() => calibration.DrawAxis(new object(), 10));
            calibration.GetErrReport(out code);
            Assert.AreEqual(1, code);

            // A zero ScaleY with correct argument types gives code 2.
            calibration.ScaleY = 0;
            Assert.Throws<COMException>(() => calibration.UserToScreen(new FLOAT2D(), new INT2D()));
            calibration.GetErrReport(out code);
            Assert.AreEqual(2, code);
        }

        [Test]
        public void PropertyPageEditsTheCalibrationAndAboutBoxNamesTheControl()
        {
            var calibration = Activated();
            // The dialog's boxes are named after the properties; untouched boxes parse back to
            // their shown values, so ScaleX keeps its default 1.
            RyudoTests.Answering(calibration.ShowPropertyPage, form =>
            {
                RyudoTests.Type(form, "MoveX", "12.5");
                RyudoTests.Type(form, "CoordinateType", "LEFT_HAND");
                ((Button)form.AcceptButton).PerformClick();
            });
            Assert.AreEqual(12.5, calibration.MoveX);
            Assert.AreEqual(COORDINATE_TYPE.LEFT_HAND, calibration.CoordinateType);
            Assert.AreEqual(1.0, calibration.ScaleX);

            // Cancel discards the typed 99.
            RyudoTests.Answering(calibration.ShowPropertyPage, form =>
            {
                RyudoTests.Type(form, "MoveX", "99");
                ((Button)form.CancelButton).PerformClick();
            });
            Assert.AreEqual(12.5, calibration.MoveX);

            RyudoTests.Answering(calibration.AboutBox, RyudoTests.Message("ZenlanoCalibration Version 1.0"));
        }

        [Test]
        public void DrawAxisLeavesBothAxesInTheGivenOverlay()
        {
            var calibration = Activated();
            calibration.MoveX = 100;
            calibration.MoveY = 100;
            var display = new AxZenlanoDisplayEx { Size = new Size(200, 200) };
            display.CreateDisplay();
            // With Angle 0 and both scales 1, the x axis ends at (150, 100) and, for RIGHT_HAND
            // (Handedness -1), the y axis ends at (100, 50).
            calibration.DrawAxis(display.GetOcx(), 50, 2);

            Func<int, int, bool> red = (x, y) =>
            {
                // The display is rendered afresh for each check, so a check after ClearOverlay
                // sees the cleared state.
                var bitmap = new Bitmap(200, 200);
                display.DrawToBitmap(bitmap, new Rectangle(0, 0, 200, 200));
                return bitmap.GetPixel(x, y).ToArgb() == Color.Red.ToArgb();
            };
            // Right-handed: the x axis to the right, the y axis upward on the screen.
            Assert.IsTrue(red(140, 100) && red(100, 60));
            // The far sides of the origin stay unmarked: each axis runs one way only.
            Assert.IsFalse(red(60, 100) || red(100, 140));
            // Clearing overlay 1 leaves the axes; only clearing overlay 2, the one given to
            // DrawAxis, removes them.
            display.ClearOverlay(1);
            Assert.IsTrue(red(140, 100) && red(100, 60));
            display.ClearOverlay(2);
            Assert.IsFalse(red(140, 100) || red(100, 60));
        }
    }
}
