/*
 * Holds per-store custom settings read once from custom.ini in the application base directory and
 * answers section/key lookups from memory. Instance builds the object on first use under a lock
 * and loads the file before publishing it, so a later edit of the file is not seen by that
 * instance. LoadCustomSetting copies the parsed INI into a section-to-keys dictionary. GetValue
 * reads from that dictionary and returns the caller's default when the section or key is missing,
 * including when the file does not exist.
 */
using PELLABEX.Common.Utils;
using IniParser;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Remoting.Contexts;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 门店定制化设置
    /// </summary>
    public class CustomSettingUtils
    {
        /// <summary>
        /// 配置文件名
        /// </summary>
        private const string CUSTOMFILENAME = "custom.ini";

        /// <summary>
        /// M1卡相关配置
        /// </summary>
        public const string SEC_M1CARD = "m1card";

        /// <summary>
        /// 启用M1卡接口
        /// </summary>
        public const string M1CARD_ENABLE = "enable";

        /// <summary>
        /// M1卡接口模式
        /// </summary>
        public const string M1CARD_MODE = "mode";


        private static object _lock = new object();
        /// <summary>
        /// volatile makes the write of the fully loaded object visible to threads that take the
        /// unlocked fast path in Instance.
        /// </summary>
        private static volatile CustomSettingUtils _instance = null;

        /// <summary>
        /// 定制化设置单实例
        /// </summary>
        public static CustomSettingUtils Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        // This second check runs inside the lock, so a thread that waited on the
                        // lock finds the instance already built and does not load the file again.
                        if (_instance == null)
                        {
                            CustomSettingUtils instance = new CustomSettingUtils();
                            // Loading happens before the instance is stored in the field,
                            // so other threads only see a fully loaded instance.
                            instance.LoadCustomSetting();
                            _instance = instance;
                        }
                    }
                }
                return _instance;
            }
        }


        /// <summary>
        /// 定制化设置信息
        /// </summary>
        private Dictionary<String, Dictionary<String, String>> _iniData = new Dictionary<string, Dictionary<string, string>>();


        /// <summary>
        /// 加载门店定制化配置
        /// </summary>
        private void LoadCustomSetting() 
        {
            _iniData = new Dictionary<string, Dictionary<string, string>>();
            String configFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CUSTOMFILENAME);
            // A missing file leaves the dictionary empty, so every GetValue call returns its
            // default instead of failing.
            if (File.Exists(configFile)) 
            {
                FileIniDataParser fileIni = new FileIniDataParser();
                fileIni.Parser.Configuration.CommentString = "#";
                // Lets a file with a repeated key name in a section parse instead of being
                // rejected.
                fileIni.Parser.Configuration.AllowDuplicateKeys = true;
                var ini = fileIni.ReadFile(configFile);
                // A null parse result leaves the freshly cleared dictionary empty.
                if (ini == null) 
                {
                    return;
                }
                foreach (var item in ini.Sections)
                {
                    Dictionary<string, string> itemDic = new Dictionary<string, string>();
                    foreach (var keyItem in item.Keys)
                    {
                        itemDic[keyItem.KeyName] = keyItem.Value; // 覆盖同名key的值
                    }
                    _iniData[item.SectionName] = itemDic;
                }
            }
        }
        

        /// <summary>
        /// 获取值
        /// </summary>
        /// <param name="section"></param>
        /// <param name="keyName"></param>
        /// <returns></returns>
        public string GetValue(string section, string keyName) 
        {
            return GetValue(section, keyName, string.Empty);
        }

        /// <summary>
        /// 获取值并设置默认值
        /// </summary>
        /// <param name="section"></param>
        /// <param name="keyName"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public string GetValue(string section, string keyName , String defaultValue) 
        {
            // Lookups are case-sensitive because both dictionaries use the default string
            // comparer. A null section makes ContainsKey throw ArgumentNullException, and so does
            // a null keyName once the section exists.
            if (_iniData.ContainsKey(section))
            {
                if (_iniData[section].ContainsKey(keyName))
                {
                    return _iniData[section][keyName];
                }
                return defaultValue;
            }
            return defaultValue;
        }

    }
}
