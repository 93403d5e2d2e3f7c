/*
 * Reads configuration XML: named effect dictionaries, font styles and animations with preview
 * images, and the export configuration. The export configuration comes through the XML serializer
 * from the factory. The font paths are relative to the working directory. The default export path
 * is rooted at PathUtils.AppPath.
 */
using MovieMaker.Common.Base;
using MovieMaker.Common.Factory;
using MovieMaker.Common.Model;
using MovieMaker.Common.Utls;
using MovieMaker.Models.Model;
using MovieMaker.Models.Model.Export;
using MovieMaker.LogFactory.ITF;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace MovieMaker.Infrastructure.Helpers
{
    public class XMLHelper
    {
        private static string _Path = @"Configs\Effect.xml";

        public static Dictionary<string, List<Models.MaterialModel>> templateDic = new Dictionary<string, List<Models.MaterialModel>>();
        /// <summary>
        /// 读取XML方法,获取指定节点的元素
        /// </summary>
        /// <param name="path">xml路径</param>
        /// <param name="name">效果集合名称</param>
        /// <returns></returns>
        public static IEnumerable<XElement> GetXElement(string path, string name)
        {
            // A missing file gives null rather than an empty sequence, so callers must check for
            // it.
            if (!File.Exists(path))
            {
                return null;
            }
            // The file is loaded at once, but the name filter runs only when the result is
            // enumerated. Every effect element needs a name attribute for the comparison.
            return XElement.Load(path).Elements("effect").Where(el => el.Attribute("name").Value == name);
        }

        /// <summary>
        /// 将XML读取到Dic集中
        /// </summary>
        /// <param name="path">获取xml文件路径</param>
        /// <param name="name">读取集合节点名称</param>
        /// <returns></returns>
        public static Dictionary<string, string> XmlToDic(string path, string name)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            var collect = GetXElement(path, name);
            if (collect != null)
                collect.Elements().ToList().ForEach(fe =>
                {
                    dic.Add(fe.Attribute("name").Value, fe.Value);
                });
            return dic;
        }

        /// <summary>
        /// 将styleandAnimations.xml配置转成model
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, List<FontConfigModel>> GetFontConfig()
        {
            Dictionary<string, List<FontConfigModel>> dic = new Dictionary<string, List<FontConfigModel>>();
            List<FontConfigModel> styleList = new List<FontConfigModel>();
            List<FontConfigModel> animationList = new List<FontConfigModel>();
            var xmlDoc = new XmlDocument();
            // This relative path resolves against the current working directory, not the
            // application folder.
            xmlDoc.Load(@"Configs\Font\StyleAndAnimation.xml");
            foreach (var node in xmlDoc.SelectNodes(@"StylesAndAnimations/Styles/Style"))
            {
                if (node is XmlElement)
                {
                    var stylenode = node as XmlElement;
                    FontConfigModel fontConfigModel = new FontConfigModel();
                    fontConfigModel.FunName = stylenode.GetAttribute("funName");
                    var name = stylenode.GetAttribute("name");
                    // A style with no name is skipped. Animations below have no such check.
                    if (string.IsNullOrEmpty(name))
                        continue;
                    fontConfigModel.Name = name;
                    var imageName = stylenode.GetAttribute("imagePath");
                    if (!string.IsNullOrEmpty(imageName))
                    {
                        string imgePath = string.Format(@"Configs/Font/Styles/{0}", imageName);
                        if (File.Exists(imgePath))
                        {
                            // The image is loaded only if the file exists. Otherwise _Image stays
                            // unset. Image.FromFile keeps the file locked until the image is
                            // disposed.
                            fontConfigModel._Image = Image.FromFile(imgePath);
                        }
                    }
                    styleList.Add(fontConfigModel);
                }
            }
            foreach (var node in xmlDoc.SelectNodes(@"StylesAndAnimations/Animations/Animation"))
            {
                if (node is XmlElement)
                {
                    var animationNode = node as XmlElement;
                    FontConfigModel fontConfigModel = new FontConfigModel();
                    fontConfigModel.Name = animationNode.GetAttribute("name");
                    fontConfigModel.FunName = animationNode.GetAttribute("funName");
                    var imageName = animationNode.GetAttribute("imagePath");
                    if (!string.IsNullOrEmpty(imageName))
                    {
                        string imgePath = string.Format(@"Configs/Font/Animations/{0}", imageName);
                        if (File.Exists(imgePath))
                        {
                            fontConfigModel._Image = Image.FromFile(imgePath);
                        }
                    }
                    animationList.Add(fontConfigModel);
                }
            }
            // Callers look up the two lists by these keys.
            dic.Add("styles", styleList);
            dic.Add("animations", animationList);
            return dic;
        }

        public static ExportConfig GetExportConfig(ILog in_logger)
        {
            ISerializer objSerializer = SerializerFactory.GetSerilizer(SerializerProviderType.XmlSerializerProvider, in_logger);
            // If the factory gives no serializer, the result is null instead of an exception.
            if (objSerializer == null)
                return null;
            return objSerializer.DeSerialize<ExportConfig>(_ExportConfigPath);
        }

        public static ExportConfig GetExportConfig(ILog in_logger, string exportConfigFile)
        {
            ExportConfig exConfig = null;
            ISerializer objSerializer = SerializerFactory.GetSerilizer(SerializerProviderType.XmlSerializerProvider, in_logger);
            if (objSerializer != null)
            {
                // If the given file is missing, the default export config path is used instead.
                string exConfigFilePath = File.Exists(exportConfigFile) ? exportConfigFile : _ExportConfigPath;
                exConfig = objSerializer.DeSerialize<ExportConfig>(exConfigFilePath);
            }
            return exConfig;
        }

        private static string _ExportConfigPath = Path.Combine(PathUtils.AppPath, "Configs\\Export\\ExportConfig.xml");
    }
}
