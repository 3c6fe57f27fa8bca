/*
 * Maps the CustomerSLSalePrice table, holding a Price and a PriceNoTax for each customer and goods
 * key.
 */
using System;

using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Mapping;

namespace LinqToDB
{
	[Table("CustomerSLSalePrice")]
	public class CustomerSLSalePrice
	{
		/// <summary>
		/// Composite primary key, ordered CustomerID (0) then GoodsID (1).
		/// </summary>
		[        PrimaryKey(0), NotNull] public Guid    CustomerID   { get; set; }
		[        PrimaryKey(1), NotNull] public Guid    GoodsID      { get; set; }
		[Column,                NotNull] public decimal Price        { get; set; }
		[Column,                NotNull] public decimal PriceNoTax   { get; set; }
	}
}
