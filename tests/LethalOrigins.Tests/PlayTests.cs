/*
 * Plays levels and challenges by starting them through GameRun.StartLevel and driving the ship
 * from each frame's callback, then checks movement, firing, bombs, hits, boss victory, trophies
 * and saves, pause, game over, challenge scripts, particle pools and the sound bank. Level counts
 * frames in the played field, which the callbacks read; Fight keeps the ship firing, sweeping and
 * alive. Tests jump deroule or cut boss life to reach events sooner, and set statics mid-run, so
 * each starts with GameRun.Reset.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using LethalOrigins;
using LethalOrigins.Stubs;
using Microsoft.Xna.Framework.GamerServices;
using Xunit;

namespace LethalOrigins.Tests
{
    /// <summary>Play, boss and victory, levels, pause, game over, challenges, trophies, effects.</summary>
    public class PlayTests
    {
        const string ToMenu = "5 Start\n+60 Start\n";

        /// <summary>Frames since the level started playing, counted by Play's callers.</summary>
        int played;

        /// <summary>
        /// Starts the level, then runs eachFrame on every frame of play; the first frame of play
        /// comes with played 0.
        /// </summary>
        void Level(int level, Action<VirtualController> eachFrame, int maxFrames, string script = "", int fromState = 0)
        {
            played = -1;
            // Nothing is started before frame 80, so the ToMenu Start at 65 is released by then;
            // StartLevel is then called each frame until it reports state 10.
            GameRun.Play(script, c =>
            {
                // From the main menu, the level waits for the Start that opened it to be let go.
                if (played < 0 && (c.Frame < 80 || !GameRun.StartLevel(level, fromState)))
                    return;
                // Once played reaches 0 StartLevel is no longer called, so leaving play for pause
                // or the menu does not restart the level; played keeps counting every frame,
                // paused or not.
                played++;
                eachFrame(c);
            }, maxFrames);
        }

        /// <summary>Holds fire and sweeps the ship from top to bottom and back; keeps it alive.</summary>
        static void Fight(VirtualController c)
        {
            c.Set("A", 1);
            // LY 1 is up: the ship climbs on frames 0 to 99, dives on 100 to 199, and so on.
            c.Set("LY", (c.Frame / 100) % 2 == 0 ? 1 : -1);
            // Topping life up keeps a long fight from ending in game over.
            if (Game1.life < 5)
                Game1.life = 10;
        }

        /// <summary>
        /// Starts level 1 just before its boss, with the boss's life cut to 20, and fights it
        /// until victory.
        /// </summary>
        void FightTheFirstBoss(VirtualController c)
        {
            if (played == 0)
                Game1.deroule = 3940;
            if (Game1.victory == 0)
                Fight(c);
            // The cap is checked on every frame, so whatever life the boss appears with is cut to
            // 20 on its first frame.
            if (Game1.boss == 1 && Game1.bossl > 20)
                Game1.bossl = 20;
        }

        /// <summary>Puts the ship's body on the first live alien of the first kind, if any is on screen.</summary>
        static bool RamAnAlien()
        {
            foreach (var a in Game1.alien_type1)
                if (a.N == 1 && a.alienxy.X > 300 && a.alienxy.X < 1100 && a.alienxy.Y > 50 && a.alienxy.Y < 600)
                {
                    // The ship goes 25 to the left of and 5 above the alien's position; the bounds
                    // keep that spot on screen.
                    Game1.heroxy = a.alienxy - new Microsoft.Xna.Framework.Vector2(25, 5);
                    return true;
                }
            return false;
        }

        [Fact]
        public void TheShipMovesFiresScoresBombsAndTakesHits()
        {
            GameRun.Reset();
            float minY = 999, maxY = 0, maxX = 0;
            bool shot = false, bankedCombo = false, bombWithoutStamina = false, bomb = false;
            int lastCombo = 0, lastScore = 0, bombAt = 0, lifeBeforeHit = 0;
            Level(1, c =>
            {
                if (played == 0)
                {
                    // deroule 100 starts near the start of the level script; the RT tap comes
                    // before any stamina, and frame 20 checks it started no bomb or flame.
                    Game1.deroule = 100;
                    c.Set("A", 1);
                    c.Set("LY", 1);
                    c.Tap("RT");
                }
                if (played == 20)
                    bombWithoutStamina = Game1.mega1n == 1 || Game1.megatype == 1 || Game1.flame == 1;
                // Up for 150 frames, down to 300, right to 450, left to 550, to reach each edge of
                // the play area.
                if (played == 150)
                    c.Set("LY", -1);
                if (played == 300)
                {
                    c.Set("LY", 0);
                    c.Set("LX", 1);
                }
                if (played == 450)
                    c.Set("LX", -1);
                if (played == 550)
                    c.Set("LX", 0);
                // Fight runs from frame 551 until the ram is set up.
                if (played > 550 && lifeBeforeHit == 0)
                    Fight(c);
                minY = Math.Min(minY, Game1.heroxy.Y);
                maxY = Math.Max(maxY, Game1.heroxy.Y);
                maxX = Math.Max(maxX, Game1.heroxy.X);
                shot |= Game1.tir.Any(t => t.N == 1);
                // A banked combo is a drop to 0 with the score up by at least 15 per combo point
                // since the frame before: combo 4 then 0 needs 60 or more.
                if (lastCombo > 0 && Game1.combo == 0 && Game1.score - lastScore >= lastCombo * 15)
                    bankedCombo = true;
                lastCombo = Game1.combo;
                lastScore = Game1.score;
                // The bomb is tapped once, when stamina is within 70..168 and none is active;
                // three frames later it must be active with stamina spent to 0.
                if (bombAt == 0 && Game1.stamina > 69 && Game1.stamina < 169 && Game1.mega1n == 0)
                {
                    c.Tap("RT");
                    bombAt = c.Frame;
                }
                if (bombAt > 0 && c.Frame == bombAt + 3)
                    bomb = Game1.mega1n == 1 && Game1.stamina == 0;
                // Once bomb and combo are seen, firing stops and the ship rams an alien while no
                // hit shield runs; the life before is kept to see the one loss.
                if (bomb && bankedCombo && lifeBeforeHit == 0 && Game1.shieldtoucheheros == 0)
                {
                    c.Set("A", 0);
                    c.Set("LY", 0);
                    if (RamAnAlien())
                        lifeBeforeHit = Game1.life;
                }
                if (lifeBeforeHit > 0 && Game1.life < lifeBeforeHit)
                    c.Game.Exit();
            }, 8000);

            // The 7 beyond each edge is one move at speedship 7, the speed GameRun.StartLevel
            // sets.
            Assert.InRange(minY, 10 - 7, 20);
            Assert.InRange(maxY, 660, 670 + 7);
            Assert.InRange(maxX, 1190, 1200 + 7);
            Assert.True(shot);
            Assert.True(bankedCombo);
            Assert.False(bombWithoutStamina);
            Assert.True(bomb);
            Assert.Equal(lifeBeforeHit - 1, Game1.life);
            Assert.InRange(Game1.shieldtoucheheros, 140, 150);
        }

        [Fact]
        public void BeatingTheBossWritesTheTrophyAndBGoesToTheNextLevelInTheFullVersion()
        {
            string save = GameRun.Reset();
            Guide.SimulateTrialMode = false;
            int trophy = -1, levelAfter = 0;
            Level(1, c =>
            {
                FightTheFirstBoss(c);
                if (Game1.victory == 1 && trophy < 0)
                {
                    // trophy_encours is read on the first victory frame, when fire and movement
                    // are also let go.
                    trophy = Game1.trophy_encours;
                    c.Set("A", 0);
                    c.Set("LY", 0);
                }
                if (Game1.victory == 1 && Game1.pauseclavier == 0)
                    c.Tap("B");
                // Back in state 10 with victory cleared after the trophy means B started the next
                // level.
                if (trophy >= 0 && Game1.gamestate == 10 && Game1.victory == 0)
                {
                    levelAfter = Game1.level;
                    c.Game.Exit();
                }
            }, 20000, ToMenu, 2);

            Assert.Equal(1, trophy);
            Assert.Equal("Mission accomplished, Level 1 finished!", Game1.trophy1_text[trophy]);
            // The same trophy1 value MenuTests writes into a save and reads back.
            Assert.Equal(2, levelAfter);
            Assert.Contains("<trophy1>a01e2dd557dc96ea</trophy1>", File.ReadAllText(save));
        }

        [Fact]
        public void InTheTrialBeatingTheBossWritesNoTrophyAndBGoesToTheMenu()
        {
            string save = GameRun.Reset();
            var states = new List<int>();
            Level(1, c =>
            {
                FightTheFirstBoss(c);
                if (Game1.victory == 1)
                    c.Set("A", 0);
                if (Game1.victory == 1 && Game1.pauseclavier == 0)
                    c.Tap("B");
                if (Game1.victory == 1 || states.Count > 0)
                    states.Add(Game1.gamestate);
                if (Game1.gamestate == 1)
                    c.Game.Exit();
            }, 20000, ToMenu, 2);

            // states grows every frame from victory on; Distinct reduces it to play, 40, then
            // "press start".
            Assert.Equal(new[] { 10, 40, 1 }, states.Distinct());
            Assert.Equal(0, Game1.trophy_encours);
            // The trial leaves the trophy1 value a new save writes, as in MenuTests.
            Assert.Contains("<trophy1>abcdefghijklm</trophy1>", File.ReadAllText(save));
        }

        [Theory]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        [InlineData(5)]
        public void EachLevelRunsItsScriptToItsBoss(int level)
        {
            GameRun.Reset();
            Level(level, c =>
            {
                // Each level is fought from its start until the boss appears, and must get there
                // without a game over within 25000 frames.
                Fight(c);
                if (Game1.boss == 1)
                    c.Game.Exit();
            }, 25000);

            Assert.Equal(level, Game1.level);
            Assert.Equal(1, Game1.boss);
            Assert.Equal(0, Game1.gameover);
        }

        [Fact]
        public void PauseResumesOnStartOrPAndYQuitsToTheMenu()
        {
            GameRun.Reset();
            var states = new List<int>();
            Level(1, c =>
            {
                if (states.Count == 0 || states[^1] != Game1.gamestate)
                    states.Add(Game1.gamestate);
                // Start at 30 pauses, at 100 resumes, at 170 pauses; P at 240 resumes; Start at
                // 300 pauses and Y at 370 quits through 40 to 0.
                if (played == 30 || played == 100 || played == 170 || played == 300)
                    c.Tap("Start");
                if (played == 240)
                    c.Tap("key:P");
                if (played == 370)
                    c.Tap("Y");
                if (played > 370 && Game1.gamestate != 40 && Game1.gamestate != 15)
                    c.Game.Exit();
            }, 1000);

            Assert.Equal(new[] { 10, 15, 10, 15, 10, 15, 40, 0 }, states);
        }

        [Fact]
        public void GameOverSavesTheHighScoreAndBGoesBackToTheMenu()
        {
            string save = GameRun.Reset();
            int gameOverAt = 0;
            Level(1, c =>
            {
                // Score is set before life hits 0 at frame 20; game over must show one frame
                // later, at 21.
                if (played == 10)
                    Game1.score = 12345;
                if (played == 20)
                    Game1.life = 0;
                if (Game1.gameover == 1 && gameOverAt == 0)
                {
                    gameOverAt = played;
                    // B is tapped on the game over frame and again 50 frames later; the run ends
                    // at "press start", state 1.
                    c.Tap("B");
                }
                if (Game1.gameover == 1 && played == gameOverAt + 50)
                    c.Tap("B");
                if (Game1.gamestate == 1)
                    c.Game.Exit();
            }, 1000, ToMenu, 2);

            Assert.Equal(21, gameOverAt);
            Assert.Equal(12345, Game1.highscore);
            Assert.Contains("<highscore>12345</highscore>", File.ReadAllText(save));
        }

        [Fact]
        public void SurvivingTheAsteroidBeltUnlocksTheSecondChallenge()
        {
            GameRun.Reset();
            Level(20, c =>
            {
                // deroule 1990 moves level 20's script near its end, so surviving it comes within
                // 1000 frames.
                if (played == 0)
                    Game1.deroule = 1990;
                Fight(c);
                if (Game1.victory == 1)
                    c.Game.Exit();
            }, 1000);

            Assert.Equal("17789520aaff0", Game1.savedata.challenge2);
            Assert.Equal(1, Game1.bloquederoule);
        }

        [Fact]
        public void ATimedChallengeFailsWhenTheTimeRunsOut()
        {
            GameRun.Reset();
            Level(23, c =>
            {
                if (played == 0)
                    Game1.compteur = 58;
                if (Game1.gameover == 1)
                    c.Game.Exit();
            }, 1000);

            Assert.Equal(0, Game1.victory);
            Assert.Equal("Challenge failed!", Game1.failed);
            // Level 23 is slot 3, whose unlock field is challenge4 as slot 13's is challenge14,
            // and it keeps the default value.
            Assert.Equal("abcdefghijklm", Game1.savedata.challenge4);
        }

        [Fact]
        public void EveryChallengeScriptRuns()
        {
            GameRun.Reset();
            var challenges = new Queue<int>(Enumerable.Range(20, 15));
            var ran = new List<int>();
            int started = 0;
            GameRun.Play("", c =>
            {
                if (Game1.gamestate == 10)
                {
                    Fight(c);
                    // Each challenge gets 1500 frames of fighting; its level is recorded at the
                    // end and the next one starts from state 10 on the same frame.
                    if (c.Frame - started == 1500)
                        ran.Add(Game1.level);
                }
                // A return to state 0 before 1500 frames starts the next challenge early without
                // recording this one, so the final check fails.
                if (Game1.gamestate == 0 || c.Frame - started == 1500)
                {
                    if (challenges.Count == 0)
                    {
                        c.Game.Exit();
                        return;
                    }
                    GameRun.StartLevel(challenges.Dequeue(), Game1.gamestate);
                    started = c.Frame;
                }
            }, 15 * 1600);

            Assert.Equal(Enumerable.Range(20, 15), ran);
        }

        [Fact]
        public void TheLastLevelsTrophyAndTheChallengesTrophyGiveTheEighth()
        {
            GameRun.Reset();
            Guide.SimulateTrialMode = false;
            Game1.savedata.trophy7 = "pa89xaxazbvc1578";
            Level(5, c =>
            {
                if (played == 0)
                {
                    // Set again on the first frame of play, so it holds whatever the level's start
                    // did to savedata.
                    Game1.savedata.trophy7 = "pa89xaxazbvc1578";
                    Game1.deroule = 1500;
                }
                Fight(c);
                if (Game1.boss == 1 && Game1.bossl > 20)
                    Game1.bossl = 20;
                if (Game1.victory == 1)
                    c.Game.Exit();
            }, 20000);

            // The trophy awarded is index 6, and both trophy5 and trophy8 are written.
            Assert.Equal(6, Game1.trophy_encours);
            Assert.Equal("apooemdkcoeff255", Game1.savedata.trophy5);
            Assert.Equal("p789x7a2f50gppur", Game1.savedata.trophy8);
        }

        [Fact]
        public void AHitBurstsIntoParticlesThatGoBackToTheirPools()
        {
            GameRun.Reset();
            // lifeBefore 10 is taken as the life at the start; the first drop below it marks the
            // hit.
            int explosionFree = 0, smokeFree = 0, hitAt = 0, lifeBefore = 10;
            bool burst = false;
            Level(1, c =>
            {
                if (played == 0)
                {
                    Game1.deroule = 100;
                    explosionFree = Game1.explosion.FreeParticleCount;
                    smokeFree = Game1.smoke.FreeParticleCount;
                }
                if (hitAt == 0 && Game1.life < lifeBefore)
                {
                    hitAt = c.Frame;
                    // The hit must take 20 to 25 particles from the explosion pool and exactly 10
                    // from the smoke pool by the frame the life drops.
                    burst = explosionFree - Game1.explosion.FreeParticleCount is >= 20 and <= 25 && Game1.smoke.FreeParticleCount == smokeFree - 10;
                }
                // Until the hit the ship rams aliens; after it, it waits at (20,20), outside the
                // band RamAnAlien looks in, until both pools are full again.
                if (hitAt == 0)
                    RamAnAlien();
                else
                    Game1.heroxy = new Microsoft.Xna.Framework.Vector2(20, 20);
                if (hitAt > 0 && Game1.explosion.FreeParticleCount == explosionFree && Game1.smoke.FreeParticleCount == smokeFree)
                    c.Game.Exit();
            }, 5000);

            Assert.True(burst);
        }

        [Fact]
        public void EveryCueTheGamePlaysIsInTheSoundBank()
        {
            string src = AppContext.BaseDirectory;
            // Walks up from the test binary's folder to the one that holds src/Game1.cs.
            while (!File.Exists(Path.Combine(src, "src", "Game1.cs")))
                src = Path.GetDirectoryName(src);
            // Collects every string literal passed straight to GetCue or PlayCue in the game's
            // sources, once each.
            var cues = Directory.GetFiles(Path.Combine(src, "src"), "*.cs")
                .SelectMany(f => Regex.Matches(File.ReadAllText(f), "(?:GetCue|PlayCue)\\(\"([^\"]+)\"").Select(m => m.Groups[1].Value))
                .Distinct().ToList();
            // The idle game is built first so Game1.sound is set.
            Assert.NotNull(GameRun.Idle);
            var sound = Game1.sound;

            Assert.Equal(33, cues.Count);
            // Each collected name must resolve to a cue of the same name; the count of 33 makes a
            // new cue fail the test until it is counted here.
            Assert.All(cues, name => Assert.Equal(name, sound.GetCue(name).Name));
        }
    }
}
