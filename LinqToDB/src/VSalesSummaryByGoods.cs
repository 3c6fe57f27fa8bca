/*
 * Maps rows of the VSalesSummaryByGoods table or view for LinqToDB queries, with each property
 * bound to the column of the same name. It carries the goods-level columns of
 * VGoodsSalesSummaryByCustomer without the customer fields, and its 状态 is a long where the
 * per-customer mapping uses int.
 */
using System;
using System.Data.SqlTypes;
using LinqToDB;
using LinqToDB.Mapping;

namespace LinqToDB
{
	[Table("VSalesSummaryByGoods")]
	public class VSalesSummaryByGoods
	{
		[Column, NotNull] public long      状态     { get; set; }
		[Column, NotNull] public string    结算类型   { get; set; }
		[Column, NotNull] public DateTime  单据日期   { get; set; }
		[Column, NotNull] public string    货号     { get; set; }
		[Column, NotNull] public string    正唛     { get; set; }
		[Column, NotNull] public string    品名     { get; set; }
		/// <summary>
		/// 箱数, 总数量 and 金额 are marked Nullable but typed as plain decimal here, whereas the
		/// goods-by-customer mapping declares them as decimal?.
		/// </summary>
		[Column, Nullable] public decimal  箱数     { get; set; }
		[Column, NotNull] public long      装箱数    { get; set; }
		[Column, NotNull] public long      内盒     { get; set; }
		[Column, Nullable] public decimal  总数量    { get; set; }
		[Column, Nullable] public decimal  金额     { get; set; }
		[Column, NotNull] public string    包装方式   { get; set; }
		[Column, NotNull] public string    货品类型代码 { get; set; }
		[Column, NotNull] public string    货品类型名称 { get; set; }
		[Column, NotNull] public string    单位     { get; set; }
		[Column, NotNull] public string    规格     { get; set; }
		[Column, NotNull] public string    外箱规格   { get; set; }
		/// <summary>
		/// 体积, 毛重 and 净重 are NotNull decimals, so every mapped row carries a value for each of
		/// them.
		/// </summary>
		[Column, NotNull] public decimal   体积     { get; set; }
		[Column, NotNull] public decimal   毛重     { get; set; }
		[Column, NotNull] public decimal   净重     { get; set; }
	}
}
