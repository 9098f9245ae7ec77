/*
 * Seeds a MySQL database, reached through the TRADE_DB environment variable, with two categories,
 * two manufacturers and two products. It then reads the catalogue back through a DBDataProvider
 * stored in Globals.DataProvider. The test checks that names are looked up by ID, that NULL
 * columns come back as null, and that photo paths are built from article numbers.
 */
using System.Collections.Generic;
using System.Linq;
using MySqlConnector;
using trade_belrilix.classes;
using trade_belrilix.idataprovider;
using Xunit;

namespace trade_belrilix.Tests
{
    public class DBDataProviderTests
    {
        [Fact]
        public void getProduct_ReadsCatalogueWithNames()
        {
            using (MySqlConnection conn = new MySqlConnection(System.Environment.GetEnvironmentVariable("TRADE_DB")))
            {
                conn.Open();
                // Shoes use category 1 and manufacturer 2, so they should read back as 'Обувь' and
                // 'Marco'.
                new MySqlCommand(@"
INSERT INTO Category VALUES (1, 'Обувь'), (2, 'Одежда');
INSERT INTO Manufacturer VALUES (1, 'Kari'), (2, 'Marco');
INSERT INTO Product (ProductArticleNumber, ProductDescription, ProductName, ProductCategoryID,
    ManufacturerID, ProductCost, ProductDiscountAmount, ProductQuantityInStock) VALUES
('A112T4', 'Кожа', 'Туфли', 1, 2, 4990.50, 15, 6),
('B320R5', NULL, 'Куртка', 2, 1, 3000, NULL, 0);", conn).ExecuteNonQuery();
            }

            Globals.DataProvider = new DBDataProvider();
            // The cast throws InvalidCastException if getProduct returns any type other than
            // List<Product>.
            List<Product> list = (List<Product>)Globals.DataProvider.getProduct();

            Assert.Equal(2, list.Count);
            Product shoes = list.Single(p => p.ProductArticleNumber == "A112T4");
            Product jacket = list.Single(p => p.ProductArticleNumber == "B320R5");
            Assert.Equal(("Туфли", "Обувь", "Marco", 4990.50m, (byte?)15, 6),
                (shoes.ProductName, shoes.ProductCategoryName, shoes.ManufacturerName, shoes.ProductCost, shoes.ProductDiscountAmount, shoes.ProductQuantityInStock));
            // The jacket's NULL discount and description should map to null, not to zero or empty.
            Assert.Equal(("Одежда", "Kari", 3000m, (byte?)null, (string)null),
                (jacket.ProductCategoryName, jacket.ManufacturerName, jacket.ProductCost, jacket.ProductDiscountAmount, jacket.ProductDescription));
            Assert.Equal(new System.Uri(System.AppContext.BaseDirectory + "photo/A112T4.jpg").AbsoluteUri, shoes.ProductPhotoPath);
        }
    }
}
