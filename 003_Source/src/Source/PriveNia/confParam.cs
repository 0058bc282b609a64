using YamlDotNet.Serialization;

namespace PriveNia
{
    /// <summary>
    /// Configuration read through YamlDotNet. The parameterless constructor and public fields are
    /// what the deserializer fills.
    /// </summary>
    public class confParam
    {
        /// <summary>
        /// server cache
        /// </summary>
        public string redisConn = "127.0.0.1,abortConnect=false,ssl=false";

        /// <summary>
        /// server cache amministrazione (x cancellare il DB)
        /// </summary>
        public string redisConnAdmin = "127.0.0.1,abortConnect=false,ssl=false,allowAdmin=true";

        /// <summary>
        /// default database
        /// </summary>
        public int defaultDb = 1;

        /// <summary>
        /// Codice del modulo MCC (es, MCGATE, FOWAGENT; ...)
        /// </summary>
        public string module = "MCC";

        public confParam()
        {
        }
    }
}
