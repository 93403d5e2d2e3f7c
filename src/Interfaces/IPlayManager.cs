namespace MovieMaker.Infrastructure.Interfaces
{
    /// <summary>
    /// Playback control for preview windows selected by index. Active defaults to window 0.
    /// </summary>
    public interface IPlayManager
    {
        /// <summary>
        /// 激活播放流程
        /// 启动分割窗口指定进程
        /// </summary>
        /// <param name="playIndex">播放窗口索引</param>
        /// <returns></returns>
        bool Active(int playIndex = 0);

        /// <summary>
        /// 设置不激活
        /// </summary>
        /// <param name="playIndex">播放窗口索引</param>
        bool InActive(int playIndex);

        /// <summary>
        /// 已经开启播放
        /// </summary>
        /// <returns></returns>
        bool IsPlaying();

        /// <summary>
        /// 暂停播放
        /// </summary>
        void Pause();

        /// <summary>
        /// 设置总时长
        /// </summary>
        /// <param name="totalFrame">时长</param>
        void SetTotalFrame(int totalFrame);

        void UpdatePreviewBegin();
        /// <summary>
        /// 1.导入文件改变，2.动画改变，3.贴片改变
        /// </summary>
        /// <param name="playIndex">播放窗口索引</param>
        void UpdatePreviewPosition(int playIndex);

        void UpdatePreviewEnd();



    }
}
