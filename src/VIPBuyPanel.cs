/*
 * VIP purchase window: it lists every VIP grade from the script data as selectable items and shows
 * the selected grade's privileges, privilege count and gift, together with the player's diamonds
 * and current VIP state. Selection starts with the first item whose asynchronous load completes
 * and then changes through ClickVIPItem; ShowSelectedVipInfo skips redrawing when the grade has
 * not changed. The Open button checks the chosen grade against the current one before opening the
 * payment panel for it, and the for-friends button only shows a toast. UpdateDisplay destroys the
 * window.
 */
using UnityEngine;


public class VIPBuyPanel : MasterWnd {
    public GameObject m_btOpenForFriends;
    public GameObject m_btOpen;

    public GameObject m_vipItemList;//vip选择

    public GameObject m_panelOpenForFriends;//为他人开通界面

    public UILabel m_lbDiamod;

    public UILabel m_lbPrivilegeInfo;

    //vip名字
    public UILabel m_lbPlayerName;

    public UILabel m_lbVipName;

    //赠品
    public ItemSlot m_slotGift;

    //特权
    public Number m_PriviNum;

    /// <summary>
    /// Null until the first VIP item finishes loading.
    /// </summary>
    private VIPItem m_cSelectedVIP;

    /// <summary>
    /// Set true in Start; ClickOpenForSelf returns early while it is true.
    /// </summary>
    private bool m_bOpenForSelf;

    /// <summary>
    /// Grade currently displayed. It starts at 0, so the first ShowSelectedVipInfo call always
    /// redraws unless the item's grade is 0.
    /// </summary>
    private int m_iVipGrade;

    // Use this for initialization
    void Start () {
        RegisterButton();
        // m_cSelectedVIP is set and shown only in the asynchronous item callbacks.
        LoadAllVipGrade();

        m_bOpenForSelf = true;

        CMD_G_MasterData stMaster = TownMain.GetMasterInfo();
        m_lbDiamod.text = GlobalMethod.FormatValue(stMaster.iDiamond);
        // The name line is filled only when a nickname is present; a grade of 0 or less counts as
        // not being VIP.
        if (stMaster.cNickName != null)
        {
            int _iVipGrade = VIPData.GetGrade();
            if (_iVipGrade <= 0)
            {
                m_lbPlayerName.text = UILabelEx.Format("亲爱的{0},您还不是VIP会员！",stMaster.cNickName);
            }
            else
            {
                m_lbPlayerName.text = UILabelEx.Format("您现在是{0}VIP会员", VIPMain.GetVipName(_iVipGrade));
            }
        }
	}

    void RegisterButton()
    {
        GlobalMethod.RegistObjectMessage(m_btOpenForFriends, base.gameObject, "ClickOpenForFriends", UIButtonMessage.Trigger.OnClick, true);
        GlobalMethod.RegistObjectMessage(m_btOpen, base.gameObject, "ClickOpen", UIButtonMessage.Trigger.OnClick, true);
    }

    void LoadAllVipGrade()
    {
        //加载全部Vip等级信息
        G_VipGradeList stGradeList = new G_VipGradeList();
        ScriptInfo.GetVipGradeList(ref stGradeList);
        Debug.Log(stGradeList.iGradeNum);
        // Creates one item for each index from 0 to iGradeNum − 1 of iGradeList; each item's click
        // is routed to ClickVIPItem on this window.
        for (int i = 0; i < stGradeList.iGradeNum; ++i)
        {
            VIPItem.CreateItem(m_vipItemList, stGradeList.iGradeList[i], (GameObject go) =>
            {
                VIPItem item = go.GetComponent<VIPItem>();
                GlobalMethod.RegistObjectMessage(go, base.gameObject, "ClickVIPItem", UIButtonMessage.Trigger.OnClick, true);
                // The first item whose load finishes becomes the default selection and is shown.
                if (m_cSelectedVIP == null)
                {
                    m_cSelectedVIP = item;
                    // MarkControl picks the highlighted entry by the GameObject's name.
                    m_vipItemList.GetComponent<MarkControl>().SelectedOne(go.name);
                    ShowSelectedVipInfo(item);
                }
            });
        }
    }

