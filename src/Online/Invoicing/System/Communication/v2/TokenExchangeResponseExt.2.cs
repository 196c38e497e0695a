using System;
using NAV.OSA.api.v2;

namespace NAV.Online.Invoicing.System.Communication.v2 {
    public partial class TokenExchangeResponseExt {

        /// <summary>
        /// This overload sets every field, including an already decoded token.
        /// </summary>
        public TokenExchangeResponseExt(string base64EncodedExchangeToken, byte[] encodedExchangeToken, FunctionCodeType result, bool resultSpecified, 
                                        NAV.OSA.api.v2.BasicResultType header, DateTime validityTo, bool validityToSpecified, string decodedExchangeToken) {
            this.base64EncodedExchangeToken = base64EncodedExchangeToken;
            this.encodedExchangeToken = encodedExchangeToken;
            this.header = header;
            this.result = result;
            this.resultSpecified = resultSpecified;
            this.validityTo = validityTo;
            this.validityToSpecified = validityToSpecified;
            this.decodedExchangeToken = decodedExchangeToken;
        }

        /// <summary>
        /// Every field is copied except decodedExchangeToken, which stays null until the decryptor
        /// fills it. The byte array and header are shared by reference, not cloned.
        /// </summary>
        public TokenExchangeResponseExt(NAV.OSA.api.v2.TokenExchangeResponse tokenExchangeResponse) {
            this.base64EncodedExchangeToken = tokenExchangeResponse.base64EncodedExchangeToken;
            this.encodedExchangeToken = tokenExchangeResponse.encodedExchangeToken;
            this.header = tokenExchangeResponse.header;
            this.result = tokenExchangeResponse.result;
            this.resultSpecified = tokenExchangeResponse.resultSpecified;
            this.validityTo = tokenExchangeResponse.validityTo;
            this.validityToSpecified = tokenExchangeResponse.validityToSpecified;
        }
    }
}
