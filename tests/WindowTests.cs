/*
 * Tests MasterWnd2's single open window and the popup windows. Creating a window is deferred and
 * opening and closing are timed, so each check waits a set time of frames first. Opening a second
 * master window closes the first, and the log shows the sounds for the open, the close and the
 * switch.
 */
using UnityEngine;
using Xunit;

/// <summary>One master window at a time, and the popup windows.</summary>
public class WindowTests : Town
{
    [Fact]
    public void Opening_a_master_window_closes_the_one_open()
    {
        MasterWnd2.Create("VIP/VIPTimePanel");
        // Create does not put the panel in the scene at once.
        Assert.Null(Find("VIPTimePanel"));
        Wait(0.5f);
        Assert.IsType<VIPTimePanel>(MasterWnd2.InstanceEx);
        Assert.Equal(Vector3.one, Find("VIPTimePanel").transform.localScale);

        MasterWnd2.Create("Title/MasterTitle");
        Wait(0.5f);
        Assert.Null(Find("VIPTimePanel"));
        Assert.IsType<MasterTitle>(MasterWnd2.InstanceEx);
        // The range 1..4 takes log entries 1 to 3.
        Assert.Equal(new[] { "[sound] window_open", "[sound] window_close", "[sound] tag_shift" }, Debug.TakeLog()[1..4]);
    }

    [Fact]
    public void Exit_outside_click_and_Destroy_close_the_window_and_clear_it()
    {
        VIPBuyPanel.Open();
        Wait(0.5f);
        // Updating a type that is not open leaves the buy panel open and creates nothing.
        MasterWnd.UpdateDisplay<VIPTimePanel>(null);
        Wait(0.2f);
        Assert.NotNull(MasterWnd.GetInstance<VIPBuyPanel>());
        Assert.Null(MasterWnd.GetInstance<VIPTimePanel>());
        Click("VIPBuyPanel/btnExit");
        // The panel is still there 0.05 s after the exit, gone by 0.25 s, and the instance is
        // cleared.
        Wait(0.05f);
        Assert.NotNull(Find("VIPBuyPanel"));
        Wait(0.2f);
        Assert.Null(Find("VIPBuyPanel"));
        Assert.Null(MasterWnd2.InstanceEx);

        VIPTimePanel.Create();
        Wait(0.5f);
        // A click on the collider outside the panel closes it.
        Click("VIPTimePanel/_Collider");
        Wait(0.3f);
        Assert.Null(MasterWnd2.InstanceEx);

        VIPTimePanel.Create();
        Wait(0.5f);
        MasterWnd2.Destroy();
        Wait(0.3f);
        Assert.Null(Find("VIPTimePanel"));
    }

    [Fact]
    public void Popup_is_sized_to_its_widgets_and_closes_only_after_opening()
    {
        VIPLackDiamondPanel.Create();
        // The close click comes before the popup has finished opening, so it is ignored.
        Click("VIPLackDiamondPanel/buttonClose");
        Wait(0.5f);
        Assert.NotNull(Find("VIPLackDiamondPanel"));
        BoxCollider box = Find("VIPLackDiamondPanel").GetComponent<BoxCollider>();
        // The collider is fitted to the popup's widgets, and the mask is scaled far past the
        // screen so that it catches any click outside.
        Assert.Equal(new Vector3(15, 15, 1), box.center);
        Assert.Equal(new Vector3(430, 230, 0), box.size);
        Assert.Equal(new Vector3(9999, 9999, 1), Find("_Mask/spBack").transform.localScale);

        Click("VIPLackDiamondPanel/_Mask/spBack");
        Wait(0.3f);
        Assert.Null(Find("VIPLackDiamondPanel"));
    }

    [Fact]
    public void Modal_popup_ignores_the_mask_and_closes_with_its_button()
    {
        VIPPayPanel.Create(1);
        Wait(0.5f);
        // This popup ignores a click on the mask and closes only through its button.
        Click("VIPPayPanel/_Mask/spBack");
        Wait(0.3f);
        Assert.NotNull(Find("VIPPayPanel"));
        Click("VIPPayPanel/buttonClose");
        Wait(0.3f);
        Assert.Null(Find("VIPPayPanel"));
    }
}
