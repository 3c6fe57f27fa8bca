using System;
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Mapping;
using LinqToDB.Linq;
using LinqToDB.Data;

namespace LinqToDB
{
	/// <summary>
	/// Material lines of stock-in bills. A bill with a finished-goods line and a material line
	/// shows only the material one here. ID is the line's ID; HdID is the bill header's.
	/// </summary>
	[Table("VMaterialStockInBill")]
	public class VMaterialStockInBill
	{
		private System.Guid _hdID;
		
		[Column, NotNull]
		public System.Guid HdID
		{
			get
			{
				return _hdID;
			}
			set
			{
				_hdID = value;
			}
		}

		private string _billNo;
		
		/// <summary>
		/// Column carries no name, so the column is matched by the property name itself. Renaming
		/// any of these properties changes the column it reads.
		/// </summary>
		[Column, NotNull]
		public string 入库单号
		{
			get
			{
				return _billNo;
			}
			set
			{
				_billNo = value;
			}
		}

		private System.DateTime _stockInDate;
		
		[Column, NotNull]
		public System.DateTime 入库日期
		{
			get
			{
				return _stockInDate;
			}
			set
			{
				_stockInDate = value;
			}
		}

		private string _supplier;
		
		[Column, NotNull]
		public string 供应商
		{
			get
			{
				return _supplier;
			}
			set
			{
				_supplier = value;
			}
		}

		private string _contact;
		
		[Column, Nullable]
		public string 联系人
		{
			get
			{
				return _contact;
			}
			set
			{
				_contact = value;
			}
		}

		private string _warehouse;
		
		[Column, Nullable]
		public string 仓库
		{
			get
			{
				return _warehouse;
			}
			set
			{
				_warehouse = value;
			}
		}

		private long _type;
		
		[Column, NotNull]
		public long 类型
		{
			get
			{
				return _type;
			}
			set
			{
				_type = value;
			}
		}

		private long _status;
		
		[Column, NotNull]
		public long 状态
		{
			get
			{
				return _status;
			}
			set
			{
				_status = value;
			}
		}

		private System.Guid _id;
		
		[PrimaryKey, NotNull]
		public System.Guid ID
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		private string _itemNo;
		
		[Column, NotNull]
		public string 货号
		{
			get
			{
				return _itemNo;
			}
			set
			{
				_itemNo = value;
			}
		}

		private string _productName;
		
		[Column, NotNull]
		public string 品名
		{
			get
			{
				return _productName;
			}
			set
			{
				_productName = value;
			}
		}

		private decimal _quantity;
		
		/// <summary>
		/// 数量 is the line quantity as entered (3 in the tests), not multiplied by PCS.
		/// </summary>
		[Column, NotNull]
		public decimal 数量
		{
			get
			{
				return _quantity;
			}
			set
			{
				_quantity = value;
			}
		}

		private decimal _unitPrice;
		
		[Column, NotNull]
		public decimal 单价
		{
			get
			{
				return _unitPrice;
			}
			set
			{
				_unitPrice = value;
			}
		}

		private decimal _discount;
		
		[Column, NotNull]
		public decimal 折扣
		{
			get
			{
				return _discount;
			}
			set
			{
				_discount = value;
			}
		}

		private decimal _extraFee;
		
		[Column, NotNull]
		public decimal 额外费用
		{
			get
			{
				return _extraFee;
			}
			set
			{
				_extraFee = value;
			}
		}

		private decimal _amount;
		
		[Column, Nullable]
		public decimal 金额
		{
			get
			{
				return _amount;
			}
			set
			{
				_amount = value;
			}
		}

		private string _goodsTypeCode;
		
		[Column, NotNull]
		public string 货品类型代码
		{
			get
			{
				return _goodsTypeCode;
			}
			set
			{
				_goodsTypeCode = value;
			}
		}

		private string _goodsTypeName;
		
		[Column, NotNull]
		public string 货品类型名称
		{
			get
			{
				return _goodsTypeName;
			}
			set
			{
				_goodsTypeName = value;
			}
		}

		private string _unit;
		
		[Column, NotNull]
		public string 单位
		{
			get
			{
				return _unit;
			}
			set
			{
				_unit = value;
			}
		}

		private string _specification;
		
		[Column, NotNull]
		public string 规格
		{
			get
			{
				return _specification;
			}
			set
			{
				_specification = value;
			}
		}

		private System.Guid _creator;
		
		[Column, NotNull]
		public System.Guid 制单人
		{
			get
			{
				return _creator;
			}
			set
			{
				_creator = value;
			}
		}

		private System.DateTime _createDate;
		
		[Column, NotNull]
		public System.DateTime 制单日期
		{
			get
			{
				return _createDate;
			}
			set
			{
				_createDate = value;
			}
		}

		private System.Nullable<System.Guid> _auditor;
		
		/// <summary>
		/// Nullable&lt;Guid&gt;, so a row without one reads as null rather than Guid.Empty. 审核日期
		/// below does the same for dates.
		/// </summary>
		[Column, Nullable]
		public System.Nullable<System.Guid> 审核人
		{
			get
			{
				return _auditor;
			}
			set
			{
				_auditor = value;
			}
		}

		private System.Nullable<System.DateTime> _auditDate;
		
		[Column, Nullable]
		public System.Nullable<System.DateTime> 审核日期
		{
			get
			{
				return _auditDate;
			}
			set
			{
				_auditDate = value;
			}
		}
	}
}

