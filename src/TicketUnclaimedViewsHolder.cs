using Com.TheFallenGames.OSA.CustomAdapters.GridView;
using frame8.Logic.Misc.Other.Extensions;
using UnityEngine.UI;

/// <summary>
/// One unclaimed-ticket row. Child names in the prefab must match the strings passed to
/// GetComponentAtPath.
/// </summary>
public class TicketUnclaimedViewsHolder : CellViewsHolder
{
	// Retrieve the views from the item's root object. Add as many as you need, as long as their name is the same
	public Text TicketID, GameID, StartPoint, PlayPoint, WinPoint, EndPoint, ClaimStatus, Result, Multiply, DrawTime, TicketTime;
    public Image ResultImg;
    public Button RowClick;
    public Image MultiplyCoin;


    // Retrieve the views here
    public override void CollectViews()
	{
		base.CollectViews();

		// 'views' is the recently created item's RectTransform
		// GetComponentAtPath is an extension from frame8.Logic.Misc.Other.Extensions
		views.GetComponentAtPath("TicketID", out TicketID);
        views.GetComponentAtPath("GameID", out GameID);
        views.GetComponentAtPath("StartPoint", out StartPoint);
        // Filled by the adapter with the ticket's SalePoint.
        views.GetComponentAtPath("PlayPoint", out PlayPoint);
        views.GetComponentAtPath("WinPoint", out WinPoint);
        views.GetComponentAtPath("EndPoint", out EndPoint);
        views.GetComponentAtPath("ClaimStatus", out ClaimStatus);
        views.GetComponentAtPath("Result", out Result);
        views.GetComponentAtPath("Multiply", out Multiply);
		views.GetComponentAtPath("DrawTime", out DrawTime);
		views.GetComponentAtPath("TicketTime", out TicketTime);
        views.GetComponentAtPath("ResultImg", out ResultImg);
        // The Button is taken from the cell root itself, so the root needs a Button component.
        RowClick = views.GetComponent<Button>();
    }
}
