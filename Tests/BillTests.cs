/*
 * Checks the order, stock-in and stock-out views by inserting headers and lines through
 * SchemaTest's helpers and reading the views back. The constructor adds one finished-goods type,
 * one material type, a warehouse, a customer and a supplier, and every test uses them; each test
 * gets its own fresh data file. The expected totals follow from the helpers' fixed values: 12
 * pieces per box, price 2.5, discount 1 and no fee, unless a test passes others.
 */
using System;
using System.Linq;
using LinqToDB;
using Xunit;

namespace Tests
{
    public class BillTests : SchemaTest
    {
        readonly Guid finished, raw, warehouse, customer, supplier;

        public BillTests()
        {
            finished = GoodsType("F01", "成品");
            raw = GoodsType("M01", "原料");
            warehouse = Warehouse("W01");
            customer = Company("C01");
            supplier = Supplier("S01");
        }

        [Fact]
        public void CustomerAndSupplierOrders()
        {
            Guid cup = Goods("G001", 0, finished), lid = Goods("G002", 0, finished);
            // A header with a company and no supplier is a customer order; the next one, with only
            // a supplier, is a purchase, and the views below split lines on that.
            Guid sale = Bill("OrderHd", "DD001", warehouse, customer, null);
            Guid purchase = Bill("OrderHd", "DD002", warehouse, null, supplier);
            Guid saleLine = Line("OrderDtl", sale, cup, 10);
            Guid purchaseLine = Line("OrderDtl", purchase, lid, 4);

            Assert.Equal("DD002", Db.GetTable<OrderHd>().Find("DD002").BillNo);
            Assert.Null(Db.GetTable<OrderHd>().Find("DD003"));
            Assert.NotNull(Db.GetTable<OrderDtl>().Find(saleLine));
            Assert.NotNull(Db.GetTable<VOrder>().Find(purchaseLine));

            VProductionOrder production = Db.GetTable<VProductionOrder>().Single();
            // 总数量 is boxes times pieces per box: 10 × 12 = 120.
            Assert.Equal(new object[] { saleLine, "DD001", "客户C01", "G001", "仓库W01", 120m }, new object[] { production.ID, production.订货单号, production.客户名称, production.货号, production.仓库, production.总数量 });
            Assert.Null(production.审核人);
            Assert.Null(production.审核日期);
            Assert.Null(Db.GetTable<VProductionOrder>().Find(purchaseLine));
            Assert.Equal(purchaseLine, Db.GetTable<VFSMOrder>().Find(purchaseLine).ID);
            Assert.Equal("供应商S01", Db.GetTable<VFSMOrder>().Find(purchaseLine).供应商);
            Assert.Null(Db.GetTable<VFSMOrder>().Find(saleLine));

            VProductionOrderDtlForPrint print = Db.GetTable<VProductionOrderDtlForPrint>().Find(saleLine);
            // The marks come from the Goods helper, which puts a fixed prefix before the goods
            // code for each mark.
            Assert.Equal(new[] { "G001", "正唛G001", "侧唛G001", "内盒唛G001" }, new[] { print.货号, print.正唛, print.侧唛, print.内盒唛 });
        }

        [Fact]
        public void StockInBills()
        {
            Guid cup = Goods("G001", 0, finished), resin = Goods("M001", 1, raw);
            Guid bill = Bill("StockInBillHd", "RK001", warehouse, null, supplier);
            Line("StockInBillDtl", bill, cup, 5);
            Guid resinLine = Line("StockInBillDtl", bill, resin, 3);

            Assert.NotNull(Db.GetTable<StockInBillHd>().Find("RK001"));
            Assert.Null(Db.GetTable<StockInBillHd>().Find("RK002"));
            Assert.NotNull(Db.GetTable<StockInBillDtl>().Find(bill));
            Assert.NotNull(Db.GetTable<VStockInBill>().Find(bill));
            // The view carries both the goods name and the supplier name; they are joined here
            // into one string so a single query checks both.
            Assert.Equal(new[] { "品名G001|供应商S01" }, Query<string>("SELECT 品名 || '|' || 供应商 FROM VStockInBill WHERE HdID = @p0", bill));

            VMaterialStockInBill material = Db.GetTable<VMaterialStockInBill>().Find(bill);
            // Only the material line appears, and its 数量 is the raw 3, not multiplied by the 12
            // pieces per box.
            Assert.Equal(new object[] { resinLine, "M001", "供应商S01", "仓库W01", 3m }, new object[] { material.ID, material.货号, material.供应商, material.仓库, material.数量 });
            Assert.Single(Db.GetTable<VMaterialStockInBill>());
        }

