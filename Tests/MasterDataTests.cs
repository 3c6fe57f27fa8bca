/*
 * Checks the mapped classes and views for users, permissions, menus, warehouses, packaging, type
 * lists, companies, suppliers, alerts, account books, goods, prices, BOM and mold allotment on a
 * fresh data file. Rows go in through linq2db inserts or SchemaTest's helpers. Lookups go through
 * Find on each class's key, and through raw queries for view columns the key classes do not map.
 * Many checks pair a hit with a miss, such as a key taken from a different table, to show what a
 * view leaves out.
 */
using System;
using System.Linq;
using LinqToDB;
using Xunit;

namespace Tests
{
    public class MasterDataTests : SchemaTest
    {
        [Fact]
        public void UsersRightsAndMenus()
        {
            Guid anna = Guid.NewGuid(), ben = Guid.NewGuid();
            Db.Insert(new UsersInfo { ID = anna, Code = "anna", Name = "安娜", Dept = "销售部" });
            Db.Insert(new UsersInfo { ID = ben, Code = "ben", Name = "本" });
            Assert.Equal("ben", Db.GetTable<UsersInfo>().Find(ben).Code);
            VUsersInfo view = Db.GetTable<VUsersInfo>().Find(anna);
            Assert.Equal(new[] { "安娜", "anna", "销售部" }, new[] { view.姓名, view.账号, view.部门 });
            Assert.Null(Db.GetTable<UsersInfo>().Find(Guid.NewGuid()));

            Db.Insert(new Permission { ID = 1, SerialNo = 7, UserID = anna, Caption = "出库单", CheckBoxState = true });
            Db.Insert(new Permission { ID = 2, SerialNo = 7, UserID = ben, Caption = "出库单", CheckBoxState = false });
            // Permission's Find takes SerialNo then UserID; both rows share SerialNo 7, so the
            // user decides which row is found, here ben's.
            Assert.False(Db.GetTable<Permission>().Find(7, ben).CheckBoxState);
            Assert.Null(Db.GetTable<Permission>().Find(8, anna));

            // The key is generated on insert and returned, so the two rows get different numbers
            // and the second row can be found by its own number.
            long first = Db.InsertWithInt64Identity(new ButtonPermission { UserID = anna, Name = "btnSave", Caption = "保存" });
            long second = Db.InsertWithInt64Identity(new ButtonPermission { UserID = anna, Name = "btnAudit", Caption = "审核" });
            Assert.NotEqual(first, second);
            Assert.Equal("btnAudit", Db.GetTable<ButtonPermission>().Find(second).Name);

            Guid root = Guid.NewGuid();
            Db.Insert(new MainMenu { ID = root, SerialNo = 1, Name = "mnuStock", Caption = "库存" });
            Db.Insert(new MainMenu { ID = Guid.NewGuid(), ParentID = root, SerialNo = 2, Name = "mnuStockOut" });
            MainMenu[] menus = Db.GetTable<MainMenu>().OrderBy(m => m.SerialNo).ToArray();
            // Ordering by SerialNo puts the root first, and its unset ParentID reads back as null.
            Assert.Null(menus[0].ParentID);
            Assert.Equal(root, menus[1].ParentID);
        }

