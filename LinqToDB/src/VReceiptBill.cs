/*
 * Maps one row of VReceiptBill for LinqToDB, joining header columns, customer and supplier
 * columns, and per-bill amount columns in a single flat object. Each public property maps to the
 * column of its own name and only stores or returns its field. ID is the one member marked as
 * primary key, so LinqToDB uses it when an operation needs to identify a row, such as an update or
 * delete by object. Apart from the audit pair, value-typed columns use non-nullable types.
 */
namespace LinqToDB
{
    using System;

    /// <summary>
    /// The string in TableAttribute is the queried database object; renaming the class leaves the
    /// mapping as it is.
    /// </summary>
    [LinqToDB.Mapping.TableAttribute("VReceiptBill")]
    public class VReceiptBill
    {
        /// <summary>
        /// The Guid, long, DateTime and decimal fields here, but for the audit pair, are non-nullable
        /// value types, so a row missing a value still reads back as the type's default.
        /// </summary>
        private System.Guid _HdID;
        /// <summary>
        /// String fields have no initializers, so they hold null in a new instance even where the
        /// column is declared NotNull; the attribute describes the column and does not stop null in
        /// C#.
        /// </summary>
        private string _收款单号;
        private System.DateTime _收款日期;
        private string _收款类型;
        private long _状态;
        private System.Guid _CompanyID;
        private string _客户代码;
        private string _客户名称;
        private long _客户类型;
        private System.Guid _SupplierID;
        private string _供应商代码;
        private string _供应商名称;
        private string _联系人;
        private long _结算方式;
        /// <summary>
        /// ID, BillID and HdID are three separate Guid fields, and none is set from another inside
        /// this class.
        /// </summary>
        private System.Guid _ID;
        private System.Guid _BillID;
        private string _单据编号;
        private System.DateTime _单据日期;
        private long _类型;
        /// <summary>
        /// 单据金额, 已收金额, 未收金额 and 本次收款 are stored independently: for example, 单据金额 100 and 已收金额 40 do
        /// not set 未收金额 to 60 here, so each must be read or written as stored.
        /// </summary>
        private decimal _单据金额;
        private decimal _已收金额;
        private decimal _未收金额;
        private decimal _本次收款;
        private System.Guid _制单人;
        private System.DateTime _制单日期;
        /// <summary>
        /// The audit pair is nullable, so an instance can hold null for both until values are
        /// assigned.
        /// </summary>
        private System.Nullable<System.Guid> _审核人;
        private System.Nullable<System.DateTime> _审核日期;
        private string _备注;

