/*
 * Extends the 3.0 TokenExchangeResponse with a decodedExchangeToken string. The copy constructor
 * lifts each field of a deserialized response, including the inherited header, result and
 * software, into the subclass.
 */
namespace NAV.Online.Invoicing.System.Communication.v3
{
    using NAV.OSA.api.v3;

    [global::System.Serializable]
    public class TokenExchangeResponseExt : TokenExchangeResponse
    {
        public TokenExchangeResponseExt()
        { }

        public TokenExchangeResponseExt(TokenExchangeResponse response)
        {
            // A null response throws here. Arrays and objects stay shared with it, while the
            // validity dates are copied as values.
            this.encodedExchangeToken = response.encodedExchangeToken;
            this.header = response.header;
            this.result = response.result;
            this.software = response.software;
            this.tokenValidityFrom = response.tokenValidityFrom;
            this.tokenValidityTo = response.tokenValidityTo;
        }

        public string decodedExchangeToken { set; get; }
    }
}