    void ClickOpenForSelf()
    {
        if (m_bOpenForSelf)
        {
            return;
        }

        m_bOpenForSelf = true;
        ShowSelectedVipInfo(m_cSelectedVIP);
    }

    void ClickOpenForFriends()
    {
        Toast.Show("此功能尚未开通！");
    }

    void ClickOpen()
    {
        // Nothing is selected until the first item has loaded. A lower grade is refused. The same
        // grade is allowed and renews the membership.
        if (m_cSelectedVIP == null)
        {
            return;
        }
        // Example: with current grade 3, choosing 2 is refused, while 3 or 4 opens VIPPayPanel for
        // that grade.
        if (m_cSelectedVIP.GetVipGrade() < VIPData.GetGrade())
        {
            Toast.Show("不能升级为低级VIP");
            return;
        }
        VIPPayPanel.Create(m_cSelectedVIP.GetVipGrade());
    }

    void ClickVIPItem(GameObject param)
    {
        VIPItem item = param.GetComponent<VIPItem>();
        // Clicking the item that is already selected does nothing.
        if (m_cSelectedVIP == item)
        {
            return;
        }
        m_cSelectedVIP = item;
        ShowSelectedVipInfo(item);
    }

    void ShowSelectedVipInfo(VIPItem item)
    {
        // A different item with the same grade as the one shown causes no redraw.
        if (m_iVipGrade == item.GetVipGrade())
        {
            return;
        }

        m_iVipGrade = item.GetVipGrade();
        m_lbPrivilegeInfo.text = VIPMain.GetVipPrivilegeDesc(m_iVipGrade);

        m_lbVipName.text = UILabelEx.Format("{0}特权:",UILabelEx.Get(item.GetVipName()));
        m_PriviNum.SetValue(VIPMain.GetVipPrivilegeCount(m_iVipGrade).ToString());

        // The gift slot is cleared and refilled with one unit of the grade's gift item; when
        // GetVipTypeInfo returns 0, an error is logged and the slot still gets iGiftID from the
        // freshly constructed G_VipType.
        m_slotGift.RemoveObj();
        CMD_G_ItemData gift = new CMD_G_ItemData();
        G_VipType type = new G_VipType();
        if (ScriptInfo.GetVipTypeInfo(m_iVipGrade, ref type) == 0)
        {
            Debug.LogError("error type = " + m_iVipGrade);
        }
        gift.iID = type.iGiftID;
        gift.iCount = 1;
        m_slotGift.AddObj(gift);
    }

    public static void Open()
    {
        Create("VIP/VIPBuyPanel");
    }

    void BuyVip()
    {
        //cost diamond
        CMD_G_MasterData stMasterData = TownMain.GetMasterInfo();
        G_VipType type = new G_VipType();
        ScriptInfo.GetVipTypeInfo(m_cSelectedVIP.GetVipGrade(), ref type);
        // iDiamod is negated before comparing, so a cost stored as −500 needs at least 500
        // diamonds; with fewer, VIPLackDiamondPanel opens and no request is sent.
        if (-type.iDiamod > stMasterData.iDiamond)
        {
            VIPLackDiamondPanel.Create();
            return;
        }

        VIPNetMsg.SendVIPRequest(m_cSelectedVIP.GetVipGrade());
    }

    void ClickShowPrivilege()
    {
        VIPPrivilegesPanel.Open(m_cSelectedVIP.GetVipGrade());
    }

    public override void UpdateDisplay(object obj)
    {
        // Any display update closes the panel by destroying its GameObject directly, whatever obj
        // holds.
        Destroy(gameObject);
    }
}
