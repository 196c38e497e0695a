/*
 * Builds, signs and sends requests to the v2 invoicing operations, and returns whatever string
 * SendRequest produces. Each public operation reads the endpoint URI and the operation name from
 * Settings. It then builds a header stamped with the current UTC time and fills the software block
 * from Settings. The request signature is computed from the request id, that same header timestamp
 * and the signing key. The invoice and annulment operations also hash each operation name with its
 * base64 payload and append those hashes to the signature input, so their user header is built
 * only after the item loop. DecodeTokenExchangeResponse decrypts a token exchange response with
 * the exchange key and swaps in a TokenExchangeResponseExt that holds the plain token.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using NAV.Online.Invoicing.System.Communication.v2;
using NAV.OSA.api.v2;
using NAV.OSA.Communication.Common;

namespace NAV.OSA.Communication.v2 {
    /// <summary>
    /// Exposed to COM with an automatically generated dual interface, so COM clients can call the
    /// public operations directly.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
    public class Communicator : BaseCommunicator {

        public Communicator() : base() {
        }

        /// <summary>
        /// Casts through object because T is open, so any T other than SoftwareType throws
        /// InvalidCastException. A null softwareId falls back to the configured one, while an empty
        /// string is kept as is. softwareOperation must match an enum member name exactly, or
        /// Enum.Parse throws.
        /// </summary>
        protected override void FillSoftwareType<T>(T softwareType, string softwareId) {
            ((SoftwareType)(object)softwareType).softwareId = softwareId == null ? Settings["softwareId"].Value : softwareId;
            ((SoftwareType)(object)softwareType).softwareName = Settings["softwareName"].Value;
            ((SoftwareType)(object)softwareType).softwareMainVersion = Settings["softwareMainVersion"].Value;
            ((SoftwareType)(object)softwareType).softwareDevContact = Settings["softwareDevContact"].Value;
            ((SoftwareType)(object)softwareType).softwareDevCountryCode = Settings["softwareDevCountryCode"].Value;
            ((SoftwareType)(object)softwareType).softwareDevName = Settings["softwareDevName"].Value;
            ((SoftwareType)(object)softwareType).softwareDevTaxNumber = Settings["softwareDevTaxNumber"].Value;
            ((SoftwareType)(object)softwareType).softwareOperation = (SoftwareOperationType)Enum.Parse(typeof(SoftwareOperationType), Settings["softwareOperation"].Value);
        }

        /// <summary>
        /// The timestamp comes from DateTime.UtcNow here, and callers read it back from
        /// request.header.timestamp to sign. The header must therefore be built before the
        /// signature is computed, so both carry the same instant.
        /// </summary>
        protected override void FillHeaderType<T>(T header, string requestId) {
            ((BasicHeaderType)(object)header).requestId = requestId;
            ((BasicHeaderType)(object)header).timestamp = DateTime.UtcNow;
            ((BasicHeaderType)(object)header).requestVersion = RequestVersionType.Item20;
            ((BasicHeaderType)(object)header).headerVersion = HeaderVersionType.Item10;
        }

        /// <summary>
        /// passwordHash receives only the output of GenerateSHA512Hash, never the password as
        /// given. requestSignature must already be computed by the caller.
        /// </summary>
        protected override void FillUserHeaderType<T>(T user, string login, string taxNumber, string password, string requestSignature) {
            ((UserHeaderType)(object)user).login = login;
            ((UserHeaderType)(object)user).taxNumber = taxNumber;
            ((UserHeaderType)(object)user).passwordHash = GenerateSHA512Hash(password);
            ((UserHeaderType)(object)user).requestSignature = requestSignature;
        }

        /// <summary>
        /// Only this operation passes exchangeKey on to SendRequest; the others pass an empty
        /// string. Its signature covers just requestId, timestamp and key, with no per-item hashes.
        /// </summary>
        public string TokenExchangeOperation(string requestId, string login, string password, string taxNumber, string xmlSignkey, string exchangeKey, string softwareId) {
            string osaUri = Settings["osaUri"].Value;
            string operationTokenExchange = Settings["operationTokenExchange"].Value;

            TokenExchangeRequest request = new TokenExchangeRequest();
            request.header = GetHeaderType<BasicHeaderType>(requestId);
            request.user = GetUserHeaderType<UserHeaderType>(login, taxNumber, password, GenerateRequestSignature(requestId, request.header.timestamp, xmlSignkey));
            request.software = GetSoftwareType<SoftwareType>(softwareId);

            return SendRequest<TokenExchangeRequest, TokenExchangeResponse, GeneralExceptionResponse, GeneralErrorResponse>(osaUri, operationTokenExchange, request, exchangeKey);
        }

        /// <summary>
        /// operations and unsecuredxmls are parallel arrays. unsecuredxmls sets the count, and
        /// operations needs at least as many entries or indexing throws IndexOutOfRangeException.
        /// An empty unsecuredxmls yields an empty operation list and a signature over no hashes.
        /// </summary>
        public string ManageInvoiceOperation(string requestId, string login, string password, string taxNumber, string xmlSignkey, string exchangeKey,
                                             string exchangeToken, string[] operations, string[] unsecuredxmls, string softwareId) {
            string osaUri = Settings["osaUri"].Value;
            string operationManageInvoice = Settings["operationManageInvoice"].Value;

            ManageInvoiceRequest request = new ManageInvoiceRequest();
            request.header = GetHeaderType<BasicHeaderType>(requestId);
            request.software = GetSoftwareType<SoftwareType>(softwareId);
            request.exchangeToken = exchangeToken;
            
            string[] invoiceHashElements = new string[unsecuredxmls.Length];
            request.invoiceOperations = new InvoiceOperationListType();
            // Payloads are marked uncompressed, matching the raw UTF-8 bytes placed in invoiceData
            // below.
            request.invoiceOperations.compressedContent = false;
            request.invoiceOperations.invoiceOperation = new InvoiceOperationType[unsecuredxmls.Length];

            for (int i = 0; i < unsecuredxmls.Length; i++) {
                InvoiceOperationType op = new InvoiceOperationType();
                // Indexes are 1-based, so the first XML gets index 1.
                op.index = i + 1;
                op.invoiceOperation = (ManageInvoiceOperationType)Enum.Parse(typeof(ManageInvoiceOperationType), operations[i]);
                // The base64 text is kept because the hash needs it. Decoding it back gives
                // exactly the UTF-8 bytes of the XML, which XmlSerializer writes out as base64
                // again.
                string base64xml = Convert.ToBase64String(Encoding.UTF8.GetBytes(unsecuredxmls[i]));
                op.invoiceData = Convert.FromBase64String(base64xml);
                request.invoiceOperations.invoiceOperation[i] = op;

                // The hash input is the enum member name followed by the base64 text. For example,
                // operation CREATE with XML <a/> hashes the string CREATEPGEvPg==.
                invoiceHashElements[i] = GenerateSHA3_512Hash(op.invoiceOperation.ToString() + base64xml);
            }
            // Built only after the loop, because the signature needs every hash; building it
            // earlier would sign an incomplete array.
            request.user = GetUserHeaderType<UserHeaderType>(login, taxNumber,
                password, GenerateRequestSignature(requestId, request.header.timestamp, xmlSignkey, invoiceHashElements));

            return SendRequest<ManageInvoiceRequest, ManageInvoiceResponse, GeneralExceptionResponse, GeneralErrorResponse>(osaUri, operationManageInvoice, request, "");
        }

        /// <summary>
        /// A plain query whose signature has no item hashes; transactionId and
        /// returnOriginalRequest are copied onto the request unchanged.
        /// </summary>
        public string QueryInvoiceStatusOperation(string requestId, string login, string password, string taxNumber, string xmlSignkey,
                                        string exchangeKey, string transactionId, bool returnOriginalRequest, string softwareId) {
            string osaUri = Settings["osaUri"].Value;
            string operationQueryTransactionStatus = Settings["operationQueryTransactionStatus"].Value;

            QueryTransactionStatusRequest request = new QueryTransactionStatusRequest();
            request.header = GetHeaderType<BasicHeaderType>(requestId);
            request.user = GetUserHeaderType<UserHeaderType>(login, taxNumber, password, GenerateRequestSignature(requestId, request.header.timestamp, xmlSignkey));
            request.software = GetSoftwareType<SoftwareType>(softwareId);
            request.returnOriginalRequest = returnOriginalRequest;
            request.transactionId = transactionId;

            return SendRequest<QueryTransactionStatusRequest, QueryTransactionStatusResponse, GeneralExceptionResponse, GeneralErrorResponse>
            (osaUri, operationQueryTransactionStatus, request, "");
        }

        /// <summary>
        /// Same shape as ManageInvoiceOperation, except that items go into a plain
        /// AnnulmentOperationType array with no compression flag. operations must have at least as
        /// many entries as unsecuredxmls.
        /// </summary>
        public string ManageAnnulmentOperation(string requestId, string login, string password, string taxNumber, string xmlSignkey, string exchangeKey,
                                               string exchangeToken, string[] operations, string[] unsecuredxmls, string softwareId) {

            string osaUri = Settings["osaUri"].Value;
            string operationManageAnnulment = Settings["operationManageAnnulment"].Value;

            ManageAnnulmentRequest request = new ManageAnnulmentRequest();
            request.header = GetHeaderType<BasicHeaderType>(requestId);
            request.software = GetSoftwareType<SoftwareType>(softwareId);
            request.exchangeToken = exchangeToken;

            string[] invoiceHashElements = new string[unsecuredxmls.Length];
            request.annulmentOperations = new AnnulmentOperationType[unsecuredxmls.Length];

            for (int i = 0; i < unsecuredxmls.Length; i++) {
                AnnulmentOperationType op = new AnnulmentOperationType();
                op.index = i + 1;
                op.annulmentOperation = (ManageAnnulmentOperationType)Enum.Parse(typeof(ManageAnnulmentOperationType), operations[i]);
                string base64xml = Convert.ToBase64String(Encoding.UTF8.GetBytes(unsecuredxmls[i]));
                op.invoiceAnnulment = Convert.FromBase64String(base64xml);
                request.annulmentOperations[i] = op;

                // Hashed the same way as invoice items: the annulment operation name followed by
                // the base64 text.
                invoiceHashElements[i] = GenerateSHA3_512Hash(op.annulmentOperation.ToString() + base64xml);
            }
            
            // Set after the loop so that the signature covers every annulment hash.
            request.user = GetUserHeaderType<UserHeaderType>(login, taxNumber, password, GenerateRequestSignature(requestId, request.header.timestamp, xmlSignkey, invoiceHashElements));

            return SendRequest<ManageAnnulmentRequest, ManageAnnulmentResponse, GeneralExceptionResponse, GeneralErrorResponse>(osaUri, operationManageAnnulment, request, "");
        }

        /// <summary>
        /// taxNumber is the caller's own and goes into the user header, while queriedTaxNumber
        /// becomes request.taxNumber.
        /// </summary>
        public string QueryTaxpayerOperation(string requestId, string login, string password, string taxNumber, string xmlSignkey,
                                             string exchangeKey, string transactionId, bool returnOriginalRequest, string softwareId,
                                             string queriedTaxNumber) {
            string osaUri = Settings["osaUri"].Value;
            string operationQueryTaxpayer = Settings["operationQueryTaxpayer"].Value;

            QueryTaxpayerRequest request = new QueryTaxpayerRequest();
            request.header = GetHeaderType<BasicHeaderType>(requestId);
            request.user = GetUserHeaderType<UserHeaderType>(login, taxNumber, password, GenerateRequestSignature(requestId, request.header.timestamp, xmlSignkey));
            request.software = GetSoftwareType<SoftwareType>(softwareId);
            request.taxNumber = queriedTaxNumber;

            return SendRequest<QueryTaxpayerRequest, QueryTaxpayerResponse, GeneralExceptionResponse, GeneralErrorResponse>(osaUri, operationQueryTaxpayer, request, "");
        }

        /// <summary>
        /// Fetches invoice data of a single invoice
        /// </summary>
        public string QueryInvoiceDataOperation(string requestId, string login, string password, string taxNumber, string xmlSignkey,
                                                    string softwareId, string invoiceNumber, string invoiceDirection, string supplierTaxNumber, int batchIndex) {
            string osaUri = Settings["osaUri"].Value;
            string operationQueryInvoiceData = Settings["operationQueryInvoiceData"].Value;

            QueryInvoiceDataRequest request = new QueryInvoiceDataRequest();
            request.header = GetHeaderType<BasicHeaderType>(requestId);
            request.user = GetUserHeaderType<UserHeaderType>(login, taxNumber, password, GenerateRequestSignature(requestId, request.header.timestamp, xmlSignkey));
            request.software = GetSoftwareType<SoftwareType>(softwareId);
            InvoiceNumberQueryType invQuery = new InvoiceNumberQueryType();
            invQuery.invoiceNumber = invoiceNumber;
            invQuery.invoiceDirection = (InvoiceDirectionType)Enum.Parse(typeof(InvoiceDirectionType), invoiceDirection);
            // supplierTaxNumber is sent only for INBOUND queries and is dropped for any other
            // direction, even when given. invoiceDirection must name an enum member exactly.
            if (invQuery.invoiceDirection == InvoiceDirectionType.INBOUND) {
                invQuery.supplierTaxNumber = supplierTaxNumber;
            }
            // -1 means no batch index: with batchIndexSpecified false, XmlSerializer leaves
            // batchIndex out. Any other value, including 0, is sent.
            invQuery.batchIndexSpecified = batchIndex != -1;
            if (invQuery.batchIndexSpecified) {
                invQuery.batchIndex = batchIndex;
            }
            request.invoiceNumberQuery = invQuery;

            return SendRequest<QueryInvoiceDataRequest, QueryInvoiceDataResponse, GeneralExceptionResponse, GeneralErrorResponse>(osaUri, operationQueryInvoiceData, request, "");
        }

        /// <summary>
        /// Fetches invoice data meta list (not invoice data)
        /// </summary>
        public string QueryInvoiceDigestOperation(string requestId, string login, string password, string taxNumber, string xmlSignkey,
                                                    string softwareId, string invoiceDirection, int page, InvoiceQueryParamsType invoiceParams) {
            string osaUri = Settings["osaUri"].Value;
            string operationQueryInvoiceDigest = Settings["operationQueryInvoiceDigest"].Value;

            QueryInvoiceDigestRequest request = new QueryInvoiceDigestRequest();
            request.header = GetHeaderType<BasicHeaderType>(requestId);
            request.user = GetUserHeaderType<UserHeaderType>(login, taxNumber, password, GenerateRequestSignature(requestId, request.header.timestamp, xmlSignkey));
            request.software = GetSoftwareType<SoftwareType>(softwareId);
            // invoiceDirection must name an InvoiceDirectionType member exactly, or Enum.Parse
            // throws. page and invoiceParams are attached as given, null included.
            request.invoiceDirection = (InvoiceDirectionType)Enum.Parse(typeof(InvoiceDirectionType), invoiceDirection);
            request.page = page;
            request.invoiceQueryParams = invoiceParams;
            
            return SendRequest<QueryInvoiceDigestRequest, QueryInvoiceDigestResponse, GeneralExceptionResponse, GeneralErrorResponse>(osaUri, operationQueryInvoiceDigest, request, "");
        }

        /// <summary>
        /// The signature input is requestId, then the timestamp in UTC formatted as fourteen digits
        /// (yyyyMMddHHmmss), then the key, all hashed with GenerateSHA3_512Hash. Sub-second
        /// precision is dropped. A header timestamp from DateTime.UtcNow is left unchanged by
        /// ToUniversalTime. Only requestId and the formatted time are logged, not the key.
        /// </summary>
        public override string GenerateRequestSignature(string requestId, DateTime timestamp, string xmlSignkey) {
            string s = requestId + timestamp.ToUniversalTime().ToString("yyyyMMddHHmmss") + xmlSignkey;
            Logger(requestId + timestamp.ToUniversalTime().ToString("yyyyMMddHHmmss"), Loggerpath, true);
            return GenerateSHA3_512Hash(s);
        }

        /// <summary>
        /// Like the three-argument form, but the item hashes are joined with no separator and
        /// appended after the key. With an empty array the result equals the three-argument
        /// signature.
        /// </summary>
        public override string GenerateRequestSignature(string requestId, DateTime timestamp, string xmlSignkey, string[] invoiceElements) {
            string s = requestId + timestamp.ToUniversalTime().ToString("yyyyMMddHHmmss") + xmlSignkey + string.Join("", invoiceElements);
            Logger(requestId + timestamp.ToUniversalTime().ToString("yyyyMMddHHmmss"), Loggerpath, true);
            return GenerateSHA3_512Hash(s);
        }

        /// <summary>
        /// Replaces responseObj only when it is a TokenExchangeResponse; any other response object
        /// passes through untouched.
        /// </summary>
        protected override void DecodeTokenExchangeResponse(ref object responseObj, string exchangeKey) {
            if (responseObj is api.v2.TokenExchangeResponse) {
                TokenExchangeResponseExt tokenExchangeResponseExt = new TokenExchangeResponseExt((api.v2.TokenExchangeResponse)responseObj);

                // The mode comes from the CipherMode string and must name a
                // System.Security.Cryptography.CipherMode member. The key is the ASCII bytes of
                // exchangeKey, so a 16-character key gives 128 bits.
                var aesAlgorithm = new AesManaged { KeySize = 128, Mode = (CipherMode)Enum.Parse(typeof(CipherMode), CipherMode), Key = Encoding.ASCII.GetBytes(exchangeKey) };
                var decrypt = aesAlgorithm.CreateDecryptor();
                // encodedExchangeToken holds the ciphertext. CryptoStream strips the default PKCS7
                // padding, and StreamReader turns the plaintext into a string.
                using (var msDecrypt = new System.IO.MemoryStream(tokenExchangeResponseExt.encodedExchangeToken)) {
                    using (var csDecrypt = new System.Security.Cryptography.CryptoStream(msDecrypt, decrypt, System.Security.Cryptography.CryptoStreamMode.Read)) {
                        using (var srDecrypt = new System.IO.StreamReader(csDecrypt)) {
                            tokenExchangeResponseExt.decodedExchangeToken = srDecrypt.ReadToEnd();
                        }
                    }
                }
                // Through the ref parameter, the caller sees the wrapper holding
                // decodedExchangeToken in place of the raw response.
                responseObj = tokenExchangeResponseExt;
            }
        }
    }
}
