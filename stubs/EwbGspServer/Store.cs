// Stand-in for the GSP / e-Way Bill server: the records it keeps in its one JSON store file.
using System.Collections.Generic;
using TaxProEWB.API;

namespace EwbGspServer
{
    public class Store
    {
        public List<AspAccount> aspAccounts { get; set; } = new List<AspAccount>();
        public List<Taxpayer> taxpayers { get; set; } = new List<Taxpayer>();
        public List<HSNDetail> hsnCodes { get; set; } = new List<HSNDetail>();
        public List<IssuedToken> tokens { get; set; } = new List<IssuedToken>();
        public List<RespGetEWBDetail> ewayBills { get; set; } = new List<RespGetEWBDetail>();
        public List<GetConsolidatedEWB> tripSheets { get; set; } = new List<GetConsolidatedEWB>();
        public List<MultiVehGroup> multiVehGroups { get; set; } = new List<MultiVehGroup>();
    }

    public class AspAccount
    {
        public string aspUserId { get; set; }
        public string password { get; set; }
        public long allowance { get; set; }
        public long calls { get; set; }
    }

    public class Taxpayer : TransinDetail
    {
        public string userName { get; set; }
        public string password { get; set; }
    }

    public class IssuedToken : AuthResult
    {
        public string gstin { get; set; }
    }

    public class MultiVehGroup : ReqIniMultiVehicleMov
    {
        public string groupNo { get; set; }
        public string createdDate { get; set; }
        public List<MultiVehicle> vehicles { get; set; } = new List<MultiVehicle>();
    }

    public class MultiVehicle : ReqMultiVehAdd
    {
        public string fromPlace { get; set; }
        public int fromState { get; set; }
        public string reasonCode { get; set; }
        public string reasonRem { get; set; }
        public string enteredDate { get; set; }
    }
}
