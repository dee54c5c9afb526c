/*
 * Checks which features NativeHelper reports from the Idrs.cfg and Bst.cfg files in the current
 * folder. Each test gets its own temporary folder, which the constructor makes current and Dispose
 * deletes. Every helper is created only after the config files are written.
 */
using System;
using System.IO;
using Xunit;

namespace NativeWrapper.Tests
{
    // One class, as the tests change the working folder.
    public class NativeHelperTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets a folder with its own
        /// random name.
        /// </summary>
        private readonly string m_strDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public NativeHelperTests() => Directory.SetCurrentDirectory(m_strDir);

        public void Dispose() => Directory.Delete(m_strDir, true);

        private static void Write(string path, string text)
        {
            // A null text writes no file, so a theory row can leave a config absent, while an
            // empty string still creates the file.
            if (text != null) File.WriteAllText(path, text);
        }

        [Fact]
        public void NothingInstalledWithoutConfigs()
        {
            using (var helper = new NativeHelper())
            {
                Assert.False(helper.IsOcrInstalled());
                Assert.False(helper.IsIdrsInstalled());
                Assert.False(helper.IsBstInstalled());
                Assert.False(helper.IsDocSupported());
                Assert.False(helper.IsBST2Installed());
            }
        }

        [Fact]
        public void IdrsAloneIsOcrButNotBst()
        {
            Write("Idrs.cfg", "");
            using (var helper = new NativeHelper())
            {
                Assert.True(helper.IsOcrInstalled());
                Assert.True(helper.IsIdrsInstalled());
                Assert.False(helper.IsBstInstalled());
            }
        }

        /// <summary>
        /// An empty Bst.cfg gives false even when Idrs.cfg names BarHelper, but with no Bst.cfg the
        /// same Idrs.cfg gives true.
        /// </summary>
        [Theory]
        [InlineData("XmlToPdf", null, true)]
        [InlineData("", "BarHelper", false)]
        [InlineData(null, "BarHelper", true)]
        public void DocSupportedAsksBstFirst(string bst, string idrs, bool expected)
        {
            Write("Bst.cfg", bst);
            Write("Idrs.cfg", idrs);
            using (var helper = new NativeHelper())
                Assert.Equal(expected, helper.IsDocSupported());
        }

        [Theory]
        [InlineData("BarcodeEnhanced", true)]
        [InlineData("", false)]
        public void Bst2NeedsBarcodeEnhanced(string bst, bool expected)
        {
            Write("Bst.cfg", bst);
            using (var helper = new NativeHelper())
                Assert.Equal(expected, helper.IsBST2Installed());
        }

        [Fact]
        public void DisposeReleasesLoadedConfigs()
        {
            Write("Idrs.cfg", "");
            Write("Bst.cfg", "");
            using (var helper = new NativeHelper())
            {
                Assert.True(helper.IsOcrInstalled());
                // IsBstInstalled is still expected to be true after the files are deleted, so
                // results must come from state loaded earlier.
                File.Delete("Idrs.cfg");
                File.Delete("Bst.cfg");
                Assert.True(helper.IsBstInstalled());
            }
            // With the files gone, a new helper must report no OCR, so nothing loaded by the first
            // helper may outlive its Dispose.
            using (var helper = new NativeHelper())
                Assert.False(helper.IsOcrInstalled());
        }
    }
}
