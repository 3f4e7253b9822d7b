/*
 * Unit tests drive the game's behaviours through the stub statics, setting GUI.click, Time.time
 * and PlayerPrefs before calling behaviour methods in the order Unity would. They then check the
 * stub's recorded state or its console output. The last test runs the program's entry point with
 * scripted console input and matches the printed draw calls.
 */
using UnityEngine;
using Xunit;

// One class: its tests share the stand-ins' statics, so they run one after another.
public class JobTests
{
    [Fact]
    public void DialogOpensOnMouseUpNoClosesItYesQuits()
    {
        Application.quitCalled = false;
        var dialog = new Done_dialog { mySkin = new GUISkin() };
        dialog.OnMouseUp();
        // Each OnGUI gets its own click, because Pressed clears a click that hit a button, so one
        // click cannot press a second button.
        GUI.click = new Vector2(160, 280);
        dialog.OnGUI();
        Assert.Same(dialog.mySkin, GUI.skin);
        Assert.True(dialog.GuiOn);
        GUI.click = new Vector2(320, 280);
        dialog.OnGUI();
        Assert.False(dialog.GuiOn || Application.quitCalled);
        dialog.OnMouseUp();
        GUI.click = new Vector2(180, 280);
        dialog.OnGUI();
        Assert.True(Application.quitCalled);
    }

    [Fact]
    public void OnlyASavedOneRestoresMuted()
    {
        var unmute = new Unmute();
        // The asserts require that a stored 2 leaves sound on, and that only 1 sets both muted and
        // AudioListener.pause.
        PlayerPrefs.SetInt("muted", 2);
        unmute.Start();
        Assert.False(unmute.muted || AudioListener.pause);
        PlayerPrefs.SetInt("muted", 1);
        unmute.Start();
        Assert.True(unmute.muted && AudioListener.pause);
    }

    [Fact]
    public void SecondShieldTextureMovesTwiceAsFar()
    {
        // Time.time is zeroed before the scroller is built; an Update at time 2 must give (10,10)
        // for the first texture and (20,20) for the second.
        Time.time = 0;
        var shield = new ShieldTextureScroller();
        Time.time = 2;
        shield.Update();
        Assert.Equal(new Vector2(10, 10), shield.renderer.material.GetTextureOffset("_ShieldTexture"));
        Assert.Equal(new Vector2(20, 20), shield.renderer.material.GetTextureOffset("_ShieldTex2"));
    }

    [Fact]
    public void ExampleDrawsEachFrameAndSavesTheStateWhenInputEnds()
    {
        Application.quitCalled = false;
        PlayerPrefs.SetInt("muted", 0);
        var output = new StringWriter();
        // Output is captured so the stub's printed draw lines can be searched, and the input lines
        // script the example's frames until the input runs out.
        Console.SetOut(output);
        Console.SetIn(new StringReader("dialog\nclick 300 200\n"));
        typeof(Unmute).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        Assert.Contains("box \"Are you sure?\" at Rect { x = 150, y = 200, width = 280, height = 160 } skin dialog\n", output.ToString());
        Assert.Contains("button texture unmuted at Rect { x = 270, y = 192, width = 230, height = 73 } skin default\nplay touch", output.ToString());
        // The click at (300,200) lies inside the unmuted button's rect, which spans 270 to 500
        // across and 192 to 265 down, so the saved muted value must be 1.
        Assert.Equal(1, PlayerPrefs.GetInt("muted"));
    }
}
