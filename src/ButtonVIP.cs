/*
 * On click, opens the VIP time panel for members and the VIP purchase panel for everyone else.
 */
using UnityEngine;

public class ButtonVIP : MonoBehaviour {
	void Start () {
	
	}

	void Update () {
	
	}

    private void OnClick()
    {
        if (VIPData.IsVIP())
        {
            VIPTimePanel.Create();
        }
        else
        {
            Debug.Log("NOT VIP");
            VIPBuyPanel.Open();
        }
    }
}
