/*
 * Maps rows of VProductionOrder for LinqToDB into one flat object, with each column held in a
 * private field behind a property. Every getter returns its field as is. Every setter writes only
 * when the incoming value differs by that type's own equality, and nothing else is triggered. No
 * property reads or computes from another, so each value stays exactly as the row or the caller
 * supplied it. No member here carries PrimaryKey; HdID and ID are both ordinary columns.
 */
namespace LinqToDB
{
    using LinqToDB.Mapping;
    using System;
    
    [Table(Name="VProductionOrder")]
    public class VProductionOrder
    {
        private System.Guid _HdID;
        
        /// <summary>
        /// String fields start as null in a new instance, even where the property is marked
        /// NotNull. The attribute describes the column, not this field, so the field stays null
        /// until it is assigned or filled from a row.
        /// </summary>
        private string _订货单号;
        
        /// <summary>
        /// DateTime is a non-nullable struct, so these fields start at DateTime.MinValue until
        /// assigned.
        /// </summary>
        private System.DateTime _订货日期;
        
        private System.DateTime _交货日期;
        
        /// <summary>
        /// int fields start at 0. On a fresh instance, assigning 0 fails the setter's != test and
        /// skips the write, which leaves the same result.
        /// </summary>
        private int _状态;
        
        private string _客户代码;
        
        private string _客户名称;
        
        private int _客户类型;
        
        /// <summary>
        /// ID starts as Guid.Empty. Guid equality compares the whole 16-byte value, so only a
        /// different Guid gets past the setter's check.
        /// </summary>
        private System.Guid _ID;
        
        private string _货号;
        
        private string _正唛;
        
        private string _品名;
        
        private string _包装方式;
        
        /// <summary>
        /// decimal fields start at 0m. decimal equality ignores scale, which affects what the
        /// setters below keep.
        /// </summary>
        private decimal _箱数;
        
        private int _装箱数;
        
        private int _内盒;
        
        private decimal _总数量;
        
        private decimal _单价;
        
        private decimal _折扣;
        
        private decimal _额外费用;
        
        private decimal _金额;
        
        private string _联系人;
        
        private string _仓库;
        
        private int _订单类型;
        
        private int _类型;
        
        private string _货品类型代码;
        
        private string _货品类型名称;
        
        private string _单位;
        
        private string _规格;
        
        private string _外箱规格;
        
        private decimal _体积;
        
        private decimal _毛重;
        
        private decimal _净重;
        
        /// <summary>
        /// 制单人 is a non-nullable Guid, while 审核人 is Guid?, so only 审核人 can hold an absent value in
        /// this object.
        /// </summary>
        private System.Guid _制单人;
        
        private System.DateTime _制单日期;
        
        /// <summary>
        /// Guid? starts as null. The lifted != in its setter treats two nulls as equal and treats
        /// null against any Guid as different.
        /// </summary>
        private System.Nullable<System.Guid> _审核人;
        
        /// <summary>
        /// DateTime? starts as null, unlike the plain DateTime fields above, which start at
        /// MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _审核日期;
        
        private string _备注;
        
        /// <summary>
        /// The public parameterless constructor sets nothing, so every field keeps its default
        /// until assigned.
        /// </summary>
        public VProductionOrder()
        {
        }

        /// <summary>
        /// Column() with no name maps each property to a column of the same name. These property
        /// names are therefore the exact column names in generated SQL and must match the table's
        /// columns.
        /// </summary>
        [Column()]
        [NotNull()]
        public System.Guid HdID
        {
            get
            {
                return this._HdID;
            }
            set
            {
                if ((this._HdID != value))
                {
                    this._HdID = value;
                }
            }
        }
        
        [Column()]
        [NotNull()]
        public string 订货单号
        {
            get
            {
                return this._订货单号;
            }
            set
            {
                // string != compares contents, not references. Assigning an equal string held in a
                // different instance keeps the current reference and skips the write.
                if ((this._订货单号 != value))
                {
                    this._订货单号 = value;
                }
            }
        }
        
        [Column()]
        [NotNull()]
        public System.DateTime 订货日期
        {
            get
            {
                return this._订货日期;
            }
            set
            {
                // DateTime != compares ticks only and ignores Kind. A value with equal ticks but a
                // different Kind is treated as unchanged, so the stored Kind stays as it was.
                if ((this._订货日期 != value))
                {
                    this._订货日期 = value;
                }
            }
        }
        
