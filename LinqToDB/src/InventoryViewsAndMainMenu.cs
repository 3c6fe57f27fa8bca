/*
 * Declares LINQ to DB mapping classes: four row shapes for the database objects VInventory,
 * VInventoryGroupByGoods, VMaterialInventory and VMaterialInventoryGroupByGoods, and one for the
 * MainMenu table. None of the classes has logic. LINQ to DB reads their Table, Column, NotNull,
 * Nullable and PrimaryKey attributes to write SQL against these objects and to fill the properties
 * from result rows. The trailing comment on each property names the SQL type of its column. Each
 * GroupByGoods class holds a subset of the columns of the class it is named after.
 */
namespace LinqToDB
{
	using System;
	using System.ComponentModel;
	using LinqToDB.Mapping;

	/// <summary>
	/// Maps one row of VInventory; each property has the same name as its column, so a query on a
	/// property becomes a query on that column. The order of attributes inside the brackets differs
	/// between properties, but attribute order has no effect in C#.
	/// </summary>
	[Table("VInventory")]
	public class VInventory
	{
		[NotNull               , Column("货号")] public string     货号        { get; set; } // nvarchar(50)
		[NotNull               , Column("品名")] public string     品名        { get; set; } // nvarchar(100)
		[   Column("包装方式"), NotNull] public string     包装方式      { get; set; } // char(1)
		[NotNull               , Column("箱数")] public decimal    箱数        { get; set; } // numeric(17, 6)
		/// <summary>
		/// bigint columns map to long, the 64-bit C# integer, so any bigint value fits.
		/// </summary>
		[   Column("装箱数"), NotNull] public long       装箱数       { get; set; } // bigint
		[NotNull               , Column("内盒")] public long       内盒        { get; set; } // bigint
		/// <summary>
		/// Marked Nullable in the mapping, yet the property is a plain decimal, which cannot hold
		/// null; code reading it always sees a decimal value.
		/// </summary>
		[Nullable              , Column("总数量")] public decimal    总数量       { get; set; } // numeric(38, 6)
		[NotNull               , Column("单价")] public decimal    单价        { get; set; } // numeric(38, 18)
		[   Column("折扣"), NotNull] public decimal    折扣        { get; set; } // numeric(38, 18)
		[NotNull               , Column("额外费用")] public decimal    额外费用      { get; set; } // numeric(38, 18)
		/// <summary>
		/// Like 总数量, the column is marked Nullable while the property stays a non-nullable decimal.
		/// </summary>
		[   Column("金额"), Nullable] public decimal    金额        { get; set; } // numeric(17, 6)
		[NotNull               , Column("货品类型代码")] public string     货品类型代码    { get; set; } // varchar(3)
		[NotNull               , Column("货品类型名称")] public string     货品类型名称    { get; set; } // varchar(50)
		[NotNull               , Column("单位")] public string     单位        { get; set; } // nvarchar(20)
		[   Column("规格"), NotNull] public string     规格        { get; set; } // nvarchar(50)
		[NotNull               , Column("外箱规格")] public string     外箱规格      { get; set; } // nvarchar(50)
		[NotNull               , Column("体积")] public decimal    体积        { get; set; } // numeric(17, 6)
		[NotNull               , Column("毛重")] public decimal    毛重        { get; set; } // numeric(17, 6)
		[NotNull               , Column("净重")] public decimal    净重        { get; set; } // numeric(17, 6)
		/// <summary>
		/// datetime columns map to DateTime; NotNull tells LINQ to DB the column always has a
		/// value.
		/// </summary>
		[NotNull               , Column("登帐日期")] public DateTime 登帐日期      { get; set; } // datetime
		[   Column("单据编号"), NotNull] public string     单据编号      { get; set; } // nvarchar(50)
		[NotNull               , Column("制单日期")] public DateTime 制单日期      { get; set; } // datetime
	}

