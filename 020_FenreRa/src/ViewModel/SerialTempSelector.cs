/*
 * Picks the template for an IJDSVViewModel item from its ProdShowModel: JustShow gets
 * ShowTemplate, EditSerial gets EditTemplate, and any other value goes to the base selector.
 */
using System.Windows.Controls;
using System.Windows;

using FenreRa.ViewModel.JingDongViewModel;

namespace FenreRa.ViewModel
{
    public class SerialTempSelector : DataTemplateSelector
    {
        public DataTemplate EditTemplate { get; set; }
        public DataTemplate ShowTemplate { get; set; }


        public override System.Windows.DataTemplate SelectTemplate(object item, System.Windows.DependencyObject container)
        {
            var p = item as IJDSVViewModel;
            switch (p.ProdShowModel)
            {
                case enumProdShowModel.JustShow:
                    return this.ShowTemplate;
                case enumProdShowModel.EditSerial:
                    return this.EditTemplate;
                default:
                    // The base DataTemplateSelector returns null, so WPF falls back to its default
                    // display.
                    return base.SelectTemplate(item, container);
            }

        }
    }
}
