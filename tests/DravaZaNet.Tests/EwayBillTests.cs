/*
 * Drives the e-way bill demo form button by button and checks the JSON text each click returns,
 * along with the state left in run-store.json. Most tests open a fresh form, click one button and
 * match a fragment of the answer. The refusal tests click twice on the same form, because the
 * first click changes the stored bill that the second click then hits. One test calls EWBAPI
 * directly, with a session loaded from the saved settings and login files, to see the raw 702 and
 * 311 outcomes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using TaxProEWB.API;
using Xunit;

namespace DravaZaNet.Tests
{
    public class EwayBillTests : UiTest
    {
        /// <summary>
        /// Builds the validUpto text the answers are expected to carry: the date that many days
        /// after today, in dd/MM/yyyy with the invariant culture, followed by the fixed time
        /// 23:59:59. LastDay(3) is therefore three days from today at 23:59:59.
        /// </summary>
        private static string LastDay(int days)
        {
            return DateTime.Today.AddDays(days).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + " 23:59:59";
        }

        /// <summary>
        /// Each row names a button and a fragment its answer must contain; the bill and trip-sheet
        /// numbers are those the store holds.
        /// </summary>
        [Theory]
        [InlineData("btnGetEWBDetail", "\"docNo\":\"D455\"")]
        [InlineData("btnUpdateTransporter", "{\"ewayBillNo\":561008872577,\"transporterId\":\"29AKLPM8755F1Z2\"")]
        [InlineData("btnCancelEWBByEWBLib", "{\"ewayBillNo\":521008872559,\"cancelDate\"")]
        [InlineData("btnRejectEWB", "{\"ewayBillNo\":321001062894,\"ewbRejectedDate\"")]
        [InlineData("btnGenConsolidatedEWB", "{\"cEwbNo\":5010005596,")]
        [InlineData("btnReGenCEWB", "{\"cEwbNo\":5010005595,")]
        [InlineData("btnGetCEWB", "{\"ewbNo\":551008872558,\"docNo\":\"D558\"")]
        [InlineData("btnMultiVehMovnt", "{\"ewbNo\":391001460200,\"groupNo\":\"2\"")]
        [InlineData("btnMultiVehAdd", "{\"ewbNo\":391001460200,\"groupNo\":\"1\",\"vehAddedDate\"")]
        [InlineData("btnMultiVehUpdt", "{\"vehUpdDate\"")]
        public void Each_button_answers_from_the_store(string button, string expected)
        {
            Assert.Contains(expected, Click(Open(), button));
        }

        /// <summary>
        /// The bill is recorded with actualDist 3420 in run-store.json, which is the distance the
        /// 702 answer carries in the last test. The new bill number is 561008872578, and its
        /// validUpto is still null.
        /// </summary>
        [Fact]
        public void Generate_EWB_resends_with_the_distance_of_the_702_answer_and_gets_a_new_number()
        {
            string answer = Click(Open(), "btnGenEWB", "{");
            Assert.StartsWith("{\"ewayBillNo\":561008872578,", answer);
            Assert.EndsWith("\"validUpto\":null}", answer);
            Assert.Contains("\"actualDist\":3420,", File.ReadAllText("run-store.json"));
        }

        /// <summary>
        /// The expected validity ends at 23:59:59 on the third day after today, as LastDay(3)
        /// builds it.
        /// </summary>
        [Fact]
        public void Part_B_gives_a_bill_its_first_validity_of_a_day_for_each_200_km()
        {
            Assert.EndsWith("\"validUpto\":\"" + LastDay(3) + "\"}", Click(Open(), "btnUpdateVehicleNo"));
        }

        /// <summary>
        /// An extendedTimes of 1 in run-store.json shows that exactly one extension was recorded
        /// for the bill.
        /// </summary>
        [Fact]
        public void Extend_validity_resends_with_the_distance_of_the_702_answer()
        {
            Assert.EndsWith("\"validUpto\":\"" + LastDay(3) + "\"}", Click(Open(), "btnExtendValidity", "{"));
            Assert.Contains("\"extendedTimes\":1,", File.ReadAllText("run-store.json"));
        }

        /// <summary>
        /// The first click cancels the bill in this run's store. The second click, on the same form
        /// and bill, must get error 312 back as its whole answer.
        /// </summary>
        [Fact]
        public void Cancelling_a_cancelled_bill_is_refused()
        {
            var form = Open();
            Click(form, "btnCancelEWBByEWBLib");
            Assert.Equal("312: The e-way bill is cancelled", Click(form, "btnCancelEWBByEWBLib"));
        }

        /// <summary>
        /// The first add uses up the group's quantity, so the same add again must be refused with
        /// 332.
        /// </summary>
        [Fact]
        public void Multi_vehicle_quantities_may_not_pass_the_groups_total()
        {
            var form = Open();
            Click(form, "btnMultiVehAdd");
            Assert.Equal("332: The quantity exceeds the group's total quantity", Click(form, "btnMultiVehAdd"));
        }

        /// <summary>
        /// A transDistance of 3800 between these pincodes is refused with 702, and Info holds the
        /// server's own distance, 3420, as JSON. Each Result is read only after Pump has waited for
        /// IsCompleted.
        /// </summary>
        [Fact]
        public void A_distance_that_does_not_fit_and_an_unknown_bill_are_refused()
        {
            EWBSession session = new EWBSession(true, true);
            ReqGenEwbPl bill = new ReqGenEwbPl { docNo = "D1", fromGstin = Me, fromPincode = 605001, toPincode = 263652, transDistance = "3800" };
            bill.itemList = new List<ReqGenEwbPl.ItemListInReqEWBpl> { new ReqGenEwbPl.ItemListInReqEWBpl() };
            Task<TxnRespWithObjAndInfo<RespGenEwbPl>> generated = EWBAPI.GenEWBAsync(session, bill, false);
            Pump(() => generated.IsCompleted);
            Assert.StartsWith("702: ", generated.Result.TxnOutcome);
            Assert.Equal("{\"distance\":\"3420\"}", generated.Result.Info);

            // Bill number 123 is not in the store, so the detail lookup fails with 311.
            Task<TxnRespWithObjAndInfo<RespGetEWBDetail>> unknown = EWBAPI.GetEWBDetailAsync(session, 123);
            Pump(() => unknown.IsCompleted);
            Assert.Equal("311: No e-way bill with this number", unknown.Result.TxnOutcome);
        }

        /// <summary>
        /// Each row gives a button, a bill its list must hold as an entry, and a bill it must not
        /// mention.
        /// </summary>
        [Theory]
        [InlineData("btnByOthParty", 321001062894, 100000000001)]
        [InlineData("btnGetEwayBillsByDate", 518008680455, 100000000002)]
        [InlineData("btnGetEwayBillsRejectedByOthers", 100000000003, 100000000004)]
        [InlineData("btnGetEWBAssignForTrans", 100000000005, 100000000006)]
        [InlineData("btnEWBForTransByState", 100000000007, 100000000008)]
        [InlineData("btnAsignedByGSTIN", 100000000009, 100000000010)]
        [InlineData("btnEwbDetGenByConsigner", 100000000011, 100000000012)]
        public void Lists_hold_the_matching_bill_and_leave_the_other_out(string button, long listed, long left)
        {
            string answer = Click(Open(), button);
            Assert.Contains("{\"ewbNo\":" + listed + ",", answer);
            // The bare number is checked, so the left-out bill may not appear in any field of the
            // answer.
            Assert.DoesNotContain(left.ToString(), answer);
        }
    }
}
