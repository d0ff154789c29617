/*
 * Loads the textures, music, enemy paths and starting counters for the selected level and ship,
 * but only while the game is in its loading state. LoadContent does its work only when
 * Game1.gamestate is 42 and Game1.etat_loading is 1. It then sets etat_loading to 0 and gamestate
 * to 10, so the same load does not repeat. Results are written into static fields of Game1 rather
 * than returned, after the heros, background and enemi loaders have been unloaded and refilled.
 * Along the way it plays the load2 cue, builds waypoint curves through Game1.AddPoint and
 * Game1.SetTangents for the levels that use them, and swaps in the level's own music cue.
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
namespace LethalOrigins
{
    public partial class Decors : Microsoft.Xna.Framework.DrawableGameComponent
    {
        /// <summary>
        /// Overrides the DrawableGameComponent content hook, which XNA calls as part of the
        /// component's initialization. All work sits inside the state check below, so a call made
        /// while the game is not in the loading state returns with no effect on assets, music or
        /// counters.
        /// </summary>
        protected override void LoadContent()
        {
            // Both conditions must hold: gamestate 42 together with etat_loading 1 marks a pending
            // level load. The block ends by setting etat_loading to 0 and gamestate to 10, so any
            // later call finds this test false until something sets both values back again.
            if (Game1.gamestate == 42 && Game1.etat_loading == 1)
            {
                // Game1.raz runs before any unloading or loading, so whatever it resets happens
                // first, and the level values assigned further down are written after it and are
                // not overwritten by it.
                Game1.raz();
                // A fresh cue is fetched from the sound bank and started, so a sound plays while
                // the textures load. Each level branch below stops this cue before starting its
                // own. A level value that matches no branch leaves this cue as Game1.musique.
                Game1.musique = Game1.sound.GetCue("load2");
                Game1.musique.Play();
                // The three loaders are emptied before anything is reloaded, in the order hero,
                // background, enemy. Game1 texture fields that the chosen branch does not reassign
                // still point at whatever was loaded before these calls, so any texture a level
                // needs has to be loaded in that level's own branch rather than relied on from an
                // earlier load.
                heros.Unload();
                background.Unload();
                enemi.Unload();
                // Loads hero frames 0 through 32 inclusive, 33 textures, so Game1.anim_hero needs
                // at least 33 slots. Ship 1 reads the ship_origins set and ship 2 reads the
                // ship_snake set. For any other ship value, the loop leaves every slot as it was.
                for (int i = 0; i <= 32; i++) //spaceship
                {
                    if (Game1.ship == 1)
                        Game1.anim_hero[i] = heros.Load<Texture2D>("Sprites\\ship_origins\\spaceship_ingame_" + i);
                    if (Game1.ship == 2)
                        Game1.anim_hero[i] = heros.Load<Texture2D>("Sprites\\ship_snake\\snakeship_ingame_" + i);
                }
                // Allocates one Color per pixel of hero frame 1; for example, a 64 × 48 frame
                // gives 3072 entries. The buffer is only sized here, not filled, and it reads
                // frame 1 after the loop above, so anim_hero[1] must hold a texture by this point.
                LethalOrigins.Game1.heroData = new Color[(Game1.anim_hero[1].Width * Game1.anim_hero[1].Height)];
                // Weapon effect textures depend on the ship. Ship 1 gets the plain set, and every
                // other ship value, not only 2, falls into the else branch and gets the set with
                // blue or ship2 names. All seven fields are assigned in both branches, so none of
                // them keeps a texture from an earlier load.
                if (Game1.ship == 1)
                {
                    Game1.halo = heros.Load<Texture2D>("Sprites\\weapons\\halo");
                    Game1.halo2 = heros.Load<Texture2D>("Sprites\\weapons\\halo2");
                    Game1.halo3 = heros.Load<Texture2D>("Sprites\\weapons\\halo3");
                    Game1.megaflame1 = heros.Load<Texture2D>("Sprites\\weapons\\flame");
                    Game1.megaflame2 = heros.Load<Texture2D>("Sprites\\weapons\\flame2");
                    Game1.pentacle = heros.Load<Texture2D>("Sprites\\weapons\\pentacle");
                    Game1.megaflamed = heros.Load<Texture2D>("Sprites\\weapons\\mega3");
                }
                else
                {
                    Game1.halo = heros.Load<Texture2D>("Sprites\\weapons\\haloship2");
                    Game1.halo2 = heros.Load<Texture2D>("Sprites\\weapons\\haloship2b");
                    Game1.halo3 = heros.Load<Texture2D>("Sprites\\weapons\\haloship2c");
                    Game1.megaflame1 = heros.Load<Texture2D>("Sprites\\weapons\\flame_blue");
                    Game1.megaflame2 = heros.Load<Texture2D>("Sprites\\weapons\\flame2_blue");
                    Game1.pentacle = heros.Load<Texture2D>("Sprites\\weapons\\pentacle_blue");
                    Game1.megaflamed = heros.Load<Texture2D>("Sprites\\weapons\\mega3_blue");
                }
                // The mini ship texture is chosen by two separate equality tests, unlike the
                // if/else just above, so a ship value other than 1 or 2 leaves Game1.miniship
                // unchanged.
                if (Game1.ship == 1)
                {
                    Game1.miniship = heros.Load<Texture2D>("Sprites\\ship_mini1\\ship_mini_glue1");
                }
                if (Game1.ship == 2)
                {
                    Game1.miniship = heros.Load<Texture2D>("Sprites\\ship_mini2\\ship_mini_glue2");
                }
                // Level 1 setup. Scenery comes through the background loader and sprites through
                // the enemi loader. The level cue then replaces the loading cue, two cycling
                // waypoint paths are built, and the starfield and counters are reset.
                if (Game1.level == 1)
                {
                    // back1, back2 and txtdecor1 to txtdecor8 are all reloaded from the Level1
                    // folder, so none of these ten fields carries over from a previous level.
                    Game1.back1 = background.Load<Texture2D>("decors\\Level1\\fond1");
                    Game1.back2 = background.Load<Texture2D>("decors\\Level1\\fond2");
                    Game1.txtdecor1 = background.Load<Texture2D>("decors\\Level1\\sat1");
                    Game1.txtdecor2 = background.Load<Texture2D>("decors\\Level1\\sat2");
                    Game1.txtdecor3 = background.Load<Texture2D>("decors\\Level1\\osiris");
                    Game1.txtdecor4 = background.Load<Texture2D>("decors\\Level1\\astero1");
                    Game1.txtdecor5 = background.Load<Texture2D>("decors\\Level1\\astero2");
                    Game1.txtdecor6 = background.Load<Texture2D>("decors\\Level1\\astero3");
                    Game1.txtdecor7 = background.Load<Texture2D>("decors\\Level1\\base0");
                    Game1.txtdecor8 = background.Load<Texture2D>("decors\\Level1\\base");

                    // The txtdynadecor fields are loaded through the background loader here. Other
                    // levels load some of the same fields through enemi instead, so which loader a
                    // given dynamic decor texture came from depends on the level.
                    Game1.txtdynadecor1 = background.Load<Texture2D>("decors\\Level1\\base1");
                    Game1.txtdynadecor2 = background.Load<Texture2D>("decors\\Level1\\projo");
                    Game1.txtdynadecor3 = background.Load<Texture2D>("decors\\Level1\\astero4");

                    // Frames 0 to 30, 31 textures each, are loaded in one loop for three asteroid
                    // sizes and for alien4. So meteor1, meteor2, meteor3 and alien4 each need at
                    // least 31 slots.
                    for (int i = 0; i < 31; i++)
                    {
                        Game1.meteor1[i] = enemi.Load<Texture2D>("Sprites\\asteroid_big\\asteroide01_" + i);
                        Game1.meteor2[i] = enemi.Load<Texture2D>("Sprites\\asteroid_middle\\asteroide03_" + i);
                        Game1.meteor3[i] = enemi.Load<Texture2D>("Sprites\\asteroid_small\\asteroide04_" + i);
                        Game1.alien4[i] = enemi.Load<Texture2D>("Sprites\\Aliens\\alien2\\alien4_" + i);
                    }

                    // The two turret textures and the reactor effect are single textures, not
                    // frame arrays. Levels 5, 30 and 34 load the same turret assets into the same
                    // two fields.
                    Game1.tourelle1 = enemi.Load<Texture2D>("Sprites\\Aliens\\tourelle\\glue1");
                    Game1.tourelle2 = enemi.Load<Texture2D>("Sprites\\Aliens\\tourelle_up\\glue2");
                    Game1.txtreacalien0 = enemi.Load<Texture2D>("Sprites\\Effect\\reac3");

                    // alien1 gets 32 frames, 0 to 31, one more than the asteroid arrays above,
                    // which is why it has a loop of its own instead of sharing the 31-frame loop.
                    for (int i = 0; i < 32; i++)
                    {
                        Game1.alien1[i] = enemi.Load<Texture2D>("Sprites\\Aliens\\alien1\\ship1_" + i);
                    }

                    Game1.ball3d = enemi.Load<Texture2D>("Sprites\\Aliens\\ball");
                    Game1.alien2 = enemi.Load<Texture2D>("Sprites\\Aliens\\alien2");
                    Game1.alien3 = enemi.Load<Texture2D>("Sprites\\Aliens\\alien3_tete");
                    Game1.alien3fx = enemi.Load<Texture2D>("Sprites\\Aliens\\alien3_coque");
                    Game1.txtprofilboss = enemi.Load<Texture2D>("Sprites\\Aliens\\boss1\\profil");
                    Game1.txttoucheboss = enemi.Load<Texture2D>("Sprites\\Aliens\\boss1\\faible");

                    // Boss head frames fill boss_anim[1] to boss_anim[12], and reactor frames fill
                    // boss_reac[1] to boss_reac[7]. The loop index is also the number appended to
                    // the file name, and it starts at 1, so index 0 of both arrays is not written
                    // by this branch.
                    for (int i = 1; i < 13; i++)
                        Game1.boss_anim[i] = enemi.Load<Texture2D>("Sprites\\Aliens\\boss1\\head" + i);
                    for (int i = 1; i < 8; i++)
                        Game1.boss_reac[i] = enemi.Load<Texture2D>("Sprites\\Aliens\\reacteur\\REAC7" + i);

                    // The boss body, hit, arm and decoration textures are single assets. Level 5
                    // reloads the same boss1 arm, hit and decoration assets into these same
                    // fields.
                    Game1.boss_body = enemi.Load<Texture2D>("Sprites\\Aliens\\boss1\\body");
                    Game1.boss_hit = enemi.Load<Texture2D>("Sprites\\Aliens\\boss1\\hit");
                    Game1.txtarmeboss = enemi.Load<Texture2D>("Sprites\\Aliens\\boss1\\bras");
                    Game1.txtarmeboss2 = enemi.Load<Texture2D>("Sprites\\Aliens\\boss1\\bras2");

                    Game1.txtdecoboss1 = enemi.Load<Texture2D>("Sprites\\Aliens\\boss1\\reac1");
                    Game1.txtdecoboss2 = enemi.Load<Texture2D>("Sprites\\Aliens\\boss1\\reac2");
                    Game1.txtdecoboss3 = enemi.Load<Texture2D>("Sprites\\Aliens\\boss1\\bas");
                    Game1.txtdecoboss4 = enemi.Load<Texture2D>("Sprites\\Aliens\\boss1\\bouclier");

                    // The loading cue is stopped before the field is overwritten, because once
                    // Game1.musique points at the new cue the old one can no longer be reached
                    // through it. AudioStopOptions.Immediate cuts the sound at once instead of
                    // letting it play out any release defined in the sound project.
                    if (Game1.musique.IsPlaying)
                        Game1.musique.Stop(AudioStopOptions.Immediate);
                    Game1.musique = Game1.sound.GetCue("lethalo_level1");
                    Game1.musique.Play();
                    // New Curve objects replace the previous ones, so keys from an earlier level's
                    // paths cannot remain. All four curves are recreated even in branches that
                    // feed only one pair.
                    Game1.curvex = new Curve();
                    Game1.curvey = new Curve();
                    Game1.curve2x = new Curve();
                    Game1.curve2y = new Curve();

                    // With PostLoop set to Cycle, evaluating past the last key repeats the key
                    // sequence from the start. A position read from curvex/curvey therefore keeps
                    // going round the path instead of holding at the final point.
                    Game1.curvex.PostLoop = CurveLoopType.Cycle;
                    Game1.curvey.PostLoop = CurveLoopType.Cycle;


                    // position_alien2 is zeroed and Game1.time is reset to 0 before the path is
                    // built, because Game1.time is the time value handed to AddPoint for each
                    // waypoint.
                    Game1.position_alien2 = Vector2.Zero;
                    Game1.time = 0;
                    // Five waypoints at times 0, 1500, 3000, 4500 and 6000. The path starts at x
                    // 1280, y 0 and ends at x -75, y 200. Each time += 1500 runs right after an
                    // AddPoint, so the next waypoint gets the next time.
                    Game1.AddPoint(new Vector3(1280, 0, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(850, 450, -24), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(600, 500, -24), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(400, 200, -24), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(-75, 200, -24), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;
                    // Game1.time goes back to 0 once the last waypoint is in, so the shared
                    // counter starts again from the beginning of the path. SetTangents is called
                    // after all five waypoints have been passed to AddPoint.
                    Game1.time = 0;
                    Game1.SetTangents(Game1.curvex, Game1.curvey);

                    // The second pair, curve2x/curve2y, also cycles and comes with a reset of
                    // position_alien4. Its five waypoints, at times 0 to 6000, run from x -100 on
                    // the left out to x 1200 and back to x -100.
                    Game1.curve2x.PostLoop = CurveLoopType.Cycle;
                    Game1.curve2y.PostLoop = CurveLoopType.Cycle;


                    Game1.position_alien4 = Vector2.Zero;
                    Game1.time = 0;
                    Game1.AddPoint(new Vector3(-100, 20, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(800, 300, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(1200, 700, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(600, 600, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(-100, 400, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.time = 0;
                    Game1.SetTangents(Game1.curve2x, Game1.curve2y);

                    // nbboule is set back to 15 on every level 1 load, the same starting value
                    // level 2 uses.
                    Game1.nbboule = 15;

                    // The level 1 starfield setup, etoiles_init, runs after both curves are built.
                    // Level 2 calls etoiles_init2 instead, and before its curves.
                    menus.etoiles_init();

                    // scrolling5 starts at 2000 here, at 100 in level 2 and at 1280 in level 5, so
                    // each level's starting value has to be set in its own branch.
                    Game1.scrolling5 = 2000;  //alien boss
                    Game1.scrolling25 = 0;
                }

                //LEVEL2


                if (Game1.level == 2)
                {
                    // Level 2 reloads back1, back2 and txtdecor1 to txtdecor6 only. txtdecor7 and
                    // txtdecor8 are not assigned in this branch.
                    Game1.back1 = background.Load<Texture2D>("decors\\Level2\\fond1");
                    Game1.back2 = background.Load<Texture2D>("decors\\Level2\\fond2");
                    Game1.txtdecor1 = background.Load<Texture2D>("decors\\Level2\\station");
                    Game1.txtdecor2 = background.Load<Texture2D>("decors\\Level2\\grille");
                    Game1.txtdecor3 = background.Load<Texture2D>("decors\\Level2\\grille2");
                    // txtdecor4 comes from the Level1 folder. It is the same osiris asset that
                    // level 1 loads into txtdecor3, so the same art sits in a different field
                    // depending on the level.
                    Game1.txtdecor4 = background.Load<Texture2D>("decors\\Level1\\osiris");
                    Game1.txtdecor5 = background.Load<Texture2D>("decors\\Level2\\planete2");
                    Game1.txtdecor6 = background.Load<Texture2D>("decors\\Level2\\planete3");

                    // Three 32-frame arrays are filled in one loop. Here alien1 receives the
                    // alien4_ frames 0 to 31 rather than the ship1_ frames level 1 uses, so the
                    // art in alien1 depends on which level was loaded.
                    for (int i = 0; i < 32; i++)
                    {
                        Game1.alien1[i] = enemi.Load<Texture2D>("Sprites\\Aliens\\alien2\\alien4_" + i);
                        // The file number is i + 1, so alien5[0] gets monster1_1 and alien5[31]
                        // gets monster1_32. The array index stays zero-based while the file
                        // numbering starts at 1.
                        Game1.alien5[i] = enemi.Load<Texture2D>("Sprites\\Aliens\\alien3\\monster1_" + (i + 1));
                        Game1.alien6[i] = enemi.Load<Texture2D>("Sprites\\Aliens\\blobular\\blobular" + i);
                    }

                    Game1.txtreacalien0 = enemi.Load<Texture2D>("Sprites\\Effect\\reac3");
                    // Level 2 reuses the alien2, ball3d, alien3 and alien3fx fields for its own
                    // assets (alien4bis, a cannon, a bar and a destroyed cannon), so these field
                    // names do not stand for the same sprite in every level.
                    Game1.alien2 = enemi.Load<Texture2D>("Sprites\\Aliens\\alien4bis");
                    Game1.ball3d = enemi.Load<Texture2D>("Sprites\\Aliens\\canon");
                    Game1.alien3 = enemi.Load<Texture2D>("Sprites\\Aliens\\barre2");
                    Game1.alien3fx = enemi.Load<Texture2D>("Sprites\\Aliens\\canon_detruit");
                    // In this level txtdynadecor1 is loaded through the enemi loader, whereas
                    // level 1 loads it through background.
                    Game1.txtdynadecor1 = enemi.Load<Texture2D>("Sprites\\Aliens\\doggy_glue");

                    // On the boss side, level 2 fills boss_reac but not boss_anim, and it does not
                    // load txtdecoboss1 to txtdecoboss4 or the turret textures.
                    Game1.txtprofilboss = enemi.Load<Texture2D>("Sprites\\Aliens\\boss2\\profil");
                    Game1.boss_body = enemi.Load<Texture2D>("Sprites\\Aliens\\boss2\\bossa");

                    for (int i = 1; i < 8; i++)
                        Game1.boss_reac[i] = enemi.Load<Texture2D>("Sprites\\Aliens\\reacteur\\REAC7" + i);

                    Game1.boss_hit = enemi.Load<Texture2D>("Sprites\\Aliens\\boss2\\boss_hit");
                    Game1.txttoucheboss = enemi.Load<Texture2D>("Sprites\\Aliens\\boss2\\bossb");
                    Game1.txtarmeboss = enemi.Load<Texture2D>("Sprites\\Aliens\\boss2\\missile_small");
                    Game1.txtarmeboss2 = enemi.Load<Texture2D>("Sprites\\Aliens\\boss2\\missile");

                    // Same stop-then-replace order as in level 1, here switching to the level 2
                    // cue. Level 5 plays this same cue name.
                    if (Game1.musique.IsPlaying)
                        Game1.musique.Stop(AudioStopOptions.Immediate);
                    Game1.musique = Game1.sound.GetCue("lethalo_level2");
                    Game1.musique.Play();

                    menus.etoiles_init2();

                    Game1.curvex = new Curve();
                    Game1.curvey = new Curve();
                    Game1.curve2x = new Curve();
                    Game1.curve2y = new Curve();

                    Game1.curvex.PostLoop = CurveLoopType.Cycle;
                    Game1.curvey.PostLoop = CurveLoopType.Cycle;

                    // Nine waypoints keyed at 0, 1500 and so on up to 12000. The path comes back
                    // to x 1280 at time 3000 after starting there at time 0, crosses to x -75 at
                    // 6000 and leaves at x -85, y 300 at 12000.
                    Game1.position_alien2 = Vector2.Zero;
                    Game1.time = 0;
                    Game1.AddPoint(new Vector3(1280, 0, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(850, 450, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(1280, 100, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(500, 400, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(-75, 200, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(200, 50, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(800, 150, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(50, 650, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(-85, 300, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;
                    Game1.time = 0;
                    Game1.SetTangents(Game1.curvex, Game1.curvey);

                    // Oscillate, unlike Cycle, runs through the keys backwards after reaching the
                    // last one and then forwards again. A position read from curve2x/curve2y
                    // therefore goes back and forth along the path instead of jumping to its
                    // start.
                    Game1.curve2x.PostLoop = CurveLoopType.Oscillate;
                    Game1.curve2y.PostLoop = CurveLoopType.Oscillate;


                    // Five waypoints keyed at 0, 1500, 3000, 4500 and 6000, with y values 740,
                    // 350, -80, 720 and 120, so the path dips above and below its other points
                    // more than once.
                    Game1.position_alien4 = Vector2.Zero;
                    Game1.time = 0;
                    Game1.AddPoint(new Vector3(300, 740, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(800, 350, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(300, -80, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(300, 720, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(1200, 120, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    // Level 2 starting counters: scrolling2 1720, scrolling5 100, scrolling7 255,
                    // effet_level2 720, nbboule 15 and balldepart 780. scrolling3, scrolling4,
                    // effet_level and deroule start at 0.
                    Game1.scrolling2 = 1720;
                    Game1.scrolling3 = 0;
                    Game1.scrolling4 = 0; //alien boss dec 
                    Game1.scrolling5 = 100;
                    Game1.scrolling7 = 255;  //effet level
                    Game1.effet_level = 0;
                    Game1.effet_level2 = 720;
                    Game1.deroule = 0;
                    Game1.nbboule = 15;
                    Game1.balldepart = 780;
                }

                //LEVEL3

                if (Game1.level == 3)
                {

                    // Clears the N field of tempete entries 0 to 39, so tempete needs at least 40
                    // entries. Level 4 runs the same loop.
                    for (int i = 0; i < 40; i++)  // clean pluie
                        Game1.tempete[i].N = 0;

                    // Level 3 reloads back1, back2 and txtdecor1 to txtdecor10. It is the only
                    // branch here that assigns txtdecor9 and txtdecor10.
                    Game1.back1 = background.Load<Texture2D>("decors\\Level3\\villef");
                    Game1.back2 = background.Load<Texture2D>("decors\\Level3\\villef2");
                    Game1.txtdecor1 = background.Load<Texture2D>("decors\\Level3\\ciel");
                    Game1.txtdecor2 = background.Load<Texture2D>("decors\\Level3\\villef3");
                    Game1.txtdecor3 = background.Load<Texture2D>("decors\\Level3\\arbre1");
                    Game1.txtdecor4 = background.Load<Texture2D>("decors\\Level3\\villef4");
                    Game1.txtdecor5 = background.Load<Texture2D>("decors\\Level3\\prems");
                    Game1.txtdecor6 = background.Load<Texture2D>("decors\\Level3\\ciel_orage");
                    Game1.txtdecor7 = background.Load<Texture2D>("decors\\Level3\\feuille");
                    Game1.txtdecor8 = background.Load<Texture2D>("decors\\Level3\\wind");
                    Game1.txtdecor9 = background.Load<Texture2D>("decors\\Level3\\arbre2");
                    Game1.txtdecor10 = background.Load<Texture2D>("decors\\Level3\\arbre3");

                    // The three dynamic decor textures come from two loaders: projo from
                    // background, and onde and the rain texture through enemi, even though the
                    // rain path lies under the decors folder.
                    Game1.txtdynadecor2 = background.Load<Texture2D>("decors\\Level1\\projo");
                    Game1.txtdynadecor1 = enemi.Load<Texture2D>("Sprites\\Aliens\\onde");
                    Game1.txtdynadecor3 = enemi.Load<Texture2D>("decors\\Level3\\pluie");



                    // 31 alien4 frames, 0 to 30, the same count and assets as in levels 1 and 5.
                    for (int i = 0; i < 31; i++)
                        Game1.alien4[i] = enemi.Load<Texture2D>("Sprites\\Aliens\\alien2\\alien4_" + i);
                    // Level 3 gives ball3d, tourelle1, tourelle2, alien2 and barrel1 to barrel4
                    // its own assets, such as the caterpillar head and body and the buildings, so
                    // these fields hold level-specific art.
                    Game1.ball3d = enemi.Load<Texture2D>("Sprites\\Aliens\\appear");
                    Game1.tourelle1 = enemi.Load<Texture2D>("Sprites\\Aliens\\tete_chenille");
                    Game1.alien2 = enemi.Load<Texture2D>("Sprites\\Aliens\\tete_chenille2");
                    Game1.tourelle2 = enemi.Load<Texture2D>("Sprites\\Aliens\\corps_chenille");
                    Game1.alien_glue1 = enemi.Load<Texture2D>("Sprites\\Aliens\\glue-bigship");
                    Game1.barrel1 = enemi.Load<Texture2D>("Sprites\\Aliens\\alien3_tete2");
                    Game1.barrel2 = enemi.Load<Texture2D>("Sprites\\Aliens\\alien3_coque2");
                    Game1.barrel3 = enemi.Load<Texture2D>("Sprites\\Aliens\\building");
                    Game1.barrel4 = enemi.Load<Texture2D>("Sprites\\Aliens\\building2");
                    Game1.txtprofilboss = enemi.Load<Texture2D>("Sprites\\Aliens\\boss3\\profil");
                    Game1.boss_body = enemi.Load<Texture2D>("Sprites\\Aliens\\boss3\\body");

                    for (int i = 1; i < 8; i++)
                        Game1.boss_reac[i] = enemi.Load<Texture2D>("Sprites\\Aliens\\reacteur\\REAC7" + i);

                    Game1.boss_hit = enemi.Load<Texture2D>("Sprites\\Aliens\\boss3\\brain");
                    Game1.txttoucheboss = enemi.Load<Texture2D>("Sprites\\Aliens\\boss3\\teteA");
                    Game1.txtarmeboss = enemi.Load<Texture2D>("Sprites\\Aliens\\boss3\\teteB");
                    Game1.txtarmeboss2 = enemi.Load<Texture2D>("Sprites\\Aliens\\boss3\\circle");
                    // Level 3 writes only boss_anim[0] and boss_anim[1]. Levels 1 and 5 fill
                    // indices 1 to 12, and level 4 fills 1 to 10 and 12.
                    Game1.boss_anim[0] = enemi.Load<Texture2D>("Sprites\\Aliens\\boss3\\bras");
                    Game1.boss_anim[1] = enemi.Load<Texture2D>("Sprites\\Aliens\\boss3\\bras2");


                    Game1.scrolling1 = 0;
                    Game1.scrolling2 = 0; //meteor 
                    Game1.scrolling3 = 0; //alien boss dec 
                    Game1.scrolling7 = 0;//effet level
                    Game1.scrolling8 = 2500;// mistery ball

                    // Storm state for this level: orage starts at 255, while orage_eclair,
                    // orage_eclairV, chenille and tempete_on start at 0. Each load of level 3
                    // restores these values.
                    Game1.orage = 255;
                    Game1.orage_eclair = 0;
                    Game1.orage_eclairV = 0;
                    Game1.chenille = 0;
                    Game1.tempete_on = 0;

                    Game1.deroule = 0;

                    Game1.stamina = 0;

                    // projo1y and projo2y both start at 720 here, and level 5 uses the same
                    // starting values.
                    Game1.projo1y = 720;
                    Game1.projo2y = 720;

                    Game1.flotte = 0;//flotte

                    Game1.tete_sens = 0;

                    Game1.curvex = new Curve();
                    Game1.curvey = new Curve();
                    Game1.curve2x = new Curve();
                    Game1.curve2y = new Curve();

                    Game1.curvex.PostLoop = CurveLoopType.Cycle;
                    Game1.curvey.PostLoop = CurveLoopType.Cycle;


                    Game1.position_alien2 = Vector2.Zero;
                    Game1.time = 0;
                    // Ten waypoints 2500 apart, keyed at 0 to 22500, which is wider spacing than
                    // the 1500 used in levels 1 and 2. The first and last waypoints are both x
                    // 1480, y 200, so when Cycle repeats the keys, the path restarts at the
                    // coordinates where it ended.
                    Game1.AddPoint(new Vector3(1480, 200, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(800, 300, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(700, 500, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(600, 200, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(200, 100, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(-300, 200, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(250, 250, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(500, 500, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(800, 100, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(1480, 200, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time = 0;
                    Game1.SetTangents(Game1.curvex, Game1.curvey);

                    Game1.curve2x.PostLoop = CurveLoopType.Cycle;
                    Game1.curve2y.PostLoop = CurveLoopType.Cycle;


                    Game1.position_alien4 = Vector2.Zero;
                    Game1.time = 0;
                    // Ten waypoints 1500 apart, keyed at 0 to 13500. They start at x 1380, y 40,
                    // dip to y -200 at time 9000 and end at x 1380, y 650.
                    Game1.AddPoint(new Vector3(1380, 40, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(800, 350, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(750, 600, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(500, 650, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(350, 350, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(150, 50, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(350, -200, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(550, 50, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(800, 350, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(1380, 650, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.SetTangents(Game1.curve2x, Game1.curve2y);




                    // The rain and wind cues are fetched into musique3 and musique4 but not
                    // started here. Only the main cue is played, and it is the level 1 cue reused
                    // for this level.
                    if (Game1.musique.IsPlaying)
                        Game1.musique.Stop(AudioStopOptions.Immediate);
                    Game1.musique = Game1.sound.GetCue("lethalo_level1");
                    Game1.musique3 = Game1.sound.GetCue("rain");
                    Game1.musique4 = Game1.sound.GetCue("wind");
                    Game1.musique.Play();


                }


                //LEVEL4 VOLCANO


                if (Game1.level == 4)
                {
                    // Same 40-entry reset of tempete as in level 3, so this level also needs
                    // tempete to have at least 40 entries.
                    for (int i = 0; i < 40; i++)  // clean lava
                        Game1.tempete[i].N = 0;

                    // Level 4 reloads back1, back2, txtdecor1 to txtdecor8, two dynamic decor
                    // textures and txtstonehead, all from the Level4 folder. txtstonehead is
                    // assigned only in this branch.
                    Game1.back1 = background.Load<Texture2D>("decors\\Level4\\decor1");
                    Game1.back2 = background.Load<Texture2D>("decors\\Level4\\plan1b");
                    Game1.txtdecor1 = background.Load<Texture2D>("decors\\Level4\\plan1");
                    Game1.txtdecor2 = background.Load<Texture2D>("decors\\Level4\\plan2");
                    Game1.txtdecor3 = background.Load<Texture2D>("decors\\Level4\\plan3");
                    Game1.txtdecor4 = background.Load<Texture2D>("decors\\Level4\\plan4");
                    Game1.txtdecor5 = background.Load<Texture2D>("decors\\Level4\\lave");
                    Game1.txtdecor6 = background.Load<Texture2D>("decors\\Level4\\halo");
                    Game1.txtdecor7 = background.Load<Texture2D>("decors\\Level4\\diode");
                    Game1.txtdecor8 = background.Load<Texture2D>("decors\\Level4\\plan0");
                    Game1.txtdynadecor1 = background.Load<Texture2D>("decors\\Level4\\lava");
                    Game1.txtdynadecor2 = background.Load<Texture2D>("decors\\Level4\\plan0b");
                    Game1.txtstonehead = background.Load<Texture2D>("decors\\Level4\\stone");

                    // Asteroid frames 0 to 30 for all three sizes, as in level 1, but without
                    // alien4.
                    for (int i = 0; i < 31; i++)
                    {
                        Game1.meteor1[i] = enemi.Load<Texture2D>("Sprites\\asteroid_big\\asteroide01_" + i);
                        Game1.meteor2[i] = enemi.Load<Texture2D>("Sprites\\asteroid_middle\\asteroide03_" + i);
                        Game1.meteor3[i] = enemi.Load<Texture2D>("Sprites\\asteroid_small\\asteroide04_" + i);
                    }

                    // alien1 gets the ship1_ frames 0 to 31, the same assets level 1 loads into
                    // it.
                    for (int i = 0; i < 32; i++)
                        Game1.alien1[i] = enemi.Load<Texture2D>("Sprites\\Aliens\\alien1\\ship1_" + i);



                    // pondeur reuses the ball asset that level 1 loads into ball3d, and boss_hit
                    // reuses the boss3 circle asset that level 3 loads into txtarmeboss2.
                    Game1.alien3 = enemi.Load<Texture2D>("Sprites\\Aliens\\arac");
                    Game1.txtprofilboss = enemi.Load<Texture2D>("Sprites\\Aliens\\boss4\\profil");
                    Game1.txtreacalien0 = enemi.Load<Texture2D>("Sprites\\Effect\\reac3");
                    Game1.alien2 = enemi.Load<Texture2D>("Sprites\\Aliens\\alien4bis");
                    Game1.pondeur = enemi.Load<Texture2D>("Sprites\\Aliens\\ball");
                    Game1.pondu = enemi.Load<Texture2D>("Sprites\\Aliens\\pondu");
                    Game1.barrel1 = enemi.Load<Texture2D>("Sprites\\flame1"); //titan
                    Game1.barrel2 = enemi.Load<Texture2D>("Sprites\\flame2");
                    Game1.boss_hit = enemi.Load<Texture2D>("Sprites\\Aliens\\boss3\\circle");
                    Game1.txtarmeboss = enemi.Load<Texture2D>("Sprites\\Aliens\\boss4\\mini");

                    // boss_anim receives arac1 to arac10 at indices 1 to 10, and the fil texture
                    // at index 12. Indices 0 and 11 are not written by this branch.
                    for (int i = 1; i < 11; i++)
                        Game1.boss_anim[i] = enemi.Load<Texture2D>("Sprites\\Aliens\\boss4\\arac" + i);
                    Game1.boss_anim[12] = enemi.Load<Texture2D>("Sprites\\Aliens\\boss4\\fil");

                    // rumble, lava, varilava and varilavas are reset on every level 4 load, so a
                    // replay starts from rumble 0, lava 722, varilava 50 and varilavas 1.
                    Game1.rumble = 0;

                    Game1.lava = 722;
                    Game1.varilava = 50;
                    Game1.varilavas = 1;

                    // The level 4 curves use the same waypoints and times as level 3, and curvex
                    // also matches level 27. Each branch holds its own copy, so editing one path
                    // does not change the others.
                    Game1.curvex = new Curve();
                    Game1.curvey = new Curve();
                    Game1.curve2x = new Curve();
                    Game1.curve2y = new Curve();

                    Game1.curvex.PostLoop = CurveLoopType.Cycle;
                    Game1.curvey.PostLoop = CurveLoopType.Cycle;


                    Game1.position_alien2 = Vector2.Zero;
                    Game1.time = 0;
                    Game1.AddPoint(new Vector3(1480, 200, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(800, 300, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(700, 500, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(600, 200, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(200, 100, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(-300, 200, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(250, 250, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(500, 500, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(800, 100, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(1480, 200, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time = 0;
                    Game1.SetTangents(Game1.curvex, Game1.curvey);

                    Game1.curve2x.PostLoop = CurveLoopType.Cycle;
                    Game1.curve2y.PostLoop = CurveLoopType.Cycle;


                    Game1.position_alien4 = Vector2.Zero;
                    Game1.time = 0;
                    Game1.AddPoint(new Vector3(1380, 40, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(800, 350, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(750, 600, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(500, 650, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(350, 350, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(150, 50, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(350, -200, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(550, 50, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(800, 350, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(1380, 650, -45), Game1.time, Game1.curve2x, Game1.curve2y);
                    Game1.SetTangents(Game1.curve2x, Game1.curve2y);

                    Game1.scrolling1 = 0;//trou 
                    Game1.scrolling2 = 0; //meteor 
                    Game1.scrolling3 = 0; //alien boss dec 
                    Game1.scrolling7 = 0;//effet level
                    Game1.scrolling8 = 0;// mistery ball

                    Game1.deroule = 0;

                    Game1.stamina = 0;
                    // stonehead starts at 1280 and stonehead2 at 1500, while lavalava, deroule and
                    // stamina start at 0.
                    Game1.stonehead = 1280;
                    Game1.stonehead2 = 1500;

                    Game1.lavalava = 0;


                    if (Game1.musique.IsPlaying)
                        Game1.musique.Stop(AudioStopOptions.Immediate);
                    // Level 4 is the only branch that plays the lethalo_level4 cue.
                    Game1.musique = Game1.sound.GetCue("lethalo_level4");
                    Game1.musique.Play();

                }


                //LEVEL5

                if (Game1.level == 5)
                {
                    // Level 5 mixes its own station and pillar art with Level1 scenery placed in
                    // different fields: Level1 fond1 becomes back2 here, fond2 becomes txtdecor1
                    // and base1 becomes txtdecor3.
                    Game1.back1 = background.Load<Texture2D>("decors\\Level5\\station");
                    Game1.back2 = background.Load<Texture2D>("decors\\Level1\\fond1");
                    Game1.txtdecor2 = background.Load<Texture2D>("decors\\Level5\\pilier");

                    Game1.txtdecor3 = background.Load<Texture2D>("decors\\Level1\\base1");
                    Game1.txtdecor1 = background.Load<Texture2D>("decors\\Level1\\fond2");
                    Game1.txtdecor4 = background.Load<Texture2D>("decors\\Level1\\osiris");

                    Game1.txtdynadecor2 = background.Load<Texture2D>("decors\\Level1\\projo");

                    Game1.tourelle1 = enemi.Load<Texture2D>("Sprites\\Aliens\\tourelle\\glue1");
                    Game1.tourelle2 = enemi.Load<Texture2D>("Sprites\\Aliens\\tourelle_up\\glue2");
                    Game1.barrel1 = enemi.Load<Texture2D>("Sprites\\Aliens\\alien3_tete2");
                    Game1.barrel2 = enemi.Load<Texture2D>("Sprites\\Aliens\\alien3_coque2");



                    // 31 alien4 frames, as in levels 1 and 3.
                    for (int i = 0; i < 31; i++)
                        Game1.alien4[i] = enemi.Load<Texture2D>("Sprites\\Aliens\\alien2\\alien4_" + i);

                    Game1.pondeur = enemi.Load<Texture2D>("Sprites\\Aliens\\ball");
                    // pondu is loaded from pondu2 here, while level 4 loads pondu into the same
                    // field.
                    Game1.pondu = enemi.Load<Texture2D>("Sprites\\Aliens\\pondu2");

                    // The boss setup mostly repeats level 1's boss1 assets, but with the boss5
                    // profile and body and a third arm texture. txtarmeboss3 is assigned only in
                    // this branch.
                    Game1.txtprofilboss = enemi.Load<Texture2D>("Sprites\\Aliens\\boss5\\profil");
                    Game1.txttoucheboss = enemi.Load<Texture2D>("Sprites\\Aliens\\boss1\\faible");

                    for (int i = 1; i < 13; i++)
                        Game1.boss_anim[i] = enemi.Load<Texture2D>("Sprites\\Aliens\\boss1\\head" + i);
                    for (int i = 1; i < 8; i++)
                        Game1.boss_reac[i] = enemi.Load<Texture2D>("Sprites\\Aliens\\reacteur\\REAC7" + i);

                    Game1.boss_body = enemi.Load<Texture2D>("Sprites\\Aliens\\boss5\\body");
                    Game1.boss_hit = enemi.Load<Texture2D>("Sprites\\Aliens\\boss1\\hit");
                    Game1.txtarmeboss = enemi.Load<Texture2D>("Sprites\\Aliens\\boss1\\bras");
                    Game1.txtarmeboss2 = enemi.Load<Texture2D>("Sprites\\Aliens\\boss1\\bras2");
                    Game1.txtarmeboss3 = enemi.Load<Texture2D>("Sprites\\Aliens\\boss5\\bras2");

                    Game1.txtdecoboss1 = enemi.Load<Texture2D>("Sprites\\Aliens\\boss1\\reac1");
                    Game1.txtdecoboss2 = enemi.Load<Texture2D>("Sprites\\Aliens\\boss1\\reac2");
                    Game1.txtdecoboss3 = enemi.Load<Texture2D>("Sprites\\Aliens\\boss1\\bas");
                    Game1.txtdecoboss4 = enemi.Load<Texture2D>("Sprites\\Aliens\\boss1\\bouclier");

                    Game1.scrolling1 = 0;//trou 
                    Game1.scrolling2 = 0; //meteor 
                    Game1.scrolling3 = 0; //alien boss dec 
                    // scrolling5 starts at 1280 and scrolling7 at 2000 here, while scrolling1,
                    // scrolling2, scrolling3 and scrolling8 start at 0.
                    Game1.scrolling5 = 1280; // boss 
                    Game1.scrolling7 = 2000;//effet boss
                    Game1.scrolling8 = 0;// mistery ball

                    Game1.projo1y = 720;
                    Game1.projo2y = 720;


                    Game1.deroule = 0;

                    Game1.stamina = 0;

                    if (Game1.musique.IsPlaying)
                        Game1.musique.Stop(AudioStopOptions.Immediate);
                    // Level 5 plays the level 2 cue rather than a cue of its own.
                    Game1.musique = Game1.sound.GetCue("lethalo_level2");
                    Game1.musique.Play();
                }

                //level5 challenge PONG


                if (Game1.level == 20)
                {
                    // Each challenge branch from here down sets challengenb and life and zeroes
                    // deroule and stamina, besides loading its scenery. Level 20 starts with life
                    // 4 and challengenb 10.
                    Game1.back1 = background.Load<Texture2D>("decors\\Challenge1\\fond1");
                    Game1.back2 = background.Load<Texture2D>("decors\\Challenge1\\fond2");

                    for (int i = 0; i < 31; i++)
                    {
                        Game1.meteor1[i] = enemi.Load<Texture2D>("Sprites\\asteroid_big\\asteroide01_" + i);
                        Game1.meteor2[i] = enemi.Load<Texture2D>("Sprites\\asteroid_middle\\asteroide03_" + i);
                        Game1.meteor3[i] = enemi.Load<Texture2D>("Sprites\\asteroid_small\\asteroide04_" + i);
                    }


                    // challengenb starts at 10 in most challenges. Levels 28, 31 and 33 start it
                    // at 4, 0 and 0.
                    Game1.challengenb = 10;
                    Game1.scrolling1 = 0; //Bas

                    Game1.life = 4;


                    Game1.deroule = 0;
                    Game1.stamina = 0;

                    if (Game1.musique.IsPlaying)
                        Game1.musique.Stop(AudioStopOptions.Immediate);
                    Game1.musique = Game1.sound.GetCue("lethalo_level5");
                    Game1.musique.Play();

                }

                //level5 challenge squarball


                if (Game1.level == 21)
                {
                    // Level 21 takes back1 from Level4 and loads txtdecor2 from a file under
                    // Sprites rather than decors. Levels 28, 29, 31 and 33 load the same
                    // challenge2 asset into txtdecor2.
                    Game1.back1 = background.Load<Texture2D>("decors\\Level4\\decor1");
                    Game1.back2 = background.Load<Texture2D>("decors\\Challenge2\\decor");
                    Game1.txtdecor1 = background.Load<Texture2D>("decors\\Challenge2\\decor2");
                    Game1.txtdecor2 = background.Load<Texture2D>("Sprites\\challenge2");



                    Game1.challengenb = 10;
                    Game1.scrolling1 = 0; //Bas
                    Game1.scrolling2 = 0; //Balle
                    Game1.scrolling3 = 0; //Instability

                    // Level 21 starts with five lives, the same as level 29.
                    Game1.life = 5;


                    Game1.deroule = 0;
                    Game1.stamina = 0;

                    if (Game1.musique.IsPlaying)
                        Game1.musique.Stop(AudioStopOptions.Immediate);
                    Game1.musique = Game1.sound.GetCue("lethalo_level5");
                    Game1.musique.Play();

                }

                //noir et blanc 

                if (Game1.level == 22)
                {

                    // Level 22 loads no back1 or back2. Its scenery goes into txtdecor1 to
                    // txtdecor4, and the star texture goes into catchstar.
                    Game1.txtdecor1 = background.Load<Texture2D>("decors\\Challenge3\\back");
                    Game1.catchstar = background.Load<Texture2D>("decors\\Challenge3\\star");
                    Game1.txtdecor2 = background.Load<Texture2D>("decors\\Challenge3\\back2");

                    //station

                    Game1.txtdecor3 = background.Load<Texture2D>("decors\\Level2\\grille2");
                    Game1.txtdecor4 = background.Load<Texture2D>("decors\\Level2\\station");

                    Game1.txtreacalien0 = enemi.Load<Texture2D>("Sprites\\Effect\\reac3");

                    // alien1 gets the alien4_ frames 0 to 31 here, as in levels 2, 26, 30 and 34.
                    for (int i = 0; i < 32; i++)
                        Game1.alien1[i] = enemi.Load<Texture2D>("Sprites\\Aliens\\alien2\\alien4_" + i);



                    Game1.challengenb = 10;
                    Game1.scrolling1 = 0; //Decor 
                    Game1.scrolling2 = 0; //Mur
                    // scrolling3 starts at 1280 here and in level 26, which share the same counter
                    // setup.
                    Game1.scrolling3 = 1280; //pos vitesse nex

                    Game1.life = 2;


                    Game1.deroule = 0;
                    Game1.stamina = 0;

                    if (Game1.musique.IsPlaying)
                        Game1.musique.Stop(AudioStopOptions.Immediate);
                    // Levels 22 and 26 are the only branches that play the lethalod cue.
                    Game1.musique = Game1.sound.GetCue("lethalod");
                    Game1.musique.Play();
                }

                //Snake

                if (Game1.level == 23)
                {
                    // Level 23 loads its tile textures through the enemi loader from the Decors
                    // folder. barrel3 and barrel4 are both given the same tile2 asset name.
                    Game1.txtdecor1 = background.Load<Texture2D>("decors\\Challenge4\\back");
                    Game1.txtdecor2 = background.Load<Texture2D>("decors\\Challenge4\\back2");
                    Game1.txtdecor3 = background.Load<Texture2D>("decors\\Challenge4\\back3");

                    Game1.barrel2 = enemi.Load<Texture2D>("Decors\\Challenge4\\tile1");
                    Game1.barrel3 = enemi.Load<Texture2D>("Decors\\Challenge4\\tile2");
                    Game1.barrel4 = enemi.Load<Texture2D>("Decors\\Challenge4\\tile2");
                    Game1.txtreacalien0 = enemi.Load<Texture2D>("Sprites\\Effect\\reac3");

                    Game1.txtdynadecor2 = background.Load<Texture2D>("decors\\Level1\\projo");

                    // alien1 gets the ship1_ frames 0 to 31 here, as in levels 1, 4 and 25.
                    for (int i = 0; i < 32; i++)
                        Game1.alien1[i] = enemi.Load<Texture2D>("Sprites\\Aliens\\alien1\\ship1_" + i);



                    Game1.challengenb = 10;
                    Game1.scrolling1 = 0; //Décor 
                    Game1.scrolling2 = 0; //posVitesse
                    Game1.scrolling3 = 0; //progress bar


                    Game1.life = 2;


                    Game1.deroule = 0;
                    Game1.stamina = 0;

                    if (Game1.musique.IsPlaying)
                        Game1.musique.Stop(AudioStopOptions.Immediate);
                    Game1.musique = Game1.sound.GetCue("lethalo_level5");
                    Game1.musique.Play();
                }

                //Shoot m' up

                if (Game1.level == 24)
                {
                    // Level 24 shares the Challenge1 backgrounds with levels 20 and 31, and adds
                    // the planet textures that levels 1 and 2 use.
                    Game1.back1 = background.Load<Texture2D>("decors\\Challenge1\\fond1");
                    Game1.back2 = background.Load<Texture2D>("decors\\Challenge1\\fond2");
                    Game1.txtdecor4 = background.Load<Texture2D>("decors\\Level1\\osiris");
                    Game1.txtdecor5 = background.Load<Texture2D>("decors\\Level2\\planete2");


                    for (int i = 0; i < 31; i++)
                    {
                        Game1.meteor1[i] = enemi.Load<Texture2D>("Sprites\\asteroid_big\\asteroide01_" + i);
                        Game1.meteor2[i] = enemi.Load<Texture2D>("Sprites\\asteroid_middle\\asteroide03_" + i);
                        Game1.meteor3[i] = enemi.Load<Texture2D>("Sprites\\asteroid_small\\asteroide04_" + i);
                    }


                    Game1.challengenb = 10;
                    Game1.scrolling1 = 0; //deroulement
                    // scrolling2 starts at 2500 and scrolling3 at 3000, the same starting values
                    // level 31 uses.
                    Game1.scrolling2 = 2500; //instability
                    Game1.scrolling3 = 3000;

                    Game1.life = 3;


                    Game1.deroule = 0;
                    Game1.stamina = 0;

                    if (Game1.musique.IsPlaying)
                        Game1.musique.Stop(AudioStopOptions.Immediate);
                    Game1.musique = Game1.sound.GetCue("lethalo_level5");
                    Game1.musique.Play();

                }

                //fourmis

                if (Game1.level == 25)
                {
                    // Level 25 loads its tiles from Challenge6 through enemi and its bubble
                    // texture through background. Levels 30 and 34 reuse parts of this set.
                    Game1.txtdecor1 = background.Load<Texture2D>("decors\\Challenge6\\back3");
                    Game1.txtdecor2 = background.Load<Texture2D>("decors\\Challenge6\\back2");

                    Game1.barrel2 = enemi.Load<Texture2D>("Decors\\Challenge6\\tile1");
                    Game1.barrel3 = enemi.Load<Texture2D>("Decors\\Challenge6\\tile2");
                    Game1.barrel4 = enemi.Load<Texture2D>("Decors\\Challenge6\\tile2");
                    Game1.txtreacalien0 = enemi.Load<Texture2D>("Sprites\\Effect\\reac3");

                    Game1.txtdynadecor1 = background.Load<Texture2D>("decors\\Challenge6\\bublle");
                    Game1.txtdynadecor2 = background.Load<Texture2D>("decors\\Level1\\projo");



                    // Both 32-frame arrays are filled in one loop, so alien1 and alien6 each need
                    // at least 32 slots.
                    for (int i = 0; i < 32; i++)
                    {
                        Game1.alien1[i] = enemi.Load<Texture2D>("Sprites\\Aliens\\alien1\\ship1_" + i);
                        Game1.alien6[i] = enemi.Load<Texture2D>("Sprites\\Aliens\\blobular\\blobular" + i);
                    }


                    Game1.challengenb = 10;
                    Game1.scrolling1 = 0; //fond
                    Game1.scrolling2 = 0; //bulle
                    Game1.scrolling3 = 0; //blobular

                    // compteur and compteur2 are reset to 0 here and in levels 30 and 34, the only
                    // branches that touch them.
                    Game1.compteur = 0;
                    Game1.compteur2 = 0;
                    Game1.life = 2;


                    Game1.deroule = 0;
                    Game1.stamina = 0;

                    if (Game1.musique.IsPlaying)
                        Game1.musique.Stop(AudioStopOptions.Immediate);
                    Game1.musique = Game1.sound.GetCue("lethalo_level5");
                    Game1.musique.Play();
                }

                //noir et blanc 3*3

                if (Game1.level == 26)
                {

                    // Level 26 puts its second background into txtdecor3, not txtdecor2 as level
                    // 22 does, and it is the only branch that assigns catchstar2.
                    Game1.txtdecor1 = background.Load<Texture2D>("decors\\Challenge7\\back");
                    Game1.catchstar = background.Load<Texture2D>("decors\\Challenge3\\star");
                    Game1.catchstar2 = background.Load<Texture2D>("decors\\Challenge7\\star_black");
                    Game1.txtdecor3 = background.Load<Texture2D>("decors\\Challenge7\\back2");

                    //station
                    Game1.txtreacalien0 = enemi.Load<Texture2D>("Sprites\\Effect\\reac3");

                    for (int i = 0; i < 32; i++)
                        Game1.alien1[i] = enemi.Load<Texture2D>("Sprites\\Aliens\\alien2\\alien4_" + i);



                    Game1.challengenb = 10;
                    Game1.scrolling1 = 0; //Decor 
                    Game1.scrolling2 = 0; //Mur
                    Game1.scrolling3 = 1280; //pos vitesse nex

                    Game1.life = 2;


                    Game1.deroule = 0;
                    Game1.stamina = 0;

                    if (Game1.musique.IsPlaying)
                        Game1.musique.Stop(AudioStopOptions.Immediate);
                    Game1.musique = Game1.sound.GetCue("lethalod");
                    Game1.musique.Play();
                }

                //mario course


                if (Game1.level == 27)
                {
                    // Levels 27, 32 and 33 share the race setup: the plan, mini and boost textures
                    // and the four race counters reset below. Level 27 puts the finish texture
                    // into txtdecor2, while levels 32 and 33 put it into txtdecor3.
                    Game1.back1 = background.Load<Texture2D>("decors\\Challenge8\\back0");
                    Game1.back2 = background.Load<Texture2D>("decors\\Challenge4\\back3");
                    Game1.txtdecor1 = background.Load<Texture2D>("decors\\Challenge8\\back0a");
                    Game1.hudcourse = background.Load<Texture2D>("decors\\Challenge8\\plan");
                    Game1.hudcourse_ship = background.Load<Texture2D>("decors\\Challenge8\\mini");
                    Game1.boost_texture = background.Load<Texture2D>("decors\\Challenge8\\boost");

                    Game1.txtdecor2 = background.Load<Texture2D>("decors\\challenge8\\finish");

                    Game1.alien2 = enemi.Load<Texture2D>("Sprites\\Aliens\\alien4bis");




                    Game1.challengenb = 10;
                    Game1.scrolling1 = 0; //scrollingdéco
                    Game1.scrolling2 = 0; //scrollingonde
                    Game1.scrolling3 = 1290; //scrollingstone

                    Game1.life = 4;

                    Game1.deroule = 0;
                    Game1.stamina = 0;

                    // scroll_course starts at 1, while vitesse_coursep, posicourse and tempboost
                    // start at 0. Levels 32 and 33 use the same four values.
                    Game1.scroll_course = 1;
                    Game1.vitesse_coursep = 0;
                    Game1.posicourse = 0;
                    Game1.tempboost = 0;


                    // Only curvex/curvey get waypoints in level 27. curve2x and curve2y are
                    // created empty, so the second path from any earlier level is discarded.
                    Game1.curvex = new Curve();
                    Game1.curvey = new Curve();
                    Game1.curve2x = new Curve();
                    Game1.curve2y = new Curve();

                    Game1.curvex.PostLoop = CurveLoopType.Cycle;
                    Game1.curvey.PostLoop = CurveLoopType.Cycle;


                    Game1.position_alien2 = Vector2.Zero;
                    Game1.time = 0;
                    // Same ten-point path and 2500 spacing as the curvex path in levels 3 and 4,
                    // keyed at 0 to 22500.
                    Game1.AddPoint(new Vector3(1480, 200, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(800, 300, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(700, 500, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(600, 200, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(200, 100, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(-300, 200, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(250, 250, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(500, 500, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(800, 100, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 2500;
                    Game1.AddPoint(new Vector3(1480, 200, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time = 0;
                    Game1.SetTangents(Game1.curvex, Game1.curvey);



                    if (Game1.musique.IsPlaying)
                        Game1.musique.Stop(AudioStopOptions.Immediate);
                    Game1.musique = Game1.sound.GetCue("lethalo_level5");
                    Game1.musique.Play();

                }


                //Hommage ECHO

                if (Game1.level == 28)
                {

                    // Level 28 uses the Challenge9 backgrounds, as level 33 does, and the two
                    // Level2 planet textures.
                    Game1.back1 = background.Load<Texture2D>("decors\\Challenge9\\back");
                    Game1.back2 = background.Load<Texture2D>("decors\\Challenge9\\back2");
                    Game1.txtdecor1 = background.Load<Texture2D>("decors\\Level2\\planete2");
                    Game1.txtdecor3 = background.Load<Texture2D>("decors\\Level2\\planete3");
                    Game1.txtdecor2 = background.Load<Texture2D>("Sprites\\challenge2");


                    for (int i = 0; i < 31; i++)
                    {
                        Game1.meteor1[i] = enemi.Load<Texture2D>("Sprites\\asteroid_big\\asteroide01_" + i);
                        Game1.meteor2[i] = enemi.Load<Texture2D>("Sprites\\asteroid_middle\\asteroide03_" + i);
                        Game1.meteor3[i] = enemi.Load<Texture2D>("Sprites\\asteroid_small\\asteroide04_" + i);
                    }


                    // scrolling2 starts at 250 and scrolling3 at 1200 here, lower than the 2500
                    // and 3000 level 24 uses for the same counters.
                    Game1.challengenb = 4;
                    Game1.scrolling1 = 0; //deroulement
                    Game1.scrolling2 = 250; //instability
                    Game1.scrolling3 = 1200;

                    Game1.life = 4;


                    Game1.deroule = 0;
                    Game1.stamina = 0;

                    if (Game1.musique.IsPlaying)
                        Game1.musique.Stop(AudioStopOptions.Immediate);
                    Game1.musique = Game1.sound.GetCue("lethalo_level5");
                    Game1.musique.Play();
                }

                //Level4 challenge jizz4


                if (Game1.level == 29)
                {
                    // Level 29 takes back1 from Level4, as level 21 does, and the rest of its
                    // scenery from Challenge10.
                    Game1.back1 = background.Load<Texture2D>("decors\\Level4\\decor1");
                    Game1.back2 = background.Load<Texture2D>("decors\\Challenge10\\decor");
                    Game1.txtdecor1 = background.Load<Texture2D>("decors\\Challenge10\\decor2");
                    Game1.txtdecor2 = background.Load<Texture2D>("Sprites\\challenge2");


                    Game1.alien2 = enemi.Load<Texture2D>("Sprites\\Aliens\\appear_old");

                    Game1.curvex = new Curve();
                    Game1.curvey = new Curve();
                    Game1.curve2x = new Curve();
                    Game1.curve2y = new Curve();

                    Game1.curvex.PostLoop = CurveLoopType.Cycle;
                    Game1.curvey.PostLoop = CurveLoopType.Cycle;


                    Game1.position_alien2 = Vector2.Zero;
                    Game1.time = 0;
                    // Thirteen waypoints 1500 apart, keyed at 0 to 18000. The path crosses the
                    // field more than once: from x 1280 out to x -75, back to x 1300, and out
                    // again to x -50.
                    Game1.AddPoint(new Vector3(1280, 200, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(850, 450, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(550, 650, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(200, 450, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(-75, 200, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(200, 300, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(600, 450, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(900, 400, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(1300, 150, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(800, 100, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(400, 300, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(200, 450, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;
                    Game1.AddPoint(new Vector3(-50, 400, -45), Game1.time, Game1.curvex, Game1.curvey);
                    Game1.time += 1500;

                    Game1.time = 0;
                    Game1.SetTangents(Game1.curvex, Game1.curvey);





                    Game1.challengenb = 10;
                    Game1.scrolling1 = 0; //Bas
                    Game1.scrolling2 = 0;
                    Game1.scrolling3 = 0;

                    Game1.life = 5;


                    Game1.deroule = 0;
                    Game1.stamina = 0;

                    if (Game1.musique.IsPlaying)
                        Game1.musique.Stop(AudioStopOptions.Immediate);
                    Game1.musique = Game1.sound.GetCue("lethalo_level5");
                    Game1.musique.Play();

                }


                //level5 challenge FOURMIS


                if (Game1.level == 30)
                {
                    // txtdecor1 reuses the Level1 base asset. barrel2 comes from Challenge6, while
                    // barrel3 and barrel4 come from Challenge11.
                    Game1.txtdecor1 = background.Load<Texture2D>("decors\\Level1\\base");
                    Game1.txtdecor2 = background.Load<Texture2D>("decors\\Challenge11\\base0");

                    Game1.barrel2 = enemi.Load<Texture2D>("Decors\\Challenge6\\tile1");
                    Game1.barrel3 = enemi.Load<Texture2D>("Decors\\Challenge11\\tile2");
                    Game1.barrel4 = enemi.Load<Texture2D>("Decors\\Challenge11\\tile2");
                    Game1.txtreacalien0 = enemi.Load<Texture2D>("Sprites\\Effect\\reac3");
                    Game1.txtdynadecor1 = background.Load<Texture2D>("decors\\Challenge6\\bublle");
                    Game1.txtdynadecor2 = background.Load<Texture2D>("decors\\Level1\\projo");

                    Game1.tourelle1 = enemi.Load<Texture2D>("Sprites\\Aliens\\tourelle\\glue1");
                    Game1.tourelle2 = enemi.Load<Texture2D>("Sprites\\Aliens\\tourelle_up\\glue2");

                    // Unlike level 25, level 30 fills alien1 with the alien4_ frames and does not
                    // load alien6.
                    for (int i = 0; i < 32; i++)
                    {
                        Game1.alien1[i] = enemi.Load<Texture2D>("Sprites\\Aliens\\alien2\\alien4_" + i);

                    }


                    Game1.challengenb = 10;
                    Game1.scrolling1 = 0; //fond
                    Game1.scrolling2 = 0; //bulle
                    Game1.scrolling3 = 0; //blobular

                    Game1.compteur = 0;
                    Game1.compteur2 = 0;
                    Game1.life = 3;


                    Game1.deroule = 0;
                    Game1.stamina = 0;

                    if (Game1.musique.IsPlaying)
                        Game1.musique.Stop(AudioStopOptions.Immediate);
                    Game1.musique = Game1.sound.GetCue("lethalo_level5");
                    Game1.musique.Play();
                }

                // rendez-vous avec X


                if (Game1.level == 31)
                {
                    // Level 31 shares the Challenge1 backgrounds with levels 20 and 24, and adds
                    // brick, ball and paddle-style textures from Challenge12 in txtdecor3,
                    // txtdecor6 and txtdecor7.
                    Game1.back1 = background.Load<Texture2D>("decors\\Challenge1\\fond1");
                    Game1.back2 = background.Load<Texture2D>("decors\\Challenge1\\fond2");

                    Game1.txtdecor7 = background.Load<Texture2D>("decors\\Challenge12\\brique");
                    Game1.txtdecor3 = background.Load<Texture2D>("decors\\Challenge12\\ball");
                    Game1.txtdecor4 = background.Load<Texture2D>("decors\\Level1\\osiris");
                    Game1.txtdecor5 = background.Load<Texture2D>("decors\\Level2\\planete2");
                    Game1.txtdecor6 = background.Load<Texture2D>("decors\\Challenge12\\rak");



                    Game1.txtdecor2 = background.Load<Texture2D>("Sprites\\challenge2");
                    Game1.challengenb = 0;


                    // Brick grid layout: starting at x 800, y 170, each brick moves y down by 40,
                    // and when y passes 550 it wraps to 170 while x moves right by 40. Traced, y
                    // takes 170, 210 and so on up to 530, ten rows, before 570 triggers the wrap,
                    // so the 50 bricks form five columns at x 800, 840, 880, 920 and 960.
                    Game1.brikwall = 800;  //briquette
                    Game1.brikwall2 = 170;

                    // nbbrik starts at 1 and is incremented once per brick, so it ends at 51 after
                    // the 50 iterations.
                    Game1.nbbrik = 1;
                    for (int i = 0; i < 50; i++)
                    {
                        // Every brick gets V = 1 and the current grid position, so briquette needs
                        // at least 50 entries.
                        Game1.briquette[i].V = 1;
                        Game1.briquette[i].X = Game1.brikwall;
                        Game1.briquette[i].Y = Game1.brikwall2;

                        Game1.brikwall2 += 40;

                        // The check runs after the increment, so the wrap happens as soon as the
                        // next y would be 570. After the last brick at x 960, y 530, the loop
                        // leaves brikwall at 1000 and brikwall2 at 170.
                        if (Game1.brikwall2 > 550)
                        {
                            Game1.brikwall2 = 170;
                            Game1.brikwall += 40;
                        }
                        Game1.nbbrik++;

                    }
                    Game1.balldep = 0;
                    // The ball starts relative to the hero. The cast truncates heroxy.X and
                    // heroxy.Y before the offsets are added, so a hero at (100.7, 300.2) gives
                    // balldepx 250 and balldepy 310. The step values -5 and 5 are set just after.
                    Game1.balldepx = (int)Game1.heroxy.X + 150;
                    Game1.balldepy = (int)Game1.heroxy.Y + 10;
                    Game1.balldepsx = -5;
                    Game1.balldepsy = 5;
                    Game1.scrolling1 = 0; //Bas

                    Game1.scrolling2 = 2500; //instability
                    Game1.scrolling3 = 3000; //bulle
                    Game1.life = 3;

                    Game1.deroule = 0;
                    Game1.stamina = 0;

                    if (Game1.musique.IsPlaying)
                        Game1.musique.Stop(AudioStopOptions.Immediate);
                    Game1.musique = Game1.sound.GetCue("lethalo_level5");
                    Game1.musique.Play();
                }

                //level5 challenge COURSE 2


                if (Game1.level == 32)
                {
                    // back2 reuses the Level4 plan0 asset, which level 4 loads into txtdecor8. The
                    // finish texture goes into txtdecor3 here.
                    Game1.back1 = background.Load<Texture2D>("decors\\Level4\\decor1");
                    Game1.back2 = background.Load<Texture2D>("decors\\Level4\\plan0");
                    Game1.hudcourse = background.Load<Texture2D>("decors\\Challenge8\\plan");
                    Game1.hudcourse_ship = background.Load<Texture2D>("decors\\Challenge8\\mini");
                    Game1.boost_texture = background.Load<Texture2D>("decors\\Challenge8\\boost");


                    Game1.txtdecor3 = background.Load<Texture2D>("decors\\challenge8\\finish");

                    Game1.alien2 = enemi.Load<Texture2D>("Sprites\\Aliens\\alien4bis");


                    for (int i = 0; i < 31; i++)
                    {
                        Game1.meteor1[i] = enemi.Load<Texture2D>("Sprites\\asteroid_big\\asteroide01_" + i);
                        Game1.meteor2[i] = enemi.Load<Texture2D>("Sprites\\asteroid_middle\\asteroide03_" + i);
                        Game1.meteor3[i] = enemi.Load<Texture2D>("Sprites\\asteroid_small\\asteroide04_" + i);
                    }


                    // Level 32 starts with the same challengenb, scrolling and life values as
                    // level 27, so both race levels begin from identical counters.
                    Game1.challengenb = 10;
                    Game1.scrolling1 = 0; //scrollingdéco
                    Game1.scrolling2 = 0; //scrollingonde
                    Game1.scrolling3 = 1290; //scrollingstone

                    Game1.life = 4;

                    Game1.deroule = 0;
                    Game1.stamina = 0;

                    Game1.scroll_course = 1;
                    Game1.vitesse_coursep = 0;
                    Game1.posicourse = 0;
                    Game1.tempboost = 0;

                    if (Game1.musique.IsPlaying)
                        Game1.musique.Stop(AudioStopOptions.Immediate);
                    Game1.musique = Game1.sound.GetCue("lethalo_level5");
                    Game1.musique.Play();

                }


                //////////// LEVEL 3 CHALLENGE


                if (Game1.level == 33)
                {
                    // Same race setup as level 32, but with the Challenge9 backgrounds that level
                    // 28 uses, and challengenb starting at 0 instead of 10.
                    Game1.back1 = background.Load<Texture2D>("decors\\Challenge9\\back");
                    Game1.back2 = background.Load<Texture2D>("decors\\Challenge9\\back2");
                    Game1.hudcourse = background.Load<Texture2D>("decors\\Challenge8\\plan");
                    Game1.hudcourse_ship = background.Load<Texture2D>("decors\\Challenge8\\mini");
                    Game1.boost_texture = background.Load<Texture2D>("decors\\Challenge8\\boost");

                    Game1.txtdecor2 = background.Load<Texture2D>("Sprites\\challenge2");
                    Game1.txtdecor3 = background.Load<Texture2D>("decors\\challenge8\\finish");

                    Game1.alien2 = enemi.Load<Texture2D>("Sprites\\Aliens\\alien4bis");



                    for (int i = 0; i < 31; i++)
                    {
                        Game1.meteor1[i] = enemi.Load<Texture2D>("Sprites\\asteroid_big\\asteroide01_" + i);
                        Game1.meteor2[i] = enemi.Load<Texture2D>("Sprites\\asteroid_middle\\asteroide03_" + i);
                        Game1.meteor3[i] = enemi.Load<Texture2D>("Sprites\\asteroid_small\\asteroide04_" + i);
                    }



                    Game1.challengenb = 0;
                    Game1.scrolling1 = 0; //scrollingdéco
                    Game1.scrolling2 = 0; //scrollingonde
                    Game1.scrolling3 = 1290; //scrollingstone

                    Game1.life = 4;

                    Game1.deroule = 0;
                    Game1.stamina = 0;

                    Game1.scroll_course = 1;
                    Game1.vitesse_coursep = 0;
                    Game1.posicourse = 0;
                    Game1.tempboost = 0;

                    if (Game1.musique.IsPlaying)
                        Game1.musique.Stop(AudioStopOptions.Immediate);
                    Game1.musique = Game1.sound.GetCue("lethalo_level5");
                    Game1.musique.Play();

                }

                //fourmis

                if (Game1.level == 34)
                {
                    // Level 34 follows level 30's setup except for its scenery and one tile:
                    // txtdecor2 is the Level2 grille2 asset, txtdecor3 is the Challenge11 base,
                    // and barrel3 comes from Challenge15.
                    Game1.txtdecor1 = background.Load<Texture2D>("decors\\Level1\\base");
                    Game1.txtdecor2 = background.Load<Texture2D>("decors\\Level2\\grille2");
                    Game1.txtdecor3 = background.Load<Texture2D>("decors\\Challenge11\\base0");

                    Game1.barrel2 = enemi.Load<Texture2D>("Decors\\Challenge6\\tile1");
                    Game1.barrel3 = enemi.Load<Texture2D>("Decors\\Challenge15\\tile2");
                    Game1.barrel4 = enemi.Load<Texture2D>("Decors\\Challenge11\\tile2");
                    Game1.txtreacalien0 = enemi.Load<Texture2D>("Sprites\\Effect\\reac3");

                    Game1.txtdynadecor1 = background.Load<Texture2D>("decors\\Challenge6\\bublle");
                    Game1.txtdynadecor2 = background.Load<Texture2D>("decors\\Level1\\projo");

                    Game1.tourelle1 = enemi.Load<Texture2D>("Sprites\\Aliens\\tourelle\\glue1");
                    Game1.tourelle2 = enemi.Load<Texture2D>("Sprites\\Aliens\\tourelle_up\\glue2");



                    // alien1 gets the alien4_ frames 0 to 31, as in level 30, and alien6 is not
                    // loaded.
                    for (int i = 0; i < 32; i++)
                        Game1.alien1[i] = enemi.Load<Texture2D>("Sprites\\Aliens\\alien2\\alien4_" + i);


                    Game1.challengenb = 10;
                    Game1.scrolling1 = 0; //fond
                    Game1.scrolling2 = 0; //bulle
                    Game1.scrolling3 = 0; //blobular

                    Game1.compteur = 0;
                    Game1.compteur2 = 0;
                    Game1.life = 3;


                    Game1.deroule = 0;
                    Game1.stamina = 0;

                    if (Game1.musique.IsPlaying)
                        Game1.musique.Stop(AudioStopOptions.Immediate);
                    Game1.musique = Game1.sound.GetCue("lethalo_level5");
                    Game1.musique.Play();
                }

                // These two assignments close the loading state. Clearing etat_loading and setting
                // gamestate to 10 make the guard false, so later LoadContent calls do nothing
                // until both values are set back to 42 and 1. They run whether or not any level
                // branch matched.
                Game1.etat_loading = 0;
                Game1.gamestate = 10;

            }
        }
    }
}