        [Fact]
        public void CompaniesSuppliersWarehousesAndLists()
        {
            Warehouse("W01");
            Guid w02 = Warehouse("W02");
            // Warehouses are keyed by Code, so Find takes the code string.
            Assert.Equal(w02, Db.GetTable<Warehouse>().Find("W02").ID);
            Assert.Null(Db.GetTable<Warehouse>().Find("W03"));

            Guid box = Guid.NewGuid();
            Db.Insert(new Packaging { ID = Guid.NewGuid(), Name = "纸箱" });
            Db.Insert(new Packaging { ID = box, Name = "木箱" });
            Assert.Equal("木箱", Db.GetTable<Packaging>().Find(box).Name);
            Assert.Equal("木箱", Db.GetTable<VPackaging>().Find(box).包装名称);

            Db.Insert(new TypesList { Type = "结算类型", No = 1, Name = "月结" });
            Db.Insert(new TypesList { Type = "结算类型", No = 2, Name = "现结" });
            Db.Insert(new TypesList { Type = "订单类型", No = 1, Name = "内销" });
            // TypesList's Find takes Type then No; 订单类型 has only No 1, so No 2 misses.
            Assert.Equal("现结", Db.GetTable<TypesList>().Find("结算类型", 2).Name);
            Assert.Null(Db.GetTable<TypesList>().Find("订单类型", 2));

            Company("C01");
            Guid c02 = Company("C02", 2);
            Assert.NotNull(Db.GetTable<Company>().Find(c02));
            VCompany company = Db.GetTable<VCompany>().Find(c02);
            // The helper names the company 客户 plus its code and always writes 张三 as the contact;
            // type 2 comes back as a long.
            Assert.Equal(new object[] { "C02", "客户C02", 2L, "张三" }, new object[] { company.代码, company.名称, company.客户类型, company.联系人 });
            Assert.Null(company.账期);
            Assert.Null(Db.GetTable<Company>().Find(Guid.NewGuid()));

            Supplier("S01");
            Guid s02 = Supplier("S02");
            Assert.NotNull(Db.GetTable<Supplier>().Find(s02));
            Assert.Equal("供应商S02", Db.GetTable<VSupplier>().Find(s02).名称);
            // A company's ID is not a supplier's, so the supplier view misses it.
            Assert.Null(Db.GetTable<VSupplier>().Find(c02));

            Guid alert = Guid.NewGuid();
            Sql("INSERT INTO Alert (ID, Title, Content, AddTime, CompanyID) VALUES (@p0, '欠款', '超过账期', @p1, @p2)", Guid.NewGuid(), DateTime.Today, c02);
            Sql("INSERT INTO Alert (ID, Title, Content, AddTime, SupplierID) VALUES (@p0, '交货', '已到期', @p1, @p2)", alert, DateTime.Today, s02);
            Assert.NotNull(Db.GetTable<Alert>().Find(alert));
            VAlert valert = Db.GetTable<VAlert>().Find(alert);
            Assert.Equal("交货", valert.标题);
            // This alert was written with SupplierID only, so CompanyID comes back null.
            Assert.Equal(s02, valert.SupplierID);
            Assert.Null(valert.CompanyID);

            // The view maps no key, so Find() takes no value: it gives null on the empty table and
            // a row once AccountBook has rows.
            Assert.Null(Db.GetTable<VAccountBook>().Find());
            Guid book = Guid.NewGuid();
            Sql("INSERT INTO AccountBook (ID, Name) VALUES (@p0, '总账')", book);
            Sql("INSERT INTO AccountBook (ID, Name) VALUES (@p0, '明细账')", Guid.NewGuid());
            Assert.NotNull(Db.GetTable<AccountBook>().Find(book));
            Assert.NotNull(Db.GetTable<VAccountBook>().Find());
        }

