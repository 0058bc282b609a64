using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using PriveNia;

namespace PriveNiaExample
{
    /// <summary>
    /// Esempio MConnectClient: init da file YAML, attivazione + enroll macchina, elenco utenti, login, licenza, upload backup.
    /// Uso: mono PriveNiaExample.exe MConnect.yaml utente password fileBackup
    /// </summary>
    internal class Program
    {
        #region Private Methods

        private static async Task Main(string[] args)
        {
            var client = new MConnectClient();
            var cts = new CancellationTokenSource(TimeSpan.FromMinutes(2));

            // si parte da cache REDIS vuota (modulo del file YAML), poi init
            await client.InitSDKAsync(args[0], cts.Token);
            client.forceRedisFlush();
            print("InitSDKAsync", await client.InitSDKAsync(args[0], cts.Token));

            print("TryActivationAsync", await client.TryActivationAsync(cts.Token, new QrCodeReader()));
            print("EnrollMachineAsync", await client.EnrollMachineAsync(cts.Token, null));
            print("getUserListAsync", await client.getUserListAsync());
            print("TryUserLogin", await client.TryUserLogin(args[1], args[2]));
            print("TryUserLogin (password errata)", await client.TryUserLogin(args[1], args[2] + "x"));
            print("GetLicenseAsync", await client.GetLicenseAsync());
            print("TryUpLoadFile", await client.TryUpLoadFile(cts.Token, null, args[3]));
        }

        private static void print(string step, Result res)
        {
            Console.WriteLine($"===== {step}{Environment.NewLine}{JsonConvert.SerializeObject(res, Formatting.Indented)}");
        }

        #endregion Private Methods

        #region Private Classes

        /// <summary>
        /// L'operatore legge il QrCode e apre la pagina di autorizzazione del cloud
        /// </summary>
        private class QrCodeReader : IProgress<Result>
        {
            public void Report(Result value)
            {
                var auth = value.Payload as ActivationPayload;
                if (auth != null && !auth.HasAuth && !String.IsNullOrEmpty(auth.UserCode))
                {
                    Console.WriteLine($"QrCode: {auth.QrCode} -> {new WebClient().DownloadString(auth.QrCode)}");
                }
            }
        }

        #endregion Private Classes
    }
}
