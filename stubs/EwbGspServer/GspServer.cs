// Stand-in for the GSP / e-Way Bill server that TaxProEWB.API and EWBDemoForm's "Print For Dec"
// talk to: plain JSON over HTTP on this machine, answered from one JSON store file. Road
// distances come from the pincodes' first three digits, as this stand-in has no map.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using TaxProEWB.API;

namespace EwbGspServer
{
    public class GspException : Exception
    {
        public string Info { get; }

        public GspException(string message, string info) : base(message)
        {
            Info = info;
        }
    }

    public class GspServer
    {
        /// <summary>Every error this server can answer, by code.</summary>
        public static readonly Dictionary<int, string> Errors = new Dictionary<int, string>
        {
            { 101, "Invalid ASP id or password" },
            { 102, "Invalid GSTIN, user name or password" },
            { 103, "Invalid or expired auth token" },
            { 104, "Unknown action" },
            { 105, "The request could not be read" },
            { 201, "Invalid HSN code" },
            { 202, "No taxpayer is registered with this GSTIN" },
            { 301, "The item list is empty" },
            { 302, "The document number is missing" },
            { 303, "Your GSTIN is neither the consignor's nor the consignee's" },
            { 311, "No e-way bill with this number" },
            { 312, "The e-way bill is cancelled" },
            { 313, "Only the generator of the e-way bill can cancel it" },
            { 314, "Only a consignee who did not generate the e-way bill can reject it" },
            { 315, "The e-way bill has no validity to extend" },
            { 321, "No consolidated e-way bill with this trip sheet number" },
            { 331, "No multi-vehicle group with this number for the e-way bill" },
            { 332, "The quantity exceeds the group's total quantity" },
            { 333, "The group holds no vehicle with this vehicle number and transport document" },
            { 341, "No e-way bill for this document" },
            { 702, "The distance between the pincodes given is too high or too low" },
        };

        private readonly HttpListener listener = new HttpListener();
        private readonly string storeFile;
        private readonly Store store;

        public GspServer(string prefix, string storeFile)
        {
            listener.Prefixes.Add(prefix);
            this.storeFile = storeFile;
            store = JsonSerializer.Deserialize<Store>(File.ReadAllText(storeFile));
        }

        public void Start()
        {
            listener.Start();
            Task.Run(Listen);
        }

        public void Stop()
        {
            listener.Close();
        }

        private async Task Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string action = context.Request.Url.AbsolutePath.Trim('/').ToLowerInvariant();
            string body = new StreamReader(context.Request.InputStream).ReadToEnd();
            var headers = context.Request.Headers;
            string gstin = headers["gstin"];
            byte[] output;
            string type = "application/json";
            lock (store)
            {
                try
                {
                    AspAccount asp = store.aspAccounts.Find(a => a.aspUserId == headers["aspid"] && a.password == headers["password"]) ?? throw Fail(101);
                    asp.calls++;
                    if (action == "printewb")
                    {
                        if (!store.taxpayers.Exists(t => t.transin == gstin))
                            throw Fail(202);
                        output = EWBAPI.EwbPdf(Read<ReqPrintEWB>(body), false);
                        type = "application/pdf";
                    }
                    else
                    {
                        if (action != "authenticate" && !store.tokens.Exists(t => t.authtoken == headers["authtoken"] && t.gstin == gstin && t.tokenExp > DateTime.Now))
                            throw Fail(103);
                        object data = Dispatch(action, gstin, body, asp);
                        output = JsonSerializer.SerializeToUtf8Bytes(new GspResponse { status = 1, data = JsonSerializer.SerializeToElement(data, data.GetType()) });
                    }
                }
                catch (GspException ex)
                {
                    // A refused print is answered with an error status and its message as text.
                    if (action == "printewb")
                    {
                        context.Response.StatusCode = 400;
                        output = Encoding.UTF8.GetBytes(ex.Message);
                    }
                    else
                        output = JsonSerializer.SerializeToUtf8Bytes(new GspResponse { error = ex.Message, info = ex.Info });
                }
                File.WriteAllText(storeFile, JsonSerializer.Serialize(store));
            }
            context.Response.ContentType = type;
            context.Response.OutputStream.Write(output, 0, output.Length);
            context.Response.Close();
        }

