/*
 * Tests for the grid list adapters: each builds a cell prefab whose children carry the names an
 * adapter looks up, lets the adapter start with it, binds a list of model rows and reads back the
 * text, sprites, visibility and button of each copied cell. Cells are the adapter's children in
 * item order, so a row number is also an item index. Several tests bind twice, checking that a
 * reused cell keeps nothing from the item it showed before. Runtime choices such as the game type
 * and jackpot flag are static properties set before binding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Models.GetRecentResult_Response;
using Models.RetailerLogin_Response;
using Models.RetailerSaleReport_Response;
using Models.RetailerTicketDetails_Response;
using Models.RetailerTicketList_Response;
using Models.RetailerTicketListUnclaimed_Response;
using Static;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ListTests
{
    /// <summary>
    /// Child names of a ticket cell, shared by the sold and unclaimed ticket tests; each becomes a
    /// Text child.
    /// </summary>
    private static readonly string[] TicketTexts = { "TicketID", "GameID", "StartPoint", "PlayPoint", "WinPoint", "EndPoint", "ClaimStatus", "Result", "Multiply", "DrawTime", "TicketTime" };
    /// <summary>
    /// Twelve distinct sprites, so Assert.Same can tell which index an adapter picked for a card
    /// result.
    /// </summary>
    private readonly Sprite[] cards = Enumerable.Range(0, 12).Select(_ => new Sprite()).ToArray();

    public ListTests()
    {
        // xUnit makes a new instance for each test, so this runs before every test.
        Stage.NewScene();
    }

    /// <summary>
    /// A cell prefab whose children carry the names that the views holders look up, and an
    /// adapter that has started with it.
    /// </summary>
    private static T Adapter<T>(string[] texts, string[] images, bool button = false) where T : MonoBehaviour, new()
    {
        // The prefab is a root object, not under the adapter, so the adapter's only children are
        // the cells copied from it.
        GameObject cell = new GameObject("Cell");
        // A copied Button loses its listeners, so any tap handler a test invokes must have been
        // added by the adapter to that copy.
        if (button)
            cell.AddComponent<Button>();
        foreach (string name in texts.Concat(images))
        {
            GameObject child = new GameObject(name);
            child.transform.parent = cell.transform;
            if (texts.Contains(name))
                child.AddComponent<Text>();
            else
                child.AddComponent<Image>();
        }
        // Inactive, the prefab gets no Start in Host.Step; its copies keep this flag until
        // ResetItems activates the ones in use.
        cell.SetActive(false);
        T adapter = new GameObject(typeof(T).Name).AddComponent<T>();
        // T is known only as a MonoBehaviour, so Parameters is read by reflection to reach its
        // CellPrefab.
        object parameters = typeof(T).GetProperty("Parameters").GetValue(adapter);
        Stage.Assign(parameters, "CellPrefab", cell.GetComponent<RectTransform>());
        // One frame runs Start on the new adapter; the report test's early adapter never steps and
        // is expected to show no rows.
        Host.Step(0f);
        return adapter;
    }

    private static Transform Row(Component adapter, int row)
    {
        // ResetItems appends cells in item order and never reorders them, so child index equals
        // item index; a row past the bound count is a hidden leftover cell.
        return adapter.transform.GetChild(row);
    }

    private static string Text(Component adapter, int row, string name)
    {
        // Find matches direct children by name and returns null on no match, so a misspelt name
        // fails here with a NullReferenceException.
        return Row(adapter, row).Find(name).GetComponent<Text>().text;
    }

    private static Sprite Sprite(Component adapter, int row, string name)
    {
        return Row(adapter, row).Find(name).GetComponent<Image>().sprite;
    }

    [Fact]
    public void ReportRowsShowDateRetailerAndPoints()
    {
        // The report model carries no name, so every row's RetailerName is expected to come from
        // this static.
        Static_RuntimeVariable.Retailer_Data = new RetailerData { UserName = "shop7" };
        ReportGridAdapter early = new GameObject("Early").AddComponent<ReportGridAdapter>();
        // Bound before any frame ran Start, so no cell is expected at all.
        early.BindDataToGrid(new List<RetailerSaleReport> { new RetailerSaleReport() });
        Assert.Equal(0, early.transform.childCount);

        ReportGridAdapter adapter = Adapter<ReportGridAdapter>(new[] { "SaleDate", "RetailerName", "SalePoint", "WinPoint", "ClaimPoint", "UnclaimPoint", "EndPoint", "Commi", "NTP" }, new string[0]);
        adapter.BindDataToGrid(new List<RetailerSaleReport>
        {
            new RetailerSaleReport { Date = new DateTime(2026, 12, 1), SalePoint = 150 },
            new RetailerSaleReport { Date = new DateTime(2026, 12, 2), SalePoint = 90 }
        });

        // Dates show day first, then month, then year, each day and month with two digits.
        Assert.Equal("01-12-2026", Text(adapter, 0, "SaleDate"));
        Assert.Equal("150", Text(adapter, 0, "SalePoint"));
        Assert.Equal("02-12-2026", Text(adapter, 1, "SaleDate"));
        Assert.Equal("shop7", Text(adapter, 1, "RetailerName"));
        // A new Text starts with null text, so the expected empty string means the adapter writes
        // this field too.
        Assert.Equal("", Text(adapter, 1, "UnclaimPoint"));
    }

    private static bool Shown(Component adapter, int row, string name)
    {
        // activeSelf reads the child's own flag, so a hidden badge reads false whether or not its
        // row is active.
        return Row(adapter, row).Find(name).gameObject.activeSelf;
    }

    private ResultHistGridAdapter ResultAdapter(Sprite[] multipliers)
    {
        ResultHistGridAdapter adapter = Adapter<ResultHistGridAdapter>(new[] { "Result", "DrawTime", "Multiply" }, new[] { "ResultImg", "MultiplyImg" });
        // Assigned after Start has run, so these arrays are expected to be read when binding.
        Stage.Assign(adapter, "ResultImages_12", cards);
        Stage.Assign(adapter, "MultiplySprites", multipliers);
        return adapter;
    }

    [Fact]
    public void ResultHistoryInTextModeShowsTextAndTimeWithoutBadge()
    {
        // Nine null multiplier sprites: in text mode the badge stays hidden and none is used.
        ResultHistGridAdapter adapter = ResultAdapter(new Sprite[9]);

        adapter.BindDataToGrid(new List<RecentResultList>
        {
            new RecentResultList { Result = "7", DrawTime = "2026-12-13 14:05:09", Multiply = "3K" },
            new RecentResultList { Result = "4", DrawTime = "2026-12-13 09:30:00", Multiply = "3K" }
        });

        Assert.Equal("7", Text(adapter, 0, "Result"));
        // The draw time string is rewritten day first on a 12-hour clock, so 14:05:09 reads
        // 02:05:09 PM.
        Assert.Equal("13-12-2026 02:05:09 PM", Text(adapter, 0, "DrawTime"));
        Assert.Equal("4", Text(adapter, 1, "Result"));
        Assert.False(Shown(adapter, 0, "MultiplyImg"));
        Assert.False(Shown(adapter, 1, "MultiplyImg"));
    }

    [Fact]
    public void ResultHistoryInCardModeShowsCardsAndJackpotBadge()
    {
        // Card mode and the jackpot flag are both set before the adapter is built.
        Static_RuntimeVariable.SelectedGameType = GameType.Card_Joker;
        Static_RuntimeVariable.Retailer_Data = new RetailerData { ShowJackpot = true };
        Sprite[] multipliers = Enumerable.Range(0, 9).Select(_ => new Sprite()).ToArray();
        ResultHistGridAdapter adapter = ResultAdapter(multipliers);

        adapter.BindDataToGrid(new List<RecentResultList>
        {
            new RecentResultList { Result = "QH", DrawTime = "2026-12-13 14:05:09", Multiply = "2K" },
            new RecentResultList { Result = "KC", DrawTime = "2026-12-13 14:20:09", Multiply = "3K" }
        });
        // In card mode the result text is emptied and a card sprite carries the result; the
        // expected indexes pin which sprite each code selects.
        Assert.Equal("", Text(adapter, 0, "Result"));
        Assert.Same(cards[5], Sprite(adapter, 0, "ResultImg"));
        Assert.Same(cards[11], Sprite(adapter, 1, "ResultImg"));
        Assert.True(Shown(adapter, 0, "MultiplyImg"));
        // Each multiplier code selects its own sprite: "2K" the first in MultiplySprites and "3K"
        // the second.
        Assert.Same(multipliers[0], Sprite(adapter, 0, "MultiplyImg"));
        Assert.Same(multipliers[1], Sprite(adapter, 1, "MultiplyImg"));

        // Rebinding reuses row 0's cell, so a "1K" entry must hide the badge "2K" showed there.
        adapter.BindDataToGrid(new List<RecentResultList> { new RecentResultList { Result = "JS", DrawTime = "2026-12-13 14:35:09", Multiply = "1K" } });
        Assert.False(Shown(adapter, 0, "MultiplyImg"));
    }

    [Fact]
    public void SoldTicketRowsShowCardsAndTapSelectsTheirTicket()
    {
        Static_RuntimeVariable.SelectedGameType = GameType.Card_Joker;
        // The prefab gets a Button so each copied row can take a tap.
        TicketGridAdapter adapter = Adapter<TicketGridAdapter>(TicketTexts, new[] { "ResultImg" }, true);
        adapter.GameScript = new GameObject("TicketDetails").AddComponent<TicketDetails>();
        adapter.ResultImages_12 = cards;

        adapter.BindDataToGrid(new List<RetailerTicketList>
        {
            new RetailerTicketList { TicketID = 9001, Result = "JD", JackpotMultiply = "2X", ClaimStatus = "No", DrawTime = new DateTime(2026, 12, 13, 14, 5, 9) },
            new RetailerTicketList { TicketID = 9002, Result = "KH", JackpotMultiply = "2X", ClaimStatus = "Yes", DrawTime = new DateTime(2026, 12, 13, 14, 20, 9) }
        });

        Assert.Equal("9001", Text(adapter, 0, "TicketID"));
        Assert.Equal("13-12-2026 02:05:09 PM", Text(adapter, 0, "DrawTime"));
        Assert.Same(cards[2], Sprite(adapter, 0, "ResultImg"));
        // The multiplier shows as "- " before its code; once ShowJackpot is set true below, the
        // same code gives empty text.
        Assert.Equal("- 2X", Text(adapter, 1, "Multiply"));
        // Invoking the row's onClick runs the listeners the adapter added to that copy.
        Row(adapter, 1).GetComponent<Button>().onClick.Invoke();
        Assert.Equal(9002, adapter.GameScript.SelectedTicketID);

        // Rebound cells: a ticket without result or multiplier keeps nothing of the one before.
        Static_RuntimeVariable.Retailer_Data.ShowJackpot = true;
        // The same two cells are rebound: row 0 last showed 9001's card and row 1 showed 9002's
        // multiplier.
        adapter.BindDataToGrid(new List<RetailerTicketList>
        {
            new RetailerTicketList { TicketID = 9003, Result = "", ClaimStatus = "No" },
            new RetailerTicketList { TicketID = 9004, Result = "KH", JackpotMultiply = "2X", ClaimStatus = "No" }
        });
        Assert.Equal("", Text(adapter, 0, "Multiply"));
        // An empty result hides the card image rather than leaving the earlier ticket's card.
        Assert.False(Shown(adapter, 0, "ResultImg"));
        Assert.Equal("", Text(adapter, 1, "Multiply"));
        Row(adapter, 0).GetComponent<Button>().onClick.Invoke();
        // The listener follows the item bound now, so the rebound row selects 9003, not 9001.
        Assert.Equal(9003, adapter.GameScript.SelectedTicketID);
    }

    [Fact]
    public void UnclaimedTicketRowsShowTheMultiplierWhenJackpotIsHidden()
    {
        Static_RuntimeVariable.SelectedGameType = GameType.Card_Joker;
        TicketUnclaimedGridAdapter adapter = Adapter<TicketUnclaimedGridAdapter>(TicketTexts, new[] { "ResultImg" }, true);
        adapter.GameScript = new GameObject("TicketDetails").AddComponent<TicketDetails>();
        adapter.ResultImages_12 = cards;

        adapter.BindDataToGrid(new List<RetailerTicketListUnclaimed>
        {
            new RetailerTicketListUnclaimed { TicketID = 7001, Result = "QS", JackpotMultiply = "2X", ClaimStatus = "No" },
            new RetailerTicketListUnclaimed { TicketID = 7002, Result = "", ClaimStatus = "No" }
        });

        Assert.Equal("- 2X", Text(adapter, 0, "Multiply"));
        // In ticket rows the result code stays as text beside its card sprite, unlike card-mode
        // history rows.
        Assert.Equal("QS", Text(adapter, 0, "Result"));
        Assert.Same(cards[4], Sprite(adapter, 0, "ResultImg"));
        Assert.Equal("7002", Text(adapter, 1, "TicketID"));
        Row(adapter, 0).GetComponent<Button>().onClick.Invoke();
        Assert.Equal(7001, adapter.GameScript.SelectedTicketID);

        // Rebinding to one item hides the second cell and clears row 0's multiplier and card.
        adapter.BindDataToGrid(new List<RetailerTicketListUnclaimed> { new RetailerTicketListUnclaimed { TicketID = 7003, Result = "", ClaimStatus = "No" } });
        Assert.Equal("", Text(adapter, 0, "Multiply"));
        Assert.False(Shown(adapter, 0, "ResultImg"));
    }

    [Fact]
    public void TicketItemRowsShowItemPointsAndCard()
    {
        Static_RuntimeVariable.SelectedGameType = GameType.Card_Joker;
        // BackgroundImage only has to exist; nothing here asserts on it.
        TicketItemGridAdapter adapter = Adapter<TicketItemGridAdapter>(new[] { "Item", "Count", "Won" }, new[] { "BackgroundImage", "ItemImg" });
        adapter.ResultImages_12 = cards;

        adapter.BindDataToGrid(new List<RetailerTicketDetails>
        {
            new RetailerTicketDetails { Item = "KD", Point = 20 },
            new RetailerTicketDetails { Item = "JS", Point = 5 }
        });

        Assert.Equal("KD", Text(adapter, 0, "Item"));
        // Point prints as plain decimal text in Count, while Won stays empty.
        Assert.Equal("20", Text(adapter, 0, "Count"));
        Assert.Equal("", Text(adapter, 0, "Won"));
        Assert.Same(cards[10], Sprite(adapter, 0, "ItemImg"));
        Assert.Same(cards[0], Sprite(adapter, 1, "ItemImg"));
    }
}
