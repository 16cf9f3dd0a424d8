-- The store settings that SetApplicationSettings reads. Colours are "A,R,G,B".
DROP TABLE IF EXISTS ApplicationSettings;
CREATE TABLE ApplicationSettings (
    StoreID INT NOT NULL PRIMARY KEY,
    DepartmentBackColorActive VARCHAR(20),
    DepartmentBackColorInactive VARCHAR(20),
    DepartmentBackColorSelected VARCHAR(20),
    SubDepartmentBackColorActive VARCHAR(20),
    SubDepartmentBackColorInactive VARCHAR(20),
    SubDepartmentBackColorSelected VARCHAR(20),
    ItemBackColorActive VARCHAR(20),
    ItemBackColorInactive VARCHAR(20),
    ButtonBackColor VARCHAR(20),
    ButtonFrontColor VARCHAR(20),
    CurrentVersion INT NOT NULL
);

DROP TABLE IF EXISTS MerchantSettings;
CREATE TABLE MerchantSettings (
    StoreID INT NOT NULL PRIMARY KEY,
    UserID VARCHAR(50),
    PWD VARCHAR(50),
    AllowCashBack INT NOT NULL,
    MaxCashBack INT NOT NULL,
    RequireAddressIfKeyed INT NOT NULL,
    RequireCvIfKeyed INT NOT NULL,
    RequireZipIfKeyed INT NOT NULL,
    MerchantID VARCHAR(50),
    MerchantProvider INT NOT NULL,
    MerchantToken VARCHAR(100),
    CreditCardSwipeDevice INT NOT NULL,
    DebitCardSwipeDevice INT NOT NULL,
    SignatureDevice INT NOT NULL
);

INSERT INTO ApplicationSettings VALUES (1, '255,0,128,0', '255,192,192,192', '255,255,255,0',
    '255,0,0,255', '255,128,128,128', '255,0,255,255', '255,255,165,0', '255,211,211,211',
    '255,70,130,180', '255,255,255,255', 236);

INSERT INTO MerchantSettings VALUES (1, 'merchant', 'secret', 1, 40, 1, 1, 1, 'M1001', 1, 'TOKEN1', 4, 3, 2);
