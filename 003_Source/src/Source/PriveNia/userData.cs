using System.Collections.Generic;

namespace PriveNia
{
    /// <summary>
    /// Singolo utente MCS V2.1
    /// </summary>
    public class userData
    {
        #region Public Properties

        /// <summary>
        /// Indica se l'utente è attivo
        /// </summary>
        public bool IsActive { get; set; } = false;

        /// <summary>
        /// Indica se l'utente è admin X accedere alla modalità admin e supporto
        /// </summary>
        public bool IsAdmin { get; set; } = false;

        /// <summary>
        /// Elenco ruoli, NON utilizzati
        /// </summary>
        public List<roleId> Role_Ids { get; set; }

        /// <summary>
        /// elenco id macGroup x cui utente ha accesso
        /// </summary>
        public List<macGroupId> Machine_Group_Ids { get; set; }

        /// <summary>
        /// Username/UserId DEV utente
        /// </summary>
        public string Username { get; set; } = "";

        /// <summary>
        /// Email utente
        /// </summary>
        public string Email { get; set; } = "";

        /// <summary>
        /// Nome utente
        /// </summary>
        public string Firstname { get; set; } = "";

        /// <summary>
        /// Cognome utente
        /// </summary>
        public string Lastname { get; set; } = "";

        /// <summary>
        /// codice org associato a utente
        /// </summary>
        public string OrganizationCode { get; set; } = "";

        /// <summary>
        /// Id utente
        /// </summary>
        public string Id { get; set; } = "";

        /// <summary>
        /// Lingua X utente
        /// </summary>
        public string Language { get; set; } = "";

        /// <summary>
        /// URL x immagine utente
        /// </summary>
        public string Image_Url { get; set; } = "";

        #endregion Public Properties
    }

    #region Nested Classes

    /// <summary>
    /// Deserialised only from the user list. Nothing here reads it.
    /// </summary>
    public class roleId
    {
        #region Public Properties

        /// <summary>
        /// Tag ID ruolo utente
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Label x presentazione utente
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Nome ruolo
        /// </summary>
        public string Name { get; set; }

        #endregion Public Properties
    }

    public class macGroupId
    {
        #region Public Properties

        /// <summary>
        /// nome del gruppo macchine
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// codice orgAnizzazione (redundant con sopra)
        /// </summary>
        public string OrganizationCode { get; set; }

        /// <summary>
        /// ID del gruppo macchine
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// ID del controller
        /// </summary>
        public string Controller_Id { get; set; }

        /// <summary>
        /// password connessione DB per recupero dati
        /// </summary>
        public string Controller_Pwd { get; set; }

        #endregion Public Properties
    }

    #endregion Nested Classes
}
