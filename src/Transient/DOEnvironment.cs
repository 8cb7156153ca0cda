/*
 * Captures the host machine name, the user's domain and user name, and the current thread culture
 * when an instance is created, as a serializable data contract. The culture is kept out of the
 * contract and travels through a private string property that rebuilds it on deserialization.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;
using System.Threading;


namespace Mellelix.DataObjects.Transient
{
    [DataContract]
    public class DOEnvironment
    {
        public DOEnvironment()
        {
            this.MachineName = Environment.MachineName;
            this.UserDomainName = Environment.UserDomainName;
            this.UserName = Environment.UserName;
            this.CurrentCulture = Thread.CurrentThread.CurrentCulture;
        }

        [DataMember]
        public String MachineName { get; set; }

        [DataMember]
        public String UserDomainName { get; set; }

        [DataMember]
        public String UserName { get; set; }

        /// <summary>
        /// Only the private name property below is serialized, so any code reading this after
        /// deserialization sees a culture rebuilt from that name.
        /// </summary>
        [IgnoreDataMember]
        public CultureInfo CurrentCulture { get; set; }

        /// <summary>
        /// DataContractSerializer cannot write a CultureInfo, so the culture crosses the service
        /// boundary as its name, for example "fr-FR".
        /// </summary>
        [DataMember(Name = "CurrentCulture")]
        private String CurrentCultureName
        {
            get { return this.CurrentCulture.Name; }
            // Constructing the culture from the received name throws CultureNotFoundException if
            // the name is unknown on the receiving machine.
            set { this.CurrentCulture = new CultureInfo(value); }
        }
    }
}
