/*
 * Builds an ordered list of print items from a print template and a data source, then flattens
 * those items into printer content records. The constructor may add a flavor-names item to area 4.
 * It then walks the template's areas by SortIndex. An area with a loop property yields one set of
 * items per element of an enumerable read from the data source by reflection; any other area
 * yields one item per template entry. Each item is either a CommonPrintItem or, for enum values
 * marked ManualCreate, an instance made through a constructor delegate that is emitted once per
 * type and cached in a static dictionary under a lock. GetPrintContent later asks PGridUtil for a
 * grid built from the items' templates and values, and groups each grid row's cells into text,
 * image, barcode and QR code records.
 */
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using PELLABEX.Printer;
using NLog;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Text;
using static PELLABEX.Common.Utils.ObjectUtils;

namespace PELLABEX.Core.PrintEngine
{
    /// <summary>
    /// Holds the items built in the constructor. Non-loop areas drop null items, but loop areas
    /// keep them, so anything reading PrintItems must allow null entries, as GetGrid does.
    /// </summary>
    public sealed class PrintPage
    {
        /// <summary>
        /// Signature of the method ObjectInstantiaterNew emits: it takes the template and returns
        /// the new item typed as object, so callers cast the result to IPrintItem.
        /// </summary>
        public delegate object CreatePrintItemDelegate(PrintItemTemplate format);

        public delegate object CreateLoopPrintItemDelegate(PrintItemTemplate format, object obj);
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Per-type constructor delegates are cached for the life of the process; reads and
        /// creation both happen under the lock.
        /// </summary>
        private static Dictionary<Type, CreatePrintItemDelegate> _createInstanceDelegateList = new Dictionary<Type, CreatePrintItemDelegate>();
        private static Dictionary<Type, CreateLoopPrintItemDelegate> _createLoopPrintItemDelegateList = new Dictionary<Type, CreateLoopPrintItemDelegate>();

        /// <summary>
        /// Guards _createInstanceDelegateList for both the lookup and the insert in
        /// ObjectInstantiaterNew.
        /// </summary>
        private static object lockerCreatePrintItemDelegate = new object();

        private static object lockerCreateLoopPrintItemDelegate = new object();
        /// <summary>
        /// Prefix for resolving custom item classes by name: an item code Foo resolves to the type
        /// FooPrintItem in this namespace.
        /// </summary>
        private static readonly string nameSpace = typeof(PrintPage).Namespace;
        /// <summary>
        /// Filled in area sort order by InitializePrintItem. Within a loop area the order is
        /// element-major, so all templates for element 1 come before those for element 2.
        /// </summary>
        public List<IPrintItem> PrintItems { get; set; }
        public BaseDataSource DataSource { get; set; }
        public bool ThrowExceptionWhenNoPrintItem { get; set; }
        public BasePrintTemplate PrintFormatMaster { get; set; }

        /// <summary>
        /// 打印解析
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="printTemplate"></param>
        /// <param name="pageWidth"></param>
        /// <param name="throwExceptionWhenNoPrintItem"></param>
        /// <param name="checkOutTicket"></param>
        public PrintPage(BaseDataSource dataSource, BasePrintTemplate printTemplate, int pageWidth, bool throwExceptionWhenNoPrintItem, bool checkOutTicket)
        {
            // These must be assigned before InitializePrintItem runs, because it reads DataSource
            // and PrintFormatMaster.
            DataSource = dataSource;
            PrintFormatMaster = printTemplate;
            ThrowExceptionWhenNoPrintItem = throwExceptionWhenNoPrintItem;
            InitializePrintItem(pageWidth, checkOutTicket);
        }