        [Fact]
        public void GoodsMaterialsAndTheirRelations()
        {
            Guid finished = GoodsType("F01", "成品"), raw = GoodsType("M01", "原料");
            Guid cup = Goods("G001", 0, finished), lid = Goods("G002", 0, finished), resin = Goods("M001", 1, raw);
            Assert.NotNull(Db.GetTable<Goods>().Find(resin));
            Assert.NotNull(Db.GetTable<VGoods>().Find(cup));
            // Category 0 goods show in VGoods and not in VMaterial; the category 1 resin is the
            // other way round.
            Assert.Null(Db.GetTable<VGoods>().Find(resin));
            Assert.NotNull(Db.GetTable<VMaterial>().Find(resin));
            Assert.Null(Db.GetTable<VMaterial>().Find(cup));
            // The material view carries the name of its goods type, 原料 here.
            Assert.Equal("原料", Query<string>("SELECT 货品类型名称 FROM VMaterial WHERE ID = @p0", resin).Single());
            Assert.NotNull(Db.GetTable<GoodsType>().Find(raw));
            Assert.NotNull(Db.GetTable<VGoodsType>().Find(raw));
            Assert.Null(Db.GetTable<VGoodsType>().Find(cup));

            Guid alice = Company("C01"), bob = Company("C02");
            Db.Insert(new CustomerSLSalePrice { CustomerID = alice, GoodsID = cup, Price = 3.5m, PriceNoTax = 3m });
            Db.Insert(new CustomerSLSalePrice { CustomerID = bob, GoodsID = cup, Price = 4m, PriceNoTax = 3.4m });
            // Find takes CustomerID then GoodsID; bob has a price for cup but none for lid.
            Assert.Equal(4m, Db.GetTable<CustomerSLSalePrice>().Find(bob, cup).Price);
            Assert.Null(Db.GetTable<CustomerSLSalePrice>().Find(bob, lid));
            Assert.NotNull(Db.GetTable<VGoodsByCustomerSLSalePrice>().Find(cup));
            // lid, with no customer price row, is not in the view.
            Assert.Null(Db.GetTable<VGoodsByCustomerSLSalePrice>().Find(lid));
            // Filtering by CustomerID picks alice's 3.5 out of the two prices for cup.
            Assert.Equal(3.5m, Query<decimal>("SELECT 单价 FROM VGoodsByCustomerSLSalePrice WHERE ID = @p0 AND CustomerID = @p1", cup, alice).Single());

            Sql("INSERT INTO BOM (GoodsID, ParentGoodsID, Qty) VALUES (@p0, @p1, 1)", lid, cup);
            Sql("INSERT INTO BOM (GoodsID, ParentGoodsID, Qty) VALUES (@p0, @p1, 0.25)", resin, lid);
            Assert.NotNull(Db.GetTable<BOM>().Find(resin, lid));
            Assert.Null(Db.GetTable<BOM>().Find(lid, resin));
            // Children of lid in VGoodsByBOM give resin's code, and parents of resin in
            // VParentGoodsByBOM give lid's code.
            Assert.Equal(new[] { "M001" }, Query<string>("SELECT 货号 FROM VGoodsByBOM WHERE ParentGoodsID = @p0", lid));
            Assert.Equal(new[] { "G002" }, Query<string>("SELECT 货号 FROM VParentGoodsByBOM WHERE GoodsID = @p0", resin));
            Assert.NotNull(Db.GetTable<VGoodsByBOM>().Find(lid));
            // Find on VGoodsByBOM hits goods that are some row's child, so lid is found and cup,
            // never a child, is not; VParentGoodsByBOM works the other way, finding cup as a
            // parent and missing resin, which has no children.
            Assert.Null(Db.GetTable<VGoodsByBOM>().Find(cup));
            Assert.NotNull(Db.GetTable<VParentGoodsByBOM>().Find(cup));
            Assert.Null(Db.GetTable<VParentGoodsByBOM>().Find(resin));

            Guid maker = Supplier("S01"), other = Supplier("S02");
            Sql("INSERT INTO MoldAllot (SupplierID, GoodsID) VALUES (@p0, @p1)", maker, lid);
            Sql("INSERT INTO MoldAllot (SupplierID, GoodsID) VALUES (@p0, @p1)", other, cup);
            Assert.NotNull(Db.GetTable<MoldAllot>().Find(maker, lid));
            Assert.Null(Db.GetTable<MoldAllot>().Find(maker, cup));
            // The view gives the supplier allotted to lid; resin has no allotment and is missing
            // from it.
            Assert.Equal(maker, Query<Guid>("SELECT SupplierID FROM VGoodsByMoldAllot WHERE ID = @p0", lid).Single());
            Assert.Null(Db.GetTable<VGoodsByMoldAllot>().Find(resin));
        }
    }
}
