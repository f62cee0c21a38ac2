/*
 * Gives a Windows Forms front end to the e-way bill API wrappers in EWBAPI, all driven through the
 * one EWBSession held by the form. The constructor fills the IRP combo boxes, copies the session's
 * settings and login details into the text boxes, and subscribes to the session's token refresh
 * event so a token obtained during any later call is redisplayed. The two save buttons do the
 * reverse: they copy the boxes back into the session and write each object to its JSON file
 * through Shared. Each API button builds a request from fixed sample values and awaits the
 * matching EWBAPI method with the session. It then shows either the serialized RespObj or the
 * TxnOutcome text in txtResponce, with a caption in txtHeader. The generate and extend-validity
 * handlers retry once with a distance taken from the failure's Info.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Collections.Generic;
using System.Net;
using System.Text.Json;
using System.Windows.Forms;
using TaxProEWB.API;
using System.Net.Http.Json;
using System.Diagnostics;
using System.Linq;

namespace DravaZa.Net
{
    public partial class EWBDemoForm : Form
    {
        public const string AppJsonMediaType = "application/json";
        /// <summary>
        /// The single session every handler passes to EWBAPI. Its EwbApiSetting and
        /// EwbApiLoginDetails objects are the in-memory copy that the text boxes load from and save
        /// into, and the combo handlers write straight into it.
        /// </summary>
        public EWBSession EwbSession = new EWBSession(true, true);
        /// <summary>
        /// One static client is shared by all form instances. Only btnPrintForDec_Click sends
        /// through it directly.
        /// </summary>
        public static HttpClient client = new HttpClient();

      
        public EWBDemoForm()
        {
            // Must run first, because every control and every event handler wiring used below is
            // created here.
            InitializeComponent();

            // Sets TLS 1.2 for the whole process before any request is made, so it also applies to
            // calls made inside EWBAPI.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            // Item order matters: index 0 stands for the stored value 1 and index 1 for the value
            // 2, both here and in the save and SelectedIndexChanged handlers.
            cmbIRPURL.Items.Add("e-Waybill1 Portal");
            cmbIRPURL.Items.Add("e-Waybill2 Portal");
            // Any stored value other than 1 selects the second entry; for example a stored 0 shows
            // "e-Waybill2 Portal". The selection handler is already attached, so that choice can
            // be written back into the session as 2.
            if (EwbSession.EwbApiLoginDetails.IRPURL == 1)
                cmbIRPURL.SelectedIndex = 0;
            else
                cmbIRPURL.SelectedIndex = 1;

            // The same index-to-value mapping as the portal list: index 0 means 1 and index 1
            // means 2.
            cmbIRP.Items.Add("IRP-1");
            cmbIRP.Items.Add("IRP-2");
            if(EwbSession.EwbApiLoginDetails.IRP == 1)
                cmbIRP.SelectedIndex = 0;
            else
                cmbIRP.SelectedIndex = 1;

            // Fills the API setting boxes first; the login detail load that follows sets both
            // combo selections again from the session.
            loadApiSetting();
            loadApiLoginDetail();

            // Subscribed only after the initial load, so later token refreshes inside API calls
            // overwrite the login boxes with the session's current values.
            EwbSession.RefreshAuthTokenCompleted += RefreshLoginDetailsDisplay;
        }

        /// <summary>
        /// Forwards the session's refresh event to the display routine and ignores the sender and
        /// arguments.
        /// </summary>
        private void RefreshLoginDetailsDisplay(object sender, EventArgs e)
        {
            DisplayApiLoginDetails();
        }

        /// <summary>
        /// Copies the session's login details into the boxes. Expiry is written as day/month/year
        /// with a 24-hour time, for example 05/03/2025 14:07:09.
        /// </summary>
        private void DisplayApiLoginDetails()
        {
            txtGSTIN.Text = EwbSession.EwbApiLoginDetails.EwbGstin;
            txtUserName.Text = EwbSession.EwbApiLoginDetails.EwbUserID;
            txtPassword.Text = EwbSession.EwbApiLoginDetails.EwbPassword;
            txtAppKey.Text = EwbSession.EwbApiLoginDetails.EwbAppKey;
            txtAuthToken.Text = EwbSession.EwbApiLoginDetails.EwbAuthToken;
            // When there is no expiry, the null-conditional yields null, and assigning null leaves
            // the TextBox empty.
            txtTokenExp.Text = EwbSession.EwbApiLoginDetails.EwbTokenExp?.ToString("dd/MM/yyyy HH:mm:ss");
            txtSEK.Text = EwbSession.EwbApiLoginDetails.EwbSEK;

        }

        /// <summary>
        /// Fills six of the setting boxes from the session; txtGspUserId is not among them.
        /// </summary>
        public void loadApiSetting()
        {
            txtGspName.Text = EwbSession.EwbApiSetting.GSPName;
            txtAspUserId.Text = EwbSession.EwbApiSetting.AspUserId;
            txtAspPassword.Text = EwbSession.EwbApiSetting.AspPassword;
            txtClientId.Text = EwbSession.EwbApiSetting.EWBClientId;
            txtClientSecret.Text = EwbSession.EwbApiSetting.EWBClientSecret;
            txtEwbBaseUrl.Text = EwbSession.EwbApiSetting.BaseUrl;
        }

        /// <summary>
        /// Restores both combo selections with the same 1-or-else rule as the constructor, then the
        /// login boxes.
        /// </summary>
        public void loadApiLoginDetail()
        {
            if (EwbSession.EwbApiLoginDetails.IRP == 1)
                cmbIRP.SelectedIndex = 0;
            else
                cmbIRP.SelectedIndex = 1;

            if (EwbSession.EwbApiLoginDetails.IRPURL == 1)
                cmbIRPURL.SelectedIndex = 0;
            else
                cmbIRPURL.SelectedIndex = 1;

            txtUserName.Text = EwbSession.EwbApiLoginDetails.EwbUserID;
            txtPassword.Text = EwbSession.EwbApiLoginDetails.EwbPassword;
            txtGSTIN.Text = EwbSession.EwbApiLoginDetails.EwbGstin;
            txtAppKey.Text = EwbSession.EwbApiLoginDetails.EwbAppKey;
            txtAuthToken.Text = EwbSession.EwbApiLoginDetails.EwbAuthToken;
            txtSEK.Text = EwbSession.EwbApiLoginDetails.EwbSEK;
            // This path formats the expiry as year-month-day, for example 2025-03-05 14:07:09,
            // unlike DisplayApiLoginDetails.
            txtTokenExp.Text = EwbSession.EwbApiLoginDetails.EwbTokenExp?.ToString("yyyy-MM-dd HH:mm:ss");

        }

        /// <summary>
        /// Empty; all setup happens in the constructor.
        /// </summary>
        private void EWBDemoForm_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Copies seven boxes into EwbApiSetting, including txtGspUserId, whose current text (empty
        /// if never typed) becomes EWBGSPUserID.
        /// </summary>
        private void btnSaveApiSetting_Click(object sender, EventArgs e)
        {
            EwbSession.EwbApiSetting.GSPName = txtGspName.Text;
            EwbSession.EwbApiSetting.AspUserId = txtAspUserId.Text;
            EwbSession.EwbApiSetting.AspPassword = txtAspPassword.Text;
            EwbSession.EwbApiSetting.EWBClientId = txtClientId.Text;
            EwbSession.EwbApiSetting.EWBClientSecret = txtClientSecret.Text;
            EwbSession.EwbApiSetting.EWBGSPUserID = txtGspUserId.Text;
            EwbSession.EwbApiSetting.BaseUrl = txtEwbBaseUrl.Text;

            // Writes the whole setting object to "EwbApiSetting.json" through Shared; the message
            // box appears only after this call returns.
            Shared.SaveAPISetting(EwbSession.EwbApiSetting, "EwbApiSetting.json");

            MessageBox.Show("Ewb ApiSetting Saved Successfully.");


        }

        private void btnSaveLoginDetail_Click(object sender, EventArgs e)
        {

            // Maps the combo index back to the stored value: index 0 gives 1, anything else
            // (including -1) gives 2.
            if (cmbIRPURL.SelectedIndex == 0)
                EwbSession.EwbApiLoginDetails.IRPURL = 1;
            else
                EwbSession.EwbApiLoginDetails.IRPURL = 2;

            if (cmbIRP.SelectedIndex == 0)
                EwbSession.EwbApiLoginDetails.IRP = 1;
            else
                EwbSession.EwbApiLoginDetails.IRP = 2;

            // Only GSTIN, user name, password and app key are taken from the boxes.
            EwbSession.EwbApiLoginDetails.EwbGstin = txtGSTIN.Text;
            EwbSession.EwbApiLoginDetails.EwbUserID = txtUserName.Text;
            EwbSession.EwbApiLoginDetails.EwbPassword = txtPassword.Text;
            EwbSession.EwbApiLoginDetails.EwbAppKey = txtAppKey.Text;
            // These three lines assign the session's own values back to themselves, so the token,
            // expiry and SEK saved are whatever the session holds, not the text in the token
            // boxes.
            EwbSession.EwbApiLoginDetails.EwbAuthToken = EwbSession.EwbApiLoginDetails.EwbAuthToken;
            EwbSession.EwbApiLoginDetails.EwbTokenExp = EwbSession.EwbApiLoginDetails.EwbTokenExp;
            EwbSession.EwbApiLoginDetails.EwbSEK = EwbSession.EwbApiLoginDetails.EwbSEK;
           

            // Persists the login object, including those token values, to
            // "EwbApiLoginDetails.json".
            Shared.SaveAPILoginDetails(EwbSession.EwbApiLoginDetails, "EwbApiLoginDetails.json");

            MessageBox.Show("Ewb Ewb ApiLoginDetails Saved Successfully.");
        }

        private async void btnEWBAuthToken_Click(object sender, EventArgs e)
        {
            // The dialog explains that every API method obtains a token when needed, so this
            // button is only for getting one on demand.
            DialogResult dr = MessageBox.Show("Calling any API method will internally check for valid AuthToken " +
                "and would try to obtain AuthToken if its is expired.  You don't need to explicitly call " +
                "GetAuthTokenAsync method. Do you want to proceed?", "AuthToken is Automatic", MessageBoxButtons.YesNo);
            // Choosing No leaves the session and both output boxes unchanged.
            if (DialogResult.Yes == dr)
            {
                TxnRespWithObjAndInfo<EWBSession> TxnResp = await EWBAPI.GetAuthTokenAsync(EwbSession);
                if (TxnResp.IsSuccess)
                {
                    // Boxes are refreshed only on success; the outcome text below is shown either
                    // way.
                    DisplayApiLoginDetails();
                }
                txtResponce.Text = TxnResp.TxnOutcome;
                txtHeader.Text = "Auth Token Responce";
            }
        }


        /// <summary>
        /// Shows the chosen file's path in the header box and its text in the response box; nothing
        /// else in the form reads this text.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            DialogResult result = openFileDialog1.ShowDialog(); // Show the dialog.
            if (result == DialogResult.OK) // Test result.
            {
                string file = openFileDialog1.FileName;
                // read Json file in Text Box
                txtHeader.Text = file;
                try
                {
                    // On IOException the header shows the new path and the response box the error.
                    string text = File.ReadAllText(file);
                    txtResponce.Text = text;
                }
                catch (IOException ex)
                {
                    txtResponce.Text = ex.Message;
                }
            }

        }
        /// <summary>
        /// Builds a generate request entirely from fixed sample values, so each click sends the
        /// same document number and parties.
        /// </summary>
        private async void btnGenEWB_Click(object sender, EventArgs e)
        {
            ReqGenEwbPl ewbGen = new ReqGenEwbPl();
            ewbGen.supplyType = "O";
            ewbGen.subSupplyType = "1";
            ewbGen.subSupplyDesc = "";
            ewbGen.docType = "INV";
            ewbGen.docNo = "Doc017";
            ewbGen.docDate = "29/10/2024";
            ewbGen.fromGstin = "34AACCC1596Q002";
            ewbGen.fromTrdName = "welton";
            ewbGen.fromAddr1 = "2ND CROSS NO 59  19  A";
            ewbGen.fromAddr2 = "GROUND FLOOR OSBORNE ROAD";
            ewbGen.fromPlace = "FRAZER TOWN";
            ewbGen.fromPincode = 605001;
            ewbGen.fromStateCode = 34;
            ewbGen.actFromStateCode = 34;

            ewbGen.toGstin = "05AAACG0904A1ZL";
            ewbGen.toTrdName = "sthuthya";
            ewbGen.toAddr1 = "Shree Nilaya";
            ewbGen.toAddr2 = "Dasarahosahalli";
            ewbGen.toPlace = "Beml Nagar";
            ewbGen.toPincode = 263652;
            ewbGen.toStateCode = 5;
            ewbGen.actToStateCode = 5;

            ewbGen.transactionType = 1;
            ewbGen.dispatchFromGSTIN = "";
            ewbGen.dispatchFromTradeName = "ABC Traders";
            ewbGen.shipToGSTIN = "05AAACG0904A1ZL";
            ewbGen.shipToTradeName = "XYZ Traders";

            ewbGen.otherValue = -100;
            ewbGen.totalValue = 0;
            ewbGen.cgstValue = 0;
            ewbGen.sgstValue = 0;
            ewbGen.igstValue = 0;
            ewbGen.cessValue = 0;
            ewbGen.cessNonAdvolValue = 400;
            ewbGen.transporterId = "12AACCC1596Q002";
            ewbGen.transporterName = "";
            ewbGen.transDocNo = "";
            ewbGen.totInvValue = 0;
            ewbGen.transMode = "";
            ewbGen.transDistance = "0";
            ewbGen.transDocDate = "";
            ewbGen.vehicleNo = "";
            ewbGen.vehicleType = "R";

            // Two items are sent, with zero rates and zero taxable amounts.
            ewbGen.itemList = new List<ReqGenEwbPl.ItemListInReqEWBpl>();

            ewbGen.itemList.Add(new ReqGenEwbPl.ItemListInReqEWBpl()
            {
                productName = "Wheat",
                productDesc = "Wheat",
                hsnCode = 1001,
                quantity = 4,
                qtyUnit = "BOX",
                cgstRate = 0,
                sgstRate = 0,
                igstRate = 0,
                cessRate = 0,
                cessNonAdvol = 0,
                taxableAmount = 0,
            });
            ewbGen.itemList.Add(new ReqGenEwbPl.ItemListInReqEWBpl()
            {
                productName = "Steel",
                productDesc = "Steel",
                hsnCode = 7213,
                quantity = 4,
                qtyUnit = "BOX",
                cgstRate = 0,
                sgstRate = 0,
                igstRate = 0,
                cessRate = 0,
                cessNonAdvol = 0,
                taxableAmount = 0,
            });
                        
            // The request object is kept in ewbGen so the retry below can resend it with only the
            // distance changed.
            TxnRespWithObjAndInfo<RespGenEwbPl> TxnResp = await EWBAPI.GenEWBAsync(EwbSession, ewbGen, false);
            if (TxnResp.IsSuccess)
                txtResponce.Text = System.Text.Json.JsonSerializer.Serialize(TxnResp.RespObj);
            else
            {
                txtResponce.Text = TxnResp.TxnOutcome;
                // Contains matches "702" anywhere in the outcome text. A retry also needs a
                // non-empty Info, which is read as a RespInfoPl.
                if (TxnResp.TxnOutcome.Contains("702") && !string.IsNullOrEmpty(TxnResp.Info))
                {
                    RespInfoPl respInfoPl = JsonSerializer.Deserialize<RespInfoPl>(TxnResp.Info);
                    // The distance string from Info replaces transDistance, for example "0"
                    // becomes "362", and the request is sent once more; a second failure is shown
                    // without another retry.
                    ewbGen.transDistance = respInfoPl.distance;
                    TxnResp = await EWBAPI.GenEWBAsync(EwbSession, ewbGen, false);
                    if (TxnResp.IsSuccess)
                        txtResponce.Text = System.Text.Json.JsonSerializer.Serialize(TxnResp.RespObj);
                    else
                        txtResponce.Text = TxnResp.TxnOutcome;
                }
            }

            // The caption is set after the call and any retry finish.
            txtHeader.Text = "Generate e-Way Bill Responce";


        }

        /// <summary>
        /// Sends a fixed vehicle-number (part B) update for one EWB number and shows the result.
        /// </summary>
        private async void btnUpdateVehicleNo_Click(object sender, EventArgs e)
        {
            ReqVehicleNoUpdtPl reqVehicleNo = new ReqVehicleNoUpdtPl();
            reqVehicleNo.ewbNo = 551008872558;
            reqVehicleNo.vehicleNo = "PVC9999";
            reqVehicleNo.fromPlace = "FRAZER TOWN";
            reqVehicleNo.fromState = 5;
            reqVehicleNo.reasonCode = 1;
            reqVehicleNo.reasonRem = "vehicle broke down";
            reqVehicleNo.transDocNo = "LR180321";
            reqVehicleNo.transDocDate = "10/01/2023";
            reqVehicleNo.transMode = 2;
            // vehicleType is a char here, unlike the string used in the generate request.
            reqVehicleNo.vehicleType = 'R';


            TxnRespWithObjAndInfo<RespVehicleNoUpdtPl> resVehicleNoUpdt = await EWBAPI.UpdateVehicleNosync(EwbSession, reqVehicleNo, false);
            if (resVehicleNoUpdt.IsSuccess)
                txtResponce.Text = System.Text.Json.JsonSerializer.Serialize(resVehicleNoUpdt.RespObj);
            else
                txtResponce.Text = resVehicleNoUpdt.TxnOutcome;

            txtHeader.Text = "Vehicle No. update Responce";


        }

        /// <summary>
        /// Builds a consolidated request for a single vehicle from the trip sheet list of two EWB
        /// numbers.
        /// </summary>
        private async void btnGenConsolidatedEWB_Click(object sender, EventArgs e)
        {
            ReqGenCEwbPl reqCEWB = new ReqGenCEwbPl();
            reqCEWB.fromPlace = "BANGALORE SOUTH";
            reqCEWB.fromState = 5;
            reqCEWB.vehicleNo = "PVC1234";
            reqCEWB.transMode = 1;
            reqCEWB.TransDocNo = "";
            reqCEWB.TransDocDate = "";
            reqCEWB.tripSheetEwbBills = new List<ReqGenCEwbPl.TripSheetGenCEWB>()
            {
                new ReqGenCEwbPl.TripSheetGenCEWB(){ewbNo = 551008872558},
                new ReqGenCEwbPl.TripSheetGenCEWB(){ewbNo = 521008872559},
            };

            TxnRespWithObjAndInfo<RespGenCEwbPl> respGenCEWB = await EWBAPI.GenCEWBAsync(EwbSession, reqCEWB, false);
            if (respGenCEWB.IsSuccess)
                txtResponce.Text = System.Text.Json.JsonSerializer.Serialize(respGenCEWB.RespObj);
            else
                txtResponce.Text = respGenCEWB.TxnOutcome;

            txtHeader.Text = "Generate Consolidated e-Way Bill Responce";


        }

        /// <summary>
        /// Cancels one fixed EWB number with reason code 2 and a remark.
        /// </summary>
        private async void btnCancelEWBByEWBLib_Click(object sender, EventArgs e)
        {

            ReqCancelEwbPl reqCancelEWB = new ReqCancelEwbPl();
            reqCancelEWB.ewbNo = 521008872559;
            reqCancelEWB.cancelRsnCode = 2;
            reqCancelEWB.cancelRmrk = "Cancelled the order";

            TxnRespWithObjAndInfo<RespCancelEwbPl> respCancelEWB = await EWBAPI.CancelEWBAsync(EwbSession, reqCancelEWB, false);
            if (respCancelEWB.IsSuccess)
                txtResponce.Text = System.Text.Json.JsonSerializer.Serialize(respCancelEWB.RespObj);
            else
                txtResponce.Text = respCancelEWB.TxnOutcome;

            txtHeader.Text = "Cancel e-Way Bill Responce";
        }

        /// <summary>
        /// Only the EWB number is set on the reject request.
        /// </summary>
        private async void btnRejectEWB_Click(object sender, EventArgs e)
        {

            ReqRejectEwbPl reqRejectEWB = new ReqRejectEwbPl();
            reqRejectEWB.ewbNo = 321001062894;

            TxnRespWithObjAndInfo<RespRejectEwbPl> respRejectEWB = await EWBAPI.RejectEWBAsync(EwbSession, reqRejectEWB, false);
            if (respRejectEWB.IsSuccess)
                txtResponce.Text = System.Text.Json.JsonSerializer.Serialize(respRejectEWB.RespObj);
            else
                txtResponce.Text = respRejectEWB.TxnOutcome;

            txtHeader.Text = "Reject e-Way Bill Responce";
        }

        /// <summary>
        /// Reassigns a fixed EWB number to the transporter given by transporterId.
        /// </summary>
        private async void btnUpdateTransporter_Click(object sender, EventArgs e)
        {

            ReqUpdtTransporterPl reqUpdtTrans =new ReqUpdtTransporterPl();
            reqUpdtTrans.ewbNo = 561008872577;
            reqUpdtTrans.transporterId = "29AKLPM8755F1Z2";

            TxnRespWithObjAndInfo<RespUpdtTransporterPl> respUpdtTrans = await EWBAPI.UpdtTransporterAsync(EwbSession, reqUpdtTrans, false);
            if (respUpdtTrans.IsSuccess)
                txtResponce.Text = System.Text.Json.JsonSerializer.Serialize(respUpdtTrans.RespObj);
            else
                txtResponce.Text = respUpdtTrans.TxnOutcome;

            txtHeader.Text = "Update Transporter Responce";
        }

        /// <summary>
        /// Builds the extend-validity request from fixed values; remainingDistance is an integer
        /// here, unlike the string transDistance used when generating.
        /// </summary>
        private async void btnExtendValidity_Click(object sender, EventArgs e)
        {
            ReqExtendValidityEWBPl reqExtValidity = new ReqExtendValidityEWBPl();
            reqExtValidity.ewbNo = 521008917160;
            reqExtValidity.vehicleNo = "PVC1234";
            reqExtValidity.fromPlace = "FRAZER TOWN";
            reqExtValidity.fromState = 34;
            reqExtValidity.remainingDistance = 362;
            reqExtValidity.transDocNo = "DOCPal/123";
            reqExtValidity.transDocDate = "25/07/2024";
            reqExtValidity.extnRemarks = 1;
            reqExtValidity.extnRsnCode = 1;
            reqExtValidity.transMode = 1;
            reqExtValidity.fromPincode = 605001;
            reqExtValidity.consignmentStatus = "M";

            reqExtValidity.transitType = "";
            reqExtValidity.addressLine1 = "";
            reqExtValidity.addressLine2 = "";
            reqExtValidity.addressLine3 = "";

            TxnRespWithObjAndInfo<RespExtendValidityEWBPl> respExtndValidity = await EWBAPI.ExtendValidityOfEWBAsync(EwbSession, reqExtValidity, false);
            if (respExtndValidity.IsSuccess)
                txtResponce.Text = System.Text.Json.JsonSerializer.Serialize(respExtndValidity.RespObj);
            else
            {
                txtResponce.Text = respExtndValidity.TxnOutcome;
                // On failure the RespObj text is appended on a new line. When RespObj is null,
                // only the line break is added.
                txtResponce.Text += Environment.NewLine +  respExtndValidity.RespObj?.ToString();

                // The same "702" check as in generating: the distance from Info replaces
                // remainingDistance and the request is resent once.
                if (respExtndValidity.TxnOutcome.Contains("702") && !string.IsNullOrEmpty(respExtndValidity.Info))
                {
                    RespInfoPl respInfoPl = JsonSerializer.Deserialize<RespInfoPl>(respExtndValidity.Info);
                    // Convert.ToInt32 parses the distance string, for example "362" becomes 362. A
                    // value that is not a whole number throws here, outside any try, and the
                    // response box keeps the first failure text.
                    reqExtValidity.remainingDistance = Convert.ToInt32(respInfoPl.distance);
                    respExtndValidity = await EWBAPI.ExtendValidityOfEWBAsync(EwbSession, reqExtValidity, false);
                    if (respExtndValidity.IsSuccess)
                        txtResponce.Text = System.Text.Json.JsonSerializer.Serialize(respExtndValidity.RespObj);
                    else
                        txtResponce.Text = respExtndValidity.TxnOutcome;
                }

            }

            txtHeader.Text = "Extend Validity Responce";
        }



        /// <summary>
        /// Regenerates the consolidated bill for a fixed trip sheet number with a new vehicle and
        /// reason.
        /// </summary>
        private async void btnReGenCEWB_Click(object sender, EventArgs e)
        {

            ReqReGenerateCEWBPl reqReGenCEWB = new ReqReGenerateCEWBPl();
            reqReGenCEWB.tripSheetNo = 5010005595;
            reqReGenCEWB.vehicleNo = "PQR1234";
            reqReGenCEWB.fromPlace = "Bengaluru";
            reqReGenCEWB.fromState = 29;
            reqReGenCEWB.transDocNo = "1234";
            reqReGenCEWB.transDocDate = "26/04/2018";
            reqReGenCEWB.transMode = "1";
            reqReGenCEWB.reasonCode = 1;
            reqReGenCEWB.reasonRem = "Flood";


            // The third argument is false, as in every other request-sending call in this form.
            TxnRespWithObjAndInfo<RespReGenerateCEWBPl> TxnObj = await EWBAPI.ReGenCEWBAsync(EwbSession, reqReGenCEWB, false);
            if (TxnObj.IsSuccess)
                txtResponce.Text = System.Text.Json.JsonSerializer.Serialize(TxnObj.RespObj);
            else
                txtResponce.Text = TxnObj.TxnOutcome;

            txtHeader.Text = "Re-Generate Consolidated e-Way Bill";

        }

        /// <summary>
        /// Fetches the details of one fixed EWB number.
        /// </summary>
        private async void btnGetEWBDetail_Click(object sender, EventArgs e)
        {
            long EwbNo = 518008680455;
            TxnRespWithObjAndInfo<RespGetEWBDetail> TxnResp = await EWBAPI.GetEWBDetailAsync(EwbSession, EwbNo);
            if (TxnResp.IsSuccess)
                txtResponce.Text = System.Text.Json.JsonSerializer.Serialize(TxnResp.RespObj);
            else
                txtResponce.Text = TxnResp.TxnOutcome;

            txtHeader.Text = "Get e-Way Bill Details Responce";

        }

        /// <summary>
        /// The date is passed as a dd/MM/yyyy string.
        /// </summary>
        private async void btnByOthParty_Click(object sender, EventArgs e)
        {
           string Date = "30/03/2018";
            TxnRespWithObjAndInfo<List<EwayBillsofOtherParty>> TxnResp = await EWBAPI.GetEWBOfOtherPartyAsync(EwbSession,Date);
            if (TxnResp.IsSuccess)
                txtResponce.Text = System.Text.Json.JsonSerializer.Serialize(TxnResp.RespObj);
            else
                txtResponce.Text = TxnResp.TxnOutcome;

            txtHeader.Text = "Get e-Way Bills of OtherParty";

        }

        /// <summary>
        /// The trip sheet number is passed as a string here, while the regenerate request holds it
        /// as a number.
        /// </summary>
        private async void btnGetCEWB_Click(object sender, EventArgs e)
        {
            string tripSheetNo = "5010005595";
            TxnRespWithObjAndInfo<GetConsolidatedEWB> TxnResp = await EWBAPI.GetConsolidatedEWBAsync(EwbSession, tripSheetNo);
            if (TxnResp.IsSuccess)
                txtResponce.Text = System.Text.Json.JsonSerializer.Serialize(TxnResp.RespObj);
            else
                txtResponce.Text = TxnResp.TxnOutcome;

            txtHeader.Text = "Get Consolidated e-Way Bill details";
        }

        /// <summary>
        /// Looks up details for a fixed 15-character identifier.
        /// </summary>
        private async void btnGetTransinDetail_Click(object sender, EventArgs e)
        {
            string trn_no = "01AMDPA2430P1ZK";
            TxnRespWithObjAndInfo<TransinDetail> TxnResp = await EWBAPI.GetTransinDetailAsync(EwbSession, trn_no);
            if (TxnResp.IsSuccess)
                txtResponce.Text = System.Text.Json.JsonSerializer.Serialize(TxnResp.RespObj);
            else
                txtResponce.Text = TxnResp.TxnOutcome;

            txtHeader.Text = "Get Transin details";

        }

        /// <summary>
        /// The caption is not set, so txtHeader keeps whatever the previous action wrote.
        /// </summary>
        private async void btnErrorList_Click(object sender, EventArgs e)
        {
            TxnRespWithObjAndInfo<List<RespError>> TxnResp = await EWBAPI.GetErrorListAsync(EwbSession);
            if (TxnResp.IsSuccess)
            {
                txtResponce.Text = System.Text.Json.JsonSerializer.Serialize(TxnResp.RespObj);
            }
            else
                txtResponce.Text = TxnResp.TxnOutcome;
        }

        /// <summary>
        /// The HSN code is passed as a string, while the generate request's items hold it as a
        /// number.
        /// </summary>
        private async void btnHSNDetails_Click(object sender, EventArgs e)
        {
            string Hsncode = "1001";
            TxnRespWithObjAndInfo<HSNDetail> TxnResp = await EWBAPI.GetHSNDetailAsync(EwbSession, Hsncode);
            if (TxnResp.IsSuccess)
                txtResponce.Text = System.Text.Json.JsonSerializer.Serialize(TxnResp.RespObj);
            else
                txtResponce.Text = TxnResp.TxnOutcome;

            txtHeader.Text = "Get HSN details";

        }

        
        /// <summary>
        /// Looks up an EWB by the consignor's document type and number; no caption is set.
        /// </summary>
        private async void btnEwbDetGenByConsigner_Click(object sender, EventArgs e)
        {
            string strDocType = "INV";
            string strDocNo = "111-33";
            TxnRespWithObjAndInfo<RespEwbDetGenByConsigner> TxnResp = await EWBAPI.GetEwayBillGeneratedByConsignor(EwbSession, strDocType, strDocNo);
            if (TxnResp.IsSuccess)
                txtResponce.Text = System.Text.Json.JsonSerializer.Serialize(TxnResp.RespObj);
            else
                txtResponce.Text = TxnResp.TxnOutcome;
            
        }

        private async void btnEWBForTransByState_Click(object sender, EventArgs e)
        {
            // The caption is set before the await, so it shows while the call is pending, even if
            // the call then fails.
            this.txtHeader.Text = "Get Eway Bills For Transporter By State";
            string strDate = "14/03/2019";
            int stateCode = 5;
            TxnRespWithObjAndInfo<List<RespGetEwayBillsForTranByState>>  TxnResp = await EWBAPI.GetEwayBillsForTransporterByState(EwbSession, strDate, stateCode);
            if (TxnResp.IsSuccess)
                txtResponce.Text = System.Text.Json.JsonSerializer.Serialize(TxnResp.RespObj);
            else
                txtResponce.Text = TxnResp.TxnOutcome;

            
        }

        /// <summary>
        /// Like the other list queries, the date is a dd/MM/yyyy string and the result list is
        /// shown as JSON.
        /// </summary>
        private async void btnGetEwayBillsByDate_Click(object sender, EventArgs e)
        {
            string strDate = "28/03/2019";
            this.txtHeader.Text = "Get Eway Bills By Date API";
            TxnRespWithObjAndInfo<List<RespGetEwayBillsByDate>> TxnResp = await EWBAPI.GetEwayBillsByDateAsync(EwbSession, strDate);
            if (TxnResp.IsSuccess)
                txtResponce.Text = System.Text.Json.JsonSerializer.Serialize(TxnResp.RespObj);
            else
                txtResponce.Text = TxnResp.TxnOutcome;

           
        }

        /// <summary>
        /// The caption is set before the call, as in the by-date query above.
        /// </summary>
        private async void btnGetEwayBillsRejectedByOthers_Click(object sender, EventArgs e)
        {
            string strDate = "27/03/2019";
            this.txtHeader.Text = "Get Eway Bills Rejected By Others API";
            TxnRespWithObjAndInfo<List<RespGetEwayBillsRejectedByOthers>> TxnResp = await EWBAPI.GetEwayBillsRejectedByOthersAsync(EwbSession, strDate);
            if (TxnResp.IsSuccess)
                txtResponce.Text = System.Text.Json.JsonSerializer.Serialize(TxnResp.RespObj);
            else
                txtResponce.Text = TxnResp.TxnOutcome;

        }

        /// <summary>
        /// Uses only the date; the by-GSTIN variant below also filters by the generator's GSTIN.
        /// </summary>
        private async void btnGetEWBAssignForTrans_Click(object sender, EventArgs e)
        {

            string Date = "10/01/2023";
            TxnRespWithObjAndInfo<List<AssignedEWBItem>> TxnResp = await EWBAPI.GetEWBAssignedForTransAsync(EwbSession, Date);
            if (TxnResp.IsSuccess)
                txtResponce.Text = System.Text.Json.JsonSerializer.Serialize(TxnResp.RespObj);
            else
                txtResponce.Text = TxnResp.TxnOutcome;

            txtHeader.Text = "Get e-Way Bill assigned to you for transportation";

        }

        private async void btnAsignedByGSTIN_Click(object sender, EventArgs e)
        {
            string genGSTIN = "05AAACG0904A1ZL";
            string Date = "16/05/2018";
            // The date is passed before the GSTIN.
            TxnRespWithObjAndInfo<List<AssignedEWBItem>> TxnResp = await EWBAPI.GetEWBAssignedForTransByGstinAsync(EwbSession, Date, genGSTIN);
            if (TxnResp.IsSuccess)
                txtResponce.Text = System.Text.Json.JsonSerializer.Serialize(TxnResp.RespObj);
            else
                txtResponce.Text = TxnResp.TxnOutcome;

            txtHeader.Text = "Get e-Way Bill for transporter by gstin";
        }

        /// <summary>
        /// Starts a multi-vehicle movement for a fixed EWB number; the add and update handlers
        /// below refer to the same EWB number and group "1".
        /// </summary>
        private async void btnMultiVehMovnt_Click(object sender, EventArgs e)
        {
            ReqIniMultiVehicleMov objIniMultiVehUpd = new ReqIniMultiVehicleMov();
            objIniMultiVehUpd.ewbNo = 391001460200;
            objIniMultiVehUpd.reasonCode = "1";
            objIniMultiVehUpd.reasonRem = "vehicle broke down";
            objIniMultiVehUpd.fromPlace = "BANGALORE";
            objIniMultiVehUpd.fromState = 29;
            objIniMultiVehUpd.toPlace = "Chennai";
            objIniMultiVehUpd.toState = 33;
            objIniMultiVehUpd.transMode = "1";
            objIniMultiVehUpd.totalQuantity = 33;
            objIniMultiVehUpd.unitCode = "BOX";

            TxnRespWithObjAndInfo<RespIniMultiVehicleMov> TxnResp = await EWBAPI.InitiateMultiVehMovntAsync(EwbSession, objIniMultiVehUpd, false);
            if (TxnResp.IsSuccess)
            {
                txtResponce.Text = System.Text.Json.JsonSerializer.Serialize(TxnResp.RespObj);
            }
            else
                txtResponce.Text = TxnResp.TxnOutcome;
        }

        /// <summary>
        /// Adds one vehicle carrying 15 units to group "1" of the movement started above.
        /// </summary>
        private async void btnMultiVehAdd_Click(object sender, EventArgs e)
        {
            this.txtHeader.Text = "Add Vehicles details for Multi Vehicle Movement";

            ReqMultiVehAdd objReqMulVehAdd = new ReqMultiVehAdd();
            objReqMulVehAdd.ewbNo = 391001460200;
            objReqMulVehAdd.groupNo = "1";
            objReqMulVehAdd.vehicleNo = "PQR1234";
            objReqMulVehAdd.transDocNo = "1234";
            objReqMulVehAdd.transDocDate = "12/10/2017";
            objReqMulVehAdd.quantity = 15;

            TxnRespWithObjAndInfo<RespMultiVehAdd> TxnResp = await EWBAPI.AddVehDetailAsync(EwbSession, objReqMulVehAdd, false);
            if (TxnResp.IsSuccess)
            {
                txtResponce.Text = System.Text.Json.JsonSerializer.Serialize(TxnResp.RespObj);
            }
            else
                txtResponce.Text = TxnResp.TxnOutcome;
        }

        /// <summary>
        /// Changes the vehicle and transport document number in group "1"; the old and new vehicle
        /// numbers here are identical.
        /// </summary>
        private async void btnMultiVehUpdt_Click(object sender, EventArgs e)
        {
            this.txtHeader.Text = "Change Vehicles details for Multi Vehicle Movement";

            ReqMultiVehUpdt objReqMulVehUpdt = new ReqMultiVehUpdt();
            objReqMulVehUpdt.ewbNo = 391001460200;
            objReqMulVehUpdt.groupNo = "1";
            objReqMulVehUpdt.oldvehicleNo = "PQR1234";
            objReqMulVehUpdt.newVehicleNo = "PQR1234";
            objReqMulVehUpdt.oldTranNo = "ABC123";
            objReqMulVehUpdt.newTranNo = "PQR123";
            objReqMulVehUpdt.fromPlace = "Lucknow";
            objReqMulVehUpdt.fromState = 9;
            objReqMulVehUpdt.reasonCode = "1";
            objReqMulVehUpdt.reasonRem = "vehicle broke down";

            TxnRespWithObjAndInfo<RespMultiVehUpdt> TxnResp = await EWBAPI.UpdtMultiVehAsync(EwbSession, objReqMulVehUpdt, false);
            if (TxnResp.IsSuccess)
            {
                txtResponce.Text = System.Text.Json.JsonSerializer.Serialize(TxnResp.RespObj);
            }
            else
                txtResponce.Text = TxnResp.TxnOutcome;
        }

        /// <summary>
        /// Shows the API balance; no caption is set.
        /// </summary>
        private async void btnGetApiBal_Click(object sender, EventArgs e)
        {
            TxnRespWithObjAndInfo<EwbApiBalance> TxnResp = await EWBAPI.GetApiBalance(EwbSession);
            if (TxnResp.IsSuccess)
                txtResponce.Text = System.Text.Json.JsonSerializer.Serialize(TxnResp.RespObj);
            else
                txtResponce.Text = TxnResp.TxnOutcome;
        }

        /// <summary>
        /// Fetches the bill's details, then turns them into a print request by serializing the
        /// response and deserializing it as ReqPrintEWB, so only properties with matching JSON
        /// names carry over.
        /// </summary>
        private async void btnPrintEwb_Click(object sender, EventArgs e)
        {
            long EwbNo = 561008872577;  
            TxnRespWithObjAndInfo<RespGetEWBDetail> TxnResp = await EWBAPI.GetEWBDetailAsync(EwbSession, EwbNo);
            string strJson = JsonSerializer.Serialize(TxnResp.RespObj);

            // If RespObj is null, Serialize yields "null" and Deserialize returns null, so the Irn
            // assignment is skipped and the failure branch shows the outcome.
            ReqPrintEWB reqPrintEWB = JsonSerializer.Deserialize<ReqPrintEWB>(strJson);
            if (reqPrintEWB != null)
                reqPrintEWB.Irn = "c023d83fbb25ef50648297d534fe95a6100621574bf8c7bcb6d127def717bb88";


            if (TxnResp.IsSuccess)
            {
                // PrintEWB is called without awaiting and its result is ignored, so nothing is
                // written to the response box on this path.
                EWBAPI.PrintEWB(EwbSession, reqPrintEWB, "", true, false);
            }
            else
                txtResponce.Text = TxnResp.TxnOutcome;
        }

        /// <summary>
        /// Fetches the consolidated bill and hands the response object straight to PrintCEWB; on
        /// failure nothing is displayed.
        /// </summary>
        private async void btnPrintCEWB_Click(object sender, EventArgs e)
        {
            string tripSheetNo = "5010005595";
            TxnRespWithObjAndInfo<GetConsolidatedEWB> txnresp = await EWBAPI.GetConsolidatedEWBAsync(EwbSession, tripSheetNo);
            if(txnresp.IsSuccess)
            {
                EWBAPI.PrintCEWB(EwbSession, txnresp.RespObj, "", true);
            }
       
        }

        /// <summary>
        /// Posts a print request read from a local file directly through the shared HttpClient,
        /// bypassing EWBAPI, and saves the returned bytes as a PDF.
        /// </summary>
        private async void btnPrintForDec_Click(object sender, EventArgs e)
        {

            string strUrl = "";

            // Reads a fixed absolute path before the try block, so a missing file throws here and
            // the response box is not updated.
            string ReqJson = File.ReadAllText(@"C:\Users\PELVINOR\Desktop\Print.txt");

            string strOutcome = "Errors in Printing E-Way Bill.";

          
            // The URL comes from the static GspApiBaseUrl on EWBSession, not from the base URL
            // box.
            strUrl = EWBSession.GspApiBaseUrl + "/printewb";
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, strUrl);
            // Authenticates with the GSTIN and the ASP id and password from the session rather
            // than with the auth token.
            request.Headers.Add("Gstin", EwbSession.EwbApiLoginDetails.EwbGstin);
            request.Headers.Add("aspid", EwbSession.EwbApiSetting.AspUserId);
            request.Headers.Add("password", EwbSession.EwbApiSetting.AspPassword);

            // StringContent without a media type sends the body as text/plain in UTF-8.
            request.Content = new StringContent(ReqJson);
            HttpResponseMessage response = await client.SendAsync(request);

            // The body is read before the status check, so an error response body is still read in
            // full.
            byte[] pdfFileResp = await response.Content.ReadAsByteArrayAsync();

            try
            {
                // An error status throws into the catch below, so no error body is written as a PDF.
                response.EnsureSuccessStatusCode();
                // The folder is resolved against the current working directory; WriteAllBytes
                // throws if it does not exist, and the message is shown below.
                string pdfFolderPath = Path.GetFullPath("PrintEWB\\");
                // The file name is fixed, so each print overwrites the previous PDF.
                string pdfPath = pdfFolderPath + "EwbNo.pdf";

                System.IO.File.WriteAllBytes(pdfPath, pdfFileResp);

                Process p = new Process();
                // UseShellExecute opens the PDF with whatever program the system associates with
                // the file type.
                p.StartInfo = new ProcessStartInfo(pdfPath)
                {
                    UseShellExecute = true
                };
                p.Start();
                strOutcome = "EWB .pdf generated: " + pdfPath;
            }
            catch (Exception ex)
            {
                strOutcome = ex.Message;
            }
            // Shows either the saved path or the message of whatever was thrown inside the try.
            txtResponce.Text = strOutcome;
        }

        /// <summary>
        /// Same steps as btnPrintEwb_Click, with a different fixed EWB number and true as
        /// PrintEWB's last argument.
        /// </summary>
        private async void btnDetailedPrint_Click(object sender, EventArgs e)
        {
            long EwbNo = 521008840697;
            TxnRespWithObjAndInfo<RespGetEWBDetail> TxnResp = await EWBAPI.GetEWBDetailAsync(EwbSession, EwbNo);
            string strJson = JsonSerializer.Serialize(TxnResp.RespObj);

            ReqPrintEWB reqPrintEWB = JsonSerializer.Deserialize<ReqPrintEWB>(strJson);
            if (reqPrintEWB != null)
                reqPrintEWB.Irn = "c023d83fbb25ef50648297d534fe95a6100621574bf8c7bcb6d127def717bb88";


            if (TxnResp.IsSuccess)
            {
                EWBAPI.PrintEWB(EwbSession, reqPrintEWB,"",true, true);
            }
            else
                txtResponce.Text = TxnResp.TxnOutcome;
        }

      

        private void btnPrintByDec_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes the choice into the session at once; it is persisted only when Save Login Detail
        /// is clicked. Any index other than 0, including -1, stores 2.
        /// </summary>
        private void cmbIRPURL_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cmbIRPURL.SelectedIndex == 0)
            {
                EwbSession.EwbApiLoginDetails.IRPURL = 1;
            }
            else
                EwbSession.EwbApiLoginDetails.IRPURL = 2;

        }
        /// <summary>
        /// The same immediate 1-or-2 mapping for the IRP choice, also saved only by Save Login
        /// Detail.
        /// </summary>
        private void cmbIRP_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbIRP.SelectedIndex == 0)
            {
                EwbSession.EwbApiLoginDetails.IRP = 1;
            }
            else
                EwbSession.EwbApiLoginDetails.IRP = 2;
        }
    }
}
