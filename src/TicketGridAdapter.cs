/*
 * Lists a retailer's tickets in an OSA grid, one ticket per row. Start creates the data helper,
 * and BindDataToGrid replaces its list. UpdateCellViewsHolder then copies each ticket's points,
 * status, result, multiplier and times into a recycled row. It also rebinds the row's click so
 * that clicking the row writes that ticket's ID into the TicketDetails script.
 */
using Com.TheFallenGames.OSA.Core;
using Com.TheFallenGames.OSA.CustomAdapters.GridView;
using Com.TheFallenGames.OSA.DataHelpers;
using Models.RetailerTicketList_Response;
using Static;
using System.Collections.Generic;
using UnityEngine;

public class TicketGridAdapter : GridAdapter<GridParams, TicketViewsHolder>
{
    [SerializeField]
    public TicketDetails GameScript;
    /// <summary>
    /// Sprites are picked by the result's index in Static_ResultList.ResultList_12, so this array
    /// must be in the same order.
    /// </summary>
    [SerializeField]
    public Sprite[] ResultImages_12;
    public SimpleDataHelper<RetailerTicketList> Data { get; private set; }

    protected override void Start()
    {
        Data = new SimpleDataHelper<RetailerTicketList>(this);
        // Calling this initializes internal data and prepares the adapter to handle item count changes
        base.Start();
    }

    protected override void UpdateCellViewsHolder(TicketViewsHolder newOrRecycled)
    {
        RetailerTicketList ticketData = Data[newOrRecycled.ItemIndex];

        newOrRecycled.TicketID.text = ticketData.TicketID.ToString();
        newOrRecycled.GameID.text = ticketData.GameID.ToString();
        newOrRecycled.StartPoint.text = ticketData.StartPoint.ToString();
        newOrRecycled.PlayPoint.text = ticketData.SalePoint.ToString();
        newOrRecycled.WinPoint.text = ticketData.WinPoint.ToString();
        newOrRecycled.EndPoint.text = ticketData.EndPoint.ToString();
        newOrRecycled.ClaimStatus.text = ticketData.ClaimStatus.ToString();
        newOrRecycled.Result.text = ticketData.Result.ToString();
        if (Static_RuntimeVariable.SelectedGameType == GameType.Card_Joker)
        {
            // The result image is hidden when the ticket has no result, for example before its
            // draw, and shown otherwise.
            newOrRecycled.ResultImg.gameObject.SetActive(ticketData.Result != string.Empty);
            if(ticketData.Result != string.Empty)
            {
                // A non-empty result must be present in ResultList_12 for the index to select a
                // sprite.
                int index = Static_ResultList.ResultList_12.IndexOf(ticketData.Result);

                newOrRecycled.ResultImg.sprite = ResultImages_12[index];
            }
            
        }

        // The multiplier text is blank when JackpotMultiply is null. Otherwise it gets a "- "
        // prefix when ShowJackpot is off and is blank when it is on.
        if (ticketData.JackpotMultiply != null)
        {
            if(Static_RuntimeVariable.Retailer_Data.ShowJackpot == false)
            {
                newOrRecycled.Multiply.text = "- " + ticketData.JackpotMultiply.ToString();
            }
            else
            {
                newOrRecycled.Multiply.text = string.Empty;
            }
           
        }
        else
        {
            newOrRecycled.Multiply.text = string.Empty;
        }
        newOrRecycled.DrawTime.text = ticketData.DrawTime.ToString("dd-MM-yyyy hh:mm:ss tt");
        newOrRecycled.TicketTime.text = ticketData.TicketTime.ToString("dd-MM-yyyy hh:mm:ss tt");

        // Views holders are reused for other items, so old listeners are removed first. Without
        // this, one click would fire the handler for every ticket the row has ever shown, and the
        // last one added would win.
        newOrRecycled.RowClick.onClick.RemoveAllListeners();
        newOrRecycled.RowClick.onClick.AddListener(() =>
        {
            // The lambda captures this call's ticketData, so the ID written is the ticket bound to
            // the row at click time.
            GameScript.SelectedTicketID = ticketData.TicketID;
        });
    }

    public void BindDataToGrid(List<RetailerTicketList> newItems)
    {
        // There is no null check here, so this must not be called before Start has created Data.
        Data.List.Clear();
        Data.List.AddRange(newItems);

        Data.NotifyListChangedExternally();
    }
}
