using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.BarcodeScale.Utils;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using NPoco;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// The state of the barcode scale page (the scales of one group and the products sent to
    /// them), its loading, and the buttons that add, remove, send and export.
    /// </summary>
    public partial class BarcodeScaleParameter
    {
        /// <summary>The scales of the group being edited (all get the same settings and products).</summary>
        private List<BarcodeScaleItem> itemDataSource;
        /// <summary>The scale settings as last saved, to tell whether a save changes anything.</summary>
        private BarcodeScaleItem _compareVersion;
        /// <summary>Scales taken out of the group, deleted at the next save.</summary>
        private List<BarcodeScaleItem> removeScaleItem = new List<BarcodeScaleItem>();
        /// <summary>The products of the group as loaded or added on the page.</summary>
        private List<BarcodeScaleItemProduct> _beforeitemProductList = new List<BarcodeScaleItemProduct>();
        /// <summary>The products of the first scale as stored.</summary>
        private List<BarcodeScaleItemProduct> itemProductList;
        /// <summary>The products read back from the grid at save.</summary>
        private List<BarcodeScaleItemProduct> productList = new List<BarcodeScaleItemProduct>();
        /// <summary>Ids of the products taken off the page, deleted at the next save.</summary>
        private List<string> removeProducts = new List<string>();
        /// <summary>Specs whose scale code changed at the last save.</summary>
        private List<string> isModifySteelcodeList = new List<string>();
        /// <summary>Specs that already carry a scale code (from the archive or typed by hand); auto-fill leaves them.</summary>
        private List<string> originSteelyardCodeBySpecIds = new List<string>();
        /// <summary>The categories chosen for the scales (id, name).</summary>
        private Dictionary<string, string> _filterCategories = new Dictionary<string, string>();
        /// <summary>True once the group has been saved: later changes need the edit permission.</summary>
        private bool _isEdit;
        /// <summary>True while the double-price setting was set by hand and is kept.</summary>
        private bool maualSettingFlag;
        private bool doublePriceFlag;
        /// <summary>The upload the last save armed, run when the page is left.</summary>
        private Action AutoUploadScale;

        public BarcodeScaleParameter()
        {
            InitializeComponent();
            controlBox.BackToClick += BackToTouchClick;
            cbxBrandName.DataSource = Enum.GetNames(typeof(BarCodeScaleBrandEnum)).ToList();
            cbxLabelNum.DataSource = Enumerable.Range(0, 10).Select(x => x.ToString()).ToList();
            cmbTransStatus.DisplayMember = null;
            cmbTransStatus.DataSource = new List<string> { "全部", "传秤成功", "传秤失败" };
            reportGrid.PostRenderRow -= OnReportGridPostRenderRow;
            reportGrid.PostRenderRow += OnReportGridPostRenderRow;
        }

        /// <summary>Opens the page on a group of scales (null: a new group).</summary>
        public void RefreshUi(List<BarcodeScaleItem> items)
        {
            itemDataSource = items;
            _compareVersion = items != null && items.Any() ? items.First().DeepCloneByEmit() : null;
            _isEdit = items != null && items.Any();
            removeScaleItem.Clear();
            removeProducts.Clear();
            _beforeitemProductList = new List<BarcodeScaleItemProduct>();
            _filterCategories = new Dictionary<string, string>();
            reportGrid.PrimaryGrid.Rows.Clear();
            handSearch = false;
            LoadUiByItem(false, false, "updateTime", false, true, false);
        }

        /// <summary>The back arrow returns to the list of scales, read again.</summary>
        public override void BackToTouchClick(object sender, EventArgs e)
        {
            base.BackToTouchClick(sender, e);
            CacheManager.ShowOtherItem<BarcodeScaleListParameter>(this, MainMenuItem.SettingBarcodeScale, null).RefreshUi();
        }

        /// <summary>
        /// Shows the group's settings and its products. search: the key words narrow the list;
        /// filter: the date and transfer-status filter applies.
        /// </summary>
        private void LoadUiByItem(bool search, bool filter, string orderByField, bool updateOrderByDesc, bool styleeCodeByDesc, bool transOrderByDesc)
        {
            var first = itemDataSource?.FirstOrDefault();
            if (!search && !filter)
            {
                txtName.Text = first?.Name ?? "";
                cbxBrandName.SelectedItem = first?.BrandName ?? BarCodeScaleBrandEnum.None.ToString();
                cbxLabelNum.SelectedItem = first?.LabelNum ?? "0";
                cbxEnableHotKey.Checked = first?.EnableHotKey == 1;
                chkDowProPromoPrice.Checked = first?.EnableDownloadPromotionPrice == 1;
                chkFillBarcodeTakeLast4.Checked = first?.EnableFillBarcodeTakeLast4 == 1;
                chkAutoFillSteelyardCode.Checked = first?.EnableFillScaleCode == 1;
                cbxEnabledAutoTransfer.Checked = first?.EnabledAutoTransfer == 1;
                lblAutoTransferTime.Value = Math.Max(lblAutoTransferTime.Minimum, Math.Min(lblAutoTransferTime.Maximum, first?.AutoTransferTime ?? 5));
                chkDownDoublePrice.Checked = first?.EnableDownloadDoublePrice == 1;
                _filterCategories = string.IsNullOrWhiteSpace(first?.FilterCategorys) ? new Dictionary<string, string>() : (JsonUtils.Deserialize<Dictionary<string, string>>(first.FilterCategorys) ?? new Dictionary<string, string>());
                txtCategory.Text = string.Join(";", _filterCategories.Select(s => s.Value));
                itemProductList = first == null ? new List<BarcodeScaleItemProduct>() : BarcodeScaleUtils.LoadItems(first);
                _beforeitemProductList = itemProductList.DeepCloneByEmit() ?? new List<BarcodeScaleItemProduct>();
            }
            else if (itemProductList == null)
            {
                itemProductList = first == null ? new List<BarcodeScaleItemProduct>() : BarcodeScaleUtils.LoadItems(first);
            }
            int status = cmbTransStatus.SelectedIndex < 0 ? 0 : cmbTransStatus.SelectedIndex;
            LoadItemData(search, orderByField, updateOrderByDesc, styleeCodeByDesc, transOrderByDesc, txtkeyWords.Text.Trim(), filter, datePickerEx1.Start, datePickerEx1.End, status);
        }

        /// <summary>Adds the chosen products that are not on the page yet, each as a new row.</summary>
        private void SelectProduct(List<ProductExt> products)
        {
            var panel = reportGrid.PrimaryGrid;
            var rows = new List<GridRow>();
            foreach (var product in products)
            {
                if (_beforeitemProductList.Exists(x => x.SpecId == product.SpecId))
                {
                    continue;
                }
                _beforeitemProductList.Add(new BarcodeScaleItemProduct()
                {
                    SteelyardCode = product.SteelyardCode,
                    BarCode = product.BarCode,
                    TransPrice = 0,
                    ShortName = product.ShortName,
                    ValidDays = product.ValidDays,
                    UnitName = product.UnitName,
                    SpecId = product.SpecId,
                    ProductId = product.Id,
                    WeightWay = product.WeightWay,
                    Name = product.Name,
                    Id = IdWorkerUtils.Instance.NextId(),
                    HandCodeFlag = 0,
                    TenantId = Global.Instance.Authc?.TenantId,
                    ScaleItemId = itemDataSource?.FirstOrDefault()?.Id ?? ""
                });
                removeProducts.Remove(product.Id);
                if (!string.IsNullOrWhiteSpace(product.SteelyardCode) && !originSteelyardCodeBySpecIds.Contains(product.SpecId))
                {
                    originSteelyardCodeBySpecIds.Add(product.SpecId);
                }
                rows.Add(new GridRow(product.SteelyardCode, product.BarCode, product.Name, product.SubNo, product.ShortName,
                    product.SalePrice, product.SpecialPrice, product.ValidDays, product.WeightWayName, product.UnitName,
                    product.CategoryName, product.ProductArea, "", "", "", "", "", "", "",
                    product.SpecId, product.Id, product.SteelyardCode, product.WeightWay));
            }
            panel.Rows.AddRange(rows);
            lblScaleProductCnt.Text = string.Format(lblScaleProductCnt.Tag.ToString(), panel.Rows.Count);
            panelFilter.RowsPerPage = 5000;
            panelFilter.CurrentPage = 1;
            panelFilter.TotalPage = 1;
            panelFilter.RecordCount = _beforeitemProductList.Count;
            FillSteelyardCode(chkAutoFillSteelyardCode.Checked || chkFillBarcodeTakeLast4.Checked, chkFillBarcodeTakeLast4.Checked ? 4 : 5);
        }

        /// <summary>True when the scale answers at its address, as a scale of the brand chosen on the page.</summary>
        private bool CheckScale(BarcodeScaleItem item, BaseForm form)
        {
            item.BrandName = cbxBrandName.SelectedValue as string;
            var result = BarcodeScaleUtils.TestConnect(item);
            if (!result.Item1)
            {
                LOGGER.Info("条码秤连接失败:{0}:{1} {2}", item.IpAddress, item.Port, result.Item2);
            }
            return result.Item1;
        }

        /// <summary>Deletes scales and their products.</summary>
        private void DeleteScale(List<BarcodeScaleItem> items)
        {
            lock (Global.Instance.SyncLock)
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    using (var trans = db.GetTransaction())
                    {
                        foreach (var item in items)
                        {
                            db.Delete<BarcodeScaleItemProduct>("where scaleItemId = @0", item.Id);
                            db.Delete(item);
                        }
                        trans.Complete();
                    }
                }
            }
            BarcodeScaleUtils.HasUpdateBarcodeScanle = true;
        }

        /// <summary>Sends the products to every scale of the group (uploadAll: all, else only the changed ones).</summary>
        private void TransScaleProduct(bool uploadAll)
        {
            if (itemDataSource == null || !itemDataSource.Any())
            {
                return;
            }
            try
            {
                foreach (var item in itemDataSource)
                {
                    if (BarcodeScaleUtils.DoUpload(item, uploadAll, item.EnableDownloadPromotionPrice == 1, null, itemDataSource))
                    {
                        item.LastSyncDate = DateTimeUtils.GetNowFormat();
                        lock (Global.Instance.SyncLock)
                        {
                            using (var db = Global.Instance.OpenDataBase)
                            {
                                db.Update(item);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "条码秤下传异常");
            }
            finally
            {
                MsgEvent.Send("barcodescale_status:notify", "传秤结束", null);
                this.UIControlSafeInvoke(() => LoadUiByItem(false, false, "updateTime", false, true, false), false, true);
            }
        }

        /// <summary>下传 / 增量下传: saves, then sends all products (Tag "all") or the changed ones.</summary>
        private void OnUploadTouchClick(object sender, TouchButtonXEventArgs e)
        {
            bool uploadAll = "all".Equals((sender as Control)?.Tag as string);
            SaveWithPermission(true, false, result =>
            {
                if (!result.Item1 || !result.Item2)
                {
                    return;
                }
                if (!DialogForm.ShowConfirm(this, "操作提示", $"确定{(uploadAll ? "全量" : "增量")}下传", null, true))
                {
                    return;
                }
                var frm = new BarcodeSyncInfoForm(itemDataSource);
                TransparentForm.CreateInstrance().ShowForm(this, FindForm(), FindForm(), frm);
                Task.Factory.StartNew(() => TransScaleProduct(uploadAll));
            });
        }

        /// <summary>Takes the selected products off the page.</summary>
        private void OnDeleteProductTouchClick(object sender, TouchButtonXEventArgs e)
        {
            var rows = reportGrid.PrimaryGrid.Rows.OfType<GridRow>().Where(x => x.IsSelected).ToList();
            if (rows.Count == 0)
            {
                ShowToastNotify(this, "请选择要删除的商品");
                return;
            }
            foreach (var row in rows)
            {
                var id = row.Cells["Id"].Value as string;
                var specId = row.Cells["SpecId"].Value as string;
                if (!string.IsNullOrEmpty(id) && !removeProducts.Contains(id))
                {
                    removeProducts.Add(id);
                }
                _beforeitemProductList.RemoveAll(x => x.SpecId == specId);
                reportGrid.PrimaryGrid.Rows.Remove(row);
            }
            lblScaleProductCnt.Text = string.Format(lblScaleProductCnt.Tag.ToString(), reportGrid.PrimaryGrid.Rows.Count);
            panelFilter.RecordCount = _beforeitemProductList.Count;
        }

        /// <summary>Takes every product off the page.</summary>
        private void OnClearProductTouchClick(object sender, TouchButtonXEventArgs e)
        {
            if (!DialogForm.ShowConfirm(this, "操作提示", "确定清空所有商品?", null, true))
            {
                return;
            }
            foreach (var product in _beforeitemProductList)
            {
                if (!removeProducts.Contains(product.ProductId))
                {
                    removeProducts.Add(product.ProductId);
                }
            }
            _beforeitemProductList.Clear();
            reportGrid.PrimaryGrid.Rows.Clear();
            lblScaleProductCnt.Text = string.Format(lblScaleProductCnt.Tag.ToString(), 0);
            panelFilter.RecordCount = 0;
        }

        /// <summary>删除条码秤: deletes the whole group after the permission check and goes back to the list.</summary>
        private void OnDeleteTouchClick(object sender, TouchButtonXEventArgs e)
        {
            if (itemDataSource == null || !itemDataSource.Any())
            {
                ShowToastNotify(this, "请先添加条码秤！");
                return;
            }
            if (!DialogForm.ShowConfirm(this, "操作提示", "确定删除条码秤?", null, true))
            {
                return;
            }
            CheckEditPermission(args =>
            {
                DeleteScale(itemDataSource);
                itemDataSource = null;
                _isEdit = false;
                LogUtils.WriteLog(LogAction.Set, (ModuleKeyCode)TemplateModuleKeyCode.BarcodeScaleParameter, string.Format("门店:{0},[{1}]删除了条码秤", Global.Instance.Store?.Name, Global.Instance.Worker?.Name));
                BackToTouchClick(this, EventArgs.Empty);
            });
        }

        /// <summary>Writes the visible columns of the product list to a CSV file the cashier chooses.</summary>
        private void OnExportTouchClick(object sender, TouchButtonXEventArgs e)
        {
            ExportVisibleColumns(this, reportGrid, "条码秤商品.csv");
        }

        /// <summary>Writes the visible columns of a grid to a CSV file the cashier chooses (fileName offered).</summary>
        internal static void ExportVisibleColumns(AbstractTabItem owner, ReportGrid reportGrid, string fileName)
        {
            using (var dialog = new SaveFileDialog { Filter = "CSV文件|*.csv", FileName = fileName })
            {
                if (dialog.ShowDialog(owner) != DialogResult.OK)
                {
                    return;
                }
                var panel = reportGrid.PrimaryGrid;
                var columns = panel.Columns.OfType<GridColumn>().Where(c => c.Visible).ToList();
                var sb = new StringBuilder();
                sb.AppendLine(string.Join(",", columns.Select(c => CsvField(c.HeaderText))));
                foreach (GridRow row in panel.Rows)
                {
                    sb.AppendLine(string.Join(",", columns.Select(c => CsvField(row.Cells[c.Name]?.Value?.ToString()))));
                }
                File.WriteAllText(dialog.FileName, sb.ToString(), Encoding.UTF8);
                owner.ShowToastNotify(owner, "导出成功");
            }
        }

        private static string CsvField(string value)
        {
            value = value ?? "";
            return value.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0 ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
        }

        /// <summary>
        /// Installs the scale support files from the package (zip) the cashier chooses: the
        /// package is copied to a temporary folder and unpacked into the program folder.
        /// </summary>
        private void OnInstallTouchClick(object sender, TouchButtonXEventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "安装包|*.zip" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                var tempDir = Path.Combine(Path.GetTempPath(), "barcodescale_" + IdWorkerUtils.Instance.NextId());
                Directory.CreateDirectory(tempDir);
                var fileName = Path.Combine(tempDir, Path.GetFileName(dialog.FileName));
                File.Copy(dialog.FileName, fileName);
                if (UnZip(fileName))
                {
                    ChangeInstallButton("已安装", false, true);
                }
            }
        }
    }
}
