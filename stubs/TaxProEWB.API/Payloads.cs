// Stand-in for the e-Way Bill client library's request and response classes, written from
// EWBDemoForm's assignments and reads. They are also the JSON that travels to the GSP stand-in.
using System.Collections.Generic;
using System.Text.Json;

namespace TaxProEWB.API
{
    public class ReqGenEwbPl
    {
        public string supplyType { get; set; }
        public string subSupplyType { get; set; }
        public string subSupplyDesc { get; set; }
        public string docType { get; set; }
        public string docNo { get; set; }
        public string docDate { get; set; }
        public string fromGstin { get; set; }
        public string fromTrdName { get; set; }
        public string fromAddr1 { get; set; }
        public string fromAddr2 { get; set; }
        public string fromPlace { get; set; }
        public int fromPincode { get; set; }
        public int fromStateCode { get; set; }
        public int actFromStateCode { get; set; }
        public string toGstin { get; set; }
        public string toTrdName { get; set; }
        public string toAddr1 { get; set; }
        public string toAddr2 { get; set; }
        public string toPlace { get; set; }
        public int toPincode { get; set; }
        public int toStateCode { get; set; }
        public int actToStateCode { get; set; }
        public int transactionType { get; set; }
        public string dispatchFromGSTIN { get; set; }
        public string dispatchFromTradeName { get; set; }
        public string shipToGSTIN { get; set; }
        public string shipToTradeName { get; set; }
        public double otherValue { get; set; }
        public double totalValue { get; set; }
        public double cgstValue { get; set; }
        public double sgstValue { get; set; }
        public double igstValue { get; set; }
        public double cessValue { get; set; }
        public double cessNonAdvolValue { get; set; }
        public string transporterId { get; set; }
        public string transporterName { get; set; }
        public string transDocNo { get; set; }
        public double totInvValue { get; set; }
        public string transMode { get; set; }
        public string transDistance { get; set; }
        public string transDocDate { get; set; }
        public string vehicleNo { get; set; }
        public string vehicleType { get; set; }
        public List<ItemListInReqEWBpl> itemList { get; set; }

        public class ItemListInReqEWBpl
        {
            public string productName { get; set; }
            public string productDesc { get; set; }
            public int hsnCode { get; set; }
            public double quantity { get; set; }
            public string qtyUnit { get; set; }
            public double cgstRate { get; set; }
            public double sgstRate { get; set; }
            public double igstRate { get; set; }
            public double cessRate { get; set; }
            public double cessNonAdvol { get; set; }
            public double taxableAmount { get; set; }
        }
    }

    public class RespGenEwbPl
    {
        public long ewayBillNo { get; set; }
        public string ewayBillDate { get; set; }
        public string validUpto { get; set; }
    }

    /// <summary>The e-way bill as the GSP keeps it: the generation request with what came after.</summary>
    public class RespGetEWBDetail : ReqGenEwbPl
    {
        public long ewbNo { get; set; }
        public string ewayBillDate { get; set; }
        public string userGstin { get; set; }
        public string status { get; set; }
        public int actualDist { get; set; }
        public string validUpto { get; set; }
        public int extendedTimes { get; set; }
        public string transUpdateDate { get; set; }
        public string cancelDate { get; set; }
        public int cancelRsnCode { get; set; }
        public string cancelRmrk { get; set; }
        public string rejectStatus { get; set; }
        public string rejectDate { get; set; }
        public List<VehicleListDetail> VehiclListDetails { get; set; } = new List<VehicleListDetail>();
    }

    public class VehicleListDetail
    {
        public string vehicleNo { get; set; }
        public string fromPlace { get; set; }
        public int fromState { get; set; }
        public int reasonCode { get; set; }
        public string reasonRem { get; set; }
        public string transDocNo { get; set; }
        public string transDocDate { get; set; }
        public string transMode { get; set; }
        public string enteredDate { get; set; }
    }

    public class ReqPrintEWB : RespGetEWBDetail
    {
        public string Irn { get; set; }
    }

    public class ReqVehicleNoUpdtPl
    {
        public long ewbNo { get; set; }
        public string vehicleNo { get; set; }
        public string fromPlace { get; set; }
        public int fromState { get; set; }
        public int reasonCode { get; set; }
        public string reasonRem { get; set; }
        public string transDocNo { get; set; }
        public string transDocDate { get; set; }
        public int transMode { get; set; }
        public char vehicleType { get; set; }
    }

    public class RespVehicleNoUpdtPl
    {
        public string vehUpdDate { get; set; }
        public string validUpto { get; set; }
    }

    public class ReqGenCEwbPl
    {
        public string fromPlace { get; set; }
        public int fromState { get; set; }
        public string vehicleNo { get; set; }
        public int transMode { get; set; }
        public string TransDocNo { get; set; }
        public string TransDocDate { get; set; }
        public List<TripSheetGenCEWB> tripSheetEwbBills { get; set; }

        public class TripSheetGenCEWB
        {
            public long ewbNo { get; set; }
        }
    }

    public class RespGenCEwbPl
    {
        public long cEwbNo { get; set; }
        public string cEwbDate { get; set; }
    }

    public class ReqReGenerateCEWBPl
    {
        public long tripSheetNo { get; set; }
        public string vehicleNo { get; set; }
        public string fromPlace { get; set; }
        public int fromState { get; set; }
        public string transDocNo { get; set; }
        public string transDocDate { get; set; }
        public string transMode { get; set; }
        public int reasonCode { get; set; }
        public string reasonRem { get; set; }
    }

    public class RespReGenerateCEWBPl : RespGenCEwbPl
    {
    }

