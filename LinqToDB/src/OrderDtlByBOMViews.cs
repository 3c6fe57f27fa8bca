#pragma warning disable 1591

namespace LinqToDB
{
	/// <summary>
	/// When the table attribute is given a name, LINQ to DB uses that string rather than the class
	/// name to find the view. The string must therefore match the view name as the database
	/// resolves it.
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute("VOrderDtlByBOM")]
	public class VOrderDtlByBOM
	{
		/// <summary>
		/// ID is the only member marked as primary key, so LINQ to DB uses it alone to find the row
		/// when an object of this class is updated or deleted by entity.
		/// </summary>
		[global::LinqToDB.Mapping.PrimaryKeyAttribute            , global::LinqToDB.Mapping.NotNullAttribute                                ] public global::System.Guid ID
		{
			get { return this.id;  }
			set { this.id = value; }
		}

		/// <summary>
		/// A column attribute without a name maps to a column with the same name as the property.
		/// Renaming a property here therefore also changes the column it reads, unless an explicit
		/// name is added to the attribute.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute                , global::LinqToDB.Mapping.NotNullAttribute                                ] public global::System.Guid HdID
		{
			get { return this.hdId;  }
			set { this.hdId = value; }
		}

		[global::LinqToDB.Mapping.ColumnAttribute                , global::LinqToDB.Mapping.NotNullAttribute                                ] public global::System.Guid GoodsID
		{
			get { return this.goodsId;  }
			set { this.goodsId = value; }
		}

		[global::LinqToDB.Mapping.ColumnAttribute                , global::LinqToDB.Mapping.NotNullAttribute                                ] public global::System.Guid ParentGoodsID
		{
			get { return this.parentGoodsId;  }
			set { this.parentGoodsId = value; }
		}

		/// <summary>
		/// Qty is the only member in this class marked Nullable; every other column carries
		/// NotNull.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute                , global::LinqToDB.Mapping.NullableAttribute                               ] public decimal Qty
		{
			get { return this.qty;  }
			set { this.qty = value; }
		}

		/// <summary>
		/// PCS, InnerBox and Type are 64-bit integers, while Qty, Price, PriceNoTax, Discount and
		/// OtherFee are decimals. The view's columns must convert to these types when rows are
		/// read.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute                , global::LinqToDB.Mapping.NotNullAttribute                                ] public long PCS
		{
			get { return this.pcs;  }
			set { this.pcs = value; }
		}

		[global::LinqToDB.Mapping.ColumnAttribute                , global::LinqToDB.Mapping.NotNullAttribute                                ] public long InnerBox
		{
			get { return this.innerBox;  }
			set { this.innerBox = value; }
		}

		[global::LinqToDB.Mapping.ColumnAttribute                , global::LinqToDB.Mapping.NotNullAttribute                                ] public decimal Price
		{
			get { return this.price;  }
			set { this.price = value; }
		}

		[global::LinqToDB.Mapping.ColumnAttribute                                                                                                   , global::LinqToDB.Mapping.NotNullAttribute                   ] public decimal PriceNoTax
		{
			get { return this.priceNoTax;  }
			set { this.priceNoTax = value; }
		}

		[global::LinqToDB.Mapping.ColumnAttribute                , global::LinqToDB.Mapping.NotNullAttribute                                ] public decimal Discount
		{
			get { return this.discount;  }
			set { this.discount = value; }
		}

		[global::LinqToDB.Mapping.ColumnAttribute                          , global::LinqToDB.Mapping.NotNullAttribute                      ] public decimal OtherFee
		{
			get { return this.otherFee;  }
			set { this.otherFee = value; }
		}

		[global::LinqToDB.Mapping.ColumnAttribute                          , global::LinqToDB.Mapping.NotNullAttribute                      ] public long Type
		{
			get { return this.type;  }
			set { this.type = value; }
		}

		/// <summary>
		/// Each property reads and writes its field directly with no checks, so any value,
		/// including zero or a negative amount, is stored exactly as given.
		/// </summary>
		private global::System.Guid id;
		private global::System.Guid hdId;
		private global::System.Guid goodsId;
		private global::System.Guid parentGoodsId;
		private decimal qty;
		private long pcs;
		private long innerBox;
		private decimal price;
		private decimal priceNoTax;
		private decimal discount;
		private decimal otherFee;
		private long type;
	}

	/// <summary>
	/// Binds this class to the view VFSMOrderDtlByMoldList. Its members repeat the layout of
	/// VOrderDtlByBOM, so a column added to one view needs a matching edit here if the two classes
	/// are to stay alike.
	/// </summary>
	[global::LinqToDB.Mapping.TableAttribute("VFSMOrderDtlByMoldList")]
	public class VFSMOrderDtlByMoldList
	{
		/// <summary>
		/// As in the class above, ID is the only key member, so entity-based updates and deletes
		/// match on it alone.
		/// </summary>
		[global::LinqToDB.Mapping.PrimaryKeyAttribute            , global::LinqToDB.Mapping.NotNullAttribute                                ] public global::System.Guid ID
		{
			get { return this.id;  }
			set { this.id = value; }
		}

		[global::LinqToDB.Mapping.ColumnAttribute                , global::LinqToDB.Mapping.NotNullAttribute                                ] public global::System.Guid HdID
		{
			get { return this.hdId;  }
			set { this.hdId = value; }
		}

		[global::LinqToDB.Mapping.ColumnAttribute                              , global::LinqToDB.Mapping.NotNullAttribute                  ] public global::System.Guid GoodsID
		{
			get { return this.goodsId;  }
			set { this.goodsId = value; }
		}

		[global::LinqToDB.Mapping.ColumnAttribute                              , global::LinqToDB.Mapping.NotNullAttribute                  ] public global::System.Guid ParentGoodsID
		{
			get { return this.parentGoodsId;  }
			set { this.parentGoodsId = value; }
		}

		/// <summary>
		/// Qty is again the only Nullable-marked column, matching the first class.
		/// </summary>
		[global::LinqToDB.Mapping.ColumnAttribute                , global::LinqToDB.Mapping.NullableAttribute                               ] public decimal Qty
		{
			get { return this.qty;  }
			set { this.qty = value; }
		}

		[global::LinqToDB.Mapping.ColumnAttribute                              , global::LinqToDB.Mapping.NotNullAttribute                  ] public long PCS
		{
			get { return this.pcs;  }
			set { this.pcs = value; }
		}

		[global::LinqToDB.Mapping.ColumnAttribute                , global::LinqToDB.Mapping.NotNullAttribute                                ] public long InnerBox
		{
			get { return this.innerBox;  }
			set { this.innerBox = value; }
		}

		[global::LinqToDB.Mapping.ColumnAttribute                , global::LinqToDB.Mapping.NotNullAttribute                                ] public decimal Price
		{
			get { return this.price;  }
			set { this.price = value; }
		}

		[global::LinqToDB.Mapping.ColumnAttribute                , global::LinqToDB.Mapping.NotNullAttribute                                ] public decimal PriceNoTax
		{
			get { return this.priceNoTax;  }
			set { this.priceNoTax = value; }
		}

		[global::LinqToDB.Mapping.ColumnAttribute                              , global::LinqToDB.Mapping.NotNullAttribute                  ] public decimal Discount
		{
			get { return this.discount;  }
			set { this.discount = value; }
		}

		[global::LinqToDB.Mapping.ColumnAttribute                , global::LinqToDB.Mapping.NotNullAttribute                                ] public decimal OtherFee
		{
			get { return this.otherFee;  }
			set { this.otherFee = value; }
		}

		[global::LinqToDB.Mapping.ColumnAttribute                              , global::LinqToDB.Mapping.NotNullAttribute                  ] public long Type
		{
			get { return this.type;  }
			set { this.type = value; }
		}

		/// <summary>
		/// These fields start at their type defaults, with zero for the numeric ones, until LINQ to
		/// DB fills them from a row or a caller sets them.
		/// </summary>
		private global::System.Guid id;
		private global::System.Guid hdId;
		private global::System.Guid goodsId;
		private global::System.Guid parentGoodsId;
		private decimal qty;
		private long pcs;
		private long innerBox;
		private decimal price;
		private decimal priceNoTax;
		private decimal discount;
		private decimal otherFee;
		private long type;
	}
}

#pragma warning restore 1591
