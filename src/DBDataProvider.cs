/*
 * Loads every product from MySQL through Dapper, with category and manufacturer names joined in
 * and each photo's file URI built in SQL.
 */
using System.Collections.Generic;
using trade_belrilix.classes;
using MySqlConnector;
using Dapper;

namespace trade_belrilix.idataprovider
{
   public class DBDataProvider : IDataProvider
    {
        public IEnumerable<Product> getProduct()
        {
            using (MySqlConnection conn = new MySqlConnection(connectionString))
            {
                string query = @"
SELECT 
    p.ProductID,
    p.ProductArticleNumber, 
    p.ProductDescription,
    p.ProductName, 
    p.ProductCategoryID, 
    p.ProductPhoto, 
    p.ManufacturerID, 
    p.ProductCost, 
    p.ProductDiscountAmount, 
    p.ProductQuantityInStock,
    c.CategoryName AS ProductCategoryName,
    m.ManufacturerName AS ManufacturerName,
    CONCAT(@PhotoFolder, p.ProductArticleNumber, '.jpg') AS ProductPhotoPath
FROM Product p
INNER JOIN Category c ON p.ProductCategoryID = c.CategoryID
INNER JOIN Manufacturer m ON p.ManufacturerID = m.ManufacturerID";
                // Dapper fills each Product property from the column with the same name.
                return conn.Query<Product>(query, new { PhotoFolder = new System.Uri(System.AppContext.BaseDirectory + "photo/").AbsoluteUri }).AsList();
            }
        }
        /// <summary>
        /// Read from TRADE_DB; if that variable is unset, the fixed string is used.
        /// </summary>
        static string connectionString = System.Environment.GetEnvironmentVariable("TRADE_DB") ?? "Server=db.example; User ID=app_user; Password=<password>; Database=trade_db";
    }
}
