/*
 * Receives title-related server messages and keeps the player's title records and title list in
 * PlayerData current, refreshing the open MasterTitle window when one exists. Start registers each
 * (main, sub) command pair with the base handler and maps it to a parser; HandleNetMsg rebuilds
 * the same 64-bit key from an incoming message and calls the matching parser, ignoring unknown
 * pairs. Per-title records are G_TitleData structs stored under the TITLE slot of MyData, keyed by
 * title ID, while GlobalData's TITLE slot holds the CMD_G_TitleList. Because G_TitleData is a
 * struct, every handler reads a copy, changes it and writes it back.
 */
using UnityEngine;

public class TitleNetMsg : GameMsgHandler {
    private delegate void ReceiveMsg(CMD_Net_Mes data);

    /// <summary>
    /// Maps the combined command key to a ReceiveMsg delegate; values are stored as object, so
    /// HandleNetMsg casts them back before calling.
    /// </summary>
    XMap<long, object> MesParser = new XMap<long, object>();
    // Use this for initialization
    void Start()
    {
        Regist(CMD_GAME.MAIN_G_MASTER_EVENT_CITY, CMD_GAME.SUB_G_ACTIVE_TITLE, GainTitle);
        Regist(CMD_GAME.MAIN_G_MASTER_EVENT_CITY, CMD_GAME.SUB_G_TITLE_USE_SUC, UseTitleSuccess);
        Regist(CMD_GAME.MAIN_G_MASTER_EVENT_CITY, CMD_GAME.SUB_G_TITLE_USE_FAIL, UseTitleFail);
        Regist(CMD_GAME.MAIN_G_MASTER_EVENT_CITY, CMD_GAME.SUB_G_TITLE_TO_TIME, TitleExpire);
        Regist(CMD_GAME.MAIN_G_ENTER_ENV, CMD_GAME.SUB_G_TITLE_DATA, LoadTitleData);
        Regist(CMD_GAME.MAIN_G_ENTER_ENV, CMD_GAME.SUB_G_TITLE_LIST, LoadTitleList);
        Regist(CMD_GAME.MAIN_G_MASTER_EVENT_CITY, CMD_GAME.SUB_G_TITLE_LIST, UpdateTitleList);
    }

    void Regist(CMD_GAME main, CMD_GAME sub, ReceiveMsg parser) {
        RegisterNetEvent(main, sub);
        // The main ID goes in the high 32 bits and the sub ID in the low bits; e.g. main 3, sub 7
        // gives 3 × 4294967296 + 7 = 12884901895.
        MesParser.Add(((long)main << 32) + (int)sub, parser);
    }

    // Update is called once per frame
    void Update () {
	
	}

    public override void HandleNetMsg(CMD_Net_Mes netData) {
        // Must build the key exactly as Regist does, or no parser will match.
        long code = ((long)netData.dwMainID << 32) + netData.dwSubID;

        if (MesParser.ContainsKey(code)) {
            ((ReceiveMsg)MesParser[code])(netData);
        }
    }

    void LoadTitleData(CMD_Net_Mes netData) {
        CMD_G_TitleData[] szTitleData = Converter.Bytes2Structs<CMD_G_TitleData>(netData.byteData);
        foreach (CMD_G_TitleData t in szTitleData) {
            // The struct is filled field by field; ibTime stamps the load moment as Time.time
            // truncated to whole seconds, stored next to the server's iEffectiveTime.
            G_TitleData tdata;
            tdata.iTitleID = t.iTitleID;
            tdata.ibTime = (int)Time.time;
            tdata.iEffectiveTime = t.iEffectiveTime;
            // Any positive bIsUse value counts as in use; zero or below counts as not.
            if (t.bIsUse > 0) {
                tdata.bIsUse = true;
            } else {
                tdata.bIsUse = false;
            }
            // Loading overwrites any existing record with the same title ID.
            PlayerData.MyData[(int)PlayerData.MailType.TITLE, tdata.iTitleID] = tdata;
        }
    }

    void LoadTitleList(CMD_Net_Mes netData) {
        CMD_G_TitleList tList = Converter.Bytes2Struct<CMD_G_TitleList>(netData.byteData);
        // Replaces the whole list stored in GlobalData; GainTitle later reads and edits it there.
        PlayerData.GlobalData[(int)PlayerData.MailType.TITLE] = tList;
    }

