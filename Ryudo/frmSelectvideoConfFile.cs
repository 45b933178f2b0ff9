using System;
using System.Windows.Forms;

namespace Ryudo
{
    /// <summary>
    /// 通常使用のビデオデバイスの設定ファイルを選択するフォーム
    /// </summary>
    public partial class frmSelectvideoConfFile : Form
    {
        public string strVideoConfFilePath = "";    //選択されたビデオConfファイルのパス

        public frmSelectvideoConfFile()
        {
            InitializeComponent();
        }

        //参照ボタン　ビデオConfファイルを選択
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtVideoConfFilePath.Text = openFileDialog1.FileName;
            }
        }

        //OKボタン
        private void btnOK_Click(object sender, EventArgs e)
        {
            strVideoConfFilePath = txtVideoConfFilePath.Text;
        }
    }
}
