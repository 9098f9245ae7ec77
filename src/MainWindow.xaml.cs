/*
 * Main window binds to itself and loads its product list from a database provider as it is built,
 * with an exit button.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using trade_belrilix.idataprovider;
using trade_belrilix.classes;

namespace trade_belrilix
{
    /// <summary>
    /// Логика взаимодействия для MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public List<Product> ProductList { get; set; }
        public MainWindow()
        {
            InitializeComponent();
            DataContext = this;

            Globals.DataProvider = new DBDataProvider();

            // The cast relies on DBDataProvider returning a List; a provider returning another
            // sequence type would throw here.
            ProductList = (List<Product>)Globals.DataProvider.getProduct();
        }
        public List<Product> productList { get; set; }

        private void ExitButton_Click(object sender, RoutedEventArgs e)
        {
            Application.Current.Shutdown();
        }
    }
}
