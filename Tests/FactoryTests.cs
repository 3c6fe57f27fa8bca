/*
 * Checks that the factories hand back one object per requested type, and that DBMLFty.Dcc opens a
 * data file beside the program that keeps its rows between connections.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Factory;
using IBase;
using LinqToDB;
using LinqToDB.Data;
using Xunit;

namespace Tests
{
    public class FactoryTests
    {
        class GoodsBLL : IBLLBase { }
        class OrderBLL : IBLLBase { }
        class GoodsDAL : IDALBase { }
        class OrderDAL : IDALBase { }

        [Fact]
        public void FactoriesHandBackOneObjectPerType()
        {
            // Two calls for the same type give the very same object, while different types give
            // different ones.
            Assert.Same(BLLFty.Create<GoodsBLL>(), BLLFty.Create<GoodsBLL>());
            Assert.NotSame(BLLFty.Create<GoodsBLL>(), BLLFty.Create<OrderBLL>());
            Assert.Same(DALFty.Create<GoodsDAL>(), DALFty.Create<GoodsDAL>());
            Assert.NotSame(DALFty.Create<GoodsDAL>(), DALFty.Create<OrderDAL>());
        }

        [Fact]
        public void DccOpensTheDataFileBesideTheProgram()
        {
            string path = Application.StartupPath + "/Selterex.db";
            // The file is deleted first so the test starts from an empty file, and again in
            // finally so the created table does not stay behind.
            File.Delete(path);
            try
            {
                Guid id = Guid.NewGuid();
                using (var dcc = DBMLFty.Dcc)
                {
                    dcc.Execute("CREATE TABLE Warehouse (ID uniqueidentifier NOT NULL, Code nvarchar(50) PRIMARY KEY, Name nvarchar(50) NOT NULL)");
                    dcc.Insert(new Warehouse { ID = id, Code = "W01", Name = "成品仓" });
                }
                // A second connection finds the row, so the row was written to the file and not
                // just held by the first connection.
                using (var dcc = DBMLFty.Dcc)
                {
                    Assert.Equal(id, dcc.GetTable<Warehouse>().Find("W01").ID);
                    Assert.Null(dcc.GetTable<Warehouse>().Find("W99"));
                }
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