        private object Dispatch(string action, string gstin, string body, AspAccount asp)
        {
            JsonElement query = Read<JsonElement>(body);
            string Text(string name) => query.TryGetProperty(name, out JsonElement value) ? value.ToString() : null;
            string date = Text("date");
            string now = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            switch (action)
            {
                case "authenticate":
                    AuthRequest auth = Read<AuthRequest>(body);
                    if (!store.taxpayers.Exists(t => t.transin == gstin && !string.IsNullOrEmpty(t.userName) && t.userName == auth.username && t.password == auth.password))
                        throw Fail(102);
                    // The app_key in the request is never read, and the SEK handed back is random
                    // text sent as it is; the e-way bill system returns the SEK encrypted with the
                    // client's app key.
                    IssuedToken token = new IssuedToken { gstin = gstin, authtoken = RandomText(), sek = RandomText(), tokenExp = DateTime.Now.AddHours(6) };
                    store.tokens.Add(token);
                    return new AuthResult { authtoken = token.authtoken, sek = token.sek, tokenExp = token.tokenExp };
                case "getapibalance":
                    return new EwbApiBalance { aspUserId = asp.aspUserId, balance = asp.allowance - asp.calls };
                case "geterrorlist":
                    return Errors.Select(e => new RespError { errorCode = e.Key.ToString(), errorDesc = e.Value }).ToList();
                case "gethsndetails":
                    return store.hsnCodes.Find(h => h.hsnCode == Text("hsnCode")) ?? throw Fail(201);
                case "gettransindetails":
                    Taxpayer taxpayer = store.taxpayers.Find(t => t.transin == Text("gstin")) ?? throw Fail(202);
                    return new TransinDetail { transin = taxpayer.transin, tradeName = taxpayer.tradeName, address = taxpayer.address, stateCode = taxpayer.stateCode };
                case "genewaybill":
                    return Generate(gstin, Read<RespGetEWBDetail>(body), now);
                case "getewaybill":
                    return Bill(long.Parse(Text("ewbNo")), false);
                case "vehewb":
                    ReqVehicleNoUpdtPl partB = Read<ReqVehicleNoUpdtPl>(body);
                    RespGetEWBDetail vehicleBill = Bill(partB.ewbNo, true);
                    AddVehicle(vehicleBill, new VehicleListDetail { vehicleNo = partB.vehicleNo, fromPlace = partB.fromPlace, fromState = partB.fromState, reasonCode = partB.reasonCode, reasonRem = partB.reasonRem, transDocNo = partB.transDocNo, transDocDate = partB.transDocDate, transMode = partB.transMode.ToString(), enteredDate = now });
                    return new RespVehicleNoUpdtPl { vehUpdDate = now, validUpto = vehicleBill.validUpto };
                case "updatetransporter":
                    ReqUpdtTransporterPl transporter = Read<ReqUpdtTransporterPl>(body);
                    RespGetEWBDetail transBill = Bill(transporter.ewbNo, true);
                    transBill.transporterId = transporter.transporterId;
                    transBill.transUpdateDate = now;
                    return new RespUpdtTransporterPl { ewayBillNo = transBill.ewbNo, transporterId = transBill.transporterId, transUpdateDate = now };
                case "extendvalidity":
                    ReqExtendValidityEWBPl extend = Read<ReqExtendValidityEWBPl>(body);
                    RespGetEWBDetail extendBill = Bill(extend.ewbNo, true);
                    if (extendBill.validUpto == null)
                        throw Fail(315);
                    // Extension is accepted here at any time, however far the current validity is
                    // from ending. The e-way bill system allows it only within eight hours before
                    // or after the e-way bill expires.
                    extendBill.validUpto = ValidUpto(CheckDistance(extend.remainingDistance, extend.fromPincode, extendBill.toPincode));
                    extendBill.extendedTimes++;
                    return new RespExtendValidityEWBPl { ewayBillNo = extendBill.ewbNo, updatedDate = now, validUpto = extendBill.validUpto };
                case "canewb":
                    ReqCancelEwbPl cancel = Read<ReqCancelEwbPl>(body);
                    RespGetEWBDetail cancelBill = Bill(cancel.ewbNo, true);
                    // Only the generator is checked, with no time limit. The e-way bill system
                    // allows cancellation only within 24 hours of generation.
                    if (cancelBill.userGstin != gstin)
                        throw Fail(313);
                    cancelBill.status = "CNL";
                    cancelBill.cancelDate = now;
                    cancelBill.cancelRsnCode = cancel.cancelRsnCode;
                    cancelBill.cancelRmrk = cancel.cancelRmrk;
                    return new RespCancelEwbPl { ewayBillNo = cancelBill.ewbNo, cancelDate = now };
                case "rejewb":
                    RespGetEWBDetail rejectBill = Bill(Read<ReqRejectEwbPl>(body).ewbNo, true);
                    // No time limit applies to rejection here. The e-way bill system allows the
                    // other party to reject only within 72 hours.
                    if (rejectBill.toGstin != gstin || rejectBill.userGstin == gstin)
                        throw Fail(314);
                    rejectBill.rejectStatus = "Y";
                    rejectBill.rejectDate = now;
                    return new RespRejectEwbPl { ewayBillNo = rejectBill.ewbNo, ewbRejectedDate = now };
                case "gencewb":
                    ReqGenCEwbPl consolidate = Read<ReqGenCEwbPl>(body);
                    consolidate.tripSheetEwbBills.ForEach(t => Bill(t.ewbNo, true));
                    GetConsolidatedEWB tripSheet = new GetConsolidatedEWB
                    {
                        tripSheetNo = Math.Max(1000000000, store.tripSheets.Select(t => t.tripSheetNo).DefaultIfEmpty().Max()) + 1,
                        enteredDate = now,
                        userGstin = gstin,
                        vehicleNo = consolidate.vehicleNo,
                        fromPlace = consolidate.fromPlace,
                        fromState = consolidate.fromState,
                        transMode = consolidate.transMode.ToString(),
                        transDocNo = consolidate.TransDocNo,
                        transDocDate = consolidate.TransDocDate,
                        tripSheetEwbBills = consolidate.tripSheetEwbBills.Select(t => new TripSheetEwbBill { ewbNo = t.ewbNo }).ToList(),
                    };
                    store.tripSheets.Add(tripSheet);
                    return new RespGenCEwbPl { cEwbNo = tripSheet.tripSheetNo, cEwbDate = now };
                case "regentripsheet":
                    ReqReGenerateCEWBPl regen = Read<ReqReGenerateCEWBPl>(body);
                    GetConsolidatedEWB regenSheet = TripSheet(regen.tripSheetNo);
                    regenSheet.vehicleNo = regen.vehicleNo;
                    regenSheet.fromPlace = regen.fromPlace;
                    regenSheet.fromState = regen.fromState;
                    regenSheet.reasonCode = regen.reasonCode;
                    regenSheet.reasonRem = regen.reasonRem;
                    regenSheet.transDocNo = regen.transDocNo;
                    regenSheet.transDocDate = regen.transDocDate;
                    regenSheet.transMode = regen.transMode;
                    regenSheet.enteredDate = now;
                    return new RespReGenerateCEWBPl { cEwbNo = regenSheet.tripSheetNo, cEwbDate = now };
                case "gettripsheet":
                    GetConsolidatedEWB sheet = TripSheet(long.Parse(Text("tripSheetNo")));
                    foreach (TripSheetEwbBill line in sheet.tripSheetEwbBills)
                    {
                        RespGetEWBDetail lineBill = Bill(line.ewbNo, false);
                        line.docNo = lineBill.docNo;
                        line.docDate = lineBill.docDate;
                        line.validUpto = lineBill.validUpto;
                        line.status = lineBill.status;
                    }
                    return sheet;
                case "initmulti":
                    MultiVehGroup group = Read<MultiVehGroup>(body);
                    Bill(group.ewbNo, true);
                    group.groupNo = (store.multiVehGroups.Count(g => g.ewbNo == group.ewbNo) + 1).ToString();
                    group.createdDate = now;
                    store.multiVehGroups.Add(group);
                    return new RespIniMultiVehicleMov { ewbNo = group.ewbNo, groupNo = group.groupNo, createdDate = now };
                case "addmulti":
                    MultiVehicle added = Read<MultiVehicle>(body);
                    MultiVehGroup addGroup = Group(added.ewbNo, added.groupNo);
                    if (addGroup.vehicles.Sum(v => v.quantity) + added.quantity > addGroup.totalQuantity)
                        throw Fail(332);
                    added.enteredDate = now;
                    addGroup.vehicles.Add(added);
                    return new RespMultiVehAdd { ewbNo = added.ewbNo, groupNo = added.groupNo, vehAddedDate = now };
                case "updtmulti":
                    ReqMultiVehUpdt change = Read<ReqMultiVehUpdt>(body);
                    MultiVehicle vehicle = Group(change.ewbNo, change.groupNo).vehicles.Find(v => v.vehicleNo == change.oldvehicleNo && v.transDocNo == change.oldTranNo) ?? throw Fail(333);
                    vehicle.vehicleNo = change.newVehicleNo;
                    vehicle.transDocNo = change.newTranNo;
                    vehicle.fromPlace = change.fromPlace;
                    vehicle.fromState = change.fromState;
                    vehicle.reasonCode = change.reasonCode;
                    vehicle.reasonRem = change.reasonRem;
                    vehicle.enteredDate = now;
                    return new RespMultiVehUpdt { vehUpdDate = now };
                case "getewaybillsbydate":
                    return List(b => b.userGstin == gstin && On(b.ewayBillDate, date));
                case "getewaybillsofotherparty":
                    return List(b => b.userGstin != gstin && (b.fromGstin == gstin || b.toGstin == gstin) && On(b.ewayBillDate, date));
                case "getewaybillsrejectedbyothers":
                    return List(b => b.userGstin == gstin && b.rejectStatus == "Y" && On(b.rejectDate, date));
                case "getewaybillsfortransporter":
                    return List(b => AssignedTo(b, gstin, date));
                case "getewaybillsfortransporterbystate":
                    return List(b => AssignedTo(b, gstin, date) && b.fromStateCode.ToString() == Text("stateCode"));
                case "getewaybillsfortransporterbygstin":
                    return List(b => AssignedTo(b, gstin, date) && b.userGstin == Text("gstin"));
                case "getewaybillgeneratedbyconsigner":
                    return List(b => b.docType == Text("docType") && b.docNo == Text("docNo")).FirstOrDefault() ?? throw Fail(341);
                default:
                    throw Fail(104);
            }
        }

