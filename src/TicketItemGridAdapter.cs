/*
 * Lists the items of one ticket in an OSA grid, showing each item's name and points. For
 * Card_Joker it also shows a sprite matched to the item. BindDataToGrid replaces the list, and
 * UpdateCellViewsHolder fills each cell from it.
 */
using Com.TheFallenGames.OSA.Core;
using Com.TheFallenGames.OSA.CustomAdapters.GridView;
using Com.TheFallenGames.OSA.DataHelpers;
using Models.RetailerTicketDetails_Response;
using Static;
using System.Collections.Generic;
using UnityEngine;

public class TicketItemGridAdapter : GridAdapter<GridParams, TicketChildItemViewsHolder>
{
    [SerializeField]
    public Sprite[] ResultImages_12;
    public SimpleDataHelper<RetailerTicketDetails> Data { get; private set; }

    protected override void Start()
    {
        Data = new SimpleDataHelper<RetailerTicketDetails>(this);
        // Calling this initializes internal data and prepares the adapter to handle item count changes
        base.Start();
    }

    protected override void UpdateCellViewsHolder(TicketChildItemViewsHolder newOrRecycled)
    {
        RetailerTicketDetails itemData = Data[newOrRecycled.ItemIndex];
        newOrRecycled.Item.text = itemData.Item;
        newOrRecycled.Count.text = itemData.Point.ToString();
        // The won label is always cleared, so a recycled cell never keeps text from an earlier
        // item.
        newOrRecycled.Won.text = string.Empty;
        if(Static_RuntimeVariable.SelectedGameType == GameType.Card_Joker)
        {
            // For Card_Joker, the item must appear in ResultList_12, and ResultImages_12 must
            // follow that list's order so the index selects the right sprite.
            int index = Static_ResultList.ResultList_12.IndexOf(itemData.Item);

            newOrRecycled.ItemImg.sprite = ResultImages_12[index];
        }
    }

    public void BindDataToGrid(List<RetailerTicketDetails> newItems)
    {
        if (Data == null)
            return;

        Data.List.Clear();
        Data.List.AddRange(newItems);
        Data.NotifyListChangedExternally();
    }
}
