/*
 * Spawns and updates two pools of effects held in fixed arrays on Game1, where a slot's N of 0
 * marks it free and 1 marks it in use. Bubbles are refilled into free slots and then moved on each
 * call, while bonus items are only placed, one per call.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace LethalOrigins
{
    public partial class Decors : Microsoft.Xna.Framework.DrawableGameComponent
    {
        // bulles qui montent
        public void ajout_bubulle()
        {
            // Every free slot is refilled at once, so freed bubbles come back on the next call.
            for (int i = 0; i < 40; i++)
            {
                // ajout de nouvelles bulles dans les places libres du tab
                if (Game1.bubulle[i].N == 0)
                {
                    Game1.bubulle[i].N = 1;
                    Game1.bubulle[i].X = Game1.MyRandom.NextValue(1280);
                    // Starts below the 720-pixel bottom edge by a random offset, so bubbles rise
                    // into view at staggered times.
                    Game1.bubulle[i].Y = 720 + Game1.MyRandom.NextValue(220);
                    Game1.bubulle[i].tx = 3 + Game1.MyRandom.NextValue(50);
                    // Equal width and height keep the bubble round.
                    Game1.bubulle[i].ty = Game1.bubulle[i].tx;
                    Game1.bubulle[i].S = 1 + Game1.MyRandom.NextValue(8);
                    Game1.bubulle[i].V = 255;
                    Game1.bubulle[i].T = Game1.MyRandom.NextValue(3);
                }
            }
            // Runs after spawning, so new bubbles already move on this call.
            for (int i = 0; i < 40; i++)
            {
                // on met a jour les bulles
                if (Game1.bubulle[i].N == 1)
                {
                    // on monte
                    Game1.bubulle[i].Y -= Game1.bubulle[i].S;

                    // mouvement tordu
                    if (Game1.bubulle[i].T == 2)
                    {
                        Game1.bubulle[i].X -= 2;
                    }
                    if (Game1.bubulle[i].T == 3)
                    {
                        Game1.bubulle[i].X += 2;
                    }
                    // on diminue sa transparence
                    Game1.bubulle[i].V -= 2;
                    // si elle est sortie
                    if (Game1.bubulle[i].X < -50 || Game1.bubulle[i].X > 1280 || Game1.bubulle[i].Y < -50
                        || Game1.bubulle[i].V < 10)
                    {
                        // Opacity drops by 2 per call from 255, so after 123 calls it reaches 9
                        // and a bubble still on screen is freed then.
                        Game1.bubulle[i].N = 0;
                    }
                }
            }
        }
        // apparition objet bonus
        public void ajout_boost()
        {
            // The break keeps spawning to the first free slot, one bonus per call; if all 10 are
            // in use, nothing happens.
            for (int i = 0; i < 10; i++)
            {
                if (Game1.boostbonus[i].N == 0)
                {
                    Game1.boostbonus[i].N = 1;
                    // Placed just past the 1280-pixel right edge.
                    Game1.boostbonus[i].X = 1300;
                    Game1.boostbonus[i].Y = Game1.MyRandom.NextValue(690);
                    Game1.boostbonus[i].V = 2 + Game1.MyRandom.NextValue(6);
                    break;
                }
            }
        }
    }
}
