/*
 * Normalizes a client software name. A fixed set of source names all translate to one target name,
 * and any other value passes through unchanged.
 */
using System;
using System.Collections.Generic;

namespace CytaTro.Server.DraroTec.Helpers
{
    public class SecureGatewayClientSoftwareMapper
    {
        private static Dictionary<String, String> _sourceSoftwareMap;

        static SecureGatewayClientSoftwareMapper()
        {
            _sourceSoftwareMap = new Dictionary<String, String>();
            _sourceSoftwareMap.Add("NMTRETAIL", "NMTCPOSUL");
            _sourceSoftwareMap.Add("NMTPRETAIL", "NMTCPOSUL");
            _sourceSoftwareMap.Add("NMTN#8TYPOS", "NMTCPOSUL");
            _sourceSoftwareMap.Add("NMTPRETAILPLUS", "NMTCPOSUL");
            _sourceSoftwareMap.Add("NMTRETAILPLUS", "NMTCPOSUL");
        }

        public static String Map(String input)
        {
            // Null, empty or whitespace-only input yields an empty string, never null.
            if (String.IsNullOrWhiteSpace(input))
            {
                return String.Empty;
            }
            else if (_sourceSoftwareMap.ContainsKey(input))
            {
                // The lookup is case-sensitive because the dictionary uses the default string
                // comparer, so differently cased names fall through unchanged.
                return _sourceSoftwareMap[input];
            }
            else
            {
                return input;
            }
        }
    }
}
