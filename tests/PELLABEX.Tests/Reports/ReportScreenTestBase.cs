using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Entity;
using PELLABEX.Tests.Core;

namespace PELLABEX.Tests.Reports
{
    /// <summary>
    /// A fresh database and a window that the report screens are opened on, as the business menu
    /// opens them, for store s1 of tenant t1.
    /// </summary>
    public abstract class ReportScreenTestBase : IDisposable
    {
        protected const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        private readonly CoreDatabase _db = new CoreDatabase();

        private readonly Form _window = new Form { Size = new System.Drawing.Size(1200, 700) };

        protected ReportScreenTestBase()
        {
            Global.Instance.Authc = new Authc { TenantId = "t1", StoreId = "s1", PosNo = "01" };
            Global.Instance.Store = new StoreInfo { TenantId = "t1", Id = "s1", Code = "0001", Name = "试用门店" };
        }

        public void Dispose()
        {
            _window.Dispose();
            _db.Dispose();
        }

        /// <summary>
        /// Puts the screen on a shown window, as the business menu does, so that its date range
        /// loads.
        /// </summary>
        protected T Open<T>(T screen) where T : Control
        {
            screen.Dock = DockStyle.Fill;
            _window.Controls.Add(screen);
            _window.Show();
            Application.DoEvents();
            return screen;
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Hidden).GetValue(owner);
        }

        protected static void Click(TouchButtonX button)
        {
            typeof(TouchButtonX).GetMethod("OnTouchClick", Hidden)
                .Invoke(button, new object[] { new TouchButtonXEventArgs(button.KeyCode) });
        }

        protected static int Rows(ReportGrid grid)
        {
            return grid.PrimaryGrid.DataSource is ICollection list ? list.Count : 0;
        }
    }
}
