/*
 * Gives each test a fresh SQLite data file in the temp folder, built from Selterex.sql by the
 * constructor and deleted by Dispose. The helpers insert master data, bill headers and bill lines
 * with parameterised SQL or linq2db inserts. Each returns the new row's ID, or the row itself, so
 * tests can link rows. They fill in fixed values, and the tests compute their expected names and
 * totals from those values.
 */
using System;
using System.IO;
using System.Linq;
using DBML;
using LinqToDB;
using LinqToDB.Data;

namespace Tests
{
    /// <summary>
    /// A fresh data file made from Selterex.sql for each test, with helpers that write the rows of
    /// tables whose classes map only their key.
    /// </summary>
    public abstract class SchemaTest : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates an empty file, which SQLite opens as an empty database.
        /// </summary>
        readonly string path = Path.GetTempFileName();
        protected readonly DCC Db;

        protected SchemaTest()
        {
            // With pooling off, disposing the connection closes the file, so Dispose can delete
            // it.
            Db = new DCC("Data Source=" + path + ";Pooling=False");
            // The whole schema script runs in one Execute call, read from the tests' output
            // folder.
            Db.Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Selterex.sql")));
        }

        public void Dispose()
        {
            Db.Dispose();
            File.Delete(path);
        }

        /// <summary>The values of SQL's @p0, @p1, ...</summary>
        static DataParameter[] Parameters(object[] values)
        {
            // Names follow position: values (id, "W01") become @p0 = id and @p1 = "W01".
            return values.Select((v, i) => new DataParameter("p" + i, v)).ToArray();
        }

        protected void Sql(string sql, params object[] values)
        {
            Db.Execute(sql, Parameters(values));
        }

        protected T[] Query<T>(string sql, params object[] values)
        {
            return Db.Query<T>(sql, Parameters(values)).ToArray();
        }

        protected Guid GoodsType(string code, string name)
        {
            Guid id = Guid.NewGuid();
            Sql("INSERT INTO GoodsType (ID, Code, Name) VALUES (@p0, @p1, @p2)", id, code, name);
            return id;
        }

        /// <summary>Category 0 is finished goods, anything else a material.</summary>
        protected Guid Goods(string code, long category, Guid typeId, long pcs = 12, decimal price = 2.5m)
        {
            Guid id = Guid.NewGuid();
            // Name and marks are the code with a fixed prefix, and 12 pieces and price 2.5 are the
            // defaults; the tests' expected names and totals are built from these values.
            Sql("INSERT INTO Goods (ID, Code, Name, Category, GoodsTypeID, PackingMode, Unit, Spec, OuterSpec, PCS, InnerBox, Volume, GrossWeight, NetWeight, MainMark, SideMark, InnerBoxMark, Price) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, 'A', '只', '10x10', '50x40x30', @p5, 2, 0.06, 8.5, 7.5, @p6, @p7, @p8, @p9)",
                id, code, "品名" + code, category, typeId, pcs, "正唛" + code, "侧唛" + code, "内盒唛" + code, price);
            return id;
        }

        protected Guid Company(string code, long type = 1, string settleType = "月结")
        {
            Guid id = Guid.NewGuid();
            // Contacts is always 张三, and the name is 客户 plus the code.
            Sql("INSERT INTO Company (ID, Code, Name, Type, SettleType, Contacts) VALUES (@p0, @p1, @p2, @p3, @p4, '张三')",
                id, code, "客户" + code, type, settleType);
            return id;
        }

        protected Guid Supplier(string code, string settleType = "现结")
        {
            Guid id = Guid.NewGuid();
            Sql("INSERT INTO Supplier (ID, Code, Name, SettleType) VALUES (@p0, @p1, @p2, @p3)",
                id, code, "供应商" + code, settleType);
            return id;
        }

        /// <summary>A header in OrderHd or StockInBillHd.</summary>
        protected Guid Bill(string table, string billNo, Guid warehouse, Guid? company, Guid? supplier)
        {
            Guid id = Guid.NewGuid();
            // Only OrderHd has OrderType: for it both the column and the value 2 are added, while
            // for StockInBillHd both stay out.
            string orderType = table == "OrderHd" ? ", OrderType" : "";
            // @p2 fills BillDate, DeliveryDate and MakeDate alike; Maker is a new Guid on each
            // call.
            Sql("INSERT INTO " + table + " (ID, BillNo, BillDate, DeliveryDate, WarehouseID, CompanyID, SupplierID, Maker, MakeDate, Type, Status" + orderType + ") " +
                "VALUES (@p0, @p1, @p2, @p2, @p3, @p4, @p5, @p6, @p2, 1, 0" + (orderType == "" ? "" : ", 2") + ")",
                id, billNo, new DateTime(2026, 3, 1), warehouse, company, supplier, Guid.NewGuid());
            return id;
        }

        protected StockOutBillHd StockOut(string billNo, Guid warehouse, Guid? company, DateTime date)
        {
            var bill = new StockOutBillHd
            {
                ID = Guid.NewGuid(), BillNo = billNo, WarehouseID = warehouse, CompanyID = company, Contacts = "李四",
                BillDate = date, DeliveryDate = date.AddDays(7), Maker = Guid.NewGuid(), MakeDate = date, Type = 1, MainMark = "SX"
            };
            // The whole object is returned so tests can use its ID and check its fixed contact and
            // MainMark.
            Db.Insert(bill);
            return bill;
        }

        /// <summary>A line in OrderDtl, StockInBillDtl or StockOutBillDtl.</summary>
        protected Guid Line(string table, Guid hdId, Guid goodsId, decimal qty, decimal price = 2.5m, decimal discount = 1, decimal fee = 0)
        {
            Guid id = Guid.NewGuid();
            // PCS 12 and InnerBox 2 are fixed, and the one price fills both Price and PriceNoTax.
            Sql("INSERT INTO " + table + " (ID, HdID, GoodsID, Qty, PCS, InnerBox, Price, PriceNoTax, Discount, OtherFee, Type) " +
                "VALUES (@p0, @p1, @p2, @p3, 12, 2, @p4, @p4, @p5, @p6, 1)", id, hdId, goodsId, qty, price, discount, fee);
            return id;
        }

        protected Guid Warehouse(string code)
        {
            Guid id = Guid.NewGuid();
            // The type name is qualified because, inside this class, Warehouse names this method.
            Db.Insert(new LinqToDB.Warehouse { ID = id, Code = code, Name = "仓库" + code });
            return id;
        }
    }
}
