/*
 * Drives the title and menu screens from launch with timed pad and key scripts, and checks the
 * statics Game1 exposes: the logo skip, save creation and loading, menu moves and language, the
 * awards and challenge overlays, quitting and ship choice. Each test resets statics and the save
 * folder first. Callbacks mostly record changes through Changes and call Exit once the wanted
 * state shows, so a wrong path runs into maxFrames and fails.
 */
using System.Collections.Generic;
using System.IO;
using LethalOrigins;
using Microsoft.Xna.Framework.GamerServices;
using Xunit;

namespace LethalOrigins.Tests
{
    /// <summary>Title, profile and save, main menu, awards, challenges, quit, ship choice.</summary>
    public class MenuTests
    {
        /// <summary>Skips the logo, then Start on "press start": the main menu by frame 70.</summary>
        const string ToMenu = "5 Start\n+60 Start\n";

        /// <summary>
        /// Appends value only when it differs from the last one recorded, so 0,0,1,1,0 over five
        /// frames records 0,1,0; the same list is returned.
        /// </summary>
        static List<T> Changes<T>(List<T> seen, T value)
        {
            if (seen.Count == 0 || !EqualityComparer<T>.Default.Equals(seen[^1], value))
                seen.Add(value);
            return seen;
        }

        [Theory]
        [InlineData("Start")]
        [InlineData("key:Escape")]
        public void StartOrEscapeSkipsTheLogo(string control)
        {
            GameRun.Reset();
            int pressStartAt = 0;
            GameRun.Play("20 " + control, c =>
            {
                if (Game1.gamestate == 1)
                {
                    pressStartAt = c.Frame;
                    c.Game.Exit();
                }
            }, 200);

            // The tap lands on frame 20, so "press start" must show within the four updates the
            // press is held.
            Assert.InRange(pressStartAt, 21, 24);
            Assert.Equal(1, Game1.unefois);
        }

        [Fact]
        public void StartWithTheProfileCreatesTheSaveOrLoadsIt()
        {
            // Reset's path points into a new empty folder, so this run finds no save and the
            // checks read the file it writes, with a zero high score and the trophy1 value a new
            // save starts with.
            string save = GameRun.Reset();
            GameRun.Play(ToMenu, c => { if (Game1.gamestate == 2) c.Game.Exit(); }, 200);

            Assert.Equal(1, Game1.testhdd);
            Assert.Equal(0, Game1.guest);
            string text = File.ReadAllText(save);
            Assert.Contains("<highscore>0</highscore>", text);
            Assert.Contains("<trophy1>abcdefghijklm</trophy1>", text);

            save = GameRun.Reset();
            Directory.CreateDirectory(Path.GetDirectoryName(save));
            // This run finds a save already written, and its high score and trophy1 must be read
            // into the statics.
            File.WriteAllText(save, "<gamesavedata><highscore>4242</highscore><trophy1>a01e2dd557dc96ea</trophy1></gamesavedata>");
            GameRun.Play(ToMenu, c => { if (Game1.gamestate == 2) c.Game.Exit(); }, 200);

            Assert.Equal(4242, Game1.highscore);
            Assert.Equal("a01e2dd557dc96ea", Game1.savedata.trophy1);
        }

        [Fact]
        public void MainMenuMovesSwitchesLanguageAndReloadsOnBackWhenSavingIsOff()
        {
            GameRun.Reset();
            var entries = new List<int>();
            var texts = new List<string>();
            var states = new List<int>();
            GameRun.Play(ToMenu + "+30 Down\n+30 Down\n+30 Up\n+30 Up\n+30 Up\n+30 Y\n+60 Y\n+60 Back\n+60 Back\n", c =>
            {
                Changes(entries, Game1.posimenu);
                Changes(texts, Game1.menu1);
                Changes(states, Game1.gamestate);
                // Script frames: the menu by 65, moves from 95 to 215, Y at 245 and 305, Back at
                // 365 and 425; frame 400 turns guest on only between the two Backs.
                if (c.Frame == 400)
                    Game1.guest = 1;
                if (c.Frame > 400 && Game1.gamestate == 1)
                    c.Game.Exit();
            }, 600);

            // The third Up at entry 0 adds no change, so the menu stops at the top.
            Assert.Equal(new[] { 0, 1, 2, 1, 0 }, entries);
            Assert.Equal(new[] { "start the fight", "commencer le combat", "start the fight" }, texts);
            // The first Back comes while saving is on and does nothing; the second reloads the menu,
            // which skips the logo it has shown once.
            Assert.Equal(new[] { 40, 0, 1, 2, 40, 1 }, states);
        }

