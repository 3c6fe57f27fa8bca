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

-- Views: receipts and payments

-- one row a stock-out bill with goods lines: its amount, what was received, what is left
CREATE VIEW VReceiptBillDtl AS
SELECT h.ID AS BillID, h.CompanyID, h.SupplierID, h.BillNo, COALESCE(h.MainMark, '') AS MainMark,
	h.BillDate, h.Type, s.金额 AS BillAMT, s.已收金额 AS ReceiptedAMT, s.未收金额 AS UnReceiptedAMT,
	(SELECT d.Amount FROM ReceiptBillDtl d JOIN ReceiptBillHd r ON r.ID = d.HdID
		WHERE d.BillID = h.ID ORDER BY r.BillDate DESC, r.MakeDate DESC LIMIT 1) AS LastReceiptedAMT,
	h.Status
FROM StockOutBillHd h JOIN VSalesBillSummary s ON s.HdID = h.ID;

-- one row a stock-in bill: its amount over goods and material lines, what was paid, what is left
CREATE VIEW VPaymentBillDtl AS
SELECT h.ID AS BillID, h.CompanyID, h.SupplierID, h.BillNo, COALESCE(h.MainMark, '') AS MainMark,
	h.BillDate, h.Type, l.Amount AS BillAMT, COALESCE(p.Amount, 0) AS PaidAMT,
	l.Amount - COALESCE(p.Amount, 0) AS UnPaidAMT,
	(SELECT d.Amount FROM PaymentBillDtl d JOIN PaymentBillHd b ON b.ID = d.HdID
		WHERE d.BillID = h.ID ORDER BY b.BillDate DESC, b.MakeDate DESC LIMIT 1) AS LastPaidAMT,
	h.Status
FROM StockInBillHd h
	JOIN (SELECT HdID, SUM(金额) AS Amount FROM (SELECT HdID, 金额 FROM VStockInBill
		UNION ALL SELECT HdID, 金额 FROM VMaterialStockInBill) GROUP BY HdID) l ON l.HdID = h.ID
	LEFT JOIN (SELECT BillID, SUM(Amount) AS Amount FROM PaymentBillDtl GROUP BY BillID) p
		ON p.BillID = h.ID;

CREATE VIEW VReceiptBill AS
SELECT h.ID AS HdID, h.BillNo AS 收款单号, h.BillDate AS 收款日期, h.Type AS 收款类型,
	h.Status AS 状态, h.CompanyID, COALESCE(c.Code, '') AS 客户代码, COALESCE(c.Name, '') AS 客户名称,
	c.Type AS 客户类型, h.SupplierID, COALESCE(s.Code, '') AS 供应商代码,
	COALESCE(s.Name, '') AS 供应商名称, COALESCE(h.Contacts, '') AS 联系人,
	h.SettleMode AS 结算方式, d.ID, d.BillID, b.BillNo AS 单据编号, b.BillDate AS 单据日期,
	b.Type AS 类型, b.BillAMT AS 单据金额, b.ReceiptedAMT AS 已收金额,
	b.UnReceiptedAMT AS 未收金额, d.Amount AS 本次收款, h.Maker AS 制单人, h.MakeDate AS 制单日期,
	h.Auditor AS 审核人, h.AuditDate AS 审核日期, h.Remark AS 备注
FROM ReceiptBillHd h JOIN ReceiptBillDtl d ON d.HdID = h.ID
	JOIN VReceiptBillDtl b ON b.BillID = d.BillID
	LEFT JOIN Company c ON c.ID = h.CompanyID LEFT JOIN Supplier s ON s.ID = h.SupplierID;

CREATE VIEW VPaymentBill AS
SELECT h.ID AS HdID, h.BillNo AS 付款单号, h.BillDate AS 付款日期, h.Type AS 付款类型,
	h.Status AS 状态, h.CompanyID, COALESCE(c.Code, '') AS 客户代码, COALESCE(c.Name, '') AS 客户名称,
	c.Type AS 客户类型, h.SupplierID, COALESCE(s.Code, '') AS 供应商代码,
	COALESCE(s.Name, '') AS 供应商名称, COALESCE(h.Contacts, '') AS 联系人,
	h.SettleMode AS 结算方式, d.ID, d.BillID, b.BillNo AS 单据编号, b.BillDate AS 单据日期,
	b.Type AS 类型, b.BillAMT AS 单据金额, b.PaidAMT AS 已付金额, b.UnPaidAMT AS 未付金额,
	d.Amount AS 本次付款, h.Maker AS 制单人, h.MakeDate AS 制单日期, h.Auditor AS 审核人,
	h.AuditDate AS 审核日期, h.Remark AS 备注
