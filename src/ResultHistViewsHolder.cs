using Com.TheFallenGames.OSA.CustomAdapters.GridView;
using frame8.Logic.Misc.Other.Extensions;
using UnityEngine.UI;

/// <summary>
/// One result row. The prefab needs children named Result, DrawTime, Multiply, ResultImg and
/// MultiplyImg.
/// </summary>
public class ResultHistViewsHolder : CellViewsHolder
{
    // Retrieve the views from the item's root object. Add as many as you need, as long as their name is the same
    public Text DrawTime, Multiply, Result;
    public Image ResultImg, MultiplyImg;

    public override void CollectViews()
    {
        base.CollectViews();

        // 'views' is the recently created item's RectTransform
        views.GetComponentAtPath("Result", out Result);		
        views.GetComponentAtPath("DrawTime", out DrawTime);
        views.GetComponentAtPath("Multiply", out Multiply);
        views.GetComponentAtPath("ResultImg", out ResultImg);
        views.GetComponentAtPath("MultiplyImg", out MultiplyImg);
    }
}
