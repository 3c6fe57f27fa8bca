/*
 * Each read of Dcc returns a new DCC built from ConfigInfo's cached connection string.
 */
using System.Windows.Forms;
using DBML;
using IBase;
using Utility;

namespace Factory
{
    /// <summary>
    /// 数据库数据层实例工厂
    /// </summary>
    public class DBMLFty
    {
        /// <summary>
        /// 数据库(ORM) - 除带剔除产品的
        /// </summary>
        public static DCC Dcc
        {
            get
            {
                return new DCC(ConfigInfo.SqlConStr);
            }
        }
    }
}
