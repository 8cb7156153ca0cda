/*
 * Holds a customer's balance split into a forward amount, a current amount and three period
 * amounts, and adds them into TotalDue when read. The setters only store the new value and raise
 * no change notification.
 */
namespace Mellelix.DataObjects.Customers
{
    public class DOCustomerBalances
    {
        private decimal _balanceForward;
        private decimal _balanceCurrent;
        private decimal _balancePeriod1;
        private decimal _balancePeriod2;
        private decimal _balancePeriod3;

        public decimal BalanceForward
        {
            get { return _balanceForward; }
            set
            {
                // Decimal equality ignores scale, so setting 5.00m over a stored 5.0m returns
                // early and keeps 5.0m. Every setter here works the same way.
                if (_balanceForward == value) { return; }
                _balanceForward = value;
            }
        }

        public decimal BalanceCurrent
        {
            get { return _balanceCurrent; }
            set
            {
                if (_balanceCurrent == value) { return; }
                _balanceCurrent = value;
            }
        }

        public decimal BalancePeriod1
        {
            get { return _balancePeriod1; }
            set
            {
                if (_balancePeriod1 == value) { return; }
                _balancePeriod1 = value;
            }
        }

        public decimal BalancePeriod2
        {
            get { return _balancePeriod2; }
            set
            {
                if (_balancePeriod2 == value) { return; }
                _balancePeriod2 = value;
            }
        }

        public decimal BalancePeriod3
        {
            get { return _balancePeriod3; }
            set
            {
                if (_balancePeriod3 == value) { return; }
                _balancePeriod3 = value;
            }
        }

        public decimal TotalDue
        {
            // Recomputed on every read from the five properties, e.g. 100 + 50 + 25 + 0 + 10 =
            // 185; decimal addition throws OverflowException if the sum goes beyond decimal's
            // range.
            get { return BalanceForward + BalanceCurrent + BalancePeriod1 + BalancePeriod2 + BalancePeriod3; }
        }
    }
}