namespace LinqToDB
{
	/// <summary>
	/// One row per BOM child of each stock-in line. ParentGoodsID is the line's goods, GoodsID the
	/// child, and Qty the line quantity times the BOM quantity. A line of 3 whose goods lists 2 of
	/// one part and 1 of another gives Qty 6 and 3. Only direct children appear; a part under a
	/// part isn't added.
	/// </summary>
	[Table("VStockInBillDtlByBOM")]
	public class VStockInBillDtlByBOM
	{
		private System.Guid _id;
		
		[PrimaryKey, NotNull]
		public System.Guid ID
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		private System.Guid _hdID;
		
		/// <summary>
		/// HdID is the stock-in header, which is how one bill's rows are selected.
		/// </summary>
		[Column, NotNull]
		public System.Guid HdID
		{
			get
			{
				return _hdID;
			}
			set
			{
				_hdID = value;
			}
		}

		private System.Guid _goodsID;
		
		[Column, NotNull]
		public System.Guid GoodsID
		{
			get
			{
				return _goodsID;
			}
			set
			{
				_goodsID = value;
			}
		}

		private System.Guid _parentGoodsID;
		
		[Column, NotNull]
		public System.Guid ParentGoodsID
		{
			get
			{
				return _parentGoodsID;
			}
			set
			{
				_parentGoodsID = value;
			}
		}

		private decimal _qty;
		
		[Column, Nullable]
		public decimal Qty
		{
			get
			{
				return _qty;
			}
			set
			{
				_qty = value;
			}
		}

		private long _pcs;
		
		[Column, NotNull]
		public long PCS
		{
			get
			{
				return _pcs;
			}
			set
			{
				_pcs = value;
			}
		}

		private long _innerBox;
		
		[Column, NotNull]
		public long InnerBox
		{
			get
			{
				return _innerBox;
			}
			set
			{
				_innerBox = value;
			}
		}

		private decimal _price;
		
		[Column, NotNull]
		public decimal Price
		{
			get
			{
				return _price;
			}
			set
			{
				_price = value;
			}
		}

		private decimal _priceNoTax;
		
		[Column, NotNull]
		public decimal PriceNoTax
		{
			get
			{
				return _priceNoTax;
			}
			set
			{
				_priceNoTax = value;
			}
		}

		private decimal _discount;
		
		[Column, NotNull]
		public decimal Discount
		{
			get
			{
				return _discount;
			}
			set
			{
				_discount = value;
			}
		}

		private decimal _otherFee;
		
		[Column, NotNull]
		public decimal OtherFee
		{
			get
			{
				return _otherFee;
			}
			set
			{
				_otherFee = value;
			}
		}

		private long _type;
		
		[Column, NotNull]
		public long Type
		{
			get
			{
				return _type;
			}
			set
			{
				_type = value;
			}
		}
	}
}

namespace LinqToDB
{
	/// <summary>
	/// Same shape for stock-out lines: a line of 5 with BOM quantities 1 and 2 gives Qty 5 and 10.
	/// </summary>
	[Table("VStockOutBillDtlByBOM")]
	public class VStockOutBillDtlByBOM
	{
		private System.Guid _id;
		
		[PrimaryKey, NotNull]
		public System.Guid ID
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		private System.Guid _hdID;
		
		[Column, NotNull]
		public System.Guid HdID
		{
			get
			{
				return _hdID;
			}
			set
			{
				_hdID = value;
			}
		}

		private System.Guid _goodsID;
		
		[Column, NotNull]
		public System.Guid GoodsID
		{
			get
			{
				return _goodsID;
			}
			set
			{
				_goodsID = value;
			}
		}

		private System.Guid _parentGoodsID;
		
		[Column, NotNull]
		public System.Guid ParentGoodsID
		{
			get
			{
				return _parentGoodsID;
			}
			set
			{
				_parentGoodsID = value;
			}
		}

		private decimal _qty;
		
		[Column, Nullable]
		public decimal Qty
		{
			get
			{
				return _qty;
			}
			set
			{
				_qty = value;
			}
		}

		private long _pcs;
		
		[Column, NotNull]
		public long PCS
		{
			get
			{
				return _pcs;
			}
			set
			{
				_pcs = value;
			}
		}

		private long _innerBox;
		
		[Column, NotNull]
		public long InnerBox
		{
			get
			{
				return _innerBox;
			}
			set
			{
				_innerBox = value;
			}
		}

		private decimal _price;
		
		[Column, NotNull]
		public decimal Price
		{
			get
			{
				return _price;
			}
			set
			{
				_price = value;
			}
		}

		private decimal _priceNoTax;
		
		[Column, NotNull]
		public decimal PriceNoTax
		{
			get
			{
				return _priceNoTax;
			}
			set
			{
				_priceNoTax = value;
			}
		}

		private decimal _discount;
		
		[Column, NotNull]
		public decimal Discount
		{
			get
			{
				return _discount;
			}
			set
			{
				_discount = value;
			}
		}

		private decimal _otherFee;
		
		[Column, NotNull]
		public decimal OtherFee
		{
			get
			{
				return _otherFee;
			}
			set
			{
				_otherFee = value;
			}
		}

		private long _type;
		
		[Column, NotNull]
		public long Type
		{
			get
			{
				return _type;
			}
			set
			{
				_type = value;
			}
		}
	}
}
