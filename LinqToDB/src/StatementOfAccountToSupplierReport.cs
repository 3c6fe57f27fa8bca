/*
 * Describes one row of the StatementOfAccountToSupplierReport table or view for LinqToDB. Each
 * public property maps to a column of the same name and only stores and returns its field. All
 * value types are nullable, so NULL columns read as null. The class computes nothing, shares no
 * state with the other classes, and has no base type.
 */
namespace LinqToDB
{
    using System;

    /// <summary>
    /// TableAttribute names the database object queried; changing the string redirects every query
    /// using this class.
    /// </summary>
    [LinqToDB.Mapping.TableAttribute("StatementOfAccountToSupplierReport")]
    public class StatementOfAccountToSupplierReport
    {
        /// <summary>
        /// The fields have no initializers, so a fresh instance holds null everywhere until
        /// LinqToDB or a caller sets the properties.
        /// </summary>
        private string _付款单号;
        private System.Nullable<System.DateTime> _付款日期;
        private System.Nullable<long> _状态;
        private string _供应商代码;
        private string _供应商名称;
        private string _结算类型;
        private System.Nullable<System.DateTime> _结算日期;
        private string _货号;
        private string _品名;
        /// <summary>
        /// Only one quantity field, a decimal?, is kept here, so fractional quantities are
        /// preserved.
        /// </summary>
        private System.Nullable<decimal> _数量;
        private string _单位;
        private System.Nullable<decimal> _单价;
        private System.Nullable<decimal> _折扣;
        private System.Nullable<decimal> _额外费用;
        /// <summary>
        /// 金额 is stored independently: nothing here derives it from 数量, 单价, 折扣 or 额外费用, so editing
        /// one leaves the rest unchanged.
        /// </summary>
        private System.Nullable<decimal> _金额;
        private string _规格;
        private string _货品类型代码;
        private string _货品类型名称;

        /// <summary>
        /// ColumnAttribute without a name uses the property name as the column name, so renaming
        /// the property changes the mapped column.
        /// </summary>
        [LinqToDB.Mapping.NullableAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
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

        [LinqToDB.Mapping.ColumnAttribute()]
        [LinqToDB.Mapping.NullableAttribute]
        public System.Nullable<System.DateTime> 付款日期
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
        /// 状态 is a nullable long with no check on its range, so any stored integer or null passes
        /// through unchanged.
        /// </summary>
        [LinqToDB.Mapping.NullableAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public System.Nullable<long> 状态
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

        [LinqToDB.Mapping.ColumnAttribute()]
        [LinqToDB.Mapping.NullableAttribute]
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

        [LinqToDB.Mapping.ColumnAttribute()]
        [LinqToDB.Mapping.NullableAttribute]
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

        [LinqToDB.Mapping.ColumnAttribute()]
        [LinqToDB.Mapping.NullableAttribute]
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
        /// 结算日期 is a nullable DateTime separate from 付款日期; neither is set from the other.
        /// </summary>
        [LinqToDB.Mapping.NullableAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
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

        [LinqToDB.Mapping.NullableAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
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

        [LinqToDB.Mapping.ColumnAttribute()]
        [LinqToDB.Mapping.NullableAttribute]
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

        [LinqToDB.Mapping.ColumnAttribute()]
        [LinqToDB.Mapping.NullableAttribute]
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

        [LinqToDB.Mapping.NullableAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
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

        [LinqToDB.Mapping.NullableAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public System.Nullable<decimal> 单价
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

        [LinqToDB.Mapping.ColumnAttribute()]
        [LinqToDB.Mapping.NullableAttribute]
        public System.Nullable<decimal> 折扣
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

        [LinqToDB.Mapping.NullableAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public System.Nullable<decimal> 额外费用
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

        [LinqToDB.Mapping.NullableAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public System.Nullable<decimal> 金额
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

        [LinqToDB.Mapping.NullableAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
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

        [LinqToDB.Mapping.NullableAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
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

        [LinqToDB.Mapping.NullableAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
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
        /// An empty parameterless constructor leaves every property null and lets LinqToDB create
        /// instances before filling columns.
        /// </summary>
        public StatementOfAccountToSupplierReport()
        {
        }
    }
}
