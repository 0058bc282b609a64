using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using PriveNia;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 003_Source (PriveNia): memLayer on Redis (127.0.0.1:6379, started by .ci/run), MConnectClient against the cloud
    /// stand-in (stubs/MConnectServer, started here on a free port), Utils.ftpUploadAsync against Debian's pyftpdlib.
    /// </summary>
    public class PriveNiaTests : IDisposable
    {
        private const int Db = 2;
        /// <summary>
        /// Every instance gets its own key prefix, so one test's keys never meet another's, and
        /// Dispose can flush exactly this test's keys by that prefix.
        /// </summary>
        private readonly string module = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string workDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "privenia-" + Guid.NewGuid().ToString("N"))).FullName;
        /// <summary>
        /// The cloud server is built for each test instance, so every test starts with no users, no
        /// activation and no license.
        /// </summary>
        private readonly MConnectServer.MConnectServer cloud = new MConnectServer.MConnectServer(FreePort(), "ORG1");

        public PriveNiaTests()
        {
            cloud.Start();
        }

        public void Dispose()
        {
            cloud.Stop();
            // The pattern has no colon after the prefix, so it also removes the keys of
            // Store("other"), whose module is the prefix followed by "other".
            Store().redFlushKey(module + "*");
            Directory.Delete(workDir, true);
        }

        /// <summary>
        /// Port 0 lets the OS choose a free port. The listener is stopped again so that the caller
        /// can bind the same port.
        /// </summary>
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private memLayer Store(string suffix = "")
        {
            return new memLayer(new confParam { module = module + suffix, defaultDb = Db });
        }

        private async Task<MConnectClient> NewClient()
        {
            string conf = Path.Combine(workDir, "MConnect.yaml");
            // "{{0}}" and "{{1}}" come out as "{0}" and "{1}". The client fills them with the user
            // code and the machine ID, as the QR assertion in the activation test shows. The
            // doubled braces around MemoryLayer produce YAML inline mappings.
            File.WriteAllText(conf, $@"conf:
  MachineID: M001
  Client_ID: HMI-TEST
  BaseUrl: {cloud.Url}api
  WebAppUrl: {cloud.Url}deviceauth?user_code={{0}}&machineID={{1}}
  UploadUrl: {cloud.Url}storage-api/backups
  PingTarget: 127.0.0.1
  AliveTarget: {cloud.Url}health
  MemoryLayer: {{ Redis: {{ DbIndex: {Db}, ConnectionString: ""127.0.0.1:6379,abortConnect=false"", Module: {module} }} }}
");
            var client = new MConnectClient();
            await client.InitSDKAsync(conf, CancellationToken.None);
            return client;
        }

        /// <summary>The operator opens the QR code's page of the cloud web app, which authorises the machine.</summary>
        private class OperatorOpensQrCode : IProgress<Result>
        {
            public void Report(Result value)
            {
                // Only a pending activation that already has a user code opens the page. Reports
                // after authorisation, or without a code, do nothing, so the page is not requested
                // again.
                if (value.Payload is ActivationPayload auth && !auth.HasAuth && !string.IsNullOrEmpty(auth.UserCode))
                    new WebClient().DownloadString(auth.QrCode);
            }
        }

        private static async Task<Result> Enrol(MConnectClient client)
        {
            // One 60 s token bounds the activation and the enrolment together.
            var token = new CancellationTokenSource(TimeSpan.FromSeconds(60)).Token;
            await client.TryActivationAsync(token, new OperatorOpensQrCode());
            return await client.EnrollMachineAsync(token, null);
        }

        #region Redis store (memLayer)

        [Fact]
        public void Store_Values_WithAndWithoutTtl_AndCounters()
        {
            memLayer ml = Store();
            // This shows the key scheme: the module prefix, a colon, then the path with its
            // backslashes turned into underscores and the drive colon kept.
            Assert.Equal(module + ":C:_TALDAREN_bak", ml.redHash(@"C:\TALDAREN\bak"));
            Assert.True(ml.setRSV(ml.redHash("kept"), "uno"));
            Assert.True(ml.setRSV(ml.redHash("short"), "due", 1));
            Assert.Equal("due", ml.getRSV(ml.redHash("short")));
            Assert.Null(ml.getRSV(ml.redHash("never")));

            string cnt = ml.redHash("cnt");
            ml.setRCntI(cnt);
            Assert.Equal(2, ml.setRCntI(cnt));
            Assert.Equal(1, ml.setRCntD(cnt));
            Assert.Equal(1, ml.getRCnt(cnt));
            Assert.True(ml.resetRCnt(cnt));
            Assert.Equal(0, ml.getRCnt(cnt));

            // The short value has a 1 s TTL, and 1.5 s leaves a margin for the expiry to be
            // applied.
            Thread.Sleep(1500);
            Assert.Null(ml.getRSV(ml.redHash("short")));
            Assert.Equal("uno", ml.getRSV(ml.redHash("kept")));
        }

        [Fact]
        public void Store_Hashes_SavedReadAndExpired()
        {
            memLayer ml = Store();
            string hash = ml.redHash("hash"), shortHash = ml.redHash("shortHash");
            Assert.False(ml.redHashPresentSz(hash));
            ml.redSaveHashDict(hash, new Dictionary<string, string> { { "x", "1" }, { "y", "2" } });
            // Saving a second time merges: "y" is overwritten and "x" stays, as the assertion on
            // the whole dictionary checks.
            ml.redSaveHashList(hash, new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("y", "20") });
            ml.redSaveHash(shortHash, new[] { new KeyValuePair<string, string>("z", "3") }, 1);

            Assert.True(ml.redHashPresentSz(hash));
            Assert.Equal(new Dictionary<string, string> { { "x", "1" }, { "y", "20" } }, ml.redGetHashDict(hash));
            Assert.Equal("20", ml.redGetHashField(hash, "y"));
            Assert.Equal("3", ml.redGetHash(shortHash).Single().Value);
            Thread.Sleep(1500);
            Assert.False(ml.redHashPresentSz(shortHash));
        }

        [Fact]
        public void Store_Keys_CountedAndFlushed_InItsOwnDatabase()
        {
            memLayer ml = Store(), other = Store("other");
            ml.setRCntI(ml.redHash("a"));
            ml.setRCntI(ml.redHash("b"));
            ml.setRCntI(ml.redHash("b"));
            other.setRSV(other.redHash("k"), "v");

            // Only a and b are counted. The other store's keys start with the prefix plus "other",
            // which the colon in the pattern excludes.
            Assert.Equal(2, ml.redCountKey(module + ":*"));
            // This is a lower bound only, because the database may hold keys of other tests.
            Assert.True(ml.numRecRedis >= 3);
            List<KeyValuePair<string, int>> byValue = ml.redGetCounterByKey(module + ":*", memLayer.kvpOrderBy.ValDesc);
            Assert.Equal(new[] { ml.redHash("b"), ml.redHash("a") }, byValue.Select(k => k.Key));
            Assert.Equal(new[] { 2, 1 }, byValue.Select(k => k.Value));

            Assert.True(ml.redFlushKey(module + ":*"));
            Assert.Equal(0, ml.redCountKey(module + ":*"));
            Assert.Equal("v", other.getRSV(other.redHash("k")));
        }

        #endregion

        #region MConnectClient

        [Fact]
        public async Task Activation_WaitsForTheOperator_ThenEnrolment()
        {
            MConnectClient client = await NewClient();
            Assert.False(client.reqStatusUpd.IsAuth);

            // nobody opens the QR code: the activation keeps trying until cancelled
            Result waited = await client.TryActivationAsync(new CancellationTokenSource(TimeSpan.FromSeconds(2)).Token, null);
            Assert.False(waited.IsAuth);
            // nor is the enrolment, asked before the activation
            Task<Result> notYet = client.EnrollMachineAsync(new CancellationTokenSource(TimeSpan.FromSeconds(2)).Token, null);
            // WhenAny bounds the wait at 15 s, so an enrolment that never returns fails the test
            // instead of hanging it. Assert.Same checks that the enrolment finished first.
            Assert.Same(notYet, await Task.WhenAny(notYet, Task.Delay(TimeSpan.FromSeconds(15))));
            Assert.False(notYet.Result.IsHmiEnrolled);

            var token = new CancellationTokenSource(TimeSpan.FromSeconds(60)).Token;
            Result auth = await client.TryActivationAsync(token, new OperatorOpensQrCode());
            var authData = (ActivationPayload)auth.Payload;
            Assert.True(auth.IsAuth && authData.HasAuth);
            Assert.Equal($"{cloud.Url}deviceauth?user_code={authData.UserCode}&machineID=M001", authData.QrCode);

            Result enrol = await client.EnrollMachineAsync(token, null);
            Assert.True(enrol.IsHmiEnrolled && ((ActivationPayload)enrol.Payload).IsEnrolled);
            Assert.Equal("ORG1", client.organizationCode);

            // A fresh client on the same configuration reports authorised, enrolled and reachable
            // at start-up, without a new activation.
            Result restart = (await NewClient()).reqStatusUpd;
            Assert.True(restart.IsAuth && restart.IsHmiEnrolled && restart.CloudStatusOk);
        }

        [Fact]
        public async Task UserList_HasEveryCloudUser_AndKeepsTheImported()
        {
            for (int i = 1; i <= 7; i++)
                cloud.CreateUser("user" + i, "pwd" + i, "Nome" + i, "Cognome" + i, i == 1);
            MConnectClient client = await NewClient();
            await Enrol(client);

            Result res = await client.getUserListAsync();
            List<UserData> users = ((UserPayload)res.Payload).UserList;
            Assert.Equal("7 Users Found!", res.Payload.Message);
            Assert.Equal(Enumerable.Range(1, 7).Select(i => "user" + i), users.Select(u => u.Username));
            // Only user1 was created as an administrator.
            Assert.Equal(new[] { true, false }, users.Take(2).Select(u => u.IsAdmin));
            Assert.Equal(new[] { "Nome3", "Cognome3" }, new[] { users[2].Nome, users[2].Cognome });

            await client.setUserImported(SourceType.CLOUD, "user2");
            // Refreshing the list must not drop the imported mark set just before.
            await client.getUserListAsync();
            Result imported = await client.getUserImportedListAsync();
            Assert.Equal(new[] { "user2" }, ((UserPayload)imported.Payload).UserList.Select(u => u.Username));
        }

        [Fact]
        public async Task Login_Online_ThenOfflineFromTheCache()
        {
            cloud.CreateUser("mrossi", "Segreta1", "Mario", "Rossi");
            cloud.CreateUser("lbianchi", "Segreta2");
            MConnectClient client = await NewClient();
            await Enrol(client);

            Result online = await client.TryUserLogin("mrossi", "Segreta1");
            Assert.True(online.CloudStatusOk);
            Assert.Equal(UserReason.AllOk, online.Error.Reason);
            Assert.Equal("Mario", ((UserPayload)online.Payload).UserList.Single().Nome);
            // Passwords are case sensitive: only the first letter differs from the correct one.
            Result wrong = await client.TryUserLogin("mrossi", "segreta1");
            Assert.Equal(UserReason.PwdMismatch, wrong.Error.Reason);
            Assert.Null(wrong.Payload);
            Assert.Equal(UserReason.UserNotFound, (await client.TryUserLogin("nessuno", "x")).Error.Reason);

            // From here the cloud is down, so logins are answered from what the client kept of the
            // earlier online login.
            cloud.Stop();
            Result offline = await client.TryUserLogin("mrossi", "Segreta1");
            Assert.False(offline.CloudStatusOk);
            Assert.Equal(UserReason.AllOk, offline.Error.Reason);
            Assert.Equal("mrossi", ((UserPayload)offline.Payload).UserList.Single().Username);
            Assert.Equal(UserReason.PwdMismatch, (await client.TryUserLogin("mrossi", "Segreta2")).Error.Reason);
            // never logged in online: no password in the cache, no login
            Assert.Null((await client.TryUserLogin("lbianchi", "Segreta2")).Payload);
        }

        [Fact]
        public async Task License_IsNotActive_AndStaysSo()
        {
            MConnectClient client = await NewClient();
            var before = (LicensePayload)(await client.GetLicenseAsync()).Payload;
            Assert.Equal("License Not Found!", before.Message);
            Assert.False(before.Data.IsActive);

            await Enrol(client);
            var license = (LicensePayload)(await client.GetLicenseAsync()).Payload;
            Assert.False(license.Data.IsActive);
            Assert.Equal("No active license", license.Data.label);

            // With the cloud down, the license comes from the client's copy of the last answer.
            cloud.Stop();
            var cached = (LicensePayload)(await client.GetLicenseAsync()).Payload;
            Assert.False(cached.Data.IsActive);
            Assert.Equal("No active license", cached.Data.label);
        }

        [Fact]
        public async Task BackupUpload_StoresTheFileInTheCloud()
        {
            MConnectClient client = await NewClient();
            string file = Path.Combine(workDir, "Backup_M001.zip");
            byte[] data = Enumerable.Range(0, 3000).Select(i => (byte)(i % 256)).ToArray();
            File.WriteAllBytes(file, data);

            var named = (FilePayload)(await client.TryUpLoadFile(CancellationToken.None, null, file, "Backup PRESS-07.zip")).Payload;
            Assert.Equal("Upload Done!", named.Message);
            Assert.Equal("Backup PRESS-07.zip", named.uploadResults.result.filename);
            // The link returned by the upload serves back exactly the bytes that were sent.
            Assert.Equal(data, new WebClient().DownloadData(named.uploadResults.result.link));
            var unnamed = (FilePayload)(await client.TryUpLoadFile(CancellationToken.None, null, file)).Payload;
            // Without a name, the uploaded file keeps its local file name.
            Assert.Equal("Backup_M001.zip", unnamed.uploadResults.result.filename);

            await Assert.ThrowsAnyAsync<Exception>(() => client.TryUpLoadFile(CancellationToken.None, null, Path.Combine(workDir, "none.zip")));
        }

        #endregion

        [Fact]
        public async Task FtpUpload_IntoDateMachineTimeFolders()
        {
            string root = Directory.CreateDirectory(Path.Combine(workDir, "ftp")).FullName, file = Path.Combine(workDir, "Backup.zip");
            File.WriteAllBytes(file, Enumerable.Range(0, 3000).Select(i => (byte)(i % 251)).ToArray());
            int port = FreePort();
            // The pyftpdlib options bind to loopback on the chosen port; -w grants write
            // permission, -d sets the served root folder, and -u and -P set the login.
            var ftpInfo = new ProcessStartInfo("/usr/bin/python3", $"-m pyftpdlib -i 127.0.0.1 -p {port} -w -d {root} -u <FTP_USER> -P <FTP_PASSWORD>")
            { UseShellExecute = false, RedirectStandardError = true };
            using (Process ftpServer = Process.Start(ftpInfo))
            {
                try
                {
                    // This waits up to 50 × 100 ms = 5 s for the server to accept connections. If
                    // it never does, the uploads below fail.
                    for (int i = 0; i < 50 && !Listening(port); i++)
                        Thread.Sleep(100);
                    // ftpUrl is static, so it stays set for any later use of Utils in this
                    // process.
                    Utils.ftpUrl = $"ftp://127.0.0.1:{port}/";

                    var first = JsonConvert.DeserializeObject<GatewayPayload>(await Utils.ftpUploadAsync("M001", "Backup.zip", file));
                    var second = JsonConvert.DeserializeObject<GatewayPayload>(await Utils.ftpUploadAsync("M001", "Backup2.zip", file));
                    Assert.True(first.success && second.success);
                    // The key is a path relative to the FTP root: an eight-digit date folder, the
                    // machine ID, a six-digit time folder, then the file name.
                    Assert.Matches(@"^\d{8}/M001/\d{6}/Backup.zip$", first.key);
                    Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Path.Combine(root, first.key)));
                    // The two uploads use different names, so their keys differ even when both
                    // land in the same time folder.
                    Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Path.Combine(root, second.key)));

                    await Assert.ThrowsAnyAsync<Exception>(() => Utils.ftpUploadAsync("M001", "none.zip", Path.Combine(workDir, "none.zip")));
                }
                finally
                {
                    // Kill runs even when an assertion fails, so no FTP server outlives the test.
                    ftpServer.Kill();
                }
            }
        }

        private static bool Listening(int port)
        {
            try
            {
                // The connection succeeds only once the server listens; a refused connection
                // surfaces as a SocketException.
                using (var probe = new TcpClient("127.0.0.1", port))
                    return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
