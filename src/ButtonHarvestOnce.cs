/*
 * On click, sends the one-key harvest request if VIP data permits it; otherwise a toast says the
 * feature needs VIP.
 */
using UnityEngine;

public class ButtonHarvestOnce : MonoBehaviour {
    void Start()
    {
    }

    void Update()
    {
    }

    private void OnClick()
    {
        if (VIPData.GetCanOneKeyHarvest())
        {
            VIPNetMsg.SendHarvestOnceRequest();
        }
        else
        {
            Toast.Show("VIP 才能使用此功能!", null, "DynamicPrefabs/UIToast/Toast");
        }
    }
}
