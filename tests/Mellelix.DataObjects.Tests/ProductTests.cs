/*
 * Checks the product data objects by building them in memory and asserting their derived values:
 * line totals and how a linked product fills a transaction line, a transaction's staff link and
 * posted state, landed costs and prices, linked codes and IDs, which pricing-level fields are
 * read-only, and stock and stocktake counts. Spade gives a product with one pricing level, and
 * Level and Flags turn a pricing method into six read-only flags that can be compared as one
 * array. Each test builds its own objects, so no state is shared between tests.
 */
using System.Collections.Generic;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Financials;
using Mellelix.DataObjects.Products;
using Mellelix.DataObjects.Staff;
using Xunit;

namespace Mellelix.DataObjects.Tests
{
    public class ProductTests
    {
        /// <summary>
        /// A product with code SP1 and a single pricing level whose exclusive price, 12.5, is the
        /// rate a blank line takes from it.
        /// </summary>
        private static DOProduct Spade()
        {
            var product = new DOProduct { ProductCode = "SP1", Description = "Spade" };
            product.PricingLevels.Add(new DOProductPricingLevel { PriceExclusive = 12.5m });
            return product;
        }

        #region Transactions

        [Fact]
        public void LineTotalAppliesTheDiscount()
        {
            // The total is rate times quantity less the discount percentage: 10 × 3 = 30, less 25%
            // gives 22.5, and with no discount it is the full 30. Recalculate is called after each
            // change, before the total is read.
            var line = new DOProductTransactionLine { Rate = 10, Quantity = 3, DiscountPercentage = 25 };
            line.Recalculate();
            Assert.Equal(22.5, line.TransactionLineTotal);

            line.DiscountPercentage = 0;
            line.Recalculate();
            Assert.Equal(30, line.TransactionLineTotal);
        }

        [Fact]
        public void ProductFillsOnlyTheBlankFieldsOfALine()
        {
            // A line with no values of its own takes the code, the description and the
            // pricing-level rate from the product, a quantity of 1 and so a total of 12.5, and a
            // caption that joins code and description with a dash.
            var empty = new DOProductTransactionLine { ProductObject = Spade() };
            Assert.Equal("SP1", empty.ProductCode);
            Assert.Equal("Spade", empty.ProductDescription);
            Assert.Equal(12.5, empty.Rate);
            Assert.Equal(1, empty.Quantity);
            Assert.Equal(12.5, empty.TransactionLineTotal);
            Assert.Equal("SP1 - Spade", empty.CodeAndDescriptionCaption);

            // Values set before the product is linked are kept: code and text stay, and the total
            // 9 × 2 = 18 shows that rate and quantity were not replaced.
            var typed = new DOProductTransactionLine { ProductCode = "OWN", ProductDescription = "Own text", Rate = 9, Quantity = 2 };
            typed.ProductObject = Spade();
            Assert.Equal("OWN", typed.ProductCode);
            Assert.Equal("Own text", typed.ProductDescription);
            Assert.Equal(18, typed.TransactionLineTotal);

            // In silent mode linking the product fills nothing, and the caption stays null until a
            // code is set; with only a code, the caption is the bare code without the dash.
            var silent = new DOProductTransactionLine { SilentModeForProductObject = true, ProductObject = Spade() };
            Assert.Null(silent.ProductCode);
            Assert.Equal(0, silent.Rate);
            Assert.Null(silent.CodeAndDescriptionCaption);
            silent.ProductCode = "SP1";
            Assert.Equal("SP1", silent.CodeAndDescriptionCaption);
        }

        [Fact]
        public void TransactionStaffLinkAndPosting()
        {
            // Setting the staff result copies its ID and builds the display name from first and
            // last name; clearing it puts the ID back to 0.
            var transaction = new DOProductTransaction { SoldByStaffResult = new DOStaffResult { StaffMemberID = 8, FirstName = "Sam", LastName = "Seller" } };
            Assert.Equal(8, transaction.SoldByStaffID);
            Assert.Equal("Sam Seller", transaction.DisplayName);
            transaction.SoldByStaffResult = null;
            Assert.Equal(0, transaction.SoldByStaffID);

            Assert.False(transaction.IsPosted);
            // Posting follows PostedDate alone: a transaction date leaves it unposted, and setting
            // PostedDate back to the minimum date makes it unposted again.
            transaction.TransactionDate = new System.DateTime(2024, 1, 15);
            Assert.False(transaction.IsPosted);
            transaction.PostedDate = new System.DateTime(2024, 1, 16);
            Assert.True(transaction.IsPosted);
            transaction.PostedDate = GlobalConstants.MinimumDate;
            Assert.False(transaction.IsPosted);
        }

