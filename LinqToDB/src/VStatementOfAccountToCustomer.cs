/*
 * Maps each row of the VStatementOfAccountToCustomer table or view to a plain object for LinqToDB
 * queries. Each private field backs one public property of the same name. Each property carries a
 * ColumnAttribute with no explicit name, so LinqToDB takes the column name from the property name.
 * Getters and setters only read and write the backing field, with no logic in between. The NotNull
 * or Nullable attribute on each property tells the mapper how to treat database nulls for that
 * column.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;


namespace LinqToDB
{
	using global::LinqToDB.Mapping;
	using global::LinqToDB;
	using global::LinqToDB.Linq;
	
	/// <summary>
	/// TableAttribute and ColumnAttribute exist in both System.Data.Linq.Mapping and
	/// LinqToDB.Mapping, and both namespaces are imported above. Every attribute is therefore
	/// written with its full global::LinqToDB.Mapping name to avoid an ambiguous reference.
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute(Name="VStatementOfAccountToCustomer")]
	public class VStatementOfAccountToCustomer 
	{
		/// <summary>
		/// Backing fields keep their C# defaults until a setter runs: strings are null, long and
		/// decimal fields are 0, and DateTime fields are DateTime.MinValue.
		/// </summary>
		private string _收款单号;
		
		private System.DateTime _收款日期;
		
		private long _状态;
		
		private string _客户代码;
		
		private string _客户名称;
		
		private long _客户类型;
		
		private string _结算类型;
		
		private System.DateTime _出库日期;
		
		private string _货号;
		
		private string _正唛;
		
		private string _品名;
		
		private decimal _箱数;
		
		private long _装箱数;
		
		private long _内盒;
		
		private decimal _总数量;
		
		private string _包装方式;
		
		private string _货品类型代码;
		
		private string _货品类型名称;
		
		private string _单位;
		
		private decimal _单价;
		
		private decimal _折扣;
		
		private decimal _额外费用;
		
		private decimal _金额;
		
		private string _规格;
		
		private string _外箱规格;
		
		private decimal _体积;
		
		private decimal _毛重;
		
		private decimal _净重;
		
		/// <summary>
		/// The parameterless constructor assigns nothing, so a new instance holds only the defaults
		/// above. The mapper can create it this way and then fill each property from the row.
		/// </summary>
		public VStatementOfAccountToCustomer()
		{
		}
		
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NotNullAttribute()]
		public string 收款单号
		{
			get
			{
				return this._收款单号;
			}
			// The setter stores any string, including null. NotNullAttribute only describes the
			// column to the mapper and is not checked here.
			set
			{
				this._收款单号 = value;
			}
		}
		
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NotNullAttribute()]
		public System.DateTime 收款日期
		{
			get
			{
				return this._收款日期;
			}
			set
			{
				this._收款日期 = value;
			}
		}
		
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NotNullAttribute()]
		public long 状态
		{
			get
			{
				return this._状态;
			}
			set
			{
				this._状态 = value;
			}
		}
		
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NotNullAttribute()]
		public string 客户代码
		{
			get
			{
				return this._客户代码;
			}
			set
			{
				this._客户代码 = value;
			}
		}
		
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NotNullAttribute()]
		public string 客户名称
		{
			get
			{
				return this._客户名称;
			}
			set
			{
				this._客户名称 = value;
			}
		}
		
		/// <summary>
		/// This column is marked Nullable in the mapping, but the property type is long, a value
		/// type. An instance whose value was never set reads 0.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NullableAttribute()]
		public long 客户类型
		{
			get
			{
				return this._客户类型;
			}
			set
			{
				this._客户类型 = value;
			}
		}
		
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NotNullAttribute()]
		public string 结算类型
		{
			get
			{
				return this._结算类型;
			}
			set
			{
				this._结算类型 = value;
			}
		}
		
		/// <summary>
		/// This column is also marked Nullable while the property is a non-nullable DateTime. If it
		/// is never set, it reads DateTime.MinValue.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NullableAttribute()]
		public System.DateTime 出库日期
		{
			get
			{
				return this._出库日期;
			}
			set
			{
				this._出库日期 = value;
			}
		}
		
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NotNullAttribute()]
		public string 货号
		{
			get
			{
				return this._货号;
			}
			set
			{
				this._货号 = value;
			}
		}
		
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NotNullAttribute()]
		public string 正唛
		{
			get
			{
				return this._正唛;
			}
			set
			{
				this._正唛 = value;
			}
		}
		
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NotNullAttribute()]
		public string 品名
		{
			get
			{
				return this._品名;
			}
			set
			{
				this._品名 = value;
			}
		}
		
		/// <summary>
		/// 箱数 here and 总数量 further down are the decimal columns marked Nullable. If never assigned,
		/// they read 0m.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NullableAttribute()]
		public decimal 箱数
		{
			get
			{
				return this._箱数;
			}
			set
			{
				this._箱数 = value;
			}
		}
		
		/// <summary>
		/// 装箱数 and 内盒 are NotNull long columns. The class stores them as given and derives nothing
		/// from them, such as 箱数 or 总数量.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NotNullAttribute()]
		public long 装箱数
		{
			get
			{
				return this._装箱数;
			}
			set
			{
				this._装箱数 = value;
			}
		}
		
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NotNullAttribute()]
		public long 内盒
		{
			get
			{
				return this._内盒;
			}
			set
			{
				this._内盒 = value;
			}
		}
		
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NullableAttribute()]
		public decimal 总数量
		{
			get
			{
				return this._总数量;
			}
			set
			{
				this._总数量 = value;
			}
		}
		
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NotNullAttribute()]
		public string 包装方式
		{
			get
			{
				return this._包装方式;
			}
			set
			{
				this._包装方式 = value;
			}
		}
		
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NotNullAttribute()]
		public string 货品类型代码
		{
			get
			{
				return this._货品类型代码;
			}
			set
			{
				this._货品类型代码 = value;
			}
		}
		
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NotNullAttribute()]
		public string 货品类型名称
		{
			get
			{
				return this._货品类型名称;
			}
			set
			{
				this._货品类型名称 = value;
			}
		}
		
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NotNullAttribute()]
		public string 单位
		{
			get
			{
				return this._单位;
			}
			set
			{
				this._单位 = value;
			}
		}
		
		/// <summary>
		/// 单价, 折扣, 额外费用 and 金额 are each stored exactly as read or assigned. The class computes none
		/// of them from the others, so any relation between them comes from the data source.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NotNullAttribute()]
		public decimal 单价
		{
			get
			{
				return this._单价;
			}
			set
			{
				this._单价 = value;
			}
		}
		
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NotNullAttribute()]
		public decimal 折扣
		{
			get
			{
				return this._折扣;
			}
			set
			{
				this._折扣 = value;
			}
		}
		
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NotNullAttribute()]
		public decimal 额外费用
		{
			get
			{
				return this._额外费用;
			}
			set
			{
				this._额外费用 = value;
			}
		}
		
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NotNullAttribute()]
		public decimal 金额
		{
			get
			{
				return this._金额;
			}
			set
			{
				this._金额 = value;
			}
		}
		
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NotNullAttribute()]
		public string 规格
		{
			get
			{
				return this._规格;
			}
			set
			{
				this._规格 = value;
			}
		}
		
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NotNullAttribute()]
		public string 外箱规格
		{
			get
			{
				return this._外箱规格;
			}
			set
			{
				this._外箱规格 = value;
			}
		}
		
		/// <summary>
		/// 体积, 毛重 and 净重 close the column list. Like the other NotNull decimals, they are plain get
		/// and set with no rounding or validation.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NotNullAttribute()]
		public decimal 体积
		{
			get
			{
				return this._体积;
			}
			set
			{
				this._体积 = value;
			}
		}
		
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NotNullAttribute()]
		public decimal 毛重
		{
			get
			{
				return this._毛重;
			}
			set
			{
				this._毛重 = value;
			}
		}
		
		[global::LinqToDB.Mapping.ColumnAttribute()]
		[global::LinqToDB.Mapping.NotNullAttribute()]
		public decimal 净重
		{
			get
			{
				return this._净重;
			}
			set
			{
				this._净重 = value;
			}
		}
	}
}
