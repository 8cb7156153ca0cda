// STAND-IN: the licence signature check of the maker's common library. The real check verifies a
// licence document against the maker's public key, which is not part of this project. This
// stand-in holds no key and refuses every document, so DOLicence.DecodeLicence always ends in its
// "Invalid licence." error here. No setting, date or other class can make it accept.
using System.Xml;

namespace Mellelix.CommonUtilities.Cryptography
{
    public class CryptoHelper
    {
        /// <summary>
        /// Whether the document carries a valid signature of the maker: here always false.
        /// </summary>
        public bool VerifyXml(XmlDocument document)
        {
            return false;
        }
    }
}
