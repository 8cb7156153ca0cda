/*
 * Exercises the financial data objects. The objects covered are monthly balances and budgets
 * indexed from a financial-year start date, bank statement lines whose quantity, unit price, debit
 * and credit stay consistent, import rules, journal batches, ledger accounts and tax values. Each
 * test builds objects in memory and asserts on what property setters and helper methods leave
 * behind. The Balance helper gives every balance test the same known twelve months, so sums and
 * month positions can be traced by hand. Where a value must survive being passed through
 * TestHelpers.RoundTrip, the assertion reads it from the returned copy.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Mellelix.CommonUtilities;
using Mellelix.DataObjects;
using Mellelix.DataObjects.Abstract;
using Mellelix.DataObjects.Customers;
using Mellelix.DataObjects.Financials;
using Mellelix.DataObjects.Staff;
using Xunit;

namespace Mellelix.DataObjects.Tests
{
    public class FinancialsTests
    {
        /// <summary>
        /// Puts each month's own index in its slot, so any month's value equals its position in the
        /// year and the twelve add up to 78. With Year on 1 April 2023, Month1 is April 2023 and
        /// Month12 is March 2024.
        /// </summary>
        private static T Balance<T>(T balance) where T : DOBalance
        {
            balance.Year = new DateTime(2023, 4, 1);
            balance.Month1 = 1; balance.Month2 = 2; balance.Month3 = 3; balance.Month4 = 4;
            balance.Month5 = 5; balance.Month6 = 6; balance.Month7 = 7; balance.Month8 = 8;
            balance.Month9 = 9; balance.Month10 = 10; balance.Month11 = 11; balance.Month12 = 12;
            return balance;
        }

        #region Balances

        [Fact]
        public void MonthlyBalancesOverAFinancialYear()
        {
            var balance = Balance(new DOCustomerBalance());

            // April to June 2023 covers Month1 to Month3, so the sum is 1 + 2 + 3 = 6.
            Assert.Equal(6, balance.GetTotalBalanceBetweenDates(new DateTime(2023, 4, 1), new DateTime(2023, 6, 30)));
            // 15 March 2024 falls in the twelfth month counted from April 2023, so the value read
            // is Month12, which holds 12.
            Assert.Equal(12, balance.GetMonthBalance(new DateTime(2024, 3, 15)));
            // Total is the sum of all twelve months, 1 + 2 + ... + 12 = 78.
            Assert.Equal(78, balance.Total);
        }

        [Fact]
        public void MonthBalanceBoundsAndModification()
        {
            var balance = Balance(new DOFinAccountBalance());

            Assert.Equal(1, balance.GetMonthBalance(new DateTime(2023, 4, 1)));
            Assert.Equal(12, balance.GetMonthBalance(new DateTime(2024, 3, 31)));
            // 1 April 2024 is one month past the year and 31 March 2023 is one day before it. Both
            // fall outside, so they read as 0 rather than throwing.
            Assert.Equal(0, balance.GetMonthBalance(new DateTime(2024, 4, 1)));
            Assert.Equal(0, balance.GetMonthBalance(new DateTime(2023, 3, 31)));
            Assert.Equal(11, balance.GetMonthBalance(new DateTime(2024, 2, 10)));

            // July 2023 is Month4. The call adds 10 to the existing 4, giving 14, and returns true
            // because the date was inside the year.
            Assert.True(balance.ModifyMonthBalance(new DateTime(2023, 7, 15), 10));
            Assert.Equal(14, balance.Month4);
            // An out-of-range date returns false and changes nothing, so Total is 78 plus only the
            // earlier 10, giving 88.
            Assert.False(balance.ModifyMonthBalance(new DateTime(2024, 4, 1), 10));
            Assert.Equal(88, balance.Total);

            // With the year starting on 15 April 2023, a date of 10 April 2024 still counts as
            // outside the year. It reads 0 and refuses modification.
            var midMonth = new DOFinAccountBalance { Year = new DateTime(2023, 4, 15), Month1 = 1 };
            Assert.Equal(0, midMonth.GetMonthBalance(new DateTime(2024, 4, 10)));
            Assert.False(midMonth.ModifyMonthBalance(new DateTime(2024, 4, 10), 10));
        }

        [Fact]
        public void TotalBetweenDatesIncludesTheEndMonthAndStaysInTheYear()
        {
            var balance = Balance(new DOCustomerBalance());

            // The end month is included: 1 May to 1 June sums Month2 and Month3, 2 + 3 = 5.
            Assert.Equal(5, balance.GetTotalBalanceBetweenDates(new DateTime(2023, 5, 1), new DateTime(2023, 6, 1)));
            // A start before the year, an end past the year, or a start after the end each give 0
            // rather than a partial sum.
            Assert.Equal(0, balance.GetTotalBalanceBetweenDates(new DateTime(2023, 3, 1), new DateTime(2023, 6, 1)));
            Assert.Equal(0, balance.GetTotalBalanceBetweenDates(new DateTime(2023, 4, 1), new DateTime(2024, 4, 2)));
            Assert.Equal(0, balance.GetTotalBalanceBetweenDates(new DateTime(2023, 6, 1), new DateTime(2023, 5, 1)));
        }

        [Fact]
        public void AggregateReadsTheOtherBalanceOnThisCalendar()
        {
            var balance = Balance(new DOCustomerBalance());
            // The other balance's year starts in July 2023. Its Month1 is therefore July 2023 and
            // its Month10 is April 2024.
            var other = new DOFinAccountBalance { Year = new DateTime(2023, 7, 1), Month1 = 100, Month10 = 50 };

            // Months are matched by calendar month, not by slot. The other's July value of 100
            // lands on this balance's Month4, giving 4 + 100 = 104. The other's April 2024 value
            // falls after this year ends in March 2024 and is dropped. Month1 stays 1 and Total
            // becomes 78 + 100 = 178.
            balance.AggregateBalances(other);

            Assert.Equal(1, balance.Month1);
            Assert.Equal(104, balance.Month4);
            Assert.Equal(12, balance.Month12);
            Assert.Equal(178, balance.Total);
        }

        #endregion

        #region Budgets

        [Fact]
        public void BudgetPeriodsRoundAndTotal()
        {
            var budget = new DOFinAccountBudget { Account = new DOFinAccountGL { AccountID = 9 } };

            // With no decimal count set, a period rounds to four places, so 1.23456 reads back as
            // 1.2346.
            budget.Period1 = 1.23456;
            Assert.Equal(1.2346, budget.Period1);
            // AccountID reads through from the assigned Account object.
            Assert.Equal(9, budget.AccountID);
            // After setting three decimals, later assignments round to three places (1.235).
            // Period1 keeps the value it was already stored with.
            budget.NumberOfStandardDecimals = 3;
            budget.Period2 = 1.23456;
            Assert.Equal(1.235, budget.Period2);
            // Total is 2.47, not the raw 2.4696 sum of the two stored periods, so the total is
            // itself rounded.
            Assert.Equal(2.47, budget.Total, 10);

            // Clearing StandardDecimalsSet brings back the four-place default even though
            // NumberOfStandardDecimals is still 3. Period3 reads 1.2346 after the round trip.
            budget.StandardDecimalsSet = false;
            budget.Period3 = 1.23456;
            Assert.Equal(1.2346, TestHelpers.RoundTrip(budget).Period3);

            // Clearing Account is accepted and reads back as null.
            budget.Account = null;
            Assert.Null(budget.Account);
        }

        [Fact]
        public void BudgetTotalFollowsTheAccountsObjectType()
        {
            // Total depends on the account's object type. For a bank-balance account it equals
            // Period1 (10), and for a subscription-out account it equals Period12 (30). Neither
            // gives the sum of 40.
            var bank = new DOFinAccountBudget { Account = new DOFinAccountGL { FinObjectTypeID = FinancialObjectType.FinAccBankBalance } };
            bank.Period1 = 10; bank.Period12 = 30;
            var subscription = new DOFinAccountBudget { Account = new DOFinAccountGL { FinObjectTypeID = FinancialObjectType.FinAccSubscriptionOut } };
            subscription.Period1 = 10; subscription.Period12 = 30;

            Assert.Equal(10, bank.Total);
            Assert.Equal(30, subscription.Total);
        }

        [Fact]
        public void BudgetMonthsRangeAndAggregate()
        {
            // The financial year begins in July 2023, so Period9 is March 2024 and periods not set
            // stay 0.
            var budget = new DOFinAccountBudget { FinancialYear = new DateTime(2023, 7, 1), Period1 = 1, Period2 = 2, Period3 = 3, Period9 = 9 };

            Assert.Equal(9, budget.GetMonthBudget(new DateTime(2024, 3, 10)));
            // July 2024 lies past the twelfth period and reads 0, and the mid-month start on the
            // next line is also treated as out of year.
            Assert.Equal(0, budget.GetMonthBudget(new DateTime(2024, 7, 1)));
            Assert.Equal(0, new DOFinAccountBudget { FinancialYear = new DateTime(2023, 7, 15), Period1 = 1 }.GetMonthBudget(new DateTime(2024, 7, 10)));
            // 1 July to 1 October covers periods 1 to 4: 1 + 2 + 3 + 0 = 6.
            Assert.Equal(6, budget.GetTotalBudgetBetweenDates(new DateTime(2023, 7, 1), new DateTime(2023, 10, 1)));
            // Unlike the balance totals, a budget range whose start equals its end gives 0, not
            // Period1. A start before the year or an end past it also gives 0.
            Assert.Equal(0, budget.GetTotalBudgetBetweenDates(new DateTime(2023, 7, 1), new DateTime(2023, 7, 1)));
            Assert.Equal(0, budget.GetTotalBudgetBetweenDates(new DateTime(2023, 6, 1), new DateTime(2023, 10, 1)));
            Assert.Equal(0, budget.GetTotalBudgetBetweenDates(new DateTime(2023, 7, 1), new DateTime(2024, 7, 2)));

            // Budgets are added period by period with no financial-year alignment. Period1 becomes
            // 1 + 0.5 = 1.5 and Period9 becomes 9 + 1 = 10.
            budget.AggregateBudget(new DOFinAccountBudget { Period1 = 0.5, Period9 = 1 });
            // A null budget is accepted and changes nothing, as the following asserts show.
            budget.AggregateBudget(null);
            Assert.Equal(1.5, budget.Period1);
            Assert.Equal(10, budget.Period9);
        }

        [Fact]
        public void CustomerAndStaffBudgetsRoundTheSameWay()
        {
            // Customer and staff budgets share the same rules: a four-place default, a set count
            // of 2 giving 1.23, and a fall back to four places once StandardDecimalsSet is
            // cleared.
            var customer = new DOCustomerBudget { Period1 = 1.23456 };
            var staff = new DOStaffMemberBudget { Period1 = 1.23456 };
            Assert.Equal(1.2346, customer.Period1);
            Assert.Equal(1.2346, staff.Period1);

            customer.NumberOfStandardDecimals = 2;
            staff.NumberOfStandardDecimals = 2;
            customer.Period2 = 1.23456;
            staff.Period2 = 1.23456;
            Assert.Equal(1.23, customer.Period2);
            Assert.Equal(1.23, staff.Period2);

            customer.StandardDecimalsSet = false;
            staff.StandardDecimalsSet = false;
            customer.Period3 = 1.23456;
            staff.Period3 = 1.23456;
            Assert.Equal(1.2346, TestHelpers.RoundTrip(customer).Period3);
            Assert.Equal(1.2346, TestHelpers.RoundTrip(staff).Period3);
        }

        [Fact]
        public void AssigningTheDecimalsAlreadyHeldStillRoundsToThem()
        {
            // The initializer assigns the decimal count before the period, so that count governs
            // rounding. 1.6 at zero places reads 2, and 1.23456 at two places reads 1.23.
            var customer = new DOCustomerBudget { NumberOfStandardDecimals = 0, Period1 = 1.6 };
            var staff = new DOStaffMemberBudget { NumberOfStandardDecimals = 0, Period1 = 1.6 };
            var account = new DOFinAccountBudget { NumberOfStandardDecimals = 2, Period1 = 1.23456 };

            Assert.Equal(2, customer.Period1);
            Assert.Equal(2, staff.Period1);
            Assert.Equal(1.23, account.Period1);
        }

        #endregion

        #region Bank statement lines and import rules

        [Fact]
        public void QuantityKeepsTheAmountAndSetsTheUnitPrice()
        {
            var tran = new DOFinBankStatementTran { Quantity = 1 };

            tran.Credit = 12;
            // Changing the quantity keeps the amount and recomputes the unit price: 12 / 3 = 4.
            tran.Quantity = 3;

            Assert.Equal(4, tran.UnitPrice);
            Assert.Equal(12, tran.Credit);

            // A zero quantity leaves the credit at 12 instead of zeroing it or failing on the
            // division.
            tran.Quantity = 0;
            Assert.Equal(12, tran.Credit);
        }

        [Fact]
        public void DebitAndCreditExcludeEachOtherAndUnitPriceWritesBack()
        {
            var tran = new DOFinBankStatementTran { Quantity = 3, Credit = 12 };

            // Setting the unit price recomputes the amount on the side already holding a value.
            // This gives a credit of 5 × 3 = 15, and the debit stays 0.
            tran.UnitPrice = 5;
            Assert.Equal(15, tran.Credit);
            Assert.Equal(0, tran.Debit);

            // A debit is rounded to two places (10.555 to 10.56) and clears the credit. The unit
            // price follows as 10.56 / 3 = 3.52.
            tran.Debit = 10.555;
            Assert.Equal(10.56, tran.Debit);
            Assert.Equal(0, tran.Credit);
            Assert.Equal(3.52, tran.UnitPrice, 10);

            // With neither side set, a unit price puts the amount on the debit: 7 × 2 = 14.
            var fresh = new DOFinBankStatementTran { Quantity = 2 };
            fresh.UnitPrice = 7;
            Assert.Equal(14, fresh.Debit);
            Assert.Equal(0, fresh.Credit);
        }

        [Fact]
        public void ExchangeRatesDefaultToOneAndTheUserRateIsInverted()
        {
            var tran = new DOFinBankStatementTran();
            Assert.Equal(1, tran.ExchangeRate);

            // The user's rate is inverted into ExchangeRate (1 / 0.5 = 2), while
            // EnteredExchangeRate keeps the value as typed.
            tran.ExchangeRateUser = 0.5;
            Assert.Equal(2, tran.ExchangeRate);
            Assert.Equal(0.5, tran.EnteredExchangeRate);

            // Once the line is posted, a new user rate is stored but ExchangeRate stays at 2.
            tran.IsPosted = true;
            tran.ExchangeRateUser = 0.25;
            Assert.Equal(2, tran.ExchangeRate);
            Assert.Equal(0.25, tran.ExchangeRateUser);
        }

        [Fact]
        public void AccountDefaultsDatesAndCurrencies()
        {
            var fees = new DOFinAccountGL { AccountID = 5, Name = "Bank fees", DefaultTaxGroupID = 3, CurrencyID = 1 };
            // Assigning the ledger account copies its name into the description, and its ID and
            // default tax group onto the line. A description already set is kept.
            var tran = new DOFinBankStatementTran { TransactionGLAccount = fees };
            Assert.Equal("Bank fees", tran.Description);
            Assert.Equal(5, tran.TransactionGLAccountID);
            Assert.Equal(3, tran.TaxGroupID);
            Assert.Equal("Own text", new DOFinBankStatementTran { Description = "Own text", TransactionGLAccount = fees }.Description);

            var child = new DOFinBankStatementTran();
            // Changing the parent's date afterwards pushes it to children already in Children.
            tran.Children.Add(child);
            tran.TransactionDate = new DateTime(2024, 1, 15);
            Assert.Equal(new DateTime(2024, 1, 15), child.TransactionDate);

            // Debit is editable with no bank account or with one in currency 1. A bank account in
            // currency 2 makes it read-only, and GLBankAccountID follows the assigned account.
            Assert.False(tran.IsDebitReadOnly);
            tran.GLBankAccount = new DOFinAccountGL { AccountID = 7, CurrencyID = 1 };
            Assert.False(tran.IsDebitReadOnly);
            tran.GLBankAccount = new DOFinAccountGL { AccountID = 8, CurrencyID = 2 };
            Assert.True(tran.IsDebitReadOnly);
            Assert.Equal(8, tran.GLBankAccountID);
        }

        [Fact]
        public void HistoryCopiesTheLine()
        {
            var tran = new DOFinBankStatementTran { BankStatementTranID = 4, Quantity = 2, Reference = "Ref", TransactionDate = new DateTime(2024, 1, 15) };
            // The credit is set after the quantity of 2, so the unit price becomes 30 / 2 = 15
            // before the history copy is taken.
            tran.Credit = 30;

            // The history constructor copies the ID, both amounts, the quantity, the unit price
            // and the reference from the line.
            var history = new DOFinBankStatementTranHistory(tran);

            Assert.Equal(4, history.BankStatementTranID);
            Assert.Equal(30, history.Credit);
            Assert.Equal(0, history.Debit);
            Assert.Equal(2, history.Quantity);
            Assert.Equal(15, history.UnitPrice);
            Assert.Equal("Ref", history.Reference);
        }

        [Fact]
        public void ImportRuleAmountsClampAndResetEachOther()
        {
            // Percentage is clamped to the range 0 to 100, so 150 becomes 100 and -5 becomes 0.
            var rule = new DOFinBankStatementImportRule { Percentage = 150 };
            Assert.Equal(100, rule.Percentage);
            rule.Percentage = -5;
            Assert.Equal(0, rule.Percentage);

            // Percentage and fixed amount exclude each other: setting either one resets the other
            // to 0.
            rule.FixedAmount = 250;
            rule.Percentage = 40;
            Assert.Equal(0, rule.FixedAmount);
            rule.FixedAmount = 10;
            Assert.Equal(0, rule.Percentage);
            Assert.Equal(10, rule.FixedAmount);

            // The display text spells the enum with a space. Parsing text back ignores case, so
            // "customer" selects Customer and then displays as "Customer".
            rule.ProcessType = CashbookImportAssignToType.GL_Account;
            Assert.Equal("GL Account", rule.ProcessTypeDisplay);
            rule.ProcessTypeDisplay = "customer";
            Assert.Equal(CashbookImportAssignToType.Customer, rule.ProcessType);
            Assert.Equal("Customer", rule.ProcessTypeDisplay);
        }

        [Fact]
        public void ImportRuleCopiesTheChosenAccount()
        {
            // Choosing a ledger account copies its name and ID. Choosing a customer replaces both
            // with the trading name and customer ID. Clearing the customer leaves an empty
            // description and an ID of 0.
            var rule = new DOFinBankStatementImportRule { TransactionGLAccount = new DOFinAccountGL { AccountID = 5, Name = "Fees" } };
            Assert.Equal("Fees", rule.Description);
            Assert.Equal(5, rule.AccountID);

            rule.CustomerAccount = new DOCustomer { CustomerID = 77, TradingName = "Acme Ltd" };
            Assert.Equal("Acme Ltd", rule.Description);
            Assert.Equal(77, rule.AccountID);

            rule.CustomerAccount = null;
            Assert.Equal(string.Empty, rule.Description);
            Assert.Equal(0, rule.AccountID);
        }

        [Fact]
        public void ImportRuleEqualityTreatsBlankFieldsAsWildcards()
        {
            var pattern = new DOFinBankStatementImportRule { OtherParty = " acme " };
            var line = new DOFinBankStatementImportRule { RuleID = 3, BankAccountID = 2, OtherParty = "ACME", Memo = "Invoice 12", Percentage = 50 };

            // Text is compared trimmed and without case, and fields left blank or zero on the
            // calling rule are skipped. The pattern therefore matches the line even though RuleID
            // and BankAccountID differ. The reverse fails, because the line's memo and percentage
            // are then required of the pattern.
            Assert.True(pattern.IsEqual(line));
            Assert.False(line.IsEqual(pattern));
            pattern.Memo = "invoice 12 ";
            pattern.Percentage = 50;
            Assert.True(pattern.IsEqual(line));
            // A percentage set on the pattern must equal the line's: 50 matches and 60 does not.
            pattern.Percentage = 60;
            Assert.False(pattern.IsEqual(line));
            pattern.Percentage = 0;
            // A ledger account on the pattern requires the line to carry one with the same
            // AccountID.
            pattern.TransactionGLAccount = new DOFinAccountGL { AccountID = 5 };
            Assert.False(pattern.IsEqual(line));
            line.TransactionGLAccount = new DOFinAccountGL { AccountID = 5 };
            Assert.True(pattern.IsEqual(line));
        }

        #endregion

        #region Journals, accounts and tax

        [Fact]
        public void DailyJournalsBalanceDayByDay()
        {
            var batch = new DOFinJournalBatch();
            DateTime monday = new DateTime(2024, 1, 15), tuesday = new DateTime(2024, 1, 16);
            // Entries are grouped by date, ignoring time of day. Monday's debits of 100 + 50.25
            // balance the 09:00 credit of 150.25. Tuesday's 0.1 + 0.2 must balance 0.3, which a
            // plain double comparison would miss. The on-hold credit of 99 is left out of the
            // check.
            var journals = new List<DOFinJournal>
            {
                new DOFinJournal { TransactionDate = monday, Debit = 100 },
                new DOFinJournal { TransactionDate = monday, Debit = 50.25 },
                new DOFinJournal { TransactionDate = monday.AddHours(9), Credit = 150.25 },
                new DOFinJournal { TransactionDate = tuesday, Debit = 0.1 },
                new DOFinJournal { TransactionDate = tuesday, Debit = 0.2 },
                new DOFinJournal { TransactionDate = tuesday, Credit = 0.3 },
                new DOFinJournal { TransactionDate = tuesday, Credit = 99, IsOnHold = true }
            };

            Assert.True(batch.DailyJournalsBalance(journals));
            // An empty list counts as balanced, while an extra credit of 1 not on hold unbalances
            // Tuesday.
            Assert.True(batch.DailyJournalsBalance(new List<DOFinJournal>()));
            journals.Add(new DOFinJournal { TransactionDate = tuesday, Credit = 1 });
            Assert.False(batch.DailyJournalsBalance(journals));
        }

        [Fact]
        public void JournalTakesItsAccountIdAndBatchCode()
        {
            // AccountID comes from AccountObject. The batch code set directly is kept until a
            // BatchObject is assigned, which then replaces it.
            var journal = new DOFinJournal { BatchCode = "OLD", AccountObject = new DOFinAccountGL { AccountID = 12 } };
            Assert.Equal(12, journal.AccountID);
            Assert.Equal("OLD", journal.BatchCode);

            journal.BatchObject = new DOFinJournalBatch { BatchCode = "B1" };
            Assert.Equal("B1", journal.BatchCode);
        }

        [Fact]
        public void AccountLookupsSetNamesAndTypes()
        {
            // Each lookup sets both a display name and an enum ID, the ID taken from Member.
            // Clearing a lookup gives an empty name and Undefined.
            var account = new DOFinAccountGL
            {
                AccountType = new DOLookupInternal { Description = "Expense", Member = (int)FinancialAccountType.Expense },
                FinObjectType = new DOLookupInternal { Description = "Display total", Member = (int)FinancialObjectType.DisplayTotal }
            };
            Assert.Equal("Expense", account.AccountTypeDisplayName);
            Assert.Equal(FinancialAccountType.Expense, account.AccountTypeID);
            Assert.Equal("Display total", account.FinObjectTypeDisplayName);
            Assert.Equal(FinancialObjectType.DisplayTotal, account.FinObjectTypeID);

            account.AccountType = null;
            account.FinObjectType = null;
            Assert.Equal(string.Empty, account.AccountTypeDisplayName);
            Assert.Equal(FinancialAccountType.Undefined, account.AccountTypeID);
            Assert.Equal(FinancialObjectType.Undefined, account.FinObjectTypeID);
        }

        [Fact]
        public void AccountTotalsDescriptionAndOrdering()
        {
            var account = new DOFinAccountGL
            {
                TotalingAddToAccounts = new List<DOFinAccountGL> { new DOFinAccountGL { AccountCode = "1000", Name = "Cash" }, new DOFinAccountGL { AccountCode = "1100", Name = "Bank" } }
            };
            // Entries are shown as "code - name" joined with "; ". A single entry has no separator
            // and an empty list gives an empty string.
            Assert.Equal("1000 - Cash; 1100 - Bank", account.AddsToAccountsDescription);
            account.TotalingAddToAccounts = new List<DOFinAccountGL> { new DOFinAccountGL { AccountCode = "2000", Name = "Loans" } };
            Assert.Equal("2000 - Loans", account.AddsToAccountsDescription);
            account.TotalingAddToAccounts = new List<DOFinAccountGL>();
            Assert.Equal(string.Empty, account.AddsToAccountsDescription);

            // Sorting with CompareTo puts account A, with sort number 1.5, ahead of B, with 2. The
            // comparison is positive in the reverse direction.
            var accounts = new List<DOFinAccountGL> { new DOFinAccountGL { AccountCode = "B", SortNumber = 2 }, new DOFinAccountGL { AccountCode = "A", SortNumber = 1.5 } };
            accounts.Sort((x, y) => x.CompareTo(y));
            Assert.Equal("A", accounts[0].AccountCode);
            Assert.True(accounts[1].CompareTo(accounts[0]) > 0);
        }

        [Fact]
        public void ResultShowsTheImageOnlyForDetailAccountsAddedNowhere()
        {
            var result = new DOFinAccountGLResult();
            // With no object type the image is hidden. A Group type with no adds-to accounts shows
            // the no-addition image, and adding one hides it and nulls the path. A DisplayTotal
            // type never shows it.
            Assert.False(result.ShowImage);

            result.FinObjectType = new DOLookupInternal { Member = (int)FinancialObjectType.Group };
            Assert.True(result.ShowImage);
            Assert.Equal("/Resources/Images/Financials/NoAddition.png", result.ImagePath);

            result.TotalingAddToAccounts.Add(new DOFinAccountGL());
            Assert.False(result.ShowImage);
            Assert.Null(result.ImagePath);
            Assert.False(new DOFinAccountGLResult { FinObjectType = new DOLookupInternal { Member = (int)FinancialObjectType.DisplayTotal } }.ShowImage);
        }

        [Fact]
        public void CreditCardNumberKeepsTheLastFourDigits()
        {
            // Only the last four digits are kept, and shorter numbers are left-padded with zeros
            // to four.
            var bank = new DOFinAccountBank { CreditCardNumber = "4111222233334444" };
            Assert.Equal("4444", bank.CreditCardNumber);
            bank.CreditCardNumber = "12";
            Assert.Equal("0012", bank.CreditCardNumber);

            // A number stored as loaded, without going through the setter, is padded on read.
            typeof(DOFinAccountBank).GetField("_creditCardNumber", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(bank, "12");
            Assert.Equal("0012", bank.CreditCardNumber);
        }

        [Fact]
        public void TaxDisplayValues()
        {
            var rate = new DOFinTaxRate();
            // RecordChanges lists property-change names in order. Setting Rate raises Rate and
            // then TaxRateGridDisplay, which shows the percentage as a fraction: 12.5 / 100 =
            // 0.125.
            var changes = TestHelpers.RecordChanges(rate);
            rate.Rate = 12.5;
            Assert.Equal(0.125, rate.TaxRateGridDisplay);
            Assert.Equal(new[] { "Rate", "TaxRateGridDisplay" }, changes);

            Assert.Equal("Yes", new DOFinTaxRegion { IsDefault = true }.IsDefaultDisplay);
            Assert.Equal("No", new DOFinTaxRegion().IsDefaultDisplay);

            // TaxExclusive is the total less the tax, 110 - 10 = 100. The type name reads "Income"
            // unless IsPayment is set, when it reads "Expenses".
            var detail = new DOFinTaxDetail { TotalAmount = 110, TaxAmount = 10 };
            Assert.Equal(100, detail.TaxExclusive);
            Assert.Equal("Income", detail.PaymentTypeName);
            detail.IsPayment = true;
            Assert.Equal("Expenses", detail.PaymentTypeName);
        }

        #endregion
    }
}