        [Column()]
        [NotNull()]
        public System.DateTime 交货日期
        {
            get
            {
                return this._交货日期;
            }
            set
            {
                if ((this._交货日期 != value))
                {
                    this._交货日期 = value;
                }
            }
        }
        
        [Column()]
        [NotNull()]
        public int 状态
        {
            get
            {
                return this._状态;
            }
            set
            {
                // The setter accepts any int; no range or list of allowed codes is checked here.
                if ((this._状态 != value))
                {
                    this._状态 = value;
                }
            }
        }
        
        [Column()]
        [NotNull()]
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
        
        [Column()]
        [NotNull()]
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
        
        [Column()]
        [Nullable()]
        public int 客户类型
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
        
        /// <summary>
        /// ID is a plain Column here, not a key, and it is stored independently of HdID. Nothing in
        /// this class ties the two together.
        /// </summary>
        [Column()]
        [NotNull()]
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
        
        [Column()]
        [NotNull()]
        public string 货号
        {
            get
            {
                return this._货号;
            }
            set
            {
                if ((this._货号 != value))
                {
                    this._货号 = value;
                }
            }
        }
        
        [Column()]
        [NotNull()]
        public string 正唛
        {
            get
            {
                return this._正唛;
            }
            set
            {
                if ((this._正唛 != value))
                {
                    this._正唛 = value;
                }
            }
        }
        
        [Column()]
        [NotNull()]
        public string 品名
        {
            get
            {
                return this._品名;
            }
            set
            {
                if ((this._品名 != value))
                {
                    this._品名 = value;
                }
            }
        }
        
        [Column()]
        [NotNull()]
        public string 包装方式
        {
            get
            {
                return this._包装方式;
            }
            set
            {
                if ((this._包装方式 != value))
                {
                    this._包装方式 = value;
                }
            }
        }
        
        [Column()]
        [NotNull()]
        public decimal 箱数
        {
            get
            {
                return this._箱数;
            }
            set
            {
                // Example: holding 5.0m, assigning 5.00m compares equal, so the field keeps 5.0m
                // with its single digit of scale.
                if ((this._箱数 != value))
                {
                    this._箱数 = value;
                }
            }
        }
        
        [Column()]
        [NotNull()]
        public int 装箱数
        {
            get
            {
                return this._装箱数;
            }
            set
            {
                if ((this._装箱数 != value))
                {
                    this._装箱数 = value;
                }
            }
        }
        
        [Column()]
        [NotNull()]
        public int 内盒
        {
            get
            {
                return this._内盒;
            }
            set
            {
                if ((this._内盒 != value))
                {
                    this._内盒 = value;
                }
            }
        }
        
        /// <summary>
        /// 总数量 is stored as read; nothing here computes it from 箱数, 装箱数 or 内盒.
        /// </summary>
        [Column()]
        [Nullable()]
        public decimal 总数量
        {
            get
            {
                return this._总数量;
            }
            set
            {
                if ((this._总数量 != value))
                {
                    this._总数量 = value;
                }
            }
        }
        
        [Column()]
        [NotNull()]
        public decimal 单价
        {
            get
            {
                return this._单价;
            }
            set
            {
                // The setter stores any decimal, including zero or negative values; no bounds are
                // enforced in this class.
                if ((this._单价 != value))
                {
                    this._单价 = value;
                }
            }
        }
        
        [Column()]
        [NotNull()]
        public decimal 折扣
        {
            get
            {
                return this._折扣;
            }
            set
            {
                if ((this._折扣 != value))
                {
                    this._折扣 = value;
                }
            }
        }
        
        [Column()]
        [NotNull()]
        public decimal 额外费用
        {
            get
            {
                return this._额外费用;
            }
            set
            {
                if ((this._额外费用 != value))
                {
                    this._额外费用 = value;
                }
            }
        }
        
        /// <summary>
        /// 金额 is stored as read, not derived here from 单价, 折扣, 额外费用 or 总数量. Changing one of those
        /// properties leaves 金额 untouched.
        /// </summary>
        [Column()]
        [Nullable()]
        public decimal 金额
        {
            get
            {
                return this._金额;
            }
            set
            {
                if ((this._金额 != value))
                {
                    this._金额 = value;
                }
            }
        }
        
