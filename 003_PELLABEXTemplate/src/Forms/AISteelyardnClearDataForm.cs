/*
 * Shows a confirmation message. On OK, asks AISteelyardUtil.ClearStudyData to clear the data and
 * handles its callback through UIControlSafeInvoke. Success answers OK with true. Failure
 * re-enables OK and shows the returned message, or a default text when that message is empty.
 */
using System.Windows.Forms;
using PELLABEX.Core;
using PELLABEX.Core.AISteelyard;
using PELLABEX.Core.Utils;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// Asks before the AI scale forgets everything it has learnt, then clears it and says how it
    /// went.
    /// </summary>
    public class AISteelyardnClearDataForm : TemplateDialogForm
    {
        private readonly Label lblMessage = new Label();

        public AISteelyardnClearDataForm()
        {
            Name = "AISteelyardnClearDataForm";
            lblTitle.Text = "清除学习数据";
            lblMessage.Dock = DockStyle.Fill;
            lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblMessage.Text = "清除后AI识别需要重新学习，确定清除全部学习数据？";
            bodyPanel.Controls.Add(lblMessage);
        }

        protected override void OnOkClick()
        {
            // Kept disabled while the clear runs, so repeated clicks start no second clear. It is
            // turned back on only when clearing fails.
            btnOk.Enabled = false;
            AISteelyardUtil.ClearStudyData((success, message) =>
            {
                // The callback may come after the dialog has closed. A disposed form or one
                // without a handle can no longer be updated, so the result is dropped.
                if (IsDisposed || !IsHandleCreated)
                {
                    return;
                }
                this.UIControlSafeInvoke(() =>
                {
                    if (success)
                    {
                        Answer(TransparentAction.OK, true);
                    }
                    else
                    {
                        btnOk.Enabled = true;
                        lblMessage.Text = string.IsNullOrEmpty(message) ? "清除失败" : message;
                    }
                });
            });
        }
    }
}
