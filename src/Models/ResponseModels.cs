/*
 * Plain property bags with no behaviour: a retailer's name and jackpot flag, a dated sales line in
 * decimal points, a recent result held entirely as strings, a sold ticket with ids, decimal
 * points, status strings and two DateTimes, and a ticket detail line of an item and its points.
 * The unclaimed ticket inherits every field of the sold ticket, so one shape serves both ticket
 * lists.
 */
using System;

namespace Models.RetailerLogin_Response
{
    public class RetailerData
    {
        public string UserName { get; set; }
        /// <summary>
        /// In the tests, setting this true shows the result history's multiplier badge and empties
        /// the ticket rows' multiplier text.
        /// </summary>
        public bool ShowJackpot { get; set; }
    }
}

namespace Models.RetailerSaleReport_Response
{
    public class RetailerSaleReport
    {
        public DateTime Date { get; set; }
        public decimal SalePoint { get; set; }
        public decimal WinPoint { get; set; }
        public decimal ClaimPoint { get; set; }
        public decimal EndsPoint { get; set; }
        public decimal Commi { get; set; }
        public decimal NTP { get; set; }
    }
}

namespace Models.GetRecentResult_Response
{
    public class RecentResultList
    {
        public string Result { get; set; }
        public string DrawTime { get; set; }
        public string Multiply { get; set; }
    }
}

namespace Models.RetailerTicketList_Response
{
    public class RetailerTicketList
    {
        public long TicketID { get; set; }
        public int GameID { get; set; }
        public decimal StartPoint { get; set; }
        public decimal SalePoint { get; set; }
        public decimal WinPoint { get; set; }
        public decimal EndPoint { get; set; }
        public string ClaimStatus { get; set; }
        public string Result { get; set; }
        public string JackpotMultiply { get; set; }
        public DateTime DrawTime { get; set; }
        public DateTime TicketTime { get; set; }
    }
}

namespace Models.RetailerTicketListUnclaimed_Response
{
    /// <summary>
    /// A sold ticket that is not claimed yet; it has the sold ticket's fields.
    /// </summary>
    public class RetailerTicketListUnclaimed : Models.RetailerTicketList_Response.RetailerTicketList
    {
    }
}

namespace Models.RetailerTicketDetails_Response
{
    public class RetailerTicketDetails
    {
        public string Item { get; set; }
        public decimal Point { get; set; }
    }
}
