/*
 * Checks two things on the shared game that Harness runs. First, that Back raises Game1's Exiting
 * event on the listed scenes. Second, that Draw covers the whole 1280x720 back buffer with each
 * scene's own background. Tests choose a scene by setting Game1's private fields through
 * reflection while the game is paused between frames. Exits only counts requests, because the
 * Harness handler cancels each exit.
 */
using System;
using System.Linq;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Xunit;
using static amadmansguidetohappiness.Tests.Harness;
using Button = Stubs.VirtualController.Button;

namespace amadmansguidetohappiness.Tests
{
    [Collection("game")]
    public class GameTests
    {
        [Fact]
        public void BackAsksToExitOnTheScenesThatCheckIt()
        {
            // Scenes where Back must ask to exit; pz1 is appended afterwards as the one scene
            // where it must not.
            string checking = "start start2 ps1 ps2 ps3 ps4 ps5 ps5b ps6 ps7 ps8 ps9 ps10 ps11 ps12 ps13 ps14 " +
                "pc1 pc2 pc3 pc4 pc5 pc6 pc7 pz2 pz3 pz6 pzf2 pzf3 pzf5 pzf7 mad2 credits x6 x7 x8 x9 x10 x11 x12";
            foreach (string scene in checking.Split(' ').Append("pz1"))
            {
                // Exits keeps growing over the whole run, so each scene is compared with a
                // snapshot taken just before it.
                int exits = Exits;
                Begin(scene);
                Tap(Button.Back);
                Frames(1);
                // For example, ps1 expects the count to rise by one, while pz1 expects it
                // unchanged.
                Assert.True(Exits == exits + (scene == "pz1" ? 0 : 1), scene);
            }
        }

        [Fact]
        public void EachSceneDrawsItsOwnTextureOverTheWholeWindow()
        {
            // Draw is protected, so it is found by reflection and called directly for one scene at
            // a time, outside the frame loop.
            MethodInfo draw = typeof(Game1).GetMethod("Draw", BindingFlags.NonPublic | BindingFlags.Instance);
            object shown = Get("mCurrentScreen");
            OnGame(() =>
            {
                // A solid red texture the size of the window goes in place of each background, so
                // any pixel that is not red shows the background missed part of the window.
                var red = new Texture2D(SharedGame.GraphicsDevice, 1280, 720);
                red.SetData(Enumerable.Repeat(Color.Red, 1280 * 720).ToArray());
                var pixels = new Color[1280 * 720];
                foreach (object scene in Enum.GetValues(shown.GetType()))
                {
                    // The field name is built from the scene, so scene ps1 uses
                    // mps1ScreenBackground.
                    string texture = "m" + scene + "ScreenBackground";
                    object own = Get(texture);
                    Set(texture, red);
                    Set("mCurrentScreen", scene);
                    draw.Invoke(SharedGame, new object[] { new GameTime() });
                    // The real texture goes back right after drawing, so later tests and frames
                    // see it again.
                    Set(texture, own);
                    SharedGame.GraphicsDevice.GetBackBufferData(pixels);
                    Assert.True(Array.TrueForAll(pixels, pixel => pixel == Color.Red), scene.ToString());
                }
                Set("mCurrentScreen", shown);
            });
        }
    }
}
