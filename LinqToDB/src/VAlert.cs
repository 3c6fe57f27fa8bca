/*
 * Maps rows of the VAlert table to objects for LINQ to DB: a Guid key, three required columns and
 * five optional Guid columns.
 */
using System;

using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Mapping;

namespace LinqToDB
{
	[Table("VAlert")]
	public class VAlert
	{
		/// <summary>
		/// The key has no Identity, so the object must carry its Guid when it is inserted.
		/// </summary>
		[        NotNull, PrimaryKey     ] public Guid                 ID         { get; set; }
		[Column, NotNull                 ] public string               标题         { get; set; }
		[Column, NotNull                 ] public string               内容         { get; set; }
		[Column, NotNull                 ] public DateTime             添加时间        { get; set; }
		/// <summary>
		/// Guid? with Nullable lets each of these five columns hold NULL, which reads back as null.
		/// </summary>
		[Column,         Nullable        ] public Guid?                GoodsID    { get; set; }
		[Column,         Nullable        ] public Guid?                BillID     { get; set; }
		[Column,         Nullable        ] public Guid?                UserID     { get; set; }
		[Column,         Nullable        ] public Guid?                CompanyID  { get; set; }
		[Column,         Nullable        ] public Guid?                SupplierID { get; set; }
	}
}
