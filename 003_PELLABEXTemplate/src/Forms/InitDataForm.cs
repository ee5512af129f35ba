/*
 * Lets an operator, after entering a password, either wipe local business data or clear this
 * machine's identity fields on the tenant authorization record, then restarts the program. The
 * accept handler asks GetInitType to match the typed digits against two passwords built from the
 * tenant id and today's date. The password that matches picks the operation, and a second
 * confirmation dialog must pass before anything changes. Both operations end the same way: save a
 * logout record to config, alert the user, close this form and its owner, set the restart flag and
 * exit the message loop.
 */
using DevComponents.DotNetBar;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace PELLABEX.Template.Forms
{
    public partial class InitDataForm : BaseForm
    {
        public InitDataForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var designMode = this.DesignMode;
        }

        private void OnCloseTouchClick(object sender, TouchButtonXEventArgs e)
        {
            this.CloseForm();
        }

        /// <summary>
        /// Closes the owner first so the window that opened this dialog does not stay on screen
        /// after it.
        /// </summary>
        protected override void CloseForm()
        {
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }

        private void OnAcceptTouchClick(object sender, TouchButtonXEventArgs e)
        {
            // The designer limits this box to at most 24 digits, with no sign, space or decimal
            // separator.
            var tenantId = txtPwd.Text;

            var result = GetInitType(tenantId);

            // A wrong password only logs and shows a toast; nothing is changed.
            if (!result.Item1)
            {
                this.LOGGER.Info(string.Format("工号<{0}>正在执行清除数据操作,密码验证失败", Global.Instance.Worker.No));
                ShowToastNotify(this, "密码错误");
                return;
            }

            // Started before the confirmation dialog, so the backup time logged below also
            // includes the time the user spends on that dialog.
            var stopwatch = Stopwatch.StartNew();

            switch (result.Item2)
            {
                case InitType.清除数据:

                    this.LOGGER.Info(string.Format("工号<{0}>正在执行清除数据操作,密码验证通过", Global.Instance.Worker.No));

                    if (DialogForm.ShowConfirm(this, "操作提示", "请再次确认是否执行清除数据\r\n该操作不可恢复，请谨慎操作！", null, true))
                    {
                        this.LOGGER.Info(string.Format("工号<{0}>正在执行清除数据操作,再次弹框确认操作通过，执行清除数据操作。", Global.Instance.Worker.No));

                        //清除数据前先备份原始数据库
                        string db_file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data\\estore.s3db");

                        // File.Copy does not create missing folders, so the backup folder must
                        // exist first.
                        var dirFullName = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data\\backup");
                        if (!Directory.Exists(dirFullName))
                        {
                            Directory.CreateDirectory(dirFullName);
                        }

                        // The name carries the time to the second, and overwrite is true, so two
                        // runs within the same second keep only the later copy.
                        var blackUpDbFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, string.Format("data\\backup\\estore_init_{0}.s3db", DateTime.Now.ToString("yyyyMMddHHmmss")));
                        File.Copy(db_file, blackUpDbFile, true);

                        this.LOGGER.Info(string.Format("清除数据前的数据库备份完成，耗时<{0}>", stopwatch.ElapsedMilliseconds));

                        // Restarted so the next log line times only the data clearing.
                        stopwatch.Restart();

                        // Runs only after the backup copy has succeeded; if File.Copy throws, this
                        // line is never reached.
                        InitUtils.Instance.ClearBusinessData();
                        this.LOGGER.Info(string.Format("清除数据完成，耗时<{0}>", stopwatch.ElapsedMilliseconds));

                        // LoginTime is null and OutTime is now, so this is stored as a logout
                        // record.
                        var loginParam = new SystemLoginParam
                        {
                            WorkerNo = Global.Instance.Worker == null ? "未登录" : Global.Instance.Worker.No,
                            LoginTime = null,
                            OutTime = DateTimeUtils.GetNowFormat(),
                            Password = Global.Instance.Worker.remeberPassd,
                        };
                        ConfigUtils.SaveConfig("business", "system_param", PELLABEX.Common.Utils.JsonUtils.Serialize(loginParam));

                        DialogForm.ShowAlert(this, "操作提示", "确定后程序重启", MessageBoxButtons.OK, null);

                        CloseForm();

                        //以重启方式退出
                        Global.Instance.Restart = true;
                        // Restart is set before ExitThread ends this thread's message loop.
                        Application.ExitThread();
                    }
                    else
                    {
                        this.LOGGER.Info(string.Format("工号<{0}>正在执行清除数据操作,再次弹框取消操作。", Global.Instance.Worker.No));
                    }

                    break;

                case InitType.切换租户:

                    this.LOGGER.Info(string.Format("工号<{0}>正在执行切换租户操作,密码验证通过", Global.Instance.Worker.No));

                    if (DialogForm.ShowConfirm(this, "操作提示", "请再次确认是否执行切换租户\r\n该操作不可恢复，请谨慎操作！", null, true))
                    {
                        this.LOGGER.Info(string.Format("工号<{0}>正在执行切换租户操作,再次弹框确认操作通过，执行切换租户操作。", Global.Instance.Worker.No));
                        
                        // Blanking the computer name, CPU, disk and MAC fields removes the machine
                        // data held on the authorization record.
                        var Authc = Global.Instance.Authc;
                        Authc.CompterName = string.Empty;
                        Authc.CpuSerialNumber = string.Empty;
                        Authc.DiskSerialNumber = string.Empty;
                        Authc.MacAddress = string.Empty;
                        // The update runs inside a transaction, and Complete is called before the
                        // using blocks dispose it.
                        using (var db = Global.Instance.OpenDataBase)
                        {
                            using (var trans = db.GetTransaction())
                            {
                                db.Update(Authc);
                                trans.Complete();
                            }
                        }

                        this.LOGGER.Info(string.Format("切换租户完成，耗时<{0}>", stopwatch.ElapsedMilliseconds));

                        var loginParam = new SystemLoginParam
                        {
                            WorkerNo = Global.Instance.Worker == null ? "未登录" : Global.Instance.Worker.No,
                            LoginTime = null,
                            OutTime = DateTimeUtils.GetNowFormat(),
                            Password = Global.Instance.Worker.remeberPassd,
                        };
                        ConfigUtils.SaveConfig("business", "system_param", PELLABEX.Common.Utils.JsonUtils.Serialize(loginParam));

                        DialogForm.ShowAlert(this, "操作提示", "确定后程序重启", MessageBoxButtons.OK, null);

                        CloseForm();

                        //以重启方式退出
                        Global.Instance.Restart = true;
                        Application.ExitThread();
                    }
                    else
                    {
                        this.LOGGER.Info(string.Format("工号<{0}>正在执行切换租户操作,再次弹框取消操作。", Global.Instance.Worker.No));
                    }

                    break;

                // A result that passed validation always carries one of the two types, so this
                // branch only returns.
                default:
                    return;
            }
        }

        /// <summary>
        /// Returns (true, type) for a matching password and (false, NONE) otherwise, including when
        /// building the passwords throws.
        /// </summary>
        public Tuple<bool, InitType> GetInitType(string password)
        {
            string logInfo = "获取清除数据-操作类型";
            this.LOGGER.Info(logInfo);

            InitType initType = InitType.NONE;
            try
            {
                // For tenant id "1234", the clear password is "1234" followed by today's digits in
                // year, month, day order; the switch password is today's digits in month, day,
                // year order followed by "1234".
                var clear_pwd = string.Format("{0}{1}", Global.Instance.Authc.TenantId, DateTime.Now.ToString("yyyyMMdd"));
                var switch_pwd = string.Format("{0}{1}", DateTime.Now.ToString("MMddyyyy"), Global.Instance.Authc.TenantId);

                // Clear is checked first, so if both passwords were ever equal, clear wins.
                if (password.Equals(clear_pwd))
                {
                    initType = InitType.清除数据;
                }
                else if (password.Equals(switch_pwd))
                {
                    initType = InitType.切换租户;
                }

                if (initType != InitType.NONE)
                {
                    return new Tuple<bool, InitType>(true, initType);
                }
            }
            catch (Exception ex)
            {
                // A null password or a missing Authc throws inside the try block, is logged here
                // and falls through to the failure result.
                this.LOGGER.Error(ex, logInfo);
            }

            return new Tuple<bool, InitType>(false, initType);
        }
    }
}
