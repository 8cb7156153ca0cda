/*
 * Checks report and import/export parameters: number range defaults and hiding by sequence, the
 * validation messages for a required date range, how a report picks its group-by file name from
 * its parameters, and the identity and duplicate rules that import/export parameters and fields
 * keep. Validation messages are read through the string indexer by property name, and IsValid
 * gives the overall result.
 */
using System;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects.ImportExport;
using Mellelix.DataObjects.Reporting;
using Xunit;

namespace Mellelix.DataObjects.Tests
{
    public class ParameterTests
    {
        [Fact]
        public void NumberRangesDefaultAndSequenceHides()
        {
            var parameter = new DOReportParameter { DataType = ReportDataType.Number, RangeValueFrom = string.Empty };

            // An empty lower bound on a number parameter becomes "0", and the upper bound defaults
            // to "9999999".
            Assert.Equal("0", parameter.RangeValueFrom);
            Assert.Equal("9999999", parameter.RangeValueTo);
            // Date parameters get no such default.
            Assert.Equal(string.Empty, new DOReportParameter { DataType = ReportDataType.Datetime }.RangeValueTo);
            Assert.False(parameter.IsHidden);
            parameter.Sequence = 99999;
            // A sequence of 99999 marks the parameter as hidden.
            Assert.True(parameter.IsHidden);
        }

        [Fact]
        public void RequiredDateRangeReportsEmptyAndMisorderedDates()
        {
            var range = new DOReportParameter { IsRequired = true, ParameterType = ReportParameterType.DateRange, DataType = ReportDataType.Datetime };

            // For a date range, the empty-date error is reported on DateTimeValue, not on Value.
            Assert.Equal("Date cannot be empty.", range["DateTimeValue"]);
            Assert.Null(range["Value"]);
            Assert.False(range.IsValid);

            range.DateTimeValue = new DateTime(2024, 3, 1);
            range.DateTimeValueTo = new DateTime(2024, 2, 1);
            Assert.Equal("The entered date must be less than the date 'to' field.", range["DateTimeValue"]);
            // A From date after the To date gives a message on each end of the range.
            Assert.Equal("The entered date must be greater than the date 'from' field.", range["DateTimeValueTo"]);

            range.DateTimeValueTo = new DateTime(2024, 3, 1);
            Assert.Null(range["DateTimeValue"]);
            // Equal From and To dates are accepted.
            Assert.True(range.IsValid);
            range.IsRequired = false;
            range.DateTimeValue = GlobalConstants.MinimumDate;
            // Once the range is not required, GlobalConstants.MinimumDate is taken as empty and
            // gives no message.
            Assert.Null(range["DateTimeValue"]);
        }

        [Fact]
        public void ReportGroupByParameterGivesTheFileName()
        {
            var report = new DOReport();
            Assert.NotNull(report.Parameters);
            report.SelectedGroupByFileName = "stored.rpt";
            Assert.Equal("stored.rpt", report.SelectedGroupByFileName);

            report.Parameters.Add(new DOReportParameter { ParameterType = ReportParameterType.DateRange, Value = "range" });
            // A date range parameter does not count, so the stored name is still returned.
            Assert.Equal("stored.rpt", report.SelectedGroupByFileName);
            report.Parameters.Add(new DOReportParameter { ParameterType = ReportParameterType.GroupBy, Value = "ByCustomer.rpt" });
            // A GroupBy parameter's Value becomes the file name and replaces the stored one.
            Assert.Equal("ByCustomer.rpt", report.SelectedGroupByFileName);
            report.Parameters[1].Value = null;
            // The GroupBy parameter is still used when its Value is null, so the result is null
            // rather than the stored name.
            Assert.Null(report.SelectedGroupByFileName);
        }

        [Fact]
        public void ImportExportIdentityAndDuplicates()
        {
            var parameter = new DOImportExportParameter { ParameterID = 12, AllowDuplicates = true };
            // UniqueID is taken from each type's own ID.
            Assert.Equal(12, parameter.UniqueID);
            // An import/export parameter reports AllowDuplicates as false even after it is set to
            // true, while a field keeps the value.
            Assert.False(parameter.AllowDuplicates);

            var field = new DOImportExportField { ImportExportFieldID = 34, AllowDuplicates = true };
            Assert.Equal(34, field.UniqueID);
            Assert.True(field.AllowDuplicates);
        }
    }
}
