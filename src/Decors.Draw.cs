/*
 * Draws the game's backdrop layers, level decorations and parts of the on-screen text for the
 * current frame. It reads only shared static state on Game1: the game state and level numbers,
 * scroll offsets, timers, the object arrays and the textures. One `Draw` call opens a sprite batch
 * and picks the level branches that match `Game1.level`. Each branch paints its layers back to
 * front, and a fade overlay and barrel sprites are drawn on top. A separate branch shows the
 * loading image for a single frame and marks it as shown. Nothing here moves objects or advances
 * scrolling; it paints whatever values those fields hold when the frame is drawn.
 */
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework;

namespace LethalOrigins
{
    public partial class Decors : Microsoft.Xna.Framework.DrawableGameComponent
    {
        /// <summary>
        /// Called once per frame as the component's draw step. It acts only when `Game1.gamestate`
        /// is 10 (the level scene) or 42 (the loading image). For any other state it draws nothing.
        /// The two cases are independent `if` blocks, but `gamestate` cannot equal both, so only
        /// one runs in a given frame.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {

            // One loop counter is shared by every `for` loop below. Each loop resets it in its own
            // initializer, so a value left over from an earlier loop does no harm.
            int iter = 0;




            // Everything from here to the matching `End()` belongs to a single sprite batch. The
            // level blocks are separate `if` statements rather than an `else if` chain, but they
            // test one `level` value, so at most one level's pair of blocks matches. Most blocks
            // also require `gameover == 0`. The HUD-only blocks for levels 22, 23, 25, 26, 27, 30,
            // 32, 33 and 34 have no such check and keep drawing after game over.
            if (Game1.gamestate == 10)
            {

                // `Begin()` with no arguments uses deferred sorting. Sprites are therefore drawn
                // in the order of the calls, and each later call covers earlier ones where they
                // overlap. The layer depth of 0.5f passed to the rotated draws does not change
                // that order. Moving a call up or down changes which layer appears on top.
                affiche_decor.Begin();

                // DECORS DE FOND


                // NIVEAU 1 :::::::::::::::::::::::::::::::

                if (Game1.level == 1 && Game1.gameover == 0)
                {
                    // When `scrolling7_lock` is nonzero, this whole group of far layers is
                    // skipped. Only the branch under `deroule > 2600` draws for level 1 then, so
                    // that scene has to fill the view by itself.
                    if (Game1.scrolling7_lock == 0)
                    {

                        // Three 1280-wide tiles (`back1`, `back2`, `back1`) sit side by side from
                        // `scrolling1`, spanning 3840 pixels. With `scrolling1` = -1500, the tiles
                        // start at -1500, -220 and 1060. The span from x=0 to x=1280 is then
                        // covered by the second and third tiles. The whole width stays covered
                        // while `scrolling1` is between -2560 and 0.
                        affiche_decor.Draw(Game1.back1, new Rectangle(Game1.scrolling1, 0, 1280, 720), Color.White);
                        affiche_decor.Draw(Game1.back2, new Rectangle(Game1.scrolling1 + 1280, 0, 1280, 720), Color.White);
                        affiche_decor.Draw(Game1.back1, new Rectangle(Game1.scrolling1 + 2560, 0, 1280, 720), Color.White);

                        //fond1
                        affiche_decor.Draw(Game1.txtdecor3, new Rectangle(Game1.scrolling3, -60, 815, 827), Color.White);
                        //fond 2
                        affiche_decor.Draw(Game1.txtdecor1, new Rectangle(Game1.scrolling2, -130, 1500, 800), Color.White);
                        // `txtdecor1` and `txtdecor2` are 1500 wide and are laid end to end from
                        // `scrolling2`. They are raised 130 pixels, so their top strip falls above
                        // y=0 and is not seen.
                        affiche_decor.Draw(Game1.txtdecor2, new Rectangle(Game1.scrolling2 + 1500, -130, 1500, 800), Color.White);


                        //etoiles
                        for (iter = 0; iter < 79; iter++)
                        {
                            // Walks entries 0 to 78 of `stars`, so the array must hold at least
                            // 79. An entry whose `T` is 6 is drawn as a wide cloud sprite instead
                            // of a star. Every other entry is drawn as a star.
                            if (Game1.stars[iter].T != 6)
                            {
                                // A star with `V` above 4 gets a trail of three 5×5 dots at X+4,
                                // X+8 and X+12, drawn before the star itself. The dots at +8 and
                                // +12 use alpha 55 and the one at +4 uses 100. The trail therefore
                                // fades as it moves away from the star.
                                if (Game1.stars[iter].V > 4)
                                {
                                    affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 12, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 55));
                                    affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 8, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 55));
                                    affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 4, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 100));
                                }
                                // The star's width comes from its `Z` field and its height is
                                // fixed at 5. A larger `Z` gives a longer horizontal streak. A `Z`
                                // of 0 or less produces an empty rectangle.
                                affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X, Game1.stars[iter].Y, Game1.stars[iter].Z, 5), new Color(255, 255, 255, 85));
                            }
                            else
                            {
                                // Cloud entries use the same X/Y fields as stars, but each is
                                // drawn 1280×512 with a low alpha of 35, so layers beneath show
                                // through.
                                affiche_decor.Draw(Game1.nuagefx, new Rectangle(Game1.stars[iter].X, Game1.stars[iter].Y, 1280, 512), new Color(255, 255, 255, 35));
                            }
                        }

                        //fond 3 + sparks
                        affiche_decor.Draw(Game1.txtdynadecor3, new Rectangle(Game1.scrolling6, 250 + Game1.tempor / 2, 1280, 164), Color.White);
                        // Three copies of `txtdynadecor3` are tiled from `scrolling6`, the same
                        // way as the far backdrop. Their Y is 250 plus half of `tempor`, so this
                        // strip bobs up and down at half the rate of `tempor`. Integer division
                        // rounds toward zero, so a `tempor` of 7 moves it down 3 pixels.
                        affiche_decor.Draw(Game1.txtdynadecor3, new Rectangle(Game1.scrolling6 + 1280, 250 + Game1.tempor / 2, 1280, 164), Color.White);
                        affiche_decor.Draw(Game1.txtdynadecor3, new Rectangle(Game1.scrolling6 + 2560, 250 + Game1.tempor / 2, 1280, 164), Color.White);

                        // fond 4
                        if (Game1.scrolling5 > -2560)
                        {
                            // This large layer is drawn only while `scrolling5` is greater than
                            // -2560. Once the offset passes that point the layer is no longer
                            // drawn. `typeplanete` chooses between two textures: 0 uses
                            // `txtdecor4`, and any other value uses `txtdecor5`.
                            if (Game1.typeplanete == 0)
                            {
                                affiche_decor.Draw(Game1.txtdecor4, new Rectangle(Game1.scrolling5, -240, 1312, 1200), Color.White);
                            }
                            else
                            {
                                affiche_decor.Draw(Game1.txtdecor5, new Rectangle(Game1.scrolling5, -240, 1312, 1200), Color.White);
                            }
                        }

                        // fond 5
                        affiche_decor.Draw(Game1.txtdecor6, new Rectangle(Game1.scrolling25, 460 + Game1.tempor / 2, 1280, 322), Color.White);
                        // The front strip of three `txtdecor6` tiles follows `scrolling25`. It
                        // bobs with `tempor / 2`, like the strip drawn after the stars, but sits
                        // lower at Y 460.
                        affiche_decor.Draw(Game1.txtdecor6, new Rectangle(Game1.scrolling25 + 1280, 460 + Game1.tempor / 2, 1280, 322), Color.White);
                        affiche_decor.Draw(Game1.txtdecor6, new Rectangle(Game1.scrolling25 + 2560, 460 + Game1.tempor / 2, 1280, 322), Color.White);
                    }
                    // Once `deroule` is past 2600, a second scene is drawn over the layers above.
                    // This test does not check `scrolling7_lock`, so the scene is drawn whichever
                    // way the lock is set. The lock then chooses between a moving layout and a
                    // fixed one.
                    if (Game1.deroule > 2600)
                    {
                        // Unlocked layout: the `txtdecor7` and `txtdecor8` tiles scroll together
                        // with two `txtdynadecor1` columns at fixed offsets of 1480 and 1980 from
                        // `scrolling7`. All four pieces stay aligned because they share that one
                        // offset.
                        if (Game1.scrolling7_lock == 0)
                        {

                            affiche_decor.Draw(Game1.txtdecor7, new Rectangle(Game1.scrolling7, 0, 1280, 720), Color.White);
                            affiche_decor.Draw(Game1.txtdecor8, new Rectangle(Game1.scrolling7 + 1280, 0, 1280, 720), Color.White);
                            affiche_decor.Draw(Game1.txtdynadecor1, new Rectangle(Game1.scrolling7 + 1480, 0, 428, 720), Color.White);
                            affiche_decor.Draw(Game1.txtdynadecor1, new Rectangle(Game1.scrolling7 + 1980, 0, 428, 720), Color.White);
                        }
                        else
                        {
                            // Locked layout: `txtdecor8` fills both tiles. This is the only scene
                            // drawn for level 1 while the lock is set, because the earlier far
                            // layers were skipped.
                            affiche_decor.Draw(Game1.txtdecor8, new Rectangle(Game1.scrolling7, 0, 1280, 720), Color.White);
                            affiche_decor.Draw(Game1.txtdecor8, new Rectangle(Game1.scrolling7 + 1280, 0, 1280, 720), Color.White);

                            // These draws use the rotated form of `Draw`. The texture is placed at
                            // the position so that its point (200, 1400) lands there, and it turns
                            // about that point by `angleprojo` radians. The second sprite turns by
                            // `-angleprojo`, so the pair mirror each other. Both are tinted with
                            // alpha 95.
                            affiche_decor.Draw(Game1.txtdynadecor2, new Vector2(Game1.projo1x, Game1.projo1y), null, new Color(255, 255, 255, 95), Game1.angleprojo, new Vector2(200, 1400), 1f, SpriteEffects.None, 0.5f);
                            affiche_decor.Draw(Game1.txtdynadecor2, new Vector2(Game1.projo2x, Game1.projo2y), null, new Color(255, 255, 255, 95), -Game1.angleprojo, new Vector2(200, 1400), 1f, SpriteEffects.None, 0.5f);

                            // In the locked layout, the two `txtdynadecor1` columns have their own
                            // positions, `scrolling7d` and `scrolling7d2`, instead of fixed
                            // offsets from `scrolling7`. That lets them move independently of the
                            // background.
                            affiche_decor.Draw(Game1.txtdynadecor1, new Rectangle(Game1.scrolling7d, 0, 428, 720), Color.White);
                            affiche_decor.Draw(Game1.txtdynadecor1, new Rectangle(Game1.scrolling7d2, 0, 428, 720), Color.White);
                        }
                    }
                }

                // NIVEAU 2 :::::::::::::::::::::::::::::::



                if (Game1.level == 2 && Game1.gameover == 0)
                {

                    // Level 2 scrolls vertically. Three 720-tall tiles are stacked from
                    // `scrolling1`. The tint's alpha is `scrolling7` cast to byte. An unchecked
                    // cast keeps only the low 8 bits, so a value of 300 becomes 44. The field has
                    // to stay within 0–255 for the fade to change smoothly.
                    affiche_decor.Draw(Game1.back1, new Rectangle(0, Game1.scrolling1, 1280, 720), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.scrolling7));
                    affiche_decor.Draw(Game1.back2, new Rectangle(0, Game1.scrolling1 + 720, 1280, 720), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.scrolling7));
                    affiche_decor.Draw(Game1.back1, new Rectangle(0, Game1.scrolling1 + 1440, 1280, 720), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.scrolling7));




                   
                    //etoiles
                    for (iter = 0; iter < 79; iter++)
                    {
                        // In this level the star streaks are vertical: the height is taken from
                        // `Z` and the width is 5. Stars above y=350 also get two extra dots at Y+4
                        // and Y+8 below them. All parts share the same `scrolling7` alpha as the
                        // backdrop, so they fade in together.
                        if (Game1.stars[iter].Y < 350)
                        {
                            affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X, Game1.stars[iter].Y + 8, 5, 5), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.scrolling7));
                            affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X, Game1.stars[iter].Y + 4, 5, 5), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.scrolling7));
                        }
                        affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X, Game1.stars[iter].Y, 5, Game1.stars[iter].Z), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.scrolling7));
                    }

                    //effets
                    if (Game1.effet_level < 3)
                    {
                        // `effet_level` picks one of three large decorations, each sliding
                        // vertically with `scrolling5`. Values 0, 1 and 2 use `txtdecor4`,
                        // `txtdecor5` and `txtdecor6`, at different x positions and sizes. Any
                        // value of 3 or more draws none.
                        if (Game1.effet_level == 0)
                        {
                            affiche_decor.Draw(Game1.txtdecor4, new Rectangle(0, Game1.scrolling5, 900, 900), Color.White);
                        }
                        if (Game1.effet_level == 1)
                        {
                            affiche_decor.Draw(Game1.txtdecor5, new Rectangle(150, Game1.scrolling5, 760, 696), Color.White);
                        }
                        if (Game1.effet_level == 2)
                        {
                            affiche_decor.Draw(Game1.txtdecor6, new Rectangle(300, Game1.scrolling5, 760, 760), Color.White);
                        }
                    }

                    // fond 1:
                    affiche_decor.Draw(Game1.txtdecor1, new Rectangle(400 + Game1.tempor, Game1.scrolling2, 1280, 1228), Color.White);

             
                    // The boss parts are drawn only when `boss_etat` is 2 and `boss` is 1 or 2.
                    // The three `boss_reac` frames use the index `bossfr`, which must be a valid
                    // index into `boss_reac`. They sit at 190, 490 and 550 pixels right of the
                    // boss origin and 150 down. One is drawn before the boss body and two after
                    // it, so they overlap the body differently.
                    if (Game1.boss_etat == 2 && Game1.boss > 0 && Game1.boss < 3)
                    {
                        // Every boss piece uses X = `bossx` - `tempor` and Y = `bossy` + `tempor`.
                        // The body and its frames therefore shift together along a diagonal as
                        // `tempor` changes.
                        affiche_decor.Draw(Game1.boss_reac[Game1.bossfr], new Rectangle(Game1.bossx - Game1.tempor+550, Game1.bossy + Game1.tempor+150, 80, 144), Color.White);
                        affiche_decor.Draw(Game1.txttoucheboss, new Rectangle(Game1.bossx - Game1.tempor, Game1.bossy + Game1.tempor, 800, 237), Color.White);
                        affiche_decor.Draw(Game1.boss_reac[Game1.bossfr], new Rectangle(Game1.bossx - Game1.tempor + 190, Game1.bossy + Game1.tempor + 150, 80, 144), Color.White);
                        affiche_decor.Draw(Game1.boss_reac[Game1.bossfr], new Rectangle(Game1.bossx - Game1.tempor + 490, Game1.bossy + Game1.tempor + 150, 80, 144), Color.White);

                        // Only the first `boss_arme3` entries of `missile_boss` are checked, so
                        // the array must hold at least that many. Entries with `N` equal to 1 are
                        // drawn. Their width comes from the `s` field and their height from `tx`.
                        for (iter = 0; iter < Game1.boss_arme3; iter++)
                        {
                            if (Game1.missile_boss[iter].N == 1)
                            {
                                affiche_decor.Draw(Game1.txtarmeboss, new Rectangle(Game1.missile_boss[iter].X, Game1.missile_boss[iter].Y, Game1.missile_boss[iter].s, Game1.missile_boss[iter].tx), Color.White);
                            }
                        }
                    }



                    //__________________________BARRO______________
                    //draw


                    for (iter = 1; iter < 5; iter++)
                    {
                        // Slots 1 to 4 of `barro` are drawn; slot 0 is never read here. For each
                        // active slot, a full-width 1280×80 bar is drawn at the row's Y first,
                        // then the row's sprite is drawn over it, 5 pixels lower.
                        if (Game1.barro[iter].N == 1)
                        {
                            affiche_decor.Draw(Game1.alien3, new Rectangle(0, (int)Game1.barro[iter].alienxy.Y, 1280, 80), Color.White);

                            // With `tir` at 0, `ball3d` is drawn at its normal colour, or tinted
                            // pure red when `hit` is nonzero. With `tir` at 1, `alien3fx` is drawn
                            // instead. Any other `tir` value leaves only the bar. The size comes
                            // from `taillex` and `tailley` in every case.
                            if (Game1.barro[iter].tir == 0)
                            {
                                if (Game1.barro[iter].hit == 0)
                                {
                                    affiche_decor.Draw(Game1.ball3d, new Rectangle((int)Game1.barro[iter].alienxy.X, (int)Game1.barro[iter].alienxy.Y + 5, Game1.barro[iter].taillex, Game1.barro[iter].tailley), Color.White);
                                }
                                else
                                {
                                    affiche_decor.Draw(Game1.ball3d, new Rectangle((int)Game1.barro[iter].alienxy.X, (int)Game1.barro[iter].alienxy.Y + 5, Game1.barro[iter].taillex, Game1.barro[iter].tailley), new Color(255, 0, 0, 255));
                                }

                            }

                            if (Game1.barro[iter].tir == 1)
                            {
                                affiche_decor.Draw(Game1.alien3fx, new Rectangle((int)Game1.barro[iter].alienxy.X, (int)Game1.barro[iter].alienxy.Y + 5, Game1.barro[iter].taillex, Game1.barro[iter].tailley), Color.White);
                            }
                        }
                    }





                    //fond 3
                    affiche_decor.Draw(Game1.txtdecor3, new Rectangle(0, Game1.scrolling3, 1280, 720), Color.White);
                    // The two foreground layers (`txtdecor3` on `scrolling3`, then `txtdecor2` on
                    // `scrolling4`) are drawn after the boss and the rows, so they cover them.
                    // Each is a vertical pair of 720-tall tiles. A pair fills the 720-pixel height
                    // only while its offset is between -720 and 0.
                    affiche_decor.Draw(Game1.txtdecor3, new Rectangle(0, Game1.scrolling3 + 720, 1280, 720), Color.White);

                    //fond 2
                    affiche_decor.Draw(Game1.txtdecor2, new Rectangle(0, Game1.scrolling4, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.txtdecor2, new Rectangle(0, Game1.scrolling4 + 720, 1280, 720), Color.White);

                }


                //NIVEAU 3 :::::::::::::::::::::::::::::::

                if (Game1.level == 3 && Game1.gameover == 0)
                {
                    //fond 1
                    affiche_decor.Draw(Game1.txtdecor1, new Rectangle(Game1.scrolling3, 0, 1280, 720), new Color((byte)Game1.orage, (byte)Game1.orage, (byte)Game1.orage, (byte)255));
                    // Level 3's base layer is tinted grey by `orage`, used for the red, green and
                    // blue bytes with full alpha. At 255 the texture shows unchanged. Lower values
                    // darken it, down to black at 0.
                    affiche_decor.Draw(Game1.txtdecor1, new Rectangle(Game1.scrolling3 + 1280, 0, 1280, 720), new Color((byte)Game1.orage, (byte)Game1.orage, (byte)Game1.orage, (byte)255));

                    // A lightning overlay (`txtdecor6`) uses `orage_eclairV` as its alpha and
                    // shares `scrolling3` with the base layer, so the two line up. Nothing is
                    // drawn when `orage_eclairV` is 50 or less, which hides faint flashes.
                    if (Game1.orage_eclairV > 50)
                    {
                        affiche_decor.Draw(Game1.txtdecor6, new Rectangle(Game1.scrolling3, 0, 1280, 720), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.orage_eclairV));
                        affiche_decor.Draw(Game1.txtdecor6, new Rectangle(Game1.scrolling3 + 1280, 0, 1280, 720), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.orage_eclairV));
                    }

                    //fond 2
                    affiche_decor.Draw(Game1.txtdecor2, new Rectangle(Game1.scrolling4, 0, 1280, 484), Color.White);
                    // `txtdecor2` is drawn 484 tall from y=0 and so covers only the upper part of
                    // the view. `back2` is drawn next, raised 150 pixels, on its own offset
                    // `scrolling2`.
                    affiche_decor.Draw(Game1.txtdecor2, new Rectangle(Game1.scrolling4 + 1280, 0, 1280, 484), Color.White);


                    //fond 3
                    affiche_decor.Draw(Game1.back2, new Rectangle(Game1.scrolling2, -150, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.back2, new Rectangle(Game1.scrolling2 + 1280, -150, 1280, 720), Color.White);


                    // parallaxe
                    affiche_decor.Draw(Game1.txtdynadecor2, new Vector2(Game1.projo1x, Game1.projo1y), null, new Color(255, 255, 255, 95), Game1.angleprojo, new Vector2(200, 1400), 1f, SpriteEffects.None, 0.5f);

                    // One rotated `txtdynadecor2` beam (alpha 95, full scale) sits between the mid
                    // layers and the `txtdecor4` strip. The strip is a 304-tall band at y 300 that
                    // moves with `scrolling6`.
                    affiche_decor.Draw(Game1.txtdecor4, new Rectangle(Game1.scrolling6, 300, 1280, 304), Color.White);
                    affiche_decor.Draw(Game1.txtdecor4, new Rectangle(Game1.scrolling6 + 1280, 300, 1280, 304), Color.White);




                    // fond 4 (tempete)

                    if (Game1.tempete_on == 0)
                    {
                        // With the storm off, the `scrolling5` layer is always `txtdecor3`. With
                        // the storm on, `tempete_alea` chooses it: 1 keeps `txtdecor3`, 2 uses
                        // `txtdecor9` and 3 uses `txtdecor10`. Any other value draws nothing for
                        // this layer.
                        affiche_decor.Draw(Game1.txtdecor3, new Rectangle(Game1.scrolling5, 0, 1280, 720), Color.White);
                        affiche_decor.Draw(Game1.txtdecor3, new Rectangle(Game1.scrolling5 + 1280, 0, 1280, 720), Color.White);
                    }
                    else
                    {

                        if (Game1.tempete_alea == 1)
                        {
                            affiche_decor.Draw(Game1.txtdecor3, new Rectangle(Game1.scrolling5, 0, 1280, 720), Color.White);
                            affiche_decor.Draw(Game1.txtdecor3, new Rectangle(Game1.scrolling5 + 1280, 0, 1280, 720), Color.White);
                        }
                        if (Game1.tempete_alea == 2)
                        {
                            affiche_decor.Draw(Game1.txtdecor9, new Rectangle(Game1.scrolling5, 0, 1280, 720), Color.White);
                            affiche_decor.Draw(Game1.txtdecor9, new Rectangle(Game1.scrolling5 + 1280, 0, 1280, 720), Color.White);
                        }

                        if (Game1.tempete_alea == 3)
                        {
                            affiche_decor.Draw(Game1.txtdecor10, new Rectangle(Game1.scrolling5, 0, 1280, 720), Color.White);
                            affiche_decor.Draw(Game1.txtdecor10, new Rectangle(Game1.scrolling5 + 1280, 0, 1280, 720), Color.White);
                        }

                    }


                    //fond 5
                    affiche_decor.Draw(Game1.back1, new Rectangle(Game1.scrolling1, 0, 1280, 720), Color.White);
                    // `back1` is drawn here as a near layer on `scrolling1`, over everything drawn
                    // earlier in this level.
                    affiche_decor.Draw(Game1.back1, new Rectangle(Game1.scrolling1 + 1280, 0, 1280, 720), Color.White);




                    //parralaxe 2
                    affiche_decor.Draw(Game1.txtdynadecor2, new Vector2(Game1.projo2x, Game1.projo2y), null, new Color(255, 255, 255, 55), -Game1.angleprojo, new Vector2(200, 1400), 0.5f, SpriteEffects.None, 0.5f);

                    // A second beam is drawn at half scale with alpha 55 and the opposite angle,
                    // in front of the near layer. It is followed by the `txtdecor5` ground strip,
                    // 240 tall at y 480, on `scrolling7`.
                    affiche_decor.Draw(Game1.txtdecor5, new Rectangle(Game1.scrolling7, 480, 1280, 240), Color.White);
                    affiche_decor.Draw(Game1.txtdecor5, new Rectangle(Game1.scrolling7 + 1280, 480, 1280, 240), Color.White);

              

                    // Two red WARNING labels are shown only while `deroule` is strictly between
                    // 2050 and 2150. That is 99 consecutive integer values, 2051 through 2149.
                    if (Game1.deroule > 2050 && Game1.deroule < 2150)
                    {
                        affiche_decor.DrawString(Game1.font3, "WARNING", new Vector2(130, 600), new Color(255, 0, 0, 255));
                        affiche_decor.DrawString(Game1.font3, "WARNING", new Vector2(1000, 600), new Color(255, 0, 0, 255));
                    }


                }



                // NIVEAU 4 :::::::::::::::::::::::::::::::

                if (Game1.level == 4 && Game1.gameover == 0)
                {


                    //fond 1
                    affiche_decor.Draw(Game1.back1, new Rectangle(Game1.scrolling1, Game1.rumble, 1280, 720), Color.White);
                    // In level 4 every layer adds a vertical offset, either `rumble` or `rumble2`,
                    // to its Y, which shakes the scene. The two tiles of `fond 3` and `fond 4`
                    // take different offsets: the first uses `rumble2` and the second uses
                    // `rumble`. These tiles move apart vertically whenever the two values differ.
                    affiche_decor.Draw(Game1.back1, new Rectangle(Game1.scrolling1 + 1280, Game1.rumble, 1280, 720), Color.White);


                    //fond 2
                    affiche_decor.Draw(Game1.txtdecor4, new Rectangle(Game1.scrolling2, Game1.rumble, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.txtdecor4, new Rectangle(Game1.scrolling2 + 1280, Game1.rumble, 1280, 720), Color.White);


                    //fond 3
                    affiche_decor.Draw(Game1.txtdecor3, new Rectangle(Game1.scrolling3, Game1.rumble2, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.txtdecor3, new Rectangle(Game1.scrolling3 + 1280, Game1.rumble, 1280, 720), Color.White);

                    //fond 4
                    affiche_decor.Draw(Game1.txtdecor2, new Rectangle(Game1.scrolling4, Game1.rumble2, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.txtdecor2, new Rectangle(Game1.scrolling4 + 1280, Game1.rumble, 1280, 720), Color.White);

                    //fond 5
                    affiche_decor.Draw(Game1.txtdecor1, new Rectangle(Game1.scrolling5, Game1.rumble, 1280, 720), Color.White);
                    // This row of three tiles mixes textures: `txtdecor1`, then `back2`, then
                    // `txtdecor1`. Together they span 3840 pixels from `scrolling5`.
                    affiche_decor.Draw(Game1.back2, new Rectangle(Game1.scrolling5 + 1280, Game1.rumble, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.txtdecor1, new Rectangle(Game1.scrolling5 + 2560, Game1.rumble, 1280, 720), Color.White);




                    // --------TOMBEAU = PETIT RUNNER------



                    //tomb 6
                    for (iter = 0; iter < 25; iter++)
                    {
                        // `tempete` entries 0 to 24 are drawn here, behind the `fond 7` to `fond
                        // 9` layers. Entries 26 to 49 are drawn later, in front of those layers.
                        // Entry 25 belongs to neither loop and is never drawn.
                        if (Game1.tempete[iter].N == 1)
                        {
                            // Each active entry is drawn as a square `txtdecor7` whose side is the
                            // entry's `tx`. Its own `V`, cast to byte, sets the alpha, so every
                            // piece can fade on its own.
                            affiche_decor.Draw(Game1.txtdecor7, new Rectangle(Game1.tempete[iter].X, Game1.tempete[iter].Y, Game1.tempete[iter].tx, Game1.tempete[iter].tx), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.tempete[iter].V));

                        }

                    }


                    //fond 7
                    affiche_decor.Draw(Game1.txtdecor5, new Rectangle(Game1.scrolling6, 608 - Game1.tempor, 1280, 122), Color.White);
                    // Both strips rise as `tempor` grows: Y is 608 - `tempor` and 540 - `tempor`.
                    // `fond 8` is not scrolled; it always covers the full width from x=0, at alpha
                    // 120.
                    affiche_decor.Draw(Game1.txtdecor5, new Rectangle(Game1.scrolling6 + 1280, 608 - Game1.tempor, 1280, 122), Color.White);


                    //fond 8
                    affiche_decor.Draw(Game1.txtdecor6, new Rectangle(0, 540 - Game1.tempor, 1280, 180), new Color(255, 255, 255, 120));



                    /* fond runner 1*/

                    //fond 9
                    affiche_decor.Draw(Game1.txtdecor8, new Rectangle(Game1.scrolling7, Game1.rumble2, 1280, 720), Color.White);
                    // `fond 9` is drawn after the first group of `tempete` pieces and before the
                    // second group, and it follows `rumble2` for its vertical shake.
                    affiche_decor.Draw(Game1.txtdecor8, new Rectangle(Game1.scrolling7 + 1280, Game1.rumble2, 1280, 720), Color.White);


                    //tomb 10
                    for (iter = 26; iter < 50; iter++)
                    {
                        if (Game1.tempete[iter].N == 1)
                        {
                            affiche_decor.Draw(Game1.txtdecor7, new Rectangle(Game1.tempete[iter].X, Game1.tempete[iter].Y, Game1.tempete[iter].tx, Game1.tempete[iter].tx), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.tempete[iter].V));

                        }

                    }





                    // The lava layers, the stone heads and the `txtdynadecor1` band appear only
                    // once `deroule` is past 881.
                    if (Game1.deroule > 881)
                    {





                        //fond 11
                        affiche_decor.Draw(Game1.txtdynadecor2, new Rectangle(Game1.scrolling7, (508 + Game1.rumble2), 1280, 212), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.varilava));
                        // The lava strip sits at 508 plus `rumble2` and is 212 tall. Its alpha
                        // comes from `varilava`, cast to byte, so the lava can pulse without
                        // changing its position.
                        affiche_decor.Draw(Game1.txtdynadecor2, new Rectangle(Game1.scrolling7 + 1280, (508 + Game1.rumble2), 1280, 212), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.varilava));

                        //stonehead
                        affiche_decor.Draw(Game1.txtstonehead, new Rectangle(Game1.stonehead, 400 - Game1.tempor * 3, 284, 284), Color.White);
                        // The two stone heads move horizontally with `stonehead` and `stonehead2`.
                        // They move vertically at three and two times the rate of `tempor`. With a
                        // `tempor` of 4, they sit at y 388 and 242.
                        affiche_decor.Draw(Game1.txtstonehead, new Rectangle(Game1.stonehead2, 250 - Game1.tempor * 2, 520, 450), Color.White);



                        // This band's Y is `lava` - `tempor`, so its height on screen comes from
                        // the `lava` field instead of a constant.
                        affiche_decor.Draw(Game1.txtdynadecor1, new Rectangle(Game1.scrolling8, Game1.lava - Game1.tempor, 1280, 200), Color.White);
                        affiche_decor.Draw(Game1.txtdynadecor1, new Rectangle(Game1.scrolling8 + 1280, Game1.lava - Game1.tempor, 1280, 200), Color.White);





                    }

                    // The level-4 WARNING is shown while `lavalava` is strictly between 50 and
                    // 190. Its x position comes from `lavalavax`, so the label can move across the
                    // screen.
                    if (Game1.lavalava > 50 && Game1.lavalava < 190)
                    {
                        affiche_decor.DrawString(Game1.font3, "WARNING", new Vector2(Game1.lavalavax, 570), new Color(255, 0, 0, 255));
                    }

                }


                /* NIVEAU 5 :::::::::::::::::::::::::::::::*/

                if (Game1.level == 5 && Game1.gameover == 0)
                {




                    //fond 1
                    affiche_decor.Draw(Game1.back2, new Rectangle(Game1.scrolling1, 0, 1280, 720), Color.White);
                    // Level 5 tiles `back2`, `txtdecor1` and `back2` on `scrolling1`. It then
                    // places one 900×900 `txtdecor4`, raised 300 pixels, on its own offset
                    // `scrolling5`.
                    affiche_decor.Draw(Game1.txtdecor1, new Rectangle(Game1.scrolling1 + 1280, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.back2, new Rectangle(Game1.scrolling1 + 2560, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.txtdecor4, new Rectangle(Game1.scrolling5, -300, 900, 900), Color.White);



                    //etoiles
                    for (iter = 0; iter < 79; iter++)
                    {
                        // Same star and cloud rule as level 1, with stronger trail alphas of 200,
                        // 155 and 55, and the main star drawn opaque. Cloud entries take their
                        // alpha from `fademenu3` instead of a fixed 35.
                        if (Game1.stars[iter].T != 6)
                        {
                            if (Game1.stars[iter].V > 4)
                            {
                                affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 12, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 55));
                                affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 8, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 155));
                                affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 4, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 200));
                            }
                            affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X, Game1.stars[iter].Y, Game1.stars[iter].Z, 5), Color.White);
                        }
                        else
                        {
                            affiche_decor.Draw(Game1.nuagefx, new Rectangle(Game1.stars[iter].X, Game1.stars[iter].Y, 1280, 512), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.fademenu3));
                        }
                    }



                    //fond 2

                    affiche_decor.Draw(Game1.back1, new Rectangle(Game1.scrolling2, 0, 1280, 720), Color.White);
                    // Two more layer pairs on `scrolling2` and `scrolling3` are drawn over the
                    // star field, so stars show only where these textures are transparent.
                    affiche_decor.Draw(Game1.back1, new Rectangle(Game1.scrolling2 + 1280, 0, 1280, 720), Color.White);

                    //fond 3
                    affiche_decor.Draw(Game1.txtdecor2, new Rectangle(Game1.scrolling3, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.txtdecor2, new Rectangle(Game1.scrolling3 + 1280, 0, 1280, 720), Color.White);


                    // parralaxe

                    affiche_decor.Draw(Game1.txtdynadecor2, new Vector2(Game1.projo1x, Game1.projo1y), null, new Color(255, 255, 255, 95), Game1.angleprojo, new Vector2(200, 1400), 1f, SpriteEffects.None, 0.5f);
                    // The two beams differ in scale (1 and 0.5), alpha (95 and 55) and direction
                    // of turn. A final `txtdecor3` column 428 wide is drawn on `scrolling7` in
                    // front of them.
                    affiche_decor.Draw(Game1.txtdynadecor2, new Vector2(Game1.projo2x, Game1.projo2y), null, new Color(255, 255, 255, 55), -Game1.angleprojo, new Vector2(200, 1400), 0.5f, SpriteEffects.None, 0.5f);

                    affiche_decor.Draw(Game1.txtdecor3, new Rectangle(Game1.scrolling7, 0, 428, 720), Color.White);

                }






                //NIVEAU 20 : challenge 1 =================

                if (Game1.level == 20 && Game1.gameover == 0)
                {

                    //fond 1
                    affiche_decor.Draw(Game1.back1, new Rectangle(Game1.scrolling1, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.back2, new Rectangle(Game1.scrolling1 + 1280, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.back1, new Rectangle(Game1.scrolling1 + 2560, 0, 1280, 720), Color.White);



                    //etoiles
                    for (iter = 0; iter < 79; iter++)
                    {
                        // Level 20 has only the tiled backdrop and the star field, with the same
                        // trail alphas as level 5, plus an asteroid counter.
                        if (Game1.stars[iter].T != 6)
                        {
                            if (Game1.stars[iter].V > 4)
                            {
                                affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 12, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 55));
                                affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 8, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 155));
                                affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 4, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 200));
                            }
                            affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X, Game1.stars[iter].Y, Game1.stars[iter].Z, 5), Color.White);
                        }
                        else
                        {
                            affiche_decor.Draw(Game1.nuagefx, new Rectangle(Game1.stars[iter].X, Game1.stars[iter].Y, 1280, 512), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.fademenu3));
                        }
                    }



                    // The counter shows `challengenb` after the label. Its alpha comes from
                    // `visuhud`, cast to byte, so a `visuhud` of 0 hides it completely.
                    affiche_decor.DrawString(Game1.font3, "ASTEROIDS:" + Game1.challengenb, new Vector2(700, 110), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));


                }


                // NIVEAU 21 ============================CHALLENGE musical


                if (Game1.level == 21 && Game1.gameover == 0)
                {



                    //fond 0
                    affiche_decor.Draw(Game1.back1, new Rectangle(Game1.scrolling3, 0, 1280, 720), Color.White);
                    // Level 21 draws three layer pairs on `scrolling3`, `scrolling1` and
                    // `scrolling2`. The middle pair is 500 tall and starts at y 220, so only the
                    // lower part of the view has it.
                    affiche_decor.Draw(Game1.back1, new Rectangle(Game1.scrolling3 + 1280, 0, 1280, 720), Color.White);


                    //fond 1
                    affiche_decor.Draw(Game1.txtdecor1, new Rectangle(Game1.scrolling1, 220, 1280, 500), Color.White);
                    affiche_decor.Draw(Game1.txtdecor1, new Rectangle(Game1.scrolling1 + 1280, 220, 1280, 500), Color.White);

                    //fond 2
                    affiche_decor.Draw(Game1.back2, new Rectangle(Game1.scrolling2, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.back2, new Rectangle(Game1.scrolling2 + 1280, 0, 1280, 720), Color.White);


                    
                    // timer
                    if (Game1.compteur < 10)
                    {
                        // The timer text pads single-digit seconds with a leading zero. A
                        // `compteur` of 7 gives "0:07" and 42 gives "0:42". The minutes digit is
                        // always the literal "0" here.
                        affiche_decor.DrawString(Game1.font3, "0:0" + Game1.compteur, new Vector2(700, 110), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                    }
                    else
                    {
                        affiche_decor.DrawString(Game1.font3, "0:" + Game1.compteur, new Vector2(700, 110), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                    }

                    // Up to 50 `challenger` entries are drawn. Each active one is a red, partly
                    // transparent `shield2` turning one way, with `txtdecor2` turning the other
                    // way at the same point. Both bob with `tempor`.
                    for (iter = 0; iter < 50; iter++)
                    {
                        if (Game1.challenger[iter].N == 1)
                        {
                            // The two rotated draws place origin (100, 100) of `shield2` and
                            // origin (36, 36) of `txtdecor2` on the same screen point. Each sprite
                            // turns about that point by half of `anglee16`, in opposite
                            // directions.
                            affiche_decor.Draw(Game1.shield2, new Vector2(Game1.challenger[iter].X, Game1.challenger[iter].Y + Game1.tempor), null, new Color(255, 0, 0, 155), -(Game1.anglee16 / 2f), new Vector2(100, 100), 1f, SpriteEffects.None, 0.5f);
                            affiche_decor.Draw(Game1.txtdecor2, new Vector2(Game1.challenger[iter].X, Game1.challenger[iter].Y + Game1.tempor), null, Color.White, (Game1.anglee16 / 2f), new Vector2(36, 36), 1f, SpriteEffects.None, 0.5f);


                        }

                    }



                }








                /* NIVEAU 22 :::::::::::::::::::::::::::::::*/

                if (Game1.level == 22 && Game1.gameover == 0)
                {


                    //fond 1
                    affiche_decor.Draw(Game1.txtdecor1, new Rectangle(Game1.scrolling1, 0, 1280, 720), Color.White);
                    // Level 22 tiles `txtdecor1`, `txtdecor2` and `txtdecor1` on `scrolling1`,
                    // with a tall `txtdecor4` raised 200 pixels on `scrolling3`. It then draws the
                    // stars and clouds, and a front pair on `scrolling2`.
                    affiche_decor.Draw(Game1.txtdecor2, new Rectangle(Game1.scrolling1 + 1280, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.txtdecor1, new Rectangle(Game1.scrolling1 + 2560, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.txtdecor4, new Rectangle(Game1.scrolling3, -200, 1280, 1228), Color.White);


                    //etoiles
                    for (iter = 0; iter < 79; iter++)
                    {
                        if (Game1.stars[iter].T != 6)
                        {
                            if (Game1.stars[iter].V > 4)
                            {
                                affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 12, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 55));
                                affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 8, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 155));
                                affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 4, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 200));
                            }
                            affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X, Game1.stars[iter].Y, Game1.stars[iter].Z, 5), Color.White);
                        }
                        else
                        {
                            affiche_decor.Draw(Game1.nuagefx, new Rectangle(Game1.stars[iter].X, Game1.stars[iter].Y, 1280, 512), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.fademenu3));
                        }
                    }



                    //fond 2

                    affiche_decor.Draw(Game1.txtdecor3, new Rectangle(Game1.scrolling2, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.txtdecor3, new Rectangle(Game1.scrolling2 + 1280, 0, 1280, 720), Color.White);



                }


                //NIVEAU 22 : CHALLENGE redstar=================

                if (Game1.level == 22)
                {



                    // timer
                    if (Game1.compteur < 10)
                    {
                        affiche_decor.DrawString(Game1.font3, "0:0" + Game1.compteur, new Vector2(700, 110), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                    }
                    else
                    {
                        affiche_decor.DrawString(Game1.font3, "0:" + Game1.compteur, new Vector2(700, 110), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                    }
                    // The level-22 HUD block has no `gameover` check, so the timer and the
                    // `nbredstars` count stay visible after game over. The backgrounds above stop
                    // at that point.
                    affiche_decor.DrawString(Game1.font3, "RED STARS:" + Game1.nbredstars, new Vector2(700, 150), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                }


                //NIVEAU 23 : CHALLENGE SNAKE =================

                if (Game1.level == 23 && Game1.gameover == 0)
                {

                    //fond 1
                    affiche_decor.Draw(Game1.txtdecor1, new Rectangle(Game1.scrolling1, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.txtdecor2, new Rectangle(Game1.scrolling1 + 1280, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.txtdecor1, new Rectangle(Game1.scrolling1 + 2560, 0, 1280, 720), Color.White);

                    //etoiles
                    for (iter = 0; iter < 79; iter++)
                    {
                        // This star loop has no `else` branch, so entries with `T` equal to 6 draw
                        // nothing at all in level 23, neither star nor cloud.
                        if (Game1.stars[iter].T != 6)
                        {
                            if (Game1.stars[iter].V > 4)
                            {
                                affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 12, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 55));
                                affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 8, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 155));
                                affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 4, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 200));
                            }
                            affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X, Game1.stars[iter].Y, Game1.stars[iter].Z, 5), Color.White);
                        }
                    }



                    //fond 0

                    affiche_decor.Draw(Game1.txtdynadecor2, new Vector2(Game1.projo2x, 720), null, new Color(255, 255, 255, 155), -Game1.angleprojo, new Vector2(200, 1400), 1f, SpriteEffects.None, 0.5f);

                    //fond 2

                    affiche_decor.Draw(Game1.txtdecor3, new Rectangle(Game1.scrolling2, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.txtdecor3, new Rectangle(Game1.scrolling2 + 1280, 0, 1280, 720), Color.White);

                    // The two beams in level 23 are anchored at y=720 instead of
                    // `projo1y`/`projo2y`. One is drawn behind the `txtdecor3` pair and one in
                    // front of it, turning in opposite directions.
                    affiche_decor.Draw(Game1.txtdynadecor2, new Vector2(Game1.projo1x, 720), null, new Color(255, 255, 255, 155), Game1.angleprojo, new Vector2(200, 1400), 1f, SpriteEffects.None, 0.5f);


                }


                //NIVEAU 23 : CHALLENGE snake=================

                if (Game1.level == 23)
                {



                    // timer
                    if (Game1.compteur < 10)
                    {
                        // Level 23's timer block runs even after game over, unlike its background
                        // block above.
                        affiche_decor.DrawString(Game1.font3, "0:0" + Game1.compteur, new Vector2(700, 110), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                    }
                    else
                    {
                        affiche_decor.DrawString(Game1.font3, "0:" + Game1.compteur, new Vector2(700, 110), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                    }
                }













                // NIVEAU 24 :::::::::::::::::::::::::::::::




                if (Game1.level == 24 && Game1.gameover == 0)
                {
                    //fond 1
                    affiche_decor.Draw(Game1.back1, new Rectangle(Game1.scrolling1, 0, 1280, 720), Color.White);
                    // Level 24 places single sprites on `scrolling2` (760×696) and `scrolling3`
                    // (900×900, raised 150). They cover only part of the view instead of being
                    // tiled.
                    affiche_decor.Draw(Game1.back2, new Rectangle(Game1.scrolling1 + 1280, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.back1, new Rectangle(Game1.scrolling1 + 2560, 0, 1280, 720), Color.White);

                    //fond 2
                    affiche_decor.Draw(Game1.txtdecor4, new Rectangle(Game1.scrolling2, 0, 760, 696), Color.White);


                    //fond 3
                    affiche_decor.Draw(Game1.txtdecor5, new Rectangle(Game1.scrolling3, -150, 900, 900), Color.White);




                    //etoiles
                    for (iter = 0; iter < 79; iter++)
                    {
                        if (Game1.stars[iter].T != 6)
                        {
                            if (Game1.stars[iter].V > 4)
                            {
                                affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 12, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 55));
                                affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 8, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 155));
                                affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 4, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 200));
                            }
                            affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X, Game1.stars[iter].Y, Game1.stars[iter].Z, 5), Color.White);
                        }
                        else
                        {
                            affiche_decor.Draw(Game1.nuagefx, new Rectangle(Game1.stars[iter].X, Game1.stars[iter].Y, 1280, 512), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.fademenu3));
                        }
                    }


                    // Level 24 ends with the same asteroid counter text as level 20, placed at the
                    // same HUD position.
                    affiche_decor.DrawString(Game1.font3, "ASTEROIDS:" + Game1.challengenb, new Vector2(700, 110), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));

                }





                //NIVEAU 25 : challenge 2 =================

                if (Game1.level == 25 && Game1.gameover == 0)
                {

                    //fond 1
                    affiche_decor.Draw(Game1.txtdecor2, new Rectangle(Game1.scrolling1, 0, 1280, 720), Color.White);
                    // Level 25 draws two layer pairs, `txtdecor2` on `scrolling1` and then
                    // `txtdecor1` on `scrolling2`. The second pair covers the first wherever it is
                    // opaque.
                    affiche_decor.Draw(Game1.txtdecor2, new Rectangle(Game1.scrolling1 + 1280, 0, 1280, 720), Color.White);


                    affiche_decor.Draw(Game1.txtdecor1, new Rectangle(Game1.scrolling2, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.txtdecor1, new Rectangle(Game1.scrolling2 + 1280, 0, 1280, 720), Color.White);




                    //bubulle

                    for (iter = 0; iter < 40; iter++)
                    {
                        // Up to 40 `bubulle` entries are drawn. Each active one is a
                        // `txtdynadecor1` sprite sized by its `tx` and `ty` fields. Its own `V`
                        // sets the alpha.
                        if (Game1.bubulle[iter].N == 1)
                        {

                            affiche_decor.Draw(Game1.txtdynadecor1, new Rectangle(Game1.bubulle[iter].X, Game1.bubulle[iter].Y, Game1.bubulle[iter].tx, Game1.bubulle[iter].ty), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.bubulle[iter].V));

                        }

                    }


                }

                //NIVEAU 25 : CHALLENGE 2=================

                if (Game1.level == 25)
                {
                    // timer
                    if (Game1.compteur < 10)
                    {
                        // This timer shows `compteur2` as the part before the colon. A `compteur2`
                        // of 1 with a `compteur` of 5 reads "1:05".
                        affiche_decor.DrawString(Game1.font3, Game1.compteur2 + ":0" + Game1.compteur, new Vector2(700, 110), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                    }
                    else
                    {
                        affiche_decor.DrawString(Game1.font3, Game1.compteur2 + ":" + Game1.compteur, new Vector2(700, 110), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                    }
                }

                //NIVEAU 26 CAVERNE suivante
                if (Game1.level == 26 && Game1.gameover == 0)
                {

                    //fond 1
                    affiche_decor.Draw(Game1.txtdecor1, new Rectangle(Game1.scrolling1, 0, 1280, 720), Color.White);
                    // Level 26 draws two layer pairs, on `scrolling1` and `scrolling2`.
                    affiche_decor.Draw(Game1.txtdecor1, new Rectangle(Game1.scrolling1 + 1280, 0, 1280, 720), Color.White);


                    //fond 2
                    affiche_decor.Draw(Game1.txtdecor3, new Rectangle(Game1.scrolling2, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.txtdecor3, new Rectangle(Game1.scrolling2 + 1280, 0, 1280, 720), Color.White);


                }
                // Level 26's HUD shows the minutes-and-seconds timer above the red-star count. It
                // is drawn whether or not the game is over.
                if (Game1.level == 26)
                {

                    // timer
                    if (Game1.compteur < 10)
                    {
                        affiche_decor.DrawString(Game1.font3, Game1.compteur2 + ":0" + Game1.compteur, new Vector2(700, 110), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                    }
                    else
                    {
                        affiche_decor.DrawString(Game1.font3, Game1.compteur2 + ":" + Game1.compteur, new Vector2(700, 110), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                    }

                    // redstars
                    affiche_decor.DrawString(Game1.font3, "RED STARS:" + Game1.nbredstars, new Vector2(700, 150), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                }



                // NIVEAU 27 :::::::::::::::::::::::::::::::



                if (Game1.level == 27 && Game1.gameover == 0)
                {
                    //fond 1
                    affiche_decor.Draw(Game1.back1, new Rectangle(Game1.scrolling1, 0, 1280, 720), Color.White);
                    // Level 27 tiles `back1`, `txtdecor1` and `back1` on `scrolling1`. Its star
                    // loop, like level 23's, draws nothing for entries with `T` equal to 6.
                    affiche_decor.Draw(Game1.txtdecor1, new Rectangle(Game1.scrolling1 + 1280, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.back1, new Rectangle(Game1.scrolling1 + 2560, 0, 1280, 720), Color.White);

                    //etoiles
                    for (iter = 0; iter < 79; iter++)
                    {
                        if (Game1.stars[iter].T != 6)
                        {
                            if (Game1.stars[iter].V > 4)
                            {
                                affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 12, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 55));
                                affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 8, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 155));
                                affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 4, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 200));
                            }
                            affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X, Game1.stars[iter].Y, Game1.stars[iter].Z, 5), Color.White);
                        }
                    }

                    //fond 2
                    affiche_decor.Draw(Game1.back2, new Rectangle(Game1.scrolling2, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.back2, new Rectangle(Game1.scrolling2 + 1280, 0, 1280, 720), Color.White);

                    //fond 3
                    affiche_decor.Draw(Game1.txtdecor2, new Rectangle(Game1.scrolling3, 0, 200, 720), new Color(255, 255, 255, 195));


                    //gros bonus


                    for (iter = 0; iter < 50; iter++)
                    {
                        // Up to 50 `boostbonus` entries are drawn. Each active one shows a
                        // half-scale red `shield2` turning behind a 32×32 `boost_texture`. The
                        // shield's origin is placed at X+15, Y+15, near the middle of the 32×32
                        // icon.
                        if (Game1.boostbonus[iter].N == 1)
                        {
                            affiche_decor.Draw(Game1.shield2, new Vector2(Game1.boostbonus[iter].X + 15, Game1.boostbonus[iter].Y + 15), null, new Color(255, 0, 0, 195), -(Game1.anglee16 / 2f), new Vector2(100, 100), 0.5f, SpriteEffects.None, 0.5f);
                            affiche_decor.Draw(Game1.boost_texture, new Rectangle(Game1.boostbonus[iter].X, Game1.boostbonus[iter].Y, 32, 32), Color.White);
                        }

                    }



                    // challengers y compris boss last level


                    for (iter = 0; iter < 50; iter++)
                    {
                        // The challengers are drawn after the bonuses, so a challenger covers any
                        // bonus it overlaps.
                        if (Game1.challenger[iter].N == 1)
                        {
                            affiche_decor.Draw(Game1.shield2, new Vector2(Game1.challenger[iter].X, Game1.challenger[iter].Y + Game1.tempor), null, new Color(255, 0, 0, 155), -(Game1.anglee16 / 2f), new Vector2(100, 100), 1f, SpriteEffects.None, 0.5f);
                            affiche_decor.Draw(Game1.txtdecor2, new Vector2(Game1.challenger[iter].X, Game1.challenger[iter].Y + Game1.tempor), null, Color.White, (Game1.anglee16 / 2f), new Vector2(36, 36), 1f, SpriteEffects.None, 0.5f);
                        }

                    }

                }

                //NIVEAU 27 : CHALLENGE speed=================

                if (Game1.level == 27)
                {


                    //affichage course

                    affiche_decor.Draw(Game1.hudcourse, new Rectangle(240, 620, 800, 32), Color.White);
                    // The race track is an 800-wide bar from x 240. The ship marker is 36 wide and
                    // sits at 240 + `posicourse`. It stays inside the track while `posicourse` is
                    // between 0 and 764, since 240 + 764 + 36 = 1040, the track's right edge.
                    affiche_decor.Draw(Game1.hudcourse_ship, new Rectangle(240 + Game1.posicourse, 620, 36, 24), Color.White);

                        // This `DrawString` call is indented one step deeper than its neighbours,
                        // but it is not inside any loop or condition. It runs each frame with the
                        // rest of the block.
                        affiche_decor.DrawString(Game1.font3, "SPEED", new Vector2(700, 150), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));

                        // The speed gauge draws `scroll_course` segments, each 4 wide and 20 tall,
                        // starting at x 817. A value of 10 fills x 817 to 857. A value of 0 or
                        // less draws no segment.
                        for (iter = 0; iter < Game1.scroll_course; iter++)
                        {
                        affiche_decor.Draw(Game1.txtpower, new Rectangle(817 + (iter * 4), 161, 4, 20), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                        }

                    // timer
                    if (Game1.compteur < 10)
                    {
                        affiche_decor.DrawString(Game1.font3, "0:0" + Game1.compteur, new Vector2(700, 110), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                    }
                    else
                    {
                        affiche_decor.DrawString(Game1.font3, "0:" + Game1.compteur, new Vector2(700, 110), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                    }




                }


                // NIVEAU 28 :::::::::::::::::::::::::::::::




                if (Game1.level == 28 && Game1.gameover == 0)
                {
                    //fond 1
                    affiche_decor.Draw(Game1.back1, new Rectangle(Game1.scrolling1, 0, 1280, 720), Color.White);
                    // Level 28 draws the same three-tile backdrop as level 24. A 760×760 sprite on
                    // `scrolling2` and a 900×900 sprite on `scrolling3` come next.
                    affiche_decor.Draw(Game1.back2, new Rectangle(Game1.scrolling1 + 1280, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.back1, new Rectangle(Game1.scrolling1 + 2560, 0, 1280, 720), Color.White);

                    //fond 2
                    affiche_decor.Draw(Game1.txtdecor3, new Rectangle(Game1.scrolling2, -15, 760, 760), Color.White);
                    

                    //fond 3
                    affiche_decor.Draw(Game1.txtdecor1, new Rectangle(Game1.scrolling3, -60, 900, 900), Color.White);




                    //etoiles
                    for (iter = 0; iter < 79; iter++)
                    {
                        // This star loop does not test `T`. Every one of the 79 entries is drawn
                        // as a star, and no cloud sprite appears in this level.
                        if (Game1.stars[iter].V > 4)
                        {
                            affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 12, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 55));
                            affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 8, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 155));
                            affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 4, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 200));
                        }
                        affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X, Game1.stars[iter].Y, Game1.stars[iter].Z, 5), Color.White);
                    }



                   
                    // challengers 
                    for (iter = 0; iter < 50; iter++)
                    {
                        // Challengers are drawn last in level 28's background block, so they cover
                        // the star field.
                        if (Game1.challenger[iter].N == 1)
                        {
                            affiche_decor.Draw(Game1.shield2, new Vector2(Game1.challenger[iter].X, Game1.challenger[iter].Y + Game1.tempor), null, new Color(255, 0, 0, 155), -(Game1.anglee16 / 2f), new Vector2(100, 100), 1f, SpriteEffects.None, 0.5f);
                            affiche_decor.Draw(Game1.txtdecor2, new Vector2(Game1.challenger[iter].X, Game1.challenger[iter].Y + Game1.tempor), null, Color.White, (Game1.anglee16 / 2f), new Vector2(36, 36), 1f, SpriteEffects.None, 0.5f);
                        }

                    }


                }

                //NIVEAU 28 : FOOTBARRO=================

                if (Game1.level == 28 && Game1.gameover == 0)
                {

                    // This second level-28 block is guarded by `gameover == 0` like the first. The
                    // asteroid counter therefore disappears at game over, unlike the HUD of the
                    // timed levels.
                    affiche_decor.DrawString(Game1.font3, "ASTEROIDS:" + Game1.challengenb, new Vector2(700, 110), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                }
                // NIVEAU 29 :::::::::::::::::::::::::::::::
                if (Game1.level == 29 && Game1.gameover == 0)
                {
                    //fond 1
                    affiche_decor.Draw(Game1.back1, new Rectangle(Game1.scrolling3, 0, 1280, 720), Color.White);
                    // Level 29 draws three layer pairs on `scrolling3`, `scrolling1` and
                    // `scrolling2`, then its timer. The timer is inside this block, so it also
                    // stops at game over.
                    affiche_decor.Draw(Game1.back1, new Rectangle(Game1.scrolling3 + 1280, 0, 1280, 720), Color.White);

                    //fond 2
                    affiche_decor.Draw(Game1.txtdecor1, new Rectangle(Game1.scrolling1, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.txtdecor1, new Rectangle(Game1.scrolling1 + 1280, 0, 1280, 720), Color.White);

                    //fond 3
                    affiche_decor.Draw(Game1.back2, new Rectangle(Game1.scrolling2, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.back2, new Rectangle(Game1.scrolling2 + 1280, 0, 1280, 720), Color.White);


                    // timer
                    if (Game1.compteur < 10)
                    {
                        affiche_decor.DrawString(Game1.font3, "0:0" + Game1.compteur, new Vector2(700, 110), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                    }
                    else
                    {
                        affiche_decor.DrawString(Game1.font3, "0:" + Game1.compteur, new Vector2(700, 110), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                    }


                    // challengers 
                    for (iter = 0; iter < 50; iter++)
                    {
                        // In level 29 the challengers are drawn after the timer text, so a
                        // challenger passing over the HUD position covers it.
                        if (Game1.challenger[iter].N == 1)
                        {
                            affiche_decor.Draw(Game1.shield2, new Vector2(Game1.challenger[iter].X, Game1.challenger[iter].Y + Game1.tempor), null, new Color(255, 0, 0, 155), -(Game1.anglee16 / 2f), new Vector2(100, 100), 1f, SpriteEffects.None, 0.5f);
                            affiche_decor.Draw(Game1.txtdecor2, new Vector2(Game1.challenger[iter].X, Game1.challenger[iter].Y + Game1.tempor), null, Color.White, (Game1.anglee16 / 2f), new Vector2(36, 36), 1f, SpriteEffects.None, 0.5f);
                        }

                    }


                }


                //NIVEAU 30 : CHALLENGE 3=================

                if (Game1.level == 30 && Game1.gameover == 0)
                {

                    //fond 1
                    affiche_decor.Draw(Game1.txtdecor1, new Rectangle(Game1.scrolling2, 0, 1280, 720), Color.White);
                    // Level 30 draws `txtdecor1` on `scrolling2` first and `txtdecor2` on
                    // `scrolling1` over it, followed by the bubble sprites.
                    affiche_decor.Draw(Game1.txtdecor1, new Rectangle(Game1.scrolling2 + 1280, 0, 1280, 720), Color.White);


                    affiche_decor.Draw(Game1.txtdecor2, new Rectangle(Game1.scrolling1, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.txtdecor2, new Rectangle(Game1.scrolling1 + 1280, 0, 1280, 720), Color.White);




                    //bubulle

                    for (iter = 0; iter < 40; iter++)
                    {
                        if (Game1.bubulle[iter].N == 1)
                        {

                            affiche_decor.Draw(Game1.txtdynadecor1, new Rectangle(Game1.bubulle[iter].X, Game1.bubulle[iter].Y, Game1.bubulle[iter].tx, Game1.bubulle[iter].ty), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.bubulle[iter].V));

                        }

                    }


                }


                // Level 30's timer uses the minutes field `compteur2` and is drawn regardless of
                // `gameover`.
                if (Game1.level == 30)
                {


                    // timer
                    if (Game1.compteur < 10)
                    {
                        affiche_decor.DrawString(Game1.font3, Game1.compteur2 + ":0" + Game1.compteur, new Vector2(700, 110), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                    }
                    else
                    {
                        affiche_decor.DrawString(Game1.font3, Game1.compteur2 + ":" + Game1.compteur, new Vector2(700, 110), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                    }

                }

                // NIVEAU 31 :::::::::::::::::::::::::::::::


                if (Game1.level == 31 && Game1.gameover == 0)
                {
                    //fond 1
                    affiche_decor.Draw(Game1.back1, new Rectangle(Game1.scrolling1, 0, 1280, 720), Color.White);
                    // Level 31 reuses the level-24 layout: the three-tile backdrop, two partial
                    // sprites, and stars with clouds.
                    affiche_decor.Draw(Game1.back2, new Rectangle(Game1.scrolling1 + 1280, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.back1, new Rectangle(Game1.scrolling1 + 2560, 0, 1280, 720), Color.White);

                    //fond 2
                    affiche_decor.Draw(Game1.txtdecor4, new Rectangle(Game1.scrolling2, 0, 760, 696), Color.White);


                    //fond 3
                    affiche_decor.Draw(Game1.txtdecor5, new Rectangle(Game1.scrolling3, -150, 900, 900), Color.White);




                    //etoiles
                    for (iter = 0; iter < 79; iter++)
                    {
                        // The bricks, challengers, ball and paddle sprite below are all drawn
                        // after this star loop. The stars and clouds therefore sit behind them.
                        if (Game1.stars[iter].T != 6)
                        {
                            if (Game1.stars[iter].V > 4)
                            {
                                affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 12, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 55));
                                affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 8, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 155));
                                affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 4, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 200));
                            }
                            affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X, Game1.stars[iter].Y, Game1.stars[iter].Z, 5), Color.White);
                        }
                        else
                        {
                            affiche_decor.Draw(Game1.nuagefx, new Rectangle(Game1.stars[iter].X, Game1.stars[iter].Y, 1280, 512), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.fademenu3));
                        }
                    }
                    // briques

                    for (iter = 0; iter < 50; iter++)
                    {
                        // Up to 50 `briquette` entries are drawn. Here the active test reads `V`,
                        // not `N`. Each brick is a fixed 32×32 `txtdecor7`.
                        if (Game1.briquette[iter].V == 1)
                        {
                            affiche_decor.Draw(Game1.txtdecor7, new Rectangle(Game1.briquette[iter].X, Game1.briquette[iter].Y, 32, 32), Color.White);
                        }

                    }


                    // challengers y compris boss last level challenge 3


                    for (iter = 0; iter < 50; iter++)
                    {
                        if (Game1.challenger[iter].N == 1)
                        {
                            affiche_decor.Draw(Game1.shield2, new Vector2(Game1.challenger[iter].X, Game1.challenger[iter].Y + Game1.tempor), null, new Color(255, 0, 0, 155), -(Game1.anglee16 / 2f), new Vector2(100, 100), 1f, SpriteEffects.None, 0.5f);
                            affiche_decor.Draw(Game1.txtdecor2, new Vector2(Game1.challenger[iter].X, Game1.challenger[iter].Y + Game1.tempor), null, Color.White, (Game1.anglee16 / 2f), new Vector2(36, 36), 1f, SpriteEffects.None, 0.5f);
                        }

                    }

                    //balle

                    affiche_decor.Draw(Game1.txtdecor3, new Rectangle(Game1.balldepx, Game1.balldepy, 32, 32), Color.White);
                    // The ball is a 32×32 sprite at (`balldepx`, `balldepy`). The 21×57
                    // `txtdecor6` piece follows the hero: 110 pixels right of `heroxy` and 15
                    // down. Both positions are truncated from float to int.
                    affiche_decor.Draw(Game1.txtdecor6, new Rectangle((int)Game1.heroxy.X+110, (int)Game1.heroxy.Y+ 15, 21, 57), Color.White);



                }

                // Level 32 is a layout like level 27: two layer pairs, a translucent column,
                // bonuses, then challengers. It has no star field.
                if (Game1.level == 32 && Game1.gameover == 0)
                {
                    //fond 1
                    affiche_decor.Draw(Game1.back1, new Rectangle(Game1.scrolling1, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.back1, new Rectangle(Game1.scrolling1 + 1280, 0, 1280, 720), Color.White);

                    //fond 2
                    affiche_decor.Draw(Game1.back2, new Rectangle(Game1.scrolling2, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.back2, new Rectangle(Game1.scrolling2 + 1280, 0, 1280, 720), Color.White);

                    //fond 3
                    affiche_decor.Draw(Game1.txtdecor3, new Rectangle(Game1.scrolling3, 0, 200, 720), new Color(255, 255, 255, 195));


                    //gros bonus


                    for (iter = 0; iter < 50; iter++)
                    {
                        // Same bonus drawing as level 27. The bonuses come before the challengers,
                        // so challengers cover them.
                        if (Game1.boostbonus[iter].N == 1)
                        {
                            affiche_decor.Draw(Game1.shield2, new Vector2(Game1.boostbonus[iter].X + 15, Game1.boostbonus[iter].Y + 15), null, new Color(255, 0, 0, 195), -(Game1.anglee16 / 2f), new Vector2(100, 100), 0.5f, SpriteEffects.None, 0.5f);
                            affiche_decor.Draw(Game1.boost_texture, new Rectangle(Game1.boostbonus[iter].X, Game1.boostbonus[iter].Y, 32, 32), Color.White);
                        }

                    }

                    // challengeurs


                    for (iter = 0; iter < 50; iter++)
                    {
                        if (Game1.challenger[iter].N == 1)
                        {
                            affiche_decor.Draw(Game1.shield2, new Vector2(Game1.challenger[iter].X, Game1.challenger[iter].Y + Game1.tempor), null, new Color(255, 0, 0, 155), -(Game1.anglee16 / 2f), new Vector2(100, 100), 1f, SpriteEffects.None, 0.5f);
                            affiche_decor.Draw(Game1.txtdecor2, new Vector2(Game1.challenger[iter].X, Game1.challenger[iter].Y + Game1.tempor), null, Color.White, (Game1.anglee16 / 2f), new Vector2(36, 36), 1f, SpriteEffects.None, 0.5f);
                        }

                    }



                }
                //NIVEAU 32 : CHALLENGE bonus=================

                if (Game1.level == 32)
                {
                    // Level 32 shows the same race track, ship marker, speed gauge and timer as
                    // level 27. It has no `gameover` check, so they stay on screen after game
                    // over.
                    affiche_decor.Draw(Game1.hudcourse, new Rectangle(240, 620, 800, 32), Color.White);
                    affiche_decor.Draw(Game1.hudcourse_ship, new Rectangle(240 + Game1.posicourse, 620, 36, 24), Color.White);

                    affiche_decor.DrawString(Game1.font3, "SPEED", new Vector2(700, 150), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));

                    // Gauge segments are 4 pixels apart from x 817, so a `scroll_course` of 25
                    // reaches x 917.
                    for (iter = 0; iter < Game1.scroll_course; iter++)
                    {
                        affiche_decor.Draw(Game1.txtpower, new Rectangle(817 + (iter * 4), 161, 4, 20), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                    }


                    // timer
                    if (Game1.compteur < 10)
                    {
                        affiche_decor.DrawString(Game1.font3, "0:0" + Game1.compteur, new Vector2(700, 110), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                    }
                    else
                    {
                        affiche_decor.DrawString(Game1.font3, "0:" + Game1.compteur, new Vector2(700, 110), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                    }
                }





                // CHALLENGE 4==============================================
                //NIVEAU 33 :::::::::::::::::::::::::::::::




                if (Game1.level == 33 && Game1.gameover == 0)
                {
                    //fond 1
                    affiche_decor.Draw(Game1.back1, new Rectangle(Game1.scrolling1, 0, 1280, 720), Color.White);
                    // Level 33 has the three-tile backdrop and one translucent column. Its
                    // bonuses, challengers and stars follow.
                    affiche_decor.Draw(Game1.back2, new Rectangle(Game1.scrolling1 + 1280, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.back1, new Rectangle(Game1.scrolling1 + 2560, 0, 1280, 720), Color.White);

                    //fond 2
                    affiche_decor.Draw(Game1.txtdecor3, new Rectangle(Game1.scrolling3, 0, 200, 720), new Color(255, 255, 255, 195));


                    // challengers challenge 4
                    for (iter = 0; iter < 50; iter++)
                    {
                        // In level 33 the `boostbonus` entries are drawn the same way as the bonus
                        // entries in levels 27 and 32.
                        if (Game1.boostbonus[iter].N == 1)
                        {
                            affiche_decor.Draw(Game1.shield2, new Vector2(Game1.boostbonus[iter].X + 15, Game1.boostbonus[iter].Y + 15), null, new Color(255, 0, 0, 195), -(Game1.anglee16 / 2f), new Vector2(100, 100), 0.5f, SpriteEffects.None, 0.5f);
                            affiche_decor.Draw(Game1.boost_texture, new Rectangle(Game1.boostbonus[iter].X, Game1.boostbonus[iter].Y, 32, 32), Color.White);
                        }

                    }
                    

                    // challengers y compris boss last level


                    for (iter = 0; iter < 50; iter++)
                    {
                        // The challengers are drawn here, before the stars, and again after them.
                        // The second pass paints each active challenger over any star at the same
                        // spot.
                        if (Game1.challenger[iter].N == 1)
                        {
                            affiche_decor.Draw(Game1.shield2, new Vector2(Game1.challenger[iter].X, Game1.challenger[iter].Y + Game1.tempor), null, new Color(255, 0, 0, 155), -(Game1.anglee16 / 2f), new Vector2(100, 100), 1f, SpriteEffects.None, 0.5f);
                            affiche_decor.Draw(Game1.txtdecor2, new Vector2(Game1.challenger[iter].X, Game1.challenger[iter].Y + Game1.tempor), null, Color.White, (Game1.anglee16 / 2f), new Vector2(36, 36), 1f, SpriteEffects.None, 0.5f);
                        }

                    }




                    //etoiles
                    for (iter = 0; iter < 79; iter++)
                    {
                        // As in level 28, this loop ignores `T` and draws every entry as a star.
                        if (Game1.stars[iter].V > 4)
                        {
                            affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 12, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 55));
                            affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 8, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 155));
                            affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X + 4, Game1.stars[iter].Y, 5, 5), new Color(255, 255, 255, 200));
                        }
                        affiche_decor.Draw(Game1.star, new Rectangle(Game1.stars[iter].X, Game1.stars[iter].Y, Game1.stars[iter].Z, 5), Color.White);
                    }


                    // challengers y compris boss last level


                    for (iter = 0; iter < 50; iter++)
                    {
                        // Second pass over the same 50 challengers with the same draw calls. It
                        // places them above the star field drawn just before.
                        if (Game1.challenger[iter].N == 1)
                        {
                            affiche_decor.Draw(Game1.shield2, new Vector2(Game1.challenger[iter].X, Game1.challenger[iter].Y + Game1.tempor), null, new Color(255, 0, 0, 155), -(Game1.anglee16 / 2f), new Vector2(100, 100), 1f, SpriteEffects.None, 0.5f);
                            affiche_decor.Draw(Game1.txtdecor2, new Vector2(Game1.challenger[iter].X, Game1.challenger[iter].Y + Game1.tempor), null, Color.White, (Game1.anglee16 / 2f), new Vector2(36, 36), 1f, SpriteEffects.None, 0.5f);
                        }

                    }


                }

                //NIVEAU 33 : CHALLENGE speed=================

                if (Game1.level == 33)
                {


                    //affichage course

                    affiche_decor.Draw(Game1.hudcourse, new Rectangle(240, 620, 800, 32), Color.White);
                    // Level 33 shows the same race track, ship marker and speed gauge as levels 27
                    // and 32, with the same rules for the marker and segment positions.
                    affiche_decor.Draw(Game1.hudcourse_ship, new Rectangle(240 + Game1.posicourse, 620, 36, 24), Color.White);

                    affiche_decor.DrawString(Game1.font3, "SPEED", new Vector2(700, 150), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));

                    // Each gauge segment is 4 wide at x 817 + 4 × index, the same layout as in
                    // levels 27 and 32.
                    for (iter = 0; iter < Game1.scroll_course; iter++)
                    {
                        affiche_decor.Draw(Game1.txtpower, new Rectangle(817 + (iter * 4), 161, 4, 20), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                    }

                    // timer
                    if (Game1.compteur < 10)
                    {
                        affiche_decor.DrawString(Game1.font3, "0:0" + Game1.compteur, new Vector2(700, 110), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                    }
                    else
                    {
                        affiche_decor.DrawString(Game1.font3, "0:" + Game1.compteur, new Vector2(700, 110), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                    }




                }

                // CHALLENGE 5

                if (Game1.level == 34 && Game1.gameover == 0)
                {


                    //fond 1
                    affiche_decor.Draw(Game1.txtdecor1, new Rectangle(Game1.scrolling2, 0, 1280, 720), Color.White);
                    // Level 34 draws three layer pairs in the order `scrolling2`, `scrolling1`,
                    // `scrolling3`, then up to 40 bubble sprites over them.
                    affiche_decor.Draw(Game1.txtdecor1, new Rectangle(Game1.scrolling2 + 1280, 0, 1280, 720), Color.White);


                    affiche_decor.Draw(Game1.txtdecor2, new Rectangle(Game1.scrolling1, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.txtdecor2, new Rectangle(Game1.scrolling1 + 1280, 0, 1280, 720), Color.White);


                    //fond 2
                    affiche_decor.Draw(Game1.txtdecor3, new Rectangle(Game1.scrolling3, 0, 1280, 720), Color.White);
                    affiche_decor.Draw(Game1.txtdecor3, new Rectangle(Game1.scrolling3 + 1280, 0, 1280, 720), Color.White);






                    //bubulle

                    for (iter = 0; iter < 40; iter++)
                    {
                        // Bubble entries draw the same way as in levels 25 and 30: sized by `tx`
                        // and `ty`, faded by `V`.
                        if (Game1.bubulle[iter].N == 1)
                        {

                            affiche_decor.Draw(Game1.txtdynadecor1, new Rectangle(Game1.bubulle[iter].X, Game1.bubulle[iter].Y, Game1.bubulle[iter].tx, Game1.bubulle[iter].ty), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.bubulle[iter].V));

                        }

                    }


                }

                //NIVEAU 34 : CHALLENGE 5=================

                if (Game1.level == 34)
                {


                    // timer
                    if (Game1.compteur < 10)
                    {
                        // Level 34's timer has no minutes field and no `gameover` check.
                        affiche_decor.DrawString(Game1.font3, "0:0" + Game1.compteur, new Vector2(700, 110), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                    }
                    else
                    {
                        affiche_decor.DrawString(Game1.font3, "0:" + Game1.compteur, new Vector2(700, 110), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.visuhud));
                    }

                }




                //------EFFET INTRO----------

                if (Game1.voile > 0)
                {
                    // The veil covers a 1280×720 area from the origin, with `voile` as its alpha
                    // cast to byte. It is drawn after every level's layers, so it covers
                    // backgrounds and HUD text alike. The barrel sprites drawn next sit above it.
                    // At 0 the veil is skipped entirely.
                    affiche_decor.Draw(Game1.txt_voile, new Rectangle(0, 0, 1280, 720), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.voile));
                }




                //------missile direct------

                for (iter = 0; iter < 50; iter++)
                {
                    // The `plaques` loop runs for every level, but the `gameover` test inside it
                    // stops any drawing once the game is over. Each active entry is a 164×104
                    // barrel sprite.
                    if (Game1.plaques[iter].N == 1 && Game1.gameover == 0)
                    {
                        // The entry's `tx` value picks the texture: 1 uses `barrel3` and 2 uses
                        // `barrel2`. Any other value leaves an active entry undrawn.
                        if (Game1.plaques[iter].tx == 1)
                        {
                            affiche_decor.Draw(Game1.barrel3, new Rectangle(Game1.plaques[iter].X, Game1.plaques[iter].Y, 164, 104), Color.White);
                        }
                        if (Game1.plaques[iter].tx == 2)
                        {
                            affiche_decor.Draw(Game1.barrel2, new Rectangle(Game1.plaques[iter].X, Game1.plaques[iter].Y, 164, 104), Color.White);
                        }

                    }
                }




                // `End()` submits every sprite queued since `Begin()`. The batch has to be closed
                // here before the loading branch calls `Begin()` again on the same batch.
                affiche_decor.End();
                
            }


            // The loading image is drawn only while `etat_loading` is 0 and `gamestate` is 42.
            // Setting `etat_loading` to 1 afterwards means this draw happens for one frame. It can
            // repeat only if `etat_loading` is set back to 0.
            if (Game1.etat_loading == 0 && Game1.gamestate == 42)
            {
                // This branch opens its own batch because the level batch above is only opened
                // when `gamestate` is 10.
                affiche_decor.Begin();
                affiche_decor.Draw(Game1.loading, new Rectangle(0, 135, 1280, 450), Color.White);
                affiche_decor.End();

                // The flag is set after `End()`, so the loading image is still submitted in this
                // frame before later frames skip the branch.
                Game1.etat_loading = 1;
            }

        }



    }
}
