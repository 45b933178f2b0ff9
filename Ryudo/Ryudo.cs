/*
 * Loads an 8-bit gray image from a camera or a bitmap file, binarizes it at a fixed threshold, and
 * measures blobs inside a rectangular inspection region, sorting their areas into equal-width
 * bins. Load runs the license dialog and then the video-config dialog, creates the display, and,
 * unless the camera is declined, opens the device and grabs a first frame. The gray image control,
 * the binary image control and m_ExeRegion are the state shared by the handlers. The threshold
 * button only previews, because Execute binarizes again from the gray image itself. The region
 * button edits the rectangle on the binary image, and Execute both draws that rectangle and hands
 * it to blob measurement.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using FVDATASLib;

namespace Ryudo
{
    /// <summary>
    /// FVXカメラコンポーネント1検査サンプル
    /// フォームクラス
    /// 2010/4/18
    /// </summary>
    public partial class frmMain : Form
    {
        
        /// <summary>
        /// Becomes true only after the device opens and the first grab succeeds; an early return on
        /// either failure leaves it false, so frmMain_FormClosed closes only a device that was
        /// fully started.
        /// </summary>
        private bool m_blnVideoOpened = false;    // FormLoad時通常使用のビデオデバイスを開く:true 開かない：false
        /// <summary>
        /// Taken once in Load from the working directory at that moment, and used as the starting
        /// folder for both the open and the save dialogs.
        /// </summary>
        private string m_strDirectory;
        /// <summary>
        /// Edited by the region button and read by Execute, which passes it to the blob control and
        /// draws it in red; Load sets all four coordinates to -1 before any region has been chosen.
        /// </summary>
        FvRectangle m_ExeRegion = new FvRectangleClass();
        /// <summary>
        /// Keeps its initial value when the config-file dialog is cancelled, and is still assigned
        /// to the video control whenever the no-camera box is left unticked.
        /// </summary>
        private string m_strVideoConfFilePath="";   //FormLoad時通通常使用のビデオデバイスの設定ファイル

        public frmMain()
        {
            InitializeComponent();

        }

        //FormLoad欠場にて実施する内容
        private void FormMain_Load(object sender, EventArgs e)
        {
           int err = 0;

            frmSelectvideoConfFile frmSelectvideoConfFile = new frmSelectvideoConfFile();   //ビデオConfファイルを選択するフォーム
            frmLicense frmLicense = new frmLicense();   //ライセンスファイルを選択するフォーム

            // BLACK sits at index 0 and is selected by default; Execute compares cmbColor.Text
            // with "BLACK", so any other selection measures white blobs.
            cmbColor.Items.Insert(0, "BLACK");
            cmbColor.Items.Insert(1, "WHITE");
            cmbColor.SelectedIndex = 0;

            m_ExeRegion.xs = -1;
            m_ExeRegion.xe = -1;
            m_ExeRegion.ys = -1;
            m_ExeRegion.ye = -1;

            m_strDirectory = Directory.GetCurrentDirectory();

            // Cancelling the license dialog exits the application, while cancelling the config
            // dialog still continues with an empty path.
            if (frmLicense.ShowDialog() == DialogResult.OK)
            {                //ライセンスファイルを選択するフォームへ移動
                if (frmSelectvideoConfFile.ShowDialog() == DialogResult.OK)
                {               //ビデオConfファイルを選択するフォームへ移動
                    m_strVideoConfFilePath = frmSelectvideoConfFile.strVideoConfFilePath;
                }

                //表示を作成(ビデオデバイスが使えない場合も画像ファイルを描画するため)
                axZenlanoDisplayEx1.CreateDisplay();

                if (!frmSelectvideoConfFile.chkNotUseCamera.Checked)
                {              //通常使用のビデオデバイスをオープンしない場合false(デフォルトはfalse)
                    axZenlanoVideo1.VideoConfFile = m_strVideoConfFilePath;     //通常使用のビデオデバイスの設定ファイルをセット
                    try
                    {
                        axZenlanoVideo1.OpenDevice();       //通常使用のビデオデバイスをオープン
                    }
                    catch (System.Exception)
                    {
                        axZenlanoVideo1.GetErrReport(ref err);  //ビデオデバイスオープン失敗時エラー取得
                        MessageBox.Show("ビデオデバイスのオープンに失敗しました｡ ErrCode= " + err +
                                    "\r\n画像ファイルのみの利用になります。");
                        // Returning here skips drawing the gray image and enabling Grab, but the
                        // display already exists, so bitmap files can still be loaded and
                        // measured.
                        return;
                    }

                    // A fixed 350 ms wait after opening; ChangeImageSize then sizes the gray image
                    // to the device before GrabSync, the same order btnGrab_Click uses.
                    System.Threading.Thread.Sleep(350);
                    axZenlanoVideo1.ChangeImageSize(axZenlanoImageGray.GetOcx());

                    try
                    {
                        axZenlanoVideo1.GrabSync(axZenlanoImageGray.GetOcx());
                    }
                    catch (System.Exception)
                    {
                        axZenlanoVideo1.GetErrReport(ref err);  //ビデオ取込失敗時エラー
                        MessageBox.Show("ビデオの取込に失敗しました｡ ErrCode= " + err +
                                    "\r\n画像ファイルのみの利用になります。");
                        return;
                    }

                    m_blnVideoOpened = true;    //通常使用のビデオデバイスをコントロール可：true(ビデオデバイスをオープンしない場合はfalse)

                    //ビデオデバイスをコントロール可能な場合、グレイ画像取り込みボタンを押下可能に
                    btnGrab.Enabled = true;
                }

                //グレイ画像を描画
                axZenlanoDisplayEx1.DrawImage(axZenlanoImageGray.GetOcx());
            }
            else
            {             //ライセンスファイルの選択でキャンセルが押された場合終了
                Application.Exit();
            }
        }

        //Form終了時にて実施する内容
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (m_blnVideoOpened)
            {                          //通常使用のビデオデバイスを使用した場合
                axZenlanoVideo1.CloseDevice();     //  クローズ
            }
        }

        //Grabボタンクリング　　グレイ画像取込
        private void btnGrab_Click(object sender, EventArgs e)
        {
            int err = 0;

            //ビデオ画像取込
            axZenlanoVideo1.ChangeImageSize(axZenlanoImageGray.GetOcx());
            // The catch does not return, so after a failed grab the gray image is redrawn as it
            // stands.
            try
            {
                axZenlanoVideo1.GrabSync(axZenlanoImageGray.GetOcx());
            }
            catch (System.Exception)
            {
                axZenlanoVideo1.GetErrReport(ref err);  //取込失敗時エラー取得
                MessageBox.Show("ビデオの取込に失敗しました｡ ErrCode= " + err);
            }

            axZenlanoDisplayEx1.DrawImage(axZenlanoImageGray.GetOcx());
        }

        //画像ファイル読込ボタン
        private void btnLoadImage_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = m_strDirectory;
            openFileDialog1.Filter = "bitmap file(*.bmp)|*.bmp";
            openFileDialog1.DefaultExt = "*.bmp";
            int err = 0;

            // Proceeds only if the user confirms the dialog with a non-empty file name.
            if (openFileDialog1.ShowDialog() == DialogResult.OK && openFileDialog1.FileName.Length > 0)
            {
                //画像ファイルの読込
                axZenlanoFileAccess1.FilePath = openFileDialog1.FileName;
                try
                {
                    axZenlanoFileAccess1.LoadBitmap(axZenlanoImageGray.GetOcx());
                }
                catch (System.Exception)
                {
                    axZenlanoFileAccess1.GetErrReport(ref err);  //読込失敗時エラー取得
                    MessageBox.Show("読込に失敗しました。(ErrCode=" + err + ")", "読込失敗");
                }

                //8bitグレイ画像でない場合は既定のグレイ画像に設定
                if ((axZenlanoImageGray.BitPerPixel != 8) || (axZenlanoImageGray.ImageType != FVXCOMIMAGELib.FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_TYPE_GRAY))
                {
                    // This check also runs after a failed load. Whenever the image is not 8-bit
                    // gray, its format properties are reset to 8-bit gray at 512x480 so that
                    // thresholding can still run.
                    MessageBox.Show("8bitグレイの画像ではありません", "error");
                    axZenlanoImageGray.BitPerPixel = 8;
                    axZenlanoImageGray.ImageType = FVXCOMIMAGELib.FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_TYPE_GRAY;
                    axZenlanoImageGray.ImageWidth = 512;
                    axZenlanoImageGray.ImageHeight = 480;
                }
                axZenlanoDisplayEx1.DrawImage(axZenlanoImageGray.GetOcx());
            }
        }

        //画像保存ボタン
        private void btnSaveImage_Click(object sender, EventArgs e)
        {
            saveFileDialog1.InitialDirectory = m_strDirectory;
            saveFileDialog1.Filter = "bitmap file(*.bmp)|*.bmp";
            saveFileDialog1.DefaultExt = "*.bmp";
            int err = 0;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName.Length > 0)
            {
                //画像ファイルの保存
                axZenlanoFileAccess1.FilePath = saveFileDialog1.FileName;
                try
                {
                    // Only the gray image is written; the binary image and the overlay are not
                    // saved.
                    axZenlanoFileAccess1.SaveBitmap(axZenlanoImageGray.GetOcx());
                }
                catch (System.Exception)
                {
                    axZenlanoFileAccess1.GetErrReport(ref err);  //保存失敗時エラー取得
                    MessageBox.Show("保存に失敗しました。　ErrCode=" + err);
                }
            }
        }

        //ROI設定ボタン
        private void btnExeRegion_Click(object sender, EventArgs e)
        {
            int retval = 0;
            double dTemp = 0;

            //検査領域の図形入力
            axZenlanoROI1.SetRectangle(m_ExeRegion);
            axZenlanoROI1.UsePoint = false;
            // The dialog is seeded with the current rectangle and draws on the binary image, with
            // point input turned off.
            axZenlanoROI1.MakeROIDialog(axZenlanoImageBin.GetOcx(), ref retval);

            // The edited rectangle is copied back only when the dialog reports execute and the
            // rectangle check succeeds; otherwise this code leaves m_ExeRegion unchanged.
            if (retval == ((int)FVXCOMROILib.ROI_ERROR.ROI_EXECUTE ) && axZenlanoROI1.CheckRectangle == (int)FVXCOMROILib.CHK_RESULT.CHK_SUCCESS)
            {
                axZenlanoROI1.GetRectangle(m_ExeRegion);

                // Swaps the coordinates so that xs<=xe and ys<=ye. For example, a drag from
                // (300,200) to (100,50) becomes xs=100, xe=300, ys=50, ye=200.
                if (m_ExeRegion.xe < m_ExeRegion.xs)
                {
                    dTemp = m_ExeRegion.xs;
                    m_ExeRegion.xs = m_ExeRegion.xe;
                    m_ExeRegion.xe = dTemp;
                }

                if (m_ExeRegion.ye < m_ExeRegion.ys)
                {
                    dTemp = m_ExeRegion.ys;
                    m_ExeRegion.ys = m_ExeRegion.ye;
                    m_ExeRegion.ye = dTemp;
                }
            }
        }

        //表示クリアボタン
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtResult.Clear();
            axZenlanoDisplayEx1.ClearOverlay();
        }
        //2値化ボタン
        private void btnApplyBinLevel_Click(object sender, EventArgs e)
        {
            int iLevel;

            // Non-numeric text, or a value above 255, falls back to 128, and the box is rewritten
            // to show that value.
            if (!(int.TryParse(txtBinLevel.Text, out iLevel)) || 255 < iLevel)
            {
                txtBinLevel.Text = "128";
                iLevel = 128;
            }

            if (axZenlanoImageGray.BitPerPixel == 8)
            {
                axZenlanoChangeImage1.FixedLevel(axZenlanoImageGray.GetOcx(), axZenlanoImageBin.GetOcx(), iLevel);
            }
            else
            {
                MessageBox.Show("8bit濃淡画像ではありません");
                // An image whose depth is not 8 bits is copied unchanged into the binary image, so
                // the display still shows something.
                axZenlanoImageGray.CopyTo(axZenlanoImageBin.GetOcx());
            }
            axZenlanoDisplayEx1.DrawImage(axZenlanoImageBin.GetOcx());
        }

        //実行ボタン
        private void btnExecute_Click(object sender, EventArgs e)
        {
            double dTime = 0;
            int err = 0, i, j, iBinLevel, iResultNum = 0;
            FvBlobResultGroup BlobResult = new FvBlobResultGroupClass();   //ブロブ計測結果

            axZenlanoDisplayEx1.ClearOverlay(-1);

            //ブロブ計測
            //計測パラメータ設定
            int iDivNum, iMax, iMin;
            // Three checks run in order: at least 2 bins, a minimum area of at least 1, and a
            // maximum above the minimum. Any failure returns before a control is touched.
            if (!(int.TryParse(txtDivideNum.Text, out iDivNum)) || (iDivNum < 2))
            {
                MessageBox.Show("分割数は2以上の数値を指定して下さい", "パラメータエラー");
                return;
            }

            if (!(int.TryParse(txtMinSize.Text, out iMin)) || (iMin < 1))
            {
                MessageBox.Show("最小面積値は1以上の数値を設定して下さい", "パラメータエラー");
                return;
            }

            if (!(int.TryParse(txtMaxSize.Text, out iMax)) || iMin >= iMax)
            {
                MessageBox.Show("最小面積値＜最大面積値となるよう設定して下さい", "パラメータエラー");
                return;
            }


            int[] iArea = new int[(iDivNum + 1)];
            int[] iDivNumResult = new int[(iDivNum + 1)];

            for (i = 0; i <= iDivNum ; i++)
            {
                // The boundaries use integer division. With the defaults 5, 300 and 20 they come
                // out as 5, 5+295/20=19, 5+590/20=34, and so on, ending with i=20 at exactly 300.
                iArea[i] = iMin + (((iMax - iMin) * i) / iDivNum);
            }

            axZenlanoBlob1.MinSize = iMin;  //最小面積値
            axZenlanoBlob1.MaxSize = iMax;  //最大面積値

            //対象色設定
            if (cmbColor.Text == "BLACK")
            {
                axZenlanoBlob1.Color = FVXCOMBLOBLib.COLOR_TYPE.COLOR_BLACK;
            }
            else
            {
                axZenlanoBlob1.Color = FVXCOMBLOBLib.COLOR_TYPE.COLOR_WHITE;
            }


            //ラベリング順設定
            RadioButton radioTemp;
            // The type check skips the picture boxes. The Tag of the checked radio, "0" to "7", is
            // converted and cast to the labeling order; radioArrange0 is checked by default.
            foreach (Control crlRadio in this.groupBoxArrange.Controls)
            {
                if (crlRadio.GetType() == typeof(RadioButton))
                {
                    radioTemp = (RadioButton)crlRadio;
                    if (radioTemp.Checked)
                    {
                        axZenlanoBlob1.Arrange = (FVXCOMBLOBLib.ARRANGE_TYPE)Convert.ToInt32(radioTemp.Tag);
                    }
                }
            }

            //範囲接触許可設定
            if (chkWindowTouch.Checked)
            {
                axZenlanoBlob1.WindowTouch = FVXCOMBLOBLib.WINDOW_TOUCH_TYPE.WINDOW_TOUCH_ON;
            }
            else
            {
                axZenlanoBlob1.WindowTouch = FVXCOMBLOBLib.WINDOW_TOUCH_TYPE.WINDOW_TOUCH_OFF;
            }


            // Here the threshold is clamped to 0..255, and non-numeric text gives 0, not the 128
            // that the preview button uses.
            if (!(int.TryParse(txtBinLevel.Text, out iBinLevel)) || iBinLevel < 0)
            {
                iBinLevel = 0;
            }
            if (iBinLevel > 255)
            {
                iBinLevel = 255;
            }

            //グレイ画像を2値化してbinイメージに格納
            if (axZenlanoImageGray.BitPerPixel == 8)
            {
                // Execute always binarizes again from the gray image, so only the text box carries
                // the threshold forward. A 1-bit image is copied as it is, and any other depth
                // aborts before measurement.
                axZenlanoChangeImage1.FixedLevel(axZenlanoImageGray.GetOcx(), axZenlanoImageBin.GetOcx(), iBinLevel);
            }
            else if (axZenlanoImageGray.BitPerPixel == 1)
            {
                axZenlanoImageGray.CopyTo(axZenlanoImageBin.GetOcx());
            }
            else
            {
                MessageBox.Show("BPP =1/8以外の画像が入力されました", "入力画像エラー");
                return;
            }

            axZenlanoDisplayEx1.DrawImage(axZenlanoImageBin.GetOcx());
            // The region is given to the blob control and drawn in red before the measurement
            // runs.
            axZenlanoBlob1.SetInspectArea(m_ExeRegion);

            axZenlanoDisplayEx1.PenColor = Color.Red;
            axZenlanoDisplayEx1.DrawData(0, m_ExeRegion);

            try
            {
                // The counter wraps only Execute, so the reported time covers the blob measurement
                // alone and not the drawing or the binning.
                axZenlanoPerformanceCounter1.StartCount();
                axZenlanoBlob1.Execute(axZenlanoImageBin.GetOcx(), ref iResultNum);
                axZenlanoPerformanceCounter1.StopCount(ref dTime);

                axZenlanoBlob1.GetResult(0, BlobResult);

                axZenlanoDisplayEx1.DrawData(0, BlobResult);

                //検出個数とブロブの面積をカウント
                for (i = 0; i < BlobResult.Count; i++)   //iが検出ブロブのカウント
                {
                    // Bins are half-open, [iArea[j], iArea[j+1]), so each blob is counted in at
                    // most one bin. An area of 19 lands in bin 1 (19 to 34), and an area equal to
                    // the last boundary lands in no bin.
                    for (j = 0; j < iDivNum; j++)
                    {
                        if (iArea[j] <= BlobResult.Item2(i).area && BlobResult.Item2(i).area < iArea[j + 1])
                        {
                            iDivNumResult[j]++;
                        }
                    }
                }
                //結果をテキストボックスに表示
                txtResult.Text = "処理時間 : " + dTime.ToString("0.00ms") + "\r\n検出個数 : " + iResultNum + "\r\n\r\n" +
                                    "面積範囲　　　　　　個数\r\n";

                for (j = 0; j < iDivNum; j++)
                {
                    // Each row pads the lower and upper boundaries to 6 characters and the count
                    // to 4, so the columns line up.
                    txtResult.Text = txtResult.Text + iArea[j].ToString("0").PadLeft(6) + "～" +
                                        iArea[j + 1].ToString("0").PadLeft(6) + " : " + iDivNumResult[j].ToString("0").PadLeft(4) + "\r\n";
                }
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                // Only COM exceptions thrown from the measurement block reach this point; the
                // error code comes from the blob control, and the result text is left as it was.
                axZenlanoBlob1.GetErrReport(ref err);  //ブロブ計測失敗時エラー取得
                MessageBox.Show("2値計測エラー errcode= " + err);
            }
        }
    }
}