	/// <summary>
	/// Maps VInventoryGroupByGoods; compared with VInventory it has no 折扣, 额外费用, 登帐日期, 单据编号 or 制单日期
	/// property, so those columns cannot be read or filtered through this class.
	/// </summary>
	[Table("VInventoryGroupByGoods")]
	public class VInventoryGroupByGoods
	{
		[   Column("货号"), NotNull] public string     货号        { get; set; } // nvarchar(50)
		[NotNull               , Column("品名")] public string     品名        { get; set; } // nvarchar(100)
		[NotNull               , Column("包装方式")] public string     包装方式      { get; set; } // char(1)
		[NotNull               , Column("箱数")] public decimal    箱数        { get; set; } // numeric(17, 6)
		[NotNull               , Column("装箱数")] public long       装箱数       { get; set; } // bigint
		[NotNull               , Column("内盒")] public long       内盒        { get; set; } // bigint
		/// <summary>
		/// As in VInventory, Nullable in the mapping but a non-nullable decimal in C#.
		/// </summary>
		[Nullable              , Column("总数量")] public decimal    总数量       { get; set; } // numeric(38, 6)
		[NotNull               , Column("单价")] public decimal    单价        { get; set; } // numeric(38, 18)
		[   Column("金额"), Nullable] public decimal    金额        { get; set; } // numeric(17, 6)
		[NotNull               , Column("货品类型代码")] public string     货品类型代码    { get; set; } // varchar(3)
		[   Column("货品类型名称"), NotNull] public string     货品类型名称    { get; set; } // varchar(50)
		[   Column("单位"), NotNull] public string     单位        { get; set; } // nvarchar(20)
		[   Column("规格"), NotNull] public string     规格        { get; set; } // nvarchar(50)
		[NotNull               , Column("外箱规格")] public string     外箱规格      { get; set; } // nvarchar(50)
		[NotNull               , Column("体积")] public decimal    体积        { get; set; } // numeric(17, 6)
		[   Column("毛重"), NotNull] public decimal    毛重        { get; set; } // numeric(17, 6)
		[   Column("净重"), NotNull] public decimal    净重        { get; set; } // numeric(17, 6)
	}

	/// <summary>
	/// Maps VMaterialInventory; it shares 货号, 单价, 金额 and the type and date columns with VInventory,
	/// adds 货品大类, 数量 and 个数, and has no 包装方式, 箱数, 装箱数, 内盒, 外箱规格, 体积 or 毛重.
	/// </summary>
	[Table("VMaterialInventory")]
	public class VMaterialInventory
	{
		[   Column("货号"), NotNull] public string     货号        { get; set; } // nvarchar(50)
		/// <summary>
		/// The column here is nvarchar(250), wider than the nvarchar(100) 品名 of VInventory; string
		/// holds either width.
		/// </summary>
		[NotNull               , Column("品名")] public string     品名        { get; set; } // nvarchar(250)
		[NotNull               , Column("货品大类")] public long       货品大类      { get; set; } // bigint
		[NotNull               , Column("数量")] public decimal    数量        { get; set; } // numeric(17, 6)
		[NotNull               , Column("净重")] public decimal    净重        { get; set; } // numeric(17, 6)
		/// <summary>
		/// Nullable in the mapping while the property is a plain decimal, so it never yields null.
		/// </summary>
		[Nullable              , Column("个数")] public decimal    个数        { get; set; } // numeric(38, 18)
		[NotNull               , Column("单价")] public decimal    单价        { get; set; } // numeric(38, 18)
		[   Column("折扣"), NotNull] public decimal    折扣        { get; set; } // numeric(38, 18)
		[   Column("额外费用"), NotNull] public decimal    额外费用      { get; set; } // numeric(38, 18)
		[   Column("金额"), Nullable] public decimal    金额        { get; set; } // numeric(17, 6)
		[   Column("货品类型代码"), NotNull] public string     货品类型代码    { get; set; } // varchar(3)
		[   Column("货品类型名称"), NotNull] public string     货品类型名称    { get; set; } // varchar(50)
		[   Column("单位"), NotNull] public string     单位        { get; set; } // nvarchar(20)
		/// <summary>
		/// nvarchar(max) here against nvarchar(50) for 规格 in the inventory classes; code sharing
		/// values between them must allow for the longer text.
		/// </summary>
		[NotNull               , Column("规格")] public string     规格        { get; set; } // nvarchar(max)
		[   Column("登帐日期"), NotNull] public DateTime 登帐日期      { get; set; } // datetime
		[   Column("单据编号"), NotNull] public string     单据编号      { get; set; } // nvarchar(50)
		[   Column("制单日期"), NotNull] public DateTime 制单日期      { get; set; } // datetime
	}

