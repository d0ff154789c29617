/*
 * Exercises game rules on Game1's static state without a game loop: the pool reset done by raz,
 * pixel-level collision, curve tangent setup, and the PC and console save/load round trips. Every
 * test reads and writes the same static fields and save files, so the assembly attribute turns off
 * parallel runs to keep one test from changing state under another.
 */
using System;
using System.IO;
using LethalOrigins;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Storage;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LethalOrigins.Tests
{
    /// <summary>The rules the game rests on that need no game loop.</summary>
    public class RulesTests
    {
        /// <summary>
        /// Every slot of every pool is marked busy first, so a reset that skips a pool or a slot
        /// shows up as a failing assert rather than passing on already-empty data.
        /// </summary>
        [Fact]
        public void RazEmptiesEveryPoolItWalks()
        {
            for (int i = 0; i < 20; i++) { Game1.tir[i].N = 1; Game1.alien_type1[i].N = 1; Game1.alien_type8[i].N = 1; Game1.spider[i].N = 1; }
            for (int i = 0; i < 5; i++) { Game1.tir5[i].N = 1; Game1.barro[i].N = 1; Game1.pondre0[i].N = 1; }
            for (int i = 0; i < 50; i++) { Game1.redstars[i].N = 1; Game1.explode1[i].N = 1; Game1.part[i].color = 255; Game1.briquette[i].V = 1; }
            for (int i = 0; i < 10; i++) { Game1.missile_boss[i].N = 1; Game1.drops[i].N = 1; }
            for (int i = 0; i < 30; i++) Game1.meteorite[i].N = 1;
            for (int i = 0; i < 60; i++) Game1.alien_tir2[i].N = 1;
            for (int i = 0; i < 100; i++) Game1.alien_type7[i].N = 1;
            for (int i = 0; i < 150; i++) Game1.jetlave[i].N = 1;
            for (int i = 0; i < 300; i++) { Game1.jet[i].N = 1; Game1.pondre[i].N = 1; }
            Game1.life = 0; Game1.deroule = 500; Game1.boss = 1; Game1.victory = 1;

            Game1.raz();

            Assert.All(Game1.tir, t => Assert.Equal(0, t.N));
            Assert.All(Game1.alien_type1, a => Assert.Equal(0, a.N));
            Assert.All(Game1.alien_type8, a => Assert.Equal(0, a.N));
            // The ranges check only the first 20 spider, 50 part and 10 drops slots, since those
            // are the only ones the fill loops above set; the rest of those arrays is not checked.
            Assert.All(Game1.spider[..20], a => Assert.Equal(0, a.N));
            Assert.All(Game1.tir5, t => Assert.Equal(0, t.N));
            Assert.All(Game1.barro, a => Assert.Equal(0, a.N));
            Assert.All(Game1.pondre0, a => Assert.Equal(0, a.N));
            Assert.All(Game1.redstars, a => Assert.Equal(0, a.N));
            Assert.All(Game1.explode1, a => Assert.Equal(0, a.N));
            Assert.All(Game1.part[..50], p => Assert.Equal(0, p.color));
            Assert.All(Game1.briquette, b => Assert.Equal(0, b.V));
            Assert.All(Game1.missile_boss, m => Assert.Equal(0, m.N));
            Assert.All(Game1.drops[..10], d => Assert.Equal(0, d.N));
            Assert.All(Game1.meteorite, m => Assert.Equal(0, m.N));
            Assert.All(Game1.alien_tir2, t => Assert.Equal(0, t.N));
            Assert.All(Game1.alien_type7, a => Assert.Equal(0, a.N));
            Assert.All(Game1.jetlave, j => Assert.Equal(0, j.N));
            Assert.All(Game1.jet, j => Assert.Equal(0, j.N));
            Assert.All(Game1.pondre, p => Assert.Equal(0, p.N));
            // Besides emptying pools, raz sets life to 10 and returns the scroll counter deroule,
            // boss and victory to 0.
            Assert.Equal(10, Game1.life);
            Assert.Equal(0, Game1.deroule);
            Assert.Equal(0, Game1.boss);
            Assert.Equal(0, Game1.victory);
        }

        /// <summary>
        /// Builds a row-major mask where index i is pixel (i % width, i / width); every other entry
        /// keeps the default Color, which has alpha 0. For example, 2 + 1 * 4 = 6 marks pixel (2,
        /// 1) of a 4-wide mask.
        /// </summary>
        static Color[] Mask(int width, int height, params int[] opaque)
        {
            var data = new Color[width * height];
            foreach (int i in opaque)
                data[i] = Color.White;
            return data;
        }

        [Fact]
        public void IntersectPixelsNeedsTwoOpaquePixelsOnTheSameSpot()
        {
            // A is 4x2 at (10, 20); its opaque pixel (2, 1) lies at screen (12, 21).
            var a = new Rectangle(10, 20, 4, 2);
            var dataA = Mask(4, 2, 2 + 1 * 4);
            // B is 3x3 at (11, 19): screen (12, 21) is its pixel (1, 2).
            var b = new Rectangle(11, 19, 3, 3);

            // The rectangles share x 11 to 13 and y 20 to 21; screen (12, 21) is opaque in both
            // masks, so this one call finds a hit.
            Assert.True(Game1.IntersectPixels(a, dataA, b, Mask(3, 3, 1 + 2 * 3)));
            // Opaque elsewhere in B: the rectangles overlap, the pixels don't.
            Assert.False(Game1.IntersectPixels(a, dataA, b, Mask(3, 3, 2 + 1 * 3)));
            // Apart: no overlap at all.
            Assert.False(Game1.IntersectPixels(a, dataA, new Rectangle(40, 40, 3, 3), Mask(3, 3, 0, 1, 2, 3, 4, 5, 6, 7, 8)));
        }

        [Fact]
        public void SetTangentsGivesEachKeyTheSlopeAcrossItsNeighbours()
        {
            // Keys at t 0, 1 and 3 carry x 0, 10 and 30 while y stays 5, so only x gets nonzero
            // tangents.
            var x = new Curve();
            var y = new Curve();
            Game1.AddPoint(new Vector3(0, 5, 0), 0, x, y);
            Game1.AddPoint(new Vector3(10, 5, 0), 1, x, y);
            Game1.AddPoint(new Vector3(30, 5, 0), 3, x, y);

            Game1.SetTangents(x, y);

            // Middle key: dv 30 over dt 3, split by its distance to each neighbour.
            Assert.Equal(10f, x.Keys[1].TangentIn, 3);
            // 20 is the slope of 10 per unit t times the 2 units from t 1 to the next key at t 3;
            // TangentIn got 10 from the 1 unit back to t 0.
            Assert.Equal(20f, x.Keys[1].TangentOut, 3);
            // First key: the span is only the segment after it.
            Assert.Equal(0f, x.Keys[0].TangentIn, 3);
            // The slope 10 over 1 unit of t times that span of 1 gives 10, while TangentIn, with
            // no key before it, is 0.
            Assert.Equal(10f, x.Keys[0].TangentOut, 3);
            // A flat curve gets flat tangents.
            Assert.All(y.Keys, k => { Assert.Equal(0f, k.TangentIn); Assert.Equal(0f, k.TangentOut); });
            // t 1 falls exactly on a key, so the curves return that key's own values and z is 0.
            Assert.Equal(new Vector3(10, 5, 0), Game1.GetPointOnCurve(1, x, y));
        }

        /// <summary>
        /// The PC save file in the title location; the two PC tests write, delete and read this
        /// same path.
        /// </summary>
        static string PcSave
        {
            get { return Path.Combine(StorageContainer.TitleLocation, "GameData.sav"); }
        }

        [Fact]
        public void SaveGamePCThenLoadGamePCRestoresTheSaveData()
        {
            Game1.savedata = new Game1.gamesavedata { highscore = 4321, trophy3 = "trophy3", challenge7 = "challenge7" };
            Game1.SaveGamePC();
            // Replacing savedata with an empty object means the asserts can only pass if
            // LoadGamePC restored the values from disk.
            Game1.savedata = new Game1.gamesavedata();

            Game1.LoadGamePC();

            Assert.Equal(4321, Game1.savedata.highscore);
            Assert.Equal("trophy3", Game1.savedata.trophy3);
            Assert.Equal("challenge7", Game1.savedata.challenge7);
            // The highscore is also checked in the file text, as an XML element.
            Assert.Contains("<highscore>4321</highscore>", File.ReadAllText(PcSave));
        }

        [Fact]
        public void LoadGamePCThrowsOnAMissingFileAndKeepsTheDataOnAnUnreadableOne()
        {
            // Deleting first makes the missing-file case hold even after an earlier test has
            // written a save.
            File.Delete(PcSave);
            Assert.Throws<FileNotFoundException>(() => Game1.LoadGamePC());

            File.WriteAllText(PcSave, "not a save");
            Game1.savedata = new Game1.gamesavedata { highscore = 77 };
            // The file exists but is not a save, so the call returns without throwing and savedata
            // keeps the highscore of 77 set just before.
            Game1.LoadGamePC();
            Assert.Equal(77, Game1.savedata.highscore);
        }

        [Fact]
        public void ConsoleSaveGoesThroughTheStorageDevice()
        {
            // A fresh temporary directory as the save root means no save exists yet, which is why
            // the first check reports testsave 0.
            StorageDevice.SaveRoot = Directory.CreateTempSubdirectory("lo-save").FullName;
            Game1.mStorageDevice = new StorageDevice();
            Game1.GotStorageDevice = true;
            Game1.issauvegarde = 1;
            Game1.guest = 0;

            Game1.CheckSaveXBOX360();
            Assert.Equal(0, Game1.testsave);

            Game1.savedata = new Game1.gamesavedata { highscore = 900, trophy1 = "trophy1" };
            // Saving through the device writes under SaveRoot/LethalOrigins/GameData.sav, after
            // which the same check reports testsave 1.
            Game1.SaveGameXBOX360();
            Game1.CheckSaveXBOX360();
            Assert.Equal(1, Game1.testsave);
            Assert.True(File.Exists(Path.Combine(StorageDevice.SaveRoot, "LethalOrigins", "GameData.sav")));

            Game1.savedata = new Game1.gamesavedata();
            Game1.LoadGameXBOX360();
            Assert.Equal(900, Game1.savedata.highscore);
            Assert.Equal("trophy1", Game1.savedata.trophy1);
            // A successful load with a device present leaves guest at 0.
            Assert.Equal(0, Game1.guest);

            // Without a device the game falls back to guest mode and stops saving.
            Game1.GotStorageDevice = false;
            Game1.SaveGameXBOX360();
            Assert.Equal(1, Game1.guest);
            Assert.Equal(0, Game1.issauvegarde);
            Assert.Null(Game1.mStorageDevice);
        }
    }
}
