using System;
using System.Windows.Forms;

namespace Ryudo
{
    /// <summary>
    /// ライセンスファイルを選択するフォーム
    /// 認証に成功した場合のみOKで閉じる
    /// </summary>
    public partial class frmLicense : Form
    {
        public frmLicense()
        {
            InitializeComponent();
        }

        //参照ボタン　ライセンスファイルを選択
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtLicenseFilePath.Text = openFileDialog1.FileName;
            }
        }

        //OKボタン　ライセンスファイルを認証
        private void btnOK_Click(object sender, EventArgs e)
        {
            int err = 0;

            if (txtLicenseFilePath.Text.Length == 0)
            {
                MessageBox.Show("ライセンスファイルを選択して下さい", "ライセンス");
                return;
            }

            err = FVLICENSELib.FvLicense.CheckLicenseFile(txtLicenseFilePath.Text);
            if (err != 0)
            {              //認証失敗時はフォームを閉じない
                MessageBox.Show("ライセンスの認証に失敗しました。(ErrCode=" + err + ")", "ライセンス");
                return;
            }

            this.DialogResult = DialogResult.OK;
        }
    }
}
