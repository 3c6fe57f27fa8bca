/*
 * Maps each row of the VPaymentBill table or view to one plain object through LinqToDB attributes,
 * with one private field behind each public property. Nothing in the class validates, computes or
 * relates values: each setter stores what it is given, and reads return the field unchanged. The
 * attributes tell LinqToDB which properties are columns, which may hold NULL, and which property
 * is the key. Warning 1591 (missing XML comments on public members) is turned off here and
 * restored after the namespace.
 */
#pragma warning disable 1591                            // no XML warnings

using System;
using System.Data.Linq;

using LinqToDB;
using LinqToDB.Data;
using LinqToDB.Mapping;

namespace LinqToDB
{
	/// <summary>
	/// Name fixes the database object name explicitly; the column attributes below carry no Name,
	/// so LinqToDB takes each column name from its property name, including the non-ASCII ones.
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute(Name="VPaymentBill")]
	public class VPaymentBill
	{
		/// <summary>
		/// Nothing here initialises the backing fields, so until set they hold the language
		/// defaults: Guid.Empty, DateTime.MinValue, 0, 0m, and null for strings and nullable fields.
		/// </summary>
		private System.Guid _HdID;

		private string _付款单号;

		private System.DateTime _付款日期;

		private long _付款类型;

		private long _状态;

		/// <summary>
		/// Nullable&lt;Guid&gt; fields hold null as "no value", which maps to a NULL in the
		/// Nullable-marked column rather than to Guid.Empty.
		/// </summary>
		private System.Nullable<System.Guid> _CompanyID;

		private string _客户代码;

		private string _客户名称;

		private System.Nullable<long> _客户类型;

		private System.Nullable<System.Guid> _SupplierID;

		private string _供应商代码;

		private string _供应商名称;

		private string _联系人;

		private long _结算方式;

		private System.Guid _ID;

		private System.Guid _BillID;

		private string _单据编号;

		private System.DateTime _单据日期;

		private long _类型;

		private decimal _单据金额;

		private decimal _已付金额;

		private decimal _未付金额;

		private decimal _本次付款;

		private System.Guid _制单人;

		private System.DateTime _制单日期;

		private System.Nullable<System.Guid> _审核人;

		private System.Nullable<System.DateTime> _审核日期;

		private string _备注;

		/// <summary>
		/// The constructor sets nothing, so code that builds an instance by hand must fill every
		/// NotNull column itself, because the class does not check them.
		/// </summary>
		public VPaymentBill()
		{
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.NotNull]
		public System.Guid HdID
		{
			get
			{
				return this._HdID;
			}
			set
			{
				// The setter assigns only when the new value differs and raises no event or flag,
				// so it acts like a plain assignment unless a type's equality ignores part of the
				// value.
				if ((this._HdID != value))
				{
					this._HdID = value;
				}
			}
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.NotNull]
		public string 付款单号
		{
			get
			{
				return this._付款单号;
			}
			set
			{
				// For strings, != compares contents, so assigning an equal string held in a
				// different instance keeps the old reference.
				if ((this._付款单号 != value))
				{
					this._付款单号 = value;
				}
			}
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.NotNull]
		public System.DateTime 付款日期
		{
			get
			{
				return this._付款日期;
			}
			set
			{
				// DateTime equality compares ticks and ignores Kind, so if the field holds
				// 2020-01-01 00:00 Local and the new value is the same ticks with Kind Utc, the
				// comparison finds them equal and the Local value is kept.
				if ((this._付款日期 != value))
				{
					this._付款日期 = value;
				}
			}
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.NotNull]
		public long 付款类型
		{
			get
			{
				return this._付款类型;
			}
			set
			{
				if ((this._付款类型 != value))
				{
					this._付款类型 = value;
				}
			}
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.NotNull]
		public long 状态
		{
			get
			{
				return this._状态;
			}
			set
			{
				if ((this._状态 != value))
				{
					this._状态 = value;
				}
			}
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.Nullable]
		public System.Nullable<System.Guid> CompanyID
		{
			get
			{
				return this._CompanyID;
			}
			set
			{
				// Lifted comparison treats null and null as equal and null against any Guid as
				// different, so changing between null and a value always assigns.
				if ((this._CompanyID != value))
				{
					this._CompanyID = value;
				}
			}
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.NotNull]
		public string 客户代码
		{
			get
			{
				return this._客户代码;
			}
			set
			{
				if ((this._客户代码 != value))
				{
					this._客户代码 = value;
				}
			}
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.NotNull]
		public string 客户名称
		{
			get
			{
				return this._客户名称;
			}
			set
			{
				if ((this._客户名称 != value))
				{
					this._客户名称 = value;
				}
			}
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.Nullable]
		public System.Nullable<long> 客户类型
		{
			get
			{
				return this._客户类型;
			}
			set
			{
				if ((this._客户类型 != value))
				{
					this._客户类型 = value;
				}
			}
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.Nullable]
		public System.Nullable<System.Guid> SupplierID
		{
			get
			{
				return this._SupplierID;
			}
			set
			{
				if ((this._SupplierID != value))
				{
					this._SupplierID = value;
				}
			}
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.NotNull]
		public string 供应商代码
		{
			get
			{
				return this._供应商代码;
			}
			set
			{
				if ((this._供应商代码 != value))
				{
					this._供应商代码 = value;
				}
			}
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.NotNull]
		public string 供应商名称
		{
			get
			{
				return this._供应商名称;
			}
			set
			{
				if ((this._供应商名称 != value))
				{
					this._供应商名称 = value;
				}
			}
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.NotNull]
		public string 联系人
		{
			get
			{
				return this._联系人;
			}
			set
			{
				if ((this._联系人 != value))
				{
					this._联系人 = value;
				}
			}
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.NotNull]
		public long 结算方式
		{
			get
			{
				return this._结算方式;
			}
			set
			{
				if ((this._结算方式 != value))
				{
					this._结算方式 = value;
				}
			}
		}

		/// <summary>
		/// PrimaryKey marks ID as the key LinqToDB uses to identify the row, for example in the
		/// WHERE clause of an entity update or delete. Changing ID on a loaded object therefore
		/// targets a different row.
		/// </summary>
		[global::LinqToDB.Mapping.NotNull]
		[global::LinqToDB.Mapping.PrimaryKey]
		public System.Guid ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.NotNull]
		public System.Guid BillID
		{
			get
			{
				return this._BillID;
			}
			set
			{
				if ((this._BillID != value))
				{
					this._BillID = value;
				}
			}
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.NotNull]
		public string 单据编号
		{
			get
			{
				return this._单据编号;
			}
			set
			{
				if ((this._单据编号 != value))
				{
					this._单据编号 = value;
				}
			}
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.NotNull]
		public System.DateTime 单据日期
		{
			get
			{
				return this._单据日期;
			}
			set
			{
				if ((this._单据日期 != value))
				{
					this._单据日期 = value;
				}
			}
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.NotNull]
		public long 类型
		{
			get
			{
				return this._类型;
			}
			set
			{
				if ((this._类型 != value))
				{
					this._类型 = value;
				}
			}
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.NotNull]
		public decimal 单据金额
		{
			get
			{
				return this._单据金额;
			}
			set
			{
				// Decimal equality ignores scale: with 1.0m stored, setting 1.00m compares equal
				// and is skipped, so the field keeps scale 1.
				if ((this._单据金额 != value))
				{
					this._单据金额 = value;
				}
			}
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.NotNull]
		public decimal 已付金额
		{
			get
			{
				return this._已付金额;
			}
			set
			{
				if ((this._已付金额 != value))
				{
					this._已付金额 = value;
				}
			}
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.NotNull]
		public decimal 未付金额
		{
			get
			{
				return this._未付金额;
			}
			set
			{
				if ((this._未付金额 != value))
				{
					// Each decimal amount is stored exactly as assigned. The class derives no
					// amount from another, so any sums among them are up to the caller or the
					// database.
					this._未付金额 = value;
				}
			}
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.NotNull]
		public decimal 本次付款
		{
			get
			{
				return this._本次付款;
			}
			set
			{
				if ((this._本次付款 != value))
				{
					this._本次付款 = value;
				}
			}
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.NotNull]
		public System.Guid 制单人
		{
			get
			{
				return this._制单人;
			}
			set
			{
				if ((this._制单人 != value))
				{
					this._制单人 = value;
				}
			}
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.NotNull]
		public System.DateTime 制单日期
		{
			get
			{
				return this._制单日期;
			}
			set
			{
				if ((this._制单日期 != value))
				{
					this._制单日期 = value;
				}
			}
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.Nullable]
		public System.Nullable<System.Guid> 审核人
		{
			get
			{
				return this._审核人;
			}
			set
			{
				if ((this._审核人 != value))
				{
					this._审核人 = value;
				}
			}
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.Nullable]
		public System.Nullable<System.DateTime> 审核日期
		{
			get
			{
				return this._审核日期;
			}
			set
			{
				// A null value and a set date always differ here. Two set dates compare only by
				// ticks, the same as for the non-nullable DateTime columns.
				if ((this._审核日期 != value))
				{
					this._审核日期 = value;
				}
			}
		}

		[global::LinqToDB.Mapping.ColumnAttribute]
		[global::LinqToDB.Mapping.Nullable]
		public string 备注
		{
			get
			{
				return this._备注;
			}
			set
			{
				if ((this._备注 != value))
				{
					this._备注 = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