        /// <summary>
        /// Forwards with throwExceptionWhenNoPrintItem set to false. checkOutTicket defaults to
        /// true, so the flavor line is added unless the caller passes false.
        /// </summary>
        public PrintPage(BaseDataSource dataSource, BasePrintTemplate printTemplate, int pageWidth, bool checkOutTicket = true)
            : this(dataSource, printTemplate, pageWidth, false, checkOutTicket)
        {

        }
        /// <summary>
        /// Rebuilds PrintItems from scratch on each call. Any failure, such as a missing area or an
        /// unknown loop property, ends in the single rethrow below.
        /// </summary>
        private void InitializePrintItem(int pageWidth, bool checkOutTicket)
        {
            try
            {
                //添加口味行
                if (checkOutTicket)
                {
                    // Index 4 of PrintAreas is taken as the area that holds flavor names. A
                    // template with fewer than five areas makes this lookup fail, and the failure
                    // surfaces through the catch below.
                    var flavorArea = PrintFormatMaster.PrintAreas[4];
                    var flavor = flavorArea.Items.Find(x => x.ItemCode == PrintItemNameEnums.FlavorNames);
                    // The item is created only when the template lacks a FlavorNames entry, so a
                    // template's own settings win and no duplicate is added. Its Width equals
                    // pageWidth, so it takes the whole line.
                    if (flavor == null)
                    {
                        flavor = new PrintItemTemplate
                        {
                            ItemCode = PrintItemNameEnums.FlavorNames,
                            ItemType = PrintItemType.Text,
                            Align = PrintItemAlign.Left,
                            CutType = PrintItemCutType.ChangeLine,
                            DefaultValue = null,
                            FontColor = PrintItemFontColor.Red,
                            FontSize = PrintItemFontSize.Normal,
                            IsPrintEmpty = false,
                            NewLine = true,
                            Prefix = "[",
                            Sort = 0,
                            Suffix = "]",
                            Title = "",
                            ValueFormat = string.Empty,
                            Width = pageWidth,

                        };
                        // Adds the item to the template's own Items list, so the change stays on
                        // the passed template object. The Find above keeps later PrintPage
                        // instances built from that object from adding it again.
                        flavorArea.Items.Add(flavor);
                    }
                }
                PrintItems = new List<IPrintItem>();
                // OrderBy is stable, so areas with equal SortIndex keep their template order.
                // ToList sorts a copy and leaves PrintAreas itself unordered.
                PrintFormatMaster.PrintAreas.OrderBy(t => t.SortIndex).ToList().ForEach(area =>
                {
                    // Reads the loop collection by property name from the runtime type of
                    // DataSource. An unknown name makes GetProperty return null and the call
                    // throw, which ends in the catch. A value that is not IEnumerable becomes
                    // null, and the area then adds nothing.
                    if (!string.IsNullOrWhiteSpace(area.LoopDataSourceProperty))
                    {
                        Type type = DataSource.GetType();
                        var obj = type.GetProperty(area.LoopDataSourceProperty).GetValue(DataSource, null) as IEnumerable;
                        GetLoopPrintItem(area.Items, obj, area.AvgSpacing);
                        // Returns only from this lambda and moves on to the next area, so a loop
                        // area never also gets the one-item-per-template pass below.
                        return;
                    }
                    area.Items.ForEach(o =>
                    {
                        // Plain items carry no loop data source. A null from a failed creation is
                        // dropped here, unlike in loop areas.
                        var item = CreatePrintItem(o, this, null);
                        if (item != null)
                        {
                            PrintItems.Add(item);
                        }
                    });

                });
            }
            catch (Exception ex)
            {
                // The new exception carries only the prefixed message, so callers see neither the
                // original exception type nor its stack trace.
                throw new Exception("初始化打印项出错：" + ex.Message);
            }
        }

        /// <summary>
        /// Turns every template into an item for each element of list, with the element as the
        /// item's loop data source; for example, 3 elements and 2 templates give 6 items. With
        /// avgSpacing, elements 2, 4, 6 and so on use deep clones forced to a new line with right
        /// alignment, so elements pair up as left and right halves of a line.
        /// </summary>
        private void GetLoopPrintItem(List<PrintItemTemplate> listPrtFormatDetail, IEnumerable list, bool avgSpacing = false)
        {
            int index = 0;
            // Recorded so that the final adjustment below only touches items added by this call.
            int startCount = PrintItems.Count;
            if (list != null)
            {
                foreach (var item in list)
                {
                    // Copied into a local so the lambda sees this element's number. The count
                    // starts at 1, so the first element is odd and keeps its template's alignment.
                    var tempIndex = ++index;
                    listPrtFormatDetail.ForEach(o =>
                    {
                        if (avgSpacing && tempIndex % 2 == 0)
                        {
                            var cloneFormat = PELLABEX.Common.Utils.ObjectUtils.DeepCloneByEmit(o);
                            cloneFormat.NewLine = true;
                            cloneFormat.Align = PrintItemAlign.Right;
                            // Reassigning o replaces only the lambda's parameter; the template in
                            // listPrtFormatDetail stays unchanged for the next element.
                            o = cloneFormat;
                        }
                        // The result is added even when CreatePrintItem returns null.
                        PrintItems.Add(CreatePrintItem(o, this, item));
                    });
                }
                // With avgSpacing, the last item gets NewLine set on a clone of its template, so
                // an odd number of elements still ends its line. Because the clone is assigned,
                // the template object the item held before is not changed.
                if (avgSpacing && PrintItems.Count > startCount && PrintItems[PrintItems.Count - 1] != null)
                {
                    // Only an item added by this loop is changed, and a null item is left as it is.
                    var lastCloneFormat = PELLABEX.Common.Utils.ObjectUtils.DeepCloneByEmit(PrintItems[PrintItems.Count - 1].PrintFormatDetailInfo);
                    lastCloneFormat.NewLine = true;

                    PrintItems[PrintItems.Count - 1].PrintFormatDetailInfo = lastCloneFormat;
                }
            }
        }

