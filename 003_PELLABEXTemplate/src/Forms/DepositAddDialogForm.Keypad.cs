/*
 * Drives the deposit dialog's on-screen keypad, where each tap focuses txtValue and then clears
 * it, closes the dialog, accepts the entered amount or sends a simulated keystroke. It also
 * toggles the active grid row's Checked cell, and Enter in txtTradeNo runs the search.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Enums;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Template.Utils;
using NPoco;
using Newtonsoft.Json.Linq;
using System;

namespace PELLABEX.Template.Forms
{
    public partial class DepositAddDialogForm : BaseForm
    {
        private void OnTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Focus comes first so the simulated keystrokes below reach txtValue.
            txtValue.Focus();
            switch (e.Value)
            {
                case "clear":
                    if (ActiveControl is NumericTextBox)
                        (ActiveControl as NumericTextBox).Text = string.Empty;
                    return;
                case "accept":
                    // The amount is read before the dialog closes and is then passed with the
                    // accept event.
                    decimal value = txtValue.DecimalValue;
                    OnCloseClick(this, EventArgs.Empty);
                    OnAcceptButtonClick(new TransparentEventArgs(TransparentAction.ClickAccept, e.Value, value));
                    return;
                case "cancel":
                    OnCloseClick(this, EventArgs.Empty);
                    return;
                default:
                    // Any other tap value is looked up in KeyCodes.Map and sent as a keystroke.
                    InputSimulatorUtils.SendKey(KeyCodes.Map[e.Value]);
                    break;
            }
        }
        private void OnBackTouchClick(object sender, EventArgs e)
        {
            txtValue.Focus();
            InputSimulatorUtils.SendKey(KeyCodes.Map["back"]);
        }

        private void CheckRow()
        {
            GridRow row = gridControl.PrimaryGrid.ActiveRow as GridRow;
            if (row != null)
            {
                // Convert.ToBoolean turns a null cell value into false, so an empty cell becomes
                // checked.
                bool isChecked = Convert.ToBoolean(row["Checked"].Value);
                row["Checked"].Value = !isChecked;
                row["Checked"].AllowSelection = false;
            }
        }

        private void OnTxtTradeNoEnterClick(object sender, EnterEventArg e)
        {
            OnButtonSearchClick(ButtonSearch, EventArgs.Empty);
        }
    }
}
