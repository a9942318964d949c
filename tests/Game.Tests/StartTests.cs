/*
 * Checks that the game starts on the platform of its settings into the login scene, that panels
 * open and close by id on their scene layers, and that list items are spawned into a grid in
 * order. The tests drive the game through GameHarness text commands and read back the screen it
 * returns, one line per visible node in the form path = value, where the path runs from the scene
 * through the layer number to the node. Each test first starts the game or enters the main scene,
 * since the panels and tables it checks only exist after that.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void GameStartsWithThePlatformOfTheSettingsAndTheLoginScene()
    {
        GameHarness.Start();
        // The settings read at start must select JE, and PlatformManager must then hold a
        // KXPlatform.
        Assert.Equal(PLATFORM_TYPE.JE, GameMain.Instance.platform_type);
        Assert.IsType<KXPlatform>(PlatformManager.platform);
        BaseScene scene = SceneMgr.Instance.current;
        Assert.IsType<ReadyLinkPtScene>(scene);
        // The resource panel showed the extraction through, then made way for the platform login.
        PanelUnit resource = scene.panels[PANEL_ID.ResourceUpdate];
        Assert.NotNull(resource.basePanel);
        Assert.False(resource.isVisable);
        // The tables were read from the extracted files; texts fill their placeholders.
        Assert.Equal("12 KB/s", GameTools.GetGameStartText(0, "12"));
        Assert.Same(Singleton<StaticDataPool>.Instance, GameMain.Instance.staticDataPool);
        // Zero means nothing logged an error during the whole start.
        Assert.Equal(0, PlayerLoop.errorCount);
    }

    [Fact]
    public void MainMenuOpensPanelsByIdOnTheirLayer()
    {
        string screen = GameHarness.EnterMainScene();
        Assert.Contains("MainScene/100/MainUI2/Btn_MainScene_ArenaPanel = Arena", screen);
        BaseScene scene = SceneMgr.Instance.current;
        PanelUnit menu = scene.panels[PANEL_ID.MainUI2];
        PanelUnit arena = scene.panels[PANEL_ID.MainScene_ArenaPanel];
        screen = GameHarness.Do("click MainScene/100/MainUI2/Btn_MainScene_ArenaPanel");
        Assert.True(arena.isVisable);
        // An opened panel's root is parented to layer 100 of the current scene, the layer named in
        // its screen path.
        Assert.Same(scene.GetLayer(100), arena.mRoot.transform.parent);
        string name = arena.mRoot.name;
        Assert.Contains("MainScene/100/" + name + "/", screen);
        GameTools.ClosePanelID(PANEL_ID.MainScene_ArenaPanel);
        Assert.DoesNotContain("MainScene/100/" + name + "/", GameHarness.Do("show"));
        // Not resident: unloaded when hidden; a resident panel stays loaded.
        Assert.Null(arena.mRoot);
        // The flag is reset after the check, so the arena unit is left non-resident as it was.
        arena.mResident = true;
        GameTools.OpenPanelID(PANEL_ID.MainScene_ArenaPanel);
        GameObject root = arena.mRoot;
        GameTools.ClosePanelID(PANEL_ID.MainScene_ArenaPanel);
        Assert.Same(root, arena.mRoot);
        arena.mResident = false;

        GameTools.ClosePanelID(PANEL_ID.MainUI2);
        Assert.DoesNotContain("MainUI2", GameHarness.Do("show"));
        PanelUnit given = null;
        // The callback receives the PanelUnit the scene already holds, not a new one.
        GameTools.OpenPanelID(PANEL_ID.MainUI2, delegate(PanelUnit p) { given = p; });
        Assert.Same(menu, given);
        Assert.Contains("MainScene/100/MainUI2/Btn_TowerInitShowPanel = Tower", GameHarness.Do("show"));

        // A managed panel hides the others of its layer until it closes.
        GameTools.OpenPanelIDManage(PANEL_ID.MainScene_ArenaPanel);
        Assert.False(menu.isVisable);
        // Closing through the managed call both hides the arena and shows the menu it had hidden.
        GameTools.ClosePanelIDManage(PANEL_ID.MainScene_ArenaPanel);
        Assert.True(menu.isVisable);
        Assert.False(arena.isVisable);
    }

    [Fact]
    public void SpawnedListItemsGetTheirEntriesInGridOrder()
    {
        GameHarness.Start();
        UIGrid grid = new GameObject("Grid").AddComponent<UIGrid>();
        List<DragItemPanel> spawned = new List<DragItemPanel>();
        // Two titles give two items; the second sits one cell width along x.
        Spawn(grid, spawned, "First", "Second");
        string screen = GameHarness.Do("show");
        Assert.Contains("Grid/ButtonTagItem(Clone) = First", screen);
        // A second clone with the same name appears in the screen text with an [1] suffix.
        Assert.Contains("Grid/ButtonTagItem(Clone)[1] = Second", screen);
        Assert.Equal(2, spawned.Count);
        Assert.Equal(grid.cellWidth, spawned[1].transform.localPosition.x);
        // A new list replaces the old items.
        Spawn(grid, spawned, "Third");
        screen = GameHarness.Do("show");
        Assert.DoesNotContain("First", screen);
        Assert.Contains("Grid/ButtonTagItem(Clone) = Third", screen);
        // One child left shows that the old items were removed, not merely hidden.
        Assert.Equal(1, grid.transform.childCount);
    }

    /// <summary>
    /// Wraps each title in a noticeInfo inside its own object array and drains the spawn coroutine
    /// by calling MoveNext until it ends, so every item exists when this returns; each spawned item
    /// is passed to spawned.Add.
    /// </summary>
    static void Spawn(UIGrid grid, List<DragItemPanel> spawned, params string[] titles)
    {
        ArrayList args = new ArrayList();
        foreach (string title in titles)
        {
            noticeInfo notice = new noticeInfo();
            notice.title = title;
            args.Add(new object[] { notice });
        }
        IEnumerator e = NGUITools.SpawnDragItems(grid, args, UI.DragItem.buttonTagItem, 1f, spawned.Add);
        while (e.MoveNext())
        {
        }
    }
}