        private RespGenEwbPl Generate(string gstin, RespGetEWBDetail bill, string now)
        {
            if (bill.itemList == null || bill.itemList.Count == 0)
                throw Fail(301);
            if (string.IsNullOrEmpty(bill.docNo))
                throw Fail(302);
            if (bill.fromGstin != gstin && bill.toGstin != gstin)
                throw Fail(303);
            // A distance of 0, or one that does not parse as a number and so stays 0, fails with
            // 702 in CheckDistance. The e-way bill system instead takes 0 as a request to compute
            // the distance itself.
            int.TryParse(bill.transDistance, out int distance);
            bill.actualDist = CheckDistance(distance, bill.fromPincode, bill.toPincode);
            // No earlier bill with the same document type and number is looked for, so one
            // document can get any number of e-way bills here. The e-way bill system refuses a
            // second e-way bill for the same document.
            bill.ewbNo = Math.Max(100000000000, store.ewayBills.Select(b => b.ewbNo).DefaultIfEmpty().Max()) + 1;
            bill.ewayBillDate = now;
            bill.userGstin = gstin;
            bill.status = "ACT";
            bill.rejectStatus = "N";
            if (!string.IsNullOrEmpty(bill.vehicleNo))
                AddVehicle(bill, new VehicleListDetail { vehicleNo = bill.vehicleNo, fromPlace = bill.fromPlace, fromState = bill.fromStateCode, transDocNo = bill.transDocNo, transDocDate = bill.transDocDate, transMode = bill.transMode, enteredDate = now });
            store.ewayBills.Add(bill);
            return new RespGenEwbPl { ewayBillNo = bill.ewbNo, ewayBillDate = bill.ewayBillDate, validUpto = bill.validUpto };
        }

