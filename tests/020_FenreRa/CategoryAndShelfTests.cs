using System.Linq;
using EC.SDK.Model;
using FenreRa.JingDong.CategoryProvider;
using FenreRa.ViewModel.JingDongViewModel;
using Xunit;

namespace Tests.FenreRa
{
    /// <summary>
    /// The category list of UC_JDProdList (from the JD category tables that EC ships) and the shelf
    /// rules of a series; a series view takes its DAL from DALPool, which loads 006 from bin/.
    /// </summary>
    public class CategoryAndShelfTests
    {
        [Fact]
        public void CategoryListHoldsTheLevelThreeCategoriesAndTheirColourValues()
        {
            var categories = new CategoryCollectionView();
            Assert.Equal(7, categories.Count);
            Assert.Contains(categories, c => c.jdCategoryId == "6177" && c.jdCategoryName == "玉石孤品");
            Assert.DoesNotContain(categories, c => c.jdCategoryId == "6167");

            // what the DAL asks when it creates a version: the category's 颜色 attribute and its values
            var provider = new JDCategoryProvider();
            Assert.Equal("6175", provider.GetCategoryID("挂件/摆件/把件"));
            string colour = provider.GetAttributeID("6175", "颜色");
            Assert.Equal("1000003890", colour);
            Assert.Contains("1553317546", provider.GetAttributeValueID("6175", colour));
            Assert.Null(provider.GetAttributeID("6175", "no such attribute"));
        }

        [Fact]
        public void ShelfCommandsFollowTheWaresState()
        {
            var serial = new elranoSerialView();
            Assert.False(serial.ShelfCanExecProcess(ECProcType.上架));
            serial.WareId = "10001";
            // a new view counts as selling and deleted until the ware's state is read
            Assert.All(new[] { ECProcType.上架, ECProcType.下架, ECProcType.删除商品, ECProcType.恢复商品, ECProcType.清除商品 },
                t => Assert.False(serial.ShelfCanExecProcess(t)));

            serial.IsDelete = false;
            Assert.True(serial.ShelfCanExecProcess(ECProcType.下架));
            Assert.False(serial.ShelfCanExecProcess(ECProcType.上架));

            serial.IsSelling = false;
            Assert.True(serial.ShelfCanExecProcess(ECProcType.上架));
            Assert.True(serial.ShelfCanExecProcess(ECProcType.删除商品));
            Assert.False(serial.ShelfCanExecProcess(ECProcType.恢复商品));
            Assert.True(serial.ShelfOnCommand.CanExecute(serial));
            Assert.False(serial.ShelfRestoreCommand.CanExecute(serial));

            serial.IsDelete = true;
            Assert.True(serial.ShelfCanExecProcess(ECProcType.恢复商品));
            Assert.True(serial.ShelfCanExecProcess(ECProcType.清除商品));
            Assert.False(serial.ShelfCanExecProcess(ECProcType.删除商品));
        }
    }
}
