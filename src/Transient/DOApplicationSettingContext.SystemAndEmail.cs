/*
 * Exposes named application settings as typed properties on the partial
 * DOApplicationSettingContext class, covering fixed-asset, system, lockout, transaction-date and
 * email options. Each property is tied to one string key of the form "Group.Name". Its getter asks
 * GetApplicationSettingValue for that key with the wanted Type and casts the result. Its setter
 * reads the current value the same way and compares it with the new one. Only when they differ
 * does it call SetApplicationSettingValue and then NotifyPropertyChanged with that property's args
 * member. This file keeps no state of its own: every read and write goes through those inherited
 * helpers.
 */
#region Using Directives

using System;

using Mellelix.CommonUtilities;

#endregion

namespace Mellelix.DataObjects.Transient
{
    public partial class DOApplicationSettingContext : DOBase
    {
        #region Properties

        #region FixedAsset_AssetCodeAuto Property

        /// <summary>
        /// Boolean setting stored under the key "FixedAsset.AssetCodeAuto"; the property name is
        /// the key with the dot replaced by an underscore. Being virtual, a derived class can
        /// replace both accessors.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool FixedAsset_AssetCodeAuto
        {
            get
            {
                // The lookup is asked for typeof(bool) and the object it returns is unboxed by the
                // cast. If it hands back null or a boxed value of another type, the cast throws
                // rather than yielding false.
                return (bool)GetApplicationSettingValue("FixedAsset.AssetCodeAuto", typeof(bool));
            }
            set
            {
                // The current value is read first so that assigning the same value does nothing:
                // with the flag already true, setting true again neither writes nor raises a
                // change notification.
                if ((bool)GetApplicationSettingValue("FixedAsset.AssetCodeAuto", typeof(bool)) != value)
                {
                    // The write happens before the notification, so handlers run only after the
                    // new value has been passed to SetApplicationSettingValue.
                    SetApplicationSettingValue("FixedAsset.AssetCodeAuto", value);
                    // The args object is an existing member passed as is, not a new instance built
                    // on each change.
                    NotifyPropertyChanged(_fixedAsset_AssetCodeAutoEventArgs);
                }
            }
        }

        #endregion

        #region FixedAsset_DepnReversalType Property

        /// <summary>
        /// The only enum-typed setting in this file. Unlike most of its neighbours it has no
        /// DataMember attribute and is not virtual, so a derived class cannot override it.
        /// </summary>
        public DepreciationReversalTypes FixedAsset_DepnReversalType
        {
            get
            {
                // The cast unboxes the stored object as DepreciationReversalTypes. A boxed value
                // of an unrelated type, or null, makes the cast throw instead of producing a
                // default member.
                return (DepreciationReversalTypes)GetApplicationSettingValue("FixedAsset.DepnReversalType", typeof(DepreciationReversalTypes));
            }
            set
            {
                // Enum inequality compares the underlying numeric values, so assigning a member
                // whose number equals the stored one counts as no change and skips both the write
                // and the event.
                if ((DepreciationReversalTypes)GetApplicationSettingValue("FixedAsset.DepnReversalType", typeof(DepreciationReversalTypes)) != value)
                {
                    SetApplicationSettingValue("FixedAsset.DepnReversalType", value);
                    NotifyPropertyChanged(_fixedAsset_depnReversalTypeEventArgs);
                }
            }
        }
        #endregion

        #region System_DecimalPlaces Property
        /// <summary>
        /// Integer setting under "System.DecimalPlaces". It is held as a plain int with no range
        /// check here, so any value, including negatives, is passed through to the store.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int System_DecimalPlaces
        {
            get
            {
                // Unboxing to int needs the stored object to be a boxed int; a boxed long or
                // string with the same digits would make this cast throw.
                return (int)GetApplicationSettingValue("System.DecimalPlaces", typeof(int));
            }
            set
            {
                // Worked case: with 2 stored, assigning 2 leaves everything as it is. Assigning 4
                // performs one write and one notification, and a later assignment of 4 is again
                // ignored.
                if ((int)GetApplicationSettingValue("System.DecimalPlaces", typeof(int)) != value)
                {
                    SetApplicationSettingValue("System.DecimalPlaces", value);
                    NotifyPropertyChanged(_system_decimalPlacesEventArgs);
                }
            }
        }
        #endregion

        #region System_BaseCurrency Property

        /// <summary>
        /// Integer setting under "System.BaseCurrency". Like the reversal type it is neither
        /// virtual nor marked with the DataMember attribute.
        /// </summary>
        public int System_BaseCurrency
        {
            get
            {
                // The number comes back exactly as stored; nothing here checks it against a list
                // of known currencies.
                return (int)GetApplicationSettingValue("System.BaseCurrency", typeof(int));
            }
            set
            {
                // An echoed assignment of the current number, as a two-way binding might make,
                // stops at this comparison and produces no further notification.
                if ((int)GetApplicationSettingValue("System.BaseCurrency", typeof(int)) != value)
                {
                    SetApplicationSettingValue("System.BaseCurrency", value);
                    NotifyPropertyChanged(_system_baseCurrencyEventArgs);
                }
            }
        }

        #endregion

        #region System_MultiCurrencyActive Property

        /// <summary>
        /// Boolean setting under "System.MultiCurrencyActive"; not virtual and without the
        /// DataMember attribute.
        /// </summary>
        public bool System_MultiCurrencyActive
        {
            get
            {
                return (bool)GetApplicationSettingValue("System.MultiCurrencyActive", typeof(bool));
            }
            set
            {
                // Each real flip between true and false produces exactly one write and one event.
                // Repeating the same value produces none, so a change handler that sets it back to
                // the same value does not recurse.
                if ((bool)GetApplicationSettingValue("System.MultiCurrencyActive", typeof(bool)) != value)
                {
                    SetApplicationSettingValue("System.MultiCurrencyActive", value);
                    NotifyPropertyChanged(_system_multiCurrencyActiveEventArgs);
                }
            }
        }
        #endregion

