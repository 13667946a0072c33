/*
 * Walks the game's story scene by scene with the correct input, then checks a puzzle failure path,
 * a table of every other press, and the trigger, keyboard and held-button cases. Tap, Pull and Key
 * each hold an input for one frame and return the resulting scene. FramesUntil counts the frames
 * of timed scenes. Music checks compare MediaPlayer's active song with Game1's Song fields.
 */
using System;
using System.Linq;
using System.Threading;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Media;
using Xunit;
using static amadmansguidetohappiness.Tests.Harness;
using Button = Stubs.VirtualController.Button;
using Trigger = Stubs.VirtualController.Trigger;

namespace amadmansguidetohappiness.Tests
{
    [Collection("game")]
    public class StoryTests
    {
        [Fact]
        public void TheWholeStoryByTheRightButtons()
        {
            Begin("start2");
            Assert.Equal("pc1", Tap(Button.A));
            Assert.Equal("pz1", Tap(Button.Start));
            Assert.Equal("ps1", Tap(Button.X));
            Assert.Equal("pzf8", Tap(Button.A));
            // No input is needed here: pzf8 moves on to ps2 by itself after three frames.
            Assert.Equal(3, FramesUntil("ps2"));
            Assert.Equal("x1", Tap(Button.A));
            Frames(1);
            // The play position is read on the game thread, as every MediaPlayer call here is.
            TimeSpan heartAt = OnGame(() => MediaPlayer.PlayPosition);
            Thread.Sleep(3000); // the song plays on while the game waits, and x1 must not restart it
            Frames(1);
            Assert.True(OnGame(() => MediaPlayer.PlayPosition) > heartAt);
            // Select runs in order, so each count starts where the previous scene was reached. For
            // example, x3 comes 139 frames after x2. IsFixedTimeStep is off, so these are counts
            // of Updates, not seconds.
            Assert.Equal(new[] { 99, 139, 120, 120, 121 }, new[] { "x2", "x3", "x4", "x5", "pc2" }.Select(FramesUntil));
            Assert.True(Playing("heart"));
            Assert.Equal("pz2", Tap(Button.Start));
            Assert.Equal("ps3", Tap(Button.B));
            Assert.Equal("ps4", Tap(Button.A));
            Assert.Equal("x6", Tap(Button.A));
            Assert.Equal("x7", Tap(Button.A));
            Assert.Equal("x8", Tap(Button.A));
            Assert.Equal("x9", Tap(Button.Start));
            Assert.Equal("x10", Pull(Trigger.Right));
            Assert.Equal(31, FramesUntil("x11"));
            Assert.Equal("x12", Pull(Trigger.Left));
            Assert.Equal(31, FramesUntil("pc4"));

            // Guide.IsTrialMode starts true, which would send pc4's Start to mad2. It is static
            // and shared, so the old value is restored even if the assertion fails.
            bool trial = Guide.IsTrialMode;
            Guide.IsTrialMode = false;
            try { Assert.Equal("pz3", Tap(Button.Start)); }
            finally { Guide.IsTrialMode = trial; }
            Assert.Equal("ps5", Tap(Button.Y));
            Assert.Equal("ps5b", Tap(Button.A));
            Assert.Equal("ps6", Tap(Button.A));
            Assert.Equal("pc3", Tap(Button.A));
            Assert.Equal("pz6", Tap(Button.Start));
            Assert.Equal("ps7", Tap(Button.A));
            Assert.True(Playing("heart"));
            Assert.Equal("ps8", Tap(Button.A));
            Assert.Equal("pc5", Tap(Button.A));
            Assert.Equal("pz4", Tap(Button.Start));
            Assert.Equal("pz5c", Tap(Button.X));
            Assert.True(Playing("heart"));
            Assert.Equal("ps9", Tap(Button.A));
            Assert.Equal(MediaState.Paused, Music);
            Assert.Equal("ps10", Tap(Button.A));
            Assert.Equal("pc6", Tap(Button.A));
            Assert.Equal("pz5", Tap(Button.Start));
            Assert.Equal("pz5b", Pull(Trigger.Right));
            Assert.Equal("ps11", Tap(Button.A));
            Assert.Equal("ps12", Tap(Button.A));
            Assert.Equal("pc7", Tap(Button.A));
            Assert.True(Playing("staticmusic"));
            Assert.Equal("ps13", Tap(Button.Start));
            Assert.Equal(MediaState.Paused, Music);
            Assert.Equal("ps14", Tap(Button.A));
            Assert.Equal("end", Tap(Button.A));
            Assert.Equal("credits", Tap(Button.A));
            Assert.Equal("start", Tap(Button.B));
        }