        #endregion

        #region Product values

        [Fact]
        public void LandedCostsAndPrices()
        {
            // Each landed cost is the shipping cost plus the purchase cost of the same kind: 2 +
            // 10 = 12 average, 3 + 11 = 14 latest, 1 + 9 = 10 base.
            var product = new DOProduct { AverageShippingCost = 2, AveragePurchaseCost = 10, LatestShippingCost = 3, LatestPurchaseCost = 11, BaseShippingCost = 1, BasePurchaseCost = 9 };
            Assert.Equal(12m, product.AverageLandedCost);
            Assert.Equal(14m, product.LatestLandedCost);
            Assert.Equal(10m, product.BaseLandedCost);

            Assert.Equal(0m, product.Price1);
            // Prices read through to the linked info object, and Price1 reads 0 while none is
            // linked.
            product.ProductInfoObject = new DOProductInfo { Price1 = 19.95m, Price8 = 5m };
            Assert.Equal(19.95m, product.Price1);
            Assert.Equal(5m, product.Price8);
        }

        [Fact]
        public void CodesBarcodeAndLinkedIds()
        {
            var product = new DOProduct
            {
                ProductTypeObject = new DOProductType { ProductTypeID = 3, Code = "T1" },
                ProductGroupObject = new DOProductGroup { ProductGroupID = 4, Code = "G1" },
                ProductSubGroupObject = new DOProductSubGroup { ProductSubGroupID = 5, Code = "S1" },
                SalesAccountObject = new DOFinAccountGL { AccountID = 6 },
                SupersededByProductObject = new DOProduct { ProductID = 7 }
            };
            Assert.Equal("T1", product.TypeCode);
            Assert.Equal("G1", product.GroupCode);
            Assert.Equal("S1", product.SubGroupCode);
            Assert.Equal(new[] { 3, 4, 5, 6, 7 }, new[] { product.ProductTypeID, product.ProductGroupID, product.ProductSubGroupID, product.SalesAccountID, product.SupersededByProductID });

            // Unlinking the type or the account drops its ID to 0 rather than keeping the last
            // value.
            product.ProductTypeObject = null;
            product.SalesAccountObject = null;
            Assert.Equal(0, product.ProductTypeID);
            Assert.Equal(0, product.SalesAccountID);

            Assert.Null(product.PrimaryBarcode);
            // The primary barcode is the entry flagged IsPrimary, not the first one in the list,
            // and is null while there are no barcodes.
            product.Barcodes = new List<DOProductBarcode> { new DOProductBarcode { Barcode = "111" }, new DOProductBarcode { Barcode = "222", IsPrimary = true } };
            Assert.Equal("222", product.PrimaryBarcode.Barcode);
        }

        #endregion

        #region Pricing levels

        /// <summary>
        /// The method and UseDefault are set before SetReadOnlyBasedOnUseDefault is called, so the
        /// flags the tests read reflect both values.
        /// </summary>
        private static DOProductPricingLevel Level(ProductPricingMethods method, bool useDefault)
        {
            var level = new DOProductPricingLevel { PricingMethodID = (int)method, UseDefault = useDefault };
            level.SetReadOnlyBasedOnUseDefault();
            return level;
        }

        /// <summary>
        /// Six flags in a fixed order: percentage, amount, price inclusive, price exclusive,
        /// rounding level, pricing method; true means read-only.
        /// </summary>
        private static bool[] Flags(DOProductPricingLevelBase level)
        {
            return new[] { level.PercentageIsReadOnly, level.AmountIsReadOnly, level.PriceInclusiveIsReadOnly, level.PriceExclusiveIsReadOnly, level.RoundingLevelIsReadOnly, level.PricingMethodIsReadOnly };
        }

        [Fact]
        public void DefaultLevelsLockEverythingButThePricesOfPriceInclusive()
        {
            // A default level locks every field, except that with PriceInclusive both prices stay
            // editable.
            Assert.Equal(new[] { true, true, false, false, true, true }, Flags(Level(ProductPricingMethods.PriceInclusive, true)));
            Assert.Equal(new[] { true, true, true, true, true, true }, Flags(Level(ProductPricingMethods.Markup, true)));
        }

