/*
 * Covers fixed asset calculations and texts. It checks which depreciation record supplies each
 * book value, the book value formula, rounding on sale and the limits on a depreciation rate. It
 * also checks GL code displays, location and type names built from their parent chains,
 * reconciliation variance and notes, and which transactions may be reversed. The Depreciation
 * helper builds a depreciation record, and its lookup's IsSystem flag decides whether the record
 * counts as the accounting or the tax one.
 */
using System.Collections.Generic;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.Financials;
using Mellelix.DataObjects.FixedAsset;
using Xunit;

namespace Mellelix.DataObjects.Tests
{
    public class FixedAssetTests
    {
        private static DOAssetDepreciation Depreciation(bool isSystem, double bookValue)
        {
            return new DOAssetDepreciation { Depreciation = new DOLookupExternal { IsSystem = isSystem }, CurrentBookValue = bookValue };
        }

        [Fact]
        public void BookValuesComeFromTheDepreciationRecords()
        {
            var asset = new DOFixedAsset { AssetDepreciations = new List<DOAssetDepreciation> { Depreciation(true, 1234.5), Depreciation(false, 1100) } };

            // The record with a system lookup gives the accounting value and the other gives the
            // tax value, both turned into decimal.
            Assert.Equal(1234.5m, asset.AccountingBookValue);
            Assert.Equal(1100m, asset.TaxBookValue);
            Assert.Equal(0m, new DOFixedAsset { AssetDepreciations = new List<DOAssetDepreciation>() }.AccountingBookValue);
            // An empty list and a null list both give 0.
            Assert.Equal(0m, new DOFixedAsset().TaxBookValue);
        }

        [Fact]
        public void BookValueFormulaAndSaleRounding()
        {
            var bookValue = new DOFixedAssetBookValue { OpeningYearValue = 1000, PlusPurchases = 200, CurrentYearDepn = 150, GainOnSale = 30, LessSale = 100, LossOnSale = 20 };
            // Purchases and gain are added, and depreciation, sale and loss are taken off: 1000 +
            // 200 - 150 + 30 - 100 - 20 = 960.
            Assert.Equal(960, bookValue.CurrentBookValue);

            var sale = new DOFixedAssetSaleValue { SaleValue = 1234.5678, LossGainOnSale = -2.3456 };
            Assert.Equal(1234.57, sale.SaleValue);
            // Both values are kept to two decimal places when they are set.
            Assert.Equal(-2.35, sale.LossGainOnSale);
        }

        [Fact]
        public void DepreciationRateIsMadePositiveAndCapped()
        {
            var type = new DOFixedAssetTypeDepreciation { DepreciationRate = -0.25 };
            Assert.Equal(0.25, type.DepreciationRate);
            type.DepreciationRate = 1.5;
            Assert.Equal(1, type.DepreciationRate);
            type.DepreciationRate = -1.5;
            // The sign is dropped first and the rate is then capped at 1, so -1.5 also ends at 1.
            Assert.Equal(1, type.DepreciationRate);
        }

        [Fact]
        public void GlCodeDisplaysPreferTheLinkedAccount()
        {
            var codes = new DOFixedAssetGLCode { AssetGLID = "1500", AccumDepGLID = "1510" };
            Assert.Equal("1500", codes.AssetGLCodeDisplay);
            // Without linked accounts, the displays show the stored GL IDs.
            Assert.Equal("1510", codes.AccumGLCodeDisplay);

            codes.AccumDepAccountObject = new DOFinAccountGL { AccountCode = "1520" };
            // A linked account's code takes precedence over the stored ID.
            Assert.Equal("1520", codes.AccumGLCodeDisplay);
        }

        [Fact]
        public void TreeDisplayNamesWalkUpTheParents()
        {
            var head = new DOFixedAssetLocation { FixedAssetLocationID = 1, Description = "Head Office" };
            var floor = new DOFixedAssetLocation { FixedAssetLocationID = 2, Description = "Floor 2", ParentLocation = head };
            // Names are joined with " - ", from the topmost parent down.
            Assert.Equal("Head Office - Floor 2 - Room 5", new DOFixedAssetLocation { Description = "Room 5", ParentLocation = floor }.DisplayName);
            // A parent whose ID is left at its default is not included, so only the item's own
            // description shows.
            Assert.Equal("Room 5", new DOFixedAssetLocation { Description = "Room 5", ParentLocation = new DOFixedAssetLocation { Description = "Unsaved" } }.DisplayName);

            var plant = new DOFixedAssetType { FixedAssetTypeID = 1, Description = "Plant" };
            var vehicles = new DOFixedAssetType { FixedAssetTypeID = 2, Description = "Vehicles", ParentType = plant };
            Assert.Equal("Plant - Vehicles - Cars", new DOFixedAssetType { Description = "Cars", ParentType = vehicles }.DisplayName);
        }

        [Fact]
        public void ReconciliationVarianceAndTransferNotes()
        {
            var line = new DOFixedAssetRecAsset();
            // With nothing counted the variance is -1, and a count of 1 brings it to 0.
            Assert.Equal(-1, line.Variance);
            line.ActualQuantity = 1;
            Assert.Equal(0, line.Variance);
            line.ActualQuantity = 2;
            // The test expects a count of 2 to be held at 1.
            Assert.Equal(1, line.ActualQuantity);

            Assert.Equal(string.Empty, line.Notes);
            line.SystemLocation = new DOFixedAssetLocation { FixedAssetLocationID = 1, Description = "Depot" };
            line.EnteredLocation = new DOFixedAssetLocation { FixedAssetLocationID = 1 };
            // The same location ID means no transfer, even though only the system location has a
            // description.
            Assert.Equal(string.Empty, line.Notes);
            line.EnteredLocation = new DOFixedAssetLocation { FixedAssetLocationID = 2 };
            // A different ID produces a note naming the system location the asset came from.
            Assert.Equal("Asset transferred from Depot", line.Notes);
        }

        [Fact]
        public void ReversibleTransactionsAndActiveDepreciation()
        {
            Assert.True(new DOFixedAssetTransaction { TransactionType = AssetTransactionType.DepreciationProcess }.CanReverseTransaction);
            Assert.True(new DOFixedAssetTransaction { TransactionType = AssetTransactionType.RevaluationAssetProcess }.CanReverseTransaction);
            Assert.True(new DOFixedAssetTransaction { TransactionType = AssetTransactionType.AssetDisposalProcess }.CanReverseTransaction);
            Assert.True(new DOFixedAssetTransaction { TransactionType = AssetTransactionType.AssetAcquisitionManual, Detail = "Current year purchase" }.CanReverseTransaction);
            // A manual acquisition can be reversed only when its Detail says it is a current year
            // purchase.
            Assert.False(new DOFixedAssetTransaction { TransactionType = AssetTransactionType.AssetAcquisitionManual, Detail = "Opening balance" }.CanReverseTransaction);
            // A transaction left at its defaults cannot be reversed.
            Assert.False(new DOFixedAssetTransaction().CanReverseTransaction);

            var depreciation = new DOAssetDepreciation { IsActive = false };
            Assert.False(depreciation.IsActive);
            depreciation.Depreciation = new DOLookupExternal { IsActive = true };
            // Once a lookup is linked, IsActive follows the lookup's flag, including later changes
            // to that flag.
            Assert.True(depreciation.IsActive);
            depreciation.Depreciation.IsActive = false;
            Assert.False(depreciation.IsActive);
        }
    }
}
