// Stand-in for the e-Way Bill client library's session and settings types, written from their
// callers in EWBDemoForm. Settings and login details are kept as JSON files.
using System;
using System.IO;
using System.Text.Json;

namespace TaxProEWB.API
{
    public class EwbApiSetting
    {
        public string GSPName { get; set; }
        public string AspUserId { get; set; }
        public string AspPassword { get; set; }
        public string EWBClientId { get; set; }
        public string EWBClientSecret { get; set; }
        public string EWBGSPUserID { get; set; }
        public string BaseUrl { get; set; }
    }

    public class EwbApiLoginDetails
    {
        public int IRPURL { get; set; }
        public int IRP { get; set; }
        public string EwbGstin { get; set; }
        public string EwbUserID { get; set; }
        public string EwbPassword { get; set; }
        public string EwbAppKey { get; set; }
        public string EwbAuthToken { get; set; }
        public DateTime? EwbTokenExp { get; set; }
        public string EwbSEK { get; set; }
    }

    public class EWBSession
    {
        /// <summary>The GSP's base URL for calls made outside EWBAPI, such as printing.</summary>
        public static string GspApiBaseUrl { get; set; } = "http://localhost:5080";

        public EwbApiSetting EwbApiSetting { get; set; }
        public EwbApiLoginDetails EwbApiLoginDetails { get; set; }

        /// <summary>Raised when an API call has obtained a new auth token by itself.</summary>
        public event EventHandler RefreshAuthTokenCompleted;

        /// <summary>
        /// Reads EwbApiSetting.json and EwbApiLoginDetails.json from the working directory where
        /// asked and where they exist; otherwise starts empty.
        /// </summary>
        public EWBSession(bool loadApiSetting, bool loadApiLoginDetails)
        {
            EwbApiSetting = loadApiSetting ? Shared.Load<EwbApiSetting>("EwbApiSetting.json") : new EwbApiSetting();
            EwbApiLoginDetails = loadApiLoginDetails ? Shared.Load<EwbApiLoginDetails>("EwbApiLoginDetails.json") : new EwbApiLoginDetails();
        }

        internal void OnRefreshAuthTokenCompleted()
        {
            RefreshAuthTokenCompleted?.Invoke(this, EventArgs.Empty);
        }
    }

    public static class Shared
    {
        public static void SaveAPISetting(EwbApiSetting apiSetting, string fileName)
        {
            File.WriteAllText(fileName, JsonSerializer.Serialize(apiSetting));
        }

        public static void SaveAPILoginDetails(EwbApiLoginDetails loginDetails, string fileName)
        {
            File.WriteAllText(fileName, JsonSerializer.Serialize(loginDetails));
        }

        internal static T Load<T>(string fileName) where T : new()
        {
            return File.Exists(fileName) ? JsonSerializer.Deserialize<T>(File.ReadAllText(fileName)) : new T();
        }
    }

    public class TxnRespWithObjAndInfo<T>
    {
        public bool IsSuccess { get; set; }
        public T RespObj { get; set; }
        public string TxnOutcome { get; set; }
        public string Info { get; set; }
    }
}
