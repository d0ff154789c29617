/*
 * Draws every active enemy, hazard, projectile and effect once per frame from the static pools and
 * fields on Game1, using this component's sprite batch affiche_enemy. Nothing is drawn unless
 * Game1.gamestate is 10 and Game1.gameover is 0; otherwise the batch opens and closes empty. Each
 * pool is scanned over a fixed index range, and an entry is drawn only when its N flag is 1
 * (batiment also accepts 2). Positions, animation frames, hit counters and fade values are only
 * read here, so whatever update code sets them decides what appears. Because Begin is called with
 * no arguments, sprites are drawn in call order, so later sections paint over earlier ones.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Xml.Serialization;
using Microsoft.Xna.Framework.Storage;

namespace LethalOrigins
{
    public partial class enemy : Microsoft.Xna.Framework.DrawableGameComponent
    {
        /// <summary>
        /// Runs once per frame as part of the DrawableGameComponent draw pass. It changes no game
        /// state; it only turns the current values on Game1 into sprite batch calls.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {

 
 
            // Begin with no arguments uses deferred sorting and alpha blending, so the 0.5f layer
            // depths passed below have no effect and draw order alone sets layering. This call
            // must stay paired with the End at the bottom. Any out-of-range frame index below
            // throws before End runs, which leaves the batch open.
            affiche_enemy.Begin();

           
            

            #region//EXPLODE

           
            // The whole scene is gated on this one check, so in other game states or after game
            // over the batch is begun and ended with nothing in it.
            if (Game1.gamestate == 10 && Game1.gameover == 0)
           {
              

                // One index walks four separate pools, explode1, explode2, scoreaffiche and
                // impact, so each of them must hold at least 50 entries. Within one index the
                // explosions are drawn first and the score text and impact over them.
                for (int i = 0; i < 50; i++)
                {
                    #region//EXPLODE
                    //1//anim explode
                    if (Game1.explode1[i].N == 1)
                    {
                        //ondebaba
                        affiche_enemy.Draw(Game1.txtonde, new Rectangle(Game1.explode1[i].X - 33, Game1.explode1[i].Y - 33, 312, 312), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.explode1[i].onde));
                        //explosion
                        if (Game1.explode1[i].type == 1)
                        {
                            // Type 1 explosions take their frame from explo1, and frame must be a
                            // valid index into that array. The 312-pixel shockwave drawn just
                            // before sits at X-33, so its centre is at X+123, against X+128 for
                            // this 256-pixel explosion.
                            affiche_enemy.Draw(Game1.explo1[Game1.explode1[i].frame], new Rectangle(Game1.explode1[i].X, Game1.explode1[i].Y, 256, 256), Color.White);
                       
                        }
                        // Type 2 picks the explo2 animation instead. Any type other than 1 or 2
                        // leaves only the fading shockwave on screen.
                        if (Game1.explode1[i].type == 2)
                        {
                            // Frame here indexes explo2, so it must stay inside that array's
                            // length even though it comes from the same counter as type 1.
                            affiche_enemy.Draw(Game1.explo2[Game1.explode1[i].frame], new Rectangle(Game1.explode1[i].X, Game1.explode1[i].Y, 256, 256), Color.White);
                          
                        }
                    }


                    //2//anim explode
                    if (Game1.explode2[i].N == 1)
                    {
                        //ondebaba
                        affiche_enemy.Draw(Game1.txtonde, new Rectangle(Game1.explode2[i].X - 33, Game1.explode2[i].Y - 33, 312, 312), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.explode2[i].onde));
                        //explosion
                        affiche_enemy.Draw(Game1.explo1[Game1.explode2[i].frame], new Rectangle(Game1.explode2[i].X, Game1.explode2[i].Y, 256, 256), Color.White);
                    }
                    //affiche_score
                    if (Game1.scoreaffiche[i].N == 1)
                    {
                      
                        // Prepending an empty string turns the numeric score S into text. V is the
                        // fade: the cast to byte wraps values outside 0 to 255, so 300 would come
                        // out as 44, not fully opaque.
                        affiche_enemy.DrawString(Game1.font1, "" + Game1.scoreaffiche[i].S, new Vector2(Game1.scoreaffiche[i].X, Game1.scoreaffiche[i].Y), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.scoreaffiche[i].V));
                    }
                    // Impacts use the rotating overload. Every impact reads the shared
                    // Game1.anglee16, so all visible impacts spin in step rather than each at its
                    // own angle.
                    if (Game1.impact[i].N == 1)
                    {
                      
                        // The texture point (30,30) is placed at X+10, Y+10 and the sprite turns
                        // around it at scale 1. V fades the white tint the same way as the score
                        // text.
                        affiche_enemy.Draw(Game1.txtimpact, new Vector2(Game1.impact[i].X + 10, Game1.impact[i].Y + 10), null, new Color((byte)255, (byte)255, (byte)255, (byte)Game1.impact[i].V), Game1.anglee16, new Vector2(30, 30), 1f, SpriteEffects.None, 0.5f);
                    }
                    #endregion
                }
                // A second shared index runs over alien types 1 to 6, 9, 10 and 11, so each of
                // those pools needs at least 20 entries. Types 7 and 8 have their own loops
                // further down.
                for (int i = 0; i < 20; i++)
                {

                    #region//ennemi1 discoball


                    // Type 1 is drawn only while N is 1. Its body and its reactor flame are
                    // controlled by two independent fields.
                    if (Game1.alien_type1[i].N == 1)
                    {
                        // Only sprite equal to 1 draws the animated body from alien1[frame_now].
                        // With any other value the body is skipped, but the flame below can still
                        // show.
                        if (Game1.alien_type1[i].sprite == 1)
                        {
                            affiche_enemy.Draw(Game1.alien1[Game1.alien_type1[i].frame_now], new Rectangle((int)Game1.alien_type1[i].alienxy.X, (int)Game1.alien_type1[i].alienxy.Y, Game1.alien_type1[i].taillex, Game1.alien_type1[i].tailley), Color.White);
                        }

                            // Mouvement 1 adds a 144×80 flame at a fixed alpha of 150. It is
                            // anchored 20 pixels inside the right edge and lifted by half the
                            // amount the height exceeds 80, using integer division.
                            if (Game1.alien_type1[i].mouvement == 1)
                            {
                                // Worked case: taillex 100 and tailley 120 give X+80 and
                                // Y-(40/2)-5 = Y-25. A tailley under 80 pushes the flame downward
                                // instead.
                                affiche_enemy.Draw(Game1.txtreacalien0, new Rectangle((int)Game1.alien_type1[i].alienxy.X + Game1.alien_type1[i].taillex-20, (int)Game1.alien_type1[i].alienxy.Y - (Game1.alien_type1[i].tailley - 80) / 2-5, 144, 80), new Color(255, 255, 255, 150));

                            }

                    }

                    #endregion
                    #region//ennemi2 vaisseau1(rapide tourne autour)
                    // Type 2 uses one static texture scaled to taillex×tailley. Hit alone picks
                    // the tint.
                    if (Game1.alien_type2[i].N == 1)
                    {
                        // The tint multiplies the texture colour, so (255,0,0) keeps only the red
                        // channel while hit is above zero.
                        if (Game1.alien_type2[i].hit > 0)
                        {
                            affiche_enemy.Draw(Game1.alien2, new Rectangle((int)Game1.alien_type2[i].alienxy.X, (int)Game1.alien_type2[i].alienxy.Y, Game1.alien_type2[i].taillex, Game1.alien_type2[i].tailley), new Color(255, 0, 0, 255));
                        }
                        else
                        {
                            affiche_enemy.Draw(Game1.alien2, new Rectangle((int)Game1.alien_type2[i].alienxy.X, (int)Game1.alien_type2[i].alienxy.Y, Game1.alien_type2[i].taillex, Game1.alien_type2[i].tailley), Color.White);
                        }

                    }
                    #endregion
                    #region//ennemi3 vaisseau(descend de plus en plus en zigzag rapide)
                    // Type 3 tests hit the other way round from its neighbours. Any non-zero hit,
                    // negative ones included, gets the yellow tint.
                    if (Game1.alien_type3[i].N == 1)
                    {
                        if (Game1.alien_type3[i].hit == 0)
                        {
                            // Untinted body for the normal state.
                            affiche_enemy.Draw(Game1.alien3, new Rectangle((int)Game1.alien_type3[i].alienxy.X, (int)Game1.alien_type3[i].alienxy.Y, Game1.alien_type3[i].taillex, Game1.alien_type3[i].tailley), Color.White);
                        }
                        else
                        {
                            // Blue is cut to 50 of 255, which gives a yellow flash rather than the
                            // red flash the other types use.
                            affiche_enemy.Draw(Game1.alien3, new Rectangle((int)Game1.alien_type3[i].alienxy.X, (int)Game1.alien_type3[i].alienxy.Y, Game1.alien_type3[i].taillex, Game1.alien_type3[i].tailley), new Color(255, 255, 50, 255));
                        }
                        // The effect is drawn after the body, so it lies on top. It turns at a
                        // quarter of the shared angle and in the opposite direction, around
                        // texture point (87,90) placed at X+45, Y+60.
                        affiche_enemy.Draw(Game1.alien3fx, new Vector2(Game1.alien_type3[i].alienxy.X +45, Game1.alien_type3[i].alienxy.Y +60), null, Color.White, -Game1.anglee16/4, new Vector2(87, 90), 1f, SpriteEffects.None, 0.5f);

                    }
                    #endregion
                    #region//ennemi4(seigneur des aliens groupe)

                    // Type 4 is animated through alien4[frame_now] and shares one horizontal
                    // offset across the whole group.
                    if (Game1.alien_type4[i].N == 1)
                    {

                        // Red while hit is positive, otherwise untinted. Both branches apply the
                        // same position shift.
                        if (Game1.alien_type4[i].hit > 0)
                        {
                            // Game1.tempor is added to X for every type 4 entry, so the whole
                            // group sways by the same amount each frame. The same field shifts Y
                            // for redpower and lifeball below.
                            affiche_enemy.Draw(Game1.alien4[Game1.alien_type4[i].frame_now], new Rectangle((int)Game1.alien_type4[i].alienxy.X + Game1.tempor, (int)Game1.alien_type4[i].alienxy.Y, Game1.alien_type4[i].taillex, Game1.alien_type4[i].tailley), new Color(255, 0, 0, 255));
                        }
                        else
                        {

                            // Same rectangle as the hit branch, without the tint.
                            affiche_enemy.Draw(Game1.alien4[Game1.alien_type4[i].frame_now], new Rectangle((int)Game1.alien_type4[i].alienxy.X + Game1.tempor, (int)Game1.alien_type4[i].alienxy.Y, Game1.alien_type4[i].taillex, Game1.alien_type4[i].tailley), Color.White);
                        }

                    }



                    #endregion
                    #region//ennemi5
                    // Type 5 follows the plain pattern: an animated frame at taillex×tailley, red
                    // while hit is positive.
                    if (Game1.alien_type5[i].N == 1)
                    {
                        if (Game1.alien_type5[i].hit > 0)
                        {
                            // frame_now must index inside alien5.
                            affiche_enemy.Draw(Game1.alien5[Game1.alien_type5[i].frame_now], new Rectangle((int)Game1.alien_type5[i].alienxy.X, (int)Game1.alien_type5[i].alienxy.Y, Game1.alien_type5[i].taillex, Game1.alien_type5[i].tailley), new Color(255, 0, 0, 255));
                        }
                        else
                        {
                            // Normal, untinted frame.
                            affiche_enemy.Draw(Game1.alien5[Game1.alien_type5[i].frame_now], new Rectangle((int)Game1.alien_type5[i].alienxy.X, (int)Game1.alien_type5[i].alienxy.Y, Game1.alien_type5[i].taillex, Game1.alien_type5[i].tailley), Color.White);
                        }
                    }
                    #endregion
                    #region//ennemi6(slalom)
                    // Type 6 chooses a tint in priority order. Hit comes first, then tombe 0 for
                    // the normal look, and any other tombe value gives yellow.
                    if (Game1.alien_type6[i].N == 1)
                    {
                        if (Game1.alien_type6[i].hit > 0)
                        {
                            // A hit overrides the falling and level-based colours below.
                            affiche_enemy.Draw(Game1.alien6[Game1.alien_type6[i].frame_now], new Rectangle((int)Game1.alien_type6[i].alienxy.X, (int)Game1.alien_type6[i].alienxy.Y, Game1.alien_type6[i].taillex, Game1.alien_type6[i].tailley), new Color(255, 0, 0, 255));
                        }
                        else if (Game1.alien_type6[i].tombe == 0)
                        {
                            // On level 25 only, a type 6 enemy that is not falling is tinted blue
                            // instead of drawn plain.
                            if (Game1.level == 25)
                            {
                                // The (0,100,255) tint drops the red channel and dims green.
                                affiche_enemy.Draw(Game1.alien6[Game1.alien_type6[i].frame_now], new Rectangle((int)Game1.alien_type6[i].alienxy.X, (int)Game1.alien_type6[i].alienxy.Y, Game1.alien_type6[i].taillex, Game1.alien_type6[i].tailley), new Color(0, 100, 255, 255));
                            }
                            else
                            {
                                // Default look on every other level.
                                affiche_enemy.Draw(Game1.alien6[Game1.alien_type6[i].frame_now], new Rectangle((int)Game1.alien_type6[i].alienxy.X, (int)Game1.alien_type6[i].alienxy.Y, Game1.alien_type6[i].taillex, Game1.alien_type6[i].tailley), Color.White);
                            }
                        }
                        else
                        {
                            // Non-zero tombe, with no hit, shows as yellow.
                            affiche_enemy.Draw(Game1.alien6[Game1.alien_type6[i].frame_now], new Rectangle((int)Game1.alien_type6[i].alienxy.X, (int)Game1.alien_type6[i].alienxy.Y, Game1.alien_type6[i].taillex, Game1.alien_type6[i].tailley), new Color(255, 255, 0, 255));

                        }

                    }
                    #endregion
                    #region//ennemi9(pac man)
                    // Type 9 cuts a cell out of the alien_glue1 sheet instead of scaling a whole
                    // texture.
                    if (Game1.alien_type9[i].N == 1)
                    {
                        // Hit picks red, otherwise white, with the same source and destination
                        // rectangles.
                        if (Game1.alien_type9[i].hit > 0)
                        {


                            // The source rectangle starts at (col,line) and has the same size as
                            // the destination, so the cell is copied at 1:1 with no scaling. col
                            // and line must keep the cell inside the sheet.
                            affiche_enemy.Draw(Game1.alien_glue1, new Rectangle((int)Game1.alien_type9[i].alienxy.X, (int)Game1.alien_type9[i].alienxy.Y, Game1.alien_type9[i].taillex, Game1.alien_type9[i].tailley), new Rectangle(Game1.alien_type9[i].col, Game1.alien_type9[i].line, Game1.alien_type9[i].taillex, Game1.alien_type9[i].tailley), new Color(255, 0, 0, 255));
                        }
                        else
                        {

                            // Untinted version of the same sheet cell.
                            affiche_enemy.Draw(Game1.alien_glue1, new Rectangle((int)Game1.alien_type9[i].alienxy.X, (int)Game1.alien_type9[i].alienxy.Y, Game1.alien_type9[i].taillex, Game1.alien_type9[i].tailley), new Rectangle(Game1.alien_type9[i].col, Game1.alien_type9[i].line, Game1.alien_type9[i].taillex, Game1.alien_type9[i].tailley), Color.White);
                        }

                    }
                    #endregion
                    #region//ennemi10(fumée)
                    // Type 10 draws a rotating barrel2 layer first, then the fixed-size barrel1
                    // over it.
                    if (Game1.alien_type10[i].N == 1)
                    {
                        // The layer turns at half the shared angle with alpha 155, around texture
                        // point (87,90) at X+45, Y+60. This matches the pivot used by the type 3
                        // effect and the baril pool.
                        affiche_enemy.Draw(Game1.barrel2, new Vector2(Game1.alien_type10[i].alienxy.X + 45, Game1.alien_type10[i].alienxy.Y + 60), null, new Color(255, 255, 255, 155), Game1.anglee16 / 2, new Vector2(87, 90), 1f, SpriteEffects.None, 0.5f);
                        // The body ignores taillex and tailley and is always 85×113.
                        if (Game1.alien_type10[i].hit > 0)
                        {
                            // Red flash while hit is positive.
                            affiche_enemy.Draw(Game1.barrel1, new Rectangle((int)Game1.alien_type10[i].alienxy.X, (int)Game1.alien_type10[i].alienxy.Y, 85, 113), new Color(255, 0, 0, 255));
                        }
                        else
                        {
                            // Plain body.
                            affiche_enemy.Draw(Game1.barrel1, new Rectangle((int)Game1.alien_type10[i].alienxy.X, (int)Game1.alien_type10[i].alienxy.Y, 85, 113), Color.White);
                        }
                    }
                    #endregion
                    #region//ennemi11(cactus)
                    // Type 11 takes a fixed 235×76 cell from the alien3 texture at (col,line). It
                    // ignores taillex and tailley.
                    if (Game1.alien_type11[i].N == 1)
                    {
                        // Tint choice follows hit, as for the other types.
                        if (Game1.alien_type11[i].hit > 0)
                        {
                            // Source and destination are both 235×76, so the cell is drawn
                            // unscaled.
                            affiche_enemy.Draw(Game1.alien3, new Rectangle((int)Game1.alien_type11[i].alienxy.X, (int)Game1.alien_type11[i].alienxy.Y, 235, 76), new Rectangle(Game1.alien_type11[i].col, Game1.alien_type11[i].line, 235, 76), new Color(255, 0, 0, 255));
                        }
                        else
                        {
                            // Untinted cell.
                            affiche_enemy.Draw(Game1.alien3, new Rectangle((int)Game1.alien_type11[i].alienxy.X, (int)Game1.alien_type11[i].alienxy.Y, 235, 76), new Rectangle(Game1.alien_type11[i].col, Game1.alien_type11[i].line, 235, 76), Color.White);
                        }
                    }
                    #endregion
                }
                #region//redstars
                // Fifty star pickups. V equal to 1 selects the haloed catchstar look, and any
                // other value draws catchstar2 alone.
                for (int i = 0; i < 50; i++)
                {
                    // Only active stars are drawn.
                    if (Game1.redstars[i].N == 1)
                    {
                        // The V flag chooses between the two looks.
                        if (Game1.redstars[i].V == 1)
                        {
                            // 24×24 star drawn first, so the halo covers it.
                            affiche_enemy.Draw(Game1.catchstar, new Rectangle(Game1.redstars[i].X, Game1.redstars[i].Y, 24, 24), Color.White);
                            // The halo is drawn at scale 0.5 and turns against the shared angle at
                            // half speed. Its texture point (100,100) is placed at X+15, Y+10, and
                            // it is tinted red at alpha 135.
                            affiche_enemy.Draw(Game1.shield2, new Vector2(Game1.redstars[i].X + 15, Game1.redstars[i].Y + 10), null, new Color(255, 0, 0, 135), -Game1.anglee16 / 2, new Vector2(100, 100), 0.5f, SpriteEffects.None, 0.5f);
                        }
                        else
                        {
                            // The other look: the catchstar2 texture with no halo.
                            affiche_enemy.Draw(Game1.catchstar2, new Rectangle(Game1.redstars[i].X, Game1.redstars[i].Y, 24, 24), Color.White);
                        }
                    }
                }
                #endregion
                #region//pondre
                // Up to 300 small 24×24 pondu sprites. They are drawn before the five pondeur
                // sprites, so the larger ones cover them.
                for (int i = 0; i < 300; i++)
                {
                    // Only entries with N equal to 1 are drawn.
                    if (Game1.pondre[i].N == 1)
                    {
                        // Fixed size regardless of texture size.
                        affiche_enemy.Draw(Game1.pondu, new Rectangle(Game1.pondre[i].X, Game1.pondre[i].Y, 24, 24), Color.White);
                    }
                }
                // Five 70×70 pondeur sprites from a separate pool, pondre0.
                for (int i = 0; i < 5; i++)
                {
                    // Inactive entries are skipped.
                    if (Game1.pondre0[i].N == 1)
                    {
                        // Drawn at fixed size from integer X and Y.
                        affiche_enemy.Draw(Game1.pondeur, new Rectangle(Game1.pondre0[i].X, Game1.pondre0[i].Y, 70, 70), Color.White);
                    }
                }
                #endregion
                #region//barils
                // Barrels reuse the type 10 layering. The rotating barrel2 layer here turns at the
                // full shared angle rather than at half.
                for (int i = 0; i < 50; i++)
                {
                    // Only active barrels are drawn.
                    if (Game1.baril[i].N == 1)
                    {
                        // Alpha 155, pivot (87,90) at X+45, Y+60.
                        affiche_enemy.Draw(Game1.barrel2, new Vector2(Game1.baril[i].X + 45, Game1.baril[i].Y + 60), null, new Color(255, 255, 255, 155), Game1.anglee16, new Vector2(87, 90), 1f, SpriteEffects.None, 0.5f);
                        // tx is read as the hit counter in this pool: positive means red.
                        if (Game1.baril[i].tx > 0)
                        {
                            // Red-tinted 85×113 body.
                            affiche_enemy.Draw(Game1.barrel1, new Rectangle(Game1.baril[i].X, Game1.baril[i].Y, 85, 113), new Color(255, 0, 0, 255));
                        }
                        else
                        {
                            // Plain 85×113 body.
                            affiche_enemy.Draw(Game1.barrel1, new Rectangle(Game1.baril[i].X, Game1.baril[i].Y, 85, 113), Color.White);
                        }
                    }
                }
                #endregion


                #region//batiment
                // Buildings encode their look in N itself. 1 draws barrel3, 2 draws barrel4, and
                // any other value draws nothing.
                for (int i = 0; i < 50; i++)
                {
                    // N equal to 1 selects barrel3.
                    if (Game1.batiment[i].N == 1)
                    {
                        // Both looks use the same 164×104 rectangle.
                        affiche_enemy.Draw(Game1.barrel3, new Rectangle(Game1.batiment[i].X , Game1.batiment[i].Y, 164, 104), Color.White);
                    }
                    // N equal to 2 selects barrel4.
                    if (Game1.batiment[i].N == 2)
                    {
                        // Same rectangle as the other look.
                        affiche_enemy.Draw(Game1.barrel4, new Rectangle(Game1.batiment[i].X , Game1.batiment[i].Y, 164, 104), Color.White);
                    }
                }
                #endregion

                #region//ennemi8(tourelle)
                // Turrets are drawn here, after buildings, so they sit on top of them. Index 0 is
                // handled differently from the rest.
                for (int i = 0; i < 20; i++)
                {
                    // Only active turrets are drawn.
                    if (Game1.alien_type8[i].N == 1)
                    {
                        // Only entry 0 can change texture and flash red. Every other index always
                        // draws tourelle2 at 80×62 with no hit tint.
                        if (i == 0)
                        {
                            // tete_sens 0 selects tourelle1 shifted 50 pixels left. Any other
                            // value selects alien2 at the unshifted position, so the sprite jumps
                            // 50 pixels when it flips.
                            if (Game1.tete_sens == 0)
                            {
                                // Red while hit is positive.
                                if (Game1.alien_type8[i].hit > 0)
                                {
                                    // 126×64 at X-50.
                                    affiche_enemy.Draw(Game1.tourelle1, new Rectangle((int)Game1.alien_type8[i].alienxy.X - 50, (int)Game1.alien_type8[i].alienxy.Y, 126, 64), new Color(255, 0, 0, 255));
                                }
                                else
                                {
                                    // Untinted, same rectangle.
                                    affiche_enemy.Draw(Game1.tourelle1, new Rectangle((int)Game1.alien_type8[i].alienxy.X - 50, (int)Game1.alien_type8[i].alienxy.Y, 126, 64), Color.White);
                                }
                            }
                            else
                            {
                                // Flipped state uses alien2 with the same red-on-hit rule.
                                if (Game1.alien_type8[i].hit > 0)
                                {
                                    // Red, at X with no offset.
                                    affiche_enemy.Draw(Game1.alien2, new Rectangle((int)Game1.alien_type8[i].alienxy.X, (int)Game1.alien_type8[i].alienxy.Y, 126, 64), new Color(255, 0, 0, 255));
                                }
                                else
                                {
                                    // Untinted.
                                    affiche_enemy.Draw(Game1.alien2, new Rectangle((int)Game1.alien_type8[i].alienxy.X, (int)Game1.alien_type8[i].alienxy.Y, 126, 64), Color.White);
                                }
                            }
                        }
                        else
                        {
                            // Every index other than 0 uses tourelle2 at 80×62.
                            affiche_enemy.Draw(Game1.tourelle2, new Rectangle((int)Game1.alien_type8[i].alienxy.X, (int)Game1.alien_type8[i].alienxy.Y, 80, 62), Color.White);
                        }

                    }

                }
                #endregion
                #region//ennemi7(boule tombe goute)
                // Up to 100 falling balls, a larger pool than the other enemy types. Their tombe
                // value serves as the alpha for the body and for both halos.
                for (int i = 0; i < 100; i++)
                {
                    // Only active balls are drawn.
                    if (Game1.alien_type7[i].N == 1)
                    {


                        // Any non-zero hit turns the ball red while it keeps the same fade.
                        if (Game1.alien_type7[i].hit == 0)
                        {
                            // tombe is cast to byte, so it should stay in 0 to 255. A value of 256
                            // wraps to 0 and makes the ball invisible.
                            affiche_enemy.Draw(Game1.ball3d, new Rectangle((int)Game1.alien_type7[i].alienxy.X, (int)Game1.alien_type7[i].alienxy.Y, Game1.alien_type7[i].taillex, Game1.alien_type7[i].tailley), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.alien_type7[i].tombe));
                        }
                        else
                        {
                            // Red tint with the same fade.
                            affiche_enemy.Draw(Game1.ball3d, new Rectangle((int)Game1.alien_type7[i].alienxy.X, (int)Game1.alien_type7[i].alienxy.Y, Game1.alien_type7[i].taillex, Game1.alien_type7[i].tailley), new Color((byte)255, (byte)0, (byte)0, (byte)Game1.alien_type7[i].tombe));
                        }
                        //rond lumineux
                        affiche_enemy.Draw(Game1.txtdynadecor1, new Vector2(Game1.alien_type7[i].alienxy.X + 32, Game1.alien_type7[i].alienxy.Y + 32), null, new Color((byte)255, (byte)255, (byte)255, (byte)Game1.alien_type7[i].tombe), Game1.anglee16, new Vector2(48, 48), 1f, SpriteEffects.None, 0.5f);
                        // Second copy of the halo turning the opposite way. Together with the one
                        // above it, two counter-rotating layers share pivot (48,48) at X+32, Y+32.
                        affiche_enemy.Draw(Game1.txtdynadecor1, new Vector2(Game1.alien_type7[i].alienxy.X + 32, Game1.alien_type7[i].alienxy.Y + 32), null, new Color((byte)255, (byte)255, (byte)255, (byte)Game1.alien_type7[i].tombe), -Game1.anglee16, new Vector2(48, 48), 1f, SpriteEffects.None, 0.5f);

                    }
                }
                #endregion
                #region//meteorite
                // Thirty meteors. mouvement selects the size class: 1 is meteor1 at 352×336, 2 is
                // meteor2 at 128×128 and 3 is meteor3 at 64×64. Other values draw nothing.
                for (int i = 0; i < 30; i++)
                {
                    // Only active meteors are drawn.
                    if (Game1.meteorite[i].N == 1)
                    {
                        // Level 4 swaps the tints. Normal meteors appear red and hit ones grey,
                        // the reverse of the other levels.
                        if (Game1.level != 4)
                        {
                            // Large class.
                            if (Game1.meteorite[i].mouvement == 1)
                            {
                                // Hit above zero gives red on normal levels.
                                if (Game1.meteorite[i].hit > 0)
                                {
                                    // frame_now must index within meteor1.
                                    affiche_enemy.Draw(Game1.meteor1[Game1.meteorite[i].frame_now], new Rectangle((int)Game1.meteorite[i].alienxy.X, (int)Game1.meteorite[i].alienxy.Y, 352, 336), new Color(255, 0, 0, 255));
                                }
                                else
                                {
                                    // Untinted frame.
                                    affiche_enemy.Draw(Game1.meteor1[Game1.meteorite[i].frame_now], new Rectangle((int)Game1.meteorite[i].alienxy.X, (int)Game1.meteorite[i].alienxy.Y, 352, 336), Color.White);
                                }
                            }
                            // Medium class, same hit rule.
                            if (Game1.meteorite[i].mouvement == 2)
                            {
                                // Red flash.
                                if (Game1.meteorite[i].hit > 0)
                                {
                                    // 128×128 frame from meteor2.
                                    affiche_enemy.Draw(Game1.meteor2[Game1.meteorite[i].frame_now], new Rectangle((int)Game1.meteorite[i].alienxy.X, (int)Game1.meteorite[i].alienxy.Y, 128, 128), new Color(255, 0, 0, 255));
                                }
                                else
                                {
                                    // Untinted.
                                    affiche_enemy.Draw(Game1.meteor2[Game1.meteorite[i].frame_now], new Rectangle((int)Game1.meteorite[i].alienxy.X, (int)Game1.meteorite[i].alienxy.Y, 128, 128), Color.White);
                                }
                            }
                            // The smallest class never shows a hit tint.
                            if (Game1.meteorite[i].mouvement == 3)
                            {
                                // 64×64 frame from meteor3.
                                affiche_enemy.Draw(Game1.meteor3[Game1.meteorite[i].frame_now], new Rectangle((int)Game1.meteorite[i].alienxy.X, (int)Game1.meteorite[i].alienxy.Y, 64, 64), Color.White);
                            }
                        }
                        else
                        {
                            // On level 4 the large class is red at rest.
                            if (Game1.meteorite[i].mouvement == 1)
                            {
                                // A hit shows grey (128,128,128) instead of red.
                                if (Game1.meteorite[i].hit > 0)
                                {
                                    // Grey flash.
                                    affiche_enemy.Draw(Game1.meteor1[Game1.meteorite[i].frame_now], new Rectangle((int)Game1.meteorite[i].alienxy.X, (int)Game1.meteorite[i].alienxy.Y, 352, 336), new Color(128,128,128, 255));
                                }
                                else
                                {
                                    // Resting colour on level 4 is red.
                                    affiche_enemy.Draw(Game1.meteor1[Game1.meteorite[i].frame_now], new Rectangle((int)Game1.meteorite[i].alienxy.X, (int)Game1.meteorite[i].alienxy.Y, 352, 336), new Color(255, 0, 0, 255));
                                }
                            }
                            // Medium class, same swapped scheme.
                            if (Game1.meteorite[i].mouvement == 2)
                            {
                                // Grey when hit.
                                if (Game1.meteorite[i].hit > 0)
                                {
                                    // Grey.
                                    affiche_enemy.Draw(Game1.meteor2[Game1.meteorite[i].frame_now], new Rectangle((int)Game1.meteorite[i].alienxy.X, (int)Game1.meteorite[i].alienxy.Y, 128, 128), new Color(128, 128, 128, 255));
                                }
                                else
                                {
                                    // Red at rest.
                                    affiche_enemy.Draw(Game1.meteor2[Game1.meteorite[i].frame_now], new Rectangle((int)Game1.meteorite[i].alienxy.X, (int)Game1.meteorite[i].alienxy.Y, 128, 128), new Color(255, 0, 0, 255));
                                }
                            }
                            // Small class: always red on level 4.
                            if (Game1.meteorite[i].mouvement == 3)
                            {
                                // No hit variant.
                                affiche_enemy.Draw(Game1.meteor3[Game1.meteorite[i].frame_now], new Rectangle((int)Game1.meteorite[i].alienxy.X, (int)Game1.meteorite[i].alienxy.Y, 64, 64), new Color(255, 0, 0, 255));
                            }
                        }


                    }



                }
                #endregion
                #region//BOSS
                // Three boss towers. All three read their source cell from tour1f and tour1l, so
                // they animate in lockstep; only their positions and hit flags are separate.
                if (Game1.tour1 == 1)
                {
                    // Hit flag 0 draws normally, any other value red.
                    if (Game1.tour1h == 0)
                    {
                        // 144×188 cell copied unscaled from tourelle1.
                        affiche_enemy.Draw(Game1.tourelle1, new Rectangle(Game1.tour1x, Game1.tour1y, 144, 188), new Rectangle(Game1.tour1f, Game1.tour1l, 144, 188), Color.White);
                    }
                    else
                    {
                        // Red version.
                        affiche_enemy.Draw(Game1.tourelle1, new Rectangle(Game1.tour1x, Game1.tour1y, 144, 188), new Rectangle(Game1.tour1f, Game1.tour1l, 144, 188), new Color(255, 0, 0, 255));
                    }
                }
                // Second tower: tourelle1 at its own position.
                if (Game1.tour2 == 1)
                {
                    // Own hit flag, shared frame.
                    if (Game1.tour2h == 0)
                    {
                        // Plain.
                        affiche_enemy.Draw(Game1.tourelle1, new Rectangle(Game1.tour2x, Game1.tour2y, 144, 188), new Rectangle(Game1.tour1f, Game1.tour1l, 144, 188), Color.White);
                    }
                    else
                    {
                        // Red.
                        affiche_enemy.Draw(Game1.tourelle1, new Rectangle(Game1.tour2x, Game1.tour2y, 144, 188), new Rectangle(Game1.tour1f, Game1.tour1l, 144, 188), new Color(255, 0, 0, 255));
                    }
                }
                // Third tower uses tourelle2 but still reads its cell from tour1f and tour1l.
                if (Game1.tour3 == 1)
                {
                    // Own hit flag.
                    if (Game1.tour3h == 0)
                    {
                        // Plain.
                        affiche_enemy.Draw(Game1.tourelle2, new Rectangle(Game1.tour3x, Game1.tour3y, 144, 188), new Rectangle(Game1.tour1f, Game1.tour1l, 144, 188), Color.White);
                    }
                    else
                    {
                        // Red.
                        affiche_enemy.Draw(Game1.tourelle2, new Rectangle(Game1.tour3x, Game1.tour3y, 144, 188), new Rectangle(Game1.tour1f, Game1.tour1l, 144, 188), new Color(255, 0, 0, 255));
                    }
                }
                // The miniboss draws a flash sprite first at +145, +4 so its body covers it. The
                // body then depends on the shield value.
                if (Game1.miniboss == 1)
                {
                    // 144×80 flash, drawn under everything else of the miniboss.
                    affiche_enemy.Draw(Game1.flash, new Rectangle(Game1.minibossx + 145, Game1.minibossy + 4, 144, 80), Color.White);
                    // No shield: the body tint follows miniboss_hit. A negative shield value
                    // matches neither branch, so only the flash is drawn.
                    if (Game1.miniboss_bouclier == 0)
                    {
                        // Zero means not hit.
                        if (Game1.miniboss_hit == 0)
                        {
                            // 188×88 cell from txtdynadecor1 at (miniboss_f, miniboss_l), copied
                            // unscaled.
                            affiche_enemy.Draw(Game1.txtdynadecor1, new Rectangle(Game1.minibossx, Game1.minibossy, 188, 88), new Rectangle(Game1.miniboss_f, Game1.miniboss_l, 188, 88), Color.White);
                        }
                        else
                        {
                            // Red tint on hit.
                            affiche_enemy.Draw(Game1.txtdynadecor1, new Rectangle(Game1.minibossx, Game1.minibossy, 188, 88), new Rectangle(Game1.miniboss_f, Game1.miniboss_l, 188, 88), new Color(255, 0, 0, 255));
                        }
                    }
                    // With a shield the body always stays untinted, and the hit flash moves to the
                    // shield overlay.
                    if (Game1.miniboss_bouclier > 0)
                    {
                        // Untinted body under the shield.
                        affiche_enemy.Draw(Game1.txtdynadecor1, new Rectangle(Game1.minibossx, Game1.minibossy, 188, 88), new Rectangle(Game1.miniboss_f, Game1.miniboss_l, 188, 88), Color.White);
                        // The shield is an alien6 frame chosen by miniboss_sens, which must be a
                        // valid index into alien6.
                        if (Game1.miniboss_hit == 0)
                        {
                            // 350×350 overlay at -80, -120, so it surrounds the 188×88 body. It is
                            // tinted orange at alpha 95.
                            affiche_enemy.Draw(Game1.alien6[Game1.miniboss_sens], new Rectangle(Game1.minibossx -80, Game1.minibossy -120, 350, 350), new Color(255, 155, 0, 95));
                        }
                        else
                        {
                            // Red at the same low alpha when hit.
                            affiche_enemy.Draw(Game1.alien6[Game1.miniboss_sens], new Rectangle(Game1.minibossx -80, Game1.minibossy -120, 350, 350), new Color(255, 0, 0, 95));
                        }
                       
                    }
                }
                #endregion
                #region//JETLAVE
                // Fifty lava jets. T equal to 1 gives the large barrel1 look, and any other T
                // gives barrel2.
                for (int i = 0; i < 50; i++)
                {
                    // Only active jets are drawn.
                    if (Game1.jetlave[i].N == 1)
                    {
                        // Type flag.
                        if (Game1.jetlave[i].T == 1)
                        {
                            // 280×308.
                            affiche_enemy.Draw(Game1.barrel1, new Rectangle(Game1.jetlave[i].X, Game1.jetlave[i].Y, 280, 308), Color.White);
                        }
                        else
                        {
                            // 180×240.
                            affiche_enemy.Draw(Game1.barrel2, new Rectangle(Game1.jetlave[i].X, Game1.jetlave[i].Y, 180, 240), Color.White);
                        }
                    }
                }
                #endregion
                #region//ENEMTI TRIR
                // The same index covers both enemy shot pools, alien_tir and alien_tir2, so each
                // must hold at least 60 entries.
                for (int i = 0; i < 60; i++)
                {
                    // Only active shots in the first pool are drawn.
                    if (Game1.alien_tir[i].N == 1)
                    {
                        // Texture code 1 draws tiralien1 stretched to tx×ty.
                        if (Game1.alien_tir[i].texture == 1)
                        {
                            // Size comes from the shot itself.
                            affiche_enemy.Draw(Game1.tiralien1, new Rectangle(Game1.alien_tir[i].X, Game1.alien_tir[i].Y, Game1.alien_tir[i].tx, Game1.alien_tir[i].ty), Color.White);
                        }
                        // Code 2 uses tiralien2.
                        if (Game1.alien_tir[i].texture == 2)
                        {
                            // Same rectangle with the other texture.
                            affiche_enemy.Draw(Game1.tiralien2, new Rectangle(Game1.alien_tir[i].X, Game1.alien_tir[i].Y, Game1.alien_tir[i].tx, Game1.alien_tir[i].ty), Color.White);
                        }
                        // Code 3 also uses tiralien2 and adds a faint glow. Any code other than 1
                        // to 3 draws nothing.
                        if (Game1.alien_tir[i].texture == 3)
                        {
                            // Shot body.
                            affiche_enemy.Draw(Game1.tiralien2, new Rectangle(Game1.alien_tir[i].X, Game1.alien_tir[i].Y, Game1.alien_tir[i].tx, Game1.alien_tir[i].ty), Color.White);
                            // 120×120 glow at -44, so its centre is at X+16, Y+16 whatever the
                            // shot size. Alpha is 65.
                            affiche_enemy.Draw(Game1.txt_touche, new Rectangle(Game1.alien_tir[i].X-44, Game1.alien_tir[i].Y-44, 120, 120), new Color(255, 255, 255, 65));

                        }
                    }
                    // Second shot pool, always drawn with tiralien2.
                    if (Game1.alien_tir2[i].N == 1)
                    {
                        // Sized by its own tx and ty.
                        affiche_enemy.Draw(Game1.tiralien2, new Rectangle(Game1.alien_tir2[i].X, Game1.alien_tir2[i].Y, Game1.alien_tir2[i].tx, Game1.alien_tir2[i].ty), Color.White);
                    }


                }
                #endregion
                #region//satellite
                // Satellites are drawn only while tour_on is 1.
                if (Game1.tour_on == 1)
                {
                    // The loop starts at 1, so sat[0] is never drawn, and it stops before nbboule.
                    // An nbboule of 1 or less draws none.
                    for (int i = 1; i < Game1.nbboule; i++)
                    {
                        // balldepart is added to every satellite's X after truncation to int, so
                        // it moves the whole ring sideways together.
                        affiche_enemy.Draw(Game1.ball3d, new Rectangle(Game1.sat[i].X+(int)Game1.balldepart, Game1.sat[i].Y, 70, 70), Color.White);
                        // Speed 2 adds a glow around the ball.
                        if (Game1.sat[i].speed == 2)
                        {
                            // The 120-pixel glow at -25 centres on X+35, which is the middle of
                            // the 70-pixel ball.
                            affiche_enemy.Draw(Game1.txt_touche, new Rectangle(Game1.sat[i].X+(int)Game1.balldepart-25, Game1.sat[i].Y-25, 120, 120), new Color(255, 255, 255, 95));
                        }
                    }
                }
                #endregion
                #region//USURPATEUR
                // Ten red power items drawn with txtmax. S chooses the size: 1 is 23, 2 is 15 and
                // 3 is 11 pixels, and any other S draws nothing.
                for (int i = 0; i < 10; i++)
                {
                    // Only active items are drawn.
                    if (Game1.redpower[i].N == 1)
                    {
                        // Largest size.
                        if (Game1.redpower[i].S == 1)
                        {
                            // Y is shifted by tempor so these items bob with the type 4 group and
                            // the lifeball.
                            affiche_enemy.Draw(Game1.txtmax, new Rectangle(Game1.redpower[i].X, Game1.redpower[i].Y + Game1.tempor, 23, 23), Color.White);
                        }
                        // Medium size.
                        if (Game1.redpower[i].S == 2)
                        {
                            // 15×15.
                            affiche_enemy.Draw(Game1.txtmax, new Rectangle(Game1.redpower[i].X, Game1.redpower[i].Y + Game1.tempor, 15, 15), Color.White);
                        }
                        // Smallest size.
                        if (Game1.redpower[i].S == 3)
                        {
                            // 11×11.
                            affiche_enemy.Draw(Game1.txtmax, new Rectangle(Game1.redpower[i].X, Game1.redpower[i].Y + Game1.tempor, 11, 11), Color.White);
                        }
                    }
                }
                #endregion
                #region//alien attaque de barre
                // The bar shows only when barview is above 10, so very faint values are skipped
                // entirely.
                if (Game1.barview > 10)
                {
                    // Full 1280-pixel strip 40 high at the hero's Y+25, with barview as alpha. The
                    // byte cast wraps values above 255.
                    affiche_enemy.Draw(Game1.txtbar, new Rectangle(0, (int)Game1.heroxy.Y + 25, 1280, 40), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.barview));
                }
                #endregion
                #region//lifeball
                // A single lifeball, drawn when the flag is 1.
                if (Game1.lifeball == 1)
                {
                    // 23×23, bobbing on Y by tempor like the red power items.
                    affiche_enemy.Draw(Game1.txtlifeball, new Rectangle((int)Game1.lifeballxy.X, (int)Game1.lifeballxy.Y + Game1.tempor, 23, 23), Color.White);
                }
                #endregion
            }
            #endregion
            // Flushes every sprite queued since Begin, in the order they were queued.
            affiche_enemy.End();
        }
    }
}
