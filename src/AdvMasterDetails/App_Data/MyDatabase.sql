CREATE TABLE Categories(CategoryID INTEGER PRIMARY KEY, CategortyName NVARCHAR);
CREATE TABLE Products(ProductID INTEGER PRIMARY KEY, CategoryID INTEGER, ProductName NVARCHAR);
CREATE TABLE OrderMaster(OrderID INTEGER PRIMARY KEY, OrderNo NVARCHAR, OrderDate DATETIME, Description NVARCHAR);
CREATE TABLE OrderDetails(OrderDetialsID INTEGER PRIMARY KEY, OrderID INTEGER, ProductID INTEGER, Rate DECIMAL, Quantity INTEGER);
INSERT INTO Categories VALUES(1, 'Fruits'), (2, 'Drinks');
INSERT INTO Products VALUES(1, 1, 'Pear'), (2, 1, 'Apple'), (3, 2, 'Tea');