        #region System_FinancialYear Property

        /// <summary>
        /// DateTime setting under "System.FinancialYear", holding a full date and time value rather
        /// than a year number. It is not virtual and carries no DataMember attribute.
        /// </summary>
        public DateTime System_FinancialYear
        {
            get
            {
                // Unboxing to DateTime throws if the store returns null, so the getter can never
                // report a missing value as DateTime.MinValue.
                return (DateTime)GetApplicationSettingValue("System.FinancialYear", typeof(DateTime));
            }
            set
            {
                // DateTime inequality compares ticks only and ignores Kind. The same clock time
                // tagged Utc in one value and Local in the other counts as equal, so no write
                // occurs and the stored Kind is kept.
                if ((DateTime)GetApplicationSettingValue("System.FinancialYear", typeof(DateTime)) != value)
                {
                    SetApplicationSettingValue("System.FinancialYear", value);
                    NotifyPropertyChanged(_system_financialEventArgs);
                }
            }
        }

        #endregion

        #region System_ConversionDate Property

        /// <summary>
        /// DateTime setting under "System.ConversionDate"; it follows the same non-virtual pattern
        /// as the financial-year setting above.
        /// </summary>
        public DateTime System_ConversionDate
        {
            get
            {
                return (DateTime)GetApplicationSettingValue("System.ConversionDate", typeof(DateTime));
            }
            set
            {
                // Because the comparison covers ticks, the time of day matters: a value carrying a
                // time component differs from the same day at midnight and is written, with a
                // notification.
                if ((DateTime)GetApplicationSettingValue("System.ConversionDate", typeof(DateTime)) != value)
                {
                    SetApplicationSettingValue("System.ConversionDate", value);
                    NotifyPropertyChanged(_system_conversionDateEventArgs);
                }
            }
        }

        #endregion

        #region System_ConsolidateDepnJournals Property

        /// <summary>
        /// Boolean setting under "System.ConsolidateDepnJournals". The attribute and the virtual
        /// modifier match the other flags marked that way.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool System_ConsolidateDepnJournals
        {
            get
            {
                // A stored boxed bool is returned unchanged; nothing here combines this flag with
                // any other setting.
                return (bool)GetApplicationSettingValue("System.ConsolidateDepnJournals", typeof(bool));
            }
            set
            {
                if ((bool)GetApplicationSettingValue("System.ConsolidateDepnJournals", typeof(bool)) != value)
                {
                    SetApplicationSettingValue("System.ConsolidateDepnJournals", value);
                    NotifyPropertyChanged(_system_ConsolidateDepnJournalsEventArgs);
                }
            }
        }

        #endregion

        #region System_DatabaseVersion Property

        /// <summary>
        /// String setting under "System.DatabaseVersion". The text is kept as is; no parsing or
        /// ordering of version parts happens in this code.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string System_DatabaseVersion
        {
            get
            {
                return (string)GetApplicationSettingValue("System.DatabaseVersion", typeof(string));
            }
            set
            {
                // String inequality is an ordinal value comparison. The values "1.0" and "1.00"
                // differ and are both written. Null and the empty string also count as different,
                // so assigning "" over a stored null writes and notifies.
                if ((string)GetApplicationSettingValue("System.DatabaseVersion", typeof(string)) != value)
                {
                    SetApplicationSettingValue("System.DatabaseVersion", value);
                    NotifyPropertyChanged(_system_DatabaseVersionEventArgs);
                }
            }
        }
        #endregion

        #region System_RollbackFrequencyID Property

        /// <summary>
        /// String setting under "System.RollbackFrequencyID". Although the name ends in ID, the
        /// value is held as text and never converted to a number here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string System_RollbackFrequencyID
        {
            get
            {
                return (string)GetApplicationSettingValue("System.RollbackFrequencyID", typeof(string));
            }
            set
            {
                // An identifier that differs from the stored one only in letter case still counts
                // as a change, because the comparison is case-sensitive.
                if ((string)GetApplicationSettingValue("System.RollbackFrequencyID", typeof(string)) != value)
                {
                    SetApplicationSettingValue("System.RollbackFrequencyID", value);
                    NotifyPropertyChanged(_system_RollbackFrequencyIDEventArgs);
                }
            }
        }
        #endregion

        #region System_RollbackCapLimit Property
        /// <summary>
        /// String setting under "System.RollbackCapLimit". Being text, "10" and "10.0" are
        /// different values to the setter, even if a reader parses both to the same number.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string System_RollbackCapLimit
        {
            get
            {
                return (string)GetApplicationSettingValue("System.RollbackCapLimit", typeof(string));
            }
            set
            {
                // No numeric validation happens before the write; any string, including an empty
                // one, is passed to the store.
                if ((string)GetApplicationSettingValue("System.RollbackCapLimit", typeof(string)) != value)
                {
                    SetApplicationSettingValue("System.RollbackCapLimit", value);
                    NotifyPropertyChanged(_system_RollbackCapLimitEventArgs);
                }
            }
        }
        #endregion

        #region System_CompanyLogo Property
        /// <summary>
        /// String setting under "System.CompanyLogo". It travels through the same cast-and-compare
        /// path as the other strings.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string System_CompanyLogo
        {
            get
            {
                return (string)GetApplicationSettingValue("System.CompanyLogo", typeof(string));
            }
            set
            {
                // Assigning null when a value is stored counts as a change and is written,
                // followed by the notification.
                if ((string)GetApplicationSettingValue("System.CompanyLogo", typeof(string)) != value)
                {
                    SetApplicationSettingValue("System.CompanyLogo", value);
                    NotifyPropertyChanged(_system_CompanyLogoLimitEventArgs);
                }
            }
        }
        #endregion

