/*
 * Checks receipts, payments, inventory, stocktaking, sales summaries and statements against the
 * views that total them. The constructor adds a warehouse, a customer, a supplier, two finished
 * goods and one material for every test. Settle and Ledger add the rows only this class needs.
 * Expected amounts follow from the SchemaTest helpers: goods lines use 12 pieces per box and price
 * 2.5, while material quantities are not multiplied by pieces per box.
 */
using System;
using System.Linq;
using LinqToDB;
using Xunit;

namespace Tests
{
    public class SettlementTests : SchemaTest
    {
        readonly Guid warehouse, customer, supplier, cup, lid, resin;

        public SettlementTests()
        {
            Guid finished = GoodsType("F01", "成品"), raw = GoodsType("M01", "原料");
            warehouse = Warehouse("W01");
            customer = Company("C01");
            supplier = Supplier("S01");
            cup = Goods("G001", 0, finished);
            lid = Goods("G002", 0, finished);
            resin = Goods("M001", 1, raw);
        }

        /// <summary>A receipt (ReceiptBill) or payment (PaymentBill) with one line that settles billId.</summary>
        Guid Settle(string kind, string billNo, DateTime date, Guid billId, decimal amount)
        {
            Guid id = Guid.NewGuid();
            Sql("INSERT INTO " + kind + "Hd (ID, BillNo, BillDate, Type, Status, CompanyID, SupplierID, SettleMode, Maker, MakeDate) " +
                "VALUES (@p0, @p1, @p2, 1, 0, @p3, @p4, 1, @p5, @p2)",
                id, billNo, date, kind == "ReceiptBill" ? customer : (Guid?)null, kind == "PaymentBill" ? supplier : (Guid?)null, Guid.NewGuid());
            Sql("INSERT INTO " + kind + "Dtl (ID, HdID, BillID, Amount) VALUES (@p0, @p1, @p2, @p3)", Guid.NewGuid(), id, billId, amount);
            return id;
        }

        Guid Ledger(Guid warehouseId, Guid goods, decimal qty)
        {
            Guid id = Guid.NewGuid();
            // Writes one ledger row for a warehouse and goods; qty may be negative to book stock
            // going out. The other columns are fixed: 12 pieces, price 2.5, discount 1 and no fee.
            Sql("INSERT INTO Inventory (ID, WarehouseID, GoodsID, BillNo, PostDate, MakeDate, Qty, PCS, InnerBox, Price, Discount, OtherFee) " +
                "VALUES (@p0, @p1, @p2, 'RK001', @p3, @p3, @p4, 12, 2, 2.5, 1, 0)", id, warehouseId, goods, DateTime.Today, qty);
            return id;
        }

        [Fact]
        public void ReceiptsAndPayments()
        {
            StockOutBillHd sale = StockOut("CK001", warehouse, customer, new DateTime(2026, 3, 2));
            Line("StockOutBillDtl", sale.ID, cup, 10);
            Guid receipt = Settle("ReceiptBill", "SK001", new DateTime(2026, 3, 5), sale.ID, 100);

            Assert.NotNull(Db.GetTable<ReceiptBillHd>().Find("SK001"));
            Assert.Null(Db.GetTable<ReceiptBillHd>().Find("SK002"));
            // Detail lines are looked up by HdID, so the receipt header's ID finds its line.
            Assert.Equal(receipt, Db.GetTable<ReceiptBillDtl>().Find(receipt).HdID);
            VReceiptBill received = Db.GetTable<VReceiptBill>().Find(receipt);
            // The bill is 10 × 12 × 2.5 = 300; receiving 100 leaves 200, and this receipt's own
            // amount is 100.
            Assert.Equal(new object[] { "SK001", "客户C01", "CK001", 300m, 100m, 200m, 100m }, new object[] { received.收款单号, received.客户名称, received.单据编号, received.单据金额, received.已收金额, received.未收金额, received.本次收款 });
            VReceiptBillDtl bill = Db.GetTable<VReceiptBillDtl>().Find();
            // SX is the MainMark the StockOut helper writes.
            Assert.Equal(new object[] { sale.ID, "SX", 300m, 100m, 200m, 100m }, new object[] { bill.BillID, bill.MainMark, bill.BillAMT, bill.ReceiptedAMT, bill.UnReceiptedAMT, bill.LastReceiptedAMT });

            Guid purchase = Bill("StockInBillHd", "RK001", warehouse, null, supplier);
            Line("StockInBillDtl", purchase, cup, 2);
            Line("StockInBillDtl", purchase, resin, 4);
            // No payment exists yet, so this finds nothing.
            Assert.Null(Db.GetTable<VPaymentBill>().Find(purchase));
            Guid payment = Settle("PaymentBill", "FK001", new DateTime(2026, 3, 6), purchase, 50);

            Assert.NotNull(Db.GetTable<PaymentBillHd>().Find("FK001"));
            Assert.Equal(payment, Db.GetTable<PaymentBillDtl>().Find(payment).HdID);
            VPaymentBill paid = Db.GetTable<VPaymentBill>().Find(payment);
            // The stock-in bill is 2 × 12 × 2.5 = 60 for cups plus 4 × 2.5 = 10 for resin, 70 in
            // all; paying 50 leaves 20.
            Assert.Equal(new object[] { "FK001", "供应商S01", "RK001", 70m, 50m, 20m, 50m }, new object[] { paid.付款单号, paid.供应商名称, paid.单据编号, paid.单据金额, paid.已付金额, paid.未付金额, paid.本次付款 });
            Assert.NotNull(Db.GetTable<VPaymentBillDtl>().Find());
        }