        [Fact]
        public void StockOutBills()
        {
            Guid cup = Goods("G001", 0, finished);
            StockOutBillHd bill = StockOut("CK001", warehouse, customer, new DateTime(2026, 3, 2));
            Line("StockOutBillDtl", bill.ID, cup, 10);

            Assert.Equal(bill.ID, Db.GetTable<StockOutBillHd>().Find("CK001").ID);
            Assert.Null(Db.GetTable<StockOutBillHd>().Find("CK002"));
            Assert.Equal(bill.ID, Db.GetTable<StockOutBillDtl>().Find(bill.ID).HdID);

            VStockOutBill line = Db.GetTable<VStockOutBill>().Find(bill.ID);
            // 金额 is 120 pieces × 2.5 × discount 1 + fee 0 = 300; 李四 is the contact the StockOut
            // helper writes.
            Assert.Equal(new object[] { "客户C01", "品名G001", "仓库W01", "李四", 120m, 300m }, new object[] { line.客户名称, line.品名, line.仓库, line.联系人, line.总数量, line.金额 });
            Assert.Null(Db.GetTable<VStockOutBill>().Find(Guid.NewGuid()));

            VSalesBillSummary summary = Db.GetTable<VSalesBillSummary>().Single();
            // 月结 is the Company helper's default settlement type; with no receipt, 已收金额 is 0 and
            // all 300 is still in 未收金额.
            Assert.Equal(new object[] { "CK001", "月结", 10m, 120m, 300m, 0m, 300m }, new object[] { summary.出库单号, summary.结算类型, summary.箱数, summary.总数量, summary.金额, summary.已收金额, summary.未收金额 });
        }

        [Fact]
        public void AmountsFollowTheFormulas()
        {
            Guid cup = Goods("G001", 0, finished), resin = Goods("M001", 1, raw);
            StockOutBillHd bill = StockOut("CK001", warehouse, null, DateTime.Today);
            Line("StockOutBillDtl", bill.ID, cup, 10, 2.5m, 0.9m, 3);
            Line("StockOutBillDtl", bill.ID, resin, 4, 2.5m, 0.5m, 1);

            VStockOutBill goods = Db.GetTable<VStockOutBill>().Single();
            // The finished-goods line gives 10 × 12 = 120 pieces and 120 × 2.5 × 0.9 + 3 = 273;
            // the material line is left out of this view, which Single checks.
            Assert.Equal(new[] { 120m, 273m }, new[] { goods.总数量, goods.金额 });
            // With no company on the bill, the view gives an empty string, not null.
            Assert.Equal("", goods.客户名称);
            VMaterialStockOutBill material = Db.GetTable<VMaterialStockOutBill>().Single();
            // Materials skip the box count: 4 × 2.5 × 0.5 + 1 = 6.
            Assert.Equal(new decimal?[] { 4m, 6m }, new[] { material.数量, material.金额 });
            Assert.Null(material.审核人);
            Assert.Null(material.审核日期);
        }