        [Fact]
        public void AWrongPuzzleButtonPlaysHeartAndEndsOnTheFailureScreen()
        {
            // Music is stopped first, so Playing("heart") can only pass if the wrong press started
            // heart itself.
            Begin("pz4");
            OnGame(MediaPlayer.Stop);
            Assert.Equal("pzf4", Tap(Button.A));
            Assert.True(Playing("heart"));
            Assert.Equal("pz5c", Tap(Button.X));
            Assert.Equal("pz4", Tap(Button.B));
            Assert.Equal("pzf4", Tap(Button.Y));
            Set("timer", 50);
            Assert.Equal("pzf6", Tap(Button.B));
            // pzf6 moves on to pzf7 by itself after ten frames.
            Assert.Equal(10, FramesUntil("pzf7"));
            Assert.Equal(MediaState.Paused, Music);
            Assert.Equal("start", Tap(Button.A));
        }

        /// <summary>Scene, button, the scene it leads to: every press the whole story does not take.</summary>
        const string OtherPresses =
            "ps1 B pz1, ps2 B ps1, ps3 B pz2, ps4 B ps3, ps5 B pz3, ps5b B ps5, ps6 B ps5b, ps7 B pz6, " +
            "ps8 B ps7, ps9 B pz5c, ps10 B ps9, ps11 B pz5b, ps12 B ps11, ps13 B ps13, ps14 B ps13, x6 B ps4, " +
            "x7 B x6, pz5c B pz4, end Start credits, " +
            "pz1 A pzf1, pz1 B pzf1, pz1 Y pzf1, pz2 A pzf2, pz2 X pzf2, pz2 Y pzf2, pz3 A pzf3, pz3 B pzf3, " +
            "pz3 X pzf3, pz4 B pzf4, pz6 B pzf5, pz6 X pzf5, pz6 Y pzf5, " +
            "pz5 A pz5, pz5 B pz5, pz5 X pz5, pz5 Y pz5, " +
            "pzf1 A pzf6, pzf1 B pzf6, pzf1 Y pzf6, pzf1 X ps1, pzf2 A pzf6, pzf2 X pzf6, pzf2 Y pzf6, " +
            "pzf2 B ps3, pzf3 A pzf6, pzf3 B pzf6, pzf3 X pzf6, pzf3 Y ps5, pzf4 A pzf6, pzf4 X pz5c, " +
            "pzf5 B pzf6, pzf5 X pzf6, pzf5 Y pzf6, pzf5 A ps7";

        /// <summary>
        /// Each table entry is reached straight from Begin, not through the story, with music
        /// stopped beforehand.
        /// </summary>
        [Fact]
        public void BackButtonsWrongButtonsAndWaysBack()
        {
            foreach (string press in OtherPresses.Split(", "))
            {
                // An entry such as "ps2 B ps1" splits into the scene, the button and the expected
                // scene.
                string[] part = press.Split(' ');
                Begin(part[0]);
                OnGame(MediaPlayer.Stop);
                // The whole entry is compared, so a failure shows which entry broke and what scene
                // it reached.
                Assert.Equal(press, part[0] + " " + part[1] + " " + Tap(Enum.Parse<Button>(part[1])));
                // Only a wrong press on a puzzle that leads to a failure scene must start heart.
                // For example, "pz1 A pzf1" is checked, but "pz5 A pz5" and "pzf1 X ps1" are not.
                if (part[0].StartsWith("pz") && !part[0].StartsWith("pzf") && part[2].StartsWith("pzf"))
                    Assert.True(Playing("heart"), press);
            }
        }

        [Fact]
        public void TriggerAndKeyboardScenesAndAStartHeldFromBeforeX8()
        {
            Begin("x7");
            // Start is held down from before x8 is reached. Two more frames on x8 show that this
            // held Start does not move the scene on.
            OnGame(() => Pad.Set(Button.Start, true));
            Assert.Equal("x8", Tap(Button.A));
            Frames(2);
            Assert.Equal("x8", Screen);
            OnGame(() => Pad.Set(Button.Start, false));
            // One frame with Start released comes first, so the Tap that follows is a new press.
            Frames(1);
            Assert.Equal("x9", Tap(Button.Start));

            Begin("x11");
            // The right trigger does nothing on x11; keyboard B is what moves it on.
            Assert.Equal("x11", Pull(Trigger.Right));
            Assert.Equal("x12", Key('b'));
            Begin("x9");
            Assert.Equal("x10", Key('b'));
            Begin("pz5");
            Assert.Equal("pz5b", Key('b'));
        }
    }
}
