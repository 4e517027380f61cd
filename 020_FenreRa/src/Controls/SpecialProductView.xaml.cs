/*
 * Window that loads its XAML layout, then opens a session from MyNHibernateUtil's NHibernate
 * session factory and begins a transaction, both disposed before the constructor returns.
 */
using System.Windows;
using System.Windows.Controls;
using PriviTra;
using RaldaRa;

namespace FenreRa.Controls
{
    /// <summary>
    /// SpecialProductView.xaml 的交互逻辑
    /// </summary>
    public partial class SpecialProductView : Window
    {
        public SpecialProductView()
        {
            InitializeComponent();
            using (var iSess = MyNHibernateUtil.GetSessionFactory().OpenSession())
            {
                using (var tran = iSess.BeginTransaction())
                {
                }
            }
            
        }

    }
}
