// Part of the stand-ins: the plain modal dialog of the ROI stand-in and of the calibration stand-in's property page.
using System.Drawing;
using System.Windows.Forms;

namespace Stubs
{
    internal static class EditDialog
    {
        /// <summary>Shows an image (if any) above a text box for each value; gives the edited values on OK, null on Cancel.</summary>
        internal static string[] Show(string strTitle, string[] names, string[] values, Image image)
        {
            using (var form = new Form { Text = strTitle, FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false, AutoSize = true, StartPosition = FormStartPosition.CenterScreen })
            {
                int top = 8;
                if (image != null)
                {
                    form.Controls.Add(new PictureBox { Image = image, Location = new Point(8, top), Size = image.Size });
                    top += image.Height + 8;
                }
                var boxes = new TextBox[names.Length];
                for (int i = 0; i < names.Length; i++, top += 26)
                {
                    form.Controls.Add(new Label { Text = names[i], Location = new Point(8, top + 3), AutoSize = true });
                    boxes[i] = new TextBox { Name = names[i], Text = values[i], Location = new Point(120, top), Width = 120 };
                    form.Controls.Add(boxes[i]);
                }
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(8, top + 8) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(90, top + 8) };
                form.Controls.AddRange(new Control[] { ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }
                return System.Array.ConvertAll(boxes, box => box.Text);
            }
        }
    }
}
