/*
 * Drives the menu, help, more-page, loading and first-launch scripts through Scene. Each test
 * checks which objects are active, which level Application reports as loaded, and what was written
 * to the output. Scene buttons go to LoadingScene first and store their target in
 * LoadingScene.LoadingName; wait commands then advance time until the target loads. First launch
 * is tracked by a text file under the data folder, so the last test shares one data path across
 * three scenes.
 */
using System.IO;
using UnityEngine;
using Xunit;

// The menus, help, more page and first-launch guide.
public class MenuTests
{
    /// <summary>
    /// Each row names a panel and its button=scene pairs. After every click the loaded level must
    /// be LoadingScene with that pair's scene stored, and only the last pair's scene loads once the
    /// wait has run.
    /// </summary>
    [Theory]
    [InlineData("mainbgpanelone", "mainbgmk1=game mainbgmk2=game1 mainbgmk3=game2 mainbgmk4=game3 mainbgmk5=game4 mainbgmk6=game5")]
    [InlineData("mainbgpanelthree", "mainbgmk1=game2")]
    [InlineData("mainbgpanelfour", "mainbgmk1=game mainbgmk2=game1 mainbgmk3=game4 mainbgmk4=game5")]
    [InlineData("mainbgpanelfive", "mainbgmk1=game2 mainbgmk2=game3")]
    public void SceneButtonsLoadTheirSceneThroughTheLoadingScene(string panel, string buttons)
    {
        Scene scene = new Scene(panel, "LoadingScene");
        string chosen = null;
        foreach (string pair in buttons.Split(' '))
        {
            string[] parts = pair.Split('=');
            scene.Run("click " + parts[0]);
            Assert.Equal("LoadingScene", Application.loadedLevelName);
            Assert.Equal(parts[1], LoadingScene.LoadingName);
            chosen = parts[1];
        }
        scene.Run("wait 4");
        Assert.Equal(chosen, Application.loadedLevelName);
        // The analytics start line must appear only for mainbgpanelone and never for the other
        // panels.
        Assert.Equal(panel == "mainbgpanelone", scene.Output.Contains("Umeng analytics started"));
    }

    [Fact]
    public void ChosenSceneLoadsOnlyAfterFourSeconds()
    {
        // After 3.9 seconds the level must still be LoadingScene; the extra 0.1, four seconds in
        // all, is what loads game2.
        Scene scene = new Scene("mainbgpanelthree", "LoadingScene").Run("click mainbgmk1", "wait 3.9");
        Assert.Equal("LoadingScene", Application.loadedLevelName);
        scene.Run("wait 0.1");
        Assert.Equal("game2", Application.loadedLevelName);
    }

    [Fact]
    public void MainMenuTabsShowTheirPanelAndTheMenuShrinksTheWindow()
    {
        Scene scene = new Scene(s => s.Hide("mainbgpanel3", "mainbgpanel4", "mainbgpanel5", "window1"), "mainbgspriteone");
        string[] tabs = { "mainbgro1", "mainbgby1", "mainbggl1", "mainbgqb1" };
        string[] panels = { "mainbgpanel3", "mainbgpanel4", "mainbgpanel5", "mainbgpanel1" };
        for (int i = 0; i < tabs.Length; i++)
        {
            scene.Run("click " + tabs[i]);
            for (int j = 0; j < tabs.Length; j++)
            {
                Assert.Equal(i == j, scene.Active(panels[j]));
                // A lit tab's sprite ends in 2 and a normal one in 1, so mainbgro1 reads mainbgro2
                // while its tab is chosen.
                Assert.Equal(tabs[j].Replace("1", i == j ? "2" : "1"), scene.Sprite(tabs[j]));
            }
        }
        // The menu button must scale window to 0.8 and move it to (116, 11, 0) while showing
        // window1; the side-menu test checks that menubgsy1 undoes all three.
        scene.Run("click mainbgmenu");
        Assert.Equal("(0.8, 0.8, 0.8)", scene["window"].transform.localScale.ToString());
        Assert.Equal("(116.0, 11.0, 0.0)", scene["window"].transform.localPosition.ToString());
        Assert.True(scene.Active("window1"));
    }

    [Fact]
    public void SideMenuGoesHomeOpensHelpAndMoreAndTheShop()
    {
        Scene scene = new Scene(s => s.Hide("menuhelppanel", "menumorepanel"), "mainbgspriteone", "menubgspritetwo");
        scene.Run("click mainbgmenu", "click menubgsy1");
        Assert.False(scene.Active("window1"));
        Assert.Equal("(1.0, 1.0, 1.0)", scene["window"].transform.localScale.ToString());
        Assert.Equal("(0.0, 0.0, 0.0)", scene["window"].transform.localPosition.ToString());
        // The help, more and shop clicks run together. Opening the more page must also hide
        // menubgsprite2, which MorePageOpensAndClosesItsOverlays expects the back button to show
        // again.
        scene.Run("click menubghelp1", "click menubgmore1", "click menubgjp1");
        Assert.True(scene.Active("menuhelppanel"));
        Assert.False(scene.Active("menubgsprite2"));
        Assert.True(scene.Active("menumorepanel"));
        Assert.Contains("OpenURL https://shop.example/", scene.Output);
    }