        #region System_DefaultLogo Property
        /// <summary>
        /// String setting under "System.DefaultLogo"; it is independent of the company logo and the
        /// flag that follows, and no code here picks between them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string System_DefaultLogo
        {
            get
            {
                return (string)GetApplicationSettingValue("System.DefaultLogo", typeof(string));
            }
            set
            {
                // The comparison covers the whole string, so a long value is compared in full on
                // every assignment.
                if ((string)GetApplicationSettingValue("System.DefaultLogo", typeof(string)) != value)
                {
                    SetApplicationSettingValue("System.DefaultLogo", value);
                    NotifyPropertyChanged(_system_DefaultLogoLimitEventArgs);
                }
            }
        }
        #endregion

        #region System_UseCompanyLogoReports Property

        /// <summary>
        /// Boolean setting under "System.UseCompanyLogoReports". It is stored separately from the
        /// logo strings above, and turning it on does not check that a company logo has been set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool System_UseCompanyLogoReports
        {
            get
            {
                return (bool)GetApplicationSettingValue("System.UseCompanyLogoReports", typeof(bool));
            }
            set
            {
                // A flip of this flag triggers one notification only; listeners for the logo
                // properties are not notified by this setter.
                if ((bool)GetApplicationSettingValue("System.UseCompanyLogoReports", typeof(bool)) != value)
                {
                    SetApplicationSettingValue("System.UseCompanyLogoReports", value);
                    NotifyPropertyChanged(_system_UseCompanyLogoReportsLimitEventArgs);
                }
            }
        }
        #endregion

        #region System_ReportFooterLogo Property
        /// <summary>
        /// String setting under "System.ReportFooterLogo", read and written through the same string
        /// path as the other logo settings.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string System_ReportFooterLogo
        {
            get
            {
                return (string)GetApplicationSettingValue("System.ReportFooterLogo", typeof(string));
            }
            set
            {
                // Ordinal comparison means even a trailing space makes the new value differ from
                // the stored one and be written.
                if ((string)GetApplicationSettingValue("System.ReportFooterLogo", typeof(string)) != value)
                {
                    SetApplicationSettingValue("System.ReportFooterLogo", value);
                    NotifyPropertyChanged(_system_ReportFooterLogoLimitEventArgs);
                }
            }
        }
        #endregion

        #region System_MasterLockoutDateType Property
        /// <summary>
        /// Begins a group of five settings repeated with the prefixes Master, FixedAsset,
        /// Financials, Products and Customers: a type string, days-before and days-after strings,
        /// and start and end DateTime values. Each is stored and notified on its own.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string System_MasterLockoutDateType
        {
            get
            {
                // The lockout type is returned as raw text; this code does not map it to an enum
                // or check it against allowed values.
                return (string)GetApplicationSettingValue("System.MasterLockoutDateType", typeof(string));
            }
            set
            {
                // Because the key string appears once in the getter and twice in the setter, all
                // three must stay identical. Otherwise the comparison reads one setting while the
                // write goes to another.
                if ((string)GetApplicationSettingValue("System.MasterLockoutDateType", typeof(string)) != value)
                {
                    SetApplicationSettingValue("System.MasterLockoutDateType", value);
                    NotifyPropertyChanged(_system_MasterLockoutDateTypeEventArgs);
                }
            }
        }
        #endregion

        #region System_MasterLockoutDateDaysBefore Property
        /// <summary>
        /// Day counts are held as strings, not numbers. Assigning "07" over a stored "7" is
        /// therefore treated as a change and written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string System_MasterLockoutDateDaysBefore
        {
            get
            {
                return (string)GetApplicationSettingValue("System.MasterLockoutDateDaysBefore", typeof(string));
            }
            set
            {
                // No parsing happens here, so a non-numeric text such as "abc" is accepted and
                // stored like any other string.
                if ((string)GetApplicationSettingValue("System.MasterLockoutDateDaysBefore", typeof(string)) != value)
                {
                    SetApplicationSettingValue("System.MasterLockoutDateDaysBefore", value);
                    NotifyPropertyChanged(_system_MasterLockoutDateDaysBeforeEventArgs);
                }
            }
        }
        #endregion

        #region System_MasterLockoutDateDaysAfter Property
        /// <summary>
        /// Stored and compared as text in the same way as the days-before value, with no check that
        /// either count is positive.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string System_MasterLockoutDateDaysAfter
        {
            get
            {
                return (string)GetApplicationSettingValue("System.MasterLockoutDateDaysAfter", typeof(string));
            }
            set
            {
                // Changing this value does not notify listeners of the days-before or date
                // properties; each setter raises only its own args member.
                if ((string)GetApplicationSettingValue("System.MasterLockoutDateDaysAfter", typeof(string)) != value)
                {
                    SetApplicationSettingValue("System.MasterLockoutDateDaysAfter", value);
                    NotifyPropertyChanged(_system_MasterLockoutDateDaysAfterEventArgs);
                }
            }
        }
        #endregion

        #region System_MasterLockoutDateStartDate Property
        /// <summary>
        /// DateTime start of the master lockout range, under "System.MasterLockoutDateStartDate".
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual DateTime System_MasterLockoutDateStartDate
        {
            get
            {
                return (DateTime)GetApplicationSettingValue("System.MasterLockoutDateStartDate", typeof(DateTime));
            }
            set
            {
                // The setter compares only with its own stored value and does not consult the end
                // date, so a start later than the end is accepted.
                if ((DateTime)GetApplicationSettingValue("System.MasterLockoutDateStartDate", typeof(DateTime)) != value)
                {
                    SetApplicationSettingValue("System.MasterLockoutDateStartDate", value);
                    NotifyPropertyChanged(_system_MasterLockoutDateStartDateEventArgs);
                }
            }
        }
        #endregion

