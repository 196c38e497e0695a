/*
 * Adds a constructor to the partial TokenExchangeResponseExt that sets seven fields straight from
 * its arguments. decodedExchangeToken is among them and sits next to the still-encrypted
 * encodedExchangeToken. Nothing is checked, and the byte array reference is stored without
 * copying.
 */
using System;
using NAV.OSA.api.v2;

namespace NAV.Online.Invoicing.System.Communication.v2 {
    public partial class TokenExchangeResponseExt {

        public TokenExchangeResponseExt(byte[] encodedExchangeToken, NAV.OSA.api.v2.BasicHeaderType header, NAV.OSA.api.v2.BasicResultType result,
                                        SoftwareType software, DateTime tokenValidityFrom, DateTime tokenValidityTo, string decodedExchangeToken) {
            this.encodedExchangeToken = encodedExchangeToken;
            this.header = header;
            this.result = result;
            this.software = software;
            this.tokenValidityFrom = tokenValidityFrom;
            this.tokenValidityTo = tokenValidityTo;
            this.decodedExchangeToken = decodedExchangeToken;
        }
    }
}
