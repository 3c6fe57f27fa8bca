-- Selterex database schema (SQLite). One object per mapping class, named as its Table attribute
-- says: a class whose name starts with V maps a VIEW, every other class a TABLE.
--
-- Formulas, used by the views:
--   总数量 = 箱数 × 装箱数 (Qty × PCS); for materials 数量 is Qty, and 个数 = Qty × PCS.
--   金额 = quantity × 单价 × 折扣 + 额外费用 (quantity: 总数量 for goods, 数量 for materials;
--          折扣 a rate, 1 = none).
--   已收金额 / 已付金额 = the sum of the receipt / payment lines that name the bill;
--   未收金额 / 未付金额 = 金额 less that sum.
-- Fixed code: Goods.Category (货品大类) 0 = finished goods; any other value = a material.
-- Goods views take Category 0, the Material views the rest.

-- Users, rights and menus

CREATE TABLE UsersInfo (
	ID          uniqueidentifier NOT NULL,
	Code        nvarchar(50)     NOT NULL PRIMARY KEY,
	Name        nvarchar(50)     NOT NULL,
	Password    nvarchar(50),
	Dept        nvarchar(50),
	Post        nvarchar(50),
	Tel         nvarchar(50),
	Address     nvarchar(100),
	Photo       blob,
	RoleID      uniqueidentifier,
	Permissions nvarchar(50),
	Remark      nvarchar(100)
);

CREATE TABLE Permission (
	ID            bigint           NOT NULL,
	ParentID      bigint           NOT NULL,
	SerialNo      bigint           NOT NULL,
	UserID        uniqueidentifier NOT NULL,
	Caption       nvarchar(50)     NOT NULL,
	CheckBoxState bit              NOT NULL,
	PRIMARY KEY (SerialNo, UserID)
);

CREATE TABLE ButtonPermission (
	ID            INTEGER          PRIMARY KEY AUTOINCREMENT,
	UserID        uniqueidentifier NOT NULL,
	Name          nvarchar(50)     NOT NULL,
	Caption       nvarchar(50)     NOT NULL,
	CheckBoxState bit              NOT NULL
);

CREATE TABLE MainMenu (
	ID            uniqueidentifier NOT NULL,
	ParentID      uniqueidentifier,
	SerialNo      bigint           NOT NULL PRIMARY KEY,
	Name          nvarchar(128),
	Caption       nvarchar(512),
	Subtitle      nvarchar(1024),
	ImagePath     nvarchar(128),
	Description   text,
	CheckBoxState bit              NOT NULL
);

CREATE TABLE TypesList (
	Type    nvarchar(50) NOT NULL,
	No      int          NOT NULL,
	SubType nvarchar(50),
	Name    nvarchar(50) NOT NULL,
	PRIMARY KEY (Type, No)
);

-- Master data

CREATE TABLE Warehouse (
	ID   uniqueidentifier NOT NULL,
	Code nvarchar(50)     NOT NULL PRIMARY KEY,
	Name nvarchar(50)     NOT NULL
);

CREATE TABLE Packaging (
	ID   uniqueidentifier NOT NULL PRIMARY KEY,
	Name nvarchar(50)     NOT NULL
);

CREATE TABLE GoodsType (
	ID   uniqueidentifier NOT NULL PRIMARY KEY,
	Code varchar(3)       NOT NULL,
	Name varchar(50)      NOT NULL
);

CREATE TABLE Goods (
	ID           uniqueidentifier NOT NULL PRIMARY KEY,
	Code         nvarchar(50)     NOT NULL,
	Name         nvarchar(100)    NOT NULL,
	Category     bigint           NOT NULL,
	GoodsTypeID  uniqueidentifier NOT NULL,
	PackingMode  char(1)          NOT NULL,
	Unit         nvarchar(20)     NOT NULL,
	Spec         nvarchar(50)     NOT NULL,
	OuterSpec    nvarchar(50)     NOT NULL,
	PCS          bigint           NOT NULL,
	InnerBox     bigint           NOT NULL,
	Volume       numeric(17, 6)   NOT NULL,
	GrossWeight  numeric(17, 6)   NOT NULL,
	NetWeight    numeric(17, 6)   NOT NULL,
	MainMark     nvarchar(50)     NOT NULL,
	SideMark     nvarchar(50),
	InnerBoxMark nvarchar(50),
	Price        numeric(17, 6)   NOT NULL
);

