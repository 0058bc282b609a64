// Stand-in of the MConnect cloud API (NOT the real service), for PriveNia.MConnectClient.
// A small HTTP server (HttpListener) on 127.0.0.1 for one organization. It keeps in memory what it is told:
// device codes and their approval on the device-auth page, the tokens it gave, enrolled machines, uploaded backups;
// users come from CreateUser (a user created in the cloud web app). Its licence endpoint always answers "not active".
// Routes (BaseUrl = http://127.0.0.1:PORT/api in the YAML conf given to InitSDKAsync):
//   GET  /health                                   alive check ("HELLO")
//   GET  /deviceauth?user_code=&machineID=         device-auth page (WebAppUrl): the operator approves the device
//   POST /api/oauth2/token | verification | refresh, GET /api/oauth2/clientinfo?access_token=
//   PUT|GET /clients/{org}/machines/{id}, GET /clients/{org}/machines/{id}/license, GET /clients/{org}/users?skip=&limit=
//   POST /api/{org}/auth/login, POST /storage-api/backups (multipart "file"), GET /storage-api/backups/{key}
// Run: mono MConnectServer.exe PORT [ORGANIZATION] [username:password ...]   (stop it with a signal)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MConnectServer
{
    public class MConnectServer
    {
        private class CloudUser { public string Id, Username, Password, Firstname, Lastname; public bool IsAdmin; }

        private readonly HttpListener listener = new HttpListener();
        private readonly object sync = new object();
        private readonly Dictionary<string, string[]> deviceCodes = new Dictionary<string, string[]>(); // device_code -> client_id, user_code
        private readonly HashSet<string> approvedUserCodes = new HashSet<string>();
        private readonly Dictionary<string, string> accessTokens = new Dictionary<string, string>();  // token -> client_id
        private readonly Dictionary<string, string> refreshTokens = new Dictionary<string, string>(); // token -> client_id
        private readonly Dictionary<string, JObject> machines = new Dictionary<string, JObject>();      // machine id -> data
        private readonly List<CloudUser> users = new List<CloudUser>();
        private readonly Dictionary<string, byte[]> backups = new Dictionary<string, byte[]>();

        public string Url { get; }
        public string Organization { get; }

        public MConnectServer(int port, string organization = "ORG1")
        {
            Url = $"http://127.0.0.1:{port}/";
            Organization = organization;
            listener.Prefixes.Add(Url);
        }

        /// <summary>A user created in the cloud web app of the organization (no image).</summary>
        public void CreateUser(string username, string password, string firstname = "", string lastname = "", bool isAdmin = false)
        {
            lock (sync)
                users.Add(new CloudUser { Id = Guid.NewGuid().ToString("N"), Username = username, Password = password, Firstname = firstname, Lastname = lastname, IsAdmin = isAdmin });
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try { var ctx = listener.GetContext(); ThreadPool.QueueUserWorkItem(_ => Handle(ctx)); }
                    catch (Exception) { }
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        public static void Main(string[] args)
        {
            var server = new MConnectServer(int.Parse(args[0]), args.Length > 1 ? args[1] : "ORG1");
            foreach (string user in args.Skip(2))
            {
                string[] parts = user.Split(new[] { ':' }, 2);
                server.CreateUser(parts[0], parts[1]);
            }
            server.Start();
            Console.WriteLine($"MConnect cloud stand-in on {server.Url} (organization {server.Organization})");
            Thread.Sleep(Timeout.Infinite);
        }

        private void Handle(HttpListenerContext ctx)
        {
            int status = 200;
            object reply;
            try
            {
                lock (sync)
                    reply = Route(ctx.Request, ref status);
            }
            catch (Exception exc)
            {
                status = 500;
                reply = new { status = "Error", statusCode = 500, message = exc.Message };
            }
            byte[] body = reply as byte[] ?? Encoding.UTF8.GetBytes(reply as string ?? JsonConvert.SerializeObject(reply));
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = reply is byte[] ? "application/octet-stream" : reply is string ? "text/plain" : "application/json";
            if (status != 204)
                ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }

        private object Route(HttpListenerRequest req, ref int status)
        {
            string[] seg = Uri.UnescapeDataString(req.Url.AbsolutePath).Trim('/').Split('/');
            string path = string.Join("/", seg);
            string verb = req.HttpMethod;
            byte[] raw;
            using (var ms = new MemoryStream()) { req.InputStream.CopyTo(ms); raw = ms.ToArray(); }
            JObject json = raw.Length > 0 && (req.ContentType ?? "").StartsWith("application/json") ? JObject.Parse(Encoding.UTF8.GetString(raw)) : new JObject();
            string bearer = (req.Headers["Authorization"] ?? "").Replace("Bearer ", "");
            bool authorised = accessTokens.ContainsKey(bearer);

            if (verb == "GET" && path == "health")
                return "HELLO from MConnect";
            if (verb == "GET" && path == "deviceauth")
            {
                string userCode = req.QueryString["user_code"];
                if (!deviceCodes.Values.Any(d => d[1] == userCode)) { status = 404; return "Unknown user code"; }
                approvedUserCodes.Add(userCode);
                return $"Machine {req.QueryString["machineID"]} authorised for {Organization}";
            }
            if (verb == "POST" && path == "api/oauth2/token")
            {
                string deviceCode = Guid.NewGuid().ToString("N"), userCode = deviceCode.Substring(0, 8).ToUpperInvariant();
                deviceCodes[deviceCode] = new[] { (string)json["client_id"], userCode };
                return new { device_code = deviceCode, user_code = userCode, verification_uri = Url + "deviceauth", expires_in = 600, interval = 1 };
            }
            if (verb == "POST" && path == "api/oauth2/verification")
            {
                string deviceCode = (string)json["device_code"] ?? "";
                if (!deviceCodes.TryGetValue(deviceCode, out string[] device) || device[0] != (string)json["client_id"])
                    return new { error = "invalid_grant" };
                if (!approvedUserCodes.Remove(device[1]))
                    return new { error = "authorization_pending" };
                deviceCodes.Remove(deviceCode);
                return NewTokens(device[0]);
            }
            if (verb == "POST" && path == "api/oauth2/refresh")
            {
                string refresh = (string)json["refresh_token"] ?? "";
                if (!refreshTokens.TryGetValue(refresh, out string clientId))
                    return new { error = "Refresh Token not Valid" };
                refreshTokens.Remove(refresh);
                foreach (var old in accessTokens.Where(t => t.Value == clientId).ToList())
                    accessTokens.Remove(old.Key);
                return NewTokens(clientId);
            }
            if (verb == "GET" && path == "api/oauth2/clientinfo")
            {
                if (!accessTokens.TryGetValue(req.QueryString["access_token"] ?? "", out string clientId))
                    return new { error = "Access Token not Valid" };
                return new { client_id = clientId, organization_code = Organization };
            }
            if (seg.Length == 4 && seg[0] == "api" && seg[2] == "auth" && seg[3] == "login" && verb == "POST")
                return Login(seg[1], (string)json["Username"], (string)json["Password"], ref status);
            if (path == "storage-api/backups" && verb == "POST")
                return StoreBackup(req.ContentType, raw);
            if (seg.Length > 2 && seg[0] == "storage-api" && seg[1] == "backups" && verb == "GET")
            {
                if (backups.TryGetValue(string.Join("/", seg.Skip(2)), out byte[] file)) return file;
                status = 404; return "Unknown backup";
            }
            if (seg.Length >= 3 && seg[0] == "clients")
            {
                if (!authorised) { status = 401; return Answer(401, "Unauthorized", null); }
                if (!string.Equals(seg[1], Organization, StringComparison.OrdinalIgnoreCase)) { status = 404; return Answer(404, "Organization not found", null); }
                if (seg.Length == 3 && seg[2] == "users" && verb == "GET")
                    return Users(int.Parse(req.QueryString["skip"] ?? "0"), int.Parse(req.QueryString["limit"] ?? "0"));
                if (seg.Length >= 4 && seg[2] == "machines")
                    return Machine(seg[3], seg.Length == 5 ? seg[4] : "", verb, ref status);
            }
            status = 404;
            return Answer(404, "Not found: " + verb + " " + path, null);
        }

        private object NewTokens(string clientId)
        {
            string access = Guid.NewGuid().ToString("N"), refresh = Guid.NewGuid().ToString("N");
            accessTokens[access] = clientId;
            refreshTokens[refresh] = clientId;
            return new { access_token = access, refresh_token = refresh, token_type = "Bearer", expires = 3600 };
        }

        private static object Answer(int statusCode, string message, object result)
        {
            return new { status = statusCode == 200 ? "Ok" : "Error", statusCode, message, result };
        }

        private object UserData(CloudUser u)
        {
            return new
            {
                IsActive = true, u.IsAdmin, Role_Ids = new object[0], Machine_Group_Ids = new object[0], u.Username,
                Email = u.Username + "@" + Organization.ToLowerInvariant() + ".example", u.Firstname, u.Lastname,
                OrganizationCode = Organization, u.Id, Language = "it", Image_Url = ""
            };
        }

        private object Users(int skip, int limit)
        {
            var page = users.Skip(skip).Take(limit).Select(UserData).ToList();
            return new { count = page.Count, total = users.Count, status = "Ok", statusCode = 200, message = "", result = page };
        }

        private object Login(string org, string username, string password, ref int status)
        {
            CloudUser user = users.FirstOrDefault(u => u.Username == username);
            if (!string.Equals(org, Organization, StringComparison.OrdinalIgnoreCase) || user == null)
            {
                status = 404;
                return Answer(404, "User not found", new { error = "User not found", url = "", label = "" });
            }
            if (user.Password != password)
            {
                status = 400;
                return Answer(400, "Invalid password", new { error = "Invalid password", url = "", label = "" });
            }
            return Answer(200, "Login done", new { user = UserData(user), token = Guid.NewGuid().ToString("N"), refreshToken = Guid.NewGuid().ToString("N") });
        }

        private object Machine(string machineId, string sub, string verb, ref int status)
        {
            if (sub == "" && verb == "PUT")
            {
                if (!machines.ContainsKey(machineId))
                    machines[machineId] = JObject.FromObject(new
                    {
                        OrganizationCode = Organization, Device = new { Device_Id = machineId, AuthProvider = "MConnect" },
                        Machine_Serial = machineId, Id = Guid.NewGuid().ToString("N"), Created_at = DateTime.UtcNow.ToString("o")
                    });
                status = 204;
                return "";
            }
            if (!machines.TryGetValue(machineId, out JObject machine))
            {
                status = 404;
                return Answer(404, "Machine not enrolled", null);
            }
            if (sub == "" && verb == "GET")
                return Answer(200, "", machine);
            if (sub == "license" && verb == "GET")
                return Answer(200, "License not active", new { error = "", url = "", label = "No active license", IsActive = false, currentPeriod = (object)null });
            status = 404;
            return Answer(404, "Not found", null);
        }

        private object StoreBackup(string contentType, byte[] raw)
        {
            // multipart/form-data: the part named "file", with its filename
            string boundary = "--" + Regex.Match(contentType ?? "", "boundary=\"?([^\"]+)\"?").Groups[1].Value;
            string text = Encoding.GetEncoding("ISO-8859-1").GetString(raw);
            foreach (string part in text.Split(new[] { boundary }, StringSplitOptions.None))
            {
                int headEnd = part.IndexOf("\r\n\r\n");
                if (headEnd < 0) continue;
                string head = part.Substring(0, headEnd);
                Match name = Regex.Match(head, "[;:]\\s*name=\"?([^\";\r\n]*)\"?");
                Match fileName = Regex.Match(head, ";\\s*filename=\"?([^\";\r\n]*)\"?");
                if (name.Groups[1].Value != "file" || !fileName.Success) continue;
                string content = part.Substring(headEnd + 4, part.Length - headEnd - 4 - 2); // less the CRLF before the boundary
                string key = $"{backups.Count + 1}/{fileName.Groups[1].Value}";
                backups[key] = Encoding.GetEncoding("ISO-8859-1").GetBytes(content);
                return new { success = true, key, link = Url + "storage-api/backups/" + string.Join("/", key.Split('/').Select(Uri.EscapeDataString)), expiry = "2 days", error = "" };
            }
            return new { success = false, key = "", link = "", expiry = "", error = "No file in the upload" };
        }
    }
}
