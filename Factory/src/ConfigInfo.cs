/*
 * Builds the SQL connection string on first read by joining "Data Source=", the application's
 * startup directory and the decrypted database path, then caches it for all later reads.
 */
using Utility;

namespace Factory
{
    /// <summary>
    /// 配置信息
    /// </summary>
    class ConfigInfo
    {
        private static string m_SqlConStr=null;
        /// <summary>
        /// SQL连接字符串
        /// </summary>
        public static string SqlConStr 
        {
            get
            {
                // An empty cached value is rebuilt as well as a null one.
                if (string.IsNullOrEmpty(m_SqlConStr))
                {
                    //初始化m_SqlConStr
                    m_SqlConStr = @"Data Source=" + System.Windows.Forms.Application.StartupPath + Security.Decrypt(DBPath.SelterexDB) ;


                }
                return m_SqlConStr;
            }
        }
    }
}