        #region System_MasterLockoutDateEndDate Property
        /// <summary>
        /// DateTime end of the master lockout range. Any ordering between start and end is left to
        /// the code that reads these properties.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual DateTime System_MasterLockoutDateEndDate
        {
            get
            {
                return (DateTime)GetApplicationSettingValue("System.MasterLockoutDateEndDate", typeof(DateTime));
            }
            set
            {
                // Assigning a value equal in ticks to the stored one, whatever its Kind, leaves
                // the setting untouched and raises no event.
                if ((DateTime)GetApplicationSettingValue("System.MasterLockoutDateEndDate", typeof(DateTime)) != value)
                {
                    SetApplicationSettingValue("System.MasterLockoutDateEndDate", value);
                    NotifyPropertyChanged(_system_MasterLockoutDateEndDateEventArgs);
                }
            }
        }
        #endregion

        #region System_FixedAssetLockoutDateType Property
        /// <summary>
        /// First of the fixed-asset lockout settings. It has the same shape as the master group,
        /// with only the key prefix and the args member changed.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string System_FixedAssetLockoutDateType
        {
            get
            {
                return (string)GetApplicationSettingValue("System.FixedAssetLockoutDateType", typeof(string));
            }
            set
            {
                // The fixed-asset type is stored separately from the master type; changing one has
                // no effect on the other through this code.
                if ((string)GetApplicationSettingValue("System.FixedAssetLockoutDateType", typeof(string)) != value)
                {
                    SetApplicationSettingValue("System.FixedAssetLockoutDateType", value);
                    NotifyPropertyChanged(_system_FixedAssetLockoutDateTypeEventArgs);
                }
            }
        }
        #endregion

        #region System_FixedAssetLockoutDateDaysBefore Property
        /// <summary>
        /// Days-before text for the fixed-asset lockout, compared as a string just like the master
        /// equivalent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string System_FixedAssetLockoutDateDaysBefore
        {
            get
            {
                return (string)GetApplicationSettingValue("System.FixedAssetLockoutDateDaysBefore", typeof(string));
            }
            set
            {
                // An empty string and null are different here: clearing the value to "" after a
                // null read causes a write.
                if ((string)GetApplicationSettingValue("System.FixedAssetLockoutDateDaysBefore", typeof(string)) != value)
                {
                    SetApplicationSettingValue("System.FixedAssetLockoutDateDaysBefore", value);
                    NotifyPropertyChanged(_system_FixedAssetLockoutDateDaysBeforeEventArgs);
                }
            }
        }
        #endregion

        #region System_FixedAssetLockoutDateDaysAfter Property
        /// <summary>
        /// Days-after text for the fixed-asset lockout, stored without conversion.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string System_FixedAssetLockoutDateDaysAfter
        {
            get
            {
                return (string)GetApplicationSettingValue("System.FixedAssetLockoutDateDaysAfter", typeof(string));
            }
            set
            {
                // The write goes under the key "System.FixedAssetLockoutDateDaysAfter". A reader
                // elsewhere must use that exact text to find the value.
                if ((string)GetApplicationSettingValue("System.FixedAssetLockoutDateDaysAfter", typeof(string)) != value)
                {
                    SetApplicationSettingValue("System.FixedAssetLockoutDateDaysAfter", value);
                    NotifyPropertyChanged(_system_FixedAssetLockoutDateDaysAfterEventArgs);
                }
            }
        }
        #endregion

        #region System_FixedAssetLockoutDateStartDate Property
        /// <summary>
        /// DateTime start of the fixed-asset lockout range.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual DateTime System_FixedAssetLockoutDateStartDate
        {
            get
            {
                return (DateTime)GetApplicationSettingValue("System.FixedAssetLockoutDateStartDate", typeof(DateTime));
            }
            set
            {
                // Only a difference in ticks triggers the write, so re-saving a value that differs
                // only in Kind leaves the store unchanged.
                if ((DateTime)GetApplicationSettingValue("System.FixedAssetLockoutDateStartDate", typeof(DateTime)) != value)
                {
                    SetApplicationSettingValue("System.FixedAssetLockoutDateStartDate", value);
                    NotifyPropertyChanged(_system_FixedAssetLockoutDateStartDateEventArgs);
                }
            }
        }
        #endregion

        #region System_FixedAssetLockoutDateEndDate Property
        /// <summary>
        /// DateTime end of the fixed-asset lockout range; nothing here keeps it after the start
        /// date.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual DateTime System_FixedAssetLockoutDateEndDate
        {
            get
            {
                return (DateTime)GetApplicationSettingValue("System.FixedAssetLockoutDateEndDate", typeof(DateTime));
            }
            set
            {
                // Unboxing throws if the store returns anything other than a boxed DateTime,
                // before any comparison is made.
                if ((DateTime)GetApplicationSettingValue("System.FixedAssetLockoutDateEndDate", typeof(DateTime)) != value)
                {
                    SetApplicationSettingValue("System.FixedAssetLockoutDateEndDate", value);
                    NotifyPropertyChanged(_system_FixedAssetLockoutDateEndDateEventArgs);
                }
            }
        }
        #endregion

        #region System_FinancialsLockoutDateType Property
        /// <summary>
        /// Type text for the financials lockout, the third repetition of the five-setting lockout
        /// group.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string System_FinancialsLockoutDateType
        {
            get
            {
                return (string)GetApplicationSettingValue("System.FinancialsLockoutDateType", typeof(string));
            }
            set
            {
                // The same ordinal, case-sensitive string comparison applies, so a different
                // letter case counts as a new value.
                if ((string)GetApplicationSettingValue("System.FinancialsLockoutDateType", typeof(string)) != value)
                {
                    SetApplicationSettingValue("System.FinancialsLockoutDateType", value);
                    NotifyPropertyChanged(_system_FinancialsLockoutDateTypeEventArgs);
                }
            }
        }
        #endregion

