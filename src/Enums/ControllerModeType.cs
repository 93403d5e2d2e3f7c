namespace MovieMaker.Infrastructure.Enums
{
    /// <summary>
    /// 控制器模式
    /// </summary>
    public enum ControllerModeType
    {
        /// <summary>
        /// 预览模式
        /// </summary>
        PreviewMode = 0,

        /// <summary>
        /// 编辑模式
        /// </summary>
        EditingMode = 1
    }
}