        [Fact]
        public void ReceivedAndLeftFollowEveryReceiptOfABill()
        {
            StockOutBillHd first = StockOut("CK001", warehouse, customer, new DateTime(2026, 3, 2));
            Line("StockOutBillDtl", first.ID, cup, 10);
            StockOutBillHd second = StockOut("CK002", warehouse, customer, new DateTime(2026, 3, 3));
            Line("StockOutBillDtl", second.ID, cup, 1);
            Settle("ReceiptBill", "SK001", new DateTime(2026, 3, 5), first.ID, 100);
            Guid later = Settle("ReceiptBill", "SK002", new DateTime(2026, 3, 9), first.ID, 80);

            VReceiptBillDtl[] bills = Db.GetTable<VReceiptBillDtl>().OrderBy(b => b.BillNo).ToArray();
            // Receipts of 100 and 80 both count toward CK001, giving 180 received and 300 − 180 =
            // 120 left; CK002, at 12 × 2.5 = 30, has nothing received.
            Assert.Equal(new[] { 180m, 0m }, bills.Select(b => b.ReceiptedAMT));
            Assert.Equal(new[] { 120m, 30m }, bills.Select(b => b.UnReceiptedAMT));
            // The last receipt of CK001 is the later 80; a bill with no receipt gives null, so the
            // values are read as decimal?.
            Assert.Equal(new decimal?[] { 80m, null }, Query<decimal?>("SELECT LastReceiptedAMT FROM VReceiptBillDtl ORDER BY BillNo"));
            VReceiptBill receipt = Db.GetTable<VReceiptBill>().Find(later);
            // Seen from the later receipt, received and left count every receipt of the bill,
            // while 本次收款 is this receipt's 80 alone.
            Assert.Equal(new[] { 180m, 120m, 80m }, new[] { receipt.已收金额, receipt.未收金额, receipt.本次收款 });
        }

