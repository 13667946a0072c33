/*
 * Runs a screen-by-screen interactive story as one state machine: mCurrentScreen decides which
 * per-screen update method Update calls each frame and which full-screen image Draw shows. Each
 * update method reads the chosen controller, and sometimes the keyboard, and may then switch
 * mCurrentScreen, play sound effects, start or pause a song, or exit. Every dispatched update
 * method except the start screen's shifts padState into prevPadState first, so button tests can
 * fire only on the frame a button goes down. timer is one shared frame count that some screens
 * zero, others advance, and others compare to pace timed screens. LoadContent must run before the
 * first Update, since it loads every asset and sets the first screen, a; the start screen then
 * picks mPlayerOne.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
#endregion

namespace amadmansguidetohappiness
{
    public class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Owns the graphics device. It is created in the constructor so that the back-buffer size
        /// set there is applied when the device is created.
        /// </summary>
        GraphicsDeviceManager graphics;
        /// <summary>
        /// Created in LoadContent. Draw wraps every screen's single sprite in one Begin/End pair on
        /// this batch.
        /// </summary>
        SpriteBatch spriteBatch;
        /// <summary>
        /// State of mPlayerOne's controller read on the current update. Together with prevPadState,
        /// the test IsButtonDown(x) &amp;&amp; !prevPadState.IsButtonDown(x) is true only on the
        /// first update of a press, so a held button does not fire again on the next screen.
        /// </summary>
        GamePadState padState;
        /// <summary>
        /// State from the previous update. Each screen copies padState here before reading anew, so
        /// a screen entered this update compares against the update on which the old screen saw the
        /// press. For example, B held from ps2 into ps1 reads as down in both, so ps1's B branch
        /// waits for a release and a fresh press.
        /// </summary>
        GamePadState prevPadState;

        // All the sounds and music
        SoundEffect click;
        /// <summary>
        /// SoundEffect.Play starts an independent instance on each call, so effects such as click
        /// and evilbreath from ps1 overlap, and MediaPlayer.Pause does not stop them.
        /// </summary>
        SoundEffect evilbreath;
        SoundEffect evillaugh;
        SoundEffect no;
        SoundEffect crash;
        SoundEffect gunshot;
        SoundEffect floorboard;
        SoundEffect madvoice;
        SoundEffect cry;
        Song endmusic;
        /// <summary>
        /// Played by screen a and paused by start2 when it moves on to pc1.
        /// </summary>
        Song intmusic;
        /// <summary>
        /// Started by ps12 as it moves to pc7, and paused by pc7 as it moves on to ps13, so it
        /// covers only the pc7 screen.
        /// </summary>
        Song staticmusic;
        /// <summary>
        /// MediaPlayer plays one song at a time: Play switches to the given song from its start,
        /// and Pause stops whatever is current. heart is started on the way into the pzf screens
        /// and stopped by screens that pause every update, such as pzf6, ps1, ps3, ps5, ps7 and
        /// pz5c.
        /// </summary>
        Song heart;
 
        /// <summary>
        /// Shared frame counter starting at 0. ps2, pc2, pc4, x11 and pzf1 to pzf5 set it to 0 on
        /// every update. a, pzf6, pzf8, x1 to x5, x10 and x12 add 1 per update and switch screens
        /// at a threshold, so the count a timed screen starts from depends on which screen came
        /// before it.
        /// </summary>
        private int timer;
        // MM Screens
        private Texture2D mControllerDetectScreenBackground;
        /// <summary>
        /// One texture per screen, each drawn whole at the top-left corner by its own Draw method,
        /// and all loaded once in LoadContent.
        /// </summary>
        private Texture2D mps1ScreenBackground;
        private Texture2D mps2ScreenBackground;
        private Texture2D mps3ScreenBackground;
        private Texture2D mps4ScreenBackground;
        private Texture2D mps5ScreenBackground;
        private Texture2D mps6ScreenBackground;
        private Texture2D mps7ScreenBackground;
        private Texture2D mps8ScreenBackground;
        private Texture2D mps9ScreenBackground;
        private Texture2D mps10ScreenBackground;
        private Texture2D mps11ScreenBackground;
        private Texture2D mps12ScreenBackground;
        private Texture2D mps13ScreenBackground;
        private Texture2D mps14ScreenBackground;
        private Texture2D mpz1ScreenBackground;
        private Texture2D mpz2ScreenBackground;
        private Texture2D mpz3ScreenBackground;
        private Texture2D mpz4ScreenBackground;
        private Texture2D mpz5ScreenBackground;
        private Texture2D mpz6ScreenBackground;
        private Texture2D mpc1ScreenBackground;
        private Texture2D mpc2ScreenBackground;
        private Texture2D mpc3ScreenBackground;
        private Texture2D mpc4ScreenBackground;
        private Texture2D mpc5ScreenBackground;
        private Texture2D mpc6ScreenBackground;
        private Texture2D mpc7ScreenBackground;
        private Texture2D mendScreenBackground;
        private Texture2D mmadScreenBackground;
        private Texture2D mmad2ScreenBackground;
        private Texture2D maScreenBackground;
        private Texture2D mstartScreenBackground;
        private Texture2D mstart2ScreenBackground;
        private Texture2D mcreditsScreenBackground;
        private Texture2D mpz5bScreenBackground;
        private Texture2D mx1ScreenBackground;
        private Texture2D mx2ScreenBackground;
        private Texture2D mx3ScreenBackground;
        private Texture2D mx4ScreenBackground;
        private Texture2D mx5ScreenBackground;
        private Texture2D mx6ScreenBackground;
        private Texture2D mx7ScreenBackground;
        private Texture2D mx8ScreenBackground;
        private Texture2D mx9ScreenBackground;
        private Texture2D mx10ScreenBackground;
        private Texture2D mx11ScreenBackground;
        private Texture2D mx12ScreenBackground;
        private Texture2D mps5bScreenBackground;
        private Texture2D mpz5cScreenBackground;
        private Texture2D mpzf1ScreenBackground;
        private Texture2D mpzf2ScreenBackground;
        private Texture2D mpzf3ScreenBackground;
        private Texture2D mpzf4ScreenBackground;
        private Texture2D mpzf5ScreenBackground;
        private Texture2D mpzf6ScreenBackground;
        private Texture2D mpzf7ScreenBackground;
        private Texture2D mpzf8ScreenBackground;

 

        /// <summary>
        /// One value per screen. Declaration order carries no meaning, because Update and Draw
        /// select by name in switch statements and screens move by assigning a value directly.
        /// </summary>
        private enum ScreenState
        {

            ControllerDetect,
            ps1,
            ps2,
            ps3,
            ps4,
            ps5,
            ps5b,
            ps6,
            ps7,
            ps8,
            ps9,
            ps10,
            ps11,
            ps12,
            ps13,
            ps14,
            pz1,  
            pz2,  
            pz3,  
            pz4,  
            pz5,  
            pz6,  
            pc1,
            pc2,
            pc3,
            pc4,
            pc5,
            pc6,
            pc7,
            end,
            mad,
            mad2,
            a,
            start,
            start2,
            credits,
            pz5b,
            pz5c,
            x1,
            x2,
            x3,
            x4,
            x5,
            x6,
            x7,
            x8,
            x9,
            x10,
            x11,
            x12,

            pzf1,  
            pzf2,  
            pzf3,  
            pzf4,  
            pzf5,  
            pzf6,  
            pzf7,  
            pzf8

        }
        /// <summary>
        /// Screen updated and drawn this frame. If an update method assigns it more than once in
        /// one update, the last assignment wins. The new screen's image appears on the next Draw,
        /// and its update logic first runs on the next update.
        /// </summary>
        private ScreenState mCurrentScreen;
        /// <summary>
        /// Controller that every screen reads after the start screen. It begins as PlayerIndex.One,
        /// the enum's default, and UpdatestartScreen replaces it with the first of the four pads on
        /// which Start is held.
        /// </summary>
        private PlayerIndex mPlayerOne;

        /// <summary>
        /// Asset names later passed to Content.Load are resolved under the Content directory set
        /// here.
        /// </summary>
        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);

            Content.RootDirectory = "Content";

            // Saves having to program a Full Screen option by giving the game
            // a resolution that can be played at Full Screen.
            // 1280x720 is one of the two HD Formats
            graphics.PreferredBackBufferWidth = 1280;
            graphics.PreferredBackBufferHeight = 720;
        }

        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {
            // The component is added before base.Initialize so that it is initialized and then
            // updated along with the other components. Guide.IsTrialMode in pc4 and
            // Gamer.SignedInGamers in CanPlayerBuyGame depend on gamer services running.
            Components.Add(new GamerServicesComponent(this));

            base.Initialize();
        }

        /// <summary>
        /// LoadContent will be called once per game and is the place to load
        /// all of your content.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);

            // Each Content.Load reads a compiled asset by name. A missing asset throws
            // ContentLoadException and stops startup, so every name here must exist in the content
            // output.
            mControllerDetectScreenBackground = Content.Load<Texture2D>("ControllerDetectScreen");
            click = Content.Load<SoundEffect>("click");
            evilbreath = Content.Load<SoundEffect>("evilbreath");
            evillaugh = Content.Load<SoundEffect>("evillaugh");
            no = Content.Load<SoundEffect>("no");
            crash = Content.Load<SoundEffect>("crash");
            staticmusic = Content.Load<Song>("staticmusic");
            endmusic = Content.Load<Song>("endmusic");
            intmusic = Content.Load<Song>("intmusic");
            gunshot = Content.Load<SoundEffect>("gunshot");
            floorboard = Content.Load<SoundEffect>("floorboard");
            madvoice = Content.Load<SoundEffect>("madvoice");
            cry = Content.Load<SoundEffect>("cry"); 
            heart = Content.Load<Song>("Heart"); 
            mps1ScreenBackground = Content.Load<Texture2D>("ps1");
            mps2ScreenBackground = Content.Load<Texture2D>("ps2");
            mps3ScreenBackground = Content.Load<Texture2D>("ps3");
            mps4ScreenBackground = Content.Load<Texture2D>("ps4");
            mps5ScreenBackground = Content.Load<Texture2D>("ps5");
            mps5bScreenBackground = Content.Load<Texture2D>("ps5b");
            mps6ScreenBackground = Content.Load<Texture2D>("ps6");
            mps7ScreenBackground = Content.Load<Texture2D>("ps7");
            mps8ScreenBackground = Content.Load<Texture2D>("ps8");
            mps9ScreenBackground = Content.Load<Texture2D>("ps9");
            mps10ScreenBackground = Content.Load<Texture2D>("ps10");
            mps11ScreenBackground = Content.Load<Texture2D>("ps11");
            mps12ScreenBackground = Content.Load<Texture2D>("ps12");
            mps13ScreenBackground = Content.Load<Texture2D>("ps13");
            mps14ScreenBackground = Content.Load<Texture2D>("ps14");

            mpc1ScreenBackground = Content.Load<Texture2D>("pc1");
            mpc2ScreenBackground = Content.Load<Texture2D>("pc2");
            mpc3ScreenBackground = Content.Load<Texture2D>("pc3");
            mpc4ScreenBackground = Content.Load<Texture2D>("pc4");
            mpc5ScreenBackground = Content.Load<Texture2D>("pc5");
            mpc6ScreenBackground = Content.Load<Texture2D>("pc6");
            mpc7ScreenBackground = Content.Load<Texture2D>("pc7");


            mpz1ScreenBackground = Content.Load<Texture2D>("pz1");
            mpz2ScreenBackground = Content.Load<Texture2D>("pz2");
            mpz3ScreenBackground = Content.Load<Texture2D>("pz3");
            mpz4ScreenBackground = Content.Load<Texture2D>("pz4");
            mpz5ScreenBackground = Content.Load<Texture2D>("pz5");
            mpz5bScreenBackground = Content.Load<Texture2D>("pz5b");
            mpz5cScreenBackground = Content.Load<Texture2D>("pz5c");
            mpz6ScreenBackground = Content.Load<Texture2D>("pz6");

            
            mendScreenBackground = Content.Load<Texture2D>("end");
            mmadScreenBackground = Content.Load<Texture2D>("mad");
            mmad2ScreenBackground = Content.Load<Texture2D>("mad2");
            // Screen a is given the "end" asset, the same image that mendScreenBackground holds,
            // so its single frame shows the end picture.
            maScreenBackground = Content.Load<Texture2D>("end");
            mstartScreenBackground = Content.Load<Texture2D>("start");
            mstart2ScreenBackground = Content.Load<Texture2D>("start2");
            mcreditsScreenBackground = Content.Load<Texture2D>("credits");
            mx1ScreenBackground = Content.Load<Texture2D>("x1");
            mx2ScreenBackground = Content.Load<Texture2D>("x2");
            mx3ScreenBackground = Content.Load<Texture2D>("x3");
            mx4ScreenBackground = Content.Load<Texture2D>("x4");
            mx5ScreenBackground = Content.Load<Texture2D>("x5");
            mx6ScreenBackground = Content.Load<Texture2D>("x6");
            mx7ScreenBackground = Content.Load<Texture2D>("x7");
            mx8ScreenBackground = Content.Load<Texture2D>("x8");
            mx9ScreenBackground = Content.Load<Texture2D>("x9");
            mx10ScreenBackground = Content.Load<Texture2D>("x10");
            mx11ScreenBackground = Content.Load<Texture2D>("x11");
            mx12ScreenBackground = Content.Load<Texture2D>("x12");

            mpzf1ScreenBackground = Content.Load<Texture2D>("pzf1");
            mpzf2ScreenBackground = Content.Load<Texture2D>("pzf2");
            mpzf3ScreenBackground = Content.Load<Texture2D>("pzf3");
            mpzf4ScreenBackground = Content.Load<Texture2D>("pzf4");
            mpzf5ScreenBackground = Content.Load<Texture2D>("pzf5");
            mpzf6ScreenBackground = Content.Load<Texture2D>("pzf6");
            mpzf7ScreenBackground = Content.Load<Texture2D>("pzf7");
            mpzf8ScreenBackground = Content.Load<Texture2D>("pzf8");

            // Start playing at the Menu Screen
            mCurrentScreen = ScreenState.a;
        }

        /// <summary>
        /// Assets loaded through Content belong to the ContentManager rather than to this class, so
        /// nothing is released here.
        /// </summary>
        protected override void UnloadContent()
        {
            // Horray for no overhead with memory management...
        }

        /// <summary>
        /// Runs exactly one screen's update per frame, chosen by mCurrentScreen as it stood when
        /// Update began. A switch made inside therefore takes effect from the next update. The
        /// switch has a case for every ScreenState value.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
            switch (mCurrentScreen)
            {
                case ScreenState.ControllerDetect:
                    UpdateControllerDetectScreen();
                    break;
                case ScreenState.ps1:
                    Updateps1Screen();
                    break;
                case ScreenState.ps2:
                    Updateps2Screen();
                    break;
                case ScreenState.ps3:
                    Updateps3Screen();
                    break;
                    case ScreenState.ps4:
                    Updateps4Screen();
                    break;
                case ScreenState.ps5:
                    Updateps5Screen();
                    break;
                case ScreenState.ps5b:
                    Updateps5bScreen();
                    break;
                case ScreenState.ps6:
                    Updateps6Screen();
                    break;
                    case ScreenState.ps7:
                    Updateps7Screen();
                    break;
                case ScreenState.ps8:
                    Updateps8Screen();
                    break;
                    case ScreenState.ps9:
                    Updateps9Screen();
                    break;
                case ScreenState.ps10:
                    Updateps10Screen();
                    break;
                case ScreenState.ps11:
                    Updateps11Screen();
                    break;
                case ScreenState.ps12:
                    Updateps12Screen();
                    break;
                case ScreenState.ps13:
                    Updateps13Screen();
                    break;
                case ScreenState.ps14:
                    Updateps14Screen();
                    break;
                case ScreenState.pc1:
                    Updatepc1Screen();
                    break;
                case ScreenState.pc2:
                    Updatepc2Screen();
                    break;
                case ScreenState.pc3:
                    Updatepc3Screen();
                    break;
                    case ScreenState.pc4:
                    Updatepc4Screen();
                    break;
                case ScreenState.pc5:
                    Updatepc5Screen();
                    break;
                case ScreenState.pc6:
                    Updatepc6Screen();
                    break;
                    case ScreenState.pc7:
                    Updatepc7Screen();
                    break;
                case ScreenState.pz1:
                    Updatepz1Screen();
                    break;
                case ScreenState.pz2:
                    Updatepz2Screen();
                    break;
                case ScreenState.pz3:
                    Updatepz3Screen();
                    break;
                    case ScreenState.pz4:
                    Updatepz4Screen();
                    break;
                case ScreenState.pz5:
                    Updatepz5Screen();
                    break;
                case ScreenState.pz5b:
                    Updatepz5bScreen();
                    break;
                case ScreenState.pz5c:
                    Updatepz5cScreen();
                    break;
                case ScreenState.pz6:
                    Updatepz6Screen();
                    break;
                case ScreenState.end:
                    UpdateendScreen();
                    break;
                case ScreenState.mad:
                    UpdatemadScreen();
                    break;
                case ScreenState.mad2:
                    Updatemad2Screen();
                    break;
                case ScreenState.a:
                    UpdateaScreen();
                    break;
                case ScreenState.start:
                    UpdatestartScreen();
                    break;
                case ScreenState.start2:
                    Updatestart2Screen();
                    break;
                case ScreenState.credits:
                    UpdatecreditsScreen();
                    break;
                case ScreenState.x1:
                    Updatex1Screen();
                    break;
                case ScreenState.x2:
                    Updatex2Screen();
                    break;
                case ScreenState.x3:
                    Updatex3Screen();
                    break;
                    case ScreenState.x4:
                    Updatex4Screen();
                    break;
                case ScreenState.x5:
                    Updatex5Screen();
                    break;
                case ScreenState.x6:
                    Updatex6Screen();
                    break;
                case ScreenState.x7:
                    Updatex7Screen();
                    break;
                case ScreenState.x8:
                    Updatex8Screen();
                    break;
                case ScreenState.x9:
                    Updatex9Screen();
                    break;
                case ScreenState.x10:
                    Updatex10Screen();
                    break;
                case ScreenState.x11:
                    Updatex11Screen();
                    break;
                case ScreenState.x12:
                    Updatex12Screen();
                    break;
                case ScreenState.pzf1:
                    Updatepzf1Screen();
                    break;
                case ScreenState.pzf2:
                    Updatepzf2Screen();
                    break;
                case ScreenState.pzf3:
                    Updatepzf3Screen();
                    break;
                    case ScreenState.pzf4:
                    Updatepzf4Screen();
                    break;
                case ScreenState.pzf5:
                    Updatepzf5Screen();
                    break;
                case ScreenState.pzf6:
                    Updatepzf6Screen();
                    break;
                case ScreenState.pzf7:
                    Updatepzf7Screen();
                    break;
                case ScreenState.pzf8:
                    Updatepzf8Screen();
                    break;
                default:
                    break;
            }
            // base.Update runs the registered components, including the GamerServicesComponent,
            // after the screen logic.
            base.Update(gameTime);
        }

        /// <summary>
        /// Looks up the gamer signed in on the given controller. An empty slot yields null, which
        /// counts as unable to buy; otherwise the profile's AllowPurchaseContent privilege decides.
        /// mad2 uses the result to choose between opening the Marketplace and moving to mad.
        /// </summary>
        public static bool CanPlayerBuyGame(PlayerIndex player)
        {
            SignedInGamer gamer = Gamer.SignedInGamers[player];

            if (gamer == null)
                return false;

            return gamer.Privileges.AllowPurchaseContent;
        }


        
        /// <summary>
        /// First screen after LoadContent. timer is still at its default 0, so the first call
        /// raises it to 1 and moves to start. Screen a therefore lasts one update, and the count of
        /// 1 it leaves carries forward until some screen zeroes it.
        /// </summary>
        private void UpdateaScreen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            // Play restarts the song on every call; here it runs once, because a lasts a single
            // update. intmusic keeps playing through start and start2.
            MediaPlayer.Play(intmusic);
   

            timer = timer + 1;
            // This is an equality test, so it fires only when timer arrives at 0. No screen in
            // this class moves back to a, so this case arises only at startup.
            if (timer == 1)
            {
                {
                    mCurrentScreen = ScreenState.start;
                }

            }
        }

        /// <summary>
        /// Waits for Start on any of the four pads, or A on the keyboard, and adopts the first
        /// matching pad index as mPlayerOne. Unlike other screens it does not shift padState on
        /// each update. Instead it reads the chosen pad once at the switch.
        /// </summary>
        private void UpdatestartScreen()
        {
            {



                // Back is tested on the controller already chosen. At first launch that is
                // PlayerIndex.One; after a return from credits or pzf7 it is the pad chosen
                // earlier.
                GamePadState currentState = GamePad.GetState(mPlayerOne);


                GamePadButtons buttons = currentState.Buttons;
                // Exit ends the game loop after the current update. Not every screen tests Back:
                // a, pz1, pz4, pz5, pz5b, pz5c, end, mad, x1 to x5, pzf1, pzf4, pzf6 and pzf8 do
                // not.
                if (buttons.Back == ButtonState.Pressed) this.Exit();



                // Scans PlayerIndex.One to Four in order and stops at the first match. The
                // keyboard test does not depend on i, so holding A on the keyboard matches at i =
                // 0 and selects PlayerIndex.One. A disconnected pad reports no buttons down and
                // never matches on its own.
                for (int i = 0; i < 4; i++)
                {


                    currentState = GamePad.GetState((PlayerIndex)i);
                    buttons = currentState.Buttons;
                    if (buttons.Start == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.A))
                    {

                        // The cast is in range because i runs from 0 to 3, which covers the four
                        // values One to Four.
                        mPlayerOne = (PlayerIndex)i;

                        mCurrentScreen = ScreenState.start2;
                        // padState is refreshed from the newly chosen pad before leaving. This
                        // screen does not read it per update, so otherwise it would still hold the
                        // state read on screen a for PlayerIndex.One.
                        prevPadState = padState;
                        padState = GamePad.GetState(mPlayerOne);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Back exits; held Start, or keyboard B, moves to start2 with a click. Both tests read the
        /// current level rather than a new press, so a Start already held when this screen appears
        /// acts at once.
        /// </summary>
        private void UpdateControllerDetectScreen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);


            // Each test reads a fresh GamePad.GetState rather than using padState, so these checks
            // see held buttons, not presses.
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

            // Keyboard Code Here
            currentState = GamePad.GetState(mPlayerOne);
            buttons = currentState.Buttons;
            if ((buttons.Start == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                mCurrentScreen = ScreenState.start2;
                click.Play();

            }
        }
        
        /// <summary>
        /// Back exits. Pad A or keyboard B, tested on the held level, moves to pc1 and pauses
        /// intmusic. pc1 also accepts keyboard B on the held level and moves on to pz1, so one long
        /// press of the B key passes through both screens on consecutive updates.
        /// </summary>
        private void Updatestart2Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);


            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

            // Keyboard Code Here
            currentState = GamePad.GetState(mPlayerOne);
            buttons = currentState.Buttons;
            if ((buttons.A == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                mCurrentScreen = ScreenState.pc1;
                click.Play();
                // Pausing here stops intmusic; the next song heard is heart or staticmusic,
                // started by a later screen.
                MediaPlayer.Pause(); 

            }
        }

        private void UpdatemenuScreen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);


            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

            // Keyboard Code Here
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y > 0.8f) || ((GamePad.GetState(mPlayerOne).DPad.Up == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Up)))
            {

            }
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X < -0.8f) || ((GamePad.GetState(mPlayerOne).DPad.Left == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Left)))
            {

            }
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.X > 0.8f) || ((GamePad.GetState(mPlayerOne).DPad.Right == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Right)))
            {

            }
            if ((GamePad.GetState(mPlayerOne).ThumbSticks.Left.Y < -0.8f) || ((GamePad.GetState(mPlayerOne).DPad.Down == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Down)))
            {

            }
            currentState = GamePad.GetState(mPlayerOne);
            buttons = currentState.Buttons;
            if ((buttons.B == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.B))
            {

            }
            currentState = GamePad.GetState(mPlayerOne);
            buttons = currentState.Buttons;
            if ((buttons.A == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.Enter))
            {

            }
        }

        /// <summary>
        /// Pauses the song on every update, so the heart that pz1 started stops once X in pzf1
        /// returns here. A new press of A goes to pzf8 with click and evilbreath, and a new press
        /// of B goes to pz1. If A and B are first pressed on the same update, the B branch runs
        /// second and pz1 wins.
        /// </summary>
        private void Updateps1Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();
            MediaPlayer.Pause();

         
            // padState was read on this update and prevPadState on the last, so this condition
            // holds only on the update where A goes from up to down. Every edge test below works
            // the same way.
            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.pzf8;
                click.Play();
                evilbreath.Play();
                }

                if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
                {
                    mCurrentScreen = ScreenState.pz1;
                    click.Play();
                }

        }

        /// <summary>
        /// Zeroes timer on every update it is shown, so the x1 sequence entered on a new press of A
        /// always counts from 1. B returns to ps1.
        /// </summary>
        private void Updateps2Screen()
        {

            timer = 0;

            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();
   
         
            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.x1;
                click.Play();
            }

            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                mCurrentScreen = ScreenState.ps1;
                click.Play();
            }
        }

        /// <summary>
        /// Pauses the song on every update, which stops the heart that pz2 started when pzf2's B
        /// leads here. A goes to ps4 and B back to pz2.
        /// </summary>
        private void Updateps3Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            MediaPlayer.Pause();
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

        
            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.ps4;
                click.Play();
            }

            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                mCurrentScreen = ScreenState.pz2;
                click.Play();
            }


        }

        /// <summary>
        /// A new press of A enters the x6 to x12 chain, and B returns to ps3. This screen changes
        /// neither the music nor timer.
        /// </summary>
        private void Updateps4Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

       
            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.x6;
                click.Play();
            }

            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                mCurrentScreen = ScreenState.ps3;
                click.Play();
            }
        }

        /// <summary>
        /// Pauses on every update, stopping the heart that pz3 started when pzf3's Y leads here. A
        /// goes to ps5b and B back to pz3.
        /// </summary>
        private void Updateps5Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            MediaPlayer.Pause();
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

        
            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.ps5b;
                click.Play();
            }

            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                mCurrentScreen = ScreenState.pz3;
                click.Play();
            }

        }

        /// <summary>
        /// Steps between ps5 (B) and ps6 (A) on new presses only.
        /// </summary>
        private void Updateps5bScreen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

        
            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.ps6;
                click.Play();
            }

            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                mCurrentScreen = ScreenState.ps5;
                click.Play();
            }

        }
        /// <summary>
        /// A goes to pc3, where held Start or keyboard B then leads to pz6; B returns to ps5b.
        /// </summary>
        private void Updateps6Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

       
            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.pc3;
                click.Play();
            }

            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                mCurrentScreen = ScreenState.ps5b;
                click.Play();
            }

        }

        /// <summary>
        /// Pauses on every update, so the heart that pz6's A starts on its way here stops on this
        /// screen's first update. The same happens to the heart still playing when pzf5's A leads
        /// here. A goes to ps8 and B to pz6.
        /// </summary>
        private void Updateps7Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            MediaPlayer.Pause();
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

       
            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.ps8;
                click.Play();
            }

            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                mCurrentScreen = ScreenState.pz6;
                click.Play();
            }

        }

        /// <summary>
        /// A goes to pc5 and B back to ps7.
        /// </summary>
        private void Updateps8Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

     
            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.pc5;
                click.Play();
            }

            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                mCurrentScreen = ScreenState.ps7;
                click.Play();
            }

        }

        /// <summary>
        /// A goes to ps10; B goes to pz5c, which pauses the music and can return here with A.
        /// </summary>
        private void Updateps9Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

     
            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.ps10;
                click.Play();
            }

            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                mCurrentScreen = ScreenState.pz5c;
                click.Play();
            }


        }
        /// <summary>
        /// A plays madvoice with the click while moving to pc6. As a SoundEffect, madvoice is not
        /// cut off by the MediaPlayer.Pause that pc6 issues when it moves on.
        /// </summary>
        private void Updateps10Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

 
            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.pc6;
                click.Play();
                madvoice.Play();
            }

            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                mCurrentScreen = ScreenState.ps9;
                click.Play();
            }


        }

        /// <summary>
        /// Reached from pz5b after the gunshot. A goes to ps12 and B back to pz5b, whose only exit
        /// is A returning here.
        /// </summary>
        private void Updateps11Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

       
            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.ps12;
                click.Play();
            }

            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                mCurrentScreen = ScreenState.pz5b;
                click.Play();
            }


        }

        /// <summary>
        /// A switches MediaPlayer to staticmusic while moving to pc7; B goes back to ps11.
        /// </summary>
        private void Updateps12Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

 
            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.pc7;
                click.Play();
                MediaPlayer.Play(staticmusic);
            }

            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                mCurrentScreen = ScreenState.ps11;
                click.Play();
            }


        }
        /// <summary>
        /// Only a new press of A leaves, to ps14 with the floorboard sound. This screen has no B
        /// branch.
        /// </summary>
        private void Updateps13Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

  
            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.ps14;
                floorboard.Play();
            }


        }
        /// <summary>
        /// A goes to end with the crash sound, and B goes back to ps13.
        /// </summary>
        private void Updateps14Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

    
            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.end;
                crash.Play();
            }

            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                mCurrentScreen = ScreenState.ps13;
                click.Play();
            }


        }

        /// <summary>
        /// Back exits; held Start or keyboard B moves to pz1. Like the other pc screens, it tests
        /// the held level rather than a new press, so a button already down when the screen appears
        /// acts on its first update.
        /// </summary>
        private void Updatepc1Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

            // Keyboard Code Here
            currentState = GamePad.GetState(mPlayerOne);
            buttons = currentState.Buttons;
            if ((buttons.Start == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                mCurrentScreen = ScreenState.pz1;
                click.Play();

            }
        }
        /// <summary>
        /// Entered only from x5, when the timed x sequence ends. It pauses the heart that x1
        /// started and zeroes timer on every update. Held Start or keyboard B moves it to pz2.
        /// </summary>
        private void Updatepc2Screen()
        {
            MediaPlayer.Pause();
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            timer = 0;
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

            // Keyboard Code Here
            currentState = GamePad.GetState(mPlayerOne);
            buttons = currentState.Buttons;
            if ((buttons.Start == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                mCurrentScreen = ScreenState.pz2;
                click.Play();
            }
        }
        private void Updatepc3Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

            // Keyboard Code Here
            currentState = GamePad.GetState(mPlayerOne);
            buttons = currentState.Buttons;
            if ((buttons.Start == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                mCurrentScreen = ScreenState.pz6;
                click.Play();
            }
        }
        /// <summary>
        /// Reached from x12 and from mad2, and zeroes timer on every update. Guide.IsTrialMode is
        /// read afresh on each update, so once it turns false the same press takes the pz3 branch
        /// instead of mad2.
        /// </summary>
        private void Updatepc4Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            timer = 0;
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

            // Keyboard Code Here
            currentState = GamePad.GetState(mPlayerOne);
            buttons = currentState.Buttons;
            // When Start or keyboard B is pressed, exactly one of this branch and the next can
            // match, depending on trial mode. Trial players go to the purchase prompt (mad2);
            // full-game players go to pz3.
            if ((buttons.Start == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B)) && Guide.IsTrialMode)
            {
                mCurrentScreen = ScreenState.mad2;
                click.Play();
            }
            currentState = GamePad.GetState(mPlayerOne);
            buttons = currentState.Buttons;
            if ((buttons.Start == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.B)) && !Guide.IsTrialMode)
            {
                mCurrentScreen = ScreenState.pz3;
                click.Play();
                cry.Play();
            }
        }
        /// <summary>
        /// Back exits; held Start or keyboard B moves to pz4.
        /// </summary>
        private void Updatepc5Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

         
            currentState = GamePad.GetState(mPlayerOne);
            buttons = currentState.Buttons;
            if ((buttons.Start == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                mCurrentScreen = ScreenState.pz4;
                click.Play();
            }
        }
        /// <summary>
        /// Moves to pz5 on held Start or keyboard B and pauses the current song; pz5 then waits for
        /// the right trigger.
        /// </summary>
        private void Updatepc6Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

            // Keyboard Code Here
            currentState = GamePad.GetState(mPlayerOne);
            buttons = currentState.Buttons;
            if ((buttons.Start == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                mCurrentScreen = ScreenState.pz5;
                click.Play();
                MediaPlayer.Pause();
            }
        }
        /// <summary>
        /// Moves to ps13 on held Start or keyboard B and pauses the staticmusic that ps12 started.
        /// </summary>
        private void Updatepc7Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

            // Keyboard Code Here
            currentState = GamePad.GetState(mPlayerOne);
            buttons = currentState.Buttons;
            if ((buttons.Start == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                mCurrentScreen = ScreenState.ps13;
                click.Play();
                MediaPlayer.Pause();
            }
        }
        /// <summary>
        /// New presses of A, B or Y all go to pzf1, playing no and starting heart; only X goes to
        /// ps1. There is no Back test here. When two of these buttons are first pressed on the same
        /// update, every matching branch plays its sounds, and the last one in code order sets the
        /// screen.
        /// </summary>
        private void Updatepz1Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);

            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.pzf1;
                no.Play();
                // Play starts heart from its beginning even if it is already playing, so two
                // matching branches on one update restart it twice.
                MediaPlayer.Play(heart);
             }
            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                mCurrentScreen = ScreenState.pzf1;
                no.Play();
                MediaPlayer.Play(heart);
            }

            if (padState.IsButtonDown(Buttons.X) && !prevPadState.IsButtonDown(Buttons.X))
            {
                mCurrentScreen = ScreenState.ps1;
                click.Play();
            }
            if (padState.IsButtonDown(Buttons.Y) && !prevPadState.IsButtonDown(Buttons.Y))
            {
                mCurrentScreen = ScreenState.pzf1;
                no.Play();
                MediaPlayer.Play(heart);
            }


        }
        /// <summary>
        /// Zeroes timer on every update, so pzf6, entered on A, B or Y with the cry sound, counts
        /// its 10 updates from 0. X goes to ps1, which pauses the heart still playing from pz1.
        /// </summary>
        private void Updatepzf1Screen()
        {
            timer = 0;
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);

            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.pzf6;
                cry.Play();
            }
            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                mCurrentScreen = ScreenState.pzf6;
                cry.Play();
            }

            if (padState.IsButtonDown(Buttons.X) && !prevPadState.IsButtonDown(Buttons.X))
            {
                mCurrentScreen = ScreenState.ps1;
                click.Play();
            }
            if (padState.IsButtonDown(Buttons.Y) && !prevPadState.IsButtonDown(Buttons.Y))
            {
                mCurrentScreen = ScreenState.pzf6;
                cry.Play();
            }

        }

        /// <summary>
        /// Same layout as pz1 with a different exit button: A, X and Y go to pzf2 with no and
        /// heart, while B goes back to ps3. Back exits.
        /// </summary>
        private void Updatepz2Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();
 
            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.pzf2;
                no.Play();
                MediaPlayer.Play(heart);
             }
            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                mCurrentScreen = ScreenState.ps3;
                click.Play();
            }

            if (padState.IsButtonDown(Buttons.X) && !prevPadState.IsButtonDown(Buttons.X))
            {
                mCurrentScreen = ScreenState.pzf2;
                no.Play();
                MediaPlayer.Play(heart);
            }
            if (padState.IsButtonDown(Buttons.Y) && !prevPadState.IsButtonDown(Buttons.Y))
            {
                mCurrentScreen = ScreenState.pzf2;
                no.Play();
                MediaPlayer.Play(heart);
            }
        }
        /// <summary>
        /// Zeroes timer. A, X or Y then go to pzf6 with cry, and B goes to ps3, whose per-update
        /// pause stops heart.
        /// </summary>
        private void Updatepzf2Screen()
        { 
        timer = 0;
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.pzf6;
                cry.Play();
             }
            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                mCurrentScreen = ScreenState.ps3;
                click.Play();
            }

            if (padState.IsButtonDown(Buttons.X) && !prevPadState.IsButtonDown(Buttons.X))
            {
                mCurrentScreen = ScreenState.pzf6;
                cry.Play();
            }
            if (padState.IsButtonDown(Buttons.Y) && !prevPadState.IsButtonDown(Buttons.Y))
            {
                mCurrentScreen = ScreenState.pzf6;
                cry.Play();
            }
        }
        /// <summary>
        /// A, B and X go to pzf3 with no and heart; only Y leads back to ps5.
        /// </summary>
        private void Updatepz3Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.pzf3;
                no.Play();
                MediaPlayer.Play(heart);
             }
            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                mCurrentScreen = ScreenState.pzf3;
                no.Play();
                MediaPlayer.Play(heart);
          }

            if (padState.IsButtonDown(Buttons.X) && !prevPadState.IsButtonDown(Buttons.X))
            {
                mCurrentScreen = ScreenState.pzf3;
                no.Play();
                MediaPlayer.Play(heart);
            }
            if (padState.IsButtonDown(Buttons.Y) && !prevPadState.IsButtonDown(Buttons.Y))
            {
                mCurrentScreen = ScreenState.ps5;
                click.Play();
            }

        }
        /// <summary>
        /// Zeroes timer. A, B and X go to pzf6 with cry; Y goes to ps5, which pauses the heart
        /// still playing.
        /// </summary>
        private void Updatepzf3Screen()
        {
            timer = 0;
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.pzf6;
                cry.Play();
            }
            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                mCurrentScreen = ScreenState.pzf6;
                cry.Play();
            }

            if (padState.IsButtonDown(Buttons.X) && !prevPadState.IsButtonDown(Buttons.X))
            {
                mCurrentScreen = ScreenState.pzf6;
                cry.Play();
            }
            if (padState.IsButtonDown(Buttons.Y) && !prevPadState.IsButtonDown(Buttons.Y))
            {
                mCurrentScreen = ScreenState.ps5;
                click.Play();
            }
        }

        /// <summary>
        /// A, B and Y go to pzf4 with no and heart. X goes to pz5c and also starts heart, but pz5c
        /// pauses the song on its first update, so heart stops on the next update. There is no Back
        /// test.
        /// </summary>
        private void Updatepz4Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);

            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.pzf4;
                no.Play();
                MediaPlayer.Play(heart);
             }
            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                mCurrentScreen = ScreenState.pzf4;
                no.Play();
                MediaPlayer.Play(heart);
          }

            if (padState.IsButtonDown(Buttons.X) && !prevPadState.IsButtonDown(Buttons.X))
            {
                mCurrentScreen = ScreenState.pz5c;
                click.Play();
                MediaPlayer.Play(heart);
            }
            if (padState.IsButtonDown(Buttons.Y) && !prevPadState.IsButtonDown(Buttons.Y))
            {
                mCurrentScreen = ScreenState.pzf4;
                no.Play();
                MediaPlayer.Play(heart);
            }
        }
        /// <summary>
        /// Zeroes timer. A, B and Y go to pzf6 with cry; X goes to pz5c, which pauses the heart
        /// that pz4 started.
        /// </summary>
        private void Updatepzf4Screen()
        {
            timer = 0;
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);

            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.pzf6;
                cry.Play();
             }
            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                mCurrentScreen = ScreenState.pzf6;
                cry.Play();
            }

            if (padState.IsButtonDown(Buttons.X) && !prevPadState.IsButtonDown(Buttons.X))
            {
                mCurrentScreen = ScreenState.pz5c;
                click.Play();
            }
            if (padState.IsButtonDown(Buttons.Y) && !prevPadState.IsButtonDown(Buttons.Y))
            {
                mCurrentScreen = ScreenState.pzf6;
                cry.Play();
            }
        }

        /// <summary>
        /// Face buttons only play no and never change the screen. The only way on is the right
        /// trigger, or keyboard B, which moves to pz5b with the gunshot. The trigger is tested on
        /// the held level, but pz5b does not read the trigger, so the gunshot plays once each time
        /// pz5 is left.
        /// </summary>
        private void Updatepz5Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);

            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                no.Play();
            }
            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                no.Play();
            }

            if (padState.IsButtonDown(Buttons.X) && !prevPadState.IsButtonDown(Buttons.X))
            {
                no.Play();
            }
            if (padState.IsButtonDown(Buttons.Y) && !prevPadState.IsButtonDown(Buttons.Y))
            {
                no.Play();
            }

            // Trigger values run from 0 to 1, and 0.2 acts as a dead zone: a trigger at 0.15 stays
            // here, while one at 0.25 moves on.
            if ((GamePad.GetState(mPlayerOne).Triggers.Right > 0.2f) || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                mCurrentScreen = ScreenState.pz5b;
                gunshot.Play();
            }

        
        }
        /// <summary>
        /// Only a new press of A leaves, to ps11. There is no Back test.
        /// </summary>
        private void Updatepz5bScreen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);

            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.ps11;
                click.Play();
            }
        }
        /// <summary>
        /// Pauses the song on every update. A goes to ps9 and B back to pz4, which can return here
        /// with X.
        /// </summary>
        private void Updatepz5cScreen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            MediaPlayer.Pause();
            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.ps9;
                click.Play();
            }

            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                mCurrentScreen = ScreenState.pz4;
                click.Play();
            }


        }
        /// <summary>
        /// A goes to ps7 with click and heart, and ps7 pauses heart on its next update. B, X and Y
        /// go to pzf5 with no and heart. In the B branch the sound plays before the screen is set,
        /// which changes nothing, since both happen in the same update.
        /// </summary>
        private void Updatepz6Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.ps7;
                click.Play();
                MediaPlayer.Play(heart);
             }
            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                no.Play();
                mCurrentScreen = ScreenState.pzf5;
                MediaPlayer.Play(heart);
          }

            if (padState.IsButtonDown(Buttons.X) && !prevPadState.IsButtonDown(Buttons.X))
            {
                mCurrentScreen = ScreenState.pzf5;
                no.Play();
                MediaPlayer.Play(heart);
            }
            if (padState.IsButtonDown(Buttons.Y) && !prevPadState.IsButtonDown(Buttons.Y))
            {
                mCurrentScreen = ScreenState.pzf5;
                no.Play();
                MediaPlayer.Play(heart);
            }


        }
        /// <summary>
        /// Zeroes timer. A returns to ps7 with a click; B, X or Y go to pzf6 with cry, so, as with
        /// the other pzf screens, pzf6 counts from 0.
        /// </summary>
        private void Updatepzf5Screen()
        {
            timer = 0;
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.ps7;
                click.Play();
             }
            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                cry.Play();
                mCurrentScreen = ScreenState.pzf6;
          }

            if (padState.IsButtonDown(Buttons.X) && !prevPadState.IsButtonDown(Buttons.X))
            {
                cry.Play();
                mCurrentScreen = ScreenState.pzf6;
            }
            if (padState.IsButtonDown(Buttons.Y) && !prevPadState.IsButtonDown(Buttons.Y))
            {
                cry.Play();
                mCurrentScreen = ScreenState.pzf6;
            }
        }
        /// <summary>
        /// Timed screen with no input: it pauses the song on every update and counts timer up.
        /// Every screen that leads here, pzf1 to pzf5, zeroes timer on each of its updates. The
        /// count therefore runs from 1 to 10, and pzf7 follows after exactly 10 updates.
        /// </summary>
        private void Updatepzf6Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            MediaPlayer.Pause();
            timer = timer + 1;

            // This equality test requires entry below 10. A count arriving at 10 or more would
            // step past 10 without matching.
            if (timer == 10)
            {
                mCurrentScreen = ScreenState.pzf7;
            }
        }

        /// <summary>
        /// Keeps the song paused. A new press of A goes back to start, where mPlayerOne keeps the
        /// earlier choice and no music restarts; Back exits. timer is left at 10.
        /// </summary>
        private void Updatepzf7Screen()
        {

            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            MediaPlayer.Pause();
      

            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.start;
                click.Play();
            }

            if ((GamePad.GetState(mPlayerOne).Buttons.Back == ButtonState.Pressed)) this.Exit();
        }
        /// <summary>
        /// Counts timer up and moves to ps2 on the first update where it exceeds 2. It does not
        /// zero timer first, so its length depends on the count inherited through ps1. Entering at
        /// 0, after ps2 or pzf1, gives 3 updates; entering at 1, on the first pass after screen a,
        /// gives 2; entering at 2 or more gives 1.
        /// </summary>
        private void Updatepzf8Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);

            timer = timer + 1;

            if (timer > 2)
            { mCurrentScreen = ScreenState.ps2; }


        }

        /// <summary>
        /// A new press of A or Start moves to credits with evillaugh. If both are first pressed on
        /// the same update, both branches run and the laugh plays twice.
        /// </summary>
        private void UpdateendScreen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);

            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.credits;
                evillaugh.Play();
            }

            if (padState.IsButtonDown(Buttons.Start) && !prevPadState.IsButtonDown(Buttons.Start))
            {
                mCurrentScreen = ScreenState.credits;
                evillaugh.Play();
            }
        }

        /// <summary>
        /// Reached from mad2 when the profile on mPlayerOne cannot buy. Held Y, or keyboard B,
        /// returns to mad2. There is no Back test, so the way out leads through mad2.
        /// </summary>
        private void UpdatemadScreen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);



            if ((GamePad.GetState(mPlayerOne).Buttons.Y == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                 mCurrentScreen = ScreenState.mad2;
            }

        }

        /// <summary>
        /// Trial-mode screen reached from pc4. Back exits and B returns to pc4. A opens the
        /// Marketplace when CanPlayerBuyGame is true for mPlayerOne, and otherwise moves to mad.
        /// </summary>
        private void Updatemad2Screen()
        {



            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);


            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

            // Keyboard Code Here
            currentState = GamePad.GetState(mPlayerOne);
            buttons = currentState.Buttons;
            if ((buttons.B == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                mCurrentScreen = ScreenState.pc4;
 
            }
            currentState = GamePad.GetState(mPlayerOne);
            buttons = currentState.Buttons;
            // A shows the Marketplace only when CanPlayerBuyGame allows it. A held
            // A opens the guide again on every frame it stays down.
            if ((buttons.A == ButtonState.Pressed && CanPlayerBuyGame(mPlayerOne)) || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                Guide.ShowMarketplace(mPlayerOne);
  
            }
            currentState = GamePad.GetState(mPlayerOne);
            buttons = currentState.Buttons;
            // This test and the one above both call CanPlayerBuyGame, so for a pad press of A
            // exactly one of them matches.
            if ((buttons.A == ButtonState.Pressed && !CanPlayerBuyGame(mPlayerOne)) || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                mCurrentScreen = ScreenState.mad;

            }
        }
        /// <summary>
        /// Reached from end. Back exits; held B or keyboard B goes to start. start waits for pad
        /// Start or keyboard A, so a held B does not carry on past it.
        /// </summary>
        private void UpdatecreditsScreen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);


            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

            // Keyboard Code Here
            currentState = GamePad.GetState(mPlayerOne);
            buttons = currentState.Buttons;
            if ((buttons.B == ButtonState.Pressed) || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                {

                   
                    mCurrentScreen = ScreenState.start;

                }
            }

        }

        /// <summary>
        /// x1 to x5 form one timed sequence with a shared count, and nothing resets timer between
        /// them. ps2 hands over timer at 0, so the heart song and the cry start once, at count 1,
        /// and x1 lasts 101 frames.
        /// </summary>
        private void Updatex1Screen()
        {
            // x1 ignores input, but shifting padState here keeps prevPadState one update old for
            // the next screen that tests new presses.
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);


            timer = timer + 1;
            if (timer == 1)
            { MediaPlayer.Play(heart); cry.Play(); }
            // x1 leaves on the first update with timer above 100 and hands x2 a count of 101.
            if (timer > 100)
            { mCurrentScreen = ScreenState.x2; }
        }


        /// <summary>
        /// Continues the shared count from 101 and moves to x3 when it reaches 240, after 139
        /// updates. Because the test is equality, it depends on arriving with a count below 240.
        /// </summary>
        private void Updatex2Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);



            timer = timer + 1;
            if (timer == 240)
            { mCurrentScreen = ScreenState.x3; }
        }

        /// <summary>
        /// Runs from 241 to 360, 120 updates, then moves to x4.
        /// </summary>
        private void Updatex3Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);

   

            timer = timer + 1;
            if (timer == 360)
            { mCurrentScreen = ScreenState.x4; }
        }

        /// <summary>
        /// Runs from 361 to 480, 120 updates, then moves to x5.
        /// </summary>
        private void Updatex4Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
       

            timer = timer + 1;
            if (timer == 480)
            { mCurrentScreen = ScreenState.x5; }
        }

        /// <summary>
        /// Runs until the count exceeds 600, from 481 to 601, 121 updates, then moves to pc2, which
        /// zeroes timer. The whole x1 to x5 sequence lasts 601 updates, about ten seconds at XNA's
        /// default fixed step of 60 updates a second.
        /// </summary>
        private void Updatex5Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
          

            timer = timer + 1;
            if (timer > 600)
            { mCurrentScreen = ScreenState.pc2; }
        }


        /// <summary>
        /// Entered from ps4 on A. A goes on to x7 and B back to ps4.
        /// </summary>
        private void Updatex6Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

     
            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.x7;
                click.Play();
            }

            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                mCurrentScreen = ScreenState.ps4;
                click.Play();
            }

        }

        /// <summary>
        /// A goes to x8 and B back to x6.
        /// </summary>
        private void Updatex7Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

         
            if (padState.IsButtonDown(Buttons.A) && !prevPadState.IsButtonDown(Buttons.A))
            {
                mCurrentScreen = ScreenState.x8;
                click.Play();
            }

            if (padState.IsButtonDown(Buttons.B) && !prevPadState.IsButtonDown(Buttons.B))
            {
                mCurrentScreen = ScreenState.x6;
                click.Play();
            }

        }
        /// <summary>
        /// Only a new press of Start leaves, to x9 with the floorboard sound.
        /// </summary>
        private void Updatex8Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

            if (padState.IsButtonDown(Buttons.Start) && !prevPadState.IsButtonDown(Buttons.Start))
            {
                mCurrentScreen = ScreenState.x9;
                floorboard.Play();
            }
        }



        /// <summary>
        /// A held right trigger past 0.2, or keyboard B, moves to x10 with no sound. x10 does not
        /// test the trigger, so holding it does not skip further ahead.
        /// </summary>
        private void Updatex9Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

            if ((GamePad.GetState(mPlayerOne).Triggers.Right > 0.2f) || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                mCurrentScreen = ScreenState.x10;
            }

         
        }
        /// <summary>
        /// Counts timer and leaves for x11 once the count exceeds 30. It does not zero timer
        /// itself, but every route into x9 starts at pc2, which zeroes it, and passes through
        /// screens that do not count. x10 therefore runs 31 updates, from 1 to 31.
        /// </summary>
        private void Updatex10Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

            timer = timer + 1;
            if (timer > 30)
            {
                mCurrentScreen = ScreenState.x11;
            }
        }



        /// <summary>
        /// Zeroes timer on every update while waiting, so x12's count always starts at 0. A held
        /// left trigger past 0.2, or keyboard B, moves on.
        /// </summary>
        private void Updatex11Screen()
        {

            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            timer = 0;
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();
            
            if ((GamePad.GetState(mPlayerOne).Triggers.Left > 0.2f) || Keyboard.GetState().IsKeyDown(Keys.B))
            {
                mCurrentScreen = ScreenState.x12;
            }


        }
        /// <summary>
        /// Counts from 1 to 31, then moves to pc4 with evillaugh; pc4 zeroes timer again.
        /// </summary>
        private void Updatex12Screen()
        {
            prevPadState = padState;
            padState = GamePad.GetState(mPlayerOne);
            GamePadState currentState = GamePad.GetState(mPlayerOne);
            GamePadButtons buttons = currentState.Buttons;
            if (buttons.Back == ButtonState.Pressed) this.Exit();

          
            timer = timer + 1;
            if (timer > 30)
            {
                mCurrentScreen = ScreenState.pc4;
                evillaugh.Play();
            }
        }
 

        /// <summary>
        /// Clears to CornflowerBlue, then draws exactly one screen image. The clear colour shows
        /// only where that image does not cover the back buffer. Update runs before Draw, so the
        /// image shown is that of the screen set during the latest update.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {
            GraphicsDevice.Clear(Color.CornflowerBlue);

            // Begin uses default settings. Each Draw*Screen method only queues one sprite, and
            // nothing reaches the back buffer until End below.
            spriteBatch.Begin();

            switch (mCurrentScreen)
            {
                case ScreenState.ControllerDetect:
                    DrawControllerDetectScreen();
                    break;
                case ScreenState.ps1:
                    Drawps1Screen();
                    break;
                case ScreenState.ps2:
                    Drawps2Screen();
                    break;
                case ScreenState.ps3:
                    Drawps3Screen();
                    break;
                case ScreenState.ps4:
                    Drawps4Screen();
                    break;
                case ScreenState.ps5:
                    Drawps5Screen();
                    break;
                case ScreenState.ps5b:
                    Drawps5bScreen();
                    break;
                case ScreenState.ps6:
                    Drawps6Screen();
                    break;
                case ScreenState.ps7:
                    Drawps7Screen();
                    break;
                case ScreenState.ps8:
                    Drawps8Screen();
                    break;
                case ScreenState.ps9:
                    Drawps9Screen();
                    break;
                case ScreenState.ps10:
                    Drawps10Screen();
                    break;
                case ScreenState.ps11:
                    Drawps11Screen();
                    break;
                case ScreenState.ps12:
                    Drawps12Screen();
                    break;
                case ScreenState.ps13:
                    Drawps13Screen();
                    break;
                case ScreenState.ps14:
                    Drawps14Screen();
                    break;
                case ScreenState.pc1:
                    Drawpc1Screen();
                    break;
                case ScreenState.pc2:
                    Drawpc2Screen();
                    break;
                case ScreenState.pc3:
                    Drawpc3Screen();
                    break;
                case ScreenState.pc4:
                    Drawpc4Screen();
                    break;
                case ScreenState.pc5:
                    Drawpc5Screen();
                    break;
                case ScreenState.pc6:
                    Drawpc6Screen();
                    break;
                    case ScreenState.pc7:
                    Drawpc7Screen();
                    break;
                case ScreenState.pz1:
                    Drawpz1Screen();
                    break;
                case ScreenState.pz2:
                    Drawpz2Screen();
                    break;
                case ScreenState.pz3:
                    Drawpz3Screen();
                    break;
                case ScreenState.pz4:
                    Drawpz4Screen();
                    break;
                case ScreenState.pz5:
                    Drawpz5Screen();
                    break;
                case ScreenState.pz5b:
                    Drawpz5bScreen();
                    break;
                case ScreenState.pz5c:
                    Drawpz5cScreen();
                    break;
                case ScreenState.pz6:
                    Drawpz6Screen();
                    break;
                case ScreenState.end:
                    DrawendScreen();
                    break;
                case ScreenState.mad:
                    DrawmadScreen();
                    break;
                case ScreenState.mad2:
                    Drawmad2Screen();
                    break;
                case ScreenState.a:
                    DrawaScreen();
                    break;
                case ScreenState.start:
                    DrawstartScreen();
                    break;
                case ScreenState.start2:
                    Drawstart2Screen();
                    break;
                case ScreenState.credits:
                    DrawcreditsScreen();
                    break;
                case ScreenState.x1:
                    Drawx1Screen();
                    break;
                case ScreenState.x2:
                    Drawx2Screen();
                    break;
                case ScreenState.x3:
                    Drawx3Screen();
                    break;
                case ScreenState.x4:
                    Drawx4Screen();
                    break;
                case ScreenState.x5:
                    Drawx5Screen();
                    break;

                case ScreenState.x6:
                    Drawx6Screen();
                    break;
                case ScreenState.x7:
                    Drawx7Screen();
                    break;
                case ScreenState.x8:
                    Drawx8Screen();
                    break;
                case ScreenState.x9:
                    Drawx9Screen();
                    break;
                case ScreenState.x10:
                    Drawx10Screen();
                    break;
                case ScreenState.x11:
                    Drawx11Screen();
                    break;
                case ScreenState.x12:
                    Drawx12Screen();
                    break;
                case ScreenState.pzf1:
                    Drawpzf1Screen();
                    break;
                case ScreenState.pzf2:
                    Drawpzf2Screen();
                    break;
                case ScreenState.pzf3:
                    Drawpzf3Screen();
                    break;
                case ScreenState.pzf4:
                    Drawpzf4Screen();
                    break;
                case ScreenState.pzf5:
                    Drawpzf5Screen();
                    break;
                case ScreenState.pzf6:
                    Drawpzf6Screen();
                    break;
                case ScreenState.pzf7:
                    Drawpzf7Screen();
                    break;
                case ScreenState.pzf8:
                    Drawpzf8Screen();
                    break;
                default:
                    break;
            }

            // End flushes the queued sprite, and it must pair with the Begin above even when the
            // switch draws nothing.
            spriteBatch.End();

            base.Draw(gameTime);
        }
        private void DrawControllerDetectScreen()
        {
            // Vector2.Zero places the texture's top-left corner at the window's top-left, and
            // Color.White leaves its colours untinted; every screen draw below follows this
            // pattern.
            spriteBatch.Draw(mControllerDetectScreenBackground, Vector2.Zero, Color.White);

        }

        private void Drawps1Screen()
        {
            spriteBatch.Draw(mps1ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawps2Screen()
        {
            spriteBatch.Draw(mps2ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawps3Screen()
        {
            spriteBatch.Draw(mps3ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawps4Screen()
        {
            spriteBatch.Draw(mps4ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawps5Screen()
        {
            spriteBatch.Draw(mps5ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawps5bScreen()
        {
            spriteBatch.Draw(mps5bScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawps6Screen()
        {
            spriteBatch.Draw(mps6ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawps7Screen()
        {
            spriteBatch.Draw(mps7ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawps8Screen()
        {
            spriteBatch.Draw(mps8ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawps9Screen()
        {
            spriteBatch.Draw(mps9ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawps10Screen()
        {
            spriteBatch.Draw(mps10ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawps11Screen()
        {
            spriteBatch.Draw(mps11ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawps12Screen()
        {
            spriteBatch.Draw(mps12ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawps13Screen()
        {
            spriteBatch.Draw(mps13ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawps14Screen()
        {
            spriteBatch.Draw(mps14ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawpc1Screen()
        {
            spriteBatch.Draw(mpc1ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawpc2Screen()
        {
            spriteBatch.Draw(mpc2ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawpc3Screen()
        {
            spriteBatch.Draw(mpc3ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawpc4Screen()
        {
            spriteBatch.Draw(mpc4ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawpc5Screen()
        {
            spriteBatch.Draw(mpc5ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawpc6Screen()
        {
            spriteBatch.Draw(mpc6ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawpc7Screen()
        {
            spriteBatch.Draw(mpc7ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawpz1Screen()
        {
            spriteBatch.Draw(mpz1ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawpz2Screen()
        {
            spriteBatch.Draw(mpz2ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawpz3Screen()
        {
            spriteBatch.Draw(mpz3ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawpz4Screen()
        {
            spriteBatch.Draw(mpz4ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawpz5Screen()
        {
            spriteBatch.Draw(mpz5ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawpz5bScreen()
        {
            spriteBatch.Draw(mpz5bScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawpz5cScreen()
        {
            spriteBatch.Draw(mpz5cScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawpz6Screen()
        {
            spriteBatch.Draw(mpz6ScreenBackground, Vector2.Zero, Color.White);

        }
        private void DrawendScreen()
        {
            spriteBatch.Draw(mendScreenBackground, Vector2.Zero, Color.White);

        }
        private void DrawmadScreen()
        {
            spriteBatch.Draw(mmadScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawmad2Screen()
        {
            spriteBatch.Draw(mmad2ScreenBackground, Vector2.Zero, Color.White);

        }
        /// <summary>
        /// maScreenBackground holds the "end" asset, so the single update of screen a shows the
        /// same picture as end.
        /// </summary>
        private void DrawaScreen()
        {
            spriteBatch.Draw(maScreenBackground, Vector2.Zero, Color.White);

        }
        private void DrawstartScreen()
        {
            spriteBatch.Draw(mstartScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawstart2Screen()
        {
            spriteBatch.Draw(mstart2ScreenBackground, Vector2.Zero, Color.White);
        }
        private void DrawcreditsScreen()
        {
            spriteBatch.Draw(mcreditsScreenBackground, Vector2.Zero, Color.White);

        }
        /// <summary>
        /// x1 to x5 show one after another on the shared timer, without input, for about ten
        /// seconds in total.
        /// </summary>
        private void Drawx1Screen()
        {
            spriteBatch.Draw(mx1ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawx2Screen()
        {
            spriteBatch.Draw(mx2ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawx3Screen()
        {
            spriteBatch.Draw(mx3ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawx4Screen()
        {
            spriteBatch.Draw(mx4ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawx5Screen()
        {
            spriteBatch.Draw(mx5ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawx6Screen()
        {
            spriteBatch.Draw(mx6ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawx7Screen()
        {
            spriteBatch.Draw(mx7ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawx8Screen()
        {
            spriteBatch.Draw(mx8ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawx9Screen()
        {
            spriteBatch.Draw(mx9ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawx10Screen()
        {
            spriteBatch.Draw(mx10ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawx11Screen()
        {
            spriteBatch.Draw(mx11ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawx12Screen()
        {
            spriteBatch.Draw(mx12ScreenBackground, Vector2.Zero, Color.White);
        }

        private void Drawpzf1Screen()
        {
            spriteBatch.Draw(mpzf1ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawpzf2Screen()
        {
            spriteBatch.Draw(mpzf2ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawpzf3Screen()
        {
            spriteBatch.Draw(mpzf3ScreenBackground, Vector2.Zero, Color.White);
        }
        private void Drawpzf4Screen()
        {
            spriteBatch.Draw(mpzf4ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawpzf5Screen()
        {
            spriteBatch.Draw(mpzf5ScreenBackground, Vector2.Zero, Color.White);
        }
        /// <summary>
        /// Shown for the 10 counted updates of pzf6 before pzf7 replaces it.
        /// </summary>
        private void Drawpzf6Screen()
        {
            spriteBatch.Draw(mpzf6ScreenBackground, Vector2.Zero, Color.White);

        }
        private void Drawpzf7Screen()
        {
            spriteBatch.Draw(mpzf7ScreenBackground, Vector2.Zero, Color.White);
        }
        /// <summary>
        /// Shown for one to three updates, depending on the count pzf8 inherits.
        /// </summary>
        private void Drawpzf8Screen()
        {
            spriteBatch.Draw(mpzf8ScreenBackground, Vector2.Zero, Color.White);
        }

    }
}
