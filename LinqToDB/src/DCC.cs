using LinqToDB;
using LinqToDB.Data;
using LinqToDB.DataProvider.SQLite;

namespace DBML
{
	/// <summary>
	/// 数据库连接: the Selterex SQLite file, through linq2db's provider for Microsoft.Data.Sqlite
	/// </summary>
	public class DCC : DataConnection
	{
		public DCC(string connectionString)
			: base(new DataOptions().UseSQLite(connectionString, SQLiteProvider.Microsoft))
		{
		}
	}
}
