/*
 * Resolves the value of one print item by reading, from a data object, the public property named
 * by the template's item code, and reports whether that value counts as empty. Value calls
 * GetOriginalValue lazily. That method asks GetDataSourceValue for a property getter, preferring
 * the per-row LoopItemDataSource over the page's DataSource, and invokes it on that same object.
 * Getters are cached in one static dictionary keyed by data type and item key, shared by every
 * instance and guarded by a lock.
 */
using System;
using System.Collections.Generic;
using System.Reflection;


namespace PELLABEX.Core.PrintEngine
{
    public abstract class BasePrintItem : IPrintItem, ICloneable
    {

        /// <summary>
        /// Keys are the data type's name, an underscore and the item key; a null entry records that
        /// the type has no such property, so the reflection lookup is not repeated for it.
        /// </summary>
        private static Dictionary<string, MethodInfo> methodList = new Dictionary<string, MethodInfo>();
        private object _value;
        public virtual object Value
        {
            get
            {
                // Only a non-null value is cached, so a lookup that yields null runs again on the
                // next read; a value given through the setter is returned as is.
                if (_value != null)
                {
                    return _value;
                }
                _value = GetOriginalValue();
                return _value;
            }
            set
            {
                _value = value;
            }
        }
        public virtual bool IsEmpty
        {
            get
            {
                // Null is empty for every item type; the switch below only decides for non-null
                // values, and types it does not set stay non-empty.
                if (this.Value == null)
                {
                    return true;
                }
                bool b = false;
                switch (this.PrintFormatDetailInfo.ItemType)
                {
                    case PrintItemType.Text:
                        b = this.Value == null || string.IsNullOrWhiteSpace(this.Value.ToString());
                        break;
                    case PrintItemType.Number:
                        // A number converting to zero counts as empty, so a zero amount is treated
                        // like a missing one.
                        b = Common.Utils.TryConvertUtil.ToDecimal(this.Value) == decimal.Zero;
                        break;
                    case PrintItemType.DateTime:
                        // A value that does not convert to a date later than DateTime.MinValue
                        // counts as empty.
                        if (this.Value == null || DateTime.Compare(Common.Utils.TryConvertUtil.ToDateTime(this.Value, DateTime.MinValue), DateTime.MinValue) <= 0)
                            b = true;
                        else
                            b = string.IsNullOrWhiteSpace(this.Value.ToString());
                        break;
                    case PrintItemType.SplitLineType:
                        break;
                    case PrintItemType.Image:
                        break;
                    case PrintItemType.Barcode:
                        break;
                    case PrintItemType.QrCode:
                        break;
                }
                return b;
            }
        }
        public virtual string ItemKey
        {
            get
            {
                // The code's string form must match a property name on the data source's type for
                // a value to be found.
                return PrintFormatDetailInfo.ItemCode.ToString();
            }
        }
        public virtual PrintPage PrintPage { get; set; }
        public PrintItemTemplate PrintFormatDetailInfo { get; set; }
        public object LoopItemDataSource
        {
            get; set;
        }
        public BasePrintItem(PrintItemTemplate printFormatDetailInfo)
        {
            this.PrintFormatDetailInfo = printFormatDetailInfo;
        }
        protected virtual object GetOriginalValue()
        {
            // Throws only when neither a page data source nor a loop row is set; a loop row alone
            // is enough.
            if (this.PrintPage == null || this.PrintPage.DataSource == null)
            {
                if (this.LoopItemDataSource == null)
                {
                    throw new Exception("未设置数据原");
                }
            }
            // Exceptions from the getter lookup or from invoking the getter are caught below and
            // give a null value.
            try
            {
                var isLoop = false;
                var method = GetDataSourceValue(this, out isLoop);
                if (method != null)
                {
                    // isLoop means the getter was taken from the loop row's type, so it must be
                    // invoked on that row rather than on the page data.
                    if (isLoop)
                    {
                        return method.Invoke(this.LoopItemDataSource, null);
                    }
                    return method.Invoke(this.PrintPage.DataSource, null);
                }
                else if (this.PrintFormatDetailInfo.DefaultValue != null)
                {
                    // The template default is used only when no getter exists; a getter that
                    // returns null still yields null.
                    return this.PrintFormatDetailInfo.DefaultValue;
                }
                return null;
            }
            catch
            {
                return null;
            }

        }


        /// <summary>
        /// Returns the cached getter, or null, for the item key on the loop row's type when a loop
        /// row is set, otherwise on the page data source's type.
        /// </summary>
        private static MethodInfo GetDataSourceValue(IPrintItem printItem, out bool isLoop)
        {
            isLoop = false;
            Type type;
            string typeName;

            if (printItem.LoopItemDataSource != null)
            {

                type = printItem.LoopItemDataSource.GetType();
                typeName = type.ToString() + "_" + printItem.ItemKey;

                lock (methodList)
                {
                    // The shared dictionary is read and written under one lock.
                    if (!methodList.ContainsKey(typeName))
                    {
                        var dataSourceConfig = type.GetProperty(printItem.ItemKey);
                        if (dataSourceConfig != null)
                        {
                            methodList[typeName] = dataSourceConfig.GetGetMethod();
                        }
                        else
                        {
                            methodList[typeName] = null;
                        }
                    }
                    isLoop = true;
                    return methodList[typeName];
                }
            }

            // Reached only without a loop row; a null PrintPage or DataSource throws here, which
            // GetOriginalValue turns into a null value.
            type = printItem.PrintPage.DataSource.GetType();
            typeName = type.ToString() + "_" + printItem.ItemKey;

            lock (methodList)
            {
                if (!methodList.ContainsKey(typeName))
                {
                    var dataSourceConfig = type.GetProperty(printItem.ItemKey);
                    if (dataSourceConfig != null)
                    {
                        methodList[typeName] = dataSourceConfig.GetGetMethod();
                    }
                    else
                    {
                        methodList[typeName] = null;
                    }
                }

                return methodList[typeName];
            }

        }

        public object Clone()
        {
            // MemberwiseClone copies fields shallowly: the clone shares the template, page and
            // loop row objects and keeps any value already cached in _value.
            return this.MemberwiseClone();
        }
    }

}
