/*
 * Tests title handling by passing messages straight to TitleNetMsg's HandleNetMsg through Receive,
 * with no socket. Each test checks the player's title store, the global title list, toasts and the
 * MasterTitle window. The constructor runs after Town has rebuilt the scene, so every test starts
 * from the titles it loads. Order reads the window's item list in child order, pairing each name
 * with its label text, so that the sort order and the colour markup can be compared.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Title messages through TitleNetMsg's own dispatch. On entry the player holds title 1 (in use)
/// and title 2, and lists titles 1, 2 and 3.
/// </summary>
public class TitleTests : Town
{
    const int TITLE = (int)PlayerData.MailType.TITLE;
    const CMD_GAME CITY = CMD_GAME.MAIN_G_MASTER_EVENT_CITY;
    TitleNetMsg titles { get { return Main<TitleNetMsg>(); } }

    public TitleTests()
    {
        // The title data payload takes three ints per title: id, effective time, in-use flag.
        // Title 1 (3600, in use) and title 2 (1800) are held.
        Receive(titles, CMD_GAME.MAIN_G_ENTER_ENV, CMD_GAME.SUB_G_TITLE_DATA, 1, 3600, 1, 2, 1800, 0);
        // The list puts 1, 2 and 3 in GlobalData[TITLE]; title 3 is listed but not held.
        Receive(titles, CMD_GAME.MAIN_G_ENTER_ENV, CMD_GAME.SUB_G_TITLE_LIST, 1, 2, 3);
    }

    static G_TitleData Data(int id) { return (G_TitleData)PlayerData.MyData[TITLE, id]; }

    MasterTitle OpenWindow()
    {
        MasterWnd2.Create("Title/MasterTitle");
        // The window appears after a delay, so 0.5 s passes before the instance is fetched.
        Wait(0.5f);
        return MasterTitle.GetInstance<MasterTitle>();
    }

    static string[] Order()
    {
        Transform list = Find("m_itemList").transform;
        return Enumerable.Range(0, list.childCount).Select(i => list.GetChild(i).name + " " + list.GetChild(i).GetComponent<TitleItem>().lbTitleName.text).ToArray();
    }

    [Fact]
    public void Entry_loads_the_titles_and_the_window_shows_them()
    {
        Assert.True(Data(1).bIsUse);
        Assert.Equal(1800, Data(2).iEffectiveTime);
        Assert.False(PlayerData.MyData.hasData(TITLE, 3));
        MasterTitle wnd = OpenWindow();
        // The title in use comes first. The label colours mark three states: in use, held and not
        // held, as the later tests confirm when the states change.
        Assert.Equal(new[] { "TitleItem1 [0068E9]初出茅庐[-]", "TitleItem2 [0F6F04]小有名气[-]", "TitleItem3 [4A4A4A]名震一方[-]" }, Order());
        Assert.Equal(1, wnd.m_CurrUseTitleId);
        Assert.NotNull(Find("TitleItem1/m_spUse"));
    }

    [Fact]
    public void Gaining_a_title_adds_it_once_and_refreshes_a_held_one()
    {
        // The gain payload is id and effective time. Title 6 is stored, appended to the list after
        // 3, announced in a toast and in the system chat, and the guide window opens.
        Receive(titles, CITY, CMD_GAME.SUB_G_ACTIVE_TITLE, 6, 7200);
        Assert.Equal(7200, Data(6).iEffectiveTime);
        Assert.Equal("获得头衔:[2dcf22]新晋领主[-]", Text("Toast/lbText"));
        Assert.Equal("获得头衔:[2dcf22]新晋领主[-]", ChatMessage.SystemMessages.Last());
        Assert.Equal(new[] { 1, 2, 3, 6, 0 }, ((CMD_G_TitleList)PlayerData.GlobalData[TITLE]).iTitle.Take(5));
        Assert.NotNull(Find("GuideTitleWnd"));

        // A time of -1 leaves the stored 7200 unchanged.
        Receive(titles, CITY, CMD_GAME.SUB_G_ACTIVE_TITLE, 6, -1);
        Assert.Equal(7200, Data(6).iEffectiveTime);
        Wait(2f);
        // After 2 s a positive time replaces the stored one and records Time.time in ibTime. Title
        // 6 stays in the list once.
        Receive(titles, CITY, CMD_GAME.SUB_G_ACTIVE_TITLE, 6, 60);
        Assert.Equal(60, Data(6).iEffectiveTime);
        Assert.Equal((int)Time.time, Data(6).ibTime);
        Assert.Equal(new[] { 1, 2, 3, 6, 0 }, ((CMD_G_TitleList)PlayerData.GlobalData[TITLE]).iTitle.Take(5));
        // Counting lines of Scene.Dump shows that the second gain opens no second guide window and
        // no second toast.
        Assert.Single(Scene.Dump().Split('\n'), line => line.Contains("GuideTitleWnd"));
        Assert.Single(Scene.Dump().Split('\n'), line => line.Contains("Toast"));
    }

    [Fact]
    public void Using_a_title_moves_the_mark_and_cancelling_clears_it()
    {
        // With the window closed, a use success leaves title 1 marked as in use; the mark moves
        // only once the window is open.
        Receive(titles, CITY, CMD_GAME.SUB_G_TITLE_USE_SUC, 2, (int)ENUM_SetTitle.EST_USE_NOW);
        Assert.True(Data(1).bIsUse);

        MasterTitle wnd = OpenWindow();
        Receive(titles, CITY, CMD_GAME.SUB_G_TITLE_USE_SUC, 2, (int)ENUM_SetTitle.EST_USE_NOW);
        Assert.False(Data(1).bIsUse);
        Assert.True(Data(2).bIsUse);
        Assert.Equal(2, wnd.m_CurrUseTitleId);
        // Title 2 moves to the top in the in-use colour and title 1 takes the held colour. Title 2
        // gets the use mark and the effect, and Cancel replaces Use.
        Assert.Equal(new[] { "TitleItem2 [0068E9]小有名气[-]", "TitleItem1 [0F6F04]初出茅庐[-]", "TitleItem3 [4A4A4A]名震一方[-]" }, Order());
        Assert.NotNull(Find("TitleItem2/m_spUse"));
        Assert.NotNull(Find("TitleItem2/_Effect"));
        Assert.True(wnd.m_btCancel.activeSelf);
        Assert.False(wnd.m_btUse.activeSelf);

        Receive(titles, CITY, CMD_GAME.SUB_G_TITLE_USE_SUC, 2, (int)ENUM_SetTitle.EST_CANCEL_NOW);
        // After 0.1 s no title is in use: the list falls back to id order, both held titles share
        // the held colour, the effect is gone and Use returns.
        Wait(0.1f);
        Assert.False(Data(2).bIsUse);
        Assert.Equal(new[] { "TitleItem1 [0F6F04]初出茅庐[-]", "TitleItem2 [0F6F04]小有名气[-]", "TitleItem3 [4A4A4A]名震一方[-]" }, Order());
        Assert.Null(Find("TitleItem2/_Effect"));
        Assert.True(wnd.m_btUse.activeSelf);
        Assert.False(wnd.m_btCancel.activeSelf);
    }

    [Theory]
    [InlineData(ENUM_UseTitleFail.EUT_NOT_ACTIVE, "头衔未激活!")]
    [InlineData(ENUM_UseTitleFail.EUT_DATA_ERROR, "头衔数据错误!")]
    [InlineData(ENUM_UseTitleFail.EUT_TO_TIME, "头衔时间到期!")]
    public void A_use_failure_tells_why(ENUM_UseTitleFail fail, string toast)
    {
        // The failure payload is a single reason code, and each code maps to its own toast text.
        Receive(titles, CITY, CMD_GAME.SUB_G_TITLE_USE_FAIL, (int)fail);
        Assert.Equal(toast, Text("Toast/lbText"));
    }

    [Fact]
    public void An_expired_title_is_removed_and_greyed_in_the_open_window()
    {
        MasterTitle wnd = OpenWindow();
        // Expiry removes title 1 from the held data, greys it and moves it behind title 2 in the
        // open window, toasts its name and hides both buttons.
        Receive(titles, CITY, CMD_GAME.SUB_G_TITLE_TO_TIME, 1);
        Assert.False(PlayerData.MyData.hasData(TITLE, 1));
        Assert.Equal(new[] { "TitleItem2 [0F6F04]小有名气[-]", "TitleItem1 [4A4A4A]初出茅庐[-]", "TitleItem3 [4A4A4A]名震一方[-]" }, Order());
        Assert.Equal("真可惜,您的初出茅庐头衔已经失效了!", Text("Toast/lbText"));
        Assert.False(wnd.m_btUse.activeSelf || wnd.m_btCancel.activeSelf);

        // The window is closed before the second expiry, which still removes title 2. At most one
        // Toast is in the scene after both expiries.
        MasterWnd2.Destroy();
        Wait(0.5f);
        Receive(titles, CITY, CMD_GAME.SUB_G_TITLE_TO_TIME, 2);
        Assert.False(PlayerData.MyData.hasData(TITLE, 2));
        Assert.Single(Scene.Dump().Split('\n'), line => line.Contains("Toast"));
    }
}
