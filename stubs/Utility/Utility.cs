// Stand-in for the program's Utility library, which is not part of Back end. It holds only what
// ConfigInfo calls. Security.Decrypt hands its argument back as given: no cipher is written here.
namespace Utility
{
    /// <summary>
    /// 数据库文件路径, below the program's folder
    /// </summary>
    public static class DBPath
    {
        public const string SelterexDB = "/Selterex.db";
    }

    /// <summary>
    /// Stand-in: returns the text unchanged.
    /// </summary>
    public static class Security
    {
        public static string Decrypt(string text)
        {
            return text;
        }
    }
}
