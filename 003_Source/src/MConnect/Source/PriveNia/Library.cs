using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace PriveNia
{
    /// <summary>
    /// Classe con tutti i risultati delle chiamate a login (sia online che offline)
    /// </summary>
    public class Result
    {
        #region Public Fields

        /// <summary>
        /// Defaults to CLOUD (value 0) until a caller sets where the result came from.
        /// </summary>
        public SourceType Source;
        /// <summary>
        /// Null until a caller fills it in. Readers must null-check before using Reason or message.
        /// </summary>
        public LoginErrorResult Error;
        /// <summary>
        /// Holds one of the PayloadResult subclasses. Readers downcast it to the type that matches
        /// the call they made.
        /// </summary>
        public PayloadResult Payload;
        /// <summary>
        /// All flags start false, so a Result that is only partly filled reads as not authenticated
        /// and not OK.
        /// </summary>
        public bool IsAuth = false;
        public bool IsHmiEnrolled = false;
        public bool CloudStatusOk = false;
        public bool LocalStatusOk = false;
        public bool CallResultOk = false;
        public bool needRefresh = false;

        #endregion Public Fields
    }

    /// <summary>
    /// Origine dei risultati della funzione
    /// </summary>
    public enum SourceType
    {
        /// <summary>
        /// The numeric values are explicit, so adding a member does not shift the existing ones.
        /// </summary>
        CLOUD = 0,
        LOCAL = 1,
        OFFLINE = 2,
    }

    /// <summary>
    /// Motivazioni errore login... x recupero stringhe da pagina
    /// </summary>
    public enum UserReason
    {
        /// <summary>
        /// Zero means success. The other values select the message shown on the login page.
        /// </summary>
        AllOk = 0,
        UserNotFound = 1,
        UserDeleted = 2,
        PwdMismatch = 3,
    }

    /// <summary>
    /// Stato singolo utente (deleted, imported, not imported)
    /// </summary>
    public enum UserStatus
    {
        /// <summary>
        /// Default state of a UserData record until an import sets it to IMPORTED.
        /// </summary>
        NOT_IMPORTED = 0,
        IMPORTED = 1,
        DELETED = 2,
    }

    /// <summary>
    /// Versione estesa classe Stato login con istanza
    /// </summary>
    public class LoginErrorResult
    {
        #region Public Fields

        /// <summary>
        /// Starts at AllOk with an empty message, so an error that is never filled in reads as no
        /// error.
        /// </summary>
        public UserReason Reason = UserReason.AllOk;
        public string message = "";

        #endregion Public Fields
    }

    /// <summary>
    /// dato di risposta ad errore remoto
    /// </summary>
    public class ErrorResult
    {
        #region Public Properties

        /// <summary>
        /// Codice errore specifico
        /// </summary>
        public int code { get; set; } = 0;

        /// <summary>
        /// Messaggio errore/warning
        /// </summary>
        public string message { get; set; } = "";

        #endregion Public Properties
    }

    /// <summary>
    /// Classe generica di risultato (downcasting)
    /// </summary>
    public class PayloadResult
    {
        /// <summary>
        /// Base of every payload. The concrete type tells callers which extra fields are present.
        /// </summary>
        public string Message = "";
    }

    public class ActivationPayload : PayloadResult
    {
        public string DeviceCode = "";
        public string UserCode = "";
        public string QrCode = "";
        public bool HasAuth = false;
        public bool IsEnrolled = false;
    }

    public class UserPayload : PayloadResult
    {
        /// <summary>
        /// Not initialised, so it stays null until a list is assigned.
        /// </summary>
        public List<UserData> UserList;
    }

    public class FilePayload : PayloadResult
    {
        /// <summary>
        /// Risultato della query in upload, per dati risposta
        /// </summary>
        public uploadResponse uploadResults;
    }

    /// <summary>
    /// Struttura risposta pagina uploadFile FOW v1.0
    /// </summary>
    public class uploadResponse
    {
        public ErrorResult error;
        public FileUpLoadPayload result;
    }

    /// <summary>
    /// Sub-strutttura componente risposta pagina uploadFile FOW v1.0
    /// </summary>
    public class FileUpLoadPayload
    {
        public string key { get; set; } = "";
        public string link { get; set; } = "";
        public string expiry { get; set; } = "";
        public string filename { get; set; } = "";
    }

    /// <summary>
    /// This is the shape that ftpUploadAsync serialises. Its key, link and expiry mirror
    /// FileUpLoadPayload, so both upload paths return the same fields.
    /// </summary>
    public class GatewayPayload
    {
        public string error { get; set; } = "";
        public bool success { get; set; } = false;
        public string key { get; set; } = "";
        public string link { get; set; } = "";
        public string expiry { get; set; } = "";
    }

    public class LicensePayload : PayloadResult
    {
        public LicenseData Data { get; set; }
    }

    /// <summary>
    /// Classe x salvare 1 record utente x conversione lista
    /// Viene impostata all'NON import, serializzata come necessario, settata ad ON x all'import
    /// </summary>
    public class UserData : IComparable<UserData>
    {
        #region Public Methods

        /// <summary>
        /// Orders users by Username with a culture-sensitive string comparison. other must not be
        /// null, and a null Username on this instance throws.
        /// </summary>
        public int CompareTo(UserData other)
        {
            return Username.CompareTo(other.Username);
        }

        #endregion Public Methods

        #region Public Fields

        public string UserId = "";
        public bool IsAdmin = false;
        public UserStatus LoginStatus = UserStatus.NOT_IMPORTED;
        public string Username = "";
        public string Email = "";
        public string Cognome = "";
        public string Nome = "";

        /// <summary>
        /// Stored in JSON as a base64 string through ImageConverter, never as an object graph.
        /// </summary>
        [JsonConverterAttribute(typeof(ImageConverter))]
        public Image UserImage = null;

        #endregion Public Fields
    }

    public class userPwdData
    {
        public string Username = "";
        public string passwordCyph = "";
    }

    /// <summary>
    /// Dati relativi a GUID device Licenza
    /// </summary>
    public class LicenseData
    {
        #region Public Properties

        /// <summary>
        /// Stringa di errore parsing
        /// </summary>
        public string error { get; set; } = string.Empty;

        /// <summary>
        /// URL che descrive i termini della licenza
        /// </summary>
        public string url { get; set; } = string.Empty;

        /// <summary>
        /// Stringa descrittiva della specifica licenza
        /// </summary>
        public string label { get; set; } = string.Empty;

        #endregion Public Properties

        #region Public Fields

        /// <summary>
        /// Info se la licenza è attiva
        /// </summary>
        public bool IsActive = false;

        /// <summary>
        /// Info periodo attuale (datastart-dataend)
        /// </summary>
        public CurrentPeriod currentPeriod = null;

        #endregion Public Fields

        #region Public Classes

        /// <summary>
        /// Dates are kept as the strings received. Nothing here parses or validates them.
        /// </summary>
        public class CurrentPeriod
        {
            #region Public Properties

            public string StartDate { get; set; } = string.Empty;
            public string EndDate { get; set; } = string.Empty;

            #endregion Public Properties
        }

        #endregion Public Classes
    }

    #region Convertitori

    /// <summary>
    /// Round-trips Image as base64. Newtonsoft writes a byte[] as a base64 string, and ReadJson
    /// decodes it back.
    /// </summary>
    public class ImageConverter : JsonConverter
    {
        #region Public Methods

        /// <summary>
        /// A null or empty JSON value gives a null image rather than an exception.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            string input = (string)reader.Value;
            Image retval = null;

            if (((string)reader.Value != null) && ((string)reader.Value != ""))
            {
                // The MemoryStream is left open because an image read from a stream needs that
                // stream for its whole lifetime.
                retval = Image.FromStream(new MemoryStream(Convert.FromBase64String(input)));
            }

            return retval;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            Image currImage = (Image)value;
            MemoryStream ms = new MemoryStream();
            // Saves in the image's own RawFormat, so a PNG is written back as PNG.
            currImage.Save(ms, currImage.RawFormat);
            byte[] dataAll = ms.ToArray();
            writer.WriteValue(dataAll);
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(Image);
        }

        #endregion Public Methods
    }

    #endregion Convertitori
}
