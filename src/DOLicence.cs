/*
 * Holds one software licence as a serializable, change-notifying data object, filled either by
 * direct assignment or by DecodeLicence from the licence XML stored in LicenceXml. DecodeLicence
 * parses that XML and requires CryptoHelper.VerifyXml to accept it. It then reads each value
 * through GetSingleNodeValue and assigns it through the public setters, so the notifying
 * properties raise their events as decoding proceeds. Notifying setters pass a shared
 * PropertyChangedEventArgs built once in the static constructor, while the count, date, plan and
 * module setters store values silently. Read-only properties derive display text for the address,
 * contact details and modules, and decide from LastRenewalDate, RenewalFreqMins and ExpiryDate
 * whether renewal is due.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using Mellelix.CommonUtilities;
using Mellelix.CommonUtilities.Cryptography;
using Mellelix.CommonUtilities.Exceptions;
using System.Security;
using System.Linq.Expressions;
using Mellelix.DataObjects.Helpers;

namespace Mellelix.DataObjects
{
    /// <summary>
    /// Represents a software licence.
    /// </summary>
    [DataContract]
    public class DOLicence : DOBase, IDOLock
    {
        /// <summary>
        /// Default constructor - set default values.
        /// </summary>
        public DOLicence()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();

            //default software version required
            SoftwareVersion = assembly.GetName().Version.Major;

            //default last known software version
            LastKnownSoftwareVersion = assembly.GetName().Version;

            //no partner yet
            PartnerName = string.Empty;
            //shouldn't get this far without a registered company, but default to this anyway just in case
            CompanyName = string.Empty; 
            //blank fields to start with
            CompanyEmail = string.Empty;
            CompanyWebsite = string.Empty;
            CompanyPhone = string.Empty;
            CompanyFax = string.Empty;
            CompanyMobile = string.Empty;
            CompanyGSTNo = string.Empty;
            AddressLine1 = string.Empty;
            AddressLine2 = string.Empty;
            AddressSuburb = string.Empty;
            AddressCity = string.Empty;
            AddressCountry = string.Empty;
            ContactName = string.Empty;
            ContactPosition = string.Empty;
            ContactEmail = string.Empty;
            PartnerCode = string.Empty;
            Comment = string.Empty;
            // Counts start at zero and the plan flags start as maintenance only. RegistrationCode,
            // LicenceXml, CharityRegNo, PartnerCompanyNameRaw and Modules are not set here and
            // stay null, and every DateTime property starts at DateTime.MinValue.
            ConcurrentUsers = 0;
            POSTerminals = 0;
            JobManUsers = 0;
            IsSupportPlan = false;
            IsMaintenancePlan = true;
            IsNoPlan = false;
        }

    #region Public Virtual Properties
        /// <summary>
        /// Unique identifier in database.
        /// </summary>
        [DataMember]
        public virtual int LicenceID
        {
            get { return _licenceID; }
            // Every notifying setter follows the same pattern: it returns early when the value is
            // unchanged, so assigning the same value twice raises only one notification, and it
            // passes the matching static event args instead of building new ones.
            set
            {
                if (_licenceID == value) return;
                _licenceID = value;
                NotifyPropertyChanged(_licenceIDEventArgs);
            }
        }

        /// <summary>
        /// General registration code presented by client.
        /// Used by server to look up specific registration record.
        /// </summary>
        [DataMember]
        public virtual string RegistrationCode
        {
            get { return _registrationCode; }
            set
            {
                if (_registrationCode == value) return;
                _registrationCode = value;
                NotifyPropertyChanged(_registrationCodeEventArgs);
            }
        }

        /// <summary>
        /// This is the implementing software's use assigned "raw" licence xml.
        /// un-decoded
        /// </summary>
        [DataMember]
        public virtual string LicenceXml
        {
            get { return _licenceXml; }
            set
            {
                if (_licenceXml == value) return;
                _licenceXml = value;
                NotifyPropertyChanged(_licenceXmlCodeEventArgs);
            }
        }

        /// <summary>
        /// The date of the last time it was attempted to be renewed.
        /// </summary>
        [DataMember]
        public virtual DateTime LastRenewalDate
        {
            get { return _lastRenewalDate; }
            set
            {
                if (_lastRenewalDate == value) return;
                _lastRenewalDate = value;
                NotifyPropertyChanged(_lastRenewalDateEventArgs);
            }
        }

        /// <summary>
        ///  This is the lock string generated from combined field values - for change tracking
        /// </summary>
        [DataMember]
        public virtual string Lock
        {
            get { return _lock; }
            set //set necessary for serialization
            {
                // This setter stores the value without an equality check or a notification, so
                // assigning Lock never marks the object as changed through the PropertyChanged
                // path.
                _lock = value;
            }
        }

        /// <summary>
        /// Returns only LastRenewalDate, so a change to any other property leaves the lock items
        /// unchanged. Adding a value here changes what the lock is built from.
        /// </summary>
        public virtual object[] GetLockItems()
        {
            return new object[]
                        {
                            LastRenewalDate
                        };
        }

        #region Standard Read-only Properties
        /// <summary>
        /// Nicely formated full company address
        /// </summary>
        public virtual string FormatedCompanyAddress
        {
            get
            {
                StringBuilder address = new StringBuilder();
                if (!string.IsNullOrEmpty(_addressLine1)) address.AppendLine(_addressLine1);
                if (!string.IsNullOrEmpty(_addressLine2)) address.AppendLine(_addressLine2);
                if (!string.IsNullOrEmpty(_addressSuburb)) address.AppendLine(_addressSuburb);
                // Each part is skipped when null or empty, so an all-blank address yields an empty
                // string rather than blank lines.
                if (!string.IsNullOrEmpty(_addressCity)) address.Append(_addressCity);
                return address.ToString();
            }
        }

        /// <summary>
        /// Nicely formatted company contact details
        /// </summary>
        public virtual string FormatedCompanyContact
        {
            get
            {
                // Same layout rule as the address: phone, fax and email each end with a line break
                // and the website is last without one. Each present value gets its label, such as
                // "Phone : " followed by the number.
                StringBuilder company = new StringBuilder();
                if (!string.IsNullOrEmpty(_companyPhone)) company.AppendLine("Phone : " + _companyPhone);
                if (!string.IsNullOrEmpty(_companyFax)) company.AppendLine("Fax : " + _companyFax);
                if (!string.IsNullOrEmpty(_companyEmail)) company.AppendLine("Email : " + _companyEmail);
                if (!string.IsNullOrEmpty(_companyWebsite)) company.Append("Website : " + _companyWebsite);
                return company.ToString();
            }
        }
        #endregion

        /// <summary>
        /// City of the company address.
        /// </summary>
        [DataMember]
        public virtual string AddressCity
        {
            get { return _addressCity; }
            set
            {
                if (_addressCity == value) return;
                _addressCity = value;
                NotifyPropertyChanged(_addressCityEventArgs);
            }
        }

        /// <summary>
        /// Country of the company address.
        /// </summary>
        [DataMember]
        public virtual string AddressCountry
        {
            get { return _addressCountry; }
            set
            {
                if (_addressCountry == value) return;
                _addressCountry = value;
                NotifyPropertyChanged(_addressCountryEventArgs);
            }
        }

        /// <summary>
        /// First line of the company address.
        /// </summary>
        [DataMember]
        public virtual string AddressLine1
        {
            get { return _addressLine1; }
            set
            {
                if (_addressLine1 == value) return;
                _addressLine1 = value;
                NotifyPropertyChanged(_addressLine1EventArgs);
            }
        }

        /// <summary>
        /// Second line of the company address.
        /// </summary>
        [DataMember]
        public virtual string AddressLine2
        {
            get { return _addressLine2; }
            set
            {
                if (_addressLine2 == value) return;
                _addressLine2 = value;
                NotifyPropertyChanged(_addressLine2EventArgs);
            }
        }

        /// <summary>
        /// Suburb of the company address.
        /// </summary>
        [DataMember]
        public virtual string AddressSuburb
        {
            get { return _addressSuburb; }
            set
            {
                if (_addressSuburb == value) return;
                _addressSuburb = value;
                NotifyPropertyChanged(_addressSuburbEventArgs);
            }
        }

        /// <summary>
        /// Charity registration number.
        /// </summary>
        [DataMember]
        public virtual string CharityRegNo
        {
            get { return _charityRegNo; }
            set
            {
                if (_charityRegNo == value) return;
                _charityRegNo = value;
                NotifyPropertyChanged(_charityRegNoEventArgs);
            }
        }

        /// <summary>
        /// Free text comment.
        /// </summary>
        [DataMember]
        public virtual string Comment
        {
            get { return _comment; }
            set
            {
                if (_comment == value) return;
                _comment = value;
                NotifyPropertyChanged(_commentEventArgs);
            }
        }

        /// <summary>
        /// Name of the company/business.
        /// </summary>
        [DataMember]
        public virtual string CompanyName
        {
            get { return _companyName; }
            set
            {
                // Unlike the other string setters there is no equality check here, so every
                // assignment, including DecodeLicence rewriting the same name, raises a
                // CompanyName notification.
                _companyName = value;
                NotifyPropertyChanged(_companyNameEventArgs);
            }
        }

        /// <summary>
        /// Email address of the company/business.
        /// </summary>
        [DataMember]
        public virtual string CompanyEmail
        {
            get { return _companyEmail; }
            set
            {
                if (_companyEmail == value) return;
                _companyEmail = value;
                NotifyPropertyChanged(_companyEmailEventArgs);
            }
        }

        /// <summary>
        /// Website of the company/business.
        /// </summary>
        [DataMember]
        public virtual string CompanyWebsite
        {
            get { return _companyWebsite; }
            set
            {
                if (_companyWebsite == value) return;
                _companyWebsite = value;
                NotifyPropertyChanged(_companyWebsiteEventArgs);
            }
        }

        /// <summary>
        /// Phone number of the company/business.
        /// </summary>
        [DataMember]
        public virtual string CompanyPhone
        {
            get { return _companyPhone; }
            set
            {
                if (_companyPhone == value) return;
                _companyPhone = value;
                NotifyPropertyChanged(_companyPhoneEventArgs);
            }
        }

        /// <summary>
        /// Fax number of the company/business.
        /// </summary>
        [DataMember]
        public virtual string CompanyFax
        {
            get { return _companyFax; }
            set
            {
                if (_companyFax == value) return;
                _companyFax = value;
                NotifyPropertyChanged(_companyFaxEventArgs);
            }
        }

        /// <summary>
        /// Mobile number of the company/business.
        /// </summary>
        [DataMember]
        public virtual string CompanyMobile
        {
            get { return _companyMobile; }
            set
            {
                if (_companyMobile == value) return;
                _companyMobile = value;
                NotifyPropertyChanged(_companyMobileEventArgs);
            }
        }

        /// <summary>
        /// GST number of the company/business.
        /// </summary>
        [DataMember]
        public virtual string CompanyGSTNo
        {
            get { return _companyGSTNo; }
            set
            {
                if (_companyGSTNo == value) return;
                _companyGSTNo = value;
                NotifyPropertyChanged(_companyGSTNoEventArgs);
            }
        }

        /// <summary>
        /// Number of concurrent users allowed.
        /// </summary>
        [DataMember]
        public virtual int ConcurrentUsers
        {
            get { return _concurrentUsers; }
            set
            {
                // ConcurrentUsers, DemoDays, ExpiryDate, GraceDays, IsDemo, the plan flags,
                // JobManUsers, Modules, POSTerminals, RenewalFreqMins and the version and start
                // date properties store their value without raising PropertyChanged. Listeners are
                // not told when DecodeLicence changes them.
                _concurrentUsers = value;
            }
        }

        /// <summary>
        /// Full name of the contact person.
        /// </summary>
        [DataMember]
        public virtual string ContactName
        {
            get { return _contactName; }
            set
            {
                if (_contactName == value) return;
                _contactName = value;
                NotifyPropertyChanged(_contactNameEventArgs);
            }
        }

        /// <summary>
        /// Position of the contact person.
        /// </summary>
        [DataMember]
        public virtual string ContactPosition
        {
            get { return _contactPosition; }
            set
            {
                if (_contactPosition == value) return;
                _contactPosition = value;
                NotifyPropertyChanged(_contactPositionEventArgs);
            }
        }

        /// <summary>
        /// Email address of the contact person.
        /// </summary>
        [DataMember]
        public virtual string ContactEmail
        {
            get { return _contactEmail; }
            set
            {
                if (_contactEmail == value) return;
                _contactEmail = value;
                NotifyPropertyChanged(_contactEmailEventArgs);
            }
        }

        /// <summary>
        /// Number of days, which determines how long a demo licence is valid.
        /// </summary>
        [DataMember]
        public virtual int DemoDays
        {
            get { return _demoDays; }
            set
            {
                 _demoDays = value;
            }
        }

        /// <summary>
        /// Software licence expiry date.
        /// </summary>
        [DataMember]
        public virtual DateTime ExpiryDate
        {
            get { return _expiryDate; }
            set
            {
                _expiryDate = value;
            }
        }

        /// <summary>
        /// Number of days to allow use after expiry date has been reached.
        /// </summary>
        [DataMember]
        public virtual int GraceDays
        {
            get { return _graceDays; }
            set
            {
                _graceDays = value;
            }
        }

        /// <summary>
        /// True if the registration is a charity.
        /// </summary>
        [DataMember]
        public virtual bool IsCharity
        {
            get { return _isCharity; }
            set
            {
                if (_isCharity == value) return;
                _isCharity = value;
                NotifyPropertyChanged(_isCharityEventArgs);
            }
        }

        /// <summary>
        /// Is the licence a demo.
        /// </summary>
        [DataMember]
        public virtual bool IsDemo
        {
            get { return _isDemo; }
            set
            {
                _isDemo = value;
            }
        }

        /// <summary>
        /// Is the licence on a maintenance plan.
        /// </summary>
        [DataMember]
        public virtual bool IsMaintenancePlan
        {
            get { return _isMaintenancePlan; }
            set
            {
                _isMaintenancePlan = value;
            }
        }

        /// <summary>
        /// Is the licence on no plan.
        /// </summary>
        [DataMember]
        public virtual bool IsNoPlan
        {
            get { return _isNoPlan; }
            set
            {
                _isNoPlan = value;
            }
        }

        /// <summary>
        /// If set the application will boot up in a read-only mode. Overrides other limitation checks.
        /// </summary>
        [DataMember]
        public virtual bool IsRegisteredReadOnly
        {
            get { return _isRegisteredReadOnly; }
            set
            {
                if (_isRegisteredReadOnly == value) return;
                _isRegisteredReadOnly = value;
                NotifyPropertyChanged(_isRegisteredReadOnlyEventArgs);
            }
        }

        /// <summary>
        /// True if the renewal interval has passed or the licence has expired.
        /// </summary>
        public virtual bool IsRenewalDue
        {
            get
            {
                // Either condition alone makes renewal due, and both use local time. With
                // RenewalFreqMins 60 and the last renewal 90 minutes ago, 90 > 60 gives true. A
                // never-set LastRenewalDate of DateTime.MinValue always gives true, and a
                // RenewalFreqMins of 0 gives true as soon as any time has passed.
                return ((DateTime.Now - LastRenewalDate).TotalMinutes > RenewalFreqMins) || (DateTime.Now > ExpiryDate);
            }
        }

        /// <summary>
        /// Is the licence on a support plan.
        /// </summary>
        [DataMember]
        public virtual bool IsSupportPlan
        {
            get { return _isSupportPlan; }
            set
            {
                _isSupportPlan = value;
            }
        }

        /// <summary>
        /// Unique platform job manager client license allowance.
        /// </summary>
        [DataMember]
        public virtual int JobManUsers
        {
            get { return _jobManUsers; }
            set
            {
                _jobManUsers = value;
            }
        }

        /// <summary>
        /// Which modules are enabled in licence?
        /// </summary>
        [DataMember]
        public virtual MellelixModules[] Modules
        {
            get { return _modules; }
            set
            {
                _modules = value;
            }
        }

        /// <summary>
        /// Friendly list of currently installed software modules - comma space seperated.
        /// </summary>
        public virtual string ModulesCaption
        {
            get
            {
                string modulesCaption = string.Empty;
                // Modules must be assigned first. On a new instance it is null and the foreach
                // throws, while an empty array gives an empty string.
                foreach (MellelixModules module in Modules)
                {
                    // The separator is added before every module except the first, so the list has
                    // no leading or trailing comma.
                    if (modulesCaption.Length > 0) modulesCaption += ", ";
                    //split camel case        
                    string tstr = module.ToString();
                    // The loop walks from the end so that each inserted space shifts only
                    // characters already visited. Index 0 is never checked, so no leading space is
                    // added. For example, "AbcDef" becomes "Abc Def", and "ABC" becomes "A B C". A
                    // value with no defined name prints as digits and stays unchanged.
                    for (int i = tstr.Length - 1; i > 0; i--)
                        if (char.IsUpper(tstr[i])) tstr = tstr.Insert(i, " ");
                    modulesCaption += tstr.ToString();
                }
                return modulesCaption;
            }
        }

        /// <summary>
        /// Friendly list of currently installed software modules - comma separated.
        /// </summary>
        public virtual string ModulesCSV
        {
            get
            {
                string modulesCSV = string.Empty;
                foreach (MellelixModules module in Modules)
                {
                    if (modulesCSV.Length > 0) modulesCSV += ",";
                    // Uses each module's numeric enum value rather than its name, joined by plain
                    // commas without spaces, so modules 3 and 7 give "3,7".
                    modulesCSV += ((int)module).ToString();
                }
                return modulesCSV;
            }
        }

        /// <summary>
        /// Foreign key to the Partner table.
        /// </summary>
        [DataMember]
        public virtual int PartnerCompanyID
        {
            get { return _partnerCompanyID; }
            set
            {
                if (_partnerCompanyID == value) return;
                _partnerCompanyID = value;
                NotifyPropertyChanged(_partnerCompanyIDEventArgs);
            }
        }

        /// <summary>
        /// Raw company name of the partner.
        /// </summary>
        [DataMember]
        public virtual string PartnerCompanyNameRaw
        {
            get { return _partnerCompanyNameRaw; }
            set
            {
                if (_partnerCompanyNameRaw == value) return;
                _partnerCompanyNameRaw = value;
                NotifyPropertyChanged(_partnerCompanyNameRawEventArgs);
            }
        }

        /// <summary>
        /// Code of the partner.
        /// </summary>
        [DataMember]
        public virtual string PartnerCode
        {
            get { return _partnerCode; }
            set
            {
                if (_partnerCode == value) return;
                _partnerCode = value;
                NotifyPropertyChanged(_partnerCodeEventArgs);
            }
        }

        /// <summary>
        /// Name of the partner.
        /// </summary>
        [DataMember]
        public virtual string PartnerName
        {
            get { return _partnerName; }
            set
            {
                if (_partnerName == value) return;
                _partnerName = value;
                NotifyPropertyChanged(_partnerNameEventArgs);
            }
        }

        /// <summary>
        /// Unique platform pt_pos license allowance.
        /// </summary>
        [DataMember]
        public virtual int POSTerminals
        {
            get { return _posTerminals; }
            set
            {
                 _posTerminals = value;
            }
        }

        /// <summary>
        /// How often to renew the license in minutes.
        /// </summary>
        [DataMember]
        public virtual int RenewalFreqMins
        {
            get { return _renewalFreqMins; }
            set
            {
                _renewalFreqMins = value;
            }
        }

        /// <summary>
        /// Software version for which client is licenced.
        /// </summary>
        [DataMember]
        public virtual int SoftwareVersion
        {
            get { return _softwareVersion; }
            set
            {
                _softwareVersion = value;
            }
        }

        /// <summary>
        /// Latest known software version for which client is licenced.
        /// </summary>
        [DataMember]
        public virtual Version LastKnownSoftwareVersion
        {
            get { return _lastKnownSoftwareVersion; }
            set
            {
                _lastKnownSoftwareVersion = value;
            }
        }

        /// <summary>
        /// The date of the first environmental license registration.
        /// </summary>
        [DataMember]
        public virtual DateTime StartDate
        {
            get { return _startDate; }
            set
            {
                _startDate = value;
            }
        }

        /// <summary>
        /// Time that LicenceManager last attempted to refresh this licence.
        /// </summary>
        [DataMember]
        public virtual DateTime LastRefreshAttempt
        {
            get { return _lastRefreshAttempt; }
            set
            {
                if (_lastRefreshAttempt == value) return;
                // The equality check avoids a needless write, but unlike the notifying properties
                // no PropertyChanged event follows.
                _lastRefreshAttempt = value;
            }
        }

        /// <summary>
        /// Actually populates the fields from the xml
        /// </summary>
        public virtual void DecodeLicence()
        {
            try
            {
                CryptoHelper cryptoHelper = new CryptoHelper();
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, the parser does not fetch external resources the document
                // refers to. LoadXml throws on malformed or empty text, and the catch below wraps
                // that exception.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(LicenceXml);

                // Verification runs before any property is assigned, so an XML string that fails
                // the check leaves the object exactly as it was.
                bool verified = cryptoHelper.VerifyXml(xmlDoc);
                if (!verified)
                {
                    // This exception is caught below and rethrown wrapped in an MellelixException.
                    // Callers see the SecurityException only as the inner exception.
                    throw new SecurityException("Invalid licence.");
                }

                // The version stays 0 unless the root element carries a Version attribute. The
                // parsed value is taken from GetSingleNodeValue, which looks for a child element
                // named Version.
                decimal version = 0;
                if (xmlDoc.DocumentElement.Attributes != null &&
                    xmlDoc.DocumentElement.Attributes["Version"] != null)
                {
                    version = decimal.Parse(GetSingleNodeValue(xmlDoc, "Version"));
                }

                // SoftwareVersion is required. A missing node gives an empty string, int.Parse
                // then throws FormatException, and the catch below wraps it.
                SoftwareVersion = int.Parse(GetSingleNodeValue(xmlDoc, "SoftwareVersion"));

                Version lastKnownSoftwareVersion = null;
                // TryParse fails on the empty string returned for a missing node, so a licence
                // without this element falls back to the major version with minor 0. A
                // SoftwareVersion of 7 becomes 7.0.
                if (!System.Version.TryParse(GetSingleNodeValue(xmlDoc, "LastKnownSoftwareVersion"), out lastKnownSoftwareVersion))
                {
                    //for backwards compatibility 
                    lastKnownSoftwareVersion = new Version(SoftwareVersion, 0);
                }
                LastKnownSoftwareVersion = lastKnownSoftwareVersion;

                // GraceDays, DemoDays, ConcurrentUsers and POSTerminals are required in the same
                // way as SoftwareVersion. Any missing or non-numeric value aborts decoding.
                GraceDays = int.Parse(GetSingleNodeValue(xmlDoc, "GraceDays"));
                DemoDays = int.Parse(GetSingleNodeValue(xmlDoc, "DemoDays"));
                ConcurrentUsers = int.Parse(GetSingleNodeValue(xmlDoc, "ConcurrentUsers"));
                POSTerminals = int.Parse(GetSingleNodeValue(xmlDoc, "POSTerminals"));
                // The count is reset first so that a licence below version 4 does not keep a value
                // from an earlier decode. A version of 3.5 leaves 0, while 4 or higher requires
                // the JobManUsers element.
                JobManUsers = 0;
                if (version >= (decimal)4)
                {
                    JobManUsers = int.Parse(GetSingleNodeValue(xmlDoc, "JobManUsers"));
                }
                // Missing text elements become empty strings rather than null, so these properties
                // are non-null after a successful decode. Each assignment goes through its setter
                // and raises a notification only when the value actually changes.
                PartnerName = GetSingleNodeValue(xmlDoc, "PartnerName");
                CompanyName = GetSingleNodeValue(xmlDoc, "CompanyName");
                CompanyEmail = GetSingleNodeValue(xmlDoc, "CompanyEmail");
                CompanyWebsite = GetSingleNodeValue(xmlDoc, "CompanyWebsite");
                CompanyPhone = GetSingleNodeValue(xmlDoc, "CompanyPhone");
                CompanyFax = GetSingleNodeValue(xmlDoc, "CompanyFax");
                CompanyMobile = GetSingleNodeValue(xmlDoc, "CompanyMobile");
                CompanyGSTNo = GetSingleNodeValue(xmlDoc, "CompanyGSTNo");
                AddressLine1 = GetSingleNodeValue(xmlDoc, "AddressLine1");
                AddressLine2 = GetSingleNodeValue(xmlDoc, "AddressLine2");
                AddressSuburb = GetSingleNodeValue(xmlDoc, "AddressSuburb");
                AddressCity = GetSingleNodeValue(xmlDoc, "AddressCity");
                AddressCountry = GetSingleNodeValue(xmlDoc, "AddressCountry");
                ContactName = GetSingleNodeValue(xmlDoc, "ContactName");
                ContactPosition = GetSingleNodeValue(xmlDoc, "ContactPosition");
                ContactEmail = GetSingleNodeValue(xmlDoc, "ContactEmail");
                string isCharityS = GetSingleNodeValue(xmlDoc, "IsCharity");
                bool isCharity = false;
                // An absent or blank IsCharity element means false. Any other text goes to
                // Convert.ToBoolean, which accepts "True" or "false" in any case and throws on
                // anything else.
                if (!string.IsNullOrWhiteSpace(isCharityS))
                {
                    isCharity = Convert.ToBoolean(isCharityS);
                }
                IsCharity = isCharity;
                CharityRegNo = GetSingleNodeValue(xmlDoc, "CharityRegNo");
                // Both dates are required inputs to GlobalFunctions.ParseSystemDateTime.
                // ExpiryDate feeds IsRenewalDue, so a decoded expiry in the past makes renewal due
                // at once.
                StartDate = GlobalFunctions.ParseSystemDateTime(GetSingleNodeValue(xmlDoc, "StartDate"));
                ExpiryDate = GlobalFunctions.ParseSystemDateTime(GetSingleNodeValue(xmlDoc, "ExpiryDate"));
                RenewalFreqMins = int.Parse(GetSingleNodeValue(xmlDoc, "RenewalFreqMins"));
                // IsDemo is required. Boolean.Parse rejects an empty string, so a licence without
                // this element fails to decode.
                IsDemo = Boolean.Parse(GetSingleNodeValue(xmlDoc, "IsDemo"));

                //read modules
                List<MellelixModules> modules = new List<MellelixModules>();
                // A missing Modules element makes SelectSingleNode return null and the call on it
                // throws, which the catch wraps. Each ModuleID is parsed as an integer and cast to
                // the enum without checking that the value is defined.
                foreach (XmlNode node in xmlDoc.DocumentElement.SelectSingleNode("Modules").SelectNodes("ModuleID"))
                {
                    modules.Add((MellelixModules)int.Parse(node.InnerText));
                }
                // The whole array is replaced, so modules from any earlier decode are dropped.
                Modules = modules.ToArray();
            }
            catch (Exception ex)
            {
                // Every failure is wrapped, including the SecurityException from verification.
                // Values assigned before the failing step keep their new contents, so a licence
                // that fails partway can hold a mix of old and new fields.
                throw (new MellelixException("There was an error while attempting to decode licence.", ex));
            }
        }

        /// <summary>
        /// Utility method to load single values from licence xml doc.
        /// </summary>
        /// <param name="doc">The xml document to load from.</param>
        /// <param name="nodeName">The name of the node to read the value of.</param>
        /// <returns>The string value of the node.</returns>
        private string GetSingleNodeValue(XmlDocument doc, string nodeName)
        {
            // A plain name used as XPath matches only direct child elements of the root, and the
            // first match is used. Elements nested deeper, or attributes with this name, are not
            // found.
            XmlNode node = doc.DocumentElement.SelectSingleNode(nodeName);
            string retVal = string.Empty;
            // The two Replace calls undo a second layer of escaping that is left after XML
            // decoding. For example, "A &amp;amp; B" in the file gives the InnerText "A &amp; B",
            // and this turns it into "A & B". A missing node gives an empty string, never null.
            if (node != null) retVal = node.InnerText.Replace("&amp;", "&").Replace("&#39;", "'");
            return retVal;
        }

        /// <summary>
        /// Is the licence the system licence record.
        /// </summary>
        public virtual bool IsSysLicence
        {
            // A plain string comparison: case and separators must match exactly, and a null
            // RegistrationCode gives false.
            get { return RegistrationCode == "XXXX-XXXX-XXXX-XXXX"; }
        }

        #endregion

        #region Constants
        /// <summary>
        /// Each notifying property has a private backing field followed by its public static event
        /// args. Properties that never notify have a backing field only.
        /// </summary>
        private int _licenceID;
        public static readonly PropertyChangedEventArgs _licenceIDEventArgs;
        private string _registrationCode;
        public static readonly PropertyChangedEventArgs _registrationCodeEventArgs;
        private string _licenceXml;
        public static readonly PropertyChangedEventArgs _licenceXmlCodeEventArgs;
        private DateTime _lastRenewalDate;
        public static readonly PropertyChangedEventArgs _lastRenewalDateEventArgs;

        /// <summary>
        /// Backing store for Lock. It has no event args because its setter never notifies.
        /// </summary>
        private string _lock;

        private string _addressCity;
        public static readonly PropertyChangedEventArgs _addressCityEventArgs;
        private string _addressCountry;
        public static readonly PropertyChangedEventArgs _addressCountryEventArgs;
        private string _addressLine1;
        public static readonly PropertyChangedEventArgs _addressLine1EventArgs;
        private string _addressLine2;
        public static readonly PropertyChangedEventArgs _addressLine2EventArgs;
        private string _addressSuburb;
        public static readonly PropertyChangedEventArgs _addressSuburbEventArgs;
        private string _charityRegNo;
        public static readonly PropertyChangedEventArgs _charityRegNoEventArgs;
        private string _comment;
        public static readonly PropertyChangedEventArgs _commentEventArgs;
        private string _companyName;
        public static readonly PropertyChangedEventArgs _companyNameEventArgs;
        private string _companyEmail;
        public static readonly PropertyChangedEventArgs _companyEmailEventArgs;
        private string _companyWebsite;
        public static readonly PropertyChangedEventArgs _companyWebsiteEventArgs;
        private string _companyPhone;
        public static readonly PropertyChangedEventArgs _companyPhoneEventArgs;
        private string _companyFax;
        public static readonly PropertyChangedEventArgs _companyFaxEventArgs;
        private string _companyMobile;
        public static readonly PropertyChangedEventArgs _companyMobileEventArgs;
        private string _companyGSTNo;
        public static readonly PropertyChangedEventArgs _companyGSTNoEventArgs;
        private int _concurrentUsers;
        private string _contactName;
        public static readonly PropertyChangedEventArgs _contactNameEventArgs;
        private string _contactPosition;
        public static readonly PropertyChangedEventArgs _contactPositionEventArgs;
        private string _contactEmail;
        public static readonly PropertyChangedEventArgs _contactEmailEventArgs;
        private int _demoDays;
        private DateTime _expiryDate;
        private int _graceDays;
        private bool _isCharity;
        public static readonly PropertyChangedEventArgs _isCharityEventArgs;
        private bool _isDemo;
        private bool _isMaintenancePlan;
        private bool _isNoPlan;
        private bool _isRegisteredReadOnly;
        public static readonly PropertyChangedEventArgs _isRegisteredReadOnlyEventArgs;
        private bool _isSupportPlan;
        private int _jobManUsers;
        /// <summary>
        /// Null until assigned. ModulesCaption and ModulesCSV iterate it directly.
        /// </summary>
        private MellelixModules[] _modules;
        private int _partnerCompanyID;
        public static readonly PropertyChangedEventArgs _partnerCompanyIDEventArgs;

        private string _partnerCompanyNameRaw;
        public static readonly PropertyChangedEventArgs _partnerCompanyNameRawEventArgs;
        private string _partnerCode;
        public static readonly PropertyChangedEventArgs _partnerCodeEventArgs;
        private string _partnerName;
        public static readonly PropertyChangedEventArgs _partnerNameEventArgs;
        private int _posTerminals;
        private int _renewalFreqMins;
        private int _softwareVersion;
        private Version _lastKnownSoftwareVersion;
        private DateTime _startDate;
        /// <summary>
        /// Stored by LastRefreshAttempt only. It is neither decoded from the XML nor included in
        /// GetLockItems.
        /// </summary>
        private DateTime _lastRefreshAttempt;

        /// <summary>
        /// Runs once per type before first use and fills every static event args field that a
        /// setter passes to NotifyPropertyChanged. A new notifying property needs both its field
        /// above and a line here, because a static readonly field left unassigned stays null. The
        /// lambdas name properties as code rather than strings, so a rename through the compiler
        /// keeps them in step.
        /// </summary>
        static DOLicence()
        {
            _licenceIDEventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.LicenceID);
            _registrationCodeEventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.RegistrationCode);
            _licenceXmlCodeEventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.LicenceXml);
            _lastRenewalDateEventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.LastRenewalDate);
            _addressCityEventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.AddressCity);
            _addressCountryEventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.AddressCountry);
            _addressLine1EventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.AddressLine1);
            _addressLine2EventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.AddressLine2);
            _addressSuburbEventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.AddressSuburb);
            _charityRegNoEventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.CharityRegNo);
            _commentEventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.Comment);
            _companyNameEventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.CompanyName);
            _companyEmailEventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.CompanyEmail);
            _companyWebsiteEventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.CompanyWebsite);
            _companyPhoneEventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.CompanyPhone);
            _companyFaxEventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.CompanyFax);
            _companyMobileEventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.CompanyMobile);
            _companyGSTNoEventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.CompanyGSTNo);
            _contactNameEventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.ContactName);
            _contactPositionEventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.ContactPosition);
            _contactEmailEventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.ContactEmail);
            _isCharityEventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.IsCharity);
            _isRegisteredReadOnlyEventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.IsRegisteredReadOnly);
            _partnerCompanyIDEventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.PartnerCompanyID);
            _partnerCompanyNameRawEventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.PartnerCompanyNameRaw);
            _partnerCodeEventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.PartnerCode);
            _partnerNameEventArgs = InfObservableHelper.CreateArgs<DOLicence>(x => x.PartnerName);
        }
        #endregion

    }
}
