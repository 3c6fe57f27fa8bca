/*
 * Maps rows of the Packaging table for LinqToDB. It holds an ID key and a Name string, each in a
 * private field behind a property whose setter writes only when the new value differs.
 */
namespace LinqToDB
{
    using LinqToDB.Mapping;
    using System;
    
    [Table(Name="Packaging")]
    public class Packaging
    {
        private System.Guid _ID;

        private string _Name;
        
        public Packaging()
        {
        }

        /// <summary>
        /// ID is the only member marked PrimaryKey, so it is the column LinqToDB uses to identify a
        /// row of this class.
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
        
        [Column()]
        [NotNull()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if ((this._Name != value))
                {
                    this._Name = value;
                }
            }
        }
    }
}