CREATE TABLE Company (
	ID             uniqueidentifier NOT NULL PRIMARY KEY,
	Code           nvarchar(50)     NOT NULL,
	Name           nvarchar(100)    NOT NULL,
	Type           bigint           NOT NULL,
	PaymentDays    bigint,
	Address        nvarchar(100),
	PostCode       nvarchar(20),
	Contacts       nvarchar(50),
	Tel            nvarchar(50),
	Mobile         nvarchar(50),
	QQ             nvarchar(50),
	Fax            nvarchar(50),
	Bank           nvarchar(100),
	Account        nvarchar(50),
	TaxNo          nvarchar(50),
	InvoiceTitle   nvarchar(100),
	InvoiceAddress nvarchar(100),
	InvoiceTel     nvarchar(50),
	SettleType     nvarchar(50),
	Remark         nvarchar(100)
);

CREATE TABLE Supplier (
	ID             uniqueidentifier NOT NULL PRIMARY KEY,
	Code           nvarchar(50)     NOT NULL,
	Name           nvarchar(100)    NOT NULL,
	Address        nvarchar(100),
	PostCode       nvarchar(20),
	Contacts       nvarchar(50),
	Tel            nvarchar(50),
	Mobile         nvarchar(50),
	QQ             nvarchar(50),
	Fax            nvarchar(50),
	Bank           nvarchar(100),
	Account        nvarchar(50),
	TaxNo          nvarchar(50),
	PayAddress     nvarchar(100),
	PayTitle       nvarchar(100),
	InvoiceAddress nvarchar(100),
	SettleType     nvarchar(50),
	Remark         nvarchar(100)
);

CREATE TABLE CustomerSLSalePrice (
	CustomerID uniqueidentifier NOT NULL,
	GoodsID    uniqueidentifier NOT NULL,
	Price      numeric(17, 6)   NOT NULL,
	PriceNoTax numeric(17, 6)   NOT NULL,
	PRIMARY KEY (CustomerID, GoodsID)
);

CREATE TABLE BOM (
	GoodsID       uniqueidentifier NOT NULL,
	ParentGoodsID uniqueidentifier NOT NULL,
	Qty           numeric(17, 6)   NOT NULL,
	PRIMARY KEY (GoodsID, ParentGoodsID)
);

CREATE TABLE MoldAllot (
	SupplierID uniqueidentifier NOT NULL,
	GoodsID    uniqueidentifier NOT NULL,
	PRIMARY KEY (SupplierID, GoodsID)
);

CREATE TABLE Alert (
	ID         uniqueidentifier NOT NULL PRIMARY KEY,
	Title      nvarchar(100)    NOT NULL,
	Content    nvarchar(1000)   NOT NULL,
	AddTime    datetime         NOT NULL,
	GoodsID    uniqueidentifier,
	BillID     uniqueidentifier,
	UserID     uniqueidentifier,
	CompanyID  uniqueidentifier,
	SupplierID uniqueidentifier
);

CREATE TABLE AccountBook (
	ID   uniqueidentifier NOT NULL PRIMARY KEY,
	Name nvarchar(50)     NOT NULL
);

-- Bills: orders, stock in, stock out

CREATE TABLE OrderHd (
	ID           uniqueidentifier NOT NULL,
	BillNo       nvarchar(50)     NOT NULL PRIMARY KEY,
	BillDate     datetime         NOT NULL,
	DeliveryDate datetime         NOT NULL,
	CompanyID    uniqueidentifier,
	SupplierID   uniqueidentifier,
	WarehouseID  uniqueidentifier NOT NULL,
	Contacts     nvarchar(50),
	Maker        uniqueidentifier NOT NULL,
	MakeDate     datetime         NOT NULL,
	Auditor      uniqueidentifier,
	AuditDate    datetime,
	MainMark     nvarchar(50),
	Remark       nvarchar(100),
	Type         bigint           NOT NULL,
	Status       bigint           NOT NULL,
	OrderType    bigint           NOT NULL
);

CREATE TABLE StockInBillHd (
	ID           uniqueidentifier NOT NULL,
	BillNo       nvarchar(50)     NOT NULL PRIMARY KEY,
	BillDate     datetime         NOT NULL,
	DeliveryDate datetime         NOT NULL,
	CompanyID    uniqueidentifier,
	SupplierID   uniqueidentifier,
	WarehouseID  uniqueidentifier NOT NULL,
	Contacts     nvarchar(50),
	Maker        uniqueidentifier NOT NULL,
	MakeDate     datetime         NOT NULL,
	Auditor      uniqueidentifier,
	AuditDate    datetime,
	MainMark     nvarchar(50),
	Remark       nvarchar(100),
	Type         bigint           NOT NULL,
	Status       bigint           NOT NULL
);

