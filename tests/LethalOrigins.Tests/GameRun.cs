using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using LethalOrigins;
using LethalOrigins.Stubs;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Storage;
using Xunit;

namespace LethalOrigins.Tests
{
    /// <summary>
    /// Runs the real game with the controller stand-in, as the launcher does. MonoGame runs one
    /// game at a time and a disposed one leaves SDL unusable, so no game is disposed, nor left to
    /// the finalizer. Game1 keeps its state in statics: each run starts from the values they had
    /// when the tests began.
    /// </summary>
    static class GameRun
    {
        static readonly Dictionary<FieldInfo, object> start = new Dictionary<FieldInfo, object>();
        static readonly List<Game1> games = new List<Game1>();
        static Game1 idle;

        [ModuleInitializer]
        internal static void TakeStartValues()
        {
            foreach (FieldInfo field in typeof(Game1).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                if (!field.IsLiteral && !field.IsInitOnly)
                    start[field] = Copy(field.GetValue(null));
        }

        static object Copy(object value)
        {
            return value is Array array ? array.Clone() : value;
        }

        /// <summary>
        /// Puts Game1's statics back to their start values, in the trial version, with a new empty
        /// save folder, and returns that folder.
        /// </summary>
        public static string Reset()
        {
            foreach (var field in start)
                field.Key.SetValue(null, Copy(field.Value));
            Guide.SimulateTrialMode = true;
            StorageDevice.SaveRoot = Directory.CreateTempSubdirectory("lethalorigins-").FullName;
            return Path.Combine(StorageDevice.SaveRoot, "LethalOrigins", "GameData.sav");
        }

        /// <summary>
        /// Once the menu has loaded (state 0), or the main menu shows (state 2), loads the level
        /// (or challenge) as the ship choice does, with ship 1; returns true once it plays.
        /// </summary>
        public static bool StartLevel(int level, int fromState = 0)
        {
            if (Game1.gamestate == fromState && Game1.etat_loading == 0)
            {
                Game1.level = level;
                Game1.ship = 1;
                Game1.speedship = 7;
                Game1.gamestate = 42;
            }
            return Game1.gamestate == 10;
        }

        /// <summary>A game that has run one frame, for parts that only need their owner and its device.</summary>
        public static Game1 Idle
        {
            get
            {
                if (idle == null)
                {
                    idle = new Game1();
                    idle.RunOneFrame();
                }
                return idle;
            }
        }

        /// <summary>
        /// Runs a new game with the script until something in eachFrame calls Exit, or the script
        /// does; fails past maxFrames.
        /// </summary>
        public static void Play(string script, Action<VirtualController> eachFrame, int maxFrames = 3000)
        {
            var game = new Game1();
            games.Add(game);
            var pad = new VirtualController(game, script);
            bool timedOut = false;
            pad.EachFrame = c =>
            {
                eachFrame?.Invoke(c);
                // Software rendering is slow: draw one frame in four, one in thirty in play, and
                // every loading step, where Draw moves the game on.
                if (c.Frame % (Game1.gamestate == 10 ? 30 : 4) != 0 && Game1.gamestate != 40 && Game1.gamestate != 41 && Game1.gamestate != 42)
                    game.SuppressDraw();
                if (c.Frame >= maxFrames)
                {
                    timedOut = true;
                    game.Exit();
                }
            };
            game.Components.Add(pad);
            game.Run();
            Assert.False(timedOut, "the game did not reach the end of its script in " + maxFrames + " frames (gamestate " + Game1.gamestate + ")");
        }
    }
}
