using Com.TheFallenGames.OSA.CustomAdapters.GridView;
using frame8.Logic.Misc.Other.Extensions;
using UnityEngine.UI;

/// <summary>
/// One sales-report row. Each text is found by its child name under the cell root, so a child
/// renamed in the prefab loses its lookup.
/// </summary>
public class RetailerSaleReportViewsHolder : CellViewsHolder
{
    // Retrieve the views from the item's root object. Add as many as you need, as long as their name is the same
    public Text SaleDate, RetailerName, SalePoint, WinPoint, ClaimPoint, UnclaimPoint, EndPoint, Commi, NTP;
    public override void CollectViews()
    {
        base.CollectViews();

        // 'views' is the recently created item's RectTransform
        views.GetComponentAtPath("SaleDate", out SaleDate);
        views.GetComponentAtPath("RetailerName", out RetailerName);
        views.GetComponentAtPath("SalePoint", out SalePoint);
        views.GetComponentAtPath("WinPoint", out WinPoint);
        views.GetComponentAtPath("ClaimPoint", out ClaimPoint);
        views.GetComponentAtPath("UnclaimPoint", out UnclaimPoint);
        views.GetComponentAtPath("EndPoint", out EndPoint);
        views.GetComponentAtPath("Commi", out Commi);
        views.GetComponentAtPath("NTP", out NTP);
    }

}