    void GainTitle(CMD_Net_Mes netData) {
        CMD_G_ActiveTitle tAct = Converter.Bytes2Struct<CMD_G_ActiveTitle>(netData.byteData);
        // A title already held only has its remaining time refreshed, counted from now. An iLeftTime
        // of -1 keeps the stored time.
        if (PlayerData.MyData.hasData((int)PlayerData.MailType.TITLE, tAct.iTitleID))
        {
            // This is a copy of the stored struct, so it is written back below for the change to
            // take effect.
            G_TitleData tdata =(G_TitleData) PlayerData.MyData[(int)PlayerData.MailType.TITLE, tAct.iTitleID];
            if (tAct.iLeftTime != -1)
            {
                tdata.ibTime = (int)Time.time;
                tdata.iEffectiveTime = tAct.iLeftTime;
            }
            PlayerData.MyData[(int)PlayerData.MailType.TITLE, tAct.iTitleID] = tdata;
        }
        else
        {
            G_TitleData tdata;
            tdata.iTitleID = tAct.iTitleID;
            tdata.ibTime = (int)Time.time;
            tdata.iEffectiveTime = tAct.iLeftTime;
            tdata.bIsUse = false;
            PlayerData.MyData[(int)PlayerData.MailType.TITLE, tdata.iTitleID] = tdata;
            // Only a newly gained title reaches this branch, so the guide call for ID 6, the toast
            // and the system chat line fire once per gain, not on time refreshes.
            if (tdata.iTitleID == 6)
            {
                GuideConfig.GuideTitleWnd(null);
            }
            G_MasterTitle stTitle = new G_MasterTitle();
            ScriptInfo.G_GetMasterTitle(tdata.iTitleID, ref stTitle);
            string strMessage = UILabelEx.Format("获得头衔:[2dcf22]{0}[-]", UILabelEx.Get(ChatInput.BytesToString(stTitle.cName)));
            Toast.Show(strMessage, null, "DynamicPrefabs/UIToast/Toast");
            ChatMessage.SetStringToSystem(strMessage, true);
        }

        // Adds the title to the first empty slot (ID ≤ 0) unless it already appears before that
        // slot; e.g. [4, 9, 0, 0] gaining 5 becomes [4, 9, 5, 0], while gaining 9 stops at index 1
        // with no change. A full list is left as is. The cast needs LoadTitleList or
        // UpdateTitleList to have stored a list already.
        CMD_G_TitleList tList = (CMD_G_TitleList)PlayerData.GlobalData[(int)PlayerData.MailType.TITLE];
        for (int i = 0; i < tList.iTitle.Length; ++i)
        {
            if (tList.iTitle[i] <= 0)
            {
                tList.iTitle[i] = tAct.iTitleID;
                PlayerData.GlobalData[(int)PlayerData.MailType.TITLE] = tList;
                break;
            }

            if (tList.iTitle[i] ==  tAct.iTitleID)
            {
                break;
            }
        }
        
    }

    void UseTitleSuccess(CMD_Net_Mes netData) {
        CMD_G_TitleUseSuc tSuc = Converter.Bytes2Struct<CMD_G_TitleUseSuc>(netData.byteData);
        // With no MasterTitle window open, the success message is dropped and the bIsUse flags in
        // PlayerData are left unchanged.
        MasterTitle tWnd = MasterTitle.GetInstance<MasterTitle>();
        if (tWnd == null)
        {
            return;
        }
        G_MasterTitle stTitle = new G_MasterTitle();
        ScriptInfo.G_GetMasterTitle(tSuc.iTitleID, ref stTitle);
        if (tSuc.iType == (int)ENUM_SetTitle.EST_USE_NOW)
        {
            // When no title is recorded as in use (ID 0), the newly used title stands in as the
            // previous one, so its record is first reset and then set to in use below.
            if (tWnd.m_CurrUseTitleId == 0)
            {
                tWnd.m_CurrUseTitleId = tSuc.iTitleID;
            }
            G_TitleData tin = (G_TitleData)PlayerData.MyData[(int)PlayerData.MailType.TITLE, tWnd.m_CurrUseTitleId];
            tin.bIsUse = false;
            TitleItem item;
            // If the previous title has no item in the window, the method returns before marking
            // the new title used or re-sorting.
            if (!tWnd.ItemMap.TryGetValue(tin.iTitleID, out item))
            {
                return;
            }

            G_MasterTitle curTitle = new G_MasterTitle();
            ScriptInfo.G_GetMasterTitle(tin.iTitleID, ref curTitle);
            // Label colors mark state: unused titles are drawn in 0F6F04, the used one in 0068E9
            // with the ui_5036 effect attached, and expired ones in 4A4A4A.
            item.lbTitleName.text = "[0F6F04]" + ChatInput.BytesToString(curTitle.cName) + "[-]";
            GlobalMethod.DeleteEffectAnimation(item.gameObject);
            PlayerData.MyData[(int)PlayerData.MailType.TITLE, tin.iTitleID] = tin;

            G_TitleData tuse =  (G_TitleData)PlayerData.MyData[(int)PlayerData.MailType.TITLE, tSuc.iTitleID];
            tuse.bIsUse = true;
            
            TitleItem useItem;
            if (!tWnd.ItemMap.TryGetValue(tuse.iTitleID, out useItem))
            {
                return;
            }
            useItem.lbTitleName.text = "[0068E9]" + ChatInput.BytesToString(stTitle.cName) + "[-]";
            Vector3 offset = new Vector3(5.0f, 10.0f, -1.0f);
            int layer = 0;
            bool isSound = false;
            GlobalMethod.CreateEffectAnimation(useItem.gameObject, "DynamicPrefabs/UIEffects/ui_5036", "5036_", offset, layer, isSound);
            tWnd.SetButtonEnable(TitleItem.TitleState.TITLE_USED);

            tWnd.ChangeUseSprite(tuse);
            PlayerData.MyData[(int)PlayerData.MailType.TITLE, tuse.iTitleID] = tuse;
        }
        else if (tSuc.iType == (int)ENUM_SetTitle.EST_CANCEL_NOW)
        {
            // Cancelling clears bIsUse only when a record exists; the item's label, effect and
            // buttons are reset separately, only when the item is in the window.
            if (PlayerData.MyData.hasData((int)PlayerData.MailType.TITLE, tSuc.iTitleID))
            {
                G_TitleData tin = (G_TitleData)PlayerData.MyData[(int)PlayerData.MailType.TITLE, tSuc.iTitleID];
                tin.bIsUse = false;
                PlayerData.MyData[(int)PlayerData.MailType.TITLE, tSuc.iTitleID] = tin;
            }

            TitleItem item;
            if (tWnd.ItemMap.TryGetValue(tSuc.iTitleID, out item))
            {
                item.lbTitleName.text = "[0F6F04]" + ChatInput.BytesToString(stTitle.cName) + "[-]";
                GlobalMethod.DeleteEffectAnimation(item.gameObject);
                tWnd.SetButtonEnable(TitleItem.TitleState.TITLE_ACTIVE);
            }
        }
        // Both branches, and any other iType, end by re-sorting and redrawing the title items.
        tWnd.SortTitle();
        tWnd.UpdateTitleItem();
    }