        [Fact]
        public void InventoryAndStocktaking()
        {
            Guid ledger = Ledger(warehouse, cup, 10);
            Ledger(warehouse, cup, 5);
            Ledger(warehouse, resin, 6);

            Assert.NotNull(Db.GetTable<Inventory>().Find(ledger));
            Assert.NotNull(Db.GetTable<VInventory>().Find());
            // One row per goods ledger entry: 10 and 5 boxes give 120 and 60 pieces, and resin is
            // not in this view.
            Assert.Equal(new[] { 120m, 60m }, Db.GetTable<VInventory>().OrderByDescending(r => r.箱数).Select(r => r.总数量));
            VMaterialInventory material = Db.GetTable<VMaterialInventory>().Find();
            // For the material: 6 units, 6 × 12 = 72 pieces, and 6 × 2.5 = 15, priced per unit
            // rather than per piece.
            Assert.Equal(new object[] { "M001", 6m, 72m, 15m }, new object[] { material.货号, material.数量, material.个数, material.金额 });
            VInventoryGroupByGoods goods = Db.GetTable<VInventoryGroupByGoods>().Find();
            // Grouped by goods, the two cup rows add up to 15 boxes, 180 pieces and 180 × 2.5 =
            // 450.
            Assert.Equal(new object[] { "G001", 15m, 180m, 450m }, new object[] { goods.货号, goods.箱数, goods.总数量, goods.金额 });
            Assert.Equal(6m, Db.GetTable<VMaterialInventoryGroupByGoods>().Single().数量);

            // Stocktaking rows name the warehouse and the goods by code, and Find takes the goods
            // code.
            Db.Insert(new Stocktaking { Warehouse = "W01", Goods = "G001", Qty = 14, Checker = "王五", CheckingDate = DateTime.Today });
            Db.Insert(new Stocktaking { Warehouse = "W01", Goods = "M001", Qty = 6, Checker = "王五", CheckingDate = DateTime.Today });
            Assert.Equal(14m, Db.GetTable<Stocktaking>().Find("G001").Qty);
            Assert.Null(Db.GetTable<Stocktaking>().Find("G002"));
            VStocktaking counted = Db.GetTable<VStocktaking>().Single(s => s.GoodsID == cup);
            // The view turns the codes back into IDs and names.
            Assert.Equal(new object[] { warehouse, "仓库W01", "品名G001", 14m }, new object[] { counted.WarehouseID, counted.盘点仓库, counted.品名, counted.盘点数量 });
            VProfitAndLoss loss = Db.GetTable<VProfitAndLoss>().Single(p => p.GoodsID == cup);
            // 盈亏数量 is counted minus stock: 14 − 15 = −1.
            Assert.Equal(new[] { 15m, -1m }, new[] { loss.库存数量, loss.盈亏数量 });
        }

        [Fact]
        public void StockBalanceIsInLessOutPerWarehouse()
        {
            Guid other = Warehouse("W02");
            Ledger(warehouse, cup, 10);
            Ledger(warehouse, cup, -4);
            Ledger(other, cup, 100);
            Ledger(warehouse, resin, 6);
            Db.Insert(new Stocktaking { Warehouse = "W01", Goods = "G001", Qty = 8, Checker = "王五", CheckingDate = DateTime.Today });
            Db.Insert(new Stocktaking { Warehouse = "W01", Goods = "M001", Qty = 5, Checker = "王五", CheckingDate = DateTime.Today });

            VProfitAndLoss[] rows = Db.GetTable<VProfitAndLoss>().OrderBy(p => p.货号).ToArray();
            // Stock is summed per warehouse: W01 has 10 − 4 = 6 cups, so counting 8 gives +2, and
            // W02's 100 is not part of it; resin has 6 and is counted at 5, giving −1.
            Assert.Equal(new[] { 6m, 6m }, rows.Select(p => p.库存数量));
            Assert.Equal(new[] { 2m, -1m }, rows.Select(p => p.盈亏数量));
            // Grouped by goods across warehouses: 10 − 4 + 100 = 106 boxes of cup, with resin left
            // out.
            Assert.Equal(106m, Db.GetTable<VInventoryGroupByGoods>().Single().箱数);
        }