        #region System_FinancialsLockoutDateDaysBefore Property
        /// <summary>
        /// Days-before text for the financials lockout.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string System_FinancialsLockoutDateDaysBefore
        {
            get
            {
                return (string)GetApplicationSettingValue("System.FinancialsLockoutDateDaysBefore", typeof(string));
            }
            set
            {
                // With "30" stored, assigning "30" is ignored, but " 30" with a leading space is
                // written and notified.
                if ((string)GetApplicationSettingValue("System.FinancialsLockoutDateDaysBefore", typeof(string)) != value)
                {
                    SetApplicationSettingValue("System.FinancialsLockoutDateDaysBefore", value);
                    NotifyPropertyChanged(_system_FinancialsLockoutDateDaysBeforeEventArgs);
                }
            }
        }
        #endregion

        #region System_FinancialsLockoutDateDaysAfter Property
        /// <summary>
        /// Days-after text for the financials lockout.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string System_FinancialsLockoutDateDaysAfter
        {
            get
            {
                return (string)GetApplicationSettingValue("System.FinancialsLockoutDateDaysAfter", typeof(string));
            }
            set
            {
                // The value reaches the store exactly as given, without trimming or parsing.
                if ((string)GetApplicationSettingValue("System.FinancialsLockoutDateDaysAfter", typeof(string)) != value)
                {
                    SetApplicationSettingValue("System.FinancialsLockoutDateDaysAfter", value);
                    NotifyPropertyChanged(_system_FinancialsLockoutDateDaysAfterEventArgs);
                }
            }
        }
        #endregion

        #region System_FinancialsLockoutDateStartDate Property
        /// <summary>
        /// DateTime start of the financials lockout range.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual DateTime System_FinancialsLockoutDateStartDate
        {
            get
            {
                return (DateTime)GetApplicationSettingValue("System.FinancialsLockoutDateStartDate", typeof(DateTime));
            }
            set
            {
                // A time-of-day component makes the value differ from the same date at midnight,
                // so both the write and the notification happen.
                if ((DateTime)GetApplicationSettingValue("System.FinancialsLockoutDateStartDate", typeof(DateTime)) != value)
                {
                    SetApplicationSettingValue("System.FinancialsLockoutDateStartDate", value);
                    NotifyPropertyChanged(_system_FinancialsLockoutDateStartDateEventArgs);
                }
            }
        }
        #endregion

        #region System_FinancialsLockoutDateEndDate Property
        /// <summary>
        /// DateTime end of the financials lockout range.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual DateTime System_FinancialsLockoutDateEndDate
        {
            get
            {
                return (DateTime)GetApplicationSettingValue("System.FinancialsLockoutDateEndDate", typeof(DateTime));
            }
            set
            {
                // Independent of the start-date setter, so the two may be set in either order
                // without one rejecting the other.
                if ((DateTime)GetApplicationSettingValue("System.FinancialsLockoutDateEndDate", typeof(DateTime)) != value)
                {
                    SetApplicationSettingValue("System.FinancialsLockoutDateEndDate", value);
                    NotifyPropertyChanged(_system_FinancialsLockoutDateEndDateEventArgs);
                }
            }
        }
        #endregion

        #region System_ProductsLockoutDateType Property
        /// <summary>
        /// Type text for the products lockout, the fourth repetition of the group.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string System_ProductsLockoutDateType
        {
            get
            {
                return (string)GetApplicationSettingValue("System.ProductsLockoutDateType", typeof(string));
            }
            set
            {
                // Changing it notifies only through its own args member; the other products
                // lockout properties raise nothing.
                if ((string)GetApplicationSettingValue("System.ProductsLockoutDateType", typeof(string)) != value)
                {
                    SetApplicationSettingValue("System.ProductsLockoutDateType", value);
                    NotifyPropertyChanged(_system_ProductsLockoutDateTypeEventArgs);
                }
            }
        }
        #endregion

        #region System_ProductsLockoutDateDaysBefore Property
        /// <summary>
        /// Days-before text for the products lockout.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string System_ProductsLockoutDateDaysBefore
        {
            get
            {
                return (string)GetApplicationSettingValue("System.ProductsLockoutDateDaysBefore", typeof(string));
            }
            set
            {
                // The text is compared as a whole string, so "5" and "5 " differ and trigger a
                // write.
                if ((string)GetApplicationSettingValue("System.ProductsLockoutDateDaysBefore", typeof(string)) != value)
                {
                    SetApplicationSettingValue("System.ProductsLockoutDateDaysBefore", value);
                    NotifyPropertyChanged(_system_ProductsLockoutDateDaysBeforeEventArgs);
                }
            }
        }
        #endregion

        #region System_ProductsLockoutDateDaysAfter Property
        /// <summary>
        /// Days-after text for the products lockout.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string System_ProductsLockoutDateDaysAfter
        {
            get
            {
                return (string)GetApplicationSettingValue("System.ProductsLockoutDateDaysAfter", typeof(string));
            }
            set
            {
                // Assigning null over a stored string counts as a change, and null is passed on to
                // the store.
                if ((string)GetApplicationSettingValue("System.ProductsLockoutDateDaysAfter", typeof(string)) != value)
                {
                    SetApplicationSettingValue("System.ProductsLockoutDateDaysAfter", value);
                    NotifyPropertyChanged(_system_ProductsLockoutDateDaysAfterEventArgs);
                }
            }
        }
        #endregion

        #region System_ProductsLockoutDateStartDate Property
        /// <summary>
        /// DateTime start of the products lockout range.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual DateTime System_ProductsLockoutDateStartDate
        {
            get
            {
                return (DateTime)GetApplicationSettingValue("System.ProductsLockoutDateStartDate", typeof(DateTime));
            }
            set
            {
                // The unboxing cast runs before the comparison, so a stored value of the wrong
                // type makes even a same-value assignment throw.
                if ((DateTime)GetApplicationSettingValue("System.ProductsLockoutDateStartDate", typeof(DateTime)) != value)
                {
                    SetApplicationSettingValue("System.ProductsLockoutDateStartDate", value);
                    NotifyPropertyChanged(_system_ProductsLockoutDateStartDateEventArgs);
                }
            }
        }
        #endregion

