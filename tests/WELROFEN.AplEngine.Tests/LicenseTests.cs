using System;
using System.IO;
using System.Linq;
using WELROFEN.AplEngine;
using Xunit;

namespace WELROFEN.AplEngine.Tests
{
    public class LicenseTests
    {
        /// <summary>
        /// This is the caption of the warning box that the licence check shows.
        /// </summary>
        const string Warning = "Error (WELROFEN.License.dll v1.00)";

        [Fact]
        public void WithoutLicenseFileTheFirstCallWarnsOnceAndEveryCallThrows()
        {
            // This leaves the engine unlicensed, and finally restores the licensed state so that
            // later tests are not affected.
            Behind.SetLicense(null, false);
            try
            {
                Exception first = null, second = null;
                var captions = Behind.Captions(() =>
                {
                    first = Record.Exception(() => 1.APlus(2));
                    second = Record.Exception(() => 1.APlus(2));
                });
                Assert.Equal("The product license is not valid!", first.Message);
                Assert.Equal("The product license is not valid!", second.Message);
                // Both calls throw, but only the first one shows the warning.
                Assert.Equal(new[] { Warning }, captions);
            }
            finally { Behind.Licensed(); }
        }

        [Fact]
        public void IsValidRefusesAMissingOrUnverifiedFileAndCachesTheAnswer()
        {
            // The licence file is looked up beside the test assembly, with a .license extension.
            var file = Path.ChangeExtension(typeof(LicenseTests).Assembly.Location, ".license");
            foreach (var present in new[] { false, true })
            {
                // This content carries no valid signature, so verification must fail just as it
                // does for a missing file.
                if (present) File.WriteAllText(file, "not a signed licence");
                // File.Delete does not throw when the file is absent, so the missing-file pass can
                // delete it too.
                try
                {
                    var license = new WELROFEN.License.License();
                    var answers = new bool[2];
                    var captions = Behind.Captions(() => { answers[0] = license.IsValid(); answers[1] = license.IsValid(); });
                    Assert.Equal(new[] { false, false }, answers);
                    Assert.True(license.LicenseTested);
                    // The second IsValid reuses the cached answer and shows no second warning.
                    Assert.Equal(new[] { Warning }, captions);
                }
                finally { File.Delete(file); }
            }
        }

        [Fact]
        public void DesignModeSkipsLoading()
        {
            var license = new WELROFEN.License.License { DesignMode = true };
            var valid = false;
            Assert.Empty(Behind.Captions(() => valid = license.IsValid()));
            Assert.True(valid);
            // DesignMode answers true without testing, so LicenseTested stays false.
            Assert.False(license.LicenseTested);
        }

        [Fact]
        public void AboutShowsItsBoxEvenBeforeTheLicenceIsChecked()
        {
            Behind.SetLicense(null, false);
            try
            {
                // When unlicensed, the warning comes first, but the About box still opens.
                Assert.Equal(new[] { Warning, "About..." }, Behind.Captions(AplEngine.About));
            }
            finally { Behind.Licensed(); }
            Assert.Equal(new[] { "About..." }, Behind.Captions(AplEngine.About));
        }

        [Fact]
        public void TheCatalogueListsTheEngineOperationsByName()
        {
            Behind.Licensed();
            var names = AplEngine.DistinctMethodsList();
            Assert.Contains("APlus", names);
            Assert.Contains("ARotate", names);
            Assert.DoesNotContain("ToInt32", names);
            // DistinctMethodsList must hold no duplicate names; MethodsList holds one line per
            // overload.
            Assert.Equal(names.Length, names.Distinct().Count());
            var all = AplEngine.MethodsList();
            Assert.True(all.Length > names.Length);
            // Each line is the name padded to 30 characters, then a tab, then the signature.
            Assert.StartsWith("About".PadRight(30) + "\tVoid About()", all.First(l => l.StartsWith("About ")));
            // The list is filtered by the type of the receiver: AIota is there for int but not for
            // bool.
            var forBool = true.DistinctMethodsList();
            Assert.Contains("ANot", forBool);
            Assert.DoesNotContain("AIota", forBool);
            Assert.Contains("AIota", 3.DistinctMethodsList());
            Assert.All(true.MethodsList(), l => Assert.Contains("(Boolean", l));
        }
    }
}
