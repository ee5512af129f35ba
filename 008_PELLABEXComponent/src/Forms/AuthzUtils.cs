/*
 * Decides whether a worker may perform a guarded operation, then runs the caller's action either
 * at once or after another worker approves it in an authorization dialog. CheckPermission compares
 * a worker tuple (discount limit, free-amount limit, permission codes, worker) with a code and
 * optional thresholds. The first CheckAuthz overload uses CheckPermission, while the second relies
 * only on Global.Instance.HasPermission. Both overloads first unregister the source control's
 * "CheckAuthz" hook and register it again only on the direct path. On the dialog path the action
 * runs later, from the dialog's close callback.
 */
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PELLABEX.Component.Forms {
    public class AuthzUtils {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        private static object _lock = new object();
        private static AuthzUtils _instance = null;

        /// <summary>
        /// Lazily creates the shared instance with double-checked locking on _lock, so concurrent
        /// first calls construct only one object.
        /// </summary>
        public static AuthzUtils Instance {
            get {
                if (_instance == null) {
                    lock (_lock) {
                        if (_instance == null) {
                            _instance = new AuthzUtils();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// 检查授权人是否具有权限
        /// </summary>
        public Tuple<bool, string> CheckPermission(string permissionCode, Tuple<decimal, decimal, List<string>, Worker> permission, decimal discountRate, decimal freeAmount) {
            // Starts as success, and each later check runs only while Item1 is still true. The
            // message returned is therefore that of the first failing check, in the order
            // permission code, discount rate, free amount.
            Tuple<bool, string> result = new Tuple<bool, string>(true, "授权成功");
            // The code "__PC__" passes without looking at the worker's list; any other code must
            // appear in permission.Item3.
            if (result.Item1 && ("__PC__".Equals(permissionCode) || permission.Item3.Contains(permissionCode)) == false) {
                result = new Tuple<bool, string>(false, string.Format("授权人[{0}]没有该权限", permission.Item4.No));
            }
            // decimal.MaxValue skips the discount check and zero always passes. Otherwise the
            // worker's limit must not exceed the requested rate: a limit of 0.8 passes a rate of
            // 0.9 and fails a rate of 0.7.
            if (discountRate != decimal.MaxValue) {
                if (result.Item1 && (decimal.Zero == discountRate || permission.Item1 <= discountRate) == false) {
                    result = new Tuple<bool, string>(false, string.Format("授权人[{0}]折扣权限不足", permission.Item4.No));
                }
            }
            // decimal.MaxValue, the default in the first CheckAuthz, skips this check. Otherwise
            // the worker's free-amount limit must be at least the requested amount: a limit of 100
            // passes 50 and fails 150. Zero has no special case here.
            if (freeAmount != decimal.MaxValue) {
                if (result.Item1 && (permission.Item2 >= freeAmount) == false) {
                    result = new Tuple<bool, string>(false, string.Format("授权人[{0}]免单权限不足", permission.Item4.No));
                }
            }
            return result;
        }

        public Tuple<bool, string> CheckAuthz(object sourceControl
                                            , IWin32Window owner
                                            , Control overlay
                                            , ModuleKeyCode keyCode
                                            , string permissionCode
                                            , Action<Tuple<decimal, decimal, List<string>, Worker>> action
                                            , decimal expectDiscountRate
                                            , decimal expectFreeAmount = decimal.MaxValue
                                            , Worker worker = null) {
            var flag = true;
            var message = "权限校验成功";

            // Removes the "CheckAuthz" hook before deciding. Only BaseControl and BaseForm sources
            // are handled; a source of any other type is left as it is.
            if (sourceControl != null) {
                if (sourceControl is BaseControl) {
                    (sourceControl as BaseControl).UnRegisterHook("CheckAuthz");
                }
                else if (sourceControl is BaseForm) {
                    (sourceControl as BaseForm).UnRegisterHook("CheckAuthz");
                }
            }
            var hasPermission = true;
            if (flag && !hasPermission) {
                message = "您没有操作[" + keyCode.Name() + "]的权限!";
                flag = false;
            }
            // Without an explicit worker, the logged-in worker from Global is checked, so passing
            // a worker lets the caller check someone else's limits.
            if (worker == null) worker = Global.Instance.Worker;
            if (flag) {
                #region 有检查权限的操作

                // Has the same shape as the tuple the dialog returns, so the action receives the
                // same kind of data whether the worker or an approver authorized it.
                var checkResult = new Tuple<decimal, decimal, List<string>, Worker>(worker.MaxDiscountRate, worker.MaxFreeAmount, worker.Permission, worker);
                if (Instance.CheckPermission(permissionCode, checkResult, expectDiscountRate, expectFreeAmount).Item1) {
                    #region 直接执行

                    // Only this direct path registers the hook again; the dialog path below leaves
                    // it unregistered here.
                    if (sourceControl != null) {
                        if (sourceControl is BaseControl) {
                            (sourceControl as BaseControl).UnRegisterHook("CheckAuthz");
                            (sourceControl as BaseControl).RegisterHook("CheckAuthz");
                        }
                        else if (sourceControl is BaseForm) {
                            (sourceControl as BaseForm).UnRegisterHook("CheckAuthz");
                            (sourceControl as BaseForm).RegisterHook("CheckAuthz");
                        }
                    }

                    // Runs synchronously, before the method returns (true, "权限校验成功").
                    action(checkResult);

                    #endregion
                }
                else {
                    #region 弹出授权窗口

                    // The returned flag reports failure even though the dialog may still approve
                    // and run the action. Callers must rely on the action itself to know whether
                    // the operation happened.
                    flag = false;
                    message = "您没有操作[" + keyCode.Name() + "]的权限!";
                    AuthDialogForm form = new AuthDialogForm(keyCode.Name());
                    // The dialog is given the same key code, permission code and thresholds that
                    // failed above.
                    form.ExpectValidate(keyCode, permissionCode, expectDiscountRate, expectFreeAmount);

                    Action<TransparentEventArgs> onDialogClose = args => {
                        switch (args.Action) {
                            case TransparentAction.Cancel:
                                // Cancel returns focus to the source control. Done runs the action
                                // only when the dialog data is the worker tuple, and any other
                                // outcome does nothing.
                                if (sourceControl is BaseControl) (sourceControl as BaseControl).Focus();
                                else if (sourceControl is BaseForm) (sourceControl as BaseForm).Focus();
                                break;

                            case TransparentAction.Done:
                                if (args.Data is Tuple<decimal, decimal, List<string>, Worker>) {
                                    var approvedResult = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                                    action(approvedResult);
                                }
                                break;

                            default:
                                break;
                        }
                    };
                    TransparentForm.CreateInstrance().ShowForm(sourceControl, owner, overlay, form, 0.6, onDialogClose, null, null, null);

                    #endregion
                }

                #endregion
            }
            return new Tuple<bool, string>(flag, message);
        }

        /// <summary>
        /// Variant for operations tied to an order. It checks only the permission code, with no
        /// discount or free-amount limits, and passes orderObject to the dialog. Unlike the first
        /// overload, it returns (true, "权限校验成功") on both paths, so the result does not show whether
        /// callback has run.
        /// </summary>
        public Tuple<bool, string> CheckAuthz(object sourceControl
                           , IWin32Window owner
                           , Control overlay
                           , ModuleKeyCode keyCode
                           , string permissionCode
                           , OrderObject orderObject
                           , Action<Tuple<decimal, decimal, List<string>, Worker>> callback
                           , Action errback = null) {
            var flag = true;
            var message = "权限校验成功";
            if (sourceControl != null) {
                if (sourceControl is BaseControl) {
                    (sourceControl as BaseControl).UnRegisterHook("CheckAuthz");
                }
                else if (sourceControl is BaseForm) {
                    (sourceControl as BaseForm).UnRegisterHook("CheckAuthz");
                }
            }
            var hasAction = true;
            if (flag && !hasAction) {
                message = "您没有操作[" + keyCode.Name() + "]的权限!";
                flag = false;
            }
            if (flag) {
                #region 有检查权限的操作

                if (Global.Instance.HasPermission(permissionCode)) {
                    #region 直接执行

                    // Built from the global worker, in the same shape as the tuple the dialog
                    // hands back.
                    var checkResult = new Tuple<decimal, decimal, List<string>, Worker>(Global.Instance.Worker.MaxDiscountRate, Global.Instance.Worker.MaxFreeAmount, Global.Instance.Worker.Permission, Global.Instance.Worker);

                    if (sourceControl != null) {
                        if (sourceControl is BaseControl) {
                            (sourceControl as BaseControl).UnRegisterHook("CheckAuthz");
                            (sourceControl as BaseControl).RegisterHook("CheckAuthz");
                        }
                        else if (sourceControl is BaseForm) {
                            (sourceControl as BaseForm).UnRegisterHook("CheckAuthz");
                            (sourceControl as BaseForm).RegisterHook("CheckAuthz");
                        }
                    }

                    callback(checkResult);

                    #endregion
                }
                else {
                    #region 弹出授权窗口

                    AuthDialogForm form = new AuthDialogForm(keyCode.Name(), orderObject);
                    // Both thresholds are decimal.MaxValue, the value CheckPermission treats as
                    // "not checked".
                    form.ExpectValidate(keyCode, permissionCode, decimal.MaxValue, decimal.MaxValue);
                    Action<TransparentEventArgs> onDialogClose = args => {
                        // Any tuple payload runs the action, whatever args.Action is. Cancel
                        // without a tuple calls the optional errback.
                        if (args.Data is Tuple<decimal, decimal, List<string>, Worker>) {
                            var approvedResult = args.Data as Tuple<decimal, decimal, List<string>, Worker>;
                            callback(approvedResult);
                        }
                        else if (args.Action == TransparentAction.Cancel) {
                            errback?.Invoke();
                        }
                    };
                    TransparentForm.CreateInstrance().ShowForm(sourceControl, owner, overlay, form, 0.8f, onDialogClose, null, null, null, "#000000");
                    #endregion
                }

                #endregion
            }
            return new Tuple<bool, string>(flag, message);
        }
    }
}
