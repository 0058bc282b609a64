/*
 * Drives a device's link to a cloud service: a device-code OAuth exchange (a token request, then
 * polled verification), machine enrollment, a cloud-to-local user list sync, user login with an
 * offline fallback against locally stored password hashes, license lookup and backup file upload.
 * Nearly all state lives in JSON-serialised properties whose getters and setters go through ML:
 * the shared request status, the tokens, the cached users and the license. Most of those getters
 * swallow any failure and return a new default object. InitSDKAsync must run first, since it
 * parses the YAML configuration, rebuilds ML and stores an initial status; TryActivationAsync must
 * then set IsAuth before EnrollMachineAsync can make progress. Cloud calls are gated on the pingOk
 * and cloudOk flags that checkConnStatus sets, and the async methods run blocking waits inside
 * Task.Run, each reading the shared Result through reqStatus, changing it and writing it back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;


using Newtonsoft.Json;
using YamlDotNet.RepresentationModel;

namespace PriveNia
{
    public class MConnectClient
    {
        /// <summary>
        /// Every persisted property below reads and writes through this object. The constructor
        /// builds it from default parameters so the properties work before configuration, and
        /// parseConfFile replaces it with one built from the YAML values.
        /// </summary>
        protected memLayer ML;
        /// <summary>
        /// Stays null until parseConfFile succeeds; forceRedisFlush reads module and defaultDb from
        /// it, so InitSDKAsync has to run before any flush.
        /// </summary>
        protected confParam _currParam;
        /// <summary>
        /// Loaded from the MachineID key of the configuration and used in the enroll URL, the
        /// license URL and the QR code link built by tryAuthorize.
        /// </summary>
        public string MachineID;
        /// <summary>
        /// Loaded from the Client_ID key and sent as client_id in the bodies of both the token
        /// request and the verification request.
        /// </summary>
        protected string ClientID;

        /// <summary>
        /// Only checkConnStatus assigns these two flags, and every cloud call tests both of them.
        /// They therefore describe the outcome of the most recent connectivity check, not the
        /// present state of the network.
        /// </summary>
        protected bool pingOk = false;
        protected bool cloudOk = false;
        /// <summary>
        /// Delay in milliseconds used by doVerificationStep while authorisation is still pending;
        /// doTokenStep overwrites it with 1000 times the server's interval, so an interval of 5
        /// gives 5000.
        /// </summary>
        protected int waitRecall = 1000;
        protected DateTime lastRedSrvCheck;
        /// <summary>
        /// Changed only by checkRedisAlive. setWatchdog, tokenDone, verificationDone and
        /// tryAuthorize all read it, so it lags behind the real connection until the next check.
        /// </summary>
        public bool redServAlive;



        /// <summary>
        /// Format string in which {0} is replaced by the user code and {1} by MachineID, giving the
        /// QrCode that tryAuthorize returns. parseConfFile overwrites this and the following
        /// endpoint defaults.
        /// </summary>
        protected string WebAppUrl = "https://smart.cloudhub.example/deviceauth?user_code={0}&machineID={1}";
        /// <summary>
        /// Paths are appended to this value starting with "/". pageUrlCheckEnroll removes a
        /// trailing "/api" from it, while userListMConnect and GetLicenseMConnect replace "/api"
        /// wherever it occurs.
        /// </summary>
        protected string BaseUrl = "https://stg.api.cloudhub.example/";
        protected string UploadUrl = "https://stg.cloudhub.example/storage-api/backups";
        /// <summary>
        /// An empty value skips the ping entirely, which leaves pingOk false and so disables every
        /// cloud call.
        /// </summary>
        protected string PingTarget = "stg.cloudhub.example";
        /// <summary>
        /// The page fetched here counts as alive only if its body contains "HELLO".
        /// </summary>
        protected string AliveTarget = "https://stg.api.cloudhub.example/health";
        /// <summary>
        /// Passed as the third argument of setRSV for the WatchDog and RequestStatus keys.
        /// TokenResponse uses expires_in in that position and CurrUser uses 7200, while all the
        /// other keys are written without a third argument.
        /// </summary>
        protected int longTTL = 600;



        /// <summary>
        /// Timestamp of the last setWatchdog call. When the key is missing or fails to parse, the
        /// getter returns the current time minus one day, so a missing stamp looks stale rather
        /// than fresh.
        /// </summary>
        protected DateTime watchDog
        {
            get
            {
                DateTime currD = DateTime.Now.AddDays(-1);
                try
                {
                    string redVal = ML.getRSV(ML.redHash("WatchDog"));
                    currD = JsonConvert.DeserializeObject<DateTime>(redVal);
                }
                catch
                {
                }

                return currD;
            }
            set
            {
                string strVal = JsonConvert.SerializeObject(value);
                ML.setRSV(ML.redHash("WatchDog"), strVal, longTTL);
            }
        }
        /// <summary>
        /// The status record shared by every public method. Callers read a copy, change fields and
        /// assign it back, and changes made to the copy are not stored until that assignment
        /// happens. A read failure yields a new Result with default values.
        /// </summary>
        protected Result reqStatus
        {
            get
            {
                Result currReq = new Result();
                try
                {
                    string redVal = ML.getRSV(ML.redHash("RequestStatus"));
                    currReq = JsonConvert.DeserializeObject<Result>(redVal);
                }
                catch
                {
                }

                return currReq;
            }
            set
            {
                string strVal = JsonConvert.SerializeObject(value);
                ML.setRSV(ML.redHash("RequestStatus"), strVal, longTTL);
            }
        }
        /// <summary>
        /// Holds the last answer from the machine enroll check. Assigning null is ignored, so a
        /// failed parse never erases the previous answer. The key is written without an expiry
        /// argument.
        /// </summary>
        protected enrollResponse enrollResp
        {
            get
            {
                enrollResponse currResp = new enrollResponse();
                try
                {
                    string redVal = ML.getRSV(ML.redHash("enrollResp"));
                    currResp = JsonConvert.DeserializeObject<enrollResponse>(redVal);
                }
                catch
                {
                }

                return currResp;
            }
            set
            {
                if (value != null)
                {
                    string strVal = JsonConvert.SerializeObject(value);
                    ML.setRSV(ML.redHash("enrollResp"), strVal);
                }
            }
        }
        /// <summary>
        /// Stores the last full user list page fetched from the cloud. Like enrollResp, it ignores
        /// null and is written without an expiry argument.
        /// </summary>
        protected userListResponse usrListResp
        {
            get
            {
                userListResponse currResp = new userListResponse();
                try
                {
                    string redVal = ML.getRSV(ML.redHash("usrListResp"));
                    currResp = JsonConvert.DeserializeObject<userListResponse>(redVal);
                }
                catch
                {
                }

                return currResp;
            }
            set
            {
                if (value != null)
                {
                    string strVal = JsonConvert.SerializeObject(value);
                    ML.setRSV(ML.redHash("usrListResp"), strVal);
                }
            }
        }
        /// <summary>
        /// Device-code answer from doTokenStep. The setter uses the response's expires_in as the
        /// key's expiry and then calls ML.forceDbDump. When the key is gone, tokenDone turns false
        /// and tryAuthorize requests a new device code.
        /// </summary>
        protected tokenResponse tokResp
        {
            get
            {
                tokenResponse currResp = new tokenResponse();
                try
                {
                    string redVal = ML.getRSV(ML.redHash("TokenResponse"));
                    currResp = JsonConvert.DeserializeObject<tokenResponse>(redVal);
                }
                catch
                {
                }

                return currResp;
            }
            set
            {
                if (value != null)
                {
                    string strVal = JsonConvert.SerializeObject(value);
                    ML.setRSV(ML.redHash("TokenResponse"), strVal, value.expires_in);
                    ML.forceDbDump();
                }
            }

        }
        /// <summary>
        /// True only when the store was last seen alive and the TokenResponse key holds a non-empty
        /// string. Whenever redServAlive is false it answers false, whatever the store contains.
        /// </summary>
        protected bool tokenDone
        {
            get
            {
                bool enrolled = false;
                if (redServAlive)
                {
                    string redVal = ML.getRSV(ML.redHash("TokenResponse"));
                    enrolled = !String.IsNullOrEmpty(redVal);
                }
                return enrolled;
            }
        }
        /// <summary>
        /// Holds access_token and refresh_token after a successful verification or refresh. Unlike
        /// the setters above, this one also serialises a null value, and the getter then reads it
        /// back as null; callers such as GetClientStatusAsync test for null before using it.
        /// </summary>
        protected verificationSuccessResponse verifResp
        {
            get
            {
                verificationSuccessResponse currResp = new verificationSuccessResponse();
                try
                {
                    string redVal = ML.getRSV(ML.redHash("VerificationResponse"));
                    currResp = JsonConvert.DeserializeObject<verificationSuccessResponse>(redVal);
                }
                catch
                {
                }

                return currResp;
            }
            set
            {
                string strVal = JsonConvert.SerializeObject(value);
                ML.setRSV(ML.redHash("VerificationResponse"), strVal);
                ML.forceDbDump();
            }
        }
        /// <summary>
        /// Filled by GetClientStatusAsync from the clientinfo endpoint; organizationCode is read
        /// from it.
        /// </summary>
        protected clientInfoResponse clientInfoResp
        {
            get
            {
                clientInfoResponse currResp = new clientInfoResponse();
                try
                {
                    string redVal = ML.getRSV(ML.redHash("ClientInfoResponse"));
                    currResp = JsonConvert.DeserializeObject<clientInfoResponse>(redVal);
                }
                catch
                {
                }

                return currResp;
            }
            set
            {
                string strVal = JsonConvert.SerializeObject(value);
                ML.setRSV(ML.redHash("ClientInfoResponse"), strVal);
            }
        }
        /// <summary>
        /// Defaults to true when the store was last seen offline, which is the opposite of
        /// tokenDone's default. When the store is alive it is true only if a verification response
        /// is stored.
        /// </summary>
        protected bool verificationDone
        {
            get
            {
                bool tokenD = true;
                if (redServAlive)
                {
                    string redVal = ML.getRSV(ML.redHash("VerificationResponse"));
                    tokenD = !String.IsNullOrEmpty(redVal);
                }
                return tokenD;
            }
        }
        /// <summary>
        /// Each access reads verifResp from the store again; no copy is kept in the instance.
        /// </summary>
        protected string access_token
        {
            get
            {
                string acc = "";
                acc = verifResp.access_token;
                return acc;
            }
        }
        protected string refresh_token
        {
            get
            {
                string acc = "";
                acc = verifResp.refresh_token;
                return acc;
            }
        }
        /// <summary>
        /// When no enroll date is stored, or it fails to parse, the getter returns a date one
        /// hundred years ahead.
        /// </summary>
        protected DateTime enrollDate
        {
            get
            {
                DateTime currD = DateTime.Now.AddYears(100);
                try
                {
                    string redVal = ML.getRSV(ML.redHash("EnrollDate"));
                    currD = JsonConvert.DeserializeObject<DateTime>(redVal);
                }
                catch
                {
                }

                return currD;
            }
            set
            {
                string strVal = JsonConvert.SerializeObject(value);
                ML.setRSV(ML.redHash("EnrollDate"), strVal);
                ML.forceDbDump();
            }
        }
        /// <summary>
        /// The getter drops null entries. The setter also removes nulls and sorts the list before
        /// saving, and both steps change the caller's own list. The sort relies on the default
        /// ordering of UserData.
        /// </summary>
        protected List<UserData> userListCache
        {
            get
            {
                List<UserData> currReq = new List<UserData>();
                string redVal;
                try
                {
                    redVal = ML.getRSV(ML.redHash("UserListCache"));
                    currReq = JsonConvert.DeserializeObject<List<UserData>>(redVal);
                }
                catch
                {
                }
                currReq.RemoveAll(item => item == null);
                var answ = currReq;

                return answ;
            }
            set
            {
                value.RemoveAll(item => item == null);
                value.Sort();
                string strVal = JsonConvert.SerializeObject(value);
                ML.setRSV(ML.redHash("UserListCache"), strVal);
                ML.forceDbDump();
            }
        }
        /// <summary>
        /// Written only by TryUserLogin after a successful login. A read failure gives back an
        /// empty UserData.
        /// </summary>
        protected UserData currUser
        {
            get
            {
                UserData currReq = new UserData();
                try
                {
                    string redVal = ML.getRSV(ML.redHash("CurrUser"));
                    currReq = JsonConvert.DeserializeObject<UserData>(redVal);
                }
                catch
                {
                }

                return currReq;
            }
            set
            {
                string strVal = JsonConvert.SerializeObject(value);
                // the key expire after 2 hours (7200 seconds)
                ML.setRSV(ML.redHash("CurrUser"), strVal, 7200);
            }
        }
        /// <summary>
        /// List of username and password-hash pairs that offline logins are checked against. Each
        /// write is followed by ML.forceDbDump.
        /// </summary>
        protected List<userPwdData> userPwdLocalCache
        {
            get
            {
                List<userPwdData> answ = new List<userPwdData>();
                try
                {
                    string redVal = ML.getRSV(ML.redHash("UserPwdLocalCache"));
                    answ = JsonConvert.DeserializeObject<List<userPwdData>>(redVal);
                }
                catch 
                {
                   
                }

                return answ;
            }
            set
            {
                string strVal = JsonConvert.SerializeObject(value);
                ML.setRSV(ML.redHash("UserPwdLocalCache"), strVal);
                ML.forceDbDump();
            }
        }
        /// <summary>
        /// Last license fetched by GetLicenseMConnect; UpdateLicenseDataCacheFromCloud writes it
        /// only when a non-null license came back.
        /// </summary>
        protected LicenseData LicenseDataCache
        {
            get
            {
                LicenseData currReq = new LicenseData();
                try
                {
                    string redVal = ML.getRSV(ML.redHash("LicenseDataCache"));
                    currReq = JsonConvert.DeserializeObject<LicenseData>(redVal);
                }
                catch
                {
                }

                return currReq;
            }
            set
            {
                string strVal = JsonConvert.SerializeObject(value);
                ML.setRSV(ML.redHash("LicenseDataCache"), strVal);
                ML.forceDbDump();
            }
        }
        protected string pageUrlCheckEnroll
        {
            get
            {
                string answ = "";
                string purged = RemoveFromEnd(BaseUrl, "/api");
                answ = purged + "/clients/" + organizationCode + "/machines/" + MachineID;
                
                return answ;
            }
        }
        /// <summary>
        /// Removes the suffix only when it sits exactly at the end: ("x/api", "/api") gives "x",
        /// while "x/api/" is returned unchanged.
        /// </summary>
        public string RemoveFromEnd(string fullString, string suffix)
        {
            string answ = fullString;
            if (fullString.EndsWith(suffix))
            {
                answ = fullString.Substring(0, fullString.Length - suffix.Length);
            }
            return answ;
        }

        /// <summary>
        /// Fixed base URL that is passed, together with each user's Image_Url, to
        /// Utils.getImageAsync.
        /// </summary>
        protected string pageUrlImgDownload { get { return "https://firebasestorage.googleapis.com/v0/b/BUCKET_ID.appspot.com/o/"; } }



        // gestione variabili di stato
        #region PreCheckStatus
        private Result preCheckStatus()
        {
            // Starts from a fully negative OFFLINE status. A live store raises LocalStatusOk, sets
            // Source to LOCAL and derives IsAuth from whether a refresh token exists. A passing
            // cloud check then overrides Source with CLOUD. The enroll check has to come last
            // because it depends on the pingOk and cloudOk flags set by the connection check.
            Result currStat = new Result
            {
                IsHmiEnrolled = false,
                CloudStatusOk = false,
                LocalStatusOk = false,
                Source = SourceType.OFFLINE,
                CallResultOk = false

                
            };
            // checkRedisAlive also updates redServAlive, and the refresh_token read just after
            // this depends on that.
            currStat.LocalStatusOk = checkRedisAlive();
            if (currStat.LocalStatusOk)
            {
                currStat.IsAuth = !String.IsNullOrEmpty(refresh_token);
                currStat.Source = SourceType.LOCAL;
            }
            if(checkConnStatus())
            {
                currStat.CloudStatusOk= true;
                currStat.Source= SourceType.CLOUD;
            }
            // True when at least one of the two sides answered; for example, store up and cloud
            // down still gives true with Source LOCAL.
            currStat.CallResultOk = currStat.CloudStatusOk || currStat.LocalStatusOk;
            // Does nothing when the cloud check failed; otherwise it fetches client info and the
            // enroll state, and it may mark IsHmiEnrolled in the stored status as well.
            currStat.IsHmiEnrolled = checkEnroll();
            return currStat;
        }

        /// <summary>
		/// misura un valore di ping con l'URL se Ok ritorna true
		/// </summary>
        /// <returns></returns>
		protected bool checkConnStatus()
        {
            // Both flags are cleared first, so any failure later in the method leaves them false.
            pingOk = false;
            cloudOk = false;
            if (PingTarget != "")
            {
                pingOk = Utils.pingAddress(PingTarget);
            }
            if (pingOk)
            {
                // Blocks until the health page has been fetched; the cloud counts as reachable
                // only when its body contains "HELLO".
                Task<string> res = Utils.getPageAsync(AliveTarget);
                res.Wait();
                if (res.Result.IndexOf("HELLO")>=0)
                {
                    cloudOk = true;
                }
                else
                {
                    // On failure the stored status is downgraded: to LOCAL when the host pings but
                    // the health check fails, and to OFFLINE when the ping fails. Success is not
                    // written here, because callers set CloudStatusOk themselves.
                    Result currReq = reqStatus;
                    currReq.CloudStatusOk = false;
                    currReq.Source = SourceType.LOCAL;
                    reqStatus = currReq;
                }
            }
            else
            {
                Result currReq = reqStatus;
                currReq.CloudStatusOk = false;
                currReq.Source = SourceType.OFFLINE;
                reqStatus = currReq;
            }

            // Example: the ping succeeds but the health page lacks "HELLO", so the result is false
            // with pingOk true and cloudOk false.
            return pingOk && cloudOk;
        }
        /// <summary>
        /// Verifica se il server REDIS risponde
        /// In caso di cambio status redServAlive
        /// </summary>
        /// <returns></returns>
        private bool checkRedisAlive()
        {
            // Takes the connection state reported by ML.connRedis. The method logs, and touches
            // the watchdog, only when that state differs from the last one recorded.
            bool redStatus = ML.connRedis.IsConnected;
            string redMod = "";
            if (redServAlive != redStatus)
            {
                redMod = redStatus ? "Server REDIS ONLINE!" : "Server REDIS offline";
                Log.Instance.Info(redMod);
                
                // redServAlive must be updated before setWatchdog runs, because setWatchdog
                // returns without doing anything while the flag is false.
                redServAlive = redStatus;
                if (redStatus)
                {
                    setWatchdog();
                }
            }
            return redStatus;
        }

        /// <summary>
		/// aggiorna se server REDIS valido il valore del WatchDog
		/// </summary>
		private void setWatchdog()
        {
            // Writes the current time only while the store was last seen alive, so it does nothing
            // when offline.
            if (redServAlive)
            {
                watchDog = DateTime.Now;
            }
        }
        #endregion

        #region VERIFICATION PROCESS
        private void doTokenStep()
        {
            // Starts the device flow with the body {"client_id": "<ClientID>"}, built by string
            // concatenation. The expected answer carries device_code, user_code, interval and
            // expires_in.
            Uri callUri = new Uri(BaseUrl + "/oauth2/token");
            string subContAsJsonStr = "{\"client_id\": \"" + ClientID + "\"}";
            HttpContent callCont = new StringContent(subContAsJsonStr, Encoding.UTF8, "application/json");
            
            // With either flag false nothing is sent and the stored token response stays as it
            // was, so the next tryAuthorize call tries again.
            if (pingOk && cloudOk)
            {
                Task<string> res = Task.Run(() => Utils.postUriAsync(callUri, callCont));
                res.Wait();
                var tokenResponse = JsonConvert.DeserializeObject<tokenResponse>(res.Result);

                // The server's interval is in seconds and is turned into milliseconds for the
                // retry sleep in doVerificationStep.
                waitRecall = 1000 * tokenResponse.interval;
                // Saving through tokResp gives the key an expiry of expires_in and makes tokenDone
                // true, so the following tryAuthorize call moves on to verification.
                tokResp = tokenResponse;

            }

        }

        private bool doVerificationStep()
        {
            // Requires a live store, a stored device_code and a passing connectivity check. If any
            // of them is missing it returns false without sending anything.
            bool authDone = false;
            if (redServAlive)
            {

                if (tokResp != null && tokResp.device_code != "")
                {
                    if (pingOk && cloudOk)
                    {
                        Uri callUri = new Uri(BaseUrl + "/oauth2/verification");
                        string subContAsJsonStr0 = "{\"client_id\": \"" + ClientID + "\", \"device_code\": \"" + tokResp.device_code + "\"}";
                        HttpContent callCont = new StringContent(subContAsJsonStr0, Encoding.UTF8, "application/json");
                        Task<string> res = Task.Run(() => Utils.postUriAsync(callUri, callCont));
                        res.Wait();

                        // The body is first read as a tokenResponse only in order to look at its
                        // error field. Only an error equal to the empty string counts as success;
                        // any other value means the user has not yet approved the code.
                        tokenResponse tokenResponse = JsonConvert.DeserializeObject<tokenResponse>(res.Result);
                        if (tokenResponse != null)
                        {

                            if (tokenResponse.error == "")
                            {
                                // The same body is parsed a second time as the success shape. The
                                // token pair is stored, and IsAuth is set in the shared status,
                                // which is what stops the TryActivationAsync loop.
                                verificationSuccessResponse resp = JsonConvert.DeserializeObject<verificationSuccessResponse>(res.Result);
                                verifResp = resp;
                                Result currReq = reqStatus;
                                currReq.IsAuth = true;
                                authDone = true;
                                reqStatus = currReq;
                            }
                            else
                            {
                                // Blocks the calling thread for waitRecall milliseconds, which
                                // spaces out the polls while authorisation is pending.
                                System.Threading.Thread.Sleep(waitRecall);
                            }
                        }
                    }
                }
            }

            return authDone;
        }
        #endregion

        #region constructor
        /// <summary>
        /// Default parameters let the properties work before configuration; InitSDKAsync replaces
        /// ML once the YAML file has been read.
        /// </summary>
        public MConnectClient()
        {
            confParam defaultParams = new confParam();
            ML = new memLayer(defaultParams);
        }
        /// <summary>
        /// Expects a root mapping with a "conf" node holding MachineID, Client_ID, BaseUrl,
        /// WebAppUrl, UploadUrl, PingTarget, AliveTarget and MemoryLayer/Redis/{DbIndex,
        /// ConnectionString, Module}. A missing file or key throws out of this method; fields
        /// already assigned keep their new values, and _currParam and ML stay as they were.
        /// </summary>
        private void parseConfFile(string confFilePath)
        {
            confParam currParam = new confParam();
            try
            {
                using (StreamReader file = new StreamReader(confFilePath))
                {
                    var yaml = new YamlStream();
                    yaml.Load(file);

                    var mapping = (YamlMappingNode)yaml.Documents[0].RootNode;
                    var confNode = mapping.Children[new YamlScalarNode("conf")];
                    MachineID = confNode["MachineID"].ToString();
                    ClientID = confNode["Client_ID"].ToString();
                    BaseUrl = confNode["BaseUrl"].ToString();
                    WebAppUrl = confNode["WebAppUrl"].ToString();
                    UploadUrl = confNode["UploadUrl"].ToString();
                    PingTarget = confNode["PingTarget"].ToString();
                    AliveTarget = confNode["AliveTarget"].ToString();
                    var memNode = confNode["MemoryLayer"]["Redis"];
                    int redDb = 0;
                    // A DbIndex that does not parse as an integer leaves the database index at 0.
                    int.TryParse(memNode["DbIndex"].ToString(), out redDb);
                    string redConn = memNode["ConnectionString"].ToString();
                    string redMod = memNode["Module"].ToString();


                    // The admin connection string is the same connection string with
                    // ",allowAdmin=true" appended.
                    currParam = new confParam{redisConn=redConn,redisConnAdmin = redConn + ",allowAdmin=true",
                                               module=redMod, defaultDb = redDb};

                }
            }
            catch
            {
                throw;
            }
            _currParam = currParam;
            ML = new memLayer(_currParam);
        }
        #endregion


        #region Redis Management
        public void forceRedisFlush()
        {
            // Deletes keys matching the module name followed by "*" in the configured database; a
            // module "m1" gives the pattern "m1*".
            ML.redFlushKey(_currParam.module+"*", _currParam.defaultDb);
        }
        #endregion

        #region Client Management

        public async Task<Result> InitSDKAsync(string confFilePath, CancellationToken token, IProgress<Result> progress=null)
        {
            // Only the empty string is rejected here; any other path goes straight to
            // parseConfFile, whose exceptions propagate to the caller.
            if (confFilePath != "")
            {
                parseConfFile(confFilePath);
                Result _currStatus = new Result();
                // The order matters: configuration rebuilds ML, the watchdog is stamped, the
                // status checks run, and the resulting status is stored as the baseline that later
                // calls read and update.
                await Task.Run(() =>
                {
                    setWatchdog();
                     _currStatus = preCheckStatus();
                    reqStatus = _currStatus;
                }
                );
                return _currStatus;
            }
            else
            {
                throw new ArgumentException(confFilePath, "File yaml (confFilePath) deve essere valorizzato");
            }
        }
        /// <summary>
        /// checkConnStatus runs synchronously before anything else, so the stored status already
        /// reflects a failed check when it is copied. Client info is then fetched with the stored
        /// access token. If the server reports an invalid token, the token is refreshed and the
        /// request is repeated once.
        /// </summary>
        public async Task<Result> GetClientStatusAsync()
        {
            checkConnStatus();
            Result currReq = reqStatus;
            await Task.Run(() =>
            {
                setWatchdog();

                string purgedVal = "";
                bool fixed2Do = false;
                if (verifResp != null)
                {
                    if (verifResp.access_token != "")
                    {
                        if (pingOk && cloudOk)
                        {
                            string pageUrl = BaseUrl + "/oauth2/clientinfo?access_token=" + verifResp.access_token;
                            Task<string> res = Task.Run(() => Utils.getPageAsync(pageUrl));
                            res.Wait();
                            purgedVal = res.Result;
                            // A true result means the refresh was triggered, so the request is
                            // repeated, now carrying the new access_token.
                            fixed2Do = checkFixToken(purgedVal);
                            if (fixed2Do)
                            {
                                res = Task.Run(() => Utils.getPageAsync(pageUrl));
                                res.Wait();
                                purgedVal = res.Result;
                                fixed2Do = checkFixToken(purgedVal);
                                // CloudStatusOk is set after the retry even when the second answer
                                // also reports an invalid token.
                                currReq.CloudStatusOk = true;
                            }


                            if (!fixed2Do)
                            {
                                // After a retry, res holds the second response, so that is the one
                                // parsed here. A body that parses to null leaves the stored client
                                // info unchanged.
                                clientInfoResponse sampleData = JsonConvert.DeserializeObject<clientInfoResponse>(res.Result);
                                if (sampleData != null)
                                {
                                    clientInfoResp = sampleData;
                                    currReq.CloudStatusOk = true;
                                }
                            }


                        }
                    }
                    // The status is written back only when a verification response exists;
                    // otherwise the copy is returned without being saved.
                    reqStatus = currReq;
                }
            }
            );
            return currReq;
        }


        /// <summary>
        /// verifica che non ci sa un problema di access_token;
        /// risolve problema esecuzione access_token
        /// </summary>
        /// <param name="rawResult"></param>
        /// <returns></returns>
        private bool checkFixToken(string rawResult)
        {
            // Returns true only when the body parses to an error of exactly "Access Token not
            // Valid", after a refresh has been triggered. Any other error, a parse failure or a
            // null result gives false.
            bool res = false;
            try
            {
                errorResponse err = JsonConvert.DeserializeObject<errorResponse>(rawResult);
                if(err.error!="")
                {
                    if (err.error == "Access Token not Valid")
                    {
                        refreshAuthToken();
                        res = true;
                    }
                }
            }
            catch
            {
            }
            return res;
        }


        /// <summary>
		/// rigenera l'access _token dal refresh_token
		/// </summary>
		private void refreshAuthToken()
        {
            // Posts the stored refresh_token and replaces the stored verification response with
            // whatever the answer parses to, which updates both tokens. It does nothing unless the
            // last connectivity check passed.
            Uri callUri = new Uri(BaseUrl + "/oauth2/refresh");
            string subContAsJsonStr = "{\"refresh_token\": \"" + verifResp.refresh_token + "\"}";
            HttpContent callCont = new StringContent(subContAsJsonStr, Encoding.UTF8, "application/json");

            if (pingOk && cloudOk)
            {
                Task<string> res = Task.Run(() => Utils.postUriAsync(callUri, callCont));
                res.Wait();
                var sampleData = JsonConvert.DeserializeObject<verificationSuccessResponse>(res.Result);
                verifResp = sampleData;
            }
        }

        public async Task<Result> GetClientStatusAsync(CancellationToken token, IProgress<Result> progress=null)
        {
            // Stamps the watchdog, refreshes connectivity and fetches client info. The value
            // returned is the status as stored after checkConnStatus, and the fetched body does
            // not change it.
            await Task.Run(() =>
            {
                setWatchdog();
                checkConnStatus();

                if (verifResp != null)
                {
                    if (verifResp.access_token != "")
                    {
                        if (pingOk && cloudOk)
                        {
                            string pageUrl = BaseUrl + "/oauth2/clientinfo?access_token=" + verifResp.access_token;
                            Task<string> res = Task.Run(() => Utils.getPageAsync(pageUrl));
                            res.Wait();
                            string purgedVal = res.Result;

                        }
                    }
                }
            }
            );
            return reqStatus;
        }


        #endregion

        #region Machine Activation
        public ActivationPayload tryAuthorize()
        {
            // Runs one step of the device flow per call. With IsAuth already true it returns a
            // blank payload.
            ActivationPayload answ = new ActivationPayload();
            StringBuilder sb = new StringBuilder();
            bool hasAuth = false;
            if (!reqStatus.IsAuth)
            {
                // Pauses for tokResp.interval milliseconds before each step.
                Thread.Sleep(tokResp.interval);
                if (redServAlive)
                {
                    setWatchdog();

                    // With no token response stored, a device code is requested first; once one
                    // exists, each call polls verification instead.
                    if (!tokenDone)
                    {
                        doTokenStep();
                    }
                    else
                    {
                        hasAuth = doVerificationStep();
                    }
                }
                // The codes come from the stored token response, so the caller can show them while
                // polling continues. For example, user code "AB12" and machine "M1" are placed
                // into WebAppUrl's {0} and {1}.
                answ.DeviceCode = tokResp.device_code;
                answ.UserCode = tokResp.user_code;
                // A missing user code is put into the link as an empty string.
                string userCode = tokResp != null && tokResp.user_code != null ? tokResp.user_code : "";
                answ.QrCode = String.Format(WebAppUrl, userCode, MachineID);
                sb.AppendLine("--------------------------------------------------");
                sb.AppendLine(string.Format("{0:HH.mm.ss.fff} | Try OAuth process", DateTime.Now));
                sb.AppendLine("--------------------------------------------------");
                answ.Message = sb.ToString();
                answ.HasAuth = hasAuth;
            }

            return answ;
        }

        public string doEnroll()
        {
            // Sends a PUT with an empty JSON body to the machine URL, passing the access token to
            // Utils.putAsync. It returns the raw answer, or "" when the last connectivity check
            // failed.
            string pageResp = "";
            Uri callUri = new Uri(pageUrlCheckEnroll);
            string subContAsJsonStr = "";
            HttpContent callCont = new StringContent(subContAsJsonStr, Encoding.UTF8, "application/json");
            if (pingOk && cloudOk)
            {
                Task<string> res = Task.Run(() => Utils.putAsync(callUri, callCont, verifResp.access_token));
                res.Wait();
                pageResp = res.Result;
            }

            return pageResp;
        }

        protected bool checkEnroll()
        {
            // The client status is refreshed first so that organizationCode is current, and then
            // the machine resource is fetched with the access token.
            bool isEnrolled = false;
            if (pingOk && cloudOk)
            {
                Task<Result> currRes = Task.Run(() => GetClientStatusAsync());
                currRes.Wait(); ;

                Task<string> res = Task.Run(() => Utils.getPageAsync(pageUrlCheckEnroll, verifResp.access_token));
                res.Wait();

                string purgedVal = res.Result;
                enrollResponse obj = JsonConvert.DeserializeObject<enrollResponse>(res.Result);
                if (obj != null)
                {
                    // Every parsed answer is stored, including a 404, and tryEnroll later inspects
                    // the stored copy.
                    enrollResp = obj;
                    Result currReq = reqStatus;
                    // The statusCode checked here is the one inside the JSON body.
                    if (obj.statusCode == 404)
                    {
                        Log.Instance.Error("Errore in fase di checkEnroll: " + Environment.NewLine + res.Result);
                    }
                    else
                    {
                        //resta alla ricerca dell'enrollment
                        if (obj.result != null)
                        {
                            // The organization codes are compared case-insensitively by
                            // upper-casing both, so "org1" matches "ORG1".
                            if (obj.result.OrganizationCode.ToUpper() == organizationCode.ToUpper())
                            {
                                currReq.IsHmiEnrolled = true;
                                isEnrolled = true;
                                reqStatus = currReq;
                            }
                        }
                    }


                }
            }

            return isEnrolled;
        }
        public ActivationPayload tryEnroll()
        {
            ActivationPayload answ = new ActivationPayload();
            StringBuilder sb = new StringBuilder();
            // The status copy is taken before GetClientStatusAsync refreshes it, so the IsAuth and
            // IsHmiEnrolled checks below use the values from before that refresh.
            Result currRes = reqStatus;

            setWatchdog();

            Task<Result> res = Task.Run(() => GetClientStatusAsync());
            res.Wait();

            // The enroll PUT is sent only by an authorised machine that is not yet enrolled. The
            // check that follows stores the server's answer in enrollResp.
            if (!currRes.IsHmiEnrolled && currRes.IsAuth)
            {
                if (verifResp != null)
                {
                    if (verifResp.access_token != "")
                    {
                        //step 2 brutale in caso di abilitazione corretta
                        string doEnrollResult = doEnroll();
                        checkEnroll();
                    }
                }
                // The stored enrollResp is read here, so an answer saved earlier can also produce
                // the success payload. When there is no match, the payload comes back blank with
                // IsEnrolled false.
                if (enrollResp != null)
                {
                    if (enrollResp.statusCode == 200)
                    {
                        if (enrollResp.result.OrganizationCode.ToUpper() == organizationCode.ToUpper())
                        {
                            sb.AppendLine("--------------------------------------------------");
                            sb.AppendLine(String.Format("{0:HH.mm.ss.fff} | ENROLL DONE", DateTime.Now));
                            sb.AppendLine("--------------------------------------------------");
                            answ.Message = sb.ToString();
                            answ.DeviceCode = "";
                            answ.UserCode = "";
                            answ.QrCode = "";
                            answ.HasAuth = true;
                            answ.IsEnrolled = true;
                        }
                    }

                }
            }
            return answ;
        }

        #endregion




        #region Client Connection

        /// <summary>
        /// Public read of the stored status, used by EnrollMachineAsync after each tryEnroll call.
        /// </summary>
        public Result reqStatusUpd { get { return reqStatus; } }
        /// <summary>
        /// Empty string when the client info holds no organization_code; the catch also covers a
        /// null client info.
        /// </summary>
        public string organizationCode
        {
            get
            {
                string acc = "";
                try
                {
                    acc = clientInfoResp.organization_code;

                }
                catch
                {
                }
                return acc;
            }
        }

        #endregion


        #region User Management

        /// <summary>
        /// Ritorna l'elenco degli utenti in CLoud
        /// </summary>
        /// <param name="getImages"></param>
        /// <returns></returns>
        public async Task<Result> getUserListAsync(bool getImages = false)
        {
            // The status is copied before the cache is refreshed. When the cloud cannot be
            // reached, or returns no users, the previously cached list is reported instead.
            Result _currStatus = reqStatus;
            await Task.Run(() =>
            {
                setWatchdog();
                UserPayload answ = new UserPayload();
                updateUserListCacheFromCloud(getImages);
                var result = userListCache;
                answ.UserList = result;
                answ.Message = string.Format("{0} Users Found!", result.Count);

                _currStatus.Payload = answ;
                reqStatus = _currStatus;
            });
            return _currStatus;
        }

        /// <summary>
        /// Rebuilds the user list from the cloud and merges it with the cached one. Users found in
        /// the cache keep their LoginStatus, new users start as NOT_IMPORTED, and imported users
        /// missing from the cloud are added as DELETED. Offline it returns an empty list.
        /// </summary>
        private List<UserData> userListMConnect(bool getImages = false)

        {
            var answ = new List<UserData>();
            var resFilt = new List<UserData>();

            if (pingOk && cloudOk)
            {
                List<UserData> lstUser = userListCache;
                // Count of locally imported users, compared later with how many of them the cloud
                // still lists.
                List<UserData> lstUserImported = lstUser.FindAll(X => X.LoginStatus == UserStatus.IMPORTED);
                int currUserCount = lstUserImported.Count;
                int fireUserCount = 0;
                Task<Result> currRes = Task.Run(() => GetClientStatusAsync());
                currRes.Wait(); ;

                // Removes every occurrence of "/api", not only a trailing one.
                string webURL = BaseUrl.Replace("/api", "");

                // The first request uses a small page only to learn the total; the second asks for
                // that total. For example, a total of 37 gives limit=37 and returns everyone in
                // one page.
                string pageUrl = webURL + "/clients/" + organizationCode + "/users?skip=0&limit=5";
                Task<string> res = Task.Run(() => Utils.getPageAsync(pageUrl, verifResp.access_token));
                res.Wait();

                string purgedVal = res.Result;
                userListResponse obj = JsonConvert.DeserializeObject<userListResponse>(purgedVal);

                pageUrl = String.Format("{0}/clients/{1}/users?skip=0&limit={2}", webURL, organizationCode, obj.total);
                res = Task.Run(() => Utils.getPageAsync(pageUrl, verifResp.access_token));
                res.Wait();

                purgedVal = res.Result;

                obj = JsonConvert.DeserializeObject<userListResponse>(purgedVal);
                usrListResp = obj;

                Image userImg = null;
                var lastImport = UserStatus.NOT_IMPORTED;
                foreach (userData item in obj.result)
                {

                    // The match is by Username, and the first cached match decides the status that
                    // is carried over.
                    resFilt = lstUser.FindAll(X => X.Username == item.Username);
                    if (resFilt.Count > 0)
                    {
                        lastImport = resFilt[0].LoginStatus;
                        if (lastImport == UserStatus.IMPORTED)
                        {
                            fireUserCount++;
                        }
                    }
                    else
                    {
                        lastImport = UserStatus.NOT_IMPORTED;
                    }
                    var newItem = new UserData
                    {
                        UserId = item.Id,
                        IsAdmin = item.IsAdmin,
                        Username = item.Username,
                        Email = item.Email,
                        Cognome = item.Lastname,
                        Nome = item.Firstname,
                        LoginStatus = lastImport,
                        UserImage = userImg
                    };
                    answ.Add(newItem);
                }

                //eliminati dal cloud
                if (fireUserCount != currUserCount)
                {
                    foreach (UserData item in lstUserImported)
                    {
                        resFilt = answ.FindAll(X => X.Username == item.Username);
                        if (resFilt.Count==0)
                        {
                            var newItem = new UserData
                            {
                                UserId = item.UserId,
                                IsAdmin = item.IsAdmin,
                                Username = item.Username,
                                Email = item.Email,
                                Cognome = item.Cognome,
                                Nome = item.Nome,
                                LoginStatus = UserStatus.DELETED,
                                UserImage = userImg
                            };
                            answ.Add(newItem);

                        }

                    }
                }

                if (getImages)
                {
                    // Images are downloaded in parallel, one task per cloud user. The loop only
                    // sets UserImage on existing items and never adds to the list. A failed
                    // download, or more than one entry with the same username, leaves the image
                    // null.
                    Parallel.ForEach(obj.result, item =>
                    {
                        Image itemImg = null;
                        try
                        {
                            if (item.Image_Url != "")
                            {
                                Task<Image> currImg = Task.Run(() => Utils.getImageAsync(pageUrlImgDownload, item.Image_Url));
                                currImg.Wait();
                                if (currImg.Result != null)
                                {
                                    itemImg = currImg.Result;
                                }
                            }

                        }
                        catch
                        {
                        }
                        List<UserData> itemFilt = answ.FindAll(X => X.Username == item.Username);
                        if (itemFilt.Count == 1)
                        {
                            itemFilt[0].UserImage = itemImg;
                        }
                    });
                }
            }
            var lab = answ;
            return lab;
        }

        private LicenseData GetLicenseMConnect()
        {
            // Returns null when the last connectivity check failed or when the answer does not
            // parse as a LicenseResponse.
            LicenseData answ = null;
            if (pingOk && cloudOk)
            {
                Task<Result> currRes = Task.Run(() => GetClientStatusAsync());
                currRes.Wait();

                string webURL = BaseUrl.Replace("/api", "/clients");

                string pageUrl = webURL + "/"+organizationCode + "/machines/"+ MachineID+"/license";
                // Only whether an access token is set is printed, not the token itself.
                Console.WriteLine("-> access token set: " + !String.IsNullOrEmpty(verifResp.access_token));
                Task<string> res = Task.Run(() => Utils.getPageAsync(pageUrl, verifResp.access_token));

                res.Wait();


                try
                {
                   var tmp = JsonConvert.DeserializeObject<LicenseResponse>(res.Result);
                    answ = tmp.result;
                }
                catch 
                {
                    answ = null;              
                }
                finally
                {
                    Console.WriteLine(res.Result.ToString());
                }

            }
          
            return answ;
        }

        /// <summary>
        /// Ritorna l'elenco degli user importati
        /// </summary>
        /// <returns></returns>
        public async Task<Result> getUserImportedListAsync()
        {
            // Works on the local cache only, with no cloud refresh, and returns the entries marked
            // IMPORTED, or an empty list if there are none.
            Result _currStatus = reqStatus;
            await Task.Run(() =>
            {
                setWatchdog();
                UserPayload answ = new UserPayload();
                var result = userListCache;
                List<UserData> resFilt = result.FindAll(X => X.LoginStatus == UserStatus.IMPORTED);
                if (resFilt.Count > 0)
                {
                    result = resFilt;
                }
                else
                {
                    result = new List<UserData>();
                }
                answ.UserList = result;
                answ.Message = string.Format("{0} Users Imported Found!", result.Count);

                _currStatus.Payload = answ;
                reqStatus = _currStatus;
            });
            return _currStatus;
        }

        /// <summary>
        /// Ritorna l'elenco degli user cancellati 
        /// </summary>
        /// <returns></returns>
        public async Task<Result> getUserdeletedListAsync()
        {
            // Same approach as the imported list, but it keeps the entries marked DELETED.
            Result _currStatus = reqStatus;
            await Task.Run(() =>
            {
                setWatchdog();
                UserPayload answ = new UserPayload();
                var result = userListCache;
                List<UserData> resFilt = result.FindAll(X => X.LoginStatus == UserStatus.DELETED);
                if (resFilt.Count > 0)
                {
                    result = resFilt;
                }
                else
                {
                    result = new List<UserData>();
                }
                answ.UserList = result;
                answ.Message = string.Format("{0} Users DELETED Found!", result.Count);

                _currStatus.Payload = answ;
                reqStatus = _currStatus;
            });
            return _currStatus;
        }
        /// <summary>
        /// imposta lo stato dello User come Imported
        /// </summary>
        /// <param name="username"></param>
        /// <param name="imported"></param>
        /// <returns></returns>
        public async Task<Result> setUserImported(SourceType sender, string username, bool imported = true)
        {
            // Setting imported to true marks the user IMPORTED. Clearing it from LOCAL resets the
            // user to NOT_IMPORTED. Clearing it from any other sender removes a user who was not
            // imported, together with the stored password hash, but marks an imported user
            // DELETED. An unknown username leaves the cache untouched, yet the message still says
            // "User Updated!".
            Result _currStatus = reqStatus;
            await Task.Run(() =>
            {
                setWatchdog();
                UserPayload answ = new UserPayload();
                var result = userListCache;
                if (result.Exists(x => x.Username == username))
                {
                    UserData currUser = result.FirstOrDefault(x => x.Username == username);
                    if (currUser != null)
                    {
                        if (imported)
                        {
                            currUser.LoginStatus = UserStatus.IMPORTED;
                        }
                        else
                        {
                            if (sender == SourceType.LOCAL)
                            {
                                currUser.LoginStatus = UserStatus.NOT_IMPORTED;
                            }
                            else
                            {
                                if (currUser.LoginStatus != UserStatus.IMPORTED)
                                {
                                    // The password cache is read again from the store, filtered
                                    // and written back, so only this user's hash entries are
                                    // removed.
                                    if (userPwdLocalCache.Exists(x => x.Username == currUser.Username))
                                    {
                                        var  resCyp = userPwdLocalCache;
                                        resCyp.RemoveAll(x => x.Username == currUser.Username);
                                        userPwdLocalCache = resCyp;
                                    }
                                    result.Remove(currUser);
                                }
                                else
                                {
                                    currUser.LoginStatus = UserStatus.DELETED;
                                }
                            }
                        }
                    }
                    // The cache is saved only when the user exists, and the setter re-sorts the
                    // list.
                    userListCache = result;
                }
                answ.UserList = result;
                answ.Message = "User Updated!";
                _currStatus.Payload = answ;
                reqStatus = _currStatus;
            });
            return _currStatus;
        }

        /// <summary>
        /// Tenta la login in Cloud, se non passa cerca in locale; restituisce UserData valorizzato solo in caso di Login Ok
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public async Task<Result> TryUserLogin(string username, string password)
        {
            // Login tries the cloud first, then falls back to the local password cache. The
            // outcome goes in Payload (one user) or Error (a LoginErrorResult with a reason).
            // Error and Payload are cleared first so that results from an earlier call do not leak
            // into this one.
            checkConnStatus();
            Result _currStatus = reqStatus;
            await Task.Run(() =>
            {
                setWatchdog();

                Task<Result> tmp = Task.Run(() => GetClientStatusAsync());
                tmp.Wait(); _currStatus = tmp.Result;
                _currStatus.Error = null; _currStatus.Payload = null;

                bool goLogin = false;
                UserPayload answ = new UserPayload();
                UserData newData = new UserData();
                LoginErrorResult err = new LoginErrorResult();
                // An empty username or password skips all lookups and goes to the error branch
                // below.
                if (username != "" && password != "")
                {
                    // aggiorno list User da Cloud
                    updateUserListCacheFromCloud();

                    UserData userFound = new UserData();
                    UserStatus lastStatus = UserStatus.NOT_IMPORTED;
                    string resJs = "";

                    userFound = userListCache.Find(x => x.Username == username);
                    if (userFound != null)
                    {
                        try
                        {
                            lastStatus = userFound.LoginStatus;
                        }
                        catch
                        {
                            lastStatus = UserStatus.NOT_IMPORTED;
                        }
                    }
                    // Read from the store, where GetClientStatusAsync has just written the cloud
                    // state.
                    if (reqStatus.CloudStatusOk)
                    {
                        /***** try to login on Cloud ********/

                        Uri callUri = new Uri(BaseUrl + "/" + organizationCode + "/auth/login");
                        // The body is serialised from an anonymous object, so quotes or
                        // backslashes in the credentials are escaped.
                        string subContAsJsonStr = JsonConvert.SerializeObject(new { Username = username, Password = password });
                        HttpContent callCont = new StringContent(subContAsJsonStr, Encoding.UTF8, "application/json");
                        Task<string> resAsync = Task.Run(() => Utils.postUriAsync(callUri, callCont));
                        resAsync.Wait();

                        resJs = resAsync.Result;
                        if (resJs != "")
                        {
                            userLoginResponse myResp = JsonConvert.DeserializeObject<userLoginResponse>(resJs);
                            // The login counts as successful when either the status text is "Ok"
                            // or the statusCode in the body is 200.
                            if (myResp.status == "Ok" || myResp.statusCode == 200)
                            {

                                var item = myResp.result.user;
                                Image userImg = null;

                                try
                                {
                                    if (item.Image_Url != "")
                                    {
                                        Task<Image> currImg = Task.Run(() => Utils.getImageAsync(pageUrlImgDownload, item.Image_Url));
                                        currImg.Wait();
                                        if (currImg.Result != null)
                                        {
                                            userImg = currImg.Result;
                                        }
                                    }

                                }
                                catch
                                {
                                }
                                userFound = new UserData
                                {
                                    UserId = item.Id,
                                    IsAdmin = item.IsAdmin,
                                    Username = item.Username,
                                    Email = item.Email,
                                    Cognome = item.Lastname,
                                    Nome = item.Firstname,
                                    LoginStatus = lastStatus,
                                    UserImage = userImg
                                };
                            }
                            else if (myResp.statusCode == 400 && resJs.IndexOf("Invalid password") >= 0)
                            {
                                //Login Failed!
                                err = new LoginErrorResult { Reason = UserReason.PwdMismatch, message = "Username Ok, wrong Password" };
                                _currStatus.Error = err;
                                userFound = null;
                            }
                            else
                            {
                                userFound = null;
                            }

                        }
                        else
                        {
                            //no cloud Login;
                        }

                    }
                    else
                    {
                        //offline means gotta look locally for users and psw list;
                        userFound = userListCache.Find(x => x.Username == username);
                    }
                    if (userFound != null)
                    {
                        // A DELETED user is refused even when the cloud accepted the password.
                        if (userFound.LoginStatus == UserStatus.DELETED)
                        {
                            //stop here
                            err = new LoginErrorResult { Reason = UserReason.UserDeleted, message = "User deleted from CLOUD" };
                        }
                        else
                        {
                            /***** try to  login on Local profile  ********/

                            var userPwdLst = userPwdLocalCache;
                            byte[] saltC;
                            new RNGCryptoServiceProvider().GetBytes(saltC = new byte[16]);
                            string pwdCyph = GenerateSaltedHash(password, saltC.ToString());
                            userPwdData userPwdFound = userPwdLst.Find(x => x.Username == userFound.Username);

                            if (reqStatus.CloudStatusOk)
                            {
                                // ho fatto la login in Cloud con successo

                                if (userPwdFound != null)
                                {
                                    userPwdLst.Remove(userPwdFound);
                                }
                                userPwdData userPwdNew = new userPwdData { Username = userFound.Username, passwordCyph = pwdCyph };
                                userPwdLst.Add(userPwdNew);
                                userPwdLocalCache = userPwdLst;
                                newData = userFound;
                                goLogin = true;
                            }
                            else
                            {
                                //offline mode

                                if (userPwdFound != null)
                                {
                                    userPwdData userPwdCandidate = userPwdFound.passwordCyph == pwdCyph ? userPwdFound : null;
                                    if (userPwdCandidate != null)
                                    {
                                        newData = userFound;
                                        goLogin = true;
                                    }
                                    else
                                    {
                                        err = new LoginErrorResult { Reason = UserReason.PwdMismatch, message = "Username Ok, wrong Password" };
                                        _currStatus.Error = err;
                                    }
                                }

                            }
                        }
                    }
                    else
                    {
                        //lettura userfailed
                        userLoginFailedResponse myResp = JsonConvert.DeserializeObject<userLoginFailedResponse>(resJs);

                        //nel caso non ho stabilito alcuna rason di fallimento
                        if (_currStatus.Error == null)
                        {
                            string addMess = "Username not found";
                            if (myResp != null)
                            {
                                addMess = "Username not found | " + myResp.message + " | " + myResp.result.error;
                            }
                            err = new LoginErrorResult { Reason = UserReason.UserNotFound, message = addMess };
                            _currStatus.Error = err;
                        }

                    }
                    if (goLogin)
                    {
                        // The logged-in user is stored with the two-hour expiry. Error is set to
                        // the empty LoginErrorResult, not null, which marks success.
                        currUser = newData;
                        var lst = new List<UserData>();
                        lst.Add(newData);
                        answ.UserList = lst;
                        answ.Message = "User Found!";
                        _currStatus.Payload = answ;
                        _currStatus.Error = err;

                    }

                }
                else
                {
                    // Username is checked first, so when both fields are empty the reason is
                    // UserNotFound.
                    if (username == "")
                    {
                        err = new LoginErrorResult { Reason = UserReason.UserNotFound, message = "Username is empty" };
                    }
                    else
                    {
                        err = new LoginErrorResult { Reason = UserReason.PwdMismatch, message = "Password is empty" };
                    }
                    _currStatus.Error = err;
                }
                // Every path ends by saving the status, so reqStatusUpd reports the outcome of the
                // last login attempt.
                reqStatus = _currStatus;
            });
            return _currStatus;
        }

        /// <summary>
        /// aggiorna la listCache con quella da Cloud server
        /// </summary>
        /// <param name="getImages"></param>
        private void updateUserListCacheFromCloud(bool getImages = false)
        {
            // Errors are swallowed, and only a non-empty list replaces the cache, so an offline
            // call keeps the last known users.
            try
            {
                List<UserData> resUser = userListMConnect(getImages);
                if (resUser != null && resUser.Count > 0)
                {
                    userListCache = resUser;
                }
            }
            catch
            {

            }

        }

        private void UpdateLicenseDataCacheFromCloud()
        {
            // A null license, or an exception, leaves the cached license unchanged.
            try
            {
                LicenseData resTmp = GetLicenseMConnect();
                if (resTmp != null)
                {
                    LicenseDataCache = resTmp;
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// The ASCII bytes of the text are followed by the ASCII bytes of the salt, and the result
        /// is hashed with SHA-256. For example, "ab" with "cd" hashes the bytes 61 62 63 64. The 32
        /// digest bytes are then decoded as ASCII into the string that is stored and compared.
        /// </summary>
        protected string GenerateSaltedHash(string _plainText, string _salt)
        {
            byte[] plainText = Encoding.ASCII.GetBytes(_plainText);
            byte[] salt = Encoding.ASCII.GetBytes(_salt);

            HashAlgorithm hash = new SHA256Managed();

            byte[] plainTextWithSaltBytes = new byte[plainText.Length + salt.Length];
            for (int i = 0; i < plainText.Length; i++)
            {
                plainTextWithSaltBytes[i] = plainText[i];
            }
            for (int i = 0; i < salt.Length; i++)
            {
                plainTextWithSaltBytes[plainText.Length + i] = salt[i];
            }
            string stringRes = Encoding.ASCII.GetString(hash.ComputeHash(plainTextWithSaltBytes));
            return stringRes;
        }
        #endregion

        #region Activation

        /// <summary>
		/// Tentativi di Auth nella fase Activation
		/// </summary>
		/// <param name="token"></param>
		/// <param name="progress"></param>
		/// <returns></returns>
		public async Task<Result> TryActivationAsync(CancellationToken token, IProgress<Result> progress)
        {
            ActivationPayload authData = new ActivationPayload();

            StringBuilder sb = new StringBuilder();
            bool processRequest = true;
            // Loops until the stored status has IsAuth or the loop is stopped. Each pass runs one
            // tryAuthorize step, records the payload in the stored status, reports it, and waits
            // 500 ms.
            Result _currReq = reqStatus;

            // in questo caso posso limitare il processo alla prima chiamata corretta
            // che significa che già mi è stato confermata l'abilitazione
            // del processo in Cloud
            while (!reqStatus.IsAuth & processRequest)
            {
                await Task.Run(() =>
                {

                    authData = tryAuthorize();

                    sb = new StringBuilder();
                    sb.AppendLine(String.Format("{0:HH.mm.ss.fff} >> keep trying", DateTime.Now));
                    sb.AppendLine("--------------------------------------------------");
                    authData.Message += sb.ToString();

                    // Either flag ends the loop: the stored IsAuth or the HasAuth returned by the
                    // step.
                    if (reqStatus.IsAuth || authData.HasAuth)
                    {
                        sb.AppendLine("");
                        sb.AppendLine("SUCCESS 200: AUTH RECEIVED!");
                        authData.Message += sb.ToString();
                        processRequest = false;
                    }
                    // Cancellation is checked only after a step, so a step already started always
                    // finishes; the stored payload is then reset to a blank one.
                    if (token.IsCancellationRequested)
                    {
                        authData = new ActivationPayload();
                        processRequest = false;
                    }
                    // The status is read again after the step, so the IsAuth written by
                    // doVerificationStep is kept when the payload is attached.
                    _currReq = reqStatus;
                    _currReq.Payload = authData;
                    reqStatus = _currReq;
                    if (progress != null)
                    {
                        progress.Report(_currReq);
                    }
                    Thread.Sleep(500);
                });
            }
            return _currReq;
        }

        public async Task<Result> EnrollMachineAsync(CancellationToken token, IProgress<Result> progress)
        {
            ActivationPayload authData = new ActivationPayload();

            StringBuilder sb = new StringBuilder();
            bool processRequest = true;
            Result _currReq = reqStatus;

            // The loop tests the copied status, not the stored one. When that copy is not
            // authorised, a pass only checks for cancellation and waits 500 ms, so the loop then
            // ends only on cancellation; TryActivationAsync has to succeed first.
            while (!_currReq.IsHmiEnrolled && processRequest)
            {
                await Task.Run(() =>
                {
                    /* Ask Enroll only if IsAuth == true   */
                    if (_currReq.IsAuth)
                    {
                        authData = tryEnroll();
                        // The status is re-read after tryEnroll, because checkEnroll may have
                        // stored IsHmiEnrolled.
                        _currReq = reqStatusUpd;
                        if (_currReq.IsHmiEnrolled || authData.IsEnrolled)
                        {
                            sb.AppendLine("");
                            sb.AppendLine(String.Format("{0:HH.mm.ss.fff} | ENROLL DONE", DateTime.Now));
                            authData.Message += sb.ToString();
                            processRequest = false;
                            // Both flags are forced true and saved, so later calls see the machine
                            // as enrolled.
                            _currReq.IsAuth = true;
                            _currReq.IsHmiEnrolled = true;
                        }
                        if (token.IsCancellationRequested)
                        {
                            authData = new ActivationPayload();
                            processRequest = false;
                        }
                        _currReq.Payload = authData;
                        reqStatus = _currReq;
                        if (progress != null)
                        {
                            progress.Report(_currReq);
                        }
                    }
                    if (token.IsCancellationRequested)
                    {
                        processRequest = false;
                    }

                    Thread.Sleep(500);
                });
            }

            return _currReq;
        }



        #endregion


        #region Upload File 


        public async Task<Result> TryUpLoadFile(CancellationToken token, IProgress<Result> progress, String fileName, String uploadName="")
        {
            // Without a successful response parse, the returned Result stays a fresh one with
            // CallResultOk false.
            Result result = new Result();
            await Task.Run(() =>
            {
                result.Payload = new FilePayload();
                result.CallResultOk = false;
                var gatewayResult = new GatewayPayload();
                bool fileZipped = false;
                // A null or empty upload name falls back to the bare file name of the path.
                if (uploadName == null || uploadName == "")
                {
                    if(fileZipped)
                    {
                        string fileExt = Path.GetExtension(fileName);
                        uploadName = String.Format("Backup{0}", fileExt);
                    }
                    else
                    {
                        uploadName = Path.GetFileName(fileName);
                    }
                    
                }

                Stopwatch Watchdog = new Stopwatch();
                try
                {
                    Watchdog.Restart();

                    Double fileLen = 0;
                    Task<string> res;

                    // The file is opened only to measure its size; Utils.uploadAsync receives the
                    // path, and its result is awaited after the stream has been closed.
                    using (FileStream fs = File.OpenRead(fileName))
                    {
                        // Size in mebibytes: 5,242,880 bytes gives 5.000.
                        fileLen = fs.Length / 1024.0 / 1024;
                        Log.Instance.Info(String.Format("Inizio TryUpLoadFile, effettuata lettura del file {0} per {1:N3}Mb", fileName, fileLen));

                        res = Task.Run(() => Utils.uploadAsync(UploadUrl, uploadName, fileName));
                    }

                    var result2 = res.Result;

                    if (result2 != null && result2 != "")
                    {
                        Double timeSpent = Watchdog.ElapsedMilliseconds;
                        // The average rate in MB per second is size × 1000 ÷ elapsed milliseconds;
                        // 10 MB in 2000 ms gives 5.000.
                        var metULS = fileLen * 1000 / timeSpent;
                        Log.Instance.Info(String.Format("Completato invio del file: durata: {0} msec |  vel media upload: {1:N3} Mb/sec | risultato json: {2}", Watchdog.ElapsedMilliseconds, metULS, result2));
                    }

                    gatewayResult=JsonConvert.DeserializeObject<GatewayPayload>(result2);
                }
                catch (Exception ex)
                {
                    // Any failure, from opening the file through parsing the answer, is logged
                    // with the elapsed time and rethrown to the caller.
                    Log.Instance.Error(ex, String.Format("Sollevata eccezione in TryUpLoadFile dopo {0} msec:", Watchdog.ElapsedMilliseconds));
                    throw;
                }

                if (gatewayResult != null)
                {
                    //parse della response di upload;
                    Result curRes = reqStatus;

                    string resMess = (gatewayResult.success)?"Upload Done!" : "Upload failed";
                    var resTmp = new uploadResponse();
                    // Success copies key, link and expiry into the payload under the chosen upload
                    // name. Failure puts the gateway's error text in an ErrorResult with code 0.
                    if (gatewayResult.success)
                    {
                        resTmp.result = new FileUpLoadPayload
                        {
                            key = gatewayResult.key,
                            link = gatewayResult.link,
                            expiry = gatewayResult.expiry,
                            filename = uploadName
                        };
                    }
                    else
                    {
                        resTmp.error = new ErrorResult { code = 0, message = gatewayResult.error };
                    }

                    var resFile = new FilePayload{Message = resMess, uploadResults =resTmp };
                    curRes.Payload = resFile;
                    reqStatus = curRes;
                    result = curRes;

                }
            }
          );
            return result;
        }

        /// <summary>
        /// Verifica e ritorna se esiste in Cloud la licenza associata alla MAC; se non è in Cloud
        /// fa riferimento alla Licenza residente
        /// </summary>
        /// <returns></returns>
        public async Task<Result> GetLicenseAsync()
        {
            // Refreshes the cached license from the cloud, then reports whatever the cache holds,
            // so offline it shows the last license fetched.
            Result _currStatus = reqStatus;
            await Task.Run(() =>
            {
                setWatchdog();
                LicensePayload answ = new LicensePayload();
                UpdateLicenseDataCacheFromCloud();
                var result = LicenseDataCache;

                answ.Data = result;
                // The start and end dates are shown only for a license with no error text and a
                // current period; otherwise the message is "License Not Found!", although Data
                // still carries the cached object.
                if (result != null && String.IsNullOrWhiteSpace(result.error) && result.currentPeriod != null)
                {
                    string state = ((bool)result.IsActive ) ? "Active" : "Inactive";
                    answ.Message = "License " + state + "!  \nStart date: " + result.currentPeriod.StartDate + "  \nEndDate: " + result.currentPeriod.EndDate + ".";
                }
                else
                    answ.Message = "License Not Found!";

                _currStatus.Payload = answ;
                reqStatus = _currStatus;
            });
            return _currStatus;
        }
        #endregion
    }
}
