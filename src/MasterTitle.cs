using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The title window: one item for each title in the player's list, the one in use marked, with the
/// use and cancel buttons of a title.
/// </summary>
public class MasterTitle : MasterWnd
{
    /// <summary>
    /// The name colours of TitleState's states, in its order.
    /// </summary>
    private static string[] m_stateColors = { "[0068E9]", "[0F6F04]", "[4A4A4A]" };

    public GameObject m_itemList;
    public GameObject m_spUse;
    public GameObject m_btUse;
    public GameObject m_btCancel;

    public Dictionary<int, TitleItem> ItemMap = new Dictionary<int, TitleItem>();
    public int m_CurrUseTitleId;

    private List<TitleItem> m_items = new List<TitleItem>();

    void Start()
    {
        object list = PlayerData.GlobalData[(int)PlayerData.MailType.TITLE];
        if (list != null)
        {
            foreach (int id in ((CMD_G_TitleList)list).iTitle)
            {
                if (id > 0)
                {
                    AddTitleItem(id);
                }
            }
        }
        SortTitle();
        UpdateTitleItem();
    }

    void AddTitleItem(int id)
    {
        TitleItem item = NGUITools.AddChild(m_itemList, (GameObject)Resources.Load("DynamicPrefabs/Title/TitleItem")).GetComponent<TitleItem>();
        item.name = "TitleItem" + id;
        item.iTitleID = id;
        ItemMap[id] = item;
        m_items.Add(item);

        G_MasterTitle stTitle = new G_MasterTitle();
        ScriptInfo.G_GetMasterTitle(id, ref stTitle);
        TitleItem.TitleState state = GetState(id);
        item.lbTitleName.text = m_stateColors[(int)state] + ChatInput.BytesToString(stTitle.cName) + "[-]";
        if (state == TitleItem.TitleState.TITLE_USED)
        {
            ChangeUseSprite((G_TitleData)PlayerData.MyData[(int)PlayerData.MailType.TITLE, id]);
        }
    }

    static TitleItem.TitleState GetState(int id)
    {
        object data = PlayerData.MyData[(int)PlayerData.MailType.TITLE, id];
        if (data == null)
        {
            return TitleItem.TitleState.TITLE_INACTIVE;
        }
        return ((G_TitleData)data).bIsUse ? TitleItem.TitleState.TITLE_USED : TitleItem.TitleState.TITLE_ACTIVE;
    }

    /// <summary>
    /// Use is offered for an active title, cancel for the one in use, neither for an inactive one.
    /// </summary>
    public void SetButtonEnable(TitleItem.TitleState state)
    {
        m_btUse.SetActive(state == TitleItem.TitleState.TITLE_ACTIVE);
        m_btCancel.SetActive(state == TitleItem.TitleState.TITLE_USED);
    }

    /// <summary>
    /// Moves the in-use mark onto the title and makes it the current one.
    /// </summary>
    public void ChangeUseSprite(G_TitleData data)
    {
        m_CurrUseTitleId = data.iTitleID;
        m_spUse.transform.parent = ItemMap[data.iTitleID].transform;
        m_spUse.transform.localPosition = Vector3.zero;
    }

    /// <summary>
    /// The title in use first, then the active ones, then the inactive ones; by id within each.
    /// </summary>
    public void SortTitle()
    {
        m_items.Sort((a, b) =>
        {
            int order = GetState(a.iTitleID).CompareTo(GetState(b.iTitleID));
            return order != 0 ? order : a.iTitleID.CompareTo(b.iTitleID);
        });
    }

    public void UpdateTitleItem()
    {
        for (int i = 0; i < m_items.Count; ++i)
        {
            m_items[i].transform.SetSiblingIndex(i);
            m_items[i].transform.localPosition = new Vector3(0, -60 * i, 0);
        }
    }
}
