/*
 * Adds a Find extension method for each table or view type, so callers can fetch one row with
 * table.Find(...) instead of writing the filter themselves. Each overload builds an equality
 * filter on one or two key columns and passes it to Queryable.FirstOrDefault. That call runs the
 * query at once and returns the first matching row, or the default value (null for class types)
 * when nothing matches. The compiler picks the overload from the ITable element type, and each
 * type has one Find here. The methods share no state and can be called in any order.
 */
using System;
using System.Linq;
namespace LinqToDB
{
    public static class TableExtensions
    {
        /// <summary>
        /// The lambda captures the ID argument, so the query provider gets it as a value to compare
        /// against the ID column; a missing ID gives null rather than an exception.
        /// </summary>
        public static AccountBook Find(this ITable<AccountBook> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        /// <summary>
        /// This overload takes no key and applies no filter or ordering, so it returns whichever
        /// row the source yields first, or null when the view is empty.
        /// </summary>
        public static VAccountBook Find(this ITable<VAccountBook> table)
        {
            return table.FirstOrDefault();
        }

        public static Alert Find(this ITable<Alert> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        public static VAlert Find(this ITable<VAlert> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        /// <summary>
        /// Both columns must match, and both parameters are Guids, so swapped arguments still
        /// compile. A row with GoodsID A and ParentGoodsID B is found by Find(A, B) but not by
        /// Find(B, A).
        /// </summary>
        public static BOM Find(this ITable<BOM> table,System.Guid GoodsID,System.Guid ParentGoodsID)
        {
            return table.FirstOrDefault(t=>t.GoodsID==GoodsID&&t.ParentGoodsID==ParentGoodsID);
        }

        /// <summary>
        /// The key here is an Int64 rather than a Guid, so passing a Guid selects no overload for
        /// this table type and fails to compile.
        /// </summary>
        public static ButtonPermission Find(this ITable<ButtonPermission> table,System.Int64 ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        public static Company Find(this ITable<Company> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        public static VCompany Find(this ITable<VCompany> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        /// <summary>
        /// This is a two-column lookup with the customer first and the goods second. Both are
        /// Guids, so argument order is not checked by the compiler.
        /// </summary>
        public static CustomerSLSalePrice Find(this ITable<CustomerSLSalePrice> table,System.Guid CustomerID,System.Guid GoodsID)
        {
            return table.FirstOrDefault(t=>t.CustomerID==CustomerID&&t.GoodsID==GoodsID);
        }

        public static Goods Find(this ITable<Goods> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        public static VGoods Find(this ITable<VGoods> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        public static VGoodsByCustomerSLSalePrice Find(this ITable<VGoodsByCustomerSLSalePrice> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        public static VGoodsByBOM Find(this ITable<VGoodsByBOM> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        public static VParentGoodsByBOM Find(this ITable<VParentGoodsByBOM> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        public static VMaterial Find(this ITable<VMaterial> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        public static VGoodsByMoldAllot Find(this ITable<VGoodsByMoldAllot> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        public static GoodsType Find(this ITable<GoodsType> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        public static VGoodsType Find(this ITable<VGoodsType> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        public static Inventory Find(this ITable<Inventory> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        /// <summary>
        /// Like the other keyless overloads, this returns an arbitrary first row of the view. It
        /// suits only callers that need any single row or a check for emptiness.
        /// </summary>
        public static VInventory Find(this ITable<VInventory> table)
        {
            return table.FirstOrDefault();
        }

        public static VInventoryGroupByGoods Find(this ITable<VInventoryGroupByGoods> table)
        {
            return table.FirstOrDefault();
        }

        public static VMaterialInventory Find(this ITable<VMaterialInventory> table)
        {
            return table.FirstOrDefault();
        }

        public static VMaterialInventoryGroupByGoods Find(this ITable<VMaterialInventoryGroupByGoods> table)
        {
            return table.FirstOrDefault();
        }

        public static MainMenu Find(this ITable<MainMenu> table)
        {
            return table.FirstOrDefault();
        }

        /// <summary>
        /// The lookup needs both the supplier and the goods to match; with only one of them, no row
        /// is returned. Both are Guids, so the order SupplierID, GoodsID must be kept by the
        /// caller.
        /// </summary>
        public static MoldAllot Find(this ITable<MoldAllot> table,System.Guid SupplierID,System.Guid GoodsID)
        {
            return table.FirstOrDefault(t=>t.SupplierID==SupplierID&&t.GoodsID==GoodsID);
        }

        public static OrderDtl Find(this ITable<OrderDtl> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        /// <summary>
        /// The header is matched on its bill number string, not on a Guid. An unknown or mistyped
        /// number yields null.
        /// </summary>
        public static OrderHd Find(this ITable<OrderHd> table,String BillNo)
        {
            return table.FirstOrDefault(t=>t.BillNo==BillNo);
        }

        public static VOrder Find(this ITable<VOrder> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        public static VOrderDtlByBOM Find(this ITable<VOrderDtlByBOM> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        public static VFSMOrderDtlByMoldList Find(this ITable<VFSMOrderDtlByMoldList> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        public static VFSMOrderDtlByMoldMaterial Find(this ITable<VFSMOrderDtlByMoldMaterial> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        public static VFSMOrder Find(this ITable<VFSMOrder> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        public static VProductionOrder Find(this ITable<VProductionOrder> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        public static VProductionOrderDtlForPrint Find(this ITable<VProductionOrderDtlForPrint> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        public static Packaging Find(this ITable<Packaging> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        public static VPackaging Find(this ITable<VPackaging> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        /// <summary>
        /// Detail rows are matched on their header's HdID, so when a header has several detail
        /// lines only one comes back. Which one depends on the order the source yields.
        /// </summary>
        public static PaymentBillDtl Find(this ITable<PaymentBillDtl> table,System.Guid HdID)
        {
            return table.FirstOrDefault(t=>t.HdID==HdID);
        }

        /// <summary>
        /// This follows the same BillNo lookup as the other header tables, returning the first
        /// header whose bill number equals the argument.
        /// </summary>
        public static PaymentBillHd Find(this ITable<PaymentBillHd> table,String BillNo)
        {
            return table.FirstOrDefault(t=>t.BillNo==BillNo);
        }

        public static VPaymentBillDtl Find(this ITable<VPaymentBillDtl> table)
        {
            return table.FirstOrDefault();
        }

        public static VPaymentBill Find(this ITable<VPaymentBill> table,System.Guid HdID)
        {
            return table.FirstOrDefault(t=>t.HdID==HdID);
        }

        public static VStatementOfAccountToCustomer Find(this ITable<VStatementOfAccountToCustomer> table)
        {
            return table.FirstOrDefault();
        }

        public static VStatementOfAccountToSupplier Find(this ITable<VStatementOfAccountToSupplier> table)
        {
            return table.FirstOrDefault();
        }

        /// <summary>
        /// The permission row needs both its serial number (Int64) and its user (Guid) to match.
        /// Because the types differ, swapped arguments do not compile.
        /// </summary>
        public static Permission Find(this ITable<Permission> table,System.Int64 SerialNo,System.Guid UserID)
        {
            return table.FirstOrDefault(t=>t.SerialNo==SerialNo&&t.UserID==UserID);
        }

        /// <summary>
        /// As with payment details, this returns only the first receipt detail row under the given
        /// header ID, not the whole set.
        /// </summary>
        public static ReceiptBillDtl Find(this ITable<ReceiptBillDtl> table,System.Guid HdID)
        {
            return table.FirstOrDefault(t=>t.HdID==HdID);
        }

        public static ReceiptBillHd Find(this ITable<ReceiptBillHd> table,String BillNo)
        {
            return table.FirstOrDefault(t=>t.BillNo==BillNo);
        }

        public static VReceiptBillDtl Find(this ITable<VReceiptBillDtl> table)
        {
            return table.FirstOrDefault();
        }

        public static VReceiptBill Find(this ITable<VReceiptBill> table,System.Guid HdID)
        {
            return table.FirstOrDefault(t=>t.HdID==HdID);
        }

        /// <summary>
        /// Stock-in details are looked up by header ID, so this also yields at most one of possibly
        /// many lines.
        /// </summary>
        public static StockInBillDtl Find(this ITable<StockInBillDtl> table,System.Guid HdID)
        {
            return table.FirstOrDefault(t=>t.HdID==HdID);
        }

        public static StockInBillHd Find(this ITable<StockInBillHd> table,String BillNo)
        {
            return table.FirstOrDefault(t=>t.BillNo==BillNo);
        }

        public static VStockInBill Find(this ITable<VStockInBill> table,System.Guid HdID)
        {
            return table.FirstOrDefault(t=>t.HdID==HdID);
        }

        public static VMaterialStockInBill Find(this ITable<VMaterialStockInBill> table,System.Guid HdID)
        {
            return table.FirstOrDefault(t=>t.HdID==HdID);
        }

        /// <summary>
        /// The BOM-expanded view is filtered by header ID, so the row returned is just the first of
        /// the expanded lines for that header.
        /// </summary>
        public static VStockInBillDtlByBOM Find(this ITable<VStockInBillDtlByBOM> table,System.Guid HdID)
        {
            return table.FirstOrDefault(t=>t.HdID==HdID);
        }

        public static VStockOutBillDtlByBOM Find(this ITable<VStockOutBillDtlByBOM> table,System.Guid HdID)
        {
            return table.FirstOrDefault(t=>t.HdID==HdID);
        }

        public static StockOutBillDtl Find(this ITable<StockOutBillDtl> table,System.Guid HdID)
        {
            return table.FirstOrDefault(t=>t.HdID==HdID);
        }

        public static StockOutBillHd Find(this ITable<StockOutBillHd> table,String BillNo)
        {
            return table.FirstOrDefault(t=>t.BillNo==BillNo);
        }

        public static VStockOutBill Find(this ITable<VStockOutBill> table,System.Guid HdID)
        {
            return table.FirstOrDefault(t=>t.HdID==HdID);
        }

        public static VMaterialStockOutBill Find(this ITable<VMaterialStockOutBill> table,System.Guid HdID)
        {
            return table.FirstOrDefault(t=>t.HdID==HdID);
        }

        /// <summary>
        /// The parameter named Goods is a string compared with the Goods column. This table is
        /// keyed by that text, not by a goods Guid.
        /// </summary>
        public static Stocktaking Find(this ITable<Stocktaking> table,String Goods)
        {
            return table.FirstOrDefault(t=>t.Goods==Goods);
        }

        public static VStocktaking Find(this ITable<VStocktaking> table)
        {
            return table.FirstOrDefault();
        }

        public static VProfitAndLoss Find(this ITable<VProfitAndLoss> table)
        {
            return table.FirstOrDefault();
        }

        public static Supplier Find(this ITable<Supplier> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        public static VSupplier Find(this ITable<VSupplier> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        /// <summary>
        /// The match needs a Type string and a number together. The same No under a different Type
        /// is a different row and will not match.
        /// </summary>
        public static TypesList Find(this ITable<TypesList> table,System.String Type,System.Int64 No)
        {
            return table.FirstOrDefault(t=>t.Type==Type&&t.No==No);
        }

        public static UsersInfo Find(this ITable<UsersInfo> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        public static VUsersInfo Find(this ITable<VUsersInfo> table,System.Guid ID)
        {
            return table.FirstOrDefault(t=>t.ID==ID);
        }

        /// <summary>
        /// Warehouses are found by their Code string; a null result means no warehouse row has that
        /// code.
        /// </summary>
        public static Warehouse Find(this ITable<Warehouse> table,String Code)
        {
            return table.FirstOrDefault(t=>t.Code==Code);
        }
    }
}
