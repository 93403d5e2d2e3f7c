using System;

namespace MovieMaker.Common.Utls
{
    /// <summary>
    /// Paths of the application.
    /// </summary>
    public static class PathUtils
    {
        /// <summary>
        /// The application's folder.
        /// </summary>
        public static string AppPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }
    }
}