        [Fact]
        public void AwardsOpenOnTheThirdEntryAndCloseOnB()
        {
            GameRun.Reset();
            var overlay = new List<int>();
            GameRun.Play(ToMenu + "+30 Down\n+30 Down\n+30 A\n+120 B\n+120 exit", c => Changes(overlay, Game1.affiche_trophy));

            // affiche_trophy climbs through 1 and 2 to 3 as the awards open, and B takes it
            // straight back to 0.
            Assert.Equal(new[] { 0, 1, 2, 3, 0 }, overlay);
        }

        [Fact]
        public void ChallengesPickWithinTheFifteenAndStartOnlyWhenUnlocked()
        {
            GameRun.Reset();
            var slots = new List<int>();
            var overlay = new List<int>();
            // Frames: the overlay opens at 125, B at 225, A at 305, Left at 365; Right is held
            // from 385 to 585, long enough to step from 0 to 14, then Enter 605, A 635, Left 665,
            // A 695, Enter 725.
            GameRun.Play(ToMenu + "+30 Down\n+30 A\n+100 B\n+80 A\n+60 Left\n+20 key:Right 1\n+200 key:Right 0\n"
                + "+20 key:Enter\n+30 A\n+30 key:Left\n+30 A\n+30 key:Enter\n", c =>
            {
                Changes(slots, Game1.posi_challenge);
                Changes(overlay, Game1.affiche_challenge);
                // Written at frame 100, before the overlay opens, this unlocks slot 13; level 33
                // is 20 plus the slot, as slot 0 gives level 20 below.
                if (c.Frame == 100)
                    Game1.savedata.challenge14 = "118a025ff6390";
                if (Game1.gamestate == 42)
                    c.Game.Exit();
            }, 800);

            // B closes the overlay; Left at slot 0 and Right past 14 go nowhere; slot 14 is locked,
            // and pad A starts nothing in the trial; Enter starts the unlocked slot 13.
            Assert.Equal(new[] { 0, 1, 2, 3, 0, 1, 2, 0 }, overlay);
            Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 13 }, slots);
            Assert.Equal(33, Game1.level);

            GameRun.Reset();
            // In the full version pad A starts a challenge, so the A at frame 405 on slot 0 ends
            // the run with level 20; Escape at 225 closes the overlay as B did.
            Guide.SimulateTrialMode = false;
            overlay.Clear();
            GameRun.Play(ToMenu + "+30 Down\n+30 A\n+100 key:Escape\n+80 A\n+100 A\n", c =>
            {
                Changes(overlay, Game1.affiche_challenge);
                if (Game1.gamestate == 42)
                    c.Game.Exit();
            }, 600);

            Assert.Equal(new[] { 0, 1, 2, 3, 0, 1, 2, 0 }, overlay);
            Assert.Equal(20, Game1.level);
        }

        [Fact]
        public void QuitEndsTheGame()
        {
            GameRun.Reset();
            // No callback: the run passes only if the A on the fourth entry makes the game exit by
            // itself before frame 400.
            GameRun.Play(ToMenu + "+30 Down\n+30 Down\n+30 Down\n+30 A\n", null, 400);

            Assert.Equal(1, Game1.quitter);
        }

        [Fact]
        public void ShipChoicePicksAShipAndAnOpenLevel()
        {
            GameRun.Reset();
            var states = new List<int>();
            var panel = new List<int>();
            GameRun.Play(ToMenu + "+30 A\n+60 B\n+80 Start\n+30 A\n+60 Down\n+30 A\n+60 Right\n+30 A\n+30 B\n+30 A\n+50 Left\n+30 A\n", c =>
            {
                // The B at frame 155 goes back through 40 to "press start", so the Start at 235 is
                // needed to reach the main menu again.
                Changes(states, Game1.gamestate);
                Changes(panel, Game1.affiche_choix_levelp);
                if (Game1.gamestate == 10)
                    c.Game.Exit();
            }, 800);

            // B on the choice screen goes back to the menu; on the level panel it closes the panel.
            // Slot 1 (level 2) is locked until trophy 1.
            Assert.Equal(new[] { 40, 0, 1, 2, 41, 3, 40, 1, 2, 41, 3, 42, 10 }, states);
            Assert.Equal(new[] { 0, 1, 0 }, panel);
            Assert.Equal(1, Game1.level);
            // Ship 2 comes with speedship 9, where GameRun.StartLevel pairs ship 1 with 7.
            Assert.Equal(2, Game1.ship);
            Assert.Equal(9, Game1.speedship);
        }
    }
}
