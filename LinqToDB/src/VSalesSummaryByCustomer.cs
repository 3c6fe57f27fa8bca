/*
 * Maps rows of the VSalesSummaryByCustomer table or view to objects for LinqToDB queries. Each
 * unnamed [Column] binds to the database column spelled exactly like its property, so renaming a
 * property changes the column that queries read.
 */
using System;
using System.Data.SqlTypes;
using LinqToDB;
using LinqToDB.Mapping;

namespace LinqToDB
{
	[Table("VSalesSummaryByCustomer")]
	public class VSalesSummaryByCustomer
	{
		[Column, NotNull] public string    客户代码   { get; set; }
		[Column, NotNull] public string    客户名称   { get; set; }
		[Column, Nullable] public int      客户类型   { get; set; }
		[Column, Nullable] public string   联系人    { get; set; }
		[Column, NotNull] public string    结算类型   { get; set; }
		[Column, NotNull] public DateTime  单据日期   { get; set; }
		[Column, NotNull] public int       状态     { get; set; }
		[Column, Nullable] public decimal  箱数     { get; set; }
		[Column, Nullable] public decimal  总数量    { get; set; }
		[Column, Nullable] public decimal  金额     { get; set; }
		/// <summary>
		/// Among the three sales-summary mappings, 已收金额 and 未收金额 appear only in this class.
		/// </summary>
		[Column, Nullable] public decimal  已收金额   { get; set; }
		[Column, Nullable] public decimal  未收金额   { get; set; }
	}
}