CREATE TABLE StockOutBillHd (
	ID             uniqueidentifier NOT NULL,
	BillNo         nvarchar(50)     NOT NULL PRIMARY KEY,
	WarehouseID    uniqueidentifier NOT NULL,
	OrderID        uniqueidentifier,
	OrderDate      datetime,
	CompanyID      uniqueidentifier,
	SupplierID     uniqueidentifier,
	Contacts       nvarchar(50),
	BillDate       datetime         NOT NULL,
	DeliveryDate   datetime         NOT NULL,
	Maker          uniqueidentifier NOT NULL,
	MakeDate       datetime         NOT NULL,
	Auditor        uniqueidentifier,
	AuditDate      datetime,
	MainMark       nvarchar(50),
	Remark         nvarchar(100),
	Type           bigint           NOT NULL,
	Status         bigint           NOT NULL,
	BillAMT        numeric(17, 6),
	UnReceiptedAMT numeric(17, 6)
);

CREATE TABLE OrderDtl (
	ID         uniqueidentifier NOT NULL PRIMARY KEY,
	HdID       uniqueidentifier NOT NULL,
	GoodsID    uniqueidentifier NOT NULL,
	Qty        numeric(17, 6)   NOT NULL,
	PCS        bigint           NOT NULL,
	InnerBox   bigint           NOT NULL,
	Price      numeric(17, 6)   NOT NULL,
	PriceNoTax numeric(17, 6)   NOT NULL,
	Discount   numeric(17, 6)   NOT NULL,
	OtherFee   numeric(17, 6)   NOT NULL,
	Type       bigint           NOT NULL
);

CREATE TABLE StockInBillDtl (
	ID         uniqueidentifier NOT NULL PRIMARY KEY,
	HdID       uniqueidentifier NOT NULL,
	GoodsID    uniqueidentifier NOT NULL,
	Qty        numeric(17, 6)   NOT NULL,
	PCS        bigint           NOT NULL,
	InnerBox   bigint           NOT NULL,
	Price      numeric(17, 6)   NOT NULL,
	PriceNoTax numeric(17, 6)   NOT NULL,
	Discount   numeric(17, 6)   NOT NULL,
	OtherFee   numeric(17, 6)   NOT NULL,
	Type       bigint           NOT NULL
);

CREATE TABLE StockOutBillDtl (
	ID         uniqueidentifier NOT NULL PRIMARY KEY,
	HdID       uniqueidentifier NOT NULL,
	GoodsID    uniqueidentifier NOT NULL,
	Qty        numeric(17, 6)   NOT NULL,
	PCS        bigint           NOT NULL,
	InnerBox   bigint           NOT NULL,
	Price      numeric(17, 6)   NOT NULL,
	PriceNoTax numeric(17, 6)   NOT NULL,
	Discount   numeric(17, 6)   NOT NULL,
	OtherFee   numeric(17, 6)   NOT NULL,
	Type       bigint           NOT NULL
);

-- Receipts and payments

CREATE TABLE ReceiptBillHd (
	ID         uniqueidentifier NOT NULL,
	BillNo     nvarchar(50)     NOT NULL PRIMARY KEY,
	BillDate   datetime         NOT NULL,
	Type       nvarchar(50)     NOT NULL,
	Status     bigint           NOT NULL,
	CompanyID  uniqueidentifier,
	SupplierID uniqueidentifier,
	Contacts   nvarchar(50),
	SettleMode bigint           NOT NULL,
	Maker      uniqueidentifier NOT NULL,
	MakeDate   datetime         NOT NULL,
	Auditor    uniqueidentifier,
	AuditDate  datetime,
	Remark     nvarchar(100)
);

CREATE TABLE PaymentBillHd (
	ID         uniqueidentifier NOT NULL,
	BillNo     nvarchar(50)     NOT NULL PRIMARY KEY,
	BillDate   datetime         NOT NULL,
	Type       bigint           NOT NULL,
	Status     bigint           NOT NULL,
	CompanyID  uniqueidentifier,
	SupplierID uniqueidentifier,
	Contacts   nvarchar(50),
	SettleMode bigint           NOT NULL,
	Maker      uniqueidentifier NOT NULL,
	MakeDate   datetime         NOT NULL,
	Auditor    uniqueidentifier,
	AuditDate  datetime,
	Remark     nvarchar(100)
);

