/*
 * Declares, as private instance fields of the DepositAddDialogForm partial class (a BaseForm
 * subclass), the references to the form's SuperGrid columns, panels, touch buttons, labels and
 * layout item. No field is assigned in these lines, so each holds null until code assigns a
 * control to it. Being private members, they can be read and set by any member of
 * DepositAddDialogForm but not from outside the class.
 */
namespace PELLABEX.Template.Forms
{
    using DevComponents.AdvTree;
    using DevComponents.DotNetBar;
    using PELLABEX.Common;
    using PELLABEX.Core;
    using PELLABEX.Entity;
    using System.Windows.Forms;
    using DevComponents.DotNetBar.Metro;

    public partial class DepositAddDialogForm : BaseForm
    {

        /// <summary>
        /// These named SuperGrid columns are separate GridColumn references, so each column can be
        /// reached directly through its own field rather than by looking it up in a grid's column
        /// collection.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridColumn BarCode;
        private DevComponents.DotNetBar.SuperGrid.GridColumn Checked;
        private DevComponents.DotNetBar.SuperGrid.GridColumn DepositQuantity;
        private DevComponents.DotNetBar.SuperGrid.GridColumn Id;
        private DevComponents.DotNetBar.SuperGrid.GridColumn OrderNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn ProductNo;
        private DevComponents.DotNetBar.SuperGrid.GridColumn Quantity;
        private DevComponents.DotNetBar.SuperGrid.GridColumn SaleQuantity;
        private DevComponents.DotNetBar.SuperGrid.GridColumn SpecId;
        private DevComponents.DotNetBar.SuperGrid.GridColumn SpecName;
        /// <summary>
        /// The panel fields mix PELLABEX.Component.DoubleBufferPanelX and DevComponents PanelEx
        /// types, so the members available through each field depend on its declared type.
        /// </summary>
        private PELLABEX.Component.DoubleBufferPanelX bottomContainer;
        /// <summary>
        /// btnAccept, btnCancel, btnChoose and btnSearchGoods are TouchButtonX instances.
        /// </summary>
        private PELLABEX.Component.TouchButtonX btnAccept;
        private PELLABEX.Component.TouchButtonX btnCancel;
        private PELLABEX.Component.TouchButtonX btnChoose;
        /// <summary>
        /// btnExchangeGoods and btnExchangeOrder are declared as PanelEx rather than TouchButtonX,
        /// so without a cast only PanelEx members are reachable through them.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx btnExchangeGoods;
        private DevComponents.DotNetBar.PanelEx btnExchangeOrder;
        private PELLABEX.Component.TouchButtonX btnSearchGoods;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX2;
        /// <summary>
        /// The numbered gridColumn fields skip some numbers, such as 16, 17 and 19, so the numbers
        /// do not count the columns.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn15;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn18;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn20;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        /// <summary>
        /// The LabelX fields are plain DevComponents labels, whereas touchLabelX1 below uses the
        /// PELLABEX TouchLabelX type.
        /// </summary>
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        /// <summary>
        /// This is the only layout item declared here, and it comes from the DevComponents Layout
        /// namespace.
        /// </summary>
        private DevComponents.DotNetBar.Layout.LayoutControlItem layoutControlItem18;
        private DevComponents.DotNetBar.LabelX lblQuantity;
        private DevComponents.DotNetBar.LabelX lblQuantity_Goods;
        private DevComponents.DotNetBar.LabelX lblReason;
        private PELLABEX.Component.newTopControl newTopControl1;
        /// <summary>
        /// numericKeyboardControl1 is typed as DoubleBufferedTableLayoutPanel, so without a cast
        /// only that type's members are reachable through it.
        /// </summary>
        private PELLABEX.Component.DoubleBufferedTableLayoutPanel numericKeyboardControl1;
        private PELLABEX.Component.DoubleBufferPanelX panelContent;
        private PELLABEX.Component.DoubleBufferPanelX panelDepositGoods;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private PELLABEX.Component.DoubleBufferPanelX panelFilter;
        private PELLABEX.Component.DoubleBufferPanelX panelKeyboad;
        private PELLABEX.Component.DoubleBufferPanelX panelLeft;
        private PELLABEX.Component.DoubleBufferPanelX panelProduct;
        private PELLABEX.Component.DoubleBufferPanelX panelRight;
        private PELLABEX.Component.DoubleBufferPanelX panelTotal;
        private PELLABEX.Component.DoubleBufferPanelX penelRightBottom;
        /// <summary>
        /// The numbered touchButtonX fields skip some numbers, such as 12 and 13, so the numbers do
        /// not count the buttons.
        /// </summary>
        private PELLABEX.Component.TouchButtonX touchButtonX1;
        private PELLABEX.Component.TouchButtonX touchButtonX10;
        private PELLABEX.Component.TouchButtonX touchButtonX11;
        private PELLABEX.Component.TouchButtonX touchButtonX14;
        private PELLABEX.Component.TouchButtonX touchButtonX2;
        private PELLABEX.Component.TouchButtonX touchButtonX3;
        private PELLABEX.Component.TouchButtonX touchButtonX4;
        private PELLABEX.Component.TouchButtonX touchButtonX5;
        private PELLABEX.Component.TouchButtonX touchButtonX6;
        private PELLABEX.Component.TouchButtonX touchButtonX7;
        private PELLABEX.Component.TouchButtonX touchButtonX8;
        private PELLABEX.Component.TouchButtonX touchButtonX9;
        private PELLABEX.Component.TouchLabelX touchLabelX1;
    }
}
