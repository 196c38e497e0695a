/*
 * Pairs a token-exchange response of any type T with a decodedExchangeToken string that is set
 * separately.
 */
namespace NAV.Online.Invoicing.System.Communication.Common
{
    [global::System.Serializable]
    public class BaseTokenExchangeResponseExt<T>
    {
        public T TokenExchangeResponse { set; get; }

        public BaseTokenExchangeResponseExt()
        { }

        public BaseTokenExchangeResponseExt(T response)
        {
            this.TokenExchangeResponse = response;
        }

        /// <summary>
        /// Neither constructor sets this, so it stays null until assigned.
        /// </summary>
        public string decodedExchangeToken { set; get; }
    }
}
