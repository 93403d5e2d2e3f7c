/*
 * Writes XML and images into new temporary folders to check XMLHelper. XmlToDic should return the
 * name/value pairs of the effect set with the given name, and an empty result for a missing file.
 * GetFontConfig should read styles and animations with their preview images. GetExportConfig
 * should read a given file or the default one. GetFontConfig reads relative to the working
 * directory, so that test switches Environment.CurrentDirectory and puts it back in finally.
 */
using MovieMaker.Infrastructure.Helpers;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Xunit;

namespace MovieMaker.Infrastructure.Tests
{
    public class XMLHelperTests
    {
        /// <summary>
        /// Each call makes a folder with a random name, so no two tests share files.
        /// </summary>
        private static string TempDir()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }

        [Fact]
        public void XmlToDicReadsTheNamedEffectSet()
        {
            string file = Path.Combine(TempDir(), "Effect.xml");
            File.WriteAllText(file, "<effects><effect name=\"A\"><e name=\"x\">1</e></effect>"
                + "<effect name=\"B\"><e name=\"x\">2</e><e name=\"y\">3</e></effect></effects>");
            // Only effect B's two entries come back; A's x=1 is ignored.
            var dic = XMLHelper.XmlToDic(file, "B");
            Assert.Equal(2, dic.Count);
            Assert.Equal("2", dic["x"]);
            Assert.Equal("3", dic["y"]);

            string missing = Path.Combine(TempDir(), "none.xml");
            // A missing file gives a null element, not an exception.
            Assert.Null(XMLHelper.GetXElement(missing, "B"));
            Assert.Empty(XMLHelper.XmlToDic(missing, "B"));
        }

        [Fact]
        public void GetFontConfigSkipsStylesWithoutNameAndLoadsImages()
        {
            string dir = TempDir();
            // This builds the Configs/Font/Styles layout under the folder that becomes the working
            // directory.
            Directory.CreateDirectory(Path.Combine(dir, "Configs", "Font", "Styles"));
            using (var bitmap = new Bitmap(3, 2))
            {
                bitmap.Save(Path.Combine(dir, "Configs", "Font", "Styles", "bold.png"), ImageFormat.Png);
            }
            // The first Style has a name and an existing image. The second has no name attribute
            // and is expected to be dropped. The animation has an empty name and a missing image,
            // and is expected to be kept with a null image.
            File.WriteAllText(Path.Combine(dir, "Configs", "Font", "StyleAndAnimation.xml"),
                "<StylesAndAnimations><Styles><Style name=\"Bold\" funName=\"bold\" imagePath=\"bold.png\" /><Style funName=\"none\" /></Styles>"
                + "<Animations><Animation name=\"\" funName=\"fly\" imagePath=\"missing.png\" /></Animations></StylesAndAnimations>");
            string current = Environment.CurrentDirectory;
            try
            {
                // This is set before the call, because GetFontConfig resolves its paths against
                // the current directory.
                Environment.CurrentDirectory = dir;
                var dic = XMLHelper.GetFontConfig();
                var style = Assert.Single(dic["styles"]);
                Assert.Equal("Bold", style.Name);
                Assert.Equal("bold", style.FunName);
                Assert.Equal(3, style._Image.Width);
                Assert.Equal(2, style._Image.Height);
                var animation = Assert.Single(dic["animations"]);
                Assert.Equal("", animation.Name);
                Assert.Equal("fly", animation.FunName);
                Assert.Null(animation._Image);

                // The test output folder holds the Configs files the project ships, which are
                // expected to have exactly one style and one animation, each with an image.
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                var shipped = XMLHelper.GetFontConfig();
                Assert.NotNull(Assert.Single(shipped["styles"])._Image);
                Assert.NotNull(Assert.Single(shipped["animations"])._Image);
            }
            finally
            {
                // Restoring the directory keeps the change from leaking into later tests.
                Environment.CurrentDirectory = current;
            }
        }

        [Fact]
        public void GetExportConfigReadsTheGivenFileOrTheDefault()
        {
            Assert.NotNull(XMLHelper.GetExportConfig(null));
            string dir = TempDir();
            // A given path that does not exist still yields a config.
            Assert.NotNull(XMLHelper.GetExportConfig(null, Path.Combine(dir, "none.xml")));
            string given = Path.Combine(dir, "given.xml");
            File.WriteAllText(given, "<ExportConfig />");
            Assert.NotNull(XMLHelper.GetExportConfig(null, given));
            File.WriteAllText(given, "<Other />");
            // XmlSerializer throws InvalidOperationException when the root element is not
            // ExportConfig.
            Assert.Throws<InvalidOperationException>(() => XMLHelper.GetExportConfig(null, given));
        }
    }
}
