/*
 * RemoveEverything puts the game back into a fresh-run state by clearing timers, counters, enemy
 * and effect lists, the vending list and bullets, then resetting both players' health, cash, shop
 * flags and spawn positions and restarting the music. SaveStats and loadStats store nine integer
 * statistics as text lines in one EasyStorage file. The read order must match the write order
 * exactly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using System.Timers;
using System.IO;

using Microsoft.Xna.Framework.Input;
using EasyStorage;



namespace nightofthefred

{
    public partial class Game1 : Microsoft.Xna.Framework.Game

    {


        public void RemoveEverything()
        {
            minute = 0;
            seconds = 0;
            Mode48Timer = 0;
            Mode48TimerMax = 0;
            Mode48Timer2 = 0;
            Mode48Timer3 = 0;
            mode48Amount = 0;
           

            gameBegan = false;
       
            // Looping over a ToList copy lets Remove change the live list without breaking the
            // enumerator. The same pattern empties each entity list below.
            foreach (Exile exilez in exile.ToList())
            {
                exile.Remove(exilez);

            }

            awoken = false;
            awokenTimer = 0;
            spawnExile = false;
            ExileSongInstance.Stop();

            done = false;
            killed = 0;
            damageDealt = 0;
            accuracy = 0f;
            bulletsFired = 0;
            bulletsHit = 0;
            moneyEarnt = 0;

            // Load, Load2 and Load3 run only when reloadG is set. The flag is then cleared, so
            // later resets skip them until something sets it again.
            if (reloadG == true)
            {

                Load();
                Load2();
                Load3();
                reloadG = false;
            }

            spawnMachines = false;
            
            // The vending list is emptied here, before LoadGuns and before the Used-flag loop
            // further down.
            foreach (Vending b in vending.ToList())
            {
                vending.Remove(b);
            }
            

            LoadGuns();
            
            isCoop = false;
            // Both players are reset whether or not the run was co-op, and isCoop ends false
            // either way.
            Player1.Health = 300;
            Player2.Health = 300;

            checkDead = false;
            superSpeed = false;
            Player1.Cash = 1000;
            Player1.Cash2 = 0;

            Player2.Cash = 1000;
            Player2.Cash2 = 0;

            inShop = false;
            inShop2 = false;
            isCoop = false;

            // Spawn points depend on currentlevel and, on level 1, on newMap1. Any other level
            // leaves positions unchanged. For example, level 2 puts Player1 at (-1445, -2433) and
            // Player2 100 units to the right at (-1345, -2433).
            if (currentlevel == 2)
            {
                Player1.Position = new Vector2(-1445, -2433);
            }
            if (currentlevel == 1)
            {
                if (newMap1 == false)
                {
                    Player1.Position = new Vector2(3155, -4863);
                }
                else
                {
                    Player1.Position = new Vector2(8128, -5568);
                }
            }

            if (currentlevel == 2)
            {
                Player2.Position = new Vector2(-1345, -2433);
            }
            if (currentlevel == 1)
            {
                if (newMap1 == false)
                {
                    Player2.Position = new Vector2(3055, -4863);
                }
                else
                {
                    // On the new level-1 map Player2 is offset from Player1 by +100 in x and -200
                    // in y, giving (8228, -5768) against (8128, -5568).
                    Player2.Position = new Vector2(8228, -5768);
                }
            }





            //sounds/music reload
            Song1Instance.Stop();
            Song2Instance.Stop();

            musicPlayer.Song2Instance.Stop();
            musicPlayer.Song1Instance.Stop();

            musicPlayer2.Song2Instance.Stop();
            musicPlayer2.Song1Instance.Stop();

            // Every track is stopped first, including both music players' instances. That way the
            // reset always ends with only Song1 playing, at full volume.
            Song6Instance.Stop();
            Song1Instance.Play();
            Song1Instance.Volume = 1f;

            // Clears the Used flag on every machine in vending at this point.
            foreach (Vending b in vending)
            {
                b.Used = false;
            }
            foreach (Bullet bull in bullets.ToList())
            {
                bullets.Remove(bull);
            }

            foreach (Gems gem in gems.ToList())
            {
                gems.Remove(gem);
            }

            foreach (Zombie zom in zombies.ToList())
            {
                zombies.Remove(zom);
            }

            foreach (Large brut in brutes.ToList())
            {
                brutes.Remove(brut);
            }

            foreach (Spitter spit in spitters.ToList())
            {
                spitters.Remove(spit);
            }

            foreach (Tank tan in tank.ToList())
            {
                tank.Remove(tan);
            }

            foreach (Spit spath in spits.ToList())
            {
                spits.Remove(spath);
            }

            foreach (Stick stick in sticks.ToList())
            {
                sticks.Remove(stick);
            }

            foreach (Scream scream in Screams.ToList())
            {
                Screams.Remove(scream);
            }
            foreach (Regen regen in regens.ToList())
            {
                regens.Remove(regen);
            }

            foreach (Boom boom in booms.ToList())
            {
                booms.Remove(boom);
            }

            foreach (Infect infect in infects.ToList())
            {
                infects.Remove(infect);
            }

            foreach (SpitPool sit in spitPool.ToList())
            {
                spitPool.Remove(sit);
            }
            foreach (Limbs lim in limbs.ToList())
            {
                limbs.Remove(lim);
            }
            foreach (Splat spa in splats.ToList())
            {
                splats.Remove(spa);
            }

            // These counters are zeroed after the lists are emptied, so the spawn and kill counts
            // match the now-empty world.
            AmountDead = 0;
            AmountSpawned = 0;
            zombieAmount = 0;
            zombieAmountSpit = 0;
            zombieAmountTank = 0;
            zombieAmountBoom = 0;
            zombieAmountBrute = 0;
            zombieAmountRegen = 0;
            zombieAmountSticks = 0;
            zombieAmountScream = 0; 
            zombieAmountInfect = 0;
           

            displayLoad = false;
            // Only Player1's melee weapon is reset, to the four Finger sprites, one per facing
            // direction.
            Player1.MeleeWeaponE = FingerEast;
            Player1.MeleeWeaponW = FingerWest;
            Player1.MeleeWeaponN = FingerNorth;
            Player1.MeleeWeaponS = FingerSouth;



        }






        /// <summary>
        /// Nothing is written unless the save device reports ready. Any exception is swallowed, so
        /// a failed save gives no signal and leaves the previous file as it was.
        /// </summary>
        private void SaveStats()
        {
            try
            {
                if (Global.SaveDevice.IsReady)
                {
                    // The lambda receives the file stream. Disposing the StreamWriter at the end
                    // of the using block flushes the nine lines. Each value is written on its own
                    // line, and loadStats reads them back in the same position, so a new stat has
                    // to be added at the same place in both methods.
                    Global.SaveDevice.SaveAsync(Global.containerName,
                        Global.fileName_stats, stream =>
                    {
                        using (StreamWriter writer = new StreamWriter(stream))
                        {
                           
                            writer.WriteLine(kills);
                            writer.WriteLine(damage);
                            writer.WriteLine(money);
                            writer.WriteLine(bought);
                            writer.WriteLine(minute2);
                            writer.WriteLine(seconds2);
                            writer.WriteLine(waves);
                            writer.WriteLine(maxWave);
                            writer.WriteLine(limbsStats);


                        } 
                    });
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Loading happens only if the stats file already exists. Otherwise every stat field keeps
        /// its current value.
        /// </summary>
        private void loadStats()
        {
            try
            {
                if (Global.SaveDevice.FileExists(Global.containerName,
                                            Global.fileName_stats))
                {
                    Global.SaveDevice.Load(Global.containerName,
                               Global.fileName_stats, stream =>
                    {
                        using (StreamReader reader = new StreamReader(stream))
                        {
        
                            // ReadLine returns null past the end of the file, and Int32.Parse
                            // throws on null or on non-numeric text. The empty catch then stops
                            // loading partway. For example, a five-line file fills kills through
                            // minute2, while seconds2, waves, maxWave and limbsStats keep their
                            // previous values.
                            kills = Int32.Parse(reader.ReadLine());
                            damage = Int32.Parse(reader.ReadLine());
                            money = Int32.Parse(reader.ReadLine());
                            bought = Int32.Parse(reader.ReadLine());
                            minute2 = Int32.Parse(reader.ReadLine());
                            seconds2 = Int32.Parse(reader.ReadLine());
                            waves = Int32.Parse(reader.ReadLine());
                            maxWave = Int32.Parse(reader.ReadLine());
                            limbsStats = Int32.Parse(reader.ReadLine());
                        }
                    });
                }
            }



            catch
            {
            }
        }









    }

}