CREATE TABLE ReceiptBillDtl (
	ID     uniqueidentifier NOT NULL PRIMARY KEY,
	HdID   uniqueidentifier NOT NULL,
	BillID uniqueidentifier NOT NULL,
	Amount numeric(17, 6)   NOT NULL
);

CREATE TABLE PaymentBillDtl (
	ID     uniqueidentifier NOT NULL PRIMARY KEY,
	HdID   uniqueidentifier NOT NULL,
	BillID uniqueidentifier NOT NULL,
	Amount numeric(17, 6)   NOT NULL
);

-- Inventory and stocktaking

CREATE TABLE Inventory (
	ID          uniqueidentifier NOT NULL PRIMARY KEY,
	WarehouseID uniqueidentifier NOT NULL,
	GoodsID     uniqueidentifier NOT NULL,
	BillNo      nvarchar(50)     NOT NULL,
	PostDate    datetime         NOT NULL,
	MakeDate    datetime         NOT NULL,
	Qty         numeric(17, 6)   NOT NULL,
	PCS         bigint           NOT NULL,
	InnerBox    bigint           NOT NULL,
	Price       numeric(17, 6)   NOT NULL,
	Discount    numeric(17, 6)   NOT NULL,
	OtherFee    numeric(17, 6)   NOT NULL
);

CREATE TABLE Stocktaking (
	Warehouse    nvarchar(50)   NOT NULL,
	Goods        nvarchar(50)   NOT NULL PRIMARY KEY,
	Qty          numeric(17, 6) NOT NULL,
	Checker      nvarchar(50)   NOT NULL,
	CheckingDate datetime       NOT NULL
);

-- Statement reports

CREATE TABLE StatementOfAccountToCustomerReport (
	收款单号   nvarchar(50),
	收款日期   datetime,
	状态     bigint,
	客户代码   nvarchar(50),
	客户名称   nvarchar(100),
	客户类型   bigint,
	结算类型   nvarchar(50),
	出库日期   datetime,
	货号     nvarchar(50),
	正唛     nvarchar(50),
	品名     nvarchar(100),
	箱数     numeric(17, 6),
	装箱数    bigint,
	内盒     bigint,
	总数量    numeric(38, 6),
	单位     nvarchar(20),
	单价     numeric(17, 6),
	折扣     numeric(17, 6),
	额外费用   numeric(17, 6),
	金额     numeric(17, 6),
	包装方式   char(1),
	货品类型代码 varchar(3),
	货品类型名称 varchar(50),
	规格     nvarchar(50),
	外箱规格   nvarchar(50),
	体积     numeric(17, 6),
	毛重     numeric(17, 6),
	净重     numeric(17, 6)
);

CREATE TABLE StatementOfAccountToSupplierReport (
	付款单号   nvarchar(50),
	付款日期   datetime,
	状态     bigint,
	供应商代码  nvarchar(50),
	供应商名称  nvarchar(100),
	结算类型   nvarchar(50),
	结算日期   datetime,
	货号     nvarchar(50),
	品名     nvarchar(100),
	数量     numeric(17, 6),
	单位     nvarchar(20),
	单价     numeric(17, 6),
	折扣     numeric(17, 6),
	额外费用   numeric(17, 6),
	金额     numeric(17, 6),
	规格     nvarchar(50),
	货品类型代码 varchar(3),
	货品类型名称 varchar(50)
);

-- Views: users and master data

CREATE VIEW VUsersInfo AS
SELECT ID, Photo AS 照片, Name AS 姓名, Code AS 账号, Dept AS 部门, Post AS 职位, Tel AS 电话,
	Address AS 地址, Remark AS 备注
FROM UsersInfo;

CREATE VIEW VCompany AS
SELECT ID, Code AS 代码, Name AS 名称, Type AS 客户类型, PaymentDays AS 账期, Address AS 地址,
	PostCode AS 邮编, Contacts AS 联系人, Tel AS 联系电话, Mobile AS 联系手机, QQ, Fax AS 传真,
	Bank AS 开户行, Account AS 帐号, TaxNo AS 税号, InvoiceTitle AS 开票抬头,
	InvoiceAddress AS 开票地址, InvoiceTel AS 开票电话, Remark AS 备注
FROM Company;

