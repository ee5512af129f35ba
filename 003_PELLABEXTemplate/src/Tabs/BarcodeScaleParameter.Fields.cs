/*
 * Declares the controls of the barcode scale page: command buttons, filter controls such as a date
 * picker and a transfer-status combo, labels, panels, and the grid columns for scale products. The
 * columns include update time and transfer result columns. The handlers in the other part of the
 * class read these controls to build scale settings, fill rows and decide whether a save needs
 * permission.
 */
namespace PELLABEX.Template.Tabs
{
    // The designer fields of the page that InitializeComponent creates and lays out.
    partial class BarcodeScaleParameter
    {
        /// <summary>
        /// The Dispose override releases this container only when disposing is true and the
        /// container is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PELLABEX.Component.TouchButtonX btnSearch;
        /// <summary>
        /// Rows from the price-adjust handler fill cells by position, so column order matters.
        /// Cells are also read by name, such as SpecId, SalePrice, SpecialPrice and Id.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridColumn SteelyardCode;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn14;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn UpdatePriceTime;
        private DevComponents.DotNetBar.SuperGrid.GridColumn UpdateDescription;
        /// <summary>
        /// Changing the scale selection blanks TransSuccessIp, TransFailedIp and FailedDescription
        /// on the stored products of each existing scale.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.GridColumn TransTime;
        private DevComponents.DotNetBar.SuperGrid.GridColumn TransPrice;
        private DevComponents.DotNetBar.SuperGrid.GridColumn TransSuccessIp;
        private DevComponents.DotNetBar.SuperGrid.GridColumn TransFailedIp;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn15;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn11;
        private DevComponents.DotNetBar.SuperGrid.GridColumn SteelyardCode1;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn13;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX1;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        /// <summary>
        /// touchButtonX8_Click opens the category dialog and writes the chosen categories as one
        /// JSON filter to every scale.
        /// </summary>
        private PELLABEX.Component.TouchButtonX touchButtonX8;
        private PELLABEX.Component.DoubleBufferPanelX doubleBufferPanelX2;
        private PELLABEX.Component.DatePickerEx datePickerEx1;
        /// <summary>
        /// cmbTransStatus_SelectedIndexChanged just calls btnFilter_Click, so a status change
        /// filters exactly like the filter button handler.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTransStatus;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX6;
        private PELLABEX.Component.TouchButtonX btnFilter;
        private DevComponents.DotNetBar.LabelX labelX3;
        private PELLABEX.Component.TouchButtonX btnAddMoreScale;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private PELLABEX.Component.DoubleBufferPanelX rightPanel;
        private PELLABEX.Component.TouchButtonX btnSyncData;
        /// <summary>
        /// touchButtonX6_TouchClick loads every sellable product with WeightFlag 1 and shows them
        /// on one page of up to 5000 rows.
        /// </summary>
        private PELLABEX.Component.TouchButtonX touchButtonX6;
        private PELLABEX.Component.TouchButtonX btnAdjustPriceTicket;
        private PELLABEX.Component.TouchButtonX btnAdjustPriceGoods;
        private PELLABEX.Component.TouchButtonX btnClear;
        private PELLABEX.Component.TouchButtonX touchButtonX7;
        private PELLABEX.Component.TouchButtonX touchButtonX5;
        private PELLABEX.Component.TouchButtonX btnDelete;
        private PELLABEX.Component.TouchButtonX touchButtonX4;
        private PELLABEX.Component.TouchButtonX touchButtonX3;
        private PELLABEX.Component.TouchButtonX touchButtonX2;
        private PELLABEX.Component.TouchButtonX touchButtonX1;
        private PELLABEX.Component.TouchButtonX ButtonSave;
        private PELLABEX.Component.ControlBox controlBox;
        private DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn12;
    }
}
