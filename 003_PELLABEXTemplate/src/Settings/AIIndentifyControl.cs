/*
 * Settings tab for AI product recognition. It lets the user turn recognition on, pick one of four
 * back ends, install that back end's SDK, activate it with a code and calibrate the scale tray. It
 * also sets the image source, output count, minimum weight and display options. Reload fills the
 * controls from stored config through InitUi, and Save writes them back under aiIndentifyGroup
 * keys. CmbAIType_SelectedIndexChanged is the hub: it checks install and activation state,
 * publishes the chosen type to AISteelyardUtil.aIApiType, and shows, hides and moves the dependent
 * controls. Cloud image download and activation run on Task.Run and return to the UI through
 * UIControlSafeInvoke; the SDK download uses WebClient events and then unpacks the archive into
 * the application folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.Editors;
using Microsoft.VisualBasic.FileIO;
using PELLABEX.Component;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using System.Net;
using DevComponents.DotNetBar;
using PELLABEX.Core;
using PELLABEX.Core.AISteelyard;
using PELLABEX.Core.AISteelyard.ShiFang;
using System.Text.RegularExpressions;
using PELLABEX.Common.Utils;
using PELLABEX.Core.AISteelyard.OSaiAI;
using PELLABEX.Core.AISteelyard.ChuangZhiLianAI;
using PELLABEX.Core.Utils;
using PELLABEX.Core.ElsaRen;
using PELLABEX.Entity;
using PELLABEX.Template.Properties;
using PELLABEX.Template.Tabs;
using PELLABEX.Template.Forms;
using DevComponents.DotNetBar.Controls;


namespace PELLABEX.Template.Settings
{
    public partial class AIIndentifyControl : AbstractTabItem
    {
        #region Fields

        /// <summary>
        /// Copy of the clear button's designer position, taken in the constructor.
        /// </summary>
        private System.Drawing.Point originLocation = new System.Drawing.Point(0, 0);
        /// <summary>
        /// Designer position of btnSyncStudyData; the type handler moves the button back here
        /// whenever it does not take the clear button's slot.
        /// </summary>
        private System.Drawing.Point originLocation2 = new System.Drawing.Point(0, 0);
        /// <summary>
        /// Designer position of panelStudyData, captured before the first type selection can move
        /// the panel up into panelSource's place.
        /// </summary>
        private System.Drawing.Point originLocation3 = new System.Drawing.Point(0, 0);

        /// <summary>
        /// SDK下载类
        /// </summary>
        private WebClient _sdkWebClient;


        /// <summary>
        /// 当前批次已重命名的云端图片数量
        /// </summary>
        private int useIndex;

        /// <summary>
        /// 最小识别重量数据列表
        /// </summary>
        private List<string> weightList = new List<string>() { "5", "10", "15", "20" };


        #endregion

        #region Constructors

        /// <summary>
        /// Builds the designer controls, applies theme colours, then fills the combo boxes.
        /// Handlers are attached before items are added, so the final SelectedIndex assignments run
        /// them once with the lists already filled.
        /// </summary>
        public AIIndentifyControl()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because it recolours buttons that
            // InitializeComponent creates.
            RenderingBackColor();


            // Read here, before cmbAIType gets its first selection, because that selection may
            // relocate btnSyncStudyData and panelStudyData.
            originLocation = btnClearStudyData.Location;
            originLocation2 = btnSyncStudyData.Location;


            //订阅主题色更改事件
            MsgEvent.Receive(Constant.THEME_CHANGE, ThemeChangeEventNotify);

            //刷新AI激活状态
            MsgEvent.Receive(Constant.REFRESH_AI_ACTIVE_STATE, (sender, args) =>
            {
                // Reruns the type handler, so an activation change announced elsewhere updates
                // which panels and buttons are shown.
                this.UIControlSafeInvoke(() =>
                {
                    this.CmbAIType_SelectedIndexChanged(null, null);
                }, false, true);
            });


            // Subscribed before Items is filled, so the SelectedIndex = 0 assignment near the end
            // of the constructor raises it.
            cmbAIType.SelectedIndexChanged += CmbAIType_SelectedIndexChanged;

            cmbAIType.Items.Clear();
            // Each item's Tag carries the AIApiType that GetSelectedAiApiType casts back. InitUi
            // maps stored types to these positions (OSAI 0, CYRATRO 1, SHIFANG 2, CHUANGZIHANG 3),
            // so reordering the items means changing that mapping too.
            cmbAIType.Items.AddRange(new ComboItem[]
            {
                new ComboItem(){Text="排队网", Tag=AIApiType.OSAI},
                new ComboItem(){Text="通道1", Tag=AIApiType.CYRATRO},
                new ComboItem(){Text="通道2", Tag=AIApiType.SHIFANG},
                new ComboItem(){Text="通道3", Tag=AIApiType.CHUANGZIHANG},
            });

            //下载图片
            btnDownPic.Click += BtnDownPic_Click;

            //图片来源
            cmbAISource.SelectedIndexChanged += CmbAISource_SelectedIndexChanged;

            cmbAISource.Items.Clear();
            cmbAISource.Items.AddRange(new ComboItem[]
            {
                new ComboItem(){ Text="本地商品图片优先", Tag= AISourceType.LOCAL },
                new ComboItem(){ Text="云端图片库优先", Tag= AISourceType.CLOUD },
            });
            // Raises CmbAISource_SelectedIndexChanged while cmbAIType still has no selection.
            // GetSelectedAiApiType then yields None and, with LOCAL chosen, btnDownPic ends up
            // hidden.
            cmbAISource.SelectedIndex = 0;

            cmbNumberOutputs.Items.Clear();
            // Tag holds the same string as the text. InitUi selects the stored value minus one
            // (stored "3" selects index 2), and Save writes the Tag back.
            var numbers = new List<string>() { "1", "2", "3", "4", "5" };
            numbers.ForEach(x =>
            {
                cmbNumberOutputs.Items.Add(new ComboItem { Text = x, Tag = x });
            });
            cmbNumberOutputs.SelectedIndex = 0;

            cbxWeight.Items.Clear();
            weightList.ForEach(x =>
            {
                // cbxWeight keeps its value in Value rather than Tag, and Save reads Value.
                cbxWeight.Items.Add(new ComboItem { Text = x, Value = x });
            });
            // Index 3 is "20", the last entry. This matches the fallback InitUi uses when no
            // minimum weight is stored.
            cbxWeight.SelectedIndex = 3;

            // Must be captured before the next line, whose handler may move panelStudyData to
            // panelSource's location.
            this.originLocation3 = panelStudyData.Location;

            // Selecting OSAI runs CmbAIType_SelectedIndexChanged for the first time, which sets
            // visibility and layout from the install and activation checks.
            cmbAIType.SelectedIndex = 0;

            //同步识别数据
            btnSyncStudyData.TouchClick -= this.BtnSyncStudyData_TouchClick;
            // Removing before adding keeps the handler attached only once, even if this code runs
            // again.
            btnSyncStudyData.TouchClick += this.BtnSyncStudyData_TouchClick;
        }

        /// <summary>
        /// Opens the study-data sync form as a dimmed overlay on the parent form. An instance
        /// already open, found by name in Application.OpenForms, is reused instead of creating a
        /// second one.
        /// </summary>
        private void BtnSyncStudyData_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            var newForm = (AISteelyardnDataSyncForm)System.Windows.Forms.Application.OpenForms["AISteelyardnDataSyncForm"];
            if (newForm == null)
            {
                newForm = new AISteelyardnDataSyncForm();
            }

            void transparentCallback(TransparentEventArgs args)
            {
                var action = args.Action;
                switch (action)
                {
                    case TransparentAction.FormClosed:
                        break;
                }
            }

            // Overlay opacity is 0.7; the local callback takes no action on FormClosed.
            TransparentFormExt.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), newForm,
                0.7d, transparentCallback, null, null, "#000000");
        }

        /// <summary>
        /// 图片类型的选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbAISource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows btnDownPic only when cloud images are preferred and the type is not CYRATRO.
            // The type handler applies the same rule, so a change in either combo box gives the
            // same result.
            var type = GetSelectedAiApiType();

            var aISourceType = GetSelectedAiSourceType();
            btnDownPic.Visible = aISourceType == AISourceType.CLOUD && type != AIApiType.CYRATRO;
        }

        /// <summary>
        /// 下载图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDownPic_Click(object sender, EventArgs e)
        {
            // Disabling first blocks a second click while a download runs. Each early return and
            // the background task call SetDefaultState, which re-enables the button unless the
            // type is CYRATRO.
            this.btnDownPic.Enabled = false;
            this.btnDownPic.Text = "下载中...";
            var aiType = GetSelectedAiApiType();
            if (aiType == AIApiType.None)
            {
                this.SetDefaultState();
                DialogForm.ShowAlert(this, "提醒", "请选择AI算法");
                return;
            }

            // Installation is checked first, then whether the AI service is running; each failure
            // restores the button and alerts before anything is fetched.
            if (!AISteelyardUtil.CheckIsInstall(aiType))
            {
                this.SetDefaultState();
                DialogForm.ShowAlert(this, "提醒", "未安装SDK");
                return;
            }

            if (!AISteelyardUtil.ServiceIsStart())
            {
                this.SetDefaultState();
                this.UIControlSafeInvoke(() =>
                {
                    DialogForm.ShowAlert(this, "提醒", "AI服务启动失败！");
                }, true, true);
                return;
            }

            //订单上架商品-(过滤掉AI识别为false的商品)
            List<ProductExt> productList = OrderUtils.GetPosCanSaleProduct(false).Where(x => x.AiFlag == 1).ToList();
            // SHIFANG images go to images/cloudImg under the base directory, named by product Id.
            // OSAI uses its own icon folder further down.
            string dirPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images/cloudImg");
            if (!Directory.Exists(dirPath))
            {
                Directory.CreateDirectory(dirPath);
            }

            int index = 0;
            int count = productList.Count;
            // A floor of 1 keeps the division below from failing on an empty product list.
            count = count == 0 ? 1 : count;

            // Progress step per product, rounded to two decimals: 3 products give 33.33.
            var d = DecimalUtils.ToRound(100m / count, 2);


            Task.Run(() =>
            {
                try
                {

                    bool res = false;
                    //食方云
                    if (aiType == AIApiType.SHIFANG)
                    {
                        foreach (var product in productList)
                        {
                            string localFilePath = $"{dirPath}/{product.Id}.jpg";
                            int i = index;
                            ++index;

                            // With count 3 and d 33.33, the first product shows 33.33, the second
                            // 66.66, and the third 100 because index has reached count. The middle
                            // test caps any rounding overshoot at 100.
                            decimal downloadCount = index >= count ? 100 : index * d >= 100 ? 100 : d * index;
                            this.UIControlSafeInvoke(() =>
                            {
                                this.btnDownPic.Text = $"进度{downloadCount}%";
                            }, false, true);

                            // Progress is advanced before this check, so products whose image file
                            // already exists still move the percentage without a request.
                            if (File.Exists(localFilePath)) continue;
                            // Pauses 200 ms before each image request.
                            System.Threading.Thread.Sleep(200);
                            res = ShiFangApi.GetProductImage(result =>
                            {
                                if (result.status != 0)
                                {
                                    this.LOGGER.Error(
                                        $"下载云端商品图片 name:{product.Name} ID:{product.Id} barCode:{product.BarCode} 失败");
                                }
                                else
                                {
                                    this.LOGGER.Info(
                                        $"下载云端商品图片 name:{product.Name} ID:{product.Id} barCode:{product.BarCode} 成功");
                                }
                            }, product.Name, localFilePath);

                            // A single failed request stops the loop and alerts. Products after it
                            // are not attempted, and res stays false, so no completion alert
                            // follows.
                            if (!res)
                            {
                                this.LOGGER.Error("下载食方云图片失败");
                                this.UIControlSafeInvoke(() =>
                                {
                                    DialogForm.ShowAlert(this, "提醒", "下载云图片异常，请重试！");
                                }, false, true);
                                break;
                            }
                        }
                    }

                    //创智链
                    else if (aiType == AIApiType.CHUANGZIHANG)
                    {
                        // One call covers all images. Only a result string equal to "OK" (ignoring
                        // case) is logged as success.
                        res = ChuangZhiLianApi.DownloadMatchImages(result =>
                        {
                            if (result.ToUpper() != "OK")
                            {
                                this.LOGGER.Error("下载创智链云端商品图片失败");
                            }
                            else
                            {
                                this.LOGGER.Info("下载创智链云端商品图片成功");
                            }
                        });
                        if (!res)
                        {
                            this.LOGGER.Error("下载创智链云图片失败");
                            this.UIControlSafeInvoke(() =>
                            {
                                DialogForm.ShowAlert(this, "提醒", "下载云图片异常，请重试！");
                            }, false, true);
                        }
                    }

                    //OSAI
                    else if (aiType == AIApiType.OSAI)
                    {
                        List<string> names = new List<string>();
                        //单次请求数
                        const int requestNumber = 20;
                        // Reset here and again for each batch. DownloadOsaiImage counts renamed
                        // files in it to decide where a retry starts.
                        useIndex = 0;
                        var allIconDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, OSaiApi.OSaiDir, "OSAIIcon");
                        if (!Directory.Exists(allIconDir))
                        {
                            Directory.CreateDirectory(allIconDir);
                        }

                        // Existing icon base names are the Ids of products already downloaded, so
                        // those products are dropped from the request list.
                        var files = Directory.GetFiles(allIconDir);
                        files = files?.Select(x => Path.GetFileNameWithoutExtension(x)).ToArray();
                        if (files == null)
                            files = new string[0];
                        productList = productList.FindAll(x => !files.Contains(x.Id));
                        // Each tuple pairs the product name (Item1) with the Id (Item2). Item1 is
                        // matched against the keys of the response, and Item2 becomes the saved
                        // file name.
                        var tupleList = productList.Select(x => new Tuple<string, string>(x.Name, x.Id)).ToList();

                        for (var i = 0; i < tupleList.Count; i++)
                        {
                            var o = tupleList[i];
                            // Keeps only runs of CJK characters, letters, digits, underscore, dot
                            // and the dash, then joins them: "Milk (1L)" becomes "Milk1L". This
                            // also strips any '|', which is the batch separator. A name with no
                            // match keeps its original text.
                            var matchRes = new Regex(@"[\u4e00-\u9fa5_a-zA-Z0-9.—]+").Matches(o.Item1);
                            if (matchRes != null && matchRes.Count > 0)
                            {
                                var s = string.Empty;
                                for (int j = 0; j < matchRes.Count; j++)
                                {
                                    s += matchRes[j]?.ToString();
                                }

                                tupleList[i] = new Tuple<string, string>(s, o.Item2);
                            }
                        }

                        // Batches of 20 names: 45 products give Ceiling(45/20) = 3 requests of 20,
                        // 20 and 5 names.
                        int requestCount = (int)Math.Ceiling((decimal)tupleList.Count / (requestNumber * 1));
                        for (int i = 1; i <= requestCount; i++)
                        {
                            var list = tupleList.Skip((i - 1) * requestNumber)
                                .Take(requestNumber)
                                .Select(x => new Tuple<string, string>(x.Item1, x.Item2)).ToList();
                            // Names in a batch are joined with '|', the separator
                            // DownloadOsaiImage splits on when it retries.
                            var name = string.Join("|",
                                list.Select(x => x.Item1).ToArray());
                            names.Add(name);
                        }

                        //每次请求结束后下载
                        count = names.Count == 0 ? 1 : names.Count;
                        // Progress is recomputed per batch instead of per product: 3 batches give
                        // steps of 33.33.
                        d = DecimalUtils.ToRound(100m / count, 2);

                        // With nothing left to request the task ends here; the finally block still
                        // resets the button.
                        if (names.Count == 0)
                        {
                            this.ShowToastNotify(this, "不存在与本地商品匹配的云端图片");
                            return;
                        }

                        names.ForEach(x =>
                        {
                            // Each batch starts its rename count from zero.
                            this.useIndex = 0;
                            int i = index;
                            ++index;

                            decimal downloadCount = index >= count ? 100 : index * d >= 100 ? 100 : d * index;
                            this.UIControlSafeInvoke(() =>
                            {
                                this.btnDownPic.Text = $"进度{downloadCount}%";
                            }, false, true);

                            // res is overwritten for each batch, so the completion alert below
                            // depends on the last batch's result.
                            res = DownloadOsaiImage(tupleList, allIconDir, x);
                            if (!res)
                            {
                                this.LOGGER.Error($"下载OSAI云图片{x}失败");
                            }

                            // 100 ms pause between batches.
                            System.Threading.Thread.Sleep(100);
                        });
                        files = Directory.GetFiles(allIconDir);
                        files = files?.Select(x => Path.GetFileNameWithoutExtension(x)).ToArray();
                        if (files == null)
                            return;

                        if (files.Length != 0)
                        {
                            //删除无效图片
                            for (int i = 0; i < files.Length; i++)
                            {
                                var item = files[i];
                                // After all batches, each file whose base name is not exactly 19
                                // characters long is deleted as name plus ".jpg". A failed delete
                                // is logged and the loop goes on.
                                if (item.Length != 19)
                                {
                                    try
                                    {
                                        File.Delete(Path.Combine(allIconDir, item + ".jpg"));
                                    }
                                    catch (Exception ex)
                                    {
                                        this.LOGGER.Error(ex, $"OSAI下载图片删除无效图片异常，文件名:{item}");
                                    }
                                }
                            }
                        }
                    }

                    // Only a true res shows the completion alert. When every SHIFANG image already
                    // exists, no request is made, res stays false and no alert appears.
                    if (res)
                        this.UIControlSafeInvoke(() =>
                        {
                            DialogForm.ShowAlert(this, "提醒", "云图片下载完成！");
                        }, true, true);
                }
                finally
                {
                    // Both the finally block and the ContinueWith call SetDefaultState, so the
                    // button is reset even when the task body throws.
                    this.SetDefaultState();
                }
            }).ContinueWith(t => this.SetDefaultState());
        }

        /// <summary>
        /// Osai图片下载
        /// </summary>
        /// <param name="tupleList">商品名称与商品ID集合</param>
        /// <param name="allIconDir">本地存储路径</param>
        /// <param name="names">商品名称</param>
        /// <returns></returns>
        private bool DownloadOsaiImage(List<Tuple<string, string>> tupleList, string allIconDir, string names)
        {
            // Returns the result of OSaiApi.Thmbymultiname for the '|'-joined batch. The callback
            // receives data keyed by cleaned product name, each value a list of icon paths, of
            // which only the first is used.
            return OSaiApi.Thmbymultiname(result =>
            {
                if (result != null && result.data?.Count > 0)
                {
                    // Entries whose icon list is null are skipped.
                    var dataList = result.data.Where(o => o.Value != null).ToList();
                    if (dataList != null && dataList.Count > 0)
                    {
                        foreach (var item in dataList)
                        {
                            var key = item.Key;
                            //获取图片离线地址
                            if (item.Value != null)
                            {
                                var icons = item.Value;
                                if (icons != null && icons.Any())
                                {
                                    // Stripping the "OSAIIcon/" prefix gives the downloaded file's
                                    // name directly inside allIconDir.
                                    var fileNme = icons[0].ToString().Replace("OSAIIcon/", "");
                                    var localFilePath = Path.Combine(allIconDir, fileNme);
                                    // Every product whose cleaned name equals the key is handled.
                                    // Once the first one takes the file by rename, the source path
                                    // is gone, so later products with the same key fall to the
                                    // retry branch.
                                    tupleList.FindAll(f => f.Item1 == key)?.ForEach(originProduct =>
                                    {
                                        if (File.Exists(localFilePath) &&
                                            !File.Exists(Path.Combine(allIconDir, originProduct.Item2 + ".jpg")))
                                        {
                                            try
                                            {
                                                useIndex++;
                                                // Renames in place to Id.jpg, the name later used to
                                                // skip products already fetched. useIndex is
                                                // incremented before the rename, so an attempt that
                                                // throws is counted too.
                                                FileSystem.RenameFile(localFilePath, originProduct.Item2 + ".jpg");
                                            }
                                            catch (Exception e)
                                            {
                                                this.LOGGER.Error(e, $"OSAI下载并修改图片名称{item.Key}失败");
                                            }
                                        }
                                        else if (!File.Exists(Path.Combine(allIconDir, originProduct.Item2 + ".jpg")))
                                        {
                                            // Retry branch: the downloaded file is absent and the
                                            // product has no image yet. Names from position
                                            // useIndex onward are kept, so "A|B|C" with useIndex 1
                                            // becomes the retry request "B|C".
                                            var newNames = string.Empty;
                                            var files = names.Split('|');
                                            for (var i = 0; i < files.Length; i++)
                                            {
                                                if (i >= useIndex)
                                                {
                                                    newNames += files[i] + "|";
                                                }
                                            }

                                            // A retry happens only when at least one rename was
                                            // counted in this round and some names remain.
                                            // useIndex is zeroed before the recursive call, and
                                            // that call's return value is not used.
                                            if (newNames.Length > 1 && useIndex > 0)
                                            {
                                                newNames = newNames.Substring(0, newNames.Length - 1);
                                                useIndex = 0;
                                                DownloadOsaiImage(tupleList, allIconDir, newNames);
                                            }
                                        }
                                    });
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A null result or empty data logs the batch names and any server message; the
                    // method's return value still comes from Thmbymultiname.
                    this.LOGGER.Error($"下载OSAI云端商品图片{names}失败|{result?.msg}");
                }
            }, names, "zh");
        }

        //设置按钮状态
        private void SetDefaultState()
        {
            // CYRATRO never shows btnDownPic, because both visibility rules exclude it, so its
            // text and enabled state are left as they are.
            if (GetSelectedAiApiType() == AIApiType.CYRATRO)
            {
                return;
            }

            // Also reached from the worker thread (finally and ContinueWith), so the button update
            // goes through UIControlSafeInvoke.
            this.UIControlSafeInvoke(() =>
            {
                this.btnDownPic.Text = "下载图片";
                this.btnDownPic.Enabled = true;
            }, false, false);
        }


        /// <summary>
        /// AI类型的选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbAIType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Starts by hiding every optional control and clearing the SDK tag, then re-shows only
            // what the install and activation checks allow, so nothing from the previous type
            // carries over.
            this.btnDownSdk.Visible = false;
            this.btnDownSdk.Tag = null;
            this.btnClearStudyData.Visible = false;
            this.btnSyncStudyData.Visible = false;
            this.panelSource.Visible = false;
            this.panelStudyData.Visible = false;
            this.btnAIRangle.Enabled = false;


            //检查AI对应SDK是否安装,如果没有安装显示下载安装按钮，提示用户去安装
            var aiType = GetSelectedAiApiType();
            // If the SDK is not installed, only the SDK button is shown, tagged with the type
            // btnDownSdk_TouchClick will fetch. The layout code below is then skipped.
            var isInstall = AISteelyardUtil.CheckIsInstall(aiType);
            if (!isInstall)
            {
                this.btnDownSdk.Visible = true;
                this.btnDownSdk.Tag = aiType;
                return;
            }

            var aISourceType = GetSelectedAiSourceType();
            this.btnDownPic.Visible = aISourceType == AISourceType.CLOUD && aiType != AIApiType.CYRATRO;

            //设置当前使用的AI类型
            AISteelyardUtil.aIApiType = aiType;

            // AISteelyardUtil.aIApiType is assigned just before this check. The unbind handler
            // reads that static field instead of the combo box.
            if (AISteelyardUtil.IsActived())
            {
                switch (aiType)
                {
                    case AIApiType.None:
                        break;
                    case AIApiType.ALI:
                        break;
                    default:
                        // Every activated type other than None and ALI shows panelSource, and
                        // CYRATRO then hides the download button inside it.
                        this.panelSource.Visible = true;
                        if (aiType == AIApiType.CYRATRO)
                        {
                            this.btnDownPic.Visible = false;
                        }

                        break;
                }

                this.btnClearStudyData.Visible = true;
                this.btnSyncStudyData.Visible = true;

                // Chained assignment: the study-data panel and the calibration button are both
                // turned on for every activated type except ALI.
                this.panelStudyData.Visible = this.btnAIRangle.Enabled = aiType != AIApiType.ALI;
                this.Invalidate();
            }


            // When the clear button is hidden but sync is shown, sync moves into the clear
            // button's slot. Otherwise it goes back to its designer position in originLocation2.
            if (!this.btnClearStudyData.Visible && this.btnSyncStudyData.Visible)
            {
                btnSyncStudyData.Location = this.btnClearStudyData.Location;
            }
            else
            {
                btnSyncStudyData.Location = originLocation2;
            }

            // panelStudyData moves up into panelSource's place when the source panel is hidden,
            // leaving no gap. With the designer values that means (0, 212) instead of (0, 343);
            // otherwise it returns to originLocation3.
            panelStudyData.Location = this.panelStudyData.Visible && !this.panelSource.Visible
                ? this.panelSource.Location
                : this.originLocation3;

            this.Invalidate();
        }

        /// <summary>
        /// Runs on THEME_CHANGE messages subscribed in the constructor.
        /// </summary>
        protected void ThemeChangeEventNotify(object sender, MsgEventArgs args)
        {
            RenderingBackColor();
        }

        public void RenderingBackColor()
        {
            RenderingCbxBackColor(this);

            // Each recoloured button takes btn_choose_color and btn_choose_color2 from the current
            // theme's popUpWindow group, with its border matching the first colour. btnUnbind is
            // not recoloured and keeps its designer colours.
            btnAIRangle.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.popUpWindow,
                "btn_choose_color");
            btnAIRangle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.popUpWindow,
                "btn_choose_color2");
            btnAIRangle.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.popUpWindow, "btn_choose_color");

            btnActive.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.popUpWindow,
                "btn_choose_color");
            btnActive.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.popUpWindow,
                "btn_choose_color2");
            btnActive.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.popUpWindow, "btn_choose_color");


            btnClearStudyData.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.popUpWindow, "btn_choose_color");
            btnClearStudyData.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.popUpWindow, "btn_choose_color2");
            btnClearStudyData.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme,
                ThemeGroupEnum.popUpWindow, "btn_choose_color");

            btnDownSdk.BackColor1 = btnDownPic.BackColor1 = btnSyncStudyData.BackColor1 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.popUpWindow, "btn_choose_color");

            btnDownSdk.BackColor2 = btnDownPic.BackColor2 = btnSyncStudyData.BackColor2 =
                SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.popUpWindow, "btn_choose_color2");

            btnDownSdk.Style.BorderColor.Color = btnDownPic.Style.BorderColor.Color =
                btnSyncStudyData.Style.BorderColor.Color =
                    SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.popUpWindow, "btn_choose_color");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }


        //初始化设置
        private void InitUi()
        {
            // Any exception while loading is logged and reported, and controls set before it keep
            // their new values.
            try
            {
                //加载aI识别相关
                var enabled = Common.Global.Instance.GlobalConfigBoolValue("aiIndentifyenabled");
                // Setting Checked raises cbxEnable_CheckedChanged only if the value changes. The
                // explicit branch below sets the panel correctly even when no event fires.
                this.cbxEnable.Checked = enabled;
                if (enabled)
                {
                    this.pnlContainer.Visible = true;
                }
                else
                {
                    this.pnlContainer.Visible = false;
                }


                var aiType = Common.Global.Instance.GlobalConfigStringValue("aiapitype");
                var flag = false;
                if (cmbAIType.Items != null && cmbAIType.Items.Count > 0)
                {
                    // Maps the stored type to its combo position, so stored SHIFANG selects index
                    // 2. Any value matching none of the four falls to 0. If the index changes, the
                    // handler runs at once, before the later settings are loaded.
                    this.cmbAIType.SelectedIndex = TryConvertUtil.ToInt(aiType) == (int)AIApiType.OSAI
                        ? 0
                        : TryConvertUtil.ToInt(aiType) == (int)AIApiType.CYRATRO
                            ? 1
                            : TryConvertUtil.ToInt(aiType) == (int)AIApiType.SHIFANG
                                ? 2
                                : TryConvertUtil.ToInt(aiType) == (int)AIApiType.CHUANGZIHANG
                                    ? 3
                                    : 0;
                    // flag records that the type combo was set, so the handler is run explicitly
                    // at the end, after every other control is loaded.
                    flag = true;
                }


                //加载最小重量
                if (cbxWeight.Items != null && cbxWeight.Items.Count > 0)
                {
                    var minNum = Global.Instance.GlobalConfigStringValue("weightMinNums");
                    // Blank config falls back to the last list entry, "20". A stored value not in
                    // weightList gives IndexOf -1, which leaves cbxWeight with no selection.
                    minNum = string.IsNullOrWhiteSpace(minNum) ? weightList.LastOrDefault() : minNum;

                    this.cbxWeight.SelectedIndex = weightList.IndexOf(minNum);
                }

                if (cmbAIType.Items != null && cmbAIType.Items.Count > 0 && TryConvertUtil.ToInt(aiType) != (int)AIApiType.None
                                            && TryConvertUtil.ToInt(aiType) != (int)AIApiType.ALI)
                {
                    // The image source is only read for stored types other than None and ALI.
                    // CLOUD selects index 1 and anything else index 0.
                    var imageSource = TryConvertUtil.ToInt(Global.Instance.GlobalConfigStringValue("aiImageSource"));

                    this.cmbAISource.SelectedIndex =
                        imageSource == (int)AISourceType.CLOUD ? 1 : imageSource == (int)AISourceType.LOCAL ? 0 : 0;
                }

                if (cmbNumberOutputs.Items != null && cmbNumberOutputs.Items.Count > 0)
                {
                    var NumberOutputs = Global.Instance.GlobalConfigStringValue("aiNumberOutputs");
                    if (!string.IsNullOrWhiteSpace(NumberOutputs))
                    {
                        // Stored count minus one, so "3" selects index 2. A blank value leaves the
                        // constructor's default of index 0.
                        this.cmbNumberOutputs.SelectedIndex = TryConvertUtil.ToInt(NumberOutputs) - 1;
                    }
                }

                // When the keys are missing, aiShowAmount defaults to off ("0") and aiShowVoice to
                // on ("1").
                this.chkAIShowAmount.Checked = Global.Instance.GlobalConfigStringValue("aiShowAmount", "0") == "1";
                this.chkAIShowVoice.Checked = Global.Instance.GlobalConfigStringValue("aiShowVoice", "1") == "1";
                this.txtCdKey.Text = Common.Global.Instance.GlobalConfigStringValue("aikeycode");
                if (flag)
                {
                    // Called explicitly because setting SelectedIndex to its current value raises
                    // no event. It also recomputes btnDownPic from the image source just loaded.
                    this.CmbAIType_SelectedIndexChanged(cmbAIType, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                this.LOGGER.Error(ex, "配置AI识别发生异常");
                Global.Instance.BugReport(ex, "配置AI识别发生异常");
            }
        }

        /// <summary>
        /// Every reload reads config again through InitUi, which overwrites unsaved edits in the
        /// controls.
        /// </summary>
        public override void Reload(object args = null)
        {
            base.Reload(args);
            this.InitUi();
        }

        /// <summary>
        /// Writes to the aiIndentifyGroup section and returns (success, message) for the caller to
        /// show.
        /// </summary>
        public override Tuple<bool, string> Save()
        {
            Tuple<bool, string> result = null;

            try
            {
                var enable = this.cbxEnable.Checked;
                // The enabled flag is written before validation, so it is stored even when a check
                // below returns a failure.
                PELLABEX.Core.Utils.ConfigUtils.SaveConfig("aiIndentifyGroup", "aiIndentifyenabled", enable ? "1" : "0");
                if (enable)
                {
                    var aiType = GetSelectedAiApiType();

                    if (aiType == AIApiType.None)
                    {
                        // Validation failures return early, and the keys below keep their
                        // previously stored values.
                        return new Tuple<bool, string>(false, "请选择AI算法");
                    }

                    var imageSourceType = GetSelectedAiSourceType();
                    if (imageSourceType == AISourceType.NONE)
                    {
                        return new Tuple<bool, string>(false, "请选择AI图片来源");
                    }

                    PELLABEX.Core.Utils.ConfigUtils.SaveConfig("aiIndentifyGroup", "aikeycode", this.txtCdKey.Text);
                    PELLABEX.Core.Utils.ConfigUtils.SaveConfig("aiIndentifyGroup", "aiapitype", ((int)aiType).ToString());
                    PELLABEX.Core.Utils.ConfigUtils.SaveConfig("aiIndentifyGroup", "aiImageSource",
                        ((int)imageSourceType).ToString());

                    // Stored as the Tag string ("1" to "5"), which InitUi turns back into an index
                    // by subtracting one.
                    PELLABEX.Core.Utils.ConfigUtils.SaveConfig("aiIndentifyGroup", "aiNumberOutputs",
                        ((ComboItem)cmbNumberOutputs.SelectedItem).Tag.ToString());


                    PELLABEX.Core.Utils.ConfigUtils.SaveConfig("aiIndentifyGroup", "weightMinNums",
                        ((ComboItem)cbxWeight.SelectedItem).Value.ToString());

                    PELLABEX.Core.Utils.ConfigUtils.SaveConfig("aiIndentifyGroup", "aiShowAmount",
                        this.chkAIShowAmount.Checked ? "1" : "0");
                    PELLABEX.Core.Utils.ConfigUtils.SaveConfig("aiIndentifyGroup", "aiShowVoice",
                        this.chkAIShowVoice.Checked ? "1" : "0");

                    // Pushes the minimum weight into AISteelyardUtil at once, with 20 passed as
                    // the fallback argument to the conversion.
                    AISteelyardUtil.MinWeight =
                        TryConvertUtil.ToInt(((ComboItem)cbxWeight.SelectedItem).Value.ToString(), 20);
                    // Only OSAI gets its output count applied immediately, through
                    // OSaiApi.TOP_NUM.
                    if (aiType == AIApiType.OSAI)
                    {
                        OSaiApi.TOP_NUM = TryConvertUtil.ToInt(((ComboItem)cmbNumberOutputs.SelectedItem).Tag);
                    }
                }

                result = new Tuple<bool, string>(true, "保存成功");
            }
            catch (Exception ex)
            {
                // Any exception while saving yields a failed tuple and a log entry instead of
                // propagating.
                result = new Tuple<bool, string>(false, "保存AI识别异常");
                this.LOGGER.Error(ex, "保存AI识别异常");
            }


            return result;
        }

        /// <summary>
        /// Maps each type to its archive location; null or an unmapped type gives an empty string.
        /// The file name after the last '/' decides how UnZip unpacks the archive (.zip or .7z).
        /// </summary>
        private string GetSDKDownloadUrl(AIApiType? type)
        {
            if (!type.HasValue)
            {
                return string.Empty;
            }

            if (type.Value == AIApiType.CYRATRO)
            {
                return "https://sdk-download.example/AI_SDK/elsarensdk_20240612.zip";
            }
            else if (type.Value == AIApiType.SHIFANG)
            {
                return "https://sdk-download.example/AI_SDK/SFSDK.7z";
            }
            else if (type.Value == AIApiType.CHUANGZIHANG)
            {
                return "https://sdk-download.example/AI_SDK/chuangzhi.zip";
            }
            else if (type.Value == AIApiType.ALI)
            {
                return "https://sdk-download.example/AI_SDK/aliDeepEye.zip";
            }
            else if (type.Value == AIApiType.OSAI)
            {
                return "https://sdk-download.example/AI_SDK/OSAIService.zip";
            }

            return string.Empty;
        }

        private void btnDownSdk_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            try
            {
                // The type handler sets Tag only when the selected type's SDK is missing, so a
                // null tag means there is nothing to install.
                if (this.btnDownSdk.Tag == null)
                {
                    return;
                }
                // Tag holds a boxed AIApiType, which "as AIApiType?" unboxes, or it yields null.
                AIApiType? type = this.btnDownSdk.Tag as AIApiType?;

                //开始下载，下载完成后解压安装，安装完成后提示
                //c# 从url中下载文件
                string downurl = GetSDKDownloadUrl(type);
                //如果下载目录不存在，则创建目录
                var downCacheDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "download\\");
                if (!Directory.Exists(downCacheDir))
                {
                    Directory.CreateDirectory(downCacheDir);
                }

                // Normal attributes are set on the folder here and on a stale file below, so
                // deleting that file is not blocked by a read-only flag.
                File.SetAttributes(downCacheDir, FileAttributes.Normal);
                var index = downurl.LastIndexOf('/');
                // The file name is the URL segment after the last '/', saved under download\ in
                // the base directory.
                var fileName = downurl.Substring(index + 1);
                var downloadFileName = Path.Combine(downCacheDir, fileName);

                //如果下载文件已经存在，则删除
                if (File.Exists(downloadFileName))
                {
                    File.SetAttributes(downloadFileName, FileAttributes.Normal);
                    try
                    {
                        File.Delete(downloadFileName);
                    }
                    catch (IOException ex)
                    {
                        // A download still running from an earlier click may hold the stale file,
                        // so that client is cancelled and disposed and the delete is retried once
                        // after 200 ms. A second failure goes to the outer catch.
                        LOGGER.Error(ex, $"删除文件【{downloadFileName}】异常");

                        //如果文件没删除，则设置重试
                        if (_sdkWebClient != null)
                        {
                            _sdkWebClient.CancelAsync();
                            _sdkWebClient.Dispose();
                            _sdkWebClient = null;
                        }

                        System.Threading.Thread.Sleep(200);
                        File.Delete(downloadFileName);
                    }
                }

                WebClient client = new WebClient();
                // Kept in _sdkWebClient so a later click can cancel it; the completed handler
                // clears it.
                _sdkWebClient = client;
                client.DownloadFileAsync(new Uri(downurl), downloadFileName);
                client.DownloadProgressChanged += (s, args) =>
                {
                    // Shows the percentage on the button and keeps it disabled and visible while
                    // downloading.
                    ChangeInstallButton($"下载中...{args.ProgressPercentage}%", false, true);
                };
                client.DownloadFileCompleted += (s, args) =>
                {
                    _sdkWebClient = null;
                    client.Dispose();
                    // The Cancelled case covers the cancel issued by a later click above.
                    if (args.Cancelled)
                    {
                        ChangeInstallButton("下载取消，请重试", true,  true);
                    }
                    else if (args.Error != null)
                    {
                        //显示错误
                        string errMsg = string.Format("AI秤 SDK安装文件下载失败，发生了下面的错误：\r\n{0}",
                            args.Error.Message);
                        LOGGER.Error(errMsg);
                        ChangeInstallButton("下载失败，请重试", true, true);
                        DialogForm.ShowAlert(this, "操作提示", errMsg);
                    }
                    else
                    {
                        // The archive is checked and unpacked inside this handler. A successful
                        // install hides the SDK button, and a failure leaves it enabled for a
                        // retry.
                        ChangeInstallButton("校验下载文件.....", false, true);
                        System.Threading.Thread.Sleep(1000);
                        var success = UnZip(downloadFileName);
                        if (success)
                        {
                            ChangeInstallButton("安装成功", true, false);
                        }
                        else
                        {
                            ChangeInstallButton("安装失败", true, true);
                        }
                    }
                };
            }
            catch (Exception exception)
            {
                LOGGER.Error(exception, "安装发生异常");
            }
        }

        /// <summary>
        /// Returns true after a .zip or .7z is unpacked into the application base directory. Each
        /// failure path shows an alert, sets the SDK button to retry and returns false.
        /// </summary>
        private bool UnZip(string fileName)
        {
            try
            {
                if (!File.Exists(fileName))
                {
                    DialogForm.ShowAlert(this, "操作提示", $"下载的文件找不到了...");
                    return false;
                }

                File.SetAttributes(fileName, FileAttributes.Normal);
                // The extension, matched case-sensitively, decides which unpacker is used.
                if (Path.GetFileName(fileName).EndsWith(".zip"))
                {
                    ChangeInstallButton("安装中.....", false, true);
                    //开始解压到当前应用程序运行目录
                    using (FileStream fs = File.Open(fileName, FileMode.Open, FileAccess.Read))
                    using (ZipStorer zip = ZipStorer.Open(fs, FileAccess.Read))
                    {
                        var dirList = zip.ReadCentralDir();
                        var baseDir = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory);
                        // The trailing separator makes the prefix test below reject sibling
                        // folders: with base C:\App\, an entry resolving to C:\App2\x.dll does not
                        // match.
                        if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                        {
                            baseDir += Path.DirectorySeparatorChar;
                        }

                        foreach (var dir in dirList)
                        {
                            // Each entry is resolved to a full path. An entry such as ..\x.dll
                            // that lands outside baseDir throws InvalidDataException, and the
                            // general catch turns that into the unpack-failure alert; entries
                            // extracted before it stay on disk.
                            var f = Path.GetFullPath(Path.Combine(baseDir, dir.FilenameInZip));
                            if (!f.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                            {
                                throw new InvalidDataException($"压缩包条目路径超出安装目录：{dir.FilenameInZip}");
                            }

                            zip.ExtractFile(dir, f);
                        }
                    }

                    //更新成功
                    System.Threading.Thread.Sleep(1000);
                    //删除临时文件
                    var savePath = Path.GetDirectoryName(fileName);
                    // After extraction the archive, and then its whole download folder, are
                    // deleted, with one-second pauses around the deletions.
                    File.SetAttributes(savePath, FileAttributes.Normal);
                    File.Delete(fileName);
                    System.Threading.Thread.Sleep(1000);
                    Directory.Delete(savePath, true);

                    DialogForm.ShowAlert(this, "操作提示", "安装成功");

                    return true;
                }
                else if (Path.GetFileName(fileName).EndsWith(".7z"))
                {
                    // .7z archives are unpacked into the base directory by CompressUtil.Un7Z. Only
                    // the archive file is deleted; the download folder stays.
                    CompressUtil.Un7Z(AppDomain.CurrentDomain.BaseDirectory, fileName);
                    File.Delete(fileName);
                    DialogForm.ShowAlert(this, "操作提示", "安装成功");
                    return true;
                }
                else
                {
                    LOGGER.Info("AI秤 SDK下载的文件扩展名不正确");
                    ChangeInstallButton("再试一次", true, true);
                    DialogForm.ShowAlert(this, "操作提示", "AI秤 SDK下载的文件扩展名不正确");
                    return false;
                }
            }
            catch (UnauthorizedAccessException uae)
            {
                // Access denied while installing is reported separately, with advice to close
                // security software and retry.
                LOGGER.Error(uae, "没有权限操作当前工作目录");
                DialogForm.ShowAlert(this, "操作提示", "安装失败,请关闭安全卫士和杀毒软件后重试");
                ChangeInstallButton("再试一次", true, true);
                return false;
            }
            catch (Exception e)
            {
                LOGGER.Error(e, "AI秤 SDK下载依赖解压缩异常");
                DialogForm.ShowAlert(this, "操作提示", "AI秤 SDK安装文件解压异常");
                ChangeInstallButton("再试一次", true, true);
                return false;
            }
        }

        /// <summary>
        /// Sets text, enabled and visible on btnDownSdk together. Refresh repaints at once, because
        /// the completion handler goes on to sleep and unpack before it returns.
        /// </summary>
        private void ChangeInstallButton(string text, bool enable, bool visible)
        {
            this.btnDownSdk.Text = text;
            this.btnDownSdk.Enabled = enable;
            this.btnDownSdk.Visible = visible;
            this.btnDownSdk.Refresh();
        }


        /// <summary>
        /// 激活处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnActive_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Save runs first, so the entered code and type are stored. Its result is not checked,
            // and the validation below follows regardless.
            Save();

            //先检查当前类型是否已经下载SDK
            var aiType = GetSelectedAiApiType();
            if (aiType == AIApiType.None)
            {
                DialogForm.ShowAlert(this, "提醒", "请选择AI算法");
                return;
            }

            //ai类型进行Active
            var cdKey = this.txtCdKey.Text.Trim();
            // Codes shorter than 8 characters after trimming are rejected before any SDK call.
            if (string.IsNullOrWhiteSpace(cdKey) || cdKey.Length < 8)
            {
                DialogForm.ShowAlert(this, "提醒", "请输入正确的激活码！");
                return;
            }

            if (!AISteelyardUtil.CheckIsInstall(aiType))
            {
                DialogForm.ShowAlert(this, "提醒", "未安装SDK");
                return;
            }


            this.btnActive.Text = "激活中...";
            // The whole control is disabled during activation. Each result branch below calls
            // SetDefaultActiveControl to re-enable it.
            this.Enabled = false;
            Task.Run(() =>
            {
                try
                {
                    // The engine is switched to the chosen type and initialised, then given 2
                    // seconds before ServiceIsStart is checked.
                    AISteelyardUtil.SetAiType(aiType, false);
                    AISteelyardUtil.InitAIEngine(false);
                    System.Threading.Thread.Sleep(2000);
                    if (!AISteelyardUtil.ServiceIsStart())
                    {
                        this.UIControlSafeInvoke(() =>
                        {
                            this.SetDefaultActiveControl();
                            DialogForm.ShowAlert(this, "提醒", "AI服务启动失败！");
                        }, true, true);
                        return;
                    }

                    switch (aiType)
                    {
                        //排队网AI ，需要验证重复激活
                        case AIApiType.OSAI:
                            // OSAI: a SUCCESS answer for THMBYCDKEY means the device is already
                            // activated. Any other answer leads to ActiveCdKey, and only a
                            // successful activation here also calls AISteelyardUtil.Start.
                            OSaiApi.Activate((res, callName) =>
                            {
                                this.LOGGER.Error(
                                    $"{callName}:" + JsonUtils.Serialize(res));
                                if (res.code == OSaiApi.Status.SUCCESS && callName == OSaiApi.CallName.THMBYCDKEY)
                                {
                                    OSaiApi.IsActivedStatus = true;
                                    this.UIControlSafeInvoke(() =>
                                    {
                                        this.SetDefaultActiveControl();
                                        this.CmbAIType_SelectedIndexChanged(null, null);
                                        DialogForm.ShowAlert(this, "提醒", "已激活过，无需再次激活！");
                                    }, true, true);
                                }
                                else
                                {
                                    AISteelyardUtil.ActiveCdKey(cdKey, re =>
                                    {
                                        this.UIControlSafeInvoke(() =>
                                        {
                                            if (re.Item1)
                                            {
                                                this.SetDefaultActiveControl();
                                                this.CmbAIType_SelectedIndexChanged(null, null);
                                                DialogForm.ShowAlert(this, "提醒", "激活成功！");
                                                AISteelyardUtil.Start();
                                            }
                                            else
                                            {
                                                this.SetDefaultActiveControl();
                                                DialogForm.ShowAlert(this, "提醒", re.Item2);
                                            }
                                        }, true, true);
                                    });
                                }
                            }, cdKey, true, "", "", "");
                            break;
                        case AIApiType.CYRATRO:
                            //已激活过则无需再次激活
                            if (!string.IsNullOrWhiteSpace(CyraTroGlobal.SDK?.SdkInfo?.CDKey))
                            {
                                this.UIControlSafeInvoke(() =>
                                {
                                    this.SetDefaultActiveControl();
                                    this.CmbAIType_SelectedIndexChanged(null, null);
                                    DialogForm.ShowAlert(this, "提醒", "已激活过，无需再次激活！");
                                }, true, true);
                                return;
                            }

                            //激活逻辑
                            var activeResult = AISteelyardUtil.ActiveCdKey(cdKey, null);
                            this.UIControlSafeInvoke(() =>
                            {
                                if (activeResult.Item1)
                                {
                                    this.SetDefaultActiveControl();
                                    this.CmbAIType_SelectedIndexChanged(null, null);
                                    DialogForm.ShowAlert(this, "提醒", "激活成功！");
                                }
                                else
                                {
                                    this.SetDefaultActiveControl();
                                    DialogForm.ShowAlert(this, "提醒", activeResult.Item2);
                                }
                            }, true, true);

                            break;
                        case AIApiType.SHIFANG:
                            // SHIFANG: status 0 means already activated. The code saved after an
                            // earlier activation is then compared with the entered one, giving the
                            // "no need" message when they are equal or nothing was saved and the
                            // "current code invalid" message otherwise.
                            ShiFangApi.IsActived(ac =>
                            {
                                if (ac.status != 0)
                                {
                                    AISteelyardUtil.ActiveCdKey(cdKey, re =>
                                    {
                                        if (re.Item1)
                                        {
                                            // This saved code is what the already-activated branch
                                            // compares against, and what unbinding SHIFANG clears.
                                            AppConfigUtil.SaveAppSetting($"ai_{AIApiType.SHIFANG.Name()}_active", cdKey ?? "");
                                        }

                                        this.UIControlSafeInvoke(() =>
                                        {
                                            if (re.Item1)
                                            {
                                                this.SetDefaultActiveControl();
                                                this.CmbAIType_SelectedIndexChanged(null, null);
                                                DialogForm.ShowAlert(this, "提醒", "激活成功！");
                                            }
                                            else
                                            {
                                                this.SetDefaultActiveControl();
                                                DialogForm.ShowAlert(this, "提醒", re.Item2);
                                            }
                                        }, true, true);
                                    });
                                }
                                else
                                {
                                    var appkey =
                                        AppConfigUtil.GetAppSetting($"ai_{AIApiType.SHIFANG.Name()}_active");
                                    this.UIControlSafeInvoke(() =>
                                    {
                                        this.SetDefaultActiveControl();
                                        ShiFangApi.IsActivedStatus = true;
                                        this.CmbAIType_SelectedIndexChanged(null, null);
                                        string msg = string.IsNullOrWhiteSpace(appkey) || appkey == cdKey
                                            ? "已激活过，无需再次激活！"
                                            : "AI已激活过，当前激活码无效";
                                        DialogForm.ShowAlert(this, "提醒", msg);
                                    }, true, true);
                                }
                            });
                            break;
                        case AIApiType.CHUANGZIHANG:
                            ChuangZhiLianApi.Active(result =>
                            {
                                // CHUANGZIHANG: errorCode 0 together with a device id counts as
                                // already activated; anything else leads to ActiveCdKey.
                                if (result.errorCode == 0 && !string.IsNullOrWhiteSpace(result.deviceId))
                                {
                                    ChuangZhiLianApi.IsActivedStatus = true;
                                    this.UIControlSafeInvoke(() =>
                                    {
                                        this.SetDefaultActiveControl();
                                        this.CmbAIType_SelectedIndexChanged(null, null);
                                        DialogForm.ShowAlert(this, "提醒", "已激活过，无需再次激活！");
                                    }, true, true);
                                }
                                else
                                {
                                    AISteelyardUtil.ActiveCdKey(cdKey, re =>
                                    {
                                        this.UIControlSafeInvoke(() =>
                                        {
                                            if (re.Item1)
                                            {
                                                this.SetDefaultActiveControl();
                                                this.CmbAIType_SelectedIndexChanged(null, null);
                                                DialogForm.ShowAlert(this, "提醒", "激活成功！");
                                            }
                                            else
                                            {
                                                this.SetDefaultActiveControl();
                                                DialogForm.ShowAlert(this, "提醒", re.Item2);
                                            }
                                        }, true, true);
                                    });
                                }
                            }, cdKey, true);
                            break;
                        case AIApiType.ALI:
                            // ALI is activated directly, with no prior activation check.
                            AISteelyardUtil.ActiveCdKey(cdKey, re =>
                            {
                                this.UIControlSafeInvoke(() =>
                                {
                                    if (re.Item1)
                                    {
                                        this.SetDefaultActiveControl();
                                        this.CmbAIType_SelectedIndexChanged(null, null);
                                        DialogForm.ShowAlert(this, "提醒", "激活成功！");
                                    }
                                    else
                                    {
                                        this.SetDefaultActiveControl();
                                        DialogForm.ShowAlert(this, "提醒", re.Item2);
                                    }
                                }, true, true);
                            });
                            break;
                    }
                }
                catch (Exception exception)
                {
                    // Any exception in the task re-enables the control and shows the exception
                    // message.
                    this.UIControlSafeInvoke(() =>
                    {
                        this.SetDefaultActiveControl();
                        DialogForm.ShowAlert(this, "提醒", exception.Message);
                    }, false, true);
                }
            });
        }

        /// <summary>
        /// 设置页面状态
        /// </summary>
        private void SetDefaultActiveControl()
        {
            // Undoes the button text and disabled state set before the activation task started.
            this.btnActive.Text = "激活";
            this.Enabled = true;
        }


        private void cbxEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Hides every AI setting when recognition is off. cbxEnable itself sits outside
            // pnlContainer, so it stays usable.
            if (cbxEnable.Checked)
            {
                this.pnlContainer.Visible = true;
            }
            else
            {
                this.pnlContainer.Visible = false;
            }
        }


        //获取当前选择的AI类型
        private AIApiType GetSelectedAiApiType()
        {
            // Also called from worker threads, for example through SetDefaultState in
            // BtnDownPic_Click's task. The combo box is therefore read inside UIControlSafeInvoke,
            // which writes the captured local; no selection gives None.
            AIApiType apiType = AIApiType.None;
            this.UIControlSafeInvoke(() =>
            {
                if (cmbAIType.SelectedItem == null)
                {
                    apiType = AIApiType.None;
                    return;
                }

                // Unboxes the Tag set in the constructor.
                apiType = (AIApiType)((ComboItem)cmbAIType.SelectedItem).Tag;
            }, false, false);
            return apiType;
        }

        //获取当前选择的AI图片来源
        private AISourceType GetSelectedAiSourceType()
        {
            // Reads cmbAISource directly, with no UI-thread marshalling. Returns NONE when nothing
            // is selected, which Save rejects.
            if (cmbAISource.SelectedItem == null)
                return AISourceType.NONE;
            return (AISourceType)((ComboItem)cmbAISource.SelectedItem).Tag;
        }

        /// <summary>
        /// 秤盘标定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAIRangle_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            //打开秤盘标定 画区域
            var aiType = GetSelectedAiApiType();
            // Calibration requires a selected type with an installed SDK. The camera form receives
            // the type through SetAIApiType after ShowForm is called.
            if (aiType != AIApiType.None)
            {
                var ok = AISteelyardUtil.CheckIsInstall(aiType);
                if (!ok)
                {
                    DialogForm.ShowAlert(this, "提醒", "未安装SDK");
                    return;
                }

                var frm = new AISteelyardnCameraSettingForm();
                TransparentForm.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), frm, 0.8, null,
                    null, null);
                frm.SetAIApiType(aiType);
            }
        }

        /// <summary>
        /// 清空学习数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearStudyData_Click(object sender, EventArgs e)
        {
            // Opens the clear-data form as an overlay at 0.8 opacity, with no callback.
            var frm = new AISteelyardnClearDataForm();
            TransparentForm.CreateInstrance().ShowForm(this, this.FindForm(), this.FindForm(), frm, 0.8, null,
                null, null);
        }

        /// <summary>
        /// Handler for btnUnbind; it branches on the static AISteelyardUtil.aIApiType, not on the
        /// combo box. CHUANGZIHANG sends the entered code and OSAI calls UnBind, each showing a
        /// toast only on a success code. SHIFANG only clears the locally saved activation code.
        /// </summary>
        private void touchButtonX1_Click(object sender, EventArgs e)
        {
            if (AISteelyardUtil.aIApiType == AIApiType.CHUANGZIHANG)
            {
                ChuangZhiLianApi.UnBind(this.txtCdKey.Text, res =>
                {
                    if (res.code == 0)
                    {
                        this.ShowToastNotify(this, "解绑成功");
                    }
                });
            }
            else if (AISteelyardUtil.aIApiType == AIApiType.OSAI)
            {
                OSaiApi.UnBind(res =>
                {
                    if (res.code == OSaiApi.Status.SUCCESS)
                    {
                        this.ShowToastNotify(this, "解绑成功");
                    }
                });
            }
            else if (AISteelyardUtil.aIApiType == AIApiType.SHIFANG)
            {
                AppConfigUtil.SaveAppSetting($"ai_{AIApiType.SHIFANG.Name()}_active", "");
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer's components container before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
