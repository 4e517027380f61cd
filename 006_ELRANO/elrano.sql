-- Tables the LINQ-to-SQL contexts of ELRANO.PRISALIA.WEBAPI.Models map (dbo. prefix dropped), for the
-- .sdf database that the SqlServerCe stand-in keeps in SQLite; DBHelper.UseDatabase runs it when the file is new.

CREATE TABLE [elranoDbSerial] (
    [elranoSerialId] INTEGER PRIMARY KEY AUTOINCREMENT,
    [elranoProdName] NVarChar(50) NOT NULL,
    [jdCatId] NVarChar(20) NOT NULL,
    [adContent] NVarChar(50) NOT NULL
);
-- jdProductDAL.GetSerials lists serials from id 9 up, so new serials start there (IDENTITY(9,1))
INSERT INTO sqlite_sequence (name, seq) VALUES ('elranoDbSerial', 8);

CREATE TABLE [elranoDbVersion] (
    [elranoVersionId] BigInt NOT NULL,
    [elranoSerialId] BigInt NOT NULL,
    [verName] NVarChar(50) NOT NULL,
    [jdAttrId] NVarChar(20) NOT NULL,
    [jdAttrValueId] NVarChar(20) NOT NULL,
    [jdCatId] NVarChar(20) NOT NULL,
    [adContent] NVarChar(50) NOT NULL,
    PRIMARY KEY ([elranoVersionId], [elranoSerialId])
);

CREATE TABLE [jdDbSKU] (
    [goodsId] NVarChar(50) NOT NULL,
    [skuId] NVarChar(20) NOT NULL,
    [wareId] NVarChar(20) NOT NULL,
    [skuStock] Int NOT NULL,
    [elranoVersionId] BigInt NOT NULL,
    [elranoSerialId] BigInt NOT NULL,
    [skuPrice] BigInt NOT NULL,
    PRIMARY KEY ([goodsId], [skuId])
);

CREATE TABLE [ELRANOGoods] (
    [ID] NVarChar(30) NOT NULL,
    [GoodsNumber] NVarChar(20) NOT NULL,
    [GoodsName] NVarChar(20) NOT NULL,
    [GoodsShopNumber] Int NOT NULL,
    [GoodsIsShare] Int NOT NULL,
    [LabelPrice] Int NOT NULL,
    [BuyPrice] Int NOT NULL,
    [SharePrice] Int NOT NULL,
    [MobilePhotoCount] Int NOT NULL,
    [Source] Int NOT NULL,
    [SourcePerson] NVarChar(5) NOT NULL,
    [StockPerson] NVarChar(5) NOT NULL,
    [StockCount] Int NOT NULL,
    [StockDate] DateTime NOT NULL,
    [StockLendCount] Int NOT NULL,
    [StockSaleCount] Int NOT NULL,
    [StockAvialiableCount] Int NOT NULL,
    [GoodsDescription] NVarChar(20) NOT NULL,
    [GoodsCertificateNumber] NVarChar(15) NOT NULL,
    [GoodsMaterial] NVarChar(10) NOT NULL,
    [GoodsStyle] NVarChar(10) NOT NULL,
    [GoodsTheme] NVarChar(10) NOT NULL,
    [GoodsWeight] Real NOT NULL,
    [GoodsWidth] Real NOT NULL,
    [GoodsThickness] Real NOT NULL,
    [GoodsLength] Real NOT NULL,
    [GoodsRing] Int NOT NULL,
    [GemSpecies] NVarChar(10) NOT NULL,
    [GemTransparent] NVarChar(10) NOT NULL,
    [GemColor] NVarChar(5) NOT NULL,
    [GemOriginalPlace] NVarChar(10) NOT NULL,
    [GemMaterialType] NVarChar(10) NOT NULL,
    [GemCutGrade] NVarChar(10) NOT NULL,
    [OperationDate] DateTime NOT NULL,
    [PCPhotoCount] NVarChar(30) NOT NULL,
    [GoodsSort] Int NOT NULL,
    [GemNeatness] NVarChar(5) NOT NULL,
    [GemDiameter] Real NOT NULL,
    [GemMainWeight] Real NOT NULL,
    [GemMateWeight] Real NOT NULL,
    [GemGoldenWeight] Real NOT NULL,
    PRIMARY KEY ([ID])
);

