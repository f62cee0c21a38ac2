// Stand-in for the e-Way Bill client library's API class, written from EWBDemoForm's calls. Each
// call is an HTTP POST of JSON to EwbApiSetting.BaseUrl + "/" + an action of the GSP stand-in.
// The bool that the changing calls take (logJson) is false in every caller; this stand-in keeps no
// log and ignores it.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace TaxProEWB.API
{
    public static partial class EWBAPI
    {
        private static readonly HttpClient Http = new HttpClient();

        /// <summary>Obtains a new auth token and SEK for the session's login details.</summary>
        public static async Task<TxnRespWithObjAndInfo<EWBSession>> GetAuthTokenAsync(EWBSession session)
        {
            EwbApiLoginDetails login = session.EwbApiLoginDetails;
            if (string.IsNullOrEmpty(login.EwbAppKey))
                login.EwbAppKey = Convert.ToBase64String(Guid.NewGuid().ToByteArray());
            // The user name, password and app key go out as plain JSON, and the SEK that comes
            // back is stored as received. The e-way bill API expects the password and app key
            // encrypted with its public key, and it returns the SEK encrypted with the app key.
            AuthRequest auth = new AuthRequest { username = login.EwbUserID, password = login.EwbPassword, app_key = login.EwbAppKey };
            TxnRespWithObjAndInfo<AuthResult> resp = await PostAsync<AuthResult>(session, "authenticate", auth);
            TxnRespWithObjAndInfo<EWBSession> result = new TxnRespWithObjAndInfo<EWBSession> { IsSuccess = resp.IsSuccess, TxnOutcome = resp.TxnOutcome, Info = resp.Info };
            if (resp.IsSuccess)
            {
                login.EwbAuthToken = resp.RespObj.authtoken;
                login.EwbSEK = resp.RespObj.sek;
                login.EwbTokenExp = resp.RespObj.tokenExp;
                result.RespObj = session;
                result.TxnOutcome = "Auth Token obtained, valid until " + login.EwbTokenExp;
            }
            return result;
        }

        public static Task<TxnRespWithObjAndInfo<EwbApiBalance>> GetApiBalance(EWBSession session)
            => CallAsync<EwbApiBalance>(session, "getapibalance", new { });

        public static Task<TxnRespWithObjAndInfo<List<RespError>>> GetErrorListAsync(EWBSession session)
            => CallAsync<List<RespError>>(session, "geterrorlist", new { });

        public static Task<TxnRespWithObjAndInfo<HSNDetail>> GetHSNDetailAsync(EWBSession session, string hsnCode)
            => CallAsync<HSNDetail>(session, "gethsndetails", new { hsnCode });

        public static Task<TxnRespWithObjAndInfo<TransinDetail>> GetTransinDetailAsync(EWBSession session, string trnNo)
            => CallAsync<TransinDetail>(session, "gettransindetails", new { gstin = trnNo });

        public static Task<TxnRespWithObjAndInfo<RespGenEwbPl>> GenEWBAsync(EWBSession session, ReqGenEwbPl request, bool logJson)
            => CallAsync<RespGenEwbPl>(session, "genewaybill", request);

        public static Task<TxnRespWithObjAndInfo<RespGetEWBDetail>> GetEWBDetailAsync(EWBSession session, long ewbNo)
            => CallAsync<RespGetEWBDetail>(session, "getewaybill", new { ewbNo });

        public static Task<TxnRespWithObjAndInfo<RespVehicleNoUpdtPl>> UpdateVehicleNosync(EWBSession session, ReqVehicleNoUpdtPl request, bool logJson)
            => CallAsync<RespVehicleNoUpdtPl>(session, "vehewb", request);

        public static Task<TxnRespWithObjAndInfo<RespUpdtTransporterPl>> UpdtTransporterAsync(EWBSession session, ReqUpdtTransporterPl request, bool logJson)
            => CallAsync<RespUpdtTransporterPl>(session, "updatetransporter", request);

        public static Task<TxnRespWithObjAndInfo<RespExtendValidityEWBPl>> ExtendValidityOfEWBAsync(EWBSession session, ReqExtendValidityEWBPl request, bool logJson)
            => CallAsync<RespExtendValidityEWBPl>(session, "extendvalidity", request);

        public static Task<TxnRespWithObjAndInfo<RespCancelEwbPl>> CancelEWBAsync(EWBSession session, ReqCancelEwbPl request, bool logJson)
            => CallAsync<RespCancelEwbPl>(session, "canewb", request);

        public static Task<TxnRespWithObjAndInfo<RespRejectEwbPl>> RejectEWBAsync(EWBSession session, ReqRejectEwbPl request, bool logJson)
            => CallAsync<RespRejectEwbPl>(session, "rejewb", request);

        public static Task<TxnRespWithObjAndInfo<RespGenCEwbPl>> GenCEWBAsync(EWBSession session, ReqGenCEwbPl request, bool logJson)
            => CallAsync<RespGenCEwbPl>(session, "gencewb", request);

        public static Task<TxnRespWithObjAndInfo<RespReGenerateCEWBPl>> ReGenCEWBAsync(EWBSession session, ReqReGenerateCEWBPl request, bool logJson)
            => CallAsync<RespReGenerateCEWBPl>(session, "regentripsheet", request);

        public static Task<TxnRespWithObjAndInfo<GetConsolidatedEWB>> GetConsolidatedEWBAsync(EWBSession session, string tripSheetNo)
            => CallAsync<GetConsolidatedEWB>(session, "gettripsheet", new { tripSheetNo = long.TryParse(tripSheetNo, out long no) ? no : 0 });

        public static Task<TxnRespWithObjAndInfo<RespIniMultiVehicleMov>> InitiateMultiVehMovntAsync(EWBSession session, ReqIniMultiVehicleMov request, bool logJson)
            => CallAsync<RespIniMultiVehicleMov>(session, "initmulti", request);

        public static Task<TxnRespWithObjAndInfo<RespMultiVehAdd>> AddVehDetailAsync(EWBSession session, ReqMultiVehAdd request, bool logJson)
            => CallAsync<RespMultiVehAdd>(session, "addmulti", request);

        public static Task<TxnRespWithObjAndInfo<RespMultiVehUpdt>> UpdtMultiVehAsync(EWBSession session, ReqMultiVehUpdt request, bool logJson)
            => CallAsync<RespMultiVehUpdt>(session, "updtmulti", request);

        public static Task<TxnRespWithObjAndInfo<List<EwayBillsofOtherParty>>> GetEWBOfOtherPartyAsync(EWBSession session, string date)
            => CallAsync<List<EwayBillsofOtherParty>>(session, "getewaybillsofotherparty", new { date });

        public static Task<TxnRespWithObjAndInfo<RespEwbDetGenByConsigner>> GetEwayBillGeneratedByConsignor(EWBSession session, string docType, string docNo)
            => CallAsync<RespEwbDetGenByConsigner>(session, "getewaybillgeneratedbyconsigner", new { docType, docNo });

        public static Task<TxnRespWithObjAndInfo<List<RespGetEwayBillsForTranByState>>> GetEwayBillsForTransporterByState(EWBSession session, string date, int stateCode)
            => CallAsync<List<RespGetEwayBillsForTranByState>>(session, "getewaybillsfortransporterbystate", new { date, stateCode });

        public static Task<TxnRespWithObjAndInfo<List<RespGetEwayBillsByDate>>> GetEwayBillsByDateAsync(EWBSession session, string date)
            => CallAsync<List<RespGetEwayBillsByDate>>(session, "getewaybillsbydate", new { date });

        public static Task<TxnRespWithObjAndInfo<List<RespGetEwayBillsRejectedByOthers>>> GetEwayBillsRejectedByOthersAsync(EWBSession session, string date)
            => CallAsync<List<RespGetEwayBillsRejectedByOthers>>(session, "getewaybillsrejectedbyothers", new { date });

        public static Task<TxnRespWithObjAndInfo<List<AssignedEWBItem>>> GetEWBAssignedForTransAsync(EWBSession session, string date)
            => CallAsync<List<AssignedEWBItem>>(session, "getewaybillsfortransporter", new { date });

        public static Task<TxnRespWithObjAndInfo<List<AssignedEWBItem>>> GetEWBAssignedForTransByGstinAsync(EWBSession session, string date, string genGstin)
            => CallAsync<List<AssignedEWBItem>>(session, "getewaybillsfortransporterbygstin", new { date, gstin = genGstin });

        /// <summary>Checks the auth token first: an empty or expired one is renewed before the call.</summary>
        private static async Task<TxnRespWithObjAndInfo<T>> CallAsync<T>(EWBSession session, string action, object request)
        {
            EwbApiLoginDetails login = session.EwbApiLoginDetails;
            if (string.IsNullOrEmpty(login.EwbAuthToken) || login.EwbTokenExp == null || login.EwbTokenExp <= DateTime.Now)
            {
                TxnRespWithObjAndInfo<EWBSession> auth = await GetAuthTokenAsync(session);
                if (!auth.IsSuccess)
                    return new TxnRespWithObjAndInfo<T> { TxnOutcome = auth.TxnOutcome, Info = auth.Info };
                session.OnRefreshAuthTokenCompleted();
            }
            return await PostAsync<T>(session, action, request);
        }

        private static async Task<TxnRespWithObjAndInfo<T>> PostAsync<T>(EWBSession session, string action, object request)
        {
            TxnRespWithObjAndInfo<T> result = new TxnRespWithObjAndInfo<T>();
            try
            {
                HttpRequestMessage message = new HttpRequestMessage(HttpMethod.Post, session.EwbApiSetting.BaseUrl?.TrimEnd('/') + "/" + action);
                message.Headers.TryAddWithoutValidation("aspid", session.EwbApiSetting.AspUserId);
                message.Headers.TryAddWithoutValidation("password", session.EwbApiSetting.AspPassword);
                message.Headers.TryAddWithoutValidation("gstin", session.EwbApiLoginDetails.EwbGstin);
                message.Headers.TryAddWithoutValidation("username", session.EwbApiLoginDetails.EwbUserID);
                message.Headers.TryAddWithoutValidation("authtoken", session.EwbApiLoginDetails.EwbAuthToken);
                // The request goes out as plain JSON, whereas the e-way bill API expects request
                // data encrypted with the SEK.
                message.Content = new StringContent(JsonSerializer.Serialize(request, request.GetType()), Encoding.UTF8, "application/json");
                HttpResponseMessage response = await Http.SendAsync(message);
                GspResponse answer = JsonSerializer.Deserialize<GspResponse>(await response.Content.ReadAsStringAsync());
                if (answer.status == 1)
                {
                    result.IsSuccess = true;
                    result.RespObj = answer.data.Value.Deserialize<T>();
                    result.TxnOutcome = action + " succeeded.";
                }
                else
                {
                    result.TxnOutcome = answer.error;
                    result.Info = answer.info;
                }
            }
            catch (Exception ex)
            {
                result.TxnOutcome = ex.Message;
            }
            return result;
        }
    }
}
