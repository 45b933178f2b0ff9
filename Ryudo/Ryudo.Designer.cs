namespace Ryudo
{
    partial class frmMain
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.btnGrab = new System.Windows.Forms.Button();
            this.btnLoadImage = new System.Windows.Forms.Button();
            this.btnApplyBinLevel = new System.Windows.Forms.Button();
            this.txtBinLevel = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDivideNum = new System.Windows.Forms.TextBox();
            this.txtMaxSize = new System.Windows.Forms.TextBox();
            this.txtMinSize = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbColor = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkWindowTouch = new System.Windows.Forms.CheckBox();
            this.groupBoxArrange = new System.Windows.Forms.GroupBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.radioArrange5 = new System.Windows.Forms.RadioButton();
            this.radioArrange4 = new System.Windows.Forms.RadioButton();
            this.radioArrange7 = new System.Windows.Forms.RadioButton();
            this.radioArrange6 = new System.Windows.Forms.RadioButton();
            this.radioArrange3 = new System.Windows.Forms.RadioButton();
            this.radioArrange2 = new System.Windows.Forms.RadioButton();
            this.radioArrange1 = new System.Windows.Forms.RadioButton();
            this.radioArrange0 = new System.Windows.Forms.RadioButton();
            this.btnExecute = new System.Windows.Forms.Button();
            this.btnSaveImage = new System.Windows.Forms.Button();
            this.btnExeRegion = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.axZenlanoROI1 = new AxFVXCOMROILib.AxZenlanoROI();
            this.axZenlanoPerformanceCounter1 = new AxFVXCOMPERFORMANCECOUNTERLib.AxZenlanoPerformanceCounter();
            this.axZenlanoVideo1 = new AxFVXCOMVIDEOLib.AxZenlanoVideo();
            this.axZenlanoBlob1 = new AxFVXCOMBLOBLib.AxZenlanoBlob();
            this.axZenlanoChangeImage1 = new AxFVXCOMCHANGEIMAGELib.AxZenlanoChangeImage();
            this.axZenlanoImageBin = new AxFVXCOMIMAGELib.AxZenlanoImage();
            this.axZenlanoImageGray = new AxFVXCOMIMAGELib.AxZenlanoImage();
            this.axZenlanoFileAccess1 = new AxFVXCOMFILEACCESSLib.AxZenlanoFileAccess();
            this.axZenlanoDisplayEx1 = new AxFVXCOMDISPLAYEXLib.AxZenlanoDisplayEx();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxArrange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoROI1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoPerformanceCounter1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoVideo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoBlob1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoChangeImage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoImageBin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoImageGray)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoFileAccess1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoDisplayEx1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGrab
            // 
            this.btnGrab.Enabled = false;
            this.btnGrab.Location = new System.Drawing.Point(12, 12);
            this.btnGrab.Name = "btnGrab";
            this.btnGrab.Size = new System.Drawing.Size(98, 41);
            this.btnGrab.TabIndex = 0;
            this.btnGrab.Text = "Grab";
            this.btnGrab.UseVisualStyleBackColor = true;
            this.btnGrab.Click += new System.EventHandler(this.btnGrab_Click);
            // 
            // btnLoadImage
            // 
            this.btnLoadImage.Location = new System.Drawing.Point(116, 12);
            this.btnLoadImage.Name = "btnLoadImage";
            this.btnLoadImage.Size = new System.Drawing.Size(98, 41);
            this.btnLoadImage.TabIndex = 1;
            this.btnLoadImage.Text = "画像ファイル読込";
            this.btnLoadImage.UseVisualStyleBackColor = true;
            this.btnLoadImage.Click += new System.EventHandler(this.btnLoadImage_Click);
            // 
            // btnApplyBinLevel
            // 
            this.btnApplyBinLevel.Location = new System.Drawing.Point(155, 14);
            this.btnApplyBinLevel.Name = "btnApplyBinLevel";
            this.btnApplyBinLevel.Size = new System.Drawing.Size(40, 21);
            this.btnApplyBinLevel.TabIndex = 1;
            this.btnApplyBinLevel.Text = "試行";
            this.btnApplyBinLevel.UseVisualStyleBackColor = true;
            this.btnApplyBinLevel.Click += new System.EventHandler(this.btnApplyBinLevel_Click);
            // 
            // txtBinLevel
            // 
            this.txtBinLevel.Location = new System.Drawing.Point(115, 16);
            this.txtBinLevel.Name = "txtBinLevel";
            this.txtBinLevel.Size = new System.Drawing.Size(34, 19);
            this.txtBinLevel.TabIndex = 0;
            this.txtBinLevel.Text = "128";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "2値化閾値(0～255)";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtBinLevel);
            this.groupBox1.Controls.Add(this.btnApplyBinLevel);
            this.groupBox1.Location = new System.Drawing.Point(12, 63);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(201, 45);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "2値化";
            // 
            // txtDivideNum
            // 
            this.txtDivideNum.Location = new System.Drawing.Point(110, 16);
            this.txtDivideNum.Name = "txtDivideNum";
            this.txtDivideNum.Size = new System.Drawing.Size(65, 19);
            this.txtDivideNum.TabIndex = 0;
            this.txtDivideNum.Text = "20";
            this.txtDivideNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMaxSize
            // 
            this.txtMaxSize.Location = new System.Drawing.Point(110, 41);
            this.txtMaxSize.Name = "txtMaxSize";
            this.txtMaxSize.Size = new System.Drawing.Size(65, 19);
            this.txtMaxSize.TabIndex = 1;
            this.txtMaxSize.Text = "300";
            this.txtMaxSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMinSize
            // 
            this.txtMinSize.Location = new System.Drawing.Point(110, 66);
            this.txtMinSize.Name = "txtMinSize";
            this.txtMinSize.Size = new System.Drawing.Size(65, 19);
            this.txtMinSize.TabIndex = 2;
            this.txtMinSize.Text = "5";
            this.txtMinSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "分割数";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "面積上限値";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(28, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "面積下限値";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(28, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "対象色";
            // 
            // cmbColor
            // 
            this.cmbColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbColor.FormattingEnabled = true;
            this.cmbColor.Location = new System.Drawing.Point(86, 91);
            this.cmbColor.Name = "cmbColor";
            this.cmbColor.Size = new System.Drawing.Size(89, 20);
            this.cmbColor.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkWindowTouch);
            this.groupBox2.Controls.Add(this.txtMinSize);
            this.groupBox2.Controls.Add(this.groupBoxArrange);
            this.groupBox2.Controls.Add(this.txtDivideNum);
            this.groupBox2.Controls.Add(this.cmbColor);
            this.groupBox2.Controls.Add(this.txtMaxSize);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(12, 114);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(201, 246);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "2値特徴量計測";
            // 
            // chkWindowTouch
            // 
            this.chkWindowTouch.AutoSize = true;
            this.chkWindowTouch.Location = new System.Drawing.Point(13, 216);
            this.chkWindowTouch.Name = "chkWindowTouch";
            this.chkWindowTouch.Size = new System.Drawing.Size(96, 16);
            this.chkWindowTouch.TabIndex = 4;
            this.chkWindowTouch.Text = "範囲接触許可";
            this.chkWindowTouch.UseVisualStyleBackColor = true;
            // 
            // groupBoxArrange
            // 
            this.groupBoxArrange.Controls.Add(this.pictureBox8);
            this.groupBoxArrange.Controls.Add(this.pictureBox7);
            this.groupBoxArrange.Controls.Add(this.pictureBox6);
            this.groupBoxArrange.Controls.Add(this.pictureBox5);
            this.groupBoxArrange.Controls.Add(this.pictureBox4);
            this.groupBoxArrange.Controls.Add(this.pictureBox3);
            this.groupBoxArrange.Controls.Add(this.pictureBox2);
            this.groupBoxArrange.Controls.Add(this.pictureBox1);
            this.groupBoxArrange.Controls.Add(this.radioArrange5);
            this.groupBoxArrange.Controls.Add(this.radioArrange4);
            this.groupBoxArrange.Controls.Add(this.radioArrange7);
            this.groupBoxArrange.Controls.Add(this.radioArrange6);
            this.groupBoxArrange.Controls.Add(this.radioArrange3);
            this.groupBoxArrange.Controls.Add(this.radioArrange2);
            this.groupBoxArrange.Controls.Add(this.radioArrange1);
            this.groupBoxArrange.Controls.Add(this.radioArrange0);
            this.groupBoxArrange.Location = new System.Drawing.Point(8, 124);
            this.groupBoxArrange.Name = "groupBoxArrange";
            this.groupBoxArrange.Size = new System.Drawing.Size(187, 86);
            this.groupBoxArrange.TabIndex = 16;
            this.groupBoxArrange.TabStop = false;
            this.groupBoxArrange.Text = "ラベリング順";
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = global::Ryudo.Properties.Resources.order7;
            this.pictureBox8.Location = new System.Drawing.Point(161, 60);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(18, 16);
            this.pictureBox8.TabIndex = 15;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::Ryudo.Properties.Resources.order6;
            this.pictureBox7.Location = new System.Drawing.Point(116, 60);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(18, 16);
            this.pictureBox7.TabIndex = 14;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::Ryudo.Properties.Resources.order5;
            this.pictureBox6.Location = new System.Drawing.Point(69, 60);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(18, 16);
            this.pictureBox6.TabIndex = 13;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::Ryudo.Properties.Resources.order4;
            this.pictureBox5.Location = new System.Drawing.Point(22, 60);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(18, 16);
            this.pictureBox5.TabIndex = 12;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::Ryudo.Properties.Resources.order3;
            this.pictureBox4.Location = new System.Drawing.Point(160, 18);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(18, 16);
            this.pictureBox4.TabIndex = 11;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Ryudo.Properties.Resources.order2;
            this.pictureBox3.Location = new System.Drawing.Point(115, 18);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(18, 16);
            this.pictureBox3.TabIndex = 10;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Ryudo.Properties.Resources.order1;
            this.pictureBox2.Location = new System.Drawing.Point(68, 18);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(18, 16);
            this.pictureBox2.TabIndex = 9;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ryudo.Properties.Resources.order0;
            this.pictureBox1.Location = new System.Drawing.Point(21, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(18, 16);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // radioArrange5
            // 
            this.radioArrange5.AutoSize = true;
            this.radioArrange5.Location = new System.Drawing.Point(53, 63);
            this.radioArrange5.Name = "radioArrange5";
            this.radioArrange5.Size = new System.Drawing.Size(14, 13);
            this.radioArrange5.TabIndex = 5;
            this.radioArrange5.TabStop = true;
            this.radioArrange5.Tag = "5";
            this.radioArrange5.UseVisualStyleBackColor = true;
            // 
            // radioArrange4
            // 
            this.radioArrange4.AutoSize = true;
            this.radioArrange4.Location = new System.Drawing.Point(7, 63);
            this.radioArrange4.Name = "radioArrange4";
            this.radioArrange4.Size = new System.Drawing.Size(14, 13);
            this.radioArrange4.TabIndex = 4;
            this.radioArrange4.TabStop = true;
            this.radioArrange4.Tag = "4";
            this.radioArrange4.UseVisualStyleBackColor = true;
            // 
            // radioArrange7
            // 
            this.radioArrange7.AutoSize = true;
            this.radioArrange7.Location = new System.Drawing.Point(144, 63);
            this.radioArrange7.Name = "radioArrange7";
            this.radioArrange7.Size = new System.Drawing.Size(14, 13);
            this.radioArrange7.TabIndex = 7;
            this.radioArrange7.TabStop = true;
            this.radioArrange7.Tag = "7";
            this.radioArrange7.UseVisualStyleBackColor = true;
            // 
            // radioArrange6
            // 
            this.radioArrange6.AutoSize = true;
            this.radioArrange6.Location = new System.Drawing.Point(99, 63);
            this.radioArrange6.Name = "radioArrange6";
            this.radioArrange6.Size = new System.Drawing.Size(14, 13);
            this.radioArrange6.TabIndex = 6;
            this.radioArrange6.TabStop = true;
            this.radioArrange6.Tag = "6";
            this.radioArrange6.UseVisualStyleBackColor = true;
            // 
            // radioArrange3
            // 
            this.radioArrange3.AutoSize = true;
            this.radioArrange3.Location = new System.Drawing.Point(144, 21);
            this.radioArrange3.Name = "radioArrange3";
            this.radioArrange3.Size = new System.Drawing.Size(14, 13);
            this.radioArrange3.TabIndex = 3;
            this.radioArrange3.TabStop = true;
            this.radioArrange3.Tag = "3";
            this.radioArrange3.UseVisualStyleBackColor = true;
            // 
            // radioArrange2
            // 
            this.radioArrange2.AutoSize = true;
            this.radioArrange2.Location = new System.Drawing.Point(98, 21);
            this.radioArrange2.Name = "radioArrange2";
            this.radioArrange2.Size = new System.Drawing.Size(14, 13);
            this.radioArrange2.TabIndex = 2;
            this.radioArrange2.TabStop = true;
            this.radioArrange2.Tag = "2";
            this.radioArrange2.UseVisualStyleBackColor = true;
            // 
            // radioArrange1
            // 
            this.radioArrange1.AutoSize = true;
            this.radioArrange1.Location = new System.Drawing.Point(52, 21);
            this.radioArrange1.Name = "radioArrange1";
            this.radioArrange1.Size = new System.Drawing.Size(14, 13);
            this.radioArrange1.TabIndex = 1;
            this.radioArrange1.TabStop = true;
            this.radioArrange1.Tag = "1";
            this.radioArrange1.UseVisualStyleBackColor = true;
            // 
            // radioArrange0
            // 
            this.radioArrange0.AutoSize = true;
            this.radioArrange0.Checked = true;
            this.radioArrange0.Location = new System.Drawing.Point(6, 21);
            this.radioArrange0.Name = "radioArrange0";
            this.radioArrange0.Size = new System.Drawing.Size(14, 13);
            this.radioArrange0.TabIndex = 0;
            this.radioArrange0.TabStop = true;
            this.radioArrange0.Tag = "0";
            this.radioArrange0.UseVisualStyleBackColor = true;
            // 
            // btnExecute
            // 
            this.btnExecute.Location = new System.Drawing.Point(12, 366);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(201, 41);
            this.btnExecute.TabIndex = 16;
            this.btnExecute.Text = "実行";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // btnSaveImage
            // 
            this.btnSaveImage.Location = new System.Drawing.Point(12, 413);
            this.btnSaveImage.Name = "btnSaveImage";
            this.btnSaveImage.Size = new System.Drawing.Size(98, 41);
            this.btnSaveImage.TabIndex = 17;
            this.btnSaveImage.Text = "画像ファイル保存";
            this.btnSaveImage.UseVisualStyleBackColor = true;
            this.btnSaveImage.Click += new System.EventHandler(this.btnSaveImage_Click);
            // 
            // btnExeRegion
            // 
            this.btnExeRegion.Location = new System.Drawing.Point(115, 413);
            this.btnExeRegion.Name = "btnExeRegion";
            this.btnExeRegion.Size = new System.Drawing.Size(98, 41);
            this.btnExeRegion.TabIndex = 18;
            this.btnExeRegion.Text = "処理範囲設定";
            this.btnExeRegion.UseVisualStyleBackColor = true;
            this.btnExeRegion.Click += new System.EventHandler(this.btnExeRegion_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(115, 460);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(98, 41);
            this.btnClear.TabIndex = 19;
            this.btnClear.Text = "表示クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // txtResult
            // 
            this.txtResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtResult.Location = new System.Drawing.Point(220, 501);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtResult.Size = new System.Drawing.Size(561, 119);
            this.txtResult.TabIndex = 21;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "bitmap file(*.bmp)|*.bmp";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "*.bmp";
            this.saveFileDialog1.Filter = "bitmap file(*.bmp)|*.bmp";
            // 
            // axZenlanoROI1
            // 
            this.axZenlanoROI1.Enabled = true;
            this.axZenlanoROI1.Location = new System.Drawing.Point(126, 570);
            this.axZenlanoROI1.Name = "axZenlanoROI1";
            this.axZenlanoROI1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axZenlanoROI1.OcxState")));
            this.axZenlanoROI1.Size = new System.Drawing.Size(32, 32);
            this.axZenlanoROI1.TabIndex = 30;
            // 
            // axZenlanoPerformanceCounter1
            // 
            this.axZenlanoPerformanceCounter1.Enabled = true;
            this.axZenlanoPerformanceCounter1.Location = new System.Drawing.Point(88, 570);
            this.axZenlanoPerformanceCounter1.Name = "axZenlanoPerformanceCounter1";
            this.axZenlanoPerformanceCounter1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axZenlanoPerformanceCounter1.OcxState")));
            this.axZenlanoPerformanceCounter1.Size = new System.Drawing.Size(32, 32);
            this.axZenlanoPerformanceCounter1.TabIndex = 29;
            // 
            // axZenlanoVideo1
            // 
            this.axZenlanoVideo1.Enabled = true;
            this.axZenlanoVideo1.Location = new System.Drawing.Point(51, 570);
            this.axZenlanoVideo1.Name = "axZenlanoVideo1";
            this.axZenlanoVideo1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axZenlanoVideo1.OcxState")));
            this.axZenlanoVideo1.Size = new System.Drawing.Size(32, 32);
            this.axZenlanoVideo1.TabIndex = 28;
            // 
            // axZenlanoBlob1
            // 
            this.axZenlanoBlob1.Enabled = true;
            this.axZenlanoBlob1.Location = new System.Drawing.Point(13, 570);
            this.axZenlanoBlob1.Name = "axZenlanoBlob1";
            this.axZenlanoBlob1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axZenlanoBlob1.OcxState")));
            this.axZenlanoBlob1.Size = new System.Drawing.Size(32, 32);
            this.axZenlanoBlob1.TabIndex = 27;
            // 
            // axZenlanoChangeImage1
            // 
            this.axZenlanoChangeImage1.Enabled = true;
            this.axZenlanoChangeImage1.Location = new System.Drawing.Point(126, 532);
            this.axZenlanoChangeImage1.Name = "axZenlanoChangeImage1";
            this.axZenlanoChangeImage1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axZenlanoChangeImage1.OcxState")));
            this.axZenlanoChangeImage1.Size = new System.Drawing.Size(32, 32);
            this.axZenlanoChangeImage1.TabIndex = 26;
            // 
            // axZenlanoImageBin
            // 
            this.axZenlanoImageBin.Enabled = true;
            this.axZenlanoImageBin.Location = new System.Drawing.Point(88, 532);
            this.axZenlanoImageBin.Name = "axZenlanoImageBin";
            this.axZenlanoImageBin.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axZenlanoImageBin.OcxState")));
            this.axZenlanoImageBin.Size = new System.Drawing.Size(32, 32);
            this.axZenlanoImageBin.TabIndex = 25;
            // 
            // axZenlanoImageGray
            // 
            this.axZenlanoImageGray.Enabled = true;
            this.axZenlanoImageGray.Location = new System.Drawing.Point(50, 532);
            this.axZenlanoImageGray.Name = "axZenlanoImageGray";
            this.axZenlanoImageGray.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axZenlanoImageGray.OcxState")));
            this.axZenlanoImageGray.Size = new System.Drawing.Size(32, 32);
            this.axZenlanoImageGray.TabIndex = 24;
            // 
            // axZenlanoFileAccess1
            // 
            this.axZenlanoFileAccess1.Enabled = true;
            this.axZenlanoFileAccess1.Location = new System.Drawing.Point(13, 532);
            this.axZenlanoFileAccess1.Name = "axZenlanoFileAccess1";
            this.axZenlanoFileAccess1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axZenlanoFileAccess1.OcxState")));
            this.axZenlanoFileAccess1.Size = new System.Drawing.Size(32, 32);
            this.axZenlanoFileAccess1.TabIndex = 23;
            // 
            // axZenlanoDisplayEx1
            // 
            this.axZenlanoDisplayEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.axZenlanoDisplayEx1.Enabled = true;
            this.axZenlanoDisplayEx1.Location = new System.Drawing.Point(220, 12);
            this.axZenlanoDisplayEx1.Name = "axZenlanoDisplayEx1";
            this.axZenlanoDisplayEx1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axZenlanoDisplayEx1.OcxState")));
            this.axZenlanoDisplayEx1.Size = new System.Drawing.Size(561, 460);
            this.axZenlanoDisplayEx1.TabIndex = 22;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 632);
            this.Controls.Add(this.axZenlanoROI1);
            this.Controls.Add(this.axZenlanoPerformanceCounter1);
            this.Controls.Add(this.axZenlanoVideo1);
            this.Controls.Add(this.axZenlanoBlob1);
            this.Controls.Add(this.axZenlanoChangeImage1);
            this.Controls.Add(this.axZenlanoImageBin);
            this.Controls.Add(this.axZenlanoImageGray);
            this.Controls.Add(this.axZenlanoFileAccess1);
            this.Controls.Add(this.axZenlanoDisplayEx1);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnExeRegion);
            this.Controls.Add(this.btnSaveImage);
            this.Controls.Add(this.btnExecute);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnLoadImage);
            this.Controls.Add(this.btnGrab);
            this.Name = "frmMain";
            this.Text = "ZENLANOSample - 粒度分布測定";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxArrange.ResumeLayout(false);
            this.groupBoxArrange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoROI1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoPerformanceCounter1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoVideo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoBlob1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoChangeImage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoImageBin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoImageGray)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoFileAccess1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axZenlanoDisplayEx1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnGrab;
        private System.Windows.Forms.Button btnLoadImage;
        private AxFVXCOMDISPLAYEXLib.AxZenlanoDisplayEx axZenlanoDisplayEx1;
        private System.Windows.Forms.Button btnApplyBinLevel;
        private System.Windows.Forms.TextBox txtBinLevel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtDivideNum;
        private System.Windows.Forms.TextBox txtMaxSize;
        private System.Windows.Forms.TextBox txtMinSize;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbColor;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBoxArrange;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.RadioButton radioArrange5;
        private System.Windows.Forms.RadioButton radioArrange4;
        private System.Windows.Forms.RadioButton radioArrange7;
        private System.Windows.Forms.RadioButton radioArrange6;
        private System.Windows.Forms.RadioButton radioArrange3;
        private System.Windows.Forms.RadioButton radioArrange2;
        private System.Windows.Forms.RadioButton radioArrange1;
        private System.Windows.Forms.RadioButton radioArrange0;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.CheckBox chkWindowTouch;
        private System.Windows.Forms.Button btnExecute;
        private AxFVXCOMFILEACCESSLib.AxZenlanoFileAccess axZenlanoFileAccess1;
        private AxFVXCOMIMAGELib.AxZenlanoImage axZenlanoImageGray;
        private AxFVXCOMIMAGELib.AxZenlanoImage axZenlanoImageBin;
        private AxFVXCOMCHANGEIMAGELib.AxZenlanoChangeImage axZenlanoChangeImage1;
        private AxFVXCOMBLOBLib.AxZenlanoBlob axZenlanoBlob1;
        private System.Windows.Forms.Button btnSaveImage;
        private System.Windows.Forms.Button btnExeRegion;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.TextBox txtResult;
        private AxFVXCOMVIDEOLib.AxZenlanoVideo axZenlanoVideo1;
        private AxFVXCOMPERFORMANCECOUNTERLib.AxZenlanoPerformanceCounter axZenlanoPerformanceCounter1;
        private AxFVXCOMROILib.AxZenlanoROI axZenlanoROI1;

    }
}
