using System;
using System.IO;
using System.Net;

namespace PriveNia
{
    /// <summary>
    /// Client FTP semplice (FtpWebRequest): creazione cartelle e upload file
    /// </summary>
    public class ftp
    {
        #region Protected Fields

        protected string host;
        protected string user;
        protected string pass;

        #endregion Protected Fields

        #region Public Constructors

        /// <summary>
        /// Client FTP
        /// </summary>
        /// <param name="hostUrl">URL base (es: ftp://server/cartella/)</param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        public ftp(string hostUrl, string userName, string password)
        {
            host = hostUrl;
            user = userName;
            pass = password;
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// Crea una cartella remota (relativa all'URL base); se esiste già lo segnala nel log
        /// </summary>
        /// <param name="newDirectory"></param>
        public void createDirectory(string newDirectory)
        {
            try
            {
                FtpWebRequest ftpRequest = newRequest(newDirectory, WebRequestMethods.Ftp.MakeDirectory);
                using (FtpWebResponse ftpResponse = (FtpWebResponse)ftpRequest.GetResponse())
                {
                    Log.Instance.Info($"[ftp.createDirectory]: {newDirectory} | {ftpResponse.StatusCode}");
                }
            }
            catch (WebException exc)
            {
                Log.Instance.Info($"[ftp.createDirectory]: {newDirectory} non creata | {exc.Message}");
            }
        }

        /// <summary>
        /// Upload del file locale nel file remoto (relativo all'URL base)
        /// </summary>
        /// <param name="remoteFile"></param>
        /// <param name="localFile"></param>
        public void upload(string remoteFile, string localFile)
        {
            FtpWebRequest ftpRequest = newRequest(remoteFile, WebRequestMethods.Ftp.UploadFile);
            using (FileStream localFileStream = File.OpenRead(localFile))
            using (Stream ftpStream = ftpRequest.GetRequestStream())
            {
                localFileStream.CopyTo(ftpStream);
            }
            using (FtpWebResponse ftpResponse = (FtpWebResponse)ftpRequest.GetResponse())
            {
                Log.Instance.Info($"[ftp.upload]: {remoteFile} | {ftpResponse.StatusDescription}");
            }
        }

        #endregion Public Methods

        #region Private Methods

        private FtpWebRequest newRequest(string remotePath, string method)
        {
            FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(host + remotePath);
            ftpRequest.Credentials = new NetworkCredential(user, pass);
            ftpRequest.UseBinary = true;
            ftpRequest.UsePassive = true;
            ftpRequest.KeepAlive = true;
            ftpRequest.Method = method;
            return ftpRequest;
        }

        #endregion Private Methods
    }
}
