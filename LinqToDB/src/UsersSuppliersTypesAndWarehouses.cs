#pragma warning disable 1591

namespace LinqToDB
{
	using System;

	using LinqToDB;
	using LinqToDB.Mapping;

	[Table("VSupplier")]
	public class VSupplier
	{
		[Column, NotNull] public Guid   ID       { get; set; }
		[Column, NotNull] public string 代码    { get; set; }
		/// <summary>
		/// The key is 名称, not the Guid ID, so operations that locate a row by its entity match on
		/// 名称.
		/// </summary>
		[PrimaryKey, NotNull] public string 名称    { get; set; }
		[Column, Nullable] public string 地址    { get; set; }
		[Column, Nullable] public string 邮编    { get; set; }
		[Column, Nullable] public string 联系人   { get; set; }
		[Column, Nullable] public string 联系电话  { get; set; }
		[Column, Nullable] public string 联系手机  { get; set; }
		[Column, Nullable] public string QQ       { get; set; }
		[Column, Nullable] public string 传真    { get; set; }
		[Column, Nullable] public string 开户行   { get; set; }
		[Column, Nullable] public string 帐号    { get; set; }
		[Column, Nullable] public string 税号    { get; set; }
		[Column, Nullable] public string 付款地址  { get; set; }
		[Column, Nullable] public string 付款抬头  { get; set; }
		[Column, Nullable] public string 发票地址  { get; set; }
		[Column, Nullable] public string 备注    { get; set; }
	}

	[Table("TypesList")]
	public class TypesList
	{
		/// <summary>
		/// Composite key whose numbers set column order, Type first and No second, so only the pair
		/// identifies a row.
		/// </summary>
		[PrimaryKey(0), NotNull] public string Type    { get; set; }
		[PrimaryKey(1), NotNull] public int    No      { get; set; }
		[Column, Nullable] public string SubType { get; set; }
		[Column, NotNull] public string Name    { get; set; }
	}

	[Table("UsersInfo")]
	public class UsersInfo
	{
		[Column, NotNull] public Guid     ID          { get; set; }
		/// <summary>
		/// Code, not ID, is the primary key.
		/// </summary>
		[PrimaryKey, NotNull] public string   Code        { get; set; }
		[Column, NotNull] public string   Name        { get; set; }
		[Column, Nullable] public string   Password    { get; set; }
		[Column, Nullable] public string   Dept        { get; set; }
		[Column, Nullable] public string   Post        { get; set; }
		[Column, Nullable] public string   Tel         { get; set; }
		[Column, Nullable] public string   Address     { get; set; }
		/// <summary>
		/// Binary column, so the photo travels as raw bytes.
		/// </summary>
		[Column, Nullable] public byte[]   Photo       { get; set; }
		/// <summary>
		/// Guid? lets a NULL column value come back as null.
		/// </summary>
		[Column, Nullable] public Guid?    RoleID      { get; set; }
		[Column, Nullable] public string   Permissions { get; set; }
		[Column, Nullable] public string   Remark      { get; set; }
	}

	[Table("VUsersInfo")]
	public class VUsersInfo
	{
		[Column, NotNull] public Guid   ID { get; set; }
		[Column, Nullable] public byte[] 照片 { get; set; }
		[Column, NotNull] public string 姓名 { get; set; }
		/// <summary>
		/// 账号 is the key of this mapping.
		/// </summary>
		[PrimaryKey, NotNull] public string 账号 { get; set; }
		[Column, Nullable] public string 部门 { get; set; }
		[Column, Nullable] public string 职位 { get; set; }
		[Column, Nullable] public string 电话 { get; set; }
		[Column, Nullable] public string 地址 { get; set; }
		[Column, Nullable] public string 备注 { get; set; }
	}

	[Table("Warehouse")]
	public class Warehouse
	{
		[Column, NotNull] public Guid   ID   { get; set; }
		/// <summary>
		/// Code, not ID, is the primary key.
		/// </summary>
		[PrimaryKey, NotNull] public string Code { get; set; }
		[Column, NotNull] public string Name { get; set; }
	}
}

#pragma warning restore 1591
