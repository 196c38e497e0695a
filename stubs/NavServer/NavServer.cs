// Stand-in for the tax authority's online invoicing service (interface 2.0, ../shared/nav-api-v2.md):
// not the real service. It reads the request XML by element names, checks the user, the signature and
// the exchange token, and keeps tokens, transactions and invoices in memory. Its users and taxpayers
// come from data.xml.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace Stubs {
    public class NavServer {
        private static readonly XNamespace Api = "http://schemas.nav.gov.hu/OSA/2.0/api";
        private static readonly XNamespace Data = "http://schemas.nav.gov.hu/OSA/2.0/data";
        private static readonly XNamespace Annul = "http://schemas.nav.gov.hu/OSA/2.0/annul";

        private static readonly Dictionary<string, string> RequestRoots = new Dictionary<string, string> {
            ["tokenExchange"] = "TokenExchangeRequest", ["manageInvoice"] = "ManageInvoiceRequest",
            ["manageAnnulment"] = "ManageAnnulmentRequest", ["queryTransactionStatus"] = "QueryTransactionStatusRequest",
            ["queryTaxpayer"] = "QueryTaxpayerRequest", ["queryInvoiceData"] = "QueryInvoiceDataRequest",
            ["queryInvoiceDigest"] = "QueryInvoiceDigestRequest",
        };

        private record User(string Login, string Password, string TaxNumber, string SignKey, string ExchangeKey);

        private class Token {
            public User User;
            public DateTime From;
            public bool Used;
        }

        private class Result {
            public int Index;
            public string Status = "DONE";
            public XElement Message;
            public string Data;
        }

        private record Transaction(User User, List<Result> Results);

        private class Invoice {
            public string Number, Operation, IssueDate, Category, SupplierTaxNumber, SupplierName, CustomerTaxNumber, CustomerName;
            public string Data, TransactionId, Login;
            public int Index;
            public DateTime Received;
            public bool Annulled;
        }

        private class Refusal : Exception {
            public readonly string Code;

            public Refusal(string code, string message) : base(message) {
                Code = code;
            }
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly string basePath;
        private readonly Dictionary<string, User> users;
        private readonly Dictionary<string, XElement> taxpayers;
        private readonly Dictionary<string, Token> tokens = new Dictionary<string, Token>();
        private readonly Dictionary<string, Transaction> transactions = new Dictionary<string, Transaction>();
        private readonly List<Invoice> invoices = new List<Invoice>();
        private Thread thread;

        public NavServer(string prefix, string dataFile) {
            XElement data = XDocument.Load(dataFile).Root;
            users = data.Elements("user").Select(u => new User((string)u.Attribute("login"), (string)u.Attribute("password"),
                (string)u.Attribute("taxNumber"), (string)u.Attribute("signKey"), (string)u.Attribute("exchangeKey"))).ToDictionary(u => u.Login);
            taxpayers = data.Elements("taxpayer").ToDictionary(t => (string)t.Attribute("taxNumber"));
            listener.Prefixes.Add(prefix);
            basePath = new Uri(prefix).AbsolutePath;
        }

        public void Start() {
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public void Stop() {
            listener.Close();
            thread.Join();
        }

        /// <summary>Answers one request at a time, so the in-memory state needs no lock.</summary>
        private void Serve() {
            while (true) {
                HttpListenerContext context;
                try {
                    context = listener.GetContext();
                } catch (Exception) when (!listener.IsListening) {
                    return;
                }
                XElement request = null, answer;
                int status = 200;
                try {
                    try {
                        request = XDocument.Load(context.Request.InputStream).Root;
                    } catch (XmlException e) {
                        throw new Refusal("INVALID_REQUEST", e.Message);
                    }
                    answer = Handle(context.Request.Url.AbsolutePath.Substring(basePath.Length), request);
                } catch (Refusal refusal) {
                    status = 400;
                    answer = Response(request, "GeneralErrorResponse", refusal.Code, refusal.Message);
                } catch (Exception e) {
                    status = 500;
                    answer = new XElement(Api + "GeneralExceptionResponse", El("funcCode", "ERROR"), El("errorCode", "OPERATION_FAILED"), El("message", e.Message));
                }
                byte[] body = Encoding.UTF8.GetBytes(answer.ToString(SaveOptions.DisableFormatting));
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/xml;charset=UTF-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private XElement Handle(string operation, XElement request) {
            if (!RequestRoots.TryGetValue(operation, out string root) || request.Name != Api + root) {
                throw new Refusal("INVALID_REQUEST", request.Name + " is not the request of the operation " + operation);
            }
            XElement userHeader = request.Element(Api + "user");
            users.TryGetValue(Text(userHeader, "login") ?? "", out User user);
            if (user == null || Text(userHeader, "passwordHash") != Hash(SHA512.HashData, user.Password) || Text(userHeader, "taxNumber") != user.TaxNumber) {
                throw new Refusal("INVALID_SECURITY_USER", "Unknown user, wrong password or tax number");
            }

            string kind = operation == "manageAnnulment" ? "annulment" : "invoice";
            var operations = (request.Element(Api + kind + "Operations")?.Elements(Api + kind + "Operation") ?? Enumerable.Empty<XElement>())
                .Select(op => (Index: (int)op.Element(Api + "index"), Name: Text(op, kind + "Operation"),
                               Data: Text(op, kind == "invoice" ? "invoiceData" : "invoiceAnnulment").Trim()))
                .OrderBy(op => op.Index).ToList();
            XElement header = request.Element(Api + "header");
            DateTime timestamp = DateTime.Parse(Text(header, "timestamp"), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
            string signed = Text(header, "requestId") + timestamp.ToString("yyyyMMddHHmmss") + user.SignKey
                + string.Concat(operations.Select(op => Hash(SHA3_512.HashData, op.Name + op.Data)));
            if (Text(userHeader, "requestSignature") != Hash(SHA3_512.HashData, signed)) {
                throw new Refusal("INVALID_REQUEST_SIGNATURE", "The request signature does not match");
            }

            string responseName = root.Replace("Request", "Response");
            DateTime now = DateTime.UtcNow;
            switch (operation) {
                case "tokenExchange": {
                    string token = Guid.NewGuid().ToString("N").ToUpperInvariant();
                    tokens[token] = new Token { User = user, From = now };
                    using Aes aes = Aes.Create();
                    aes.Key = Encoding.ASCII.GetBytes(user.ExchangeKey);
                    byte[] encoded = aes.EncryptEcb(Encoding.UTF8.GetBytes(token), PaddingMode.PKCS7);
                    return Response(request, responseName, null, null, El("encodedExchangeToken", Convert.ToBase64String(encoded)),
                        El("tokenValidityFrom", Time(now)), El("tokenValidityTo", Time(now.AddMinutes(5))));
                }
                case "manageInvoice":
                case "manageAnnulment": {
                    tokens.TryGetValue(Text(request, "exchangeToken") ?? "", out Token token);
                    if (token == null || token.User != user || token.Used || now > token.From.AddMinutes(5)) {
                        throw new Refusal("INVALID_EXCHANGE_TOKEN", "Unknown, used or expired exchange token");
                    }
                    token.Used = true;
                    string transactionId = Convert.ToHexString(RandomNumberGenerator.GetBytes(8));
                    // Every operation is processed before the answer is sent, so a status query
                    // right after it sees only DONE or ABORTED. The real service accepts the
                    // transaction first and processes it later, so a status query there can still
                    // find it received or in processing.
                    transactions[transactionId] = new Transaction(user, operations.Select(op => Process(user, transactionId, kind, op.Index, op.Name, op.Data, now)).ToList());
                    return Response(request, responseName, null, null, El("transactionId", transactionId));
                }
                case "queryTransactionStatus": {
                    transactions.TryGetValue(Text(request, "transactionId") ?? "", out Transaction transaction);
                    bool original = (bool)request.Element(Api + "returnOriginalRequest");
                    return Response(request, responseName, null, null, transaction == null || transaction.User != user ? null :
                        El("processingResults", transaction.Results.Select(r => El("processingResult", El("index", r.Index), El("invoiceStatus", r.Status),
                            r.Message, El("compressedContentIndicator", false), original ? El("originalRequest", r.Data) : null)),
                            El("originalRequestVersion", "2.0")));
                }
                case "queryTaxpayer": {
                    taxpayers.TryGetValue(Text(request, "taxNumber") ?? "", out XElement taxpayer);
                    return Response(request, responseName, null, null, El("infoDate", Time(now)), El("taxpayerValidity", taxpayer != null),
                        taxpayer == null ? null : El("taxpayerData", El("taxpayerName", (string)taxpayer.Attribute("name")),
                            El("taxNumberDetail", new XElement(Data + "taxpayerId", (string)taxpayer.Attribute("taxNumber")),
                                new XElement(Data + "vatCode", (string)taxpayer.Attribute("vatCode")), new XElement(Data + "countyCode", (string)taxpayer.Attribute("countyCode"))),
                            El("incorporation", (string)taxpayer.Attribute("incorporation"))));
                }
                case "queryInvoiceData": {
                    XElement query = request.Element(Api + "invoiceNumberQuery");
                    string direction = Text(query, "invoiceDirection");
                    Invoice invoice = Visible(user, direction).LastOrDefault(i => i.Number == Text(query, "invoiceNumber")
                        && (direction == "OUTBOUND" || i.SupplierTaxNumber == Text(query, "supplierTaxNumber")));
                    return Response(request, responseName, null, null, invoice == null ? null : El("invoiceDataResult", El("invoiceData", invoice.Data),
                        El("auditData", El("insdate", Time(invoice.Received)), El("insCusUser", invoice.Login), El("source", "XML"),
                            El("transactionId", invoice.TransactionId), El("index", invoice.Index), El("originalRequestVersion", "2.0")),
                        El("compressedContentIndicator", false)));
                }
                default: {
                    XElement dates = request.Element(Api + "invoiceQueryParams")?.Element(Api + "mandatoryQueryParams")?.Element(Api + "invoiceIssueDate");
                    List<Invoice> found = Visible(user, Text(request, "invoiceDirection")).Where(i =>
                        string.CompareOrdinal(i.IssueDate, Text(dates, "dateFrom")) >= 0 && string.CompareOrdinal(i.IssueDate, Text(dates, "dateTo")) <= 0).ToList();
                    int page = (int)request.Element(Api + "page");
                    return Response(request, responseName, null, null, El("invoiceDigestResult", El("currentPage", page), El("availablePage", Math.Max(1, (found.Count + 99) / 100)),
                        found.Skip((page - 1) * 100).Take(100).Select(i => El("invoiceDigest", El("invoiceNumber", i.Number), El("invoiceOperation", i.Operation),
                            El("invoiceCategory", i.Category), El("invoiceIssueDate", i.IssueDate), El("supplierTaxNumber", i.SupplierTaxNumber),
                            El("supplierName", i.SupplierName), i.CustomerTaxNumber == null ? null : El("customerTaxNumber", i.CustomerTaxNumber),
                            i.CustomerName == null ? null : El("customerName", i.CustomerName), El("transactionId", i.TransactionId),
                            El("index", i.Index), El("insDate", Time(i.Received))))));
                }
            }
        }

        /// <summary>Processes one invoice or annulment operation at once: DONE, or ABORTED with a validation message.</summary>
        private Result Process(User user, string transactionId, string kind, int index, string operation, string data, DateTime now) {
            Result result = new Result { Index = index, Data = data };
            XElement document = null;
            try {
                document = XDocument.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(data))).Root;
            } catch (Exception e) when (e is FormatException || e is XmlException) {
            }
            XName expected = kind == "invoice" ? Data + "InvoiceData" : Annul + "InvoiceAnnulment";
            // Only the name of the root element is checked here. The real service validates the
            // data against its XML schema and reports schema violations for invalid content.
            if (document?.Name != expected) {
                return Abort(result, "technicalValidationMessages", "CRITICAL", "SCHEMA_VIOLATION", "The data is not readable " + expected.LocalName + " XML");
            }
            if (kind == "annulment") {
                string reference = (string)document.Element(Annul + "annulmentReference");
                Invoice annulled = Visible(user, "OUTBOUND").LastOrDefault(i => i.Number == reference);
                if (annulled == null) {
                    return Abort(result, "businessValidationMessages", "ERROR", "ANNULMENT_REFERENCE_NOT_FOUND", "No invoice " + reference + " of the user to annul");
                }
                annulled.Annulled = true;
                return result;
            }
            XElement head = DataElement(document, "invoiceMain", "invoice", "invoiceHead");
            Invoice invoice = new Invoice {
                Number = (string)document.Element(Data + "invoiceNumber"), Operation = operation,
                IssueDate = (string)document.Element(Data + "invoiceIssueDate"),
                Category = (string)DataElement(head, "invoiceDetail", "invoiceCategory"),
                SupplierTaxNumber = (string)DataElement(head, "supplierInfo", "supplierTaxNumber", "taxpayerId"),
                SupplierName = (string)DataElement(head, "supplierInfo", "supplierName"),
                CustomerTaxNumber = (string)DataElement(head, "customerInfo", "customerTaxNumber", "taxpayerId"),
                CustomerName = (string)DataElement(head, "customerInfo", "customerName"),
                Data = data, TransactionId = transactionId, Index = index, Received = now, Login = user.Login,
            };
            if (invoice.SupplierTaxNumber != user.TaxNumber) {
                return Abort(result, "businessValidationMessages", "ERROR", "INVALID_SUPPLIER_TAX_NUMBER", "The supplier's tax number is not the user's");
            }
            invoices.Add(invoice);
            return result;
        }

        private static Result Abort(Result result, string messages, string resultCode, string errorCode, string message) {
            result.Status = "ABORTED";
            result.Message = El(messages, El("validationResultCode", resultCode), El("validationErrorCode", errorCode), El("message", message));
            return result;
        }

        /// <summary>The user's invoices that are not annulled: as supplier (OUTBOUND) or as customer (INBOUND), in the order received.</summary>
        private IEnumerable<Invoice> Visible(User user, string direction) {
            return invoices.Where(i => !i.Annulled && (direction == "OUTBOUND" ? i.SupplierTaxNumber : i.CustomerTaxNumber) == user.TaxNumber);
        }

        private static XElement Response(XElement request, string name, string errorCode, string message, params object[] content) {
            XElement header = request?.Element(Api + "header");
            return El(name, El("header", El("requestId", Text(header, "requestId")), El("timestamp", Time(DateTime.UtcNow)),
                    El("requestVersion", "2.0"), El("headerVersion", "1.0")),
                El("result", El("funcCode", errorCode == null ? "OK" : "ERROR"), errorCode == null ? null : El("errorCode", errorCode),
                    message == null ? null : El("message", message)),
                request?.Element(Api + "software"), content);
        }

        private static XElement DataElement(XElement element, params string[] path) {
            foreach (string name in path) {
                element = element?.Element(Data + name);
            }
            return element;
        }

        private static XElement El(string name, params object[] content) {
            return new XElement(Api + name, content);
        }

        private static string Text(XElement element, string name) {
            return (string)element?.Element(Api + name);
        }

        private static string Time(DateTime time) {
            return time.ToString("yyyy-MM-ddTHH:mm:ss.fffZ", CultureInfo.InvariantCulture);
        }

        private static string Hash(Func<byte[], byte[]> hash, string text) {
            return Convert.ToHexString(hash(Encoding.UTF8.GetBytes(text)));
        }
    }
}
