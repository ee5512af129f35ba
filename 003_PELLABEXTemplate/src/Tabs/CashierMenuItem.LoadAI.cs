/*
 * Fills a row of five AI suggestion tiles above the cashier's product grid and loads a picture
 * into each tile. On the first call the tiles are built once under Locker and kept in both
 * _aiProductItemControls and pnlAiItems. On every call all tiles are first hidden and cleared. The
 * leading AiProducts entries are then bound to the tiles in order, and pnlAIContainer takes the
 * place of panelProduct. A last pass picks each visible tile's image from the aiImageSource and
 * aiapitype settings: a local file first, then one of four channel cases, with ReLoadImg as the
 * fallback. Some channels finish later in a callback or a background task and redraw the tile
 * through ShowAIImage.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Keyboard;
using DevComponents.DotNetBar.Rendering;
using PELLABEX.BarcodeScale;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Component.Forms;
using PELLABEX.Core.AISteelyard.ChuangZhiLianAI;
using PELLABEX.Core.AISteelyard.OSaiAI;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Core.ElsaRen;
using PELLABEX.Entity;
using PELLABEX.NUI;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using EvdaRen.ElsaRenPb;

namespace PELLABEX.Template.Tabs
{
    //收银窗口的ai图标处理部分逻辑
    partial class CashierMenuItem
    {
        /// <summary>
        /// 显示AI结果
        /// </summary>
        private void LoadAI()
        {
            // The outer catch logs any failure and returns, so a broken AI refresh never reaches
            // the caller; the inner try blocks keep one bad tile from stopping the others.
            try
            {
                //没有加载过就创建AI图标
                if (_aiProductItemControls.Count == 0)
                {
                    // The count is checked again inside the lock because another caller may have
                    // built the tiles while this one waited. Without the second check the row
                    // could be added twice, giving ten tiles.
                    lock (Locker)
                    {
                        //没有加载过才创建
                        if (_aiProductItemControls.Count == 0)
                        {
                            // New tiles copy the grid's current item size, so a changed size
                            // setting shows up only in tiles created after that change.
                            var height = productControl1.ItemHeight;
                            var width = productControl1.ItemWidth;

                            // Row is never changed, so all tiles sit on one line; only Col moves
                            // them across.
                            int Col = 0;
                            int Row = 0;

                            //ai推荐与最近浏览作为一个整体li
                            pnlAIContainer.Location = new Point(this.panelProduct.Location.X + 15, this.panelProduct.Location.Y + 10);

                            //ai只显示5个图标
                            for (int i = 0; i < 5; i++)
                            {
                                // A tile that fails here is logged and skipped, so fewer than five
                                // tiles may exist, and every later count uses the tiles that were
                                // actually built.
                                try
                                {
                                    var item = new ProductItemControl();
                                    //默认大小会和上次商品显示大小一致 (如果配置修改过,之前ai显示的大小应及时更新为配置大小)
                                    item.Width = width;
                                    item.BackColor = Color.FromArgb(231, 234, 242);
                                    item.Height = height;
                                    //不预显示ai图标
                                    item.Visible = false;
                                    //标记为ai商品图标
                                    item.IsAI = true;

                                    //计算图标位置
                                    item.Location = new Point(Col * (item.Width + 5), Row);

                                    //ai控件点击事件
                                    item.OnProductTouchClick -= OnAIProductItemTouchClick;
                                    // Removing the handler before adding it keeps a single
                                    // subscription even if this setup runs again on the same
                                    // control.
                                    item.OnProductTouchClick += OnAIProductItemTouchClick;

                                    //其他配置
                                    item.Name = Guid.NewGuid().ToString();
                                    // The delete button only hides this AI tile and records its
                                    // product in _aiCorrectProducts; the main product grid is left
                                    // alone.
                                    item.DeleteClick = _ =>
                                    {
                                        //不能影响主交易区域的显示,只影响ai区域显示
                                        _.Visible = false;
                                        //记录修正过的商品
                                        _aiCorrectProducts.Add(_.Tag as ProductExt);
                                        //重绘自己
                                        _.Invalidate();
                                    };

                                    //控件显示位置往前移动
                                    Col = Col + 1;

                                    //加入显示窗口
                                    pnlAiItems.Controls.Add(item);

                                    //ai商品控件加入集合
                                    _aiProductItemControls.Add(item);
                                }
                                catch (Exception ex)
                                {
                                    LOGGER.Error(ex, "创建ai显示控件错误");
                                }
                            }

                            // Runs once, right after the tiles are first built, and not on later
                            // refreshes.
                            RefreshAIProductAmount();
                        }
                    }
                }
                //控件高度小于商品图标高度的1半时才修正为msit高度
                if (productControl1.ItemHeight < this.panelProduct.Height / 2)
                {
                    //ai推荐系统与最近浏览整体容器:默认高度为设备搜索出来一个ai控件的高度
                    pnlAIContainer.Size = new Size(this.panelProduct.Width, productControl1.ItemHeight + 5);
                }
                //隐藏所有aiMsit图标
                for (int i = 0; i < pnlAiItems.Controls.Count; i++)
                {
                    // Clearing Tag as well as hiding matters: the image pass below works only on
                    // tiles that are both visible and tagged, so a product left over from the last
                    // call would otherwise get an image again.
                    try
                    {
                        var slot = pnlAiItems.Controls[i];
                        slot.Visible = false;
                        //恢复为最原始的空值
                        slot.Tag = null;
                    }
                    catch (Exception ex)
                    {
                        LOGGER.Error(ex, "隐藏ai控件错误");
                    }
                }

                #region 显示ai匹配结果
                int index = 0;
                // Takes at most one product per tile. With 5 tiles and 8 suggestions only the
                // first 5 are shown; with 2 suggestions, tiles 3 to 5 stay hidden from the reset
                // above.
                var bestProducts = AiProducts.Take(_aiProductItemControls.Count)?.ToList();
                if (bestProducts != null)
                {
                    // The style settings are read again on every refresh, so a config change takes
                    // effect on the next call. capFont stays NORMAL_FONT unless styling is enabled
                    // and the parameter JSON deserializes to an object.
                    enableProductStyle = Global.Instance.GlobalConfigBoolValue("ProductStyleEnable");
                    var jsonProductStyle = Global.Instance.GlobalConfigStringValue("ProductStyleParameter");
                    productStyleParam = JsonUtils.Deserialize<ProductStyleParam>(jsonProductStyle);
                    var capFont = Constant.NORMAL_FONT;
                    for (int i = 0; i < bestProducts.Count(); i++)
                    {
                        try
                        {
                            var prod = bestProducts[i];
                            // index moves forward only after Init succeeds. If one product fails,
                            // the next product is written into the same tile, replacing the Tag
                            // and content set for the failed one.
                            var control = _aiProductItemControls[index];
                            //标记为ai匹配商品
                            control.Tag = prod;
                            //显示ai图标
                            control.Visible = true;
                            if (enableProductStyle)
                            {
                                if (productStyleParam != null)
                                    capFont = Global.Instance.GetSystemFont(productStyleParam.Font);
                            }
                            control.Init(prod, 0, capFont);
                            index++;
                            control.Invalidate();
                        }
                        catch (Exception ex)
                        {
                            LOGGER.Error(ex, $"ai显示控件错误：{index}");
                        }
                    }
                }
                #endregion
                // Once tiles exist this is true even when no product was bound, so the AI
                // container replaces the product panel whenever tiles were created.
                if (pnlAiItems.Controls.Count > 0)
                {
                    panelProduct.Visible = false;
                    //ai与最近浏览控件可见
                    pnlAIContainer.Visible = true;
                }
                #region 异步加载商品缩略图
                isStablMark = false;
                for (int i = 0; i < pnlAiItems.Controls.Count; i++)
                {
                    try
                    {
                        // Only tiles bound in the pass above, with a Tag and Visible set, go on to
                        // the image lookup.
                        var item = pnlAiItems.Controls[i] as ProductItemControl;
                        if (item == null) continue;

                        if (item.Tag != null && item.Visible == true)
                        {
                            //队列中头条的msit对应的匹配商品信息
                            var product = (ProductExt)item.Tag;
                            AISourceType aiSourceType;
                            // If either setting is missing or doesn't parse, TryParse leaves the
                            // variable at the enum's zero value, and the code below treats it like
                            // any other value.
                            Enum.TryParse(Global.Instance.GlobalConfigStringValue("aiImageSource"), out aiSourceType);
                            AIApiType aiApiType;
                            Enum.TryParse(Global.Instance.GlobalConfigStringValue("aiapitype"), out aiApiType);
                            //采用全局ai配置:默认本地
                            string dir = "productImg";
                            // The image folder is productImg for any source but Cloud, which uses
                            // cloudImg.
                            if (aiSourceType == AISourceType.Cloud)
                            {
                                dir = "cloudImg";
                            }
                            //商品信息存在才能去获取图片
                            if (product != null)
                            {
                                //根据配置的图片存放路径
                                var targetFileName = GetTargetFileName(dir);
                                //品牌_[类别_]商品信息[_规格][.jpg]
                                var fileName = string.Empty;
                                //目标文件是否存在,默认存在
                                var existsImg = true;
                                // For a non-cloud source LoadLocalImg may replace targetFileName
                                // and fileName through ref and reports whether a local image was
                                // found. For a cloud source existsImg stays true, but the cloud
                                // check below still sends it to the channel switch.
                                if (aiSourceType != AISourceType.Cloud)//如果配置的ai图片来源是本地,需要查询使用
                                {
                                    existsImg = LoadLocalImg(product, ref targetFileName, ref fileName);
                                }

                                //根据设置的ai类型：图片的获取方式
                                if (aiSourceType == AISourceType.Cloud || !existsImg)
                                {
                                    // The channel switch runs only for a cloud source or when no
                                    // local file was found; otherwise the local path goes straight
                                    // to ShowAIImage.
                                    switch (aiApiType)
                                    {
                                        //从云盘下载(用于：通道二)
                                        case AIApiType.Cloud:
                                            {
                                                // The cached file is named by product id in the
                                                // cloudImg folder. Product 1024 maps to that folder
                                                // plus "1024.jpg", and ReLoadImg is used only when
                                                // that file doesn't exist.
                                                targetFileName = $"{GetTargetFileName("cloudImg")}{product.Id}.jpg";
                                                var fileExists = File.Exists(targetFileName);
                                                //如果在本地不存在，重新获取
                                                if (!fileExists)
                                                {
                                                    targetFileName = ReLoadImg(product, ref fileName);
                                                }
                                            }
                                            break;
                                        //通道三
                                        case AIApiType.Steelyard:
                                            // The lookup is by product name. A returned image is
                                            // placed on the tile directly; a null image, or an
                                            // error while placing it, falls back to ReLoadImg.
                                            ChuangZhiLianApi.MatchImages(img =>
                                            {
                                                if (img != null)
                                                {
                                                    try
                                                    {
                                                        try
                                                        {
                                                            // The tile's old image is disposed before it is
                                                            // replaced. Any error in that step is ignored so the
                                                            // new image can still be assigned.
                                                            if (item.ProductImage != null)
                                                            {
                                                                item.ProductImage.Dispose();
                                                                item.ProductImage = null;
                                                            }
                                                        }
                                                        catch (Exception) { }
                                                        // Once the image is set on the tile there is no file
                                                        // path, so targetFileName is cleared.
                                                        targetFileName = "";
                                                        existsImg = false;
                                                        item.ProductImage = img;
                                                        item.Invalidate();
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        targetFileName = ReLoadImg(product, ref fileName);
                                                        LOGGER.Error(ex.Message);
                                                    }
                                                }
                                                else
                                                {
                                                    targetFileName = ReLoadImg(product, ref fileName);
                                                }
                                            }, product.Name);
                                            break;
                                        //通道四
                                        case AIApiType.Ai4U:
                                            // The path is built from the application folder,
                                            // OSaiApi.OSaiDir, OSAIIcon and the product id, with
                                            // no existence check here; ShowAIImage receives it as
                                            // it is.
                                            targetFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, OSaiApi.OSaiDir, "OSAIIcon", product.Id + ".jpg");
                                            break;
                                        //通道一
                                        case AIApiType.YottAI:
                                            {
                                                //先查询商品本地是否存在：再从AI中获取
                                                targetFileName = $"{GetTargetFileName("cloudImg")}{product.Id}.jpg";
                                                // The API is asked only when no cached cloudImg file
                                                // exists for this product id.
                                                var fileExists = File.Exists(targetFileName);
                                                if (!fileExists)
                                                {
                                                    // The match request names one PLU, built from the
                                                    // product's barcode and name.
                                                    var plu = new PluMatchRequest()
                                                    {
                                                        PluList =
                                                        {
                                                            new PluInfo()
                                                            {
                                                                Code=product.BarCode,
                                                                Name=product.Name
                                                            }
                                                        }
                                                    };
                                                    var pluResult = ElsaRen.PluMatch(plu);
                                                    LOGGER.Info(JsonUtils.Serialize(pluResult));
                                                    // A result counts only when the status is Success
                                                    // and ResultList has at least one entry; anything
                                                    // else falls back to ReLoadImg.
                                                    if (pluResult.Status.Code == ReplyCodeType.Success && pluResult.ResultList != null && pluResult.ResultList.Count > 0)
                                                    {
                                                        //只取第一张图片
                                                        var icon = pluResult.ResultList[0].IconList?.FirstOrDefault();
                                                        //创建线程异步下载图片到本地
                                                        Task.Run(() =>
                                                        {
                                                            try
                                                            {
                                                                // The Completed handler is attached before
                                                                // DownloadFileAsync starts; ShowAIImage is called
                                                                // once, after Error is checked, with the fallback
                                                                // path on a failed download.
                                                                var uri = new Uri(icon);
                                                                WebClient client = new WebClient();
                                                                client.DownloadFileCompleted += (s, args) =>
                                                                {
                                                                    // The client is disposed inside its own completion
                                                                    // handler, once the transfer has finished.
                                                                    client.Dispose();
                                                                    if (args.Error != null)
                                                                    {
                                                                        targetFileName = ReLoadImg(product, ref fileName);
                                                                    }
                                                                    this.UIControlSafeInvoke(() =>
                                                                    {
                                                                        ShowAIImage(item, targetFileName);
                                                                    }, false);
                                                                    if (args.Error != null)
                                                                    {
                                                                        var error = string.Format("下载YOTU云图片发生异常：\r\n{0}", args.Error.Message);
                                                                        LOGGER.Error(error);
                                                                        return;
                                                                    }
                                                                    LOGGER.Info($"下载AI云图片所在本地路径：{targetFileName}");
                                                                };
                                                                client.DownloadFileAsync(uri, targetFileName);
                                                            }
                                                            catch (Exception ex)
                                                            {
                                                                // The fallback path is shown on the UI thread before
                                                                // the error is logged, so the tile still gets an
                                                                // image.
                                                                targetFileName = ReLoadImg(product, ref fileName);
                                                                this.UIControlSafeInvoke(() => ShowAIImage(item, targetFileName), false);
                                                                LOGGER.Error(ex, "通道一下载图片异常");
                                                            }
                                                        });
                                                    }
                                                    else
                                                    {
                                                        //从本地获取
                                                        targetFileName = ReLoadImg(product, ref fileName);
                                                    }
                                                }
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                // ShowAIImage runs right away with the path known at this point.
                                // The Steelyard and YottAI callbacks may change the tile again
                                // afterwards.
                                ShowAIImage(item, targetFileName);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        LOGGER.Error(ex, "ai显示图片错误");
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                LOGGER.Error(ex, "加载AI商品错误");
            }
        }
    }
}
