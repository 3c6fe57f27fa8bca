#pragma warning disable 1591

namespace LinqToDB
{
	using System;
	using System.Linq.Expressions;

	using LinqToDB;
	using LinqToDB.Mapping;

	[global::LinqToDB.Mapping.TableAttribute("VMaterialStockOutBill")]
	public partial class VMaterialStockOutBill
	{
		/// <summary>
		/// HdID is an ordinary column here, because the entity's key is ID further down, so
		/// LinqToDB uses ID, not HdID, in the WHERE clause when it updates or deletes an instance.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.Guid HdID { get; set; }
		/// <summary>
		/// Strings marked NotNull are declared to LinqToDB as CanBeNull false, so comparisons
		/// against them are emitted without extra IS NULL handling; the C# string type still
		/// permits null, so nothing in this class stops a null from being assigned.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public string 出库单号 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.DateTime 出库日期 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.DateTime 交货日期 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public string 供应商 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public string 联系人 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public string 仓库 { get; set; }
		/// <summary>
		/// 类型 and 状态 are held as 64-bit long, so their columns must convert to a 64-bit integer;
		/// the class attaches no meaning to any particular value.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public long 类型 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public long 状态 { get; set; }
		/// <summary>
		/// PrimaryKeyAttribute also maps ID as a column, and ID is the only key member, so LinqToDB
		/// treats two instances with the same ID as the same row in key-based Update and Delete.
		/// </summary>
		[global::LinqToDB.Mapping.PrimaryKeyAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.Guid ID { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public string 货号 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public string 品名 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public decimal 数量 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public decimal 单价 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public decimal 折扣 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public decimal 额外费用 { get; set; }
		/// <summary>
		/// 金额 is the only nullable decimal in this class, so code reading it must handle null,
		/// unlike 数量, 单价, 折扣 and 额外费用 above, which are declared never null.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public decimal? 金额 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public string 货品类型代码 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public string 货品类型名称 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public string 单位 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public string 规格 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.Guid 制单人 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.DateTime 制单日期 { get; set; }
		/// <summary>
		/// 审核人 and 审核日期 are the only nullable Guid and DateTime here, while 制单人 and 制单日期 are
		/// required; callers must check HasValue before using either value.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.Guid? 审核人 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public System.DateTime? 审核日期 { get; set; }
	}

	/// <summary>
	/// 库存盘点表
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute("Stocktaking")]
	public partial class Stocktaking
	{
		/// <summary>
		/// 仓库编号
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public string Warehouse { get; set; }
		/// <summary>
		/// 货品编号
		/// </summary>
		[global::LinqToDB.Mapping.PrimaryKeyAttribute, global::LinqToDB.Mapping.NotNullAttribute] public string Goods { get; set; }
		/// <summary>
		/// 盘点数量
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public decimal Qty { get; set; }
		/// <summary>
		/// 盘点人
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public string Checker { get; set; }
		/// <summary>
		/// 盘点日期
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.DateTime CheckingDate { get; set; }
	}

	/// <summary>
	/// 库存盘点表
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute("VStocktaking")]
	public partial class VStocktaking
	{
		/// <summary>
		/// 仓库编号
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.Guid WarehouseID { get; set; }
		/// <summary>
		/// 货品编号
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.Guid GoodsID { get; set; }
		/// <summary>
		/// 盘点仓库
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public string 盘点仓库 { get; set; }
		/// <summary>
		/// VStocktaking declares no primary key, so LinqToDB has no member to match rows on for
		/// entity-based Update or Delete; 货号 and 品名 are required strings like the documented
		/// columns around them.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public string 货号 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public string 品名 { get; set; }
		/// <summary>
		/// 盘点数量
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public decimal 盘点数量 { get; set; }
		/// <summary>
		/// 装箱数
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public long 装箱数 { get; set; }
		/// <summary>
		/// 内盒
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public long 内盒 { get; set; }
		/// <summary>
		/// 单价 is a decimal like 盘点数量, so any arithmetic that combines the two in a query stays in
		/// decimal.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public decimal 单价 { get; set; }
		/// <summary>
		/// 盘点人
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public string 盘点人 { get; set; }
		/// <summary>
		/// 盘点日期
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.DateTime 盘点日期 { get; set; }
	}

	/// <summary>
	/// 盘盈盘亏表
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute("VProfitAndLoss")]
	public partial class VProfitAndLoss
	{
		/// <summary>
		/// Like VStocktaking, this class identifies warehouse and goods by the Guid columns
		/// WarehouseID and GoodsID and declares no primary key, so LinqToDB's key-based Update and
		/// Delete have no key to match on.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.Guid WarehouseID { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public System.Guid GoodsID { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public string 仓库 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public string 货号 { get; set; }
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public string 品名 { get; set; }
		/// <summary>
		/// 盘点数量
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public decimal 盘点数量 { get; set; }
		/// <summary>
		/// 库存数量
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public decimal 库存数量 { get; set; }
		/// <summary>
		/// 盈亏数量
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NullableAttribute] public decimal 盈亏数量 { get; set; }
		/// <summary>
		/// 装箱数
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public long 装箱数 { get; set; }
		/// <summary>
		/// 内盒
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public long 内盒 { get; set; }
		/// <summary>
		/// 单价 has the same decimal type and NotNull setting as in VStocktaking and
		/// VMaterialStockOutBill, so values from those classes can be compared or assigned without
		/// conversion.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute, global::LinqToDB.Mapping.NotNullAttribute] public decimal 单价 { get; set; }
	}
}
#pragma warning restore 1591