CREATE VIEW VSupplier AS
SELECT ID, Code AS 代码, Name AS 名称, Address AS 地址, PostCode AS 邮编, Contacts AS 联系人,
	Tel AS 联系电话, Mobile AS 联系手机, QQ, Fax AS 传真, Bank AS 开户行, Account AS 帐号,
	TaxNo AS 税号, PayAddress AS 付款地址, PayTitle AS 付款抬头, InvoiceAddress AS 发票地址,
	Remark AS 备注
FROM Supplier;

CREATE VIEW VPackaging AS
SELECT ID, Name AS 包装名称 FROM Packaging;

CREATE VIEW VAlert AS
SELECT ID, Title AS 标题, Content AS 内容, AddTime AS 添加时间, GoodsID, BillID, UserID, CompanyID,
	SupplierID
FROM Alert;

CREATE VIEW VAccountBook AS
SELECT ID, Name AS 名称 FROM AccountBook;

CREATE VIEW VGoodsType AS
SELECT ID, Code AS 代码, Name AS 名称 FROM GoodsType;

CREATE VIEW VGoods AS
SELECT g.ID, g.Code AS 货号, g.Name AS 品名, t.Code AS 货品类型代码, t.Name AS 货品类型名称,
	g.PackingMode AS 包装方式, g.Unit AS 单位, g.Spec AS 规格, g.OuterSpec AS 外箱规格,
	g.PCS AS 装箱数, g.InnerBox AS 内盒, g.Volume AS 体积, g.GrossWeight AS 毛重,
	g.NetWeight AS 净重, g.MainMark AS 正唛, g.SideMark AS 侧唛, g.InnerBoxMark AS 内盒唛,
	g.Price AS 单价
FROM Goods g JOIN GoodsType t ON t.ID = g.GoodsTypeID
WHERE g.Category = 0;

CREATE VIEW VMaterial AS
SELECT g.ID, g.Code AS 货号, g.Name AS 品名, g.Category AS 货品大类, t.Code AS 货品类型代码,
	t.Name AS 货品类型名称, g.Unit AS 单位, g.Spec AS 规格, g.NetWeight AS 净重, g.Price AS 单价
FROM Goods g JOIN GoodsType t ON t.ID = g.GoodsTypeID
WHERE g.Category <> 0;

CREATE VIEW VGoodsByCustomerSLSalePrice AS
SELECT g.ID, p.CustomerID, g.Code AS 货号, g.Name AS 品名, g.Unit AS 单位, g.Spec AS 规格,
	p.Price AS 单价, p.PriceNoTax AS 不含税单价
FROM CustomerSLSalePrice p JOIN Goods g ON g.ID = p.GoodsID;

CREATE VIEW VGoodsByBOM AS
SELECT g.ID, b.ParentGoodsID, g.Code AS 货号, g.Name AS 品名, g.Category AS 货品大类,
	g.Unit AS 单位, g.Spec AS 规格, b.Qty AS 数量
FROM BOM b JOIN Goods g ON g.ID = b.GoodsID;

CREATE VIEW VParentGoodsByBOM AS
SELECT g.ID, b.GoodsID, g.Code AS 货号, g.Name AS 品名, g.Category AS 货品大类,
	g.Unit AS 单位, g.Spec AS 规格, b.Qty AS 数量
FROM BOM b JOIN Goods g ON g.ID = b.ParentGoodsID;

CREATE VIEW VGoodsByMoldAllot AS
SELECT g.ID, m.SupplierID, g.Code AS 货号, g.Name AS 品名, g.Category AS 货品大类,
	g.Unit AS 单位, g.Spec AS 规格
FROM MoldAllot m JOIN Goods g ON g.ID = m.GoodsID;

-- Views: orders

CREATE VIEW VOrder AS
SELECT h.ID AS HdID, h.BillNo AS 订货单号, h.BillDate AS 订货日期, h.DeliveryDate AS 交货日期,
	h.OrderType AS 订单类型, h.Status AS 状态, h.CompanyID, h.SupplierID, d.ID, d.GoodsID,
	g.Code AS 货号, g.Name AS 品名, d.Qty AS 箱数, d.PCS AS 装箱数, d.InnerBox AS 内盒,
	d.Price AS 单价, d.Discount AS 折扣, d.OtherFee AS 额外费用, d.Type AS 类型
FROM OrderHd h JOIN OrderDtl d ON d.HdID = h.ID JOIN Goods g ON g.ID = d.GoodsID;