        /// <summary>
        /// 联系人 is marked Nullable, so readers must expect null here as well as in 规格 and 备注.
        /// </summary>
        [Column()]
        [Nullable()]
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
        
        [Column()]
        [NotNull()]
        public string 仓库
        {
            get
            {
                return this._仓库;
            }
            set
            {
                if ((this._仓库 != value))
                {
                    this._仓库 = value;
                }
            }
        }
        
        /// <summary>
        /// 订单类型 and 类型 are separate int columns with no link between them in this class. Each
        /// accepts any int.
        /// </summary>
        [Column()]
        [NotNull()]
        public int 订单类型
        {
            get
            {
                return this._订单类型;
            }
            set
            {
                if ((this._订单类型 != value))
                {
                    this._订单类型 = value;
                }
            }
        }
        
        [Column()]
        [NotNull()]
        public int 类型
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
        
        [Column()]
        [NotNull()]
        public string 货品类型代码
        {
            get
            {
                return this._货品类型代码;
            }
            set
            {
                if ((this._货品类型代码 != value))
                {
                    this._货品类型代码 = value;
                }
            }
        }
        
        [Column()]
        [NotNull()]
        public string 货品类型名称
        {
            get
            {
                return this._货品类型名称;
            }
            set
            {
                if ((this._货品类型名称 != value))
                {
                    this._货品类型名称 = value;
                }
            }
        }
        
        [Column()]
        [NotNull()]
        public string 单位
        {
            get
            {
                return this._单位;
            }
            set
            {
                if ((this._单位 != value))
                {
                    this._单位 = value;
                }
            }
        }
        
        /// <summary>
        /// 规格 is marked Nullable, while 外箱规格 below is NotNull; both are plain strings in this
        /// class.
        /// </summary>
        [Column()]
        [Nullable()]
        public string 规格
        {
            get
            {
                return this._规格;
            }
            set
            {
                if ((this._规格 != value))
                {
                    this._规格 = value;
                }
            }
        }
        
        [Column()]
        [NotNull()]
        public string 外箱规格
        {
            get
            {
                return this._外箱规格;
            }
            set
            {
                if ((this._外箱规格 != value))
                {
                    this._外箱规格 = value;
                }
            }
        }
        
        /// <summary>
        /// No check ties 体积, 毛重 and 净重 to each other or to zero; any decimal is stored as given.
        /// </summary>
        [Column()]
        [NotNull()]
        public decimal 体积
        {
            get
            {
                return this._体积;
            }
            set
            {
                if ((this._体积 != value))
                {
                    this._体积 = value;
                }
            }
        }
        
        [Column()]
        [NotNull()]
        public decimal 毛重
        {
            get
            {
                return this._毛重;
            }
            set
            {
                if ((this._毛重 != value))
                {
                    this._毛重 = value;
                }
            }
        }
        
        [Column()]
        [NotNull()]
        public decimal 净重
        {
            get
            {
                return this._净重;
            }
            set
            {
                if ((this._净重 != value))
                {
                    this._净重 = value;
                }
            }
        }
        
        [Column()]
        [NotNull()]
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
        
        /// <summary>
        /// 制单日期 cannot be absent in this object and reads as DateTime.MinValue until set. 审核日期
        /// below can be null.
        /// </summary>
        [Column()]
        [NotNull()]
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
        
        [Column()]
        [Nullable()]
        public System.Nullable<System.Guid> 审核人
        {
            get
            {
                return this._审核人;
            }
            set
            {
                // Example: from null, assigning Guid.Empty compares unequal and is stored, so null
                // and Guid.Empty remain distinct states.
                if ((this._审核人 != value))
                {
                    this._审核人 = value;
                }
            }
        }
        
        [Column()]
        [Nullable()]
        public System.Nullable<System.DateTime> 审核日期
        {
            get
            {
                return this._审核日期;
            }
            set
            {
                // Assigning null over a value clears the field, and null over null is skipped.
                // Between two values, the comparison is by ticks, as for the DateTime columns
                // above.
                if ((this._审核日期 != value))
                {
                    this._审核日期 = value;
                }
            }
        }
        
        [Column()]
        [Nullable()]
        public string 备注
        {
            get
            {
                return this._备注;
            }
            set
            {
                // 备注 accepts null. Re-assigning null does nothing, while null against any non-null
                // string counts as a change and is written.
                if ((this._备注 != value))
                {
                    this._备注 = value;
                }
            }
        }
    }
}
