using System;
using System.Linq;
using System.Windows.Forms;

namespace System.Runtime.CompilerServices
{
    /// <summary>The C# module initializer's attribute, which net48 does not hold.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace PELLABEX.Tests.Common
{
    /// <summary>
    /// Mono finalizes every object of the test domain when the runner unloads it, its X connection
    /// already closed; a ToolStripControlHost (the pager's rows-per-page box) then disposes its control,
    /// which asks X for a layout, and the unload times out without the run's summary. The tool strip items
    /// still on the test's forms are kept from that finalizer.
    /// </summary>
    internal static class UnloadFinalizers
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register() => AppDomain.CurrentDomain.DomainUnload += (s, e) =>
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                Suppress(form);
            }
        };

        private static void Suppress(Control control)
        {
            if (control is ToolStrip strip)
            {
                foreach (ToolStripItem item in strip.Items)
                {
                    GC.SuppressFinalize(item);
                }
            }
            foreach (Control child in control.Controls)
            {
                Suppress(child);
            }
        }
    }
}
