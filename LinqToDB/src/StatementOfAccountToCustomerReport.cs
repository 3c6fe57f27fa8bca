/*
 * Describes one row of the StatementOfAccountToCustomerReport table or view so LinqToDB can read
 * it as typed objects. The class attribute names the source, and each public property maps to a
 * column of the same name. Every property only stores and returns its backing field, with no
 * checks or conversions. Every value type is nullable, so a NULL in any column comes back as null
 * rather than as a default. No member computes anything, and there is no required call order
 * beyond LinqToDB creating the object and then filling its properties.
 */
namespace LinqToDB
{
    using System;

    /// <summary>
    /// The string passed to TableAttribute is the database object queried for this class, so
    /// renaming the class leaves the mapping unchanged, but changing this string points every query
    /// at a different table or view.
    /// </summary>
    [LinqToDB.Mapping.TableAttribute("StatementOfAccountToCustomerReport")]
    public class StatementOfAccountToCustomerReport
    {
        /// <summary>
        /// Backing fields carry no mapping attributes and no initializers; LinqToDB maps the public
        /// properties below, and a new instance holds null in every field until a property is set.
        /// </summary>
        private string _收款单号;
        private System.Nullable<System.DateTime> _收款日期;
        private System.Nullable<long> _状态;
        private string _客户代码;
        private string _客户名称;
        private System.Nullable<long> _客户类型;
        private string _结算类型;
        private System.Nullable<System.DateTime> _出库日期;
        private string _货号;
        private string _正唛;
        private string _品名;
        /// <summary>
        /// The C# type picked here sets what each column is converted to when read: the decimal?
        /// fields keep fractional digits, while the long? fields such as the next two hold whole
        /// numbers only.
        /// </summary>
        private System.Nullable<decimal> _箱数;
        private System.Nullable<long> _装箱数;
        private System.Nullable<long> _内盒;
        private System.Nullable<decimal> _总数量;
        private string _单位;
        private System.Nullable<decimal> _单价;
        private System.Nullable<decimal> _折扣;
        private System.Nullable<decimal> _额外费用;
        /// <summary>
        /// None of the fields is derived from another: 金额 is read as stored, not computed from 单价,
        /// 折扣, 额外费用 or 总数量, so changing one of them in memory leaves the others as they were.
        /// </summary>
        private System.Nullable<decimal> _金额;
        private string _包装方式;
        private string _货品类型代码;
        private string _货品类型名称;
        private string _规格;
        private string _外箱规格;
        private System.Nullable<decimal> _体积;
        private System.Nullable<decimal> _毛重;
        private System.Nullable<decimal> _净重;

        /// <summary>
        /// A ColumnAttribute with no arguments takes its column name from the property name, so
        /// renaming this property changes which column is read and written. NullableAttribute marks
        /// the column as accepting NULL, which fits the string type.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute()]
        [LinqToDB.Mapping.NullableAttribute]
        public string 收款单号
        {
            get
            {
                // Returns the stored value as is; an unset instance gives null.
                return this._收款单号;
            }
            set
            {
                // Stores the value without trimming, length check or null check, so an empty
                // string and null stay distinct values.
                this._收款单号 = value;
            }
        }

        /// <summary>
        /// The date is a nullable DateTime, so a row with no date reads as null rather than as
        /// DateTime.MinValue.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute()]
        [LinqToDB.Mapping.NullableAttribute]
        public System.Nullable<System.DateTime> 收款日期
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

        /// <summary>
        /// The order in which NullableAttribute and ColumnAttribute are listed varies between
        /// properties and has no effect on the mapping.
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

        [LinqToDB.Mapping.NullableAttribute]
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

        [LinqToDB.Mapping.NullableAttribute]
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

        /// <summary>
        /// 客户类型 is held as a nullable long with no enum or range check, so any 64-bit value or null
        /// read from the column is kept as is.
        /// </summary>
        [LinqToDB.Mapping.NullableAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public System.Nullable<long> 客户类型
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

        [LinqToDB.Mapping.NullableAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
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

        [LinqToDB.Mapping.NullableAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public System.Nullable<System.DateTime> 出库日期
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

        [LinqToDB.Mapping.ColumnAttribute()]
        [LinqToDB.Mapping.NullableAttribute]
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

        [LinqToDB.Mapping.NullableAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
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

        [LinqToDB.Mapping.NullableAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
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
        /// 箱数 is typed decimal? while the 装箱数 and 内盒 properties below are long?, so only 箱数 can
        /// hold a fractional count.
        /// </summary>
        [LinqToDB.Mapping.ColumnAttribute()]
        [LinqToDB.Mapping.NullableAttribute]
        public System.Nullable<decimal> 箱数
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

        [LinqToDB.Mapping.NullableAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public System.Nullable<long> 装箱数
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

        [LinqToDB.Mapping.NullableAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public System.Nullable<long> 内盒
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

        [LinqToDB.Mapping.NullableAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public System.Nullable<decimal> 总数量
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

        [LinqToDB.Mapping.ColumnAttribute()]
        [LinqToDB.Mapping.NullableAttribute]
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

        [LinqToDB.Mapping.NullableAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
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

        /// <summary>
        /// 金额 is a plain stored value; the setter does not recompute or check it against 单价, 折扣 or
        /// 额外费用.
        /// </summary>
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

        [LinqToDB.Mapping.ColumnAttribute()]
        [LinqToDB.Mapping.NullableAttribute]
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

        [LinqToDB.Mapping.ColumnAttribute()]
        [LinqToDB.Mapping.NullableAttribute]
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

        [LinqToDB.Mapping.ColumnAttribute()]
        [LinqToDB.Mapping.NullableAttribute]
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
        /// The three measurement properties 体积, 毛重 and 净重 are decimal? with no unit conversion or
        /// rounding, so values come back with whatever scale the column holds.
        /// </summary>
        [LinqToDB.Mapping.NullableAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public System.Nullable<decimal> 体积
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

        [LinqToDB.Mapping.NullableAttribute]
        [LinqToDB.Mapping.ColumnAttribute()]
        public System.Nullable<decimal> 毛重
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

        [LinqToDB.Mapping.ColumnAttribute()]
        [LinqToDB.Mapping.NullableAttribute]
        public System.Nullable<decimal> 净重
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

        /// <summary>
        /// The parameterless constructor does nothing, so a new instance has every property null;
        /// LinqToDB can use it to build an object before assigning column values.
        /// </summary>
        public StatementOfAccountToCustomerReport()
        {
        }
    }
}
