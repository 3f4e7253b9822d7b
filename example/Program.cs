// The player's part: builds the scene, calls Start, runs a frame per input line, then OnApplicationQuit.
using UnityEngine;

var dialog = new Done_dialog { mySkin = new GUISkin { name = "dialog" } };
var unmute = new Unmute { t1 = new Texture2D { name = "muted" }, t2 = new Texture2D { name = "unmuted" } };
unmute.touchsound = new AudioClip { name = "touch" };
var shield = new ShieldTextureScroller { scrollX = 0.5f, scrollY = 0.25f };
unmute.Start();
string line;
// One frame runs per input line until input ends or Application.quitCalled is set.
while (!Application.quitCalled && (line = Console.ReadLine()) != null)
{
    // Each frame advances the clock by 0.1, so ten lines make one second.
    Time.time += 0.1f;
    var words = line.Split(' ');
    // An input of "click 10 20" sets GUI.click to (10, 20) for this frame.
    if (words[0] == "click") GUI.click = new Vector2(int.Parse(words[1]), int.Parse(words[2]));
    if (line == "dialog") dialog.OnMouseUp();
    shield.Update();
    // Each OnGUI starts with no skin left over from the previous call.
    GUI.skin = null;
    dialog.OnGUI();
    GUI.skin = null;
    unmute.OnGUI();
    // The click applies to one frame only.
    GUI.click = null;
}
unmute.OnApplicationQuit();