	/// <summary>
	/// Maps VMaterialInventoryGroupByGoods; compared with VMaterialInventory it has no 折扣, 额外费用,
	/// 登帐日期, 单据编号 or 制单日期 property.
	/// </summary>
	[Table("VMaterialInventoryGroupByGoods")]
	public class VMaterialInventoryGroupByGoods
	{
		[   Column("货号"), NotNull] public string     货号        { get; set; } // nvarchar(50)
		[   Column("品名"), NotNull] public string     品名        { get; set; } // nvarchar(250)
		[NotNull               , Column("货品大类")] public long       货品大类      { get; set; } // bigint
		[NotNull               , Column("数量")] public decimal    数量        { get; set; } // numeric(17, 6)
		[   Column("净重"), NotNull] public decimal    净重        { get; set; } // numeric(17, 6)
		/// <summary>
		/// Same Nullable-but-decimal mapping as 个数 in VMaterialInventory.
		/// </summary>
		[Nullable              , Column("个数")] public decimal    个数        { get; set; } // numeric(38, 18)
		[   Column("单价"), NotNull] public decimal    单价        { get; set; } // numeric(38, 18)
		[   Column("金额"), Nullable] public decimal    金额        { get; set; } // numeric(17, 6)
		[   Column("货品类型代码"), NotNull] public string     货品类型代码    { get; set; } // varchar(3)
		[   Column("货品类型名称"), NotNull] public string     货品类型名称    { get; set; } // varchar(50)
		[NotNull               , Column("单位")] public string     单位        { get; set; } // nvarchar(20)
		[   Column("规格"), NotNull] public string     规格        { get; set; } // nvarchar(max)
	}

	/// <summary>
	/// Maps the MainMenu table; unlike the classes above, its properties carry English column
	/// names.
	/// </summary>
	[Table("MainMenu")]
	public class MainMenu
	{
		/// <summary>
		/// ID is NotNull but not the primary key, so LINQ to DB does not use it to pick the row
		/// when an entity object is updated or deleted.
		/// </summary>
		[NotNull               , Column          ("ID"                                                                                                                                                                                 )] public Guid    ID             { get; set; } // uniqueidentifier
		/// <summary>
		/// Guid? lets a NULL ParentID come through as null, matching its Nullable mark.
		/// </summary>
		[Nullable              , Column          ("ParentID"                                                                                                                                                                           )] public Guid?   ParentID       { get; set; } // uniqueidentifier
		/// <summary>
		/// The only PrimaryKey member and the only one without a Column attribute; the column name
		/// is taken from the property, SerialNo, and LINQ to DB matches rows by it when it updates
		/// or deletes an entity object.
		/// </summary>
		[NotNull, PrimaryKey                                                       ] public long  SerialNo       { get; set; } // bigint
		[               Column          ("Name"                                                                                                                                                                                 ), Nullable] public string  Name           { get; set; } // nvarchar(128)
		[               Column          ("Caption"                                                                                                                                                                              ), Nullable] public string  Caption        { get; set; } // nvarchar(512)
		[               Column          ("Subtitle"                                                                                                                                                                             ), Nullable] public string  Subtitle       { get; set; } // nvarchar(1024)
		[               Column          ("ImagePath"                                                                                                                                                                            ), Nullable] public string  ImagePath      { get; set; } // nvarchar(128)
		/// <summary>
		/// The text column maps to string; its listed length, 2147483647, equals int.MaxValue.
		/// </summary>
		[               Column          ("Description"                                                                                                                                                                          ), Nullable] public string  Description    { get; set; } // text(2147483647)
		/// <summary>
		/// bit maps to bool, and NotNull means the mapping expects a value in every row.
		/// </summary>
		[NotNull               , Column          ("CheckBoxState"                                                                                                                                                                      )] public bool    CheckBoxState  { get; set; } // bit
	}
}
