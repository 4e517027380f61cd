/*
 * Chooses a template from an IJDSVViewModel's ProdShowModel: JustShow, AddGoods and EditNewVersion
 * map to the three template properties, while other modes such as EditSerial go to the base
 * selector.
 */
using System.Windows;
using System.Windows.Controls;
using FenreRa.ViewModel.JingDongViewModel;

namespace FenreRa.ViewModel
{
    public class VersionTempSelector : DataTemplateSelector
    {
        public DataTemplate EditNewTemplate { get; set; }
        public DataTemplate EditTemplate { get; set; }
        public DataTemplate ShowTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, System.Windows.DependencyObject container)
        {
            IJDSVViewModel selet = item as IJDSVViewModel;
            // Tests use equality, so a combined value such as JustShow|AddGoods (5) matches no
            // branch and reaches the base call.
            if (selet.ProdShowModel == enumProdShowModel.JustShow)
                return ShowTemplate;
            else if (selet.ProdShowModel == enumProdShowModel.AddGoods)
                return EditTemplate;
            else if (selet.ProdShowModel == enumProdShowModel.EditNewVersion)
            {
                return EditNewTemplate;
            }

            return base.SelectTemplate(item, container);
        }

        public string TemplateArray
        {
            get;
            set;
        }
    }
}