    [Fact]
    public void MorePageOpensAndClosesItsOverlays()
    {
        string[] overlays = { "menumorefksprite", "menumorefwsprite", "menumoreussprite" };
        Scene scene = new Scene(s => s.Hide(overlays), "menubgspritethree", "menumorepanel");
        scene.Run("click menumorefk", "click menumorefw", "click menumoreus", "click menumorewz");
        Assert.All(overlays, o => Assert.True(scene.Active(o)));
        Assert.Contains("OpenURL http://www.studio.example/", scene.Output);
        scene.Run("click menumorefkfh", "click menumorefwfh", "click menumoreusfh");
        Assert.All(overlays, o => Assert.False(scene.Active(o)));
        // menubgsprite2 is hidden by hand so that menumorefh must show it again while closing the
        // more panel.
        scene.Hide("menubgsprite2");
        scene.Run("click menumorefh");
        Assert.False(scene.Active("menumorepanel"));
        Assert.True(scene.Active("menubgsprite2"));
    }

    [Fact]
    public void HelpPagesStepAndTheClosesResetToPageOne()
    {
        // Help pages two and three start hidden, so page one is the only page shown at first.
        Scene scene = new Scene(s => s.Hide("window1", "menuhelppanel", "menuhelpbgtwosprite", "menuhelpbgthreesprite"), "mainbgspritetwo", "menuhelppanel");
        // The three banner clicks and menuhelpsp together must show window1 and the help panel,
        // open two links and start loading game2. The asserts do not tie each effect to a single
        // click.
        scene.Run("click mainbglb1", "click mainbglb2", "click mainbglb3", "click menuhelpsp");
        Assert.True(scene.Active("window1") && scene.Active("menuhelppanel"));
        Assert.Contains("OpenURL https://shop.example/", scene.Output);
        Assert.Equal("LoadingScene", Application.loadedLevelName);
        Assert.Equal("game2", LoadingScene.LoadingName);
        Assert.Contains("OpenURL http://video.example/help.html", scene.Output);
        // menuhelpbgone steps from page one to page two, and menuhelpbgtwo steps from page two to
        // page three.
        scene.Run("click menuhelpbgone");
        Assert.True(scene.Active("menuhelpbgtwosprite") && !scene.Active("menuhelpbgonesprite"));
        // menuhelpfhtwo returns from page two to page one and also hides menuhelppanelobj.
        scene.Run("click menuhelpfhtwo");
        Assert.True(scene.Active("menuhelpbgonesprite") && !scene.Active("menuhelpbgtwosprite") && !scene.Active("menuhelppanelobj"));
        scene.Run("click menuhelpbgone", "click menuhelpbgtwo");
        Assert.True(scene.Active("menuhelpbgthreesprite") && !scene.Active("menuhelpbgtwosprite"));
        scene["menuhelppanelobj"].SetActive(true);
        // menuhelpclose from page three must reset to page one and hide menuhelppanelobj.
        scene.Run("click menuhelpclose");
        Assert.True(scene.Active("menuhelpbgonesprite") && !scene.Active("menuhelpbgthreesprite") && !scene.Active("menuhelppanelobj"));
        scene["menuhelppanelobj"].SetActive(true);
        // menuhelpfhone on page two hides menuhelppanelobj but leaves page two shown.
        scene.Run("click menuhelpbgone", "click menuhelpfhone");
        Assert.True(scene.Active("menuhelpbgtwosprite") && !scene.Active("menuhelppanelobj"));
    }

    [Fact]
    public void FirstLaunchGuideStepsThroughItsPagesAndHides()
    {
        // In a fresh data folder Uirootyd is active at start. The three guide clicks cycle 1 to 2
        // to 3 and back to 1, and the last click hides the whole guide root.
        Scene scene = new Scene("LoadFirst", "gameydpanel");
        Assert.True(scene.Active("Uirootyd"));
        scene.Run("click gameyd1");
        Assert.True(!scene.Active("gameyd1") && scene.Active("gameyd2"));
        scene.Run("click gameyd2");
        Assert.True(!scene.Active("gameyd2") && scene.Active("gameyd3"));
        scene.Run("click gameyd3");
        Assert.True(!scene.Active("gameyd3") && scene.Active("gameyd1"));
        Assert.False(scene.Active("Uirootyd"));
    }

    [Fact]
    public void LoadFirstWritesZeroThenShowsTheGuideOnceThenHidesIt()
    {
        Scene first = new Scene(s => s.Hide("Uirootyd"), "LoadFirst");
        // The flag file lives in Resource/FirstIn beside the data folder, so it is found again
        // only when a scene reuses the same dataPath.
        string file = Path.Combine(Path.GetDirectoryName(Application.dataPath), "Resource", "FirstIn", "firstOrNot.txt");
        Assert.Equal("0", File.ReadAllText(file));
        Assert.False(first.Active("Uirootyd"));
        string dataPath = Application.dataPath;
        // Reusing the first scene's data path makes LoadFirst read the 0 it wrote, so it must show
        // Uirootyd even though it was hidden, and then write 1.
        Scene second = new Scene(s => { Application.dataPath = dataPath; s.Hide("Uirootyd"); }, "LoadFirst");
        Assert.True(second.Active("Uirootyd"));
        Assert.Equal("1", File.ReadAllText(file));
        // The third scene reads 1 and must hide Uirootyd, which starts active here.
        Scene third = new Scene(s => Application.dataPath = dataPath, "LoadFirst");
        Assert.False(third.Active("Uirootyd"));
    }
}
