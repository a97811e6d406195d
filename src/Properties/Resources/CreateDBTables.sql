USE [ConsignmentTill];

CREATE TABLE [dbo].[Options](
	[OptionsID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[ActivateTenderedPopup] [bit] NULL DEFAULT ((0)),
	[AddNewItemListColumns] [varchar](max) NULL DEFAULT (''),
	[AdminPasswordRequiredToDeleteInventory] [bit] NULL DEFAULT ((0)),
	[AllowOneTaxOnly] [bit] NULL DEFAULT ((0)),
	[AllowQuickCashToConsignors] [bit] NULL DEFAULT ((0)),
	[AutoCreateConsignorSKU] [bit] NULL DEFAULT ((1)),
	[AutoCreateConsignorWebPassword] [bit] NULL DEFAULT ((0)),
	[AutoCreateSupplierSKU] [bit] NULL DEFAULT ((1)),
	[AutoPricingDefault] [bit] NULL DEFAULT ((0)),
	[AutoSKU] [bigint] NULL DEFAULT ((1000)),
	[CC_Credentials] [varchar](max) NULL DEFAULT (''),
	[CC_IntegrationType] [varchar](100) NULL DEFAULT (''),
	[CC_Processor] [varchar](100) NULL DEFAULT (''),
	[CC_Servers] [varchar](max) NULL DEFAULT (''),
	[CashPayButtonEnabled] [bit] NULL DEFAULT ((1)),
	[Category2Title] [varchar](100) NULL DEFAULT ('Category 2'),
	[Category3Title] [varchar](100) NULL DEFAULT ('Category 3'),
	[CategoryDiscActivated] [bit] NULL DEFAULT ((0)),
	[CategoryDiscounts] [varchar](max) NULL DEFAULT (''),
	[ChangeItemOwnershipPOS_Activate] [bit] NULL DEFAULT ((0)),
	[ChangeItemOwnershipPOS_Days] [smallint] NULL DEFAULT ((0)),
	[ChargeConsignorCreditPercent] [bit] NULL DEFAULT ((0)),
	[ChargeConsignorDebitPercent] [bit] NULL DEFAULT ((0)),
	[ChargeConsignorPercentValue] [tinyint] NULL DEFAULT ((0)),
	[CheckWishList] [bit] NULL DEFAULT ((0)),
	[ClerkLoginEveryOrder] [bit] NULL DEFAULT ((0)),
	[ClerkLoginForMenuAccess] [bit] NULL DEFAULT ((0)),
	[ClerkLoginForOrder] [bit] NULL DEFAULT ((0)),
	[CompanyAddress] [varchar](max) NULL DEFAULT (''),
	[CompanyName] [varchar](500) NULL DEFAULT (''),
	[ConsignorPayButtonEnabled] [bit] NULL DEFAULT ((1)),
	[ConvertPercentToCurrency] [bit] NULL DEFAULT ((0)),
	[CostMarkupPercent] [smallint] NULL DEFAULT ((0)),
	[CouponPayButtonEnabled] [bit] NULL DEFAULT ((1)),
	[CreditPayButtonEnabled] [bit] NULL DEFAULT ((1)),
	[CurrencyBuyersFeeActivated] [bit] NULL DEFAULT ((0)),
	[CurrencyBuyersFees] [varchar](max) NULL DEFAULT (''),
	[CustomPayButtonEnabled] [bit] NULL DEFAULT ((0)),
	[CustomPaymentTypeName] [varchar](100) NULL DEFAULT (''),
	[CustomPaymentTypeNotesPopup] [bit] NULL DEFAULT ((0)),
	[CustomerIsMemberDefault] [bit] NULL DEFAULT ((0)),
	[CustomerMemberDiscount] [tinyint] NULL DEFAULT ((0)),
	[CustomerNonMemberDiscount] [tinyint] NULL DEFAULT ((0)),
	[CustomerPayButtonEnabled] [bit] NULL DEFAULT ((1)),
	[DebitPayButtonEnabled] [bit] NULL DEFAULT ((1)),
	[DefaultBuyerFeePercent] [tinyint] NULL DEFAULT ((0)),
	[DefaultDiscountTimetableID] [bigint] NULL,
	[DisplayConsignorNumberWithName] [bit] NULL DEFAULT ((0)),
	[DisplayOriginalPriceAtPOS] [bit] NULL DEFAULT ((0)),
	[DonationRecipientDefault] [varchar](100) NULL DEFAULT (''),
	[EmailBossAddress] [varchar](500) NULL DEFAULT (''),
	[EmailBossOrders] [bit] NULL DEFAULT ((0)),
	[EmailReceiptAttach1] [varchar](500) NULL DEFAULT (''),
	[EmailReceiptAttach2] [varchar](500) NULL DEFAULT (''),
	[EmailReceiptToCustomer] [bit] NULL DEFAULT ((0)),
	[EmailReturnAddress] [varchar](500) NULL DEFAULT (''),
	[EmailServer] [varchar](500) NULL DEFAULT (''),
	[EmailSignature] [varchar](max) NULL DEFAULT (''),
	[FTPDaysOfWeek] [varchar](100) NULL DEFAULT (''),
	[FTPPort] [int] NULL DEFAULT ((21)),
	[FTPTime] [varchar](100) NULL DEFAULT (''),
	[FTP_Credentials] [varchar](max) NULL DEFAULT (''),
	[GeneralNotes] [varchar](max) NULL DEFAULT (''),
	[GenericConsignmentFees] [varchar](max) NULL DEFAULT (''),
	[GenericConsignmentFeesActivated] [bit] NULL DEFAULT ((0)),
	[GenericConsignmentFeesReplacesAll] [bit] NULL DEFAULT ((0)),
	[GiftCardPayButtonEnabled] [bit] NULL DEFAULT ((1)),
	[HTMLEmailReceipt] [varchar](max) NULL DEFAULT (''),
	[IgnoreDTIfAlreadyDiscounted] [bit] NULL DEFAULT ((0)),
	[IntegratedProcessingReceiptCopies] [tinyint] NULL DEFAULT ((1)),
	[LayCancelFeePercent] [smallint] NULL DEFAULT ((0)),
	[LayDaysDue] [smallint] NULL DEFAULT ((30)),
	[LetterReceiptFooter] [varchar](max) NULL DEFAULT (''),
	[LetterReceiptHeader] [varchar](max) NULL DEFAULT (''),
	[LetterheadGraphicPath] [varchar](500) NULL DEFAULT (''),
	[LockSalesMenu] [bit] NULL DEFAULT ((0)),
	[LogCustomerToOrder] [bit] NULL DEFAULT ((0)),
	[LowStockCheck] [bit] NULL DEFAULT ((0)),
	[LoyaltyPointsMembersDouble] [bit] NULL DEFAULT ((0)),
	[LoyaltyPointsMembersOnly] [bit] NULL DEFAULT ((0)),
	[MailCheckDefault] [bit] NULL DEFAULT ((0)),
	[ManualConsignorNumber] [bit] NULL DEFAULT ((0)),
	[MemDefaultMonthlyFee] [decimal](18, 2) NULL DEFAULT ((0)),
	[MemDefaultYearlyFee] [decimal](18, 2) NULL DEFAULT ((0)),
	[MemMonthlyChargeTax1] [bit] NULL DEFAULT ((0)),
	[MemMonthlyChargeTax2] [bit] NULL DEFAULT ((0)),
	[MemYearlyChargeTax1] [bit] NULL DEFAULT ((0)),
	[MemYearlyChargeTax2] [bit] NULL DEFAULT ((0)),
	[MultiplyLoyaltyPoints] [tinyint] NULL DEFAULT ((1)),
	[NewItemRecordClerk] [bit] NULL DEFAULT ((0)),
	[NoPennyRoundingChange] [bit] NULL DEFAULT ((0)),
	[NoStockCheck] [bit] NULL DEFAULT ((0)),
	[OnAccountBonusPercentDefault] [tinyint] NULL DEFAULT ((0)),
	[POSItemOnLayawayCheck] [bit] NULL DEFAULT ((0)),
	[PayByCashDiscountPercent] [tinyint] NULL DEFAULT ((0)),
	[PriceRangeDiscActivated] [bit] NULL DEFAULT ((0)),
	[PriceRangeDiscDaysOnFloor] [smallint] NULL DEFAULT ((0)),
	[PriceRangeDiscounts] [varchar](max) NULL DEFAULT (''),
	[PrintCheck] [bit] NULL DEFAULT ((0)),
	[PrintConsignorContract] [bit] NULL DEFAULT ((0)),
	[PrintCustomerCreditReceipt] [bit] NULL DEFAULT ((0)),
	[PrintCustomerNameReceipt] [bit] NULL DEFAULT ((0)),
	[PrintCustomerPointsReceipt] [bit] NULL DEFAULT ((0)),
	[PrintOrdersOnAccount] [bit] NULL DEFAULT ((0)),
	[PrintUnsoldItems] [bit] NULL DEFAULT ((0)),
	[PrintYouSavedTodayReceipt] [bit] NULL DEFAULT ((0)),
	[ReceiptCouponPercent] [tinyint] NULL DEFAULT ((0)),
	[RecordCheckNumber] [bit] NULL DEFAULT ((0)),
	[RollGiftReceiptFooter] [varchar](max) NULL DEFAULT (''),
	[RollReceiptFooter] [varchar](max) NULL DEFAULT (''),
	[RollReceiptHeader] [varchar](max) NULL DEFAULT (''),
	[SaveNewCategories] [bit] NULL DEFAULT ((0)),
	[SettleFinalizedItemsOnly] [bit] NULL DEFAULT ((0)),
	[SettleMailCheckFee] [decimal](18, 2) NULL DEFAULT ((0)),
	[SettleReportIncludeMailingAddress] [bit] NULL DEFAULT ((0)),
	[SettleReportMailingAddressTopMargin] [smallint] NULL DEFAULT ((0)),
	[SettlementAmountOverDefault] [tinyint] NULL DEFAULT ((0)),
	[SettlementFeeCurrency] [decimal](18, 2) NULL DEFAULT ((0)),
	[SettlementReportCopies] [tinyint] NULL DEFAULT ((1)),
	[SettlementReportType] [varchar](100) NULL DEFAULT ('Full Breakdown'),
	[ShopifyActivateIntegration] [bit] NULL DEFAULT ((0)),
	[ShopifyStorePassword] [varchar](500) NULL DEFAULT (''),
	[ShopifyStoreURL] [varchar](500) NULL DEFAULT (''),
	[ShowExtraInfoWebCatalogDefault] [bit] NULL DEFAULT ((0)),
	[ShowItemInWebCatalogDefault] [bit] NULL DEFAULT ((0)),
	[SortConsignorsByNumber] [bit] NULL DEFAULT ((0)),
	[StoreComputerNameMatch] [varchar](max) NULL DEFAULT (''),
	[SupplierDaysToFinalize] [smallint] NULL DEFAULT ((0)),
	[Tax1Name] [varchar](100) NULL DEFAULT ('Tax 1'),
	[Tax1OnAmountOver] [decimal](18, 2) NULL DEFAULT ((0)),
	[Tax1Percent] [decimal](6, 3) NULL DEFAULT ((0)),
	[Tax2Name] [varchar](100) NULL DEFAULT ('Tax 2'),
	[Tax2OnAmountOver] [decimal](18, 2) NULL DEFAULT ((0)),
	[Tax2Percent] [decimal](6, 3) NULL DEFAULT ((0)),
	[TaxIDNumber] [varchar](100) NULL DEFAULT (''),
	[UseSavedItemNames] [bit] NULL DEFAULT ((0)),
	[WebSettingsPassword] [varchar](100) NULL DEFAULT (''),
	[WishMonthExpiresDefault] [tinyint] NULL DEFAULT ((3))
);

CREATE TABLE [dbo].[Items](
	[ItemID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[ItemSKU] [varchar](50) NULL,
	[ItemName] [varchar](200) NULL,
	[ItemAddedDate] [date] NULL,
	[ItemFinalizeDate] [date] NULL,
	[ItemPermanent] [bit] NULL DEFAULT ((0)),
	[ItemNonDiscountable] [bit] NULL DEFAULT ((0)),
	[DiscountTimetableID] [bigint] NULL,
	[Category1ID] [bigint] NULL,
	[Category2ID] [bigint] NULL,
	[Category3ID] [bigint] NULL,
	[ItemExtraInfo] [varchar](max) NULL,
	[ItemShowExtraInfo] [bit] NULL DEFAULT ((0)),
	[ItemHyperlink] [varchar](500) NULL,
	[ItemShowHyperlink] [bit] NULL DEFAULT ((0)),
	[ItemTaxable] [varchar](10) NULL,
	[ItemCost] [decimal](18, 2) NULL DEFAULT ((0)),
	[ItemPrice] [decimal](18, 2) NULL DEFAULT ((0)),
	[ItemQuantity] [smallint] NULL DEFAULT ((0)),
	[ItemReorderPoint] [smallint] NULL DEFAULT ((0)),
	[ItemReorderDate] [datetime] NULL,
	[ItemQtyReordered] [smallint] NULL DEFAULT ((0)),
	[SupplierItemSKU] [varchar](50) NULL,
	[LastQuantityAdded] [smallint] NULL,
	[ItemNotSoldResult] [varchar](50) NULL,
	[ConsignorSharePercent] [tinyint] NULL DEFAULT ((0)),
	[ConsignorShareCurrency] [decimal](18, 2) NULL DEFAULT ((0)),
	[StoreBuyerFeePercent] [tinyint] NULL DEFAULT ((0)),
	[NegativeConsignorShareCurrencyNote] [varchar](500) NULL,
	[IsSupplierItem] [bit] NULL DEFAULT ((0)),
	[ShowInWebCatalog] [bit] NULL DEFAULT ((0)),
	[ShowExtraInfoWebCatalog] [bit] NULL DEFAULT ((0)),
	[SellWithSKUList] [varchar](max) NULL,
	[PriceTagPrinted] [bit] NULL DEFAULT ((0)),
	[StockCheckQuantity] [smallint] NULL DEFAULT ((0)),
	[ImageUploaded] [bit] NULL DEFAULT ((0)),
	[ItemWeight] [decimal](18, 2) NULL DEFAULT ((0)),
	[ItemInStorage] [bit] NULL DEFAULT ((0)),
	[ShopifyProductID] [bigint] NULL,
	[ShopifyProductVariantID] [bigint] NULL,
	[StoreID] [tinyint] NULL,
	[ConsignorSupplierID] [bigint] NULL
);

CREATE UNIQUE INDEX [IX_ItemSKU] ON [dbo].[Items] ([ItemSKU] ASC);

CREATE TABLE [dbo].[UnsoldItems](
	[UnsoldItemID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[ItemLeftDate] [datetime] NULL,
	[Outcome] [varchar](50) NULL,
	[ItemDonatedTo] [varchar](100) NULL,
	[UnsoldItemNote] [varchar](max) NULL,
	[ItemSKU] [varchar](50) NULL,
	[ItemName] [varchar](200) NULL,
	[ItemAddedDate] [date] NULL,
	[ItemFinalizeDate] [date] NULL,
	[ItemPermanent] [bit] NULL DEFAULT ((0)),
	[ItemNonDiscountable] [bit] NULL DEFAULT ((0)),
	[DiscountTimetableID] [bigint] NULL,
	[Category1ID] [bigint] NULL,
	[Category2ID] [bigint] NULL,
	[Category3ID] [bigint] NULL,
	[ItemExtraInfo] [varchar](max) NULL,
	[ItemShowExtraInfo] [bit] NULL DEFAULT ((0)),
	[ItemHyperlink] [varchar](500) NULL,
	[ItemShowHyperlink] [bit] NULL DEFAULT ((0)),
	[ItemTaxable] [varchar](10) NULL,
	[ItemCost] [decimal](18, 2) NULL DEFAULT ((0)),
	[ItemPrice] [decimal](18, 2) NULL DEFAULT ((0)),
	[ItemQuantity] [smallint] NULL DEFAULT ((0)),
	[ItemReorderPoint] [smallint] NULL DEFAULT ((0)),
	[ItemReorderDate] [datetime] NULL,
	[ItemQtyReordered] [smallint] NULL DEFAULT ((0)),
	[SupplierItemSKU] [varchar](50) NULL,
	[LastQuantityAdded] [smallint] NULL,
	[ItemNotSoldResult] [varchar](50) NULL,
	[ConsignorSharePercent] [tinyint] NULL DEFAULT ((0)),
	[ConsignorShareCurrency] [decimal](18, 2) NULL DEFAULT ((0)),
	[StoreBuyerFeePercent] [tinyint] NULL DEFAULT ((0)),
	[IsSupplierItem] [bit] NULL DEFAULT ((0)),
	[ShowInWebCatalog] [bit] NULL DEFAULT ((0)),
	[ShowExtraInfoWebCatalog] [bit] NULL DEFAULT ((0)),
	[SellWithSKUList] [varchar](max) NULL,
	[PriceTagPrinted] [bit] NULL DEFAULT ((0)),
	[StockCheckQuantity] [smallint] NULL DEFAULT ((0)),
	[ImageUploaded] [bit] NULL DEFAULT ((0)),
	[ItemWeight] [decimal](18, 2) NULL DEFAULT ((0)),
	[ItemInStorage] [bit] NULL DEFAULT ((0)),
	[StoreID] [tinyint] NULL,
	[ConsignorSupplierID] [bigint] NULL
);

CREATE TABLE [dbo].[SoldItems](
	[SoldItemID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[OrderID] [bigint] NULL,
	[ItemSoldDate] [datetime] NULL,
	[ItemSKU] [varchar](50) NULL,
	[ItemName] [varchar](200) NULL,
	[ItemAddedDate] [date] NULL,
	[ItemFinalizeDate] [date] NULL,
	[Category1ID] [bigint] NULL,
	[Category2ID] [bigint] NULL,
	[Category3ID] [bigint] NULL,
	[ItemExtraInfo] [varchar](max) NULL,
	[ItemTaxable] [varchar](10) NULL,
	[ItemCost] [decimal](18, 2) NULL DEFAULT ((0)),
	[ItemPrice] [decimal](18, 2) NULL DEFAULT ((0)),
	[ItemQuantitySold] [int] NULL DEFAULT ((0)),
	[ConsignorSharePercent] [tinyint] NULL DEFAULT ((0)),
	[ConsignorShareCurrency] [decimal](18, 2) NULL DEFAULT ((0)),
	[StoreBuyerFeePercent] [tinyint] NULL DEFAULT ((0)),
	[NegConsignorShareCurrencyAsBuyerFee] [bit] NULL DEFAULT ((0)),
	[NegativeConsignorShareCurrencyNote] [varchar](500) NULL,
	[PercentSplitDropCC] [tinyint] NULL DEFAULT ((0)),
	[IsSupplierItem] [bit] NULL DEFAULT ((0)),
	[ConsignorSupplierID] [bigint] NULL,
	[CustomerID] [bigint] NULL,
	[PaymentLayawayID] [bigint] NULL,
	[MembershipConsignorID] [bigint] NULL,
	[MembershipYearMonth] [int] NULL,
	[MembershipYear] [smallint] NULL,
	[OriginalItemID] [bigint] NULL,
	[OriginalItemTaxable] [varchar](10) NULL,
	[OriginalItemPrice] [decimal](18, 2) NULL DEFAULT ((0)),
	[OriginalConsignorSharePercent] [tinyint] NULL,
	[OriginalConsignorShareCurrency] [decimal](18, 2) NULL,
	[OriginalStoreBuyerFeePercent] [tinyint] NULL,
	[ShowInWebCatalog] [bit] NULL DEFAULT ((0)),
	[ShowExtraInfoWebCatalog] [bit] NULL DEFAULT ((0)),
	[SellWithSKUList] [varchar](max) NULL,
	[ItemNonDiscountable] [bit] NULL DEFAULT ((0)),
	[DiscountTimetableID] [bigint] NULL,
	[ItemShowExtraInfo] [bit] NULL DEFAULT ((0)),
	[ItemHyperlink] [varchar](500) NULL,
	[ItemShowHyperlink] [bit] NULL DEFAULT ((0)),
	[ItemNotSoldResult] [varchar](50) NULL,
	[SettleID] [bigint] NULL,
	[StoreID] [tinyint] NULL
);

CREATE TABLE [dbo].[Orders](
	[OrderID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[OrderDate] [datetime] NULL,
	[OrderSubtotal] [decimal](18, 2) NULL DEFAULT ((0)),
	[OrderTax1] [decimal](18, 2) NULL DEFAULT ((0)),
	[OrderTax2] [decimal](18, 2) NULL DEFAULT ((0)),
	[OrderFinalTotal] [decimal](18, 2) NULL DEFAULT ((0)),
	[OrderCash] [decimal](18, 2) NULL DEFAULT ((0)),
	[OrderDebit] [decimal](18, 2) NULL DEFAULT ((0)),
	[OrderCredit] [decimal](18, 2) NULL DEFAULT ((0)),
	[OrderCustomPT] [decimal](18, 2) NULL DEFAULT ((0)),
	[OrderGift] [decimal](18, 2) NULL DEFAULT ((0)),
	[OrderCoupon] [decimal](18, 2) NULL DEFAULT ((0)),
	[OrderConsignorAccount] [decimal](18, 2) NULL DEFAULT ((0)),
	[OrderCustomerAccount] [decimal](18, 2) NULL DEFAULT ((0)),
	[OrderNotes] [varchar](max) NULL,
	[OrderClerk] [varchar](50) NULL,
	[CustomerID] [bigint] NULL,
	[OrderOnAccountConsignorID] [bigint] NULL,
	[OrderOnAccountSettleID] [bigint] NULL,
	[OnAccountBonusPercent] [decimal](18, 2) NULL DEFAULT ((0)),
	[CreditDebitTrans] [varchar](max) NULL,
	[TillName] [varchar](50) NULL,
	[LoyaltyPointsGiven] [int] NULL DEFAULT ((0)),
	[StoreID] [tinyint] NULL
);

CREATE TABLE [dbo].[ConsignorsSuppliers](
	[ConsignorSupplierID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[IsSupplier] [bit] NULL DEFAULT ((0)),
	[Active] [bit] NULL DEFAULT ((1)),
	[ConsignorNumber] [int] NULL,
	[ContractID] [bigint] NULL,
	[ConsignorDefaultSharePercent] [tinyint] NULL DEFAULT ((0)),
	[DaysToFinalizeItems] [smallint] NULL DEFAULT ((0)),
	[ItemsNotSoldResult] [varchar](50) NULL,
	[RegistrationDate] [date] NULL,
	[Profile] [varchar](100) NULL,
	[FirstName] [varchar](50) NULL,
	[LastName] [varchar](50) NULL,
	[Company] [varchar](100) NULL,
	[ContactName] [varchar](100) NULL,
	[CheckToDonationRecipient] [bit] NULL DEFAULT ((0)),
	[MailCheck] [bit] NULL DEFAULT ((0)),
	[Address] [varchar](500) NULL,
	[Phone1] [varchar](50) NULL,
	[Phone2] [varchar](50) NULL,
	[Fax] [varchar](50) NULL,
	[Email] [varchar](200) NULL,
	[WebPassword] [varchar](50) NULL,
	[RegularNotes] [varchar](max) NULL,
	[AdminNotes] [varchar](max) NULL,
	[MonthlyMembershipFee] [decimal](18, 2) NULL DEFAULT ((0)),
	[YearlyMembershipFee] [decimal](18, 2) NULL DEFAULT ((0)),
	[CustomerID] [bigint] NULL
);

CREATE NONCLUSTERED INDEX [IX_ConsignorNumber] ON [dbo].[ConsignorsSuppliers] ([ConsignorNumber] ASC);

CREATE TABLE [dbo].[Customers](
	[CustomerID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Active] [bit] NULL DEFAULT ((1)),
	[RegistrationDate] [date] NULL,
	[Profile] [varchar](100) NULL,
	[FirstName] [varchar](50) NULL,
	[LastName] [varchar](50) NULL,
	[DiscountPercent] [tinyint] NULL DEFAULT ((0)),
	[BirthdayMonth] [varchar](10) NULL,
	[BirthdayDay] [varchar](2) NULL,
	[PhotoIDNumber] [varchar](50) NULL,
	[Address] [varchar](500) NULL,
	[Phone1] [varchar](50) NULL,
	[Phone2] [varchar](50) NULL,
	[Email] [varchar](200) NULL,
	[EmailReceipt] [bit] NULL DEFAULT ((0)),
	[Member] [bit] NULL DEFAULT ((0)),
	[ViewRegularNotesAtPOS] [bit] NULL DEFAULT ((0)),
	[LoyaltyPoints] [int] NULL DEFAULT ((0)),
	[DoubleLoyaltyPoints] [bit] NULL DEFAULT ((0)),
	[RegularNotes] [varchar](max) NULL,
	[AdminNotes] [varchar](max) NULL
);

CREATE TABLE [dbo].[CustomerCredit](
	[CustomerCreditID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[CustomerID] [bigint] NULL,
	[CreditAdjustReason] [varchar](500) NULL,
	[CreditAdjustAmount] [decimal](18, 2) NULL DEFAULT ((0)),
	[CreditAdjustDate] [datetime] NULL,
	[Clerk] [varchar](50) NULL,
	[OrderID] [bigint] NULL
);

CREATE TABLE [dbo].[Layaways](
	[LayawayID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[CustomerID] [bigint] NULL,
	[LayawayStartDate] [date] NULL,
	[LayawayDueDate] [date] NULL,
	[LayawaySettledDate] [datetime] NULL,
	[LayawayNotes] [varchar](max) NULL,
	[NoTax1] [bit] NULL DEFAULT ((0)),
	[NoTax2] [bit] NULL DEFAULT ((0)),
	[OrderID] [bigint] NULL
);

CREATE TABLE [dbo].[LayawayItems](
	[LayawayItemID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[LayawayID] [bigint] NULL,
	[OriginalItemID] [bigint] NULL,
	[ItemSKU] [varchar](50) NULL,
	[ItemName] [varchar](200) NULL,
	[ItemTaxable] [varchar](10) NULL,
	[ItemCost] [decimal](18, 2) NULL DEFAULT ((0)),
	[ItemPrice] [decimal](18, 2) NULL DEFAULT ((0)),
	[ItemQuantitySold] [int] NULL DEFAULT ((0)),
	[ItemFinalizeDate] [date] NULL,
	[ItemNotSoldResult] [varchar](50) NULL,
	[ConsignorSharePercent] [tinyint] NULL DEFAULT ((0)),
	[ConsignorShareCurrency] [decimal](18, 2) NULL DEFAULT ((0)),
	[StoreBuyerFeePercent] [tinyint] NULL DEFAULT ((0)),
	[IsSupplierItem] [bit] NULL DEFAULT ((0)),
	[Category1ID] [bigint] NULL,
	[ConsignorSupplierID] [bigint] NULL
);

CREATE TABLE [dbo].[Categories1](
	[Category1ID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Category1Name] [varchar](100) NULL,
	[Category1ConsignorSharePercent] [tinyint] NULL,
	[Category1BuyerFeePercent] [tinyint] NULL,
	[Category1DiscountTimetableID] [bigint] NULL,
	[Category1NoTax1] [bit] NULL DEFAULT ((0)),
	[Category1NoTax2] [bit] NULL DEFAULT ((0))
);

CREATE UNIQUE INDEX [IX_Category1Name] ON [dbo].[Categories1] ([Category1Name] ASC);

CREATE TABLE [dbo].[Categories2](
	[Category2ID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Category2Name] [varchar](100) NULL
);

CREATE UNIQUE INDEX [IX_Category2Name] ON [dbo].[Categories2] ([Category2Name] ASC);

CREATE TABLE [dbo].[Categories3](
	[Category3ID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Category3Name] [varchar](100) NULL
);

CREATE UNIQUE INDEX [IX_Category3Name] ON [dbo].[Categories3] ([Category3Name] ASC);

CREATE TABLE [dbo].[DiscountTimetables](
	[DiscountTimetableID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[DiscountTimetableName] [varchar](100) NULL,
	[DiscountTimetable] [varchar](500) NULL
);

CREATE TABLE [dbo].[Contracts](
	[ContractID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[ContractName] [varchar](100) NULL,
	[ContractPercentSplit] [tinyint] NULL DEFAULT ((0)),
	[ContractDTF] [smallint] NULL DEFAULT ((0)),
	[ContractNSR] [varchar](50) NULL,
	[ContractDoc] [varchar](max) NULL
);

CREATE TABLE [dbo].[ConsignorSettlements](
	[SettleID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[SettleDate] [datetime] NULL,
	[SettleConsignorID] [bigint] NULL,
	[SettleCheckNumber] [varchar](50) NULL,
	[SettleCheckStatus] [varchar](50) NULL,
	[SettleConsignorSalesProfit] [decimal](18, 2) NULL DEFAULT ((0)),
	[SettleFee] [decimal](18, 2) NULL DEFAULT ((0)),
	[SettleOnAccountTotal] [decimal](18, 2) NULL DEFAULT ((0)),
	[SettleOnAccountBonusTotal] [decimal](18, 2) NULL DEFAULT ((0)),
	[SettlePayoutAmount] [decimal](18, 2) NULL DEFAULT ((0)),
	[SettleNote] [varchar](max) NULL
);

CREATE TABLE [dbo].[WishLists](
	[WishListID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[CustomerID] [bigint] NULL,
	[DateAdded] [date] NULL,
	[DateContacted] [date] NULL,
	[Wish] [varchar](200) NULL,
	[SKUWish] [bit] NULL DEFAULT ((0)),
	[Notes] [varchar](max) NULL,
	[MonthExpires] [tinyint] NULL DEFAULT ((0)),
	[Category1ID] [bigint] NULL,
	[Category2ID] [bigint] NULL,
	[Category3ID] [bigint] NULL,
	[ConsignorSupplierID] [bigint] NULL
);

CREATE TABLE [dbo].[AccountProfiles](
	[AccountProfileID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[AccountProfileName] [varchar](100) NULL
);

CREATE UNIQUE NONCLUSTERED INDEX [IX_AccountProfileName] ON [dbo].[AccountProfiles] ([AccountProfileName] ASC);

CREATE TABLE [dbo].[DonationRecipients](
	[DonationRecipientID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[DonationRecipientName] [varchar](100) NULL
);

CREATE UNIQUE INDEX [IX_DonationRecipientName] ON [dbo].[DonationRecipients] ([DonationRecipientName] ASC);

CREATE TABLE [dbo].[Clerks](
	[ClerkID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[ClerkName] [varchar](50) NULL,
	[ClerkCode] [varchar](50) NULL
);

CREATE UNIQUE INDEX [IX_ClerkCode] ON [dbo].[Clerks] ([ClerkCode] ASC);

CREATE TABLE [dbo].[BtnGroups](
	[BtnGroupID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[BtnGroupName] [varchar](50) NULL
);

CREATE UNIQUE INDEX [IX_BtnGroupName] ON [dbo].[BtnGroups] ([BtnGroupName] ASC);

CREATE TABLE [dbo].[Buttons](
	[ButtonID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[ButtonName] [varchar](50) NULL,
	[ItemSKU] [varchar](50) NULL,
	[BtnGroupID] [bigint] NULL
);

CREATE TABLE [dbo].[Documents](
	[DocumentsID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[AccountToolsLetter] [varbinary](max) NULL,
	[AccountToolsPostcard] [varchar](max) NULL,
	[LayContract] [varbinary](max) NULL,
	[LayDueLetter] [varbinary](max) NULL,
	[MemMonthlyDueLetter] [varbinary](max) NULL,
	[MemYearlyDueLetter] [varbinary](max) NULL
);

CREATE TABLE [dbo].[SavedItemNames](
	[SavedItemNameID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[SavedItemName] [varchar](200) NULL
);

CREATE UNIQUE INDEX [IX_SavedItemName] ON [dbo].[SavedItemNames] ([SavedItemName] ASC);

CREATE TABLE [dbo].[ItemTemplates](
	[ItemTemplateID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[ItemTemplateName] [varchar](100) NULL,
	[ItemTemplateSKU] [varchar](50) NULL
);

CREATE UNIQUE INDEX [IX_ItemTemplateName] ON [dbo].[ItemTemplates] ([ItemTemplateName] ASC);

CREATE TABLE [dbo].[LoyaltyPoints](
	[LoyaltyPointID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[OrderOver] [decimal](18, 2) NULL DEFAULT ((0)),
	[Points] [int] NULL DEFAULT ((0))
);

CREATE TABLE [dbo].[LoyaltyPrizes](
	[LoyaltyPrizeID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[Prize] [varchar](200) NULL,
	[Points] [int] NULL DEFAULT ((0))
);

CREATE TABLE [dbo].[ScanInOutStock](
	[ScanID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[ScanDate] [datetime] NULL,
	[ScanItemID] [bigint] NULL,
	[ScanItemSKU] [varchar](50) NULL,
	[ScanItemName] [varchar](200) NULL,
	[ScanItemQuantity] [int] NULL DEFAULT ((0)),
	[ScanConsignorSupplierID] [bigint] NULL
);

CREATE TABLE [dbo].[Tags](
	[TagID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[TagName] [varchar](100) NULL,
	[TagPrinterName] [varchar](200) NULL,
	[TagPrinterLanguage] [varchar](10) NULL,
	[TagOrientationLandscape] [bit] NULL DEFAULT ((0)),
	[TagTwoAcross] [bit] NULL DEFAULT ((0)),
	[TagTwoAcrossMargin] [smallint] NULL DEFAULT ((0)),
	[TagWidth] [smallint] NULL DEFAULT ((0)),
	[TagHeight] [smallint] NULL DEFAULT ((0))
);

CREATE TABLE [dbo].[TagPointers](
	[TagPointerID] [bigint] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[TagID] [bigint] NULL,
	[PointerName] [varchar](500) NULL,
	[PointerParameters] [varchar](max) NULL,
	[PointerPositionLeft] [smallint] NULL DEFAULT ((0)),
	[PointerPositionTop] [smallint] NULL DEFAULT ((0))
);

INSERT INTO [dbo].[Options] ([CompanyName]) VALUES ('');

INSERT INTO [dbo].[BtnGroups] ([BtnGroupName]) VALUES ('Items');

INSERT INTO [dbo].[Contracts] ([ContractName], [ContractPercentSplit], [ContractDTF], [ContractNSR]) VALUES ('Standard', 50, 90, 'Return Item');

INSERT INTO [dbo].[Documents] ([AccountToolsLetter], [AccountToolsPostcard], [LayContract], [LayDueLetter], [MemMonthlyDueLetter], [MemYearlyDueLetter]) VALUES (
CAST('{\rtf1\ansi\fs22
<address-block>\par
\par
Dear <name>,\par
\par
\par
Sincerely,\par
\par
}' AS varbinary(max)),
'',
CAST('{\rtf1\ansi\fs22
\b Layaway Contract\b0\par
\par
Layaway #: <layaway#>\par
Customer: <name> (#<customer#>)\par
<address-block>\par
Phone: <phone#>\par
\par
Start date: <startdate>\par
Due date: <duedate>\par
Total: <total>\par
Payments: <payments>\par
Owing: <owing>\par
\par
A layaway cancelled by the customer is charged a fee of <cancelfeepercent>%.\par
<notes>\par
\par
Signature: ____________________\par
}' AS varbinary(max)),
CAST('{\rtf1\ansi\fs22
<address-block>\par
\par
Dear <name>,\par
\par
Your layaway #<layaway#> was due on <duedate>.\par
Amount still owing: <owing>.\par
\par
Please contact us to complete your layaway.\par
}' AS varbinary(max)),
CAST('{\rtf1\ansi\fs22
<address-block>\par
\par
Dear <name>,\par
\par
Your monthly membership fee of <fee> for <month> <year> is due.\par
Consignor #: <consignor#>\par
}' AS varbinary(max)),
CAST('{\rtf1\ansi\fs22
<address-block>\par
\par
Dear <name>,\par
\par
Your yearly membership fee of <fee> is due on <duedate>.\par
Consignor #: <consignor#>\par
}' AS varbinary(max)));