CREATE VIEW VProductionOrder AS
SELECT h.ID AS HdID, h.BillNo AS 订货单号, h.BillDate AS 订货日期, h.DeliveryDate AS 交货日期,
	h.Status AS 状态, c.Code AS 客户代码, c.Name AS 客户名称, c.Type AS 客户类型, d.ID,
	g.Code AS 货号, g.MainMark AS 正唛, g.Name AS 品名, g.PackingMode AS 包装方式, d.Qty AS 箱数,
	d.PCS AS 装箱数, d.InnerBox AS 内盒, d.Qty * d.PCS AS 总数量, d.Price AS 单价,
	d.Discount AS 折扣, d.OtherFee AS 额外费用,
	d.Qty * d.PCS * d.Price * d.Discount + d.OtherFee AS 金额, h.Contacts AS 联系人,
	w.Name AS 仓库, h.OrderType AS 订单类型, h.Type AS 类型, t.Code AS 货品类型代码,
	t.Name AS 货品类型名称, g.Unit AS 单位, g.Spec AS 规格, g.OuterSpec AS 外箱规格,
	g.Volume AS 体积, g.GrossWeight AS 毛重, g.NetWeight AS 净重, h.Maker AS 制单人,
	h.MakeDate AS 制单日期, h.Auditor AS 审核人, h.AuditDate AS 审核日期, h.Remark AS 备注
FROM OrderHd h JOIN OrderDtl d ON d.HdID = h.ID JOIN Company c ON c.ID = h.CompanyID
	JOIN Warehouse w ON w.ID = h.WarehouseID JOIN Goods g ON g.ID = d.GoodsID
	JOIN GoodsType t ON t.ID = g.GoodsTypeID;

CREATE VIEW VFSMOrder AS
SELECT h.ID AS HdID, h.BillNo AS 订货单号, h.BillDate AS 订货日期, h.DeliveryDate AS 交货日期,
	h.Status AS 状态, s.Name AS 供应商, d.ID, g.Code AS 货号, g.MainMark AS 正唛, g.Name AS 品名,
	d.Qty AS 数量, d.Price AS 单价, d.Discount AS 折扣, d.OtherFee AS 额外费用,
	d.Qty * d.Price * d.Discount + d.OtherFee AS 金额, COALESCE(h.Contacts, '') AS 联系人,
	w.Name AS 仓库, h.OrderType AS 订单类型, h.Type AS 类型, t.Code AS 货品类型代码,
	t.Name AS 货品类型名称, g.Unit AS 单位, g.Spec AS 规格, h.Maker AS 制单人,
	h.MakeDate AS 制单日期, h.Auditor AS 审核人, h.AuditDate AS 审核日期
FROM OrderHd h JOIN OrderDtl d ON d.HdID = h.ID JOIN Supplier s ON s.ID = h.SupplierID
	JOIN Warehouse w ON w.ID = h.WarehouseID JOIN Goods g ON g.ID = d.GoodsID
	JOIN GoodsType t ON t.ID = g.GoodsTypeID;

CREATE VIEW VProductionOrderDtlForPrint AS
SELECT d.ID, d.HdID, d.GoodsID, g.Code AS 货号, g.MainMark AS 正唛, g.SideMark AS 侧唛,
	g.InnerBoxMark AS 内盒唛
FROM OrderDtl d JOIN Goods g ON g.ID = d.GoodsID;

CREATE VIEW VOrderDtlByBOM AS
SELECT d.ID, d.HdID, b.GoodsID, d.GoodsID AS ParentGoodsID, d.Qty * b.Qty AS Qty, d.PCS,
	d.InnerBox, d.Price, d.PriceNoTax, d.Discount, d.OtherFee, d.Type
FROM OrderHd h JOIN OrderDtl d ON d.HdID = h.ID JOIN BOM b ON b.ParentGoodsID = d.GoodsID
WHERE h.CompanyID IS NOT NULL;

CREATE VIEW VFSMOrderDtlByMoldList AS
SELECT d.ID, d.HdID, b.GoodsID, d.GoodsID AS ParentGoodsID, d.Qty * b.Qty AS Qty, d.PCS,
	d.InnerBox, d.Price, d.PriceNoTax, d.Discount, d.OtherFee, d.Type
FROM OrderHd h JOIN OrderDtl d ON d.HdID = h.ID JOIN BOM b ON b.ParentGoodsID = d.GoodsID
WHERE h.SupplierID IS NOT NULL;

