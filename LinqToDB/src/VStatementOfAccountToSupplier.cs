/*
 * Maps rows of VStatementOfAccountToSupplier onto objects through LinqToDB attributes. Members are
 * named with Chinese identifiers, and no Column sets a Name, so each column is bound by the member
 * name exactly as written. Every property is a plain get and set over its backing field, and no
 * member carries PrimaryKey, so the mapping declares no key.
 */
using System;
using System.Data.Linq;
using System.Linq.Expressions;
using LinqToDB;
using LinqToDB.Data;
using LinqToDB.Mapping;

namespace LinqToDB
{
	[Table(Name="VStatementOfAccountToSupplier")]
	public class VStatementOfAccountToSupplier
	{
		/// <summary>
		/// Renaming any of these properties changes the column name it binds to, so a rename must
		/// match the database column.
		/// </summary>
		private string _付款单号;

		[Column(CanBeNull=false)]
		public string 付款单号
		{
			get
			{
				return this._付款单号;
			}
			set
			{
				this._付款单号 = value;
			}
		}
		private System.DateTime _付款日期;

		[Column(CanBeNull=false)]
		public System.DateTime 付款日期
		{
			get
			{
				return this._付款日期;
			}
			set
			{
				this._付款日期 = value;
			}
		}
		/// <summary>
		/// 状态 is a long here, not an int.
		/// </summary>
		private long _状态;

		[Column(CanBeNull=false)]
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
		/// <summary>
		/// All string members are marked CanBeNull=false.
		/// </summary>
		private string _供应商代码;

		[Column(CanBeNull=false)]
		public string 供应商代码
		{
			get
			{
				return this._供应商代码;
			}
			set
			{
				this._供应商代码 = value;
			}
		}
		private string _供应商名称;

		[Column(CanBeNull=false)]
		public string 供应商名称
		{
			get
			{
				return this._供应商名称;
			}
			set
			{
				this._供应商名称 = value;
			}
		}
		private string _结算类型;

		[Column(CanBeNull=false)]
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
		/// 结算日期 and 数量 are the only members typed Nullable and marked CanBeNull=true, so each can
		/// hold null instead of a default value.
		/// </summary>
		private System.Nullable<System.DateTime> _结算日期;

		[Column(CanBeNull=true)]
		public System.Nullable<System.DateTime> 结算日期
		{
			get
			{
				return this._结算日期;
			}
			set
			{
				this._结算日期 = value;
			}
		}
		private string _货号;

		[Column(CanBeNull=false)]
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
		private string _品名;

		[Column(CanBeNull=false)]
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
		private System.Nullable<decimal> _数量;

		[Column(CanBeNull=true)]
		public System.Nullable<decimal> 数量
		{
			get
			{
				return this._数量;
			}
			set
			{
				this._数量 = value;
			}
		}
		private string _单位;

		[Column(CanBeNull=false)]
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
		/// 单价, 折扣 and 额外费用 are non-nullable decimals marked CanBeNull=false, and the class computes
		/// nothing from them or from 数量.
		/// </summary>
		private decimal _单价;

		[Column(CanBeNull=false)]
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
		private decimal _折扣;

		[Column(CanBeNull=false)]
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
		private decimal _额外费用;

		[Column(CanBeNull=false)]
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
		private string _规格;

		[Column(CanBeNull=false)]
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
		private string _货品类型代码;

		[Column(CanBeNull=false)]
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
		private string _货品类型名称;

		[Column(CanBeNull=false)]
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

		/// <summary>
		/// The constructor leaves every field at its default, so strings start as null until a
		/// query or caller sets them.
		/// </summary>
		public VStatementOfAccountToSupplier()
		{
		}
	}
}