    void UseTitleFail(CMD_Net_Mes data) {
        CMD_G_TitleUseFail tFail = Converter.Bytes2Struct<CMD_G_TitleUseFail>(data.byteData);
        // Failure codes other than these three show nothing.
        if (tFail.enFail == ENUM_UseTitleFail.EUT_NOT_ACTIVE)
        {
            Toast.Show(UILabelEx.Get("头衔未激活!"), null, "DynamicPrefabs/UIToast/Toast");
        }
        else if (tFail.enFail == ENUM_UseTitleFail.EUT_DATA_ERROR)
        {
            Toast.Show(UILabelEx.Get("头衔数据错误!"), null, "DynamicPrefabs/UIToast/Toast");
        }
        else if (tFail.enFail == ENUM_UseTitleFail.EUT_TO_TIME)
        {
            Toast.Show(UILabelEx.Get("头衔时间到期!"), null, "DynamicPrefabs/UIToast/Toast");
        }
    }

    void TitleExpire(CMD_Net_Mes data) {
        CMD_G_TitleToTime tToTime = Converter.Bytes2Struct<CMD_G_TitleToTime>(data.byteData);
        if (PlayerData.MyData.hasData((int)PlayerData.MailType.TITLE, tToTime.iTitleID))
        {
            G_TitleData tin = (G_TitleData)PlayerData.MyData[(int)PlayerData.MailType.TITLE, tToTime.iTitleID];
            // The record is nulled before the window check, so the data changes even when no
            // window is open; tin keeps a copy for reading bIsUse.
            PlayerData.MyData[(int)PlayerData.MailType.TITLE, tToTime.iTitleID] = null;

            MasterTitle tWnd = MasterTitle.GetInstance<MasterTitle>();
            if (tWnd == null)
            {
                return;
            }

            TitleItem item;
            if (!tWnd.ItemMap.TryGetValue(tToTime.iTitleID, out item))
            {
                return;
            }
            G_MasterTitle stTitle = new G_MasterTitle();
            ScriptInfo.G_GetMasterTitle(tToTime.iTitleID, ref stTitle);

            // The effect is removed only if the expired title was marked in use.
            if (tin.bIsUse)
            {
                GlobalMethod.DeleteEffectAnimation(item.gameObject);
            }

            item.lbTitleName.text = "[4A4A4A]" + ChatInput.BytesToString(stTitle.cName) + "[-]";
            tWnd.SetButtonEnable(TitleItem.TitleState.TITLE_INACTIVE);
            Toast.Show(UILabelEx.Get("真可惜,您的" + ChatInput.BytesToString(stTitle.cName) + "头衔已经失效了!"), null, "DynamicPrefabs/UIToast/Toast");
            tWnd.SortTitle();
            tWnd.UpdateTitleItem();
        }
    }

    void UpdateTitleList(CMD_Net_Mes netData)
    {
        CMD_G_TitleList tList = Converter.Bytes2Struct<CMD_G_TitleList>(netData.byteData);
        // Same as LoadTitleList; this one handles SUB_G_TITLE_LIST when it arrives under
        // MAIN_G_MASTER_EVENT_CITY instead of MAIN_G_ENTER_ENV.
        PlayerData.GlobalData[(int)PlayerData.MailType.TITLE] = tList;
    }
}
