/*
 * Exposes product and customer application settings as typed properties, each bound to one
 * "Section.Name" key string in a shared settings store. Every getter calls
 * GetApplicationSettingValue with its key and the wanted Type, then casts the object it gets back
 * to the property's type. Every setter first reads the current stored value, compares it with the
 * new one, and returns at once if they are equal. Otherwise it calls SetApplicationSettingValue
 * and then NotifyPropertyChanged with that property's own event-args object. Listeners are
 * therefore told only about real changes, and only after the store already holds the new value. No
 * property keeps a backing field, so every read and every comparison goes back to the store.
 */
using System.Runtime.Serialization;
using Mellelix.CommonUtilities;


namespace Mellelix.DataObjects.Transient
{
	public partial class DOApplicationSettingContext : DOBase
	{
		#region Products
		/// <summary>
		/// Set/get the Products.Price7 application setting
		/// </summary>
		public virtual int Products_Price7
		{
			// The getter holds no state. Each access looks the key up again, so the result follows
			// whatever the store holds at that moment for "Products.Price7".
			get
			{
				// The (int) cast unboxes the returned object. A null result throws
				// NullReferenceException, and a boxed value of a different type throws
				// InvalidCastException. No default value is supplied here.
				return (int)GetApplicationSettingValue("Products.Price7", typeof(int));
			}
			set
			{
				// The setter compares with a fresh read from the store, not with a cached copy.
				// Example: with 3 stored, assigning 3 takes the return below, so nothing is
				// written and no event fires. Assigning 5 falls through to one write and one
				// NotifyPropertyChanged call.
				if ((int)GetApplicationSettingValue("Products.Price7", typeof(int)) == value)
				{
					return;
				}
				else
				{
					// This key literal must match the getter's and the comparison's character for
					// character. If one copy differed, the getter would read one entry while the
					// setter wrote another.
					SetApplicationSettingValue("Products.Price7", value);

					// The notification comes after the write. A handler that reads Products_Price7
					// back inside its callback therefore sees the new value, not the old one.
					NotifyPropertyChanged(_products_price7EventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Products.Price8 application setting
		/// </summary>
		public virtual int Products_Price8
		{
			// Follows the same pattern as Products_Price7 but under its own key,
			// "Products.Price8". The two prices share no storage, so setting one never changes the
			// other.
			get
			{
				return (int)GetApplicationSettingValue("Products.Price8", typeof(int));
			}
			set
			{
				if ((int)GetApplicationSettingValue("Products.Price8", typeof(int)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Products.Price8", value);

					// Each setter passes its own event-args object. When a new property is made by
					// copying a block like this, both key strings and this argument must be
					// renamed together.
					NotifyPropertyChanged(_products_price8EventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Products.QuantityHandlingType application setting
		/// </summary>
		[DataMember()]
		public virtual ProductQuantityHandlingType Products_QuantityHandlingType
		{
			// Of the properties below, only this one carries [DataMember]. That attribute, from
			// System.Runtime.Serialization, is the reason for the using at the top. Its getter
			// unboxes the stored object as ProductQuantityHandlingType.
			get
			{
				return (ProductQuantityHandlingType)GetApplicationSettingValue("Products.QuantityHandlingType", typeof(ProductQuantityHandlingType));
			}
			set
			{
				// Enum equality compares the underlying values. Assigning the member that is
				// already stored, even when it arrives as a cast integer with the same value,
				// returns without a write.
				if ((ProductQuantityHandlingType)GetApplicationSettingValue("Products.QuantityHandlingType", typeof(ProductQuantityHandlingType)) == value)
				{
					return;
				}
				else
				{
					// No check is made here that the value is a named member of
					// ProductQuantityHandlingType. Any value of the enum type, including an
					// out-of-range cast integer, is passed to the store.
					SetApplicationSettingValue("Products.QuantityHandlingType", value);

					NotifyPropertyChanged(_products_QuantityHandlingTypeEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Products.TradeInPrefix application setting
		/// </summary>
		public virtual string Products_TradeInPrefix
		{
			// A (string) cast on object is a reference conversion, so a null result comes back as
			// null instead of throwing. The int, bool and enum properties throw on null instead.
			get
			{
				return (string)GetApplicationSettingValue("Products.TradeInPrefix", typeof(string));
			}
			set
			{
				// String == compares contents ordinally and is case-sensitive. Example: with "TI"
				// stored, assigning "ti" counts as a change and is written and announced. With ""
				// stored, assigning null also counts as a change, because null and "" are not
				// equal.
				if ((string)GetApplicationSettingValue("Products.TradeInPrefix", typeof(string)) == value)
				{
					return;
				}
				else
				{
					// No trimming, casing or length rule is applied. The prefix is stored exactly
					// as assigned, null included.
					SetApplicationSettingValue("Products.TradeInPrefix", value);

					NotifyPropertyChanged(_productsTradeInPrefixEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Products.TradeInSaleType application setting
		/// </summary>
		public virtual CustomerTradeinPostSaleType Products_TradeInSaleType
		{
			get
			{
				// The stored object must unbox to CustomerTradeinPostSaleType, the enum this
				// property exposes. An entry held under another type makes the cast throw.
				return (CustomerTradeinPostSaleType)GetApplicationSettingValue("Products.TradeInSaleType", typeof(CustomerTradeinPostSaleType));
			}
			set
			{
				// Reassigning the current sale type is a no-op with no notification. Any different
				// CustomerTradeinPostSaleType value, named member or not, is written.
				if ((CustomerTradeinPostSaleType)GetApplicationSettingValue("Products.TradeInSaleType", typeof(CustomerTradeinPostSaleType)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Products.TradeInSaleType", value);

					NotifyPropertyChanged(_productsTradeInSaleTypeEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Products.IncludeTradeInsOnReports application setting
		/// </summary>
		public virtual bool Products_IncludeTradeInsOnReports
		{
			get
			{
				// The (bool) unboxing cast needs a boxed bool. If the lookup yields null it throws
				// instead of falling back to false.
				return (bool)GetApplicationSettingValue("Products.IncludeTradeInsOnReports", typeof(bool));
			}
			set
			{
				// For a bool, only a flip counts as a change: true to false or false to true.
				// Assigning the current flag returns straight away.
				if ((bool)GetApplicationSettingValue("Products.IncludeTradeInsOnReports", typeof(bool)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Products.IncludeTradeInsOnReports", value);

					NotifyPropertyChanged(_productsIncludeTradeInsOnReportsEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Products.TradeInDefaultProductType application setting
		/// </summary>
		public virtual int Products_TradeInDefaultProductType
		{
			get
			{
				// The product type is held as a plain int, not an enum. The setter checks only for
				// equality, so 0 and negative numbers are stored as given.
				return (int)GetApplicationSettingValue("Products.TradeInDefaultProductType", typeof(int));
			}
			set
			{
				if ((int)GetApplicationSettingValue("Products.TradeInDefaultProductType", typeof(int)) == value)
				{
					return;
				}
				else
				{
					// Writes the trade-in default product type under its own key, untouched by the
					// group and sub-group settings that follow.
					SetApplicationSettingValue("Products.TradeInDefaultProductType", value);

					NotifyPropertyChanged(_tradeInDefaultProductTypeEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Products.TradeInDefaultProductGroup application setting
		/// </summary>
		public virtual int Products_TradeInDefaultProductGroup
		{
			get
			{
				// Product type, group and sub-group are three independent keys. Setting one
				// neither reads nor validates the others, so the caller must keep them consistent.
				return (int)GetApplicationSettingValue("Products.TradeInDefaultProductGroup", typeof(int));
			}
			set
			{
				if ((int)GetApplicationSettingValue("Products.TradeInDefaultProductGroup", typeof(int)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Products.TradeInDefaultProductGroup", value);

					NotifyPropertyChanged(_tradeInDefaultProductGroupEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Products.TradeInDefaultProductSubGroup application setting
		/// </summary>
		public virtual int Products_TradeInDefaultProductSubGroup
		{
			get
			{
				// Unboxed as int like the group setting. A null entry throws
				// NullReferenceException here rather than yielding 0.
				return (int)GetApplicationSettingValue("Products.TradeInDefaultProductSubGroup", typeof(int));
			}
			set
			{
				if ((int)GetApplicationSettingValue("Products.TradeInDefaultProductSubGroup", typeof(int)) == value)
				{
					return;
				}
				else
				{
					// The write runs only after the equality check. If SetApplicationSettingValue
					// throws, the notification line below is never reached, so no event is raised
					// for a failed write.
					SetApplicationSettingValue("Products.TradeInDefaultProductSubGroup", value);

					NotifyPropertyChanged(_tradeInDefaultProductSubGroupEventArgs);
				}
			}
		}

		#endregion

		#region Customers

		/// <summary>
		/// Set/get the Customers.AutoNumberCustomerAccountID application setting
		/// </summary>
		public virtual bool Customers_AutoNumberCustomerAccountID
		{
			get
			{
				// Reads the flag from "Customers.AutoNumberCustomerAccountID". Nothing here links
				// it to Customers_AutoBuildCustomerCode, and both flags may be true at once.
				return (bool)GetApplicationSettingValue("Customers.AutoNumberCustomerAccountID", typeof(bool));
			}
			set
			{
				if ((bool)GetApplicationSettingValue("Customers.AutoNumberCustomerAccountID", typeof(bool)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.AutoNumberCustomerAccountID", value);

					NotifyPropertyChanged(_customers_AutoNumberCustomerAccountIDEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.AutoBuildCustomerCode application setting
		/// </summary>
		public virtual bool Customers_AutoBuildCustomerCode
		{
			get
			{
				return (bool)GetApplicationSettingValue("Customers.AutoBuildCustomerCode", typeof(bool));
			}
			set
			{
				// The comparison is against the value in the store right now. A value changed
				// earlier through another path is still seen correctly, so a matching assignment
				// is skipped.
				if ((bool)GetApplicationSettingValue("Customers.AutoBuildCustomerCode", typeof(bool)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.AutoBuildCustomerCode", value);

					NotifyPropertyChanged(_customers_AutoBuildCustomerCodeEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.DisplayTitleInAccountName application setting
		/// </summary>
		public virtual bool Customers_DisplayTitleInAccountName
		{
			get
			{
				return (bool)GetApplicationSettingValue("Customers.DisplayTitleInAccountName", typeof(bool));
			}
			set
			{
				if ((bool)GetApplicationSettingValue("Customers.DisplayTitleInAccountName", typeof(bool)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.DisplayTitleInAccountName", value);

					NotifyPropertyChanged(_customers_DisplayTitleInAccountNameEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.InvoiceMessage application setting
		/// </summary>
		public virtual string Customers_InvoiceMessage
		{
			get
			{
				// Message text is returned exactly as stored. A null entry yields null, so code
				// that prints the message must allow for null.
				return (string)GetApplicationSettingValue("Customers.InvoiceMessage", typeof(string));
			}
			set
			{
				// Messages are compared by content, not by reference. A new string instance
				// holding the same text returns here and raises no event.
				if ((string)GetApplicationSettingValue("Customers.InvoiceMessage", typeof(string)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.InvoiceMessage", value);

					NotifyPropertyChanged(_customers_InvoiceMessageEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.PackingSlipMessage application setting
		/// </summary>
		public virtual string Customers_PackingSlipMessage
		{
			get
			{
				return (string)GetApplicationSettingValue("Customers.PackingSlipMessage", typeof(string));
			}
			set
			{
				if ((string)GetApplicationSettingValue("Customers.PackingSlipMessage", typeof(string)) == value)
				{
					return;
				}
				else
				{
					// The packing-slip text has its own key, separate from the invoice and quote
					// messages, so changing one never alters the others.
					SetApplicationSettingValue("Customers.PackingSlipMessage", value);

					NotifyPropertyChanged(_customers_packingSlipMessageEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.QuoteMessage application setting
		/// </summary>
		public virtual string Customers_QuoteMessage
		{
			get
			{
				return (string)GetApplicationSettingValue("Customers.QuoteMessage", typeof(string));
			}
			set
			{
				if ((string)GetApplicationSettingValue("Customers.QuoteMessage", typeof(string)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.QuoteMessage", value);

					NotifyPropertyChanged(_customers_quoteMessageEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.StatementCurrentMessage application setting
		/// </summary>
		public virtual string Customers_StatementCurrentMessage
		{
			get
			{
				// The statement messages form a set of four: current, one month, two months and
				// three months. Each has its own key and event-args object, and none of their
				// setters reads or changes another.
				return (string)GetApplicationSettingValue("Customers.StatementCurrentMessage", typeof(string));
			}
			set
			{
				if ((string)GetApplicationSettingValue("Customers.StatementCurrentMessage", typeof(string)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.StatementCurrentMessage", value);

					NotifyPropertyChanged(_customers_StatementCurrentMessageEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.Statement1MonthMessage application setting
		/// </summary>
		public virtual string Customers_Statement1MonthMessage
		{
			get
			{
				return (string)GetApplicationSettingValue("Customers.Statement1MonthMessage", typeof(string));
			}
			set
			{
				if ((string)GetApplicationSettingValue("Customers.Statement1MonthMessage", typeof(string)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.Statement1MonthMessage", value);

					NotifyPropertyChanged(_customersStatement1MonthMessageEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.Statement2MonthMessage application setting
		/// </summary>
		public virtual string Customers_Statement2MonthMessage
		{
			get
			{
				// Compared with string ==, so assigning null when "" is stored, or the reverse, is
				// treated as a change.
				return (string)GetApplicationSettingValue("Customers.Statement2MonthMessage", typeof(string));
			}
			set
			{
				if ((string)GetApplicationSettingValue("Customers.Statement2MonthMessage", typeof(string)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.Statement2MonthMessage", value);

					NotifyPropertyChanged(_customers_Statement2MonthMessageEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.Statement3MonthMessage application setting
		/// </summary>
		public virtual string Customers_Statement3MonthMessage
		{
			get
			{
				return (string)GetApplicationSettingValue("Customers.Statement3MonthMessage", typeof(string));
			}
			set
			{
				if ((string)GetApplicationSettingValue("Customers.Statement3MonthMessage", typeof(string)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.Statement3MonthMessage", value);

					NotifyPropertyChanged(_customers_Statement3MonthMessageEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.DeferredPaymentMessage application setting
		/// </summary>
		public virtual string Customers_DeferredPaymentMessage
		{
			get
			{
				// This text is stored independently of the Customers_IsDeferredPaymentOptionActive
				// flag. Setting it does not switch that option on.
				return (string)GetApplicationSettingValue("Customers.DeferredPaymentMessage", typeof(string));
			}
			set
			{
				if ((string)GetApplicationSettingValue("Customers.DeferredPaymentMessage", typeof(string)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.DeferredPaymentMessage", value);

					NotifyPropertyChanged(_customers_DeferredPaymentMessageEventArgs);
				}
			}
		}

        /// <summary>
        /// Set/get the Customers.DDCustomerRefEnum application setting
        /// </summary>
        public virtual CustomerDirectDebitTheirs Customers_DDCustomerRefEnum
        {
            // The direct-debit settings come in Enum/Text pairs for reference, code and
            // particulars, on two sides. The Customer side is typed CustomerDirectDebitTheirs and
            // the Our side CustomerDirectDebitOurs. Each half of a pair has its own key, and no
            // setter reads or updates its partner.
            get
            {
                return (CustomerDirectDebitTheirs)GetApplicationSettingValue("Customers.DDCustomerRefEnum", typeof(CustomerDirectDebitTheirs));
            }
            set
            {
                // Enum equality again: reassigning the stored CustomerDirectDebitTheirs value is a
                // no-op and sends no notification.
                if ((CustomerDirectDebitTheirs)GetApplicationSettingValue("Customers.DDCustomerRefEnum", typeof(CustomerDirectDebitTheirs)) == value)
                {
                    return;
                }
                else
                {
                    SetApplicationSettingValue("Customers.DDCustomerRefEnum", value);

                    NotifyPropertyChanged(_customers_ddCustomerRefEnumEventArgs);
                }
            }
        }

        /// <summary>
        /// Set/get the Customers.DDCustomerRefText application setting
        /// </summary>
        public virtual string Customers_DDCustomerRefText
        {
            get
            {
                // The paired text is stored and compared on its own. Changing
                // Customers_DDCustomerRefEnum leaves this text in place, whatever the enum now
                // says.
                return (string)GetApplicationSettingValue("Customers.DDCustomerRefText", typeof(string));
            }
            set
            {
                if ((string)GetApplicationSettingValue("Customers.DDCustomerRefText", typeof(string)) == value)
                {
                    return;
                }
                else
                {
                    SetApplicationSettingValue("Customers.DDCustomerRefText", value);

                    NotifyPropertyChanged(_customers_ddCustomerRefTextEventArgs);
                }
            }
        }

        /// <summary>
        /// Set/get the Customers.DDCustomerCodeEnum application setting
        /// </summary>
        public virtual CustomerDirectDebitTheirs Customers_DDCustomerCodeEnum
        {
            get
            {
                // Uses the same CustomerDirectDebitTheirs type as the reference and particulars
                // choices but reads its own key, so the three can hold different members.
                return (CustomerDirectDebitTheirs)GetApplicationSettingValue("Customers.DDCustomerCodeEnum", typeof(CustomerDirectDebitTheirs));
            }
            set
            {
                if ((CustomerDirectDebitTheirs)GetApplicationSettingValue("Customers.DDCustomerCodeEnum", typeof(CustomerDirectDebitTheirs)) == value)
                {
                    return;
                }
                else
                {
                    SetApplicationSettingValue("Customers.DDCustomerCodeEnum", value);

                    NotifyPropertyChanged(_customers_ddCustomerCodeEnumEventArgs);
                }
            }
        }

        /// <summary>
        /// Set/get the Customers.DDCustomerCodeText application setting
        /// </summary>
        public virtual string Customers_DDCustomerCodeText
        {
            get
            {
                return (string)GetApplicationSettingValue("Customers.DDCustomerCodeText", typeof(string));
            }
            set
            {
                if ((string)GetApplicationSettingValue("Customers.DDCustomerCodeText", typeof(string)) == value)
                {
                    return;
                }
                else
                {
                    SetApplicationSettingValue("Customers.DDCustomerCodeText", value);

                    NotifyPropertyChanged(_customers_ddCustomerCodeTextEventArgs);
                }
            }
        }

        /// <summary>
        /// Set/get the Customers.DDCustomerParticularsEnum application setting
        /// </summary>
        public virtual CustomerDirectDebitTheirs Customers_DDCustomerParticularsEnum
        {
            get
            {
                return (CustomerDirectDebitTheirs)GetApplicationSettingValue("Customers.DDCustomerParticularsEnum", typeof(CustomerDirectDebitTheirs));
            }
            set
            {
                // Only a different member reaches the write. The text half,
                // Customers_DDCustomerParticularsText, keeps its value either way.
                if ((CustomerDirectDebitTheirs)GetApplicationSettingValue("Customers.DDCustomerParticularsEnum", typeof(CustomerDirectDebitTheirs)) == value)
                {
                    return;
                }
                else
                {
                    SetApplicationSettingValue("Customers.DDCustomerParticularsEnum", value);

                    NotifyPropertyChanged(_customers_DDCustomerParticularsEnumEventArgs);
                }
            }
        }

        /// <summary>
        /// Set/get the Customers.DDCustomerParticularsText application setting
        /// </summary>
        public virtual string Customers_DDCustomerParticularsText
        {
            get
            {
                return (string)GetApplicationSettingValue("Customers.DDCustomerParticularsText", typeof(string));
            }
            set
            {
                if ((string)GetApplicationSettingValue("Customers.DDCustomerParticularsText", typeof(string)) == value)
                {
                    return;
                }
                else
                {
                    SetApplicationSettingValue("Customers.DDCustomerParticularsText", value);

                    NotifyPropertyChanged(_customers_ddCustomerParticularsTextEventArgs);
                }
            }
        }

        /// <summary>
        /// Set/get the Customers.DDOurRefEnum application setting
        /// </summary>
        public virtual CustomerDirectDebitOurs Customers_DDOurRefEnum
        {
            get
            {
                // Here the cast target switches to CustomerDirectDebitOurs. The object stored
                // under an Our key must unbox to that enum, not to CustomerDirectDebitTheirs.
                return (CustomerDirectDebitOurs)GetApplicationSettingValue("Customers.DDOurRefEnum", typeof(CustomerDirectDebitOurs));
            }
            set
            {
                if ((CustomerDirectDebitOurs)GetApplicationSettingValue("Customers.DDOurRefEnum", typeof(CustomerDirectDebitOurs)) == value)
                {
                    return;
                }
                else
                {
                    SetApplicationSettingValue("Customers.DDOurRefEnum", value);

                    NotifyPropertyChanged(_Customers_DDOurRefEnumEventArgs);
                }
            }
        }

        /// <summary>
        /// Set/get the Customers.DDOurRefText application setting
        /// </summary>
        public virtual string Customers_DDOurRefText
        {
            get
            {
                return (string)GetApplicationSettingValue("Customers.DDOurRefText", typeof(string));
            }
            set
            {
                if ((string)GetApplicationSettingValue("Customers.DDOurRefText", typeof(string)) == value)
                {
                    return;
                }
                else
                {
                    SetApplicationSettingValue("Customers.DDOurRefText", value);

                    NotifyPropertyChanged(_Customers_DDOurRefTextEventArgs);
                }
            }
        }

        /// <summary>
        /// Set/get the Customers.DDOurCodeEnum application setting
        /// </summary>
        public virtual CustomerDirectDebitOurs Customers_DDOurCodeEnum
        {
            get
            {
                return (CustomerDirectDebitOurs)GetApplicationSettingValue("Customers.DDOurCodeEnum", typeof(CustomerDirectDebitOurs));
            }
            set
            {
                // The comparison and the write share the "Customers.DDOurCodeEnum" literal with
                // the getter. All three copies must change together.
                if ((CustomerDirectDebitOurs)GetApplicationSettingValue("Customers.DDOurCodeEnum", typeof(CustomerDirectDebitOurs)) == value)
                {
                    return;
                }
                else
                {
                    SetApplicationSettingValue("Customers.DDOurCodeEnum", value);

                    NotifyPropertyChanged(_Customers_DDOurCodeEnumEventArgs);
                }
            }
        }

        /// <summary>
        /// Set/get the Customers.DDOurCodeText application setting
        /// </summary>
        public virtual string Customers_DDOurCodeText
        {
            get
            {
                return (string)GetApplicationSettingValue("Customers.DDOurCodeText", typeof(string));
            }
            set
            {
                if ((string)GetApplicationSettingValue("Customers.DDOurCodeText", typeof(string)) == value)
                {
                    return;
                }
                else
                {
                    SetApplicationSettingValue("Customers.DDOurCodeText", value);

                    NotifyPropertyChanged(_Customers_DDOurCodeTextEventArgs);
                }
            }
        }

        /// <summary>
        /// Set/get the Customers.DDOurParticularsEnum application setting
        /// </summary>
        public virtual CustomerDirectDebitOurs Customers_DDOurParticularsEnum
        {
            get
            {
                return (CustomerDirectDebitOurs)GetApplicationSettingValue("Customers.DDOurParticularsEnum", typeof(CustomerDirectDebitOurs));
            }
            set
            {
                if ((CustomerDirectDebitOurs)GetApplicationSettingValue("Customers.DDOurParticularsEnum", typeof(CustomerDirectDebitOurs)) == value)
                {
                    return;
                }
                else
                {
                    SetApplicationSettingValue("Customers.DDOurParticularsEnum", value);

                    NotifyPropertyChanged(_Customers_DDOurParticularsEnumEventArgs);
                }
            }
        }

        /// <summary>
        /// Set/get the Customers.DDOurParticularsText application setting
        /// </summary>
        public virtual string Customers_DDOurParticularsText
        {
            get
            {
                // This is the text half of the Our particulars pair, read as a string, so a null
                // entry returns null without throwing.
                return (string)GetApplicationSettingValue("Customers.DDOurParticularsText", typeof(string));
            }
            set
            {
                if ((string)GetApplicationSettingValue("Customers.DDOurParticularsText", typeof(string)) == value)
                {
                    return;
                }
                else
                {
                    SetApplicationSettingValue("Customers.DDOurParticularsText", value);

                    NotifyPropertyChanged(_Customers_DDOurParticularsTextEventArgs);
                }
            }
        }

        /// <summary>
        /// Set/get the Customers.CreateDDEntryInBankRec application setting
        /// </summary>
        public virtual bool Customers_CreateDDEntryInBankRec
        {
            get
            {
                // A plain bool flag read on each access. It sits after the direct-debit pairs but
                // reads and writes only its own key.
                return (bool)GetApplicationSettingValue("Customers.CreateDDEntryInBankRec", typeof(bool));
            }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.CreateDDEntryInBankRec", typeof(bool)) == value)
                {
                    return;
                }
                else
                {
                    SetApplicationSettingValue("Customers.CreateDDEntryInBankRec", value);

                    NotifyPropertyChanged(_customers_CreateDDEntryInBankRecEventArgs);
                }
            }
        }

		/// <summary>
		/// Set/get the Customers.PrintReceipts application setting
		/// </summary>
		public virtual bool Customers_PrintReceipts
		{
			get
			{
				return (bool)GetApplicationSettingValue("Customers.PrintReceipts", typeof(bool));
			}
			set
			{
				if ((bool)GetApplicationSettingValue("Customers.PrintReceipts", typeof(bool)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.PrintReceipts", value);

					NotifyPropertyChanged(_customers_printReceiptsEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.PrintQuotes application setting
		/// </summary>
		public virtual bool Customers_PrintQuotes
		{
			get
			{
				return (bool)GetApplicationSettingValue("Customers.PrintQuotes", typeof(bool));
			}
			set
			{
				if ((bool)GetApplicationSettingValue("Customers.PrintQuotes", typeof(bool)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.PrintQuotes", value);

					NotifyPropertyChanged(_customersPrintQuotesEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.AllowAutoPayToPartialPayInvoice application setting
		/// </summary>
		public virtual bool Customers_AllowAutoPayPartialInvoices
		{
			// The property name and the key differ. The getter, the comparison and the write all
			// use "Customers.AllowAutoPayToPartialPayInvoice". Renaming the property leaves stored
			// data reachable, but changing any of the three literals points it at another entry.
			get
			{
				return (bool)GetApplicationSettingValue("Customers.AllowAutoPayToPartialPayInvoice", typeof(bool));
			}
			set
			{
				if ((bool)GetApplicationSettingValue("Customers.AllowAutoPayToPartialPayInvoice", typeof(bool)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.AllowAutoPayToPartialPayInvoice", value);

					// The argument here is _customersAllowAutoPayPartialInvoices, with no
					// EventArgs suffix. It is still the object this setter announces its change
					// with.
					NotifyPropertyChanged(_customersAllowAutoPayPartialInvoices);
				}
			}
		}
        
        /// <summary>
        /// Set/get the Customers.ConsolidateBackOrders application setting
        /// </summary>
        public virtual bool Customers_ConsolidateBackOrders
        {
            get
            {
                // The key spells BackOrders with a capital O, as does
                // "Customers.PlaceBackOrdersOnHold", while "Customers.ActivateBackorders" uses a
                // lower-case o. Keep each literal exactly as written.
                return (bool)GetApplicationSettingValue("Customers.ConsolidateBackOrders", typeof(bool));
            }
            set
            {
                if ((bool)GetApplicationSettingValue("Customers.ConsolidateBackOrders", typeof(bool)) == value)
                {
                    return;
                }
                else
                {
                    SetApplicationSettingValue("Customers.ConsolidateBackOrders", value);

                    NotifyPropertyChanged(_customersConsolidateBackordersEventArgs);
                }
            }
        }

		/// <summary>
		/// Set/get the Customers.PlaceBackOrdersOnHold application setting
		/// </summary>
		public virtual bool Customers_PlaceBackOrdersOnHold
		{
			get
			{
				// Independent of Customers_ActivateBackorders. This setter stores true without
				// checking that backorders are active.
				return (bool)GetApplicationSettingValue("Customers.PlaceBackOrdersOnHold", typeof(bool));
			}
			set
			{
				if ((bool)GetApplicationSettingValue("Customers.PlaceBackOrdersOnHold", typeof(bool)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.PlaceBackOrdersOnHold", value);

					NotifyPropertyChanged(_customersPlaceBackOrdersOnHoldEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.IsMarketingTypeRequired application setting
		/// </summary>
		public virtual bool Customers_IsMarketingTypeRequired
		{
			get
			{
				return (bool)GetApplicationSettingValue("Customers.IsMarketingTypeRequired", typeof(bool));
			}
			set
			{
				if ((bool)GetApplicationSettingValue("Customers.IsMarketingTypeRequired", typeof(bool)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.IsMarketingTypeRequired", value);

					NotifyPropertyChanged(_customersIsMarketingTypeRequiredEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.UpdateDateOnOpenPendingInvoice application setting
		/// </summary>
		public virtual bool Customers_UpdateDateOnOpenPendingInvoice
		{
			get
			{
				return (bool)GetApplicationSettingValue("Customers.UpdateDateOnOpenPendingInvoice", typeof(bool));
			}
			set
			{
				if ((bool)GetApplicationSettingValue("Customers.UpdateDateOnOpenPendingInvoice", typeof(bool)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.UpdateDateOnOpenPendingInvoice", value);

					NotifyPropertyChanged(_customersUpdateDateOnOpenPendingInvoiceEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.IsSalesRepRequired application setting
		/// </summary>
		public virtual bool Customers_IsSalesRepRequired
		{
			get
			{
				return (bool)GetApplicationSettingValue("Customers.IsSalesRepRequired", typeof(bool));
			}
			set
			{
				if ((bool)GetApplicationSettingValue("Customers.IsSalesRepRequired", typeof(bool)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.IsSalesRepRequired", value);

					NotifyPropertyChanged(_customersIsSalesRepRequiredEventArgs);
				}
			}
		}
		
		/// <summary>
		/// Set/get the Customers.PromptForMarketingWhenInvoicing application setting
		/// </summary>
		public virtual bool Customers_PromptForMarketingWhenInvoicing
		{
			get
			{
				// Stored apart from Customers_IsMarketingTypeRequired, so the two marketing flags
				// can be set in any combination.
				return (bool)GetApplicationSettingValue("Customers.PromptForMarketingWhenInvoicing", typeof(bool));
			}
			set
			{
				if ((bool)GetApplicationSettingValue("Customers.PromptForMarketingWhenInvoicing", typeof(bool)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.PromptForMarketingWhenInvoicing", value);

					NotifyPropertyChanged(_customersPromptForMarketingWhenInvoicingEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.ScheduleBarcodesOnPackingSlips application setting
		/// </summary>
		public virtual bool Customers_ScheduleBarcodesOnPackingSlips
		{
			get
			{
				return (bool)GetApplicationSettingValue("Customers.ScheduleBarcodesOnPackingSlips", typeof(bool));
			}
			set
			{
				if ((bool)GetApplicationSettingValue("Customers.ScheduleBarcodesOnPackingSlips", typeof(bool)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.ScheduleBarcodesOnPackingSlips", value);

					NotifyPropertyChanged(_customers_scheduleBarcodesOnPackingSlipsEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.IsDeferredPaymentOptionActive application setting
		/// </summary>
		public virtual bool Customers_IsDeferredPaymentOptionActive
		{
			get
			{
				return (bool)GetApplicationSettingValue("Customers.IsDeferredPaymentOptionActive", typeof(bool));
			}
			set
			{
				if ((bool)GetApplicationSettingValue("Customers.IsDeferredPaymentOptionActive", typeof(bool)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.IsDeferredPaymentOptionActive", value);

					NotifyPropertyChanged(_customersIsDeferredPaymentOptionActiveEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.PromptForRefund application setting
		/// </summary>
		public virtual bool Customers_PromptForRefund
		{
			get
			{
				return (bool)GetApplicationSettingValue("Customers.PromptForRefund", typeof(bool));
			}
			set
			{
				// Assigning the flag it already holds ends here. Only an actual true/false change
				// is written and announced.
				if ((bool)GetApplicationSettingValue("Customers.PromptForRefund", typeof(bool)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.PromptForRefund", value);

					NotifyPropertyChanged(_customersPromptForRefundEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.ConfirmPaymentMethodOnReceive application setting
		/// </summary>
		public virtual bool Customers_ConfirmPaymentMethodOnReceive
		{
			get
			{
				return (bool)GetApplicationSettingValue("Customers.ConfirmPaymentMethodOnReceive", typeof(bool));
			}
			set
			{
				if ((bool)GetApplicationSettingValue("Customers.ConfirmPaymentMethodOnReceive", typeof(bool)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.ConfirmPaymentMethodOnReceive", value);

					NotifyPropertyChanged(_customersConfirmPaymentMethodOnReceiveEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.IsZipAreaCodeRequired application setting
		/// </summary>
		public virtual bool Customers_IsZipAreaCodeRequired
		{
			get
			{
				return (bool)GetApplicationSettingValue("Customers.IsZipAreaCodeRequired", typeof(bool));
			}
			set
			{
				if ((bool)GetApplicationSettingValue("Customers.IsZipAreaCodeRequired", typeof(bool)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.IsZipAreaCodeRequired", value);

					NotifyPropertyChanged(_customersIsZipAreaCodeRequiredEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.AgingMethod application setting
		/// </summary>
		public virtual CustomerAgingMethod Customers_AgingMethod
		{
			get
			{
				// The aging method is a CustomerAgingMethod enum, stored separately from
				// Customers_AgingNumDays. Setting either one does not adjust the other.
				return (CustomerAgingMethod)GetApplicationSettingValue("Customers.AgingMethod", typeof(CustomerAgingMethod));
			}
			set
			{
				if ((CustomerAgingMethod)GetApplicationSettingValue("Customers.AgingMethod", typeof(CustomerAgingMethod)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.AgingMethod", value);

					NotifyPropertyChanged(_customersAgingEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.AgingNumDays application setting
		/// </summary>
		public virtual int Customers_AgingNumDays
		{
			get
			{
				return (int)GetApplicationSettingValue("Customers.AgingNumDays", typeof(int));
			}
			set
			{
				// Equality is the only check, so 0 or -30 is written just like 30. Example: with
				// 30 stored, assigning 60 writes 60 and raises one notification. Assigning 30
				// again returns with nothing written.
				if ((int)GetApplicationSettingValue("Customers.AgingNumDays", typeof(int)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.AgingNumDays", value);

					NotifyPropertyChanged(_customersAgingNumDaysEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.DefaultPaymentTermType application setting
		/// </summary>
		public virtual CustomerPaymentTypes Customers_DefaultPaymentTermType
		{
			get
			{
				// Paired with Customers_DefaultPaymentTermNumDays under a separate key. As with
				// aging, the type and the day count are stored and announced independently.
				return (CustomerPaymentTypes)GetApplicationSettingValue("Customers.DefaultPaymentTermType", typeof(CustomerPaymentTypes));
			}
			set
			{
				if ((CustomerPaymentTypes)GetApplicationSettingValue("Customers.DefaultPaymentTermType", typeof(CustomerPaymentTypes)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.DefaultPaymentTermType", value);

					NotifyPropertyChanged(_customersDefaultPaymentTermTypeEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.DefaultPaymentTermNumDays application setting
		/// </summary>
		public virtual int Customers_DefaultPaymentTermNumDays
		{
			get
			{
				return (int)GetApplicationSettingValue("Customers.DefaultPaymentTermNumDays", typeof(int));
			}
			set
			{
				if ((int)GetApplicationSettingValue("Customers.DefaultPaymentTermNumDays", typeof(int)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.DefaultPaymentTermNumDays", value);

					NotifyPropertyChanged(_customerDefaultPaymentTermNumDaysEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.PaymentMessage application setting
		/// </summary>
		public virtual string Customers_PaymentMessage
		{
			get
			{
				return (string)GetApplicationSettingValue("Customers.PaymentMessage", typeof(string));
			}
			set
			{
				if ((string)GetApplicationSettingValue("Customers.PaymentMessage", typeof(string)) == value)
				{
					return;
				}
				else
				{
					// Stored under "Customers.PaymentMessage", separate from the deferred-payment
					// and statement messages, so each text changes on its own.
					SetApplicationSettingValue("Customers.PaymentMessage", value);

					NotifyPropertyChanged(_customerPaymentMessageEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.QuotesValidNumDays application setting
		/// </summary>
		public virtual int Customers_QuotesValidNumDays
		{
			get
			{
				// The day count is an int. Zero and negative values are not rejected here.
				return (int)GetApplicationSettingValue("Customers.QuotesValidNumDays", typeof(int));
			}
			set
			{
				if ((int)GetApplicationSettingValue("Customers.QuotesValidNumDays", typeof(int)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.QuotesValidNumDays", value);

					NotifyPropertyChanged(_customersQuotesValidNumDaysEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.YearsInvoicesKept application setting
		/// </summary>
		public virtual int Customers_YearsInvoicesKept
		{
			get
			{
				// The year count is an unbounded int. This setter does not compare it with
				// Customers_YearsTransactionsKept, so either value may exceed the other.
				return (int)GetApplicationSettingValue("Customers.YearsInvoicesKept", typeof(int));
			}
			set
			{
				if ((int)GetApplicationSettingValue("Customers.YearsInvoicesKept", typeof(int)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.YearsInvoicesKept", value);

					NotifyPropertyChanged(_customersYearsInvoicesKeptEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.YearsTransactionsKept application setting
		/// </summary>
		public virtual int Customers_YearsTransactionsKept
		{
			get
			{
				return (int)GetApplicationSettingValue("Customers.YearsTransactionsKept", typeof(int));
			}
			set
			{
				if ((int)GetApplicationSettingValue("Customers.YearsTransactionsKept", typeof(int)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.YearsTransactionsKept", value);

					NotifyPropertyChanged(_customersYearsTransactionsKeptEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.DiscountType application setting
		/// </summary>
		public virtual CustomerDiscountType Customers_DiscountType
		{
			get
			{
				// The discount type and Customers_AllowDiscounts use separate keys. A type can be
				// stored while AllowDiscounts is false.
				return (CustomerDiscountType)GetApplicationSettingValue("Customers.DiscountType", typeof(CustomerDiscountType));
			}
			set
			{
				if ((CustomerDiscountType)GetApplicationSettingValue("Customers.DiscountType", typeof(CustomerDiscountType)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.DiscountType", value);

					NotifyPropertyChanged(_customersDiscountTypeEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.AllowDiscounts application setting
		/// </summary>
		public virtual bool Customers_AllowDiscounts
		{
			get
			{
				return (bool)GetApplicationSettingValue("Customers.AllowDiscounts", typeof(bool));
			}
			set
			{
				if ((bool)GetApplicationSettingValue("Customers.AllowDiscounts", typeof(bool)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.AllowDiscounts", value);

					NotifyPropertyChanged(_customersAllowDiscountsEventArgs);
				}
			}
		}

		/// <summary>
		/// Set/get the Customers.ActivateBackorders application setting
		/// </summary>
		public virtual bool Customers_ActivateBackorders
		{
			get
			{
				// Unboxed as bool from "Customers.ActivateBackorders", the lower-case spelling
				// that differs from the other backorder keys.
				return (bool)GetApplicationSettingValue("Customers.ActivateBackorders", typeof(bool));
			}
			set
			{
				if ((bool)GetApplicationSettingValue("Customers.ActivateBackorders", typeof(bool)) == value)
				{
					return;
				}
				else
				{
					SetApplicationSettingValue("Customers.ActivateBackorders", value);
					// This line is reached only when the new flag differs from the stored one.
					// When the assignment matched, control has already left at the return above,
					// so no event fires.
					NotifyPropertyChanged(_customersActivateBackordersEventArgs);
				}
			}
		}
		#endregion
	}
}
