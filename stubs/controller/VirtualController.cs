// Stand-in for the Xbox 360 controller (and the few keys the game reads), which these machines
// lack. It attaches an SDL2 virtual game controller inside the game's process, which MonoGame
// reports as GamePad One, and pushes key events into SDL's queue, which MonoGame's Keyboard
// reads. A plain-text script of timed presses drives it:
//
//   # FRAME CONTROL [VALUE]; FRAME counts updates from the start, or +N after the line before.
//   # CONTROL: a button (A B X Y Back Guide Start LeftStick RightStick LB RB Up Down Left Right),
//   # an axis (LX LY RX RY LT RT, VALUE -1..1, LY 1 is up), key:NAME (a Keys name) or exit.
//   # A button or key without VALUE is tapped: held for four updates.
//   120 Start
//   +60 LY -1
//   +10 LY 0
//   +60 key:Enter
//   +600 exit
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace LethalOrigins.Stubs
{
    public class VirtualController : GameComponent
    {
        const string Sdl = "libSDL2-2.0.so.0";
        [DllImport(Sdl)] static extern int SDL_JoystickAttachVirtual(int type, int naxes, int nbuttons, int nhats);
        [DllImport(Sdl)] static extern IntPtr SDL_JoystickOpen(int deviceIndex);
        [DllImport(Sdl)] static extern int SDL_JoystickSetVirtualButton(IntPtr joystick, int button, byte value);
        [DllImport(Sdl)] static extern int SDL_JoystickSetVirtualAxis(IntPtr joystick, int axis, short value);
        [DllImport(Sdl)] static extern int SDL_PushEvent(byte[] sdlEvent);

        static readonly string[] Buttons = { "A", "B", "X", "Y", "Back", "Guide", "Start", "LeftStick", "RightStick", "LB", "RB", "Up", "Down", "Left", "Right" };
        static readonly string[] Axes = { "LX", "LY", "RX", "RY", "LT", "RT" };
        const int TapLength = 4;

        // SDL keeps one virtual device per process; every game made in it shares this one.
        static IntPtr joystick;

        readonly List<(int frame, string control, float? value)> script = new List<(int, string, float?)>();
        readonly List<(int frame, string control)> releases = new List<(int, string)>();

        /// <summary>Updates played so far.</summary>
        public int Frame { get; private set; }

        /// <summary>Called on each update after the script's presses, for a test's own checks and presses.</summary>
        public Action<VirtualController> EachFrame;

        public VirtualController(Game game, string scriptText) : base(game)
        {
            if (joystick == IntPtr.Zero)
            {
                int index = SDL_JoystickAttachVirtual(1, Axes.Length, Buttons.Length, 0);
                joystick = SDL_JoystickOpen(index);
                if (joystick == IntPtr.Zero)
                    throw new InvalidOperationException("SDL could not attach the virtual controller.");
            }
            foreach (string control in Buttons)
                Set(control, 0);
            foreach (string control in Axes)
                Set(control, 0);

            int last = 0;
            foreach (string raw in scriptText.Split('\n'))
            {
                string line = raw.Split('#')[0].Trim();
                if (line.Length == 0)
                    continue;
                string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                int at = int.Parse(words[0].TrimStart('+'), CultureInfo.InvariantCulture);
                last = words[0].StartsWith("+") ? last + at : at;
                float? value = words.Length > 2 ? float.Parse(words[2], CultureInfo.InvariantCulture) : (float?)null;
                script.Add((last, words[1], value));
            }
        }

        public override void Update(GameTime gameTime)
        {
            foreach (var release in releases.FindAll(r => r.frame == Frame))
                Set(release.control, 0);
            releases.RemoveAll(r => r.frame <= Frame);
            foreach (var step in script.FindAll(s => s.frame == Frame))
            {
                if (step.control == "exit")
                    Game.Exit();
                else if (step.value.HasValue)
                    Set(step.control, step.value.Value);
                else
                    Tap(step.control);
            }
            EachFrame?.Invoke(this);
            Frame++;
            base.Update(gameTime);
        }

        /// <summary>Presses a button or key for four updates.</summary>
        public void Tap(string control)
        {
            Set(control, 1);
            releases.Add((Frame + TapLength, control));
        }

        /// <summary>Holds a button or key (1) or lets it go (0), or sets an axis to -1..1.</summary>
        public void Set(string control, float value)
        {
            if (control.StartsWith("key:"))
            {
                PushKey((Keys)Enum.Parse(typeof(Keys), control.Substring(4)), value != 0);
                return;
            }
            int button = Array.IndexOf(Buttons, control);
            if (button >= 0)
            {
                SDL_JoystickSetVirtualButton(joystick, button, (byte)(value != 0 ? 1 : 0));
                return;
            }
            int axis = Array.IndexOf(Axes, control);
            if (axis < 0)
                throw new ArgumentException("No such control: " + control);
            if (axis == 1 || axis == 3)
                value = -value;
            if (axis >= 4)
                value = value * 2 - 1;
            SDL_JoystickSetVirtualAxis(joystick, axis, (short)Math.Round(MathHelper.Clamp(value, -1, 1) * (value < 0 ? 32768 : 32767)));
        }

        static void PushKey(Keys key, bool down)
        {
            int code;
            switch (key)
            {
                case Keys.Enter: code = 13; break;
                case Keys.Escape: code = 27; break;
                case Keys.Right: code = 0x4000004F; break;
                case Keys.Left: code = 0x40000050; break;
                case Keys.Down: code = 0x40000051; break;
                case Keys.Up: code = 0x40000052; break;
                default:
                    if (key < Keys.A || key > Keys.Z)
                        throw new ArgumentException("No SDL keycode for " + key);
                    code = 'a' + (key - Keys.A);
                    break;
            }
            var sdlEvent = new byte[56];
            BitConverter.GetBytes(down ? 0x300 : 0x301).CopyTo(sdlEvent, 0);
            sdlEvent[12] = (byte)(down ? 1 : 0);
            BitConverter.GetBytes(code).CopyTo(sdlEvent, 20);
            SDL_PushEvent(sdlEvent);
        }
    }
}