        /// <summary>10 km for each unit of difference between the pincodes' first three digits, at least 10 km.</summary>
        private static int RoadDistance(int fromPincode, int toPincode)
        {
            return Math.Max(10, 10 * Math.Abs(fromPincode / 1000 - toPincode / 1000));
        }

        /// <summary>Fails with 702 where the distance given is 0 or more than 10% from the computed one.</summary>
        private static int CheckDistance(int distance, int fromPincode, int toPincode)
        {
            int computed = RoadDistance(fromPincode, toPincode);
            if (distance == 0 || Math.Abs(distance - computed) > computed / 10.0)
                throw Fail(702, JsonSerializer.Serialize(new RespInfoPl { distance = computed.ToString() }));
            return distance;
        }

        /// <summary>One day for each 200 km or part of it, ending at 23:59:59 of the last day.</summary>
        private static string ValidUpto(int distance)
        {
            return DateTime.Today.AddDays((distance + 199) / 200 + 1).AddSeconds(-1).ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
        }

        private static void AddVehicle(RespGetEWBDetail bill, VehicleListDetail vehicle)
        {
            bill.VehiclListDetails.Add(vehicle);
            if (bill.validUpto == null)
                bill.validUpto = ValidUpto(bill.actualDist);
        }

        private RespGetEWBDetail Bill(long ewbNo, bool active)
        {
            RespGetEWBDetail bill = store.ewayBills.Find(b => b.ewbNo == ewbNo) ?? throw Fail(311);
            if (active && bill.status == "CNL")
                throw Fail(312);
            return bill;
        }

