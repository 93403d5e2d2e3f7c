namespace MovieMaker.Infrastructure.Interfaces
{
    /// <summary>
    /// Administrator check and read/write access grants for folders and files.
    /// </summary>
    public interface ISecurityRole
    {
        /// <summary>
        /// 判断当前用户是否是管理员
        /// </summary>
        /// <returns></returns>
        bool IsAdministrator();

        /// <summary>
        /// 获得对应文件夹以及对应文件夹下文件的读写权限
        /// </summary>
        /// <param name="dirPath"></param>
        void SetDirectorySecurity(string dirPath);

        /// <summary>
        /// 获得对应文件的读写权限
        /// </summary>
        /// <param name="filePath"></param>
        void SetFileSecurity(string filePath);
    }
}
