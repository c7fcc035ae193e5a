// Stand-in for the Adyen .NET API library: client configuration (Adyen.Config, Adyen.Client) and the
// local Terminal API service (Adyen.Service.TerminalLocalApi), which posts encrypted messages to the
// terminal at the URL the user set and decrypts its answer.
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Adyen.ApiSerialization;
using Adyen.Model.TerminalApi;
using Adyen.Security;

namespace Adyen
{
    public class Config
    {
        public Model.Environment Environment { get; set; }

        /// <summary>
        /// The terminal's Terminal API URL; messages are posted to it as given.
        /// </summary>
        public string LocalTerminalApiEndpoint { get; set; }
    }

    public class Client
    {
        private static readonly HttpClient httpClient = new HttpClient();

        public Client(Config config)
        {
            Config = config;
        }

        public Config Config { get; }

        /// <summary>
        /// Posts a JSON body and returns the body of the answer; throws HttpRequestException when
        /// the terminal can't be reached or answers with an error status.
        /// </summary>
        internal async Task<string> PostAsync(string url, string json, CancellationToken cancellationToken)
        {
            using (var content = new StringContent(json, Encoding.UTF8, "application/json"))
            using (HttpResponseMessage response = await httpClient.PostAsync(url, content, cancellationToken).ConfigureAwait(false))
            {
                response.EnsureSuccessStatusCode();
                return await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
            }
        }
    }
}

namespace Adyen.Service
{
    public class TerminalLocalApi
    {
        private readonly Client client;

        public TerminalLocalApi(Client client)
        {
            this.client = client;
        }

        /// <summary>
        /// Encrypts the message with the credentials, posts it to the local terminal and returns
        /// the decrypted answer; null when the terminal answers with an empty body (as it does to an
        /// abort). An answer the terminal sends unencrypted (a rejection) is read as it is.
        /// </summary>
        public async Task<SaleToPOIResponse> TerminalRequestAsync(SaleToPOIMessage saleToPoiRequest, EncryptionCredentialDetails encryptionCredentialDetails, CancellationToken cancellationToken = default)
        {
            var serializer = new SaleToPoiMessageSerializer();
            var encryptor = new SaleToPoiMessageSecuredEncryptor();

            SaleToPoiMessageSecured secured = encryptor.Encrypt(serializer.Serialize(saleToPoiRequest), saleToPoiRequest.MessageHeader, encryptionCredentialDetails);
            string answer = await client.PostAsync(client.Config.LocalTerminalApiEndpoint, serializer.Serialize(secured), cancellationToken).ConfigureAwait(false);
            if (string.IsNullOrWhiteSpace(answer))
            {
                return null;
            }

            SaleToPoiMessageSecured securedAnswer = serializer.DeserializeSecured(answer);
            return serializer.Deserialize(securedAnswer == null ? answer : encryptor.Decrypt(securedAnswer, encryptionCredentialDetails));
        }
    }
}