        #region System_ProductsLockoutDateEndDate Property
        /// <summary>
        /// DateTime end of the products lockout range.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual DateTime System_ProductsLockoutDateEndDate
        {
            get
            {
                return (DateTime)GetApplicationSettingValue("System.ProductsLockoutDateEndDate", typeof(DateTime));
            }
            set
            {
                // Equal ticks mean no write, whatever the Kind of the incoming value.
                if ((DateTime)GetApplicationSettingValue("System.ProductsLockoutDateEndDate", typeof(DateTime)) != value)
                {
                    SetApplicationSettingValue("System.ProductsLockoutDateEndDate", value);
                    NotifyPropertyChanged(_system_ProductsLockoutDateEndDateEventArgs);
                }
            }
        }
        #endregion

        #region System_CustomersLockoutDateType Property
        /// <summary>
        /// Type text for the customers lockout, the last repetition of the group.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string System_CustomersLockoutDateType
        {
            get
            {
                return (string)GetApplicationSettingValue("System.CustomersLockoutDateType", typeof(string));
            }
            set
            {
                // This is the same cast, compare, write and notify sequence used for every string
                // in the file.
                if ((string)GetApplicationSettingValue("System.CustomersLockoutDateType", typeof(string)) != value)
                {
                    SetApplicationSettingValue("System.CustomersLockoutDateType", value);
                    NotifyPropertyChanged(_system_CustomersLockoutDateTypeEventArgs);
                }
            }
        }
        #endregion

        #region System_CustomersLockoutDateDaysBefore Property
        /// <summary>
        /// Days-before text for the customers lockout.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string System_CustomersLockoutDateDaysBefore
        {
            get
            {
                return (string)GetApplicationSettingValue("System.CustomersLockoutDateDaysBefore", typeof(string));
            }
            set
            {
                // Held as text, so "14" and "014" are different values to this setter.
                if ((string)GetApplicationSettingValue("System.CustomersLockoutDateDaysBefore", typeof(string)) != value)
                {
                    SetApplicationSettingValue("System.CustomersLockoutDateDaysBefore", value);
                    NotifyPropertyChanged(_system_CustomersLockoutDateDaysBeforeEventArgs);
                }
            }
        }
        #endregion

        #region System_CustomersLockoutDateDaysAfter Property
        /// <summary>
        /// Days-after text for the customers lockout.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string System_CustomersLockoutDateDaysAfter
        {
            get
            {
                return (string)GetApplicationSettingValue("System.CustomersLockoutDateDaysAfter", typeof(string));
            }
            set
            {
                // No bounds or format check is applied before the write.
                if ((string)GetApplicationSettingValue("System.CustomersLockoutDateDaysAfter", typeof(string)) != value)
                {
                    SetApplicationSettingValue("System.CustomersLockoutDateDaysAfter", value);
                    NotifyPropertyChanged(_system_CustomersLockoutDateDaysAfterEventArgs);
                }
            }
        }
        #endregion

        #region System_CustomersLockoutDateStartDate Property
        /// <summary>
        /// DateTime start of the customers lockout range.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual DateTime System_CustomersLockoutDateStartDate
        {
            get
            {
                return (DateTime)GetApplicationSettingValue("System.CustomersLockoutDateStartDate", typeof(DateTime));
            }
            set
            {
                // The start date is compared by ticks only, so a value differing just in Kind is
                // not rewritten.
                if ((DateTime)GetApplicationSettingValue("System.CustomersLockoutDateStartDate", typeof(DateTime)) != value)
                {
                    SetApplicationSettingValue("System.CustomersLockoutDateStartDate", value);
                    NotifyPropertyChanged(_system_CustomersLockoutDateStartDateEventArgs);
                }
            }
        }
        #endregion

        #region System_CustomersLockoutDateEndDate Property
        /// <summary>
        /// DateTime end of the customers lockout range.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual DateTime System_CustomersLockoutDateEndDate
        {
            get
            {
                return (DateTime)GetApplicationSettingValue("System.CustomersLockoutDateEndDate", typeof(DateTime));
            }
            set
            {
                // The setter does not check that this end date falls after the customers start
                // date.
                if ((DateTime)GetApplicationSettingValue("System.CustomersLockoutDateEndDate", typeof(DateTime)) != value)
                {
                    SetApplicationSettingValue("System.CustomersLockoutDateEndDate", value);
                    NotifyPropertyChanged(_system_CustomersLockoutDateEndDateEventArgs);
                }
            }
        }
        #endregion

        #region System_TransDateMonthFrom Property
        /// <summary>
        /// Integer under "System.TransDateMonthFrom". No range check is made, so values such as 0
        /// or 13 are stored as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int System_TransDateMonthFrom
        {
            get
            {
                return (int)GetApplicationSettingValue("System.TransDateMonthFrom", typeof(int));
            }
            set
            {
                // With 3 stored, assigning 3 is ignored, while assigning 4 writes and notifies
                // once.
                if ((int)GetApplicationSettingValue("System.TransDateMonthFrom", typeof(int)) != value)
                {
                    SetApplicationSettingValue("System.TransDateMonthFrom", value);
                    NotifyPropertyChanged(_system_transDateMonthFromEventArgs);
                }
            }
        }
        #endregion

