/*
 * Maps rows of VPackaging for LinqToDB with an ID key and a 包装名称 string. Each setter compares
 * first and assigns only on a change.
 */
namespace LinqToDB
{
    using LinqToDB.Mapping;
    using System;
    
    [Table(Name="VPackaging")]
    public class VPackaging
    {
        private System.Guid _ID;
        
        private string _包装名称;
        
        public VPackaging()
        {
        }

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
        /// Column() with no name maps to a column named exactly 包装名称, so renaming this property
        /// changes the column that generated SQL reads and writes.
        /// </summary>
        [Column()]
        [NotNull()]
        public string 包装名称
        {
            get
            {
                return this._包装名称;
            }
            set
            {
                if ((this._包装名称 != value))
                {
                    this._包装名称 = value;
                }
            }
        }
    }
}
