/*
 * Loads a label layout from TemplateFile, or, when there is no file, reads it from the canvas as
 * designed, and shows the TemplateSetting list in gridSettings for editing. The Apply, Save and
 * Print buttons first push the edited settings onto the canvas elements through ApplySettings;
 * Save then writes the whole list. Print(p) fills a new PrintViewClass from whichever goods
 * properties exist, adds a QR code of the goods ID as BMP bytes, makes it the DataContext and
 * prints the canvas visual.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Printing;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ELRANO.Model.ELRANOModel;
using PriviTra;

namespace FenreRa
{
    /// <summary>
    /// The label-template window: a label laid out on a canvas, bound to a PrintViewClass (sample
    /// data until Print hands in a goods), and one TemplateSetting a label element to edit its
    /// layout. The layout is kept in LabelTemplate.dat in the base directory (the TemplateSetting
    /// list, serialized as a whole); labels go to the printer whose name holds "GoDEX", else to the
    /// default printer.
    /// </summary>
    public partial class LabelPrintWindow : Window
    {
        /// <summary>
        /// The path lies in the application's base directory and is shared by every instance of the
        /// window.
        /// </summary>
        private static readonly string TemplateFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LabelTemplate.dat");

        private List<TemplateSetting> settings;

        public LabelPrintWindow()
        {
            InitializeComponent();
            // Sample data lets the designed label show text before any goods is printed.
            this.DataContext = new PrintViewClass();
            if (File.Exists(TemplateFile))
            {
                using (FileStream stream = File.OpenRead(TemplateFile))
                {
                    // A saved layout overrides the XAML values; elements whose Tag has no entry
                    // keep their designed values.
                    settings = (List<TemplateSetting>)new BinaryFormatter().Deserialize(stream);
                }
                ApplySettings();
            }
            else
            {
                // On first run the settings are a snapshot of the canvas as drawn, one per
                // element.
                settings = Elements().Select(ReadSetting).ToList();
            }
            // The grid edits these same objects, so ApplySettings and Save see the edits without
            // copying them back.
            gridSettings.ItemsSource = settings;
        }

        /// <summary>
        /// Prints one label for the goods p.
        /// </summary>
        public void Print(ELRANOGoodsBase p)
        {
            PrintViewClass view = new PrintViewClass();
            // Property names are tried in order, so a goods type with MetalWeight but no
            // GoodsWeight still gets a weight, and a missing property gives "".
            view.Name = Prop(p, "GoodsName");
            view.Material = Prop(p, "GoodsMaterial");
            view.Style = Prop(p, "GoodsStyle");
            view.Price = "￥" + Prop(p, "LabelPrice");
            view.SharePrice = Prop(p, "SharePrice");
            // The "#" is appended even when GoodsRing is absent, which gives "#".
            view.Stone = Prop(p, "GoodsRing") + "#";
            view.Desp = Prop(p, "GoodsDescription");
            view.Weight = Prop(p, "GoodsWeight", "MetalWeight");
            view.PriductNumber = Prop(p, "GoodsNumber");
            view.CertificateNumber = Prop(p, "GoodsCertificateNumber", "GoodsCerNumber");
            view.ComName = ShopInf.AccountInfo == null ? "" : ShopInf.AccountInfo.ComName;
            using (MemoryStream s = new MemoryStream())
            {
                // The QR bitmap is stored as BMP bytes for the view's QRCode binding.
                new QRCode().Encode(p.GetID()).Save(s, ImageFormat.Bmp);
                view.QRCode = s.ToArray();
            }
            // Swapping the DataContext rebinds every element of the label to this goods.
            this.DataContext = view;
            PrintLabel();
        }

        /// <summary>The first of the named properties that the goods' type has, as text.</summary>
        private static string Prop(ELRANOGoodsBase p, params string[] names)
        {
            foreach (string name in names)
            {
                var property = p.GetType().GetProperty(name);
                if (property != null)
                {
                    return Convert.ToString(property.GetValue(p, null));
                }
            }
            return "";
        }

        private void PrintLabel()
        {
            // Forces layout so the new bindings are measured and shown before the visual is sent.
            this.UpdateLayout();
            PrintDialog dialog = new PrintDialog();
            // The queue name is matched case-sensitively; with no match, the dialog's default
            // queue is used.
            PrintQueue queue = new LocalPrintServer().GetPrintQueues().FirstOrDefault(q => q.Name.Contains("GoDEX"));
            if (queue != null)
            {
                dialog.PrintQueue = queue;
            }
            // No dialog is shown; the canvas named label is printed directly.
            dialog.PrintVisual(label, "标签");
        }

        /// <summary>The canvas and the elements on it, each named by its Tag.</summary>
        private IEnumerable<FrameworkElement> Elements()
        {
            // The canvas comes first, so its own size is part of the settings.
            yield return label;
            foreach (FrameworkElement element in label.Children)
            {
                yield return element;
            }
        }

        /// <summary>
        /// Images store their size in width_pic and height_pic and leave width and height empty;
        /// font fields are empty for anything but a TextBlock; a transform other than
        /// RotateTransform is saved as rotate "0".
        /// </summary>
        private static TemplateSetting ReadSetting(FrameworkElement element)
        {
            TextBlock text = element as TextBlock;
            RotateTransform rotate = element.RenderTransform as RotateTransform;
            return new TemplateSetting
            {
                id = (string)element.Tag,
                width = element is Image ? "" : element.Width.ToString(),
                height = element is Image ? "" : element.Height.ToString(),
                top = Canvas.GetTop(element).ToString(),
                left = Canvas.GetLeft(element).ToString(),
                fontsize = text == null ? "" : text.FontSize.ToString(),
                fontbold = text == null ? "" : (text.FontWeight == FontWeights.Bold).ToString(),
                rotate = rotate == null ? "0" : rotate.Angle.ToString(),
                width_pic = element is Image ? element.Width.ToString() : "",
                height_pic = element is Image ? element.Height.ToString() : "",
                wrap = text != null && text.TextWrapping == TextWrapping.Wrap,
            };
        }

        /// <summary>Lays the elements out as the settings say; an empty value leaves that part as it is.</summary>
        private void ApplySettings()
        {
            foreach (FrameworkElement element in Elements())
            {
                // Settings are matched to elements by Tag; an element without a matching entry is
                // skipped.
                TemplateSetting s = settings.FirstOrDefault(p => p.id == (string)element.Tag);
                if (s == null)
                {
                    continue;
                }
                double v;
                // An empty or non-numeric value fails TryParse and leaves that part unchanged,
                // such as an Image's empty width.
                if (double.TryParse(element is Image ? s.width_pic : s.width, out v)) element.Width = v;
                if (double.TryParse(element is Image ? s.height_pic : s.height, out v)) element.Height = v;
                if (double.TryParse(s.top, out v)) Canvas.SetTop(element, v);
                if (double.TryParse(s.left, out v)) Canvas.SetLeft(element, v);
                // A parsed rotation replaces whatever RenderTransform the element had.
                if (double.TryParse(s.rotate, out v)) element.RenderTransform = new RotateTransform(v);
                TextBlock text = element as TextBlock;
                if (text != null)
                {
                    // A font size of 0 or less is ignored.
                    if (double.TryParse(s.fontsize, out v) && v > 0) text.FontSize = v;
                    // Bold is accepted as "True" (what ReadSetting writes) or "1". Any other
                    // value, including "", sets Normal, and wrap is set on every pass, so an empty
                    // value does not leave these two parts unchanged.
                    text.FontWeight = s.fontbold == "True" || s.fontbold == "1" ? FontWeights.Bold : FontWeights.Normal;
                    text.TextWrapping = s.wrap ? TextWrapping.Wrap : TextWrapping.NoWrap;
                }
            }
        }

        private void btnApply_Click(object sender, RoutedEventArgs e)
        {
            ApplySettings();
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The settings are applied before writing, so the saved file holds the values as
            // typed, including any that failed to parse.
            ApplySettings();
            using (FileStream stream = File.Create(TemplateFile))
            {
                new BinaryFormatter().Serialize(stream, settings);
            }
            MessageBox.Show("模板已保存");
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Prints with the current DataContext: sample data unless Print(p) has run before.
            ApplySettings();
            PrintLabel();
        }
    }
}
