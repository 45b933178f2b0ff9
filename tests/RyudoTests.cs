/*
 * Drives frmMain through its private button handlers, called by reflection, and checks the images,
 * text boxes and dialogs they leave behind. Each test gets a new frmMain and its own temporary
 * directory, where Bmp writes the test images. Answering answers the dialogs a call opens by
 * polling on a timer for the top modal form and handing it the next queued answer, so each test
 * lists its answers in the order the dialogs appear. Field, Private and Type reach fields and
 * controls by name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxFVXCOMIMAGELib;
using FVDATASLib;
using FVXCOMIMAGELib;
using NUnit.Framework;
using Ryudo;

namespace Tests
{
    // The jobs of frmMain, begun behind the licence check: frmMain is made but not shown, as after
    // FormMain_Load's lines before the licence dialog, and its handlers are called as its buttons call them.
    [TestFixture]
    public class RyudoTests
    {
        frmMain m_Main;
        string m_strDir;

        [SetUp]
        public void SetUp()
        {
            // A new GUID per test keeps the directories of separate runs apart; TearDown deletes
            // the directory with everything in it.
            m_strDir = Path.Combine(Path.GetTempPath(), "ryudo-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_strDir);
            m_Main = new frmMain();
            // Two colour choices with index 0 selected; the blob test picks index 1, WHITE, for
            // its white blocks on black.
            var color = Field<ComboBox>("cmbColor");
            color.Items.AddRange(new object[] { "BLACK", "WHITE" });
            color.SelectedIndex = 0;
            var region = Field<FvRectangle>("m_ExeRegion");
            region.xs = region.ys = region.xe = region.ye = -1;
            // m_strDirectory is set by reflection to the working directory.
            typeof(frmMain).GetField("m_strDirectory", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(m_Main, Directory.GetCurrentDirectory());
        }

        [TearDown]
        public void TearDown()
        {
            m_Main.Dispose();
            Directory.Delete(m_strDir, true);
        }

        T Field<T>(string strName)
        {
            // GetField returns null for an unknown name, so a misspelt field fails here with a
            // NullReferenceException; a wrong type fails the cast.
            return (T)typeof(frmMain).GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(m_Main);
        }

        // Calls a handler of frmMain, answering in turn the dialogs that it opens.
        void Click(string strHandler, params Action<Form>[] answers)
        {
            // The handler is passed null as sender and EventArgs.Empty; an exception it throws
            // arrives wrapped in a TargetInvocationException.
            Answering(() => typeof(frmMain).GetMethod(strHandler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m_Main, new object[] { null, EventArgs.Empty }), answers);
        }

        // The answers run after the timer's tick, so that a dialog that an answer opens is answered too;
        // an answer that fails, or a dialog with no answer left, closes the dialog and fails the test.
        internal static void Answering(Action call, params Action<Form>[] answers)
        {
            var queue = new Queue<Action<Form>>(answers);
            Form answered = null;
            Exception failure = null;
            // A Windows Forms timer ticks on the calling thread's message loop, so ticks keep
            // running while call() waits inside a modal ShowDialog.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The last visible modal form is the top dialog; remembering the one answered
                    // stops later ticks from answering it again while it closes.
                    var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (dialog == null || dialog == answered)
                    {
                        return;
                    }
                    answered = dialog;
                    // A dialog beyond the listed answers gets one that fails, so it is closed and
                    // recorded instead of blocking the test.
                    Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : f => Assert.Fail("unexpected dialog " + f.Text);
                    dialog.BeginInvoke((MethodInvoker)(() =>
                    {
                        try
                        {
                            answer(dialog);
                        }
                        catch (Exception ex)
                        {
                            // Only the first failure is kept; closing the dialog lets the blocked
                            // call return so the failure can be rethrown.
                            failure = failure ?? ex;
                            dialog.Close();
                        }
                    }));
                };
                timer.Start();
                call();
            }
            if (failure != null)
            {
                throw failure;
            }
            // Answers left over mean a dialog never opened; a call that opens no dialog returns at
            // once and fails here if any answer was given.
            Assert.AreEqual(0, queue.Count, "dialogs that did not open");
        }

        // Answers a file dialog with a path.
        Action<Form> File(string strDialog, string strPath)
        {
            // The file dialog's own private fields are reached through frmMain's component, not
            // through the form passed in; filling the name box and clicking the open or save
            // button accepts that path.
            var dialog = Field<FileDialog>(strDialog);
            return form =>
            {
                Private<ComboBox>(dialog, "fileNameComboBox").Text = strPath;
                Private<Button>(dialog, "openSaveButton").PerformClick();
            };
        }

        // Answers a message box, checking that its text holds the words.
        internal static Action<Form> Message(string strWords)
        {
            return form =>
            {
                // The message box keeps its text in a private field, read here through Private.
                StringAssert.Contains(strWords, Private<string>(form, "msgbox_text"));
                form.Close();
            };
        }

        internal static T Private<T>(object target, string strName)
        {
            // GetField with NonPublic does not see private fields declared in base classes, so
            // each type up the chain is searched.
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic);
                if (field != null)
                {
                    return (T)field.GetValue(target);
                }
            }
            throw new MissingFieldException(strName);
        }

        internal static void Type(Form form, string strBox, string strText)
        {
            // Find matches Name across all nested controls; with no match, indexing [0] throws.
            form.Controls.Find(strBox, true)[0].Text = strText;
        }

        // Writes an uncompressed bottom-up BMP of 8 bits (gray palette) or 24 bits (gray colour).
        string Bmp(string strName, int bpp, byte[,] pixels)
        {
            // Rows are padded to four bytes: a 5-pixel row takes 8 bytes at 8 bits and 16 at 24
            // bits (15 rounded up); only the 8-bit file carries a 256-entry palette.
            int height = pixels.GetLength(0), width = pixels.GetLength(1), stride = (width * bpp / 8 + 3) / 4 * 4, colors = bpp == 8 ? 256 : 0;
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            writer.Write(new[] { (byte)'B', (byte)'M' });
            // File size is the 54 header bytes, the palette and the rows: 54 + 1024 + 8 * 3 = 1102
            // for the 5 by 3 gray image; then the reserved word and the offset of the first row.
            writer.Write(54 + colors * 4 + stride * height);
            writer.Write(0);
            writer.Write(54 + colors * 4);
            // A 40-byte info header whose positive height means the rows are stored bottom-up.
            writer.Write(40);
            writer.Write(width);
            writer.Write(height);
            writer.Write((short)1);
            writer.Write((short)bpp);
            // Zeros for compression (none), image size, resolutions and colour counts.
            writer.Write(new byte[24]);
            for (int i = 0; i < colors; i++)
            {
                // Entry i holds blue, green and red all equal to i, so each byte maps to that gray
                // level.
                writer.Write(new[] { (byte)i, (byte)i, (byte)i, (byte)0 });
            }
            // The last row is written first, matching the positive height.
            for (int y = height - 1; y >= 0; y--)
            {
                var row = new byte[stride];
                for (int x = 0; x < width; x++)
                {
                    for (int c = 0; c < bpp / 8; c++)
                    {
                        // At 24 bits the value is repeated in all three channels, giving a gray
                        // colour image.
                        row[x * bpp / 8 + c] = pixels[y, x];
                    }
                }
                writer.Write(row);
            }
            string strPath = Path.Combine(m_strDir, strName);
            System.IO.File.WriteAllBytes(strPath, stream.ToArray());
            return strPath;
        }

        static byte[] Flat(byte[,] pixels)
        {
            // A 2D array enumerates row by row, matching ImageData's top-row-first layout.
            return pixels.Cast<byte>().ToArray();
        }

        /// <summary>
        /// Three rows of five, with 127 and 128 side by side to test the binarisation threshold's
        /// edge.
        /// </summary>
        static readonly byte[,] Gray = { { 0, 100, 127, 128, 200 }, { 255, 1, 2, 3, 4 }, { 9, 8, 7, 6, 5 } };

        void SetGray(byte[,] pixels)
        {
            var image = Field<AxZenlanoImage>("axZenlanoImageGray");
            // Replaces the gray image's data directly, with no file or dialog.
            image.Data = new Stubs.ImageData(pixels.GetLength(1), pixels.GetLength(0), 8, FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_TYPE_GRAY);
            Flat(pixels).CopyTo(image.Data.Pixels, 0);
        }

        [Test]
        public void LicenceFileIsRefusedAndCancelCloses()
        {
            var license = new frmLicense();
            var result = DialogResult.None;
            Answering(() => result = license.ShowDialog(),
                form => ((Button)form.AcceptButton).PerformClick(),
                Message("ライセンスファイルを選択して下さい"),
                form =>
                {
                    Type(form, "txtLicenseFilePath", Bmp("licence.lic", 8, Gray));
                    ((Button)form.AcceptButton).PerformClick();
                },
                form =>
                {
                    StringAssert.Contains("ErrCode=2", Private<string>(form, "msgbox_text"));
                    // The licence dialog stays open after the refusal, so Cancel can still be
                    // clicked.
                    Assert.IsTrue(license.Visible);
                    form.Close();
                },
                form => ((Button)form.CancelButton).PerformClick());
            Assert.AreEqual(DialogResult.Cancel, result);
        }

        [Test]
        public void VideoConfFileIsSelected()
        {
            var select = new frmSelectvideoConfFile();
            Answering(() => Assert.AreEqual(DialogResult.OK, select.ShowDialog()), form =>
            {
                // The path need not exist; only the typed text is read back.
                Type(form, "txtVideoConfFilePath", "/tmp/camera.conf");
                ((Button)form.AcceptButton).PerformClick();
            });
            Assert.AreEqual("/tmp/camera.conf", select.strVideoConfFilePath);
            Assert.IsFalse(select.chkNotUseCamera.Checked);
        }

        [Test]
        public void LoadImageGivesTheGrayImageOrTheDefaultForColour()
        {
            var image = Field<AxZenlanoImage>("axZenlanoImageGray");
            // gray.bmp is 5 by 3 at 8 bits and loads back pixel for pixel.
            Click("btnLoadImage_Click", File("openFileDialog1", Bmp("gray.bmp", 8, Gray)));
            Assert.AreEqual(new[] { 5, 3, 8 }, new[] { image.ImageWidth, image.ImageHeight, image.BitPerPixel });
            Assert.AreEqual(Flat(Gray), image.Data.Pixels);

            // Cancel loads no earlier file again.
            SetGray(new byte[1, 1]);
            Click("btnLoadImage_Click", form => ((Button)form.CancelButton).PerformClick());
            Assert.AreEqual(new byte[1], image.Data.Pixels);

            // A 24-bit file is refused with a message, and the image is then 512 by 480 8-bit
            // gray, the shape a new AxZenlanoImage starts with.
            Click("btnLoadImage_Click", File("openFileDialog1", Bmp("colour.bmp", 24, Gray)), Message("8bitグレイの画像ではありません"));
            Assert.AreEqual(new[] { 512, 480, 8 }, new[] { image.ImageWidth, image.ImageHeight, image.BitPerPixel });
            Assert.AreEqual(FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_TYPE_GRAY, image.ImageType);

            // Text that is not a bitmap fails to load and is reported with ErrCode=2.
            System.IO.File.WriteAllText(Path.Combine(m_strDir, "broken.bmp"), "not a bitmap");
            Click("btnLoadImage_Click", File("openFileDialog1", Path.Combine(m_strDir, "broken.bmp")), Message("ErrCode=2"));
        }

        [Test]
        public void SavedImageLoadsBackEqual()
        {
            SetGray(Gray);
            string strPath = Path.Combine(m_strDir, "saved.bmp");
            Click("btnSaveImage_Click", File("saveFileDialog1", strPath));
            // The cancelled save comes after the image is replaced, so a write on Cancel would
            // show up as a 1-pixel image when the file is loaded back.
            SetGray(new byte[1, 1]);
            Click("btnSaveImage_Click", form => ((Button)form.CancelButton).PerformClick());
            Click("btnLoadImage_Click", File("openFileDialog1", strPath));
            Assert.AreEqual(Flat(Gray), Field<AxZenlanoImage>("axZenlanoImageGray").Data.Pixels);
        }

        [TestCase("100", "100", new byte[] { 0, 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0 })]
        [TestCase("300", "128", new byte[] { 0, 0, 0, 1, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0 })]
        [TestCase("abc", "128", new byte[] { 0, 0, 0, 1, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0 })]
        public void BinarizeTrialFollowsTheThreshold(string strLevel, string strShown, byte[] expected)
        {
            // Flattened, Gray is 0, 100, 127, 128, 200, 255, 1 ... 5: level 100 marks 100 through
            // 255 as 1; for an out-of-range or unreadable level the box shows 128, and only 128,
            // 200 and 255 become 1.
            SetGray(Gray);
            Field<TextBox>("txtBinLevel").Text = strLevel;
            Click("btnApplyBinLevel_Click");
            var bin = Field<AxZenlanoImage>("axZenlanoImageBin");
            Assert.AreEqual(strShown, Field<TextBox>("txtBinLevel").Text);
            // The binary image has 1 bit per pixel, its bytes 0 or 1.
            Assert.AreEqual(1, bin.BitPerPixel);
            Assert.AreEqual(expected, bin.Data.Pixels);
        }

        [Test]
        public void ProcessingRegionIsOrderedAndKeptOnCancelOrOutside()
        {
            var region = Field<FvRectangle>("m_ExeRegion");
            Func<double[]> corners = () => new[] { region.xs, region.ys, region.xe, region.ye };
            // Corners typed in reverse; the stored region comes back with xs < xe and ys < ye.
            Action<Form> reversed = form =>
            {
                Type(form, "xs", "50");
                Type(form, "ys", "40");
                Type(form, "xe", "10");
                Type(form, "ye", "5");
                ((Button)form.AcceptButton).PerformClick();
            };
            Click("btnExeRegion_Click", reversed);
            Assert.AreEqual(new double[] { 10, 5, 50, 40 }, corners());

            Click("btnExeRegion_Click", form => ((Button)form.CancelButton).PerformClick());
            Assert.AreEqual(new double[] { 10, 5, 50, 40 }, corners());

            // Only xe changes, to 600, past the 512-pixel width of the image, so the region stays
            // as it was.
            Click("btnExeRegion_Click", form =>
            {
                Type(form, "xe", "600");
                ((Button)form.AcceptButton).PerformClick();
            });
            Assert.AreEqual(new double[] { 10, 5, 50, 40 }, corners());
        }

        [Test]
        public void ExecuteCountsTheBlobsIntoTheHistogram()
        {
            // A 40 by 30 black image, indexed row first, with white blocks, which is why WHITE is
            // selected below.
            var pixels = new byte[30, 40];
            Action<int, int, int, int> blob = (x, y, w, h) =>
            {
                for (int i = y; i < y + h; i++)
                    for (int j = x; j < x + w; j++)
                        pixels[i, j] = 255;
            };
            blob(2, 2, 2, 2);    // area 4
            blob(10, 2, 3, 3);   // area 9
            blob(20, 2, 5, 5);   // area 25
            blob(2, 15, 4, 4);   // area 16
            blob(10, 12, 8, 8);  // area 64: over the maximum
            // x runs from 37 to 39, the last column.
            blob(37, 20, 3, 2);  // area 6: touches the edge
            blob(30, 15, 1, 1);  // two pixels joined diagonally:
            blob(31, 16, 1, 1);  // one blob of area 2
            SetGray(pixels);
            Field<ComboBox>("cmbColor").SelectedIndex = 1;
            Field<TextBox>("txtDivideNum").Text = "2";
            Field<TextBox>("txtMinSize").Text = "1";
            Field<TextBox>("txtMaxSize").Text = "30";
            // Without edge blobs, area 64 (over the maximum 30) and area 6 (at the edge) drop out,
            // leaving 2, 4, 9, 16 and 25: five blobs, with 2, 4 and 9 in the first class and 16
            // and 25 in the second.
            Click("btnExecute_Click");
            string strResult = Field<TextBox>("txtResult").Text;
            StringAssert.Contains("検出個数 : 5", strResult);
            StringAssert.Contains("     1～    15 :    3\r\n    15～    30 :    2\r\n", strResult);

            // With the box checked, the edge blob of area 6 counts too, giving six.
            Field<CheckBox>("chkWindowTouch").Checked = true;
            Click("btnExecute_Click");
            StringAssert.Contains("検出個数 : 6", Field<TextBox>("txtResult").Text);
        }

        [TestCase("1", "1", "30", "分割数は2以上")]
        [TestCase("2", "0", "30", "最小面積値は1以上")]
        [TestCase("2", "30", "30", "最小面積値＜最大面積値")]
        public void ExecuteRefusesWrongParameters(string strDivide, string strMin, string strMax, string strMessage)
        {
            Field<TextBox>("txtResult").Text = "before";
            Field<TextBox>("txtDivideNum").Text = strDivide;
            Field<TextBox>("txtMinSize").Text = strMin;
            Field<TextBox>("txtMaxSize").Text = strMax;
            // Each refused parameter set shows its message and leaves the result box untouched.
            Click("btnExecute_Click", Message(strMessage));
            Assert.AreEqual("before", Field<TextBox>("txtResult").Text);
        }

        [Test]
        public void GrabGivesTheCameraFrame()
        {
            Bmp("frame.bmp", 8, Gray);
            string strConf = Path.Combine(m_strDir, "camera.conf");
            System.IO.File.WriteAllText(strConf, "frame.bmp\n");
            // The conf file names frame.bmp relative to its own directory; the device is opened
            // directly here, and the grab copies the 5 by 3 frame in as 8-bit gray.
            var video = Field<AxFVXCOMVIDEOLib.AxZenlanoVideo>("axZenlanoVideo1");
            video.VideoConfFile = strConf;
            video.OpenDevice();
            Click("btnGrab_Click");
            var image = Field<AxZenlanoImage>("axZenlanoImageGray");
            Assert.AreEqual(new[] { 5, 3, 8 }, new[] { image.ImageWidth, image.ImageHeight, image.BitPerPixel });
            Assert.AreEqual(Flat(Gray), image.Data.Pixels);
        }

        [Test]
        public void ClearEmptiesTheResult()
        {
            Field<TextBox>("txtResult").Text = "result";
            Click("btnClear_Click");
            Assert.AreEqual("", Field<TextBox>("txtResult").Text);
        }
    }
}
