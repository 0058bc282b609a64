using Newtonsoft.Json;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Threading.Tasks;

namespace PriveNia
{
    /// <summary>
    /// Network helpers. The page calls log errors and return an empty string or null, while the FTP
    /// upload and the stream and file uploads rethrow.
    /// </summary>
    public class Utils
    {
        #region Public Properties

        // Un'unica istanza del Web Client
        private static readonly HttpClient cHttpClient = new HttpClient()
        {
            Timeout = TimeSpan.FromMinutes(10)
        };

        // URL del server FTP per ftpUploadAsync
        public static string ftpUrl = "ftp://files.example/httpdocs/uploads/";

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Uses a 100 ms timeout. Any failure, including an exception, returns false.
        /// </summary>
        public static bool pingAddress(string target)
        {
            bool fatto = false;
            Ping pingSender = new Ping();
            try
            {
                PingReply reply = pingSender.Send(target, 100);
                if (reply.Status == IPStatus.Success)
                {
                    fatto = true;
                }
            }
            catch (Exception exc)
            {
                Log.Instance.Error($"EXC in pingAddress: {Environment.NewLine}{exc}");
            }
            return fatto;
        }
        /// <summary>
        /// Recupero indirizzo IP pc
        /// </summary>
        /// <returns></returns>
        public static string GetIP()
        {
            // Takes the first interface that has an IPv4 address. Within that interface the last
            // IPv4 address listed wins. Returns empty when none is found.
            NetworkInterface[] networkInterface = NetworkInterface.GetAllNetworkInterfaces();
            string ritorno = String.Empty;
            try
            {
                foreach (NetworkInterface ni in networkInterface)
                {
                    if (ritorno == String.Empty)
                    {
                        IPInterfaceProperties ip = ni.GetIPProperties();
                        foreach (var unicast in ip.UnicastAddresses)
                        {
                            if (unicast.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                            {
                                ritorno = unicast.Address.ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Log.Instance.Error($"EXC in GetIP: {Environment.NewLine}{exc}");
            }

            return ritorno;
        }
        /// <summary>
        /// Recupero MAC Address del pc HMI
        /// </summary>
        /// <returns>Restituisce Id Univoco calcolato su MAC Address (minuscolo)</returns>
        public static string GetMACAddress()
        {
            // Uses the first interface whose physical address is not empty.
            NetworkInterface[] networkInterface = NetworkInterface.GetAllNetworkInterfaces();
            string ritorno = String.Empty;
            try
            {
                foreach (NetworkInterface ni in networkInterface)
                {
                    if (ritorno == String.Empty)
                    {
                        IPInterfaceProperties ip = ni.GetIPProperties();

                        // Each byte becomes two uppercase hex digits, joined with colons. Example:
                        // 00:1A:2B:3C:4D:5E.
                        string input = string.Join(":", ni.GetPhysicalAddress().GetAddressBytes().Select(z => z.ToString("X2")).ToArray());
                        ritorno = input;
                    }
                }
            }
            catch (Exception exc)
            {
                Log.Instance.Error($"EXC in GetMACAddress: {Environment.NewLine}{exc}");
            }
            return ritorno;
        }

        public static async Task<string> getPageAsync(string pageURL)
        {
            // pulisco url esclusi eventuali codici sensibili
            string currUrl = pageURL;
            // Only the logged copy is truncated. For "…?id=3&token=abc" the log shows "…?id=3&",
            // while the request still uses the full URL.
            if (currUrl.IndexOf("token") >= 0)
            {
                currUrl = currUrl.Substring(0, currUrl.IndexOf("token"));
            }
            Log.Instance.Info($"[getPageAsync]: Calling URL: {currUrl}");
            string answ = "";
            try
            {
                // No status check is made, so an error status still returns its body. Only an
                // exception gives "".
                using (var response = await cHttpClient.GetAsync(pageURL))
                using (var content = response.Content)
                {
                    answ = await content.ReadAsStringAsync();
                }
            }
            catch (Exception exc)
            {
                Log.Instance.Error($"EXC in getPageAsync: {Environment.NewLine}{exc}");
            }
            return answ;
        }

        public static async Task<string> getPageAsync(string pageURL, string oauthToken)
        {
            Log.Instance.Info($"[getPageAsync]: Calling URL: {pageURL} | OAuth Token: OMISSIS");
            string answ = "";
            try
            {
                // Uses its own client so the Bearer header does not leak into the shared client.
                // The timeout is 2 minutes instead of 10.
                using (var client = new HttpClient { Timeout = TimeSpan.FromMinutes(2.00d) })
                {
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + oauthToken);
                    using (var response = await client.GetAsync(pageURL))
                    using (var content = response.Content)
                    {
                        answ = await content.ReadAsStringAsync();
                    }
                }
            }
            catch (Exception exc)
            {
                Log.Instance.Error($"EXC in getPageAsync: {Environment.NewLine}{exc}");
            }
            return answ;
        }

        public static async Task<string> putAsync(Uri reqUri, HttpContent callCont, string oauthToken)
        {
            Log.Instance.Info($"[putAsync]: Calling reqUri: {reqUri} | callCont Token: OMISSIS | callCont: {callCont}");
            string answ = "";
            try
            {
                using (var client = new HttpClient { Timeout = TimeSpan.FromMinutes(2.00d) })
                {
                    // With an empty token no Authorization header is sent.
                    if (oauthToken != "")
                    {
                        client.DefaultRequestHeaders.Add("Authorization", "Bearer " + oauthToken);
                    }
                    using (var response = await client.PutAsync(reqUri, callCont))
                    {
                        // Only 204 gives "204". Any other status, including 200, returns "".
                        if (response.StatusCode == System.Net.HttpStatusCode.NoContent)
                            answ = "204";
                    }
                }
            }
            catch (Exception exc)
            {
                Log.Instance.Error($"EXC in putAsync: {Environment.NewLine}{exc}");
            }
            return answ;
        }

        public static async Task<Image> getImageAsync(string pageURL, string imagePath)
        {
            Log.Instance.Info($"[getImageAsync]: Calling URL: {pageURL} | imagePath: {imagePath}");
            Image answ = null;
            try
            {
                // The whole path is escaped, so "/" becomes "%2F". For example, "users/a.png" is
                // sent as "users%2Fa.png?alt=media".
                string imgEncoded = Uri.EscapeDataString(imagePath);
                string fullImgPath = $"{pageURL}{imgEncoded}?alt=media";
                // GetStreamAsync throws on a non-success status, so a missing image returns null.
                using (var response = await cHttpClient.GetStreamAsync(fullImgPath))
                {
                    MemoryStream memoryStream = new MemoryStream();
                    await response.CopyToAsync(memoryStream);
                    memoryStream.Position = 0;
                    // The stream is not disposed because the returned Image keeps reading from it.
                    answ = Image.FromStream(memoryStream);
                }
            }
            catch (Exception exc)
            {
                Log.Instance.Error($"EXC in getImageAsync: {Environment.NewLine}{exc}");
            }

            return answ;
        }

        public static async Task<string> postUriAsync(Uri reqUri, HttpContent callCont)
        {
            Log.Instance.Info($"[postUriAsync]: Calling reqUri: {reqUri} | callCont: {callCont}");
            string response = string.Empty;

            try
            {
                // The body is returned whatever the status. Only an exception gives "".
                var result = await cHttpClient.PostAsync(reqUri, callCont);
                response = await result.Content.ReadAsStringAsync();
            }
            catch (Exception exc)
            {
                Log.Instance.Error($"EXC in getImageAsync: {Environment.NewLine}{exc}");
            }

            return response;
        }

        public static async Task<string> ftpUploadAsync(string machineId, string fileName, string localFileName)
        {
            string remoteFtpPath = ftpUrl;
            Log.Instance.Info($"[ftpUploadAsync]: Calling FTP: {remoteFtpPath} | Remote Path {machineId} | local file name: {localFileName}");
            GatewayPayload rispo = new GatewayPayload() { success = false };
            string answ = "";
            try
            {
                // provo a spostarmi sempre in async...
                await Task.Run(() =>
                {
                    var client = new ftp(remoteFtpPath, "<FTP_USER>", "<FTP_PASSWORD>");

                    // creo le sottodir...
                    DateTime now = DateTime.Now;
                    // The folders are created one level at a time: yyyyMMdd, then machineId, then
                    // HHmmss.
                    client.createDirectory($"{now.ToString("yyyyMMdd")}");
                    client.createDirectory($"{now.ToString("yyyyMMdd")}/{machineId}");
                    client.createDirectory($"{now.ToString("yyyyMMdd")}/{machineId}/{now.ToString("HHmmss")}");

                    // upload to this sub folder the local file
                    string remoteFileDest = $"{now.ToString("yyyyMMdd")}/{machineId}/{now.ToString("HHmmss")}/{fileName}";
                    client.upload(remoteFileDest, localFileName);

                    // The key is the remote relative path, for example
                    // "yyyyMMdd/M1/HHmmss/file.zip". The link is that key under the public uploads
                    // URL. The expiry is a fixed label.
                    rispo = new GatewayPayload()
                    {
                        expiry = "2 days",
                        link = ("http://files.example/uploads/" + remoteFileDest),
                        key = remoteFileDest,
                        error = "",
                        success = true
                    };
                });
            }
            catch (Exception exc)
            {
                Log.Instance.Error($"EXC in uploadAsync: {Environment.NewLine}{exc}");
                // The exception is rethrown. The GatewayPayload is only serialised when the whole
                // upload succeeds.
                throw;
            }

            answ = JsonConvert.SerializeObject(rispo);
            return answ;
        }

        /// <summary>
        /// Upload metodo alternativo con file stream
        /// </summary>
        /// <param name="pageUrl"></param>
        /// <param name="fileName"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static async Task<string> uploadAsync(string pageUrl, string fileName, string filePath)
        {
            Log.Instance.Info($"[uploadAsync]: Calling pageUrl: {pageUrl} | fileName: {fileName}");
            string answ = "";
            // The file is opened outside the try, so a missing file throws without being logged.
            using (FileStream fStream = File.OpenRead(filePath))
            {
                try
                {
                    // The boundary includes the current time, so it differs from one call to the
                    // next.
                    using (var content = new MultipartFormDataContent("Upload----" + DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture)))
                    {
                        content.Add(new StreamContent(fStream), "file", fileName);

                        using (var message = await cHttpClient.PostAsync(pageUrl, content))
                        {
                            answ = await message.Content.ReadAsStringAsync();
                        }
                    }
                }
                catch (Exception exc)
                {
                    Log.Instance.Error($"EXC in uploadAsync: {Environment.NewLine}{exc}");
                    // Errors are rethrown after logging. Callers must catch them.
                    throw;
                }
            }

            return answ;
        }

        /// <summary>
        /// Upload metodo alternativo con memory stream
        /// </summary>
        /// <param name="pageUrl"></param>
        /// <param name="fileName"></param>
        /// <param name="mStream"></param>
        /// <returns></returns>
        public static async Task<string> uploadAsync(string pageUrl, string fileName, MemoryStream mStream)
        {
            Log.Instance.Info($"[uploadAsync]: Calling pageUrl: {pageUrl} | fileName: {fileName}");
            string answ = "";
            try
            {
                using (var content = new MultipartFormDataContent("Upload----" + DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture)))
                {
                    // StreamContent sends from the stream's current position. Disposing the
                    // multipart content also disposes mStream, so callers must not reuse it
                    // afterwards.
                    content.Add(new StreamContent(mStream), "file", fileName);
                    using (var message = await cHttpClient.PostAsync(pageUrl, content))
                    {
                        answ = await message.Content.ReadAsStringAsync();
                    }
                }
            }
            catch (Exception exc)
            {
                Log.Instance.Error($"EXC in uploadAsync: {Environment.NewLine}{exc}");
                throw;
            }

            return answ;
        }

        /// <summary>
        /// Upload variante, con byte array
        /// </summary>
        /// <param name="pageUrl"></param>
        /// <param name="fileName"></param>
        /// <param name="fileContent"></param>
        /// <returns></returns>
        public static async Task<string> uploadAsync(string pageUrl, string fileName, byte[] fileContent)
        {
            Log.Instance.Info($"[uploadAsync]: Calling pageUrl: {pageUrl} | fileName: {fileName}");
            string answ = "";
            try
            {
                // Uses its own client because the timeout and the response buffer limit differ
                // from the shared client.
                using (var client = new HttpClient())
                {
                    // timeout aumentato a 15 minuti x file più grossi
                    TimeSpan ts = new TimeSpan(0, 15, 0);
                    client.Timeout = ts;
                    // The response may be at most the file size plus 1024 bytes. A 10,000-byte
                    // file allows an 11,024-byte response.
                    client.MaxResponseContentBufferSize = (fileContent.Length + 1024);
                    using (var content = new MultipartFormDataContent("Upload----" + DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture)))
                    {
                        content.Add(new StreamContent(new MemoryStream(fileContent)), "file", fileName);
                        using (var message = await client.PostAsync(pageUrl, content))
                        {
                            answ = await message.Content.ReadAsStringAsync();
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Unlike the other uploadAsync overloads, errors are logged and swallowed, and ""
                // is returned.
                Log.Instance.Error($"EXC in uploadAsync: {Environment.NewLine}{exc}");
            }
            return answ;
        }

        #endregion Public Methods
    }
}