CREATE TABLE [jdDbWare] (
    [wareId] NVarChar(20) NOT NULL,
    [serialId] BigInt NOT NULL,
    [warePriceMin] BigInt NOT NULL,
    [warePriceMax] BigInt NOT NULL,
    [wareIsSelling] Bit NOT NULL,
    [wareIsDelete] Bit NOT NULL,
    PRIMARY KEY ([wareId])
);

CREATE TABLE [HCTECAppliedIndex] (
    [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
    [GoodsID] NVarChar(50) NOT NULL,
    [ECType] Int NOT NULL,
    [AppliedStatus] Int NOT NULL,
    [GoodsSort] Int NOT NULL
);

CREATE TABLE [valbeRioGoods] (
    [valbeRioId] NVarChar(50) NOT NULL,
    [timeCreate] DateTime NOT NULL,
    [timeUpdate] DateTime NOT NULL,
    [elranoPriority] Int NOT NULL,
    PRIMARY KEY ([valbeRioId])
);

CREATE TABLE [HCTECIndex] (
    [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [GoodsID] NVarChar(35) NOT NULL,
    [ECID] NVarChar(20) NOT NULL,
    [ECType] Int NOT NULL,
    [GoodsName] NVarChar(100) NOT NULL,
    [ECChildID] NVarChar(20) NOT NULL,
    [GoodsIsSelling] Bit NOT NULL,
    [GoodsIsDelete] Bit NOT NULL
);

CREATE TABLE [ELRANODiamond] (
    [ID] NVarChar(32) NOT NULL,
    [GoodsNumber] NVarChar(20) NOT NULL,
    [GoodsShopNumber] Int NOT NULL,
    [GoodsName] NVarChar(20) NOT NULL,
    [GoodsIsShare] Int NOT NULL,
    [GoodsDescription] NVarChar(30) NOT NULL,
    [GoodsCerNumber] NVarChar(30) NOT NULL,
    [GoodsMaterial] NVarChar(10) NOT NULL,
    [GoodsStyle] NVarChar(5) NOT NULL,
    [GoodsMainMetal] NVarChar(10) NOT NULL,
    [MateGem] NVarChar(10) NOT NULL,
    [MateGemWeight] Real NOT NULL,
    [MetalWeight] Real NOT NULL,
    [MainGemWeight] Real NOT NULL,
    [BuyPrice] Real NOT NULL,
    [SharePrice] Real NOT NULL,
    [LabelPrice] Real NOT NULL,
    [GoodsRing] Int NOT NULL,
    [GemShape] NVarChar(10) NOT NULL,
    [GemColor] NVarChar(10) NOT NULL,
    [GemNeatness] NVarChar(8) NOT NULL,
    [GemFRSValue] NVarChar(8) NOT NULL,
    [GemCutGrade] NVarChar(8) NOT NULL,
    [GemSymmetric] NVarChar(8) NOT NULL,
    [GemPolishing] NVarChar(8) NOT NULL,
    [StockPerson] NVarChar(5) NOT NULL,
    [StockDate] DateTime NOT NULL,
    [StockAvialiableCount] Int NOT NULL,
    [StockCount] Int NOT NULL,
    [StockLendCount] Int NOT NULL,
    [StockSaleCount] Int NOT NULL,
    [PicNames] NVarChar(30) NOT NULL,
    [IsVideo] Int NOT NULL,
    [GoodsSort] Int NOT NULL,
    [OperationDate] DateTime NOT NULL,
    [Source] Int NOT NULL,
    [SourcePerson] NVarChar(5) NOT NULL,
    PRIMARY KEY ([ID])
);

CREATE TABLE [ELRANOMetal] (
    [ID] NVarChar(32) NOT NULL,
    [GoodsNumber] NVarChar(20) NOT NULL,
    [GoodsShopNumber] Int NOT NULL,
    [GoodsName] NVarChar(20) NOT NULL,
    [GoodsIsShare] Int NOT NULL,
    [GoodsDescription] NVarChar(30) NOT NULL,
    [GoodsCerNumber] NVarChar(30) NOT NULL,
    [GoodsMaterial] NVarChar(10) NOT NULL,
    [GoodsStyle] NVarChar(5) NOT NULL,
    [GoodsWeight] Real NOT NULL,
    [BuyPrice] Real NOT NULL,
    [SharePrice] Real NOT NULL,
    [LabelPrice] Real NOT NULL,
    [ProcessCost] Real NOT NULL,
    [PriceType] Int NOT NULL,
    [GoodsHeight] Real NOT NULL,
    [GoodsLength] Real NOT NULL,
    [GoodsWidth] Real NOT NULL,
    [GoodsRing] Int NOT NULL,
    [StockPerson] NVarChar(5) NOT NULL,
    [StockDate] DateTime NOT NULL,
    [StockAvialiableCount] Int NOT NULL,
    [StockCount] Int NOT NULL,
    [StockLendCount] Int NOT NULL,
    [StockSaleCount] Int NOT NULL,
    [PicNames] NVarChar(30) NOT NULL,
    [IsVideo] Int NOT NULL,
    [GoodsSort] Int NOT NULL,
    [OperationDate] DateTime NOT NULL,
    [Source] Int NOT NULL,
    [SourcePerson] NVarChar(5) NOT NULL,
    PRIMARY KEY ([ID])
);

CREATE TABLE [ELRANOLeague] (
    [ID] NVarChar(32) NOT NULL,
    [FromShopNumber] Int NOT NULL,
    [FriendShopNumber] Int NOT NULL,
    [FriendShopName] NVarChar(10) NOT NULL,
    [FriendShopKeeper] NVarChar(5) NOT NULL,
    [FriendPhone] NVarChar(11) NOT NULL,
    [OperationDate] DateTime NOT NULL,
    PRIMARY KEY ([ID])
);

CREATE TABLE [ELRANOCollectionGoods] (
    [ID] NVarChar(32) NOT NULL,
    [CollectionOwnerID] Int NOT NULL,
    [GoodsID] NVarChar(20) NOT NULL,
    [OperationDate] DateTime NOT NULL,
    PRIMARY KEY ([ID])
);

CREATE TABLE [ELRANOExchangeGoods] (
    [ID] NVarChar(32) NOT NULL,
    [Demand] Int NOT NULL,
    [DemandName] NVarChar(5) NOT NULL,
    [DemandAddress] NVarChar(30) NOT NULL,
    [DemandPhone] NVarChar(11) NOT NULL,
    [Supplier] Int NOT NULL,
    [SupplierName] NVarChar(5) NOT NULL,
    [SupplierAddress] NVarChar(30) NOT NULL,
    [SupplierPhone] NVarChar(11) NOT NULL,
    [AppointmentTime] DateTime NOT NULL,
    [AppointmentAddress] NVarChar(20) NOT NULL,
    [ProductID] NVarChar(20) NOT NULL,
    [ExchangePrice] Int NOT NULL,
    [Processer] NVarChar(10) NOT NULL,
    [Mark] NVarChar(20) NOT NULL,
    [ExchangingState] Int NOT NULL,
    [OrderNumber] NVarChar(20) NOT NULL,
    [OperationDate] DateTime NOT NULL,
    PRIMARY KEY ([ID])
);

CREATE TABLE [ELRANOExchangeRecord] (
    [ID] NVarChar(32) NOT NULL,
    [OrderNumber] NVarChar(20) NOT NULL,
    [OperationObject] NVarChar(5) NOT NULL,
    [OperationType] Int NOT NULL,
    [ProductWhere] Int NOT NULL,
    [CompanyDeposit] Real NOT NULL,
    [CompanyPaymentMethod] Int NOT NULL,
    [ChuanHuoDeposit] Real NOT NULL,
    [ChuanHuoPaymentMethod] Int NOT NULL,
    [Remark] NVarChar(5) NOT NULL,
    [OperationDate] DateTime NOT NULL,
    PRIMARY KEY ([ID])
);

CREATE TABLE [HCTECIndex_BAK] (
    [ID] NVarChar(50) NOT NULL,
    [GoodsID] NVarChar(35) NOT NULL,
    [ECID] NVarChar(20) NOT NULL,
    [ECType] Int NOT NULL,
    [GoodsShop] Int NOT NULL,
    [GoodsName] NVarChar(100) NOT NULL,
    [ECChildID] NVarChar(20) NOT NULL,
    [ECGoodsStatus] Int NOT NULL,
    PRIMARY KEY ([ID])
);
