using System.Drawing;

namespace MovieMaker.Common.Model
{
    /// <summary>
    /// A font style or animation with its preview image, as XMLHelper.GetFontConfig reads it.
    /// </summary>
    public class FontConfigModel
    {
        public string Name { get; set; }

        public string FunName { get; set; }

        /// <summary>
        /// The preview image; unset when the file is missing.
        /// </summary>
        public Image _Image { get; set; }
    }
}
