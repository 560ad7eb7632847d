-- The catalogue site's tables and a small seed. Loading it again starts them afresh.
SET client_min_messages = warning;
DROP TABLE IF EXISTS WebBanners, Products, Forms;

CREATE TABLE Forms (
    FormId SERIAL PRIMARY KEY,
    PagePath TEXT NOT NULL UNIQUE
);

CREATE TABLE Products (
    ProductId SERIAL PRIMARY KEY,
    ParentId INT REFERENCES Products,
    Product TEXT NOT NULL,
    DisplayImage TEXT NOT NULL,
    PageLink TEXT NOT NULL,
    SortOrder INT NOT NULL DEFAULT 0
);

-- ProductId 0: a banner of the page itself, tied to no product.
CREATE TABLE WebBanners (
    BannerId SERIAL PRIMARY KEY,
    FormId INT NOT NULL REFERENCES Forms,
    ProductId INT NOT NULL DEFAULT 0,
    BannerImage TEXT NOT NULL,
    SortOrder INT NOT NULL DEFAULT 0
);

INSERT INTO Forms (PagePath) VALUES ('~/UI/Pages/Alravan-Products.aspx');

INSERT INTO Products (ParentId, Product, DisplayImage, PageLink, SortOrder) VALUES
    (NULL, 'Cables', '~/Images/product.svg', 'Alravan-Products.aspx?id=1', 1),
    (NULL, 'Switches', '~/Images/product.svg', 'Alravan-Products.aspx?id=2', 2),
    (NULL, 'Sockets', '~/Images/product.svg', 'Alravan-Products.aspx?id=3', 3),
    (NULL, 'Lighting', '~/Images/product.svg', 'Alravan-Products.aspx?id=4', 4),
    (NULL, 'Breakers', '~/Images/product.svg', 'Alravan-Products.aspx?id=5', 5),
    (1, 'Power cable', '~/Images/product.svg', 'Alravan-Products.aspx?id=6', 1);

INSERT INTO WebBanners (FormId, BannerImage, SortOrder) VALUES
    (1, '~/Images/banner.svg', 1),
    (1, '~/Images/banner.svg', 2);