        [Fact]
        public void BomViewsExplodeLinesThroughTheBom()
        {
            Guid cup = Goods("G001", 0, finished), mold = Goods("G002", 0, finished), lid = Goods("G003", 0, finished), resin = Goods("M001", 1, raw);
            // BOM rows: mold and lid are children of cup, at 2 and 1 per cup, and resin is a child
            // of mold, at 0.5 per mold.
            Sql("INSERT INTO BOM (GoodsID, ParentGoodsID, Qty) VALUES (@p0, @p1, 2), (@p2, @p1, 1), (@p3, @p0, 0.5)", mold, cup, lid, resin);

            Guid sale = Bill("OrderHd", "DD001", warehouse, customer, null);
            Guid purchase = Bill("OrderHd", "DD002", warehouse, null, supplier);
            Guid saleLine = Line("OrderDtl", sale, cup, 10);
            Guid purchaseLine = Line("OrderDtl", purchase, cup, 4);
            Guid stockIn = Bill("StockInBillHd", "RK001", warehouse, null, supplier);
            Line("StockInBillDtl", stockIn, cup, 3);
            StockOutBillHd stockOut = StockOut("CK001", warehouse, customer, DateTime.Today);
            Line("StockOutBillDtl", stockOut.ID, cup, 5);

            // The sale of 10 cups explodes to 10 × 1 = 10 lids and 10 × 2 = 20 molds; every row
            // keeps the sale line's ID and cup as parent, so the purchase line does not enter this
            // view.
            Assert.Equal(new[] { 10m, 20m }, Db.GetTable<VOrderDtlByBOM>().Where(r => r.GoodsID == lid || r.GoodsID == mold).OrderBy(r => r.Qty).Select(r => r.Qty));
            Assert.All(Db.GetTable<VOrderDtlByBOM>(), r => Assert.Equal(new[] { saleLine, cup }, new[] { r.ID, r.ParentGoodsID }));
            // The purchase of 4 cups gives 4 lids and 8 molds here, and the sale line is left out.
            Assert.Equal(new[] { 4m, 8m }, Db.GetTable<VFSMOrderDtlByMoldList>().OrderBy(r => r.Qty).Select(r => r.Qty));
            Assert.Null(Db.GetTable<VFSMOrderDtlByMoldList>().Find(saleLine));
            VFSMOrderDtlByMoldMaterial material = Db.GetTable<VFSMOrderDtlByMoldMaterial>().Single();
            // The second BOM level: 8 molds × 0.5 = 4 resin, reported with mold as parent.
            Assert.Equal(new[] { purchaseLine, resin, mold }, new[] { material.ID, material.GoodsID, material.ParentGoodsID });
            Assert.Equal(4m, material.Qty);
            // Stock-in of 3 cups and stock-out of 5 cups explode the same way, through 1 lid and 2
            // molds per cup.
            Assert.Equal(new[] { 3m, 6m }, Db.GetTable<VStockInBillDtlByBOM>().Where(r => r.HdID == stockIn).OrderBy(r => r.Qty).Select(r => r.Qty));
            Assert.Equal(new[] { 5m, 10m }, Db.GetTable<VStockOutBillDtlByBOM>().Where(r => r.HdID == stockOut.ID).OrderBy(r => r.Qty).Select(r => r.Qty));
        }

        [Fact]
        public void SalesBillSummaryAddsUpEachBillApart()
        {
            Guid cup = Goods("G001", 0, finished), lid = Goods("G002", 0, finished);
            StockOutBillHd first = StockOut("CK001", warehouse, customer, DateTime.Today);
            Line("StockOutBillDtl", first.ID, cup, 10);
            Line("StockOutBillDtl", first.ID, lid, 2, 5);
            StockOutBillHd second = StockOut("CK002", warehouse, customer, DateTime.Today);
            Line("StockOutBillDtl", second.ID, cup, 1);

            var summaries = Db.GetTable<VSalesBillSummary>().OrderBy(s => s.出库单号).ToArray();
            // Lines add up per bill: CK001 has 10 + 2 = 12 boxes, 144 pieces and 120 × 2.5 + 24 ×
            // 5 = 420; CK002 has 1 box, 12 pieces and 30.
            Assert.Equal(new[] { 12m, 1m }, summaries.Select(s => s.箱数));
            Assert.Equal(new[] { 144m, 12m }, summaries.Select(s => s.总数量));
            Assert.Equal(new[] { 420m, 30m }, summaries.Select(s => s.金额));
        }
    }
}
