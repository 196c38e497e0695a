namespace NAV.Online.Invoicing.System.Communication.v2
{
    using NAV.OSA.api.v2;

    [global::System.Serializable]
    public partial class TokenExchangeResponseExt : TokenExchangeResponse
    {
        public TokenExchangeResponseExt()
        { }

        /// <summary>
        /// Shallow copy: token bytes, header, result and software stay shared with response; a null
        /// response throws.
        /// </summary>
        public TokenExchangeResponseExt(TokenExchangeResponse response)
        {
            this.encodedExchangeToken = response.encodedExchangeToken;
            this.header = response.header;
            this.result = response.result;
            this.software = response.software;
            this.tokenValidityFrom = response.tokenValidityFrom;
            this.tokenValidityTo = response.tokenValidityTo;
        }

        /// <summary>
        /// The copy constructor leaves this null until the decryptor fills it; the overload in
        /// TokenExchangeResponseExt.FieldConstructor.cs sets it.
        /// </summary>
        public string decodedExchangeToken { set; get; }
    }
}
