/*
 * Sets the secondary screen's code images: the envelope image becomes a background directly, while
 * the receive-code bitmap goes through ZoomImage.
 */
using PELLABEX.Core;
using System.Drawing;

namespace PELLABEX.Template
{
    /// <summary>
    /// 副屏界面
    /// </summary>
    public partial class ViceScreenForm : BaseForm
    {
        private void SetEnvelopeCodeImage(Image img)
        {
            picEnvelopeCode.BackgroundImage = img;
        }

        private void SetReceiveCodeImage(Bitmap bitmap)
        {
            ZoomImage(bitmap, picReciveCode);
        }
    }
}
