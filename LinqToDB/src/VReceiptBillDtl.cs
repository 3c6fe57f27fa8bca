/*
 * Maps rows of the VReceiptBillDtl table or view onto objects through LinqToDB attributes. Each
 * property is a plain get and set over its own backing field, with no checks or computed values,
 * so what a query reads is exactly what the class holds. Column names come from the property
 * names, since no Column sets a Name.
 */
using System;
using System.Data.Linq;
using System.Linq.Expressions;
using LinqToDB;
using LinqToDB.Data;
using LinqToDB.Mapping;

namespace LinqToDB
{
	/// <summary>
	/// No member carries PrimaryKey, so this mapping declares no key for these rows.
	/// </summary>
	[Table(Name="VReceiptBillDtl")]
	public class VReceiptBillDtl
	{
		private System.Guid _billId;

		[Column(CanBeNull=false)]
		public System.Guid BillID
		{
			get
			{
				return this._billId;
			}
			set
			{
				this._billId = value;
			}
		}
		private System.Guid _companyId;

		/// <summary>
		/// CompanyID and SupplierID are marked CanBeNull=true, while BillID is marked
		/// CanBeNull=false.
		/// </summary>
		[Column(CanBeNull=true)]
		public System.Guid CompanyID
		{
			get
			{
				return this._companyId;
			}
			set
			{
				this._companyId = value;
			}
		}
		private System.Guid _supplierId;

		[Column(CanBeNull=true)]
		public System.Guid SupplierID
		{
			get
			{
				return this._supplierId;
			}
			set
			{
				this._supplierId = value;
			}
		}
		private string _billNo;

		[Column(CanBeNull=false)]
		public string BillNo
		{
			get
			{
				return this._billNo;
			}
			set
			{
				this._billNo = value;
			}
		}
		private string _mainMark;

		[Column(CanBeNull=false)]
		public string MainMark
		{
			get
			{
				return this._mainMark;
			}
			set
			{
				this._mainMark = value;
			}
		}
		/// <summary>
		/// BillDate is a non-nullable DateTime declared CanBeNull=false.
		/// </summary>
		private System.DateTime _billDate;

		[Column(CanBeNull=false)]
		public System.DateTime BillDate
		{
			get
			{
				return this._billDate;
			}
			set
			{
				this._billDate = value;
			}
		}
		/// <summary>
		/// Type and Status hold raw ints, and nothing in this class gives their values names or
		/// checks their range.
		/// </summary>
		private int _type;

		[Column(CanBeNull=false)]
		public int Type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}
		/// <summary>
		/// The four AMT columns are stored independently, and nothing in this class works out one
		/// amount from another.
		/// </summary>
		private decimal _billAmt;

		[Column(CanBeNull=true)]
		public decimal BillAMT
		{
			get
			{
				return this._billAmt;
			}
			set
			{
				this._billAmt = value;
			}
		}
		private decimal _receiptedAmt;

		[Column(CanBeNull=true)]
		public decimal ReceiptedAMT
		{
			get
			{
				return this._receiptedAmt;
			}
			set
			{
				this._receiptedAmt = value;
			}
		}
		private decimal _unReceiptedAmt;

		[Column(CanBeNull=true)]
		public decimal UnReceiptedAMT
		{
			get
			{
				return this._unReceiptedAmt;
			}
			set
			{
				this._unReceiptedAmt = value;
			}
		}
		private decimal _lastReceiptedAmt;

		[Column(CanBeNull=true)]
		public decimal LastReceiptedAMT
		{
			get
			{
				return this._lastReceiptedAmt;
			}
			set
			{
				this._lastReceiptedAmt = value;
			}
		}
		private int _status;

		[Column(CanBeNull=false)]
		public int Status
		{
			get
			{
				return this._status;
			}
			set
			{
				this._status = value;
			}
		}

		public VReceiptBillDtl()
		{
		}
	}
}
