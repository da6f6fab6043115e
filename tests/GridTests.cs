/*
 * Tests the paged grid's paging, snapping, child lookup, relayout and swipe handling, plus a
 * sprite hit test that writes to the log. Page p sits at x = -240 * p, and pages run 0 to 2. GridX
 * waits for the grid to settle before it reads the position. Swipe fakes a touch by setting
 * Input.touches before each OnPress notification on Item0.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The hit test, the paged grid and the swipe: the scene's grid holds Item0..Item9 in pages of 2 x 2 cells of 120, so three pages
/// 240 wide; the hit-test sprite's parent is the screen's bottom-left corner.
/// </summary>
public class GridTests : Town
{
    /// <summary>
    /// Looks the grid up on every access instead of caching it, so it always refers to the scene
    /// Town built for the current test.
    /// </summary>
    MyGrid grid { get { return Find("Grid").GetComponent<MyGrid>(); } }

    float GridX()
    {
        // Two seconds of frames let any move to a page finish; reading straight away would catch
        // the grid mid-way.
        Wait(2f);
        return grid.transform.localPosition.x;
    }

    [Fact]
    public void Pages_stop_at_both_ends_and_step_back_from_the_last()
    {
        // Four items fill a page, so Item4 is the first cell of page 1 at x = 240 * 1; Item3 is
        // page 0, row 1, column 1, giving (120, -120).
        Assert.Equal(new Vector3(240, 0, 0), Find("Item4").transform.localPosition);
        Assert.Equal(new Vector3(120, -120, 0), Find("Item3").transform.localPosition);
        grid.ToRight();
        grid.ToRight();
        // The third step is from the last page and has no effect, so the page is 2 and x is -240 *
        // 2 = -480.
        grid.ToRight();
        Assert.Equal(2, grid.GetCurPage());
        Assert.Equal(-480, GridX(), 1);
        grid.ToLeft();
        Assert.Equal(1, grid.GetCurPage());
        grid.ToLeft();
        grid.ToLeft();
        Assert.Equal(0, grid.GetCurPage());
        Assert.Equal(0, GridX(), 1);
    }

    [Theory]
    [InlineData(-300, 1)]
    [InlineData(-400, 2)]
    [InlineData(-500, 2)]
    [InlineData(50, 0)]
    public void Adjust_snaps_to_the_nearest_page(float x, int page)
    {
        grid.transform.localPosition = new Vector3(x, 0, 0);
        grid.Adjust();
        Assert.Equal(page, grid.GetCurPage());
        Assert.Equal(-240 * page, GridX(), 1);
    }

    [Fact]
    public void ToChildPage_goes_to_the_child_page_and_SetUpdate_lays_out_again_later_on_that_page()
    {
        // Item5 is index 5, and 5 / 4 gives page 1.
        grid.ToChildPage(Find("Item5").transform);
        Assert.Equal(1, grid.GetCurPage());
        Assert.Equal(-240, GridX(), 1);

        // HitSprite is not a child of the grid, so the page stays at 1.
        grid.ToChildPage(Find("HitSprite").transform);
        Assert.Equal(1, grid.GetCurPage());

        // The new child is index 10: page 2 (10 / 4), slot 2 of that page, so row 1, column 0, at
        // (480, -120). The checks at 0.1 s and 0.3 s show that the delayed relayout keeps page 1.
        NGUITools.AddChild(grid.gameObject).name = "ItemX";
        grid.SetUpdate();
        Wait(0.1f);
        Assert.Equal(1, grid.GetCurPage());
        Wait(0.2f);
        Assert.Equal(1, grid.GetCurPage());
        Assert.Equal(new Vector3(480, -120, 0), Find("ItemX").transform.localPosition);
        grid.ToLeft();
        Assert.Equal(0, GridX(), 1);
    }

    void Swipe(float dx, float seconds)
    {
        GameObject item = Find("Item0");
        // The press starts at (480, 320), and the release is dx further along x after the given
        // time; the distance and the time decide between turning a page and snapping.
        Input.touches = new[] { new Touch { position = new Vector2(480, 320) } };
        UICamera.Notify(item, "OnPress", true);
        Wait(seconds);
        Input.touches = new[] { new Touch { position = new Vector2(480 + dx, 320) } };
        UICamera.Notify(item, "OnPress", false);
    }

    [Fact]
    public void Fast_swipes_turn_pages_and_a_slow_one_snaps()
    {
        // A 100-pixel move in 0.1 s turns one page forward, and the same move the other way turns
        // it back.
        Swipe(-100, 0.1f);
        Assert.Equal(1, grid.GetCurPage());
        Swipe(100, 0.1f);
        Assert.Equal(0, grid.GetCurPage());
        Assert.Equal(0, GridX(), 1);

        // From x = -150 a 2-pixel swipe over 1 s does not turn a page; the grid snaps to the
        // nearer page, 90 away at -240 rather than 150 away at 0.
        grid.transform.localPosition = new Vector3(-150, 0, 0);
        Swipe(2, 1f);
        Assert.Equal(1, grid.GetCurPage());
        Assert.Equal(-240, GridX(), 1);
    }

    [Fact]
    public void Hit_test_logs_a_click_on_a_clear_pixel_and_the_alpha_of_another()
    {
        Texture2D texture = (Texture2D)Find("HitSprite").GetComponent<UISprite>().mainTexture;
        // The sprite's parent is the screen's bottom-left corner, so the press at (20, 30) lands
        // on this half-transparent pixel, and the fourth log entry is its alpha.
        texture.SetPixel(20, 30, new Color(1, 1, 1, 0.5f));
        Input.PressMouse(new Vector3(20, 30, 0));
        Wait(0.1f);
        Assert.Equal("0.5", Debug.TakeLog()[3]);
        // The pixel at (5, 5) is clear, so the press logs the click text instead.
        Input.PressMouse(new Vector3(5, 5, 0));
        Wait(0.1f);
        Assert.Equal("chlick!", Debug.TakeLog()[3]);
        // After the logs are taken, another 0.1 s of frames adds no entry, so each press logs
        // once.
        Wait(0.1f);
        Assert.Empty(Debug.TakeLog());
    }
}
