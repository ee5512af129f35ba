/*
 * Part of a tab for barcode-scale settings: it installs a scale dependency from a downloaded zip,
 * derives or restores each grid row's SteelyardCode, opens the goods price-adjust form, and works
 * out promotional special prices. UnZip unpacks the archive into the application directory and
 * reports progress through ChangeInstallButton. FillSteelyardCode and BtnClear_Click share the
 * grid's SpecId and SteelyardCode cells, the _beforeitemProductList items matched to rows by
 * SpecId, and the originSteelyardCodeBySpecIds set of rows they must leave alone.
 * CalculatePromotionProducts walks the cached promotions, asks CheckPromotionDate whether each one
 * is active now, and keeps the lowest price per SpecId.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using NLog;

#endregion

namespace PELLABEX.Template.Tabs
{
    /// <summary>
    /// 条码秤参数设置
    /// </summary>
    public partial class BarcodeScaleParameter : AbstractTabItem
    {
        /// <summary>
        /// Unpacks the downloaded zip at fileName into the application base directory, then deletes
        /// the zip and its whole containing folder. Returns true only after a full extraction.
        /// Every failure path shows an alert and returns false. All paths except a missing file
        /// also set the install button to a retry state.
        /// </summary>
        private bool UnZip(string fileName)
        {
            //条码秤依赖安装
            try
            {
                // A missing file returns before the button is touched, so it keeps whatever state
                // the caller gave it.
                if (!System.IO.File.Exists(fileName))
                {
                    DialogForm.ShowAlert(this, "操作提示", "下载的文件找不到了...", MessageBoxButtons.OK);
                    return false;
                }


                //解决安装没有权限问题
                File.SetAttributes(fileName, FileAttributes.Normal);


                //再次判断是否zip
                if (System.IO.Path.GetFileName(fileName).EndsWith(".zip"))
                {
                    // Shows the installing text and disables the button so it cannot be clicked
                    // again while files are written. The extension check above is case-sensitive,
                    // so a name ending in ".ZIP" takes the else branch.
                    ChangeInstallButton("安装中.....", false, true);
                    using (FileStream fs = File.Open(fileName, FileMode.Open, FileAccess.Read))
                    {
                        using (ZipStorer zipStorer = ZipStorer.Open(fs, FileAccess.Read))
                        {
                            // The base directory always gets a trailing separator. Without it, the
                            // prefix test below would also accept a sibling folder whose name only
                            // starts with the base folder's name, such as "app" against "appX".
                            string baseDir = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory);
                            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                            {
                                baseDir += Path.DirectorySeparatorChar;
                            }
                            foreach (var item in zipStorer.ReadCentralDir())
                            {
                                // Each entry name is resolved to a full path. Any ".." segments
                                // are collapsed here, before the prefix test.
                                var to = Path.GetFullPath(Path.Combine(baseDir, item.FilenameInZip));
                                // An entry that resolves outside the base directory aborts the
                                // loop. The general catch below then reports it as an extraction
                                // error. Entries already extracted before that point stay on disk.
                                if (!to.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                                {
                                    throw new InvalidDataException("压缩包内文件路径超出安装目录: " + item.FilenameInZip);
                                }
                                zipStorer.ExtractFile(item, to);
                            }
                        }
                    }
                    // Pauses one second before each delete.
                    Thread.Sleep(1000);
                    string directoryPath = System.IO.Path.GetDirectoryName(fileName);
                    File.SetAttributes(directoryPath, FileAttributes.Normal);
                    File.Delete(fileName);
                    Thread.Sleep(1000);
                    // Deletes the download's folder recursively. The zip therefore has to sit in a
                    // folder of its own, because anything else in that folder is removed too.
                    System.IO.Directory.Delete(directoryPath, true);
                    DialogForm.ShowAlert(this, "操作提示", "安装成功",
                        MessageBoxButtons.OK);
                    // On success the button keeps the disabled installing state set above.
                    return true;
                }
                else
                {
                    LOGGER.Info("条码秤下载的文件扩展名不正确");
                    ChangeInstallButton("再试一次", true, true);
                    DialogForm.ShowAlert(this, "操作提示", "条码秤下载的文件扩展名不正确",
                        MessageBoxButtons.OK);
                    return false;
                }

            }
            catch (UnauthorizedAccessException ex1)
            {
                // Access-denied errors get their own message, suggesting the user close security
                // or antivirus software, and the button returns to a clickable retry state.
                LOGGER.Error(ex1, "没有权限操作当前工作目录");
                DialogForm.ShowAlert(this, "操作提示", "安装失败,请关闭安全卫士和杀毒软件后重试",
                    MessageBoxButtons.OK);
                ChangeInstallButton("再试一次", true, true);
                return false;
            }
            catch (Exception ex)
            {
                // Any other error, including the out-of-directory entry above, is logged and
                // reported as an extraction failure.
                LOGGER.Error(ex, "条码秤下载依赖解压缩异常");
                DialogForm.ShowAlert(this, "操作提示", "条码秤安装文件解压异常",
                    MessageBoxButtons.OK);
                ChangeInstallButton("再试一次", true, true);
                return false;
            }
        }
        /// <summary>
        /// Updates the install button's text, enabled state and visibility, then calls Refresh so
        /// it repaints right away.
        /// </summary>
        private void ChangeInstallButton(string text, bool enable, bool visible)
        {
            btnInstall.Text = text;
            btnInstall.Enabled = enable;
            btnInstall.Visible = visible;
            btnInstall.Refresh();
        }
        /// <summary>
        /// Fills each grid row's SteelyardCode from the barcode of the matching
        /// _beforeitemProductList item. It writes the result to both the grid cell and the item.
        /// With flag false it clears the code instead. Rows whose SpecId is in
        /// originSteelyardCodeBySpecIds are never changed in either mode. Rows with no matching
        /// item are skipped.
        /// </summary>
        void FillSteelyardCode(bool flag = false,int subLength = 5)
        {
            // Both fill checkboxes are disabled while the loop runs and re-enabled at the end.
            chkAutoFillSteelyardCode.Enabled = false;
            chkFillBarcodeTakeLast4.Enabled = false;
            GridPanel gridPanel = reportGrid.PrimaryGrid;
            // Matches one or more leading zeros. Replacing them with "" strips them from a code.
            Regex r = new Regex("^0+");//匹配开头的0  
            if (this._beforeitemProductList != null)
            {
                foreach (GridRow row in gridPanel.Rows)
                {
                    var SteelyardCode = row.Cells["SteelyardCode"];
                    string specId = row.Cells["SpecId"].Value as string;
                    // A null cell value becomes an empty string, so later readers of the cell
                    // never see null.
                    SteelyardCode.Value = SteelyardCode.Value ?? "";
                    BarcodeScaleItemProduct bcs = this._beforeitemProductList.Find(f => f.SpecId == specId);
                    if (bcs != null)
                    {
                        if (flag)//自动截取
                        {
                            if (!originSteelyardCodeBySpecIds.Contains(bcs.SpecId) )
                            {
                                string tempCode = r.Replace(bcs.BarCode, "");
                                // Only a stripped barcode at least one character longer than
                                // subLength is cut. Example with subLength 5: barcode "0012345678"
                                // becomes "12345678" (8 characters). Its last five characters are
                                // "45678", and that is used. A stripped barcode of exactly five
                                // characters, such as "12345", goes to the else branch and is used
                                // whole.
                                if (tempCode.Length >= subLength + 1)
                                {
                                    bcs.SteelyardCode = tempCode.Substring(tempCode.Length - subLength, subLength);
                                    // If the tail equals what StringExpand.PadBLeft builds from
                                    // "0", subLength and '0', the first subLength characters of
                                    // the stripped barcode are used instead.
                                    if (bcs.SteelyardCode.Equals(StringExpand.PadBLeft("0", subLength, '0')))
                                    {
                                        bcs.SteelyardCode = tempCode.Substring(0, subLength);
                                    }
                                    // Leading zeros are stripped again, so a tail like "04567" is
                                    // stored as "4567".
                                    bcs.SteelyardCode = r.Replace(bcs.SteelyardCode, "");
                                    SteelyardCode.Value = bcs.SteelyardCode;
                                }
                                else
                                {
                                    SteelyardCode.Value = tempCode;
                                    bcs.SteelyardCode = tempCode;
                                }
                            }
                        }
                        else
                        {
                            // In clear mode, every row not in originSteelyardCodeBySpecIds has its
                            // code emptied in both the grid and the list item.
                            if (!originSteelyardCodeBySpecIds.Contains(specId) )
                            {
                                SteelyardCode.Value = "";
                                bcs.SteelyardCode = "";
                            }
                        }
                    }
                }
            }
            chkAutoFillSteelyardCode.Enabled = true;
            chkFillBarcodeTakeLast4.Enabled = true;
        }
        /// <summary>
        /// After the user confirms, copies each matching _beforeitemProductList item's current
        /// SteelyardCode back into its grid row and unchecks both fill checkboxes. These are the
        /// values FillSteelyardCode last wrote to the items, because it updates the items as well
        /// as the grid.
        /// </summary>
        private void BtnClear_Click(object sender, EventArgs e)
        {
            if(DialogForm.ShowConfirm(this, "提示", "是否清除当前修改的传秤码副本？", null))
            {
                GridPanel gridPanel = reportGrid.PrimaryGrid;
                foreach (GridRow row in gridPanel.Rows)
                {
                    var SteelyardCode = row.Cells["SteelyardCode"];
                    string specId = row.Cells["SpecId"].Value as string;
                    this.chkAutoFillSteelyardCode.Checked = false;
                    this.chkFillBarcodeTakeLast4.Checked = false;
                    if (this._beforeitemProductList != null)
                    {
                        // Scans the whole list for each row. If several items share the row's
                        // SpecId, the last one in the list sets the cell.
                        this._beforeitemProductList.ForEach(x =>
                       {
                           if (x.SpecId == specId)
                               SteelyardCode.Value = x.SteelyardCode;
                       });
                    }
                }
                DialogForm.ShowAlert(this, "提示", "清除成功！", MessageBoxButtons.OK);
            }
            
        }

        /// <summary>
        /// Opens AdjustGoodsForm as a pop-up through TransparentForm, using this tab's containing
        /// form as both owner and parent.
        /// </summary>
        private void BtnAdjustPriceGoods_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            AdjustGoodsForm popForm = new AdjustGoodsForm();
            TransparentForm.CreateInstrance().ShowForm(this,
               this.FindForm(), this.FindForm(), popForm, 0.5);
        }


        /// <summary>
        /// 计算促销特价商品
        /// </summary>
        /// <param name="productList"></param>
        /// <param name="storeId"></param>
        /// <returns></returns>
        List<ProductExt> CalculatePromotionProducts(List<ProductExt> productList, string storeId)
        {
            var result = new List<ProductExt>();
            try
            {
                // Promotions are only worked out for the store that is currently logged in.
                if (storeId != Global.Instance.Authc.StoreId)
                    return result;

                // Promotions come from the data cache. A null or empty cache gives an empty
                // result.
                List<PromotionEntity> cacheList = DataCacheManager.GetCacheList<PromotionEntity>(DataCacheEnum.PromotionEntity);
                if (cacheList != null && cacheList.Count > 0)
                {
                    foreach (PromotionEntity promotionEntity in cacheList)
                    {
                        PromotionTicket ticket = promotionEntity.Ticket;

                        // The current time is read again for each promotion, and only promotions
                        // CheckPromotionDate accepts are applied.
                        DateTime nowTime = DateTime.Now;
                        // 验证日期
                        if (!CheckPromotionDate(ticket, nowTime))
                            continue;

                        // 处理黑名单过滤
                        var productBlacks = promotionEntity.ProductBlacks;
                        // Blacklisted products are removed from productList itself. That removal
                        // also hides them from every later promotion in this loop and from the
                        // caller's list. Only the first product with a given SpecId is removed.
                        if (productBlacks != null && productBlacks.Count > 0)
                        {
                            foreach (PromotionProductBlack productBlack in productBlacks)
                            {
                                if (productList.Exists(x => x.SpecId == productBlack.SpecId))
                                {
                                    productList.Remove(productList.FirstOrDefault(x => x.SpecId == productBlack.SpecId));
                                }
                            }
                        }

                        // 促销商品
                        var products = promotionEntity.Products;
                        // 促销组合
                        var mixRules = promotionEntity.MixRules;
                        // 分类关系
                        var categorys = promotionEntity.Categorys;
                        // 品牌关系
                        var brands = promotionEntity.Brands;
                        // Ticket types not listed here are skipped without effect. Every branch
                        // clamps the new price to the product's MinPrice. Every branch merges with
                        // the result the same way. The first promotion to price a SpecId adds the
                        // product. A later promotion replaces the price and date text only if it
                        // is strictly lower, so a tie keeps the earlier promotion.
                        switch (ticket.Type)
                        {
                            #region 商品折扣方案

                            // 商品折扣
                            case "p_d_s_zjzk":
                                {
                                    // Per-product discount: each listed SpecId found in
                                    // productList is priced at Discount percent of SalePrice.
                                    if (products != null && products.Count != 0)
                                    {
                                        foreach (var pro in products)
                                        {
                                            ProductExt product = productList.FirstOrDefault(x => x.SpecId == pro.SpecId);
                                            if (product != null)
                                            {
                                                // Discount is a percentage. For example, Discount 85
                                                // and SalePrice 20 give 0.85 × 20 = 17. With
                                                // MinPrice 18, the line below raises that to 18.
                                                var newSprice = pro.Discount / 100M * product.SalePrice;
                                                if (newSprice < product.MinPrice)
                                                    newSprice = product.MinPrice;

                                                ProductExt res = result.FirstOrDefault(x => x.SpecId == product.SpecId);
                                                if (res != null)
                                                {
                                                    if (res.SpecialPrice > newSprice)
                                                    {
                                                        res.SpecialPrice = newSprice;
                                                        res.SpecialPriceLimitDateDesc = ticket.ValidDateDesc;
                                                    }
                                                }
                                                else
                                                {
                                                    product.SpecialPrice = newSprice;
                                                    product.SpecialPriceLimitDateDesc = ticket.ValidDateDesc;
                                                    result.Add(product);
                                                }
                                            }
                                        }
                                    }
                                    break;
                                }

                            // 品牌折扣
                            case "b_d_s_zjzk":
                                {
                                    // Brand discount: every product whose BrandId matches a listed
                                    // brand gets that brand's Discount percent.
                                    if (brands != null && brands.Count != 0)
                                    {
                                        foreach (PromotionBrand bra in brands)
                                        {
                                            List<ProductExt> prodList = productList.FindAll(x => x.BrandId == bra.BrandId);
                                            if (prodList != null && prodList.Count > 0)
                                            {
                                                foreach (ProductExt product in prodList)
                                                {
                                                    var newSprice = bra.Discount / 100M * product.SalePrice;
                                                    if (newSprice < product.MinPrice)
                                                        newSprice = product.MinPrice;

                                                    ProductExt res = result.FirstOrDefault(x => x.SpecId == product.SpecId);
                                                    if (res != null)
                                                    {
                                                        if (res.SpecialPrice > newSprice)
                                                        {
                                                            res.SpecialPrice = newSprice;
                                                            res.SpecialPriceLimitDateDesc = ticket.ValidDateDesc;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        product.SpecialPrice = newSprice;
                                                        product.SpecialPriceLimitDateDesc = ticket.ValidDateDesc;
                                                        result.Add(product);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;
                                }

                            // 类别折扣
                            case "c_d_s_zjzk":
                                {
                                    // Category discount: every product in a listed category gets
                                    // that category's Discount percent.
                                    if (categorys != null && categorys.Count != 0)
                                    {
                                        foreach (PromotionCategory cate in categorys)
                                        {
                                            List<ProductExt> prodList = productList.FindAll(x => x.CategoryId == cate.CategoryId);
                                            if (prodList != null && prodList.Count > 0)
                                            {
                                                foreach (ProductExt product in prodList)
                                                {
                                                    var newSprice = cate.Discount / 100M * product.SalePrice;
                                                    if (newSprice < product.MinPrice)
                                                        newSprice = product.MinPrice;

                                                    ProductExt res = result.FirstOrDefault(x => x.SpecId == product.SpecId);
                                                    if (res != null)
                                                    {
                                                        if (res.SpecialPrice > newSprice)
                                                        {
                                                            res.SpecialPrice = newSprice;
                                                            res.SpecialPriceLimitDateDesc = ticket.ValidDateDesc;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        product.SpecialPrice = newSprice;
                                                        product.SpecialPriceLimitDateDesc = ticket.ValidDateDesc;
                                                        result.Add(product);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;
                                }

                            // 全部折扣
                            case "a_d_s_zjzk":
                                {
                                    // Whole-store discount: only the first mix rule's Discount is
                                    // used, and it applies to every product still in productList.
                                    if (mixRules != null && mixRules.Count != 0)
                                    {
                                        decimal disp = mixRules[0].Discount;

                                        foreach (ProductExt product in productList)
                                        {
                                            var newSprice = disp / 100M * product.SalePrice;
                                            if (newSprice < product.MinPrice)
                                                newSprice = product.MinPrice;

                                            ProductExt res = result.FirstOrDefault(x => x.SpecId == product.SpecId);
                                            if (res != null)
                                            {
                                                if (res.SpecialPrice > newSprice)
                                                {
                                                    res.SpecialPrice = newSprice;
                                                    res.SpecialPriceLimitDateDesc = ticket.ValidDateDesc;
                                                }
                                            }
                                            else
                                            {
                                                product.SpecialPrice = newSprice;
                                                product.SpecialPriceLimitDateDesc = ticket.ValidDateDesc;
                                                result.Add(product);
                                            }
                                        }
                                    }
                                    break;
                                }

                            #endregion

                            #region 特价-中间价设置

                            // 商品特价
                            case "p_t_s_zjtj":
                                {
                                    // Product special price: the listed SpecialPrice is used
                                    // directly instead of a percentage, still clamped to MinPrice.
                                    if (products != null && products.Count != 0)
                                    {
                                        foreach (var pro in products)
                                        {
                                            ProductExt product = productList.FirstOrDefault(x => x.SpecId == pro.SpecId);
                                            if (product != null)
                                            {
                                                decimal newSprice = pro.SpecialPrice;
                                                if (newSprice < product.MinPrice)
                                                    newSprice = product.MinPrice;

                                                ProductExt res = result.FirstOrDefault(x => x.SpecId == product.SpecId);
                                                if (res != null)
                                                {
                                                    if (res.SpecialPrice > newSprice)
                                                    {
                                                        res.SpecialPrice = newSprice;
                                                        res.SpecialPriceLimitDateDesc = ticket.ValidDateDesc;
                                                    }
                                                }
                                                else
                                                {
                                                    product.SpecialPrice = newSprice;
                                                    product.SpecialPriceLimitDateDesc = ticket.ValidDateDesc;
                                                    result.Add(product);
                                                }
                                            }
                                        }
                                    }
                                    break;
                                }

                            // 特价：设置类别中间价
                            case "cab_d_m_zjzk":
                                {
                                    // Category-and-brand price: a product in a listed category is
                                    // priced only if a brand entry exists with that same
                                    // CategoryId and the product's BrandId. That brand entry's
                                    // Discount percent is applied. Categories are skipped when
                                    // there are no brand entries.
                                    if (categorys != null && categorys.Count != 0)
                                    {
                                        foreach (PromotionCategory cate in categorys)
                                        {
                                            List<ProductExt> prodList = productList.FindAll(x => x.CategoryId == cate.CategoryId);
                                            if (prodList != null && prodList.Count > 0 && brands != null && brands.Count != 0)
                                            {
                                                List<PromotionBrand> bras = brands.FindAll(x => x.CategoryId == cate.CategoryId);
                                                foreach (ProductExt product in prodList)
                                                {
                                                    PromotionBrand bra = bras.FirstOrDefault(x => x.BrandId == product.BrandId);
                                                    if (bra != null)
                                                    {
                                                        var newSprice = bra.Discount / 100M * product.SalePrice;
                                                        if (newSprice < product.MinPrice)
                                                            newSprice = product.MinPrice;

                                                        ProductExt res = result.FirstOrDefault(x => x.SpecId == product.SpecId);
                                                        if (res != null)
                                                        {
                                                            if (res.SpecialPrice > newSprice)
                                                            {
                                                                res.SpecialPrice = newSprice;
                                                                res.SpecialPriceLimitDateDesc = ticket.ValidDateDesc;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            product.SpecialPrice = newSprice;
                                                            product.SpecialPriceLimitDateDesc = ticket.ValidDateDesc;
                                                            result.Add(product);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    break;
                                }

                            #endregion
                        }
                    }
                }
            }
            catch (Exception x)
            {
                logger.Error(x, "计算促销特价商品时发生异常");
            }
            return result;
        }


        /// <summary>
        /// 检查是否在一定的促销日期范围内
        /// </summary>
        /// <param name="ticket">促销方案</param>
        /// <param name="compareTime">比较时间</param>
        private static bool CheckPromotionDate(PromotionTicket ticket, DateTime compareTime)
        {
            // Tickets with OnlyMemberFlag equal to 1 are never treated as active here.
            if (ticket.OnlyMemberFlag == 1)
                return false;

            DateTime compare = compareTime;
            // 促销档期
            if (ticket.StartTime.CompareTo(ticket.EndTime) > 0)
            {
                DateTime schedulestart = Convert.ToDateTime($"{ticket.StartDate} 00:00:00");
                DateTime scheduleend = Convert.ToDateTime($"{ticket.EndDate} {ticket.EndTime}");
                DateTime scheduleMax = scheduleend.AddDays(1);
                if (compare.CompareTo(schedulestart) < 0
                    || compare.CompareTo(scheduleMax) > 0)
                    return false;
            }
            else
            {
                DateTime schedulestart = Convert.ToDateTime($"{ticket.StartDate} 00:00:00");
                DateTime scheduleend = Convert.ToDateTime($"{ticket.EndDate} 23:59:59");
                if (compare.CompareTo(schedulestart) < 0
                    || compare.CompareTo(scheduleend) > 0)
                    return false;
            }


            // 促销方案
            if (ticket.StartTime.CompareTo(ticket.EndTime) > 0)
            {
                // Overnight window: it starts today at StartTime and ends tomorrow at EndTime. If
                // compareTime is before today's start, the time falls in the window that began
                // yesterday, so both ends move back one day. Example: StartTime 22:00, EndTime
                // 02:00, now 01:00 on day D. The window becomes D-1 22:00 to D 02:00, so the check
                // passes. At 03:00 on day D it fails.
                DateTime start = Convert.ToDateTime($"{compare.ToString("yyyy-MM-dd")} {ticket.StartTime}");
                DateTime end = Convert.ToDateTime($"{compare.AddDays(1).ToString("yyyy-MM-dd")} {ticket.EndTime}");
                if (compare.CompareTo(start) < 0)
                {
                    start = start.AddDays(-1);
                    end = end.AddDays(-1);
                }
                if (compare.CompareTo(start) < 0
                    || compare.CompareTo(end) > 0)
                    return false;
            }
            else
            {
                // Same-day window: compareTime must lie between today's StartTime and EndTime,
                // inclusive.
                DateTime start = Convert.ToDateTime($"{compare.ToString("yyyy-MM-dd")} {ticket.StartTime}");
                DateTime end = Convert.ToDateTime($"{compare.ToString("yyyy-MM-dd")} {ticket.EndTime}");
                if (compare.CompareTo(start) < 0
                    || compare.CompareTo(end) > 0)
                    return false;
            }

            // Any DayType other than "M" or "W" adds no further restriction.
            switch (ticket.DayType)
            {
                case "M":  // 按月生效
                    string month = ticket.ValidMonth;
                    if (string.IsNullOrEmpty(month))
                    {
                        logger.Error("促销档期<{0}>方案<{1}>未设置每月值，无效促销", ticket.ScheduleSn, ticket.Sn);
                        return false;
                    }
                    // ValidMonth is a comma-separated list of days of the month, compared as exact
                    // strings. An entry like "05" or " 5" never matches day 5. This check uses
                    // DateTime.Now rather than compareTime.
                    string[] monthArr = month.Split(',');
                    int day = DateTime.Now.Day;

                    if (monthArr.Contains(day.ToString()) == false)
                    {
                        return false;
                    }
                    break;

                case "W":  // 按周生效 
                    string week = ticket.ValidWeek;
                    if (string.IsNullOrEmpty(week))
                    {
                        logger.Error("促销档期<{0}>方案<{1}>未设置每周值，无效促销", ticket.ScheduleSn, ticket.Sn);
                        return false;
                    }
                    // The "d" format gives DayOfWeek's numeric value, where Sunday is 0. Sunday is
                    // mapped to 7, so ValidWeek entries run from 1 (Monday) to 7 (Sunday) and must
                    // match as exact strings.
                    int dayWeek = Convert.ToInt32(compare.DayOfWeek.ToString("d"));
                    if (dayWeek == 0)
                        dayWeek = 7;
                    string[] weekArr = week.Split(',');
                    if (weekArr.Contains(dayWeek.ToString()) == false)
                    {
                        return false;
                    }
                    break;
            }
            return true;
        }
    }
}
