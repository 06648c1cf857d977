using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WELROFEN.AplEngine;
using Xunit;

// The licence state is static, so no test runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WELROFEN.AplEngine.Tests
{
    /// <summary>
    /// Sets the engine's own licence state, and closes the message boxes that a call opens.
    /// </summary>
    public static class Behind
    {
        public static void SetLicense(WELROFEN.License.License license, bool valid)
        {
            var flags = BindingFlags.NonPublic | BindingFlags.Static;
            typeof(AplEngine).GetField("license", flags).SetValue(null, license);
            typeof(AplEngine).GetField("licenseIsValid", flags).SetValue(null, valid);
        }

        /// <summary>
        /// Puts the tests behind the licence check, as a valid licence would.
        /// </summary>
        public static void Licensed()
        {
            SetLicense(new WELROFEN.License.License(), true);
        }

        /// <summary>
        /// Runs the action while a Windows Forms timer closes every box it opens; returns their captions.
        /// </summary>
        public static List<string> Captions(Action action)
        {
            var captions = new List<string>();
            using (var timer = new Timer { Interval = 300 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        if (form.Visible) { captions.Add(form.Text); form.Close(); }
                };
                timer.Start();
                action();
            }
            return captions;
        }
    }
}
