/*
 * Drives the dress-up scripts through Scene. Each test builds a scene from named scripts and sends
 * click commands, or calls AvatarSys directly. It then reads back active flags, sprite names, mesh
 * names and material textures. Tabs and Panels are parallel arrays, so index j pairs a tab button
 * with the panel it must open, and most checks loop over both. Part pickers and presets are
 * checked with AssertLook strings, which compare every listed slot against the doll in one call.
 * Setup callbacks run before Host.Begin, so objects hidden there fix the state the scripts start
 * from.
 */
using UnityEngine;
using Xunit;

// The dress-up tabs, pickers, presets, mesh swap, actions and backgrounds.
public class DressTests
{
    /// <summary>
    /// Tabs[j] and Panels[j] must stay at the same index. The last tab differs from the rest: its
    /// sprites are Coat02 and Coat01 rather than a 1-to-2 rename of its name.
    /// </summary>
    private static readonly string[] Tabs = { "gamebtcloth1", "gamebteye1", "gamebtfx1", "gamebtkz1", "gamebtlx1", "gamebtmm1", "gamebtmouse1", "gamebtps1", "gamebtxz1", "gamebtmx1" };
    private static readonly string[] Panels = { "clothchildpanel", "eyechildpanel", "hairchildpanel", "trouserschildpanel", "facechildpanel", "eyebrowchildpanel", "mouthchildpanel", "acechildpanel", "shoechildpanel", "mxchildpanel" };

    /// <summary>
    /// Hides every panel except index 0 before start, so the scene begins with only the first panel
    /// open.
    /// </summary>
    private static Scene TabScene()
    {
        return new Scene(s => s.Hide(Panels[1], Panels[2], Panels[3], Panels[4], Panels[5], Panels[6], Panels[7], Panels[8], Panels[9]), "gamebtpanelone");
    }

