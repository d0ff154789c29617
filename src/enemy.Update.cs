/*
 * Runs one frame of scripted play. While the game is in state 10 and not over, it advances a
 * shared scroll counter, Game1.deroule, and reads that counter per level to spawn waves, raise
 * warnings, start bosses and settle challenge wins or losses. It then steps every pooled enemy,
 * shot, pickup and hazard held in static arrays on Game1. Each one is tested against the hero's
 * rectangle and, through weapons.touchearme, against the player's fire, with toucheheros,
 * touchealien and the explosion and scoring helpers applying the results. A pool slot is live when
 * its N is 1 and free when N is 0. After the gated block, explosions, floating scores, impacts,
 * the warning blink and red stars animate on every call, and the base component update runs last.
 */
#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
#endregion
    
namespace LethalOrigins
{
    public partial class enemy : Microsoft.Xna.Framework.DrawableGameComponent
    {
         /// <summary>
         /// Called once per game tick by the XNA component system. The partial class keeps no state
         /// of its own here: every counter, pool and flag lives on static fields of Game1, so the
         /// order of the blocks below is the order in which shared state changes within one frame.
         /// </summary>
         public override void Update(GameTime gameTime)
        {
            // Gates all scripted play and collision work. The block opened here closes after the
            // gamepad vibration call near the end. The explosion, score, impact, warning, red star
            // and invulnerability updates after it therefore still run when the game is over or in
            // another state.
            if (Game1.gamestate == 10 && Game1.gameover == 0) {

                // deroulep is a sub-counter that slows the scroll clock: deroule moves one step
                // every five calls. Starting from deroulep 0, the fifth call brings it to 5,
                // resets it and bumps deroule. Reaching deroule 100, where most level scripts
                // begin, takes about 500 calls.
                Game1.deroulep++;
                if (Game1.deroulep >= 5) {
                    Game1.deroulep = 0;
                    // deroule is capped at 12000 and does not advance while a boss is active (boss
                    // != 0) or while a script has set bloquederoule. deroulep keeps cycling in the
                    // meantime, so scrolling resumes on the next multiple of five calls once the
                    // lock is cleared.
                    if (Game1.deroule < 12000 && Game1.boss == 0 && Game1.bloquederoule == 0) { Game1.deroule++; }
                }
                // deroule holds the value 10 for five consecutive calls, and deroulep is 0 only on
                // the call that just performed the increment, so the cue plays once rather than
                // five times.
                if (Game1.deroule == 10 && Game1.deroulep == 0) { Game1.sound.PlayCue("t1"); }

                // The hero's contact box starts 40 px right of and 30 px below heroxy and is 80 by
                // 40. A copy is stored on Game1 for the ball-breaker challengers and the red star
                // pickup test further down.
                Game1.heroRectangle_p = new Rectangle((int)Game1.heroxy.X + 40, (int)Game1.heroxy.Y + 30, 80, 40);
                // Local copy of the same box, used by every enemy, shot and hazard test in this
                // method.
                Rectangle heroRectangle = new Rectangle((int)Game1.heroxy.X + 40, (int)Game1.heroxy.Y + 30, 80, 40);
                // Same height but 20 px further left and 100 wide, so pickups (life ball, red
                // power) are caught by a larger area than the one that takes damage.
                Rectangle heroRectangle_g = new Rectangle((int)Game1.heroxy.X + 20, (int)Game1.heroxy.Y + 30, 100, 40);

                // Level 1 script. Each window uses strict bounds on deroule, and the spawn helper
                // is called on every update while deroule is inside the window, so overlapping
                // windows run several spawners in the same frame.
                if (Game1.level == 1 && Game1.deroule > 100)
                {
                    if (Game1.deroule > 100 && Game1.deroule < 500) {
                        // The thirteen arguments are passed straight to ajout_enemi. The same call
                        // reappears at 3600 to 3800, and a variant with 5 as the tenth argument is
                        // used at 1000 to 1300.
                        ajout_enemi(1, 1, 0, 1, 1280, 0, 1, 75, 75, 7, 50, 1, 0);
                    }

                    if (Game1.deroule > 280 && Game1.deroule < 800) {
                        ajout_enemi(2, 1, 0, 1, 0, 0, 2, 70, 55, 15, 75, 1, 0);
                    }

                    if (Game1.deroule > 780 && Game1.deroule < 1000) {
                        // The third argument is re-rolled through MyRandom on each call, so
                        // successive spawns in this window get different values for it.
                        ajout_enemi(3, 0, 2 + Game1.MyRandom.NextValue(5), 10, 0, 0, 0, 85, 113, 2, 250, 2, 0);
                    }

                    if (Game1.deroule > 1000 && Game1.deroule < 1300) {
                        // From 1000 to 1300 two spawners run together. This first call matches the
                        // opening wave except that its tenth argument is 5 instead of 7.
                        ajout_enemi(1, 1, 0, 1, 1280, 0, 1, 75, 75, 5, 50, 1, 0);
                        ajout_enemi(3, 0, 2 + Game1.MyRandom.NextValue(5), 10, 0, 0, 0, 85, 113, 2, 250, 2, 0);
                    }

                    // deroule equals 1300 for five calls in a row. Because these lines only assign
                    // constants, repeating them is harmless. warning_type 1 is used here, while
                    // every boss lead-in below uses type 2.
                    if (Game1.deroule == 1300) {
                        Game1.warning = 1;
                        Game1.warning_type = 1;
                    }
                    // Clears the warning flag. The blink counters warningc and warnings are left
                    // as they are, so the next warning resumes from wherever the blink stopped.
                    if (Game1.deroule == 1500) {
                        Game1.warning = 0;
                    }

                    if (Game1.deroule > 1450 && Game1.deroule < 2000)
                    {
                        // The meteor spawner's argument rises from 13 here to 20 in the next
                        // window. Between 1950 and 2000 (deroule strictly inside 1450..2000) only
                        // the first call runs, and at exactly 2000 neither runs.
                        ajout_meteorite(13);
                    }
                    if (Game1.deroule > 2000 && Game1.deroule < 2600)
                    {
                        ajout_meteorite(20);
                    }
                    if (Game1.deroule > 2400 && Game1.deroule < 2650)
                    {
                        // Both this window and the meteor window above include 2401 to 2599, so
                        // enemies and meteors spawn together there.
                        ajout_enemi(2, 2, 0, 3, 0, 0, 1, 67, 62, 10, 115, 2, 0);
                    }
                    if (Game1.deroule > 2600 && Game1.deroule < 3100) {
                        ajout_enemi(4, 1, 0, 4, 0, 0, 0, 84, 64, 10, 95, 1, 1);
                    }

                    // Turrets spawn only while scrolling7_lock is 1, so this window can pass
                    // without any turret if that lock is not set.
                    if (Game1.deroule > 2850 && Game1.deroule < 3800 && Game1.scrolling7_lock == 1) {
                        ajout_tourelle();
                    }

                    // Turns on the rotating satellite ring handled further down in this method. It
                    // stays on until the ring's centre drifts past -250.
                    if (Game1.deroule == 3100) { Game1.tour_on = 1; }

                    if (Game1.deroule > 3600 && Game1.deroule < 3800) {
                        ajout_enemi(1, 1, 0, 1, 1280, 0, 1, 75, 75, 7, 50, 1, 0);
                    }

                    // Raises the boss warning 100 steps (about 500 updates) before the boss
                    // appears at 3950.
                    if (Game1.deroule == 3850) { Game1.warning = 1; Game1.warning_type = 2;}

                    // Boss 1 entry. The current music cue is stopped and replaced by a fresh
                    // "boss" cue from the sound bank.
                    if (Game1.deroule == 3950) {

                        Game1.warning = 0;
                        Game1.musique.Stop(AudioStopOptions.AsAuthored);
                        Game1.musique = Game1.sound.GetCue("boss");
                        Game1.musique.Play();

                        // Setting boss to 1 freezes deroule at the increment step above. The
                        // deroule++ below moves it to 3951 straight away. Without that step the
                        // counter would stay frozen at 3950 and this block would rerun on every
                        // call, resetting the boss each frame.
                        Game1.boss = 1;
                        // Boss 1 starts at the right edge (x 1280). The weapon anchor boss_armex
                        // is placed 239 px to the right of the boss, and boss_colonney is placed
                        // 10 px below bossy.
                        Game1.bossx = 1280; Game1.bossy = 160;
                        Game1.bossf = 1; Game1.bossfp = 0;
                        Game1.bosss = 1; Game1.bossfr = 1; Game1.bossrp = 0; Game1.bossl = 200;
                        Game1.bossl2 = 200; Game1.deroule++; Game1.boss_affv = 0;
                        Game1.boss_affv_s = 0; Game1.boss_armex = Game1.bossx + 239; Game1.boss_armey = 0;
                        // boss_freq is 25 for this boss, while bosses 2, 3 and 4 start it at 0.
                        // boss_arme2y and boss_bouclier both start at 720, the screen height used
                        // throughout this method.
                        Game1.boss_armes = 0; Game1.boss_tir = 0; Game1.boss_freq = 25; Game1.boss_arme2y = 720;
                        Game1.boss_arme2s = 0; Game1.boss_arme2 = 0; Game1.boss_colonney = Game1.bossy + 10;
                        Game1.boss_bouclier = 720; Game1.boss_bouclier_v = 100; Game1.boss_arme3 = 0;
                        //BOSS1
                    }
                }

                // NIVEAU 2 DEROULEMENT

                if (Game1.level == 2)
                {

                    // The level 2 spawn schedule only runs once deroule passes 100. The
                    // ballotempo3 counter at the end of the level 2 block runs regardless.
                    if (Game1.deroule > 100)
                    {
                        if (Game1.deroule > 100 && Game1.deroule < 500) {
                            // Same parameters as level 1's opening wave except for the second
                            // argument (2 instead of 1).
                            ajout_enemi(1, 2, 0, 1, 1280, 0, 1, 75, 75, 7, 50, 1, 0);
                        }

                        if (Game1.deroule > 470 && Game1.deroule < 650) {
                            ajout_enemi(5, 2, 0, 3, 1280, 0, 1, 48, 72, 7, 75, 2, 0);
                        }

                        if (Game1.deroule > 650 && Game1.deroule < 1000) {
                            // Level 2 uses enemy kind 6 with a 152 by 152 size. The kind 6 loop
                            // further down moves it upward and makes it burst when the hero
                            // touches it.
                            ajout_enemi(6, 2, 0, 5, 1280, 0, 1, 152, 152, 10, 150, 3, 0);
                        }

                        if (Game1.deroule > 850 && Game1.deroule < 1000) {
                            // Overlaps the kind 6 window from 850 to 1000. The last argument is 1
                            // here, unlike the first wave.
                            ajout_enemi(1, 2, 0, 1, 1280, 0, 1, 75, 75, 7, 50, 1, 1);
                        }

                        if (Game1.deroule > 997 && Game1.deroule < 1150) {
                            ajout_enemi(2, 1, 0, 4, 0, 0, 2, 58, 80, 15, 95, 1, 0);
                        }

                        // Slows the parallax layers, one step at a time and only while
                        // scrol_levelp is 0. Each layer drops by 1 until it reaches its floor (4,
                        // 3 and 2). Setting scrol_levelp to 20 keeps the block from running again
                        // until that counter is brought back to 0 outside this method.
                        if (Game1.deroule > 1000 && Game1.deroule < 1600 && Game1.scrol_levelp == 0) {
                            if (Game1.scrol_level2 > 4) { Game1.scrol_level2--; }
                            if (Game1.scrol_level3 > 3) { Game1.scrol_level3--; }
                            if (Game1.scrol_level4 > 2) { Game1.scrol_level4--; }
                            Game1.scrol_levelp = 20;
                        }

                        if (Game1.deroule > 1300 && Game1.deroule < 1600) {
                            ajout_enemi(6, 2, 0, 5, 1280, 0, 1, 152, 152, 16, 150, 3, 0);
                        }

                        if (Game1.deroule > 1350 && Game1.deroule < 2200)
                        {
                           // The barro spawner runs from 1351 to 2199. The barro pool (slots 1 to
                           // 4) is stepped further down.
                           ajout_barro();
                        }

                        // Locks scrolling one step after the mini-boss and satellite ring start at
                        // 1649. deroule then waits at 1650 until the mini-boss is destroyed.
                        if (Game1.deroule == 1650) {
                            Game1.bloquederoule = 1;
                        }

                        // 1649 is tested after 1650 in the code, but deroule reaches 1649 first,
                        // so the mini-boss is active before the lock is set.
                        if (Game1.deroule == 1649) {
                            Game1.miniboss = 1;
                            Game1.tour_on = 1;
                        }
                        // miniboss becomes 2 only when the mini-boss's life runs out further down.
                        // This line then clears the scroll lock on every call for the rest of
                        // level 2.
                        if (Game1.miniboss == 2) {  Game1.bloquederoule = 0; }

                        if (Game1.deroule > 1700 && Game1.deroule < 2200) {
                            ajout_enemi(2, 2, 0, 4, 0, 0, 2, 58, 80, 15, 95, 1, 0);
                        }

                        // At 2200 every live circle alien is removed with a small explosion.
                        // deroule stays at 2200 for five calls, but after the first pass no slot
                        // is left with N equal to 1.
                        if (Game1.deroule == 2200) {
                            for (int i = 0; i < 20; i++)
                            {
                                if (Game1.alien_type2[i].N == 1) {
                                    Game1.alien_type2[i].N = 0;
                                    ajoutexplosion2((int)Game1.alien_type2[i].alienxy.X, (int)Game1.alien_type2[i].alienxy.Y, 25, 25);
                                }
                            }
                        }

                        if (Game1.deroule == 2250) { Game1.warning = 1; Game1.warning_type = 2; }

                        // While boss 2 is in its second state (boss_etat 2), barro keep spawning
                        // even though the 1350..2200 window has passed.
                        if (Game1.boss_etat == 2 && Game1.boss == 1) {
                            ajout_barro();
                        }

                                          // Boss 2 entry, at 2410, 160 steps after its warning.
                                          // The same deroule++ trick as boss 1 makes the block run
                                          // once before boss = 1 freezes the counter.
                                          if (Game1.deroule == 2410)
                        {
                            Game1.warning = 0;
                            Game1.musique.Stop(AudioStopOptions.AsAuthored);
                            Game1.musique = Game1.sound.GetCue("boss");
                            Game1.musique.Play();

                            Game1.boss = 1;
                            // Unlike boss 1, this boss starts 20 px lower (y 180) and sets
                            // boss_etat to 1. The barro spawn at 176 depends on that field
                            // reaching 2.
                            Game1.bossx = 1280; Game1.bossy = 180; Game1.boss_etat = 1;
                            Game1.bossf = 1; Game1.bossfp = 0;
                            Game1.bosss = 1; Game1.bossfr = 1; Game1.bossrp = 0; Game1.bossl = 200;
                            Game1.bossl2 = 200; Game1.deroule++; Game1.boss_affv = 0;
                            Game1.boss_affv_s = 0; Game1.boss_armex = Game1.bossx + 239; Game1.boss_armey = 0;
                            // boss_freq starts at 0 and boss_arme3 at 4 for this boss, where boss
                            // 1 used 25 and 0.
                            Game1.boss_armes = 0; Game1.boss_tir = 0; Game1.boss_freq = 0; Game1.boss_arme2y = 720;
                            Game1.boss_arme2s = 0; Game1.boss_arme2 = 0; Game1.boss_colonney = Game1.bossy+10;
                            Game1.boss_bouclier = 720; Game1.boss_bouclier_v = 100; Game1.boss_arme3 = 4;
                            //BOSS2

                        }

                    }

                     // Cycles ballotempo3 through 0..395 on every level 2 update. When it is
                     // incremented to 396 it wraps to 0.
                     Game1.ballotempo3++;
                                                if (Game1.ballotempo3 > 395) { Game1.ballotempo3 = 0; }
                }

                                                    // NIVEAU 3 déroulement

                    if (Game1.level == 3 && Game1.deroule > 100)
                    {
                        // Level 3 script. It opens with two short waves and then hands control to
                        // a scripted caterpillar fight at 702.
                        if (Game1.deroule > 100 && Game1.deroule < 300)
                        {
                            ajout_enemi(4, 2, 0, 1, 0, 0, 0, 84, 64, 20, 95, 1, 0);
                        }

                        if (Game1.deroule > 300 && Game1.deroule < 600) {
                            // Kind 7 with the fifth-from-last argument of 40 and the
                            // second-from-last argument of 5. Kind 7 units are the faded-in pool
                            // of 100 stepped under the heavy weapons section.
                            ajout_enemi(7, 1, 0, 3, 0, 0, 0, 64, 64, 40, 115, 5, 0);
                        }

                        // Starts musique3 once, guarded by IsPlaying so that the five calls spent
                        // at 701 do not restart it, and sets flotte.
                        if (Game1.deroule == 701) { if(!Game1.musique3.IsPlaying){Game1.musique3.Play();}; Game1.flotte = 1;}
                        // flotte is cleared at 760, which is reached only after the caterpillar
                        // fight releases the scroll lock set at 703.
                        if (Game1.deroule == 760) { Game1.flotte = 0; }
                        // Freezes the scroll at 703, one step after the caterpillar spawns at 702.
                        // When the last segment is destroyed, deroule is forced to 704 and the
                        // lock is lifted.
                        if (Game1.deroule == 703) { Game1.bloquederoule = 1; }
                        // Storm phase from 766 to 1299. Every free rain slot is refilled on every
                        // call, and the hero is pushed left.
                        if (Game1.deroule > 765 && Game1.deroule < 1300)
                        {
                            // musique4 and the tempete_on flag start only if musique4 is not
                            // already playing. If it is already playing at 766, tempete_on is not
                            // set here.
                            if (Game1.deroule == 766) { if (!Game1.musique4.IsPlaying) { Game1.musique4.Play(); Game1.tempete_on = 1; } }
                            // All 50 rain slots are scanned, and any that is free is reused at
                            // once, so the pool stays full while this phase lasts.
                            for (int i = 0; i < 50; i++) {
                                if (Game1.tempete[i].N == 0) {
                                    Game1.tempete[i].N = 1;
                                    // Each drop starts 293 px plus a random offset to the right of
                                    // scrolling5. Half the time, by a coin flip on NextValue(2), a
                                    // further 1280 px is added so that some drops start a screen
                                    // further right.
                                    if (Game1.MyRandom.NextValue(2) == 1) { Game1.tempete[i].X = Game1.scrolling5 + 293 + Game1.MyRandom.NextValue(750); }
                                    else { Game1.tempete[i].X = Game1.scrolling5 + 293 + Game1.MyRandom.NextValue(750) + 1280; }
                                    Game1.tempete[i].Y = 58 + Game1.MyRandom.NextValue(510); Game1.tempete[i].T = Game1.MyRandom.NextValue(6);
                                    // S is the drop's leftward speed per update, applied in the
                                    // rain loop below: 16 plus a random amount.
                                    Game1.tempete[i].S = 16 + Game1.MyRandom.NextValue(15);
                                    // tx is a random tag. The rain loop grows and fades only drops
                                    // whose tx is 2. ty starts at 32.
                                    Game1.tempete[i].tx = Game1.MyRandom.NextValue(10); Game1.tempete[i].ty = 32;
                                    Game1.tempete[i].V = 255;
                                }
                            }
                            // Pushes the hero 5 px left per update while the hero is right of x
                            // 50. The hero cannot be pushed below 46, because the push stops once
                            // X is 50 or less.
                            if (Game1.heroxy.X > 50) { Game1.heroxy.X -= 5;}
                            // At 1299 the storm music stops and tempete_on is cleared. Drops
                            // already in the air keep moving in the rain loop until they leave the
                            // screen.
                            if (Game1.deroule == 1299) { Game1.musique4.Stop(AudioStopOptions.AsAuthored); Game1.tempete_on = 0; };
                        }
                        if (Game1.deroule > 710 && Game1.deroule < 740)
                        {
                            ajout_enemi(4, 2, 0, 1, 0, 0, 0, 84, 64, 20, 95, 1, 0);
                        }

                        if (Game1.deroule > 770 && Game1.deroule < 1150) {
                            // Barrel spawns from 771 to 1149. The barrel pool further down handles
                            // their movement, hits and knock-back.
                            ajout_barrel(15);
                        }

                        if (Game1.deroule > 1150 && Game1.deroule < 1200) {
                            ajout_enemi(8, 0, 0, 3, 0, 0, 1, 128, 52, 15, 200, 2, 0);
                        }

                        if (Game1.deroule > 1200 && Game1.deroule < 1350) {
                            ajout_enemi(8, 0, 0, 3, 0, 0, 1, 128, 52, 20, 200, 2, 0);
                        }

                        if (Game1.deroule > 1380 && Game1.deroule < 1750) {
                            // Building spawns for level 3. The building pool is reset as a whole
                            // once the building at index maxbuilding scrolls off.
                            ajout_immeuble(42);
                        }

                        // Second storm phase. musique3, paused when the caterpillar died, is
                        // resumed only if it is paused, and flotte and tempete_on are set again.
                        if (Game1.deroule == 1450) { if (Game1.musique3.IsPaused) { Game1.musique3.Resume(); }; Game1.flotte = 1; Game1.tempete_on = 1; }
                        // Same rain refill and hero push as the first storm, from 1451 to 2049,
                        // without the storm-specific music.
                        if (Game1.deroule > 1450 && Game1.deroule < 2050)
                        {
                            for (int i = 0; i < 50; i++)
                            {
                                if (Game1.tempete[i].N == 0)
                                {
                                    Game1.tempete[i].N = 1;
                                    if (Game1.MyRandom.NextValue(2) == 1) { Game1.tempete[i].X = Game1.scrolling5 + 293 + Game1.MyRandom.NextValue(750); }
                                    else { Game1.tempete[i].X = Game1.scrolling5 + 293 + Game1.MyRandom.NextValue(750) + 1280; }
                                    Game1.tempete[i].Y = 58 + Game1.MyRandom.NextValue(510); Game1.tempete[i].T = Game1.MyRandom.NextValue(6);
                                    Game1.tempete[i].S = 16 + Game1.MyRandom.NextValue(15);
                                    Game1.tempete[i].tx = Game1.MyRandom.NextValue(10); Game1.tempete[i].ty = 32;
                                    Game1.tempete[i].V = 255;
                                }
                            }
                            if (Game1.heroxy.X > 50) { Game1.heroxy.X -= 5; }
                        }
                              // Ends the second storm: musique3 is stopped if it is playing, and
                              // both flags are cleared.
                              if (Game1.deroule == 2050) {
                            if (Game1.musique3.IsPlaying) { Game1.musique3.Stop(AudioStopOptions.AsAuthored); }
                            Game1.flotte = 0; Game1.tempete_on = 0;
                        }
                        // Spawns the caterpillar at 702. Each free segment slot gets 80 shield, a
                        // curve time of -(i*250) ms, a start point read from the shared curve, a
                        // score of 1500 and a stamina of 6.
                        if (Game1.deroule == 702) { Game1.chenille = 1;
                            for (int i = 0; i < 20; i++)
                            {
                                if (Game1.alien_type8[i].N == 0) { Game1.alien_type8[i].N = 1; Game1.alien_type8[i].Bouclier = 80; Game1.alien_type8[i].boucstock = 30;
                                    // The negative start time staggers the segments along the same
                                    // path. Segment 3, for example, starts at -750 ms and so
                                    // trails segment 0 by three quarters of a second. This gives
                                    // the chain its body.
                                    Game1.alien_type8[i].time = -(i * 250);
                                    // GetPointOnCurve is evaluated twice with the same time, once
                                    // for X and once for Y, and each result is cast to int.
                                    Game1.alien_type8[i].alienxy.X = (int)Game1.GetPointOnCurve(Game1.alien_type8[i].time, Game1.curvex, Game1.curvey).X;
                                    Game1.alien_type8[i].alienxy.Y = (int)Game1.GetPointOnCurve(Game1.alien_type8[i].time, Game1.curvex, Game1.curvey).Y;
                                    Game1.alien_type8[i].score = 1500;
                                    Game1.alien_type8[i].stamina = 6;
                                }
                            }
                        }

                              //PLUIE
                        for (int i = 0; i < 50; i++)
                        {
                            // Rain movement runs on every level 3 update past deroule 100, so
                            // drops spawned in either storm finish their flight after the storm
                            // ends.
                            if (Game1.tempete[i].N == 1)
                            {
                                // Drops tagged tx 2 lengthen by 2 px of ty per update and fade by
                                // one step of V until V reaches 0.
                                if (Game1.tempete[i].tx == 2) { Game1.tempete[i].ty += 2; if (Game1.tempete[i].V > 0) { Game1.tempete[i].V--; } }
                                // Drops of type T 2 also drift upward by 1 px per update.
                                if (Game1.tempete[i].T == 2) { Game1.tempete[i].Y -= 1; }
                                Game1.tempete[i].X -= Game1.tempete[i].S;
                                // A drop is freed once it is more than 200 px past the left edge,
                                // which lets the refill above reuse the slot.
                                if (Game1.tempete[i].X < -200) { Game1.tempete[i].N = 0; }
                            }
                        }

                                                    // LEVEL3 PART2
                        if (Game1.deroule > 1780 && Game1.deroule < 2100)
                        {
                            // Second half of level 3: kind 4 waves, then kind 9, then the boss at
                            // 2520.
                            ajout_enemi(4, 1, 0, 4, 0, 0, 0, 84, 64, 10, 95, 1, 1);
                        }
                        if (Game1.deroule > 2150 && Game1.deroule < 2350)
                        {
                            ajout_enemi(9, 1, 0, 2, 0, 0, 0, 72, 72, 15, 95, 1, 1);
                        }
                        if (Game1.deroule == 2360) { Game1.warning = 1;  Game1.warning_type = 2; }
                        // Boss 3 entry at 2520, 160 steps after the warning. The deroule++ keeps
                        // the block to a single run.
                        if (Game1.deroule == 2520)
                        {

                            Game1.warning = 0;
                            Game1.musique.Stop(AudioStopOptions.AsAuthored);
                            Game1.musique = Game1.sound.GetCue("boss");
                            Game1.musique.Play();

                            Game1.boss = 1;
                            Game1.bossx = 1280; Game1.bossy = 180; Game1.boss_etat = 1;
                            Game1.bossf = 1; Game1.bossfp = 0;
                            Game1.bosss = 1; Game1.bossfr = 1; Game1.bossrp = 0; Game1.bossl = 200;
                            Game1.bossl2 = 200; Game1.deroule++; Game1.boss_affv = 0;
                            // Boss 3 uses two weapon anchors: boss_armex 130 px and boss_arme2x
                            // 254 px to the right of the boss. boss_armey starts at 30.
                            Game1.boss_affv_s = 0; Game1.boss_armex = Game1.bossx + 130; Game1.boss_arme2x = Game1.bossx + 254;
                            Game1.boss_armey = 30; Game1.boss_armes = 0; Game1.boss_tir = 0; Game1.boss_freq = 0; Game1.boss_arme2y = 720;
                            // boss_arme2s starts at 80 here but at 0 for bosses 1, 2 and 5.
                            // satbossv is reset to 0.
                            Game1.boss_arme2s = 80; Game1.boss_arme2 = 0; Game1.boss_colonney = Game1.bossy + 10;
                            Game1.boss_bouclier = 720; Game1.boss_bouclier_v = 100; Game1.boss_arme3 = 4; Game1.satbossv = 0;
                            //BOSS3
                        }
                    }

                                                    //NIVEAU 4 déroulement
                    if (Game1.level == 4 && Game1.deroule > 100)
                    {
                        // Level 4 script: two kind 2 waves that differ only in their second
                        // argument, then spiders, an earthquake and lava.
                        if (Game1.deroule > 100 && Game1.deroule < 240) {
                            ajout_enemi(2, 1, 0, 4, 0, 0, 2, 58, 80, 15, 95, 1, 0);
                        }
                        if (Game1.deroule > 240 && Game1.deroule < 440)
                        {
                            ajout_enemi(2, 2, 0, 4, 0, 0, 2, 58, 80, 15, 95, 1, 0);
                        }
                        // jepond is called every update from 461 to 879. The spider pools it fills
                        // are stepped under the mini spider section further down.
                        if (Game1.deroule > 460 && Game1.deroule < 880) { jepond(); }
                        // Plays the "fx1" cue once at 881. The deroulep check limits it to the
                        // call on which deroule reached 881.
                        if (Game1.deroule == 881 && Game1.deroulep == 0) { Game1.sound.PlayCue("fx1"); }
                        // Earthquake from 882 to 929. vibration is set to 10, which turns on full
                        // gamepad rumble near the end of the gated block. rumble and rumble2 are
                        // re-rolled every update, and smoke puffs appear at the bottom of the
                        // screen when NextValue(10) returns 2.
                        if (Game1.deroule > 881 && Game1.deroule < 930) {
                            Game1.vibration = 10; Game1.rumble = Game1.MyRandom.NextValue(25); Game1.rumble2 = Game1.MyRandom.NextValue(10);
                            if (Game1.MyRandom.NextValue(10) == 2) { Game1.smoke.AddParticles(Game1.MyRandom.NextValue(1200), 650);
                        } }
                        else { Game1.rumble = 0; Game1.rumble2 = 0; }
 
                        // After 881 the lava level drops by 1 per update until it reaches 600.
                        // From a value of 720, for example, that takes 120 updates.
                        if (Game1.deroule > 881 && Game1.lava > 600) { Game1.lava--; }
                        // First lava jet phase (921 to 1499). At 1520 the flag lavalava is cleared
                        // and all 50 jet slots are freed at once.
                        if (Game1.deroule > 920 && Game1.deroule < 1500) { jette_lave(); }
                        if (Game1.deroule == 1520) { Game1.lavalava = 0;  for (int i = 0; i < 50; i++) { Game1.jetlave[i].N = 0; } }
                        if (Game1.deroule > 980 && Game1.deroule < 1400) {
                            ajout_meteorite(13);
                        }
                        if (Game1.deroule > 1400 && Game1.deroule < 1800) {
                            ajout_enemi(1, 1, 0, 1, 1280, 0, 1, 75, 75, 15, 50, 1, 0);
                        }
                        // Second lava phase, with spiders again, from 1801 to 2199. At 2220 the
                        // pool is cleared the same way as at 1520.
                        if (Game1.deroule > 1800 && Game1.deroule < 2200) { jette_lave(); }
                        if (Game1.deroule > 1800 && Game1.deroule < 2200) { jepond(); }
                        if (Game1.deroule == 2220) { Game1.lavalava = 0; for (int i = 0; i < 50; i++) { Game1.jetlave[i].N = 0; } }
                        if (Game1.deroule > 2200 && Game1.deroule < 2500) 
                        {
                            // Kind 10 robots with a fifth argument of -100. Their loop further
                            // down moves them upward and shoots left or right.
                            ajout_enemi(10, 1, 1, 2, -100, 0, 1, 235, 76, 20, 180, 1, 1);
                        }

                        if (Game1.deroule == 2560) { Game1.warning = 1; Game1.warning_type = 2; }
                        // Boss 4 entry at 2720. Unlike the other bosses it starts at x 850 and y
                        // -520, above the screen rather than at the right edge.
                        if (Game1.deroule == 2720)
                        {

                            Game1.warning = 0;
                            Game1.musique.Stop(AudioStopOptions.AsAuthored);
                            Game1.musique = Game1.sound.GetCue("boss");
                            Game1.musique.Play();

                            Game1.boss = 1;
                            Game1.bossx = 850; Game1.bossy = -520; Game1.boss_etat = 1;
                            Game1.bossf = 1; Game1.bossfp = 0;
                            Game1.bosss = 1; Game1.bossfr = 1; Game1.bossrp = 0; Game1.bossl = 200;
                            Game1.bossl2 = 200; Game1.deroule++; Game1.boss_affv = 0;
                            Game1.boss_affv_s = 0; Game1.boss_armex = Game1.bossx + 130; Game1.boss_arme2x = Game1.bossx + 254;
                            Game1.boss_armey = 30; Game1.boss_armes = 0; Game1.boss_tir = 0; Game1.boss_freq = 0; Game1.boss_arme2y = 720;
                            // boss_colonney is set to 0 here instead of being taken from bossy.
                            Game1.boss_arme2s = 80; Game1.boss_arme2 = 0; Game1.boss_colonney = 0;
                            Game1.boss_bouclier = 720; Game1.boss_bouclier_v = 100; Game1.boss_arme3 = 4; Game1.satbossv = 0;
                            // Spider-related counters are reset, and nbspider is set to 5 for this
                            // boss.
                            Game1.aracminic = 0; Game1.aracminil = 0; Game1.aracminip = 0; Game1.nbspider = 5;
                            //BOSS4
                        }

                    }

                                                    // NIVEAU 5 déroulement
                    if (Game1.level == 5 && Game1.deroule > 100)
                    {
                        // Level 5 runs the turret spawner for most of the level (101 to 1499),
                        // under the other waves.
                        if (Game1.deroule > 100 && Game1.deroule < 1500) { ajout_tourelle(); }
                        if (Game1.deroule > 250 && Game1.deroule < 400)
                        {
                            ajout_enemi(9, 1, 0, 2, 0, 0, 0, 72, 72, 15, 95, 1, 1);
                        }

                        if (Game1.deroule > 400 && Game1.deroule < 600) { ajout_barrel(15); }

                        if (Game1.deroule > 600 && Game1.deroule < 850)
                        {
                            ajout_enemi(4, 1, 0, 4, 0, 0, 0, 84, 64, 10, 95, 1, 1);
                        }
                        if (Game1.deroule > 750 && Game1.deroule < 1250)
                        {
                            jepond();
                        }

                        if (Game1.deroule == 1350) { Game1.warning = 1; Game1.warning_type = 2; }
                        // Boss 5 entry at 1510. Besides the usual fields it sets a second weapon
                        // pair (boss_armebx and boss_armeby) and brasboss2x at -725.
                        if (Game1.deroule == 1510)
                        {

                            Game1.warning = 0;
                            Game1.musique.Stop(AudioStopOptions.AsAuthored);
                            Game1.musique = Game1.sound.GetCue("boss");
                            Game1.musique.Play();

                            Game1.boss = 1;
                            Game1.bossx = 1280; Game1.bossy = 160;
                            Game1.bossf = 1; Game1.bossfp = 0;
                            Game1.bosss = 1; Game1.bossfr = 1; Game1.bossrp = 0; Game1.bossl = 200;
                            Game1.bossl2 = 200; Game1.deroule++; Game1.boss_affv = 0;
                            // boss_armebx starts 239 px to the right of the boss, next to
                            // boss_armex, while boss_armeby starts at 720.
                            Game1.boss_affv_s = 0; Game1.boss_armex = Game1.bossx + 239; Game1.boss_armebx = Game1.bossx + 239; Game1.boss_armebs = 0;  Game1.boss_armey = 0; Game1.boss_armeby = 720;
                            Game1.boss_armes = 0; Game1.boss_tir = 0; Game1.boss_freq = 25; Game1.boss_arme2y = 720;
                            Game1.boss_arme2s = 0; Game1.boss_arme2 = 0; Game1.boss_colonney = Game1.bossy + 10;
                            Game1.boss_bouclier = 720; Game1.boss_bouclier_v = 100; Game1.boss_arme3 = 0; Game1.brasboss2x = -725;
                            //BOSS5
                        }
                    }

                                                     // CHALLENGE SURVIVAL déroulement

                    if (Game1.level == 20)
                    {
                        // Survival challenge: the meteor spawner's argument steps up 10, 14, 17,
                        // 22, 27 across the windows, and challengenb is set each update alongside
                        // it. The values 100, 500, 800, 1200 and 1500 fall in no window.
                        if (Game1.deroule > 100 && Game1.deroule < 500) { ajout_meteorite(10); Game1.challengenb = 10; }
                        if (Game1.deroule > 500 && Game1.deroule < 800) { ajout_meteorite(14); Game1.challengenb = 14; }
                        if (Game1.deroule > 800 && Game1.deroule < 1200) { ajout_meteorite(17); Game1.challengenb = 17; }
                        if (Game1.deroule > 1200 && Game1.deroule < 1500) { ajout_meteorite(22); Game1.challengenb = 20; }
                        if (Game1.deroule > 1500 && Game1.deroule < 1900) { ajout_meteorite(27); Game1.challengenb = 27; }

                        // The win is one-shot. victory becomes 1 so this block does not repeat,
                        // bloquederoule freezes the scroll, pauseclavier is set to 50, and the
                        // victory cue replaces the current music. The same pattern closes every
                        // challenge below.
                        if (Game1.deroule > 2000 && Game1.victory == 0)
                        {
                            Game1.bloquederoule = 1; Game1.pauseclavier = 50; Game1.victory = 1;
                            Game1.musique.Stop(AudioStopOptions.AsAuthored);
                            Game1.musique = Game1.sound.GetCue("victory");
                            Game1.musique.Play();
                            // A fixed string literal is written into the save data field only when
                            // the field does not already hold it. Nothing is written to storage
                            // here.
                            if (Game1.savedata.challenge2 != "17789520aaff0") {
                                Game1.savedata.challenge2 = "17789520aaff0";
                            }
                        }
                    }

                                                     // CHALLENGE SURVIVORS déroulement

                    if (Game1.level == 21)
                    {
                        // Survivors challenge: spawning runs until compteur reaches 59. The
                        // challenger count steps from 5 to 10, 15 and 20 as deroule grows. At
                        // exactly 250, 500 or 700 no branch matches, so challengenb keeps its
                        // previous value.
                        if (Game1.deroule > 100 && Game1.compteur < 59) {
                            if (Game1.deroule < 250) { Game1.challengenb = 5; };
                            if (Game1.deroule > 250 && Game1.deroule < 500) { Game1.challengenb = 10; };
                            if (Game1.deroule > 500 && Game1.deroule < 700) { Game1.challengenb = 15; };
                            if (Game1.deroule > 700) { Game1.challengenb = 20; };
                            // Only the first challengenb slots are refilled. When the count rises
                            // from 5 to 10, for example, slots 5 to 9 start filling while slots 0
                            // to 4 are reused as soon as they free up.
                            for (int i = 0; i < Game1.challengenb; i++)
                            {
                                if (Game1.challenger[i].N == 0) { Game1.challenger[i].N = 1;
                                                                 // New challengers start beyond the right edge (1280
                                                                 // plus a random offset), at a random height, with a
                                                                 // random speed of 2 or more.
                                                                 Game1.challenger[i].X = 1280 + Game1.MyRandom.NextValue(500);
                                                                 Game1.challenger[i].Y = Game1.MyRandom.NextValue(720);
                                                                 Game1.challenger[i].V = 2 + Game1.MyRandom.NextValue(3);
                                } 
                            }
                        }
                        // Surviving until compteur 59 wins. Unlike the other timed challenges,
                        // there is no score or star target here.
                        if (Game1.compteur >= 59 && Game1.victory == 0) {
                            Game1.bloquederoule = 1; Game1.pauseclavier = 50; Game1.victory = 1;
                            Game1.musique.Stop(AudioStopOptions.AsAuthored);
                            Game1.musique = Game1.sound.GetCue("victory");
                            Game1.musique.Play();
                            if (Game1.savedata.challenge3 != "1aff757890312")
                            {
                                Game1.savedata.challenge3 = "1aff757890312";
                            }
                            // Each live challenger is moved 8 px down, and any now below 750 is
                            // freed.
                            for (int i = 0; i < 50; i++)
                            {
                                if (Game1.challenger[i].N == 1) {
                                    Game1.challenger[i].Y += 8;
                                    if (Game1.challenger[i].Y > 750) { Game1.challenger[i].N = 0; }
                                }
                            }
                        }
                    }

                                                     // CHALLENGE COMETS déroulement 
                    if (Game1.level == 22)
                    {
                       // Comets challenge: kind 1 enemies keep coming until compteur 59. Each one
                       // killed drops two red stars (see the kind 1 loop).
                       if (Game1.deroule > 100 && Game1.compteur < 59) {
                            ajout_enemi(1, 1, 0, 1, 1280, 0, 1, 75, 75, 20, 50, 1, 0);
                        }

                        // At compteur 59 with fewer than 100 stars, the run ends. The explode cue
                        // plays once because the gameover check fails afterwards, and gameover
                        // also closes the main gate of this method.
                        if (Game1.compteur >= 59 && Game1.nbredstars < 100 && Game1.gameover == 0) {
                            Game1.sound.PlayCue("explode");
                            Game1.gameover = 1;
                        }

                        // Reaching 100 red stars wins, even before compteur reaches 59.
                        if (Game1.nbredstars >= 100 && Game1.victory == 0) {
                            Game1.bloquederoule = 1; Game1.pauseclavier = 50; Game1.victory = 1;
                            Game1.musique.Stop(AudioStopOptions.AsAuthored);
                            Game1.musique = Game1.sound.GetCue("victory");
                            Game1.musique.Play();
                            if (Game1.savedata.challenge4 != "2af0zrxxxty57") {
                                Game1.savedata.challenge4 = "2af0zrxxxty57";
                            }
                        }

                    }

                                                     // CHALLENGE SILVER PLATES déroulement 

                    if (Game1.level == 23)
                    {

                        // Silver plates challenge: plates and kind 1 enemies spawn together. The
                        // enemies' tenth argument rises from 7 to 15 once deroule reaches 400.
                        if (Game1.deroule > 100 && Game1.compteur < 59 && Game1.victory == 0) {
                            ajout_plaque(42);
                            if (Game1.deroule < 400) { ajout_enemi(1, 1, 0, 1, 1280, 0, 1, 75, 75, 7, 50, 1, 0); } else
                            { ajout_enemi(1, 1, 0, 1, 1280, 0, 1, 75, 75, 15, 50, 1, 0); }
                        }

                        // Failing to reach 10000 points by compteur 59 ends the run. Silver plates
                        // score 100 each in this level (see the plate loop).
                        if (Game1.compteur >= 59 && Game1.score < 10000 && Game1.gameover == 0) {
                            Game1.sound.PlayCue("explode");
                            Game1.gameover = 1;
                        }

                        // The score target can be met at any time. Once victory is set, spawning
                        // stops because the spawn condition also requires victory to be 0.
                        if (Game1.score >= 10000 && Game1.victory == 0)
                        {
                            Game1.bloquederoule = 1; Game1.pauseclavier = 50; Game1.victory = 1;
                            Game1.musique.Stop(AudioStopOptions.AsAuthored);
                            Game1.musique = Game1.sound.GetCue("victory");
                            Game1.musique.Play();
                            if (Game1.savedata.challenge5 != "zzzaaqe021174") {
                                Game1.savedata.challenge5 = "zzzaaqe021174";
                            }
                            
                        }

                    }



                    // CHALLENGE METEOR SWARM  déroulement 
                    if (Game1.level == 24)
                    {
                        // Meteor swarm: the same schedule as survival but with heavier meteor
                        // arguments (15, 20, 23, 25, 30). challengenb mirrors each argument.
                        if (Game1.deroule > 100 && Game1.deroule < 500) { ajout_meteorite(15); Game1.challengenb = 15; }
                        if (Game1.deroule > 500 && Game1.deroule < 800) { ajout_meteorite(20); Game1.challengenb = 20; }
                        if (Game1.deroule > 800 && Game1.deroule < 1200) { ajout_meteorite(23); Game1.challengenb = 23; }
                        if (Game1.deroule > 1200 && Game1.deroule < 1500) { ajout_meteorite(25); Game1.challengenb = 25; }
                        if (Game1.deroule > 1500 && Game1.deroule < 1900) { ajout_meteorite(30); Game1.challengenb = 30; }
                        if (Game1.deroule > 2000 && Game1.victory == 0)
                        {
                            Game1.bloquederoule = 1; Game1.pauseclavier = 50; Game1.victory = 1;
                            Game1.musique.Stop(AudioStopOptions.AsAuthored);
                            Game1.musique = Game1.sound.GetCue("victory");
                            Game1.musique.Play();
                            if (Game1.savedata.challenge6 != "8796s304ssaqx") {
                                Game1.savedata.challenge6 = "8796s304ssaqx";
                            }
                        }
                    }


                              // CHALLENGE RED PLATES déroulement

                    if (Game1.level == 25)
                    {
                        // Red plates challenge: plates and kind 1 enemies spawn from 101, and kind
                        // 6 enemies join after 200. Spawning has no compteur limit, only the
                        // victory flag.
                        if (Game1.deroule > 100 && Game1.victory == 0)
                        {
                            ajout_plaque(42);
                            ajout_enemi(1, 1, 0, 1, 1280, 0, 1, 75, 75, 7, 50, 1, 0);
                            if (Game1.deroule > 200) { ajout_enemi(6, 2, 0, 6, 1280, 0, 1, 152, 152, 4, 150, 3, 0); }
                        }
                        // The loss check here needs both compteur of at least 30 and compteur2
                        // equal to 1, together with a score under 50000.
                        if (Game1.compteur >= 30 && Game1.compteur2 == 1 && Game1.score < 50000 && Game1.gameover == 0) {
                            Game1.sound.PlayCue("explode");
                            Game1.gameover = 1;
                        }

                        // Red plates score 500 each in this level, so the 50000 target is 100
                        // plates, or fewer with enemy points added.
                        if (Game1.score >= 50000 && Game1.victory == 0)
                        {
                            Game1.bloquederoule = 1; Game1.pauseclavier = 50; Game1.victory = 1;
                            Game1.musique.Stop(AudioStopOptions.AsAuthored);
                            Game1.musique = Game1.sound.GetCue("victory");
                            Game1.musique.Play();
                            if (Game1.savedata.challenge7 != "8970035azafmp") {
                                Game1.savedata.challenge7 = "8970035azafmp";
                            }
                        }
                    }

                              // CHALLENGE STAR CHASER  déroulement

                    if (Game1.level == 26)
                    {
                        // Star chaser: the same kind 1 stream as comets. Each kill drops six stars
                        // (five with the first form and one with the second, see the kind 1 loop).
                        if (Game1.deroule > 100 && Game1.compteur < 59) { ajout_enemi(1, 1, 0, 1, 1280, 0, 1, 75, 75, 20, 50, 1, 0); }
                        // The deadline here is compteur 20 with compteur2 equal to 1, shorter than
                        // the comets challenge.
                        if (Game1.compteur >= 20 && Game1.compteur2 == 1 && Game1.nbredstars < 100 && Game1.gameover == 0) {
                            Game1.sound.PlayCue("explode");
                            Game1.gameover = 1;
                        }

                        if (Game1.nbredstars >= 100 && Game1.victory == 0)
                        {
                            Game1.bloquederoule = 1; Game1.pauseclavier = 50; Game1.victory = 1;
                            Game1.musique.Stop(AudioStopOptions.AsAuthored);
                            Game1.musique = Game1.sound.GetCue("victory");
                            Game1.musique.Play();
                            if (Game1.savedata.challenge8 != "255ff255ff75a") {
                                Game1.savedata.challenge8 = "255ff255ff75a";
                            }
                        }
                    }

                              // CHALLENGE SPEED RUN déroulement

                    if (Game1.level == 27)
                    {
                        // Speed run: kind 2 enemies appear only after deroule 450. The goal is
                        // posicourse, not score.
                        if (Game1.deroule > 100 && Game1.compteur < 59 && Game1.victory == 0)
                        {
                            if (Game1.deroule > 450) { ajout_enemi(2, 1, 0, 2, 0, 0, 2, 58, 80, 15, 95, 1, 0);}
                        }
                        // Reaching compteur 59 first ends the run. The victory check here keeps a
                        // finished run from also being marked as lost.
                        if (Game1.compteur >= 59 && Game1.gameover == 0 && Game1.victory == 0) {
                            Game1.sound.PlayCue("explode");  Game1.gameover = 1;
                        }

                        // Reaching posicourse 750 wins.
                        if (Game1.posicourse >=750 && Game1.victory == 0)
                        {
                            Game1.bloquederoule = 1; Game1.pauseclavier = 50; Game1.victory = 1;
                            Game1.musique.Stop(AudioStopOptions.AsAuthored);
                            Game1.musique = Game1.sound.GetCue("victory");
                            Game1.musique.Play();
                            if (Game1.savedata.challenge9 != "azfbfmareva00") {
                                Game1.savedata.challenge9 = "azfbfmareva00";
                            }
                        }
                    }

                    // CHALLENGE FIELD OF DEATH  déroulement
                    if (Game1.level == 28)
                    {
                        // Field of death: from 1201 on, up to four challengers are kept on screen,
                        // on top of the same meteor schedule as the swarm challenge.
                        if (Game1.deroule > 1200 && Game1.victory == 0)
                        {
                            for (int i = 0; i < 4; i++)
                            {
                                if (Game1.challenger[i].N == 0)
                                {
                                    Game1.challenger[i].N = 1;
                                    Game1.challenger[i].X = 1280 + Game1.MyRandom.NextValue(500);
                                    Game1.challenger[i].Y = Game1.MyRandom.NextValue(720);
                                    Game1.challenger[i].V = 2 + Game1.MyRandom.NextValue(3);
                                }
                            }
                        }

                        if (Game1.deroule > 100 && Game1.deroule < 500) { ajout_meteorite(15); Game1.challengenb = 15; }
                        if (Game1.deroule > 500 && Game1.deroule < 800) { ajout_meteorite(20); Game1.challengenb = 20; }
                        if (Game1.deroule > 800 && Game1.deroule < 1200) { ajout_meteorite(23); Game1.challengenb = 23; }
                        if (Game1.deroule > 1200 && Game1.deroule < 1500) { ajout_meteorite(25); Game1.challengenb = 25; }
                        if (Game1.deroule > 1500 && Game1.deroule < 1900) { ajout_meteorite(30); Game1.challengenb = 30; }

                        // Like survival, the win comes at deroule 2000, after the last meteor
                        // window has closed.
                        if (Game1.deroule > 2000 && Game1.victory == 0)
                        {
                            Game1.bloquederoule = 1; Game1.pauseclavier = 50; Game1.victory = 1;
                            Game1.musique.Stop(AudioStopOptions.AsAuthored);
                            Game1.musique = Game1.sound.GetCue("victory");
                            Game1.musique.Play();
                            if (Game1.savedata.challenge10 != "aaak47128mmm0") {
                                Game1.savedata.challenge10 = "aaak47128mmm0";
                            }
                        }
                    }

                      // CHALLENGE KILL'EM ALL  déroulement

                    if (Game1.level == 29)
                    {
                        // Kill'em all: the same challenger ramp as survivors, with a kind 2 stream
                        // once deroule passes 200.
                        if (Game1.deroule > 100 && Game1.compteur < 59)
                        {
                            if (Game1.deroule < 250) { Game1.challengenb = 5; };
                            if (Game1.deroule > 250 && Game1.deroule < 500) { Game1.challengenb = 10; };
                            if (Game1.deroule > 500 && Game1.deroule < 700) { Game1.challengenb = 15; };
                            if (Game1.deroule > 700) { Game1.challengenb = 20; };
                            if (Game1.deroule > 200) { ajout_enemi(2, 1, 0, 4, 0, 0, 2, 64, 64, 15, 95, 1, 0); }
                            for (int i = 0; i < Game1.challengenb; i++)
                            {
                                if (Game1.challenger[i].N == 0) { Game1.challenger[i].N = 1;
                                                                 Game1.challenger[i].X = 1280 + Game1.MyRandom.NextValue(500);
                                                                 Game1.challenger[i].Y = Game1.MyRandom.NextValue(720);
                                                                 Game1.challenger[i].V = 2 + Game1.MyRandom.NextValue(3);
                                }
                            }

                        }
                        // Surviving until compteur 59 wins. The same 8 px drop-away pass as
                        // survivors runs here.
                        if (Game1.compteur >= 59 && Game1.victory == 0)
                        {
                            Game1.bloquederoule = 1; Game1.pauseclavier = 50; Game1.victory = 1;
                            Game1.musique.Stop(AudioStopOptions.AsAuthored);
                            Game1.musique = Game1.sound.GetCue("victory");
                            Game1.musique.Play();
                            if (Game1.savedata.challenge11 != "ragnaki007ax0") {
                                Game1.savedata.challenge11 = "ragnaki007ax0";
                            }
                            for (int i = 0; i < 50; i++)
                            {
                                if (Game1.challenger[i].N == 1)
                                {
                                    Game1.challenger[i].Y += 8;
                                    if (Game1.challenger[i].Y > 750) { Game1.challenger[i].N = 0; }
                                }
                            }
                        }
                    }
                                            // CHALLENGE END PLATES  déroulement

                    if (Game1.level == 30)
                    {
                        // End plates: plates and kind 1 enemies spawn from 101, and turrets join
                        // after 400, until victory.
                        if (Game1.deroule > 100 && Game1.victory == 0)
                        {
                            if (Game1.deroule > 400) { ajout_tourelle(); }
                            ajout_plaque(42);
                            ajout_enemi(1, 2, 0, 1, 1280, 0, 1, 84, 64, 7, 50, 1, 0);
                        }
                        // The loss check needs compteur of at least 25 and compteur2 equal to 1,
                        // with a score under 100000. Plates are worth 1000 each here.
                        if (Game1.compteur >= 25 && Game1.compteur2 == 1 && Game1.score < 100000 && Game1.gameover == 0) {
                            Game1.sound.PlayCue("explode");
                            Game1.gameover = 1;
                        }

                        if (Game1.score >= 100000 && Game1.victory == 0)
                        {
                            Game1.bloquederoule = 1; Game1.pauseclavier = 50; Game1.victory = 1;
                            Game1.musique.Stop(AudioStopOptions.AsAuthored);
                            Game1.musique = Game1.sound.GetCue("victory");
                            Game1.musique.Play();
                            if (Game1.savedata.challenge12 != "712azer00fhl0") {
                                Game1.savedata.challenge12 = "712azer00fhl0";
                            }
                        }
                    }

                        // CHALLENGE BALL BREAKER  déroulement

                    if (Game1.level == 31)
                    {
                        //balletouche
                        Rectangle balltouchRect = new Rectangle(Game1.balldepx, Game1.balldepy, 32, 32);
                        // The paddle is a thin 21 by 57 strip at the ship's nose (110 px right of
                        // heroxy), separate from the damage box.
                        Rectangle heroball = new Rectangle((int)Game1.heroxy.X + 110, (int)Game1.heroxy.Y + 15, 21, 57);
                        // A paddle hit needs balltouche at 0, so the 30-update cooldown set below
                        // stops the ball from bouncing twice off the same contact.
                        if (balltouchRect.Intersects(heroball) && Game1.balltouche == 0 && Game1.victory == 0 && Game1.gameover == 0 && Game1.deroule > 100)
                        {
                            Game1.sound.PlayCue("reb");
                            // The horizontal direction is reversed on contact. The move itself is
                            // applied outside this method.
                            Game1.balltouche = 30;  Game1.balldepsx = -Game1.balldepsx;
                            if (Game1.deroule > 100) { Game1.smoke.AddParticles(Game1.balldepx, Game1.balldepy + 16); }                 
                            // If the ball is further left than the ship's rear (heroxy.X + 15),
                            // the direction is reversed again, which undoes the first reversal and
                            // leaves the ball travelling as before.
                            if (Game1.balldepx < (int)Game1.heroxy.X + 15) { Game1.balldepsx = -Game1.balldepsx; }
                         }

                        //balletouchbriq
                        for (int i = 0; i < 50; i++)
                        {
                            // Bricks are live when V is 1. A hit reverses vertical travel, clears
                            // the brick, lowers nbbrik and adds 50 points.
                            if (Game1.briquette[i].V == 1)
                            {
                                Rectangle balltouchRect2 = new Rectangle(Game1.briquette[i].X, Game1.briquette[i].Y, 32, 32);
                                // Each brick test also needs balltouche at 0, and a hit sets it to
                                // 5. Within one update, at most one brick can be broken.
                                if (balltouchRect.Intersects(balltouchRect2) && Game1.balltouche == 0 && Game1.victory == 0 && Game1.gameover == 0)
                                {
                                    Game1.balltouche = 5; Game1.balldepsy = -Game1.balldepsy; Game1.briquette[i].V = 0;
                                    ajoutexplosion1(Game1.briquette[i].X, Game1.briquette[i].Y, 16, 16); Game1.nbbrik--;
                                    Game1.score += 50; Game1.kaboom.Play();
                                }
                            }
                        }

                        // The number of kept-alive challengers steps 3, 5, 8, 10 with deroule.
                        // After 1000 it stays at 10, the last value set.
                        if (Game1.deroule < 250 && Game1.deroule > 100) { Game1.challengenb = 3; };
                        if (Game1.deroule > 250 && Game1.deroule < 500) { Game1.challengenb = 5; };
                        if (Game1.deroule > 500 && Game1.deroule < 700) { Game1.challengenb = 8; };
                        if (Game1.deroule > 700 && Game1.deroule < 1000) { Game1.challengenb = 10; };
                        for (int i = 0; i < Game1.challengenb; i++)
                        {
                            if (Game1.challenger[i].N == 0) {
                                Game1.challenger[i].N = 1;
                                Game1.challenger[i].X = 1280 + Game1.MyRandom.NextValue(500);
                                Game1.challenger[i].Y = Game1.MyRandom.NextValue(720);
                                Game1.challenger[i].V = 2 + Game1.MyRandom.NextValue(3);
                                // S is the challenger's hit count in this level: two weapon hits
                                // destroy it.
                                Game1.challenger[i].S = 2;
                            }
                        }
                        // All 50 challenger slots are stepped here, not only the first
                        // challengenb, so slots filled under a higher count keep moving.
                        for (int i = 0; i < 50; i++)
                        {
                            if (Game1.challenger[i].N == 1)
                            {
                                Rectangle touchenemy = new Rectangle(Game1.challenger[i].X, Game1.challenger[i].Y - 30, 72, 62);
                                // Challengers test against the stored heroRectangle_p, which has
                                // the same geometry as the local damage box.
                                if (Game1.heroRectangle_p.Intersects(touchenemy) && Game1.touche_temp == 0 && Game1.shieldvalue <= 0 && Game1.gameover == 0 && Game1.compteur < 59 && Game1.victory == 0)
                                {
                                    toucheheros(Game1.challenger[i].X, Game1.challenger[i].Y);
                                }
                                //alien balle break
                                if (balltouchRect.Intersects(touchenemy))
                                {
                                    Game1.balltouche = 5; ajoutexplosion1(Game1.challenger[i].X, Game1.challenger[i].Y, 35, 35);
                                    Game1.score += 50; ajoutscoring(50, Game1.challenger[i].X, Game1.challenger[i].Y);
                                    Game1.challenger[i].N = 0; Game1.kaboom.Play();
                                }
                                // A weapon hit pushes the challenger 10 px right and costs one S.
                                // At S 0 it explodes for 50 points.
                                if (weapons.touchearme(touchenemy))
                                {
                                    Game1.challenger[i].X += 10;
                                    Game1.challenger[i].S--;
                                    addimpact(Game1.challenger[i].X, Game1.challenger[i].Y);
                                    if (Game1.challenger[i].S <= 0)
                                    {
                                        ajoutexplosion1(Game1.challenger[i].X, Game1.challenger[i].Y, 35, 35);
                                        Game1.score += 50; ajoutscoring(50, Game1.challenger[i].X, Game1.challenger[i].Y);
                                        Game1.challenger[i].N = 0; Game1.kaboom.Play();
                                    }

                                }
                                // Challengers drift left by V each update and are freed past -200.
                                // They shoot when NextValue(100) returns 12.
                                Game1.challenger[i].X -= Game1.challenger[i].V;
                                if (Game1.challenger[i].X < -200) { Game1.challenger[i].N = 0; }
                                if (Game1.MyRandom.NextValue(100) == 12)
                                {
                                    ajout_tir_alien2(Game1.challenger[i].X + 5, Game1.challenger[i].Y + 5, 6 + Game1.MyRandom.NextValue(3), 2, 2, 2);
                                }
                            }
                        }

                        // The game is won when at most one brick is left, tracked by nbbrik rather
                        // than by scanning the brick array.
                        if (Game1.nbbrik <= 1 && Game1.victory == 0)
                        {
                            Game1.bloquederoule = 1; Game1.pauseclavier = 50; Game1.victory = 1;
                            Game1.musique.Stop(AudioStopOptions.AsAuthored);
                            Game1.musique = Game1.sound.GetCue("victory");
                            Game1.musique.Play();
                            if (Game1.savedata.challenge13 != "bijou84atx120") {
                                Game1.savedata.challenge13 = "bijou84atx120";
                            }
                        }
                    }

                              // CHALLENGE RESTORATION  déroulement
                    if (Game1.level == 32)
                    {
                        if (Game1.deroule > 100 && Game1.compteur < 59 && Game1.victory == 0)
                        {
                            // Restoration: meteors at arguments 5, 10 and 15 until compteur 59.
                            // The goal is posicourse 750, as in the speed run.
                            if (Game1.deroule > 100 && Game1.deroule < 500) { ajout_meteorite(5); }
                            if (Game1.deroule > 500 && Game1.deroule < 800) { ajout_meteorite(10); }
                            if (Game1.deroule > 800) { ajout_meteorite(15); }
                        }

                        if (Game1.compteur >= 59 && Game1.gameover == 0 && Game1.victory == 0)
                        {
                            Game1.sound.PlayCue("explode"); Game1.gameover = 1;
                        }

                        if (Game1.posicourse >= 750 && Game1.victory == 0)
                        {
                            Game1.bloquederoule = 1; Game1.pauseclavier = 50; Game1.victory = 1;
                            Game1.musique.Stop(AudioStopOptions.AsAuthored);
                            Game1.musique = Game1.sound.GetCue("victory");
                            Game1.musique.Play();
                            if (Game1.savedata.challenge14 != "118a025ff6390") {
                                Game1.savedata.challenge14 = "118a025ff6390";
                            }
                        }
                    }

                      // CHALLENGE HOPELESS FIGHT  déroulement

                    if (Game1.level == 33)
                    {
                        // Hopeless fight: meteors plus a very small challenger count (1, then 3
                        // after deroule 800).
                        if (Game1.deroule > 100 && Game1.compteur < 59 && Game1.victory == 0)
                        {
                            if (Game1.deroule > 100 && Game1.deroule < 500) { ajout_meteorite(5); Game1.challengenb = 1; }
                            if (Game1.deroule > 500 && Game1.deroule < 800) { ajout_meteorite(8); Game1.challengenb = 1; }
                            if (Game1.deroule > 800) { ajout_meteorite(12); Game1.challengenb = 3;}
                        }
                        // This refill sits outside the compteur and victory gate, so it keeps
                        // refilling slots with whatever challengenb was last set to, even after
                        // time is up.
                        for (int i = 0; i < Game1.challengenb; i++)
                        {
                            if (Game1.challenger[i].N == 0)
                            {
                                Game1.challenger[i].N = 1;
                                Game1.challenger[i].X = 1280 + Game1.MyRandom.NextValue(500);
                                Game1.challenger[i].Y = Game1.MyRandom.NextValue(720);
                                Game1.challenger[i].V = 2 + Game1.MyRandom.NextValue(3);
                            }
                        }

                        if (Game1.compteur >= 59 && Game1.gameover == 0 && Game1.victory == 0) { Game1.sound.PlayCue("explode");  Game1.gameover = 1; }

                        if (Game1.posicourse >= 750 && Game1.victory == 0)
                        {
                                Game1.bloquederoule = 1; Game1.pauseclavier = 50; Game1.victory = 1;
                                Game1.musique.Stop(AudioStopOptions.AsAuthored);
                                Game1.musique = Game1.sound.GetCue("victory");
                                Game1.musique.Play();
                                if (Game1.savedata.challenge15 != "poufxza124820") {
                                    Game1.savedata.challenge15 = "poufxza124820";
                                }
                        }    
                    }

                    // A score challenge without a heading: plates, kind 1 enemies and turrets,
                    // with a 150000 target by compteur 45.
                    if (Game1.level == 34)
                    {
                        if (Game1.deroule > 100 && Game1.victory == 0)
                        {
                            if (Game1.deroule > 400) { ajout_tourelle(); }
                            ajout_plaque(42);
                            ajout_enemi(1, 2, 0, 1, 1280, 0, 1, 84, 64, 7, 50, 1, 0);
                        }
                        if (Game1.compteur >= 45 && Game1.score < 150000 && Game1.gameover == 0) { Game1.sound.PlayCue("explode");  Game1.gameover = 1; }

                        if (Game1.score >= 150000 && Game1.victory == 0)
                        {
                            Game1.bloquederoule = 1; Game1.pauseclavier = 50; Game1.victory = 1;
                            Game1.musique.Stop(AudioStopOptions.AsAuthored);
                            Game1.musique = Game1.sound.GetCue("victory");
                            Game1.musique.Play();
                            // This level's win writes trophy7 rather than a challengeN field,
                            // using the same write-if-different check.
                            if (Game1.savedata.trophy7 != "pa89xaxazbvc1578") {
                                Game1.savedata.trophy7 = "pa89xaxazbvc1578";
                            }
                        }
                    }



                    // Straight alien shots, 60 slots. Each live shot is tested against the hero,
                    // moved by its direction code, culled off screen, and, for the gatling type,
                    // tested against the player's fire.
                    for (int i = 0; i < 60; i++)
                    {
                        if (Game1.alien_tir[i].N == 1)
                        {
                            // The hit box is inset 4 px on the left and top and shrunk by 4. A 16
                            // by 15 shot, for example, is tested as 12 by 11 starting at X+4, Y+4.
                            Rectangle Rectangle_tir_alien = new Rectangle(Game1.alien_tir[i].X + 4, Game1.alien_tir[i].Y + 4, Game1.alien_tir[i].tx - 4, Game1.alien_tir[i].ty - 4);
                            // A shot that hits is freed before toucheheros runs. The guard needs
                            // no active invulnerability (touche_temp 0), no shield, and a game
                            // neither over nor won.
                            if (heroRectangle.Intersects(Rectangle_tir_alien) && Game1.touche_temp == 0 && Game1.shieldvalue <= 0 && Game1.gameover == 0 && Game1.victory == 0 && Game1.shieldtoucheheros == 0) {
                                Game1.alien_tir[i].N = 0; toucheheros(Game1.alien_tir[i].X, Game1.alien_tir[i].Y);
                            }
                            // Direction codes 1 to 11: 1 is fast left (13 px), 4 and 5 are
                            // straight down and up, 6 and 7 are left and right, and 8 to 11 are
                            // the diagonals. Codes 2 and 3 rise steeply while drifting slightly
                            // sideways.
                            if (Game1.alien_tir[i].s == 1) { Game1.alien_tir[i].X -= 13; }
                            if (Game1.alien_tir[i].s == 2) { Game1.alien_tir[i].X -= 3; Game1.alien_tir[i].Y -= 7; }
                            if (Game1.alien_tir[i].s == 3) { Game1.alien_tir[i].X += 3; Game1.alien_tir[i].Y -= 7; }
                            if (Game1.alien_tir[i].s == 4) { Game1.alien_tir[i].Y += 7; }
                            if (Game1.alien_tir[i].s == 5) { Game1.alien_tir[i].Y -= 7; }
                            if (Game1.alien_tir[i].s == 6) { Game1.alien_tir[i].X -= 7; }
                            if (Game1.alien_tir[i].s == 7) { Game1.alien_tir[i].X += 7; }
                            if (Game1.alien_tir[i].s == 8) { Game1.alien_tir[i].X -= 6; Game1.alien_tir[i].Y += 7; }
                            if (Game1.alien_tir[i].s == 9) { Game1.alien_tir[i].X += 6; Game1.alien_tir[i].Y += 7; }
                            if (Game1.alien_tir[i].s == 10) { Game1.alien_tir[i].X -= 6; Game1.alien_tir[i].Y -= 7; }
                            if (Game1.alien_tir[i].s == 11) { Game1.alien_tir[i].X += 6; Game1.alien_tir[i].Y -= 7; }
                            // Shots are freed once they pass -50 or 1290 horizontally, or -150 or
                            // 730 vertically. The upper margin is larger to allow for shots
                            // entering from above.
                            if (Game1.alien_tir[i].X < -50 || Game1.alien_tir[i].X > 1290 || Game1.alien_tir[i].Y < -150 || Game1.alien_tir[i].Y > 730) { Game1.alien_tir[i].N = 0; }

                            //enemy gatling
                            if (Game1.alien_tir[i].s == 15)
                            {
                                Game1.alien_tir[i].X -= 15;
                                if (weapons.touchearme(Rectangle_tir_alien))
                                {
                                    Game1.alien_tir[i].N = 0; ajoutexplosion4(Game1.alien_tir[i].X - 100, Game1.alien_tir[i].Y, 30, 30);
                                    ajoutscoring(15, Game1.alien_tir[i].X, Game1.alien_tir[i].Y);
                                    Game1.score += 15; Game1.kaboom.Play();
                                }
                            }
                        }
                    }
                    // Slow alien shots, 60 slots. They move at roughly a third to a half of the
                    // speed of the first table for the same code, and grow as they fly.
                    for (int i = 0; i < 60; i++)
                    {
                        if (Game1.alien_tir2[i].N == 1)
                        {
                            // Except for texture 6, the shot size grows by 1 px per axis per
                            // update up to 24. A shot spawned at 2 by 2 reaches full size after 22
                            // updates, and its hit box grows with it.
                            if (Game1.alien_tir2[i].texture != 6)
                            {
                                if (Game1.alien_tir2[i].tx < 24) { Game1.alien_tir2[i].tx++; }
                                if (Game1.alien_tir2[i].ty < 24) { Game1.alien_tir2[i].ty++; }
                            }
                            // No inset is applied here, unlike the straight shots above.
                            Rectangle Rectangle_tir_alien = new Rectangle(Game1.alien_tir2[i].X, Game1.alien_tir2[i].Y, Game1.alien_tir2[i].tx, Game1.alien_tir2[i].ty);
                            if (heroRectangle.Intersects(Rectangle_tir_alien) && Game1.touche_temp == 0 && Game1.shieldvalue <= 0 && Game1.gameover == 0 && Game1.victory == 0 && Game1.shieldtoucheheros == 0) {
                                Game1.alien_tir2[i].N = 0; toucheheros(Game1.alien_tir2[i].X, Game1.alien_tir2[i].Y);
                            }

                            if (Game1.alien_tir2[i].s == 1) { Game1.alien_tir2[i].X -= 3; }
                            if (Game1.alien_tir2[i].s == 2) { Game1.alien_tir2[i].X -= 1; Game1.alien_tir2[i].Y -= 3; }
                            if (Game1.alien_tir2[i].s == 3) { Game1.alien_tir2[i].X += 1; Game1.alien_tir2[i].Y -= 3; }
                            if (Game1.alien_tir2[i].s == 4) { Game1.alien_tir2[i].Y += 3; }
                            if (Game1.alien_tir2[i].s == 5) { Game1.alien_tir2[i].Y -= 3; }
                            if (Game1.alien_tir2[i].s == 6) { Game1.alien_tir2[i].X -= 3; }
                            if (Game1.alien_tir2[i].s == 7) { Game1.alien_tir2[i].X += 3; }
                            if (Game1.alien_tir2[i].s == 8) { Game1.alien_tir2[i].X -= 2; Game1.alien_tir2[i].Y += 3; }
                            if (Game1.alien_tir2[i].s == 9) { Game1.alien_tir2[i].X += 2; Game1.alien_tir2[i].Y += 3; }
                            if (Game1.alien_tir2[i].s == 10) { Game1.alien_tir2[i].X -= 2; Game1.alien_tir2[i].Y -= 3; }
                            if (Game1.alien_tir2[i].s == 11) { Game1.alien_tir2[i].X += 2; Game1.alien_tir2[i].Y -= 3; }
                            if (Game1.alien_tir2[i].X < -50 || Game1.alien_tir2[i].X > 1290 || Game1.alien_tir2[i].Y < -150 || Game1.alien_tir2[i].Y > 730) { Game1.alien_tir2[i].N = 0; }
                        }
                    }

                    // The life ball drifts left 1 px per update and is freed past -50. It is
                    // picked up with the wider pickup box.
                    if (Game1.lifeball == 1)
                    {
                        Game1.lifeballxy.X -= 1;
                        if (Game1.lifeballxy.X < -50) { Game1.lifeball = 0; }
                        Rectangle lifeballRect = new Rectangle((int)Game1.lifeballxy.X, (int)Game1.lifeballxy.Y, 23, 23);
                        if (heroRectangle_g.Intersects(lifeballRect))
                        {
                            // Life is capped at 10. A pickup at 10 still plays the sound and
                            // consumes the ball.
                            Game1.redpowa.Play(); Game1.lifeball = 0; if (Game1.life < 10) { Game1.life++; }
                        }
                    }

                    // Red power orbs, 10 slots. Their size and power value depend on S: S 1 is 23
                    // px and gives 4 power, S 2 is 15 px and gives 2, S 3 is 11 px and gives 1.
                    for (int i = 0; i < 10; i++)
                    {
                        if (Game1.redpower[i].N == 1)
                        {
                            // temporedx is a shared scratch value. For an S outside 1 to 3 it
                            // keeps the size set for the previous orb.
                            if (Game1.redpower[i].S == 1) { Game1.temporedx = 23; }
                            if (Game1.redpower[i].S == 2) { Game1.temporedx = 15; }
                            if (Game1.redpower[i].S == 3) { Game1.temporedx = 11; }
                            Rectangle redpowerRect = new Rectangle(Game1.redpower[i].X, Game1.redpower[i].Y, Game1.temporedx, Game1.temporedx);
                            if (heroRectangle_g.Intersects(redpowerRect))
                            {
                                Game1.redpower[i].N = 0;
                                if (Game1.redpower[i].S == 1) { Game1.powerfire += 4; }
                                if (Game1.redpower[i].S == 2) { Game1.powerfire += 2; }
                                if (Game1.redpower[i].S == 3) { Game1.powerfire++; }
                                // barview is set to 255 on pickup. The decay below lowers it by 6
                                // per update while it is above 10.
                                Game1.redpowa.Play(); Game1.barview = 255;
                            }
                            // Orbs home on a point 100 px right of and 20 px below heroxy, moving
                            // at most 1 px per axis per update.
                            if (Game1.redpower[i].X > Game1.heroxy.X + 100) { Game1.redpower[i].X--; }
                            if (Game1.redpower[i].X < Game1.heroxy.X + 100) { Game1.redpower[i].X++; }
                            if (Game1.redpower[i].Y > Game1.heroxy.Y + 20) { Game1.redpower[i].Y--; }
                            if (Game1.redpower[i].Y < Game1.heroxy.Y + 20) { Game1.redpower[i].Y++; }

                        }
                    }
                // This decay runs in every level. From 255 it takes 41 updates to fall to 9, where
                // it stops.
                if (Game1.barview > 10) { Game1.barview -= 6; }



                //aliens (metro,circle,horizon,kamikaze)

                    for (int i = 0; i < 20; i++)
                    {
                        // Kind 1 aliens, 20 slots: movement, ramming, shots and shield, then
                        // culling and a ping-pong sprite animation.
                        if (Game1.alien_type1[i].N == 1)
                        {
                            // Mode 1 moves straight left by speed. Mode 2 also sinks 1 px per
                            // update.
                            if (Game1.alien_type1[i].mouvement == 1) { Game1.alien_type1[i].alienxy.X -= Game1.alien_type1[i].speed; }
                            if (Game1.alien_type1[i].mouvement == 2) { Game1.alien_type1[i].alienxy.X -= Game1.alien_type1[i].speed; Game1.alien_type1[i].alienxy.Y += 1f; }
                            // The hit box is inset 15 px from the left and 25 px from the top. It
                            // is 15 px narrower and 35 px shorter than the sprite, so only the
                            // body counts.
                            Rectangle temporectangle = new Rectangle((int)Game1.alien_type1[i].alienxy.X + 15, (int)Game1.alien_type1[i].alienxy.Y + 25, Game1.alien_type1[i].taillex - 15, Game1.alien_type1[i].tailley - 35);
                            if (heroRectangle.Intersects(temporectangle) && Game1.touche_temp == 0 && Game1.shieldvalue <= 0 && Game1.gameover == 0 && Game1.victory == 0 && Game1.shieldtoucheheros == 0)
                            {
                                // Ramming the hero removes the alien. alien1nbmax is kept from
                                // going below 0.
                                Game1.alien_type1[i].N = 0; if (Game1.alien1nbmax > 0) { Game1.alien1nbmax--; }
                                toucheheros((int)Game1.alien_type1[i].alienxy.X, (int)Game1.alien_type1[i].alienxy.Y);
                            }

                            if (weapons.touchearme(temporectangle))
                            {
                                // Each weapon hit costs one shield point. Intermediate hits show
                                // an impact, and death is checked only at exactly 0.
                                Game1.alien_type1[i].Bouclier--;
                                if (Game1.alien_type1[i].Bouclier >= 1) { addimpact((int)Game1.alien_type1[i].alienxy.X, (int)Game1.alien_type1[i].alienxy.Y); }
                                if (Game1.alien_type1[i].Bouclier == 0)
                                {
                                    // In the comets level a kill drops two stars of the first
                                    // form. In star chaser it drops six, one of them of the second
                                    // form.
                                    if (Game1.level == 22)
                                    {
                                        ajout_star(20, 1, (int)Game1.alien_type1[i].alienxy.X, (int)Game1.alien_type1[i].alienxy.Y);
                                        ajout_star(20, 1, (int)Game1.alien_type1[i].alienxy.X, (int)Game1.alien_type1[i].alienxy.Y);
                                    }
                                    if (Game1.level == 26)
                                    {
                                        ajout_star(20, 1, (int)Game1.alien_type1[i].alienxy.X, (int)Game1.alien_type1[i].alienxy.Y);
                                        ajout_star(20, 1, (int)Game1.alien_type1[i].alienxy.X, (int)Game1.alien_type1[i].alienxy.Y);
                                        ajout_star(20, 2, (int)Game1.alien_type1[i].alienxy.X, (int)Game1.alien_type1[i].alienxy.Y);
                                        ajout_star(20, 1, (int)Game1.alien_type1[i].alienxy.X, (int)Game1.alien_type1[i].alienxy.Y);
                                        ajout_star(20, 1, (int)Game1.alien_type1[i].alienxy.X, (int)Game1.alien_type1[i].alienxy.Y);
                                        ajout_star(20, 1, (int)Game1.alien_type1[i].alienxy.X, (int)Game1.alien_type1[i].alienxy.Y);
                                    }
                                    Game1.alien_type1[i].N = 0;
                                    // touchealien receives the alien's position, size, score and
                                    // stamina. The slot is already freed at this point.
                                    touchealien((int)Game1.alien_type1[i].alienxy.X, (int)Game1.alien_type1[i].alienxy.Y, Game1.alien_type1[i].taillex, Game1.alien_type1[i].tailley, Game1.alien_type1[i].score, Game1.alien_type1[i].stamina);
                                    if (Game1.alien1nbmax > 0) { Game1.alien1nbmax--; }
                                }

                            }
                            
                        }
                        // This bounds check frees a live alien that has left the screen.
                        if (Game1.alien_type1[i].N == 1 && (Game1.alien_type1[i].alienxy.X < -100 || Game1.alien_type1[i].alienxy.X > 1350 || Game1.alien_type1[i].alienxy.Y > 720 || Game1.alien_type1[i].alienxy.Y < -150))
                        {
                            Game1.alien_type1[i].N = 0; if (Game1.alien1nbmax > 0) { Game1.alien1nbmax--; }
                        }

                        
                        // framepause is one counter shared by all 20 slots, and it advances once
                        // per slot, free or live. It reaches 3 on every third slot visited, so
                        // with 20 slots per update the set of slots that step their animation
                        // shifts from one update to the next.
                        Game1.framepause++;
                        if (Game1.framepause == 3)
                        {
                            // Frames ping-pong: frame_now climbs until it equals frames, then sens
                            // flips and it counts back down to 0.
                            if (Game1.alien_type1[i].sens == 0)
                            {
                                Game1.alien_type1[i].frame_now++;
                                if (Game1.alien_type1[i].frame_now == Game1.alien_type1[i].frames) { Game1.alien_type1[i].sens = 1; }
                            }
                            else
                            {
                                Game1.alien_type1[i].frame_now--;
                                if (Game1.alien_type1[i].frame_now == 0) { Game1.alien_type1[i].sens = 0; }
                            }
                            Game1.framepause = 0;
                        }
                    }

                    //circle alien
                    for (int i = 0; i < 20; i++)
                    {
                        // Circle aliens follow one of two precomputed curves, driven by elapsed
                        // milliseconds, and regain their shield each time they leave the left
                        // edge.
                        if (Game1.alien_type2[i].N == 1)
                        {
                            if (Game1.alien_type2[i].hit > 0) { Game1.alien_type2[i].hit--; }
                            // Time comes from real frame time, so the path speed is independent of
                            // the update count.
                            Game1.alien_type2[i].time += (float)gameTime.ElapsedGameTime.TotalMilliseconds;
                            if (Game1.alien_type2[i].mouvement == 1) {
                                Game1.alien_type2[i].alienxy.X = (int)Game1.GetPointOnCurve(Game1.alien_type2[i].time, Game1.curvex, Game1.curvey).X;
                                Game1.alien_type2[i].alienxy.Y = (int)Game1.GetPointOnCurve(Game1.alien_type2[i].time, Game1.curvex, Game1.curvey).Y;
                            }
                            if (Game1.alien_type2[i].mouvement == 2) {
                                Game1.alien_type2[i].alienxy.X = (int)Game1.GetPointOnCurve(Game1.alien_type2[i].time, Game1.curve2x, Game1.curve2y).X;
                                Game1.alien_type2[i].alienxy.Y = (int)Game1.GetPointOnCurve(Game1.alien_type2[i].time, Game1.curve2x, Game1.curve2y).Y;
                            }
                            // Once the path takes an alien past x -20, its shield is refilled from
                            // boucstock. Damage dealt during one pass does not carry into the
                            // next.
                            if (Game1.alien_type2[i].alienxy.X < -20) { Game1.alien_type2[i].Bouclier = Game1.alien_type2[i].boucstock; }
                            Rectangle temporectangle = new Rectangle((int)Game1.alien_type2[i].alienxy.X, (int)Game1.alien_type2[i].alienxy.Y, Game1.alien_type2[i].taillex, Game1.alien_type2[i].tailley);

                            if (weapons.touchearme(temporectangle))
                            {
                                Game1.alien_type2[i].Bouclier--;
                                if (Game1.alien_type2[i].Bouclier >= 1) { addimpact((int)Game1.alien_type2[i].alienxy.X, (int)Game1.alien_type2[i].alienxy.Y); Game1.alien_type2[i].hit = 5; }
                                if (Game1.alien_type2[i].Bouclier == 0)
                                {
                                    // On death the curve time is reset to the same -(i*250) ms
                                    // stagger used at spawn, so the slot re-enters in formation if
                                    // respawned.
                                    Game1.alien_type2[i].time = -(i * 250); Game1.alien_type2[i].N = 0;
                                    touchealien((int)Game1.alien_type2[i].alienxy.X, (int)Game1.alien_type2[i].alienxy.Y, Game1.alien_type2[i].taillex, Game1.alien_type2[i].tailley, Game1.alien_type2[i].score, Game1.alien_type2[i].stamina);
                                    if (Game1.alien2nbmax > 0) { Game1.alien2nbmax--; }
                                }
                            }

                            if (heroRectangle.Intersects(temporectangle) && Game1.touche_temp == 0 && Game1.shieldvalue <= 0 && Game1.gameover == 0 && Game1.victory == 0 && Game1.shieldtoucheheros == 0)
                            {
                                // In Kill'em All (29), a circle alien survives ramming the hero.
                                // Elsewhere it is removed on contact and no longer counted.
                                if (Game1.level != 29) { Game1.alien_type2[i].N = 0; if (Game1.alien2nbmax > 0) { Game1.alien2nbmax--; } }
                                toucheheros((int)Game1.alien_type2[i].alienxy.X, (int)Game1.alien_type2[i].alienxy.Y);
                            }
                        }
                    }

                    //horizon alien
                    for (int i = 0; i < 20; i++)
                    {
                        // Kind 3 aliens drift left (1 px in mode 1, 4 px in mode 2) and move
                        // vertically by speed in direction sens. They are culled beyond -200
                        // horizontally or -250 and 800 vertically.
                        if (Game1.alien_type3[i].N == 1)
                        {
                            if (Game1.alien_type3[i].mouvement == 1) { Game1.alien_type3[i].alienxy.X -= 1; }
                            if (Game1.alien_type3[i].mouvement == 2) { Game1.alien_type3[i].alienxy.X -= 4; }
                            if (Game1.alien_type3[i].sens == 1) { Game1.alien_type3[i].alienxy.Y += Game1.alien_type3[i].speed; }
                            if (Game1.alien_type3[i].sens == 2) { Game1.alien_type3[i].alienxy.Y -= Game1.alien_type3[i].speed; }
                            if (Game1.alien_type3[i].alienxy.X < -200 || Game1.alien_type3[i].alienxy.Y > 800 || Game1.alien_type3[i].alienxy.Y < -250) { Game1.alien_type3[i].N = 0; }
                            Rectangle temporectangle = new Rectangle((int)Game1.alien_type3[i].alienxy.X, (int)Game1.alien_type3[i].alienxy.Y, Game1.alien_type3[i].taillex, Game1.alien_type3[i].tailley);

                            if (weapons.touchearme(temporectangle))
                            {
                                // Any weapon hit sets a 10-update flash, which is then counted
                                // down below whether or not the alien survived.
                                Game1.alien_type3[i].hit = 10;
                                Game1.alien_type3[i].Bouclier--;
                                if (Game1.alien_type3[i].Bouclier >= 1) { addimpact((int)Game1.alien_type3[i].alienxy.X, (int)Game1.alien_type3[i].alienxy.Y); }
                                if (Game1.alien_type3[i].Bouclier == 0)
                                {
                                    Game1.alien_type3[i].N = 0;
                                    touchealien((int)Game1.alien_type3[i].alienxy.X, (int)Game1.alien_type3[i].alienxy.Y, Game1.alien_type3[i].taillex, Game1.alien_type3[i].tailley, Game1.alien_type3[i].score, Game1.alien_type3[i].stamina);
                                    if (Game1.alien3nbmax > 0) { Game1.alien3nbmax--; }
                                }
                            }
                            if (Game1.alien_type3[i].hit > 0) { Game1.alien_type3[i].hit--; }
                            // Ramming frees the slot, keeps alien3nbmax from going below 0, and
                            // damages the hero.
                            if (heroRectangle.Intersects(temporectangle) && Game1.touche_temp == 0 && Game1.shieldvalue <= 0 && Game1.gameover == 0 && Game1.shieldtoucheheros == 0)
                            {
                                Game1.alien_type3[i].N = 0; if (Game1.alien3nbmax > 0) { Game1.alien3nbmax--; }
                                toucheheros((int)Game1.alien_type3[i].alienxy.X, (int)Game1.alien_type3[i].alienxy.Y);
                            }
                        }
                    }

                    // Meteors, 30 slots. The animation frame steps every 3 updates through 0 to
                    // 30, and meteors move left by speed with an optional vertical drift.
                    for (int i = 0; i < 30; i++)
                    {
                        if (Game1.meteorite[i].N == 1)
                        {
                            if (Game1.meteorite[i].hit > 0) { Game1.meteorite[i].hit--; }
                            Game1.meteorite[i].frames++;
                            if (Game1.meteorite[i].frames == 3)
                            {
                                Game1.meteorite[i].frames = 0;
                                Game1.meteorite[i].frame_now++;
                                if (Game1.meteorite[i].frame_now > 30) { Game1.meteorite[i].frame_now = 0; }
                            }
                            // sens 2 sinks by 1 px per update and sens 3 rises by 1 px. Meteors
                            // are culled past -1000 on the left or outside -800 to 720 vertically.
                            if (Game1.meteorite[i].sens == 2) { Game1.meteorite[i].alienxy.Y += 1; }
                            if (Game1.meteorite[i].sens == 3) { Game1.meteorite[i].alienxy.Y -= 1; }
                            Game1.meteorite[i].alienxy.X -= Game1.meteorite[i].speed;
                            if (Game1.meteorite[i].alienxy.X < -1000 || Game1.meteorite[i].alienxy.Y < -800 || Game1.meteorite[i].alienxy.Y > 720) { Game1.meteorite[i].N = 0; Game1.meteornbmax--; }


                            // The hit box depends on the size class held in mouvement: 1 is large
                            // (263 by 236), 2 is medium (108 by 122), 3 is small (40 by 40). Any
                            // other value leaves an empty rectangle that intersects nothing.
                            Rectangle Alien_taille = new Rectangle(0, 0, 0, 0);
                            if (Game1.meteorite[i].mouvement == 1) { Alien_taille = new Rectangle((int)Game1.meteorite[i].alienxy.X + 71, (int)Game1.meteorite[i].alienxy.Y + 52, 263, 236); }
                            if (Game1.meteorite[i].mouvement == 2) { Alien_taille = new Rectangle((int)Game1.meteorite[i].alienxy.X + 10, (int)Game1.meteorite[i].alienxy.Y + 12, 108, 122); }
                            if (Game1.meteorite[i].mouvement == 3) { Alien_taille = new Rectangle((int)Game1.meteorite[i].alienxy.X + 12, (int)Game1.meteorite[i].alienxy.Y + 12, 40, 40); }
                            // Touching a meteor costs the meteor one shield point as well as
                            // hurting the hero. A meteor destroyed this way is not passed to
                            // touchealien.
                            if (heroRectangle.Intersects(Alien_taille) && Game1.touche_temp == 0 && Game1.shieldvalue <= 0 && Game1.gameover == 0 && Game1.victory == 0 && Game1.shieldtoucheheros == 0)
                            {
                                Game1.meteorite[i].Bouclier--;
                                if (Game1.meteorite[i].Bouclier >= 1)
                                {
                                    // Large meteors show the impact lower (100 px down) than the
                                    // others (50 px).
                                    if (Game1.meteorite[i].mouvement == 1) { addimpact((int)Game1.meteorite[i].alienxy.X + 80, (int)Game1.meteorite[i].alienxy.Y + 100); Game1.meteorite[i].hit = 5; }
                                    else { addimpact((int)Game1.meteorite[i].alienxy.X + 80, (int)Game1.meteorite[i].alienxy.Y + 50); Game1.meteorite[i].hit = 5; }
                                }
                                if (Game1.meteorite[i].Bouclier == 0)
                                {
                                    Game1.meteorite[i].N = 0; Game1.meteornbmax--;
                                    if (Game1.meteorite[i].mouvement == 1)
                                    {
                                        // A large meteor breaks up into three overlapping
                                        // explosions of growing size.
                                        ajoutexplosion1((int)Game1.meteorite[i].alienxy.X, (int)Game1.meteorite[i].alienxy.Y, 150, 150);
                                        ajoutexplosion1((int)Game1.meteorite[i].alienxy.X, (int)Game1.meteorite[i].alienxy.Y, 250, 250);
                                        ajoutexplosion1((int)Game1.meteorite[i].alienxy.X, (int)Game1.meteorite[i].alienxy.Y, 250, 300);
                                    }
                                }
                                // The hero is hurt at a fixed point on the ship rather than at the
                                // meteor's position.
                                toucheheros((int)Game1.heroxy.X+40, (int)Game1.heroxy.Y+10);
                            }

                            // Player fire uses the same size-dependent box. A meteor destroyed
                            // this way does go through touchealien for score and stamina.
                            if (weapons.touchearme(Alien_taille))
                            {
                                Game1.meteorite[i].Bouclier--;
                                if (Game1.meteorite[i].Bouclier >= 1)
                                {
                                    if (Game1.meteorite[i].mouvement == 1) { addimpact((int)Game1.meteorite[i].alienxy.X + 80, (int)Game1.meteorite[i].alienxy.Y + 100); Game1.meteorite[i].hit = 5; }
                                    else { addimpact((int)Game1.meteorite[i].alienxy.X + 80, (int)Game1.meteorite[i].alienxy.Y + 50); Game1.meteorite[i].hit = 5; }
                                }
                                if (Game1.meteorite[i].Bouclier == 0)
                                {
                                    Game1.meteorite[i].N = 0; Game1.meteornbmax--;
                                    touchealien((int)Game1.meteorite[i].alienxy.X, (int)Game1.meteorite[i].alienxy.Y, Game1.meteorite[i].taillex, Game1.meteorite[i].tailley, Game1.meteorite[i].score, Game1.meteorite[i].stamina);
                                    if (Game1.meteorite[i].mouvement == 1)
                                    {
                                        ajoutexplosion1((int)Game1.meteorite[i].alienxy.X, (int)Game1.meteorite[i].alienxy.Y, 150, 150);
                                        ajoutexplosion1((int)Game1.meteorite[i].alienxy.X, (int)Game1.meteorite[i].alienxy.Y, 250, 250);
                                        ajoutexplosion1((int)Game1.meteorite[i].alienxy.X, (int)Game1.meteorite[i].alienxy.Y, 250, 300);
                                    }
                                }
                            }
                        }
                    }

                    //metroid alien
                    for (int i = 0; i < 20; i++)
                    {
                        // Kind 4 aliens move vertically until one of two triggers makes them dash
                        // left. They can also fire straight shots.
                        if (Game1.alien_type4[i].N == 1)
                        {
                            // After more than 2 hits (shield below boucstock - 2), the alien
                            // retreats 12 px left per update.
                            if (Game1.alien_type4[i].Bouclier < Game1.alien_type4[i].boucstock - 2) { Game1.alien_type4[i].alienxy.X -= 12; }
                            // In mode 2, an alien that comes level with the hero (Y between hero
                            // Y+10 and Y+40) latches tombe to 1. It then dashes left and stops its
                            // vertical motion.
                            if (Game1.alien_type4[i].mouvement == 2 && Game1.alien_type4[i].alienxy.Y > Game1.heroxy.Y + 10 && Game1.alien_type4[i].alienxy.Y < Game1.heroxy.Y + 40)
                            {
                                Game1.alien_type4[i].tombe = 1;
                            }
                            if (Game1.alien_type4[i].tombe == 1) { Game1.alien_type4[i].alienxy.X -= 12; }
                            if (Game1.alien_type4[i].hit > 0) { Game1.alien_type4[i].hit--; }
                            if (Game1.alien_type4[i].tombe == 0)
                            {
                                if (Game1.alien_type4[i].sens == 1) { Game1.alien_type4[i].alienxy.Y += Game1.alien_type4[i].speed; }
                                else { Game1.alien_type4[i].alienxy.Y -= Game1.alien_type4[i].speed; }
                            }
                            // Leaving the screen clears both the slot and the dash latch, so a
                            // reused slot starts in vertical mode.
                            if (Game1.alien_type4[i].alienxy.Y < -110 || Game1.alien_type4[i].alienxy.Y > 730 || Game1.alien_type4[i].alienxy.X < -90)
                            {
                                Game1.alien_type4[i].N = 0; Game1.alien_type4[i].tombe = 0; if (Game1.alien4nbmax > 0) { Game1.alien4nbmax--; }
                            }
                            if (Game1.alien_type4[i].tir == 1)
                            {
                                // Shooters fire a code 1 shot (fast left) from their top-left
                                // corner when NextValue(236) returns 7. The roll is stored in the
                                // shared tirrandom field.
                                Game1.tirrandom = Game1.MyRandom.NextValue(236);
                                if (Game1.tirrandom == 7) { ajout_tir_alien((int)Game1.alien_type4[i].alienxy.X, (int)Game1.alien_type4[i].alienxy.Y, 1, 2, 16, 15); }
                            }
                            Rectangle temporectangle = new Rectangle((int)Game1.alien_type4[i].alienxy.X, (int)Game1.alien_type4[i].alienxy.Y, Game1.alien_type4[i].taillex, Game1.alien_type4[i].tailley);

                            if (weapons.touchearme(temporectangle))
                            {
                                Game1.alien_type4[i].Bouclier--;
                                if (Game1.alien_type4[i].Bouclier >= 1) { addimpact((int)Game1.alien_type4[i].alienxy.X, (int)Game1.alien_type4[i].alienxy.Y); Game1.alien_type4[i].hit = 5; }
                                if (Game1.alien_type4[i].Bouclier == 0)
                                {
                                    Game1.alien_type4[i].N = 0; Game1.alien_type4[i].tombe = 0;
                                    touchealien((int)Game1.alien_type4[i].alienxy.X, (int)Game1.alien_type4[i].alienxy.Y, Game1.alien_type4[i].taillex, Game1.alien_type4[i].tailley, Game1.alien_type4[i].score, Game1.alien_type4[i].stamina);
                                    if (Game1.alien4nbmax > 0) { Game1.alien4nbmax--; }
                                }
                            }
                            if (heroRectangle.Intersects(temporectangle) && Game1.touche_temp == 0 && Game1.shieldvalue <= 0 && Game1.gameover == 0 && Game1.shieldtoucheheros == 0)
                            {
                                Game1.alien_type4[i].N = 0; Game1.alien_type4[i].tombe = 0; if (Game1.alien4nbmax > 0) { Game1.alien4nbmax--; }
                                toucheheros((int)Game1.alien_type4[i].alienxy.X, (int)Game1.alien_type4[i].alienxy.Y);
                            }
                            // The animation frame steps every 3 updates, cycling 0 to 30.
                            Game1.alien_type4[i].frames++;
                            if (Game1.alien_type4[i].frames == 3)
                            {
                                Game1.alien_type4[i].frames = 0;
                                Game1.alien_type4[i].frame_now++;
                                if (Game1.alien_type4[i].frame_now > 30) { Game1.alien_type4[i].frame_now = 0; }
                            }
                        }
                    }

                        // Kind 5 aliens rise 2 px per update. Once level with or above the hero,
                        // they veer sideways for the rest of their flight.
                        for (int i = 0; i < 20; i++)
                    {
                        if (Game1.alien_type5[i].N == 1)
                        {
                            Rectangle temporectangle = new Rectangle((int)Game1.alien_type5[i].alienxy.X, (int)Game1.alien_type5[i].alienxy.Y, Game1.alien_type5[i].taillex, Game1.alien_type5[i].tailley);
                            if (weapons.touchearme(temporectangle))
                            {
                                Game1.alien_type5[i].Bouclier--;
                                if (Game1.alien_type5[i].Bouclier >= 1) { addimpact((int)Game1.alien_type5[i].alienxy.X, (int)Game1.alien_type5[i].alienxy.Y); Game1.alien_type5[i].hit = 5; }
                                if (Game1.alien_type5[i].Bouclier == 0)
                                {
                                    Game1.alien_type5[i].N = 0;
                                    touchealien((int)Game1.alien_type5[i].alienxy.X, (int)Game1.alien_type5[i].alienxy.Y, Game1.alien_type5[i].taillex, Game1.alien_type5[i].tailley, Game1.alien_type5[i].score, Game1.alien_type5[i].stamina);
                                }

                            }
                            if (Game1.alien_type5[i].hit > 0) { Game1.alien_type5[i].hit--; }

                            if (heroRectangle.Intersects(temporectangle) && Game1.touche_temp == 0 && Game1.shieldvalue <= 0 && Game1.gameover == 0 && Game1.shieldtoucheheros == 0)
                            {
                                Game1.alien_type5[i].N = 0;
                                toucheheros((int)Game1.alien_type5[i].alienxy.X, (int)Game1.alien_type5[i].alienxy.Y);
                            }
                            // The movement happens after the collision tests, so hits are checked
                            // against the position from the start of the update.
                            Game1.alien_type5[i].alienxy.Y -= 2;
                            if (Game1.alien_type5[i].alienxy.Y < -100) { Game1.alien_type5[i].N = 0; }
                            // The turn is taken once: sens is set only while it is still 0, and
                            // mode 1 then goes right 4 px per update while mode 2 goes left.
                            if (Game1.alien_type5[i].alienxy.Y <= Game1.heroxy.Y && Game1.alien_type5[i].mouvement == 1 && Game1.alien_type5[i].sens == 0) { Game1.alien_type5[i].sens = 1; }
                            if (Game1.alien_type5[i].alienxy.Y <= Game1.heroxy.Y && Game1.alien_type5[i].mouvement == 2 && Game1.alien_type5[i].sens == 0) { Game1.alien_type5[i].sens = 2; }
                            if (Game1.alien_type5[i].sens == 1) { Game1.alien_type5[i].alienxy.X += 4; }
                            if (Game1.alien_type5[i].sens == 2) { Game1.alien_type5[i].alienxy.X -= 4; }
                            Game1.alien_type5[i].frames++;
                            if (Game1.alien_type5[i].frames == 3)
                            {
                                Game1.alien_type5[i].frames = 0;
                                Game1.alien_type5[i].frame_now++;
                                if (Game1.alien_type5[i].frame_now > 30) { Game1.alien_type5[i].frame_now = 0; }
                            }
                        }
                    }

                    // Kind 6 aliens rise by speed and drift sideways by mode. Touching the hero
                    // does not hurt it directly but arms a delayed flak burst.
                    for (int i = 0; i < 20; i++)
                    {
                        if (Game1.alien_type6[i].N == 1)
                        {
                            Rectangle temporectangle = new Rectangle((int)Game1.alien_type6[i].alienxy.X, (int)Game1.alien_type6[i].alienxy.Y, Game1.alien_type6[i].taillex, Game1.alien_type6[i].tailley);
                            if (weapons.touchearme(temporectangle))
                            {
                                Game1.alien_type6[i].Bouclier--;
                                if (Game1.alien_type6[i].Bouclier >= 1) { addimpact((int)Game1.alien_type6[i].alienxy.X, (int)Game1.alien_type6[i].alienxy.Y); Game1.alien_type6[i].hit = 5; }
                                if (Game1.alien_type6[i].Bouclier == 0)
                                {
                                    Game1.alien_type6[i].N = 0;
                                    touchealien((int)Game1.alien_type6[i].alienxy.X, (int)Game1.alien_type6[i].alienxy.Y, Game1.alien_type6[i].taillex, Game1.alien_type6[i].tailley, Game1.alien_type6[i].score, Game1.alien_type6[i].stamina);
                                    // alien6nbmax is decremented here without a floor, unlike the
                                    // kind 1, 2, 3 and 4 counters.
                                    Game1.alien6nbmax--;
                                }

                            }
                            Game1.alien_type6[i].alienxy.Y -= Game1.alien_type6[i].speed;
                            // A slot is freed once the alien is fully above the top edge or a full
                            // width past either side.
                            if (Game1.alien_type6[i].alienxy.Y < -Game1.alien_type6[i].tailley || Game1.alien_type6[i].alienxy.X < -Game1.alien_type6[i].taillex || Game1.alien_type6[i].alienxy.X > 1280 + Game1.alien_type6[i].taillex) { Game1.alien_type6[i].N = 0; Game1.alien6nbmax--; }
                            if (Game1.alien_type6[i].mouvement == 1) { Game1.alien_type6[i].alienxy.X -= 1; }
                            if (Game1.alien_type6[i].mouvement == 3) { Game1.alien_type6[i].alienxy.X += 1; }
                            Game1.alien_type6[i].frames++;
                            if (Game1.alien_type6[i].frames == 3)
                            {
                                Game1.alien_type6[i].frames = 0;
                                Game1.alien_type6[i].frame_now++;
                                if (Game1.alien_type6[i].frame_now > 30) { Game1.alien_type6[i].frame_now = 0; }
                            }
                            if (Game1.alien_type6[i].hit > 0) { Game1.alien_type6[i].hit--; }

                            // Contact needs no active shield and a game not over, but ignores
                            // touche_temp, so the burst can arm while the hero is invulnerable.
                            if (heroRectangle.Intersects(temporectangle) && Game1.shieldvalue <= 0 && Game1.gameover == 0)
                            {
                                // The countdown is armed only from 0, so repeated contact does not
                                // restart it.
                                if (Game1.alien_type6[i].tombe == 0)
                                {
                                    Game1.alien_type6[i].tombe = 70;
                                    Game1.sound.PlayCue("pif");
                                }
                            }
                            // While armed, the alien grows 2 px per axis per update and shifts 1
                            // px up and left. Starting from 70 it reaches 1 after 69 updates, by
                            // which time it has grown 138 px.
                            if (Game1.alien_type6[i].tombe > 1)
                            {
                                Game1.alien_type6[i].tombe--;
                                Game1.alien_type6[i].taillex += 2;
                                Game1.alien_type6[i].tailley += 2;
                                Game1.alien_type6[i].alienxy.X -= 1;
                                Game1.alien_type6[i].alienxy.Y -= 1;
                                // At 1 the alien bursts. The third arguments 4 to 11 cover the
                                // eight direction codes of the straight shot table above, so the
                                // flak spreads in all eight directions from 70 px inside the
                                // sprite.
                                if (Game1.alien_type6[i].tombe == 1)
                                {
                                    Game1.sound.PlayCue("flak");
                                    ajout_tir_alien((int)Game1.alien_type6[i].alienxy.X + 70, (int)Game1.alien_type6[i].alienxy.Y + 70, 4, 2, 16, 16);
                                    ajout_tir_alien((int)Game1.alien_type6[i].alienxy.X + 70, (int)Game1.alien_type6[i].alienxy.Y + 70, 5, 2, 16, 16);
                                    ajout_tir_alien((int)Game1.alien_type6[i].alienxy.X + 70, (int)Game1.alien_type6[i].alienxy.Y + 70, 6, 2, 16, 16);
                                    ajout_tir_alien((int)Game1.alien_type6[i].alienxy.X + 70, (int)Game1.alien_type6[i].alienxy.Y + 70, 7, 2, 16, 16);
                                    ajout_tir_alien((int)Game1.alien_type6[i].alienxy.X + 70, (int)Game1.alien_type6[i].alienxy.Y + 70, 8, 2, 16, 16);
                                    ajout_tir_alien((int)Game1.alien_type6[i].alienxy.X + 70, (int)Game1.alien_type6[i].alienxy.Y + 70, 10, 2, 16, 16);
                                    ajout_tir_alien((int)Game1.alien_type6[i].alienxy.X + 70, (int)Game1.alien_type6[i].alienxy.Y + 70, 11, 2, 16, 16);
                                    ajout_tir_alien((int)Game1.alien_type6[i].alienxy.X + 70, (int)Game1.alien_type6[i].alienxy.Y + 70, 9, 2, 16, 16);
                                    Game1.smoke.AddParticles((int)Game1.alien_type6[i].alienxy.X + 70, (int)Game1.alien_type6[i].alienxy.Y + 70);
                                    Game1.alien_type6[i].N = 0; Game1.alien6nbmax--;

                                }
                            }
                        }
                    }

                    // ARMES LOURDES
                    for (int i = 0; i < 100; i++)
                    {
                        // Kind 7 units, 100 slots. tombe counts up to 255 as a fade-in, and the
                        // unit neither moves nor collides until it reaches 255.
                        if (Game1.alien_type7[i].N == 1)
                        {
                            if (Game1.alien_type7[i].tombe < 255) { Game1.alien_type7[i].tombe++; }
                            if (Game1.alien_type7[i].tombe >= 255)
                            {
                                // Once faded in, each unit moves 1 px per update in one of four
                                // directions by mode, and is freed outside -80..1280 horizontally
                                // or -80..720 vertically.
                                if (Game1.alien_type7[i].mouvement == 1) { Game1.alien_type7[i].alienxy.X -= 1; }
                                if (Game1.alien_type7[i].mouvement == 2) { Game1.alien_type7[i].alienxy.X += 1; }
                                if (Game1.alien_type7[i].mouvement == 3) { Game1.alien_type7[i].alienxy.Y -= 1; }
                                if (Game1.alien_type7[i].mouvement == 4) { Game1.alien_type7[i].alienxy.Y += 1; }
                                if (Game1.alien_type7[i].alienxy.X < -80 || Game1.alien_type7[i].alienxy.X > 1280 || Game1.alien_type7[i].alienxy.Y < -80 || Game1.alien_type7[i].alienxy.Y > 720) { Game1.alien_type7[i].N = 0; }
                                Rectangle temporectangle = new Rectangle((int)Game1.alien_type7[i].alienxy.X, (int)Game1.alien_type7[i].alienxy.Y, Game1.alien_type7[i].taillex, Game1.alien_type7[i].tailley);
                                if (weapons.touchearme(temporectangle))
                                {

                                    Game1.alien_type7[i].Bouclier--;
                                    if (Game1.alien_type7[i].Bouclier >= 1) { addimpact((int)Game1.alien_type7[i].alienxy.X, (int)Game1.alien_type7[i].alienxy.Y); Game1.alien_type7[i].hit = 5; }
                                    if (Game1.alien_type7[i].Bouclier == 0)
                                    {
                                        Game1.alien_type7[i].N = 0;
                                        touchealien((int)Game1.alien_type7[i].alienxy.X, (int)Game1.alien_type7[i].alienxy.Y, Game1.alien_type7[i].taillex, Game1.alien_type7[i].tailley, Game1.alien_type7[i].score, Game1.alien_type7[i].stamina);
                                    }

                                }
                                // Contact hurts the hero but does not remove the unit.
                                if (heroRectangle.Intersects(temporectangle) && Game1.touche_temp == 0 && Game1.shieldvalue <= 0 && Game1.gameover == 0 && Game1.shieldtoucheheros == 0)
                                {
                                    toucheheros((int)Game1.alien_type7[i].alienxy.X, (int)Game1.alien_type7[i].alienxy.Y);
                                }
                            }
                            // The hit flash counts down even during the fade-in.
                            if (Game1.alien_type7[i].hit > 0) { Game1.alien_type7[i].hit--; }
                        }
                    }

                    Rectangle Rectangletour = new Rectangle(0, 0, 0, 0);
                    // One random roll per update chooses which tower may fire, so at most one
                    // tower fires per update.
                    Game1.test_tour = Game1.MyRandom.NextValue(3);

                    // Each tower scrolls left 3 px per update and is removed past -100. Shots,
                    // hits and destruction follow.
                    if (Game1.tour1 == 1)
                    {
                        Game1.tour1x -= 3;
                        if (Game1.tour1x < -100) { Game1.tour1 = 0; }
                        if (Game1.test_tour == 1 && Game1.pausetiralien == 0)
                        {
                            // Towers 1 and 2 fire only on animation frames 3 and 19, the first
                            // shot from the tower's left edge and the second 70 px further right.
                            // Nothing fires while pausetiralien is set.
                            if (Game1.tourframe == 3 && Game1.test_tour > 0)
                            {
                                ajout_tir_alien(Game1.tour1x, Game1.tour1y, 2, 3, 33, 33);
                                Game1.test_tour = 0;
                            }
                            if (Game1.tourframe == 19 && Game1.test_tour > 0)
                            {
                                ajout_tir_alien(Game1.tour1x + 70, Game1.tour1y, 3, 3, 33, 33);
                                Game1.test_tour = 0;
                            }
                        }
                        // Towers share a 144 by 188 box. Each hit costs one point of tourNb, shows
                        // an impact and sets a 5-update flash. At 0 or below, the tower is
                        // destroyed for 200 points.
                        Rectangletour = new Rectangle(Game1.tour1x, Game1.tour1y, 144, 188);
                        if (weapons.touchearme(Rectangletour))
                        {
                            Game1.tour1b--; Game1.tour1h = 5;
                            addimpact(Game1.tour1x + 60, Game1.tour1y + 25);
                            if (Game1.tour1b <= 0)
                            {
                                Game1.score += 200; Game1.kaboom.Play();
                                ajoutexplosion1(Game1.tour1x, Game1.tour1y, 75, 90);
                                Game1.tour1 = 0;
                            }
                        }
                    }
                    if (Game1.tour2 == 1)
                    {
                        Game1.tour2x -= 3;
                        if (Game1.tour2x < -100) { Game1.tour2 = 0; }
                        if (Game1.test_tour == 2 && Game1.pausetiralien == 0)
                        {
                            if (Game1.tourframe == 3 && Game1.test_tour > 0)
                            {
                                ajout_tir_alien(Game1.tour2x, Game1.tour2y, 2, 3, 33, 33);
                                Game1.test_tour = 0;
                            }
                            if (Game1.tourframe == 19 && Game1.test_tour > 0)
                            {
                                ajout_tir_alien(Game1.tour2x + 70, Game1.tour2y, 3, 3, 33, 33);
                                Game1.test_tour = 0;
                            }
                        }
                        Rectangletour = new Rectangle(Game1.tour2x, Game1.tour2y, 144, 188);

                        if (weapons.touchearme(Rectangletour))
                        {
                            Game1.tour2b--; Game1.tour2h = 5;
                            addimpact(Game1.tour2x + 60, Game1.tour2y + 25);
                            if (Game1.tour2b <= 0)
                            {
                                Game1.score += 200; Game1.kaboom.Play();
                                ajoutexplosion1(Game1.tour2x, Game1.tour2y, 75, 90);
                                Game1.tour2 = 0;
                            }
                        }
                    }

                    if (Game1.tour3 == 1)
                    {
                        Game1.tour3x -= 3;
                        if (Game1.tour3x < -100) { Game1.tour3 = 0; }
                        // Tower 3 fires only downward (code 4) from near its base, on animation
                        // frame 8.
                        if (Game1.test_tour == 3 && Game1.pausetiralien == 0 && Game1.tourframe == 8 && Game1.test_tour > 0)
                        {
                            ajout_tir_alien(Game1.tour3x + 35, Game1.tour3y + 180, 4, 3, 33, 33);
                            Game1.test_tour = 0;
                        }
                        Rectangletour = new Rectangle(Game1.tour3x, Game1.tour3y, 144, 188);

                        if (weapons.touchearme(Rectangletour))
                        {
                            addimpact(Game1.tour3x + 60, Game1.tour3y + 100);
                            Game1.tour3b--; Game1.tour3h = 5;
                            if (Game1.tour3b <= 0)
                            {
                                Game1.score += 200; Game1.kaboom.Play();
                                ajoutexplosion1(Game1.tour3x, Game1.tour3y, 75, 90);
                                Game1.tour3 = 0;
                            }
                        }
                    }
                    // The shared tower animation runs while any tower is alive.
                    if (Game1.tour1 == 1 || Game1.tour2 == 1 || Game1.tour3 == 1)
                    {
                        Game1.tourpause++;
                        // Every 2 updates, tourframe advances, and the sheet column tour1f steps
                        // by 144. Past 1008 the column resets and the row tour1l steps by 188.
                        // Rows wrap after 564, so the sheet is read as 8 columns by 4 rows, while
                        // tourframe cycles 0 to 30.
                        if (Game1.tourpause == 2) { Game1.tourpause = 0; Game1.tourframe++; Game1.tour1f += 144;
                            if (Game1.tour1f > 1008) {Game1.tour1l += 188;Game1.tour1f = 0; if (Game1.tour1l > 564) { Game1.tour1l = 0; } } 
                            if (Game1.tourframe > 30) { Game1.tourframe = 0; }
                        }

                        if (Game1.tour1h > 0) { Game1.tour1h--; }
                        if (Game1.tour2h > 0) { Game1.tour2h--; }
                        if (Game1.tour3h > 0) { Game1.tour3h--; }
                    }

                    



                    // Satellite ring: 14 satellites (indices 1 to 14) orbit a centre that drifts
                    // left. Each satellite hurts the hero on contact and only shows impacts when
                    // shot.
                    if (Game1.tour_on == 1)
                    {
                        for (int i = 1; i < 15; i++)
                        {
                            // Each satellite's speed field is re-rolled every update.
                            Game1.sat[i].speed = Game1.MyRandom.NextValue(2);
                            // The angle input is ball plus 120 per satellite index. ball grows by
                            // 0.3 after every satellite, so it advances 4.2 per update in total.
                            Game1.ballotempo2 = (int)Game1.ball + i * 120;
                            // The orbit has a radius of 300 around (balldepart, 300). The angle is
                            // scaled by 2 * 3.14 before being passed to Math.Cos and Math.Sin,
                            // which take radians.
                            Game1.sat[i].X = (int)(300 * Math.Cos(Game1.ballotempo2 * 2 * 3.14) + (int)Game1.balldepart);
                            Game1.sat[i].Y = (int)(300 * Math.Sin(Game1.ballotempo2 * 2 * 3.14) + 300);
                            Game1.ball += 0.3f;
                            // The collision box is 50 by 50, offset 20 px from the satellite, with
                            // balldepart added to the stored X.
                            Rectangle satRect = new Rectangle((Game1.sat[i].X) + 20 + (int)Game1.balldepart, (Game1.sat[i].Y) + 20, 50, 50);
                            if (heroRectangle.Intersects(satRect) && Game1.touche_temp == 0 && Game1.shieldvalue <= 0 && Game1.shieldtoucheheros == 0)
                            {
                                // As with meteors, the hero is hurt at a fixed point on the ship.
                                toucheheros((int)Game1.heroxy.X+40, (int)Game1.heroxy.Y+10);
                            }
                            if (weapons.touchearme(satRect))
                            {
                                addimpact(Game1.sat[i].X + (int)Game1.balldepart, (Game1.sat[i].Y) + 15);
                            }
                        }
                        // The centre drifts left 0.5 px per update. From 880 to below -250 takes
                        // 2261 updates.
                        Game1.balldepart -= 0.5f;
                        if (Game1.balldepart < -250)
                        {
                            Game1.tour_on = 0;
                            // In level 2, while the mini-boss is alive, the ring restarts at x 880
                            // with ball reset, so it keeps passing until the mini-boss is
                            // destroyed.
                            if (Game1.level == 2 && Game1.miniboss == 1)
                            {
                                Game1.balldepart = 880; Game1.ball = 0;
                                for (int i = 1; i < 15; i++)
                                {
                                    Game1.sat[i].X = 1280;
                                }
                                Game1.tour_on = 1;
                            }
                        }
                    }

                    //type2
                    for (int i = 1; i < 5; i++)
                    {
                        // barro pool, slots 1 to 4. tir is used as a dead flag: once it is 1, the
                        // unit can no longer be hit or fire, but it keeps moving until it leaves
                        // through the top.
                        if (Game1.barro[i].N == 1)
                        {
                            Rectangle temporectangle = new Rectangle((int)Game1.barro[i].alienxy.X, (int)Game1.barro[i].alienxy.Y + 5, 58, 63);
                            if (Game1.barro[i].tir == 0 && weapons.touchearme(temporectangle))
                            {
                                Game1.barro[i].hit = 5;
                                Game1.barro[i].Bouclier--;
                                if (Game1.barro[i].Bouclier <= 0)
                                {
                                    // A kill adds the unit's stamina straight to the player's
                                    // stamina, plus 150 points.
                                    Game1.stamina += Game1.barro[i].stamina; Game1.barro[i].tir = 1;
                                    ajoutexplosion2((int)Game1.barro[i].alienxy.X + 20, (int)Game1.barro[i].alienxy.Y, 29, 31);
                                    Game1.score += 150;
                                    ajoutscoring(150, (int)Game1.barro[i].alienxy.X + 20, (int)Game1.barro[i].alienxy.Y);
                                    Game1.kaboom.Play();
                                }
                            }
                            if (Game1.barro[i].hit > 0) { Game1.barro[i].hit--; }
                            // The unit bounces horizontally between x 350 and 880 at 2 px per
                            // update while rising 1 px per update. It is freed above -250.
                            if (Game1.barro[i].sens == 0) { Game1.barro[i].alienxy.X += 2; }
                            if (Game1.barro[i].sens == 1) { Game1.barro[i].alienxy.X -= 2; }
                            if (Game1.barro[i].alienxy.X > 880) { Game1.barro[i].sens = 1; }
                            if (Game1.barro[i].alienxy.X < 350) { Game1.barro[i].sens = 0; }
                            Game1.barro[i].alienxy.Y -= 1;
                            if (Game1.barro[i].alienxy.Y < -250) { Game1.barro[i].N = 0; }
                            // The frames field is reused as a per-update random roll. When
                            // NextValue(200) returns 12, a live unit fires a slow shot in a random
                            // direction.
                            Game1.barro[i].frames = Game1.MyRandom.NextValue(200);
                            if (Game1.barro[i].frames == 12 && Game1.barro[i].tir == 0)
                            {
                                // Firing swells the sprite to 70 by 76. It shrinks back 1 px per
                                // axis per update to its resting 58 by 63.
                                Game1.barro[i].taillex = 70; Game1.barro[i].tailley = 76;
                                ajout_tir_alien2((int)Game1.barro[i].alienxy.X + 17, (int)Game1.barro[i].alienxy.Y + 12, Game1.MyRandom.NextValue(8), 2, 2, 2);
                                addimpact((int)Game1.barro[i].alienxy.X + 17, (int)Game1.barro[i].alienxy.Y + 12);
                            }
                            if (Game1.barro[i].taillex > 58) { Game1.barro[i].taillex--; }
                            if (Game1.barro[i].tailley > 63) { Game1.barro[i].tailley--; }
                        }
                    }

                    // Mini-boss (level 2): it slides in to x 800, fires occasionally, and has a
                    // shield that must be emptied before its life goes down.
                    if (Game1.miniboss == 1)
                    {
                        if (Game1.minibossx > 800) { Game1.minibossx--; }
                        Game1.miniboss_a = Game1.MyRandom.NextValue(200);
                        // It fires a large code 1 shot (fast left) when NextValue(200) returns 12.
                        if (Game1.miniboss_a == 12) { ajout_tir_alien(Game1.minibossx + 20, Game1.minibossy + 50, 1, 1, 60, 60); }
                        Rectangle minibossr = new Rectangle(Game1.minibossx + 30, Game1.minibossy + 10, 168, 78);
                        // Contact plays a cue and hurts the hero but does not damage the
                        // mini-boss.
                        if (heroRectangle.Intersects(minibossr) && Game1.shieldvalue <= 0 && Game1.gameover == 0 && Game1.touche_temp == 0 && Game1.shieldtoucheheros == 0)
                        {
                            Game1.sound.PlayCue("pif");
                            toucheheros(Game1.minibossx + 30, Game1.minibossy + 10);
                        }
                        if (weapons.touchearme(minibossr))
                        {
                            // Hits first drain miniboss_bouclier. Only once it reaches 0 do
                            // further hits lower minibossvie.
                            if (Game1.miniboss_bouclier > 0)
                            {
                                Game1.miniboss_bouclier--; Game1.miniboss_hit = 10;
                            }
                            else
                            {
                                Game1.minibossvie--;
                                if (Game1.minibossvie <= 0)
                                {
                                    ajoutexplosion1(Game1.minibossx + 15, Game1.minibossy + 10, 70, 44);
                                    ajoutexplosion1(Game1.minibossx + 55, Game1.minibossy + 20, 70, 44);
                                    ajoutexplosion1(Game1.minibossx + 95, Game1.minibossy + 50, 70, 44);
                                    ajoutexplosion1(Game1.minibossx + 65, Game1.minibossy + 10, 70, 44);
                                    ajoutexplosion1(Game1.minibossx + 15, Game1.minibossy + 50, 70, 44);

                                    ajoutscoring(1500, Game1.minibossx + 20, Game1.minibossy + 10);
                                    // miniboss 2 ends this block. It also clears the level 2
                                    // scroll lock and stops the satellite ring from restarting.
                                    Game1.kaboom.Play(); Game1.score += 1500; Game1.miniboss = 2;
                                }
                                Game1.miniboss_hit = 10;
                                addimpact(Game1.minibossx+30, Game1.minibossy+10);
                            }
                        }
                        if (Game1.miniboss_hit > 0) { Game1.miniboss_hit--; }

                        Game1.minibossp++;
                        if (Game1.minibossp > 1)
                        {
                            // Every 2 updates the sheet column miniboss_f steps by 188. Past 752
                            // it returns to 1 and the row miniboss_l steps by 88. After 31 steps
                            // both reset. miniboss_sens cycles 0 to 30 on the same beat.
                            Game1.miniboss_f += 188;
                            if (Game1.miniboss_f > 752) { Game1.miniboss_f = 1; Game1.miniboss_l += 88; }
                            Game1.miniboss_ft++;
                            if (Game1.miniboss_ft > 30) { Game1.miniboss_ft = 0; Game1.miniboss_f = 1; Game1.miniboss_l = 0; }
                            Game1.minibossp = 0; Game1.miniboss_sens++; if (Game1.miniboss_sens > 30) { Game1.miniboss_sens = 0;}
                       }
                    }

                //les alien chenille 
                    for (int i = 0; i < 20; i++)
                    {
                        // Caterpillar segments (level 3). Every segment follows the shared curve
                        // with its own time offset, and each one hurts the hero on contact with
                        // its 80 by 62 box.
                        if (Game1.alien_type8[i].N == 1)
                        {
                            // A segment whose shield has dropped below 25 calls the kind 7 spawner
                            // on every update, which raises the pressure as the fight goes on.
                            if (Game1.alien_type8[i].Bouclier < 25) { ajout_enemi(7, 1, 0, 6, 0, 0, 0, 64, 64, 15, 115, 1, 0); }

                            Rectangle teterect = new Rectangle((int)Game1.alien_type8[i].alienxy.X, (int)Game1.alien_type8[i].alienxy.Y, 80, 62);
                            // revalue shifts the damage box 50 px left while tete_sens is 0. The
                            // head flips tete_sens when it crosses the screen edges.
                            if (Game1.tete_sens == 0) { Game1.revalue = 50; }
                            if (Game1.tete_sens == 1) { Game1.revalue = 0; }
                            // The box tested against player fire is built from segment 0 for every
                            // segment, so each segment's shield is lowered by hits on the head
                            // area.
                            Rectangle colonnerect = new Rectangle((int)Game1.alien_type8[0].alienxy.X - Game1.revalue, (int)Game1.alien_type8[0].alienxy.Y, 126, 64);

                            if (heroRectangle.Intersects(teterect) && Game1.touche_temp == 0 && Game1.shieldvalue <= 0 && Game1.gameover == 0 && Game1.shieldtoucheheros == 0)
                            {
                                toucheheros((int)Game1.alien_type8[i].alienxy.X, (int)Game1.alien_type8[i].alienxy.Y);
                            }
                            if (weapons.touchearme(colonnerect))
                            {
                                Game1.alien_type8[i].Bouclier--;
                                if (Game1.alien_type8[i].Bouclier >= 1)
                                {   
                                    // Each non-lethal hit on a segment also gives 10 points.
                                    addimpact((int)Game1.alien_type8[i].alienxy.X, (int)Game1.alien_type8[i].alienxy.Y); Game1.alien_type8[i].hit = 5;
                                    ajoutscoring(10, (int)Game1.alien_type8[i].alienxy.X, (int)Game1.alien_type8[i].alienxy.Y);
                                    Game1.score += 10;
                                }

                                // When any segment's shield reaches exactly 0, all 20 slots are
                                // cleared and exploded at their stored positions, and a single
                                // 1500-point kill is reported.
                                if (Game1.alien_type8[i].Bouclier == 0)
                                {
                                    for (int b = 0; b < 20; b++)
                                    {
                                        Game1.alien_type8[b].N = 0;
                                        ajoutexplosion2((int)Game1.alien_type8[b].alienxy.X, (int)Game1.alien_type8[b].alienxy.Y, 50, 30); 
                                    }
                                    touchealien((int)Game1.alien_type8[i].alienxy.X, (int)Game1.alien_type8[i].alienxy.Y, 126, 64, 1500, 10);
                                    // deroule jumps to 704, past the lock set at 703. The scroll
                                    // lock is lifted, and musique3 is paused until the second
                                    // storm resumes it.
                                    Game1.chenille = 0; Game1.deroule = 704; Game1.musique3.Pause(); Game1.bloquederoule = 0;   
                                }
                            }
                            if (Game1.alien_type8[i].hit > 0) { Game1.alien_type8[i].hit--; }
                            // Frame time advances the curve time, and the position is then read
                            // from the curve, the same as the circle aliens on curve 1.
                            Game1.alien_type8[i].time += (float)gameTime.ElapsedGameTime.TotalMilliseconds;
                            Game1.alien_type8[i].alienxy.X = (int)Game1.GetPointOnCurve(Game1.alien_type8[i].time, Game1.curvex, Game1.curvey).X;
                            Game1.alien_type8[i].alienxy.Y = (int)Game1.GetPointOnCurve(Game1.alien_type8[i].time, Game1.curvex, Game1.curvey).Y;

                            // The head's position sets the damage box offset used on the next
                            // update: past -200 on the left it becomes 1, and past 1280 on the
                            // right it becomes 0.
                            if (Game1.alien_type8[0].alienxy.X < -200) { Game1.tete_sens = 1; }
                            if (Game1.alien_type8[0].alienxy.X > 1280) { Game1.tete_sens = 0; }
                        }
                    }


                    // les scorpions 

                    for (int i = 0; i < 20; i++)
                    {
                        // Kind 9 aliens follow curve 2. They fire slow shots in a random direction
                        // when NextValue(150) returns 12.
                        if (Game1.alien_type9[i].N == 1)
                        {
                            if (Game1.MyRandom.NextValue(150) == 12) 
                            { ajout_tir_alien2((int)Game1.alien_type9[i].alienxy.X, (int)Game1.alien_type9[i].alienxy.Y, Game1.MyRandom.NextValue(11), 1, 30, 30); }
                            if (Game1.alien_type9[i].hit > 0) { Game1.alien_type9[i].hit--; }

                            // The position is read before the curve time advances, so on each
                            // update the alien is drawn at the previous update's time.
                            Game1.alien_type9[i].alienxy.X = (int)Game1.GetPointOnCurve(Game1.alien_type9[i].time, Game1.curve2x, Game1.curve2y).X;
                            Game1.alien_type9[i].alienxy.Y = (int)Game1.GetPointOnCurve(Game1.alien_type9[i].time, Game1.curve2x, Game1.curve2y).Y;
                            Game1.alien_type9[i].time += (float)gameTime.ElapsedGameTime.TotalMilliseconds;

                            Rectangle Alien_taille = new Rectangle((int)Game1.alien_type9[i].alienxy.X, (int)Game1.alien_type9[i].alienxy.Y, Game1.alien_type9[i].taillex, Game1.alien_type9[i].tailley);
                            if (heroRectangle.Intersects(Alien_taille) && Game1.shieldvalue <= 0 && Game1.gameover == 0 && Game1.touche_temp == 0 && Game1.shieldtoucheheros == 0) {
                                toucheheros((int)Game1.alien_type9[i].alienxy.X, (int)Game1.alien_type9[i].alienxy.Y);
                            }
                            if (weapons.touchearme(Alien_taille))
                            {
                                Game1.alien_type9[i].Bouclier--;
                                if (Game1.alien_type9[i].Bouclier >= 1) { addimpact((int)Game1.alien_type9[i].alienxy.X, (int)Game1.alien_type9[i].alienxy.Y); Game1.alien_type9[i].hit = 5; }
                                if (Game1.alien_type9[i].Bouclier == 0)
                                {
                                    Game1.alien_type9[i].N = 0;
                                    touchealien((int)Game1.alien_type9[i].alienxy.X, (int)Game1.alien_type9[i].alienxy.Y, Game1.alien_type9[i].taillex, Game1.alien_type9[i].tailley, Game1.alien_type9[i].score, Game1.alien_type9[i].stamina);
                                }
                            }

                            // mouvement serves as a 3-update animation divider here. The sheet
                            // column steps by the sprite width and wraps at 640 into the next row,
                            // and everything resets after frame 29.
                            Game1.alien_type9[i].mouvement++;
                            if (Game1.alien_type9[i].mouvement > 2)
                            {
                                Game1.alien_type9[i].col += Game1.alien_type9[i].taillex;
                                Game1.alien_type9[i].frame_now++;
                                if (Game1.alien_type9[i].col >= 640) { Game1.alien_type9[i].col = 0; Game1.alien_type9[i].line += Game1.alien_type9[i].tailley; }
                                if (Game1.alien_type9[i].frame_now >= 29) { Game1.alien_type9[i].col = 0; Game1.alien_type9[i].line = 0; Game1.alien_type9[i].frame_now = 0; }
                                Game1.alien_type9[i].mouvement = 0;
                            }
                        }
                    }


                // les robots avec canon et bandes

                    for (int i = 0; i < 20; i++)
                    {
                        // Kind 10 units use a fixed 88 by 116 box. They rise by speed and slide
                        // sideways only while below y 600 on screen (Y < 600).
                        if (Game1.alien_type10[i].N == 1)
                        {
                            Rectangle Alien_taille = new Rectangle((int)Game1.alien_type10[i].alienxy.X, (int)Game1.alien_type10[i].alienxy.Y, 88, 116);
                            if (heroRectangle.Intersects(Alien_taille) && Game1.shieldvalue <= 0 && Game1.gameover == 0 && Game1.touche_temp == 0 && Game1.shieldtoucheheros == 0) {
                                toucheheros((int)Game1.alien_type10[i].alienxy.X, (int)Game1.alien_type10[i].alienxy.Y);
                            }
                            if (Game1.alien_type10[i].hit > 0) { Game1.alien_type10[i].hit--; }
                            if (weapons.touchearme(Alien_taille))
                            {
                                Game1.alien_type10[i].hit = 5;
                                Game1.alien_type10[i].Bouclier--;
                                if (Game1.alien_type10[i].Bouclier <= 0)
                                {
                                    // The kill reports a 44 by 58 size, 150 points and 4 stamina
                                    // to touchealien, and shows a separate 150 popup.
                                    touchealien((int)Game1.alien_type10[i].alienxy.X, (int)Game1.alien_type10[i].alienxy.Y, 44, 58, 150, 4);
                                    ajoutscoring(150, (int)Game1.alien_type10[i].alienxy.X, (int)Game1.alien_type10[i].alienxy.Y);
                                    Game1.alien_type10[i].N = 0;
                                }
                            }
                            if (Game1.alien_type10[i].mouvement == 1 && Game1.alien_type10[i].alienxy.Y < 600) { Game1.alien_type10[i].alienxy.X -= 3; }
                            if (Game1.alien_type10[i].mouvement == 2 && Game1.alien_type10[i].alienxy.Y < 600) { Game1.alien_type10[i].alienxy.X += 3; }
                            Game1.alien_type10[i].alienxy.Y -= Game1.alien_type10[i].speed;

                            if (Game1.alien_type10[i].alienxy.Y < -150) { Game1.alien_type10[i].N = 0; }
                            // When NextValue(300) returns 10, mode 1 units fire left (code 6) and
                            // other units fire right (code 7), from 50 px inside the sprite.
                            if (Game1.MyRandom.NextValue(300) == 10)
                            {
                                if (Game1.alien_type10[i].mouvement == 1)
                                { ajout_tir_alien((int)Game1.alien_type10[i].alienxy.X + 50, (int)Game1.alien_type10[i].alienxy.Y + 50, 6, 2, 30, 30); }
                                else
                                { ajout_tir_alien((int)Game1.alien_type10[i].alienxy.X + 50, (int)Game1.alien_type10[i].alienxy.Y + 50, 7, 2, 30, 30); }
                            }
                        }
                    }


                    // barils

                    for (int i = 0; i < 50; i++)
                    {
                        // Barrels, 50 slots. tx is a hit-flash countdown, V is the leftward speed,
                        // and ty selects a vertical drift (1 up, 3 down).
                        if (Game1.baril[i].N == 1)
                        {
                            if (Game1.baril[i].tx > 0) { Game1.baril[i].tx--; }
                            Rectangle Alien_taille = new Rectangle(Game1.baril[i].X, Game1.baril[i].Y, 88, 116);
                            if (heroRectangle.Intersects(Alien_taille) && Game1.shieldvalue <= 0 && Game1.gameover == 0 && Game1.touche_temp == 0 && Game1.shieldtoucheheros == 0) {
                                toucheheros(Game1.baril[i].X, Game1.baril[i].Y);
                            }
                            Game1.baril[i].X -= Game1.baril[i].V;
                            if (Game1.baril[i].X < -200) { Game1.baril[i].N = 0; }
                            if (Game1.baril[i].ty == 1) { Game1.baril[i].Y--; }
                            if (Game1.baril[i].ty == 3) { Game1.baril[i].Y++; }
                            if (weapons.touchearme(Alien_taille))
                            {
                                // Each hit slows the barrel by 1, skipping 0 so it is never at
                                // rest, and gives 15 points. From V 2, hits give 1, then -1, -2
                                // and -3, so the fourth hit destroys it.
                                Game1.baril[i].V--; Game1.baril[i].tx = 5;
                                if (Game1.baril[i].V == 0) { Game1.baril[i].V = -1; }
                                addimpact(Game1.baril[i].X, Game1.baril[i].Y);
                                ajoutscoring(15, Game1.baril[i].X, Game1.baril[i].Y);
                                Game1.score += 15;
                                // A barrel knocked back past the right edge while moving right is
                                // freed without a kill.
                                if (Game1.baril[i].V < 0 && Game1.baril[i].X > 1280) { Game1.baril[i].N = 0; }
                                if (Game1.baril[i].V < -2)
                                {
                                    touchealien(Game1.baril[i].X, Game1.baril[i].Y, 88, 116, 55, 5);
                                    Game1.baril[i].N = 0;
                                }
                            }

                        }

                    }


                    // immeubles (levele 3)
                    for (int i = 0; i < 50; i++)
                    {
                        // Buildings (level 3): N 1 is intact and dangerous, and N 2 is destroyed
                        // but still scrolling, trailing smoke.
                        if (Game1.batiment[i].N == 1)
                        {
                            Rectangle buildingRect = new Rectangle(Game1.batiment[i].X, Game1.batiment[i].Y, 164, 104);
                            if (heroRectangle.Intersects(buildingRect) && Game1.shieldvalue <= 0 && Game1.gameover == 0 && Game1.touche_temp == 0 && Game1.shieldtoucheheros == 0) {
                                toucheheros(Game1.batiment[i].X, Game1.batiment[i].Y);;
                            }
                            // A single weapon hit destroys a building for 55 points.
                            if (weapons.touchearme(buildingRect)) {
                                Game1.batiment[i].N = 2; ajoutexplosion3(Game1.batiment[i].X, Game1.batiment[i].Y, 82, 52);
                                ajoutscoring(55, Game1.batiment[i].X, Game1.batiment[i].Y);
                                Game1.score += 55; Game1.kaboom.Play();
                            }
                        }
                        // Intact and destroyed buildings both scroll 15 px left per update.
                        if (Game1.batiment[i].N == 1 || Game1.batiment[i].N == 2) { Game1.batiment[i].X-=15;
                            // When the building at index maxbuilding is fully off the left edge (X
                            // below -164), the whole pool is cleared and the loop is left at once.
                            if (Game1.batiment[Game1.maxbuilding].X < -164) { for(int e=0;e<50;e++){Game1.batiment[e].N=0;}; break; }
                        }
                        if (Game1.batiment[i].N == 2) { Game1.smokemini.AddParticles(Game1.batiment[i].X, Game1.batiment[i].Y + 50); }
                 }

                // silver plates ou red plates
                for (int i = 0; i < 50; i++)
                {
                    // Plates: only tx 1 and tx 2 plates can hurt the hero or be shot. The same N 1
                    // and N 2 states as buildings apply.
                    if (Game1.plaques[i].N == 1)
                    {
                        Rectangle buildingRect = new Rectangle(Game1.plaques[i].X, Game1.plaques[i].Y, 164, 104);
                        if (Game1.plaques[i].tx == 1 || Game1.plaques[i].tx == 2)
                        {
                            if (heroRectangle.Intersects(buildingRect) && Game1.shieldvalue <= 0 && Game1.gameover == 0 && Game1.touche_temp == 0 && Game1.victory == 0 && Game1.shieldtoucheheros == 0) {
                                toucheheros(Game1.plaques[i].X, Game1.plaques[i].Y);;
                            }
                            if (weapons.touchearme(buildingRect))
                            {
                                    Game1.plaques[i].N = 2; ajoutexplosion3(Game1.plaques[i].X, Game1.plaques[i].Y, 82, 52);
                                        // Only tx 1 plates score, with a value that depends on the
                                        // level: 100 in level 23, 500 in level 25, 1000 in level
                                        // 30 and 3000 in level 34. tx 2 plates give no points
                                        // here.
                                        if (Game1.plaques[i].tx == 1)
                                        {
                                            if(Game1.level == 23) { Game1.score += 100; ajoutscoring(100, Game1.plaques[i].X, Game1.plaques[i].Y); };
                                            if(Game1.level == 25) { Game1.score += 500; ajoutscoring(500, Game1.plaques[i].X, Game1.plaques[i].Y); };
                                            if (Game1.level == 30) { Game1.score += 1000; ajoutscoring(1000, Game1.plaques[i].X, Game1.plaques[i].Y); };
                                            if (Game1.level == 34) { Game1.score += 3000; ajoutscoring(3000, Game1.plaques[i].X, Game1.plaques[i].Y); };
                                        }
                                        
                                        Game1.kaboom.Play();
                                
                            }
                        }
                    }
                    if (Game1.plaques[i].N == 1 || Game1.plaques[i].N == 2)
                    {
                        // Plates move 8 px per update in level 30 and 11 px in every other level.
                        // The pool reset works the same way as for buildings.
                        if(Game1.level == 30) { Game1.plaques[i].X -= 8; } else { Game1.plaques[i].X -= 11; }
                        if (Game1.plaques[Game1.maxbuilding].X < -164) { for (int e = 0; e < 50; e++) { Game1.plaques[e].N = 0; }; break; }
                    }

                }


                    // lance de lave

                    for (int i = 0; i < 50; i++)
                    {
                        // Lava jets: each rises by S per update with a random sideways jitter by
                        // T, and is freed above -100.
                        if (Game1.jetlave[i].N == 1)
                        {
                            // The hit box is 120 by 288, starting 100 px right of the jet's X. It
                            // is built before the jet moves.
                            Rectangle buildingRect = new Rectangle(Game1.jetlave[i].X + 100, Game1.jetlave[i].Y, 120, 288);
                            Game1.jetlave[i].Y -= Game1.jetlave[i].S;
                            if (Game1.jetlave[i].T == 1) { Game1.jetlave[i].X += Game1.MyRandom.NextValue(3); }
                            if (Game1.jetlave[i].T == 2) { Game1.jetlave[i].X -= Game1.MyRandom.NextValue(3); }
                            if (Game1.jetlave[i].Y < -100) { Game1.jetlave[i].N = 0; }
                            if (heroRectangle.Intersects(buildingRect) && Game1.touche_temp == 0 && Game1.shieldvalue <= 0 && Game1.gameover == 0 && Game1.victory == 0 && Game1.shieldtoucheheros == 0) {
                                // Jets hurt the hero at the hero's own position.
                                toucheheros((int)Game1.heroxy.X, (int)Game1.heroxy.Y);
                            }
                        }
                    }

                    // araignée mini mini
                    for (int i = 0; i < 5; i++)
                    {
                        // Spiders, 5 slots: they walk left 3 px per update, wander vertically, and
                        // lay eggs.
                        if (Game1.pondre0[i].N == 1)
                        {
                            Game1.pondre0[i].X -= 3;
                            if (Game1.pondre0[i].X < -100 || Game1.pondre0[i].Y > 720 || Game1.pondre0[i].Y < -100) { Game1.pondre0[i].N = 0; }
                            if (Game1.pondre0[i].onde == 1) { Game1.pondre0[i].Y -= 2; }
                            if (Game1.pondre0[i].onde == 2) { Game1.pondre0[i].Y += 2; }
                            Game1.pondre0[i].frame--;
                            // Every 50 to 200 updates the vertical mode is re-rolled: 1 climbs 2
                            // px, 2 sinks 2 px, and any other value holds height.
                            if (Game1.pondre0[i].frame <= 0) { Game1.pondre0[i].onde = Game1.MyRandom.NextValue(3); Game1.pondre0[i].frame = 50 + Game1.MyRandom.NextValue(150); }
                            Game1.pondre0[i].framep--;
                            // Every 15 updates a spider left of x 1200 places one egg in the first
                            // free slot of the 300-slot egg pool. The egg's onde records the
                            // spider's index.
                            if (Game1.pondre0[i].framep <= 0)
                            {
                                if (Game1.pondre0[i].X < 1200)
                                {
                                    for (int v = 0; v < 300; v++)
                                    {
                                        if (Game1.pondre[v].N == 0) { Game1.pondre[v].N = 1; Game1.pondre[v].X = Game1.pondre0[i].X + 15; Game1.pondre[v].Y = Game1.pondre0[i].Y + 20; Game1.pondre[v].onde = i; break; }
                                    }
                                }
                                Game1.pondre0[i].framep = 15;
                            }
                            Rectangle buildingRect = new Rectangle(Game1.pondre0[i].X, Game1.pondre0[i].Y, 70, 70);
                            // A single weapon hit kills a spider. 50 is added to the score here
                            // before touchealien runs.
                            if (weapons.touchearme(buildingRect)) { Game1.pondre0[i].N = 0; Game1.score += 50; touchealien(Game1.pondre0[i].X, Game1.pondre0[i].Y, 35, 35, 50, 1); }
                            if (heroRectangle.Intersects(buildingRect) && Game1.touche_temp == 0 && Game1.shieldvalue <= 0 && Game1.gameover == 0 && Game1.shieldtoucheheros == 0) { toucheheros(Game1.pondre0[i].X, Game1.pondre0[i].Y); }
                        }
                    }

                    for (int i = 0; i < 300; i++)
                    {
                        if (Game1.pondre[i].N == 1)
                        {
                            // Eggs are harder to get hit by than to shoot: the damage box is a 12
                            // by 8 core, while player fire is tested against the full 24 by 24.
                            Rectangle buildingRect = new Rectangle(Game1.pondre[i].X + 8, Game1.pondre[i].Y + 15, 12, 8);
                            Rectangle buildingRect_2 = new Rectangle(Game1.pondre[i].X, Game1.pondre[i].Y, 24, 24);
                            Game1.pondre[i].X -= 1;
                            if (Game1.pondre[i].X < -50) { Game1.pondre[i].N = 0; }
                            if (weapons.touchearme(buildingRect_2)) { Game1.pondre[i].N = 0; Game1.score += 10; touchealien(Game1.pondre[i].X, Game1.pondre[i].Y, 12, 12, 10, 1); }
                            // An egg that touches the hero is consumed. This test has no
                            // shieldtoucheheros condition, unlike most of the others.
                            if (heroRectangle.Intersects(buildingRect) && Game1.touche_temp == 0 && Game1.shieldvalue <= 0 && Game1.gameover == 0) { Game1.pondre[i].N = 0; toucheheros(Game1.pondre[i].X, Game1.pondre[i].Y); }

                        }
                    }
                    // ville stranded southstar
 
                    for (int i = 0; i < 20; i++)
                    {
                        // Kind 11 units fall by speed, jitter left by a random 0 or 1 px, and are
                        // freed below 720. Their hit box is 210 by 76, starting 15 px in.
                        if (Game1.alien_type11[i].N == 1)
                        {
                            Rectangle temporectangle = new Rectangle((int)Game1.alien_type11[i].alienxy.X + 15, (int)Game1.alien_type11[i].alienxy.Y , 210, 76);
                            if (heroRectangle.Intersects(temporectangle) && Game1.shieldvalue <= 0 && Game1.gameover == 0 && Game1.touche_temp == 0 && Game1.shieldtoucheheros == 0)
                            {
                                toucheheros((int)Game1.alien_type11[i].alienxy.X, (int)Game1.alien_type11[i].alienxy.Y);
                            }
                            if (Game1.alien_type11[i].hit > 0) { Game1.alien_type11[i].hit--; }
                            if (weapons.touchearme(temporectangle))
                            {
                                Game1.alien_type11[i].hit = 5;
                                Game1.alien_type11[i].Bouclier--;
                                if (Game1.alien_type11[i].Bouclier <= 0)
                                {
                                    
                                    touchealien((int)Game1.alien_type11[i].alienxy.X, (int)Game1.alien_type11[i].alienxy.Y, 117, 38, 180, 1);
                                    ajoutscoring(180, (int)Game1.alien_type11[i].alienxy.X, (int)Game1.alien_type11[i].alienxy.Y);
                                    Game1.alien_type11[i].N = 0;
                                }
                            }
                            Game1.alien_type11[i].alienxy.X -= Game1.MyRandom.NextValue(2);
                            Game1.alien_type11[i].alienxy.Y += Game1.alien_type11[i].speed;
                            if (Game1.alien_type11[i].alienxy.Y > 720) { Game1.alien_type11[i].N = 0; }
                            Game1.alien_type11[i].framepause++;
                            // Every 3 updates the sheet column steps by 235. Past 705 it wraps to
                            // the next row (76 px). After row 304 both reset, so the sheet is read
                            // as 4 columns by 5 rows.
                            if (Game1.alien_type11[i].framepause > 2)
                            {
                                Game1.alien_type11[i].framepause = 0;
                                Game1.alien_type11[i].col += 235;
                                if (Game1.alien_type11[i].col > 705)
                                {
                                    Game1.alien_type11[i].col = 0; Game1.alien_type11[i].line += 76;
                                }
                                if (Game1.alien_type11[i].line > 304) { Game1.alien_type11[i].col = 0; Game1.alien_type11[i].line = 0; }
                            }
                            if (Game1.alien_type11[i].tir == 1)
                            {
                                // Shooters fire a slow shot in a random direction from 120 px in
                                // when NextValue(176) returns 7.
                                Game1.tirrandom = Game1.MyRandom.NextValue(176);
                                if (Game1.tirrandom == 7) { ajout_tir_alien2((int)Game1.alien_type11[i].alienxy.X + 120, (int)Game1.alien_type11[i].alienxy.Y + 25, Game1.MyRandom.NextValue(11), 1, 2, 2); }
                            }
                        }
                    }

                            // framegene cycles 0 to 4. It is stepped only while the main gate is
                            // open.
                            Game1.framegene++;
                            if (Game1.framegene > 4) { Game1.framegene = 0; }
                            // Any positive vibration sets full rumble on both motors for the
                            // controlling player. vibration is not lowered here.
                            if (Game1.vibration > 0) { GamePad.SetVibration(Game1.controllingPlayer, 1f, 1f); }
                        }





            //explosions
            for (int i = 0; i < 50; i++)
            {
                // Explosions of the first pool: types 2 and 3 drift right 2 px per update. The
                // frame advances every 2 updates, so a slot lives 62 updates until frame 31.
                if (Game1.explode1[i].N == 1)
                {
                    if (Game1.explode1[i].type == 2 || Game1.explode1[i].type == 3) { Game1.explode1[i].X += 2; }
                    Game1.explode1[i].framep++;
                    if (Game1.explode1[i].framep >= 2) { Game1.explode1[i].framep = 0; Game1.explode1[i].frame++;
                    // onde fades by 10 per frame step while it is above 10.
                    if (Game1.explode1[i].onde > 10) { Game1.explode1[i].onde -= 10; }
                    if (Game1.explode1[i].frame >= 31) { Game1.explode1[i].N = 0; } }
                }
            }
            for (int i = 0; i < 50; i++)
            {
                // The second explosion pool drifts left 10 px per update, with the same 2-update
                // frame timing and 31-frame lifetime as the first.
                if (Game1.explode2[i].N == 1) {Game1.explode2[i].X -= 10;
                    Game1.explode2[i].framep++;
                    if (Game1.explode2[i].framep >= 2) {
                        Game1.explode2[i].framep = 0; Game1.explode2[i].frame++;
                        if (Game1.explode2[i].onde > 10) { Game1.explode2[i].onde -= 10; }
                        if (Game1.explode2[i].frame >= 31) { Game1.explode2[i].N = 0; } } }
            }
                    
            //affichage scoring
            for (int i = 0; i < 50; i++)
                    {
                        // Floating score numbers rise 2 px and fade by 3 per update, and are freed
                        // below 20. Starting from 255, for example, one is freed after 79 updates.
                        if (Game1.scoreaffiche[i].N == 1)
                        {
                            Game1.scoreaffiche[i].Y -= 2; Game1.scoreaffiche[i].V -= 3;
                            if (Game1.scoreaffiche[i].V < 20) { Game1.scoreaffiche[i].N = 0; }
                        }
                    }

            //impacts
            for (int i = 0; i < 50; i++)
            {
                // Impacts drift right 3 px and fade by 5 per update, and are freed below 10.
                if (Game1.impact[i].N == 1)
                {
                    Game1.impact[i].X += 3; Game1.impact[i].V -= 5;
                    if (Game1.impact[i].V < 10) { Game1.impact[i].N = 0; }
                }
            }

            //warning

                    if (Game1.warning == 1)
                    {
                        // While a warning is up, warningc swings by 4 per update between a floor
                        // below 10 and a ceiling above 250. The cue plays on each update spent
                        // below 10, and the direction then turns upward.
                        if (Game1.warnings == 0) { Game1.warningc -= 4; }
                        if (Game1.warnings == 1) { Game1.warningc += 4; }
                        if (Game1.warningc > 250) { Game1.warnings = 0; }
                        if (Game1.warningc < 10) { Game1.warnings = 1; Game1.sound.PlayCue("warning"); }
                    }
                    
            //red stars

            for (int i = 0; i < 50; i++)
            {
                // Red stars, 50 slots, with a 24 by 24 pickup box. Codes 1 to 5 drift left with
                // different vertical slopes, and codes 6 and 7 move straight up or down.
                if (Game1.redstars[i].N == 1)
                {
                    Rectangle RectangleStar = new Rectangle(Game1.redstars[i].X, Game1.redstars[i].Y, 24, 24);
                    if (Game1.redstars[i].S == 1) { Game1.redstars[i].X -= 3; }
                    if (Game1.redstars[i].S == 2) { Game1.redstars[i].X -= 3;Game1.redstars[i].Y--; }
                    if (Game1.redstars[i].S == 3) { Game1.redstars[i].X -= 3; Game1.redstars[i].Y++; }
                    if (Game1.redstars[i].S == 4) { Game1.redstars[i].X -= 3; Game1.redstars[i].Y -= 2; }
                    if (Game1.redstars[i].S == 5) { Game1.redstars[i].X -= 3; Game1.redstars[i].Y += 2; }
                    if (Game1.redstars[i].S == 6) { Game1.redstars[i].Y-=3; }
                    if (Game1.redstars[i].S == 7) { Game1.redstars[i].Y += 3; }
                    // Stars are freed once they pass -30 on the left or leave the range -30 to 720
                    // vertically.
                    if (Game1.redstars[i].X < -30 || Game1.redstars[i].Y < -30 || Game1.redstars[i].Y > 720) { Game1.redstars[i].N = 0; }
                    // Collection uses the stored hero box. A V 1 star adds to nbredstars, and any
                    // other star takes one away, never below 0.
                    if (Game1.heroRectangle_p.Intersects(RectangleStar) && Game1.gameover == 0 && Game1.victory == 0)
                    {
                        Game1.redstars[i].N = 0;
                        if (Game1.redstars[i].V == 1) { Game1.nbredstars++; } else if(Game1.nbredstars > 0){Game1.nbredstars--;}
                        Game1.sound.PlayCue("b"); 
                    }
                }
            }

            // Invulnerability countdown: above 10, touche_temp drops by 5 per update and snaps to
            // 0 once it falls below 20. From 50 it goes 45, 40, ..., 20, then 0. A value from 1 to
            // 10 is left unchanged by this line.
            if (Game1.touche_temp > 10) { Game1.touche_temp-=5; if (Game1.touche_temp < 20) { Game1.touche_temp = 0; } }
        
            // The base component update runs after all game logic, in every game state.
            base.Update(gameTime);
        }
    
    }
}
