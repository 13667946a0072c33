// Stand-in for an Xbox 360 controller, which these machines lack: an SDL2 virtual joystick of the
// game-controller type. MonoGame takes each one attached as the next PlayerIndex when it next pumps
// SDL's events. Create and use it only on the thread that runs the game.
using System;
using System.Runtime.InteropServices;

namespace Stubs
{
    public class VirtualController
    {
        public enum Button { A = 0, B = 1, X = 2, Y = 3, Back = 4, Start = 6 }
        public enum Trigger { Left = 4, Right = 5 }

        const string Sdl = "libSDL2-2.0.so.0";
        [DllImport(Sdl)] static extern int SDL_JoystickAttachVirtual(int type, int axes, int buttons, int hats);
        [DllImport(Sdl)] static extern IntPtr SDL_JoystickOpen(int deviceIndex);
        [DllImport(Sdl)] static extern int SDL_JoystickSetVirtualButton(IntPtr joystick, int button, byte value);
        [DllImport(Sdl)] static extern int SDL_JoystickSetVirtualAxis(IntPtr joystick, int axis, short value);

        readonly IntPtr joystick;

        public VirtualController()
        {
            joystick = SDL_JoystickOpen(SDL_JoystickAttachVirtual(1, 6, 15, 0));
            if (joystick == IntPtr.Zero)
                throw new InvalidOperationException("SDL could not attach a virtual controller");
            Set(Trigger.Left, false);
            Set(Trigger.Right, false);
        }

        public void Set(Button button, bool down)
        {
            SDL_JoystickSetVirtualButton(joystick, (int)button, (byte)(down ? 1 : 0));
        }

        // SDL reads a trigger axis over its whole range: released is its lowest value, pulled its highest.
        public void Set(Trigger trigger, bool pulled)
        {
            SDL_JoystickSetVirtualAxis(joystick, (int)trigger, pulled ? short.MaxValue : short.MinValue);
        }
    }
}