-- two BOM levels: the line's goods, its children, and their children
CREATE VIEW VFSMOrderDtlByMoldMaterial AS
SELECT d.ID, d.HdID, m.GoodsID, m.ParentGoodsID, d.Qty * b.Qty * m.Qty AS Qty, d.PCS,
	d.InnerBox, d.Price, d.PriceNoTax, d.Discount, d.OtherFee, d.Type
FROM OrderHd h JOIN OrderDtl d ON d.HdID = h.ID JOIN BOM b ON b.ParentGoodsID = d.GoodsID
	JOIN BOM m ON m.ParentGoodsID = b.GoodsID
WHERE h.SupplierID IS NOT NULL;

-- Views: stock in

CREATE VIEW VStockInBill AS
SELECT h.ID AS HdID, h.BillNo AS 入库单号, h.BillDate AS 入库日期, COALESCE(s.Name, '') AS 供应商,
	h.Contacts AS 联系人, w.Name AS 仓库, h.Type AS 类型, h.Status AS 状态, d.ID,
	g.Code AS 货号, g.MainMark AS 正唛, g.Name AS 品名, g.PackingMode AS 包装方式,
	d.Qty AS 箱数, d.PCS AS 装箱数, d.InnerBox AS 内盒, d.Qty * d.PCS AS 总数量, d.Price AS 单价,
	d.Discount AS 折扣, d.OtherFee AS 额外费用,
	d.Qty * d.PCS * d.Price * d.Discount + d.OtherFee AS 金额, t.Code AS 货品类型代码,
	t.Name AS 货品类型名称, g.Unit AS 单位, g.Spec AS 规格, h.Maker AS 制单人,
	h.MakeDate AS 制单日期, h.Auditor AS 审核人, h.AuditDate AS 审核日期
FROM StockInBillHd h JOIN StockInBillDtl d ON d.HdID = h.ID
	LEFT JOIN Supplier s ON s.ID = h.SupplierID LEFT JOIN Warehouse w ON w.ID = h.WarehouseID
	JOIN Goods g ON g.ID = d.GoodsID JOIN GoodsType t ON t.ID = g.GoodsTypeID
WHERE g.Category = 0;

CREATE VIEW VMaterialStockInBill AS
SELECT h.ID AS HdID, h.BillNo AS 入库单号, h.BillDate AS 入库日期, COALESCE(s.Name, '') AS 供应商,
	h.Contacts AS 联系人, w.Name AS 仓库, h.Type AS 类型, h.Status AS 状态, d.ID,
	g.Code AS 货号, g.Name AS 品名, d.Qty AS 数量, d.Price AS 单价, d.Discount AS 折扣,
	d.OtherFee AS 额外费用, d.Qty * d.Price * d.Discount + d.OtherFee AS 金额,
	t.Code AS 货品类型代码, t.Name AS 货品类型名称, g.Unit AS 单位, g.Spec AS 规格,
	h.Maker AS 制单人, h.MakeDate AS 制单日期, h.Auditor AS 审核人, h.AuditDate AS 审核日期
FROM StockInBillHd h JOIN StockInBillDtl d ON d.HdID = h.ID
	LEFT JOIN Supplier s ON s.ID = h.SupplierID LEFT JOIN Warehouse w ON w.ID = h.WarehouseID
	JOIN Goods g ON g.ID = d.GoodsID JOIN GoodsType t ON t.ID = g.GoodsTypeID
WHERE g.Category <> 0;

CREATE VIEW VStockInBillDtlByBOM AS
SELECT d.ID, d.HdID, b.GoodsID, d.GoodsID AS ParentGoodsID, d.Qty * b.Qty AS Qty, d.PCS,
	d.InnerBox, d.Price, d.PriceNoTax, d.Discount, d.OtherFee, d.Type
FROM StockInBillDtl d JOIN BOM b ON b.ParentGoodsID = d.GoodsID;

-- Views: stock out

