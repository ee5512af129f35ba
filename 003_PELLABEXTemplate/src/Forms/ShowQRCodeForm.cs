using System.Drawing;
using System.Windows.Forms;
using PELLABEX.Core;
using ZXing;
using ZXing.QrCode;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// Shows a link as a QR code with a line of explanation, for the takeout platform binding.
    /// </summary>
    public class ShowQRCodeForm : TemplateDialogForm
    {
        private readonly PictureBox picQRCode = new PictureBox();
        private readonly Label lblTip = new Label();

        public ShowQRCodeForm()
        {
            Name = "ShowQRCodeForm";
            lblTitle.Text = "扫码";
            btnCancel.Visible = false;
            picQRCode.Dock = DockStyle.Fill;
            picQRCode.SizeMode = PictureBoxSizeMode.Zoom;
            lblTip.Dock = DockStyle.Bottom;
            lblTip.Height = 48;
            lblTip.TextAlign = ContentAlignment.MiddleCenter;
            bodyPanel.Controls.Add(picQRCode);
            bodyPanel.Controls.Add(lblTip);
        }

        protected override TransparentAction? CloseAction => TransparentAction.Close;

        public void BindUi(string content, string tip)
        {
            lblTip.Text = tip;
            var writer = new BarcodeWriter
            {
                Format = BarcodeFormat.QR_CODE,
                Options = new QrCodeEncodingOptions { Width = 240, Height = 240, Margin = 1, CharacterSet = "UTF-8" }
            };
            picQRCode.Image = writer.Write(content ?? string.Empty);
        }

        protected override void OnOkClick()
        {
            Answer(TransparentAction.Close);
        }
    }
}