        #region System_TransDateMonthTo Property
        /// <summary>
        /// Integer under "System.TransDateMonthTo". The setter does not compare it with the
        /// month-from value, so a "to" below the "from" is accepted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int System_TransDateMonthTo
        {
            get
            {
                return (int)GetApplicationSettingValue("System.TransDateMonthTo", typeof(int));
            }
            set
            {
                // The unboxing cast requires a boxed int from the store, as with the month-from
                // setting.
                if ((int)GetApplicationSettingValue("System.TransDateMonthTo", typeof(int)) != value)
                {
                    SetApplicationSettingValue("System.TransDateMonthTo", value);
                    NotifyPropertyChanged(_system_transDateMonthToEventArgs);
                }
            }
        }
        #endregion

        #region System_TransDateFrom Property
        /// <summary>
        /// DateTime under "System.TransDateFrom", kept separately from the month-based pair above
        /// and not derived from it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual DateTime System_TransDateFrom
        {
            get
            {
                return (DateTime)GetApplicationSettingValue("System.TransDateFrom", typeof(DateTime));
            }
            set
            {
                // A change here does not update or notify the month-based settings.
                if ((DateTime)GetApplicationSettingValue("System.TransDateFrom", typeof(DateTime)) != value)
                {
                    SetApplicationSettingValue("System.TransDateFrom", value);
                    NotifyPropertyChanged(_system_transDateFromEventArgs);
                }
            }
        }
        #endregion

        #region System_TransDateTo Property
        /// <summary>
        /// DateTime under "System.TransDateTo"; no ordering against the from date is enforced here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual DateTime System_TransDateTo
        {
            get
            {
                return (DateTime)GetApplicationSettingValue("System.TransDateTo", typeof(DateTime));
            }
            set
            {
                // Only a change in ticks triggers the write and the notification.
                if ((DateTime)GetApplicationSettingValue("System.TransDateTo", typeof(DateTime)) != value)
                {
                    SetApplicationSettingValue("System.TransDateTo", value);
                    NotifyPropertyChanged(_system_transDateToEventArgs);
                }
            }
        }
        #endregion

        #region System_ShowAllTrans Property
        /// <summary>
        /// Boolean under "System.ShowAllTrans". It is stored independently of the transaction date
        /// range, and nothing here clears or ignores those dates when it is set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool System_ShowAllTrans
        {
            get
            {
                return (bool)GetApplicationSettingValue("System.ShowAllTrans", typeof(bool));
            }
            set
            {
                // Setting the flag to the value it already holds produces no event, so a bound
                // checkbox re-sending its state does not cause extra writes.
                if ((bool)GetApplicationSettingValue("System.ShowAllTrans", typeof(bool)) != value)
                {
                    SetApplicationSettingValue("System.ShowAllTrans", value);
                    NotifyPropertyChanged(_system_showAllTransEventArgs);
                }
            }
        }
        #endregion

        #region Email_OutgoingMailHost Property
        /// <summary>
        /// First of the email settings, held under keys with the "Email." prefix. The host is
        /// stored as plain text with no format check.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Email_OutgoingMailHost
        {
            get
            {
                return (string)GetApplicationSettingValue("Email.OutgoingMailHost", typeof(string));
            }
            set
            {
                // A host name that differs only in letter case still counts as a change, because
                // the comparison is ordinal.
                if ((string)GetApplicationSettingValue("Email.OutgoingMailHost", typeof(string)) != value)
                {
                    SetApplicationSettingValue("Email.OutgoingMailHost", value);
                    NotifyPropertyChanged(_email_OutgoingMailHostEventArgs);
                }
            }
        }
        #endregion

        #region Email_OutgoingMailPort Property
        /// <summary>
        /// Integer port under "Email.OutgoingMailPort". No range check exists here, so 0 or 70000
        /// would be stored as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int Email_OutgoingMailPort
        {
            get
            {
                return (int)GetApplicationSettingValue("Email.OutgoingMailPort", typeof(int));
            }
            set
            {
                // With 25 stored, assigning 25 does nothing, while assigning 587 writes once and
                // raises one notification.
                if ((int)GetApplicationSettingValue("Email.OutgoingMailPort", typeof(int)) != value)
                {
                    SetApplicationSettingValue("Email.OutgoingMailPort", value);
                    NotifyPropertyChanged(_email_OutgoingMailPortEventArgs);
                }
            }
        }
        #endregion

        #region Email_OutgoingMailHostUsername Property
        /// <summary>
        /// Username text for the outgoing mail host, passed through the same string path as the
        /// other email settings.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Email_OutgoingMailHostUsername
        {
            get
            {
                return (string)GetApplicationSettingValue("Email.OutgoingMailHostUsername", typeof(string));
            }
            set
            {
                // Null and the empty string are distinct, so clearing a null username to "" causes
                // a write.
                if ((string)GetApplicationSettingValue("Email.OutgoingMailHostUsername", typeof(string)) != value)
                {
                    SetApplicationSettingValue("Email.OutgoingMailHostUsername", value);
                    NotifyPropertyChanged(_email_OutgoingMailHostUsernameEventArgs);
                }
            }
        }
        #endregion

        #region Email_OutgoingMailHostPassword Property
        /// <summary>
        /// Password text for the outgoing mail host. It is handled exactly like the other strings,
        /// and the getter returns whatever text the store provides.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Email_OutgoingMailHostPassword
        {
            get
            {
                return (string)GetApplicationSettingValue("Email.OutgoingMailHostPassword", typeof(string));
            }
            set
            {
                // The comparison is made against the stored text before writing, so an unchanged
                // value is not written again.
                if ((string)GetApplicationSettingValue("Email.OutgoingMailHostPassword", typeof(string)) != value)
                {
                    SetApplicationSettingValue("Email.OutgoingMailHostPassword", value);
                    NotifyPropertyChanged(_email_OutgoingMailHostPasswordEventArgs);
                }
            }
        }
        #endregion

