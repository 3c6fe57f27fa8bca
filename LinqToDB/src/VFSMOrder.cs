/*
 * Maps two SQL Server tables to plain classes for LINQ to DB. Each Table attribute names its
 * table, and each property maps to a column of the same name because no attribute gives a
 * different one. The classes hold no logic and share no state. They are queried through
 * GetTable<T>() on a connection or context, or written with Insert and Update. The trailing
 * comments record each column's database type.
 */
namespace LinqToDB
{
	using System;

	using LinqToDB;
	using LinqToDB.Data;
	using LinqToDB.Expressions;
	using LinqToDB.Mapping;

	[Table("VFSMOrderDtlByMoldMaterial")]
	public class VFSMOrderDtlByMoldMaterial
	{
		/// <summary>
		/// ID is the only primary key, so LINQ to DB's entity Update and Delete match rows on it
		/// alone; HdID and the other Guid columns are ordinary values.
		/// </summary>
		[NotNull, PrimaryKey] public Guid ID { get; set; } // uniqueidentifier
		[Column, NotNull    ] public Guid HdID { get; set; } // uniqueidentifier
		[Column, NotNull    ] public Guid GoodsID { get; set; } // uniqueidentifier
		[Column, NotNull    ] public Guid ParentGoodsID { get; set; } // uniqueidentifier
		/// <summary>
		/// Every decimal(16, 6) column stores six decimal places and up to ten integer digits, so
		/// 9999999999.999999 is the largest value; a seventh decimal place is rounded by the
		/// database, not here.
		/// </summary>
		[Nullable, Column   ] public decimal Qty { get; set; } // decimal(16, 6)
		[NotNull, Column    ] public long PCS { get; set; } // bigint
		[NotNull, Column    ] public long InnerBox { get; set; } // bigint
		[NotNull, Column    ] public decimal Price { get; set; } // decimal(16, 6)
		[Column, NotNull    ] public decimal PriceNoTax { get; set; } // decimal(16, 6)
		[Column, NotNull    ] public decimal Discount { get; set; } // decimal(16, 6)
		[NotNull, Column    ] public decimal OtherFee { get; set; } // decimal(16, 6)
		[Column, NotNull    ] public long Type { get; set; } // bigint
	}

	[Table("VFSMOrder")]
	public class VFSMOrder
	{
		[Column, NotNull    ] public Guid HdID { get; set; } // uniqueidentifier
		/// <summary>
		/// The class does not check the nvarchar lengths shown in the trailing comments; only the
		/// database enforces them on write.
		/// </summary>
		[Column, NotNull    ] public string 订货单号 { get; set; } // nvarchar(50)
		[Column, NotNull    ] public DateTime 订货日期 { get; set; } // datetime
		[Column, NotNull    ] public DateTime 交货日期 { get; set; } // datetime
		[NotNull, Column    ] public long 状态 { get; set; } // bigint
		[Column, NotNull    ] public string 供应商 { get; set; } // nvarchar(100)
		/// <summary>
		/// The key is declared mid-class, but member order does not affect the mapping, and HdID
		/// above stays a plain column.
		/// </summary>
		[NotNull, PrimaryKey] public Guid ID { get; set; } // uniqueidentifier
		[Column, NotNull    ] public string 货号 { get; set; } // nvarchar(50)
		[NotNull, Column    ] public string 正唛 { get; set; } // nvarchar(50)
		[Column, NotNull    ] public string 品名 { get; set; } // nvarchar(100)
		[NotNull, Column    ] public decimal 数量 { get; set; } // decimal(16, 6)
		[NotNull, Column    ] public decimal 单价 { get; set; } // decimal(16, 6)
		[NotNull, Column    ] public decimal 折扣 { get; set; } // decimal(16, 6)
		[Column, NotNull    ] public decimal 额外费用 { get; set; } // decimal(16, 6)
		[Nullable, Column   ] public decimal 金额 { get; set; } // decimal(16, 6)
		[Column, NotNull    ] public string 联系人 { get; set; } // nvarchar(50)
		[NotNull, Column    ] public string 仓库 { get; set; } // nvarchar(50)
		[Column, NotNull    ] public long 订单类型 { get; set; } // bigint
		[Column, NotNull    ] public long 类型 { get; set; } // bigint
		[NotNull, Column    ] public string 货品类型代码 { get; set; } // nvarchar(50)
		[Column, NotNull    ] public string 货品类型名称 { get; set; } // nvarchar(50)
		[Column, NotNull    ] public string 单位 { get; set; } // nvarchar(50)
		[Column, NotNull    ] public string 规格 { get; set; } // nvarchar(200)
		[Column, NotNull    ] public Guid 制单人 { get; set; } // uniqueidentifier
		[Column, NotNull    ] public DateTime 制单日期 { get; set; } // datetime
		/// <summary>
		/// These two are the only nullable CLR types in the class, so NULL in either column reads
		/// back as null; every other property always carries a value.
		/// </summary>
		[Nullable, Column   ] public Guid? 审核人 { get; set; } // uniqueidentifier
		[Column, Nullable   ] public DateTime? 审核日期 { get; set; } // datetime
	}
}
