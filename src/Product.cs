/*
 * Product row as mapped by Dapper from the query in DBDataProvider.
 */
namespace trade_belrilix.classes
{
   public class Product
    {
        public int ProductID { get; set; }
        public string ProductArticleNumber { get; set; }
        public string ProductDescription { get; set; }
        public string ProductName { get; set; }
        public int ProductCategoryID { get; set; }
        public byte[] ProductPhoto { get; set; }
        public int ManufacturerID { get; set; }
        public decimal ProductCost { get; set; }
        /// <summary>
        /// Nullable, so a NULL discount maps to null rather than zero.
        /// </summary>
        public byte? ProductDiscountAmount { get; set; }
        public int ProductQuantityInStock { get; set; }
        public string ManufacturerName { get; set; }
        public string? ProductCategoryName { get; set; }

        public string ProductPhotoPath { get; set; }

        public Product()
        {
            // ProductArticleNumber is still null at this point, so this yields only the folder
            // URI; Dapper then sets ProductPhotoPath from the query's column.
            ProductPhotoPath = new System.Uri(System.AppContext.BaseDirectory + "photo/").AbsoluteUri + ProductArticleNumber + ".jpg";
        }
    }
}