    [Fact]
    public void CategoryTabsShowOnePanelAndHighlightTheirButton()
    {
        Scene scene = TabScene();
        // Index 0 is clicked last, so the first tab is also checked after it has been left and
        // reopened, not only in its starting state.
        foreach (int i in new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 0 })
        {
            scene.Run("click " + Tabs[i]);
            for (int j = 0; j < Tabs.Length; j++)
            {
                Assert.Equal(i == j, scene.Active(Panels[j]));
                // For j = 9 the normal sprite is Coat02 and the lit one Coat01. For any other tab
                // the lit name swaps 1 for 2, so gamebteye1 becomes gamebteye2.
                string normal = j == 9 ? "Coat02" : Tabs[j];
                string lit = j == 9 ? "Coat01" : Tabs[j].Replace("1", "2");
                Assert.Equal(i == j ? lit : normal, scene.Sprite(Tabs[j]));
            }
        }
    }

    [Fact]
    public void TabClickedAgainStaysOpenAndKeepsItsSprites()
    {
        Scene scene = TabScene().Run("click gamebteye1");
        // A marker sprite on another tab shows whether a second click on the open tab redraws the
        // other buttons; it must still read "kept" afterwards.
        scene["gamebtcloth1"].GetComponent<UISprite>().spriteName = "kept";
        scene.Run("click gamebteye1");
        Assert.True(scene.Active("eyechildpanel"));
        Assert.Equal("kept", scene.Sprite("gamebtcloth1"));
        Assert.Equal("gamebteye2", scene.Sprite("gamebteye1"));
    }

    /// <summary>
    /// Each row gives the picker script, the button to click and the expected look. cloth5 and
    /// cloth12 show that the same picker may swap the neck mesh (neck-004) or leave it as the plain
    /// neck mesh.
    /// </summary>
    [Theory]
    [InlineData("clothchildpanel", "cloth5", "body:1=Body-005 dress:0=Dress-005 neck=neck-004 neck:0=Other-Hat-005")]
    [InlineData("clothchildpanel", "cloth12", "body:1=Body-012 dress:0=Dress-001 neck=neck neck:0=Dress-001")]
    [InlineData("trouserschildpanel", "trousers7", "body:0=Body-007")]
    [InlineData("shoechildpanel", "shoe3", "body:2=Body-003")]
    [InlineData("hairchildpanel", "hair4", "hair=hair-004 hair:0=Hair-004")]
    [InlineData("hairchildpanel", "hair13", "hair=hair-003 hair:0=Hair-013")]
    [InlineData("facechildpanel", "face6", "head:3=Face-006")]
    [InlineData("eyebrowchildpanel", "eyebrow15", "head:4=Brow-015")]
    [InlineData("eyechildpanel", "eye12", "head:1=Eye-012")]
    [InlineData("mouthchildpanel", "mouth10", "head:2=Mouth-010")]
    public void PartPickersPutTheirTextureAndMeshOnTheDoll(string picker, string button, string look)
    {
        new Scene(picker).Run("click " + button).AssertLook(look);
    }

    [Fact]
    public void PresetsSetEverySlotAndTheirMeshes()
    {
        // A preset sets all slots at once. mx11 shows that a preset may mix indexes: body material
        // 0 gets 011 while materials 1 and 2 get 012, and the face stays at 003.
        Scene scene = new Scene("mxchildpanel").Run("click mx2");
        scene.AssertLook("body:0=Body-003 body:1=Body-003 body:2=Body-003 dress:0=Dress-003 neck=neck-002 neck:0=Other-Neck-003 hair=hair-003 hair:0=Hair-003 "
            + "head:1=Eye-003 head:2=Mouth-003 head:3=Face-003 head:4=Brow-003 headtop=headtop-001 headtop:0=Other-HeadTop-003");
        scene.Run("click mx11");
        scene.AssertLook("body:0=Body-011 body:1=Body-012 body:2=Body-012 dress:0=Dress-001 neck=neck-002 neck:0=Dress-001 hair=hair-012 hair:0=Hair-012 "
            + "head:1=Eye-012 head:2=Mouth-012 head:3=Face-003 head:4=Brow-012 headtop=headtop-001 headtop:0=Dress-001");
    }

    [Fact]
    public void CharacterPickersShowOneCharacter()
    {
        // Two character pickers run in one scene, and after each pair of clicks exactly one object
        // of each group must be active.
        Scene scene = new Scene("mxchildpanela", "mxchildpanelb").Run("click tfboymx2", "click yunermx2");
        Assert.True(!scene.Active("WY") && scene.Active("WJK") && !scene.Active("YYQX"));
        Assert.True(!scene.Active("yuner1") && scene.Active("yuner2"));
        scene.Run("click tfboymx3", "click yunermx1");
        Assert.True(!scene.Active("WY") && !scene.Active("WJK") && scene.Active("YYQX"));
        Assert.True(scene.Active("yuner1") && !scene.Active("yuner2"));
    }

    [Fact]
    public void AvatarButtonsChangeWhatTheirNamePicks()
    {
        // Three Avatar_Btn entries are loaded together and clicked in turn. acc4 alone must set
        // both the headtop and neck meshes and textures, and the eyebrow click must not undo the
        // cloth change.
        Scene scene = new Scene("Avatar_Btn@cloth3", "Avatar_Btn@acc4", "Avatar_Btn@eyebrow12").Run("click cloth3", "click acc4", "click eyebrow12");
        scene.AssertLook("body:1=Body-003 dress:0=Dress-003 headtop=headtop-003 headtop:0=Other-HeadTop-013 neck=neck-008 neck:0=Other-Neck-013 head:4=Brow-012");
    }

    [Fact]
    public void AvatarButtonWithAnUnknownNameChangesNothing()
    {
        Scene scene = new Scene("Avatar_Btn@face1").Run("click face1");
        // An unrecognised name must leave every part's mesh named after the part and every
        // material without a texture, and must write no exception to the output.
        foreach (string part in new[] { "body", "head", "dress", "neck", "hair", "headtop" })
        {
            Assert.Equal(part, scene.Mesh(part));
            Assert.All(scene[part].renderer.materials, m => Assert.Null(m.mainTexture));
        }
        Assert.DoesNotContain("Exception", scene.Output);
    }

    [Fact]
    public void ChangeMeshPutsTheSourcePartOnTheDollsPart()
    {
        // A scene with no scripts still holds the doll parts, so ChangeMesh can be called straight
        // on AvatarSys.instance.
        Scene scene = new Scene();
        GameObject hair = GameObject.Find("hair");
        AvatarSys.instance.ChangeMesh("hair", "007");
        // The same GameObject must remain: ChangeMesh swaps mesh, materials and bones on the
        // existing part rather than replacing it.
        Assert.Same(hair, GameObject.Find("hair"));
        SkinnedMeshRenderer skinned = hair.GetComponent<SkinnedMeshRenderer>();
        Assert.Equal("hair-007", skinned.sharedMesh.name);
        Assert.Equal("hair-007-0", skinned.materials[0].name);
        // The source part carries a single bone, and after the swap that bone must be the doll's
        // own Bip01.
        Assert.Same(scene["Doll"].transform.Find("Bip01"), Assert.Single(skinned.bones));
    }

    [Fact]
    public void ChangeMeshReplacesTheMaterialsSoAnEarlierTextureIsGone()
    {
        // hair13 first puts Hair-013 on material 0. ChangeMesh must then bring new materials, so
        // the texture reads null while the part keeps the name "hair".
        Scene scene = new Scene("hairchildpanel").Run("click hair13");
        AvatarSys.instance.ChangeMesh("hair", "003");
        Assert.Equal("hair", AvatarSys.instance.targetobj.transform.Find("hair").name);
        Assert.Null(scene.Texture("hair", 0));
    }

    [Fact]
    public void ActionsPlayAnAnimationAndTheFirstTwoASound()
    {
        // MusicPlayer is loaded with the action panel so that the Sound object's AudioSource clip
        // can be read after each click.
        Scene scene = new Scene("ychspriteone", "MusicPlayer@ychspriteone").Run("click ychpx1");
        Assert.Equal("B002", scene["Doll"].animation.playing);
        Assert.Equal("exopaoxiao", scene["Sound"].GetComponent<AudioSource>().clip.name);
        scene.Run("click ychbb2");
        Assert.Equal("B003", scene["Doll"].animation.playing);
        Assert.Equal("exobaby", scene["Sound"].GetComponent<AudioSource>().clip.name);
        // The ychdz37 animation is only seen through the output log, and YE66 must leave the Sound
        // clip null, unlike the first two actions.
        scene.Run("click ychdz37", "click YE66");
        Assert.Contains("Animation Doll plays yy017", scene.Output);
        Assert.Equal("YE006", scene["Doll"].animation.playing);
        Assert.Null(scene["Sound"].GetComponent<AudioSource>().clip);
        // The small-panel variant must animate SmallMD and leave the Doll's animation untouched.
        Scene small = new Scene("ychspriteonea", "MusicPlayer@ychspriteonea").Run("click DZQ48");
        Assert.Equal("ZQ008", small["SmallMD"].animation.playing);
        Assert.Null(small["Doll"].animation.playing);
    }

    [Fact]
    public void BackgroundsShowAtMostOne()
    {
        // All five backgrounds start hidden. After col1 then col3 only colbg3 may be shown, so
        // choosing a background must hide the previous one.
        Scene scene = new Scene(s => s.Hide("colbg1", "colbg2", "colbg3", "colbg4", "colbg5"), "colpanel").Run("click col1", "click col3");
        for (int i = 1; i <= 5; i++)
        {
            Assert.Equal(i == 3, scene.Active("colbg" + i));
        }
    }

    [Fact]
    public void SecondClickOnTheShownBackgroundHidesOnlyIt()
    {
        Scene scene = new Scene(s => s.Hide("colbg1", "colbg2", "colbg3", "colbg4", "colbg5"), "colpanel").Run("click col2");
        // colbg4 is shown by hand to check that the second click on col2 hides colbg2 alone and
        // nothing else.
        scene["colbg4"].SetActive(true);
        scene.Run("click col2");
        Assert.False(scene.Active("colbg2"));
        Assert.True(scene.Active("colbg4"));
    }
}