        private GetConsolidatedEWB TripSheet(long tripSheetNo)
        {
            return store.tripSheets.Find(t => t.tripSheetNo == tripSheetNo) ?? throw Fail(321);
        }

        private MultiVehGroup Group(long ewbNo, string groupNo)
        {
            return store.multiVehGroups.Find(g => g.ewbNo == ewbNo && g.groupNo == groupNo) ?? throw Fail(331);
        }

        private List<EwbListItem> List(Func<RespGetEWBDetail, bool> match)
        {
            return store.ewayBills.Where(match).Select(b => new EwbListItem
            {
                ewbNo = b.ewbNo,
                ewayBillDate = b.ewayBillDate,
                genGstin = b.userGstin,
                docNo = b.docNo,
                docDate = b.docDate,
                delPlace = b.toPlace,
                delPinCode = b.toPincode,
                delStateCode = b.toStateCode,
                validUpto = b.validUpto,
                status = b.status,
                rejectStatus = b.rejectStatus,
            }).ToList();
        }

        /// <summary>The bill's transporter is me, assigned on that date: the day of the transporter update, else of generation.</summary>
        private static bool AssignedTo(RespGetEWBDetail bill, string gstin, string date)
        {
            return bill.transporterId == gstin && On(bill.transUpdateDate ?? bill.ewayBillDate, date);
        }

        private static bool On(string stamp, string date)
        {
            return stamp != null && date != null && stamp.StartsWith(date);
        }

        private static T Read<T>(string body)
        {
            try
            {
                return JsonSerializer.Deserialize<T>(body);
            }
            catch (JsonException)
            {
                throw Fail(105);
            }
        }

        private static string RandomText()
        {
            byte[] bytes = new byte[32];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
                random.GetBytes(bytes);
            return Convert.ToBase64String(bytes);
        }

        private static GspException Fail(int code, string info = null)
        {
            return new GspException(code + ": " + Errors[code], info);
        }
    }
}
