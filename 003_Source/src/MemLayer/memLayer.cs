/*
 * Wraps a Redis server reached through StackExchange.Redis, plus a few readers for appSettings
 * values. Two connections are opened lazily from the confParam values: the regular one serves
 * string, counter, hash and pattern-scan operations against the database fixed once by currDB, and
 * the admin one serves server-level commands such as background saves and database flushes. Nearly
 * every public member catches its own exceptions, logs them through Log.Instance and returns a
 * fallback (false, 0, -1, an empty string, null, or an empty or partly filled collection), so
 * callers learn of failure only from the return value. Keys are used exactly as passed; redHash
 * builds module-prefixed names, but no other method here applies it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Configuration;
using StackExchange.Redis;
using NLog;
using PriveNia;

namespace PriveNia
{
    public class memLayer
    {
        #region "storage property & construction"

        /// <summary>
        /// Source of redisConn, redisConnAdmin, defaultDb and module; the connection values and
        /// defaultDb are read only on first use of the lazy connections and of currDB, so later
        /// changes to them have no effect on an instance.
        /// </summary>
        protected confParam _currParam;

        /// <summary>
        /// Reads typed values from the application's appSettings section for the confRead methods.
        /// </summary>
        protected System.Configuration.AppSettingsReader configAppSetReader;

        public memLayer(confParam confParam)
        {
            configAppSetReader = new AppSettingsReader();
            _currParam = confParam;
            // Nothing connects here; the factory runs on the first read of connRedis, and Lazy<T>
            // built from a delegate alone runs it once even under concurrent first access, so all
            // callers share one multiplexer.
            lazyConnection = new Lazy<ConnectionMultiplexer>(() =>
            {
                string conn = _currParam.redisConn;
                // An empty redisConn falls back to a local server without SSL; abortConnect=false
                // lets Connect return a multiplexer that keeps retrying instead of throwing when
                // the server is down.
                if (conn == "")
                {
                    conn = "localhost,abortConnect=false,ssl=false";
                }
                return ConnectionMultiplexer.Connect(conn);
            });
            lazyConnectionAdmin = new Lazy<ConnectionMultiplexer>(() =>
            {
                string conn = _currParam.redisConnAdmin;
                if (conn == "")
                {
                    // allowAdmin=true is what lets the IServer handles from this multiplexer run
                    // admin commands such as FLUSHDB, which the regular connection would refuse.
                    conn = "localhost,abortConnect=false,ssl=false,allowAdmin=true";
                }
                return ConnectionMultiplexer.Connect(conn);
            });
        }

        /// <summary>
        /// restituzione DB corrente (suo handler)
        /// </summary>
        private IDatabase _currDB { get; set; }

        /// <summary>
        /// restituzione DB corrente (suo handler)
        /// </summary>
        public IDatabase currDB
        {
            // Resolves the database handle once and caches it, which also opens the regular
            // connection; defaultDb values of 0 or below keep the multiplexer's default database,
            // a positive value such as 3 selects database 3.
            get
            {
                if (_currDB != null)
                {
                    return _currDB;
                }
                else
                {
                    IDatabase dbArr = connRedis.GetDatabase();
                    if (_currParam.defaultDb > 0)
                    {
                        dbArr = connRedis.GetDatabase(_currParam.defaultDb);
                    }
                    _currDB = dbArr;
                }
                return _currDB;
            }
        }
        #endregion "storage property & construction"

        #region "sistema & lettura parametri"

        /// <summary>
        /// Missing or unconvertible keys return false with no log entry, so a false setting and an
        /// absent one look the same to the caller.
        /// </summary>
        public bool confReadBool(string nomeParam)
        {
            bool valRead = false;
            try
            {
                valRead = (bool)configAppSetReader.GetValue(nomeParam, typeof(bool));
            }
            catch
            {

            }
            return valRead;
        }
        /// <summary>
        /// Returns an empty string and logs the exception when the key is missing or unreadable.
        /// </summary>
        public string confReadString(string nomeParam)
        {
            string valRead = "";
            try
            {
                valRead = (string)configAppSetReader.GetValue(nomeParam, typeof(string));
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, "Eccezione in confReadString");
            }
            return valRead;
        }
        /// <summary>
        /// -1 is the failure marker, so a setting whose real value is -1 can't be told apart from a
        /// missing one.
        /// </summary>
        public int confReadInt(string nomeParam)
        {
            int valRead = -1;
            try
            {
                valRead = (int)configAppSetReader.GetValue(nomeParam, typeof(int));
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, "Eccezione in confReadInt");
            }
            return valRead;
        }
        public double confReadDouble(string nomeParam)
        {
            double valRead = -1;
            try
            {
                valRead = Convert.ToDouble(configAppSetReader.GetValue(nomeParam, typeof(double)));
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, "Eccezione in confReadDouble");
            }
            return valRead;
        }
        #endregion "sistema & lettura parametri"

        #region "helper function per attuale caching di campagna"
        /// <summary>
        /// generazione del redisHash da keyName
        /// usa "module" come token iniziale per creare il rediskey hash
        /// </summary>
        /// <param name="keyName"></param>
        /// <returns></returns>
        public string redHash(string keyName)
        {
            // Starts from the unchanged keyName so that, if formatting throws, the caller still
            // gets a usable key without the module prefix.
            string redisKey = keyName;
            try
            {
                // Backslashes are replaced in the whole result, module included: module "camp"
                // with keyName "a\b" gives "camp:a_b".
                redisKey = string.Format("{0}:{1}", _currParam.module, keyName).Replace("\\", "_");
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, "Eccezione in redHash");
            }
            return redisKey;
        }
        #endregion

        #region "connRedis e connRedisAdmin"
        /// <summary>
        /// Each read returns the same multiplexer; the first read blocks while Connect runs.
        /// </summary>
        public ConnectionMultiplexer connRedis
        {
            get
            {
                return lazyConnection.Value;
            }
        }
        public ConnectionMultiplexer connRedisAdmin
        {
            get
            {
                return lazyConnectionAdmin.Value;
            }
        }

        private Lazy<ConnectionMultiplexer> lazyConnection;
        private Lazy<ConnectionMultiplexer> lazyConnectionAdmin;

        /// <summary>
        /// Returns one IServer per endpoint of the admin connection, in GetEndPoints order; if the
        /// first call fails, the result is the initial one-element array holding null.
        /// </summary>
        public IServer[] redServInfo()
        {
            IServer[] arrConn = new IServer[1];
            try
            {
                arrConn = new IServer[connRedisAdmin.GetEndPoints().Length];
                int i = 0;
                foreach (System.Net.EndPoint endpoint in connRedisAdmin.GetEndPoints())
                {
                    IServer server = connRedisAdmin.GetServer(endpoint);
                    arrConn[i] = server;
                    i++;
                }
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, "Eccezione in redServInfo");
            }
            return arrConn;
        }

        /// <summary>
        /// Asks every endpoint for a BGSAVE; the returned tasks are not awaited, so only errors
        /// raised while issuing the commands reach the catch.
        /// </summary>
        public void forceDbDump()
        {
            IServer[] arrConn = new IServer[1];
            try
            {
                foreach (System.Net.EndPoint endpoint in connRedisAdmin.GetEndPoints())
                {
                    IServer server = connRedisAdmin.GetServer(endpoint);
                    server.SaveAsync(SaveType.BackgroundSave);
                }
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, "Eccezione in forceDbDump");
            }
        }

        #endregion "connRedis"

        #region "get/set"
        /// <summary>
        /// recupero campo redis, chiave e valore
        /// </summary>
        /// <param name="chiave"></param>
        /// <returns></returns>
        public string getRSV(string chiave)
        {
            // A missing key converts to a null string rather than the initial empty string.
            string redisValue = "";
            try
            {
                redisValue = (string)currDB.StringGet(chiave);
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, "Eccezione in getRSV");
            }
            return redisValue;
        }

        /// <summary>
        /// impostazione campo redis, chiave e valore
        /// </summary>
        /// <param name="chiave"></param>
        /// <returns></returns>
        public bool setRSV(string chiave, string valore)
        {
            // Overwrites any existing value and clears any expiry it had; true means only that no
            // exception was raised, since StringSet's own result is ignored.
            bool isOk = false;
            try
            {
                currDB.StringSet(chiave, valore);
                isOk = true;
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, "Eccezione in setRSV");
            }
            return isOk;
        }

        /// <summary>
        /// impostazione campo redis, chiave e valore, con scadenza (TTL) definita in secondi
        /// </summary>
        /// <param name="chiave"></param>
        /// <param name="TTL_sec"></param>
        /// <returns></returns>
        public bool setRSV(string chiave, string valore, int TTL_sec)
        {
            bool isOk = false;
            try
            {
                // TTL_sec becomes a whole-second TimeSpan: 90 gives 1 minute 30 seconds.
                TimeSpan ts = new TimeSpan(0, 0, TTL_sec);
                currDB.StringSet(chiave, valore, ts);
                isOk = true;
            }
            catch (Exception exc)
            {
                // The logged message includes the stored value itself.
                Log.Instance.Error(exc, $"Errore in setRSV per la chiave {chiave} | valore {valore} | TTL {TTL_sec}");
            }
            return isOk;
        }

        #region "incr"
        /// <summary>
        /// incrementa campo redis, chiave
        /// e restituisce il valore finale
        /// </summary>
        /// <param name="chiave"></param>
        /// <returns></returns>
        public long setRCntI(string chiave)
        {
            // INCR treats a missing key as 0, so the first call returns 1; a non-integer value
            // makes Redis reply with an error, which is logged, and 0 is returned.
            long valRet = 0;
            try
            {
                valRet = currDB.StringIncrement(chiave);
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, $"Errore in setRCntI per la chiave {chiave}");
            }
            return valRet;
        }
        #endregion "incr"

        #region "decr"
        /// <summary>
        /// decrementa campo redis, chiave
        /// e restituisce il valore finale
        /// </summary>
        /// <param name="chiave"></param>
        /// <returns></returns>
        public long setRCntD(string chiave)
        {
            // A missing key starts from 0, so the first call returns -1; on error 0 is returned,
            // the same value a real decrement from 1 produces.
            long valRet = 0;
            try
            {
                valRet = currDB.StringDecrement(chiave);
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, $"Errore in setRCntD per la chiave {chiave}");
            }
            return valRet;
        }
        #endregion "decr"

        #region "get & set + ccc"
        /// <summary>
        /// recupera valore campo redis, chiave
        /// converte in int (0 se fallisce)
        /// </summary>
        /// <param name="chiave"></param>
        /// <returns></returns>
        public int getRCnt(string chiave)
        {
            // A missing key yields a null string, which Convert.ToInt32 turns into 0 without
            // throwing; non-numeric text or values outside the int range throw and are logged,
            // also giving 0.
            int valRet = 0;
            string strRet = "";
            try
            {
                strRet = (string)currDB.StringGet(chiave);
                valRet = Convert.ToInt32(strRet);
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, $"Errore in getRCnt per la chiave {chiave}");
            }
            return valRet;
        }

        /// <summary>
        /// reset campo redis, chiave e valore
        /// </summary>
        /// <param name="chiave"></param>
        /// <returns></returns>
        public bool resetRCnt(string chiave)
        {
            // KeyDelete's result is passed through: true only when a key was removed, false both
            // for an absent key and for an error.
            bool valRet = false;
            try
            {
                valRet = currDB.KeyDelete(chiave);
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, $"Errore in resetRCnt per la chiave {chiave}");
            }
            return valRet;
        }
        #endregion "get & set + ccc"
        #region "get multiple"

        /// <summary>
        /// recupero massivo campo redis, chiave e valore
        /// </summary>
        /// <param name="chiavi"></param>
        /// <returns></returns>
        public RedisValue[] getRKeys(RedisKey[] chiavi)
        {
            // Returns null without contacting Redis when the regular connection is down, and null
            // on error; otherwise values come back in the order of chiavi, with a null RedisValue
            // for each missing key.
            RedisValue[] redisValues = null;
            if (connRedis.IsConnected)
            {
                try
                {
                    redisValues = currDB.StringGet(chiavi);
                }
                catch (Exception exc)
                {
                    Log.Instance.Error(exc, $"Errore in getRKeys per {chiavi.Length} chiavi");
                }
            }
            return redisValues;
        }
        #endregion "get multiple"
        #region "set multiple"
        /// <summary>
        /// impostazione massivo campo redis, chiave e valore
        /// </summary>
        /// <param name="valori"></param>
        /// <returns></returns>
        public bool setRKeys(KeyValuePair<RedisKey, RedisValue>[] valori)
        {
            // Writes all pairs in one MSET, so none of them carries an expiry afterwards.
            bool isOk = false;
            try
            {
                currDB.StringSet(valori);
                isOk = true;
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, $"Errore in setRKeys per {valori.Length} valori");
            }
            return isOk;
        }

        #endregion "set multiple"
        #endregion "get/set"

        #region "hash"

        /// <summary>
        /// Verifica esistenza di un hash in cache
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool redHashPresent(RedisKey key)
        {
            // Existence is tested by fetching the whole hash with HGETALL, since a missing key
            // yields an empty array; the cost grows with the number of fields.
            bool redHashOk = false;
            try
            {
                redHashOk = currDB.HashGetAll(key).Length != 0;
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, "Eccezione in redHashPresent");
            }
            return redHashOk;
        }
        /// <summary>
        /// String-key entry point to redHashPresent.
        /// </summary>
        public bool redHashPresentSz(string key)
        {
            bool redHashOk = false;
            try
            {
                RedisKey hashKey = key;
                redHashOk = redHashPresent(hashKey);
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, "Eccezione in redHashPresentSz");
            }
            return redHashOk;
        }


        /// <summary>
        /// Restituisce un KeyValuePair<string, string>[]
        /// verificando l'esistenza dell'hash in cache
        /// se non recuperabile restituisce KeyValuePair<string,string>[1] (("","")), area array 1
        /// </summary>
        /// <param name="hashKey"></param>
        /// <returns></returns>
        public KeyValuePair<string, string>[] redGetHash(string hashKey)
        {
            // This one-element array, holding a default pair whose Key and Value are null, is
            // returned only when the read throws; a missing hash gives an empty array instead.
            KeyValuePair<string, string>[] kvpArr = new KeyValuePair<string, string>[1];
            try
            {
                RedisKey hashMKey = hashKey;
                HashEntry[] redHE = currDB.HashGetAll(hashMKey);
                // Resized to the exact number of fields so the loop index never goes past the end.
                kvpArr = new KeyValuePair<string, string>[redHE.Length];
                int i = 0;
                foreach (HashEntry hf in redHE)
                {
                    kvpArr[i] = new KeyValuePair<string, string>((string)hf.Name, (string)hf.Value);
                    i++;
                }
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, "Eccezione in redGetHash");
            }
            return kvpArr;
        }


        /// <summary>
        /// Restituisce un Dictionary<string, string>
        /// verificando l'esistenza dell'hash in cache
        /// se non recuperabile restituisce Dictionary<string,string> vuoto
        /// </summary>
        /// <param name="hashKey"></param>
        /// <returns></returns>
        public Dictionary<string, string> redGetHashDict(string hashKey)
        {
            // A missing hash gives an empty dictionary; Redis hash field names are unique, so Add
            // does not meet duplicates, and an exception partway returns the entries added so far.
            Dictionary<string, string> kvpArr = new Dictionary<string, string>();
            try
            {
                RedisKey hashMKey = hashKey;
                HashEntry[] redHE = currDB.HashGetAll(hashMKey);
                foreach (HashEntry hf in redHE)
                {
                    kvpArr.Add((string)hf.Name, (string)hf.Value);
                }
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, "Eccezione in redGetHashDict");
            }
            return kvpArr;
        }

        /// <summary>
        /// Restituisce il valore di un attributo all'interno di un hash
        /// verificando l'esistenza dell'hash in cache e l'attributo
        /// se non recuperabile restituisce stringa vuota
        /// </summary>
        /// <param name="hashKey"></param>
        /// <returns></returns>
        public string redGetHashField(string hashKey, string hashField)
        {
            string kvpVal = "";
            try
            {
                RedisKey hashMKey = hashKey;
                RedisValue hashMField = hashField;
                // Reads one field with HGET without fetching the rest of the hash; failures are
                // logged and leave the empty string.
                kvpVal = currDB.HashGet(hashMKey, hashMField).ToString();
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, "Eccezione in redGetHashField");
            }
            return kvpVal;
        }

        /// <summary>
        /// Restituisce true/false
        /// salvando un KeyValuePair<string, string>[] come HM in cache
        /// </summary>
        /// <param name="hashKey"></param>
        /// <param name="hashFields"></param>
        /// <returns></returns>
        public bool redSaveHash(string hashKey, KeyValuePair<string, string>[] hashFields)
        {
            // HSET merges into any existing hash: listed fields are overwritten, fields not listed
            // keep their values, and any expiry already on the key stays.
            bool redHashOk = false;
            try
            {
                RedisKey hashMKey = hashKey;
                HashEntry[] redHS = new HashEntry[hashFields.Length];
                int i = 0;
                foreach (KeyValuePair<string, string> hf in hashFields)
                {
                    redHS[i] = new HashEntry(hf.Key, hf.Value);
                    i++;
                }
                currDB.HashSet(hashMKey, redHS);
                redHashOk = true;
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, "Eccezione in redSaveHash");
            }
            return redHashOk;
        }

        /// <summary>
        /// Restituisce true/false
        /// salvando un List<KeyValuePair<string, string>> come HM in cache
        /// </summary>
        /// <param name="hashKey"></param>
        /// <param name="hashFields"></param>
        /// <returns></returns>
        public bool redSaveHashList(string hashKey, List<KeyValuePair<string, string>> hashListKVP)
        {
            // Same merge as redSaveHash, taking a List; entries go to Redis in list order, so for
            // a repeated key the later entry is the one kept.
            bool redHashOk = false;
            try
            {
                RedisKey hashMKey = hashKey;
                HashEntry[] redHS = new HashEntry[hashListKVP.Count];
                int i = 0;
                foreach (KeyValuePair<string, string> hf in hashListKVP)
                {
                    redHS[i] = new HashEntry(hf.Key, hf.Value);
                    i++;
                }
                currDB.HashSet(hashMKey, redHS);
                redHashOk = true;
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, "Eccezione in redSaveHashList");
            }
            return redHashOk;
        }

        /// <summary>
        /// Restituisce true/false
        /// salvando un Dictionary<string, string> come HM in cache
        /// </summary>
        /// <param name="hashKey"></param>
        /// <param name="hashFields"></param>
        /// <returns></returns>
        public bool redSaveHashDict(string hashKey, Dictionary<string, string> hashFields)
        {
            // Same merge as redSaveHash, taking a Dictionary; keys are already unique, so each
            // field is written once.
            bool redHashOk = false;
            try
            {
                RedisKey hashMKey = hashKey;
                HashEntry[] redHS = new HashEntry[hashFields.Count];
                int i = 0;
                foreach (KeyValuePair<string, string> hf in hashFields)
                {
                    redHS[i] = new HashEntry(hf.Key, hf.Value);
                    i++;
                }
                currDB.HashSet(hashMKey, redHS);
                redHashOk = true;
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, "Eccezione in redSaveHashDict");
            }
            return redHashOk;
        }

        /// <summary>
        /// A call with only two arguments binds to the two-parameter redSaveHash, so this overload
        /// is reached only when expireSeconds is passed.
        /// </summary>
        public bool redSaveHash(string hashKey, KeyValuePair<string, string>[] hashFields, double expireSeconds = -1)
        {
            bool redHashOk = false;
            try
            {
                RedisKey hashMKey = hashKey;
                // The save and the expiry are separate commands; if the expiry throws after a
                // successful save, the catch logs it and true is still returned.
                redHashOk = redSaveHash(hashKey, hashFields);
                // Zero or negative values skip the expiry and leave any earlier one in place.
                if (expireSeconds > 0)
                {
                    // The expiry covers the whole hash and is an absolute moment: 30 makes the key
                    // expire 30 seconds after this line, not 30 seconds after each field's write.
                    currDB.KeyExpire(hashMKey, DateTime.Now.AddSeconds(expireSeconds));
                }
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, "Eccezione in redSaveHash + expireSeconds");
            }
            return redHashOk;
        }

        /// <summary>
        /// Dictionary form of the expiring save; as with redSaveHash, a two-argument call binds to
        /// the overload without expiry.
        /// </summary>
        public bool redSaveHashDict(string hashKey, Dictionary<string, string> hashFields, double expireSeconds = -1)
        {
            bool redHashOk = false;
            try
            {
                RedisKey hashMKey = hashKey;
                // Expiry is attempted even when this save reported false.
                redHashOk = redSaveHashDict(hashKey, hashFields);
                if (expireSeconds > 0)
                {
                    currDB.KeyExpire(hashMKey, DateTime.Now.AddSeconds(expireSeconds));
                }
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, "Eccezione in redSaveHashDict + expireSeconds");
            }
            return redHashOk;
        }
        /// <summary>
        /// Unlike resetRCnt, reports true whenever no exception was raised, whether or not the key
        /// existed.
        /// </summary>
        public bool redDelKey(string key)
        {
            bool redHashOk = false;
            try
            {
                RedisKey hashMKey = key;
                currDB.KeyDelete(hashMKey);
                redHashOk = true;
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, "Eccezione in redDelKey");
            }
            return redHashOk;
        }

        #region "flush di keys"
        /// <summary>
        /// flush cache con keys definita da pattern
        /// leggendo il DB corrente della cache
        /// </summary>
        /// <param name="keyPattern"></param>
        /// <returns></returns>
        public bool redFlushKey(string keyPattern)
        {
            bool isOk = false;
            // An empty pattern becomes the glob "**", which matches every key in the database.
            keyPattern = keyPattern == "" ? "**" : keyPattern;

            try
            {
                foreach (var endpoint in connRedis.GetEndPoints())
                {
                    var server = connRedis.GetServer(endpoint);

                    // Keys with page size 10 walks the keyspace in pages rather than in one call,
                    // and each match is deleted with its own DEL; on an error the keys deleted so
                    // far stay deleted and false is returned.
                    foreach (RedisKey key in server.Keys(currDB.Database, keyPattern, 10, 0, 0, CommandFlags.None))
                    {
                        currDB.KeyDelete(key);
                    }

                }
                isOk = true;
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, $"Errore in redFlushKey per la keyPattern {keyPattern}");
            }
            return isOk;
        }

        /// <summary>
        /// flush cache con keys definita da pattern
        /// specificando specifico DB
        /// </summary>
        /// <param name="keyPattern"></param>
        /// <returns></returns>
        public bool redFlushKey(string keyPattern, int dbNum)
        {
            bool isOk = false;
            // Same matching as the overload above, but both the scan and the deletes target
            // database dbNum instead of the one chosen by currDB.
            keyPattern = keyPattern == "" ? "**" : keyPattern;

            try
            {
                foreach (var endpoint in connRedis.GetEndPoints())
                {
                    var server = connRedis.GetServer(endpoint);

                    foreach (RedisKey key in server.Keys(dbNum, keyPattern, 10, 0, 0, CommandFlags.None))
                    {
                        // A database handle is fetched per key so deletes go to dbNum rather than
                        // the cached currDB.
                        connRedis.GetDatabase(dbNum).KeyDelete(key);
                    }
                }
                isOk = true;
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, $"Errore in redFlushKey per la keyPattern {keyPattern} | dbNum {dbNum}");
            }
            return isOk;
        }

        #endregion
        #endregion "hash"

        #region "statistiche di memorizzazione"

        /// <summary>
        /// Empties database dbNum on every endpoint with FLUSHDB; endpoints come from the regular
        /// connection, but commands go through server handles of the admin connection, so both
        /// connection strings need to reach the same endpoints.
        /// </summary>
        public bool redFlushDB(int dbNum)
        {
            bool isOk = false;

            try
            {
                foreach (var endpoint in connRedis.GetEndPoints())
                {
                    var server = connRedisAdmin.GetServer(endpoint);
                    server.FlushDatabase(dbNum);
                }
                isOk = true;
            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, $"Errore in redFlushDB per la DB {dbNum}");
            }
            return isOk;
        }

        /// <summary>
        /// Counts by scanning and iterating every match, so the cost grows with the keyspace; on an
        /// error the count reached so far is returned.
        /// </summary>
        public int redCountKey(string keyPattern)
        {
            int totCount = 0;
            keyPattern = keyPattern == "" ? "**" : keyPattern;

            try
            {
                foreach (var endpoint in connRedis.GetEndPoints())
                {
                    var server = connRedis.GetServer(endpoint);

                    foreach (RedisKey key in server.Keys(currDB.Database, keyPattern, 10, 0, 0, CommandFlags.None))
                    {
                        totCount++;
                    }
                }

            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, $"Errore in redCountKey per la keyPattern {keyPattern}");
            }
            return totCount;
        }

        /// <summary>
        /// Sums DBSIZE for the current database over every endpoint; errors are swallowed without
        /// logging and the partial sum is returned.
        /// </summary>
        public long numRecRedis
        {
            get
            {
                long totKeys = 0;
                try
                {
                    foreach (var endpoint in connRedis.GetEndPoints())
                    {
                        var server = connRedis.GetServer(endpoint);
                        totKeys += server.DatabaseSize(currDB.Database);
                    }
                }
                catch
                {
                }
                return totKeys;
            }
        }

        #region "funzioni speciali di supporto conto chiavi"

        /// <summary>
        /// Collects the keys matching keyPattern with their values parsed as int and returns them
        /// as a list sorted by orderBy.
        /// </summary>
        public List<KeyValuePair<string, int>> redGetCounterByKey(string keyPattern, kvpOrderBy orderBy)
        {
            // Counts first and fixes the array size from that count; the scan below reuses the
            // same normalization, since redCountKey also turns an empty pattern into "**".
            int tzRetCnt = redCountKey(keyPattern);
            RedisKey[] tzRetCounter = new RedisKey[tzRetCnt];
            List<KeyValuePair<string, int>> tzValueRetCounter = new List<KeyValuePair<string, int>>();
            keyPattern = keyPattern == "" ? "**" : keyPattern;
            try
            {
                int i = 0;
                foreach (var endpoint in connRedis.GetEndPoints())
                {
                    var server = connRedis.GetServer(endpoint);

                    foreach (RedisKey key in server.Keys(currDB.Database, keyPattern, 10, 0, 0, CommandFlags.None))
                    {
                        // Keys found beyond the counted size make this index throw; the catch logs
                        // it and the collected keys are kept.
                        tzRetCounter[i] = key;
                        i++;
                    }
                }

            }
            catch (Exception exc)
            {
                Log.Instance.Error(exc, $"Errore in redGetCounterByKey per la keyPattern {keyPattern}");
            }
            // One MGET fetches all values, in key order.
            RedisValue[] rsvTzRetCounter = getRKeys(tzRetCounter);
            int numTzRetCounter = 0;
            try
            {
                // When getRKeys returned null, the first access throws and the empty catch leaves
                // the list empty.
                for (int i = 0; i < tzRetCnt; i++)
                {
                    // TryParse sets the output to 0 when parsing fails, so missing or non-numeric
                    // values are listed as 0 instead of carrying the previous key's number.
                    Int32.TryParse(rsvTzRetCounter[i], out numTzRetCounter);
                    tzValueRetCounter.Add(new KeyValuePair<string, int>(tzRetCounter[i], numTzRetCounter));
                }
            }
            catch
            {

            }
            // List.Sort is not stable, so entries that compare equal may come out in any order; a
            // value outside the enum keeps scan order.
            switch (orderBy)
            {
                case kvpOrderBy.KeyAsc:
                    tzValueRetCounter.Sort(CompareKey);
                    break;
                case kvpOrderBy.KeyDesc:
                    tzValueRetCounter.Sort(CompareKeyDesc);
                    break;
                case kvpOrderBy.ValAsc:
                    tzValueRetCounter.Sort(CompareVal);
                    break;
                case kvpOrderBy.ValDesc:
                    tzValueRetCounter.Sort(CompareValDesc);
                    break;
                default:
                    break;
            }
            return tzValueRetCounter;
        }

        /// <summary>
        /// Ascending key order through string.CompareTo, which compares by the current culture
        /// rather than ordinally.
        /// </summary>
        private int CompareKey(KeyValuePair<string, int> x, KeyValuePair<string, int> y)
        {
            return x.Key.CompareTo(y.Key);
        }

        /// <summary>
        /// Ascending by counter value: (a,5),(b,2) sorts to (b,2),(a,5).
        /// </summary>
        public int CompareVal(KeyValuePair<string, int> x, KeyValuePair<string, int> y)
        {
            return x.Value.CompareTo(y.Value);
        }

        /// <summary>
        /// Arguments are swapped to invert the ascending key order.
        /// </summary>
        private int CompareKeyDesc(KeyValuePair<string, int> x, KeyValuePair<string, int> y)
        {
            return y.Key.CompareTo(x.Key);
        }

        /// <summary>
        /// Arguments are swapped, so (b,2),(a,5) sorts to (a,5),(b,2).
        /// </summary>
        public int CompareValDesc(KeyValuePair<string, int> x, KeyValuePair<string, int> y)
        {
            return y.Value.CompareTo(x.Value);
        }

        /// <summary>
        /// Sort orders accepted by redGetCounterByKey.
        /// </summary>
        public enum kvpOrderBy
        {
            KeyAsc,
            KeyDesc,
            ValAsc,
            ValDesc
        }
        #endregion
        #endregion "statistiche di memorizzazione"


    }
}
