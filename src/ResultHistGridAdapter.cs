/*
 * Lists recent draw results in an OSA grid, one result per cell. BindDataToGrid replaces the data
 * helper's list and notifies the adapter. The adapter then calls UpdateCellViewsHolder for each
 * cell, which fills the draw time and result. For the Card_Joker game type the result appears as a
 * sprite instead of text. The jackpot multiplier sprite is shown only while the retailer's
 * ShowJackpot flag is on.
 */
using Com.TheFallenGames.OSA.Core;
using Com.TheFallenGames.OSA.CustomAdapters.GridView;
using Com.TheFallenGames.OSA.DataHelpers;
using frame8.Logic.Misc.Other.Extensions;
using Models.GetRecentResult_Response;
using Static;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ResultHistGridAdapter : GridAdapter<GridParams, ResultHistViewsHolder>
{
    /// <summary>
    /// Looked up by the result's position in Static_ResultList.ResultList_12, so this array must
    /// follow the same order and have at least as many entries.
    /// </summary>
    [SerializeField] Sprite[] ResultImages_12 = null;
    [SerializeField]
    Image jackpotImage ; // Not read: each row shows its multiplier sprite in its own MultiplyImg

    [SerializeField]
    Sprite[] MultiplySprites ; // Array of jackpot multiplier sprites


    public SimpleDataHelper<RecentResultList> Data { get; private set; }

    #region GridAdapter implementation
    protected override void Start()
    {
        Data = new SimpleDataHelper<RecentResultList>(this);
        // Calling this initializes internal data and prepares the adapter to handle item count changes
        base.Start();
    }

    protected override void UpdateCellViewsHolder(ResultHistViewsHolder newOrRecycled)
    {
        RecentResultList resultData = Data[newOrRecycled.ItemIndex];
        // Card_Joker results are shown only as images, so the text is cleared. Every other game
        // type shows the raw result and leaves ResultImg's sprite untouched.
        if(Static_RuntimeVariable.SelectedGameType == GameType.Card_Joker)
        {
            newOrRecycled.Result.text = string.Empty;
        }
        else
        {
            newOrRecycled.Result.text = resultData.Result.ToString();
        }		

        if(Static_RuntimeVariable.SelectedGameType == GameType.Card_Joker)
        {
            // The result must be present in ResultList_12; its index there selects the matching
            // sprite.
            int index = Static_ResultList.ResultList_12.IndexOf(resultData.Result);

            newOrRecycled.ResultImg.sprite = ResultImages_12[index];
        }

        // The string is parsed with Convert.ToDateTime and rendered on a 12-hour clock with an
        // AM/PM marker, so a draw at 14:05:09 displays as 02:05:09 PM after the day-month-year
        // part.
        newOrRecycled.DrawTime.text = Convert.ToDateTime(resultData.DrawTime).ToString("dd-MM-yyyy hh:mm:ss tt");

        // MultiplyImg may be missing from a cell's hierarchy, so every access to it in this method
        // is guarded against null.
        if(Static_RuntimeVariable.Retailer_Data.ShowJackpot == false)
        {
            if(newOrRecycled.MultiplyImg != null)
            {
                newOrRecycled.MultiplyImg.gameObject.SetActive(false);
            }
           
        }
        else
        {
            if (newOrRecycled.MultiplyImg != null)
            {
                newOrRecycled.MultiplyImg.gameObject.SetActive(true);

            }
            // Codes "2K" through "10K" map in order to MultiplySprites[0] through [8], so the
            // array needs nine sprites; for example "5K" selects index 3.
            switch (resultData.Multiply)
            {
                case "2K":
                    if (newOrRecycled.MultiplyImg != null)
                        newOrRecycled.MultiplyImg.sprite = MultiplySprites[0];
                    break;
                case "3K":
                    if (newOrRecycled.MultiplyImg != null)
                        newOrRecycled.MultiplyImg.sprite = MultiplySprites[1];
                    break;
                case "4K":
                    if (newOrRecycled.MultiplyImg != null)
                        newOrRecycled.MultiplyImg.sprite = MultiplySprites[2];
                    break;
                case "5K":
                    if (newOrRecycled.MultiplyImg != null)
                        newOrRecycled.MultiplyImg.sprite = MultiplySprites[3];
                    break;
                case "6K":
                    if (newOrRecycled.MultiplyImg != null)
                        newOrRecycled.MultiplyImg.sprite = MultiplySprites[4];
                    break;
                case "7K":
                    if (newOrRecycled.MultiplyImg != null)
                        newOrRecycled.MultiplyImg.sprite = MultiplySprites[5];
                    break;
                case "8K":
                    if (newOrRecycled.MultiplyImg != null)
                        newOrRecycled.MultiplyImg.sprite = MultiplySprites[6];
                    break;
                case "9K":
                    if (newOrRecycled.MultiplyImg != null)
                        newOrRecycled.MultiplyImg.sprite = MultiplySprites[7];
                    break;
                case "10K":
                    if (newOrRecycled.MultiplyImg != null)
                        newOrRecycled.MultiplyImg.sprite = MultiplySprites[8];
                    break;
                // Any other code hides the image that was just enabled, so the cell never shows a
                // sprite left over from a recycled row. A null Multiply string also ends up here.
                default:
                    if (newOrRecycled.MultiplyImg != null)
                        newOrRecycled.MultiplyImg.gameObject.SetActive(false);
                    break;
            }
        }

    }

    public void BindDataToGrid(List<RecentResultList> newItems)
    {
        if (Data == null)
            return;

        Data.List.Clear();
        Data.List.AddRange(newItems);
        Data.NotifyListChangedExternally();
    }
    #endregion
}
