/*
 * Maps rows of VProductionOrderDtlForPrint for LinqToDB into three Guid columns and four strings,
 * each in a private field behind a property. Each setter assigns only when the value changes by
 * that type's equality. ID is the primary key; HdID and GoodsID are plain non-null Guid columns.
 * The string columns are marked Nullable.
 */
namespace LinqToDB
{
    using LinqToDB.Mapping;
    using System;
    
    [Table(Name="VProductionOrderDtlForPrint")]
    public class VProductionOrderDtlForPrint
    {
        private System.Guid _ID;
        
        private System.Guid _HdID;
        
        private System.Guid _GoodsID;
        
        private string _货号;
        
        private string _正唛;
        
        private string _侧唛;
        
        private string _内盒唛;
        
        /// <summary>
        /// The public parameterless constructor sets nothing. The Guids start as Guid.Empty and the
        /// strings as null until assigned.
        /// </summary>
        public VProductionOrderDtlForPrint()
        {
        }

        /// <summary>
        /// ID is the only PrimaryKey member here, so row identity for this class rests on it alone.
        /// </summary>
        [PrimaryKey()]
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
        
        /// <summary>
        /// No association is declared on HdID or GoodsID in this class, so joining on them is left
        /// to the query that uses it.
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
        public System.Guid GoodsID
        {
            get
            {
                return this._GoodsID;
            }
            set
            {
                if ((this._GoodsID != value))
                {
                    this._GoodsID = value;
                }
            }
        }
        
        /// <summary>
        /// The four string columns are Nullable, so code reading 货号, 正唛, 侧唛 and 内盒唛 must handle
        /// null.
        /// </summary>
        [Column()]
        [Nullable()]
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
        [Nullable()]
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
        [Nullable()]
        public string 侧唛
        {
            get
            {
                return this._侧唛;
            }
            set
            {
                if ((this._侧唛 != value))
                {
                    this._侧唛 = value;
                }
            }
        }
        
        [Column()]
        [Nullable()]
        public string 内盒唛
        {
            get
            {
                return this._内盒唛;
            }
            set
            {
                // The string != compares contents, so assigning an equal string keeps the current
                // reference and skips the write.
                if ((this._内盒唛 != value))
                {
                    this._内盒唛 = value;
                }
            }
        }
    }
}