FROM PaymentBillHd h JOIN PaymentBillDtl d ON d.HdID = h.ID
	JOIN VPaymentBillDtl b ON b.BillID = d.BillID
	LEFT JOIN Company c ON c.ID = h.CompanyID LEFT JOIN Supplier s ON s.ID = h.SupplierID;

-- Views: inventory and stocktaking

CREATE VIEW VInventory AS
SELECT g.Code AS 货号, g.Name AS 品名, g.PackingMode AS 包装方式, i.Qty AS 箱数, i.PCS AS 装箱数,
	i.InnerBox AS 内盒, i.Qty * i.PCS AS 总数量, i.Price AS 单价, i.Discount AS 折扣,
	i.OtherFee AS 额外费用, i.Qty * i.PCS * i.Price * i.Discount + i.OtherFee AS 金额,
	t.Code AS 货品类型代码, t.Name AS 货品类型名称, g.Unit AS 单位, g.Spec AS 规格,
	g.OuterSpec AS 外箱规格, g.Volume AS 体积, g.GrossWeight AS 毛重, g.NetWeight AS 净重,
	i.PostDate AS 登帐日期, i.BillNo AS 单据编号, i.MakeDate AS 制单日期
FROM Inventory i JOIN Goods g ON g.ID = i.GoodsID JOIN GoodsType t ON t.ID = g.GoodsTypeID
WHERE g.Category = 0;

CREATE VIEW VInventoryGroupByGoods AS
SELECT g.Code AS 货号, g.Name AS 品名, g.PackingMode AS 包装方式, SUM(i.Qty) AS 箱数,
	g.PCS AS 装箱数, g.InnerBox AS 内盒, SUM(i.Qty * i.PCS) AS 总数量, g.Price AS 单价,
	SUM(i.Qty * i.PCS * i.Price * i.Discount + i.OtherFee) AS 金额, t.Code AS 货品类型代码,
	t.Name AS 货品类型名称, g.Unit AS 单位, g.Spec AS 规格, g.OuterSpec AS 外箱规格,
	g.Volume AS 体积, g.GrossWeight AS 毛重, g.NetWeight AS 净重
FROM Inventory i JOIN Goods g ON g.ID = i.GoodsID JOIN GoodsType t ON t.ID = g.GoodsTypeID
WHERE g.Category = 0
GROUP BY g.ID;

CREATE VIEW VMaterialInventory AS
SELECT g.Code AS 货号, g.Name AS 品名, g.Category AS 货品大类, i.Qty AS 数量, g.NetWeight AS 净重,
	i.Qty * i.PCS AS 个数, i.Price AS 单价, i.Discount AS 折扣, i.OtherFee AS 额外费用,
	i.Qty * i.Price * i.Discount + i.OtherFee AS 金额, t.Code AS 货品类型代码,
	t.Name AS 货品类型名称, g.Unit AS 单位, g.Spec AS 规格, i.PostDate AS 登帐日期,
	i.BillNo AS 单据编号, i.MakeDate AS 制单日期
FROM Inventory i JOIN Goods g ON g.ID = i.GoodsID JOIN GoodsType t ON t.ID = g.GoodsTypeID
WHERE g.Category <> 0;

CREATE VIEW VMaterialInventoryGroupByGoods AS
SELECT g.Code AS 货号, g.Name AS 品名, g.Category AS 货品大类, SUM(i.Qty) AS 数量,
	g.NetWeight AS 净重, SUM(i.Qty * i.PCS) AS 个数, g.Price AS 单价,
	SUM(i.Qty * i.Price * i.Discount + i.OtherFee) AS 金额, t.Code AS 货品类型代码,
	t.Name AS 货品类型名称, g.Unit AS 单位, g.Spec AS 规格
FROM Inventory i JOIN Goods g ON g.ID = i.GoodsID JOIN GoodsType t ON t.ID = g.GoodsTypeID
WHERE g.Category <> 0
GROUP BY g.ID;

CREATE VIEW VStocktaking AS
SELECT w.ID AS WarehouseID, g.ID AS GoodsID, w.Name AS 盘点仓库, g.Code AS 货号, g.Name AS 品名,
	s.Qty AS 盘点数量, g.PCS AS 装箱数, g.InnerBox AS 内盒, g.Price AS 单价, s.Checker AS 盘点人,
	s.CheckingDate AS 盘点日期
FROM Stocktaking s JOIN Warehouse w ON w.Code = s.Warehouse JOIN Goods g ON g.Code = s.Goods;

-- 库存数量: the ledger's balance (in less out) for the warehouse and goods counted
CREATE VIEW VProfitAndLoss AS
SELECT v.WarehouseID, v.GoodsID, v.盘点仓库 AS 仓库, v.货号, v.品名, v.盘点数量,
	COALESCE(b.Qty, 0) AS 库存数量, v.盘点数量 - COALESCE(b.Qty, 0) AS 盈亏数量, v.装箱数, v.内盒,
	v.单价
