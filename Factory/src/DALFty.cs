/*
 * Keeps one shared instance per data-access type, keyed by the type's simple name: the first
 * Create call builds it with the parameterless constructor and stores it, and later calls return
 * that stored instance.
 */
using System.Collections;
using IBase;


namespace Factory
{
    /// <summary>
    /// 过程数据层工厂
    /// </summary>
    public class DALFty
    {
        private static Hashtable m_Hashtable = null;

        public static T Create<T>() where T : class,IDALBase,new()
        {
            T iDAL;
            if (m_Hashtable == null)
            {
                m_Hashtable = new Hashtable();
            }

            // A missing key reads as null, which sends control to construction.
            object obj = m_Hashtable[typeof(T).Name];
            if (obj == null)
            {
                iDAL = new T();
                m_Hashtable.Add(typeof(T).Name, iDAL);
            }
            else
            {
                iDAL = (T)obj;
            }
            return iDAL;
        }
    }
}