        #region Email_OutgoingMailFrom Property
        /// <summary>
        /// Sender address text, kept as a single string with no address validation in this code.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Email_OutgoingMailFrom
        {
            get
            {
                return (string)GetApplicationSettingValue("Email.OutgoingMailFrom", typeof(string));
            }
            set
            {
                // Any difference in the text, including letter case, counts as a change and is
                // written.
                if ((string)GetApplicationSettingValue("Email.OutgoingMailFrom", typeof(string)) != value)
                {
                    SetApplicationSettingValue("Email.OutgoingMailFrom", value);
                    NotifyPropertyChanged(_email_OutgoingMailFromEventArgs);
                }
            }
        }
        #endregion

        #region Email_OutgoingMailUseCreator Property
        /// <summary>
        /// Boolean under "Email.OutgoingMailUseCreator". It is stored separately from the sender
        /// address, and nothing here clears or overrides that address when the flag is set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool Email_OutgoingMailUseCreator
        {
            get
            {
                return (bool)GetApplicationSettingValue("Email.OutgoingMailUseCreator", typeof(bool));
            }
            set
            {
                // A flip of this flag notifies only its own listeners, not those of the sender
                // address.
                if ((bool)GetApplicationSettingValue("Email.OutgoingMailUseCreator", typeof(bool)) != value)
                {
                    SetApplicationSettingValue("Email.OutgoingMailUseCreator", value);
                    NotifyPropertyChanged(_email_OutgoingMailUseCreatorEventArgs);
                }
            }
        }
        #endregion

        #region Email_OutgoingMailCC Property
        /// <summary>
        /// CC text held as one string. This code does not split it into separate addresses or check
        /// them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Email_OutgoingMailCC
        {
            get
            {
                return (string)GetApplicationSettingValue("Email.OutgoingMailCC", typeof(string));
            }
            set
            {
                // The whole string is compared, so reordering the same addresses counts as a
                // change.
                if ((string)GetApplicationSettingValue("Email.OutgoingMailCC", typeof(string)) != value)
                {
                    SetApplicationSettingValue("Email.OutgoingMailCC", value);
                    NotifyPropertyChanged(_email_OutgoingMailCCEventArgs);
                }
            }
        }
        #endregion

        #region Email_OutgoingMailBCC Property
        /// <summary>
        /// BCC text, handled the same way as the CC string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Email_OutgoingMailBCC
        {
            get
            {
                return (string)GetApplicationSettingValue("Email.OutgoingMailBCC", typeof(string));
            }
            set
            {
                // Assigning null over a stored list counts as a change and passes null on to the
                // store.
                if ((string)GetApplicationSettingValue("Email.OutgoingMailBCC", typeof(string)) != value)
                {
                    SetApplicationSettingValue("Email.OutgoingMailBCC", value);
                    NotifyPropertyChanged(_email_OutgoingMailBCCEventArgs);
                }
            }
        }
        #endregion

        #region Email_QueueEmails Property
        /// <summary>
        /// Boolean under "Email.QueueEmails", stored on its own and not tied to the auto-send flags
        /// that follow.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool Email_QueueEmails
        {
            get
            {
                return (bool)GetApplicationSettingValue("Email.QueueEmails", typeof(bool));
            }
            set
            {
                // Toggling the flag produces exactly one write and one event, and repeating the
                // current value produces none.
                if ((bool)GetApplicationSettingValue("Email.QueueEmails", typeof(bool)) != value)
                {
                    SetApplicationSettingValue("Email.QueueEmails", value);
                    NotifyPropertyChanged(email_QueueEmailsEventArgs);
                }
            }
        }
        #endregion

        #region Email_AutoSend
        /// <summary>
        /// Boolean under "Email.AutoSend". The invoice and quote flags below are separate settings,
        /// and this setter does not change them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool Email_AutoSend
        {
            get
            {
                return (bool)GetApplicationSettingValue("Email.AutoSend", typeof(bool));
            }
            set
            {
                // Only a real change is written, so re-assigning the same value leaves the store
                // and its listeners untouched.
                if ((bool)GetApplicationSettingValue("Email.AutoSend", typeof(bool)) != value)
                {
                    SetApplicationSettingValue("Email.AutoSend", value);
                    NotifyPropertyChanged(email_AutoSendEventArgs);
                }
            }
        }
        #endregion

        #region Email_InvoiceAutoSendEnabled Property
        /// <summary>
        /// Per-document auto-send flag for invoices. It is stored independently, so it can be true
        /// while the general auto-send flag is false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool Email_InvoiceAutoSendEnabled
        {
            get
            {
                return (bool)GetApplicationSettingValue("Email.InvoiceAutoSendEnabled", typeof(bool));
            }
            set
            {
                // The cast, compare, write and notify order matches every other boolean setter in
                // this class.
                if ((bool)GetApplicationSettingValue("Email.InvoiceAutoSendEnabled", typeof(bool)) != value)
                {
                    SetApplicationSettingValue("Email.InvoiceAutoSendEnabled", value);
                    NotifyPropertyChanged(email_InvoiceAutoSendEnabledEventArgs);
                }
            }
        }
        #endregion

        #region Email_QuoteAutoSendEnabled Property
        /// <summary>
        /// Per-document auto-send flag for quotes, independent of both the invoice flag and the
        /// general auto-send flag.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool Email_QuoteAutoSendEnabled
        {
            get
            {
                return (bool)GetApplicationSettingValue("Email.QuoteAutoSendEnabled", typeof(bool));
            }
            set
            {
                // A same-value assignment stops here without calling the store or raising an
                // event.
                if ((bool)GetApplicationSettingValue("Email.QuoteAutoSendEnabled", typeof(bool)) != value)
                {
                    SetApplicationSettingValue("Email.QuoteAutoSendEnabled", value);
                    NotifyPropertyChanged(email_QuoteAutoSendEnabledEventArgs);
                }
            }
        }
        #endregion
        #endregion
    }
}