        /// <summary>
        /// Emits a method that loads its single argument, calls objectType's constructor that takes
        /// a PrintItemTemplate, and returns the new object. A null objectType, as when Type.GetType
        /// finds no match, makes the dictionary lookup throw ArgumentNullException, which
        /// CreatePrintItem's catch logs.
        /// </summary>
        public static object ObjectInstantiaterNew(Type objectType)
        {
            CreatePrintItemDelegate action = null;
            lock (lockerCreatePrintItemDelegate)
            {
                // Looked up and added under one lock, so two threads never each emit a method
                // for the same type.
                if (!_createInstanceDelegateList.TryGetValue(objectType, out action))
                {
                    var dynamicMethod = new DynamicMethod("Create_" + objectType.Name, objectType, new Type[] { typeof(PrintItemTemplate) });
                    var constructorInfo = objectType.GetConstructor(new Type[] { typeof(PrintItemTemplate) });

                    var generator = dynamicMethod.GetILGenerator();
                    generator.Emit(OpCodes.Ldarg_0);
                    generator.Emit(OpCodes.Newobj, constructorInfo);
                    generator.Emit(OpCodes.Ret);

                    action = (CreatePrintItemDelegate)dynamicMethod.CreateDelegate(typeof(CreatePrintItemDelegate));
                    // The delegate is cached only after it is built, so a type whose emit failed
                    // is tried again on the next call.
                    _createInstanceDelegateList[objectType] = action;
                }
            }
            return action;
        }
        /// <summary>
        /// Items whose enum member has no ManualCreate attribute become CommonPrintItem built on
        /// the passed template itself. ManualCreate members are built from a deep clone, through
        /// the type named after the item code plus PrintItem. Any exception is logged and null is
        /// returned; null is also returned when the code string is blank.
        /// </summary>
        public static IPrintItem CreatePrintItem(PrintItemTemplate printFormatDetailInfo, PrintPage page, object loopItemDataSource)
        {
            try
            {
                if (IsUseCommonPrintItem(printFormatDetailInfo.ItemCode))
                {
                    var commonPrintItem = new CommonPrintItem(printFormatDetailInfo);
                    commonPrintItem.LoopItemDataSource = loopItemDataSource;
                    commonPrintItem.PrintPage = page;
                    return commonPrintItem;
                }
                //否则使用自定义项
                else
                {
                    // Cloning lets a custom item change its template without touching the shared
                    // template list; the CommonPrintItem path above passes the original object.
                    PrintItemTemplate t = printFormatDetailInfo.DeepCloneByEmit();
                    // Enum ToString gives the member name, or a number for an undefined value, and
                    // a number never resolves to a type here.
                    var itemCode = t.ItemCode.ToString();
                    if (!string.IsNullOrWhiteSpace(itemCode))
                    {
                        // A namespace-qualified name without an assembly name makes Type.GetType
                        // search only the calling assembly and the core library, so custom item
                        // classes must live in this assembly.
                        var objectType = Type.GetType($"{nameSpace}.{itemCode}PrintItem");
                        // as IPrintItem yields null when the constructed type does not implement
                        // IPrintItem.
                        var item = (ObjectInstantiaterNew(objectType) as CreatePrintItemDelegate).Invoke(t) as IPrintItem;
                        if (loopItemDataSource!=null)
                        {
                            item.LoopItemDataSource = loopItemDataSource;
                        }
                        if (item != null)
                        {
                            item.PrintPage = page;
                        }
                        else
                        {
                            logger.Error("未找到" + itemCode + "PrintItem 构造函数资源！");
                        }

                        return item;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged with the item code and swallowed, so callers only see null.
                logger.Error(ex, $"构建小票打印项--ItemCode:{printFormatDetailInfo.ItemCode}] -->失败：");
            }
            return null;
        }
        /// <summary>
        /// 获取打印项的CustomerAttribute
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns></returns>
        private static bool IsUseCommonPrintItem(PrintItemNameEnums enumValue)
        {
            Type type = typeof(PrintItemNameEnums);

            FieldInfo fi = type.GetField(enumValue.ToString());

            if (fi != null)
            {
                object[] obj = fi.GetCustomAttributes(typeof(ManualCreate), false);
                if (obj.Length > 0)
                {
                    if (obj[0] is ManualCreate bienable)
                    {
                        return false;
                    }
                }

            }
            return true;
        }
        /// <summary>
        /// 转换打印格式
        /// </summary>
        /// <returns></returns>
        public List<PrintContent> GetPrintContent()
        {
            List<PrintContent> listContent;

            // GetGrid also supplies the empty list that this method fills.
            GetGrid(out var grid,out listContent);
            grid.Rl.ForEach(row =>
            {
                PrintContent model = new PrintContent { Content = new StringBuilder() };
                // Only text appends set hasTxt, so a row holding only code or image cells adds no
                // trailing empty record.
                bool hasTxt = false;
                foreach (var cell in row.Cl)
                {
                    switch (cell.CellType)
                    {
                        case PCellType.Text:
                            model.Content.Append(cell.Txt);
                            model.Format = RowFormat.Txt;
                            SetFontAndAlign(cell, model);
                            hasTxt = true;
                            break;
                        case PCellType.Image:
                            // An image cell with a blank path adds nothing, and pending text
                            // carries on into the following cells.
                            if (!string.IsNullOrWhiteSpace(cell.Img))
                            {
                                // The text gathered so far is flushed first, like the barcode and
                                // QR code cases, and model is replaced after being added.
                                if (hasTxt)
                                {
                                    listContent.Add(model);
                                }
                                model = new PrintContent { Content = new StringBuilder() };
                                // The image record also carries the cell's Txt and BitmapFile
                                // path. SetFontAndAlign is not called for images, so their font
                                // and alignment stay at the record's defaults.
                                model.Content.Append(cell.Txt);
                                model.Format = RowFormat.Image;
                                model.BitmapFile = cell.Img;
                                listContent.Add(model);
                                model = new PrintContent { Content = new StringBuilder() };
                                hasTxt = false;
                            }
                            break;
                        case PCellType.BarCode:
                            if (hasTxt)
                            {
                                // Flushes the pending text first so it prints before the code, and
                                // a new model object is then used for the code.
                                listContent.Add(model);
                            }
                            model = new PrintContent { Content = new StringBuilder() };
                            model.Content.Append(cell.Barcode);
                            model.Format = RowFormat.BarCode;
                            SetFontAndAlign(cell, model);
                            listContent.Add(model);
                            model = new PrintContent { Content = new StringBuilder() };
                            hasTxt = false;
                            break;
                        case PCellType.QRCode:
                            if (hasTxt)
                            {
                                listContent.Add(model);
                            }
                            model = new PrintContent { Content = new StringBuilder() };
                            model.Content.Append(cell.QRCode);
                            model.Format = RowFormat.QRCode;
                            SetFontAndAlign(cell, model);
                            listContent.Add(model);
                            model = new PrintContent { Content = new StringBuilder() };
                            hasTxt = false;
                            break;
                        default:
                            break;
                    }
                }
                // Text still pending at the end of the row is flushed here.
                if (hasTxt)
                {
                    listContent.Add(model);
                }
            });
            return listContent;
        }
        /// <summary>
        /// 设置字体和对齐属性
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="model"></param>
        private void SetFontAndAlign(PCell cell, PrintContent model)
        {
            switch (cell.Fst)
            {
                case PrintItemFontSize.Normal:
                    model.FontStyle = FontStyle.Normal;
                    break;
                case PrintItemFontSize.DoubleHeightWidth:
                    model.FontStyle = FontStyle.DoubleBoth;
                    break;
                case PrintItemFontSize.DoubleHeight:
                    model.FontStyle = FontStyle.DoubleHeight;
                    break;
                case PrintItemFontSize.DoubleWidth:
                    model.FontStyle = FontStyle.DoubleWidth;
                    break;
                default:
                    model.FontStyle = FontStyle.Normal;
                    break;
            }
            switch (cell.Hl)
            {
                case PrintItemAlign.Left:
                    model.AlignStyle = AlignStyle.Left;
                    break;
                case PrintItemAlign.Center:
                    model.AlignStyle = AlignStyle.Middle;
                    break;
                case PrintItemAlign.Right:
                    model.AlignStyle = AlignStyle.Right;
                    break;
                default:
                    model.AlignStyle = AlignStyle.Left;
                    break;
            }
        }

        /// <summary>
        /// Null items are skipped, so templates and values stay paired index by index for
        /// PGridUtil. listContent is returned empty for the caller to fill.
        /// </summary>
        public void GetGrid(out PGrid grid, out List<PrintContent> listContent)
        {
            var listPrintItem = new List<PrintItemTemplate>();
            var listValue = new List<object>();
            PrintItems.ForEach(o => {
                if (o != null)
                {
                    listPrintItem.Add(o.PrintFormatDetailInfo);
                    listValue.Add(o.Value);
                }
            });
            grid = new PGridUtil().GetPrintGrid(listPrintItem, listValue);
            listContent = new List<PrintContent>();
        }
    }
}
