/*
 * Caches every stored shortcut-key row in a static list and answers lookups against it. The first
 * read of Instance loads the rows through Global.Instance's database connection and builds the
 * singleton; ReloadHookKey repeats that, replacing the list and then the instance. Lookups match a
 * row's group text to a HookKeyGroupEnum through EnumName.Names, and some also accept rows in the
 * 通用 group. HookKeyItem maps one row of pos_hook_key and is also serialized to JSON.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using Newtonsoft.Json;
using NPoco;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PELLABEX.Core.Bean
{
    /// <summary>
    /// 快捷键
    /// </summary>
    public class HookKey
    {
        private static object _lock = new object();

        private static HookKey _instance = null;

        /// <summary>
        /// Static, so every lookup method reads whichever list the last reload stored, not one tied
        /// to its instance.
        /// </summary>
        private static List<HookKeyItem> _HookKeyItemList = null;

        public static HookKey Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        // Checked again inside the lock so two threads that both saw null load the
                        // rows once; ReloadHookKey itself sets _instance.
                        if (_instance == null) ReloadHookKey();
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// 重载单例对象
        /// </summary>
        public static void ReloadHookKey()
        {
            using (var db = Common.Global.Instance.OpenDataBase)
            {
                // Fetch with no SQL reads every row of the mapped pos_hook_key table into
                // HookKeyItem objects.
                _HookKeyItemList = db.Fetch<HookKeyItem>();
            }
            _instance = new HookKey();
        }

        /// <summary>
        /// 获取指定分组的快捷键
        /// </summary>
        /// <param name="group"></param>
        /// <returns></returns>
        public List<HookKeyItem> GetHookKeyList(HookKeyGroupEnum group)
        {
            // Returns null, not an empty list, when no rows are loaded; the 通用 group is not
            // included here, unlike in GetHookKeyItemInfo.
            if (_HookKeyItemList != null)
            {
                // A stored group matches by value, so any name of the group's value finds it.
                return _HookKeyItemList.FindAll(x => PELLABEX.Entity.EnumName.Names(x.Group, group));
            }
            return null;
        }

        /// <summary>
        /// 通过模块名称获取快捷键
        /// </summary>
        /// <param name="group"></param>
        /// <param name="module"></param>
        /// <returns></returns>
        public HookKeyItem GetHookKeyByModule(HookKeyGroupEnum group, string module)
        {
            if (_HookKeyItemList != null)
            {
                // Returns the first row whose group matches and whose Module equals the given text
                // exactly, case included.
                return _HookKeyItemList.FirstOrDefault(x => PELLABEX.Entity.EnumName.Names(x.Group, group) && x.Module.Equals(module));
            }
            return null;
        }

        /// <summary>
        /// 根据组、键信息，获取快捷键对象
        /// </summary>
        /// <param name="group"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public HookKeyItem GetHookKeyItem(HookKeyGroupEnum group, Keys key)
        {
            if (_HookKeyItemList != null)
            {
                string keyStr = key.ToString();
                // Keys is a flags enum, so a key with modifiers prints as a comma list such as
                // "F1, Control"; the loop below rewrites it as each modifier's mapped text joined
                // to the base key by "+".
                if (keyStr.Contains(','))
                {
                    string[] keyMask = keyStr.Split(',');
                    if (keyMask.Length > 1)
                    {
                        // Every modifier after the comma is used, each prepended in turn.
                        string combined = keyMask[0];
                        for (int i = 1; i < keyMask.Length && combined != null; i++)
                        {
                            string lastKeyStr = keyMask[i].Trim();
                            // Each later modifier is put in front, so "F1, Shift, Control" becomes
                            // Control's map text, "+", Shift's map text, "+F1". A modifier missing
                            // from the map sets combined to null, and the raw string stays in use.
                            combined = KeysTransfer.Map.ContainsKey(lastKeyStr) ? KeysTransfer.Map[lastKeyStr] + "+" + combined : null;
                        }
                        if (combined != null)
                        {
                            keyStr = combined;
                        }
                    }
                }
                else if (KeysTransfer.Map.ContainsKey(keyStr))
                {
                    // A single key with a map entry is replaced by its mapped text; otherwise the
                    // raw name is kept.
                    keyStr = KeysTransfer.Map[keyStr].ToString();
                }

                // The first row in loaded order wins, so when a group row and a 通用 row share a key
                // code, whichever was fetched first is returned.
                return _HookKeyItemList.FirstOrDefault(x =>
                {
                    if (!string.IsNullOrWhiteSpace(x.Group))
                    {
                        if (PELLABEX.Entity.EnumName.Names(x.Group, @group) || x.Group == HookKeyGroupEnum.通用.ToString())
                        {
                            // Key codes compare case-insensitively against both the translated
                            // string and the raw Keys text, so a row may store either form.
                            return (!string.IsNullOrWhiteSpace(x.KeyCode) &&
                                (keyStr.ToLower() == x.KeyCode.ToLower() || key.ToString().ToLower() == x.KeyCode.ToLower())
                            );
                        }
                    }
                    return false;
                });
            }
            return null;
        }

        /// <summary>
        /// 获取快捷键列表
        /// </summary>
        /// <param name="group"></param>
        /// <returns></returns>
        public List<HookKeyItem> GetHookKeyItemInfo(HookKeyGroupEnum group)
        {
            if (_HookKeyItemList != null)
            {
                // Unlike GetHookKeyList, this includes rows of the 通用 group alongside the
                // requested group.
                return _HookKeyItemList.FindAll(x => PELLABEX.Entity.EnumName.Names(x.Group, group) || (x.Group == HookKeyGroupEnum.通用.ToString()));
            }
            return null;
        }
    }

    /// <summary>
    /// 快捷键项信息
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_hook_key")]
    [PrimaryKey("id", AutoIncrement =false)]
    public class HookKeyItem: PELLABEX.Entity.BaseEntity
    {

        /// <summary>
        /// 多租户标识
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 分组标识：
        /// </summary>
        [JsonProperty(PropertyName = "group")]
        [Column("group")]
        public string Group { set; get; }

        /// <summary>
        /// 菜单类型 CAPTION
        /// </summary>
        [JsonProperty(PropertyName = "menuType")]
        [Column("menuType")]
        public HookKeyTypeEnum MenuType { set; get; }

        /// <summary>
        /// 模块标识：菜单的索引，对应菜单添加的Key
        /// </summary>
        [JsonProperty(PropertyName = "module")]
        [Column("module")]
        public string Module { set; get; }

        /// <summary>
        /// 名称：NAME
        /// </summary>
        [JsonProperty(PropertyName = "moduleName")]
        [Ignore]
        public string ModuleName { get { return this.Module.ToString(); } }

        /// <summary>
        /// 别名：（模块别名）
        /// </summary>
        [JsonProperty(PropertyName = "aliasName")]
        [Ignore]
        public string AliasName
        {
            get
            {
                // An unset or empty alias falls back to the Module text; the alias is [Ignore] for
                // the database, so it comes only from code or JSON.
                if (string.IsNullOrEmpty(_aliasName))
                {
                    return this.Module.ToString();
                }
                return _aliasName;
            }

            set { _aliasName = value; }
        }

        private string _aliasName;

        /// <summary>
        /// 快捷键
        /// </summary>
        [JsonProperty(PropertyName = "keyCode")]
        [Column("keyCode")]
        public string KeyCode { set; get; }

        /// <summary>
        /// 默认快捷键
        /// </summary>
        [JsonProperty(PropertyName = "defaultKeyCode")]
        [Column("defaultKeyCode")]
        public string DefaultKeyCode { set; get; }
    }
}
