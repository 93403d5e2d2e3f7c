/*
 * Makes thumbnail images for files in a chosen image format and returns their paths. DeleteCache
 * decides whether to clear the cache.
 */
using System;
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Interop;

namespace MovieMaker.Infrastructure.Interfaces
{
    public interface IThumb
    {
        //判断是否清空缓存
        void DeleteCache();
        /// <summary>
        /// 获得缩略图
        /// </summary>
        /// <param name="file"></param>
        /// <param name="imageFormat"></param>
        /// <returns></returns>
        string GetThumb(String file, System.Drawing.Imaging.ImageFormat imageFormat);
    }
}
