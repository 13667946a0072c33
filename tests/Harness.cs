using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Media;
using Stubs;
using Xunit;

namespace amadmansguidetohappiness.Tests
{
    [CollectionDefinition("game")]
    public class GameCollection : ICollectionFixture<Harness> { }

    /// <summary>
    /// One Game1 for the whole run, on a thread of its own. The game stops at the end of every
    /// frame's Update (after Game1's scene handler) until the tests let it run the next frame, so
    /// between frames the tests may read and set its fields; SDL calls go through OnGame.
    /// </summary>
    public class Harness
    {
        static readonly BlockingCollection<Action> jobs = new BlockingCollection<Action>();
        static readonly SemaphoreSlim paused = new SemaphoreSlim(0);
        static Exception failure;
        static int frame, releasedAtFrame = -1;
        public static Game1 SharedGame;
        public static VirtualController Pad, Pad2;
        public static int Exits;
        /// <summary>What the game shows after its first frame.</summary>
        public static string FirstScreen;
        public static Song FirstSong;
        public static MediaState FirstState;

        /// <summary>xunit makes one Harness for the test collection "game", before its first test.</summary>
        public Harness()
        {
            new Thread(() =>
            {
                try
                {
                    SharedGame = new Game1();
                    Pad = new VirtualController();
                    SharedGame.IsFixedTimeStep = false;
                    SharedGame.Exiting += (sender, e) => { Exits++; e.Cancel = true; };
                    SharedGame.Components.Add(new Driver(SharedGame));
                    SharedGame.Run();
                }
                catch (Exception e) { failure = e; paused.Release(); }
            }) { IsBackground = true }.Start();
            Wait();
            FirstScreen = Screen;
            FirstSong = MediaPlayer.Queue.ActiveSong;
            FirstState = MediaPlayer.State;
        }

        class Driver : GameComponent
        {
            public Driver(Game game) : base(game) { }

            public override void Update(GameTime gameTime)
            {
                paused.Release();
                for (Action job = jobs.Take(); job != null; job = jobs.Take())
                    job();
            }
        }

        static void Wait()
        {
            if (!paused.Wait(TimeSpan.FromMinutes(1)) || failure != null)
                throw new Exception("the game did not reach the end of its next frame", failure);
        }

        public static void Frames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                jobs.Add(null);
                Wait();
                frame++;
            }
        }

        public static T OnGame<T>(Func<T> work)
        {
            T result = default;
            Exception error = null;
            using var done = new ManualResetEventSlim();
            jobs.Add(() => { try { result = work(); } catch (Exception e) { error = e; } done.Set(); });
            done.Wait();
            if (error != null) ExceptionDispatchInfo.Throw(error);
            return result;
        }

        public static void OnGame(Action work) => OnGame(() => { work(); return 0; });

        static FieldInfo Field(string name) => typeof(Game1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
        public static object Get(string name) => Field(name).GetValue(SharedGame);
        public static void Set(string name, object value) => Field(name).SetValue(SharedGame, value);
        public static string Screen => Get("mCurrentScreen").ToString();
        public static MediaState Music => OnGame(() => MediaPlayer.State);
        public static bool Playing(string song) => OnGame(() => ReferenceEquals(MediaPlayer.Queue.ActiveSong, Get(song)) && MediaPlayer.State == MediaState.Playing);

        /// <summary>Every input let go, then one frame of the scene from timer 0, with pad One.</summary>
        public static void Begin(string screen)
        {
            OnGame(() =>
            {
                foreach (VirtualController pad in new[] { Pad, Pad2 })
                {
                    foreach (VirtualController.Button button in Enum.GetValues<VirtualController.Button>())
                        pad?.Set(button, false);
                    pad?.Set(VirtualController.Trigger.Left, false);
                    pad?.Set(VirtualController.Trigger.Right, false);
                }
                PushKey('a', false);
                PushKey('b', false);
            });
            Set("mCurrentScreen", Enum.Parse(Field("mCurrentScreen").FieldType, screen));
            Set("timer", 0);
            Set("mPlayerOne", PlayerIndex.One);
            Frames(1);
        }

        /// <summary>Holds an input for one frame and gives the scene that frame's handler left. An input
        /// let go in this frame is let go for the next frame first, so that a press is new.</summary>
        public static string Press(Action<bool> input)
        {
            if (releasedAtFrame == frame)
                Frames(1);
            OnGame(() => input(true));
            Frames(1);
            OnGame(() => input(false));
            releasedAtFrame = frame;
            return Screen;
        }

        public static string Tap(VirtualController.Button button) => Press(down => Pad.Set(button, down));
        public static string Pull(VirtualController.Trigger trigger) => Press(down => Pad.Set(trigger, down));
        public static string Key(char key) => Press(down => PushKey(key, down));

        /// <summary>How many frames pass until the game shows this scene.</summary>
        public static int FramesUntil(string screen)
        {
            int frames = 0;
            while (Screen != screen && frames < 2000)
            {
                Frames(1);
                frames++;
            }
            return frames;
        }

        [DllImport("libSDL2-2.0.so.0")]
        static extern int SDL_PushEvent(byte[] sdlEvent);

        /// <summary>An SDL_KeyboardEvent for a lower-case letter, as a keyboard sends it.</summary>
        static void PushKey(char key, bool down)
        {
            byte[] e = new byte[56];
            BitConverter.TryWriteBytes(e.AsSpan(0), down ? 0x300 : 0x301);
            e[12] = (byte)(down ? 1 : 0);
            BitConverter.TryWriteBytes(e.AsSpan(16), key - 'a' + 4);
            BitConverter.TryWriteBytes(e.AsSpan(20), (int)key);
            SDL_PushEvent(e);
        }
    }
}
