/*
 * Shows one retailer sale report per grid cell through the OSA grid adapter. Start creates the
 * data helper. BindDataToGrid replaces the helper's list and notifies the adapter. The adapter
 * then calls UpdateCellViewsHolder for each cell it creates or recycles, and that method copies
 * one report's values into the cell's text fields.
 */
using Com.TheFallenGames.OSA.Core;
using Com.TheFallenGames.OSA.CustomAdapters.GridView;
using Com.TheFallenGames.OSA.DataHelpers;
using Models.RetailerSaleReport_Response;
using Static;
using System.Collections.Generic;
using UnityEngine.UI;

public class ReportGridAdapter : GridAdapter<GridParams, RetailerSaleReportViewsHolder>
{
    public SimpleDataHelper<RetailerSaleReport> Data { get; private set; }

    #region GridAdapter implementation
    protected override void Start()
    {
        Data = new SimpleDataHelper<RetailerSaleReport>(this);
        // Calling this initializes internal data and prepares the adapter to handle item count changes
        base.Start();
    }

    protected override void UpdateCellViewsHolder(RetailerSaleReportViewsHolder newOrRecycled)
    {
        RetailerSaleReport reportData = Data[newOrRecycled.ItemIndex];

        newOrRecycled.SaleDate.text = reportData.Date.ToString("dd-MM-yyyy");
        // The name comes from the global runtime retailer data, not from the report, so every row
        // shows the same retailer name.
        newOrRecycled.RetailerName.text = Static_RuntimeVariable.Retailer_Data.UserName;
        newOrRecycled.SalePoint.text = reportData.SalePoint.ToString();
        newOrRecycled.WinPoint.text = reportData.WinPoint.ToString();
        newOrRecycled.ClaimPoint.text = reportData.ClaimPoint.ToString();
        // The unclaimed field is always cleared, whatever the report holds.
        newOrRecycled.UnclaimPoint.text = string.Empty;
        newOrRecycled.EndPoint.text = reportData.EndsPoint.ToString();
        newOrRecycled.Commi.text = reportData.Commi.ToString();
        newOrRecycled.NTP.text = reportData.NTP.ToString();
    }

    public void BindDataToGrid(List<RetailerSaleReport> newItems)
    {
        // Data is created in Start, so a call made before Start returns here and the given items
        // are not shown.
        if (Data == null)
            return;

        Data.List.Clear();
        Data.List.AddRange(newItems);
        // Clear followed by AddRange replaces the whole list, and this call makes the adapter
        // rebuild its item count from it.
        Data.NotifyListChangedExternally();
    }
    #endregion
}
