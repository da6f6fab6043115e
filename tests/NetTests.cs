/*
 * Tests the client over a real TCP connection to a server on loopback. Serve listens and connects,
 * ServerSends writes main id, sub id, payload length and payload, and Until steps frames until the
 * client state shows that the message was handled. ServerReceives reads the same framing back and
 * asserts the ids. Every payload is a run of int32 values built by Ints.
 */
using UnityEngine;
using Xunit;

/// <summary>One-key harvest, the VIP gift and the message dispatch, over a connection to a server on loopback; the protocol codes.</summary>
public class NetTests : Town
{
    const CMD_GAME VIP = CMD_GAME.MAIN_G_VIP_EVENT_CITY;

    void ServerSendsVipInfo(int grade, int giftId, int harvest)
    {
        // The VIP info payload is grade, a time, gift id and harvest flag. The message is handled
        // on a later frame rather than at write time, so Until waits for all three derived values;
        // any harvest value above 0 reads back as true.
        ServerSends(VIP, CMD_GAME.SUB_G_VIP_INFO, Ints(grade, 3600, giftId, harvest));
        Until(() => VIPData.GetGrade() == grade && VIPData.GetGiftID() == giftId && VIPData.GetCanOneKeyHarvest() == (harvest > 0));
    }

    [Fact]
    public void Harvest_button_sends_the_request_only_with_one_key_harvest()
    {
        Serve();
        ServerSendsVipInfo(1, 0, 0);
        // With harvest 0 the click only shows the toast and sends nothing.
        Click("ButtonHarvestOnce");
        Assert.Equal("VIP 才能使用此功能!", Text("Toast/lbText"));

        ServerSendsVipInfo(1, 0, 1);
        Click("ButtonHarvestOnce");
        // ServerReceives asserts both ids before it returns the payload, so reading the message
        // proves it was sent; Empty means the request has no body.
        Assert.Empty(ServerReceives(VIP, CMD_GAME.SUB_G_VIP_HARVEST_ONCE_REQUEST));
    }

    [Fact]
    public void Gift_button_sends_the_request_only_with_a_gift()
    {
        Serve();
        Click("ButtonVipGift");
        Assert.Equal("没有VIP礼包！", Text("Toast/lbText"));
        // The toast is gone after 2.1 s.
        Wait(2.1f);
        Assert.Null(Find("Toast"));

        ServerSendsVipInfo(1, 50001, 0);
        Click("ButtonVipGift");
        Assert.Empty(ServerReceives(VIP, CMD_GAME.SUB_G_VIP_GIFT_RECEIVE_REQUEST));
    }

    [Fact]
    public void Title_messages_reach_the_handler_of_their_main_and_sub_ids()
    {
        Serve();
        const int TITLE = (int)PlayerData.MailType.TITLE;
        // Both messages use the same sub id but different main ids. Title 3, sent under the
        // enter-env id, is stored; title 4, sent under the city id, is not.
        ServerSends(CMD_GAME.MAIN_G_MASTER_EVENT_CITY, CMD_GAME.SUB_G_TITLE_DATA, Ints(4, 100, 0));
        ServerSends(CMD_GAME.MAIN_G_ENTER_ENV, CMD_GAME.SUB_G_TITLE_DATA, Ints(3, 100, 0));
        Until(() => PlayerData.MyData.hasData(TITLE, 3));
        Assert.False(PlayerData.MyData.hasData(TITLE, 4));

        // The title list is handled under both main ids: the first sets GlobalData[TITLE], and the
        // second, under the city id, replaces its entries so that iTitle[1] is 5.
        ServerSends(CMD_GAME.MAIN_G_ENTER_ENV, CMD_GAME.SUB_G_TITLE_LIST, Ints(3));
        Until(() => PlayerData.GlobalData[TITLE] != null);
        ServerSends(CMD_GAME.MAIN_G_MASTER_EVENT_CITY, CMD_GAME.SUB_G_TITLE_LIST, Ints(3, 5));
        Until(() => ((CMD_G_TitleList)PlayerData.GlobalData[TITLE]).iTitle[1] == 5);

        // The first int of the master info payload is the diamond count.
        ServerSends(CMD_GAME.MAIN_G_ENTER_ENV, CMD_GAME.SUB_G_MASTER_INFO, Ints(2500));
        Until(() => TownMain.GetMasterInfo().iDiamond == 2500);
    }

    [Fact]
    public void Protocol_ids_are_the_first_commit_ones()
    {
        // Pins the numeric enum values that are written to the wire as main and sub ids.
        Assert.Equal(new[] { 30001, 30400, 31600, 10002, 10017, 10019 },
            new[] { (int)CMD_GAME.MAIN_G_ENTER_ENV, (int)CMD_GAME.MAIN_G_MASTER_EVENT_CITY, (int)VIP, (int)CMD_GAME.SUB_G_MASTER_INFO, (int)CMD_GAME.SUB_G_TITLE_DATA, (int)CMD_GAME.SUB_G_TITLE_LIST });
        Assert.Equal(new[] { 104002, 104004, 104005, 104006, 104011, 170000, 170002, 170003, 170004 },
            new[] { (int)CMD_GAME.SUB_G_VIP_RENEWALS_SUC, (int)CMD_GAME.SUB_G_VIP_RENEWALS_REQUEST, (int)CMD_GAME.SUB_G_VIP_GIFT_RECEIVE_REQUEST,
                (int)CMD_GAME.SUB_G_VIP_HARVEST_ONCE_REQUEST, (int)CMD_GAME.SUB_G_VIP_INFO, (int)CMD_GAME.SUB_G_ACTIVE_TITLE,
                (int)CMD_GAME.SUB_G_TITLE_USE_SUC, (int)CMD_GAME.SUB_G_TITLE_USE_FAIL, (int)CMD_GAME.SUB_G_TITLE_TO_TIME });
    }
}
