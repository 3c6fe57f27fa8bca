/*
 * Maps three database tables to plain classes for LINQ to DB queries: StockOutBillHd,
 * VStockOutBill and VSalesBillSummary. The attributes on each property tell LINQ to DB which
 * members are columns, whether a column may hold NULL, and which member is the key. Query results
 * are read into new instances by matching property names to column names. The classes hold no
 * logic and share no state.
 */
using System;
using System.Data.Linq;
using System.Data.SqlClient;
using LinqToDB;
using LinqToDB.Mapping;

namespace LinqToDB
{
	/// <summary>
	/// Rows are matched by the Name given here. Renaming the class does not change the table it
	/// reads from.
	/// </summary>
	[Table(Name="StockOutBillHd")]
	public class StockOutBillHd
	{
		/// <summary>
		/// ID is a required column but not the key. Entity-based updates and deletes identify a row
		/// by BillNo, so two rows with the same ID are not told apart by the mapping.
		/// </summary>
		[Column, NotNull] 
		public Guid ID
		{
			get;
			set;
		}

		/// <summary>
		/// BillNo is the only primary key in this class. Changing it on a loaded instance makes an
		/// entity update target a different row.
		/// </summary>
		[PrimaryKey, NotNull] 
		public string BillNo
		{
			get;
			set;
		}

		[Column, NotNull] 
		public Guid WarehouseID
		{
			get;
			set;
		}

		/// <summary>
		/// A nullable Guid is used here so that a NULL in the database reads back as null rather
		/// than Guid.Empty.
		/// </summary>
		[Column, Nullable] 
		public Guid? OrderID
		{
			get;
			set;
		}

		[Column, Nullable] 
		public DateTime? OrderDate
		{
			get;
			set;
		}

		[Column, Nullable] 
		public Guid? CompanyID
		{
			get;
			set;
		}

		[Column, Nullable] 
		public Guid? SupplierID
		{
			get;
			set;
		}

		[Column, Nullable] 
		public string Contacts
		{
			get;
			set;
		}

		[Column, NotNull] 
		public DateTime BillDate
		{
			get;
			set;
		}

		[Column, NotNull] 
		public DateTime DeliveryDate
		{
			get;
			set;
		}

		[Column, NotNull] 
		public Guid Maker
		{
			get;
			set;
		}

		[Column, NotNull] 
		public DateTime MakeDate
		{
			get;
			set;
		}

		[Column, Nullable] 
		public Guid? Auditor
		{
			get;
			set;
		}

		[Column, Nullable] 
		public DateTime? AuditDate
		{
			get;
			set;
		}

		[Column, Nullable] 
		public string MainMark
		{
			get;
			set;
		}

		[Column, Nullable] 
		public string Remark
		{
			get;
			set;
		}

		/// <summary>
		/// Type and Status are stored as 64-bit integers. The meaning of each number is not defined
		/// in this file.
		/// </summary>
		[Column, NotNull] 
		public long Type
		{
			get;
			set;
		}

		[Column, NotNull] 
		public long Status
		{
			get;
			set;
		}

		/// <summary>
		/// Both amounts are nullable decimals, so sums over them in a query may yield null when
		/// every input is NULL.
		/// </summary>
		[Column, Nullable] 
		public decimal? BillAMT
		{
			get;
			set;
		}

		[Column, Nullable] 
		public decimal? UnReceiptedAMT
		{
			get;
			set;
		}
	}

	/// <summary>
	/// A Column without a Name maps to the column whose name equals the property name. Renaming any
	/// property here therefore changes the column it reads.
	/// </summary>
	[Table(Name="VStockOutBill")]
	public class VStockOutBill
	{
		[Column, NotNull] 
		public Guid HdID
		{
			get;
			set;
		}

		/// <summary>
		/// Chinese property names are also the column names. They must stay spelled exactly as in
		/// the database.
		/// </summary>
		[Column, NotNull] 
		public string 出库单号
		{
			get;
			set;
		}

		[Column, NotNull] 
		public DateTime 出库日期
		{
			get;
			set;
		}

		[Column, NotNull] 
		public DateTime 交货日期
		{
			get;
			set;
		}

		[Column, NotNull] 
		public long 状态
		{
			get;
			set;
		}

		[Column, NotNull] 
		public string 客户代码
		{
			get;
			set;
		}

		[Column, NotNull] 
		public string 客户名称
		{
			get;
			set;
		}

		[Column, Nullable] 
		public long 客户类型
		{
			get;
			set;
		}

		/// <summary>
		/// ID, not HdID, is the key of this class. Several rows may share one HdID.
		/// </summary>
		[PrimaryKey, NotNull] 
		public Guid ID
		{
			get;
			set;
		}

