/*
 * Tests the VIP button, VIPBuyPanel and its popups by handing VIP info and master info messages to
 * the handlers on Main and clicking controls by name. SetVip and OpenBuyPanel set up the state
 * before the panels read it. The last test connects a loopback server only after the shortage
 * case, so that it captures the renewal request.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The VIP button, and the purchase panel with its popups.</summary>
public class VipTests : Town
{
    void SetVip(int grade)
    {
        // The payload is grade, remaining seconds, gift and harvest. 90061 s = 86400 + 3600 + 60 +
        // 1, which the time panel shows as 1 day, 1 hour, 1 minute, without the seconds.
        Receive(Main<VIPNetMsg>(), CMD_GAME.MAIN_G_VIP_EVENT_CITY, CMD_GAME.SUB_G_VIP_INFO, grade, 90061, 0, 0);
    }

    void OpenBuyPanel(int diamonds)
    {
        // The master info must arrive before the click, because the panel shows the diamond count,
        // the first int, when it opens.
        Receive(Main<TownMain>(), CMD_GAME.MAIN_G_ENTER_ENV, CMD_GAME.SUB_G_MASTER_INFO, diamonds, 0x65636c41, 0);
        Click("ButtonVIP");
        Wait(0.5f);
    }

    [Fact]
    public void VIP_button_opens_the_time_panel_for_a_VIP_and_the_buy_panel_for_others()
    {
        Click("ButtonVIP");
        Wait(0.5f);
        // With no grade the button opens the buy panel.
        Assert.NotNull(MasterWnd.GetInstance<VIPBuyPanel>());

        SetVip(2);
        Click("ButtonVIP");
        Wait(0.5f);
        Assert.Null(Find("VIPBuyPanel"));
        Assert.Equal("黄金", Text("VIPTimePanel/m_lbVipName"));
        Assert.Equal("剩余时间:1天1小时1分", Text("VIPTimePanel/m_lbTime"));
    }

    [Fact]
    public void Buy_panel_shows_the_first_grade_then_the_clicked_one()
    {
        OpenBuyPanel(12345);
        // The three grade items are laid out in order, and the first is selected by default.
        Assert.Equal(new[] { "VIPItem01", "VIPItem02", "VIPItem03" }, new[] { 0, 1, 2 }.Select(i => Find("m_vipItemList").transform.GetChild(i).name));
        Assert.NotNull(Find("VIPItem01/m_mark"));
        Assert.Equal("白银特权:", Text("m_lbVipName"));
        Assert.Equal("3", Text("m_PriviNum/m_lbValue"));
        Assert.Equal("50001", Find("m_slotGift/m_spIcon").GetComponent<UISprite>().spriteName);
        // The diamond count is shown with a thousands separator: 12345 becomes 12,345.
        Assert.Equal("12,345", Text("m_lbDiamod"));
        Assert.Equal("亲爱的Alce,您还不是VIP会员！", Text("m_lbPlayerName"));

        // Clicking the third item switches the name, privilege count, gift icon and privilege text
        // to that grade.
        Click("VIPItem03");
        Assert.Equal("钻石特权:", Text("m_lbVipName"));
        Assert.Equal("7", Text("m_PriviNum/m_lbValue"));
        Assert.Equal("50003", Find("m_slotGift/m_spIcon").GetComponent<UISprite>().spriteName);
        Assert.StartsWith("每日一键收菜", Text("m_lbPrivilegeInfo"));

        Click("btnShowPrivilege");
        Assert.EndsWith("双倍经验", Text("VIPPrivilegesPanel/m_lbText"));
        // Opening for friends only shows a toast.
        Click("m_btOpenForFriends");
        Assert.Equal("此功能尚未开通！", Text("Toast/lbText"));
    }

    [Fact]
    public void Open_refuses_a_lower_grade_and_buying_needs_the_price_in_diamonds()
    {
        SetVip(2);
        MasterWnd.Destroy();
        VIPBuyPanel.Open();
        Receive(Main<TownMain>(), CMD_GAME.MAIN_G_ENTER_ENV, CMD_GAME.SUB_G_MASTER_INFO, 1000);
        Wait(0.5f);
        Assert.Equal("您现在是黄金VIP会员", Text("m_lbPlayerName"));
        // At grade 2, with the first grade still selected, opening is refused with a toast and no
        // pay panel.
        Click("m_btOpen");
        Assert.Equal("不能升级为低级VIP", Text("Toast/lbText"));
        Assert.Null(Find("VIPPayPanel"));

        Click("VIPItem03");
        // The third grade costs 1500, but only 1000 diamonds are held, so confirming opens the
        // shortage panel instead of sending a request.
        Click("m_btOpen");
        Assert.Equal("开通钻石VIP需要1500钻石", Text("VIPPayPanel/m_lbInfo"));
        Wait(0.5f);
        Click("m_btConfirm");
        Assert.NotNull(Find("VIPLackDiamondPanel"));

        Serve();
        // With 1500 diamonds, choosing the current grade is allowed, and confirming sends a
        // request whose payload is just that grade.
        Receive(Main<TownMain>(), CMD_GAME.MAIN_G_ENTER_ENV, CMD_GAME.SUB_G_MASTER_INFO, 1500);
        Click("VIPItem02");
        Click("m_btOpen");
        Wait(0.5f);
        Click("VIPPayPanel/m_btConfirm");
        Assert.Equal(new[] { 2 }, ServerReceives(CMD_GAME.MAIN_G_VIP_EVENT_CITY, CMD_GAME.SUB_G_VIP_RENEWALS_REQUEST));

        // The success payload's fourth int sets one-key harvest, and the master window closes.
        Receive(Main<VIPNetMsg>(), CMD_GAME.MAIN_G_VIP_EVENT_CITY, CMD_GAME.SUB_G_VIP_RENEWALS_SUC, 2, 2592000, 50002, 1);
        Wait(0.1f);
        Assert.Null(MasterWnd2.InstanceEx);
        Assert.True(VIPData.GetCanOneKeyHarvest());
    }
}
