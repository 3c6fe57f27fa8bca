/*
 * Maps rows of the Permission table onto objects through LinqToDB attributes. Each property only
 * stores into and returns its backing field, and no Column sets a Name, so each column name is the
 * property name.
 */
using System;
using System.Data.Linq;
using System.Linq.Expressions;
using LinqToDB;
using LinqToDB.Data;
using LinqToDB.Mapping;

namespace LinqToDB
{
	[Table(Name="Permission")]
	public class Permission
	{
		private long _id;

		[Column(CanBeNull=false)]
		public long ID
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		private long _parentId;

		[Column(CanBeNull=false)]
		public long ParentID
		{
			get
			{
				return this._parentId;
			}
			set
			{
				this._parentId = value;
			}
		}
		private long _serialNo;

		/// <summary>
		/// SerialNo (key order 0) and UserID (key order 1) together form the composite primary key,
		/// so one row is found by both values; ID and ParentID are ordinary columns.
		/// </summary>
		[PrimaryKey(0)]
		[Column(CanBeNull=false)]
		public long SerialNo
		{
			get
			{
				return this._serialNo;
			}
			set
			{
				this._serialNo = value;
			}
		}
		private System.Guid _userId;

		[PrimaryKey(1)]
		[Column(CanBeNull=false)]
		public System.Guid UserID
		{
			get
			{
				return this._userId;
			}
			set
			{
				this._userId = value;
			}
		}
		private string _caption;

		[Column(CanBeNull=false)]
		public string Caption
		{
			get
			{
				return this._caption;
			}
			set
			{
				this._caption = value;
			}
		}
		private bool _checkBoxState;

		[Column(CanBeNull=false)]
		public bool CheckBoxState
		{
			get
			{
				return this._checkBoxState;
			}
			set
			{
				this._checkBoxState = value;
			}
		}

		public Permission()
		{
		}
	}
}