    /// <summary>A trip sheet with a line for each of its e-way bills.</summary>
    public class GetConsolidatedEWB : ReqReGenerateCEWBPl
    {
        public string enteredDate { get; set; }
        public string userGstin { get; set; }
        public List<TripSheetEwbBill> tripSheetEwbBills { get; set; }
    }

    public class TripSheetEwbBill
    {
        public long ewbNo { get; set; }
        public string docNo { get; set; }
        public string docDate { get; set; }
        public string validUpto { get; set; }
        public string status { get; set; }
    }

    public class ReqCancelEwbPl
    {
        public long ewbNo { get; set; }
        public int cancelRsnCode { get; set; }
        public string cancelRmrk { get; set; }
    }

    public class RespCancelEwbPl
    {
        public long ewayBillNo { get; set; }
        public string cancelDate { get; set; }
    }

    public class ReqRejectEwbPl
    {
        public long ewbNo { get; set; }
    }

    public class RespRejectEwbPl
    {
        public long ewayBillNo { get; set; }
        public string ewbRejectedDate { get; set; }
    }

    public class ReqUpdtTransporterPl
    {
        public long ewbNo { get; set; }
        public string transporterId { get; set; }
    }

    public class RespUpdtTransporterPl
    {
        public long ewayBillNo { get; set; }
        public string transporterId { get; set; }
        public string transUpdateDate { get; set; }
    }

    public class ReqExtendValidityEWBPl
    {
        public long ewbNo { get; set; }
        public string vehicleNo { get; set; }
        public string fromPlace { get; set; }
        public int fromState { get; set; }
        public int remainingDistance { get; set; }
        public string transDocNo { get; set; }
        public string transDocDate { get; set; }
        public int extnRemarks { get; set; }
        public int extnRsnCode { get; set; }
        public int transMode { get; set; }
        public int fromPincode { get; set; }
        public string consignmentStatus { get; set; }
        public string transitType { get; set; }
        public string addressLine1 { get; set; }
        public string addressLine2 { get; set; }
        public string addressLine3 { get; set; }
    }

    public class RespExtendValidityEWBPl
    {
        public long ewayBillNo { get; set; }
        public string updatedDate { get; set; }
        public string validUpto { get; set; }
    }

    public class ReqIniMultiVehicleMov
    {
        public long ewbNo { get; set; }
        public string reasonCode { get; set; }
        public string reasonRem { get; set; }
        public string fromPlace { get; set; }
        public int fromState { get; set; }
        public string toPlace { get; set; }
        public int toState { get; set; }
        public string transMode { get; set; }
        public double totalQuantity { get; set; }
        public string unitCode { get; set; }
    }

    public class RespIniMultiVehicleMov
    {
        public long ewbNo { get; set; }
        public string groupNo { get; set; }
        public string createdDate { get; set; }
    }

    public class ReqMultiVehAdd
    {
        public long ewbNo { get; set; }
        public string groupNo { get; set; }
        public string vehicleNo { get; set; }
        public string transDocNo { get; set; }
        public string transDocDate { get; set; }
        public double quantity { get; set; }
    }

    public class RespMultiVehAdd
    {
        public long ewbNo { get; set; }
        public string groupNo { get; set; }
        public string vehAddedDate { get; set; }
    }

    public class ReqMultiVehUpdt
    {
        public long ewbNo { get; set; }
        public string groupNo { get; set; }
        public string oldvehicleNo { get; set; }
        public string newVehicleNo { get; set; }
        public string oldTranNo { get; set; }
        public string newTranNo { get; set; }
        public string fromPlace { get; set; }
        public int fromState { get; set; }
        public string reasonCode { get; set; }
        public string reasonRem { get; set; }
    }

    public class RespMultiVehUpdt
    {
        public string vehUpdDate { get; set; }
    }

    /// <summary>One line of a list of e-way bills.</summary>
    public class EwbListItem
    {
        public long ewbNo { get; set; }
        public string ewayBillDate { get; set; }
        public string genGstin { get; set; }
        public string docNo { get; set; }
        public string docDate { get; set; }
        public string delPlace { get; set; }
        public int delPinCode { get; set; }
        public int delStateCode { get; set; }
        public string validUpto { get; set; }
        public string status { get; set; }
        public string rejectStatus { get; set; }
    }

    public class EwayBillsofOtherParty : EwbListItem { }
    public class RespEwbDetGenByConsigner : EwbListItem { }
    public class RespGetEwayBillsForTranByState : EwbListItem { }
    public class RespGetEwayBillsByDate : EwbListItem { }
    public class RespGetEwayBillsRejectedByOthers : EwbListItem { }
    public class AssignedEWBItem : EwbListItem { }

    public class RespInfoPl
    {
        public string distance { get; set; }
    }

    public class RespError
    {
        public string errorCode { get; set; }
        public string errorDesc { get; set; }
    }

    public class HSNDetail
    {
        public string hsnCode { get; set; }
        public string hsnDesc { get; set; }
    }

    public class TransinDetail
    {
        public string transin { get; set; }
        public string tradeName { get; set; }
        public string address { get; set; }
        public int stateCode { get; set; }
    }

    public class EwbApiBalance
    {
        public string aspUserId { get; set; }
        public long balance { get; set; }
    }

    /// <summary>The envelope of every answer from the GSP: data on success, else the error text and info.</summary>
    public class GspResponse
    {
        public int status { get; set; }
        public JsonElement? data { get; set; }
        public string error { get; set; }
        public string info { get; set; }
    }

    public class AuthRequest
    {
        public string username { get; set; }
        public string password { get; set; }
        public string app_key { get; set; }
    }

    public class AuthResult
    {
        public string authtoken { get; set; }
        public string sek { get; set; }
        public System.DateTime tokenExp { get; set; }
    }
}
