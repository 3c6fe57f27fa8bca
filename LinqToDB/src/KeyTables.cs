/*
 * Maps each table and view of the schema to a class that holds only the columns used to look rows
 * up, so the tests can call Find on it. Single keys are a Guid ID or a string BillNo, and two-part
 * keys are numbered so that Find takes their values in that order. Classes that map only HdID, or
 * no column at all, are looked up by those columns: Find with a header's ID gives a line of that
 * header, and Find with no arguments gives a row whenever the table has any.
 */
#pragma warning disable 1591

namespace LinqToDB
{
	using System;

	using LinqToDB.Mapping;

	[Table("AccountBook")]
	public class AccountBook
	{
		[PrimaryKey,    NotNull] public Guid   ID { get; set; }
	}

	[Table("Alert")]
	public class Alert
	{
		[PrimaryKey,    NotNull] public Guid   ID { get; set; }
	}

	[Table("BOM")]
	public class BOM
	{
		/// <summary>
		/// Order 0 then 1 fixes Find's argument order: Find(child, parent) finds the row whose
		/// GoodsID is the child, and swapping the two values finds nothing.
		/// </summary>
		[PrimaryKey(0), NotNull] public Guid   GoodsID { get; set; }
		[PrimaryKey(1), NotNull] public Guid   ParentGoodsID { get; set; }
	}

	[Table("Company")]
	public class Company
	{
		[PrimaryKey,    NotNull] public Guid   ID { get; set; }
	}

	[Table("Goods")]
	public class Goods
	{
		[PrimaryKey,    NotNull] public Guid   ID { get; set; }
	}

	[Table("GoodsType")]
	public class GoodsType
	{
		[PrimaryKey,    NotNull] public Guid   ID { get; set; }
	}

	[Table("Inventory")]
	public class Inventory
	{
		[PrimaryKey,    NotNull] public Guid   ID { get; set; }
	}

	[Table("MoldAllot")]
	public class MoldAllot
	{
		/// <summary>
		/// Find takes the supplier first, then the goods.
		/// </summary>
		[PrimaryKey(0), NotNull] public Guid   SupplierID { get; set; }
		[PrimaryKey(1), NotNull] public Guid   GoodsID { get; set; }
	}

	[Table("OrderDtl")]
	public class OrderDtl
	{
		[PrimaryKey,    NotNull] public Guid   ID { get; set; }
	}

	[Table("OrderHd")]
	public class OrderHd
	{
		/// <summary>
		/// Headers are keyed by their bill number, so Find takes the bill number string rather than
		/// the row's Guid.
		/// </summary>
		[PrimaryKey,    NotNull] public string BillNo { get; set; }
	}

	[Table("PaymentBillDtl")]
	public class PaymentBillDtl
	{
		/// <summary>
		/// With only HdID mapped, Find matches on it: passing a header's ID gives one of that
		/// header's lines.
		/// </summary>
		[Column,        NotNull] public Guid   HdID { get; set; }
	}

	[Table("PaymentBillHd")]
	public class PaymentBillHd
	{
		[PrimaryKey,    NotNull] public string BillNo { get; set; }
	}

	[Table("ReceiptBillDtl")]
	public class ReceiptBillDtl
	{
		[Column,        NotNull] public Guid   HdID { get; set; }
	}

	[Table("ReceiptBillHd")]
	public class ReceiptBillHd
	{
		[PrimaryKey,    NotNull] public string BillNo { get; set; }
	}

	[Table("StockInBillDtl")]
	public class StockInBillDtl
	{
		[Column,        NotNull] public Guid   HdID { get; set; }
	}

	[Table("StockInBillHd")]
	public class StockInBillHd
	{
		[PrimaryKey,    NotNull] public string BillNo { get; set; }
	}

	[Table("StockOutBillDtl")]
	public class StockOutBillDtl
	{
		[Column,        NotNull] public Guid   HdID { get; set; }
	}

	[Table("Supplier")]
	public class Supplier
	{
		[PrimaryKey,    NotNull] public Guid   ID { get; set; }
	}

	/// <summary>
	/// No column is mapped, so Find() takes no value and gives a row if the view has any, or null
	/// if it is empty.
	/// </summary>
	[Table("VAccountBook")]
	public class VAccountBook
	{
	}

	[Table("VGoods")]
	public class VGoods
	{
		[PrimaryKey,    NotNull] public Guid   ID { get; set; }
	}

	[Table("VGoodsByBOM")]
	public class VGoodsByBOM
	{
		[PrimaryKey,    NotNull] public Guid   ID { get; set; }
	}

	[Table("VGoodsByCustomerSLSalePrice")]
	public class VGoodsByCustomerSLSalePrice
	{
		[PrimaryKey,    NotNull] public Guid   ID { get; set; }
	}

	[Table("VGoodsByMoldAllot")]
	public class VGoodsByMoldAllot
	{
		[PrimaryKey,    NotNull] public Guid   ID { get; set; }
	}

	[Table("VGoodsType")]
	public class VGoodsType
	{
		[PrimaryKey,    NotNull] public Guid   ID { get; set; }
	}

	[Table("VMaterial")]
	public class VMaterial
	{
		[PrimaryKey,    NotNull] public Guid   ID { get; set; }
	}

	[Table("VOrder")]
	public class VOrder
	{
		[PrimaryKey,    NotNull] public Guid   ID { get; set; }
	}

	[Table("VParentGoodsByBOM")]
	public class VParentGoodsByBOM
	{
		[PrimaryKey,    NotNull] public Guid   ID { get; set; }
	}

	[Table("VPaymentBillDtl")]
	public class VPaymentBillDtl
	{
	}

	[Table("VStockInBill")]
	public class VStockInBill
	{
		[Column,        NotNull] public Guid   HdID { get; set; }
	}
}

#pragma warning restore 1591
