/*
 * Holds the views of one ticket-item cell: two texts and an image used by TicketItemGridAdapter,
 * plus a background image and a won label. CollectViews finds each view by its child name under
 * the cell root when the grid builds the cell.
 */
using Com.TheFallenGames.OSA.CustomAdapters.GridView;
using frame8.Logic.Misc.Other.Extensions;
using UnityEngine.UI;

public class TicketChildItemViewsHolder : CellViewsHolder
{
    public Text Item, Count;
    public Image backgroundImage,ItemImg;
    public Text Won;
    public override void CollectViews()
    {
        base.CollectViews();
        views.GetComponentAtPath("Item", out Item);
        views.GetComponentAtPath("Count", out Count);
        views.GetComponentAtPath("BackgroundImage", out backgroundImage);
        views.GetComponentAtPath("ItemImg", out ItemImg);
        views.GetComponentAtPath("Won", out Won);
    }
    public TicketChildItemViewsHolder() { }
}
