using MovieMaker.Models;
using MovieMaker.Models.Model;
using MovieMaker.Models.Model.Import;
using MovieMaker.Communication;
using System;
using System.Collections.Generic;

namespace MovieMaker.Infrastructure.Interfaces
{
    /// <summary>
    /// 导入媒体文件
    /// </summary>
    public interface IFileOpration
    {
        /// <summary>
        /// 已导入的所有媒体文件集合
        /// </summary>
        List<MaterialModel> materialList { get;}

        /// <summary>
        /// 获取视频类型的集合
        /// </summary>
        HashSet<string> VideoTypeList { get; }

        /// <summary>
        /// 获取图片类型的集合
        /// </summary>
        HashSet<string> ImageTypeList { get; }

        /// <summary>
        /// 获取音频类型的集合
        /// </summary>
        HashSet<string> AudioTypeList { get; }

        /// <summary>
        /// 获取文件过滤条件
        /// </summary>
        /// <returns>返回文件过滤条件</returns>
        string GetFilter();
        /// <summary>
        /// 获取文件过滤条件
        /// </summary>
        /// <returns>返回文件过滤条件(排除音频)</returns>
        string GetFilterWithoutAudio();
        /// <summary>
        /// 获取文件过滤条件
        /// </summary>
        /// <returns>返回文件过滤条件(排除音频,gif)</returns>
        string GetFilterWithoutAudioAndGif();

        /// <summary>
        /// 选择文件，含以上后缀的可以导入
        /// </summary>
        /// <param name="isMultiselect">是否可以选择多个文件</param>
        List<String> GetFiles(bool isMultiselect = true);

        /// <summary>
        /// 不支持的文件后缀名
        /// </summary>
        List<string> GetErrorFormatFiles();

        /// <summary>
        /// 仅导入音频文件
        /// </summary>
        /// <param name="isMultiselect"></param>
        /// <returns></returns>
        List<string> GetOnlyAudioFiles(bool isMultiselect = true);

        /// <summary>
        /// 选择文件，含以上后缀的可以导入(排除音频)
        /// </summary>
        /// <param name="isMultiselect">是否可以选择多个文件</param>
        List<String> GetFilesWithoutAudio(bool isMultiselect = true);

        /// <summary>
        /// 选择文件，含以上后缀的可以导入(排除音频gif)
        /// </summary>
        /// <param name="isMultiselect">是否可以选择多个文件</param>
        List<String> GetFilesWithoutAudioAndGif(bool isMultiselect=true);

        /// <summary>
        /// 获取媒体文件(排除gif, audio,tif)
        /// </summary>
        /// <param name="isMultiselect"></param>
        /// <returns></returns>
        List<String> GetFilesWithoutAudioAndGifAndTif(bool isMultiselect = true);

        /// <summary>
        /// 获取文件列表
        /// </summary>
        /// <param name="nameFilter"></param>
        /// <param name="isMultiselect"></param>
        List<String> GetFilesByCommDialog(string nameFilter, bool isMultiselect);

        /// <summary>
        /// 文件保存框
        /// </summary>
        /// <param name="initialDirectory"></param>
        /// <param name="nameFilter"></param>
        /// <param name="title"></param>
        /// <param name="exportName"></param>
        /// <param name="defaultExt"></param>
        /// <returns></returns>
        string SaveFileByCommDialog(string initialDirectory, string nameFilter, string title, string exportName = null, string defaultExt = null);

        /// <summary>
        /// 返回外部媒体文件集合
        /// </summary>
        /// <returns>返回外部媒体文件集合</returns>
        List<MaterialModel> GetFilesPath();

        /// <summary>
        /// 读取文件信息
        /// </summary>
        /// <param name="paths"></param>
        void ReadFilesInfo(List<string> paths=null);

        /// <summary>
        /// 获取媒体文件详细属性（视频，图片，音频）
        /// </summary>
        /// <param name="filePath">输入文件路径</param>
        /// <param name="outFile">输出指定文件名</param>
        /// <returns></returns>
        PropertiesInfo GetProperties(string filePath, string outFile);

        /// <summary>
        /// Same as GetProperties, with an EPort passed through.
        /// </summary>
        PropertiesInfo GetProperties(EPort in_ePort, string filePath, string outFile);

        /// <summary>
        /// 获取视频属性信息
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="outFile"></param>
        /// <param name="position">//获取第几帧的视频图像</param>
        /// <returns></returns>
        PropertiesInfo GetVideoProperties(string filePath, string outFile, int position = 0);

        /// <summary>
        /// 获取图片属性
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        PropertiesInfo GetImageProperties(string filePath);

        /// <summary>
        /// 获取音频属性信息
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        PropertiesInfo GetAudioProperties(string filePath);

        /// <summary>
        /// 获取时间轴指针到当前图片
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <param name="outFile">输出（缩略图预览）路径</param>
        /// <param name="currentPos">追踪点</param>
        void GetCurrentPicture(string filePath, string outFile, int currentPos);

        /// <summary>
        /// Variant that also takes the width and height of the extracted picture.
        /// </summary>
        void GetCurrentPicture(string filePath, string outFile, int currentPos, int width, int height);

        /// <summary>
        /// Variant that takes an EPort.
        /// </summary>
        void GetCurrentPicture(EPort in_ePort, string filePath, string outFile, int currentPos);

        /// <summary>
        /// //从导入文件函数中获取MaterialModel
        /// </summary>
        /// <param name="filePath"></param>
        MaterialModel GetModelByFileImport(string filePath, IThumb ThumbService, int position = 0);
        /// <summary>
        /// 获取图像类型媒体文件写入缓存路径
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="ThumbService"></param>
        /// <returns></returns>
        string GetPicturePreviewPath(string filePath, IThumb ThumbService,out string thumbImagePath);

        /// <summary>
        /// 清空数据
        /// </summary>
        void Clear();
        /// <summary>
        /// Converts the given content to UTF-8 text.
        /// </summary>
        string ToUTF8(string content);
    }
}
