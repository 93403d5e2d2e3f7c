/*
 * Provides an ad message: the configuration URL, the message info loaded from the network, and its
 * text.
 */
using MovieMaker.Models.WebConfig;

namespace MovieMaker.Infrastructure.Interfaces
{
    /// <summary>
    /// ad messag
    /// </summary>
    public interface IAdMessageService
    {
        string AdConfigUrl { get;}
        AdMessageInfo AdMessage { get; }
        /// <summary>
        /// 从网络上获取消息
        /// </summary>
        void LoadMessage();
        string GetAdMessage();
    }
}