		[Column, NotNull] 
		public string 货号
		{
			get;
			set;
		}

		[Column, NotNull] 
		public string 正唛
		{
			get;
			set;
		}

		[Column, NotNull] 
		public string 品名
		{
			get;
			set;
		}

		[Column, NotNull] 
		public decimal 箱数
		{
			get;
			set;
		}

		[Column, NotNull] 
		public long 装箱数
		{
			get;
			set;
		}

		[Column, NotNull] 
		public long 内盒
		{
			get;
			set;
		}

		[Column, Nullable] 
		public decimal 总数量
		{
			get;
			set;
		}

		[Column, NotNull] 
		public decimal 单价
		{
			get;
			set;
		}

		[Column, NotNull] 
		public decimal 折扣
		{
			get;
			set;
		}

		[Column, NotNull] 
		public decimal 额外费用
		{
			get;
			set;
		}

		[Column, Nullable] 
		public decimal 金额
		{
			get;
			set;
		}

		[Column, NotNull] 
		public string 包装方式
		{
			get;
			set;
		}

		[Column, NotNull] 
		public string 货品类型代码
		{
			get;
			set;
		}

		[Column, NotNull] 
		public string 货品类型名称
		{
			get;
			set;
		}

		[Column, NotNull] 
		public string 单位
		{
			get;
			set;
		}

		[Column, NotNull] 
		public string 规格
		{
			get;
			set;
		}

		[Column, NotNull] 
		public string 外箱规格
		{
			get;
			set;
		}

		[Column, NotNull] 
		public decimal 体积
		{
			get;
			set;
		}

		[Column, NotNull] 
		public decimal 毛重
		{
			get;
			set;
		}

		[Column, NotNull] 
		public decimal 净重
		{
			get;
			set;
		}

		[Column, NotNull] 
		public string 联系人
		{
			get;
			set;
		}

		[Column, NotNull] 
		public string 仓库
		{
			get;
			set;
		}

		[Column, NotNull] 
		public long 类型
		{
			get;
			set;
		}

		[Column, NotNull] 
		public Guid 制单人
		{
			get;
			set;
		}

		[Column, NotNull] 
		public DateTime 制单日期
		{
			get;
			set;
		}

		[Column, Nullable] 
		public Guid? 审核人
		{
			get;
			set;
		}

		[Column, Nullable] 
		public DateTime? 审核日期
		{
			get;
			set;
		}

		[Column, Nullable] 
		public string 备注
		{
			get;
			set;
		}
	}

	/// <summary>
	/// No member of this class carries a PrimaryKey attribute, so it has no key for entity-based
	/// updates or deletes.
	/// </summary>
	[Table(Name="VSalesBillSummary")]
	public class VSalesBillSummary
	{
		/// <summary>
		/// HdID and 出库单号 are required here, while the amount columns below are marked Nullable.
		/// </summary>
		[Column, NotNull] 
		public Guid HdID
		{
			get;
			set;
		}

		[Column, NotNull] 
		public string 出库单号
		{
			get;
			set;
		}

		[Column, NotNull] 
		public DateTime 出库日期
		{
			get;
			set;
		}

		[Column, Nullable] 
		public DateTime 交货日期
		{
			get;
			set;
		}

		[Column, NotNull] 
		public string 客户代码
		{
			get;
			set;
		}

		[Column, NotNull] 
		public string 客户名称
		{
			get;
			set;
		}

		[Column, Nullable] 
		public long 客户类型
		{
			get;
			set;
		}

		[Column, NotNull] 
		public string 联系人
		{
			get;
			set;
		}

		[Column, NotNull] 
		public long 状态
		{
			get;
			set;
		}

		[Column, NotNull] 
		public string 结算类型
		{
			get;
			set;
		}

		[Column, Nullable] 
		public decimal 箱数
		{
			get;
			set;
		}

		[Column, Nullable] 
		public decimal 总数量
		{
			get;
			set;
		}

		[Column, Nullable] 
		public decimal 金额
		{
			get;
			set;
		}

		[Column, Nullable] 
		public decimal 已收金额
		{
			get;
			set;
		}

		[Column, Nullable] 
		public decimal 未收金额
		{
			get;
			set;
		}

		[Column, NotNull] 
		public Guid 制单人
		{
			get;
			set;
		}

		[Column, NotNull] 
		public DateTime 制单日期
		{
			get;
			set;
		}

		[Column, Nullable] 
		public Guid? 审核人
		{
			get;
			set;
		}

		[Column, Nullable] 
		public DateTime? 审核日期
		{
			get;
			set;
		}
	}
}
