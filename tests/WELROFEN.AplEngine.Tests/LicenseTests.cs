using System;
using System.IO;
using WELROFEN.AplEngine;
using Xunit;

namespace WELROFEN.AplEngine.Tests
{
    public class LicenseTests
    {
        [Fact]
        public void WithoutLicenseFileTheFirstCallWarnsOnceAndEveryCallThrows()
        {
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
                Assert.Equal(new[] { "Error (WELROFEN.License.dll v1.00)" }, captions);
            }
            finally { Behind.Licensed(); }
        }
    }
}
