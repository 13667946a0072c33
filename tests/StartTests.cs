/*
 * Covers the opening of the game: the screen and song the first frame left, how Start picks the
 * controlling pad, and the intro and chapter-card steps. Each press runs through Harness, which
 * holds the input for one frame and returns the scene that frame left.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Media;
using Stubs;
using Xunit;
using static amadmansguidetohappiness.Tests.Harness;
using Button = Stubs.VirtualController.Button;

namespace amadmansguidetohappiness.Tests
{
    [Collection("game")]
    public class StartTests
    {
        [Fact]
        public void GameOpensA1280x720WindowAndMovesToStartWithTheIntroMusic()
        {
            // FirstScreen was recorded in the Harness constructor after the first frame, before
            // any test changed the game.
            Assert.Equal("start", FirstScreen);
            // Same, not Equal: the active song must be the very Song object held in the intmusic
            // field.
            Assert.Same(Get("intmusic"), FirstSong);
            Assert.Equal(MediaState.Playing, FirstState);
            Assert.Equal(new Point(1280, 720), OnGame(() => SharedGame.Window.ClientBounds.Size));
        }

        [Fact]
        public void StartOnAPadPicksThatPadAndKeyboardAPicksPadOne()
        {
            Begin("start");
            // The second pad is made once and kept for later tests; the next frame lets MonoGame
            // pump SDL's events and take it as PlayerIndex.Two.
            OnGame(() => Pad2 ??= new VirtualController());
            Frames(1);
            Assert.Equal("start2", Press(down => Pad2.Set(Button.Start, down)));
            Assert.Equal(PlayerIndex.Two, Get("mPlayerOne"));

            Begin("start");
            // Presetting Two proves that the keyboard press sets One, rather than One being left
            // over from Begin.
            Set("mPlayerOne", PlayerIndex.Two);
            Assert.Equal("start2", Key('a'));
            Assert.Equal(PlayerIndex.One, Get("mPlayerOne"));
        }

        [Fact]
        public void IntroPausesTheMusicAndChapterCardsMoveOnByStartOrKeyboardB()
        {
            Begin("a");
            Begin("start2");
            Assert.True(Playing("intmusic"));
            Assert.Equal("pc1", Tap(Button.A));
            Assert.Equal(MediaState.Paused, Music);
            Assert.Equal("pz1", Tap(Button.Start));

            Begin("pc2");
            // A nonzero timer shows that leaving pc2 resets it to 0.
            Set("timer", 50);
            Assert.Equal("pz2", Key('b'));
            Assert.Equal(0, Get("timer"));
        }
    }
}
