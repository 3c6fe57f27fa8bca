using System;
using System.Data.SqlTypes;
using LinqToDB;
using LinqToDB.Mapping;

namespace LinqToDB
{
	/// <summary>
	/// Maps the per-article, per-customer view and repeats the customer and article columns of the
	/// other two views, though with different types and nullability.
	/// </summary>
	[Table("VGoodsSalesSummaryByCustomer")]
	public class VGoodsSalesSummaryByCustomer
	{
		[Column, NotNull] public string    客户代码   { get; set; }
		[Column, NotNull] public string    客户名称   { get; set; }
		/// <summary>
		/// Nullable in the view, so a long? here, unlike the int in the per-customer view.
		/// </summary>
		[Column, Nullable] public long?    客户类型   { get; set; }
		/// <summary>
		/// NotNull here, while the per-customer view marks 联系人 Nullable.
		/// </summary>
		[Column, NotNull] public string    联系人    { get; set; }
		[Column, NotNull] public string    结算类型   { get; set; }
		[Column, NotNull] public DateTime  单据日期   { get; set; }
		[Column, NotNull] public long      状态     { get; set; }
		[Column, NotNull] public string    货号     { get; set; }
		[Column, NotNull] public string    正唛     { get; set; }
		[Column, NotNull] public string    品名     { get; set; }
		/// <summary>
		/// 箱数, 总数量 and 金额 are Nullable in the view, so a missing total reads back as null.
		/// </summary>
		[Column, Nullable] public decimal? 箱数     { get; set; }
		[Column, NotNull] public long      装箱数    { get; set; }
		[Column, NotNull] public long      内盒     { get; set; }
		[Column, Nullable] public decimal? 总数量    { get; set; }
		[Column, NotNull] public string    单位     { get; set; }
		[Column, Nullable] public decimal? 金额     { get; set; }
		[Column, NotNull] public string    包装方式   { get; set; }
		[Column, NotNull] public string    货品类型代码 { get; set; }
		[Column, NotNull] public string    货品类型名称 { get; set; }
		[Column, NotNull] public string    规格     { get; set; }
		[Column, NotNull] public string    外箱规格   { get; set; }
		[Column, NotNull] public decimal   体积     { get; set; }
		[Column, NotNull] public decimal   毛重     { get; set; }
		[Column, NotNull] public decimal   净重     { get; set; }
	}
}