CREATE VIEW VStockOutBill AS
SELECT h.ID AS HdID, h.BillNo AS 出库单号, h.BillDate AS 出库日期, h.DeliveryDate AS 交货日期,
	h.Status AS 状态, COALESCE(c.Code, '') AS 客户代码, COALESCE(c.Name, '') AS 客户名称,
	c.Type AS 客户类型, d.ID, g.Code AS 货号, g.MainMark AS 正唛, g.Name AS 品名, d.Qty AS 箱数,
	d.PCS AS 装箱数, d.InnerBox AS 内盒, d.Qty * d.PCS AS 总数量, d.Price AS 单价,
	d.Discount AS 折扣, d.OtherFee AS 额外费用,
	d.Qty * d.PCS * d.Price * d.Discount + d.OtherFee AS 金额, g.PackingMode AS 包装方式,
	t.Code AS 货品类型代码, t.Name AS 货品类型名称, g.Unit AS 单位, g.Spec AS 规格,
	g.OuterSpec AS 外箱规格, g.Volume AS 体积, g.GrossWeight AS 毛重, g.NetWeight AS 净重,
	COALESCE(h.Contacts, '') AS 联系人, w.Name AS 仓库, h.Type AS 类型, h.Maker AS 制单人,
	h.MakeDate AS 制单日期, h.Auditor AS 审核人, h.AuditDate AS 审核日期, h.Remark AS 备注
FROM StockOutBillHd h JOIN StockOutBillDtl d ON d.HdID = h.ID
	LEFT JOIN Company c ON c.ID = h.CompanyID JOIN Warehouse w ON w.ID = h.WarehouseID
	JOIN Goods g ON g.ID = d.GoodsID JOIN GoodsType t ON t.ID = g.GoodsTypeID
WHERE g.Category = 0;

CREATE VIEW VMaterialStockOutBill AS
SELECT h.ID AS HdID, h.BillNo AS 出库单号, h.BillDate AS 出库日期, h.DeliveryDate AS 交货日期,
	COALESCE(s.Name, '') AS 供应商, COALESCE(h.Contacts, '') AS 联系人, w.Name AS 仓库,
	h.Type AS 类型, h.Status AS 状态, d.ID, g.Code AS 货号, g.Name AS 品名, d.Qty AS 数量,
	d.Price AS 单价, d.Discount AS 折扣, d.OtherFee AS 额外费用,
	d.Qty * d.Price * d.Discount + d.OtherFee AS 金额, t.Code AS 货品类型代码,
	t.Name AS 货品类型名称, g.Unit AS 单位, g.Spec AS 规格, h.Maker AS 制单人,
	h.MakeDate AS 制单日期, h.Auditor AS 审核人, h.AuditDate AS 审核日期
FROM StockOutBillHd h JOIN StockOutBillDtl d ON d.HdID = h.ID
	LEFT JOIN Supplier s ON s.ID = h.SupplierID JOIN Warehouse w ON w.ID = h.WarehouseID
	JOIN Goods g ON g.ID = d.GoodsID JOIN GoodsType t ON t.ID = g.GoodsTypeID
WHERE g.Category <> 0;

CREATE VIEW VStockOutBillDtlByBOM AS
SELECT d.ID, d.HdID, b.GoodsID, d.GoodsID AS ParentGoodsID, d.Qty * b.Qty AS Qty, d.PCS,
	d.InnerBox, d.Price, d.PriceNoTax, d.Discount, d.OtherFee, d.Type
FROM StockOutBillDtl d JOIN BOM b ON b.ParentGoodsID = d.GoodsID;

-- one row a stock-out bill with goods lines: their totals, and what the receipts settled
CREATE VIEW VSalesBillSummary AS
SELECT h.ID AS HdID, h.BillNo AS 出库单号, h.BillDate AS 出库日期, h.DeliveryDate AS 交货日期,
	COALESCE(c.Code, '') AS 客户代码, COALESCE(c.Name, '') AS 客户名称, c.Type AS 客户类型,
	COALESCE(h.Contacts, '') AS 联系人, h.Status AS 状态, COALESCE(c.SettleType, '') AS 结算类型,
	l.箱数, l.总数量, l.金额, COALESCE(r.Amount, 0) AS 已收金额,
	l.金额 - COALESCE(r.Amount, 0) AS 未收金额, h.Maker AS 制单人, h.MakeDate AS 制单日期,
	h.Auditor AS 审核人, h.AuditDate AS 审核日期
FROM StockOutBillHd h
	JOIN (SELECT HdID, SUM(箱数) AS 箱数, SUM(总数量) AS 总数量, SUM(金额) AS 金额
		FROM VStockOutBill GROUP BY HdID) l ON l.HdID = h.ID
	LEFT JOIN Company c ON c.ID = h.CompanyID
	LEFT JOIN (SELECT BillID, SUM(Amount) AS Amount FROM ReceiptBillDtl GROUP BY BillID) r
		ON r.BillID = h.ID;
