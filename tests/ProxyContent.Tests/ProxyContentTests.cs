using System;
using System.IO;
using System.Reflection;
using Autodesk.InventorBuilder;
using ProxyContent.Content;
using Xunit;

namespace ProxyContent.Tests
{
    public class ProxyContentTests
    {
        [Fact]
        public void AssemblyIsStampedFromVersionInfo()
        {
            Assembly assembly = typeof(TUGeneralException).Assembly;
            Version version = assembly.GetName().Version;

            Assert.Equal(Version.Parse(VersionInfo.AssemblyVersion), version);
            // The major part is compared as text against the string constant.
            Assert.Equal(VersionInfo.ProductVersionNumberMajor, version.Major.ToString());
            Assert.Equal(VersionInfo.CopyRightFrom2026,
                assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright);
        }

        [Fact]
        public void GeneralExceptionCarriesCodeAndInnerException()
        {
            IOException inner = new IOException("share is offline");
            TUGeneralException ex = new TUGeneralException(ProxyExceptionUtil.SRV_NOT_FOUND, inner);

            Assert.Equal(ProxyExceptionUtil.SRV_NOT_FOUND, ex.ErrCode);
            // With an inner exception, Message is taken from the inner exception.
            Assert.Equal(inner.Message, ex.Message);
            Assert.Same(inner, ex.InnerException);
            // The parameterless constructor leaves ErrCode null.
            Assert.Null(new TUGeneralException().ErrCode);
        }

        [Fact]
        public void SoapExceptionCarriesPrefixedCodeAndInnerMessage()
        {
            // A SOAP code is the STR_TUSOAPCODE prefix plus a number, kept whole in SoapCode.
            string code = ProxyExceptionUtil.STR_TUSOAPCODE + "1013";
            InvalidOperationException inner = new InvalidOperationException("server fault");
            ProxySoapException ex = new ProxySoapException(code, inner);

            Assert.Equal(code, ex.SoapCode);
            Assert.Equal(inner.Message, ex.Message);
        }

        [Fact]
        public void WrappedServerExceptionIsRethrownAsItsOriginalType()
        {
            TUGeneralException original = new TUGeneralException(ProxyExceptionUtil.STR_TUIOEX);

            // A local function lets Assert.Throws observe the throw.
            void Rethrow()
            {
                throw ProxyExceptionUtil.GetWrappedServerException(original);
            }

            // Assert.Same proves the same object comes back, not a copy.
            Assert.Same(original, ProxyExceptionUtil.GetWrappedServerException(original));
            TUGeneralException caught = Assert.Throws<TUGeneralException>(Rethrow);
            Assert.Same(original, caught);
        }

        [Fact]
        public void NewLibraryInfoHasEmptyAttributes()
        {
            LibraryInfo info = new LibraryInfo();

            Assert.NotNull(info.Attributes);
            Assert.Empty(info.Attributes);
        }
    }
}