FROM VStocktaking v
	LEFT JOIN (SELECT WarehouseID, GoodsID, SUM(Qty) AS Qty FROM Inventory
		GROUP BY WarehouseID, GoodsID) b ON b.WarehouseID = v.WarehouseID AND b.GoodsID = v.GoodsID;

-- Views: reports

CREATE VIEW VSalesSummaryByCustomer AS
SELECT 客户代码, 客户名称, 客户类型, MAX(联系人) AS 联系人, 结算类型, 出库日期 AS 单据日期, 状态,
	SUM(箱数) AS 箱数, SUM(总数量) AS 总数量, SUM(金额) AS 金额, SUM(已收金额) AS 已收金额,
	SUM(未收金额) AS 未收金额
FROM VSalesBillSummary
GROUP BY 客户代码, 客户名称, 客户类型, 结算类型, 出库日期, 状态;

CREATE VIEW VSalesSummaryByGoods AS
SELECT v.状态, COALESCE(c.SettleType, '') AS 结算类型, v.出库日期 AS 单据日期, v.货号, v.正唛,
	v.品名, SUM(v.箱数) AS 箱数, v.装箱数, v.内盒, SUM(v.总数量) AS 总数量, SUM(v.金额) AS 金额,
	v.包装方式, v.货品类型代码, v.货品类型名称, v.单位, v.规格, v.外箱规格, v.体积, v.毛重, v.净重
FROM VStockOutBill v JOIN StockOutBillHd h ON h.ID = v.HdID
	LEFT JOIN Company c ON c.ID = h.CompanyID
GROUP BY v.货号, v.状态, c.SettleType, v.出库日期;

CREATE VIEW VGoodsSalesSummaryByCustomer AS
SELECT v.客户代码, v.客户名称, v.客户类型, MAX(v.联系人) AS 联系人,
	COALESCE(c.SettleType, '') AS 结算类型, v.出库日期 AS 单据日期, v.状态, v.货号, v.正唛, v.品名,
	SUM(v.箱数) AS 箱数, v.装箱数, v.内盒, SUM(v.总数量) AS 总数量, v.单位, SUM(v.金额) AS 金额,
	v.包装方式, v.货品类型代码, v.货品类型名称, v.规格, v.外箱规格, v.体积, v.毛重, v.净重
FROM VStockOutBill v JOIN StockOutBillHd h ON h.ID = v.HdID
	LEFT JOIN Company c ON c.ID = h.CompanyID
GROUP BY v.客户代码, v.货号, v.状态, c.SettleType, v.出库日期;

-- receipt lines × the stock-out lines of the bill they settle
CREATE VIEW VStatementOfAccountToCustomer AS
SELECT h.BillNo AS 收款单号, h.BillDate AS 收款日期, h.Status AS 状态,
	COALESCE(c.Code, '') AS 客户代码, COALESCE(c.Name, '') AS 客户名称, c.Type AS 客户类型,
	COALESCE(c.SettleType, '') AS 结算类型, v.出库日期, v.货号, v.正唛, v.品名, v.箱数, v.装箱数,
	v.内盒, v.总数量, v.包装方式, v.货品类型代码, v.货品类型名称, v.单位, v.单价, v.折扣, v.额外费用,
	v.金额, v.规格, v.外箱规格, v.体积, v.毛重, v.净重
FROM ReceiptBillHd h JOIN ReceiptBillDtl d ON d.HdID = h.ID
	JOIN VStockOutBill v ON v.HdID = d.BillID LEFT JOIN Company c ON c.ID = h.CompanyID;

-- payment lines × the stock-in lines, goods and materials, of the bill they settle
CREATE VIEW VStatementOfAccountToSupplier AS
SELECT h.BillNo AS 付款单号, h.BillDate AS 付款日期, h.Status AS 状态,
	COALESCE(s.Code, '') AS 供应商代码, COALESCE(s.Name, '') AS 供应商名称,
	COALESCE(s.SettleType, '') AS 结算类型, v.入库日期 AS 结算日期, v.货号, v.品名, v.数量, v.单位,
	v.单价, v.折扣, v.额外费用, v.规格, v.货品类型代码, v.货品类型名称
FROM PaymentBillHd h JOIN PaymentBillDtl d ON d.HdID = h.ID
	JOIN (SELECT HdID, 入库日期, 货号, 品名, 总数量 AS 数量, 单位, 单价, 折扣, 额外费用, 规格,
			货品类型代码, 货品类型名称 FROM VStockInBill
		UNION ALL SELECT HdID, 入库日期, 货号, 品名, 数量, 单位, 单价, 折扣, 额外费用, 规格,
			货品类型代码, 货品类型名称 FROM VMaterialStockInBill) v ON v.HdID = d.BillID
	LEFT JOIN Supplier s ON s.ID = h.SupplierID;
