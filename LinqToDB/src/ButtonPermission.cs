/*
 * Maps each row of the ButtonPermission table to an object that LINQ to DB reads and writes, with
 * an identity ID as key.
 */
using System;

using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Mapping;

namespace LinqToDB
{
	[Table("ButtonPermission")]
	public class ButtonPermission
	{
		/// <summary>
		/// Identity means the database generates this value on insert.
		/// </summary>
		[                PrimaryKey, Identity] public long   ID           { get; set; }
		[Column,         NotNull             ] public Guid   UserID       { get; set; }
		[Column,         NotNull             ] public string Name         { get; set; }
		[Column,         NotNull             ] public string Caption      { get; set; }
		[Column,         NotNull             ] public bool   CheckBoxState { get; set; }
	}
}
