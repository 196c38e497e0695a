/*
 * Holds what every interface version needs: the library's own settings, the SHA-512 and SHA3-512
 * hex digests used for passwords and signatures, a file logger, and a synchronous POST that turns
 * a request object into XML and the answer back into XML text. The Get…Type helpers create a
 * header part and let the derived class fill it, so a version's request types are built the same
 * way. SendRequest first serializes the request and posts it. It then picks the answer type by
 * HTTP status and gives the derived class a chance to swap the result object before serializing it
 * back.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace NAV.OSA.Communication.Common {
    /// <summary>
    /// Settings, hashing, logging and the HTTP exchange shared by the communicators; a derived
    /// class fills the request parts and signs the requests of its interface version.
    /// </summary>
    public abstract class BaseCommunicator {

        /// <summary>
        /// One static client serves every communicator, so connections are reused instead of being
        /// opened per instance.
        /// </summary>
        private static readonly HttpClient httpClient = new HttpClient();
        /// <summary>
        /// Static, so writes from all instances and threads are serialized, not only those of one
        /// object.
        /// </summary>
        private static readonly object loggerLock = new object();

        /// <summary>
        /// The appSettings of the library's own config file (NAV.OSA.dll.config): a COM host's
        /// .exe.config is not the library's.
        /// </summary>
        protected KeyValueConfigurationCollection Settings { get; }

        protected string CipherMode { get; }

        protected string Loggerpath { get; }

        public BaseCommunicator() {
            // OpenExeConfiguration with an assembly path reads that path plus ".config". The
            // indexer gives null for a missing key, so a config without cipherMode or loggerPath
            // throws NullReferenceException here.
            Settings = ConfigurationManager.OpenExeConfiguration(typeof(BaseCommunicator).Assembly.Location).AppSettings.Settings;
            CipherMode = Settings["cipherMode"].Value;
            Loggerpath = Settings["loggerPath"].Value;
        }

        /// <summary>
        /// With append false the file is overwritten, keeping only this line.
        /// </summary>
        protected void Logger(string text, string path, bool append) {
            lock (loggerLock) {
                using (StreamWriter writer = new StreamWriter(path, append)) {
                    // The stamp is local time with milliseconds, for example "2026-11-15
                    // 10:00:00.123 text".
                    writer.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + text);
                }
            }
        }

        /// <summary>
        /// The header is created here and filled by the derived class, which knows the concrete
        /// type T of its interface version.
        /// </summary>
        protected T GetHeaderType<T>(string requestId) where T : new() {
            T header = new T();
            FillHeaderType(header, requestId);
            return header;
        }

        protected T GetUserHeaderType<T>(string login, string taxNumber, string password, string requestSignature) where T : new() {
            T user = new T();
            FillUserHeaderType(user, login, taxNumber, password, requestSignature);
            return user;
        }

        protected T GetSoftwareType<T>(string softwareId) where T : new() {
            T software = new T();
            FillSoftwareType(software, softwareId);
            return software;
        }

        protected abstract void FillHeaderType<T>(T header, string requestId);

        protected abstract void FillUserHeaderType<T>(T user, string login, string taxNumber, string password, string requestSignature);

        protected abstract void FillSoftwareType<T>(T softwareType, string softwareId);

        public string GenerateSHA512Hash(string text) {
            // The result is uppercase hex, 128 characters for the 64-byte digest.
            return Convert.ToHexString(SHA512.HashData(Encoding.UTF8.GetBytes(text)));
        }

        public string GenerateSHA3_512Hash(string text) {
            // SHA3_512.HashData throws PlatformNotSupportedException where the operating system's
            // crypto library has no SHA3.
            return Convert.ToHexString(SHA3_512.HashData(Encoding.UTF8.GetBytes(text)));
        }

        public abstract string GenerateRequestSignature(string requestId, DateTime timestamp, string xmlSignkey);

        public abstract string GenerateRequestSignature(string requestId, DateTime timestamp, string xmlSignkey, string[] invoiceElements);

        /// <summary>
        /// Lets a derived class replace a response object, such as a token exchange response by
        /// one that carries the decoded token.
        /// </summary>
        protected virtual void DecodeTokenExchangeResponse(ref object responseObj, string exchangeKey) {
        }

        /// <summary>
        /// POSTs the request to uri + operation and returns the answer (TResponse, or TError /
        /// TException for a refusal) serialized back to XML text.
        /// </summary>
        protected string SendRequest<TRequest, TResponse, TException, TError>(string uri, string operation, TRequest request, string exchangeKey) {
            MemoryStream requestXml = new MemoryStream();
            // UTF8Encoding(false) writes no byte order mark, matching the utf-8 charset declared
            // for the content.
            using (XmlWriter writer = XmlWriter.Create(requestXml, new XmlWriterSettings { Encoding = new UTF8Encoding(false) })) {
                new XmlSerializer(typeof(TRequest)).Serialize(writer, request);
            }
            HttpContent content = new ByteArrayContent(requestXml.ToArray());
            content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/xml") { CharSet = "utf-8" };

            object responseObj = null;
            // The asynchronous calls are blocked on, so the calling thread waits for the whole
            // exchange.
            using (HttpResponseMessage response = httpClient.PostAsync(uri + operation, content).GetAwaiter().GetResult()) {
                string body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                // A success status is read only as TResponse. Any other status is tried as TError
                // first and then as TException.
                Type[] answerTypes = response.IsSuccessStatusCode ? new[] { typeof(TResponse) } : new[] { typeof(TError), typeof(TException) };
                foreach (Type answerType in answerTypes) {
                    XmlSerializer serializer = new XmlSerializer(answerType);
                    // Each candidate type reads the body from the start with its own reader;
                    // CanDeserialize checks whether the root element matches that type.
                    using (XmlReader reader = XmlReader.Create(new StringReader(body))) {
                        if (serializer.CanDeserialize(reader)) {
                            responseObj = serializer.Deserialize(reader);
                            break;
                        }
                    }
                }
                // Thrown both for a refusal in an unknown shape and for a success status whose
                // body is not a TResponse, with the raw body in the message.
                if (responseObj == null) {
                    throw new InvalidOperationException("HTTP " + (int)response.StatusCode + " from " + uri + operation + ": " + body);
                }
            }

            // Called for every operation, not only the token exchange; the base version leaves the
            // object unchanged.
            DecodeTokenExchangeResponse(ref responseObj, exchangeKey);

            StringWriter responseXml = new StringWriter();
            // Serializing by the runtime type keeps a replaced object's own shape. Writing to a
            // StringWriter declares the encoding as utf-16 in the returned text.
            new XmlSerializer(responseObj.GetType()).Serialize(responseXml, responseObj);
            return responseXml.ToString();
        }
    }
}
