CREATE TABLE Category
(
    CategoryID INT AUTO_INCREMENT PRIMARY KEY,
    CategoryName VARCHAR(100) NOT NULL
);

CREATE TABLE Manufacturer
(
    ManufacturerID INT AUTO_INCREMENT PRIMARY KEY,
    ManufacturerName VARCHAR(100) NOT NULL
);

CREATE TABLE Product
(
    ProductID INT AUTO_INCREMENT PRIMARY KEY,
    ProductArticleNumber VARCHAR(100) NOT NULL,
    ProductDescription TEXT NULL,
    ProductName VARCHAR(100) NOT NULL,
    ProductCategoryID INT NOT NULL,
    ProductPhoto BLOB NULL,
    ManufacturerID INT NOT NULL,
    ProductCost DECIMAL(19,4) NOT NULL,
    ProductDiscountAmount TINYINT UNSIGNED NULL,
    ProductQuantityInStock INT NOT NULL,
    FOREIGN KEY (ProductCategoryID) REFERENCES Category (CategoryID),
    FOREIGN KEY (ManufacturerID) REFERENCES Manufacturer (ManufacturerID)
);
