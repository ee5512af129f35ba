/*
 * Lets the user choose which label tickets a printer produces, using checkboxes whose Tag holds a
 * ticket name. RefreshUi first unchecks every box, then loads the PrinterTicket rows for the given
 * printer's Id and checks each box whose Tag matches a row's PrintTicket. NewValues goes the other
 * way and turns the checked boxes into new PrinterTicket objects. The checkbox images follow the
 * current theme: they are set once in the constructor and set again on every THEME_CHANGE message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Core;
using PELLABEX.Common;
using PELLABEX.Entity;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using NPoco;

namespace PELLABEX.Component
{
    [ToolboxItem(true)]

    public partial class PrinterPartLabelControl : BaseControl
    {
        private String[] _quantitys = new String[] { "0", "1", "2", "3", "4", "5" };

        private PrinterItem _printerItem;

        public PrinterPartLabelControl()
        {
            InitializeComponent();
            this.RenderingBackColor();
            // The constructor renders once before subscribing, so the images match the current
            // theme even before any theme change arrives.
            MsgEvent.Receive<MsgEventArgs>(Constant.THEME_CHANGE, this.ThemeChangeEventNotify);
        }

        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            this.RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            if (this.Controls != null)
            {
                // Only CheckBoxX children are changed; the as-cast returns null for the title
                // label, so it is skipped.
                foreach (var control in this.Controls)
                {
                    DevComponents.DotNetBar.Controls.CheckBoxX _checkBoxX = control as DevComponents.DotNetBar.Controls.CheckBoxX;
                    if (_checkBoxX != null)
                    {
                        _checkBoxX.CheckBoxImageChecked = Global.Instance.Theme == ThemeEnum.Dark ? global::PELLABEX.Component.Properties.Resources.复选_选中1 : global::PELLABEX.Component.Properties.Resources.复选_选中;
                        _checkBoxX.CheckBoxImageUnChecked = Global.Instance.Theme == ThemeEnum.Dark ?  global::PELLABEX.Component.Properties.Resources.复选_未选中 : global::PELLABEX.Component.Properties.Resources.复选_未选中;
                    }
                }
            }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            bool designMode = this.DesignMode;
        }

        /// <summary>
        /// RefreshUi calls this first, so a null item or a printer with no rows leaves every box
        /// unchecked rather than keeping the previous printer's choices.
        /// </summary>
        public void InitUi()
        {
            foreach (Control item in this.Controls)
            {
                if (item is DevComponents.DotNetBar.Controls.CheckBoxX)
                {
                    (item as DevComponents.DotNetBar.Controls.CheckBoxX).Checked = false;
                }
            }
        }

        public void RefreshUi(PrinterItem item)
        {
            InitUi();

            if (item == null)
            {
                return;
            }
            List<PrinterTicket> _printerTickets = null;
            // The using block disposes the connection right after the fetch; the fetched list is
            // kept and matched afterwards.
            using (Database _db = Global.Instance.OpenDataBase)
            {
                // NPoco binds the positional parameter @0 to item.Id.
                _printerTickets = _db.Fetch<PrinterTicket>("where printerId = @0", item.Id);
            }
            if (_printerTickets == null || _printerTickets.Count == 0)
            {
                return;
            }

            foreach (var control in this.Controls)
            {
                if (control is DevComponents.DotNetBar.Controls.CheckBoxX)
                {
                    DevComponents.DotNetBar.Controls.CheckBoxX _checkBoxX = control as DevComponents.DotNetBar.Controls.CheckBoxX;
                    string _tag = _checkBoxX.Tag as string;
                    if (_tag != null && !string.IsNullOrEmpty(_tag) && _printerTickets != null)
                    {
                        // The match is exact string equality between PrintTicket and the Tag text,
                        // so a box is checked only when the stored name equals its Tag. Duplicate
                        // rows still check the box just once.
                        var _printerTicket = _printerTickets.FirstOrDefault(x => x.PrintTicket == _tag);
                        if (_printerTicket != null)
                        {
                            _checkBoxX.Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each call builds a new list, which is empty when no box is checked. Every entry gets a
        /// freshly generated Id, so two calls never return the same records.
        /// </summary>
        public List<PrinterTicket> NewValues()
        {
            var _printerTickets = new List<PrinterTicket>();

            foreach (var control in this.Controls)
            {
                if (control is DevComponents.DotNetBar.Controls.CheckBoxX)
                {
                    DevComponents.DotNetBar.Controls.CheckBoxX _checkBoxX = control as DevComponents.DotNetBar.Controls.CheckBoxX;
                    if (_checkBoxX.Checked && _checkBoxX.Tag != null && !string.IsNullOrEmpty(_checkBoxX.Tag.ToString()))
                    {
                        PrintTicketEnum _printTicketEnum = default(PrintTicketEnum);
                        // When parsing fails, TryParse leaves the default value. Unparseable tags
                        // and a tag naming the enum's default member are both dropped by the next
                        // check.
                        Enum.TryParse<PrintTicketEnum>(_checkBoxX.Tag.ToString(), out _printTicketEnum);
                        if (_printTicketEnum != default(PrintTicketEnum))
                        {
                            var _printerTicket = new PrinterTicket();
                            _printerTicket.Id = PELLABEX.Common.Utils.IdWorkerUtils.Instance.NextId();
                            _printerTicket.TenantId = Global.Instance.Authc.TenantId;
                            _printerTicket.PrintTicket = _printTicketEnum.Name();
                            _printerTicket.Copies = 1;
                            _printerTickets.Add(_printerTicket);
                        }
                    }
                }
            }
            return _printerTickets;
        }
    }
}