        [Fact]
        public void SalesSummariesKeepCustomersAndGoodsApart()
        {
            Guid other = Company("C02");
            DateTime day = new DateTime(2026, 3, 2);
            StockOutBillHd first = StockOut("CK001", warehouse, customer, day);
            Line("StockOutBillDtl", first.ID, cup, 10);
            Line("StockOutBillDtl", first.ID, lid, 2, 5);
            StockOutBillHd second = StockOut("CK002", warehouse, customer, day);
            Line("StockOutBillDtl", second.ID, cup, 1);
            StockOutBillHd third = StockOut("CK003", warehouse, other, day);
            Line("StockOutBillDtl", third.ID, cup, 3);
            Settle("ReceiptBill", "SK001", day, first.ID, 100);

            VSalesSummaryByCustomer[] customers = Db.GetTable<VSalesSummaryByCustomer>().OrderBy(s => s.客户代码).ToArray();
            Assert.Equal(new[] { "C01", "C02" }, customers.Select(s => s.客户代码));
            // C01 has 10 + 2 + 1 = 13 boxes and 300 + 120 + 30 = 450, and less the 100 received
            // that leaves 350; C02 has 3 boxes and 90, all unpaid.
            Assert.Equal(new[] { 13m, 3m }, customers.Select(s => s.箱数));
            Assert.Equal(new[] { 450m, 90m }, customers.Select(s => s.金额));
            Assert.Equal(new[] { 350m, 90m }, customers.Select(s => s.未收金额));

            VSalesSummaryByGoods[] goods = Db.GetTable<VSalesSummaryByGoods>().OrderBy(s => s.货号).ToArray();
            // By goods across customers: cup has 10 + 1 + 3 = 14 boxes, so 14 × 12 × 2.5 = 420;
            // lid has 2 boxes at price 5, so 24 × 5 = 120.
            Assert.Equal(new[] { 14m, 2m }, goods.Select(s => s.箱数));
            Assert.Equal(new[] { 420m, 120m }, goods.Select(s => s.金额));

            var byCustomer = Db.GetTable<VGoodsSalesSummaryByCustomer>().OrderBy(s => s.客户代码).ThenBy(s => s.货号).ToArray();
            // Split by customer and goods, C01's cups are 10 + 1 = 11 boxes.
            Assert.Equal(new[] { "C01 G001 11", "C01 G002 2", "C02 G001 3" }, byCustomer.Select(s => s.客户代码 + " " + s.货号 + " " + s.箱数.Value.ToString("0")));
        }

        [Fact]
        public void StatementsListTheSettledBillsLines()
        {
            StockOutBillHd sale = StockOut("CK001", warehouse, customer, new DateTime(2026, 3, 2));
            Line("StockOutBillDtl", sale.ID, cup, 10);
            Line("StockOutBillDtl", sale.ID, lid, 2);
            Line("StockOutBillDtl", StockOut("CK002", warehouse, customer, DateTime.Today).ID, cup, 7);
            Settle("ReceiptBill", "SK001", new DateTime(2026, 3, 5), sale.ID, 100);
            Guid purchase = Bill("StockInBillHd", "RK001", warehouse, null, supplier);
            Line("StockInBillDtl", purchase, cup, 2);
            Line("StockInBillDtl", purchase, resin, 4);
            Settle("PaymentBill", "FK001", new DateTime(2026, 3, 6), purchase, 50);

            Assert.NotNull(Db.GetTable<VStatementOfAccountToCustomer>().Find());
            // Only lines of CK001, the bill settled by SK001, appear; CK002 has no receipt and is
            // left out. Quantities are in pieces, 10 × 12 and 2 × 12, and 月结 is the customer's
            // default settlement type.
            Assert.Equal(new[] { "SK001 客户C01 月结 G001 120", "SK001 客户C01 月结 G002 24" },
                Db.GetTable<VStatementOfAccountToCustomer>().OrderBy(s => s.货号).AsEnumerable().Select(s => s.收款单号 + " " + s.客户名称 + " " + s.结算类型 + " " + s.货号 + " " + s.总数量.ToString("0")));
            Assert.NotNull(Db.GetTable<VStatementOfAccountToSupplier>().Find());
            // Supplier lines: cup is 2 × 12 = 24 pieces and resin its raw 4; 现结 is the supplier's
            // default settlement type.
            Assert.Equal(new[] { "FK001 供应商S01 现结 G001 24", "FK001 供应商S01 现结 M001 4" },
                Db.GetTable<VStatementOfAccountToSupplier>().OrderBy(s => s.货号).AsEnumerable().Select(s => s.付款单号 + " " + s.供应商名称 + " " + s.结算类型 + " " + s.货号 + " " + s.数量.Value.ToString("0")));

            // The report tables take rows directly and give them back.
            Db.Insert(new StatementOfAccountToCustomerReport { 收款单号 = "SK001", 货号 = "G001", 金额 = 300m });
            Db.Insert(new StatementOfAccountToSupplierReport { 付款单号 = "FK001", 货号 = "M001", 数量 = 4m });
            Assert.Equal(300m, Db.GetTable<StatementOfAccountToCustomerReport>().Single().金额);
            Assert.Equal(4m, Db.GetTable<StatementOfAccountToSupplierReport>().Single().数量);
        }
    }
}
