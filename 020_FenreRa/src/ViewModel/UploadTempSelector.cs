/*
 * Picks the template for upload rows: an elranoUploadGoodsView whose UploadMethod is
 * ModifiedProdInfo gets ModifiedVersion, any other elranoUploadGoodsView gets UploadGoods, and
 * other items get none.
 */
using System.Windows;
using System.Windows.Controls;
using FenreRa.ViewModel.JingDongViewModel;
using EC.SDK.JingDong;
using FenreRa.ViewModel;

namespace FenreRa.ViewModel
{
    public class UploadTempSelector : DataTemplateSelector
    {
        public DataTemplate UploadGoods { get; set; }
        public DataTemplate ModifiedVersion { get; set; }


        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            elranoUploadGoodsView uploadView = item as elranoUploadGoodsView;
            // Items that are not elranoUploadGoodsView get no template.
            if (uploadView == null) return null;

            var uploadMethod = uploadView.UploadMethod;
            if (uploadMethod == enumProcessMethod.ModifiedProdInfo)
            {
                return ModifiedVersion;
            }
            else
            {
                // Covers every other enumProcessMethod value, so while UploadGoods is unset those
                // rows also get a null template.
                return UploadGoods;
            }
        }

    }
}