        /// <summary>
        /// NotNullAttribute declares the column as not accepting NULL; with the name-less
        /// ColumnAttribute the column name is the property name, so renaming the property changes
        /// the mapped column.
        /// </summary>
        [LinqToDB.Mapping.NotNullAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public System.Guid HdID
        {
            get
            {
                return this._HdID;
            }
            set
            {
                this._HdID = value;
            }
        }

        [LinqToDB.Mapping.NotNullAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public string 收款单号
        {
            get
            {
                return this._收款单号;
            }
            set
            {
                this._收款单号 = value;
            }
        }

        /// <summary>
        /// 收款日期 is a non-nullable DateTime, so a new instance holds DateTime.MinValue until set.
        /// </summary>
        [LinqToDB.Mapping.NotNullAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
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

        [LinqToDB.Mapping.NotNullAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public string 收款类型
        {
            get
            {
                return this._收款类型;
            }
            set
            {
                this._收款类型 = value;
            }
        }

        /// <summary>
        /// 状态, 结算方式 and 类型 are plain long values with no range check or enum, so any 64-bit value
        /// is kept as given.
        /// </summary>
        [LinqToDB.Mapping.NotNullAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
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

        [LinqToDB.Mapping.NullableAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public System.Guid CompanyID
        {
            get
            {
                return this._CompanyID;
            }
            set
            {
                this._CompanyID = value;
            }
        }

        [LinqToDB.Mapping.NotNullAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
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

        [LinqToDB.Mapping.NotNullAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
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

        [LinqToDB.Mapping.ColumnAttribute()]
        [LinqToDB.Mapping.NullableAttribute]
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

        [LinqToDB.Mapping.ColumnAttribute()]
        [LinqToDB.Mapping.NullableAttribute]
        public System.Guid SupplierID
        {
            get
            {
                return this._SupplierID;
            }
            set
            {
                this._SupplierID = value;
            }
        }

        [LinqToDB.Mapping.NotNullAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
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

        [LinqToDB.Mapping.NotNullAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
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

        [LinqToDB.Mapping.NotNullAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public string 联系人
        {
            get
            {
                return this._联系人;
            }
            set
            {
                this._联系人 = value;
            }
        }

        [LinqToDB.Mapping.NotNullAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public long 结算方式
        {
            get
            {
                return this._结算方式;
            }
            set
            {
                this._结算方式 = value;
            }
        }

        /// <summary>
        /// PrimaryKeyAttribute marks ID as the row key; it carries no ColumnAttribute, and its name
        /// is taken from the property like the others.
        /// </summary>
        [LinqToDB.Mapping.NotNullAttribute]
        [LinqToDB.Mapping.PrimaryKeyAttribute()]
        public System.Guid ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
            }
        }

        [LinqToDB.Mapping.NotNullAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public System.Guid BillID
        {
            get
            {
                return this._BillID;
            }
            set
            {
                this._BillID = value;
            }
        }

        [LinqToDB.Mapping.NotNullAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public string 单据编号
        {
            get
            {
                return this._单据编号;
            }
            set
            {
                this._单据编号 = value;
            }
        }

        [LinqToDB.Mapping.NotNullAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public System.DateTime 单据日期
        {
            get
            {
                return this._单据日期;
            }
            set
            {
                this._单据日期 = value;
            }
        }

        [LinqToDB.Mapping.NotNullAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public long 类型
        {
            get
            {
                return this._类型;
            }
            set
            {
                this._类型 = value;
            }
        }

        /// <summary>
        /// As a non-nullable decimal, 单据金额 reads as 0 in a new instance until set, with no way to
        /// tell an unset value from a real zero.
        /// </summary>
        [LinqToDB.Mapping.NotNullAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public decimal 单据金额
        {
            get
            {
                return this._单据金额;
            }
            set
            {
                this._单据金额 = value;
            }
        }

        [LinqToDB.Mapping.NotNullAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public decimal 已收金额
        {
            get
            {
                return this._已收金额;
            }
            set
            {
                this._已收金额 = value;
            }
        }

        [LinqToDB.Mapping.NotNullAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public decimal 未收金额
        {
            get
            {
                return this._未收金额;
            }
            set
            {
                this._未收金额 = value;
            }
        }

        [LinqToDB.Mapping.NotNullAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public decimal 本次收款
        {
            get
            {
                return this._本次收款;
            }
            set
            {
                this._本次收款 = value;
            }
        }

        [LinqToDB.Mapping.NotNullAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public System.Guid 制单人
        {
            get
            {
                return this._制单人;
            }
            set
            {
                this._制单人 = value;
            }
        }

        [LinqToDB.Mapping.NotNullAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public System.DateTime 制单日期
        {
            get
            {
                return this._制单日期;
            }
            set
            {
                this._制单日期 = value;
            }
        }

        /// <summary>
        /// 审核人 is a nullable Guid, so it can hold null, unlike the non-nullable 制单人 above.
        /// </summary>
        [LinqToDB.Mapping.NullableAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public System.Nullable<System.Guid> 审核人
        {
            get
            {
                return this._审核人;
            }
            set
            {
                this._审核人 = value;
            }
        }

        [LinqToDB.Mapping.NullableAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public System.Nullable<System.DateTime> 审核日期
        {
            get
            {
                return this._审核日期;
            }
            set
            {
                this._审核日期 = value;
            }
        }

        /// <summary>
        /// 备注 is a nullable string with no length check, so null and empty text stay distinct.
        /// </summary>
        [LinqToDB.Mapping.NullableAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public string 备注
        {
            get
            {
                return this._备注;
            }
            set
            {
                this._备注 = value;
            }
        }

        /// <summary>
        /// The empty parameterless constructor leaves Guid fields as Guid.Empty, numbers as 0,
        /// dates as DateTime.MinValue and strings as null until properties are set.
        /// </summary>
        public VReceiptBill()
        {
        }
    }
}
