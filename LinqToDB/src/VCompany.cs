/*
 * Maps rows of the VCompany table for LINQ to DB reads and writes. ID, 代码, 名称 and 客户类型 are
 * required, and the remaining columns allow NULL.
 */
using System;

using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Mapping;

namespace LinqToDB
{
	[Table("VCompany")]
	public class VCompany
	{
		/// <summary>
		/// ID is a plain column here and not the key; rows are keyed by 名称 below.
		/// </summary>
		[Column,         NotNull        ] public Guid    ID       { get; set; }
		[Column,         NotNull        ] public string  代码       { get; set; }
		/// <summary>
		/// The string 名称 is the primary key, so key-based updates and deletes match rows on this
		/// value.
		/// </summary>
		[                NotNull, PrimaryKey] public string  名称       { get; set; }
		[Column,         NotNull        ] public long    客户类型     { get; set; }
		/// <summary>
		/// A nullable long, which reads back as null when the column holds NULL.
		/// </summary>
		[Column,         Nullable       ] public long?   账期       { get; set; }
		/// <summary>
		/// These string columns are marked Nullable, so a null property maps to SQL NULL.
		/// </summary>
		[Column,         Nullable       ] public string  地址       { get; set; }
		[Column,         Nullable       ] public string  邮编       { get; set; }
		[Column,         Nullable       ] public string  联系人      { get; set; }
		[Column,         Nullable       ] public string  联系电话     { get; set; }
		[Column,         Nullable       ] public string  联系手机     { get; set; }
		[Column,         Nullable       ] public string  QQ       { get; set; }
		[Column,         Nullable       ] public string  传真       { get; set; }
		[Column,         Nullable       ] public string  开户行      { get; set; }
		[Column,         Nullable       ] public string  帐号       { get; set; }
		[Column,         Nullable       ] public string  税号       { get; set; }
		[Column,         Nullable       ] public string  开票抬头     { get; set; }
		[Column,         Nullable       ] public string  开票地址     { get; set; }
		[Column,         Nullable       ] public string  开票电话     { get; set; }
		[Column,         Nullable       ] public string  备注       { get; set; }
	}
}
