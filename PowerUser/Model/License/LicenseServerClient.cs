using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PuCommon.Model.Logging;

namespace PowerUser.Model.License
{
    /// <summary>
    /// Asks the licence server whether a licence key is valid. Any answer but an explicit acceptance is a refusal:
    /// a server that can't be reached, an error or an unreadable answer refuse the key.
    /// </summary>
    public sealed class LicenseServerClient
    {
        private const int TIMEOUT_MILLISECONDS = 5000;

        private readonly string _serverAddress;

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseServerClient"/> class.
        /// </summary>
        /// <param name="serverAddress">The address of the licence server (a user setting).</param>
        public LicenseServerClient(string serverAddress)
        {
            _serverAddress = serverAddress;
        }

        /// <summary>
        /// Asks the server to validate a licence key.
        /// </summary>
        /// <param name="licenseKey">The licence key (empty when the user entered none).</param>
        /// <param name="version">The Power-user version.</param>
        /// <param name="application">The application (Excel, Word).</param>
        /// <returns>True only if the server accepted the key.</returns>
        public bool Validate(string licenseKey, string version, string application)
        {
            try
            {
                Uri uri = new Uri(new Uri(_serverAddress), "api/license/validate");
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
                request.Method = "POST";
                request.ContentType = "application/json";
                request.Timeout = TIMEOUT_MILLISECONDS;
                byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new
                {
                    key = licenseKey ?? string.Empty,
                    version,
                    application,
                    machine = Environment.MachineName,
                    user = Environment.UserName
                }));
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream() ?? Stream.Null))
                {
                    JObject answer = JObject.Parse(reader.ReadToEnd());
                    bool isValid = response.StatusCode == HttpStatusCode.OK && answer.Value<bool?>("valid") == true;
                    LogHelper.Information($"Licence server {uri}: the key is {(isValid ? "accepted" : "refused")}");
                    return isValid;
                }
            }
            catch (Exception exception) when (exception is WebException || exception is UriFormatException || exception is JsonException || exception is IOException || exception is InvalidCastException)
            {
                LogHelper.Warning($"Licence server '{_serverAddress}' refused the licence: {exception.Message}");
                return false;
            }
        }
    }
}