        [Fact]
        public void OwnLevelsFollowTheirPricingMethod()
        {
            Assert.Equal(new[] { false, true, true, true, false, false }, Flags(Level(ProductPricingMethods.Markup, false)));
            Assert.Equal(new[] { false, true, true, true, false, false }, Flags(Level(ProductPricingMethods.AmountIncVat, false)));
            // On a level of its own, rounding and method stay editable; Markup and AmountIncVat
            // open the percentage, SellRate opens both prices and ExcVatIsAmount opens the amount.
            Assert.Equal(new[] { true, true, false, false, false, false }, Flags(Level(ProductPricingMethods.SellRate, false)));
            Assert.Equal(new[] { true, false, true, true, false, false }, Flags(Level(ProductPricingMethods.ExcVatIsAmount, false)));
        }

        [Fact]
        public void ChosenMethodSetsTheFlagsAndFractionsDivideBy100()
        {
            var level = Level(ProductPricingMethods.PriceInclusive, true);
            level.SetReadOnlyPriceLevelProps(null);
            Assert.Equal(new[] { true, true, false, false, true, true }, Flags(level));

            // A null method leaves the flags as they were, while IncVatIsAmount opens only the
            // amount and keeps rounding and method locked as they were on this default level.
            level.SetReadOnlyPriceLevelProps(new DOProductPricingMethod { PricingMethod = ProductPricingMethods.IncVatIsAmount });
            Assert.Equal(new[] { true, false, true, true, true, true }, Flags(level));

            // The fraction properties divide the whole-number percentages by 100: 25 gives 0.25
            // and 40 gives 0.4.
            level.MarkupDecimal = 25;
            level.MarginDecimal = 40;
            Assert.Equal(0.25m, level.MarkupDivBy100);
            Assert.Equal(0.4m, level.MarginDivBy100);
        }

        #endregion

        #region Stock and stocktake

        [Fact]
        public void StockAvailableAndSnapshotCount()
        {
            // Available is in-stock less allocated, 10 − 3 = 7, here with the in-stock quantity
            // set after the allocation.
            var balance = new DOProductBalance { Allocated = 3 };
            balance.InStockQuantity = 10;
            Assert.Equal(7m, balance.Available);

            // The snapshot count is the same subtraction and can go negative: 10 − 12 = −2.
            var snapshot = new DOProductStocktakeSnapshot { InStockQuantity = 10, Allocated = 3 };
            Assert.Equal(7m, snapshot.SnapshotCount);
            snapshot.Allocated = 12;
            Assert.Equal(-2m, snapshot.SnapshotCount);
        }

        [Fact]
        public void StocktakeCountDifferenceAndSerialCheck()
        {
            var product = new DOProductStocktakeProduct { ProductStocktakeSnapshotObject = new DOProductStocktakeSnapshot { InStockQuantity = 10, Allocated = 3 } };
            Assert.False(product.IsModified);

            // The difference is the user's count less the snapshot count, 8 − 7 = 1, and entering
            // a count marks the row modified; a product that does not track serials gets no
            // background colour.
            product.UserProductCount = 8;
            Assert.Equal(1m, product.Difference);
            Assert.True(product.IsModified);
            Assert.False(product.HasBackgroundColour);

            // Once the product tracks purchased serials, the colour marks a count that differs
            // from the number of stock serials: 2 against none is marked, 2 against 2 is not, 3
            // against 2 is marked again.
            product.ProductStocktakeSnapshotObject.ProductObject = new DOProduct { TrackPurchasedSerialNumbers = true };
            product.UserProductCount = 2;
            Assert.True(product.HasBackgroundColour);
            product.StockSerials = new List<DOProductStockSerial> { new DOProductStockSerial(), new DOProductStockSerial() };
            Assert.False(product.HasBackgroundColour);
            product.UserProductCount = 3;
            Assert.True(product.HasBackgroundColour);

            // Difference can be set directly and keeps its value through a DataContractSerializer
            // round trip.
            Assert.Equal(5m, TestHelpers.RoundTrip(new DOProductStocktakeProduct { Difference = 5 }).Difference);
        }

        #endregion
    }
}
