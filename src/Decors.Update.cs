/*
 * Advances the per-frame motion and timing state of the current level, kept entirely in static
 * Game1 fields, and runs the level-specific work only while gamestate is 10. Each level block
 * checks Game1.level on its own and is skipped while gameover is set. Most blocks step scroll
 * counters that decrease and jump back to a reset value at a limit. Some also run fixed pools of
 * 50 entries (drops, tempete, boostbonus, challenger), where an N of 1 marks a live slot, and hand
 * work to menus, enemy, ajout_boost and ajout_bubulle. The scrolling_pause counters and ballo are
 * shared between levels, so their values carry over from whichever level last used them.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
namespace LethalOrigins
{
public partial class Decors : DrawableGameComponent
{
  /// <summary>
  /// Called once per frame. The gamestate 42 loading check runs first, then the work for the
  /// current level, then anglee16, which advances in every state, and finally the base update.
  /// </summary>
  public override void Update(GameTime gameTime)
  {
    // LoadContent is called on every Update in which both values hold, because neither flag is
    // cleared here.
    if (Game1.gamestate == 42 & Game1.etat_loading == 1)
            LoadContent();
    // Everything level-specific sits under gamestate 10, and each level block also requires
    // gameover == 0, so all of these counters freeze on game over.
    if (Game1.gamestate == 10)
    {
      if (Game1.level == 1 & Game1.gameover == 0)
      {
        // This is frame pacing. scrolling_pause1 counts 1, 2, 3, 4, 5, and at 5 it is above 4, so
        // scrolling1 steps once and the counter resets. That is one step every fifth frame.
        ++Game1.scrolling_pause1;
        if (Game1.scrolling_pause1 > 4)
        {
          --Game1.scrolling1;
          // scrolling1 wraps from -2561 back to 0, so it stays within -2560..0.
          if (Game1.scrolling1 < -2560)
            Game1.scrolling1 = 0;
          Game1.scrolling_pause1 = 0;
        }
        ++Game1.scrolling_pause2;
        // One step every third frame. scrolling2 wraps to 3000 rather than 0, so after -3201 it
        // starts again from a large positive value.
        if (Game1.scrolling_pause2 > 2)
        {
          --Game1.scrolling2;
          if (Game1.scrolling2 < -3200)
            Game1.scrolling2 = 3000;
          Game1.scrolling_pause2 = 0;
        }
        ++Game1.scrolling_pause3;
        // One step every fourth frame, reset to 5000 after passing -2560.
        if (Game1.scrolling_pause3 > 3)
        {
          --Game1.scrolling3;
          if (Game1.scrolling3 < -2560)
            Game1.scrolling3 = 5000;
          Game1.scrolling_pause3 = 0;
        }
        // No pause counter here, so scrolling4 moves one unit on each frame.
        --Game1.scrolling4;
        if (Game1.scrolling4 < -2560)
          Game1.scrolling4 = 0;
        // scrolling5 drops 9 per frame until it is at or below -2570, and then it stays parked.
        // For example -2560 becomes -2569, then -2578, and it stops.
        if (Game1.scrolling5 > -2570)
          Game1.scrolling5 -= 9;
        // A respawn happens only while deroule is under 2600. Later the value stays parked. Each
        // respawn places it at 8000 plus MyRandom.NextValue(1500) and flips typeplanete between 0
        // and 1.
        if (Game1.scrolling5 < -2560 & Game1.deroule < 2600)
        {
          Game1.scrolling5 = 8000 + Game1.MyRandom.NextValue(1500);
          ++Game1.typeplanete;
          if (Game1.typeplanete > 1)
            Game1.typeplanete = 0;
        }
        // Two single steps per frame instead of one subtraction of 2, so the wrap test runs after
        // every unit and the value never goes below -2560 before resetting.
        for (int index = 0; index < 2; ++index)
        {
          --Game1.scrolling6;
          if (Game1.scrolling6 < -2560)
            Game1.scrolling6 = 0;
        }
        // Four unit steps per frame, with the same per-step wrap as above.
        for (int index = 0; index < 4; ++index)
        {
          --Game1.scrolling25;
          if (Game1.scrolling25 < -2560)
            Game1.scrolling25 = 0;
        }
        // tempor follows a sine of ballo. ballo runs 0..54 and then resets. 4*sin is cut to an int
        // and shifted by -5, so tempor lies between -9 and -1. At ballo 0 it is -5. Only the block
        // for the active level advances ballo.
        Game1.tempor = (int) (4.0 * Math.Sin(Game1.ballo * 3.14 * 70.0)) - 5;
        ++Game1.ballo;
        if (Game1.ballo >= 55)
          Game1.ballo = 0;
        // This part starts once deroule passes 2600. Before that, scrolling7 does not move, and
        // the projo positions and angles stay still.
        if (Game1.deroule > 2600)
        {
          --Game1.scrolling7;
          // The lock is set by an exact match. Because scrolling7 moves one unit at a time, it
          // reaches -1280 precisely if it started above it. Until then no wrap applies.
          if (Game1.scrolling7 == -1280 && Game1.scrolling7_lock == 0)
            Game1.scrolling7_lock = 1;
          if (Game1.scrolling7_lock == 1)
          {
            // After locking, scrolling7 wraps from -1281 to 0.
            if (Game1.scrolling7 < -1280)
              Game1.scrolling7 = 0;
            Game1.scrolling7d -= 2;
            Game1.scrolling7d2 -= 2;
            // The two scrolling7d values move 2 per frame and jump back to 1280 after passing
            // -428.
            if (Game1.scrolling7d < -428)
              Game1.scrolling7d = 1280;
            if (Game1.scrolling7d2 < -428)
              Game1.scrolling7d2 = 1280;
            // projo1y and projo2y slide up by 3 until they are no longer above 720. For example
            // 725 becomes 722 and then 719, where it stops.
            if (Game1.projo1y > 720)
              Game1.projo1y -= 3;
            if (Game1.projo2y > 720)
              Game1.projo2y -= 3;
            // The projo x values move 4 left per frame and restart at 1280 once below -400.
            Game1.projo1x -= 4;
            Game1.projo2x -= 4;
            if (Game1.projo1x < -400)
              Game1.projo1x = 1280;
            if (Game1.projo2x < -400)
              Game1.projo2x = 1280;
          }
        }
        // This swing sits outside the deroule test, but the lock is only set inside it. Once
        // scrolling7_lock is 1 here, the angles keep oscillating.
        if (Game1.scrolling7_lock == 1)
        {
          // projos is a direction flag, only ever set to exactly 0 or 1, so the float equality
          // tests are exact. While it is 0, angleprojo rises 0.01 per frame. While it is 1, it
          // falls. angleprojo2 moves half as far, in the same direction.
          if (Game1.projos == 0.0)
          {
            Game1.angleprojo += 0.01f;
            Game1.angleprojo2 += 0.005f;
          }
          if (Game1.projos == 1.0)
          {
            Game1.angleprojo -= 0.01f;
            Game1.angleprojo2 -= 0.005f;
          }
          // The flip is tested after the step, so the swing turns at the first value past ±0.5
          // (about 0.51). Crossing from -0.5 to 0.5 takes about 100 frames.
          if (Game1.angleprojo > 0.5)
            Game1.projos = 1f;
          if (Game1.angleprojo < -0.5)
            Game1.projos = 0.0f;
        }
        // The level 1 block ends by handing the remaining per-frame work to menus.etoiles_move.
        menus.etoiles_move();
      }
      if (Game1.level == 2 & Game1.gameover == 0)
      {
        // Level 2 paces scrolling1 with a variable threshold. A scrol_level4 of n moves it once
        // every n+1 frames, counting from 0.
        ++Game1.scrolling_pause3;
        if (Game1.scrolling_pause3 > Game1.scrol_level4)
        {
          --Game1.scrolling1;
          if (Game1.scrolling1 < -1440)
            Game1.scrolling1 = 0;
          Game1.scrolling_pause3 = 0;
        }
        ++Game1.scrolling_pause2;
        // Every second frame scrolling5 steps. Each wrap from -901 to 900 advances effet_level
        // through 0, 1, 2 and back to 0.
        if (Game1.scrolling_pause2 > 1)
        {
          --Game1.scrolling5;
          if (Game1.scrolling5 < -900)
          {
            ++Game1.effet_level;
            Game1.scrolling5 = 900;
            if (Game1.effet_level >= 3)
              Game1.effet_level = 0;
          }
          Game1.scrolling_pause2 = 0;
        }
        // scrolling2 runs down to -1228 and stops there, with no wrap.
        if (Game1.scrolling2 > -1228)
          --Game1.scrolling2;
        Game1.tempor = (int) (4.0 * Math.Sin(Game1.ballo * 3.14 * 70.0)) - 5;
        ++Game1.ballo;
        if (Game1.ballo >= 55)
          Game1.ballo = 0;
        // These loops start at 1, so they make scrol_level3 - 1 steps per frame (3 steps for a
        // value of 4), and none for a value of 1 or less. The loop for scrol_level2 works the same
        // way.
        for (int index = 1; index < Game1.scrol_level3; ++index)
        {
          --Game1.scrolling3;
          if (Game1.scrolling3 < -720)
            Game1.scrolling3 = 0;
        }
        for (int index = 1; index < Game1.scrol_level2; ++index)
        {
          --Game1.scrolling4;
          if (Game1.scrolling4 < -720)
            Game1.scrolling4 = 0;
        }
        // Level 2 uses the vertical variant of the menus step.
        menus.etoiles_move_vertical();
      }
      if (Game1.level == 3 & Game1.gameover == 0)
      {
        // Level 3 moves seven counters at 1, 2, 3, 5, 7, 10 and 13 units per frame. Each wraps to
        // 0 after passing -1280.
        for (int index = 0; index < 1; ++index)
        {
          --Game1.scrolling3;
          if (Game1.scrolling3 < -1280)
            Game1.scrolling3 = 0;
        }
        for (int index = 0; index < 2; ++index)
        {
          --Game1.scrolling4;
          if (Game1.scrolling4 < -1280)
            Game1.scrolling4 = 0;
        }
        for (int index = 0; index < 3; ++index)
        {
          --Game1.scrolling2;
          if (Game1.scrolling2 < -1280)
            Game1.scrolling2 = 0;
        }
        for (int index = 0; index < 5; ++index)
        {
          --Game1.scrolling6;
          if (Game1.scrolling6 < -1280)
            Game1.scrolling6 = 0;
        }
        for (int index = 0; index < 7; ++index)
        {
          --Game1.scrolling5;
          if (Game1.scrolling5 < -1280)
            Game1.scrolling5 = 0;
        }
        for (int index = 0; index < 10; ++index)
        {
          --Game1.scrolling1;
          if (Game1.scrolling1 < -1280)
            Game1.scrolling1 = 0;
        }
        for (int index = 0; index < 13; ++index)
        {
          --Game1.scrolling7;
          if (Game1.scrolling7 < -1280)
            Game1.scrolling7 = 0;
        }
        // scrolling8 runs only when startlevel is 2, at 15 units per frame, and wraps from -2501
        // to 2500.
        if (Game1.startlevel == 2)
        {
          for (int index = 0; index < 15; ++index)
          {
            --Game1.scrolling8;
            if (Game1.scrolling8 < -2500)
              Game1.scrolling8 = 2500;
          }
        }
        Game1.tempor = (int) (4.0 * Math.Sin(Game1.ballo * 3.14 * 70.0)) - 5;
        ++Game1.ballo;
        if (Game1.ballo >= 55)
          Game1.ballo = 0;
        // This is the same projo x drift and angle swing as in level 1, but with no lock and no y
        // slide.
        Game1.projo1x -= 4;
        Game1.projo2x -= 4;
        if (Game1.projo1x < -400)
          Game1.projo1x = 1280;
        if (Game1.projo2x < -400)
          Game1.projo2x = 1280;
        if (Game1.projos == 0.0)
        {
          Game1.angleprojo += 0.01f;
          Game1.angleprojo2 += 0.005f;
        }
        if (Game1.projos == 1.0)
        {
          Game1.angleprojo -= 0.01f;
          Game1.angleprojo2 -= 0.005f;
        }
        if (Game1.angleprojo > 0.5)
          Game1.projos = 1f;
        if (Game1.angleprojo < -0.5)
          Game1.projos = 0.0f;
        // While flotte is 1, every free slot in the 50-entry drops pool is relaunched on the same
        // frame. It starts above the top edge with a random X, V 155, and a fall speed S of 15
        // plus MyRandom.NextValue(15).
        if (Game1.flotte == 1)
        {
          for (int index = 0; index < 50; ++index)
          {
            if (Game1.drops[index].N == 0)
            {
              Game1.drops[index].N = 1;
              Game1.drops[index].X = Game1.MyRandom.NextValue(1300);
              Game1.drops[index].Y = -Game1.MyRandom.NextValue(500);
              Game1.drops[index].V = 155;
              Game1.drops[index].tx = 30;
              Game1.drops[index].ty = 70;
              Game1.drops[index].T = Game1.MyRandom.NextValue(2);
              Game1.drops[index].S = 15 + Game1.MyRandom.NextValue(15);
            }
          }
          // A new orage_eclair roll is drawn each frame. A result of 2 starts a flash at 200 and
          // plays the "thunder" cue.
          Game1.orage_eclair = Game1.MyRandom.NextValue(150);
          if (Game1.orage_eclair == 2)
          {
            Game1.orage_eclairV = 200;
            Game1.sound.PlayCue("thunder");
          }
        }
        // orage moves one unit per frame toward 110 while flotte is 1, and back toward 255
        // otherwise. Going from 255 down to 110 takes 145 frames.
        if (Game1.flotte == 1)
        {
          if (Game1.orage > 110)
            --Game1.orage;
        }
        else if (Game1.orage < 255)
          ++Game1.orage;
        // Drops update whether or not flotte is set, so drops already falling finish after it is
        // cleared. V falls 4 per frame: from 155, it is 7 after 37 frames and the slot is freed,
        // unless Y passed 720 first.
        for (int index = 0; index < 50; ++index)
        {
          if (Game1.drops[index].N == 1)
          {
            Game1.drops[index].V -= 4;
            Game1.drops[index].Y += Game1.drops[index].S;
            Game1.drops[index].X -= 3;
            if (Game1.drops[index].Y > 720 || Game1.drops[index].V < 10)
              Game1.drops[index].N = 0;
          }
        }
        // The flash fades by 4 per frame. From 200 it reaches 52, then 48. The next test then
        // clears it to 0 on the same frame, so no value from 1 to 50 survives.
        if (Game1.orage_eclairV > 50)
          Game1.orage_eclairV -= 4;
        if (Game1.orage_eclairV <= 50)
          Game1.orage_eclairV = 0;
        // With tempete_on, scrolling_pause2 paces tempete_alea to change every second frame,
        // cycling 1, 2, 3. A start of 0 goes to 1 first.
        if (Game1.tempete_on == 1)
        {
          ++Game1.scrolling_pause2;
          if (Game1.scrolling_pause2 == 2)
          {
            ++Game1.tempete_alea;
            if (Game1.tempete_alea == 4)
              Game1.tempete_alea = 1;
            Game1.scrolling_pause2 = 0;
          }
        }
      }
      if (Game1.level == 4 & Game1.gameover == 0)
      {
        // Level 4 tests with equality and resets before stepping. Starting from 0, scrolling1
        // moves every second frame.
        ++Game1.scrolling_pause1;
        if (Game1.scrolling_pause1 == 2)
        {
          Game1.scrolling_pause1 = 0;
          --Game1.scrolling1;
          if (Game1.scrolling1 < -1280)
            Game1.scrolling1 = 0;
        }
        ++Game1.scrolling_pause2;
        // A threshold of 1 means that, starting from 0, scrolling2 moves on each frame.
        if (Game1.scrolling_pause2 == 1)
        {
          Game1.scrolling_pause2 = 0;
          --Game1.scrolling2;
          if (Game1.scrolling2 < -1280)
            Game1.scrolling2 = 0;
        }
        // These three counters move 1, 2 and 3 units per frame. Only scrolling5 uses the -2560
        // limit.
        --Game1.scrolling3;
        if (Game1.scrolling3 < -1280)
          Game1.scrolling3 = 0;
        Game1.scrolling4 -= 2;
        if (Game1.scrolling4 < -1280)
          Game1.scrolling4 = 0;
        Game1.scrolling5 -= 3;
        if (Game1.scrolling5 < -2560)
          Game1.scrolling5 = 0;
        for (int index = 0; index < 5; ++index)
        {
          --Game1.scrolling6;
          if (Game1.scrolling6 < -1280)
            Game1.scrolling6 = 0;
        }
        for (int index = 0; index < 6; ++index)
        {
          --Game1.scrolling7;
          if (Game1.scrolling7 < -1280)
            Game1.scrolling7 = 0;
        }
        // stonehead is stepped inside the scrolling8 loop, so it moves 7 units per frame when
        // deroule is over 881 and lava is at most 600. It wraps from -301 to 1300.
        for (int index = 0; index < 7; ++index)
        {
          --Game1.scrolling8;
          if (Game1.scrolling8 < -1280)
            Game1.scrolling8 = 0;
          if (Game1.deroule > 881 && Game1.lava <= 600)
            --Game1.stonehead;
          if (Game1.stonehead < -300)
            Game1.stonehead = 1300;
        }
        // stonehead2 moves 9 units per frame under the same condition and wraps to 1500 after
        // passing -1200.
        if (Game1.deroule > 881 && Game1.lava <= 600)
        {
          for (int index = 0; index < 9; ++index)
          {
            --Game1.stonehead2;
            if (Game1.stonehead2 < -1200)
              Game1.stonehead2 = 1500;
          }
        }
        Game1.tempor = (int) (4.0 * Math.Sin(Game1.ballo * 3.14 * 70.0)) - 5;
        ++Game1.ballo;
        if (Game1.ballo >= 55)
          Game1.ballo = 0;
        // In level 4 the tempete pool is refilled each frame with no condition. New particles
        // start near the bottom (Y 600 plus up to NextValue(120)) with V 255.
        for (int index = 0; index < 50; ++index)
        {
          if (Game1.tempete[index].N == 0)
          {
            Game1.tempete[index].N = 1;
            Game1.tempete[index].X = Game1.MyRandom.NextValue(1280);
            Game1.tempete[index].Y = 600 + Game1.MyRandom.NextValue(120);
            Game1.tempete[index].V = 255;
            Game1.tempete[index].ty = Game1.MyRandom.NextValue(20);
            Game1.tempete[index].tx = 1 + Game1.MyRandom.NextValue(8);
            Game1.tempete[index].S = Game1.MyRandom.NextValue(10);
          }
        }
        // Particles rise by S. A zero S from NextValue(10) leaves one in place. X shifts by
        // tempor, which is always negative, so particles drift left except those with ty 5. From V
        // 255, losing 2 per frame, a slot is freed after 123 frames at V 9, unless Y fell below
        // -10 sooner.
        for (int index = 0; index < 50; ++index)
        {
          if (Game1.tempete[index].N == 1)
          {
            Game1.tempete[index].Y -= Game1.tempete[index].S;
            if (Game1.tempete[index].ty == 5)
              Game1.tempete[index].X -= Game1.tempor;
            else
              Game1.tempete[index].X += Game1.tempor;
            Game1.tempete[index].V -= 2;
            if (Game1.tempete[index].V < 10 || Game1.tempete[index].Y < -10)
              Game1.tempete[index].N = 0;
          }
        }
        // Once deroule passes 881, varilava bounces between bounds, with varilavas 2 meaning
        // rising and 1 meaning falling.
        if (Game1.deroule > 881)
        {
          // The bounds are tested before the step, so the value overshoots by one step. From 200
          // rising it reaches 202 and then turns; falling it bottoms out at 18. Its range is
          // 18..202.
          if (Game1.varilava < 20)
            Game1.varilavas = 2;
          if (Game1.varilava > 200)
            Game1.varilavas = 1;
          if (Game1.varilavas == 1)
            Game1.varilava -= 2;
          if (Game1.varilavas == 2)
            Game1.varilava += 2;
        }
      }
      // Level 5 steps scrolling1 every third frame and scrolling5 every second frame, starting
      // from 0. It wraps scrolling5 to 1280 and scrolling7 to 2200 instead of 0.
      if (Game1.level == 5 & Game1.gameover == 0)
      {
        ++Game1.scrolling_pause1;
        if (Game1.scrolling_pause1 == 3)
        {
          Game1.scrolling_pause1 = 0;
          --Game1.scrolling1;
          if (Game1.scrolling1 < -2560)
            Game1.scrolling1 = 0;
        }
        ++Game1.scrolling_pause2;
        if (Game1.scrolling_pause2 == 2)
        {
          Game1.scrolling_pause2 = 0;
          --Game1.scrolling5;
          if (Game1.scrolling5 < -1280)
            Game1.scrolling5 = 1280;
        }
        --Game1.scrolling2;
        if (Game1.scrolling2 < -1280)
          Game1.scrolling2 = 0;
        for (int index = 0; index < 2; ++index)
        {
          --Game1.scrolling3;
          if (Game1.scrolling3 < -1280)
            Game1.scrolling3 = 0;
        }
        for (int index = 0; index < 4; ++index)
        {
          --Game1.scrolling7;
          if (Game1.scrolling7 < -1280)
            Game1.scrolling7 = 2200;
        }
        Game1.projo1x -= 4;
        Game1.projo2x -= 4;
        if (Game1.projo1x < -400)
          Game1.projo1x = 1280;
        if (Game1.projo2x < -400)
          Game1.projo2x = 1280;
        if (Game1.projos == 0.0)
        {
          Game1.angleprojo += 0.01f;
          Game1.angleprojo2 += 0.005f;
        }
        if (Game1.projos == 1.0)
        {
          Game1.angleprojo -= 0.01f;
          Game1.angleprojo2 -= 0.005f;
        }
        if (Game1.angleprojo > 0.5)
          Game1.projos = 1f;
        if (Game1.angleprojo < -0.5)
          Game1.projos = 0.0f;
        menus.etoiles_move();
      }
      // Level 20 moves only scrolling1, one unit per frame, and then the menus step.
      if (Game1.level == 20 & Game1.gameover == 0)
      {
        for (int index = 0; index < 1; ++index)
        {
          --Game1.scrolling1;
          if (Game1.scrolling1 < -2560)
            Game1.scrolling1 = 0;
        }
        menus.etoiles_move();
      }
      if (Game1.level == 21 & Game1.gameover == 0)
      {
        for (int index = 0; index < 1; ++index)
        {
          --Game1.scrolling3;
          if (Game1.scrolling3 < -1280)
            Game1.scrolling3 = 0;
        }
        for (int index = 0; index < 2; ++index)
        {
          --Game1.scrolling1;
          if (Game1.scrolling1 < -1280)
            Game1.scrolling1 = 0;
        }
        for (int index = 0; index < 3; ++index)
        {
          --Game1.scrolling2;
          if (Game1.scrolling2 < -1280)
            Game1.scrolling2 = 0;
        }
        // This is the level timer. After deroule passes 100 and before victory, compteurp counts
        // frames, and every 66th frame compteur rises by one, up to 59. Reaching 59 takes about
        // 3894 frames.
        if (Game1.deroule > 100 && Game1.victory == 0)
        {
          ++Game1.compteurp;
          if (Game1.compteurp > 65)
          {
            if (Game1.compteur < 59)
              ++Game1.compteur;
            Game1.compteurp = 0;
          }
        }
        // Once compteur reaches 59, all of the first 60 alien_tir2 entries are cleared on each
        // frame.
        if (Game1.compteur >= 59)
        {
          for (int index = 0; index < 60; ++index)
          {
            if (Game1.alien_tir2[index].N == 1)
              Game1.alien_tir2[index].N = 0;
          }
        }
        // For each live challenger, the hit test uses its position before this frame's move, with
        // a 72x62 box starting 30 above Y. A hit counts only with touche_temp 0, no shield, no
        // game over, the timer under 59 and no victory.
        for (int index = 0; index < 50; ++index)
        {
          if (Game1.challenger[index].N == 1)
          {
            Rectangle rectangle = new Rectangle(Game1.challenger[index].X, Game1.challenger[index].Y - 30, 72, 62);
            if (Game1.heroRectangle_p.Intersects(rectangle) && Game1.touche_temp == 0 && (Game1.shieldvalue <= 0 && Game1.gameover == 0) && (Game1.compteur < 59 && Game1.victory == 0))
              enemy.toucheheros(Game1.challenger[index].X, Game1.challenger[index].Y);
            // The challenger moves left by its own V and is freed past -200. The shot roll below
            // still runs on the frame the slot is freed. Its third argument is 6 plus
            // NextValue(3).
            Game1.challenger[index].X -= Game1.challenger[index].V;
            if (Game1.challenger[index].X < -200)
              Game1.challenger[index].N = 0;
            if (Game1.MyRandom.NextValue(100) == 12)
              enemy.ajout_tir_alien2(Game1.challenger[index].X + 5, Game1.challenger[index].Y + 5, 6 + Game1.MyRandom.NextValue(3), 2, 2, 2);
          }
        }
        Game1.tempor = (int) (4.0 * Math.Sin(Game1.ballo * 3.14 * 70.0)) - 5;
        ++Game1.ballo;
        if (Game1.ballo >= 55)
          Game1.ballo = 0;
      }
      // Level 22 uses the same capped timer and three counters. scrolling3 wraps from -3001 to
      // 5000.
      if (Game1.level == 22 & Game1.gameover == 0)
      {
        if (Game1.deroule > 100 && Game1.victory == 0)
        {
          ++Game1.compteurp;
          if (Game1.compteurp > 65)
          {
            if (Game1.compteur < 59)
              ++Game1.compteur;
            Game1.compteurp = 0;
          }
        }
        for (int index = 0; index < 4; ++index)
        {
          --Game1.scrolling1;
          if (Game1.scrolling1 < -2560)
            Game1.scrolling1 = 0;
        }
        for (int index = 0; index < 10; ++index)
        {
          --Game1.scrolling2;
          if (Game1.scrolling2 < -1280)
            Game1.scrolling2 = 0;
        }
        for (int index = 0; index < 6; ++index)
        {
          --Game1.scrolling3;
          if (Game1.scrolling3 < -3000)
            Game1.scrolling3 = 5000;
        }
        menus.etoiles_move();
      }
      // Level 23 calls the menus step before its timer and projo updates. Its projo x values
      // restart at 1580 instead of 1280.
      if (Game1.level == 23 & Game1.gameover == 0)
      {
        menus.etoiles_move();
        if (Game1.deroule > 100 && Game1.victory == 0)
        {
          ++Game1.compteurp;
          if (Game1.compteurp > 65)
          {
            if (Game1.compteur < 59)
              ++Game1.compteur;
            Game1.compteurp = 0;
          }
        }
        for (int index = 0; index < 1; ++index)
        {
          --Game1.scrolling1;
          if (Game1.scrolling1 < -2560)
            Game1.scrolling1 = 0;
        }
        for (int index = 0; index < 3; ++index)
        {
          --Game1.scrolling2;
          if (Game1.scrolling2 < -1280)
            Game1.scrolling2 = 0;
        }
        Game1.projo1x -= 4;
        Game1.projo2x -= 4;
        if (Game1.projo1x < -400)
          Game1.projo1x = 1580;
        if (Game1.projo2x < -400)
          Game1.projo2x = 1580;
        if (Game1.projos == 0.0)
        {
          Game1.angleprojo += 0.01f;
          Game1.angleprojo2 += 0.005f;
        }
        if (Game1.projos == 1.0)
        {
          Game1.angleprojo -= 0.01f;
          Game1.angleprojo2 -= 0.005f;
        }
        if (Game1.angleprojo > 0.5)
          Game1.projos = 1f;
        if (Game1.angleprojo < -0.5)
          Game1.projos = 0.0f;
      }
      // Level 24 wraps scrolling2 and scrolling3 to 2500 and 3000 after they pass -5000.
      if (Game1.level == 24 & Game1.gameover == 0)
      {
        for (int index = 0; index < 1; ++index)
        {
          --Game1.scrolling1;
          if (Game1.scrolling1 < -2560)
            Game1.scrolling1 = 0;
        }
        for (int index = 0; index < 3; ++index)
        {
          --Game1.scrolling2;
          if (Game1.scrolling2 < -5000)
            Game1.scrolling2 = 2500;
        }
        for (int index = 0; index < 6; ++index)
        {
          --Game1.scrolling3;
          if (Game1.scrolling3 < -5000)
            Game1.scrolling3 = 3000;
        }
        menus.etoiles_move();
      }
      // Here the timer rolls over instead of capping. When compteur goes from 59 to 60, compteur2
      // gains one and compteur returns to 0. That is one compteur2 step per 60 ticks, or 3960
      // frames.
      if (Game1.level == 25 & Game1.gameover == 0)
      {
        if (Game1.deroule > 100 && Game1.victory == 0)
        {
          ++Game1.compteurp;
          if (Game1.compteurp > 65)
          {
            if (Game1.compteur <= 59)
              ++Game1.compteur;
            if (Game1.compteur > 59)
            {
              ++Game1.compteur2;
              Game1.compteur = 0;
            }
            Game1.compteurp = 0;
          }
        }
        for (int index = 0; index < 5; ++index)
        {
          --Game1.scrolling1;
          if (Game1.scrolling1 < -1280)
            Game1.scrolling1 = 0;
        }
        for (int index = 0; index < 8; ++index)
        {
          --Game1.scrolling2;
          if (Game1.scrolling2 < -1280)
            Game1.scrolling2 = 0;
        }
        for (int index = 0; index < 10; ++index)
        {
          --Game1.scrolling3;
          if (Game1.scrolling3 < -1280)
            Game1.scrolling3 = 0;
        }
        // ajout_bubulle is called on each frame of level 25.
        ajout_bubulle();
      }
      // Level 26 has the same rolling timer as level 25, with scroll speeds of 4 and 10 units per
      // frame.
      if (Game1.level == 26 & Game1.gameover == 0)
      {
        if (Game1.deroule > 100 && Game1.victory == 0)
        {
          ++Game1.compteurp;
          if (Game1.compteurp > 65)
          {
            if (Game1.compteur <= 59)
              ++Game1.compteur;
            if (Game1.compteur > 59)
            {
              ++Game1.compteur2;
              Game1.compteur = 0;
            }
            Game1.compteurp = 0;
          }
        }
        for (int index = 0; index < 4; ++index)
        {
          --Game1.scrolling1;
          if (Game1.scrolling1 < -1280)
            Game1.scrolling1 = 0;
        }
        for (int index = 0; index < 10; ++index)
        {
          --Game1.scrolling2;
          if (Game1.scrolling2 < -1280)
            Game1.scrolling2 = 0;
        }
      }
      if (Game1.level == 27 & Game1.gameover == 0)
      {
        if (Game1.deroule > 100 && Game1.victory == 0)
        {
          ++Game1.compteurp;
          if (Game1.compteurp > 65)
          {
            if (Game1.compteur < 59)
              ++Game1.compteur;
            Game1.compteurp = 0;
          }
        }
        // In the race levels, scroll_course scales the scroll steps. A value of 5 moves scrolling1
        // 10 units and scrolling2 15 units per frame.
        for (int index = 0; index < Game1.scroll_course * 2; ++index)
        {
          --Game1.scrolling1;
          if (Game1.scrolling1 < -2560)
            Game1.scrolling1 = 0;
        }
        for (int index = 0; index < Game1.scroll_course * 3; ++index)
        {
          --Game1.scrolling2;
          if (Game1.scrolling2 < -1280)
            Game1.scrolling2 = 0;
        }
        // scrolling3 starts moving only near the finish (posicourse 740 or more). It stops once at
        // or below -250, and it can overshoot by up to one frame's steps.
        if (Game1.posicourse >= 740 && Game1.scrolling3 > -250)
        {
          for (int index = 0; index < Game1.scroll_course * 2; ++index)
            --Game1.scrolling3;
        }
        menus.etoiles_move();
        // Every 15th frame, while posicourse is below 750, speed first decays by 1 (unless a boost
        // is active, and never below 1). Then posicourse gains scroll_course / 4 in integer
        // division: 8 gives 2, and 3 gives nothing.
        if (Game1.posicourse < 750)
        {
          ++Game1.vitesse_coursep;
          if (Game1.vitesse_coursep == 15)
          {
            if (Game1.tempboost == 0 && Game1.scroll_course > 1)
              Game1.scroll_course += -1;
            Game1.posicourse += Game1.scroll_course / 4;
            Game1.vitesse_coursep = 0;
          }
        }
        // A boost may spawn when the NextValue(40) roll is 12, but only before victory, after
        // deroule 100, and while scroll_course is below 19.
        if (Game1.victory == 0 && Game1.deroule > 100 && (Game1.MyRandom.NextValue(40) == 12 && Game1.scroll_course < 19))
          ajout_boost();
        // After victory, speed drops by 1 on each frame down to 1.
        if (Game1.victory == 1 && Game1.scroll_course > 1)
          Game1.scroll_course += -1;
        // This method only ever sets vibration to 1, whenever speed is above 15. Nothing here
        // clears it.
        if (Game1.scroll_course > 15)
          Game1.vibration = 1;
        // tempboost holds off the decay for 100 frames after a pickup, counting down once per
        // frame.
        if (Game1.tempboost > 0)
          --Game1.tempboost;
        Game1.tempor = (int) (4.0 * Math.Sin(Game1.ballo * 3.14 * 70.0)) - 5;
        ++Game1.ballo;
        if (Game1.ballo >= 55)
          Game1.ballo = 0;
        // Picking up a boost frees its slot, adds 1 to speed, restarts the 100-frame hold and
        // plays cue "b". The pickup is tested before the boost moves.
        for (int index = 0; index < 50; ++index)
        {
          if (Game1.boostbonus[index].N == 1)
          {
            Rectangle rectangle = new Rectangle(Game1.boostbonus[index].X, Game1.boostbonus[index].Y, 32, 32);
            if (Game1.heroRectangle_p.Intersects(rectangle))
            {
              Game1.boostbonus[index].N = 0;
              ++Game1.scroll_course;
              Game1.tempboost = 100;
              Game1.sound.PlayCue("b");
            }
            Game1.boostbonus[index].X -= Game1.boostbonus[index].V;
            if (Game1.boostbonus[index].X < -50)
              Game1.boostbonus[index].N = 0;
          }
        }
      }
      // Level 28 uses pause counters for scrolling1 (every third frame) and scrolling2 (every
      // second frame). Its challenger hit box is smaller: 58x35, offset 10 right and 5 down.
      if (Game1.level == 28 & Game1.gameover == 0)
      {
        ++Game1.scrolling_pause1;
        if (Game1.scrolling_pause1 > 2)
        {
          --Game1.scrolling1;
          if (Game1.scrolling1 < -2560)
            Game1.scrolling1 = 0;
          Game1.scrolling_pause1 = 0;
        }
        --Game1.scrolling3;
        if (Game1.scrolling3 < -800)
          Game1.scrolling3 = 1300;
        ++Game1.scrolling_pause2;
        if (Game1.scrolling_pause2 > 1)
        {
          --Game1.scrolling2;
          if (Game1.scrolling2 < -800)
            Game1.scrolling2 = 1300;
          Game1.scrolling_pause2 = 0;
        }
        for (int index = 0; index < 50; ++index)
        {
          if (Game1.challenger[index].N == 1)
          {
            Rectangle rectangle = new Rectangle(Game1.challenger[index].X + 10, Game1.challenger[index].Y + 5, 58, 35);
            if (Game1.heroRectangle_p.Intersects(rectangle) && Game1.touche_temp == 0 && (Game1.shieldvalue <= 0 && Game1.gameover == 0) && (Game1.compteur < 59 && Game1.victory == 0))
              enemy.toucheheros(Game1.challenger[index].X, Game1.challenger[index].Y);
            Game1.challenger[index].X -= Game1.challenger[index].V;
            if (Game1.challenger[index].X < -200)
              Game1.challenger[index].N = 0;
            if (Game1.MyRandom.NextValue(100) == 12)
              enemy.ajout_tir_alien2(Game1.challenger[index].X + 5, Game1.challenger[index].Y + 5, 6 + Game1.MyRandom.NextValue(3), 2, 2, 2);
          }
        }
        menus.etoiles_move();
      }
      // Level 29 repeats level 21: the capped timer, clearing alien_tir2 at 59, and the challenger
      // hit, move and shot loop.
      if (Game1.level == 29 & Game1.gameover == 0)
      {
        for (int index = 0; index < 1; ++index)
        {
          --Game1.scrolling3;
          if (Game1.scrolling3 < -1280)
            Game1.scrolling3 = 0;
        }
        for (int index = 0; index < 2; ++index)
        {
          --Game1.scrolling1;
          if (Game1.scrolling1 < -1280)
            Game1.scrolling1 = 0;
        }
        for (int index = 0; index < 3; ++index)
        {
          --Game1.scrolling2;
          if (Game1.scrolling2 < -1280)
            Game1.scrolling2 = 0;
        }
        if (Game1.deroule > 100 && Game1.victory == 0)
        {
          ++Game1.compteurp;
          if (Game1.compteurp > 65)
          {
            if (Game1.compteur < 59)
              ++Game1.compteur;
            Game1.compteurp = 0;
          }
        }
        if (Game1.compteur >= 59)
        {
          for (int index = 0; index < 60; ++index)
          {
            if (Game1.alien_tir2[index].N == 1)
              Game1.alien_tir2[index].N = 0;
          }
        }
        for (int index = 0; index < 50; ++index)
        {
          if (Game1.challenger[index].N == 1)
          {
            Rectangle rectangle = new Rectangle(Game1.challenger[index].X, Game1.challenger[index].Y - 30, 72, 62);
            if (Game1.heroRectangle_p.Intersects(rectangle) && Game1.touche_temp == 0 && (Game1.shieldvalue <= 0 && Game1.gameover == 0) && (Game1.compteur < 59 && Game1.victory == 0))
              enemy.toucheheros(Game1.challenger[index].X, Game1.challenger[index].Y);
            Game1.challenger[index].X -= Game1.challenger[index].V;
            if (Game1.challenger[index].X < -200)
              Game1.challenger[index].N = 0;
            if (Game1.MyRandom.NextValue(100) == 12)
              enemy.ajout_tir_alien2(Game1.challenger[index].X + 5, Game1.challenger[index].Y + 5, 6 + Game1.MyRandom.NextValue(3), 2, 2, 2);
          }
        }
        Game1.tempor = (int) (4.0 * Math.Sin(Game1.ballo * 3.14 * 70.0)) - 5;
        ++Game1.ballo;
        if (Game1.ballo >= 55)
          Game1.ballo = 0;
      }
      // Level 30 uses the rolling timer of levels 25 and 26.
      if (Game1.level == 30 & Game1.gameover == 0)
      {
        if (Game1.deroule > 100 && Game1.victory == 0)
        {
          ++Game1.compteurp;
          if (Game1.compteurp > 65)
          {
            if (Game1.compteur <= 59)
              ++Game1.compteur;
            if (Game1.compteur > 59)
            {
              ++Game1.compteur2;
              Game1.compteur = 0;
            }
            Game1.compteurp = 0;
          }
        }
        for (int index = 0; index < 4; ++index)
        {
          --Game1.scrolling1;
          if (Game1.scrolling1 < -1280)
            Game1.scrolling1 = 0;
        }
        for (int index = 0; index < 2; ++index)
        {
          --Game1.scrolling2;
          if (Game1.scrolling2 < -1280)
            Game1.scrolling2 = 0;
        }
      }
      // Level 31 scrolls like level 24 and adds a bouncing ball.
      if (Game1.level == 31 & Game1.gameover == 0)
      {
        for (int index = 0; index < 1; ++index)
        {
          --Game1.scrolling1;
          if (Game1.scrolling1 < -2560)
            Game1.scrolling1 = 0;
        }
        for (int index = 0; index < 3; ++index)
        {
          --Game1.scrolling2;
          if (Game1.scrolling2 < -5000)
            Game1.scrolling2 = 2500;
        }
        for (int index = 0; index < 6; ++index)
        {
          --Game1.scrolling3;
          if (Game1.scrolling3 < -5000)
            Game1.scrolling3 = 3000;
        }
        menus.etoiles_move();
        // Until launched, the ball is pinned 130 right and 30 down from heroxy. The launch is
        // tested after this, so it starts from the hero's position.
        if (Game1.balldep == 0)
        {
          Game1.balldepx = (int) Game1.heroxy.X + 130;
          Game1.balldepy = (int) Game1.heroxy.Y + 30;
        }
        if (Game1.deroule > 100 && Game1.balldep == 0)
          Game1.balldep = 1;
        if (Game1.balldep == 1)
        {
          // The bounds are tested after the move, so the ball can pass 10, 1200 or 690 by one step
          // before its velocity component is negated. Each reversal plays "reb".
          Game1.balldepx += Game1.balldepsx;
          Game1.balldepy += Game1.balldepsy;
          if (Game1.balldepx > 1200 || Game1.balldepx < 10)
          {
            Game1.balldepsx = -Game1.balldepsx;
            Game1.sound.PlayCue("reb");
          }
          if (Game1.balldepy > 690 || Game1.balldepy < 10)
          {
            Game1.balldepsy = -Game1.balldepsy;
            Game1.sound.PlayCue("reb");
          }
        }
        // balltouche counts down by one per frame and stops at 0.
        if (Game1.balltouche > 0)
          --Game1.balltouche;
        Game1.tempor = (int) (4.0 * Math.Sin(Game1.ballo * 3.14 * 70.0)) - 5;
        ++Game1.ballo;
        if (Game1.ballo >= 55)
          Game1.ballo = 0;
      }
      // Level 32 is the race logic of level 27 with a NextValue(36) boost roll and scrolling1
      // wrapping at -1280. This block does not call etoiles_move.
      if (Game1.level == 32 & Game1.gameover == 0)
      {
        if (Game1.deroule > 100 && Game1.victory == 0)
        {
          ++Game1.compteurp;
          if (Game1.compteurp > 65)
          {
            if (Game1.compteur < 59)
              ++Game1.compteur;
            Game1.compteurp = 0;
          }
        }
        for (int index = 0; index < Game1.scroll_course * 2; ++index)
        {
          --Game1.scrolling1;
          if (Game1.scrolling1 < -1280)
            Game1.scrolling1 = 0;
        }
        for (int index = 0; index < Game1.scroll_course * 3; ++index)
        {
          --Game1.scrolling2;
          if (Game1.scrolling2 < -1280)
            Game1.scrolling2 = 0;
        }
        if (Game1.posicourse >= 740 && Game1.scrolling3 > -250)
        {
          for (int index = 0; index < Game1.scroll_course * 2; ++index)
            --Game1.scrolling3;
        }
        if (Game1.posicourse < 750)
        {
          ++Game1.vitesse_coursep;
          if (Game1.vitesse_coursep == 15)
          {
            if (Game1.tempboost == 0 && Game1.scroll_course > 1)
              Game1.scroll_course += -1;
            Game1.posicourse += Game1.scroll_course / 4;
            Game1.vitesse_coursep = 0;
          }
        }
        if (Game1.victory == 0 && Game1.deroule > 100 && (Game1.MyRandom.NextValue(36) == 12 && Game1.scroll_course < 19))
          ajout_boost();
        if (Game1.victory == 1 && Game1.scroll_course > 1)
          Game1.scroll_course += -1;
        if (Game1.scroll_course > 15)
          Game1.vibration = 1;
        if (Game1.tempboost > 0)
          --Game1.tempboost;
        Game1.tempor = (int) (4.0 * Math.Sin(Game1.ballo * 3.14 * 70.0)) - 5;
        ++Game1.ballo;
        if (Game1.ballo >= 55)
          Game1.ballo = 0;
        for (int index = 0; index < 50; ++index)
        {
          if (Game1.boostbonus[index].N == 1)
          {
            Rectangle rectangle = new Rectangle(Game1.boostbonus[index].X, Game1.boostbonus[index].Y, 32, 32);
            if (Game1.heroRectangle_p.Intersects(rectangle))
            {
              Game1.boostbonus[index].N = 0;
              ++Game1.scroll_course;
              Game1.tempboost = 100;
              Game1.sound.PlayCue("b");
            }
            Game1.boostbonus[index].X -= Game1.boostbonus[index].V;
            if (Game1.boostbonus[index].X < -50)
              Game1.boostbonus[index].N = 0;
          }
        }
      }
      // Level 33 combines the race of level 27 (with the 36 roll) with the challenger loop of
      // level 21, then calls the menus step.
      if (Game1.level == 33 & Game1.gameover == 0)
      {
        if (Game1.deroule > 100 && Game1.victory == 0)
        {
          ++Game1.compteurp;
          if (Game1.compteurp > 65)
          {
            if (Game1.compteur < 59)
              ++Game1.compteur;
            Game1.compteurp = 0;
          }
        }
        for (int index = 0; index < Game1.scroll_course * 2; ++index)
        {
          --Game1.scrolling1;
          if (Game1.scrolling1 < -2560)
            Game1.scrolling1 = 0;
        }
        for (int index = 0; index < Game1.scroll_course * 3; ++index)
        {
          --Game1.scrolling2;
          if (Game1.scrolling2 < -1280)
            Game1.scrolling2 = 0;
        }
        if (Game1.posicourse >= 740 && Game1.scrolling3 > -250)
        {
          for (int index = 0; index < Game1.scroll_course * 2; ++index)
            --Game1.scrolling3;
        }
        if (Game1.posicourse < 750)
        {
          ++Game1.vitesse_coursep;
          if (Game1.vitesse_coursep == 15)
          {
            if (Game1.tempboost == 0 && Game1.scroll_course > 1)
              Game1.scroll_course += -1;
            Game1.posicourse += Game1.scroll_course / 4;
            Game1.vitesse_coursep = 0;
          }
        }
        if (Game1.victory == 0 && Game1.deroule > 100 && (Game1.MyRandom.NextValue(36) == 12 && Game1.scroll_course < 19))
          ajout_boost();
        if (Game1.victory == 1 && Game1.scroll_course > 1)
          Game1.scroll_course += -1;
        if (Game1.scroll_course > 15)
          Game1.vibration = 1;
        if (Game1.tempboost > 0)
          --Game1.tempboost;
        Game1.tempor = (int) (4.0 * Math.Sin(Game1.ballo * 3.14 * 70.0)) - 5;
        ++Game1.ballo;
        if (Game1.ballo >= 55)
          Game1.ballo = 0;
        for (int index = 0; index < 50; ++index)
        {
          if (Game1.boostbonus[index].N == 1)
          {
            Rectangle rectangle = new Rectangle(Game1.boostbonus[index].X, Game1.boostbonus[index].Y, 32, 32);
            if (Game1.heroRectangle_p.Intersects(rectangle))
            {
              Game1.boostbonus[index].N = 0;
              ++Game1.scroll_course;
              Game1.tempboost = 100;
              Game1.sound.PlayCue("b");
            }
            Game1.boostbonus[index].X -= Game1.boostbonus[index].V;
            if (Game1.boostbonus[index].X < -50)
              Game1.boostbonus[index].N = 0;
          }
        }
        for (int index = 0; index < 50; ++index)
        {
          if (Game1.challenger[index].N == 1)
          {
            Rectangle rectangle = new Rectangle(Game1.challenger[index].X, Game1.challenger[index].Y - 30, 72, 62);
            if (Game1.heroRectangle_p.Intersects(rectangle) && Game1.touche_temp == 0 && (Game1.shieldvalue <= 0 && Game1.gameover == 0) && (Game1.compteur < 59 && Game1.victory == 0))
              enemy.toucheheros(Game1.challenger[index].X, Game1.challenger[index].Y);
            Game1.challenger[index].X -= Game1.challenger[index].V;
            if (Game1.challenger[index].X < -200)
              Game1.challenger[index].N = 0;
            if (Game1.MyRandom.NextValue(100) == 12)
              enemy.ajout_tir_alien2(Game1.challenger[index].X + 5, Game1.challenger[index].Y + 5, 6 + Game1.MyRandom.NextValue(3), 2, 2, 2);
          }
        }
        menus.etoiles_move();
      }
      // Level 34's timer caps compteur at 45 instead of 59.
      if (Game1.level == 34 & Game1.gameover == 0)
      {
        if (Game1.deroule > 100 && Game1.victory == 0)
        {
          ++Game1.compteurp;
          if (Game1.compteurp > 65)
          {
            if (Game1.compteur < 45)
              ++Game1.compteur;
            Game1.compteurp = 0;
          }
        }
        for (int index = 0; index < 5; ++index)
        {
          --Game1.scrolling3;
          if (Game1.scrolling3 < -1280)
            Game1.scrolling3 = 0;
        }
        for (int index = 0; index < 4; ++index)
        {
          --Game1.scrolling1;
          if (Game1.scrolling1 < -1280)
            Game1.scrolling1 = 0;
        }
        for (int index = 0; index < 2; ++index)
        {
          --Game1.scrolling2;
          if (Game1.scrolling2 < -1280)
            Game1.scrolling2 = 0;
        }
      }
    }
    // anglee16 rises 0.01 per frame and wraps after a full turn (two pi radians).
    Game1.anglee16 += 0.01f;
    // This wrap runs outside the gamestate test, so anglee16 keeps turning even on game over.
    // Resetting to 0 rather than subtracting TwoPi drops the small excess past the turn.
    if (Game1.anglee16 > MathHelper.TwoPi)
      Game1.anglee16 = 0.0f;
    // The base update runs after all of the state above has been advanced.
    base.Update(gameTime);
  }
}
}
